/*
 * Holds one daily quest's key, progress value, record time and receipt flag, filled from a
 * Packet_User_DailyQuest. A null packet leaves every field unchanged, and RecordTime goes through
 * PacketExtention.Unspecified with the shared Zone.
 */
using PM_Data;
using DataKit;
using System;

namespace PM_Data
{
    public class User_DailyQuest
    {

        public MaskInt Key_DailyQuest;
        public MaskInt QuestValue;
        public DateTime? RecordTime;
        public bool IsReceipt;

        public void Set_Packet(Packet_User_DailyQuest packet)
        {
            if (packet == null) { return; }

            Key_DailyQuest = packet.Key_DailyQuest;
            QuestValue = packet.QuestValue;
            RecordTime = PacketExtention.Unspecified(packet.RecordTime, PacketExtention.Zone);
            IsReceipt = packet.IsReceipt;
        }

    }

}
