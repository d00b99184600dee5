/*
 * Holds one skill's key and level, copied from a Packet_User_Skill. A null packet leaves both
 * fields unchanged.
 */
using PM_Data;
using DataKit;

namespace PM_Data
{
    public class User_Skill
    {

        public MaskInt Key_Skill;
        public MaskShort SkillLv;

        public void Set_Packet(Packet_User_Skill packet)
        {
            if (packet == null) { return; }

            Key_Skill = packet.Key_Skill;
            SkillLv = packet.SkillLv;
        }
    }

}
