/*
 * Holds one leaderboard table row. Set_Packet copies it from a Packet_Leaderboard, and a null
 * packet changes nothing.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_Leaderboard
    {
        public DataKit.MaskInt IDX;
        public string Tag_Leaderboard;  // 마스터 툴팁에서 사용(ResPath)
        public E_BoardType BoardType;         // 카테고리 종류
        public DataKit.MaskInt Key_Target;	// 카테고리 타겟 대상

        public void Set_Packet(Packet_Leaderboard packet)
        {
            if (packet == null) return;

            IDX = packet.IDX;
            Tag_Leaderboard = packet.Tag_Leaderboard;
            BoardType = packet.BoardType;
            Key_Target = packet.Key_Target;
        }
    }
}
