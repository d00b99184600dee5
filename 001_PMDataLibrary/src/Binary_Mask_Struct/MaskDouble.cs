using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace DataKit
{
	/// <summary>
	/// 遮罩/隱寫 保護型變數 8Byte (double)
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public struct MaskDouble
	{
		/// <summary>
		/// 用來檢查是否初始化的
		/// </summary>
		private bool IsInit;
		private static Random SoltRand = new Random();
		/// <summary>
		/// 用來檢查數值是否被修改過
		/// </summary>
		public bool Changed { get { UnMasking(); return _Changed; } private set { _Changed = value; } }
		private bool _Changed;
		private Union_8byte IValue01;
		private Union_8byte IValue02;
		private Union_2byte Solt;
		private double Value { get { return UnMasking(); } set { Masking(value); } }
		private void Masking(double MaskValue)
		{
			IsInit = true;
			Union_8byte TempValue = new Union_8byte();
			TempValue.m_double = MaskValue;
			//取一亂數當作 解密 鑰匙
			Solt.m_short = (short)SoltRand.Next(100, 8192);
			//針對 第一位數進行特殊處理
			if ((TempValue.m_long & 0x01) == 0x01)
			{
				Solt.m_ushort = (ushort)(Solt.m_ushort | 0x4000);
			}
			else
			{
				Solt.m_ushort = (ushort)(Solt.m_ushort & 0xBFFF);
			}
			//向右移一位並將最高位清為0 再與 解密鑰匙 相加 (鑰匙必小於 8192) 
			IValue01.m_long = ((TempValue.m_long >> 1) & long.MaxValue) + Solt.m_short;
			//取反後向右移一位並將最高位清為0 再與 解密鑰匙 相減 (鑰匙必小於 8192) 
			IValue02.m_long = ((~TempValue.m_long >> 1) & long.MaxValue) - Solt.m_short;
			//兩數交換
			uint I01_4 = IValue01._i0;
			uint I02_4 = IValue02._i4;
			IValue01._i0 = I02_4;
			IValue02._i4 = I01_4;
			Changed = false;
		}
		private double UnMasking()
		{
			if (IsInit == false)
			{
				this.Value = 0;
				IsInit = true;
			}
			long NewValue01 = 0;
			long NewValue02 = 0;
			{//先進行大小數交換
				Union_8byte Temp = new Union_8byte();
				Temp._i4 = IValue01._i4;
				Temp._i0 = IValue02._i4;
				//取出數字時判斷是否被修改過
				NewValue01 = (Temp.m_long - Solt.m_short) << 1;//左移一位
				Temp._i4 = IValue01._i0;
				Temp._i0 = IValue02._i0;
				NewValue02 = ~((Temp.m_long + Solt.m_short) << 1);//左移一位後取反
			}
			{//進行對稱性檢查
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
			if (NewValue01 != NewValue02)
			{
				Changed = true;
				return SoltRand.NextDouble();
			}
			Union_8byte Result = new Union_8byte();
			Result.m_long = NewValue01;
			return Result.m_double;
		}

		#region "指定的建構子"
		public MaskDouble(double Number)
		{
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
