/*
 * Models one planet's table row together with its per-player progress, and derives from them the
 * current collect interval, crystal yield and level-up cost. Set_Packet_Planet loads the table
 * data, resolves Galaxy through the caller's lookup, and zeroes the derived cost and crystal
 * values. Setting a level, a boost or an advantage then runs the Update methods. The setters
 * always call UpdateCollectTimeInterval before UpdateCollectCrystal, because the crystal math
 * reads the CollectMinTimeMultiple values that the interval step produces. Global and Manager are
 * assigned from outside, and results leave the class through the public Action and Func hooks.
 * SimulPlanetInfo reuses the same math without firing achievement events or calling the manager.
 */
using System;


using Mono.Math;

namespace PM_Data
{
    public class Data_Planet
    {
        // 행성에 대한 모든 정보
        public DataKit.MaskInt IDX;
        public DataKit.MaskInt Key_Galaxy; // 기계열
        public DataKit.MaskInt Key_TextName; // 수다어 파일의 툴팁 키 값
        public string Tag_ResPlanet; // 사진의 리소스 파일 이름(확장자 제외)
        // -- 행성의 효율 관련
        public BigInteger UnlockCost = 0; // 최초 개방가격
        public BigInteger UpgradeCost = 0; // 기본 강화가격
        public DataKit.MaskFloat UpgradeCostPercent; // 강화가격 배수
        // 자원 채취 시간 = 필요 시간 * 행성 강화 감소율 * 행성 레벨 * [행성 노하우(업적)* 증축(스킬트리)]
        public DataKit.MaskFloat CollectTimeInterval; // 기본 자원 채취 필요 시간
        public DataKit.MaskFloat UpgradeDownInterval; // 강화 하락 비율, 업적에 의해 상승
        //자원 채취량 = 행성 기본 채취량 * 행성 감소율 * 행성 레벨 * [행성 노하우(업적) * 행성 증강(증축)]
        public BigInteger CollectCrystal = 0; // 자원 채취량
        public DataKit.MaskInt BoostCube; // 부스터 소진 큐브(int)
        public DataKit.MaskFloat BoostValue; // 부스터 가속 계수
        public DataKit.MaskFloat BoostSec; // 부스터 가속 시간
        public DataKit.MaskInt MaxUpgradCount; // 최대 업그레이드 횟수
        private DataKit.MaskBool _Unlock; // 해금 여부
        /// <summary>
        /// Starts at 1. It is protected so SimulPlanetInfo can write it without going through the
        /// PlanetLevel setter's events.
        /// </summary>
        protected DataKit.MaskInt _PlanetLevel = 1; // 레벨
        public DataKit.MaskInt TopLevel = 1; // 최대로 올렸던 레벨
        protected DataKit.MaskInt _AdvantageLevel; // 업적 레벨
        //-- Data_Global에 대한 레퍼런스
        public Data_GlobalCalc Global;
        public Data_Galaxy Galaxy;
        public Data_Manager Manager; // 담당 매니저
        /// <summary>
        /// Set by UpdateCollectTimeInterval. It is the factor a cycle's yield is raised by once the
        /// interval has been floored at one second, and it is capped at
        /// G_ConstValue.MinTimeMultiple.
        /// </summary>
        private DataKit.MaskFloat CollectMinTimeMultiple; // 부스터로 인한 추가 배로 레벨당 최소시간 달성 시 추가 배 계산
        /// <summary>
        /// Same as CollectMinTimeMultiple, but for the ExpOnly path, which leaves out the
        /// IsStore_4000x reduction and the planet boost.
        /// </summary>
        private DataKit.MaskFloat CollectMinTimeMultiple_ExpOnly; // 부스터로 인한 추가 배로 레벨업 효율 최소시간 달성 시 추가 배 계산 with 매니저
        private DataKit.MaskBool _IsStore_PlanetBoost; // 부스터 구매여부
        public DataKit.MaskFloat BoostETSec; // 부스터 끝나는 시간

