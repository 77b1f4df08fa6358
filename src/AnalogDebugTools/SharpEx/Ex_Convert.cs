/*
 * Extension helpers that convert between byte arrays, hex text and numbers, used to build, check
 * and print Modbus frames; the text parsers return 0 instead of throwing when the text is not a
 * number.
 */
namespace SharpEx
{
	using System;

	/// <summary>
	/// 类型转换扩展方法
	/// </summary>
	public static class Ex_Convert
	{
		/// <summary>
		/// 字节数组转16进制字符串，如：{0xFE,0x03} --> FE03
		/// </summary>
		public static string byteArrayToHex(this byte[] data)
		{
			// BitConverter gives "FE-03" with uppercase digits, and removing the dashes leaves
			// "FE03".
			return BitConverter.ToString(data).Replace("-", "");
		}
		
		/// <summary>
		/// 16进制字符串转字节数组(忽略空格)，如：FE 03 --> {0xFE,0x03}
		/// </summary>
		public static byte[] HexToByteArray(this string hex)
		{
			hex = hex.Replace(" ", "");
			// An odd-length string drops its last digit, so "FE0" gives one byte.
			var data = new byte[hex.Length / 2];
			for (int i = 0; i < data.Length; i++) {
				data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return data;
		}
		
		/// <summary>
		/// 数值转指定长度的16进制字符串(左补0)，如：1234 --> 04D2
		/// </summary>
		public static string longToHex(this long value, int length)
		{
			// The length is a minimum and longer values are not cut: 0x12345 with length 4 gives
			// "12345".
			return value.ToString("X" + length);
		}
		
		// 以下转换在文本不是数值时返回 0
		public static int ToInt32(this string text)
		{
			int value;
			int.TryParse(text, out value);
			return value;
		}
		
		public static double ToDouble(this string text)
		{
			double value;
			double.TryParse(text, out value);
			return value;
		}
		
		public static byte ToByte(this string text)
		{
			byte value;
			byte.TryParse(text, out value);
			return value;
		}
		
		public static byte ToByte(this long value)
		{
			// Keeps only the low 8 bits, so 0x1234 gives 0x34.
			return (byte)value;
		}
		
		public static ushort ToUInt16(this object obj)
		{
			ushort value;
			ushort.TryParse(Convert.ToString(obj), out value);
			return value;
		}
	}
}
