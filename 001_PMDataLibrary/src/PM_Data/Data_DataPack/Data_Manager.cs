/*
 * Manager bound to a planet. It loads crystal and gas cost tiers from a Manager packet, links
 * itself to its planet, and prices each level-up. Levels 5, 10 and 15 cost fixed gas amounts.
 * Other levels cost crystal, which grows geometrically from the tier's start cost by CostPercent
 * per level, using fixed-point scaling by G_ConstValue.Precision. Setting ManagerLevel clamps the
 * value, records TopLevel, and reports the achievement. It then refreshes min-time collection, the
 * crystal percent, the level-up cost and the planet's derived values.
 * Global.Manager.ManagerCostDown is read during cost updates, so Global must be set before levels
 * change.
 */
using Mono.Math;
using System;
using DataKit;

namespace PM_Data
{
    public class Data_Manager : Data_ManagerInfo
    {
        public BigInteger Level01UpCost_Cry = 0;
        public BigInteger Level06UpCost_Cry = 0;
        public BigInteger Level11UpCost_Cry = 0;
        public BigInteger Level16UpCost_Cry = 0;
        public BigInteger Level05UpCost_Gas = 0;
        public BigInteger Level10UpCost_Gas = 0;
        public BigInteger Level15UpCost_Gas = 0;
        public MaskInt Key_Planet;
        public MaskInt Key_TextDesc01;
        public MaskInt Key_TextDesc02;
        public MaskInt Key_TextDesc06;
        public MaskInt Key_TextDesc11;
        public MaskFloat _CollectCrystalBase;
        public MaskFloat _CollectCrystalPercent;
        public MaskFloat CollectCrystalPercent { get; private set; }
        public Data_Planet Planet;

        public void Set_Packet_Manager(Packet_Manager packet, KeyWorker<int, Data_Planet> Set_Planet)
        {
            if (packet == null)
                return;

            // Because this is false, Set_Packet_GameInfo also requires a positive planet level
            // before unlocking.
            IsGlobal = false;

            IDX = packet.IDX;
            Key_Planet = packet.Key_Planet;
            IsFemale = packet.IsFemale;
            Key_TextName = packet.Key_TextName;
            Key_TextDesc01 = packet.Key_TextDesc01;
            Key_TextDesc02 = packet.Key_TextDesc02;
            Key_TextDesc06 = packet.Key_TextDesc06;
            Key_TextDesc11 = packet.Key_TextDesc11;
            Key_TextNote01 = packet.Key_TextNote01;
            Key_TextNote02 = packet.Key_TextNote02;
            Key_TextNote03 = packet.Key_TextNote03;
            Key_TextNote04 = packet.Key_TextNote04;
            Tag_ResManager = packet.Tag_ResManager;
            CostType = packet.CostType;
            BigInteger.TryParse(packet.UnlockCost, out UnlockCost);
            BigInteger.TryParse(packet.Level01UpCost_Cry, out Level01UpCost_Cry);
            BigInteger.TryParse(packet.Level05UpCost_Gas, out Level05UpCost_Gas);
            BigInteger.TryParse(packet.Level06UpCost_Cry, out Level06UpCost_Cry);
            BigInteger.TryParse(packet.Level10UpCost_Gas, out Level10UpCost_Gas);
            BigInteger.TryParse(packet.Level11UpCost_Cry, out Level11UpCost_Cry);
            BigInteger.TryParse(packet.Level15UpCost_Gas, out Level15UpCost_Gas);
            BigInteger.TryParse(packet.Level16UpCost_Cry, out Level16UpCost_Cry);
            CostPercent = packet.CostPercent;
            MaxLevel = (int)packet.MaxLevel;
            _CollectCrystalBase = packet.SkillBase;
            _CollectCrystalPercent = packet.SkillPercent;
            // This matches UpdateCollectCrystalPercent at level 1: percent × 0 + base + 1.
            CollectCrystalPercent = 1 + _CollectCrystalBase;
            LevelUpCost = 0;
            LevelUpCostType = E_CostType.Crystal;

            if (0 < Key_Planet)
            {
                // The link goes both ways: the manager keeps the planet, and the planet's Manager
                // points back here.
                Planet = Set_Planet((int)Key_Planet);
                if (Planet != null)
                    Planet.Manager = this;
            }
        }