        // UI 알림 용도
        public Action<bool> Event_ResetUI;
        /// <summary>
        /// The Now* cost and crystal values are zeroed here rather than computed. A level must be
        /// set, or another Update call made, before they mean anything.
        /// </summary>
        public void Set_Packet_Planet(Packet_Planet packet, KeyWorker<int, Data_Galaxy> Set_Galaxy)
        {
            if (packet == null) return;

            IDX = packet.IDX;
            Key_Galaxy = packet.Key_Galaxy;
            Key_TextName = packet.Key_TextName;
            Tag_ResPlanet = packet.Tag_ResPlanet;
            BigInteger.TryParse(packet.UnlockCost, out UnlockCost);
            BigInteger.TryParse(packet.UpgradeCost, out UpgradeCost);
            UpgradeCostPercent = packet.UpgradeCostPercent;
            CollectTimeInterval = packet.CollectTimeInterval;
            UpgradeDownInterval = packet.UpgradeDownInterval;
            BigInteger.TryParse(packet.CollectCrystal, out CollectCrystal);
            BoostCube = packet.BoostCube;
            BoostValue = packet.BoostValue;
            BoostSec = packet.BoostSec;
            MaxUpgradCount = packet.MaxUpgradCount;

            Galaxy = Set_Galaxy((int)Key_Galaxy);
            NowUpgradeCost = 0;
            NowCollectCrystal = 0;
            NowCollectCrystal_Origin = 0;
            NowCollectCrystal_1st = 0;
            NowCollectCrystal_ExpOnly = 0;
        }

        /// <summary>
        /// Packets for another planet are ignored. TopLevel and the boost state always apply. A
        /// PlanetLv below 1 means the planet is still locked, so the level data is skipped and
        /// Unlock is not touched.
        /// </summary>
        public void Set_Packet_GameInfo(Packet_User_GameInfo packet)
        {
            if (packet == null) return;
            if (packet.Key_Planet != IDX) return;
            TopLevel = packet.PlanetTopLevel;
            // Assigning through the property recomputes the interval and the crystal yield using
            // the level the planet already holds.
            IsStore_PlanetBoost = packet.IsStore_PlanetBoost;
            BoostETSec = packet.BoostETSec;
            if (packet.PlanetLv < 1) return;

            Unlock = true;
            // PlanetLevel must be set before AdvantageLevel, because the advantage setter checks
            // its value against PlanetLevel. For example, advantage 3 is accepted only at level
            // 200 or above.
            PlanetLevel = packet.PlanetLv;
            AdvantageLevel = packet.AdvantageLevel;
            PT_ETSec = packet.PT_ETSec;
        }

        /// <summary>
        /// Writes progress back into the caller's packet. For a locked planet, PlanetLv,
        /// AdvantageLevel and PT_ETSec keep whatever values the packet already had.
        /// </summary>
        public void Get_Packet_GameInfo(ref Packet_User_GameInfo packet)
        {
            if (packet == null) return;

            packet.Key_Planet = (int)IDX;
            packet.PlanetTopLevel = TopLevel;
            packet.IsStore_PlanetBoost = IsStore_PlanetBoost;
            packet.BoostETSec = BoostETSec;
            if (!Unlock)  return;
            packet.PlanetLv = PlanetLevel;
            packet.AdvantageLevel = AdvantageLevel;
            packet.PT_ETSec = PT_ETSec;
        }

        public bool IsStore_PlanetBoost
        {
            get { return _IsStore_PlanetBoost; }
            // The interval is recomputed first because UpdateCollectCrystal reads
            // CollectMinTimeMultiple from it.
            set { _IsStore_PlanetBoost = value; UpdateCollectTimeInterval(); UpdateCollectCrystal(); }
        }

        /// <summary>
        /// Returns the planet to locked, level 1 and advantage 0. Setting PlanetLevel reruns every
        /// Update method, and Unlock = false fires no unlock event. Boost state is kept here;
        /// Set_Clear removes it as well.
        /// </summary>
        public void Set_Reset()
        {
            Unlock = false;
            PT_ETSec = 0;
            PlanetLevel = 1;
            AdvantageLevel = 0;
            if (Event_ResetUI != null) Event_ResetUI(true);


        }

        public void Set_Clear()
        {
            Set_Reset();
            BoostETSec = 0;
            IsStore_PlanetBoost = false;
        }

