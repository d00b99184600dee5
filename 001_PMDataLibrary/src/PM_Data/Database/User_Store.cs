/*
 * Holds the player's store state: a gift flag with its elapsed and maximum seconds, per-item
 * purchase flags, approval timers, the reset counters and two stack counters. Set_Packet and
 * Get_Packet map every field one-to-one. Three clearing methods cover different scopes: Set_Reset
 * clears the repeatable items, Set_StackClear zeroes only Stack_Reset, and Set_Clear calls
 * Set_Reset and then clears everything else.
 */
using PM_Data;
using DataKit;

namespace PM_Data
{
    public class User_Store
    {

        public MaskBool IsGiftPR;
        public MaskFloat GiftPR_ETSec;
        public MaskFloat GiftPR_MaxSec;
        
        public MaskBool IsStore_20001;
        public MaskFloat Approval20001_ETSec;

        public MaskBool IsStore_40001;
        public MaskBool IsStore_40002;
        public MaskBool IsStore_40003;
        public MaskBool IsStore_40004;

        public MaskBool IsStore_50001;
        public MaskBool IsStore_50002;
        public MaskBool IsStore_50003;

        public MaskBool IsStore_60001;
        public MaskBool IsStore_60002;
        public MaskBool IsStore_60003;

        public MaskBool IsStore_70001;
        public MaskBool IsStore_70002;
        public MaskBool IsStore_70003;

        public MaskShort ResetCount;
        public MaskShort Stack_Reset;

        public MaskShort Stack_1100001;
        public MaskShort Stack_1100002;

        public MaskBool IsStore_1100003;
        public MaskFloat Approval1100003_ETSec;

        /// <summary>
        /// A null packet changes nothing. Otherwise every field, including ResetCount and
        /// Stack_Reset, is overwritten by the packet.
        /// </summary>
        public void Set_Packet(Packet_User_Store packet)
        {
            if (packet == null) { return; }

            IsGiftPR = packet.IsGiftPR;
            GiftPR_ETSec = packet.GiftPR_ETSec;
            GiftPR_MaxSec = packet.GiftPR_MaxSec;

            IsStore_20001 = packet.IsStore_20001;
            Approval20001_ETSec = packet.Approval20001_ETSec;

            IsStore_40001 = packet.IsStore_40001;
            IsStore_40002 = packet.IsStore_40002;
            IsStore_40003 = packet.IsStore_40003;
            IsStore_40004 = packet.IsStore_40004;

            IsStore_50001 = packet.IsStore_50001;
            IsStore_50002 = packet.IsStore_50002;
            IsStore_50003 = packet.IsStore_50003;

            IsStore_60001 = packet.IsStore_60001;
            IsStore_60002 = packet.IsStore_60002;
            IsStore_60003 = packet.IsStore_60003;

            IsStore_70001 = packet.IsStore_70001;
            IsStore_70002 = packet.IsStore_70002;
            IsStore_70003 = packet.IsStore_70003;

            ResetCount = packet.ResetCount;
            Stack_Reset = packet.Stack_Reset;

            Stack_1100001 = packet.Stack_1100001;
            Stack_1100002 = packet.Stack_1100002;            

            IsStore_1100003 = packet.IsStore_1100003;
            Approval1100003_ETSec = packet.Approval1100003_ETSec;
        }

        /// <summary>
        /// Builds a packet with the same field set that Set_Packet reads, so store state survives a
        /// round trip.
        /// </summary>
        public Packet_User_Store Get_Packet()
        {
            return new Packet_User_Store
            {
                IsGiftPR            = IsGiftPR,
                GiftPR_ETSec        = GiftPR_ETSec,
                GiftPR_MaxSec       = GiftPR_MaxSec,

                IsStore_20001       = IsStore_20001,
                Approval20001_ETSec = Approval20001_ETSec,

                IsStore_40001       = IsStore_40001,
                IsStore_40002       = IsStore_40002,
                IsStore_40003       = IsStore_40003,
                IsStore_40004       = IsStore_40004,

                IsStore_50001       = IsStore_50001,
                IsStore_50002       = IsStore_50002,
                IsStore_50003       = IsStore_50003,

                IsStore_60001       = IsStore_60001,
                IsStore_60002       = IsStore_60002,
                IsStore_60003       = IsStore_60003,

                IsStore_70001       = IsStore_70001,
                IsStore_70002       = IsStore_70002,
                IsStore_70003       = IsStore_70003,

                ResetCount          = ResetCount,
                Stack_Reset         = Stack_Reset,

                Stack_1100001       = Stack_1100001,
                Stack_1100002       = Stack_1100002,

                IsStore_1100003     = IsStore_1100003,
                Approval1100003_ETSec = Approval1100003_ETSec,
            };
        }

        /// <summary>
        /// Clears the gift flag and both of its timers, the 50001–70003 flags and the two
        /// 1100001/1100002 stacks. It leaves IsStore_20001, 40001–40004, 1100003, their approval
        /// timers, ResetCount and Stack_Reset untouched.
        /// </summary>
        public void Set_Reset()
        {
            IsGiftPR = false;
            GiftPR_ETSec = 0;
            GiftPR_MaxSec = 0;

            IsStore_50001 = false;
            IsStore_50002 = false;
            IsStore_50003 = false;

            IsStore_60001 = false;
            IsStore_60002 = false;
            IsStore_60003 = false;

            IsStore_70001 = false;
            IsStore_70002 = false;
            IsStore_70003 = false;

            Stack_1100001 = 0;
            Stack_1100002 = 0;
        }

        /// <summary>
        /// Zeroes Stack_Reset only; ResetCount and every purchase flag keep their values.
        /// </summary>
        public void Set_StackClear()
        {
            Stack_Reset = 0;
        }

        /// <summary>
        /// Set_Reset must run first to clear its share of the fields. The lines after it zero
        /// ResetCount and Stack_Reset and clear the remaining flags and approval timers, so
        /// afterwards every field is false or zero.
        /// </summary>
        public void Set_Clear()
        {
            Set_Reset();

            ResetCount = 0;
            Stack_Reset = 0;

            IsStore_20001 = false;
            Approval20001_ETSec = 0;

            IsStore_40001 = false;
            IsStore_40002 = false;
            IsStore_40003 = false;
            IsStore_40004 = false;

            IsStore_1100003 = false;
            Approval1100003_ETSec = 0;
        }

    }

}
