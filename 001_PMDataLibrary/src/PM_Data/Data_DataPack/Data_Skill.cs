/*
 * Holds one skill table row: its category page, text keys, resource name, level cap and one
 * ability. Set_Packet copies it from a Packet_Skill.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_Skill
    {
        // skill에 대한 내용들이 들어가 있다

        public DataKit.MaskInt IDX;
        public DataKit.MaskInt Key_Category;       // 스킬 종류 페이지
        public DataKit.MaskInt Key_Subject;
        public DataKit.MaskInt Key_Desc;
        public string Tag_Res;                      // 리소스 이름(확장자 제외)
        public DataKit.MaskShort MaxLv;             // 스킬 최대 레벨

        public E_AbilityType AbilityType;
        public DataKit.MaskFloat AbilityValue;
        public DataKit.MaskFloat AbilityInterval;

        public void Set_Packet(Packet_Skill packet)
        {
            if (packet == null) return;

            IDX = packet.IDX;
            Key_Category = packet.Key_Category;
            Key_Subject = packet.Key_Subject;
            Key_Desc = packet.Key_Desc;
            Tag_Res = packet.Tag_Res;
            // MaxLv is cast explicitly to DataKit.MaskShort; the other fields are assigned
            // directly.
            MaxLv = (DataKit.MaskShort)packet.MaxLv;

            AbilityType = packet.AbilityType;
            AbilityValue = packet.AbilityValue;
            AbilityInterval =packet.AbilityInterval;

        }
    }
}