        public float ElapseSec
        {
            get
            {
                // Clamped at 0, so a LastSec earlier than StartSec reads as no time elapsed.
                float temp = LastSec - StartSec;
                if (temp < 0.0f) return 0.0f;

                return (temp);
            }
        }

        public float RemainSec
        {
            get
            {
                // Capped above at the full interval but not below zero. With StartSec 10 and
                // interval 5: LastSec 12 gives 3, LastSec 16 gives -1, and LastSec 8 gives 7,
                // which is capped to 5.
                float temp = StartSec + NowCollectTimeInterval - LastSec;
                return (NowCollectTimeInterval < temp) ? NowCollectTimeInterval : temp;
            }
        }

        public float percentage
        {
            get { return _percentage; }
            // Clamps the stored value to the range 0 to 1.
            set { _percentage = value < 0.0f ? 0.0f : (1.0f < value ? 1.0f : value); }
        }

        public bool Unlock   // 해금 여부
        {
            get { return _Unlock; }
            // Passes the galaxy key, not the planet IDX. The event fires on every assignment of
            // true, even when the planet is already unlocked.
            set { _Unlock = value; if (OnAchieveUnlock != null && _Unlock) OnAchieveUnlock(Key_Galaxy); }
        }

        public int PlanetLevel
        {
            get { return _PlanetLevel; }
            set
            {
                // Values below 1 are dropped with no recompute and no events.
                if (value < 1)
                    return;

                int lv;
                // A MaxUpgradCount of 0 or less means no cap; otherwise the level is clamped, so
                // with a maximum of 300, a value of 350 becomes 300.
                if (MaxUpgradCount <= 0)
                    lv = value;
                else
                    lv = (value < MaxUpgradCount) ? value : MaxUpgradCount;

                _PlanetLevel = lv;
                if (TopLevel < _PlanetLevel)
                    TopLevel = _PlanetLevel;

                if (OnAchieveLv != null)
                    OnAchieveLv(IDX, _PlanetLevel, MaxUpgradCount, TopLevel);

                // Order matters here: AchieveAdvantage and the interval multiples must be current
                // before UpdateCollectCrystal reads them.
                UpdateAchieveAdvantage();
                UpdateCollectTimeInterval();
                UpdateCollectCrystal();
                UpdateLevelUpCost();

                if (Manager != null) Manager.CheckHeart();
            }
        }

        /// <summary>
        /// Level-ups stop at MaxUpgradCount, at level 50 while the manager is locked, and at
        /// ManagerLevel * 100 once it is unlocked. For example, an unlocked manager at level 2
        /// allows a level-up from 199 but not from 200.
        /// </summary>
        public bool Get_LevelUpAble()
        {
            if (!Unlock) return false;

            // Planet Max Level Block
            if (MaxUpgradCount >= 0)
            {
                if (PlanetLevel >= MaxUpgradCount)
                    return false;

                if (Manager.Unlock == false)
                    if (50 <= PlanetLevel) return false;

                if (Manager.Unlock == true)
                    if (Manager.ManagerLevel * 100 <= PlanetLevel) return false;
            }
            else if (PlanetLevel < MaxUpgradCount)
            {
                if (Manager.Unlock == false)
                    if (50 <= PlanetLevel) return false;

                if (Manager.Unlock == true)
                    if (Manager.ManagerLevel * 100 <= PlanetLevel) return false;
            }
            return true;
        }

        public int AdvantageLevel
        {
            get { return _AdvantageLevel; }
            set
            {
                if (value < 0)
                    return;

                // Rules: 0 is always accepted; 1 needs PlanetLevel of at least 50; a higher value
                // n needs n - 1 <= PlanetLevel / 100 (integer division), so level 250 allows up to
                // 3. Any other value is dropped without recalculation.
                if (value == 0) _AdvantageLevel = value;
                else if (value == 1 && 50 <= PlanetLevel) _AdvantageLevel = value;
                else if (1 < value && value - 1 <= (PlanetLevel / 100)) _AdvantageLevel = value;
                else return;

                // Only the crystal yield depends on the advantage, so the collect interval is not
                // recomputed here.
                UpdateAchieveAdvantage();

                UpdateCollectCrystal();
            }
        }

