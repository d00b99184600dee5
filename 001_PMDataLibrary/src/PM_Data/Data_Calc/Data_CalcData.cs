/*
 * Works out gameplay modifiers for one player session. Data_GlobalCalc creates one calculator for
 * each area (goods, battle, satellite, planet, manager, skill and ship girl) and gives each a
 * back-reference through Parent. Player state is not kept here. The battle and goods calculators
 * read and write it through the Get_UserSpaceInfo and Get_UserStoreInfo delegates that the host
 * assigns, and derived numbers are pulled from On… hooks that the host also assigns. When an
 * ability total changes, OnChangedAbility sends the ability type to the recalculation that depends
 * on it, and the converter methods then apply the cached rates to values passed in. When a hook is
 * unassigned, most update methods keep the value they already had.
 */
using DataKit;
using Mono.Math;
using System;
using System.Linq;

namespace PM_Data
{
    /// <summary>
    /// Root container. Assign the delegates below before calling any Calc_, Set_ or damage method,
    /// because the calculators reach player records and random rolls only through them.
    /// </summary>
    public class Data_GlobalCalc
    {
        #region 컨테이너들

        public Data_GoodsCalc Goods { get; private set; }

        public Data_BattleCalc Battle { get; private set; }

        public Data_SatelliteCalc Satellite { get; private set; }
        public Data_PlanetCalc Planet { get; private set; }
        public Data_ManagerCalc Manager { get; private set; }

        public Data_SkillCalc Skill { get; private set; }

        public Data_ShipGirlCalc ShipGirl { get; private set; }

        #endregion

        /// <summary>
        /// Called again on every property access in the calculators, so whatever object the host
        /// returns at that moment is the one read and written.
        /// </summary>
        public Func<User_Store> Get_UserStoreInfo;

        public Func<User_SpaceWork> Get_UserSpaceInfo;

        public Func<E_AbilityType, int> Get_AbilityTextNumber;

        /// <summary>
        /// Critical-hit roll that Get_Damage calls with the current critical rate. It is called
        /// there without a null check, so it has to be assigned before any damage is computed.
        /// </summary>
        public Func<float, bool> Get_BoolRandValue;
        public Func<float, int> Get_IntRandValue;
        /// <summary>
        /// Parent is set at construction so each calculator can reach its siblings and call
        /// OnChangedAbility on this object.
        /// </summary>
        public Data_GlobalCalc()
        {
            Goods = new Data_GoodsCalc() { Parent = this };
            Battle = new Data_BattleCalc() { Parent = this };
            Satellite = new Data_SatelliteCalc() { Parent = this };
            Planet = new Data_PlanetCalc() { Parent = this };
            Manager = new Data_ManagerCalc() { Parent = this };
            Skill = new Data_SkillCalc() { Parent = this };
            ShipGirl = new Data_ShipGirlCalc() { Parent = this };
        }

        /// <summary>
        /// Only the goods, battle, satellite and planet calculators receive purchases; manager,
        /// skill and ship girl do not.
        /// </summary>
        public void BuyItem(Data_Store _Data)
        {
            Goods.BuyItem(_Data);
            Battle.BuyItem(_Data);
            Satellite.BuyItem(_Data);
            Planet.BuyItem(_Data);
        }

        /// <summary>
        /// The battle calculator is the only consumer of the space-work packet.
        /// </summary>
        public void Set_Packet(Packet_User_SpaceWork packet)
        {
            if (packet == null)
                return;

            Battle.Set_Packet(packet);
        }
        
        /// <summary>
        /// Reads straight from the record returned by Get_UserSpaceInfo, so that delegate must be
        /// assigned and must return a record here.
        /// </summary>
        public Packet_User_SpaceWork Get_Packet()
        {
            return Get_UserSpaceInfo().Get_Packet();
        }

        /// <summary>
        /// Sums one ability across the four container calculators; planet, goods and battle keep no
        /// ability cache and add nothing. The cast on Skill selects the IContainerCalcParent
        /// lookup.
        /// </summary>
        public float Get_ContainterAbilityValue(E_AbilityType _AbilityType)
        {
            return
                Satellite.Get_AbilityValue(_AbilityType) +
                ((IContainerCalcParent)Skill).Get_AbilityValue(_AbilityType) +
                Manager.Get_AbilityValue(_AbilityType) + 
                ShipGirl.Get_AbilityValue(_AbilityType);
        }

