/*
 * Keeps a short value in memory only in encoded form. Each write splits the value into two 16-bit
 * words, offset by a fresh random salt in opposite directions, stores the lowest bit inside the
 * salt, and then swaps one byte between the two words. Each read rebuilds the value twice, once
 * from each word, and returns it only when both results agree; otherwise it sets Changed and
 * returns a random number. The private Value property is the single path in and out, so every
 * constructor, conversion, operator and ToString call goes through Masking and UnMasking. All
 * build warnings are turned off for the file, which also hides those raised because == and != are
 * defined without Equals and GetHashCode overrides.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;

namespace DataKit
{
    /// <summary>
    /// Exposed to COM as a value type, so each copy carries its own salt and its own encoded words.
    /// </summary>
    [ComVisible(true)]
    public struct MaskShort
    {
        #region 共用参数

        /// <summary>
        /// One generator is shared by every instance. Each Masking call draws a new salt from it,
        /// and a failed check in UnMasking draws its fallback return value from it.
        /// </summary>
        static Random SoltRand = new Random();
        /// <summary>
        /// This is false in a default struct, whose fields are all zero. UnMasking uses it to
        /// encode 0 before the first decode, so a default instance reads as 0 instead of failing
        /// the check.
        /// </summary>
        bool IsInit;
        /// <summary>
        /// Holds the value shifted right one bit, masked to 15 bits and raised by the salt. After
        /// encoding, its _b0 byte is exchanged with IValue02's _b1 byte.
        /// </summary>
        Union_2byte IValue01;
        /// <summary>
        /// Holds the bitwise complement of the value, shifted right, masked to 15 bits and lowered
        /// by the salt. Its _b1 byte is exchanged with IValue01._b0.
        /// </summary>
        Union_2byte IValue02;
        /// <summary>
        /// The random salt is drawn in the range 100 to 8191, so bit 0x4000 is clear after the
        /// draw. Masking then uses that bit to hold the value's lowest bit, which the right shifts
        /// drop from both words.
        /// </summary>
        Union_2byte Solt;
        /// <summary>
        /// Backing flag: cleared by each Masking and set by UnMasking when the two decoded
        /// candidates disagree.
        /// </summary>
        bool _Changed;
        /// <summary>
        /// Reading this runs a full decode first, so it reports the state of the stored words at
        /// that moment. The next write through Value resets it to false.
        /// </summary>
        public bool Changed { get { UnMasking(); return _Changed; } private set { _Changed = value; } }
        /// <summary>
        /// Limits of the plain short range, returned unencoded.
        /// </summary>
        public static short MaxValue { get { return short.MaxValue; } }
        public static short MinValue { get { return short.MinValue; } }

        #endregion

        #region 建构式

        /// <summary>
        /// Chains to the parameterless struct initializer so every field is assigned before the
        /// Value setter calls Masking on this.
        /// </summary>
        public MaskShort(short Number) : this()
        {
            Value = Number;
        }

        #endregion

        #region 转型

        /// <summary>
        /// Lets a plain short be assigned directly. Each conversion encodes with a new salt, so two
        /// instances made from the same number hold different bytes.
        /// </summary>
        public static implicit operator MaskShort(short Number)
        {
            return new MaskShort(Number);
        }
        /// <summary>
        /// Decodes on every conversion, so an instance that fails the check yields the random
        /// fallback here too.
        /// </summary>
        public static implicit operator short(MaskShort Number)
        {
            return Number.Value;
        }
        /// <summary>
        /// Every short fits exactly in a float, so this only decodes and widens.
        /// </summary>
        public static implicit operator float(MaskShort Number)
        {
            return Number.Value;
        }

        #endregion

        #region 运算

        #region MaskLong
        /// <summary>
        /// Mixed operators with the other masked types decode this operand through Value and leave
        /// the right operand to its own implicit conversion. They return a plain number, not a
        /// masked one. Integer / and % throw DivideByZeroException when the divisor is zero.
        /// </summary>
        public static long operator +(MaskShort Number01, MaskLong Number02)
        {
            return Number01.Value + Number02;
        }
        public static long operator -(MaskShort Number01, MaskLong Number02)
        {
            return Number01.Value - Number02;
        }
        public static long operator *(MaskShort Number01, MaskLong Number02)
        {
            return Number01.Value * Number02;
        }
        public static long operator /(MaskShort Number01, MaskLong Number02)
        {
            return Number01.Value / Number02;
        }
        public static long operator %(MaskShort Number01, MaskLong Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region MaskInt
        /// <summary>
        /// Short combined with int is computed in int, so results do not wrap at the short range:
        /// 30000 + 10000 gives 40000.
        /// </summary>
        public static int operator +(MaskShort Number01, MaskInt Number02)
        {
            return Number01.Value + Number02;
        }
        public static int operator -(MaskShort Number01, MaskInt Number02)
        {
            return Number01.Value - Number02;
        }
        public static int operator *(MaskShort Number01, MaskInt Number02)
        {
            return Number01.Value * Number02;
        }
        public static int operator /(MaskShort Number01, MaskInt Number02)
        {
            return Number01.Value / Number02;
        }
        public static int operator %(MaskShort Number01, MaskInt Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region MaskShort
        /// <summary>
        /// Both operands decode and the sum is computed in int, then cast back to short, which
        /// wraps in an unchecked context. For example, 30000 + 10000 gives 40000 and casts to
        /// -25536, and MinValue / -1 gives 32768, which casts to -32768. A zero divisor throws
        /// before the cast.
        /// </summary>
        public static short operator +(MaskShort Number01, MaskShort Number02)
        {
            return (short)(Number01.Value + Number02.Value);
        }
        public static short operator -(MaskShort Number01, MaskShort Number02)
        {
            return (short)(Number01.Value - Number02.Value);
        }
        public static short operator *(MaskShort Number01, MaskShort Number02)
        {
            return (short)(Number01.Value * Number02.Value);
        }
        public static short operator /(MaskShort Number01, MaskShort Number02)
        {
            return (short)(Number01.Value / Number02.Value);
        }
        public static short operator %(MaskShort Number01, MaskShort Number02)
        {
            return (short)(Number01.Value % Number02.Value);
        }
        #endregion

        #region MaskDouble
        /// <summary>
        /// Double arithmetic does not throw on a zero divisor: / gives positive or negative
        /// infinity, or NaN for 0 / 0, and % gives NaN.
        /// </summary>
        public static double operator +(MaskShort Number01, MaskDouble Number02)
        {
            return Number01.Value + Number02;
        }
        public static double operator -(MaskShort Number01, MaskDouble Number02)
        {
            return Number01.Value - Number02;
        }
        public static double operator *(MaskShort Number01, MaskDouble Number02)
        {
            return Number01.Value * Number02;
        }
        public static double operator /(MaskShort Number01, MaskDouble Number02)
        {
            return Number01.Value / Number02;
        }
        public static double operator %(MaskShort Number01, MaskDouble Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region MaskFloat
        /// <summary>
        /// The result is computed in float; every short fits exactly in a float's significand, so
        /// only the other operand and the operation can lose precision.
        /// </summary>
        public static float operator +(MaskShort Number01, MaskFloat Number02)
        {
            return Number01.Value + Number02;
        }
        public static float operator -(MaskShort Number01, MaskFloat Number02)
        {
            return Number01.Value - Number02;
        }
        public static float operator *(MaskShort Number01, MaskFloat Number02)
        {
            return Number01.Value * Number02;
        }
        public static float operator /(MaskShort Number01, MaskFloat Number02)
        {
            return Number01.Value / Number02;
        }
        public static float operator %(MaskShort Number01, MaskFloat Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region long
        /// <summary>
        /// A plain long on the left: the masked operand decodes and widens to long. Remainder takes
        /// the sign of the dividend, so -7L % 2 gives -1.
        /// </summary>
        public static long operator +(long Number01, MaskShort Number02)
        {
            return Number01 + Number02.Value;
        }
        public static long operator -(long Number01, MaskShort Number02)
        {
            return Number01 - Number02.Value;
        }
        public static long operator *(long Number01, MaskShort Number02)
        {
            return Number01 * Number02.Value;
        }
        public static long operator /(long Number01, MaskShort Number02)
        {
            return Number01 / Number02.Value;
        }
        public static long operator %(long Number01, MaskShort Number02)
        {
            return Number01 % Number02.Value;
        }
        #endregion

        #region MaskLong
        /// <summary>
        /// This is the long group with the operands reversed; 7 % -2L gives 1.
        /// </summary>
        public static long operator +(MaskShort Number01, long Number02)
        {
            return Number01.Value + Number02;
        }
        public static long operator -(MaskShort Number01, long Number02)
        {
            return Number01.Value - Number02;
        }
        public static long operator *(MaskShort Number01, long Number02)
        {
            return Number01.Value * Number02;
        }
        public static long operator /(MaskShort Number01, long Number02)
        {
            return Number01.Value / Number02;
        }
        public static long operator %(MaskShort Number01, long Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region int
        /// <summary>
        /// An int on the left widens the decoded short to int, so these results do not wrap at the
        /// short range.
        /// </summary>
        public static int operator +(int Number01, MaskShort Number02)
        {
            return Number01 + Number02.Value;
        }
        public static int operator -(int Number01, MaskShort Number02)
        {
            return Number01 - Number02.Value;
        }
        public static int operator *(int Number01, MaskShort Number02)
        {
            return Number01 * Number02.Value;
        }
        public static int operator /(int Number01, MaskShort Number02)
        {
            return Number01 / Number02.Value;
        }
        public static int operator %(int Number01, MaskShort Number02)
        {
            return Number01 % Number02.Value;
        }
        #endregion

        #region MaskInt
        /// <summary>
        /// This mirrors the int-left group; the decoded operand is widened to int before the
        /// operation.
        /// </summary>
        public static int operator +(MaskShort Number01, int Number02)
        {
            return Number01.Value + Number02;
        }
        public static int operator -(MaskShort Number01, int Number02)
        {
            return Number01.Value - Number02;
        }
        public static int operator *(MaskShort Number01, int Number02)
        {
            return Number01.Value * Number02;
        }
        public static int operator /(MaskShort Number01, int Number02)
        {
            return Number01.Value / Number02;
        }
        public static int operator %(MaskShort Number01, int Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region short
        /// <summary>
        /// Short with short is computed in int and cast back, so these wrap like the masked pair:
        /// -32768 - 1 gives -32769 and casts to 32767.
        /// </summary>
        public static short operator +(short Number01, MaskShort Number02)
        {
            return (short)(Number01 + Number02.Value);
        }
        public static short operator -(short Number01, MaskShort Number02)
        {
            return (short)(Number01 - Number02.Value);
        }
        public static short operator *(short Number01, MaskShort Number02)
        {
            return (short)(Number01 * Number02.Value);
        }
        public static short operator /(short Number01, MaskShort Number02)
        {
            return (short)(Number01 / Number02.Value);
        }
        public static short operator %(short Number01, MaskShort Number02)
        {
            return (short)(Number01 % Number02.Value);
        }
        #endregion

        #region MaskShort
        /// <summary>
        /// Same casting as the short-left group, with the masked operand on the left.
        /// </summary>
        public static short operator +(MaskShort Number01, short Number02)
        {
            return (short)(Number01.Value + Number02);
        }
        public static short operator -(MaskShort Number01, short Number02)
        {
            return (short)(Number01.Value - Number02);
        }
        public static short operator *(MaskShort Number01, short Number02)
        {
            return (short)(Number01.Value * Number02);
        }
        public static short operator /(MaskShort Number01, short Number02)
        {
            return (short)(Number01.Value / Number02);
        }
        public static short operator %(MaskShort Number01, short Number02)
        {
            return (short)(Number01.Value % Number02);
        }
        #endregion

        #region double
        /// <summary>
        /// A double on the left widens the decoded short exactly, and a zero divisor gives infinity
        /// or NaN.
        /// </summary>
        public static double operator +(double Number01, MaskShort Number02)
        {
            return Number01 + Number02.Value;
        }
        public static double operator -(double Number01, MaskShort Number02)
        {
            return Number01 - Number02.Value;
        }
        public static double operator *(double Number01, MaskShort Number02)
        {
            return Number01 * Number02.Value;
        }
        public static double operator /(double Number01, MaskShort Number02)
        {
            return Number01 / Number02.Value;
        }
        public static double operator %(double Number01, MaskShort Number02)
        {
            return Number01 % Number02.Value;
        }
        #endregion

        #region MaskDouble
        public static double operator +(MaskShort Number01, double Number02)
        {
            return Number01.Value + Number02;
        }
        public static double operator -(MaskShort Number01, double Number02)
        {
            return Number01.Value - Number02;
        }
        public static double operator *(MaskShort Number01, double Number02)
        {
            return Number01.Value * Number02;
        }
        public static double operator /(MaskShort Number01, double Number02)
        {
            return Number01.Value / Number02;
        }
        public static double operator %(MaskShort Number01, double Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region float
        /// <summary>
        /// A float on the left; the decoded short converts exactly and the result stays in float
        /// precision.
        /// </summary>
        public static float operator +(float Number01, MaskShort Number02)
        {
            return Number01 + Number02.Value;
        }
        public static float operator -(float Number01, MaskShort Number02)
        {
            return Number01 - Number02.Value;
        }
        public static float operator *(float Number01, MaskShort Number02)
        {
            return Number01 * Number02.Value;
        }
        public static float operator /(float Number01, MaskShort Number02)
        {
            return Number01 / Number02.Value;
        }
        public static float operator %(float Number01, MaskShort Number02)
        {
            return Number01 % Number02.Value;
        }
        #endregion

        #region MaskFloat
        /// <summary>
        /// This mirrors the float-left group with the masked operand first.
        /// </summary>
        public static float operator +(MaskShort Number01, float Number02)
        {
            return Number01.Value + Number02;
        }
        public static float operator -(MaskShort Number01, float Number02)
        {
            return Number01.Value - Number02;
        }
        public static float operator *(MaskShort Number01, float Number02)
        {
            return Number01.Value * Number02;
        }
        public static float operator /(MaskShort Number01, float Number02)
        {
            return Number01.Value / Number02;
        }
        public static float operator %(MaskShort Number01, float Number02)
        {
            return Number01.Value % Number02;
        }
        #endregion

        #region Other
        /// <summary>
        /// Returns a newly encoded instance instead of changing the operand's words. The short cast
        /// wraps, so 32767 incremented gives -32768. For x++ or ++x, C# assigns this new instance
        /// back to x, which gives it a fresh salt.
        /// </summary>
        public static MaskShort operator ++(MaskShort Number01)
        {
            return (MaskShort)(short)(Number01.Value + 1);
        }
        /// <summary>
        /// The short cast wraps, so -32768 decremented gives 32767.
        /// </summary>
        public static MaskShort operator --(MaskShort Number01)
        {
            return (MaskShort)(short)(Number01.Value - 1);
        }
        #endregion

        #endregion

        #region 正规

        #region MaskLong
        /// <summary>
        /// Comparisons decode the masked side and compare plain numbers. An operand that fails the
        /// check takes part with a new random fallback on each read, so two comparisons of the same
        /// instance can disagree.
        /// </summary>
        public static bool operator ==(MaskShort LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, MaskLong RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region MaskInt
        /// <summary>
        /// Same pattern: the decoded short is widened to meet the other operand's converted value.
        /// </summary>
        public static bool operator ==(MaskShort LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, MaskInt RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region MaskShort
        /// <summary>
        /// Equality between two masked instances compares decoded values, never the stored words.
        /// Those words differ even for equal numbers because each encode draws its own salt.
        /// </summary>
        public static bool operator ==(MaskShort LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value == RightSide.Value;
        }
        public static bool operator !=(MaskShort LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value != RightSide.Value;
        }
        public static bool operator <(MaskShort LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value < RightSide.Value;
        }
        public static bool operator >(MaskShort LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value > RightSide.Value;
        }
        public static bool operator <=(MaskShort LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value <= RightSide.Value;
        }
        public static bool operator >=(MaskShort LeftSide, MaskShort RightSide)
        {
            return LeftSide.Value >= RightSide.Value;
        }
        #endregion

        #region MaskDouble
        /// <summary>
        /// Every short converts exactly to double, so equality with a whole-number double is exact:
        /// a masked 3 equals 3.0. Any comparison with NaN is false, except != which is true.
        /// </summary>
        public static bool operator ==(MaskShort LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, MaskDouble RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region MaskFloat
        /// <summary>
        /// The float comparisons follow the same exact-widening and NaN rules as the double group.
        /// </summary>
        public static bool operator ==(MaskShort LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, MaskFloat RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region Long
        /// <summary>
        /// A long on the left: the decoded short widens to long before comparing.
        /// </summary>
        public static bool operator ==(long LeftSide, MaskShort RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(long LeftSide, MaskShort RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(long LeftSide, MaskShort RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(long LeftSide, MaskShort RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(long LeftSide, MaskShort RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(long LeftSide, MaskShort RightSide)
        {
            return LeftSide >= RightSide.Value;
        }
        #endregion

        #region MaskLong
        /// <summary>
        /// This mirrors the long-left comparisons with the masked operand first.
        /// </summary>
        public static bool operator ==(MaskShort LeftSide, long RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, long RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, long RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, long RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, long RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, long RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region int
        /// <summary>
        /// An int on the left: the decoded short widens to int before comparing.
        /// </summary>
        public static bool operator ==(int LeftSide, MaskShort RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(int LeftSide, MaskShort RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(int LeftSide, MaskShort RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(int LeftSide, MaskShort RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(int LeftSide, MaskShort RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(int LeftSide, MaskShort RightSide)
        {
            return LeftSide >= RightSide.Value;
        }
        #endregion

        #region MaskInt
        public static bool operator ==(MaskShort LeftSide, int RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, int RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, int RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, int RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, int RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, int RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region short
        /// <summary>
        /// Short with short compares after both are promoted to int, which cannot change the
        /// outcome.
        /// </summary>
        public static bool operator ==(short LeftSide, MaskShort RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(short LeftSide, MaskShort RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(short LeftSide, MaskShort RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(short LeftSide, MaskShort RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(short LeftSide, MaskShort RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(short LeftSide, MaskShort RightSide)
        {
            return LeftSide >= RightSide.Value;
        }
        #endregion

        #region MaskShort
        public static bool operator ==(MaskShort LeftSide, short RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, short RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, short RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, short RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, short RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, short RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region double
        /// <summary>
        /// A double on the left; NaN compares false with every decoded value, except under !=.
        /// </summary>
        public static bool operator ==(double LeftSide, MaskShort RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(double LeftSide, MaskShort RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(double LeftSide, MaskShort RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(double LeftSide, MaskShort RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(double LeftSide, MaskShort RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(double LeftSide, MaskShort RightSide)
        {
            return LeftSide >= RightSide.Value;
        }
        #endregion

        #region MaskDouble
        public static bool operator ==(MaskShort LeftSide, double RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, double RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, double RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, double RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, double RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, double RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #region float
        /// <summary>
        /// A float on the left; the decoded short widens exactly to float.
        /// </summary>
        public static bool operator ==(float LeftSide, MaskShort RightSide)
        {
            return LeftSide == RightSide.Value;
        }
        public static bool operator !=(float LeftSide, MaskShort RightSide)
        {
            return LeftSide != RightSide.Value;
        }
        public static bool operator <(float LeftSide, MaskShort RightSide)
        {
            return LeftSide < RightSide.Value;
        }
        public static bool operator >(float LeftSide, MaskShort RightSide)
        {
            return LeftSide > RightSide.Value;
        }
        public static bool operator <=(float LeftSide, MaskShort RightSide)
        {
            return LeftSide <= RightSide.Value;
        }
        public static bool operator >=(float LeftSide, MaskShort RightSide)
        {
            return LeftSide >= RightSide.Value;
        }
        #endregion

        #region MaskFloat
        public static bool operator ==(MaskShort LeftSide, float RightSide)
        {
            return LeftSide.Value == RightSide;
        }
        public static bool operator !=(MaskShort LeftSide, float RightSide)
        {
            return LeftSide.Value != RightSide;
        }
        public static bool operator <(MaskShort LeftSide, float RightSide)
        {
            return LeftSide.Value < RightSide;
        }
        public static bool operator >(MaskShort LeftSide, float RightSide)
        {
            return LeftSide.Value > RightSide;
        }
        public static bool operator <=(MaskShort LeftSide, float RightSide)
        {
            return LeftSide.Value <= RightSide;
        }
        public static bool operator >=(MaskShort LeftSide, float RightSide)
        {
            return LeftSide.Value >= RightSide;
        }
        #endregion

        #endregion

        /// <summary>
        /// Private gateway for all reads and writes. The getter verifies and decodes, and the
        /// setter re-encodes with a new salt; the struct never keeps a plain copy of the number.
        /// </summary>
        short Value
        {
            get { return UnMasking(); }
            set { Masking(value); }
        }

        /// <summary>
        /// Rewrites all three union fields and IsInit on the instance it runs on, so it must be
        /// called on a variable, not on a temporary copy.
        /// </summary>
        void Masking(short MaskValue)
        {
            // Marks the instance as encoded so that UnMasking skips its zero initialization.
            IsInit = true;
            // Next(100, 8192) returns 100 to 8191, which fits in the low 13 bits, so bit 0x4000
            // starts clear.
            Solt.m_short = (short)SoltRand.Next(100, 8192);
            // The right shifts below drop the value's lowest bit, so that bit is kept in salt bit
            // 0x4000 instead. It is set for odd values and cleared for even ones.
            if ((MaskValue & 1) == 1) Solt.m_ushort |= 0b100_0000_0000_0000;
            else Solt.m_ushort &= 0b1011_1111_1111_1111;
            // The arithmetic shift keeps the sign, and the 15-bit mask drops the copied sign bit.
            // For value 5 with salt 200 plus bit 0x4000 (16584), this stores 2 + 16584 = 16586.
            IValue01.m_short = (short)(((MaskValue >> 1) & 0b111_1111_1111_1111) + Solt.m_short);
            // In the same example, ~5 is -6, -6 >> 1 is -3, the mask gives 32765, and subtracting
            // 16584 stores 16181. The int result is cast to short and wraps if it leaves the short
            // range.
            IValue02.m_short = (short)(((~MaskValue >> 1) & 0b111_1111_1111_1111) - Solt.m_short);
            // Exchanging IValue01's _b0 with IValue02's _b1 means neither stored word equals the
            // value computed for it. UnMasking undoes this by reading each moved byte from the
            // other word.
            byte SwapCode = IValue01._b0;
            byte SwapCode2 = IValue02._b1;
            IValue01._b0 = SwapCode2;
            IValue02._b1 = SwapCode;
            // Each fresh write clears the flag through the private setter.
            Changed = false;
        }

        /// <summary>
        /// Rebuilds the value twice, once from each word, and accepts it only if both agree. Like
        /// Masking, it may write into the instance it runs on.
        /// </summary>
        short UnMasking()
        {
            // A default struct has all fields zero, which would decode to 0 and -2 and fail the
            // check below. Encoding 0 first makes it read as 0. This writes into whichever
            // instance the call runs on, including a by-value copy inside an operator.
            if (!IsInit)
            {
                Value = 0;//利用初始化代码进行还原
                IsInit = true;
            }
            Union_2byte IValue03 = new Union_2byte();
            // Reassembles IValue01's computed word: its _b1 stayed in place, and its _b0 now sits
            // in IValue02._b1.
            IValue03._b1 = IValue01._b1;
            IValue03._b0 = IValue02._b1;
            // Subtracting the salt restores the 15-bit shifted value. Shifting left and casting to
            // short drops the bit above, which gives the value with its lowest bit cleared; in the
            // example, (16586 - 16584) << 1 is 4.
            short TempValue01 = (short)((IValue03.m_short - Solt.m_short) << 1);
            // Reassembles IValue02's computed word: its _b0 stayed in place, and its _b1 moved to
            // IValue01._b0.
            IValue03._b1 = IValue01._b0;
            IValue03._b0 = IValue02._b0;
            // Adding the salt back gives 32765 in the example. Shifting gives 65530, and its
            // complement cast to short is 5, the value with its lowest bit forced to 1.
            short TempValue02 = (short)~((IValue03.m_short + Solt.m_short) << 1);
            // The first candidate always has bit 0 clear and the second has it set, so the bit
            // taken from the salt overwrites it in both. With the example's 0x4000 bit set, both
            // become 5.
            if ((Solt.m_ushort & 0b100_0000_0000_0000) == 0b100_0000_0000_0000)
            {
                TempValue01 |= 0b01;
                TempValue02 |= 0b01;
            }
            else
            {
                TempValue01 &= ~0b01;
                TempValue02 &= ~0b01;
            }
            //检查遮罩异常
            if (TempValue01 != TempValue02)
            {
                // A mismatch means the stored words no longer decode consistently. The flag is set
                // and the words are left unchanged, so every later read fails the same way until
                // Value is written again.
                Changed = true;
                // Next(1, 1825) returns 1 to 1824, and a new number is drawn on each failing read.
                return (short)SoltRand.Next(1, 1825);//遮罩被修改返回随机数
            }

            // Both candidates agree here, so either one is the stored value.
            return TempValue01;
        }

        /// <summary>
        /// Formats the decoded value using the current culture. If the check fails, it formats the
        /// random fallback instead.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
