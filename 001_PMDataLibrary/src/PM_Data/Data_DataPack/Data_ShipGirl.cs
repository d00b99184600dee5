/*
 * Holds one ship-girl table row with two ability slots, each a type, a value and a rate.
 * Set_Packet copies them from a Packet_ShipGirl and ignores a null packet.
 */
using Mono.Math;

namespace PM_Data
{
    public class Data_ShipGirl
    {
        public DataKit.MaskInt IDX;
        public DataKit.MaskInt Key_Subject;
        public DataKit.MaskInt Key_Desc;
        public DataKit.MaskShort MaxLevel;
        public string Tag_ResShipGirl;

        public E_ShipClass ShipClass;        

        public E_AbilityType AbilityType01;
        public DataKit.MaskFloat AbilityValue01;
        public DataKit.MaskFloat AbilityRate01;
        public E_AbilityType AbilityType02;
        public DataKit.MaskFloat AbilityValue02;
        public DataKit.MaskFloat AbilityRate02;

        /// <summary>
        /// Set_Packet never writes IsFirst, so reloading a packet keeps its current value. It
        /// starts as true.
        /// </summary>
        public bool IsFirst = true;         // 최초 오픈 여부

        public void Set_Packet(Packet_ShipGirl packet)
        {
            if (packet == null) return;

            IDX = packet.IDX;
            Key_Subject = packet.Key_Subject;
            Key_Desc = packet.Key_Desc;
            // MaxLevel is the only field cast explicitly to DataKit.MaskShort.
            MaxLevel = (DataKit.MaskShort)packet.MaxLevel;
            Tag_ResShipGirl = packet.Tag_ResShipGirl;

            ShipClass = packet.ShipClass;
         
            AbilityType01 = packet.AbilityType01;
            AbilityValue01 = packet.AbilityValue01;
            AbilityRate01 = packet.AbilityRate01;

            AbilityType02 = packet.AbilityType02;
            AbilityValue02 = packet.AbilityValue02;
            AbilityRate02 = packet.AbilityRate02;
        }
    }
}
