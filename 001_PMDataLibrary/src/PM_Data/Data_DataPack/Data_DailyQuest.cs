using System;

using Mono.Math;

namespace PM_Data
{
    public class Data_DailyQuest
    {
        // 일일 퀘스트
        public DataKit.MaskInt IDX;
        public DataKit.MaskInt Key_Subject;     // 제목에 대한 수다어 테이블 Key
        public DataKit.MaskInt Key_Desc;        // 내용에 대한 수다어 테이블 Key
        /// <summary>
        /// Because this is a flags value, one quest can be available on several weekdays at once.
        /// </summary>
        public F_Week TakeWeek;                 // 사용 가능 요일(Flags)
        public E_QuestType QuestType;                // 퀘스트 종류
        public DataKit.MaskInt Key_Target;      // 대상
        public DataKit.MaskInt QuestValue;      // 요구 수치
        public E_CostType CostType;                  // 소모 종류
        public DataKit.MaskInt CostValue;       // 소모치 - 가격

        /// <summary>
        /// Copies one daily quest row field by field. A null packet returns early without touching
        /// any field, so earlier values remain.
        /// </summary>
        public void Set_Packet(Packet_DailyQuest packet)
        {
            if (packet == null) return ;

            IDX = packet.IDX;
            Key_Subject = packet.Key_Subject;
            Key_Desc = packet.Key_Desc;
            TakeWeek = packet.TakeWeek;
            QuestType =packet.QuestType ;
            Key_Target = packet.Key_Target;
            QuestValue = packet.QuestValue;
            CostType =packet.CostType;
            CostValue = packet.CostValue;
        }
    }
}
