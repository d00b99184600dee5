using DataKit;

namespace PM_Data
{
    /// <summary>
    /// The numeric fields are masked ints, while EventType and RequireType stay plain enums.
    /// </summary>
    public class Data_Campaign
	{
		public MaskInt IDX;//캠페인 IDX
		public MaskInt Key_Campaign;//퀘스트 IDX
		public E_EventType EventType;//캠페인 체크 이벤트 종류
		public MaskInt Key_Target;//이벤트 타겟 IDX(광고면 광고IDX, 미션이면 미션IDX 등등(0이면 다)
		public E_RequireType RequireType;//조건의 종류
		public MaskInt RequireValue;//조건의 값

        //패킷으로 부터 설정
        public void Set_Packet(Packet_Campaign packet)
        {
            // A null packet leaves every field as it was.
            if (packet == null)
                return;
            IDX = (MaskInt)packet.IDX;
            Key_Campaign = (MaskInt)packet.Key_Campaign;
            EventType = packet.EventType;
            Key_Target = (MaskInt)packet.Key_Target;
            RequireType = packet.RequireType;
            RequireValue = (MaskInt)packet.RequireValue;
        }
    }
}
