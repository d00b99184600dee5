/*
 * Holds one satellite table row, linked to a planet through Key_Planet. Set_Packet copies it from
 * a Packet_Satellite and ignores a null packet.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_Satellite
    {
        public DataKit.MaskInt IDX;
        public DataKit.MaskShort GradeLv;
        public DataKit.MaskInt Key_Planet;          // 연계된 행성의 ID
        public DataKit.MaskInt Key_Subject;
        public DataKit.MaskInt Key_Desc;
        public string Tag_Satellite;                // 리소스 씨드

        // 효율    
        public E_AbilityType AbilityType;      // 정식 명칭: ex. (*) 레벨업 효율
        /// <summary>
        /// AbilityValue and AbilityInterval are plain floats copied as given, unlike the
        /// DataKit-wrapped keys.
        /// </summary>
        public float AbilityValue;                 // 효율 수치

        public float AbilityInterval;              // 출력 시  초 단위 유지 시간
    
        public void Set_Packet(Packet_Satellite packet)
        {
            if (packet == null) return;

            IDX = packet.IDX;
            // GradeLv is the only field that needs an explicit cast to DataKit.MaskShort.
            GradeLv = (DataKit.MaskShort)packet.GradeLv;
            Key_Planet = packet.Key_Planet;
        
            Key_Subject = packet.Key_Subject;
            Key_Desc = packet.Key_Desc;
            Tag_Satellite= packet.Tag_Satellite;

            AbilityType = packet.AbilityType;
            AbilityValue =packet.AbilityValue;
            AbilityInterval = packet.AbilityInterval;
            
        }
    }



}