        /// <summary>
        /// Satellite, Skill and Manager rebuild their caches with notification switched off; the
        /// ShipGirl call passes no flag.
        /// </summary>
        public void Calc_ContainerUpdateAbilityAll()
        {
            Satellite.Set_UpdateAbilityAll(false);
            Skill.Set_UpdateAbilityAll(false);
            Manager.Set_UpdateAbilityAll(false);
            ShipGirl.Set_UpdateAbilityAll();
        }

        /// <summary>
        /// Sends each ability type to the recalculation that depends on it; types not listed change
        /// nothing. Example: a change to Can_Dmg_IntUp re-pulls Battle.Force through OnUpdateForce.
        /// </summary>
        public void OnChangedAbility(E_AbilityType _Type)
        {
            switch (_Type)
            {
                case E_AbilityType.Glo_CryCol_PerUp:
                    Planet.Set_UpdateCollectCrystalRate();
                    break;
                case E_AbilityType.Glo_CryCol_TimeDown:
                    Planet.Set_UpdateReduceCollectCryStalTimeRate();
                    break;
                case E_AbilityType.Glo_GasMilCol_PerUp:
                    Goods.Set_UpdateCollectGas();
                    break;
                case E_AbilityType.Can_Ammo_PerUp:
                case E_AbilityType.Can_Ammo_IntUp:
                case E_AbilityType.Weapon_Basic_Ammo:
                    Battle.Set_AmmoUpdate();
                    break;
                case E_AbilityType.Can_Dmg_PerUp:
                case E_AbilityType.Can_Dmg_IntUp:
                case E_AbilityType.Weapon_Basic_Dmg:
                    Battle.Set_ForceUpdate();
                    break;
                case E_AbilityType.Can_Rld_TimeDown:
                    Battle.Set_ReloadSecUpdate();
                    break;
                case E_AbilityType.Glo_CriRand_PerUp:
                    Battle.Set_CriticalRateUpdate();
                    break;
                case E_AbilityType.Glo_CriDmg_PerUp:
                    Battle.Set_CriticalDamageRateUpdate();
                    break;
                case E_AbilityType.Glo_CryBuf_PerUp:
                    Planet.Set_UpdateBuffCollectRate();
                    break;
                case E_AbilityType.Glo_TimeBuf_PerUp:
                    Planet.Set_UpdateGlobalBoostTime();
                    break;
                case E_AbilityType.Glo_LvCost_PerDown:
                    Planet.Set_UpdateReduceLvUpCostRate();
                    break;
                case E_AbilityType.Mgr_LvCost_PerDown:
                    Manager.Set_UpdateManagerCostDown();
                    break;
                case E_AbilityType.Weapon_Normal:
                case E_AbilityType.Weapon_Cluster:
                case E_AbilityType.Weapon_Charge:
                case E_AbilityType.Weapon_Disruption:
                case E_AbilityType.Weapon_Rapid:
                    // Weapon-choice abilities record the choice and then refresh the matching
                    // weapon's info, using Skill to turn the ability type into a weapon type.
                    Skill.Set_UpdateChoiceWeapon(_Type);
                    Skill.Set_UpdateCurrentWeaponInfo(Skill.Get_AbilityTypeToWeaponType(_Type));
                    break;
                // Upgrades for a single weapon refresh only that weapon's info and leave the
                // selected weapon as it is.
                case E_AbilityType.Weapon_Cluster_RangeUp:
                case E_AbilityType.Weapon_Cluster_UseAmmoDown:
                    Skill.Set_UpdateCurrentWeaponInfo(F_WeaponType.Cluster);
                    break;
                case E_AbilityType.Weapon_Charge_AddOverchargeDam:
                case E_AbilityType.Weapon_Charge_AddTick:
                    Skill.Set_UpdateCurrentWeaponInfo(F_WeaponType.Charge);
                    break;
                case E_AbilityType.Weapon_Disruption_AtkDelayDown:
                case E_AbilityType.Weapon_Disruption_AddDam:
                    Skill.Set_UpdateCurrentWeaponInfo(F_WeaponType.Disruption);
                    break;
                case E_AbilityType.Weapon_Rapid_NoUseAmmo:
                    Skill.Set_UpdateCurrentWeaponInfo(F_WeaponType.Rapid);
                    break;
            }
        }

        /// <summary>
        /// Ability caches are rebuilt first, and then Skill recounts its skill levels per category.
        /// </summary>
        public void Calc_UpdateAll()
        {
            Calc_ContainerUpdateAbilityAll(); //<-- OnChangedAbility 자연 호출.
            Skill.Set_AllCategorySkillLvCnt();
        }

