/*
 * Keeps a float hidden in two salted ints and rebuilds and cross-checks it on each read. Masking
 * takes the float's bit pattern, shifts it right one place, stores it once plus a random salt and
 * once complemented minus the salt, keeps the dropped low bit in bit 14 of the salt, then swaps
 * IValue01's _s0 with IValue02's _s2. UnMasking swaps those parts back, strips the salt, shifts
 * left, restores the low bit and returns the float only when both copies agree; otherwise it sets
 * Changed and returns a random value. Every cast, arithmetic operator, comparison and ToString
 * goes through that decode.
 */
namespace DataKit
{
    /// <summary>
    /// Masked float[Single float], Masked float value
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct MaskFloat
    {
        #region [Fields]

        /// <summary>
        /// Stays false on a default instance until the first Masking; UnMasking checks it and masks
        /// 0f before decoding.
        /// </summary>
        private bool IsInit;
        /// <summary>
        /// Backing flag for Changed: set by a failed check in UnMasking, cleared by each Masking.
        /// </summary>
        private bool _Changed;
        /// <summary>
        /// First copy: the float's bits shifted right one place, plus the salt, with its _s0 part
        /// kept in IValue02 after the swap.
        /// </summary>
        private Union_4byte IValue01;
        /// <summary>
        /// Second copy: the complemented bits shifted right one place, minus the salt, with its _s2
        /// part kept in IValue01 after the swap.
        /// </summary>
        private Union_4byte IValue02;
        /// <summary>
        /// Salt read through both m_short and m_ushort; its low bits are the random offset and bit
        /// 14 carries the float's lowest bit.
        /// </summary>
        private Union_2byte Solt;
        /// <summary>
        /// One generator shared by every instance, used for salts and for the random value returned
        /// after a failed check.
        /// </summary>
        private static System.Random SoltRand = new System.Random();

        #endregion

        #region [Proporties]

        /// <summary>
        /// Runs UnMasking before answering, so the flag reflects a check of the current stored
        /// ints, not only of earlier reads.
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


        /// <summary>
        /// Returns the plain float limit; the value is not masked.
        /// </summary>
        public static float MaxValue
        {
            get
            {
                return float.MaxValue;
            }
        }
        public static float MinValue
        {
            get
            {
                return float.MinValue;
            }
        }
        /// <summary>
        /// Every read decodes and checks; every write masks again with a fresh salt, so storing the
        /// same number twice leaves different stored ints.
        /// </summary>
        private float Value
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
        private void Masking(float MaskValue)
        {
            IsInit = true;

            Union_4byte TempValue = new Union_4byte();
            // The code writes m_float and then reads m_int, taking the float's exact bit pattern
            // as an int, so negative zero and NaN bits go through unchanged.
            TempValue.m_float = MaskValue;

            // Random offset from 100 to 8191 uses only the bits below bit 13, so bit 14 is free
            // for the low bit and the short stays positive even with it set.
            Solt.m_short = (short)SoltRand.Next(100, 8192);//15bit 까지 사용, 1bit을 부호로 사용하기 위해서:최대값 = [short.MaxValue >> 1 - 1]
            // The right shift below drops the pattern's lowest bit, so it is kept in bit 14 of the
            // salt instead; clearing with 0x3FFF also clears bit 15.
            if ((TempValue.m_int & 0x1) == 1)
                Solt.m_ushort |= (0x1 << 14);
            else
                Solt.m_ushort &= (0x1 << 14) - 1;

            // Masking with int.MaxValue clears the sign bit that the arithmetic shift copies in,
            // so the shifted value lies from 0 to int.MaxValue; adding the salt can wrap past
            // int.MaxValue, and the subtraction in UnMasking wraps it back.
            IValue01.m_int = ((TempValue.m_int >> 1) & int.MaxValue) + Solt.m_short;
            // Same shift applied to the complemented pattern, minus the salt. For 1.0f
            // (0x3F800000) with salt 100: IValue01 is 0x1FC00064 and IValue02 is 0x603FFF9B.
            IValue02.m_int = ((~TempValue.m_int >> 1) & int.MaxValue) - Solt.m_short;


            //숨기는 값의 표현 길이차이를 변경시킴
            ushort sTemp = IValue01._s0;
            // After this swap neither stored int holds a whole copy; UnMasking must undo exactly
            // this exchange before the copies can be compared.
            ushort sTemp2 = IValue02._s2;

            IValue01._s0 = sTemp2;
            IValue02._s2 = sTemp;

            // A new masking starts clean, clearing any earlier failed check.
            Changed = false;
        }
        /// <summary>
        /// 언마스킹(변수를 숨김에서 해제후 리턴함)
        /// </summary>
        /// <returns>숨겨진 정수 값</returns>
        private float UnMasking()
        {
            if (!IsInit)
            {
                // A default instance has no salt or copies yet, so it is masked as 0f first and
                // then decoded like any other.
                Value = 0f;
                IsInit = true;
            }


            Union_4byte TempValue01 = new Union_4byte();
            // Rebuilds the first copy from IValue01._s2 and IValue02._s2, reversing the swap in
            // Masking.
            TempValue01._s2 = IValue01._s2;
            TempValue01._s0 = IValue02._s2;

            Union_4byte TempValue02 = new Union_4byte();
            // Rebuilds the second copy from the two _s0 parts, which the swap left in place.
            TempValue02._s2 = IValue01._s0;
            TempValue02._s0 = IValue02._s0;



            // Subtracting the salt and shifting left gives the pattern with its low bit cleared:
            // 0x1FC00064 - 100 = 0x1FC00000, shifted to 0x3F800000.
            int iValue01 = (TempValue01.m_int - Solt.m_short) << 1;
            // Adding the salt back and complementing restores the shifted bits with a one on top,
            // which the left shift pushes out: 0x603FFF9B + 100 = 0x603FFFFF, complemented
            // 0x9FC00000, shifted 0x3F800000.
            int iValue02 = ~(TempValue02.m_int + Solt.m_short) << 1;

            // Bit 14 of the salt holds the low bit removed in Masking; it is put into both copies
            // alike, so it takes no part in the comparison that follows.
            if ((Solt.m_ushort & (0x1 << 14)) == (0x1 << 14))
            {
                iValue01 |= 0x1;
                iValue02 |= 0x1;
            }
            else
            {
                iValue01 &= ~0x1;
                iValue02 &= ~0x1;
            }

            // The copies are rebuilt by different routes; when they differ, the stored ints no
            // longer decode to one pattern.
            if (iValue01 != iValue02)
            {
                Changed = true;
                // Returns NextDouble cast to float instead of the stored value; Changed stays set
                // until the next Masking.
                return (float)SoltRand.NextDouble();
            }
            else
            {
                // The agreed pattern is turned back into a float by writing m_int and reading
                // m_float.
                TempValue01.m_int = iValue01;

                return TempValue01.m_float;
            }
        }
        /// <summary>
        /// Chains to the default constructor so every field starts zeroed before Masking assigns
        /// them.
        /// </summary>
        public MaskFloat(float Number)
            : this()
        {
            Value = Number;
        }
        #endregion

        #region [CastingOperator]

        /// <summary>
        /// Each conversion from float masks with a new salt; the operators below return plain float
        /// or double, so assigning a result to a MaskFloat masks it again through here.
        /// </summary>
        public static implicit operator MaskFloat(float Number)
        {
            return new MaskFloat(Number);
        }
        /// <summary>
        /// Decodes and checks; after a failed check the random fallback is returned.
        /// </summary>
        public static implicit operator float(MaskFloat Number)
        {
            return Number.Value;
        }
        #endregion

        #region [ArithmeticOperator]

        /// <summary>
        /// Mixed operators decode this value, convert the other masked operand with its own cast
        /// and compute in float arithmetic; a long operand is rounded to float first, so 16777217
        /// becomes 16777216.
        /// </summary>
        public static float operator +(MaskFloat Number01, MaskLong Number02)
        {
            return Number01.Value + (long)Number02;
        }
        public static float operator -(MaskFloat Number01, MaskLong Number02)
        {
            return Number01.Value - (long)Number02;
        }
        public static float operator *(MaskFloat Number01, MaskLong Number02)
        {
            return Number01.Value * (long)Number02;
        }
        public static float operator /(MaskFloat Number01, MaskLong Number02)
        {
            // Float division: a zero divisor gives infinity or NaN rather than an exception.
            return Number01.Value / (long)Number02;
        }
        public static float operator %(MaskFloat Number01, MaskLong Number02)
        {
            // The remainder takes the sign of the dividend, so -7 % 2 gives -1.
            return Number01.Value % (long)Number02;
        }


        /// <summary>
        /// Same pattern with the int operand converted to float; ints beyond 2^24 may round.
        /// </summary>
        public static float operator +(MaskFloat Number01, MaskInt Number02)
        {
            return Number01.Value + (int)Number02;
        }
        public static float operator -(MaskFloat Number01, MaskInt Number02)
        {
            return Number01.Value - (int)Number02;
        }
        public static float operator *(MaskFloat Number01, MaskInt Number02)
        {
            return Number01.Value * (int)Number02;
        }
        public static float operator /(MaskFloat Number01, MaskInt Number02)
        {
            // Even with an integer divisor this is float division: 7 divided by 2 gives 3.5.
            return Number01.Value / (int)Number02;
        }
        public static float operator %(MaskFloat Number01, MaskInt Number02)
        {
            return Number01.Value % (int)Number02;
        }


        /// <summary>
        /// Short operands convert to float exactly, so only the float operation itself rounds.
        /// </summary>
        public static float operator +(MaskFloat Number01, MaskShort Number02)
        {
            return Number01.Value + (short)Number02;
        }
        public static float operator -(MaskFloat Number01, MaskShort Number02)
        {
            return Number01.Value - (short)Number02;
        }
        public static float operator *(MaskFloat Number01, MaskShort Number02)
        {
            return Number01.Value * (short)Number02;
        }
        public static float operator /(MaskFloat Number01, MaskShort Number02)
        {
            return Number01.Value / (short)Number02;
        }
        public static float operator %(MaskFloat Number01, MaskShort Number02)
        {
            return Number01.Value % (short)Number02;
        }


        /// <summary>
        /// With a double operand the decoded float widens to double and the result stays double, so
        /// 0.1f + 0.0 gives 0.100000001490116, not 0.1.
        /// </summary>
        public static double operator +(MaskFloat Number01, MaskDouble Number02)
        {
            return Number01.Value + (double)Number02;
        }
        public static double operator -(MaskFloat Number01, MaskDouble Number02)
        {
            return Number01.Value - (double)Number02;
        }
        public static double operator *(MaskFloat Number01, MaskDouble Number02)
        {
            return Number01.Value * (double)Number02;
        }
        public static double operator /(MaskFloat Number01, MaskDouble Number02)
        {
            return Number01.Value / (double)Number02;
        }
        public static double operator %(MaskFloat Number01, MaskDouble Number02)
        {
            return Number01.Value % (double)Number02;
        }


        /// <summary>
        /// Each side is decoded on its own and may fall back to its own random value after a failed
        /// check.
        /// </summary>
        public static float operator +(MaskFloat Number01, MaskFloat Number02)
        {
            return Number01.Value + Number02.Value;
        }
        public static float operator -(MaskFloat Number01, MaskFloat Number02)
        {
            return Number01.Value - Number02.Value;
        }
        public static float operator *(MaskFloat Number01, MaskFloat Number02)
        {
            return Number01.Value * Number02.Value;
        }
        public static float operator /(MaskFloat Number01, MaskFloat Number02)
        {
            return Number01.Value / Number02.Value;
        }
        public static float operator %(MaskFloat Number01, MaskFloat Number02)
        {
            return Number01.Value % Number02.Value;
        }


        /// <summary>
        /// The plain long converts to float before the operation, rounding beyond 2^24.
        /// </summary>
        public static float operator +(long Number01, MaskFloat Number02)
        {
            return Number01 + Number02.Value;
        }
        public static float operator -(long Number01, MaskFloat Number02)
        {
            return Number01 - Number02.Value;
        }
        public static float operator *(long Number01, MaskFloat Number02)
        {
            return Number01 * Number02.Value;
        }
        /// <summary>
        /// An integer left side still divides as float: 7 divided by a MaskFloat holding 2 gives
        /// 3.5.
        /// </summary>
        public static float operator /(long Number01, MaskFloat Number02)
        {
            return Number01 / Number02.Value;
        }
        public static float operator %(long Number01, MaskFloat Number02)
        {
            return Number01 % Number02.Value;
        }


        /// <summary>
        /// Mirror of the group above with the masked value on the left.
        /// </summary>
        public static float operator +(MaskFloat Number01, long Number02)
        {
            return Number01.Value + Number02;
        }
        public static float operator -(MaskFloat Number01, long Number02)
        {
            return Number01.Value - Number02;
        }
        public static float operator *(MaskFloat Number01, long Number02)
        {
            return Number01.Value * Number02;
        }
        public static float operator /(MaskFloat Number01, long Number02)
        {
            return Number01.Value / Number02;
        }
        public static float operator %(MaskFloat Number01, long Number02)
        {
            return Number01.Value % Number02;
        }


        /// <summary>
        /// Int operands convert to float, so 16777217 becomes 16777216 before the operation.
        /// </summary>
        public static float operator +(int Number01, MaskFloat Number02)
        {
            return Number01 + Number02.Value;
        }
        public static float operator -(int Number01, MaskFloat Number02)
        {
            return Number01 - Number02.Value;
        }
        public static float operator *(int Number01, MaskFloat Number02)
        {
            return Number01 * Number02.Value;
        }
        public static float operator /(int Number01, MaskFloat Number02)
        {
            return Number01 / Number02.Value;
        }
        /// <summary>
        /// Float remainder, with the sign of the int dividend: -7 % 2f is -1.
        /// </summary>
        public static float operator %(int Number01, MaskFloat Number02)
        {
            return Number01 % Number02.Value;
        }


        public static float operator +(MaskFloat Number01, int Number02)
        {
            return Number01.Value + Number02;
        }
        public static float operator -(MaskFloat Number01, int Number02)
        {
            return Number01.Value - Number02;
        }
        public static float operator *(MaskFloat Number01, int Number02)
        {
            return Number01.Value * Number02;
        }
        public static float operator /(MaskFloat Number01, int Number02)
        {
            return Number01.Value / Number02;
        }
        public static float operator %(MaskFloat Number01, int Number02)
        {
            return Number01.Value % Number02;
        }


        /// <summary>
        /// Short operands convert exactly; only the float operation rounds.
        /// </summary>
        public static float operator +(short Number01, MaskFloat Number02)
        {
            return Number01 + Number02.Value;
        }
        public static float operator -(short Number01, MaskFloat Number02)
        {
            return Number01 - Number02.Value;
        }
        public static float operator *(short Number01, MaskFloat Number02)
        {
            return Number01 * Number02.Value;
        }
        public static float operator /(short Number01, MaskFloat Number02)
        {
            return Number01 / Number02.Value;
        }
        public static float operator %(short Number01, MaskFloat Number02)
        {
            return Number01 % Number02.Value;
        }


        public static float operator +(MaskFloat Number01, short Number02)
        {
            return Number01.Value + Number02;
        }
        public static float operator -(MaskFloat Number01, short Number02)
        {
            return Number01.Value - Number02;
        }
        public static float operator *(MaskFloat Number01, short Number02)
        {
            return Number01.Value * Number02;
        }
        public static float operator /(MaskFloat Number01, short Number02)
        {
            return Number01.Value / Number02;
        }
        public static float operator %(MaskFloat Number01, short Number02)
        {
            return Number01.Value % Number02;
        }


        /// <summary>
        /// A double left side widens the decoded float and keeps a double result.
        /// </summary>
        public static double operator +(double Number01, MaskFloat Number02)
        {
            return Number01 + Number02.Value;
        }
        public static double operator -(double Number01, MaskFloat Number02)
        {
            return Number01 - Number02.Value;
        }
        public static double operator *(double Number01, MaskFloat Number02)
        {
            return Number01 * Number02.Value;
        }
        public static double operator /(double Number01, MaskFloat Number02)
        {
            return Number01 / Number02.Value;
        }
        public static double operator %(double Number01, MaskFloat Number02)
        {
            return Number01 % Number02.Value;
        }


        public static double operator +(MaskFloat Number01, double Number02)
        {
            return Number01.Value + Number02;
        }
        public static double operator -(MaskFloat Number01, double Number02)
        {
            return Number01.Value - Number02;
        }
        public static double operator *(MaskFloat Number01, double Number02)
        {
            return Number01.Value * Number02;
        }
        public static double operator /(MaskFloat Number01, double Number02)
        {
            return Number01.Value / Number02;
        }
        public static double operator %(MaskFloat Number01, double Number02)
        {
            return Number01.Value % Number02;
        }


        /// <summary>
        /// Plain float and decoded float, computed and returned as float.
        /// </summary>
        public static float operator +(float Number01, MaskFloat Number02)
        {
            return Number01 + Number02.Value;
        }
        public static float operator -(float Number01, MaskFloat Number02)
        {
            return Number01 - Number02.Value;
        }
        public static float operator *(float Number01, MaskFloat Number02)
        {
            return Number01 * Number02.Value;
        }
        public static float operator /(float Number01, MaskFloat Number02)
        {
            return Number01 / Number02.Value;
        }
        public static float operator %(float Number01, MaskFloat Number02)
        {
            return Number01 % Number02.Value;
        }


        public static float operator +(MaskFloat Number01, float Number02)
        {
            return Number01.Value + Number02;
        }
        public static float operator -(MaskFloat Number01, float Number02)
        {
            return Number01.Value - Number02;
        }
        public static float operator *(MaskFloat Number01, float Number02)
        {
            return Number01.Value * Number02;
        }
        public static float operator /(MaskFloat Number01, float Number02)
        {
            return Number01.Value / Number02;
        }
        public static float operator %(MaskFloat Number01, float Number02)
        {
            return Number01.Value % Number02;
        }



        /// <summary>
        /// Returns a new MaskFloat with a fresh salt; beyond 2^24 adding 1 can leave the number
        /// unchanged, as 16777216f + 1 is 16777216f.
        /// </summary>
        public static MaskFloat operator ++(MaskFloat Number01)
        {
            return Number01.Value + 1;
        }
        /// <summary>
        /// Same as ++ with 1 subtracted, and the same rounding beyond 2^24.
        /// </summary>
        public static MaskFloat operator --(MaskFloat Number01)
        {
            return Number01.Value - 1;
        }

        #endregion

        #region [LogicalOperator]

        /// <summary>
        /// Comparisons decode the float and compare in float arithmetic, or double when a double
        /// takes part; a NaN decode makes every comparison false except !=.
        /// </summary>
        public static bool operator ==(MaskFloat LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value == (long)RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value != (long)RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value < (long)RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value > (long)RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value <= (long)RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value >= (long)RightSide;
        }


        /// <summary>
        /// Int operands convert to float, so a MaskFloat holding 16777216f equals 16777217.
        /// </summary>
        public static bool operator ==(MaskFloat LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value == (int)RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value != (int)RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value < (int)RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value > (int)RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value <= (int)RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value >= (int)RightSide;
        }


        /// <summary>
        /// Short operands convert exactly, so no rounding affects these comparisons.
        /// </summary>
        public static bool operator ==(MaskFloat LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value == (short)RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value != (short)RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value < (short)RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value > (short)RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value <= (short)RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value >= (short)RightSide;
        }


        /// <summary>
        /// Against MaskDouble the float widens exactly to double, so 0.1f compared with 0.1 is not
        /// equal.
        /// </summary>
        public static bool operator ==(MaskFloat LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value == (double)RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value != (double)RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value < (double)RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value > (double)RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value <= (double)RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value >= (double)RightSide;
        }


        /// <summary>
        /// Two masked values compare by decoded number, so different salts and stored ints still
        /// compare equal; 0f and -0f are equal too.
        /// </summary>
        public static bool operator ==(MaskFloat LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value == RightSide.Value;
        }
        public static bool operator !=(MaskFloat LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value != RightSide.Value;
        }
        public static bool operator <(MaskFloat LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value < RightSide.Value;
        }
        public static bool operator >(MaskFloat LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value > RightSide.Value;
        }
        public static bool operator <=(MaskFloat LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value <= RightSide.Value;
        }
        public static bool operator >=(MaskFloat LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value >= RightSide.Value;
        }


        /// <summary>
        /// The cast of LeftSide to long changes nothing; the long still converts to float for the
        /// comparison.
        /// </summary>
        public static bool operator ==(long LeftSide, MaskFloat RightSide)
        {
            return (long)LeftSide == RightSide.Value;
        }
        public static bool operator !=(long LeftSide, MaskFloat RightSide)
        {
            return (long)LeftSide != RightSide.Value;
        }
        public static bool operator <(long LeftSide, MaskFloat RightSide)
        {
            return (long)LeftSide < RightSide.Value;
        }
        public static bool operator >(long LeftSide, MaskFloat RightSide)
        {
            return (long)LeftSide > RightSide.Value;
        }
        public static bool operator <=(long LeftSide, MaskFloat RightSide)
        {
            return (long)LeftSide <= RightSide.Value;
        }
        public static bool operator >=(long LeftSide, MaskFloat RightSide)
        {
            return (long)LeftSide >= RightSide.Value;
        }


        public static bool operator ==(MaskFloat LeftSide, long RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, long RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, long RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, long RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, long RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, long RightSide)
        {
            return LeftSide.Value >= RightSide;
        }


        /// <summary>
        /// The int still converts to float, with rounding beyond 2^24.
        /// </summary>
        public static bool operator ==(int LeftSide, MaskFloat RightSide)
        {
            return (int)LeftSide == RightSide.Value;
        }
        public static bool operator !=(int LeftSide, MaskFloat RightSide)
        {
            return (int)LeftSide != RightSide.Value;
        }
        public static bool operator <(int LeftSide, MaskFloat RightSide)
        {
            return (int)LeftSide < RightSide.Value;
        }
        public static bool operator >(int LeftSide, MaskFloat RightSide)
        {
            return (int)LeftSide > RightSide.Value;
        }
        public static bool operator <=(int LeftSide, MaskFloat RightSide)
        {
            return (int)LeftSide <= RightSide.Value;
        }
        public static bool operator >=(int LeftSide, MaskFloat RightSide)
        {
            return (int)LeftSide >= RightSide.Value;
        }


        public static bool operator ==(MaskFloat LeftSide, int RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, int RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, int RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, int RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, int RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, int RightSide)
        {
            return LeftSide.Value >= RightSide;
        }


        /// <summary>
        /// The short converts to float exactly.
        /// </summary>
        public static bool operator ==(short LeftSide, MaskFloat RightSide)
        {
            return (short)LeftSide == RightSide.Value;
        }
        public static bool operator !=(short LeftSide, MaskFloat RightSide)
        {
            return (short)LeftSide != RightSide.Value;
        }
        public static bool operator <(short LeftSide, MaskFloat RightSide)
        {
            return (short)LeftSide < RightSide.Value;
        }
        public static bool operator >(short LeftSide, MaskFloat RightSide)
        {
            return (short)LeftSide > RightSide.Value;
        }
        public static bool operator <=(short LeftSide, MaskFloat RightSide)
        {
            return (short)LeftSide <= RightSide.Value;
        }
        public static bool operator >=(short LeftSide, MaskFloat RightSide)
        {
            return (short)LeftSide >= RightSide.Value;
        }


        public static bool operator ==(MaskFloat LeftSide, short RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, short RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, short RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, short RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, short RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, short RightSide)
        {
            return LeftSide.Value >= RightSide;
        }


        /// <summary>
        /// A double left side widens the decoded float to double, as in the MaskDouble group.
        /// </summary>
        public static bool operator ==(double LeftSide, MaskFloat RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(double LeftSide, MaskFloat RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(double LeftSide, MaskFloat RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(double LeftSide, MaskFloat RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(double LeftSide, MaskFloat RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(double LeftSide, MaskFloat RightSide)
        {
            return LeftSide >= RightSide.Value;
        }


        public static bool operator ==(MaskFloat LeftSide, double RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, double RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, double RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, double RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, double RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, double RightSide)
        {
            return LeftSide.Value >= RightSide;
        }


        /// <summary>
        /// Plain float against decoded float; NaN on either side makes every comparison false
        /// except !=.
        /// </summary>
        public static bool operator ==(float LeftSide, MaskFloat RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(float LeftSide, MaskFloat RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(float LeftSide, MaskFloat RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(float LeftSide, MaskFloat RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(float LeftSide, MaskFloat RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(float LeftSide, MaskFloat RightSide)
        {
            return LeftSide >= RightSide.Value;
        }


        public static bool operator ==(MaskFloat LeftSide, float RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskFloat LeftSide, float RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskFloat LeftSide, float RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskFloat LeftSide, float RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskFloat LeftSide, float RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskFloat LeftSide, float RightSide)
        {
            return LeftSide.Value >= RightSide;
        }


        #endregion

        /// <summary>
        /// Formats the decoded number with float.ToString and its culture rules; after a failed
        /// check this prints the random fallback.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
