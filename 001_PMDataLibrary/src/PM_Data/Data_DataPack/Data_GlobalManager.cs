/*
 * Manager that is not tied to a planet, built on Data_ManagerInfo. It always pays for level-ups in
 * Cube. From its level it derives a skill percent and a level-up cost that grows linearly. Setting
 * ManagerLevel clamps the value, raises TopLevel, reports the achievement, and then recomputes
 * SkillPercent, LevelUpCost and the heart check, in that order. DesirabilityLv mixes the capped
 * level, the capped display time and the owned costumes into a score capped at 100.
 */
using Mono.Math;
using DataKit;

namespace PM_Data
{    
    public class Data_GlobalManager : Data_ManagerInfo
    {
        public MaskInt Key_OpenGalaxy;
        public MaskInt Key_UnlockDesc;
        public MaskInt Key_TextDesc;
        public BigInteger LevelUpCost_Cube;
        public MaskFloat _SkillBase;
        public MaskFloat _SkillPercent;
        public MaskFloat SkillPercent { get; private set; }

        public void Set_Packet_Manager(Packet_Manager packet, KeyWorker<int, Data_Planet> Set_Planet)
        {
            if (packet == null)
                return;

            // IsGlobal is set here so that Set_Packet_GameInfo skips its planet-level check for
            // this manager.
            IsGlobal = true;

            IDX = packet.IDX;
            Key_OpenGalaxy = packet.Key_Planet;
            IsFemale = packet.IsFemale;
            Key_TextName = packet.Key_TextName;
            Key_UnlockDesc = packet.Key_TextDesc01;
            Key_TextDesc = packet.Key_TextDesc02;
            Key_TextNote01 = packet.Key_TextNote01;
            Key_TextNote02 = packet.Key_TextNote02;
            Key_TextNote03 = packet.Key_TextNote03;
            Key_TextNote04 = packet.Key_TextNote04;
            Tag_ResManager = packet.Tag_ResManager;
            CostType = packet.CostType;
            BigInteger.TryParse(packet.UnlockCost, out UnlockCost);
            BigInteger.TryParse(packet.Level01UpCost_Cry, out LevelUpCost_Cube);
            CostPercent = packet.CostPercent;
            MaxLevel = (int)packet.MaxLevel;
            _SkillBase = packet.SkillBase;
            _SkillPercent = packet.SkillPercent;
            // This is only a seed value; the ManagerLevel setter replaces it by calling
            // UpdateSkilPercent.
            SkillPercent = _SkillBase + _SkillPercent;
            // The cost stays zero until a ManagerLevel assignment calls UpdateLevelUpCost.
            LevelUpCost = 0;
            LevelUpCostType = E_CostType.Cube;
        }

        public override void Reset()
        {
        }

        public override void Clear()
        {
            base.Clear();
        }

        public override void UnlockWork()
        {
            if (OnAchieveUnlock != null)
                OnAchieveUnlock((int)IDX, 0);
        }

        public override int DesirabilityLv
        {
            get
            {
                // Level adds at most 60 (20×3), display time at most 60 (86400/1440), and each
                // owned costume adds 5. Example: level 10, 43200 seconds and two costumes give 30
                // + 30 + 10 = 70.
                int result = (ManagerLevel < 20 ? ManagerLevel : 20) * 3 +
                    (TotalDisplayTime < 86400 ? (int)TotalDisplayTime : 86400) / 1440;
                for (int i = 0; i < DicCostume.Count; i++)
                    if (DicCostume.Values[i])
                        result += 5;
                return result < 100 ? result : 100;
            }
        }

        public override int ManagerLevel
        {
            get { return _ManagerLevel; }
            set
            {
                // A zero or negative level is ignored entirely, with no callbacks and no
                // recomputation.
                if (value <= 0)
                    return;

                int level;
                // Without a table MaxLevel the level is capped at 255.
                if (MaxLevel <= 0)
                    level = value < 255 ? value : 255;
                else
                    level = value < MaxLevel ? value : (int)MaxLevel;
                _ManagerLevel = level;
                if (TopLevel < _ManagerLevel)
                    TopLevel = _ManagerLevel;

                if (OnAchieveLv != null)
                    OnAchieveLv((int)IDX, (int)_ManagerLevel, (int)MaxLevel, (int)TopLevel);

                // These run after _ManagerLevel is stored, so every derived value and the heart
                // check use the new level.
                UpdateSkilPercent();
                UpdateLevelUpCost();
                CheckHeart();
            }
        }

        public void UpdateSkilPercent()
        {
            // Level 1 gives the base alone. Example: base 0.5, percent 0.1, level 5 gives 0.1×4 +
            // 0.5 = 0.9.
            SkillPercent = _SkillPercent * (ManagerLevel - 1) + _SkillBase;
        }

        /// <summary> 글로벌 매니저가 다음 레벨업 시 필요한 코스트 </summary>
        public override void UpdateLevelUpCost()
        {
            // The step cost is truncated to whole units by the ulong cast. Example: base 100,
            // CostPercent 2.5, level 4 gives 100 + 7 = 107.
            LevelUpCost = LevelUpCost_Cube + (BigInteger)(ulong)(CostPercent * (ManagerLevel - 1));
        }
    }
}
