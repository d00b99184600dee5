/*
 * Stores a double by viewing its eight bytes as a long kept in a MaskLong, so masking and the
 * Changed check come from MaskLong; implicit conversions let it stand in for a plain double.
 */
namespace DataKit
{
	/// <summary>
	/// 遮罩/隱寫 保護型變數 8Byte (double)
	/// double 的位元交由 MaskLong 遮罩
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public struct MaskDouble
	{
		/// <summary>
		/// double 的位元 (遮罩後)
		/// </summary>
		private MaskLong Bits;
		/// <summary>
		/// 用來檢查數值是否被修改過
		/// </summary>
		public bool Changed { get { return Bits.Changed; } }
		private double Value
		{
			// The union reads the same bytes back as a double, so there is no numeric conversion
			// or rounding.
			get { Union_8byte Temp = new Union_8byte(); Temp.m_long = Bits; return Temp.m_double; }
			set { Union_8byte Temp = new Union_8byte(); Temp.m_double = value; Bits = Temp.m_long; }
		}

		#region "指定的建構子"
		public MaskDouble(double Number)
		{
			// A struct constructor must assign every field before the Value setter may run.
			this = default(MaskDouble);
			this.Value = Number;
		}
		#endregion
		#region "轉換函式"
		public static implicit operator MaskDouble(double Number) { return new MaskDouble(Number); }
		public static implicit operator double(MaskDouble Number) { return Number.Value; }
		#endregion
		#region "---Override---"
		public override string ToString() { return Value.ToString(); }
		#endregion
	}
}
