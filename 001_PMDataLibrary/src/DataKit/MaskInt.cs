using System;
using System.Runtime.InteropServices;

namespace DataKit
{
	/// <summary>
	/// Holds an int as two encoded copies plus a random salt, so the plain number never sits in any
	/// field. Every read decodes both copies and returns the number only when they agree. A default
	/// instance reads as 0.
	/// </summary>
	[ComVisible (true)]
	public struct MaskInt
	{
		/// <summary>
		/// False only for a default instance, such as default(MaskInt) or a field never assigned.
		/// The first read then encodes 0 before decoding.
		/// </summary>
		bool IsInit;

		/// <summary>
		/// Shared by every instance. It draws a salt on each write, and the replacement number on
		/// each failed check.
		/// </summary>
		static Random SoltRand = new Random ();
		bool _Changed;
		/// <summary>
		/// Carries (value &gt;&gt; 1) + salt, except that its _s0 part is swapped with IValue02._s2
		/// after every write.
		/// </summary>
		Union_4byte IValue01;

		/// <summary>
		/// Carries (~value &gt;&gt; 1) - salt, with its _s2 part swapped into IValue01._s0.
		/// </summary>
		Union_4byte IValue02;

		/// <summary>
		/// The salt is drawn from 100 to 8191 on every write. Bit 0x4000 also carries the value's
		/// lowest bit, which both shifted copies drop, so m_short ends up between 100 and 24575.
		/// </summary>
		Union_2byte Solt;

		/// <summary>
		/// 数据是否发生改变
		/// </summary>
		public bool Changed {
			// Decodes first, so a mismatch found now is reflected. This also initializes a default
			// instance, which clears the flag.
			get {
				this.UnMasking ();
				return _Changed;
			}

			// Only Masking, which clears it, and UnMasking, which sets it on a mismatch, write
			// this.
			private set {
				_Changed = value;
			}
		}

		/// <summary>
		/// 获取此2147483647的值，此字段是常数。 
		/// </summary>
		public static int MaxValue {
			get { return int.MaxValue; }
		}
		/// <summary>
		/// 获取 Int32 的最小可能值-2147483648。
		/// </summary>
		public static int MinValue {
			get { return int.MinValue; }
		}

		/// <summary>
		/// Every read decodes, and every write re-encodes with a fresh salt. The stored fields
		/// therefore change even when the same number is written again.
		/// </summary>
		int Value {
			get { return this.UnMasking (); }

			set { this.Masking (value); }
		}

		/// <summary>
		/// Encodes MaskValue into IValue01, IValue02 and Solt, then clears Changed. Assigning a new
		/// value therefore also discards an earlier mismatch.
		/// </summary>
		void Masking (int MaskValue)
		{
			IsInit = true;
			// The upper bound of Next is exclusive, so the salt is 100..8191. Bit 0x4000 is
			// therefore still clear when the parity is stored below.
			Solt.m_short = (short)SoltRand.Next (100, 8192);

			// Both copies below lose bit 0 to the shift, so parity is kept in the salt instead.
			// Example: 5 is odd, so a drawn salt of 100 becomes 16484.
			if ((MaskValue & 1) == 1)
				Solt.m_ushort |= 0x4000;
			else
				Solt.m_ushort &= 0xBFFF;

			// '>>' binds tighter than '&', so this is MaskValue shifted right with the sign bit
			// masked off. Example: 5 with salt 16484 gives 2 + 16484 = 16486. For negative values
			// the sum can pass int.MaxValue. It then wraps, and the subtraction in UnMasking wraps
			// it back; this holds only in an unchecked context.
			IValue01.m_int = (MaskValue >> 1 & int.MaxValue) + Solt.m_short;
			// The same applies to the complement, minus the salt. Example: ~5 is -6, which shifted
			// and masked gives 2147483645, and minus 16484 gives 2147467161. The masked term is
			// never negative and the salt is at most 24575, so this subtraction cannot overflow.
			IValue02.m_int = (~MaskValue >> 1 & int.MaxValue) - Solt.m_short;

			// The two copies trade one part each, so neither field alone holds an encoded copy.
			// UnMasking must undo exactly this pairing (IValue01._s0 with IValue02._s2), or every
			// read reports a mismatch.
			var R_01 = IValue01._s0;
			var R_02 = IValue02._s2;

			IValue01._s0 = R_02;
			IValue02._s2 = R_01;

			// Runs last, after every field has been rewritten for the new value.
			this.Changed = false;
		}

