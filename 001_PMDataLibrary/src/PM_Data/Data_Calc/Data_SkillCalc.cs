using System;
using System.Collections.Generic;
using Mono.Math;
using DataKit;

namespace PM_Data
{
    
    /// <summary>
    /// Holds the weapon state that skill levels produce. Anything outside this class is reached
    /// only through the delegates below, and each delegate may be null.
    /// </summary>
    public class Data_SkillCalc : IContainerCalcParent
    {
        /// <summary> (Mypage) 카테고리별 전체 몇레벨인지 체크를 위한 Delegate : Key = CategoryIDX, Val = TotalCnt </summary>
        public Func<byte, short> OnTotalSkillLvCount;
        /// <summary> (Calc) 데이터 변경 체크를 위한 Delegate - Calc -> Mypage </summary>
        public Action OnUpdateTotalSkillLvCount;
        /// <summary> (Calc) Mypage 스킬 XInt 갱신 Delegate - Mypage -> Calc SkillIDX</summary>
        public Func<Data_SkillCost, User_Skill, BigInteger> GetSkillXIntCost;
        /// <summary> (Calc) Mypage 스킬 Int 갱신 Delegate - Mypage -> Calc SkillIDX </summary>
        public Func<Data_SkillCost, User_Skill, int> GetSkillIntCost;
        /// <summary> (Calc) Mypage 스킬 환불 Cost Delegate </summary>
        public Func<Data_SkillCost, BigInteger> GetSkillRefundCost;
        /// <summary> (Calc) Weapon Calced Data Delegate 타입으로 데이터 보내주기 </summary>
        public Func<F_WeaponType, Data_Weapon> OnGetWeaponCalcedData;
        /// <summary> (Calc) 스킬 레벨이 변경됐을때 무기가 바뀌었는지 체크해서 교체하기 </summary>
        public Func<E_AbilityType, F_WeaponType> OnUpdateChoiceWeapon;

        //-----------------------------------------------//

        /// <summary> (Calc) 이 변수는 외부에서 접근 불가능합니다(프로퍼티를 통해 조작해주세요.) </summary>
        private F_WeaponType _ChoiceableWeapon;
        /// <summary> (Calc) 플래그 형태로 현재 사용가능한 무기를 가지고 있는 변수 </summary>
        public F_WeaponType ChoiceableWeapon
        {
            get { return _ChoiceableWeapon; }
            set { _ChoiceableWeapon = value; }
        }
        private F_WeaponType _CurrentSelectWeapon;
        /// <summary> (Calc/value) 예비로 가지고 있는 현재 웨폰 타입 </summary>
        public F_WeaponType CurrentSelectWeapon
        {
            get { return _CurrentSelectWeapon; }
            private set { _CurrentSelectWeapon = value; }
        }
        private short _WeaponChargeTick;
        /// <summary> (Calc/value) 현재 Charge 무기의 TickCount </summary>
        public short WeaponChargeTick
        {
            // The stored tick may grow past the maximum, but reads are capped at MaxChargeTick.
            // IsChargeMaxTick therefore stays true however long charging goes on.
            get { return (_WeaponChargeTick < _MaxChargeTick) ? _WeaponChargeTick : _MaxChargeTick; }
            set { _WeaponChargeTick = value; }
        }
        private short _MaxChargeTick;
        /// <summary> (Calc/value) Charge 무기의 제한 최대 Tick </summary>
        public short MaxChargeTick
        {
            get { return _MaxChargeTick; }
            set { _MaxChargeTick = value; }
        }
        /// <summary> (Calc/calc) 현재 Charge 무기가 Max 상태인지 체크한다. </summary>
        public bool IsChargeMaxTick { get { return WeaponChargeTick >= MaxChargeTick; } }
        private float _AtkDelayDsrTime;
        /// <summary> 연사무기(Disruption) 공격딜레이 감소</summary>
        public float AtkDelayDsrTime
        {
            get { return _AtkDelayDsrTime; }
            set { _AtkDelayDsrTime = value; }
        }
        /// <summary> 연사무기(Rapid) UseAmmo 감소</summary>
        public float RapidCanNoUseAmmoRate { get; set; }
        /// <summary> (Calc/calc)연사무기(Rapid) UseAmmo 감소 계산값</summary>
        public bool CalcedRapidUseAmmo { get { return RapidCanNoUseAmmoRate <= 0 || Parent.Battle.Ammo <= 0f ? true : !Parent.Get_BoolRandValue(RapidCanNoUseAmmoRate); } }
        private Dictionary<byte, short> DicSkillCategoryTotalLv = new Dictionary<byte, short>();
        /// <summary> (Calc/value) 무기별 쿨타임정보를 담고있는 Sorted Dictionary - Table Weapon PK : Value </summary>
        public SortedList<F_WeaponType, WeaponCoolTimeInfo> DicWeaponsCoolTimeInfo = new SortedList<F_WeaponType, WeaponCoolTimeInfo>();
        /// <summary> (Calc/value) 무기별 재계산된 정보를 담고 있는 Dictionary - Table Weapon PK(WeaponType) : Class Data_Weapon </summary>
        private Dictionary<F_WeaponType, Data_Weapon> DicWeaponInfo = new Dictionary<F_WeaponType, Data_Weapon>();