        /// <summary>
        /// Planet, Satellite and ShipGirl are not cleared. Manager has no override, so its call
        /// reaches the empty base method.
        /// </summary>
        public void Set_Clear()
        {
            Battle.Set_Clear();
            Goods.Set_Clear();
            Manager.Set_Clear();
            Skill.Set_Clear();
        }

        /// <summary>
        /// Covers the same four calculators as Set_Clear; for Manager this is again the empty base
        /// method.
        /// </summary>
        public void Set_Reset()
        {
            Battle.Set_Reset();
            Goods.Set_Reset();
            Manager.Set_Reset();
            Skill.Set_Reset();
        }
    }

    #region 전투
    /// <summary>
    /// Battle numbers. Ammo and the effect timers live in the space-work record, while MaxAmmo,
    /// Force, the critical values and ReloadSec are cached here and refreshed from the host hooks.
    /// </summary>
    public class Data_BattleCalc : ICalcParent
    {
        /// <summary>
        /// Hooks that compute each stat. Each Set_…Update method copies one hook's result into its
        /// property, and keeps the old value when that hook is null.
        /// </summary>
        public Func<short> OnUpdateForce;
        public Func<float> OnUpdateCriticalRate;
        public Func<float> OnUpdateCriticalDamagePercent;
        public Func<short> OnUpdateMaxAmmo;
        public Func<float> OnUpdateReloadSec;

        /// <summary>
        /// Null when the accessor is unassigned or returns null. Ammo and CS_ETsec then read as 0
        /// and ignore writes.
        /// </summary>
        public User_SpaceWork UserSpaceInfo
        {
            get
            {
                return Parent.Get_UserSpaceInfo == null ? null : Parent.Get_UserSpaceInfo();
            }
        }

        public User_Store UserStoreInfo
        {
            get
            {
                return Parent.Get_UserStoreInfo == null ? null : Parent.Get_UserStoreInfo();
            }
        }

        #region Properties
        /// <summary>
        /// Kept in the record's LastAmmo, so it lasts as long as that record does; it reads 0 when
        /// there is no record.
        /// </summary>
        public short Ammo
        {
            get
            {
                int Ret =
                    UserSpaceInfo != null ?
                    UserSpaceInfo.LastAmmo : 0;

                return (short)Ret;
            }
            private set
            {
                if (UserSpaceInfo != null)
                    UserSpaceInfo.LastAmmo = value;
            }
        }

        /// <summary>
        /// Upper limit for ChargingAmmo and the level that Set_Reset tops ammo up to.
        /// </summary>
        public short MaxAmmo { get; private set; }

        public short Force { get; private set; }

        /// <summary>
        /// Starts from Force, rolls for a critical once, scales by the weapon's DamageRate when
        /// Skill has info for that weapon, then applies the critical and Rate and floors the result
        /// at 0. Example: Force 100 and a Normal DamageRate of 1.5 give 150; a critical with
        /// _CriticalDamagePercent 0.5 gives 150 + 75 = 225; with Rate 1 the method returns 225.
        /// </summary>
        public short Get_Damage(out bool IsCritical, F_WeaponType _CurAttackType,float Rate = 1)
        {
            short Dmg = Force;
            IsCritical = Parent.Get_BoolRandValue(_CriticalRate);

            switch (_CurAttackType)
            {
                case F_WeaponType.Normal:
                case F_WeaponType.Cluster:
                case F_WeaponType.Disruption:
                case F_WeaponType.Rapid:
                    // With no weapon info, raw Force is used unchanged.
                    if (Parent.Skill.Get_WeaponInfo(_CurAttackType) != null)
                        Dmg = (short)(Force * Parent.Skill.Get_WeaponInfo(_CurAttackType).DamageRate);

                    break;
                case F_WeaponType.Charge:
                    if (Parent.Skill.Get_WeaponInfo(_CurAttackType) != null)
                    {
                        // Charge damage grows with ticks. BasicCal = Force × ticks × DamageRate,
                        // and then BasicCal × ticks × ChargeAttackBonusCoefficient is added to it.
                        // Example: Force 100, 3 ticks and DamageRate 0.5 give a BasicCal of 150
                        // before the bonus.
                        float BasicCal = Force * (Parent.Skill.WeaponChargeTick * Parent.Skill.Get_WeaponInfo(_CurAttackType).DamageRate);
                        float MoreCal = Parent.Skill.WeaponChargeTick * G_ConstValue.ChargeAttackBonusCoefficient;
                        Dmg = (short)(BasicCal + (BasicCal * MoreCal));
                        // The overcharge bonus applies only when Charge is also the selected
                        // weapon and the charge has reached its max tick. It adds Dmg × the
                        // Weapon_Charge_AddOverchargeDam ability total.
                        Dmg += Parent.Skill.CurrentSelectWeapon == F_WeaponType.Charge && Parent.Skill.IsChargeMaxTick ? 
                            (short)(Dmg * ((IContainerCalcParent)Parent.Skill).Get_AbilityValue(E_AbilityType.Weapon_Charge_AddOverchargeDam)) : (short)0;
                    }

                    break;
            }

            // A critical multiplies by (1 + _CriticalDamagePercent) in float. Math.Max floors
            // negative results at 0, and the short cast then drops the fraction.
            return (short)Math.Max(((IsCritical == true ? Dmg + Dmg * _CriticalDamagePercent : Dmg) * Rate), 0);
        }

