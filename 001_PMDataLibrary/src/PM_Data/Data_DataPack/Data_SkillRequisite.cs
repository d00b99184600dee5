/*
 * Builds a skill's requisite set from a Packet_SkillRequisite. Each packet entry is turned into a
 * Data_Requisite through its own Set_Packet.
 */
using System.Collections.Generic;

using Mono.Math;

namespace PM_Data
{
    public class Data_SkillRequisite
    {
        public DataKit.MaskInt IDX;                        // IDX    Unique Number
        public DataKit.MaskShort SkillLv;                      // Skill Need Lv
        public List<Data_Requisite> ListReqInfo;    // Requisite Contents

        public void Set_Packet(Packet_SkillRequisite packet)
        {
            IDX = packet.IDX;
            SkillLv = packet.SkillLv;
            // Requisite List
            if (packet.ListRequisite != null)
            {
                // When the packet has a list, a new list replaces any earlier one. A null
                // ListRequisite leaves the previous ListReqInfo in place.
                ListReqInfo = new List<Data_Requisite>();
                for (int i = 0; i < packet.ListRequisite.Count; ++i)
                {
                    var temp = packet.ListRequisite[i];
                    // Null entries are skipped, so ListReqInfo can be shorter than ListRequisite.
                    if (temp == null) continue;

                    Data_Requisite requisite = new Data_Requisite();
                    requisite.Set_Packet(temp);
                    ListReqInfo.Add(requisite);
                }
            }
        }
    }
}
