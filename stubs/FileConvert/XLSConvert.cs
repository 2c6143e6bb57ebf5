// Stand-in for FileConvert.XLSConvert (outside converter). Skeleton; the CAN work fills it in.
using System;

namespace FileConvert
{
	public static class XLSConvert
	{
		public struct TD1 { public float Stime; public float VoltHi; public float VoltLo; }
		public struct TD2 { public int Expect; public int Rin; public int ELoc; }

		public static void FileConvert2(char[] source, char[] targetFolder, ref TD1 parameter, int index) { }

		public static void BitMatchExam2(byte[] content, byte[] expected, byte[] received, ref byte result, IntPtr detail, int length) { }
	}
}
