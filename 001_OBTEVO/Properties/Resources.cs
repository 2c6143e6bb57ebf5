/*
 * Supplies the program's images as blank bitmaps sized as they are shown: 480×320 for _1_03 and
 * _1_04, 32×32 for the two user icons, and 165×120 for all the others. Each property read builds a
 * new bitmap through Blank, so two reads of one property give two separate objects.
 */
using System.Drawing;

namespace OBTEVO.Properties
{
	/// <summary>
	/// The program's images. None came with the source: each is a blank placeholder of the size it is shown at.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// A new Bitmap of this size is 32-bit ARGB with every pixel zero, so it is fully
		/// transparent; a width or height of zero or less throws ArgumentException.
		/// </summary>
		private static Bitmap Blank(int width, int height) { return new Bitmap(width, height); }

		internal static Bitmap _1_03 { get { return Blank(480, 320); } }
		internal static Bitmap _1_04 { get { return Blank(480, 320); } }
		internal static Bitmap User_32 { get { return Blank(32, 32); } }
		internal static Bitmap Edit_User_32 { get { return Blank(32, 32); } }
		internal static Bitmap PU { get { return Blank(165, 120); } }
		internal static Bitmap PSF { get { return Blank(165, 120); } }
		internal static Bitmap PS_A { get { return Blank(165, 120); } }
		internal static Bitmap PDS_A { get { return Blank(165, 120); } }
		internal static Bitmap PSW { get { return Blank(165, 120); } }
		internal static Bitmap PFR { get { return Blank(165, 120); } }
		internal static Bitmap PU2U { get { return Blank(165, 120); } }
		internal static Bitmap PSU { get { return Blank(165, 120); } }
		internal static Bitmap PSB2K { get { return Blank(165, 120); } }
		internal static Bitmap PHX { get { return Blank(165, 120); } }
		internal static Bitmap PSB1K { get { return Blank(165, 120); } }
		internal static Bitmap LW { get { return Blank(165, 120); } }
		internal static Bitmap LSA { get { return Blank(165, 120); } }
		internal static Bitmap LSG_165 { get { return Blank(165, 120); } }
		internal static Bitmap PEK2K { get { return Blank(165, 120); } }
		internal static Bitmap PEL_2000 { get { return Blank(165, 120); } }
	}
}