        /// <summary>
        /// Applies the setter's rule to the next level. From 0, the planet needs level 50; from n,
        /// it needs n * 100. So advantage 2 can become 3 at level 200.
        /// </summary>
        public bool Get_AdvantageLevelUpAble()
        {
            if (!Unlock) return false;

            if (_AdvantageLevel + 1 == 1)
                if (50 <= PlanetLevel) return true;

            if (1 < _AdvantageLevel + 1)
                if (_AdvantageLevel * 100 <= PlanetLevel) return true;

            return false;
        }

        protected void UpdateAchieveAdvantage()
        {
            AchieveAdvantage = Get_Advantage(AdvantageLevel);
        }



        // 업적 레벨 배율 구하기
        public int Get_Advantage(int AdvantageLv)
        {
            if (AdvantageLv < 1)
                return 0;

            // Each advantage level adds a weight that rises by one every ten levels: levels 1 to
            // 10 add 2 each, 11 to 20 add 3 each, and so on. The loop adds full blocks of ten and
            // then the partial last block; level 12 gives 10*2 + 2*3 = 26.
            int idx = AdvantageLv - 1;
            int v1 = (idx / 10) + 1;
            int adv = 0;

            for (int i = 0; i < v1; ++i)
            {
                adv += ((idx < (10 * (i + 1))) ? (AdvantageLv - (10 * i)) : 10) * (2 + i);
            }


            return adv;
        }



        public void UpdateCollectTimeInterval()
        {
            // 변하는 시기
            // 1. 레벨업 시
            // 2. 행성 해금시

            if (Galaxy == null) return;

            double Origin = CollectTimeInterval;
            double Factor = (1 - UpgradeDownInterval);
            // The multipliers start at 1 and are reduced by buffs. The _MinTIme values record how
            // far a multiplier fell below the 0.001 floor, so that surplus is not lost.
            float AddBuffMinTimeMultiple = 1;
            float AddBuffMinTimeMultiple_MinTIme = 0;
            float AddBuffMinTimeMultiple_ExpOnly = 1;
            float AddBuffMinTimeMultiple_ExpOnly_MinTIme = 0;


            if (Global != null)
            {

                if (Global.Planet != null)
                {
                    AddBuffMinTimeMultiple -= Global.Planet.GlobalReduceCollectCrystalTimeRate;

                }
            }

            // The ExpOnly copy is taken before the IsStore_4000x reduction, so that purchase never
            // affects the ExpOnly path.
            AddBuffMinTimeMultiple_ExpOnly = AddBuffMinTimeMultiple;


            if (Galaxy.IsStore_4000x) AddBuffMinTimeMultiple -= 0.3f;

            // The 0.001 floor keeps the interval positive. For example, a multiplier of -0.1
            // becomes 0.001, and about 0.101 is carried into AddBuffMinTimeMultiple_MinTIme.
            if (AddBuffMinTimeMultiple < 0.001)
            {
                AddBuffMinTimeMultiple_MinTIme = System.Math.Abs(AddBuffMinTimeMultiple - 0.001f);
                AddBuffMinTimeMultiple = 0.001f;
            }

            if (AddBuffMinTimeMultiple_ExpOnly < 0.001)
            {
                AddBuffMinTimeMultiple_ExpOnly_MinTIme = System.Math.Abs(AddBuffMinTimeMultiple_ExpOnly - 0.001f);
                AddBuffMinTimeMultiple_ExpOnly = 0.001f;
            }



            // The interval shrinks geometrically with level: a 10 s base with UpgradeDownInterval
            // 0.1 gives 10 * 0.9^2 = 8.1 s at level 3.
            NowCollectTimeInterval = (float)(Origin * System.Math.Pow(Factor, PlanetLevel - 1));
            NowCollectTimeInterval_ExpOnly = NowCollectTimeInterval;
            // After the floor, both multipliers are at least 0.001, so these guards always pass.
            if (0.0f < AddBuffMinTimeMultiple_ExpOnly)
                NowCollectTimeInterval_ExpOnly = NowCollectTimeInterval_ExpOnly * AddBuffMinTimeMultiple_ExpOnly;
            if (0.0f < AddBuffMinTimeMultiple)
                NowCollectTimeInterval=NowCollectTimeInterval*AddBuffMinTimeMultiple;

            // 부스터 있으면 곱해주기
            if (IsStore_PlanetBoost)
                NowCollectTimeInterval = NowCollectTimeInterval* BoostValue;

            // ## 최소시간에 다달았는지 검증



            if (NowCollectTimeInterval_ExpOnly < 1.0f)
            {
                // An interval under one second is raised to exactly 1, and the lost speed moves
                // into a yield multiplier. For example, 0.25 s becomes 1 s with a multiple of 4
                // plus any floor surplus.
                CollectMinTimeMultiple_ExpOnly = 1.0f / NowCollectTimeInterval_ExpOnly + AddBuffMinTimeMultiple_ExpOnly_MinTIme;
                NowCollectTimeInterval_ExpOnly = 1.0f;
                NowCollectTimeInterval_ExpOnlyOrigin = 1.0f;
            }
            else
            {
                CollectMinTimeMultiple_ExpOnly = 1.0f + AddBuffMinTimeMultiple_ExpOnly_MinTIme;
                NowCollectTimeInterval_ExpOnlyOrigin = NowCollectTimeInterval_ExpOnly;

                // 도감으로 강제로 레벨업 효율만 1초일 때
                if (Manager != null)
                {
                    // With IsMinTimeCollect, the shown interval becomes 1 s while the _Origin
                    // value keeps the real length. UpdateCollectCrystal later divides by that real
                    // length.
                    if (Manager.IsMinTimeCollect)
                        NowCollectTimeInterval_ExpOnly = 1.0f;
                }
            }


            if (NowCollectTimeInterval < 1.0f)
            {
                CollectMinTimeMultiple = 1.0f / NowCollectTimeInterval + AddBuffMinTimeMultiple_MinTIme;
                NowCollectTimeInterval = 1.0f;
                NowCollectTimeInterval_Origin = 1.0f;
            }
            else
            {
                CollectMinTimeMultiple = 1.0f + AddBuffMinTimeMultiple_MinTIme;
                NowCollectTimeInterval_Origin = NowCollectTimeInterval;

                // 도감으로 강제로 최소시간 다달았을 때 연산 다시 해주기
                if (Manager != null)
                {
                    if (Manager.IsMinTimeCollect)
                        NowCollectTimeInterval = 1.0f;
                }
            }



            // Both multiples are capped at G_ConstValue.MinTimeMultiple.
            if (G_ConstValue.MinTimeMultiple < CollectMinTimeMultiple_ExpOnly) CollectMinTimeMultiple_ExpOnly = G_ConstValue.MinTimeMultiple;

            if (G_ConstValue.MinTimeMultiple < CollectMinTimeMultiple) CollectMinTimeMultiple = G_ConstValue.MinTimeMultiple;
        }