        public float _CriticalRate { get; private set; } // 1==100%, 0.0001 == 0.01%

        /// <summary>
        /// Extra fraction of base damage added on a critical hit. At 0, a critical hit deals the
        /// same damage as a normal one.
        /// </summary>
        public float _CriticalDamagePercent { get; private set; } // default == 0

        public float ReloadSec { get; set; }

        /// <summary> 실행시간 : 암전 이펙트 실행 시간. </summary>
        public float CS_ETsec
        {
            // Read from the space-work record; 0 when there is no record.
            get
            {
                return (float)
                    (UserSpaceInfo == null ?
                    0 : UserSpaceInfo.CS_ETSec);
            }
            private set
            {
                if(UserSpaceInfo != null)
                    UserSpaceInfo.CS_ETSec = value;
            }
        }

        /// <summary> 실행시간 : 장전 시간 </summary>
        public float Reload_ETSec { get; set; }

        /// <summary> 실행시간 : 박스에서 얻은 임시 버프 </summary>
        public short StoreBuffForce { get; private set; }

        public float RP_ETSec { get; set; }
        #endregion

        #region 함수
        public void Set_ForceUpdate()
        {
            if(OnUpdateForce != null)
                Force = OnUpdateForce();
        }

        public void Set_CriticalRateUpdate()
        {
            if (OnUpdateCriticalRate != null)
                _CriticalRate = OnUpdateCriticalRate();
        }

        public void Set_CriticalDamageRateUpdate()
        {
            if (OnUpdateCriticalDamagePercent != null)
                _CriticalDamagePercent = OnUpdateCriticalDamagePercent();
        }

        public void Set_ReloadSecUpdate()
        {
            if (OnUpdateReloadSec != null)
                ReloadSec = OnUpdateReloadSec();
        }

        public void Set_AmmoUpdate()
        {
            if (OnUpdateMaxAmmo != null)
                MaxAmmo = OnUpdateMaxAmmo();
        }

        /// <summary>
        /// Adds ammo, never going above MaxAmmo or below 0. Example: Ammo 8, MaxAmmo 10 and value 5
        /// give 10; value -12 gives 0.
        /// </summary>
        public void ChargingAmmo(short value)
        {
            Ammo = SumShort(Ammo, value, MaxAmmo);
        }

        /// <summary>
        /// Adds to MaxAmmo, then Set_AmmoUpdate re-pulls it from OnUpdateMaxAmmo, which replaces
        /// the sum whenever that hook is set.
        /// </summary>
        public void Store_AddMaxAmmo(short value)
        {
            MaxAmmo = SumShort(MaxAmmo, value);
            Set_AmmoUpdate();
        }

        /// <summary>
        /// Same pattern as Store_AddMaxAmmo: the sum is replaced by OnUpdateForce when that hook is
        /// set.
        /// </summary>
        public void Store_AddForce(short value)
        {
            Force = SumShort(Force, value);
            Set_ForceUpdate();
        }

        /// <summary>
        /// Capped only at short.MaxValue, so ammo can go above MaxAmmo.
        /// </summary>
        public void AddAmmo(short value)
        {
            Ammo = SumShort(Ammo, value, short.MaxValue);
        }

        /// <summary>
        /// The two-argument SumShort gives the same bounds, 0 to short.MaxValue, as AddAmmo.
        /// </summary>
        public void AddAmmo_IgnoreMaxValue(short value)
        {
            Ammo = SumShort(Ammo, value);
        }

        /// <summary>
        /// Does nothing when there is no store record. A positive value sets both the buff and the
        /// flag; zero or a negative value clears both. In either case Force is then re-pulled from
        /// OnUpdateForce.
        /// </summary>
        public void Store_SetBuffForce(short value)
        {
            if (UserStoreInfo != null)
            {
                IsStore_1100003 = true;
                if(value <= 0)
                {
                    StoreBuffForce = 0;
                    IsStore_1100003 = false;
                }
                else
                    StoreBuffForce = value;
                Set_ForceUpdate();
            }
        }

