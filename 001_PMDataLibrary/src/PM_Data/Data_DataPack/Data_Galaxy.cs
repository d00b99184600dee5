/*
 * Holds one galaxy's table data and the player's state for it. Set_Packet fills the table fields.
 * Set_Packet_User_Galaxy applies the user state, and it only does so when the packet's galaxy key
 * equals IDX, so Set_Packet must run first. Changing IsStore_4000x fires the collect-interval
 * callback and then the collect-crystal callback. Get_Packet_User_Galaxy writes the user state
 * back, and it does so only for unlocked galaxies.
 */
using Mono.Math;
using System;
using DataKit;

namespace PM_Data
{
    public class Data_Galaxy
    {
        public MaskInt IDX;
        public MaskInt Key_TextName;
        public MaskInt Key_TextDesc;
        public MaskBool Unlock;
        public BigInteger UnlockCost = 0;
        public Action OnUpdateCollectCrystal;
        public Action OnUpdateCollectTimeInterval;
        /// <summary> System > Galaxy(After) 4000x 단축 체크 </summary>
        public MaskFloat Store_4000x_ETSec;
        /// <summary> System > Galaxy(Before) 4000x 단축 체크 </summary>
        private MaskBool _IsStore_4000x;
        /// <summary> System > Galaxy(After) 4000x 단축 체크 </summary>
        public Action<float> OnWormHoleTimer;

        private void Set_UpdateCollectCrystal()
        {
            if (OnUpdateCollectCrystal != null)
                OnUpdateCollectCrystal();
        }
        /// <summary>
        /// The interval callback runs before the crystal callback, and each one runs only if a
        /// listener is attached.
        /// </summary>
        private void Set_UpdateCollectTimeInterval()
        {
            if (OnUpdateCollectTimeInterval != null)
                OnUpdateCollectTimeInterval();
            if (OnUpdateCollectCrystal != null)
                OnUpdateCollectCrystal();
        }
        /// <summary> System > Galaxy(Before) 4000x 단축 체크 </summary>
        public bool IsStore_4000x
        {
            get { return _IsStore_4000x; }
            set
            {
                // Callbacks fire only on a real change, so assigning the same value again triggers
                // nothing.
                if (_IsStore_4000x != value)
                {
                    _IsStore_4000x = value;
                    Set_UpdateCollectTimeInterval();
                }
            }
        }
        public void Set_Packet(Packet_Galaxy packet)
        {
            if (packet == null)
                return;
            IDX = packet.IDX;
            Key_TextName = packet.Key_TextName;
            Key_TextDesc = packet.Key_TextDesc;
            // The unlock cost comes in the packet as a string and is parsed into the BigInteger
            // field.
            BigInteger.TryParse(packet.UnlockCost, out UnlockCost);
        }
        public void Set_Packet_User_Galaxy(Packet_User_Galaxy packet)
        {
            if (packet == null)
                return;
            // A packet for another galaxy is ignored, so IDX must already hold the table key.
            if (packet.Key_Galaxy != (int)IDX)
                return;
            Unlock = true;
            IsStore_4000x = packet.IsStore_WormHole;
            Store_4000x_ETSec = packet.WormHoleETSec;
        }
        public Packet_User_Galaxy Get_Packet_User_Galaxy()
        {
            // A locked galaxy gives null, so callers must skip it when building saved data.
            if (!Unlock)
                return null;

            Packet_User_Galaxy packet = new Packet_User_Galaxy
            {
                Key_Galaxy = (int)IDX,
                IsStore_WormHole = IsStore_4000x,
                WormHoleETSec = Store_4000x_ETSec,
            };
            return packet;
        }
    }
}