        public void UpdateCollectCrystal()
        {
            // 결정 채취량이 바뀌는 시기
            // 1. 레벨업 시
            // 2. 매니저 해금 시
            // 3. 업적 달성 시
            // 4. 화면 떠있는 상태에서 캐시 상품을 구매했을 때

            float AddBuffInCollectCrystal = 0.0f;
            if(Global!=null)
            {
                User_Store packet = Global.Get_UserStoreInfo();
                if (packet != null)
                {
                    // Each store flag adds 3 plus the global collect rate to the purchase bonus.
                    if (packet.IsGiftPR) AddBuffInCollectCrystal += 3f + Global.Planet.GlobalAddBuffCollectRate;
                    if (packet.IsStore_20001) AddBuffInCollectCrystal += 3.0f + Global.Planet.GlobalAddBuffCollectRate;
                }
            }
      

            // The old value is kept so that UpdateCollectMinSec runs only when the yield actually
            // changed.
            var temp = NowCollectCrystal;

            var StartCrystal = CollectCrystal * PlanetLevel;
            
            StartCrystal = Global.Planet.Set_ConvertAddCollectCrystalRate(StartCrystal);

            // PlanetLevel / 100 is integer division, so one extra CollectCrystal is added per full
            // hundred levels. With CollectCrystal 5 at level 250, the bonus is 10.
            NowCollectCrystal_1st =  StartCrystal + CollectCrystal * ((PlanetLevel / 100) * G_ConstValue.Precision) / G_ConstValue.Precision;
            // Floats become fixed point by multiplying by G_ConstValue.Precision, truncating to
            // BigInteger, and dividing the product by Precision, so digits below 1/Precision are
            // dropped.
            NowCollectCrystal_Origin = NowCollectCrystal_1st * (BigInteger)(CollectMinTimeMultiple * G_ConstValue.Precision) / G_ConstValue.Precision;





            // Each bonus counts only when it is greater than 1; a smaller value contributes 0.
            float AddBuffFactor = ((1 < AchieveAdvantage) ? AchieveAdvantage : 0.0f)+
                                  ((1.0f < AddBuffInCollectCrystal) ? AddBuffInCollectCrystal : 0.0f);

            // 도감 관련
            if (Manager == null)
            {
                NowCollectCrystal_ExpOnly = NowCollectCrystal_1st * (BigInteger)((AddBuffFactor * CollectMinTimeMultiple_ExpOnly) * G_ConstValue.Precision) / G_ConstValue.Precision;
                NowCollectCrystal = NowCollectCrystal_1st * (BigInteger)((AddBuffFactor * CollectMinTimeMultiple) * G_ConstValue.Precision) / G_ConstValue.Precision;
                // NowCollectCrystal_1st is overwritten only after the two lines above have read
                // its unscaled value.
                NowCollectCrystal_1st = NowCollectCrystal_1st * (BigInteger)((AddBuffFactor) * G_ConstValue.Precision) / G_ConstValue.Precision;
            }
                
            else
            {
                // The manager bonus is added only when it is above 1. The total is floored at 1,
                // so with a manager the yield never drops below NowCollectCrystal_1st.
                var AddPercent = AddBuffFactor + ((1 < Manager.CollectCrystalPercent) ? Manager.CollectCrystalPercent : 0.0f);
                if (AddPercent < 1.0f) AddPercent = 1.0f;

                var ReducePercent = AddPercent;
                

                NowCollectCrystal_ExpOnly = NowCollectCrystal_1st * (BigInteger)((ReducePercent * CollectMinTimeMultiple_ExpOnly) * G_ConstValue.Precision) / G_ConstValue.Precision;
                NowCollectCrystal = NowCollectCrystal_1st * (BigInteger)((AddPercent * CollectMinTimeMultiple) * G_ConstValue.Precision) / G_ConstValue.Precision;
                NowCollectCrystal_1st = NowCollectCrystal_1st * (BigInteger)((AddPercent) * G_ConstValue.Precision) / G_ConstValue.Precision;

                // 최소시간 만든 도감 보유 시 초당 수익으로 바꿔주기
                if (Manager.IsMinTimeCollect)
                {
                    // Converts per-cycle yield to per-second yield by dividing by the real
                    // interval in fixed point. For example, 600 per cycle over a 4 s interval
                    // becomes 150.
                    NowCollectCrystal_ExpOnly = NowCollectCrystal_ExpOnly * G_ConstValue.Precision / (BigInteger)(NowCollectTimeInterval_ExpOnlyOrigin * G_ConstValue.Precision);
                    NowCollectCrystal = NowCollectCrystal * G_ConstValue.Precision / (BigInteger)(NowCollectTimeInterval_Origin * G_ConstValue.Precision);
                }
            }

            // 갱신정보(Delta)가 없다면 최소 시간에 관한 함수를 호출하지 않는다.
            if (temp != NowCollectCrystal)
                UpdateCollectMinSec();
        }

