/*
 * Holds one achievement table row. Set_Packet copies it from a Packet_Achieve and ignores a null
 * packet.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_Achieve
    {
        public DataKit.MaskInt IDX;                // 예약 번호
        public string Tag_Achieve;      // 툴팁에 대한 이름(ResPath)
        public E_AchieveType AchieveType;   // 업적 카테고리
        public DataKit.MaskInt Key_Target;         // 타겟
        public DataKit.MaskShort CubeCount;        // 보상(루비 개수)

        public void Set_Packet(Packet_Achieve packet)
        {
            if (packet == null) return;

            IDX = packet.IDX;
            Tag_Achieve = packet.Tag_Achieve;
            AchieveType = packet.AchieveType;

            Key_Target = packet.Key_Target;
            // CubeCount is the only field copied with an explicit cast to DataKit.MaskShort; the
            // other fields are assigned directly.
            CubeCount = (DataKit.MaskShort)packet.CubeCount;
        }
    }
}
