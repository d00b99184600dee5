using Mono.Math;

namespace PM_Data
{
    /// <summary>
    /// One requirement entry with no IDX of its own. Data_SkillRequisite builds these from its
    /// packet list.
    /// </summary>
    public class Data_Requisite
    {
        public E_ReqType ReqType;           // 요구사항 대상
        public DataKit.MaskInt Key_Req;            // 타겟 코드(=스킬은 스킬 번호, 행성은 행성 번호)
        public DataKit.MaskFloat ReqValue;         // 요구치
        public void Set_Packet(Packet_Requisite packet)
        {
            if (packet == null) return;

            ReqType = packet.ReqType;
            Key_Req = packet.Key_Req;
            ReqValue = packet.ReqValue;
        }
    }
}
