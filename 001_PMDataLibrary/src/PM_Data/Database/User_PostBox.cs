/*
 * Holds one post-box entry with its ID, subject and description keys, and a cost given as a type
 * plus an int and a BigInteger amount. It also holds record and expiry times, all filled from a
 * Packet_User_PostBox; a null packet changes nothing.
 */
using System;
using DataKit;
using Mono.Math;


namespace PM_Data{
	public class User_PostBox
    {
        public MaskLong IDX;
        public MaskInt Key_Subject;
        public MaskInt Key_Desc;
        public E_CostType CostType;
        public MaskInt Cost_Int;
        public BigInteger Cost_XInt;
        public DateTime? RecordTime;
        public DateTime? InvalidTime;
        
        public void Set_Packet(Packet_User_PostBox packet)
        {
            if (packet == null) { return; }

            IDX = packet.IDX;
            Key_Subject = packet.Key_Subject;
            Key_Desc = packet.Key_Desc;
            CostType = packet.CostType;
            Cost_Int = packet.Cost_Int;

            // Cost_XInt arrives as a string and is parsed into a BigInteger. Both times then pass
            // through PacketExtention.Unspecified with the shared Zone.
            BigInteger.TryParse(packet.Cost_XInt, out Cost_XInt);

            RecordTime = PacketExtention.Unspecified(packet.RecordTime, PacketExtention.Zone);
            InvalidTime = PacketExtention.Unspecified(packet.InvalidTime, PacketExtention.Zone);
        }

    }

}
