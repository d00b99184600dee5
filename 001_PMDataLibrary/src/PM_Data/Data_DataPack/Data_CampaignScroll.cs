/*
 * Holds one campaign scroll entry, copied field by field from its packet. Keys, tags and display
 * flags are stored exactly as given, and this class does no checking or lookup of its own.
 */
using DataKit;

namespace PM_Data
{
    public class Data_CampaignScroll
    {
        public MaskInt      IDX;
        public MaskInt      Key_NextCamp;
        public E_PrefabType LeftType;
        public E_PrefabType RightType;
        public string       Tag_Left;
        public string       Tag_Right;
        public string       Tag_Guide;
        public string       Tag_Popup;

        /// <summary>
        /// Display toggles are kept as masked booleans; this class only stores them.
        /// </summary>
        public MaskBool OnLeftBlind;
        public MaskBool OnRightBlind;
        public MaskBool OnMsgBox;
        public MaskBool IsMsgBoxTop;
        public MaskBool OnBackBlind;

        public MaskInt Key_Subject;
        public MaskInt Key_Desc;
        public MaskInt Key_CampQuest;

        /// <summary>
        /// A null packet returns early and keeps the previous values. Otherwise every field is
        /// overwritten, so nothing from an earlier packet remains.
        /// </summary>
        public void Set_Packet(Packet_CampaignScroll packet)
        {
            if (packet == null)
                return;

            IDX = packet.IDX;
            Key_NextCamp = packet.Key_NextCamp;
            LeftType = packet.LeftType;
            RightType = packet.RightType;
            Tag_Left = packet.Tag_Left;
            Tag_Right = packet.Tag_Right;
            Tag_Guide = packet.Tag_Guide;
            Tag_Popup = packet.Tag_Popup;

            OnLeftBlind = packet.OnLeftBlind;
            OnRightBlind = packet.OnRightBlind;
            OnMsgBox = packet.OnMsgBox;
            IsMsgBoxTop = packet.IsMsgBoxTop;
            OnBackBlind = packet.OnBackBlind;

            Key_Subject = packet.Key_Subject;
            Key_Desc = packet.Key_Desc;
            Key_CampQuest = packet.Key_CampQuest;
        }
    }
}
