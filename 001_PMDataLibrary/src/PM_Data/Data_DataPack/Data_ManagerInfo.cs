/*
 * Shared base for global managers and planet managers. It holds table keys, level and cost state,
 * costume ownership, achievement counters and callbacks. Subclasses supply level clamping, the
 * desirability score, unlock work and level-up pricing. The base handles unlocking, the heart
 * check and the round trip with Packet_User_GameInfo. Setting Unlock to true runs the subclass
 * UnlockWork.
 */
using System;
using System.Collections.Generic;
using Mono.Math;
using DataKit;

namespace PM_Data
{    
    public abstract class Data_ManagerInfo
    {
        protected MaskInt _ManagerLevel = 1;
        public MaskInt IDX;
        public MaskBool IsFirst = true;
        public MaskBool IsFemale;
        public MaskBool IsMinTimeCollect { get; protected set; }
        public MaskInt Key_TextName;
        public MaskInt Key_TextNote01;
        public MaskInt Key_TextNote02;
        public MaskInt Key_TextNote03;
        public MaskInt Key_TextNote04;
        public string Tag_ResManager;
        public E_CostType CostType;
        public MaskFloat CostPercent;
        public MaskInt MaxLevel;
        public MaskInt Key_SelectCostume = 1;
        public BigInteger UnlockCost = 0;
        private MaskBool _Unlock;
        public MaskInt TopLevel; // 달성 업적 > 매니저 Lv.?? 달성, 출몰 매니저(최대 매니저 레벨) 업적
        public MaskFloat TotalDisplayTime; // 달성 업적 > 추가 업적 - 3. 영웅출몰 업적(+출몰 매니저 업적 포함)
        public SortedList<byte, MaskBool> DicCostume = new SortedList<byte, MaskBool>();
        public Data_GlobalCalc Global; // 전용 매니저 업데이트를 위해 Clac 가지고 있기
        public bool IsGlobal { get; protected set; }

        public Action<int, int> OnAchieveUnlock;
        public Action<int, int, int, int> OnAchieveLv;
        public Action<int> OnHeartFull;

        /// <summary> 매니저가 다음 레벨업 시 필요한 코스트 </summary>
        public BigInteger LevelUpCost { get; protected set; }
        /// <summary> 매니저가 다음 레벨업 시 지불할 코스트의 타입 </summary>
        public E_CostType LevelUpCostType { get; protected set; }

        public abstract void Reset();
        public abstract int DesirabilityLv { get; }
        public abstract int ManagerLevel { get; set; }
        public abstract void UpdateLevelUpCost();

        public bool Unlock
        {
            get { return _Unlock; }
            set
            {
                // Every assignment of true calls UnlockWork, even when the manager is already
                // unlocked.
                _Unlock = value;
                if (value)
                    UnlockWork();
            }
        }

        public void Set_Packet_GameInfo(Packet_User_GameInfo packet)
        {
            if (packet == null)
                return;

            // A packet meant for another manager is ignored.
            if (packet.Key_Manager != (int)IDX)
                return;

            TotalDisplayTime = packet.TotalDisplayTime;
            TopLevel = packet.ManagerTopLevel;
            // Costume ownership is replaced only when the packet carries a dictionary; otherwise
            // the current entries stay.
            if (packet.DicCostume != null)
            {
                DicCostume.Clear();
                for (int i = 0; i < packet.DicCostume.Count; i++)
                {
                    DicCostume.Add(packet.DicCostume.Keys[i], packet.DicCostume.Values[i]);
                }
            }

            // Counters and costumes are already applied before these checks. A planet manager
            // stays locked until its planet level is at least 1, and both kinds need a manager
            // level of at least 1.
            if (!IsGlobal && packet.PlanetLv < 1)
                return;

            if (packet.ManagerLv < 1)
                return;

            // Unlock comes first, so UnlockWork runs before the level setter recomputes costs and
            // fires OnAchieveLv.
            Unlock = true;
            ManagerLevel = packet.ManagerLv;
            IsFirst = packet.IsFirst;
            Key_SelectCostume = packet.Key_SelectCostume;
        }

        public void Get_Packet_GameInfo(ref Packet_User_GameInfo packet)
        {
            if (packet == null)
                return;

            // Counters are always written, and costumes only into an existing packet dictionary.
            // Level fields are written only when the manager is unlocked.
            packet.Key_Manager = (int)IDX;
            packet.ManagerTopLevel = TopLevel;
            packet.TotalDisplayTime = TotalDisplayTime;
            if (packet.DicCostume != null)
            {
                packet.DicCostume.Clear();
                for (int i = 0; i < DicCostume.Count; i++)
                {
                    packet.DicCostume.Add(DicCostume.Keys[i], DicCostume.Values[i]);
                }
            }

            if (!Unlock)
                return;

            packet.ManagerLv = ManagerLevel;
            packet.IsFirst = IsFirst;
            packet.Key_SelectCostume = Key_SelectCostume;
        }

        public void CheckHeart()
        {
            if (OnHeartFull == null)
                return;

            // The heart fires once the score reaches 100, the cap both subclasses apply.
            if (99 < DesirabilityLv)
                OnHeartFull((int)IDX);
        }

        public bool Get_ManagerUpAble()
        {
            if (!Unlock)
                return false;

            // Returns true only when unlocked and ManagerLevel is at or above MaxLevel.
            return MaxLevel <= ManagerLevel;
        }

        public abstract void UnlockWork();

        public virtual void Clear()
        {
            Unlock = false;
            IsFirst = true;
            // The setter may raise TopLevel to 1, and the next line then zeroes it.
            ManagerLevel = 1;
            TopLevel = 0;
            TotalDisplayTime = 0f;
            Key_SelectCostume = 1;
            DicCostume.Clear();
        }
    }
}