        public override void Reset()
        {
            // Unlock = false does not call UnlockWork. ManagerLevel = 1 goes through the setter,
            // which fires OnAchieveLv and recomputes every derived value.
            Unlock = false;
            IsFirst = true;
            ManagerLevel = 1;
        }

        public override void Clear()
        {
            base.Clear();
        }

        public override void UnlockWork()
        {
            // Without a linked planet, nothing happens, and no unlock achievement is reported
            // either.
            if (Planet == null)
                return;
            Planet.UpdateCollectMinSec();
            if (OnAchieveUnlock != null)
                OnAchieveUnlock((int)IDX, (int)Planet.Key_Galaxy);
        }

        public override int DesirabilityLv
        {
            get
            {
                int result = 0;
                // Planet level adds at most 31 (1000/32), manager level at most 60, display time
                // at most 40 (64800/1600), and each costume 5. Example: planet 640, level 10,
                // 32000 s and one costume give 20 + 40 + 20 + 5 = 85.
                if (Planet != null)
                    result = (Planet.PlanetLevel < 1000 ? Planet.PlanetLevel : 1000) / 32;
                result += (ManagerLevel < 15 ? ManagerLevel : 15) * 4 +
                    (TotalDisplayTime < 64800 ? (int)TotalDisplayTime : 64800) / 1600;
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
                if (value < 1)
                    return;

                int level;
                // Without a table MaxLevel there is no upper clamp.
                if (MaxLevel <= 0)
                    level = value;
                else
                    level = value < MaxLevel ? value : (int)MaxLevel;
                _ManagerLevel = level;
                if (TopLevel < _ManagerLevel)
                    TopLevel = _ManagerLevel;

                if (OnAchieveLv != null)
                    OnAchieveLv((int)IDX, (int)_ManagerLevel, (int)MaxLevel, (int)TopLevel);

                // Above level 5, minimum-time collection is on and the planet's collect interval
                // is recomputed.
                IsMinTimeCollect = 5 < _ManagerLevel;
                if (5 < _ManagerLevel && Planet != null)
                    Planet.UpdateCollectTimeInterval();

                UpdateCollectCrystalPercent();
                UpdateLevelUpCost();
                // The planet's own level-up cost is refreshed only above manager level 5.
                if (5 < ManagerLevel)
                    if (Planet != null)
                        Planet.UpdateLevelUpCost();

                CheckHeart();
            }
        }

        public void UpdateCollectCrystalPercent()
        {
            // Above level 15 a flat 15 is added. Example: base 0.2, percent 0.05, level 16 gives
            // 0.05×15 + 0.2 + 1 + 15 = 16.95.
            CollectCrystalPercent = _CollectCrystalPercent * (ManagerLevel - 1) + _CollectCrystalBase + 1;
            if (15 < ManagerLevel)
                CollectCrystalPercent += 15;

            if (Planet == null)
                return;
            Planet.UpdateCollectCrystal();
        }