        /// <summary>
        /// Only this class's Update methods and Set_Packet_Planet write these values.
        /// CostDownPercent is written only by UpdateLevelUpCost.
        /// </summary>
        public BigInteger NowUpgradeCost { get; private set; }
        public float CostDownPercent { get; private set; }

        public BigInteger NowCollectCrystal { get; private set; }

        public BigInteger NowCollectCrystal_Origin { get; private set; }
        public BigInteger NowCollectCrystal_1st { get; private set; }
        public BigInteger NowCollectCrystal_ExpOnly { get; private set; }

        public DataKit.MaskFloat NowCollectTimeInterval { get; private set; }
        public DataKit.MaskFloat NowCollectTimeInterval_Origin { get; private set; }
        public DataKit.MaskFloat NowCollectTimeInterval_ExpOnly { get; private set; }
        public DataKit.MaskFloat NowCollectTimeInterval_ExpOnlyOrigin { get; private set; }

        public DataKit.MaskInt AchieveAdvantage { get; private set; }

        // 업적 등 으로 추가할 인원 또는 다른 항목으로 체크해야할 항목이 있을 시 연결.
        public Action<bool> OnCollectWorkEvent;
        public Action OnCollectTimer;
        public Action<float> OnGuageUpdateEvent;
        public Action<bool> OnDistributionEvent;
        public Action OnUpdateMinSec;
        /// <summary>
        /// This gate's bool result decides, in UpdateCollectMinSec, whether OnUpdateMinSec fires.
        /// </summary>
        public Func<Data_Planet, bool> OnSetCollectMinSec;
        public Action OnBoostTimer;
        public Action<int> OnAchieveUnlock;
        public Action<int, int, int, int> OnAchieveLv;

