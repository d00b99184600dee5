/*
 * Holds one mail entry with its ID, subject text, body text, record time and expiry time, copied
 * from a Packet_User_PostMail. A null packet changes nothing, and both times pass through
 * PacketExtention.Unspecified.
 */
using System;
using DataKit;


namespace PM_Data{
	public class User_PostMail
    {
        public MaskLong IDX;
        public string Str_Subject;
        public string Str_Desc;
        public DateTime? RecordTime;
        public DateTime? InvalidTime;

        public void Set_Packet(Packet_User_PostMail packet)
        {
            if (packet == null) { return; }

            IDX = packet.IDX;
            Str_Subject = packet.Str_Subject;
            Str_Desc = packet.Str_Desc;
            RecordTime = PacketExtention.Unspecified(packet.RecordTime, PacketExtention.Zone);
            InvalidTime = PacketExtention.Unspecified(packet.InvalidTime, PacketExtention.Zone);
        }
    }

}