        /// <summary> 매니저가 다음 레벨업 시 필요한 코스트 </summary>
        public override void UpdateLevelUpCost()
        {
            // modLevel is the exponent of CostPercent applied to the tier's start cost.
            int modLevel = 1;
            switch (ManagerLevel)
            {
                case 5:
                    LevelUpCost = Get_GasLevelUpCost(Level05UpCost_Gas);
                    break;
                case 10:
                    LevelUpCost = Get_GasLevelUpCost(Level10UpCost_Gas);
                    break;
                case 15:
                    LevelUpCost = Get_GasLevelUpCost(Level15UpCost_Gas);
                    break;
                default:
                    BigInteger startCost;
                    // Crystal tiers work as follows. Levels 1–4 use Level01 with exponent = level.
                    // Levels 6–9 use Level06 with exponent level−6. Levels 11–14 use Level11 with
                    // exponent level−11. Level 16 and up use Level16 with exponent level−16.
                    if (0 < ManagerLevel && ManagerLevel < 5)
                    {
                        startCost = Level01UpCost_Cry;
                        modLevel = ManagerLevel;
                    }
                    else if (5 < ManagerLevel && ManagerLevel < 10)
                    {
                        startCost = Level06UpCost_Cry;
                        modLevel = ManagerLevel - 6;
                    }
                    else if (10 < ManagerLevel && ManagerLevel < 15)
                    {
                        startCost = Level11UpCost_Cry;
                        modLevel = ManagerLevel - 11;
                    }
                    else
                    {
                        startCost = Level16UpCost_Cry;
                        modLevel = ManagerLevel - 16;
                    }
                    // The type is reset here because levels 5, 10 and 15 leave it set to Gas.
                    LevelUpCostType = E_CostType.Crystal;

                    // The clamp is written back into the CostPercent field itself, not just into a
                    // local.
                    if (100 < CostPercent)
                        CostPercent = 100;

                    // The exponent is applied in chunks of `width` levels, and smaller CostPercent
                    // values get wider chunks. A CostPercent of 1 or less means no growth at all,
                    // so the tier start cost is used unchanged.
                    int width = 8; // 해당 증가가능 레벨수
                    if (64 < CostPercent)
                        width = 8;
                    else if (42 < CostPercent)
                        width = 9;
                    else if (30 < CostPercent)
                        width = 10;
                    else if (22 < CostPercent)
                        width = 11;
                    else if (17 < CostPercent)
                        width = 12;
                    else if (14 < CostPercent)
                        width = 13;
                    else if (12 < CostPercent)
                        width = 14;
                    else if (10 < CostPercent)
                        width = 15;
                    else if (9 < CostPercent)
                        width = 16;
                    else if (8 < CostPercent)
                        width = 17;
                    else if (7 < CostPercent)
                        width = 18;
                    else if (6 < CostPercent)
                        width = 19;
                    else if (5 < CostPercent)
                        width = 20;
                    else if (4 < CostPercent)
                        width = 23;
                    else if (3 < CostPercent)
                        width = 33;
                    else if (2 < CostPercent)
                        width = 53;
                    else if (1 < CostPercent)
                        width = 54;
                    else
                    {
                        LevelUpCost = startCost;
                        break;
                    }

                    // Example: CostPercent 10 gives width 16, so modLevel 20 means one chunk of
                    // 10^16 plus a remainder of 10^4.
                    int modWidth = modLevel / width; // 이벤트 레벨개수를 넘은 수
                    int modOver = modLevel % width; // 이벤트 레벨개수를 넘지않은 수

                    if (0 < modWidth)
                    {
                        // The factor is scaled by Precision and truncated to ulong, and the
                        // matching divide afterwards restores the scale.
                        ulong percentNum = (ulong)(Math.Pow(CostPercent, width) * G_ConstValue.Precision);
                        if (modWidth < 2)
                            startCost = startCost * (BigInteger)percentNum / G_ConstValue.Precision;
                        else
                        {
                            // When there are several chunks, the numerator and the denominator are
                            // each raised to modWidth, so only one division truncates.
                            BigInteger modPercentNum = (BigInteger)percentNum;
                            modPercentNum = modPercentNum.Pow(modWidth);
                            BigInteger modWidthNum = G_ConstValue.Precision;
                            modWidthNum = modWidthNum.Pow(modWidth);
                            startCost = startCost * modPercentNum / modWidthNum;
                        }
                    }
                    if (0 < modOver)
                    {
                        startCost *= (BigInteger)(ulong)(Math.Pow(CostPercent, modOver) * G_ConstValue.Precision);
                        startCost /= G_ConstValue.Precision;
                    }
                    if (0 < Global.Manager.ManagerCostDown)
                    {
                        // The discount multiplies by (1 − ManagerCostDown) in fixed point.
                        // Example: a discount of 0.25 leaves 75%.
                        startCost *= (BigInteger)(ulong)((1 - Global.Manager.ManagerCostDown) * G_ConstValue.Precision);
                        startCost /= G_ConstValue.Precision;
                    }
                    LevelUpCost = startCost;
                    break;
            }
        }

        /// <summary>
        /// Marks the cost as Gas and applies the shared discount, with the factor floored at 0.
        /// Example: 400 gas with a discount of 0.25 becomes 300, apart from fixed-point truncation.
        /// </summary>
        private BigInteger Get_GasLevelUpCost(BigInteger LevelUpGasCost)
        {
            LevelUpCostType = E_CostType.Gas;
            if (0 < Global.Manager.ManagerCostDown)
            {
                float manaCost = 1 - Global.Manager.ManagerCostDown;
                if (manaCost < 0)
                    manaCost = 0;
                LevelUpGasCost *= (BigInteger)(ulong)(manaCost * G_ConstValue.Precision);
                LevelUpGasCost /= G_ConstValue.Precision;
            }
            return LevelUpGasCost;
        }
    }
}