        public DataKit.MaskFloat PT_ETSec;
        /// <summary>
        /// No shown code here writes StartSec, LastSec or DeltaSec. ElapseSec and RemainSec read
        /// them, so the timer owner must keep them current.
        /// </summary>
        public float StartSec;
        public float LastSec;
        public float DeltaSec;
        private float _percentage;

        public void UpdateLevelUpCost()
        {
            // 행성의 레벨업 비용 확인.
            // 누계로 캐시해서 사용하는 방법이 있으나 레벨이 너무 높아지면 메모리 사용량이 크다.
            // 해금 및 1회 강화 비용을 제외한 필요 비용은 강화계수 U에 대해 1.1^(L-1)이다.

            // 강화계수는 50레벨 이후부터 비용 하락 업적에 의해 감소한다.
            // 하락시 이전 효과는 유지되고 1.8배수까지 하락한 뒤 일정 케이스로 나뉘어져서 처리한다.
            // 이를 구하려면 레벨의 마지막 자리수가 업적 달성 수치에 달하고 달성한 비율.
            // L * 1.2 = Base^L -> Base=m^(1/L)을 사용하더라도 중간 데이터를 캐시할 수 없어 성능이 좋지 못하다.
            // 또한 매니저 업적에는 레벨 업 금액 감소 업적도 존재하여 계산을 수월하게 할만한 수식이 없다.
            int aLevel = System.Math.Max(_PlanetLevel - 1, 0);

            // 2 배수가 최대 (2/1 * 50F = 100F)
            if (2f < UpgradeCostPercent) UpgradeCostPercent = 2f;

            int gradeLv = 0;

            // gradeLv is the block length for the band that UpgradeCostPercent falls in. The cost
            // is multiplied by percent^(gradeLv - fiftyLevelSteps) for each full block, and by
            // percent^(modOver - fiftyLevelSteps) for the remainder.
            if (1.8f < UpgradeCostPercent) gradeLv = 54;
            else if (1.7f < UpgradeCostPercent) gradeLv = 63;
            else if (1.6f < UpgradeCostPercent) gradeLv = 70;
            else if (1.5f < UpgradeCostPercent) gradeLv = 79;
            else if (1.4f < UpgradeCostPercent) gradeLv = 92;
            else if (1.3f < UpgradeCostPercent) gradeLv = 111;
            else if (1.2f < UpgradeCostPercent) gradeLv = 142;
            else if (1.1f < UpgradeCostPercent) gradeLv = 205;
            else if (1.05f < UpgradeCostPercent) gradeLv = 392;
            else if (1f < UpgradeCostPercent) gradeLv = 767;
            else
            {
                // A rate of 1 or less means no growth. The cost is just the converted base, and
                // the manager discount and CostDownPercent are skipped.
                NowUpgradeCost = Global.Planet.Set_ConvertReduceLvUpCost(UpgradeCost);


                return;
            }

            BigInteger dLvUpCost = UpgradeCost;

            // 이하 구간은 업적 레벨 별 증가 배율 변화에 의해 일괄적으로 처리가 불가능하여
            // 계산식을 단순화하려면 자릿수가 충분히 커서 PowerCutting이 큰 배율 차이로 가능해야 하지만,
            // BigInteger에 pow 연산 시 억단위부터 런타임 자원 점유율이 확연히 튀는 현상이 발견되어
            // 강화단계 나누어 떨어지는 횟수와 나머지로 나누어 계산한다.
            int modGrade = aLevel / gradeLv;
            int modOver = aLevel % gradeLv;
            // The integer division happens before the conversion to double, so this counts whole
            // fifty-level steps. Each step lowers the exponent of every block and of the
            // remainder.
            double fiftyLevelSteps = aLevel / 50;

            if (0 < modGrade)
            {
                // Example: a rate of 1.5 falls in the 92 band. At level 101, aLevel is 100, giving
                // one block, a remainder of 8 and two fifty-level steps, so the cost is base *
                // 1.5^90 * 1.5^6.
                ulong percentNum = (ulong)(System.Math.Pow((float)UpgradeCostPercent, gradeLv - fiftyLevelSteps) * G_ConstValue.Precision);

                if (modGrade < 2)
                    dLvUpCost = dLvUpCost * (BigInteger)percentNum / G_ConstValue.Precision;
                else
                {
                    // With several blocks, both the fixed-point factor and Precision are raised to
                    // modGrade, so the scale cancels in the division.
                    BigInteger modPercentNum = (BigInteger)percentNum;
                    modPercentNum = modPercentNum.Pow(modGrade);
                    BigInteger modGradeNum = G_ConstValue.Precision;
                    modGradeNum = modGradeNum.Pow(modGrade);
                    dLvUpCost = (dLvUpCost * modPercentNum) / modGradeNum;
                }           
            }
            if (0 < modOver)
            {
                dLvUpCost = dLvUpCost * (BigInteger)(ulong)((System.Math.Pow((float)UpgradeCostPercent, modOver - fiftyLevelSteps)) * G_ConstValue.Precision) / G_ConstValue.Precision;
            }

            if (Manager != null)
            {
                // A manager above level 10 divides the cost by 100 and reports 99. Levels 6 to 10
                // remove a tenth and report 10. Lower levels report 0. Without a Manager,
                // CostDownPercent keeps its previous value.
                if (10 < Manager.ManagerLevel)
                {
                    dLvUpCost = dLvUpCost / 100;
                    CostDownPercent = 99;
                }
                else if (5 < Manager.ManagerLevel)
                {
                    dLvUpCost = dLvUpCost - (dLvUpCost / 10);
                    CostDownPercent = 10;
                }
                else
                    CostDownPercent = 0;
            }

            // The global reduction is applied last, after any manager discount.
            dLvUpCost = Global.Planet.Set_ConvertReduceLvUpCost(dLvUpCost);
            NowUpgradeCost = dLvUpCost;
        }

