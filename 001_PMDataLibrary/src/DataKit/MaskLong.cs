/*
 * Keeps a long in an encoded form so that no field holds the number as it is, and notices when
 * those fields have been altered from outside. Each write goes through Masking, which picks a
 * random key, stores the value twice (once shifted and once inverted and shifted, each offset by
 * the key) and exchanges 32-bit words between the two copies. Each read goes through UnMasking,
 * which undoes these steps on both copies and compares them. When the copies disagree, the read
 * sets Changed and returns a small random number instead. The conversion, arithmetic and
 * comparison operators all read and write through the private Value property, so callers can use
 * MaskLong much like a plain long.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace DataKit
{
	/// <summary>
	/// 遮罩/隱寫 保護型變數 8Byte
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public struct MaskLong
	{
		/// <summary>
		/// 用來檢查是否初始化的
		/// </summary>
		private bool IsInit;
		/// <summary>
		/// One generator shared by every MaskLong. It supplies the key on each write and the
		/// fallback result on a failed read. System.Random is not thread-safe, so instances used
		/// from several threads all draw from this one unsynchronised generator.
		/// </summary>
		private static Random SoltRand = new Random();
		/// <summary>
		/// 用來檢查數值是否被修改過
		/// </summary>
		public bool Changed { get { UnMasking(); return _Changed; } private set { _Changed = value; } }
		/// <summary>
		/// Backing flag for Changed. Masking clears it on every write, and UnMasking sets it when
		/// the two copies decode to different numbers. Nothing else clears it before the next
		/// write. Reading Changed runs UnMasking first, so the flag reflects the fields as they are
		/// now.
		/// </summary>
		private bool _Changed;
		/// <summary>
		/// Holds (value &gt;&gt; 1 with the top bit cleared) plus the key, after its _i0 word has
		/// been exchanged with IValue02's _i4 word.
		/// </summary>
		private Union_8byte IValue01;
		/// <summary>
		/// Holds (~value &gt;&gt; 1 with the top bit cleared) minus the key, after its _i4 word has
		/// been exchanged with IValue01's _i0 word. It decodes to the same number as IValue01 only
		/// while both fields still come from one Masking call.
		/// </summary>
		private Union_8byte IValue02;
		/// <summary>
		/// The per-write key is a random number from 100 to 8191, read through m_short, with bit
		/// 0x4000 added when the stored value is odd. The right shifts drop bit 0, so this flag is
		/// the only place where that bit survives. Keys below 8192 never set 0x4000 on their own.
		/// </summary>
		private Union_2byte Solt;
		#region "限制值"
		/// <summary>
		/// Same limits as long. Bits 1 to 63 are kept in the two copies and bit 0 in the key flag,
		/// so any long can be stored and read back.
		/// </summary>
		public static long MaxValue { get { return long.MaxValue; } }
		public static long MinValue { get { return long.MinValue; } }
		#endregion
		/// <summary>
		/// Each get decodes and each set re-encodes with a fresh key, so the same number leaves
		/// different field contents after every write. A get can also change the struct, through
		/// lazy initialisation and the Changed flag.
		/// </summary>
		private long Value { get { return UnMasking(); } set { Masking(value); } }
		/// <summary>
		/// Encodes MaskValue into the three fields. Worked example with key 1000 and value 5: 5 is
		/// odd, so Solt becomes 1000 | 0x4000 = 17384. IValue01 is (5 &gt;&gt; 1) + 17384 = 17386.
		/// IValue02 is ((~5 &gt;&gt; 1) &amp; long.MaxValue) - 17384 = (2^63 - 3) - 17384. The word
		/// exchange follows.
		/// </summary>
		private void Masking(long MaskValue)
		{
			// Marks the struct as holding an encoding, so UnMasking will not replace it with zero.
			IsInit = true;
			//取一亂數當作 解密 鑰匙
			Solt.m_short = (short)SoltRand.Next(100, 8192);
			//針對 第一位數進行特殊處理
			if ((MaskValue & 0x01) == 0x01)
			{
				// Odd value: bit 0 is recorded in the key's 0x4000 bit, because the right shifts
				// below discard it.
				Solt.m_ushort = (ushort)(Solt.m_ushort | 0x4000);
			}
			else
			{
				// Even value: the flag bit stays clear. The fresh key is below 8192, so it already
				// has that bit at zero.
				Solt.m_ushort = (ushort)(Solt.m_ushort & 0xBFFF);
			}
			//向右移一位並將最高位清為0 再與 解密鑰匙 相加 (鑰匙必小於 8192) 
			IValue01.m_long = ((MaskValue >> 1) & long.MaxValue) + Solt.m_short;
			//取反後向右移一位並將最高位清為0 再與 解密鑰匙 相減 (鑰匙必小於 8192) 
			IValue02.m_long = ((~MaskValue >> 1) & long.MaxValue) - Solt.m_short;
			//兩數交換
			uint I01_4 = IValue01._i0;
			// Exchanges IValue01._i0 with IValue02._i4 so that neither field alone holds a
			// complete copy. UnMasking reassembles the words in the matching order, so this
			// pairing must be changed in both methods together.
			uint I02_4 = IValue02._i4;
			IValue01._i0 = I02_4;
			IValue02._i4 = I01_4;
			// A fresh encoding is consistent, so the flag is reset on every write, including a
			// write after a detected change.
			Changed = false;
		}
		/// <summary>
		/// Decodes both copies, restores bit 0 from the key flag, and returns the value when the
		/// two agree. Continuing the example with key 17384: (17386 - 17384) &lt;&lt; 1 = 4, and
		/// ~(((2^63 - 17387) + 17384) &lt;&lt; 1) = ~(-6) = 5. The flag then sets bit 0, so both
		/// copies give 5. Sums wrap in the default unchecked context, so the round trip also holds
		/// for negative values and long.MinValue.
		/// </summary>
		private long UnMasking()
		{
			// A default MaskLong, such as default(MaskLong) or a fresh array element, has zeroed
			// fields and IsInit false. It is encoded as 0 on its first read instead of decoding
			// those zero fields. MaskLong is a struct, so when this happens inside an operator it
			// affects only the copy that was passed in.
			if (IsInit == false)
			{
				// Goes through the Value setter, which calls Masking; Masking sets IsInit itself
				// and clears Changed.
				this.Value = 0;
				IsInit = true;
			}
			long NewValue01 = 0;
			long NewValue02 = 0;
			{//先進行大小數交換
				// Rebuilds IValue01's original content from its own _i4 word and the _i0 word that
				// Masking moved into IValue02._i4.
				Union_8byte Temp = new Union_8byte();
				Temp._i4 = IValue01._i4;
				Temp._i0 = IValue02._i4;
				//取出數字時判斷是否被修改過
				NewValue01 = (Temp.m_long - Solt.m_short) << 1;//左移一位
				// Rebuilds IValue02's original content from the _i4 word parked in IValue01._i0
				// and IValue02's own _i0 word.
				Temp._i4 = IValue01._i0;
				Temp._i0 = IValue02._i0;
				// The shift leaves bit 0 at zero and the inversion then sets it to 1 whatever the
				// value was. That bit is overwritten from the key flag just below.
				NewValue02 = ~((Temp.m_long + Solt.m_short) << 1);//左移一位後取反
			}
			{//進行對稱性檢查
				// Both copies take bit 0 from the same flag, so the comparison below checks only
				// bits 1 to 63.
				if ((Solt.m_ushort & 0x4000) == 0x4000)
				{
					NewValue01 = NewValue01 | 0x01;
					NewValue02 = NewValue02 | 0x01;
				}
				else
				{
					NewValue01 = NewValue01 & ~0x01;
					NewValue02 = NewValue02 & ~0x01;
				}
			}
			// The copies disagree when the fields no longer match one Masking call, for example
			// when only one of IValue01 or IValue02 has been rewritten in a way that alters its
			// decoded number.
			if (NewValue01 != NewValue02)
			{
				// The stored fields are left as they are, so every later read before the next
				// write takes this branch again.
				Changed = true;
				// Returns a random number from 1 to 1824 instead of either decoded copy. A new
				// number is drawn on each read, so two reads of the same altered instance usually
				// differ.
				return SoltRand.Next(1, 1825);
			}
			// Both copies agree, so either one can be returned.
			return NewValue01;
		}

		#region "指定的建構子"
		/// <summary>
		/// Assigning default first gives every field a value, which a struct constructor needs
		/// before it assigns through a property. Number is then encoded with a fresh key.
		/// </summary>
		public MaskLong(long Number)
		{
			this = default(MaskLong);
			this.Value = Number;
		}
		#endregion
		#region "轉換函式"
		/// <summary>
		/// Each implicit conversion from long builds a new MaskLong with its own random key.
		/// </summary>
		public static implicit operator MaskLong(long Number) { return new MaskLong(Number); }
		/// <summary>
		/// Converting to long decodes the fields. If they were altered, the result is the random
		/// fallback, not the stored number.
		/// </summary>
		public static implicit operator long(MaskLong Number) { return Number.Value; }
		/// <summary>
		/// The conversion goes through long, so values larger than 2^53 in magnitude are rounded to
		/// the nearest double. For example, 9007199254740993 becomes 9007199254740992.
		/// </summary>
		public static implicit operator double(MaskLong Number) { return (double)Number.Value; }
		#endregion
		#region "數學方法"
		/// <summary>
		/// The arithmetic operators decode each MaskLong operand and return a plain long, double or
		/// float, not a MaskLong. To store the result in encoded form, assign it to a MaskLong.
		/// Overflow follows ordinary long arithmetic under the build's checked setting.
		/// </summary>
		public static long operator +(MaskLong Number01, MaskLong Number02) { return Number01.Value + Number02.Value; }
		public static long operator -(MaskLong Number01, MaskLong Number02) { return Number01.Value - Number02.Value; }
		public static long operator *(MaskLong Number01, MaskLong Number02) { return Number01.Value * Number02.Value; }
		/// <summary>
		/// Dividing a long by zero, or taking a remainder by zero, throws DivideByZeroException,
		/// just as it does for a plain long.
		/// </summary>
		public static long operator /(MaskLong Number01, MaskLong Number02) { return Number01.Value / Number02.Value; }
		public static long operator %(MaskLong Number01, MaskLong Number02) { return Number01.Value % Number02.Value; }
		/// <summary>
		/// With MaskInt, MaskShort, MaskDouble or MaskFloat operands, the other side goes through
		/// the operators or conversions those types declare; only the MaskLong side is decoded
		/// here.
		/// </summary>
		public static long operator +(MaskLong Number01, MaskInt Number02) { return Number01.Value + Number02; }
		public static long operator -(MaskLong Number01, MaskInt Number02) { return Number01.Value - Number02; }
		public static long operator *(MaskLong Number01, MaskInt Number02) { return Number01.Value * Number02; }
		public static long operator /(MaskLong Number01, MaskInt Number02) { return Number01.Value / Number02; }
		public static long operator %(MaskLong Number01, MaskInt Number02) { return Number01.Value % Number02; }
		public static long operator +(MaskLong Number01, MaskShort Number02) { return Number01.Value + Number02; }
		public static long operator -(MaskLong Number01, MaskShort Number02) { return Number01.Value - Number02; }
		public static long operator *(MaskLong Number01, MaskShort Number02) { return Number01.Value * Number02; }
		public static long operator /(MaskLong Number01, MaskShort Number02) { return Number01.Value / Number02; }
		public static long operator %(MaskLong Number01, MaskShort Number02) { return Number01.Value % Number02; }
		public static double operator +(MaskLong Number01, MaskDouble Number02) { return Number01.Value + Number02; }
		public static double operator -(MaskLong Number01, MaskDouble Number02) { return Number01.Value - Number02; }
		public static double operator *(MaskLong Number01, MaskDouble Number02) { return Number01.Value * Number02; }
		public static double operator /(MaskLong Number01, MaskDouble Number02) { return Number01.Value / Number02; }
		public static double operator %(MaskLong Number01, MaskDouble Number02) { return Number01.Value % Number02; }
		/// <summary>
		/// In float results the long operand is converted to float, which keeps 24 bits of
		/// mantissa. For example, 16777217 plus 0f gives 16777216.
		/// </summary>
		public static float operator +(MaskLong Number01, MaskFloat Number02) { return Number01.Value + Number02; }
		public static float operator -(MaskLong Number01, MaskFloat Number02) { return Number01.Value - Number02; }
		public static float operator *(MaskLong Number01, MaskFloat Number02) { return Number01.Value * Number02; }
		public static float operator /(MaskLong Number01, MaskFloat Number02) { return Number01.Value / Number02; }
		public static float operator %(MaskLong Number01, MaskFloat Number02) { return Number01.Value % Number02; }
		public static long operator +(long Number01, MaskLong Number02) { return Number01 + Number02.Value; }
		public static long operator -(long Number01, MaskLong Number02) { return Number01 - Number02.Value; }
		public static long operator *(long Number01, MaskLong Number02) { return Number01 * Number02.Value; }
		public static long operator /(long Number01, MaskLong Number02) { return Number01 / Number02.Value; }
		public static long operator %(long Number01, MaskLong Number02) { return Number01 % Number02.Value; }
		public static long operator +(MaskLong Number01, long Number02) { return Number01.Value + Number02; }
		public static long operator -(MaskLong Number01, long Number02) { return Number01.Value - Number02; }
		public static long operator *(MaskLong Number01, long Number02) { return Number01.Value * Number02; }
		public static long operator /(MaskLong Number01, long Number02) { return Number01.Value / Number02; }
		public static long operator %(MaskLong Number01, long Number02) { return Number01.Value % Number02; }
		/// <summary>
		/// int and short operands are widened to long before the operation, so int * MaskLong is
		/// computed in 64 bits.
		/// </summary>
		public static long operator +(int Number01, MaskLong Number02) { return Number01 + Number02.Value; }
		public static long operator -(int Number01, MaskLong Number02) { return Number01 - Number02.Value; }
		public static long operator *(int Number01, MaskLong Number02) { return Number01 * Number02.Value; }
		public static long operator /(int Number01, MaskLong Number02) { return Number01 / Number02.Value; }
		public static long operator %(int Number01, MaskLong Number02) { return Number01 % Number02.Value; }
		public static long operator +(MaskLong Number01, int Number02) { return Number01.Value + Number02; }
		public static long operator -(MaskLong Number01, int Number02) { return Number01.Value - Number02; }
		public static long operator *(MaskLong Number01, int Number02) { return Number01.Value * Number02; }
		public static long operator /(MaskLong Number01, int Number02) { return Number01.Value / Number02; }
		public static long operator %(MaskLong Number01, int Number02) { return Number01.Value % Number02; }
		public static long operator +(short Number01, MaskLong Number02) { return Number01 + Number02.Value; }
		public static long operator -(short Number01, MaskLong Number02) { return Number01 - Number02.Value; }
		public static long operator *(short Number01, MaskLong Number02) { return Number01 * Number02.Value; }
		public static long operator /(short Number01, MaskLong Number02) { return Number01 / Number02.Value; }
		public static long operator %(short Number01, MaskLong Number02) { return Number01 % Number02.Value; }
		public static long operator +(MaskLong Number01, short Number02) { return Number01.Value + Number02; }
		public static long operator -(MaskLong Number01, short Number02) { return Number01.Value - Number02; }
		public static long operator *(MaskLong Number01, short Number02) { return Number01.Value * Number02; }
		public static long operator /(MaskLong Number01, short Number02) { return Number01.Value / Number02; }
		public static long operator %(MaskLong Number01, short Number02) { return Number01.Value % Number02; }
		/// <summary>
		/// A double operand turns the decoded long into a double, so values beyond 2^53 lose their
		/// low bits, as with the double conversion above.
		/// </summary>
		public static double operator +(double Number01, MaskLong Number02) { return Number01 + Number02.Value; }
		public static double operator -(double Number01, MaskLong Number02) { return Number01 - Number02.Value; }
		public static double operator *(double Number01, MaskLong Number02) { return Number01 * Number02.Value; }
		public static double operator /(double Number01, MaskLong Number02) { return Number01 / Number02.Value; }
		public static double operator %(double Number01, MaskLong Number02) { return Number01 % Number02.Value; }
		public static double operator +(MaskLong Number01, double Number02) { return Number01.Value + Number02; }
		public static double operator -(MaskLong Number01, double Number02) { return Number01.Value - Number02; }
		public static double operator *(MaskLong Number01, double Number02) { return Number01.Value * Number02; }
		public static double operator /(MaskLong Number01, double Number02) { return Number01.Value / Number02; }
		public static double operator %(MaskLong Number01, double Number02) { return Number01.Value % Number02; }
		public static float operator +(float Number01, MaskLong Number02) { return Number01 + Number02.Value; }
		public static float operator -(float Number01, MaskLong Number02) { return Number01 - Number02.Value; }
		public static float operator *(float Number01, MaskLong Number02) { return Number01 * Number02.Value; }
		public static float operator /(float Number01, MaskLong Number02) { return Number01 / Number02.Value; }
		public static float operator %(float Number01, MaskLong Number02) { return Number01 % Number02.Value; }
		public static float operator +(MaskLong Number01, float Number02) { return Number01.Value + Number02; }
		public static float operator -(MaskLong Number01, float Number02) { return Number01.Value - Number02; }
		public static float operator *(MaskLong Number01, float Number02) { return Number01.Value * Number02; }
		public static float operator /(MaskLong Number01, float Number02) { return Number01.Value / Number02; }
		public static float operator %(MaskLong Number01, float Number02) { return Number01.Value % Number02; }
		#endregion
		#region "數學方法_+-"
		/// <summary>
		/// The result goes through the implicit long conversion, so x++ and x-- re-encode with a
		/// fresh key. long.MaxValue + 1 follows normal long overflow rules.
		/// </summary>
		public static MaskLong operator ++(MaskLong Number01) { return Number01.Value + 1; }
		public static MaskLong operator --(MaskLong Number01) { return Number01.Value - 1; }
		#endregion

		#region "判斷方法"
		/// <summary>
		/// Every comparison decodes both sides on each call, so an altered operand compares as its
		/// random fallback number.
		/// </summary>
		public static bool operator ==(MaskLong LeftSide, MaskLong RightSide) { return LeftSide.Value == RightSide.Value ? true : false; }
		public static bool operator !=(MaskLong LeftSide, MaskLong RightSide) { return LeftSide.Value == RightSide.Value ? false : true; }
		public static bool operator <(MaskLong LeftSide, MaskLong RightSide) { return LeftSide.Value < RightSide.Value ? true : false; }
		public static bool operator >(MaskLong LeftSide, MaskLong RightSide) { return LeftSide.Value > RightSide.Value ? true : false; }
		/// <summary>
		/// For long, int and short operands, &lt;= and &gt;= are written as the negation of &gt;
		/// and &lt;, which gives the same answers for integers.
		/// </summary>
		public static bool operator <=(MaskLong LeftSide, MaskLong RightSide) { return LeftSide.Value > RightSide.Value ? false : true; }
		public static bool operator >=(MaskLong LeftSide, MaskLong RightSide) { return LeftSide.Value < RightSide.Value ? false : true; }
		public static bool operator ==(MaskLong LeftSide, MaskInt RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, MaskInt RightSide) { return LeftSide.Value != RightSide ? true : false; }
		public static bool operator <(MaskLong LeftSide, MaskInt RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, MaskInt RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, MaskInt RightSide) { return LeftSide.Value <= RightSide ? true : false; }
		public static bool operator >=(MaskLong LeftSide, MaskInt RightSide) { return LeftSide.Value >= RightSide ? true : false; }
		public static bool operator ==(MaskLong LeftSide, MaskShort RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, MaskShort RightSide) { return LeftSide.Value != RightSide ? true : false; }
		public static bool operator <(MaskLong LeftSide, MaskShort RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, MaskShort RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, MaskShort RightSide) { return LeftSide.Value <= RightSide ? true : false; }
		public static bool operator >=(MaskLong LeftSide, MaskShort RightSide) { return LeftSide.Value >= RightSide ? true : false; }
		public static bool operator ==(MaskLong LeftSide, MaskDouble RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, MaskDouble RightSide) { return LeftSide.Value != RightSide ? true : false; }
		public static bool operator <(MaskLong LeftSide, MaskDouble RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, MaskDouble RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, MaskDouble RightSide) { return LeftSide.Value <= RightSide ? true : false; }
		public static bool operator >=(MaskLong LeftSide, MaskDouble RightSide) { return LeftSide.Value >= RightSide ? true : false; }
		public static bool operator ==(MaskLong LeftSide, MaskFloat RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, MaskFloat RightSide) { return LeftSide.Value != RightSide ? true : false; }
		public static bool operator <(MaskLong LeftSide, MaskFloat RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, MaskFloat RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, MaskFloat RightSide) { return LeftSide.Value <= RightSide ? true : false; }
		public static bool operator >=(MaskLong LeftSide, MaskFloat RightSide) { return LeftSide.Value >= RightSide ? true : false; }
		public static bool operator ==(long LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? true : false; }
		public static bool operator !=(long LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? false : true; }
		public static bool operator <(long LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? true : false; }
		public static bool operator >(long LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? true : false; }
		public static bool operator <=(long LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? false : true; }
		public static bool operator >=(long LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? false : true; }
		public static bool operator ==(MaskLong LeftSide, long RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, long RightSide) { return LeftSide.Value == RightSide ? false : true; }
		public static bool operator <(MaskLong LeftSide, long RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, long RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, long RightSide) { return LeftSide.Value > RightSide ? false : true; }
		public static bool operator >=(MaskLong LeftSide, long RightSide) { return LeftSide.Value < RightSide ? false : true; }
		public static bool operator ==(int LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? true : false; }
		public static bool operator !=(int LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? false : true; }
		public static bool operator <(int LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? true : false; }
		public static bool operator >(int LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? true : false; }
		public static bool operator <=(int LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? false : true; }
		public static bool operator >=(int LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? false : true; }
		public static bool operator ==(MaskLong LeftSide, int RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, int RightSide) { return LeftSide.Value == RightSide ? false : true; }
		public static bool operator <(MaskLong LeftSide, int RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, int RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, int RightSide) { return LeftSide.Value > RightSide ? false : true; }
		public static bool operator >=(MaskLong LeftSide, int RightSide) { return LeftSide.Value < RightSide ? false : true; }
		public static bool operator ==(short LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? true : false; }
		public static bool operator !=(short LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? false : true; }
		public static bool operator <(short LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? true : false; }
		public static bool operator >(short LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? true : false; }
		public static bool operator <=(short LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? false : true; }
		public static bool operator >=(short LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? false : true; }
		public static bool operator ==(MaskLong LeftSide, short RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, short RightSide) { return LeftSide.Value == RightSide ? false : true; }
		public static bool operator <(MaskLong LeftSide, short RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, short RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, short RightSide) { return LeftSide.Value > RightSide ? false : true; }
		public static bool operator >=(MaskLong LeftSide, short RightSide) { return LeftSide.Value < RightSide ? false : true; }
		/// <summary>
		/// Comparisons with double and float use &lt;, &gt;, &lt;= and &gt;= directly, so a NaN
		/// operand makes each of them false. != is written as the negation of ==, so it is true for
		/// NaN.
		/// </summary>
		public static bool operator ==(double LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? true : false; }
		public static bool operator !=(double LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? false : true; }
		public static bool operator <(double LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? true : false; }
		public static bool operator >(double LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? true : false; }
		public static bool operator <=(double LeftSide, MaskLong RightSide) { return LeftSide <= RightSide.Value ? true : false; }
		public static bool operator >=(double LeftSide, MaskLong RightSide) { return LeftSide >= RightSide.Value ? true : false; }
		public static bool operator ==(MaskLong LeftSide, double RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, double RightSide) { return LeftSide.Value == RightSide ? false : true; }
		public static bool operator <(MaskLong LeftSide, double RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, double RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, double RightSide) { return LeftSide.Value <= RightSide ? true : false; }
		public static bool operator >=(MaskLong LeftSide, double RightSide) { return LeftSide.Value >= RightSide ? true : false; }
		public static bool operator ==(float LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? true : false; }
		public static bool operator !=(float LeftSide, MaskLong RightSide) { return LeftSide == RightSide.Value ? false : true; }
		public static bool operator <(float LeftSide, MaskLong RightSide) { return LeftSide < RightSide.Value ? true : false; }
		public static bool operator >(float LeftSide, MaskLong RightSide) { return LeftSide > RightSide.Value ? true : false; }
		public static bool operator <=(float LeftSide, MaskLong RightSide) { return LeftSide <= RightSide.Value ? true : false; }
		public static bool operator >=(float LeftSide, MaskLong RightSide) { return LeftSide >= RightSide.Value ? true : false; }
		public static bool operator ==(MaskLong LeftSide, float RightSide) { return LeftSide.Value == RightSide ? true : false; }
		public static bool operator !=(MaskLong LeftSide, float RightSide) { return LeftSide.Value == RightSide ? false : true; }
		public static bool operator <(MaskLong LeftSide, float RightSide) { return LeftSide.Value < RightSide ? true : false; }
		public static bool operator >(MaskLong LeftSide, float RightSide) { return LeftSide.Value > RightSide ? true : false; }
		public static bool operator <=(MaskLong LeftSide, float RightSide) { return LeftSide.Value <= RightSide ? true : false; }
		public static bool operator >=(MaskLong LeftSide, float RightSide) { return LeftSide.Value >= RightSide ? true : false; }
		#endregion
		#region "---Override---"
		/// <summary>
		/// The value is decoded before formatting, so an altered instance prints its random
		/// fallback. The text comes from long.ToString with the current culture.
		/// </summary>
		public override string ToString() { return Value.ToString(); }
		#endregion
	}
}
