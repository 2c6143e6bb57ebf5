/*
 * Declares managed entry points into the native IF_50.dll through P/Invoke, along with the plain
 * structs that its getter functions fill in. Apart from LW_DeviceOpen, each function takes an int
 * DeviceId first, and the class keeps no handle or other state, so the caller must hold that id
 * and pass it to every call. Every function returns an int, which these declarations pass through
 * unchecked. The library is loaded on the first call, so a missing DLL or export shows up at that
 * point as DllNotFoundException or EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds only static members, so an instance carries no state.
/// </summary>
public class IF_50_Api
{
    /// <summary>
    /// Filled by LW_GetAlarm. Without a StructLayout attribute, C# lays structs out sequentially,
    /// so these 14 ints form a 56-byte block in declared order, and reordering them would change
    /// which value lands in which field.
    /// </summary>
    public struct ALARM_DATA
    {
        public int Eta;
        public int Oha;
        public int Ova_A;
        public int Ova_B;
        public int Ova_C;
        public int Ova_D;
        public int Oca_A;
        public int Oca_B;
        public int Oca_C;
        public int Oca_D;
        public int Ora_A;
        public int Ora_B;
        public int Ora_C;
        public int Ora_D;
    }

    /// <summary>
    /// Filled by LW_GetChExist with one int per channel, A to D, as a 16-byte block in declared
    /// order.
    /// </summary>
    public struct CH_DATA
    {
        public int Ch_A;
        public int Ch_B;
        public int Ch_C;
        public int Ch_D;
    }

    /// <summary>
    /// Filled by LW_GetLimit with four current ints followed by four power ints, 32 bytes in all.
    /// </summary>
    public struct LIMIT_DATA
    {
        public int Current_A;
        public int Current_B;
        public int Current_C;
        public int Current_D;
        public int Power_A;
        public int Power_B;
        public int Power_C;
        public int Power_D;
    }

    /// <summary>
    /// Read back by LW_GetLoadMode, while LW_SetLoadMode sends the same two values as separate Mode
    /// and Ref arguments.
    /// </summary>
    public struct MODE_DATA
    {
        public int Mode;
        public int Reference;
    }

    /// <summary>
    /// Filled by LW_GetMonitor for the channel given in CH, as three 8-byte doubles making 24
    /// bytes.
    /// </summary>
    public struct MONITOR_DATA
    {
        public double Current;
        public double Voltage;
        public double Wattage;
    }

    /// <summary>
    /// Read back by LW_GetSwTime, whereas LW_SetSwTime takes Ta and Tb as two separate doubles.
    /// </summary>
    public struct TIME_DATA
    {
        public double Ta;
        public double Tb;
    }

    /// <summary>
    /// LW_GetTrackDirection fills this struct, while LW_SetTrackDirection takes the same four
    /// values as separate ints in the order ChA to ChD.
    /// </summary>
    public struct TRACK_DATA
    {
        public int Ch_A;
        public int Ch_B;
        public int Ch_C;
        public int Ch_D;
    }

    // GPIB Function ===============================================================================
    [DllImport("IF_50.dll")]
    public static extern int LW_DeviceOpen(int Class, int BoardAdrs, int PcAdrs, int SysAdrs);
    /// <summary>
    /// Nothing here tracks which ids are open, so closing twice or using a closed id goes straight
    /// to the native library.
    /// </summary>
    [DllImport("IF_50.dll")]
    public static extern int LW_DeviceClose(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_DeviceRefresh(int DeviceId);

    /// <summary>
    /// This timeout has no getter here, unlike LW_SetOperationTimeOut further down, which is a
    /// separate setting paired with LW_GetOperationTimeOut.
    /// </summary>
    [DllImport("IF_50.dll")]
    public static extern int LW_SetTimeOut(int DeviceId, int Time);

    // Gpib Command Function ================================================================================
    [DllImport("IF_50.dll")]
    public static extern int LW_SetMainInput(int DeviceId, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetMainInput(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetInputSelect(int DeviceId, int CH, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetInputSelect(int DeviceId, int CH);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetPresetNumber(int DeviceId, int Preset);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetPresetNumber(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SavePreset(int DeviceId, int Src, int Dest);
    /// <summary>
    /// The struct must be definitely assigned before it can be passed by ref, and because ref
    /// marshals in both directions, its prior contents reach the native side as input.
    /// </summary>
    [DllImport("IF_50.dll")]
    public static extern int LW_GetMonitor(int DeviceId, int CH, ref MONITOR_DATA Monitor);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetMonitorSelect(int DeviceId, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetMonitorSelect(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetDisplaySelect(int DeviceId, int CH);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetDisplaySelect(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetLoadMode(int DeviceId, int Preset, int CH, int Mode, int Ref);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetLoadMode(int DeviceId, int Preset, int CH, ref MODE_DATA ModeData);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetLoadValue(int DeviceId, int Preset, int CH, double Data);
    /// <summary>
    /// The ref double is marshalled as a pointer to one 8-byte value, which the native side writes.
    /// </summary>
    [DllImport("IF_50.dll")]
    public static extern int LW_GetLoadValue(int DeviceId, int Preset, int CH, ref double Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetSiemensValue(int DeviceId, int Preset, int CH, int Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetSiemensValue(int DeviceId, int Preset, int CH, ref int Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetCurrentLimit(int DeviceId, int Preset, int CH, double Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetCurrentLimit(int DeviceId, int Preset, int CH, ref double Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_SaveLoadValue(int DeviceId, int Preset, int CH);
    [DllImport("IF_50.dll")]
    public static extern int LW_SaveCurrentLimit(int DeviceId, int Preset, int CH);
    [DllImport("IF_50.dll")]
    public static extern int LW_SaveMemoryData(int DeviceId, int Object);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetSwSelect(int DeviceId, int CH, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetSwSelect(int DeviceId, int CH);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetSwFreq(int DeviceId, int Freq);
    /// <summary>
    /// Unlike LW_GetSwSelect and LW_GetSwMethod, which report only through their return int,
    /// frequency and duty come back through a ref int.
    /// </summary>
    [DllImport("IF_50.dll")]
    public static extern int LW_GetSwFreq(int DeviceId, ref int Freq);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetSwDuty(int DeviceId, int Duty);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetSwDuty(int DeviceId, ref int Duty);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetSwTime(int DeviceId, double Ta, double Tb);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetSwTime(int DeviceId, ref TIME_DATA Time);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetSwMethod(int DeviceId, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetSwMethod(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetDelayFunction(int DeviceId, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetDelayFunction(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetDelayTime(int DeviceId, int CH, double Time);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetDelayTime(int DeviceId, int CH, ref double Time);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetTrackFunction(int DeviceId, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetTrackFunction(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetTrackDirection(int DeviceId, int ChA, int ChB, int ChC, int ChD);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetTrackDirection(int DeviceId, ref TRACK_DATA Track);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetTrackMode(int DeviceId, int Mode);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetTrackMode(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetTrackValue(int DeviceId, double Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetTrackValue(int DeviceId, ref double Data);
    [DllImport("IF_50.dll")]
    public static extern int LW_ResetAlarm(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetAlarm(int DeviceId, ref ALARM_DATA Alarm);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetLimit(int DeviceId, ref LIMIT_DATA Limit);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetOperationTimeOut(int DeviceId, int Time);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetOperationTimeOut(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetLocal(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_SetLocalLockOut(int DeviceId, int Flag);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetLocalLockOut(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetIdNumber(int DeviceId);
    [DllImport("IF_50.dll")]
    public static extern int LW_GetChExist(int DeviceId, ref CH_DATA ChData);
}
