/*
 * Keeps a bool as two salted, nibble-interleaved bytes and checks them on every read. Masking
 * encodes 7 for true or 8 for false plus a fresh salt, pairs that byte with its complement, and
 * interleaves their nibbles. UnMasking reverses the interleave, strips the salt and accepts only a
 * matching 7 or 8; any other result sets Changed and yields a random bool. All reads, casts,
 * comparisons and ToString go through UnMasking, and a default instance reads as false.
 */
namespace DataKit
{
    /// <summary>
    /// Masked bool, Masked bool value
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct MaskBool
    {
        #region [Fields]

        private bool IsInit;
        private bool _Changed;
        private byte IValue01;
        private byte IValue02;
        private byte Solt;
        private static System.Random SoltRand = new System.Random();

        #endregion

        #region [Proporties]

        /// <summary>
        /// Runs UnMasking first, so it reports a failed check on the current bytes; each write
        /// clears it again.
        /// </summary>
        public bool Changed
        {
            get
            {
                UnMasking();
                return _Changed;
            }
            private set
            {
                _Changed = value;
            }
        }

        private bool Value
        {
            get
            {
                return UnMasking();
            }
            set
            {
                Masking(value);
            }
        }

        #endregion

        #region [Masking & UnMasking]

        /// <summary>
        /// 마스킹(숨기기)
        /// </summary>
        /// <param name="MaskValue">숨겨질 변수</param>
        private void Masking(bool MaskValue)
        {
            IsInit = true;
            // Salt from 38 to 199, redrawn on each write, so 8 plus the salt never overflows a
            // byte.
            Solt = (byte)SoltRand.Next(38, 200);
            if (MaskValue)
            {//true
                IValue01 = (byte)(7 + Solt);
                // -8 - Solt is the complement of 7 + Solt, so the two bytes start out as
                // complements of each other.
                IValue02 = (byte)(-8 - Solt);
            }
            else
            {//false
                IValue01 = (byte)(8 + Solt);
                IValue02 = (byte)(-9 - Solt);
            }

            // Puts both high nibbles in one byte and both low nibbles in the other; doing it twice
            // restores the pair, which UnMasking relies on. With Solt 40 and true: 0x2F and 0xD0
            // become 0x2D and 0xF0.
            byte temp01 = (byte)((IValue01 & 0xF0) | (IValue02 >> 4 & 0x0F));
            byte temp02 = (byte)((IValue01 << 4 & 0xF0) | (IValue02 & 0x0F));

            IValue01 = temp01;
            IValue02 = temp02;

            Changed = false;
        }
        /// <summary>
        /// 언마스킹(변수를 숨김에서 해제후 리턴함)
        /// </summary>
        /// <returns>숨겨진 변수의 결과</returns>
        private bool UnMasking()
        {
            if (!IsInit)
            {
                Value = false;
                IsInit = true;
            }


            byte temp01 = (byte)((IValue01 & 0xF0) | (IValue02 >> 4 & 0x0F));
            byte temp02 = (byte)((IValue01 << 4 & 0xF0) | (IValue02 & 0x0F));

            temp01 -= Solt;
            // Adding the salt to the complemented byte and complementing again gives the same
            // code: 0xD0 is 208, 208 + 40 = 248, and ~248 as a byte is 7.
            temp02 = (byte)~(temp02 + Solt);

            if (temp01 == temp02)
            {
                if (temp01 == 7)
                {//true
                    return true;
                }
                else if (temp01 == 8)
                {//false
                    return false;
                }
            }

            // The bytes disagree or hold neither code, so the flag is set and a coin flip replaces
            // the value.
            Changed = true;
            return SoltRand.Next(0, 2) == 0 ? false : true;
        }
        public MaskBool(bool Boolean)
            : this()
        {
            Value = Boolean;
        }

        #endregion

        #region [CastingOperator]

        public static implicit operator MaskBool(bool Boolean)
        {
            return new MaskBool(Boolean);
        }
        public static implicit operator bool(MaskBool Boolean)
        {
            return Boolean.Value;
        }

        #endregion

        #region [LogicalOperator]

        public static bool operator ==(MaskBool LeftSide, MaskBool RightSide)
        {
            return LeftSide.Value == RightSide.Value;
        }
        public static bool operator !=(MaskBool LeftSide, MaskBool RightSide)
        {
            return LeftSide.Value != RightSide.Value;
        }


        public static bool operator ==(bool LeftSide, MaskBool RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(bool LeftSide, MaskBool RightSide)
        {
            return LeftSide != RightSide.Value;
        }


        public static bool operator ==(MaskBool LeftSide, bool RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskBool LeftSide, bool RightSide)
        {
            return LeftSide.Value != RightSide;
        }


        #endregion

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
