/*
 * Holds the space-work state for a season: ammo, battleship points, total score, destroy counts
 * for both ship kinds, reset points and a timer value. Set_Packet and Get_Packet map the same
 * eight fields one-to-one, so a round trip keeps every value.
 */
using PM_Data;
using DataKit;

namespace PM_Data
{
    public class User_SpaceWork
    {

        public MaskInt SeasonID;
        public MaskShort LastAmmo;
        public MaskShort NowBSPoint;
        public MaskInt TotalScore;
        public MaskInt BSDestroyCount;
        public MaskInt CSDestroyCount;
        public MaskShort ResetPoint;
        public MaskFloat CS_ETSec;


        public Packet_User_SpaceWork Get_Packet()
        {
            return new Packet_User_SpaceWork
            {
                SeasonID = SeasonID,
                LastAmmo = LastAmmo,
                NowBSPoint = NowBSPoint,
                TotalScore = TotalScore,
                BSDestroyCount = BSDestroyCount,
                CSDestroyCount = CSDestroyCount,
                ResetPoint = ResetPoint,
                CS_ETSec = CS_ETSec,
            };
        }

        /// <summary>
        /// A null packet leaves all eight fields unchanged. There is no partial update: a valid
        /// packet overwrites every field.
        /// </summary>
        public void Set_Packet(Packet_User_SpaceWork packet)
        {
            if (packet == null) { return; }

            SeasonID = packet.SeasonID;
            LastAmmo = packet.LastAmmo;
            NowBSPoint = packet.NowBSPoint;
            TotalScore = packet.TotalScore;
            BSDestroyCount = packet.BSDestroyCount;
            CSDestroyCount = packet.CSDestroyCount;
            ResetPoint = packet.ResetPoint;
            CS_ETSec = packet.CS_ETSec;
        }

    }

}