        /// <summary>
        /// Mirrors the store record's flag. It reads false when there is no record, and writes are
        /// dropped when there is no record or the value is unchanged.
        /// </summary>
        public bool IsStore_1100003
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_1100003;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_1100003 == value)
                    return;

                UserStoreInfo.IsStore_1100003 = value;
            }
        }

        /// <summary>
        /// Elapsed-time value kept in the store record; 0 when there is no record.
        /// </summary>
        public float Store_1100003_ETSec
        {
            get
            {
                return UserStoreInfo == null ? 0f : (float)UserStoreInfo.Approval1100003_ETSec;
            }
            set
            {
                if (UserStoreInfo != null)
                    UserStoreInfo.Approval1100003_ETSec = value;
            }
        }

        /// <summary>
        /// Adds a whole MaxAmmo on top of the current ammo, capped at short.MaxValue. Example: Ammo
        /// 5 and MaxAmmo 30 give 35.
        /// </summary>
        public void Store_AmmoFullCharge()
        {
            Ammo = SumShort(Ammo, MaxAmmo, short.MaxValue);
        }

        /// <summary>
        /// Pulls only MaxAmmo and Force from their hooks; the critical and reload values are
        /// refreshed through OnChangedAbility.
        /// </summary>
        public void Init_BattleValues()
        {
            Set_AmmoUpdate();
            Set_ForceUpdate();
        }

        /// <summary>
        /// Both are set back to 1 by Set_Clear.
        /// </summary>
        public short BS_Lv = 1;
        public short CS_Lv = 1;

        /// <summary>
        /// Does nothing when there is no packet or no record. Ammo goes through its setter; the
        /// other fields are copied one by one into the record.
        /// </summary>
        public void Set_Packet(Packet_User_SpaceWork packet)
        {
            if (packet == null)
                return;

            if (UserSpaceInfo == null)
                return;

            Ammo = packet.LastAmmo;
            UserSpaceInfo.SeasonID = packet.SeasonID;
            UserSpaceInfo.BSDestroyCount = packet.BSDestroyCount;
            UserSpaceInfo.CSDestroyCount = packet.CSDestroyCount;
            UserSpaceInfo.ResetPoint = packet.ResetPoint;
            UserSpaceInfo.TotalScore = packet.TotalScore;
            UserSpaceInfo.NowBSPoint = packet.NowBSPoint;
            UserSpaceInfo.CS_ETSec = packet.CS_ETSec;
        }

        /// <summary>
        /// Adds in int so a short overflow cannot wrap, then clamps to the range 0 to
        /// short.MaxValue. Example: 32000 + 1000 = 33000, which becomes 32767.
        /// </summary>
        short SumShort(short Value01, short Value02)
        {
            int Value = Value01 + Value02;

            if (short.MaxValue < Value)
                Value = short.MaxValue;
            else if (Value < 0)
                Value = 0;

            return (short)Value;
        }

        /// <summary>
        /// Same as the two-argument overload, but with Limit as the upper bound.
        /// </summary>
        short SumShort(short Value01, short Value02, short Limit)
        {
            int Value = Value01 + Value02;

            if (Limit < Value)
                Value = Limit;
            else if (Value < 0)
                Value = 0;

            return (short)Value;
        }
        #endregion

        /// <summary>
        /// Uses UserSpaceInfo directly, so the record has to exist. Ammo is topped up to MaxAmmo
        /// only when it is below it, so any surplus from AddAmmo survives a reset.
        /// </summary>
        public override void Set_Reset()
        {
            UserSpaceInfo.NowBSPoint = (short)0;

            ReloadSec = 0;
            if(Ammo < MaxAmmo)
                Ammo = MaxAmmo;
        }

        /// <summary>
        /// Set_Reset runs first, so ammo is topped up to the old MaxAmmo before MaxAmmo is zeroed.
        /// </summary>
        public override void Set_Clear()
        {
            Set_Reset();

            StoreBuffForce = 0;
            MaxAmmo = 0;
            Reload_ETSec = 0;

            BS_Lv = 1;
            CS_Lv = 1;

            UserSpaceInfo.BSDestroyCount = 0;
            UserSpaceInfo.CSDestroyCount = 0;
            UserSpaceInfo.SeasonID = 0;
            _CriticalRate = 0;
            _CriticalDamagePercent = 0;
        }
    }
    #endregion

    #region 재화
    /// <summary>
    /// Mirrors the purchase flags held in the store record. Each setter writes only when the value
    /// changes, and then fires OnChangedAbility for the crystal-collection ability that the flag
    /// affects.
    /// </summary>
    public class Data_GoodsCalc : ICalcParent
    {
        public Func<float> OnUpdateCollectGas;

        #region Properties
        public User_Store UserStoreInfo
        {
            get
            {
                return Parent.Get_UserStoreInfo == null ? null : Parent.Get_UserStoreInfo();
            }
        }

        /// <summary>
        /// Pulls CollectGasAddPer from its hook. OnChangedAbility calls this for
        /// Glo_GasMilCol_PerUp.
        /// </summary>
        public void Set_UpdateCollectGas()
        {
            if (OnUpdateCollectGas != null)
                CollectGasAddPer = OnUpdateCollectGas();
        }

        /// <summary>
        /// Reads false when there is no store record. The equality check stops repeated assignments
        /// of the same value from triggering recalculation again.
        /// </summary>
        public bool IsGiftPR
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsGiftPR;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsGiftPR == value)
                    return;

                UserStoreInfo.IsGiftPR = value;

                // A change to the gift flag re-runs the planet calculator's crystal collection
                // rate.
                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_PerUp);
            }
        }

        public float GiftPR_ETSec
        {
            get
            {
                return UserStoreInfo == null ? 0f : (float)UserStoreInfo.GiftPR_ETSec;
            }
            set
            {
                if (UserStoreInfo != null)
                    UserStoreInfo.GiftPR_ETSec = value;
            }
        }

        public float GiftPR_MaxSec
        {
            get
            {
                return UserStoreInfo == null ? 0f : (float)UserStoreInfo.GiftPR_MaxSec;
            }
            set
            {
                if (UserStoreInfo != null)
                    UserStoreInfo.GiftPR_MaxSec = value;
            }
        }

        public bool IsStore_20001
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_20001;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_20001 == value)
                    return;

                UserStoreInfo.IsStore_20001 = value;

                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_PerUp);
            }
        }

        public float Approval20001_ETSec
        {
            get
            {
                return UserStoreInfo == null ? 0f : (float)UserStoreInfo.Approval20001_ETSec;
            }
            set
            {
                if (UserStoreInfo != null)
                    UserStoreInfo.Approval20001_ETSec = value;
            }
        }

        public bool IsStore_50001
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_50001;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_50001 == value)
                    return;

                UserStoreInfo.IsStore_50001 = value;

                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_PerUp);
            }
        }

        public bool IsStore_50002
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_50002;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_50002 == value)
                    return;

                UserStoreInfo.IsStore_50002 = value;

                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_PerUp);
            }
        }

        public bool IsStore_50003
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_50003;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_50003 == value)
                    return;

                UserStoreInfo.IsStore_50003 = value;

                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_PerUp);
            }
        }

        public bool IsStore_70001
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_70001;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_70001 == value)
                    return;

                UserStoreInfo.IsStore_70001 = value;

                // The 70001–70003 flags feed the collection-time reduction rather than the
                // collection rate.
                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_TimeDown);
            }
        }

        public bool IsStore_70002
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_70002;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_70002 == value)
                    return;

                UserStoreInfo.IsStore_70002 = value;

                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_TimeDown);
            }
        }

        public bool IsStore_70003
        {
            get
            {
                return UserStoreInfo == null ? false : (bool)UserStoreInfo.IsStore_70003;
            }
            set
            {
                if (UserStoreInfo == null)
                    return;

                if (UserStoreInfo.IsStore_70003 == value)
                    return;

                UserStoreInfo.IsStore_70003 = value;

                Parent.OnChangedAbility(E_AbilityType.Glo_CryCol_TimeDown);
            }
        }

        /// <summary>
        /// CollectTime is kept locally, not in the store record; writes equal to the current value
        /// are skipped.
        /// </summary>
        private MaskFloat _CollectTime = 0f;
        public MaskFloat CollectTime
        {
            get
            {
                return _CollectTime;
            }
            set
            {
                if (_CollectTime == value)
                    return;

                _CollectTime = value;
            }
        }

        public float CollectGasAddPer { get; private set; }
        #endregion

        /// <summary>
        /// Clears the gift flag, 50001–50003 and 70001–70003. IsStore_20001 survives a reset and is
        /// cleared only by Set_Clear. Every flag that was set fires its recalculation as it is
        /// cleared.
        /// </summary>
        public override void Set_Reset()
        {
            IsGiftPR = false;

            IsStore_50001 = false;
            IsStore_50002 = false;
            IsStore_50003 = false;

            IsStore_70001 = false;
            IsStore_70002 = false;
            IsStore_70003 = false;
        }

        public override void Set_Clear()
        {
            IsStore_20001 = false;

            Set_Reset();
        }

        /// <summary>
        /// Assigns through the setters, so each flag that differs from the store record triggers
        /// its recalculation and unchanged flags stay quiet.
        /// </summary>
        public void Set_Packet(Packet_User_Store packet)
        {
            if (packet == null)
                return;

            IsGiftPR = packet.IsGiftPR;
            IsStore_20001 = packet.IsStore_20001;
            IsStore_50001 = packet.IsStore_50001;
            IsStore_50002 = packet.IsStore_50002;
            IsStore_50003 = packet.IsStore_50003;
            IsStore_70001 = packet.IsStore_70001;
            IsStore_70002 = packet.IsStore_70002;
            IsStore_70003 = packet.IsStore_70003;
        }
    }
    #endregion

    #region 위성
    /// <summary>
    /// Adds nothing beyond the ability cache inherited from IContainerCalcParent.
    /// </summary>
    public class Data_SatelliteCalc : IContainerCalcParent
    {
    }
    #endregion

    #region 플레닛케이스
    /// <summary>
    /// Caches five global rates pulled from hooks and applies them to values passed in. Most
    /// refreshes then run an After_ hook so that dependent values can recompute.
    /// </summary>
    public class Data_PlanetCalc : ICalcParent
    {
        public Func<float> OnAddCollectCrystalRate;
        public Func<float> OnReduceCollectCryStalTimeRate;
        public Func<float> OnAddBoostTimeRate;
        public Func<float> OnAddBuffCollectRate;
        public Func<float> OnReduceLvUpCostRate;

        /// <summary>
        /// Each After_ hook runs after its rate is refreshed, even when the rate hook is null.
        /// </summary>
        public Action After_UpdateCollectCrystalRate;
        public Action After_UpdateCollectTimeRate;
        public Action After_UpdateBuffCollectRate;
        public Action After_UpdateLvUpCostRate;

        public float GlobalAddCollectCrystalRate { get; private set; }

        public float GlobalReduceCollectCrystalTimeRate { get; private set; }
        public float GlobalAddBoostTimeRate { get; private set; }
        public float GlobalAddBuffCollectRate { get; private set; }
        public float GlobalReduceLvUpCostRate { get; private set; }

        public void Set_UpdateCollectCrystalRate()
        {
            if (OnAddCollectCrystalRate != null)
                GlobalAddCollectCrystalRate = OnAddCollectCrystalRate();
            if (After_UpdateCollectCrystalRate != null)
                After_UpdateCollectCrystalRate();
        }

        public void Set_UpdateReduceCollectCryStalTimeRate()
        {
            if (OnReduceCollectCryStalTimeRate != null)
                GlobalReduceCollectCrystalTimeRate = OnReduceCollectCryStalTimeRate();
            if (After_UpdateCollectTimeRate != null)
                After_UpdateCollectTimeRate();
        }

        /// <summary>
        /// Unlike the other refreshes, this one runs no After_ hook.
        /// </summary>
        public void Set_UpdateGlobalBoostTime()
        {
            if (OnAddBoostTimeRate != null)
                GlobalAddBoostTimeRate = OnAddBoostTimeRate();
        }

        public void Set_UpdateBuffCollectRate()
        {
            if (OnAddBuffCollectRate != null)
                GlobalAddBuffCollectRate = OnAddBuffCollectRate();
            if (After_UpdateBuffCollectRate != null)
                After_UpdateBuffCollectRate();
        }

        public void Set_UpdateReduceLvUpCostRate()
        {
            if (OnReduceLvUpCostRate != null)
                GlobalReduceLvUpCostRate = OnReduceLvUpCostRate();
            if (After_UpdateLvUpCostRate != null)
                After_UpdateLvUpCostRate();
        }

        /// <summary>
        /// A zero or negative rate returns the input unchanged. Otherwise rate + 1 is scaled to an
        /// integer by PrecisionDotTwo, multiplied in, and divided back out, so the BigInteger math
        /// stays integral and rounds down. Example: a rate of 0.2 on 54000 gives 64800.
        /// </summary>
        public BigInteger Set_ConvertAddCollectCrystalRate(BigInteger _OriginValue)
        {
            if (GlobalAddCollectCrystalRate <= 0)
                return _OriginValue;

            // 54000 * 1.2 , 54000 * 1.00000002
            int Rate = (int)((GlobalAddCollectCrystalRate + 1) * G_ConstValue.PrecisionDotTwo); // <- 퍼센트 구조 : 소숫점 4자리

            // 원래 룰 : value * ((rate + 1)/10000)
            // 바꾼룰 : value * (rate + 10000) / 10000
            return _OriginValue * Rate / G_ConstValue.PrecisionDotTwo; // 55,240 (퍼 값이 더해진 크리스탈 연산)
        }

        /// <summary>
        /// Has no guard, so a rate of 0 returns the input unchanged. Example: 60 with a rate of
        /// 0.25 gives 45.
        /// </summary>
        public float Set_ConvertReduceCollectCrystalTime(float _OriginValue)
        {
            return _OriginValue - _OriginValue * GlobalReduceCollectCrystalTimeRate;
        }

        /// <summary>
        /// Turns the time-reduction rate into extra crystals instead. Example: 1000 with a rate of
        /// 0.25 gives 1250.
        /// </summary>
        public BigInteger Set_InsteadReduceTimeToAddCrystal(BigInteger _OriginValue)
        {
            if (GlobalReduceCollectCrystalTimeRate <= 0)
                return _OriginValue;

            int Rate = (int)((GlobalReduceCollectCrystalTimeRate) * G_ConstValue.PrecisionDotTwo); // <- 퍼센트 구조 : 소숫점 4자리

            return _OriginValue + _OriginValue * Rate / G_ConstValue.PrecisionDotTwo;
        }

        /// <summary>
        /// Example: 60 with a rate of 0.5 gives 90.
        /// </summary>
        public float Set_ConvertBoostAddedTime(float _OriginTime)
        {
            return _OriginTime + (_OriginTime * GlobalAddBoostTimeRate);
        }

        /// <summary>
        /// Additive rather than multiplicative. Example: 0.1 plus a rate of 0.05 gives 0.15.
        /// </summary>
        public float Set_ConvertAddedBuffPercent(float _OriginValue)
        {
            return _OriginValue + GlobalAddBuffCollectRate;
        }

        /// <summary>
        /// A zero or negative rate returns the input unchanged. Example: a cost of 5000 with a rate
        /// of 0.1 gives 4500.
        /// </summary>
        public BigInteger Set_ConvertReduceLvUpCost(BigInteger _OriginValue)
        {
            if (GlobalReduceLvUpCostRate <= 0)
                return _OriginValue;

            int Rate = (int)((GlobalReduceLvUpCostRate) * G_ConstValue.PrecisionDotTwo); // <- 퍼센트 구조 : 소숫점 4자리
            
            // The integer division truncates the discount, so any remainder leaves the cost
            // rounded up.
            return _OriginValue - _OriginValue * Rate / G_ConstValue.PrecisionDotTwo;
        }
    }
    #endregion

    #region 매니저
    /// <summary>
    /// Caches the manager level-up cost reduction pulled from a hook and applies it to costs; it
    /// also inherits the ability cache.
    /// </summary>
    public class Data_ManagerCalc : IContainerCalcParent
    {
        public Func<float> OnUpdateManagerCostDownAmount;
        public Action OnUpdateManagerCostDown;

        private MaskFloat _ManagerCostDown = 0f;
        public float ManagerCostDown
        {
            get
            {
                return _ManagerCostDown;
            }
            set
            {
                if (_ManagerCostDown == value)
                    return;

                _ManagerCostDown = value;
            }
        }

        /// <summary>
        /// Pulls the rate, then runs OnUpdateManagerCostDown even when the pulling hook is null.
        /// </summary>
        public void Set_UpdateManagerCostDown()
        {
            if (OnUpdateManagerCostDownAmount != null)
                ManagerCostDown = OnUpdateManagerCostDownAmount();
            if (OnUpdateManagerCostDown != null)
                OnUpdateManagerCostDown();
        }

        /// <summary>
        /// Has no guard; a rate of 0 returns the cost unchanged. Example: a cost of 2000 with a
        /// rate of 0.25 gives 1500.
        /// </summary>
        public BigInteger Set_ConvertManagerLvUpCost(BigInteger _LvUpCost)
        {
            int Rate = (int)((ManagerCostDown) * G_ConstValue.PrecisionDotTwo); // <- 퍼센트 구조 : 소숫점 4자리

            return _LvUpCost - _LvUpCost * Rate / G_ConstValue.PrecisionDotTwo; 
        }
    }
    #endregion
}
