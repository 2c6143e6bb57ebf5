// Stand-in for FileConvert.XLSConvert, the outside converter (FormFCV: Excel sheet to pattern CSVs;
// ZLGCAN: masked compare of CAN data). Only the members the program calls.
using System;
using System.Runtime.InteropServices;

namespace FileConvert
{
	public static class XLSConvert
	{
		/// <summary>Presets of a conversion: step time and the high/low voltage.</summary>
		public struct TD1 { public float Stime; public float VoltHi; public float VoltLo; }
		/// <summary>One mismatch: expected byte, received byte and the byte's position (from 0).</summary>
		public struct TD2 { public int Expect; public int Rin; public int ELoc; }

		/// <summary>
		/// The Excel layout the outside converter reads is known nowhere in the program, and no Excel
		/// reader is at hand, so this stand-in converts nothing and says so.
		/// </summary>
		public static void FileConvert2(char[] source, char[] targetFolder, ref TD1 parameter, int index)
		{
			throw new NotSupportedException("Excel conversion needs the outside FileConvert library: " + new string(source));
		}

		/// <summary>
		/// Compares received against expected bytes, each given as ASCII hex text ("01 A0 ..."), under
		/// the mask text: a mask bit set to 1 is not compared (as in the adapter's acceptance mask); a
		/// byte with no mask byte is compared whole, and a missing received byte counts as 00.
		/// result is 1 when every expected byte matches, else 0; detail (room for length TD2 entries)
		/// then lists the mismatches in order and ends with an all-zero entry when fewer than length.
		/// </summary>
		public static void BitMatchExam2(byte[] received, byte[] mask, byte[] expected, ref byte result, IntPtr detail, int length)
		{
			byte[] r = Hex(received), m = Hex(mask), x = Hex(expected);
			int size = Marshal.SizeOf(typeof(TD2)), n = 0;
			for (int i = 0; i < length; i++) Marshal.StructureToPtr(new TD2(), detail + i * size, false);
			for (int i = 0; i < x.Length; i++)
			{
				int rin = i < r.Length ? r[i] : 0, care = i < m.Length ? ~m[i] & 0xFF : 0xFF;
				if (((rin ^ x[i]) & care) == 0) continue;
				if (n < length) Marshal.StructureToPtr(new TD2 { Expect = x[i], Rin = rin, ELoc = i }, detail + n * size, false);
				n++;
			}
			result = (byte)(n == 0 ? 1 : 0);
		}

		private static byte[] Hex(byte[] text)
		{
			string[] t = System.Text.Encoding.ASCII.GetString(text).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			return Array.ConvertAll(t, s => Convert.ToByte(s, 16));
		}
	}
}
