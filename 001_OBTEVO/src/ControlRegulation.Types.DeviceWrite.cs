/*
 * Sends command text to the power supplies and electronic loads held in the static m_DeviceHandle
 * array, and logs each in-range send to a daily file. mDeviceWrite chooses a write path by the
 * handle's Type, then Series, then InterfaceType. Serial ports use WriteLine, GPIB devices use
 * Write with a trailing LF, and some USB paths go through IF_60.USB488_Send. It returns the number
 * of characters sent, or -1. PSUMultiDropOp builds a multi-drop query or channel-select command,
 * sends it through mDeviceWrite and, for queries, reads and checks the reply. mWriteLog appends a
 * Shift_JIS line under the system folder's Log directory when logging is switched on, and the
 * constant classes supply the numbers these branches compare against.
 */
using static OBTEVO.Public;
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace OBTEVO
{
  /*===========================================================================*/
  /*							外部機器内部設定クラス							 */
  /*===========================================================================*/
  /// <summary>
  /// 責務#1: デバイスが接続される物理インターフェース（COM, GPIB, USB, LAN）種別に依存しない、共通の読み書き処理
  /// 責務#2: 各制御すべきデバイスのCOMM1, COMM2などの実装時に依存シリアルポートを除く共通メソッド
  /// 責務#3: 各機器ごと極力共通の処理内容を固定化する
  /// </summary>
  internal partial class ControlRegulation
  {
    /// <summary>
    /// プロジェクトのデバイスを管理するデバイスハンドル
    /// 1要素の型ごとに特定の構成や数を持つことはない.
    /// </summary>
    private static DEVICE_HANDLE[] m_DeviceHandle = new DEVICE_HANDLE[0];

    /// <summary>
    /// デバイス操作のロック
    /// </summary>
    private static object m_DeviceLock = new object();

    /// <summary>
    /// 電源のテーブル
    /// </summary>
    private static TablePowerSupply m_TablePowerSupply = new TablePowerSupply();

    /// <summary>
    /// 電子負荷のテーブル
    /// </summary>
    private static TableElectronicLoad m_TableElectronicLoad = new TableElectronicLoad();

    /// <summary>
    /// デバイスグループ
    /// 1, 2, 3-1 3-2, 4など、特定の格納順にソートしなければならない.
    /// </summary>
    struct DEVICE_GROUP
    {
      /// <summary>
      /// 1グループに格納したデバイスハンドル配列
      /// </summary>
      public int[] DeviceHandle, Channel, DataNo;
    }

    /// <summary>
    /// デバイスを管理するデバイスハンドルの構造体
    /// </summary>
    struct DEVICE_HANDLE
    {
      /// <summary>
      /// デバイスタイプ
      /// </summary>
      public int Type;
      /// <summary>
      /// デバイスのシリーズ
      /// </summary>
      public int Series;
      /// <summary>
      /// デバイスのモデル
      /// </summary>
      public int Model;
      /// <summary>
      /// デバイスと接続するインターフェースタイプ
      /// </summary>
      public Interface InterfaceType;
      /// <summary>
      /// PCと接続するインターフェースのアドレス
      /// </summary>
      public int PcAddress;
      /// <summary>
      /// デバイスのチャンネル数
      /// </summary>
      public int ChannelCount;
      /// <summary>
      /// デバイスのデバイスハンドルを表すID
      /// </summary>
      public int DeviceID;
      /// <summary>
      /// GPIBデバイスハンドル
      /// </summary>
      public NationalInstruments.NI4882.Device GipbDevice;
      /// <summary>
      /// シリアルポートのデバイスハンドル（COM, USB用）
      /// </summary>
      public SerialPort Serial;
      /// <summary>
      /// TCP/IPのIPアドレス
      /// </summary>
      public string IpAddress;
    }

    /// <summary>
    /// デバイスの動作レンジ指定（機器固有の定義）
    /// </summary>
    [Flags]
    public enum RANGE_MODE
    {
      /// <summary>
      /// 電流出力Low設定（ビットマスク）
      /// </summary>
      CurrentL = 0x0001,
      /// <summary>
      /// 電流出力Mid設定（ビットマスク）
      /// </summary>
      CurrentM = 0x0002,
      /// <summary>
      /// 電流出力High設定（ビットマスク）
      /// </summary>
      CurrentH = 0x0004,

      /// <summary>
      /// 電圧出力Low設定（ビットマスク）
      /// </summary>
      VoltageL = 0x0008,
      /// <summary>
      /// 電圧出力Mid設定（ビットマスク）
      /// </summary>
      VoltageM = 0x0010,
      /// <summary>
      /// 電圧出力High設定（ビットマスク）
      /// </summary>
      VoltageH = 0x0020,
      /// <summary>
      /// ショート設定（ビットマスク）
      /// </summary>
      Short = 0x0040
    };

    // Device constants: the type/series/interface names of the named branches, valued by the
    // numbers the numeric partials (.2 .3 .5 .8 .9 .Device) use for the same commands.
    // Type: power supply 0, electronic load 1. Series: TablePowerSupply.PowerSupplySeries
    // (PSW 1, PSF 2, PSA 3, PDSA 4, PFR 5, PU 6, PU2U 7, PSU 8, PSB2K 9, PHX 10, PSB1K 11) and
    // TableElectronicLoad.ElectronicLoadSeries (LW 1, LSA 2, LSG/PEL3K 3, PEL2002 4, PEL2004 5).
    static class CommonConst
    {
      public static class DEVICE_TYPE { public const int DEVTYPE_PSU = 0, DEVTYPE_EL = 1; }
      public static class DEVICE_SERIES
      {
        /// <summary>
        /// Power supply series numbers start at 1, as load series numbers do, so a Series value
        /// only identifies a model when read together with the handle's Type.
        /// </summary>
        public const int PSU_PLXE = 1, PSU_PLX70 = 2, PSU_PLX60 = 3, PSU_PLX40REV1 = 4, PSU_PLXE_PGSE = 5, PSU_PLX07 = 6,
          PSU_GPLX07E = 7, PSU_PLXS = 8, PSU_PLXEB = 9, PSU_INSULATION = 10, PSU_PLXEA = 11;
        /// <summary>
        /// These share the range 1 to 5 with the power supply numbers above; for example, 3 is both
        /// PSU_PLX60 and EL_PWZ.
        /// </summary>
        public const int EL_PLZA = 1, EL_PLZ5W = 2, EL_PWZ = 3, EL_PWZA = 4, EL_PWZPOLE = 5;
      }
      // = Public.Interface
      public static class DEVICE_SERIAL_INTERFACE { public const int GPIB = 1, SERIAL = 2, USB_488 = 3, LAN = 4; }
    }

    /// <summary>
    /// mDeviceWrite and PSUMultiDropOp use these values. -1 marks any failure and 0 marks success
    /// in PSUMultiDropOp, while mDeviceWrite returns a character count on success instead of 0.
    /// </summary>
    static class ResultCode { public const int ERROR = -1, NORMAL = 0; }

    // mDeviceWrite: the 11-name block serves the 11 power supply series and the 5-name block the 5
    // load series (the same split as mDeviceRead's Main/Single), so ElectricLoad is type 0.
    static class DeviceKind { public const int ElectricLoad = 0, Power = 1; }

    /// <summary>
    /// mDeviceWrite compares these numbers with DEVICE_HANDLE.Series only when Type equals
    /// DeviceKind.ElectricLoad; the values 1 to 11 are all distinct.
    /// </summary>
    static class ElectronicLoadKind
    {
      public const int Kikusui_PELx000 = 1, Kikusui_PEL_200 = 2, Kikusui_PWR800L = 3, Kikusui_PLZ = 4, Kikusui_PAN = 5,
        Kikusui_PEL_2022A = 6, Kikusui_PEL_2022A_1 = 7, Kikusui_IJK = 8, Kikusui_PLZ_B = 9, Kikusui_PLZ_AW = 10,
        Kikusui_PELx000L = 11;
    }

    /// <summary>
    /// mDeviceWrite checks these numbers only when Type equals DeviceKind.Power. They overlap the
    /// load numbers, so PAN is 4 here but 5 among the loads.
    /// </summary>
    static class PowerSupplyKind { public const int Kikusui_PEK = 1, Kikusui_PRIMARY = 2, Kikusui_PWX = 3, Kikusui_PAN = 4, Kikusui_PMX = 5; }

    /// <summary>
    /// mWriteLog writes only when SystemInfo.LogFileSave equals this value; any other value turns
    /// logging off.
    /// </summary>
    static class LogFileKind { public const int Save = 1; }

    /// <summary>
    /// ComErrCommand has the same value as ResultCode.ERROR, so a caller seeing -1 cannot tell the
    /// two apart by number alone.
    /// </summary>
    static class Error { public const int ComErrCommand = -1, ComErrConnect = -2; }

    /// <summary>
    /// デバイスとの送受信を行う
    /// 責務#1: プロジェクトで使われる全てのデバイスの送受信を網羅し、成否の結果を返す
    /// 責務#2: 物理インターフェース種別のGPIB, COM, USB, LANで分類されたそれぞれの読み書きを定義する
    /// 責務#3: 機器ごとに違うデバイス設定固有の入力条件を埋める.
    /// </summary>
    /// <param name="DeviceID">デバイスハンドルで管理するデバイス配列の位置</param>
    /// <param name="WriteData">送信データ</param>
    /// <returns>
    /// 送受信の成否
    /// 成功の時は送信データの長さ、エラーの時は-1を返す
    /// </returns>
    private int mDeviceWrite(int DeviceID, string WriteData)
    {
      // Any exception thrown by a null or closed port, a GPIB write, or the logging call turns
      // into -1 in the catch below, and no log line is written for that call.
      try
      {
        // The result starts at -1. Any Type, Series and InterfaceType combination that matches no
        // branch, or matches an empty branch, returns -1 but still reaches the log call.
        int rtn = (int)ResultCode.ERROR;

        //範囲外のデバイスの送信ハンドラの場合、通信エラーを返す
        if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0) { return rtn; }

        //電子負荷
        if (m_DeviceHandle[DeviceID].Type == (int)DeviceKind.ElectricLoad)
        {
          //PEL-2022A
          if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PEL_2022A || m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PEL_2022A_1)
          {
            // For this series only RS232C and GPIB send anything; USB and LAN return -1 without
            // touching a handle.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              // Dropping bytes still waiting in the receive buffer means a later read sees only
              // the reply to this command.
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              // WriteLine adds the port's NewLine, but WriteData itself is unchanged, so the count
              // covers only the caller's characters: "LOAD ON" gives 7.
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              // The caller is held for 50 ms after each write in this branch, so back-to-back
              // commands are spaced at least that far apart.
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              // The LF is appended before escape replacement, so the returned length counts the
              // terminator: "CURR 1" becomes "CURR 1\n" and gives 7.
              WriteData = WriteData + "\n";
              // Typed two-character sequences such as backslash-n become real control characters:
              // "A\\nB" plus the LF goes out as A, LF, B, LF, which is 4 characters rather than 5.
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB) { rtn = (int)ResultCode.ERROR; }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) { rtn = (int)ResultCode.ERROR; }
          }
          //PEL-200, PEL-500
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PEL_200)
          {
            // Unlike the branch above, this serial path neither clears the receive buffer nor
            // pauses after writing.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              // The USB path passes PcAddress and the unmodified WriteData, adds no terminator
              // here, and returns the call's result directly.
              rtn = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN)
            {
              rtn = (int)ResultCode.ERROR;
            }
          }
          //PWR800L
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PWR800L)
          {
            // This path appends an LF and then WriteLine adds the port's NewLine after it. The
            // count includes the appended LF but not NewLine, so "INP 1" gives 6.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              rtn = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN)
            {
              rtn = (int)ResultCode.ERROR;
            }
          }
          //PLZ-4W
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PLZ)
          {
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              rtn = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN)
            {
              rtn = (int)ResultCode.ERROR;
            }
          }
          //PEL-3000, PEL-1000
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PELx000
            || m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PELx000L)
          {
            // In this branch USB writes through the same Serial handle as RS232C, so a USB
            // connection here must be opened as a SerialPort. LAN has an empty body and returns
            // -1.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) { }
          }
          //T-IF2189; PAN writes here too, as its series also talks GPIB
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_IJK || m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PAN)
          {
            // Both series listed in the condition land here. All three wired interfaces append an
            // LF, and each pauses 50 ms after writing.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) { }
          }
          //PAN500W/1000W (not reached: PAN writes in the T-IF2189 branch above)
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PAN)
          {
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB) { }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              // This USB path ends the command with CR rather than LF before WriteLine adds
              // NewLine.
              WriteData = WriteData + "\r";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) { }
          }
          //PLZ164B/664A
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PLZ_B)
          {
            // This series is handled the same way as the branch above: an LF is appended on every
            // wired interface, followed by a 50 ms pause, and LAN returns -1.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              WriteData = mReplaceCommonEscapeSequences(WriteData);
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) { }
          }
          //PLZ_AW
          else if (m_DeviceHandle[DeviceID].Series == (int)ElectronicLoadKind.Kikusui_PLZ_AW)
          {
            // This series ends commands with CR on RS232C and USB; GPIB has an empty body and
            // returns -1.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\r";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB) { }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              WriteData = WriteData + "\r";
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
              Thread.Sleep(50);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) { }
          }
        }
        //電源
        else if (m_DeviceHandle[DeviceID].Type == (int)DeviceKind.Power)
        {
          //PEK 330W
          if (m_DeviceHandle[DeviceID].Series == (int)PowerSupplyKind.Kikusui_PEK)
          {
            // Every interface leaves the result at -1, so a write to this series only produces a
            // log line.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              //デバイスで未対応
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              //デバイスで未対応
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              //デバイスで未対応
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN)
            {
              //デバイスで未対応
              rtn = (int)ResultCode.ERROR;
            }
          }
          //PAT/PAD-H
          else if (m_DeviceHandle[DeviceID].Series == (int)PowerSupplyKind.Kikusui_PRIMARY)
          {
            // Serial writes here neither clear the buffer nor pause. The GPIB path below appends
            // an LF but skips escape replacement, so backslash sequences go out as typed.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C)
            {
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              // Unlike the load USB paths, this one appends an LF before sending, so the result
              // comes from USB488_Send with the terminator included.
              WriteData = WriteData + "\n";
              rtn = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.LAN) 
            { 
              rtn = (int)ResultCode.ERROR;
            }
          }
          //PWX, PAN, PMX
          else if (m_DeviceHandle[DeviceID].Series == (int)PowerSupplyKind.Kikusui_PWX
            || m_DeviceHandle[DeviceID].Series == (int)PowerSupplyKind.Kikusui_PAN
            || m_DeviceHandle[DeviceID].Series == (int)PowerSupplyKind.Kikusui_PMX)
          {
            // LAN matches neither condition in this branch, so it returns -1.
            if (m_DeviceHandle[DeviceID].InterfaceType == Interface.GP_IB)
            {
              WriteData = WriteData + "\n";
              m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
              rtn = WriteData.Length;
            }
            else if (m_DeviceHandle[DeviceID].InterfaceType == Interface.RS232C || m_DeviceHandle[DeviceID].InterfaceType == Interface.USB)
            {
              // RS232C and USB share the Serial handle here, and the receive buffer is cleared
              // before each write.
              m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();
              m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
              rtn = WriteData.Length;
            }
          }
        }

        //機器と送信したログを記録する
        mWriteLog("Write Device", "Device\tID:" + DeviceID.ToString() + " Device Type:" + m_DeviceHandle[DeviceID].Type.ToString() + " Series:" + m_DeviceHandle[DeviceID].Series.ToString() + " Model:" + m_DeviceHandle[DeviceID].Model.ToString() + " Data:" + WriteData.ToString().Replace("\n", ""));

        // The log line above shows the final WriteData with LFs removed, but any CR stays in it.
        return rtn;
      }
      catch(Exception)
      {
        // The exception itself is dropped, so a caller gets the same -1 as for an unsupported
        // interface.
        return (int)ResultCode.ERROR;
      }
    }

    /// <summary>
    /// マルチドロップ接続された電源の確認、状態取得、チャンネル選択を行う.
    /// </summary>
    /// <param name="Action">動作（0:確認、1:状態取得、2:チャンネル選択）</param>
    /// <param name="DeviceNo">デバイスハンドルで管理するデバイス配列の位置</param>
    /// <param name="PcAddr">機器に依存したPC側のアドレスを入力する</param>
    /// <returns>デバイスハンドラの成否の結果を返す</returns>
    private int PSUMultiDropOp(int Action, int DeviceNo, int PcAddr)
    {
      // Only the channel-select case sets success before sending; both query cases must prove
      // success from the reply.
      int rtn = (int)ResultCode.ERROR;
      string strOut = "";

      // Action values other than 0, 1 and 2 leave strOut empty. That empty string is still sent,
      // and -1 is returned.
      switch (Action)
      {
        case 0:
          strOut = "syst:comm:mult:cont?";
          break;
        case 1:
          strOut = ":inst:state?";
          break;
        case 2:
          // For example, PcAddr 3 produces ":inst:sel 3".
          strOut = string.Format(":inst:sel {0}", PcAddr);
          rtn = (int)ResultCode.NORMAL;
          break;
      }
      // The write result is not checked, so Action 2 returns 0 even when the write fails.
      mDeviceWrite(DeviceNo, strOut);

      switch (Action)
      {
        case 0:
          // strOut is passed by ref and is parsed afterwards as the device's reply.
          mDeviceRead(DeviceNo, ref strOut);
          // The trimmed reply is parsed as Int16: "1" gives 0 and "0" gives -1. A non-numeric
          // reply throws out of this method, which has no try block.
          if (Convert.ToInt16(strOut.Trim()) == 1)
            rtn = (int)ResultCode.NORMAL;
          break;
        case 1:
          mDeviceRead(DeviceNo, ref strOut);
          // Only the first comma-separated field is used, and it is read as a bit mask of
          // channels.
          string[] token = strOut.Split(',');
          int Ch = Convert.ToInt32(token[0].Trim()); // Baseのチャンネル（先頭）
          // Bit PcAddr of the mask decides the result. With a first field of 5 (binary 101),
          // PcAddr 2 tests 4, giving 5 & 4 = 4 and 0; PcAddr 1 tests 2, giving 5 & 2 = 0 and -1.
          if ((Ch & (1 << PcAddr)) != 0)
            rtn = (int)ResultCode.NORMAL;
          break;
      }

      return rtn;
    }

    /// <summary>
    /// \をエスケープシーケンスも実行できる文字列に変換する
    /// </summary>
    /// <param name="s">入力文字列</param>
    /// <returns>出力文字列</returns>
    private string mReplaceCommonEscapeSequences(string s)
    {
      // Two-character backslash sequences become control characters, with "\\n" handled before
      // "\\r": "A\\r" becomes A followed by CR.
      return s.Replace("\\n", "\n").Replace("\\r", "\r");
    }

    /// <summary>
    /// エスケープシーケンスを文字列に置換する
    /// </summary>
    /// <param name="s">入力文字列</param>
    /// <returns>出力文字列</returns>
    private string mInsertCommonEscapeSequences(string s)
    {
      // This reverses mReplaceCommonEscapeSequences: "OK\r\n" becomes "OK\\r\\n", so control
      // characters can be shown or stored on one line.
      return s.Replace("\n", "\\n").Replace("\r", "\\r");
    }

    /// <summary>
    /// ログファイル出力のロック
    /// </summary>
    private object m_WriteLogLock = new object();
    /// <summary>
    /// ログ[Log] フォルダにログファイルを作成する
    /// </summary>
    /// <param name="Title">ログのタイトル</param>
    /// <param name="dispLog">ログの内容</param>
    public void mWriteLog(string Title, string dispLog)
    {
      // When logging is off, all file work is skipped, including creating the Log directory.
      if (XmlSystemInfo.SystemInfo.LogFileSave == (int)LogFileKind.Save)
      {
        string sLogMassage = "";
        //他のスレッドがログ出力で文字書き込み中、待機する
        lock (m_WriteLogLock)
        {
          //ログディレクトリがない場合は作成
          if (!Directory.Exists(XmlSystemInfo.SystemInfo.SystemFileFolder + @"\" + "Log"))
          {
            // The Log directory sits directly under SystemFileFolder, joined with a backslash.
            Directory.CreateDirectory(XmlSystemInfo.SystemInfo.SystemFileFolder + @"\" + "Log");
          }

          // The time is read once so the file name and the line's timestamp agree, even when a
          // write crosses midnight.
          DateTime date = DateTime.Now;
          // There is one file per day, named in the form yyyyMMdd_Device.log; every write on the
          // same day appends to the same file.
          string filename = XmlSystemInfo.SystemInfo.SystemFileFolder + @"\" + "Log" + @"\" + date.ToString("yyyyMMdd") + "_Device.log";

          // The file opens in append mode with Shift_JIS encoding. The using block closes it on
          // each call, so no handle stays open between entries.
          using (StreamWriter sw = new StreamWriter(filename, true, Encoding.GetEncoding("shift_jis")))
          {
            // Each line has the form "[time] Title: content"; ToLongTimeString follows the current
            // culture's time format.
            sLogMassage = String.Format("[{0}] {1}: ", date.ToLongTimeString(), Title);
            sLogMassage += dispLog;
            sw.WriteLine(sLogMassage);
          }
        }

      }
    }
  }

  // DeviceGetModelInfo / DeviceIdentify / 5-argument DeviceGetMonitorPlural: PSY is the power
  // supply type and IO the load type; PSY names are power supply series, IO names load series.
  static class INST_TYPE { public const int PSY = 0, IO = 1; }

  /// <summary>
  /// Power supply names and load names share the same numbers, so the INST_TYPE value is needed to
  /// read a SERIES number.
  /// </summary>
  static class SERIES
  {
    public const int PWS = 1, PWR_K = 2, PWR_KD = 3, PWR_KH = 4, PWR_GK = 5, PLZ_XD = 6, PLZ_XH = 7, PWX = 8, PWR_01 = 9,
      MFA = 10, PAU_6 = 11;
    /// <summary>
    /// PBGold and PAU_3 are both 3, so a value of 3 cannot tell these two load series apart.
    /// </summary>
    public const int API = 1, RST_LOAD_K = 2, PBGold = 3, PAU_3 = 3, RS1W003DA = 4, PBGoldI107A = 5;
  }
}
