/*
 * Declares static entry points into the native library if_60.dll through platform invoke, so
 * managed code calls them directly. Every function takes an integer address first and returns an
 * int, with no managed logic in between.
 */
using System.Runtime.InteropServices;

static class IF_60
{
  [DllImport("if_60.dll")]
  extern public static int USB488_DeviceOpen(int addr);
  [DllImport("if_60.dll")]
  extern public static int USB488_DeviceClose(int addr);
  [DllImport("if_60.dll")]
  extern public static int USB488_SetTimeout(int addr, int sec);
  [DllImport("if_60.dll")]
  extern public static int USB488_SetRemote(int addr, int rMode);
  [DllImport("if_60.dll")]
  extern public static int USB488_GetRemote(int addr);
  [DllImport("if_60.dll")]
  extern public static int USB488_DevClear(int addr);
  [DllImport("if_60.dll")]
  extern public static int USB488_GetSTBQuery(int addr);
  [DllImport("if_60.dll")]
  extern public static int USB488_ClearSTB(int addr);
  [DllImport("if_60.dll")]
  extern public static int USB488_Send(int addr, string strBuf);
  /// <summary>
  /// The [In] array is only passed to native code; changes made there are not copied back.
  /// </summary>
  [DllImport("if_60.dll")]
  extern public static int USB488_SendBinary(int addr, [In] byte[] pmsg, int count, int nullMode);
  /// <summary>
  /// The StringBuilder is marshalled as an ANSI character buffer sized by its capacity.
  /// </summary>
  [DllImport("if_60.dll", CharSet = CharSet.Ansi)]
  extern public static int USB488_Receive(int addr, int cnt, System.Text.StringBuilder pmsg);
  /// <summary>
  /// [In, Out] copies bytes that native code writes back into the caller's array.
  /// </summary>
  [DllImport("if_60.dll")]
  extern public static int USB488_Receive(int addr, int cnt, [In, Out] byte[] bytes);
}