        public void UpdateCollectMinSec()
        {
            // 작동 여부: 맨 첫번째 등록된 이벤트를 기반으로 작동여부가 결정됨
            if (OnSetCollectMinSec == null) return;
            // If several handlers are attached to this Func, C# uses the return value of the last
            // one invoked.
            if (!OnSetCollectMinSec(this)) return;
            if (OnUpdateMinSec != null) OnUpdateMinSec();
        }
    }


    // SimulPlanet
    public class SimulPlanetInfo : Data_Planet
    {
        /// <summary>
        /// Applies the same clamping and recompute as PlanetLevel. It skips OnAchieveLv,
        /// Manager.CheckHeart and UpdateLevelUpCost, so a simulated level leaves NowUpgradeCost and
        /// achievement listeners untouched.
        /// </summary>
        public int SimulPlanetLevel
        {
            get
            {
                return _PlanetLevel;
            }
            set
            {
                if (value < 1)
                    return;

                int lv;
                if (MaxUpgradCount <= 0)
                    lv = value;
                else
                    lv = (value < MaxUpgradCount) ? value : MaxUpgradCount;
   
                _PlanetLevel = lv;
                if (TopLevel < _PlanetLevel)
                    TopLevel = _PlanetLevel;

               

                UpdateAchieveAdvantage();
                UpdateCollectTimeInterval();
                UpdateCollectCrystal();
            }
        }
    }
}