        /// <summary> 주어진 WeaponType이 현재 선택가능한 무기가 맞는지 체크하는 함수입니다 </summary>
        public bool IsChoiceableWeapon(F_WeaponType _WeaponType) { return ((ChoiceableWeapon & _WeaponType) == _WeaponType); }
        /// <summary> 주어진 카테고리에 투자된 전체 스킬 레벨 값을 돌려줍니다 </summary>
        public int Get_CategoryTotalSkillLv(byte _CategoryIDX) { return DicSkillCategoryTotalLv.ContainsKey(_CategoryIDX) == false ? 0 : DicSkillCategoryTotalLv[_CategoryIDX]; }
        /// <summary> (calc) 캐쉬되어있는 Ability 정보를 받아서 돌려주는 함수입니다 </summary>
        public MaskFloat Get_AbilityValue(F_WeaponType _WeaponType)
        {
            E_AbilityType abilityType = Get_WeaponTypeToAbilityType(_WeaponType);
            // The ability missing from DicAbilityCalced gives 0.
            return DicAbilityCalced.ContainsKey(abilityType) ? DicAbilityCalced[abilityType] : 0.0000f;
        }
        /// <summary> 캐쉬되어있는 무기정보를 돌려주는 함수입니다 </summary>
        public Data_Weapon Get_WeaponInfo(F_WeaponType _WeaponType)
        {
            if (DicWeaponInfo.ContainsKey(_WeaponType))
                return DicWeaponInfo[_WeaponType];
            // Null means Set_UpdateCurrentWeaponInfo has not yet run for this type.
            return null;
        }

        /// <summary> (Mypage) 주어진 카테고리에 투자된 전체 스킬 레벨을 Cacheing 합니다. </summary>
        public void Set_CategorySkillLvCnt(byte _CategoryIDX)
        {
            // With no delegate bound, the cache is left unchanged, so earlier counts or the 0
            // default remain.
            if (OnTotalSkillLvCount == null)
                return;
            if (DicSkillCategoryTotalLv.ContainsKey(_CategoryIDX) == false)
                DicSkillCategoryTotalLv.Add(_CategoryIDX, OnTotalSkillLvCount(_CategoryIDX));
            else
                DicSkillCategoryTotalLv[_CategoryIDX] = OnTotalSkillLvCount(_CategoryIDX);
        }
        /// <summary> (Mypage) 전체 카테고리에 투자된 스킬 레벨을 Cacheing 합니다. </summary>
        public void Set_AllCategorySkillLvCnt()
        {
            // Each E_CategoryType value is narrowed to byte to serve as the key.
            foreach (E_CategoryType item in Enum.GetValues(typeof(E_CategoryType)))
                Set_CategorySkillLvCnt((byte)item);
        }