		/// <summary>
		/// Rebuilds both copies, decodes each one on its own, and returns the number only when both
		/// agree. On a mismatch it sets Changed and returns a random number from 1 to 1824 instead.
		/// The stored fields are left as they are.
		/// </summary>
		int UnMasking ()
		{
			// A default instance has all fields zero, and those decode to 0 and -2, which do not
			// match. Encoding 0 first makes a default instance read as 0 with Changed false.
			if (!IsInit)
			{
				this.Value = 0;
				IsInit = true;
			}

			// Reassembles IValue01 from its own _s2 and the part that was moved into IValue02._s2.
			Union_4byte Temp = new Union_4byte ();

			Temp._s2 = IValue01._s2;
			Temp._s0 = IValue02._s2;

			// '-' binds tighter than '<<', so this removes the salt and restores the value with
			// bit 0 cleared. Example: (16486 - 16484) << 1 = 4.
			var r_01 = (Temp.m_int - Solt.m_short << 1);

			// Reassembles IValue02 the same way, from the part moved into IValue01._s0 and its own
			// _s0.
			Temp._s2 = IValue01._s0;
			Temp._s0 = IValue02._s0;

			// Adding the salt back and shifting gives ~value with bit 0 cleared. The outer ~ turns
			// that into the value with bit 0 set. Example: (2147467161 + 16484) << 1 wraps to -6,
			// and ~(-6) = 5.
			var r_02 = ~(Temp.m_int + Solt.m_short << 1);

			// Both results take their lowest bit from the salt, so only the upper 31 bits take
			// part in the comparison below. Example: 4 | 1 = 5, and 5 | 1 = 5.
			if ((Solt.m_ushort & 0x4000) == 0x4000)
			{
				r_01 |= 1;
				r_02 |= 1;
			}
			else
			{
				r_01 &= ~0x1;
				r_02 &= ~0x1;
			}

			// Equal results mean both copies decoded to the same number. Anything else is reported
			// as a change.
			if (r_01 == r_02)
				return r_01;
			else
			{
				// Sets the flag on the instance this runs on. Operators and conversions take
				// MaskInt by value, so a mismatch found inside them is recorded only on their
				// copy.
				this.Changed = true;
				// A new random number is drawn on every failing read, so repeated reads of a
				// mismatched instance need not agree.
				return SoltRand.Next (1, 1825);
			}
		}


		/// <summary>
		/// Runs the parameterless initializer first so that all fields are assigned before the
		/// Value setter, an instance member, is called.
		/// </summary>
		public MaskInt (int Number)
			: this ()
		{
			this.Value = Number;
		}

		/// <summary>
		/// Every conversion from int draws a new salt, so two conversions of the same number store
		/// different fields.
		/// </summary>
		public static implicit operator MaskInt (int Number)
		{
			return new MaskInt (Number);
		}

		public static implicit operator int (MaskInt Number)
		{
			return Number.Value;
		}

