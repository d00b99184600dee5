using Mono.Math;

namespace PM_Data
{
    public class Data_SkillCost
    {
        // 공유하여 이용하는 스킬 비용 정보
        public DataKit.MaskShort Key_Category;
        public E_CostType CostType;             // 비용 종류
        public DataKit.MaskInt CostBase_Int;       // 비용 기초치
        /// <summary>
        /// Holds base costs too large for CostBase_Int. It is parsed from a string in the packet
        /// instead of being copied directly.
        /// </summary>
        public BigInteger CostBase_XInt;    // 비용 기초치(큰 수 비용 측정용)
        public DataKit.MaskBool IsPowCount;         // 거듭제곱 계산 여부
        public DataKit.MaskFloat CostInterval;      // 비용 기초치 대비 새로운 스킬 비용
        public DataKit.MaskShort UntrainCube;       // 수련해제비용



        /// <summary>
        /// A null packet is ignored, so every field, including CostBase_XInt, keeps its earlier
        /// value.
        /// </summary>
        public void Set_Packet(Packet_SkillCost packet)
        {
            if (packet == null) return;

            Key_Category = packet.Key_Category;
            CostType = packet.CostType;
            CostBase_Int = packet.CostBase_Int;
            BigInteger.TryParse(packet.CostBase_XInt, out CostBase_XInt);
            IsPowCount= packet.IsPowCount;
            CostInterval = packet.CostInterval;
            UntrainCube = packet.UntrainCube;
        }


    }
}