        /// <summary> (calc) 현재 무기를 교체해줍니다. </summary>
        public bool Switch_CurrentWeapon(F_WeaponType _WeaponType)
        {
            CurrentSelectWeapon = _WeaponType;
            return true;
        }
        /// <summary> OnMatchCall로 호출됩니다. 무기 교체여부는 func로 체크해주세요. </summary>
        public bool Switch_CurrentWeapon(object _AbilityWeaponType)
        {
            // The unboxing cast throws InvalidCastException if the object is not an E_AbilityType.
            // Unknown ability values fall back to Normal.
            CurrentSelectWeapon = Get_AbilityTypeToWeaponType(_AbilityWeaponType);
            return true;
        }
        /// <summary> (calc) 무기 정보 갱신을 위해 호출됩니다. </summary>
        public bool Set_UpdateCurrentWeaponInfo(F_WeaponType _UpdateWeaponType)
        {
            // Returns false only when no delegate is bound. Whatever the delegate returns is
            // stored, null included.
            if (OnGetWeaponCalcedData != null)
                if (DicWeaponInfo.ContainsKey(_UpdateWeaponType))
                    DicWeaponInfo[_UpdateWeaponType] = OnGetWeaponCalcedData(_UpdateWeaponType);
                else
                    DicWeaponInfo.Add(_UpdateWeaponType, OnGetWeaponCalcedData(_UpdateWeaponType));
            else
                return false;
            return true;
        }
        /// <summary> (calc) View에서 무기교체가 가능한지 Mypage로 연산을 받아 갱신합니다. </summary>
        public void Set_UpdateChoiceWeapon(E_AbilityType _AbilityType)
        {
            // With no delegate bound, the current choosable flags are kept.
            if (OnUpdateChoiceWeapon != null)
                ChoiceableWeapon = OnUpdateChoiceWeapon(_AbilityType);
        }

        /// <summary> F_WeaponType으로 되어있는 WeaponType을 E_AbilityType으로 변환해줍니다 </summary>
        public E_AbilityType Get_WeaponTypeToAbilityType(F_WeaponType _WeaponType)
        {
            // Only single, exact flags match. Combined or unknown values become Weapon_Normal.
            switch (_WeaponType)
            {
                case F_WeaponType.Normal:
                    return E_AbilityType.Weapon_Normal;
                case F_WeaponType.Cluster:
                    return E_AbilityType.Weapon_Cluster;
                case F_WeaponType.Charge:
                    return E_AbilityType.Weapon_Charge;
                case F_WeaponType.Disruption:
                    return E_AbilityType.Weapon_Disruption;
                case F_WeaponType.Rapid:
                    return E_AbilityType.Weapon_Rapid;
            }
            return E_AbilityType.Weapon_Normal;
        }
        /// <summary> E_AbilityType으로 되어있는 WeaponType을 F_WeaponType으로 변환해줍니다 </summary>
        public F_WeaponType Get_AbilityTypeToWeaponType(object _AbilityTypeValue)
        {
            switch ((E_AbilityType)_AbilityTypeValue)
            {
                case E_AbilityType.Weapon_Normal:
                    return F_WeaponType.Normal;
                case E_AbilityType.Weapon_Cluster:
                    return F_WeaponType.Cluster;
                case E_AbilityType.Weapon_Charge:
                    return F_WeaponType.Charge;
                case E_AbilityType.Weapon_Disruption:
                    return F_WeaponType.Disruption;
                case E_AbilityType.Weapon_Rapid:
                    return F_WeaponType.Rapid;
                default:
                    return F_WeaponType.Normal;
            }
        }


        /// <summary> 무기의 코올타임을 정리합니다. </summary>
        private void Weapons_CoolTimeClear()
        {
            // Entries are kept and only zeroed, so the set of weapon keys survives a clear.
            foreach (var item in DicWeaponsCoolTimeInfo)
                item.Value.SetValue(0f, false);
        }

        /// <summary> 무기의 쿨타임을 정리하는 Class </summary>
        public class WeaponCoolTimeInfo
        {
            public float ShootRemainTime;
            public bool IsWeaponWait;
            public void SetValue(float _SetRemainTime, bool _IsWait)
            {
                ShootRemainTime = _SetRemainTime;
                IsWeaponWait = _IsWait;
            }
        }

        /// <summary> 무기 쿨타임, 가중치 등을 초기화 합니다. </summary>
        public override void Set_Clear()
        {
            // DicWeaponInfo, the charge ticks and the delay/ammo rates are not touched here. The
            // backing field is written because the property setter is private.
            DicSkillCategoryTotalLv.Clear();
            Weapons_CoolTimeClear();
            ChoiceableWeapon = F_WeaponType.Normal;
            _CurrentSelectWeapon = F_WeaponType.Normal;
        }
        /// <summary> 무기 쿨타임, 가중치, 칩 등을 초기화 합니다. </summary>
        public override void Set_Reset()
        {
            // Does the same as Set_Clear.
            DicSkillCategoryTotalLv.Clear();
            Weapons_CoolTimeClear();
            ChoiceableWeapon = F_WeaponType.Normal;
            _CurrentSelectWeapon = F_WeaponType.Normal;
        }
    }
}