		/// <summary>
		/// int converts to float exactly only up to 2^24 in magnitude. For example, 16777217
		/// becomes 16777216.
		/// </summary>
		public static implicit operator float (MaskInt Number)
		{
			return Number.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static long operator + (MaskInt Number01, MaskLong Number02)
		{
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static long operator - (MaskInt Number01, MaskLong Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static long operator * (MaskInt Number01, MaskLong Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static long operator / (MaskInt Number01, MaskLong Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static long operator % (MaskInt Number01, MaskLong Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02.Value</para>
		/// </summary>
		public static int operator + (MaskInt Number01, MaskInt Number02)
		{
			// This is int arithmetic, so in an unchecked context int.MaxValue + 1 wraps to
			// int.MinValue. The same holds for the other int-returning overloads.
			return Number01.Value + Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02.Value</para>
		/// </summary>
		public static int operator - (MaskInt Number01, MaskInt Number02)
		{
			return Number01.Value - Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02.Value</para>
		/// </summary>
		public static int operator * (MaskInt Number01, MaskInt Number02)
		{
			return Number01.Value * Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02.Value</para>
		/// </summary>
		public static int operator / (MaskInt Number01, MaskInt Number02)
		{
			// A zero divisor throws DivideByZeroException, and so does % with a zero divisor.
			return Number01.Value / Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02.Value</para>
		/// </summary>
		public static int operator % (MaskInt Number01, MaskInt Number02)
		{
			return Number01.Value % Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static int operator + (MaskInt Number01, MaskShort Number02)
		{
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static int operator - (MaskInt Number01, MaskShort Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static int operator * (MaskInt Number01, MaskShort Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static int operator / (MaskInt Number01, MaskShort Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static int operator % (MaskInt Number01, MaskShort Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static double operator + (MaskInt Number01, MaskDouble Number02)
		{
			// The int widens to double exactly before the operation.
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static double operator - (MaskInt Number01, MaskDouble Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static double operator * (MaskInt Number01, MaskDouble Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static double operator / (MaskInt Number01, MaskDouble Number02)
		{
			// Dividing by 0.0 does not throw. It gives infinity, or NaN for 0 / 0.0.
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static double operator % (MaskInt Number01, MaskDouble Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static float operator + (MaskInt Number01, MaskFloat Number02)
		{
			// The int is converted to float first, so large values may already be rounded before
			// the operation.
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static float operator - (MaskInt Number01, MaskFloat Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static float operator * (MaskInt Number01, MaskFloat Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static float operator / (MaskInt Number01, MaskFloat Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static float operator % (MaskInt Number01, MaskFloat Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01 + Number02.Value</para>
		/// </summary>
		public static long operator + (long Number01, MaskInt Number02)
		{
			return Number01 + Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01 - Number02.Value</para>
		/// </summary>
		public static long operator - (long Number01, MaskInt Number02)
		{
			return Number01 - Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01 * Number02.Value</para>
		/// </summary>
		public static long operator * (long Number01, MaskInt Number02)
		{
			return Number01 * Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01 / Number02.Value</para>
		/// </summary>
		public static long operator / (long Number01, MaskInt Number02)
		{
			return Number01 / Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01 % Number02.Value</para>
		/// </summary>
		public static long operator % (long Number01, MaskInt Number02)
		{
			return Number01 % Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static long operator + (MaskInt Number01, long Number02)
		{
			// The int is promoted to long, so unlike the int overloads this does not wrap at int
			// range. Example: int.MaxValue * 2L = 4294967294.
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static long operator - (MaskInt Number01, long Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static long operator * (MaskInt Number01, long Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static long operator / (MaskInt Number01, long Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static long operator % (MaskInt Number01, long Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01 + Number02.Value</para>
		/// </summary>
		public static int operator + (int Number01, MaskInt Number02)
		{
			return Number01 + Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01 - Number02.Value</para>
		/// </summary>
		public static int operator - (int Number01, MaskInt Number02)
		{
			return Number01 - Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01 * Number02.Value</para>
		/// </summary>
		public static int operator * (int Number01, MaskInt Number02)
		{
			// This stays int and can wrap. In an unchecked context, 65536 * 65536 gives 0.
			return Number01 * Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01 / Number02.Value</para>
		/// </summary>
		public static int operator / (int Number01, MaskInt Number02)
		{
			return Number01 / Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01 % Number02.Value</para>
		/// </summary>
		public static int operator % (int Number01, MaskInt Number02)
		{
			return Number01 % Number02.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static int operator + (MaskInt Number01, int Number02)
		{
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static int operator - (MaskInt Number01, int Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static int operator * (MaskInt Number01, int Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static int operator / (MaskInt Number01, int Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static int operator % (MaskInt Number01, int Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01 + Number02.Value</para>
		/// </summary>
		public static int operator + (short Number01, MaskInt Number02)
		{
			return Number01 + Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01 - Number02.Value</para>
		/// </summary>
		public static int operator - (short Number01, MaskInt Number02)
		{
			return Number01 - Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01 * Number02.Value</para>
		/// </summary>
		public static int operator * (short Number01, MaskInt Number02)
		{
			return Number01 * Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01 / Number02.Value</para>
		/// </summary>
		public static int operator / (short Number01, MaskInt Number02)
		{
			return Number01 / Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01 % Number02.Value</para>
		/// </summary>
		public static int operator % (short Number01, MaskInt Number02)
		{
			return Number01 % Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static int operator + (MaskInt Number01, short Number02)
		{
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static int operator - (MaskInt Number01, short Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static int operator * (MaskInt Number01, short Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static int operator / (MaskInt Number01, short Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static int operator % (MaskInt Number01, short Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01 + Number02.Value</para>
		/// </summary>
		public static double operator + (double Number01, MaskInt Number02)
		{
			return Number01 + Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01 - Number02.Value</para>
		/// </summary>
		public static double operator - (double Number01, MaskInt Number02)
		{
			return Number01 - Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01 * Number02.Value</para>
		/// </summary>
		public static double operator * (double Number01, MaskInt Number02)
		{
			return Number01 * Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01 / Number02.Value</para>
		/// </summary>
		public static double operator / (double Number01, MaskInt Number02)
		{
			return Number01 / Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01 % Number02.Value</para>
		/// </summary>
		public static double operator % (double Number01, MaskInt Number02)
		{
			return Number01 % Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static double operator + (MaskInt Number01, double Number02)
		{
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static double operator - (MaskInt Number01, double Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static double operator * (MaskInt Number01, double Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static double operator / (MaskInt Number01, double Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static double operator % (MaskInt Number01, double Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01 + Number02.Value</para>
		/// </summary>
		public static float operator + (float Number01, MaskInt Number02)
		{
			return Number01 + Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01 - Number02.Value</para>
		/// </summary>
		public static float operator - (float Number01, MaskInt Number02)
		{
			return Number01 - Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01 * Number02.Value</para>
		/// </summary>
		public static float operator * (float Number01, MaskInt Number02)
		{
			return Number01 * Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01 / Number02.Value</para>
		/// </summary>
		public static float operator / (float Number01, MaskInt Number02)
		{
			return Number01 / Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01 % Number02.Value</para>
		/// </summary>
		public static float operator % (float Number01, MaskInt Number02)
		{
			return Number01 % Number02.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 + Number02 = Number01.Value + Number02</para>
		/// </summary>
		public static float operator + (MaskInt Number01, float Number02)
		{
			return Number01.Value + Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 - Number02 = Number01.Value - Number02</para>
		/// </summary>
		public static float operator - (MaskInt Number01, float Number02)
		{
			return Number01.Value - Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 * Number02 = Number01.Value * Number02</para>
		/// </summary>
		public static float operator * (MaskInt Number01, float Number02)
		{
			return Number01.Value * Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 / Number02 = Number01.Value / Number02</para>
		/// </summary>
		public static float operator / (MaskInt Number01, float Number02)
		{
			return Number01.Value / Number02;
		}
		/// <summary> 
		///运算符重载
		///<para>Number01 % Number02 = Number01.Value % Number02</para>
		/// </summary>
		public static float operator % (MaskInt Number01, float Number02)
		{
			return Number01.Value % Number02;
		}

		/// <summary>
		/// ++
		/// </summary>
		public static MaskInt operator ++ (MaskInt Number01)
		{
			// Builds a new MaskInt with a fresh salt and leaves the operand unchanged; C# assigns
			// the result back for x++ and ++x. The result has Changed false, even when the operand
			// failed its check and the random number was incremented. At int.MaxValue it wraps in
			// an unchecked context.
			return (MaskInt)(Number01.Value + 1);
		}

		/// <summary>
		/// --
		/// </summary>
		public static MaskInt operator -- (MaskInt Number01)
		{
			// The same applies as for ++. At int.MinValue it wraps in an unchecked context.
			return (MaskInt)(Number01.Value - 1);
		}


		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, MaskLong RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, MaskLong RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, MaskLong RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, MaskLong RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, MaskLong RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, MaskLong RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide.Value</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, MaskInt RightSide)
		{
			// Compares the decoded numbers, not the fields. Two instances holding the same number
			// have different salts and therefore different stored fields.
			return LeftSide.Value == RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide.Value</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, MaskInt RightSide)
		{
			return LeftSide.Value != RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide.Value</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, MaskInt RightSide)
		{
			return LeftSide.Value < RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide.Value</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, MaskInt RightSide)
		{
			return LeftSide.Value > RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide.Value</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, MaskInt RightSide)
		{
			return LeftSide.Value <= RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide.Value</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, MaskInt RightSide)
		{
			return LeftSide.Value >= RightSide.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, MaskShort RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, MaskShort RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, MaskShort RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, MaskShort RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, MaskShort RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, MaskShort RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, MaskDouble RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, MaskDouble RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, MaskDouble RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, MaskDouble RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, MaskDouble RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, MaskDouble RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, MaskFloat RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, MaskFloat RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, MaskFloat RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, MaskFloat RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, MaskFloat RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, MaskFloat RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide == RightSide.Value</para>
		/// </summary>
		public static bool operator == (long LeftSide, MaskInt RightSide)
		{
			return LeftSide == RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide != RightSide.Value</para>
		/// </summary>
		public static bool operator != (long LeftSide, MaskInt RightSide)
		{
			return LeftSide != RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide < RightSide.Value</para>
		/// </summary>
		public static bool operator < (long LeftSide, MaskInt RightSide)
		{
			return LeftSide < RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide > RightSide.Value</para>
		/// </summary>
		public static bool operator > (long LeftSide, MaskInt RightSide)
		{
			return LeftSide > RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide <= RightSide.Value</para>
		/// </summary>
		public static bool operator <= (long LeftSide, MaskInt RightSide)
		{
			return LeftSide <= RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide >= RightSide.Value</para>
		/// </summary>
		public static bool operator >= (long LeftSide, MaskInt RightSide)
		{
			return LeftSide >= RightSide.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, long RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, long RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, long RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, long RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, long RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, long RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide == RightSide.Value</para>
		/// </summary>
		public static bool operator == (int LeftSide, MaskInt RightSide)
		{
			return LeftSide == RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide != RightSide.Value</para>
		/// </summary>
		public static bool operator != (int LeftSide, MaskInt RightSide)
		{
			return LeftSide != RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide < RightSide.Value</para>
		/// </summary>
		public static bool operator < (int LeftSide, MaskInt RightSide)
		{
			return LeftSide < RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide > RightSide.Value</para>
		/// </summary>
		public static bool operator > (int LeftSide, MaskInt RightSide)
		{
			return LeftSide > RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide <= RightSide.Value</para>
		/// </summary>
		public static bool operator <= (int LeftSide, MaskInt RightSide)
		{
			return LeftSide <= RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide >= RightSide.Value</para>
		/// </summary>
		public static bool operator >= (int LeftSide, MaskInt RightSide)
		{
			return LeftSide >= RightSide.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, int RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, int RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, int RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, int RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, int RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, int RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide == RightSide.Value</para>
		/// </summary>
		public static bool operator == (short LeftSide, MaskInt RightSide)
		{
			return LeftSide == RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide != RightSide.Value</para>
		/// </summary>
		public static bool operator != (short LeftSide, MaskInt RightSide)
		{
			return LeftSide != RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide < RightSide.Value</para>
		/// </summary>
		public static bool operator < (short LeftSide, MaskInt RightSide)
		{
			return LeftSide < RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide > RightSide.Value</para>
		/// </summary>
		public static bool operator > (short LeftSide, MaskInt RightSide)
		{
			return LeftSide > RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide <= RightSide.Value</para>
		/// </summary>
		public static bool operator <= (short LeftSide, MaskInt RightSide)
		{
			return LeftSide <= RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide >= RightSide.Value</para>
		/// </summary>
		public static bool operator >= (short LeftSide, MaskInt RightSide)
		{
			return LeftSide >= RightSide.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, short RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, short RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, short RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, short RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, short RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, short RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide == RightSide.Value</para>
		/// </summary>
		public static bool operator == (double LeftSide, MaskInt RightSide)
		{
			// int widens to double exactly, so this comparison is exact.
			return LeftSide == RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide != RightSide.Value</para>
		/// </summary>
		public static bool operator != (double LeftSide, MaskInt RightSide)
		{
			return LeftSide != RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide < RightSide.Value</para>
		/// </summary>
		public static bool operator < (double LeftSide, MaskInt RightSide)
		{
			return LeftSide < RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide > RightSide.Value</para>
		/// </summary>
		public static bool operator > (double LeftSide, MaskInt RightSide)
		{
			return LeftSide > RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide <= RightSide.Value</para>
		/// </summary>
		public static bool operator <= (double LeftSide, MaskInt RightSide)
		{
			return LeftSide <= RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide >= RightSide.Value</para>
		/// </summary>
		public static bool operator >= (double LeftSide, MaskInt RightSide)
		{
			return LeftSide >= RightSide.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, double RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, double RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, double RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, double RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, double RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, double RightSide)
		{
			return LeftSide.Value >= RightSide;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide == RightSide.Value</para>
		/// </summary>
		public static bool operator == (float LeftSide, MaskInt RightSide)
		{
			// The int is converted to float first, so 16777216f == 16777217 is true.
			return LeftSide == RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide != RightSide.Value</para>
		/// </summary>
		public static bool operator != (float LeftSide, MaskInt RightSide)
		{
			return LeftSide != RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide < RightSide.Value</para>
		/// </summary>
		public static bool operator < (float LeftSide, MaskInt RightSide)
		{
			return LeftSide < RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide > RightSide.Value</para>
		/// </summary>
		public static bool operator > (float LeftSide, MaskInt RightSide)
		{
			return LeftSide > RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide <= RightSide.Value</para>
		/// </summary>
		public static bool operator <= (float LeftSide, MaskInt RightSide)
		{
			return LeftSide <= RightSide.Value;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide >= RightSide.Value</para>
		/// </summary>
		public static bool operator >= (float LeftSide, MaskInt RightSide)
		{
			return LeftSide >= RightSide.Value;
		}

		/// <summary> 
		///运算符重载
		///<para>LeftSide == RightSide = LeftSide.Value == RightSide</para>
		/// </summary>
		public static bool operator == (MaskInt LeftSide, float RightSide)
		{
			return LeftSide.Value == RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide != RightSide = LeftSide.Value != RightSide</para>
		/// </summary>
		public static bool operator != (MaskInt LeftSide, float RightSide)
		{
			return LeftSide.Value != RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide < RightSide = LeftSide.Value < RightSide</para>
		/// </summary>
		public static bool operator < (MaskInt LeftSide, float RightSide)
		{
			return LeftSide.Value < RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide > RightSide = LeftSide.Value > RightSide</para>
		/// </summary>
		public static bool operator > (MaskInt LeftSide, float RightSide)
		{
			return LeftSide.Value > RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide <= RightSide = LeftSide.Value <= RightSide</para>
		/// </summary>
		public static bool operator <= (MaskInt LeftSide, float RightSide)
		{
			return LeftSide.Value <= RightSide;
		}
		/// <summary> 
		///运算符重载
		///<para>LeftSide >= RightSide = LeftSide.Value >= RightSide</para>
		/// </summary>
		public static bool operator >= (MaskInt LeftSide, float RightSide)
		{
			return LeftSide.Value >= RightSide;
		}



		/// <summary>
		/// Decodes like any read, so a mismatched instance prints the random number from UnMasking.
		/// </summary>
		public override string ToString ()
		{
			return this.Value.ToString ();
		}
	}
}
