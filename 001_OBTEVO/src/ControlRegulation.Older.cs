/*
 * Drives bench power supplies (Type 0) and electronic loads (Type 1) over RS-232C, GP-IB and USB
 * through one static handle table that every instance shares. DeviceOpen claims or reuses a slot,
 * opens the link and keeps it only if an identity query answers. The slot index it returns is the
 * handle that every other public method takes. Each method picks its command text by Type, Series,
 * interface and channel count and sends it through mDeviceWrite and mDeviceRead, except for the
 * series 1 load, which is driven by IF_50_Api calls. All public methods hold the static
 * m_DeviceLock, and writes and reads are logged through mWriteLog.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using NationalInstruments.NI4882;
using Public.XmlSystemInfo;
using System.IO;
using System.IO.Ports;

namespace OBTEVO
{
    /// <summary>
    /// 装置制御
    /// </summary>
    class ControlRegulation
    {
        /// <summary>
        /// 指定モードビットの列挙型コード定義
        /// </summary>
        [FlagsAttribute]
        public enum RANGE_MODE
        {
            /// <summary>
            /// The RANGE_MODE values are single bits, so a caller can OR a current range and a
            /// voltage range together, for example CurrentH | VoltageL = 0x04 | 0x08 = 0x0C.
            /// DeviceSetRange tests each bit with (Range &amp; flag) == flag.
            /// </summary>
            CurrentL = 0x01,
            /// <summary>
            /// CurrentM (0x02) is tested only in the series 2 load branch of DeviceSetRange, where
            /// it gives "CURR:RANG M". The series 1 load maps CC, CR and CV to codes using CurrentL
            /// and CurrentH alone, so a range holding just CurrentM returns -1 there.
            /// </summary>
            CurrentM = 0x02,
            /// <summary>
            /// When CurrentL and CurrentH are both set, every branch that tests them checks
            /// CurrentL first. The L code or "CURR:RANG L" is therefore the one used.
            /// </summary>
            CurrentH = 0x04,
            /// <summary>
            /// The voltage bits are read in two places. In the series 1 load's CP branch one of
            /// them must pair with a current bit to select codes 7 to 10. In the series 2 load
            /// branch, VoltageL or VoltageH adds a "VOLT:RANG" part. In CC, CR and CV on the series
            /// 1 load they are ignored.
            /// </summary>
            VoltageL = 0x08,
            VoltageM = 0x10,
            /// <summary>
            /// When VoltageL and VoltageH are both set, the series 2 load branch tests VoltageL
            /// first and sends only "VOLT:RANG L".
            /// </summary>
            VoltageH = 0x20,
            /// <summary>
            /// Short (0x40) is checked before the discharge mode in the series 1 electronic load
            /// branch, so any range that includes this bit selects load mode 11 whatever the other
            /// bits and the mode are.
            /// </summary>
            Short = 0x40
        }
        /// <summary>
        /// ログ書き込み用ロックオブジェクト
        /// </summary>
        private object m_WriteLogLock = new object();
        /// <summary>
        /// 装置ハンドル構造体
        /// </summary>
        /// <remarks>
        /// 装置1台分の接続情報とハンドルを管理する。
        /// </remarks>
        private struct DEVICE_HANDLE
        {
            /// <summary>
            /// 装置区分
            /// </summary>
            public int Type;
            /// <summary>
            /// システムシリーズ
            /// </summary>
            public int Series;
            /// <summary>
            /// システム機種
            /// </summary>
            public int Model;
            /// <summary>
            /// インターフェース
            /// </summary>
            public Public.Interface InterfaceType;
            /// <summary>
            /// PC アドレス
            /// </summary>
            public int PcAddress;
            /// <summary>
            /// ch数
            /// </summary>
            public int ChannelCount;
            /// <summary>
            /// デバイス番号
            /// </summary>
            public int DeviceID;
            /// <summary>
            /// GP-IBデバイス
            /// </summary>
            public Device GipbDevice;
            /// <summary>
            /// シリアルポート
            /// </summary>
            public SerialPort Serial;
        }
        /// <summary>
        /// 装置管理ハンドルテーブル
        /// </summary>
        private static DEVICE_HANDLE[] m_DeviceHandle = new DEVICE_HANDLE[0];
        /// <summary>
        /// 装置テーブル用ロックオブジェクト
        /// </summary>
        private static object m_DeviceLock = new object();
        /// <summary>
        /// DCバイアス電源テーブルハンドルテーブル
        /// </summary>
        private static TablePowerSupply m_TablePowerSupply = new TablePowerSupply();
        /// <summary>
        /// 電子負荷テーブルハンドルテーブル
        /// </summary>
        private static TableElectronicLoad m_TableElectronicLoad = new TableElectronicLoad();
        /// <summary>
        /// 装置群ハンドルテーブル構造体
        /// </summary>
        /// <remarks>
        /// 装置群の持つすべてのハンドルを管理するテーブル。
        /// </remarks>
        private struct DEVICE_GROUP
        {
            /// <summary>
            /// デバイス番号
            /// </summary>
            public int[] DeviceHandle;
            /// <summary>
            /// チャンネル
            /// </summary>
            public int[] Channel;
            /// <summary>
            /// データ配列順
            /// </summary>
            public int[] DataNo;
        }
        /// <summary>
        /// 装置を登録します
        /// </summary>
        /// <param name="Type">装置区分(0:電源、1:電子負荷)</param>
        /// <param name="Series">システムシリーズ</param>
        /// <param name="Model">システム機種</param>
        /// <param name="Interface">インターフェース</param>
        /// <param name="PcAddress">PC アドレス</param>
        /// <returns>0未満：失敗　0以上:デバイスハンドル</returns>
        public int DeviceOpen(int Type, int Series, int Model, int Interface, int PcAddress)
        {
            // iRet starts at -1 and becomes the table index only on a path whose identity check
            // passes. Every branch that does not reach that point, including LAN and unhandled
            // interfaces, returns -1 to the caller.
            int iRet;
            int i;
            int DeviceID;
            // ModelInfo receives the identity reply through the ref argument of
            // DeviceGetModelInfo, which clears it to "" before querying. Its text is never kept or
            // inspected here; only whether it is empty matters to this method.
            string ModelInfo;
            // HWtype, subsys and mode are set and passed to LW_DeviceOpen only in the series 1
            // load branch. When that branch meets LAN or an unknown interface, they stay 0 and
            // LW_DeviceOpen is never called.
            int HWtype;
            int subsys;
            int mode;
            // Only one of these two table records is filled, depending on whether Type is 0 (power
            // supply) or 1 (electronic load).
            TablePowerSupply.TABLE_POWER_SUPPLY_INFO PowerSupplyDat;
            TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO ElectronicLoadDat;

            // The try covers the whole registration and link set-up. SerialPort.Open throws when
            // the COM port does not exist or is already held. Each such exception reaches the
            // catch at the end of the method, which shows the message and returns -1.
            try
            {
                iRet = -1;
                // DeviceID -1 means that no slot has been chosen yet. This local is the index into
                // m_DeviceHandle. It is not the library or USB number that is later stored in the
                // slot's own DeviceID field; the two share a name but hold different values.
                DeviceID = -1;
                ModelInfo = "";

                // Registration, the port open and the identity query all run under m_DeviceLock.
                // DeviceGetModelInfo and DeviceClose take the same lock again on this thread,
                // which Monitor allows because the lock is re-entrant.
                lock (m_DeviceLock)
                {
                    // An exact match on Type, Series, Model, interface and PC address reuses the
                    // existing slot, so opening the same instrument twice returns the same handle
                    // and does not grow the table.
                    for (i = 0; i < m_DeviceHandle.Length; i++)
                    {
                        // All five fields must match. The stored InterfaceType is cast back to int
                        // for the comparison, so the caller's int must use the same numbering as
                        // Public.Interface. Opening the same model with only a different interface
                        // or PC address creates a separate slot.
                        if (m_DeviceHandle[i].Type == Type &&
                            m_DeviceHandle[i].Series == Series &&
                            m_DeviceHandle[i].Model == Model &&
                            (int)m_DeviceHandle[i].InterfaceType == Interface &&
                            m_DeviceHandle[i].PcAddress == PcAddress)
                        {
                            // The search stops at the first match. A matched slot skips the
                            // registration block below but still runs the link set-up again. A
                            // second DeviceOpen of the same instrument therefore repeats the port
                            // open and the identity query on the same slot.
                            DeviceID = i;
                            break;
                        }
                    }

                    //見つからなければテーブルに空の登録があるか探す
                    if (DeviceID == -1)
                    {
                        // Slots freed by DeviceClose have Type set to -1 and are reused here
                        // before the table is grown.
                        for (i = 0; i < m_DeviceHandle.Length; i++)
                        {
                            // Type -1 is written by DeviceClose and by each failed-open path
                            // below. For example, with slots [Type 0, Type -1, Type 1], a new
                            // instrument takes handle 1 and the table stays at length 3.
                            if (m_DeviceHandle[i].Type == -1)
                            {
                                DeviceID = i;
                                break;
                            }
                        }

                        //空きが無ければ配列を1つ加えて番号を取得
                        if (DeviceID == -1)
                        {
                            // The table grows one slot at a time, so after resizing the new handle
                            // equals the old length. For example, a table of 3 entries gives
                            // handle 3 and a new length of 4.
                            DeviceID = m_DeviceHandle.Length;

                            // Array.Resize replaces the static array with a new one. Every other
                            // method reads m_DeviceHandle under the same lock, so they never index
                            // a stale array.
                            Array.Resize(ref m_DeviceHandle, m_DeviceHandle.Length + 1);
                        }
                        //空きまたは最終配列番号に情報を登録
                        m_DeviceHandle[DeviceID].Type = Type;
                        // These fields are written only when a new or freed slot is taken. A slot
                        // found by the exact-match search already holds the same values, so
                        // nothing is rewritten for it.
                        m_DeviceHandle[DeviceID].Series = Series;
                        m_DeviceHandle[DeviceID].Model = Model;
                        // The int is cast to Public.Interface without a range check. A value that
                        // names no member is stored as it is and then matches none of the
                        // interface branches below, so the open returns -1 with the slot left
                        // registered.
                        m_DeviceHandle[DeviceID].InterfaceType = (Public.Interface)Interface;
                        m_DeviceHandle[DeviceID].PcAddress = PcAddress;
                    }
                    //DC電源の確認
                    if (Type == 0)
                    {
                        PowerSupplyDat = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();

                        // Series and Model select the model record. Only ChannelMax is taken from
                        // it. No other method reads the table, so all of them rely on ChannelCount
                        // alone.
                        m_TablePowerSupply.GetTablePowerSupply(Series, Model, ref PowerSupplyDat);
                        // ChannelCount comes from the model table, not from the instrument. Later
                        // methods use ChannelCount == 1 to choose between the plain command and
                        // the per-channel A/B forms.
                        m_DeviceHandle[DeviceID].ChannelCount = PowerSupplyDat.ChannelMax;

                        // Series selects the protocol family: each series has its own serial
                        // framing, GP-IB set-up and command words. For a series outside 1 to 4,
                        // ChannelCount is stored but no link is opened, and the method returns -1
                        // with the slot still registered.
                        if (Series == 1)
                        {
                            // Within each series, the RS-232C branches differ only in their serial
                            // settings and, for this series alone, in the "ADR 6" line. The
                            // identity check and the failure handling after Open are the same in
                            // every RS-232C branch of this method.
                            if (Interface == Convert.ToInt32(Public.Interface.RS232C))
                            {
                                // A reused slot may still hold an open port from an earlier open,
                                // so the port is closed first. Without this, opening the same COM
                                // name again would fail because the port is still in use.
                                if (m_DeviceHandle[DeviceID].Serial != null)
                                {
                                    m_DeviceHandle[DeviceID].Serial.Close();
                                }
                                m_DeviceHandle[DeviceID].Serial = new SerialPort();

                                // PcAddress is the COM port number on RS-232C. For example,
                                // PcAddress 3 gives "COM3". On GP-IB the same field is the primary
                                // address, and on USB it is the device number.
                                m_DeviceHandle[DeviceID].Serial.PortName = "COM" + m_DeviceHandle[DeviceID].PcAddress;
                                // The baud rate, data bits, parity and stop bits must match the
                                // instrument's own settings. With a mismatch the reply may be
                                // garbled or absent, and only an absent reply makes the open fail.
                                m_DeviceHandle[DeviceID].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceID].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceID].Serial.Parity = Parity.None;
                                m_DeviceHandle[DeviceID].Serial.StopBits = StopBits.One;
                                m_DeviceHandle[DeviceID].Serial.Handshake = Handshake.None;
                                m_DeviceHandle[DeviceID].Serial.RtsEnable = false;//RtsEnable = 0(false)
                                // The 3000 ms read timeout applies only to blocking reads.
                                // mDeviceRead polls BytesToRead and reads only what is already
                                // buffered, so it does not wait on this timeout.
                                m_DeviceHandle[DeviceID].Serial.ReadTimeout = 3000;
                                // WriteTimeout limits each WriteLine in mDeviceWrite to 500 ms. A
                                // write that cannot finish throws there, and mDeviceWrite returns
                                // -1 without logging the command.
                                m_DeviceHandle[DeviceID].Serial.WriteTimeout = 500;
                                // Open throws if the port name does not exist or another program
                                // holds the port. The exception skips the identity check and
                                // reaches the catch of this method, so the slot stays registered
                                // with a SerialPort that was never opened.
                                m_DeviceHandle[DeviceID].Serial.Open();

                                // Bytes left in the receive buffer from before the open would
                                // otherwise be read as the reply to the first query.
                                m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                                // This series is sent "ADR 6" on RS-232C before the identity
                                // query. The query that follows depends on it having been sent.
                                mDeviceWrite(DeviceID, "ADR 6");

                                // The identity query doubles as the connection test. An empty
                                // reply means no instrument answered, and the slot is released.
                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                // Only an empty string counts as failure. Any reply text, even a
                                // garbled one or one from a different instrument, makes the open
                                // succeed.
                                if (ModelInfo != "")
                                {
                                    // The returned handle is the table index. It stays the same
                                    // for the life of the slot and is handed out again once
                                    // DeviceClose frees the slot.
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    // DeviceClose resets the slot, and Type is set to -1 again so
                                    // the slot reads as free even if DeviceClose returned early.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.GP_IB))
                            {
                                // Board index 0 and the primary address from PcAddress. Each
                                // series that uses GP-IB builds its Device this way.
                                m_DeviceHandle[DeviceID].GipbDevice = new Device(0, (byte)m_DeviceHandle[DeviceID].PcAddress);
                                // T1s limits every GP-IB read and write to about one second, so an
                                // instrument that does not answer raises an exception that the
                                // caller's catch turns into -1.
                                m_DeviceHandle[DeviceID].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                // EndOfStringCharacter 10 is the line feed that mDeviceWrite
                                // appends to GP-IB commands.
                                m_DeviceHandle[DeviceID].GipbDevice.EndOfStringCharacter = 10;

                                // No address line is sent on GP-IB; the identity query follows
                                // directly. DeviceGetModelInfo sends "*IDN?" for this series on
                                // GP-IB and "IDN?" on RS-232C.
                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    // For a series 1 slot on GP-IB, DeviceClose sends "RMT 0"
                                    // twice through the new Device and disposes the Device before
                                    // clearing the slot. A failed open therefore still releases
                                    // the board handle for that address.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.USB))
                            {
                                // USB and LAN are not handled for series 1 power supplies. The
                                // slot stays registered with Type set, but the open returns -1.
                                iRet = -1;
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.LAN))
                            {
                                iRet = -1;
                            }
                        }
                        else if (Series == 2)
                        {
                            // On RS-232C this series sends no address line before the identity
                            // query, unlike series 1. Its query is "*IDN?", written with WriteLine
                            // alone.
                            if (Interface == Convert.ToInt32(Public.Interface.RS232C))
                            {
                                if (m_DeviceHandle[DeviceID].Serial != null)
                                {
                                    m_DeviceHandle[DeviceID].Serial.Close();
                                }
                                m_DeviceHandle[DeviceID].Serial = new SerialPort();

                                m_DeviceHandle[DeviceID].Serial.PortName = "COM" + m_DeviceHandle[DeviceID].PcAddress;
                                // This series uses 57600 baud with RTS/CTS handshake. The other
                                // series use 9600 with no handshake.
                                m_DeviceHandle[DeviceID].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceID].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceID].Serial.Parity = Parity.None;
                                m_DeviceHandle[DeviceID].Serial.StopBits = StopBits.One;
                                // With Handshake.RequestToSend the driver controls RTS itself, so
                                // the RtsEnable setting on the next line does not drive the line
                                // while the handshake is active.
                                m_DeviceHandle[DeviceID].Serial.Handshake = Handshake.RequestToSend;
                                m_DeviceHandle[DeviceID].Serial.RtsEnable = false;//RtsEnable = 0(false)
                                m_DeviceHandle[DeviceID].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceID].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceID].Serial.Open();

                                m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    // For a series 2 supply on RS-232C, DeviceClose sends
                                    // ":REMOTE0" once, waits 50 ms, then closes and disposes the
                                    // port before the slot is cleared.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.GP_IB))
                            {
                                // This GP-IB open also passes a secondary address of 0. The other
                                // series use the two-argument form.
                                m_DeviceHandle[DeviceID].GipbDevice = new Device(0, (byte)m_DeviceHandle[DeviceID].PcAddress, (byte)0);
                                m_DeviceHandle[DeviceID].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceID].GipbDevice.EndOfStringCharacter = 10;

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.USB))
                            {
                                // The USB driver returns a positive value on success. The table
                                // handle, not that value, is returned to the caller, and DeviceID
                                // stores the USB device number taken from PcAddress.
                                iRet = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceID].PcAddress);
                                // Only a positive driver result counts as opened. Zero and
                                // negative results both take the failure branch below.
                                if (iRet > 0)
                                {
                                    // The slot's DeviceID field is set to PcAddress. The USB paths
                                    // in mDeviceWrite, mDeviceRead and DeviceClose pass PcAddress
                                    // to the driver directly, so the driver's number and the
                                    // handle returned to the caller are separate values.
                                    m_DeviceHandle[DeviceID].DeviceID = m_DeviceHandle[DeviceID].PcAddress;
                                    // iRet is switched to the table handle before the identity
                                    // check, so a failed check must set it back to -1, as the
                                    // branch below does.
                                    iRet = DeviceID;

                                    // For a series 2 supply on USB, the identity query goes out
                                    // through USB488_Send with no terminator added. The reply
                                    // comes back through USB488_Receive, capped at 255 characters.
                                    DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                    if (ModelInfo == "")
                                    {
                                        DeviceClose(DeviceID);
                                        m_DeviceHandle[DeviceID].Type = -1;
                                        iRet = -1;
                                    }
                                }
                                else
                                {
                                    // A failed driver open still goes through DeviceClose. For a
                                    // series 2 supply on USB, that calls USB488_SetRemote with 0
                                    // and then USB488_DeviceClose on PcAddress, after which the
                                    // slot is reset.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                    iRet = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.LAN))
                            {
                                iRet = -1;
                            }
                        }
                        else if (Series == 3)
                        {
                            // Series 3 on RS-232C uses the same open, discard and identity
                            // sequence as series 2, with its own framing set below.
                            if (Interface == Convert.ToInt32(Public.Interface.RS232C))
                            {
                                if (m_DeviceHandle[DeviceID].Serial != null)
                                {
                                    m_DeviceHandle[DeviceID].Serial.Close();
                                }
                                m_DeviceHandle[DeviceID].Serial = new SerialPort();

                                m_DeviceHandle[DeviceID].Serial.PortName = "COM" + m_DeviceHandle[DeviceID].PcAddress;
                                m_DeviceHandle[DeviceID].Serial.BaudRate = 9600;
                                // Series 3 and 4 use 7 data bits with even parity. The baud rate
                                // matches series 1, but the framing does not, so the settings are
                                // not interchangeable between series.
                                m_DeviceHandle[DeviceID].Serial.DataBits = 7;
                                m_DeviceHandle[DeviceID].Serial.Parity = Parity.Even;
                                m_DeviceHandle[DeviceID].Serial.StopBits = StopBits.One;
                                m_DeviceHandle[DeviceID].Serial.Handshake = Handshake.None;
                                m_DeviceHandle[DeviceID].Serial.RtsEnable = false;//RtsEnable = 0(false)
                                m_DeviceHandle[DeviceID].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceID].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceID].Serial.Open();

                                m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                                // For series 3 on RS-232C, mDeviceWrite clears the input buffer
                                // again and sends "*IDN?" followed by "\r" and the port's line
                                // terminator.
                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    // For a series 3 slot on RS-232C, DeviceClose sends "GTL"
                                    // before closing and disposing the port.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.GP_IB))
                            {
                                // Series 3 builds its GP-IB Device with the two-argument
                                // constructor, as series 1 and 4 do, and sets the same 1 s timeout
                                // and line-feed end character.
                                m_DeviceHandle[DeviceID].GipbDevice = new Device(0, (byte)m_DeviceHandle[DeviceID].PcAddress);
                                m_DeviceHandle[DeviceID].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceID].GipbDevice.EndOfStringCharacter = 10;

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.USB))
                            {
                                // USB for series 3 works as it does for series 2. The driver
                                // result only decides whether the identity check runs, and the
                                // handle returned is the table index.
                                iRet = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceID].PcAddress);
                                if (iRet > 0)
                                {
                                    m_DeviceHandle[DeviceID].DeviceID = m_DeviceHandle[DeviceID].PcAddress;
                                    iRet = DeviceID;

                                    DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                    if (ModelInfo == "")
                                    {
                                        DeviceClose(DeviceID);
                                        m_DeviceHandle[DeviceID].Type = -1;
                                        iRet = -1;
                                    }
                                }
                                else
                                {
                                    // For series 3 on USB, DeviceClose writes "GTL" through
                                    // USB488_Send and then calls USB488_DeviceClose with
                                    // PcAddress.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                    iRet = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.LAN))
                            {
                                iRet = -1;
                            }
                        }
                        else if (Series == 4)
                        {
                            if (Interface == Convert.ToInt32(Public.Interface.RS232C))
                            {
                                // A reused slot may still hold an open port, so it is closed
                                // before the new port is created, as in series 1 to 3.
                                if (m_DeviceHandle[DeviceID].Serial != null)
                                {
                                    m_DeviceHandle[DeviceID].Serial.Close();
                                }
                                m_DeviceHandle[DeviceID].Serial = new SerialPort();

                                m_DeviceHandle[DeviceID].Serial.PortName = "COM" + m_DeviceHandle[DeviceID].PcAddress;
                                m_DeviceHandle[DeviceID].Serial.BaudRate = 9600;
                                // Series 4 uses the same framing as series 3: 9600 baud, 7 data
                                // bits, even parity and one stop bit. The same port settings
                                // therefore serve both series.
                                m_DeviceHandle[DeviceID].Serial.DataBits = 7;
                                m_DeviceHandle[DeviceID].Serial.Parity = Parity.Even;
                                m_DeviceHandle[DeviceID].Serial.StopBits = StopBits.One;
                                m_DeviceHandle[DeviceID].Serial.Handshake = Handshake.None;
                                m_DeviceHandle[DeviceID].Serial.RtsEnable = false;//RtsEnable = 0(false)
                                m_DeviceHandle[DeviceID].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceID].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceID].Serial.Open();

                                m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.GP_IB))
                            {
                                // The series 4 GP-IB set-up is the same as for series 3, and its
                                // identity query is also "*IDN?".
                                m_DeviceHandle[DeviceID].GipbDevice = new Device(0, (byte)m_DeviceHandle[DeviceID].PcAddress);
                                m_DeviceHandle[DeviceID].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceID].GipbDevice.EndOfStringCharacter = 10;

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.USB))
                            {
                                iRet = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceID].PcAddress);
                                if (iRet > 0)
                                {
                                    m_DeviceHandle[DeviceID].DeviceID = m_DeviceHandle[DeviceID].PcAddress;
                                    iRet = DeviceID;

                                    DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                    if (ModelInfo == "")
                                    {
                                        DeviceClose(DeviceID);
                                        m_DeviceHandle[DeviceID].Type = -1;
                                        iRet = -1;
                                    }
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                    iRet = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.LAN))
                            {
                                // LAN is not handled for any power supply series. The slot keeps
                                // its Type and its other registration fields, and -1 is returned
                                // to the caller.
                                iRet = -1;
                            }
                        }
                    }
                    else if (Type == 1)//電子負荷の場合
                    {
                        // The load record is filled from the electronic load table the same way
                        // the supply record is filled above. Series and Model again select it, and
                        // only ChannelMax is kept.
                        ElectronicLoadDat = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();

                        m_TableElectronicLoad.GetTableElectronicLoad(Series, Model, ref ElectronicLoadDat);
                        m_DeviceHandle[DeviceID].ChannelCount = ElectronicLoadDat.ChannelMax;

                        if (Series == 1)
                        {
                            // The series 1 electronic load is driven through the IF_50_Api library
                            // rather than through mDeviceWrite. HWtype selects the link: 1 for
                            // GP-IB, 2 for USB and RS-232C.
                            HWtype = 0;
                            // All three stay 0 unless a GP-IB, USB or RS-232C branch below assigns
                            // them.
                            subsys = 0;
                            mode = 0;
                            if (Interface == Convert.ToInt32(Public.Interface.GP_IB))
                            {
                                // GP-IB passes HWtype 1, subsys 0 and mode 1 to LW_DeviceOpen,
                                // with PcAddress as the address argument.
                                HWtype = 1;
                                subsys = 0;
                                mode = 1;
                                // LW_DeviceOpen returns the library's own handle, greater than 0.
                                // It is stored in DeviceID, and every later LW_ call uses it
                                // instead of the table index.
                                iRet = IF_50_Api.LW_DeviceOpen(HWtype, subsys, m_DeviceHandle[DeviceID].PcAddress, mode);
                                if (iRet > 0)
                                {
                                    // From here on, DeviceID in the slot means the library handle,
                                    // while the method parameter DeviceID is still the table
                                    // index.
                                    m_DeviceHandle[DeviceID].DeviceID = iRet;

                                    // DeviceGetModelInfo calls LW_GetIdNumber with the library
                                    // handle stored in the slot, so the handle must be saved on
                                    // the line above before this query runs. With the two steps
                                    // reversed, the query would use the slot's previous value.
                                    DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                    if (ModelInfo != "")
                                    {
                                        iRet = DeviceID;
                                    }
                                    else
                                    {
                                        // For the series 1 load, DeviceClose turns the main input
                                        // off, then calls LW_SetLocal and LW_DeviceClose with the
                                        // library handle, pausing 50 ms after each call, and then
                                        // resets the slot.
                                        DeviceClose(DeviceID);
                                        m_DeviceHandle[DeviceID].Type = -1;
                                        iRet = -1;
                                    }
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                    iRet = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.USB) || 
                                     Interface == Convert.ToInt32(Public.Interface.RS232C))
                            {
                                // USB and RS-232C both pass HWtype 2 with the same subsys and
                                // mode, so this method does not tell the two links apart.
                                // PcAddress is the address in both cases, and the interface value
                                // is kept only in the slot.
                                HWtype = 2;
                                subsys = 0;
                                mode = 1;
                                iRet = IF_50_Api.LW_DeviceOpen(HWtype, subsys, m_DeviceHandle[DeviceID].PcAddress, mode);
                                if (iRet > 0)
                                {
                                    m_DeviceHandle[DeviceID].DeviceID = iRet;

                                    DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                    if (ModelInfo != "")
                                    {
                                        iRet = DeviceID;
                                    }
                                    else
                                    {
                                        DeviceClose(DeviceID);
                                        m_DeviceHandle[DeviceID].Type = -1;
                                        iRet = -1;
                                    }
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                    iRet = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.LAN))
                            {
                                iRet = -1;
                            }
                        }
                        else if (Series == 2)
                        {
                            // The series 2 load on RS-232C opens its port here. Every later
                            // command to it goes through mDeviceWrite and mDeviceRead rather than
                            // through the library.
                            if (Interface == Convert.ToInt32(Public.Interface.RS232C))
                            {
                                if (m_DeviceHandle[DeviceID].Serial != null)
                                {
                                    m_DeviceHandle[DeviceID].Serial.Close();
                                }
                                m_DeviceHandle[DeviceID].Serial = new SerialPort();

                                m_DeviceHandle[DeviceID].Serial.PortName = "COM" + m_DeviceHandle[DeviceID].PcAddress;
                                // The series 2 load runs at 57600 baud like the series 2 supply,
                                // but Handshake is set to None below instead of RTS/CTS.
                                m_DeviceHandle[DeviceID].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceID].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceID].Serial.Parity = Parity.None;
                                m_DeviceHandle[DeviceID].Serial.StopBits = StopBits.One;
                                m_DeviceHandle[DeviceID].Serial.Handshake = Handshake.None;
                                m_DeviceHandle[DeviceID].Serial.RtsEnable = false;//RtsEnable = 0(false)
                                m_DeviceHandle[DeviceID].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceID].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceID].Serial.Open();

                                m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    // For the series 2 load on RS-232C, DeviceClose sends
                                    // "SYST:SET LOC", waits 50 ms, then closes and disposes the
                                    // port.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.GP_IB))
                            {
                                // The series 2 load uses the two-argument GP-IB constructor. The
                                // series 2 supply instead passes a secondary address of 0.
                                m_DeviceHandle[DeviceID].GipbDevice = new Device(0, (byte)m_DeviceHandle[DeviceID].PcAddress);
                                m_DeviceHandle[DeviceID].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceID].GipbDevice.EndOfStringCharacter = 10;

                                DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                if (ModelInfo != "")
                                {
                                    iRet = DeviceID;
                                }
                                else
                                {
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.USB))
                            {
                                // USB for the series 2 load follows the supply pattern: a positive
                                // driver result lets the identity check run, and the table index
                                // is returned.
                                iRet = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceID].PcAddress);
                                if (iRet > 0)
                                {
                                    m_DeviceHandle[DeviceID].DeviceID = m_DeviceHandle[DeviceID].PcAddress;
                                    iRet = DeviceID;

                                    DeviceGetModelInfo(DeviceID, ref ModelInfo);
                                    if (ModelInfo == "")
                                    {
                                        DeviceClose(DeviceID);
                                        m_DeviceHandle[DeviceID].Type = -1;
                                        iRet = -1;
                                    }
                                }
                                else
                                {
                                    // A failed USB open for this load goes through DeviceClose. It
                                    // sends "SYST:SET LOC" with "\n" added, through USB488_Send,
                                    // and then calls USB488_DeviceClose.
                                    DeviceClose(DeviceID);
                                    m_DeviceHandle[DeviceID].Type = -1;
                                    iRet = -1;
                                }
                            }
                            else if (Interface == Convert.ToInt32(Public.Interface.LAN))
                            {
                                iRet = -1;
                            }
                        }
                    }
                }
                // The lock block has ended by this point. iRet is the table index on success or -1
                // on every other path. A Type other than 0 or 1 runs neither branch, so it also
                // returns -1 with the slot registered.
                return iRet;

            }
            catch (System.Exception ex)
            {
                // Any exception during the open shows a message box on the calling thread and
                // returns -1. The slot may be left registered.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        /// <summary>
        /// 装置をすべて解放します
        /// </summary>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceCloseAll()
        {
            // sRet starts at -1. With an empty table the loop never runs, so -1 is returned.
            int sRet;
            int i;
            bool lockTaken = false;

            try
            {
                sRet = -1;

                // Monitor.Enter with lockTaken ensures finally releases the lock only if it was
                // actually acquired.
                Monitor.Enter(m_DeviceLock, ref lockTaken);

                // Every slot is visited, including free ones with Type -1. For those, DeviceSetOff
                // and DeviceClose change nothing on the wire.
                for (i = 0; i < m_DeviceHandle.Length; i++)
                {
                    // Outputs are switched off before each close, so no instrument is left
                    // sourcing or sinking after the program lets go of it.
                    DeviceSetOff(i);
                    // The 100 ms pause gives the instrument time to act on the off command before
                    // the close commands reach it.
                    Thread.Sleep(100);
                    // Only the result of the last close is returned. Earlier failures are not
                    // reflected in the return value.
                    sRet = DeviceClose(i);
                }

                // DeviceSetOff and DeviceClose each take m_DeviceLock again on this thread.
                // Monitor counts the nested entries and each method releases only its own, so the
                // lock stays held for the whole loop.
                return sRet;
            }
            catch
            {
                // An exception inside the loop skips the remaining slots and returns -1.
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(m_DeviceLock);
                }
            }
        }
        /// <summary>
        /// 装置を解放します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceClose(int DeviceID)
        {
            // The lock is the same static m_DeviceLock used by the other public methods, so a
            // close cannot interleave with a query on another thread.
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                // iRet is overwritten by each command, and the release branches set it to 0 at the
                // end. A failed local-mode command therefore does not make the close fail.
                int iRet = -1;
                string WriteData;

                Monitor.Enter(lockObj, ref lockTaken);

                // Valid handles run from 0 to Length-1. For example, a table of length 2 accepts
                // handles 0 and 1 only.
                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    // An out-of-range handle returns -1 with nothing sent and no slot changed.
                    // finally still releases the lock.
                    return iRet;
                }

                //接続状態に応じて締処理を実施
                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    //DC電源の場合
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // The interface recorded at open time decides the release steps. Each
                        // RS-232C branch closes, disposes and clears Serial. Each GP-IB branch
                        // disposes and clears GipbDevice.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // The series 1 power supply is sent each command twice with a 50 ms
                            // gap, both here and in its set, initialize and output methods. Only
                            // the second result is kept.
                            WriteData = "RMT 0";
                            // For series 1 on RS-232C, mDeviceWrite clears the input buffer and
                            // appends "\r" to each copy, and it pauses 50 ms and then 100 ms after
                            // each one.
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);
                            iRet = mDeviceWrite(DeviceID, WriteData);

                            // The port is closed before the slot is cleared. Clearing first would
                            // lose the only reference to the open port.
                            m_DeviceHandle[DeviceID].Serial.Close();
                            m_DeviceHandle[DeviceID].Serial.Dispose();
                            m_DeviceHandle[DeviceID].Serial = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The same "RMT 0" is sent over GP-IB, where mDeviceWrite adds a line
                            // feed and runs escape replacement.
                            WriteData = "RMT 0";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);
                            iRet = mDeviceWrite(DeviceID, WriteData);

                            // Disposing the NI-488.2 Device releases the board's handle for that
                            // address.
                            m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                            m_DeviceHandle[DeviceID].GipbDevice = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            // Series 1 on USB or LAN never opens a link in DeviceOpen, so there is
                            // nothing to release. -1 is returned, but the slot is still cleared
                            // below.
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // On RS-232C this series returns to local with ":REMOTE0". Over USB
                            // the same effect comes from USB488_SetRemote(…, 0).
                            WriteData = ":REMOTE0";
                            // ":REMOTE0" is sent once, unlike the doubled series 1 command.
                            // mDeviceWrite sends it with WriteLine alone.
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            m_DeviceHandle[DeviceID].Serial.Close();
                            m_DeviceHandle[DeviceID].Serial.Dispose();
                            m_DeviceHandle[DeviceID].Serial = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The GP-IB close of this series sends no local command before
                            // disposing.
                            m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                            m_DeviceHandle[DeviceID].GipbDevice = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //USB経由でのリモート解除
                            iRet = IF_60.USB488_SetRemote(m_DeviceHandle[DeviceID].PcAddress, 0);
                            // The 50 ms pause separates the remote release from the driver close
                            // on the same USB device.
                            Thread.Sleep(50);
                            iRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                            // The close result from the USB driver is overwritten. The method
                            // reports success once the release has been attempted.
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // "GTL" returns series 3 and 4 to front-panel control before the link
                            // is dropped.
                            WriteData = "GTL";
                            // On RS-232C, mDeviceWrite clears the input buffer, appends "\r" and
                            // writes the line, then pauses 100 ms before the port is closed here.
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            m_DeviceHandle[DeviceID].Serial.Close();
                            m_DeviceHandle[DeviceID].Serial.Dispose();
                            m_DeviceHandle[DeviceID].Serial = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // Series 3 also sends "GTL" on GP-IB, unlike series 2, whose GP-IB
                            // close sends nothing.
                            WriteData = "GTL";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                            m_DeviceHandle[DeviceID].GipbDevice = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            // On USB, "GTL" is sent through USB488_Send with no terminator added,
                            // before the driver close.
                            WriteData = "GTL";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);
                            // USB488_DeviceClose takes PcAddress, the number used in DeviceOpen,
                            // not the table index.
                            iRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        // Series 4 is released exactly as series 3 is: "GTL" is sent once on every
                        // interface, and then the port, Device or USB link is closed.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            WriteData = "GTL";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            m_DeviceHandle[DeviceID].Serial.Close();
                            m_DeviceHandle[DeviceID].Serial.Dispose();
                            m_DeviceHandle[DeviceID].Serial = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData = "GTL";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                            m_DeviceHandle[DeviceID].GipbDevice = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            WriteData = "GTL";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);
                            iRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    //電子負荷の場合
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // The series 1 load's main input is turned off before local is restored
                        // and the library handle is closed, so the load does not stay on after
                        // release.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            //入力をOFF
                            iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                            // A 50 ms pause follows each of the three library calls, and each
                            // call's result overwrites the previous one.
                            Thread.Sleep(50);
                            //ローカルに解除
                            iRet = IF_50_Api.LW_SetLocal(m_DeviceHandle[DeviceID].DeviceID);
                            Thread.Sleep(50);

                            //Close Device
                            iRet = IF_50_Api.LW_DeviceClose(m_DeviceHandle[DeviceID].DeviceID);
                            Thread.Sleep(50);
                            // The library results are not checked. 0 is returned once all three
                            // calls have run without an exception.
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //入力をOFF
                            iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                            Thread.Sleep(50);
                            //ローカルに解除
                            iRet = IF_50_Api.LW_SetLocal(m_DeviceHandle[DeviceID].DeviceID);
                            Thread.Sleep(50);

                            //Close Device
                            iRet = IF_50_Api.LW_DeviceClose(m_DeviceHandle[DeviceID].DeviceID);
                            Thread.Sleep(50);
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //ローカルに解除
                            WriteData = "SYST:SET LOC";
                            // The local command goes out with WriteLine only, because mDeviceWrite
                            // adds no "\r" for the series 2 load on RS-232C.
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            //Close Device
                            m_DeviceHandle[DeviceID].Serial.Close();
                            m_DeviceHandle[DeviceID].Serial.Dispose();
                            m_DeviceHandle[DeviceID].Serial = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            //Close Device
                            m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                            // The series 2 load's GP-IB close sends no local command, the same as
                            // the series 2 supply's.
                            m_DeviceHandle[DeviceID].GipbDevice = null;
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //ローカルに解除
                            WriteData = "SYST:SET LOC";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);

                            iRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                            iRet = 0;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                }
                // The slot is always reset, even when the series or interface branch above did
                // nothing. Type -1 marks it free for DeviceOpen to reuse.
                m_DeviceHandle[DeviceID].Type = -1;
                // Series, Model, PcAddress and the other fields are zeroed along with Type, so the
                // next owner of the slot starts from empty fields. DeviceOpen fills them again
                // when it takes a freed slot.
                m_DeviceHandle[DeviceID].Series = 0;
                m_DeviceHandle[DeviceID].Model = 0;
                m_DeviceHandle[DeviceID].InterfaceType = Public.Interface.None;
                m_DeviceHandle[DeviceID].PcAddress = 0;
                m_DeviceHandle[DeviceID].ChannelCount = 0;
                m_DeviceHandle[DeviceID].DeviceID = 0;
                // The references are cleared even if they were not disposed above, so a later
                // DeviceOpen starts from null.
                m_DeviceHandle[DeviceID].GipbDevice = null;
                m_DeviceHandle[DeviceID].Serial = null;

                return iRet;
            }
            catch
            {
                // An exception in a release step returns -1 before the reset lines run. The slot
                // then keeps its Type and is not seen as free.
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 装置を初期化します
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <param name="ch"></param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceInitialize(int DeviceID, int ch)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                // iRet holds the result of the last setup command. The DeviceSetOnOff call and the
                // drain reads at the end do not change it.
                int iRet = -1;
                string WriteData = "";
                int i;
                string ReadData;

                // The lock is taken before the bounds check so the table cannot be resized between
                // the check and its use.
                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    // Series 1 is reset only on RS-232C and GP-IB. USB and LAN skip the reset with
                    // iRet still -1 and go on to the off command.
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // "RST" without the asterisk is the series 1 RS-232C form. On GP-IB
                            // this method also sends "RST", while DeviceSetErrorReset uses "*RST".
                            WriteData = "RST";
                            // Each copy of "RST" gets "\r" and the port's line terminator from
                            // mDeviceWrite. That method also clears the input buffer first, so
                            // stale bytes are dropped before each copy.
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);
                            iRet = mDeviceWrite(DeviceID, WriteData);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData = "RST";
                            iRet = mDeviceWrite(DeviceID, WriteData);
                            Thread.Sleep(50);
                            iRet = mDeviceWrite(DeviceID, WriteData);
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // Series 2 only clears its status with "*CLS". No reset command is sent.
                        WriteData = "*CLS";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        // Series 3 and 4 are set up with three fixed settings that are sent with
                        // no interface check. mDeviceWrite picks the framing from the slot's
                        // interface.
                        WriteData = ":CCPRIO 1";
                        // Each write overwrites iRet, so only ":PONOUT 0" decides the result. A
                        // failure of the first two writes is not reported.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = ":OFFTM 1000/59";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = ":PONOUT 0";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        WriteData = ":CCPRIO 1";
                        // Series 4 receives the same three settings as series 3, in the same
                        // order.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = ":OFFTM 1000/59";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = ":PONOUT 0";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                { 
                    // For the series 1 load the setup is done through library calls. ch is used
                    // only by LW_SetSwSelect, since LW_SetDelayFunction takes no channel.
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The load's delay function and switch selection are set to 0 for the
                            // given channel. Only the second call's result decides success.
                            iRet = IF_50_Api.LW_SetDelayFunction(m_DeviceHandle[DeviceID].DeviceID, 0);
                            Thread.Sleep(50);
                            // ch is passed straight to the library with no range check here.
                            iRet = IF_50_Api.LW_SetSwSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                            Thread.Sleep(50);
                            // IF_50_Api calls return 0 on success. This is mapped to 1 so the
                            // caller sees the class convention, where 0 or more means success.
                            if (iRet == 0)
                            {
                                iRet = 1;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // The USB and RS-232C path makes the same two calls, with the same
                            // pauses, as the GP-IB path.
                            iRet = IF_50_Api.LW_SetDelayFunction(m_DeviceHandle[DeviceID].DeviceID, 0);
                            Thread.Sleep(50);
                            iRet = IF_50_Api.LW_SetSwSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                            Thread.Sleep(50);
                            if (iRet == 0)
                            {
                                iRet = 1;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 electronic load has its pulse, external control, timer and
                        // program functions turned off, so a later value setting acts alone.
                        WriteData = "PULS OFF";
                        // Each of the four writes overwrites iRet, so only "PROG OFF" decides the
                        // result.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = "EXT OFF";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = "TIMER NONE";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        WriteData = "PROG OFF";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                // The output or input is always switched off at the end of initialization,
                // whatever the branches above did. Its return value is not used.
                DeviceSetOnOff(DeviceID, ch, 0);

                ReadData = "";
                // Up to 10 reads drain any replies left by the setup commands. The loop stops at
                // the first empty read, so the next query does not pick up a stale answer.
                for (i = 0; i < 10; i++)
                {
                    // Clearing before each read matters because mDeviceRead leaves ReturnData
                    // unchanged when nothing arrives. Without it the loop would keep seeing the
                    // last reply and would not stop early.
                    ReadData = "";
                    // For the series 1 load mDeviceRead does nothing, so the first pass reads ""
                    // and the loop ends at once. On RS-232C an empty read polls for about 1 s. On
                    // GP-IB it waits for the 1 s IOTimeout and throws inside mDeviceRead. Either
                    // way the drain ends after that one empty read.
                    mDeviceRead(DeviceID, ref ReadData);
                    if (ReadData == "")
                    {
                        break;
                    }
                }

                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 値を設定します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="ValueType">0:電圧 1:電流 2:電力 3:抵抗 4:抵抗オープン 5:コンダクタンス</param>
        /// <param name="DischargeMode">放電モード</param>
        /// <param name="SetValue">設定値</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceSetValue(int DeviceID, int ch, int ValueType, Public.DischargeMode DischargeMode, double SetValue)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // Series 1 accepts only ValueType 0 (voltage) and 1 (current). Any other
                        // type, or an interface other than RS-232C or GP-IB, leaves the prefix
                        // empty.
                        if (ValueType == 0)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                // RS-232C and GP-IB use unrelated command words for series 1, so
                                // the prefix depends on the interface as well as on the value
                                // type.
                                WriteData = "PV ";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                WriteData = "SOUR:VOLT ";
                            }
                        }
                        else if (ValueType == 1)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                WriteData = "PC ";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                WriteData = "SOUR:CURR ";
                            }
                        }

                        // An empty prefix means the value type is not supported for this series or
                        // interface. The method returns -1 without sending anything.
                        if (WriteData == "")
                        {
                            // Nothing is sent when the pair is not supported.
                            return -1;
                        }
                        // "##0.00" always gives two decimals and at least one integer digit. For
                        // example, 5 gives "5.00", 12.345 gives "12.35", and 0.004 gives "0.00",
                        // so anything smaller than 0.005 is sent as zero.
                        WriteData += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);

                        iRet = mDeviceWrite(DeviceID, WriteData);
                        Thread.Sleep(50);
                        // Both writes carry the same text. For 5 V, for example, that is "PV 5.00"
                        // on RS-232C or "SOUR:VOLT 5.00" on GP-IB.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (ValueType == 0)
                        {
                            // ChannelCount 1 means a single-output model with no channel suffix.
                            // On other counts only ch 1 (A) and ch 2 (B) are mapped; any other ch
                            // leaves the prefix empty and returns -1.
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = ":VOLT ";
                            }
                            else if (ch == 1)
                            {
                                WriteData = ":VOLT:A ";
                            }
                            else if (ch == 2)
                            {
                                WriteData = ":VOLT:B ";
                            }
                        }
                        else if (ValueType == 1)
                        {
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = ":CURR ";
                            }
                            else if (ch == 1)
                            {
                                WriteData = ":CURR:A ";
                            }
                            else if (ch == 2)
                            {
                                WriteData = ":CURR:B ";
                            }
                        }
                        else if (ValueType == 2)
                        {
                            // Among the supplies, only series 2 accepts ValueType 2 (power).
                            // Series 1, 3 and 4 return -1 for it.
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = ":POW ";
                            }
                            else if (ch == 1)
                            {
                                WriteData = ":POW:A ";
                            }
                            else if (ch == 2)
                            {
                                WriteData = ":POW:B ";
                            }
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        // The same invariant "##0.00" format is used. For example, ValueType 0
                        // with 3.3 on channel 2 of a dual model sends ":VOLT:B 3.30".
                        WriteData += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);

                        // Series 2 sends the value once, with no doubling.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        if (ValueType == 0)
                        {
                            // Series 3 and 4 take one value command with no channel part. ch is
                            // not used.
                            WriteData = "VOLT ";
                        }
                        else if (ValueType == 1)
                        {
                            // "AMP" is the current command for series 3 and 4. Types other than 0
                            // and 1 return -1 before anything is sent.
                            WriteData = "AMP ";
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        WriteData += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // The invariant culture keeps the decimal point as "." even when the
                        // system locale uses a comma. For example, ValueType 0 with 1.5 always
                        // goes out as "VOLT 1.50".
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        // Series 4 takes the same commands as series 3.
                        if (ValueType == 0)
                        {
                            WriteData = "VOLT ";
                        }
                        else if (ValueType == 1)
                        {
                            WriteData = "AMP ";
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        WriteData += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The second argument, 1, is passed unchanged to LW_SetLoadValue.
                            // ValueType and DischargeMode are not used for the series 1 load; the
                            // value is the one the current load mode expects.
                            iRet = IF_50_Api.LW_SetLoadValue(m_DeviceHandle[DeviceID].DeviceID, 1, ch, SetValue);
                            Thread.Sleep(50);

                            if (iRet == 0)
                            {
                                // On success the return value is the length of the value's text,
                                // not 1. For example, 2.5 with "###0.0###" gives "2.5", so 3 is
                                // returned, and 0 gives "0.0", so 3 is returned. It is never less
                                // than 3, so callers see success.
                                iRet = SetValue.ToString("###0.0###").Length;
                            }
                            else
                            {
                                // Any nonzero library result becomes -1.
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            iRet = IF_50_Api.LW_SetLoadValue(m_DeviceHandle[DeviceID].DeviceID, 1, ch, SetValue);
                            Thread.Sleep(50);

                            if(iRet == 0)
                            {
                                // This ToString passes no culture, so it uses the current culture.
                                // Only the length is used, and the decimal separator does not
                                // change the length.
                                iRet = SetValue.ToString("###0.0###").Length ;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The series 1 load bypasses mDeviceWrite, so the exchange is logged here
                        // under a "VALUE" label to keep the log complete.
                        mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:VALUE " + ch + "," + SetValue);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (ValueType == 0)
                        {
                            // For the series 2 load the command depends on both the value type and
                            // the mode. A pair not listed here leaves the prefix empty and returns
                            // -1.
                            if (DischargeMode == Public.DischargeMode.DischargeCVCC)
                            {
                                // Voltage is accepted only in DischargeCVCC and DischargeCVCR.
                                // ValueType 0 in any other mode leaves the prefix empty and
                                // returns -1.
                                WriteData = "VOLT:CVCC ";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
                            {
                                WriteData = "VOLT:CVCR ";
                            }
                        }
                        else if (ValueType == 1)
                        {
                            if (DischargeMode == Public.DischargeMode.DischargeCC)
                            {
                                // Current is accepted only in CC and CVCC, so ValueType 1 in CR or
                                // CP returns -1.
                                WriteData = "CURR ";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
                            {
                                WriteData = "CURR:CVCC ";
                            }
                        }
                        else if (ValueType == 2)
                        {
                            // Power applies only in DischargeCP. ValueType 2 in any other mode
                            // returns -1 without writing.
                            if (DischargeMode == Public.DischargeMode.DischargeCP)
                            {
                                WriteData = "POW ";
                            }
                        }
                        else if (ValueType == 3)
                        {
                            if (DischargeMode == Public.DischargeMode.DischargeCR)
                            {
                                WriteData = "RESI ";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
                            {
                                // CR and CR×10 send the same "RESI" command. The ×10 range is
                                // chosen by "MODE CREX" in DeviceSetMode, not here.
                                WriteData = "RESI ";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
                            {
                                WriteData = "RESI:CVCR ";
                            }
                        }
                        else if (ValueType == 4)
                        {
                            if (DischargeMode == Public.DischargeMode.DischargeCR)
                            {
                                // ValueType 4 is a complete command with no number. The check
                                // below skips appending the value for it.
                                WriteData = "RESI OPEN";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
                            {
                                WriteData = "RESI OPEN";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
                            {
                                WriteData = "RESI:CVCR OPEN";
                            }
                        }
                        else if (ValueType == 5)
                        {
                            // Conductance follows the same mode rules as resistance: "COND" for CR
                            // and CR×10, and "COND:CVCR" for CVCR.
                            if (DischargeMode == Public.DischargeMode.DischargeCR)
                            {
                                WriteData = "COND ";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
                            {
                                WriteData = "COND ";
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
                            {
                                WriteData = "COND:CVCR ";
                            }
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        // Only ValueType 4 ("OPEN") is sent without a number. Every other type has
                        // the value appended with two decimals.
                        if (ValueType != 4)
                        {
                            // For example, ValueType 3 in DischargeCR with 10 sends "RESI 10.00",
                            // and ValueType 1 in DischargeCVCC with 2.5 sends "CURR:CVCC 2.50".
                            WriteData += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        // The command is written once. mDeviceWrite logs it, so unlike the series
                        // 1 branch no separate log line is needed.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                // A positive result is the length of the text sent or, for the series 1 load, the
                // length of the value's text. Callers should only test whether it is 0 or more.
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// モードを設定します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="DischargeMode">放電モード</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceSetMode(int DeviceID, int ch, Public.DischargeMode DischargeMode)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }
                // Mode setting is supported only by the series 2 electronic load. Every other type
                // and series returns -1 without writing.
                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        return -1;
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    //電子負荷の場合
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // Only the six modes listed below have a command. DischargeCV, and any
                        // other value, returns -1 for this load.
                        if (DischargeMode == Public.DischargeMode.DischargeCC)
                        {
                            WriteData = "MODE CC";
                        }
                        else if (DischargeMode == Public.DischargeMode.DischargeCR)
                        {
                            WriteData = "MODE CR";
                        }
                        else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
                        {
                            // CR×10 is selected with "MODE CREX".
                            WriteData = "MODE CREX";
                        }
                        else if (DischargeMode == Public.DischargeMode.DischargeCP)
                        {
                            WriteData = "MODE CP";
                        }
                        else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
                        {
                            WriteData = "MODE CVCC";
                        }
                        else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
                        {
                            WriteData = "MODE CVCR";
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        // The command is sent once. The result is the written length or -1.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                // For any type or series not handled above, iRet is still -1.
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// レンジを設定します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch"></param>
        /// <param name="DischargeMode">放電モード</param>
        /// <param name="Range">レンジ</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceSetRange(int DeviceID, int ch, Public.DischargeMode DischargeMode, RANGE_MODE Range)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                // No supply series has range control in this method. Each one returns -1 without
                // writing.
                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        return -1;
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        return -1;
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // In the series 1 load, the mode code passed to LW_SetLoadMode
                            // combines the discharge mode and the range: CC is 1 (H) or 2 (L), CR
                            // is 3 or 4, CV is 5 or 6, CP is 7 to 10 by current and voltage range,
                            // and Short is 11.
                            if ((Range & RANGE_MODE.Short) == RANGE_MODE.Short)
                            {
                                // Every LW_SetLoadMode call in this method passes 1 as the second
                                // argument and 0 as the last. Only the channel and the mode code
                                // change between calls.
                                iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 11, 0);
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCC)
                            {
                                // CurrentL is tested before CurrentH, so a value with both bits
                                // set selects the L code. CurrentM has no code here and falls
                                // through to -1.
                                if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 2, 0);
                                }
                                else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 1, 0);
                                }
                                else
                                {
                                    // A CC range with neither CurrentL nor CurrentH returns at
                                    // once, before both the pause and the log line further down.
                                    return -1;
                                }
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCR)
                            {
                                if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 4, 0);
                                }
                                else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 3, 0);
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCV)
                            {
                                // CV is chosen by the current bits, not the voltage bits: CurrentL
                                // gives code 6 and CurrentH gives code 5.
                                if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 6, 0);
                                }
                                else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 5, 0);
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCP)
                            {
                                // In CP the current and voltage bits must both be set. For
                                // example, CurrentH | VoltageL = 0x0C selects 7, and CurrentL |
                                // VoltageH = 0x21 selects 10. A value with only one bit set
                                // returns -1.
                                if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 7, 0);
                                }
                                else if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 8, 0);
                                }
                                else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 9, 0);
                                }
                                else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 10, 0);
                                }
                                else
                                {
                                    // CP with no matching pair, such as CurrentH alone (0x04),
                                    // returns here without the pause or the log line.
                                    return -1;
                                }
                            }
                            // This pause runs for every path that reaches it, including a
                            // DischargeMode not listed above, in which case iRet is still -1 and
                            // the result is mapped to -1.
                            Thread.Sleep(50);

                            if(iRet == 0)
                            {
                                iRet = 1;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // The USB and RS-232C branch repeats the GP-IB mapping with the same
                            // codes. The stored library handle alone decides which link is used.
                            if ((Range & RANGE_MODE.Short) == RANGE_MODE.Short)
                            {
                                iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 11, 0);
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCC)
                            {
                                if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 2, 0);
                                }
                                else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 1, 0);
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCR)
                            {
                                if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 4, 0);
                                }
                                else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 3, 0);
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCV)
                            {
                                if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 6, 0);
                                }
                                else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 5, 0);
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            else if (DischargeMode == Public.DischargeMode.DischargeCP)
                            {
                                if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 7, 0);
                                }
                                else if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 8, 0);
                                }
                                else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 9, 0);
                                }
                                else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH))
                                {
                                    iRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 10, 0);
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                            Thread.Sleep(50);

                            if (iRet == 0)
                            {
                                iRet = 1;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The series 1 load is logged here because LW_SetLoadMode does not pass
                        // through mDeviceWrite.
                        mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:LMODE " + ch + "," + DischargeMode + "," + Range);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 load sends at most one current range and one voltage range
                        // in a single line, joined with ";". For example, CurrentM | VoltageH
                        // gives "CURR:RANG M;VOLT:RANG H".
                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                        {
                            WriteData = "CURR:RANG L";
                        }
                        else if ((Range & RANGE_MODE.CurrentM) == RANGE_MODE.CurrentM)
                        {
                            // The current bits are tested L, then M, then H, and only the first
                            // one that is set is sent. For example, CurrentM | CurrentH sends
                            // "CURR:RANG M".
                            WriteData = "CURR:RANG M";
                        }
                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                        {
                            WriteData = "CURR:RANG H";
                        }
                        // VoltageM has no command here. A range holding only VoltageM leaves the
                        // line empty and returns -1.
                        if ((Range & RANGE_MODE.VoltageL) == RANGE_MODE.VoltageL)
                        {
                            // The ";" is added only when a current part already exists. A
                            // voltage-only range therefore sends just "VOLT:RANG L" or "VOLT:RANG
                            // H".
                            if (WriteData != "")
                            {
                                WriteData += ";";
                            }
                            WriteData += "VOLT:RANG L";
                        }
                        else if ((Range & RANGE_MODE.VoltageH) == RANGE_MODE.VoltageH)
                        {
                            if (WriteData != "")
                            {
                                WriteData += ";";
                            }
                            WriteData += "VOLT:RANG H";
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        // The joined line is written once, so both range settings reach the
                        // instrument in a single command line.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 出力オン・オフを設定します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="Status">0:オフ　1:オン</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceSetOnOff(int DeviceID, int ch, int Status)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // Status values other than 0 and 1 leave the command empty and return -1.
                        if (Status == 0)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                WriteData = "OUT 0";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                // GP-IB uses the "OUTP:STATE" form and RS-232C uses the "OUT"
                                // form. USB and LAN get no command and return -1.
                                WriteData = "OUTP:STATE OFF";
                            }
                        }
                        else if (Status == 1)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                WriteData = "OUT 1";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                WriteData = "OUTP:STATE ON";
                            }
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }

                        iRet = mDeviceWrite(DeviceID, WriteData);
                        Thread.Sleep(50);
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (Status == 0)
                        {
                            // A single-output model ignores ch. On a dual model only ch 1 or ch 2
                            // has a command, and any other ch returns -1.
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = ":OUTP0";
                            }
                            else if (ch == 1)
                            {
                                WriteData = ":OUTP:A0";
                            }
                            else if (ch == 2)
                            {
                                WriteData = ":OUTP:B0";
                            }
                        }
                        else if (Status == 1)
                        {
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = ":OUTP1";
                            }
                            else if (ch == 1)
                            {
                                WriteData = ":OUTP:A1";
                            }
                            else if (ch == 2)
                            {
                                WriteData = ":OUTP:B1";
                            }
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }

                        // On a two-channel series 2 supply, the channel command is sent first.
                        iRet = mDeviceWrite(DeviceID, WriteData);

                        //デュアルの場合はオン時に全体出力もオンにする
                        if (m_DeviceHandle[DeviceID].ChannelCount != 1)
                        {
                            // Switching a channel off leaves the overall output as it is. Only
                            // switching a channel on also sends ":OUTP1".
                            if (Status == 1)
                            {
                                WriteData = ":OUTP1";
                                // iRet ends as the result of ":OUTP1", so the caller sees that
                                // write's result and not the result of the channel write.
                                iRet = mDeviceWrite(DeviceID, WriteData);
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        if (Status == 0)
                        {
                            // Series 3 and 4 switch the output only for ChannelCount 1. Any other
                            // count leaves the command empty and returns -1.
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = "OUTPUT 0";
                            }
                        }
                        else if (Status == 1)
                        {
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = "OUTPUT 1";
                            }
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }

                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        if (Status == 0)
                        {
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = "OUTPUT 0";
                            }
                        }
                        else if (Status == 1)
                        {
                            if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                            {
                                WriteData = "OUTPUT 1";
                            }
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }

                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            //本体モデルによって個別にもマスターでも設定
                            if (m_DeviceHandle[DeviceID].Model == 4 || m_DeviceHandle[DeviceID].Model == 5)
                            {
                                // For Model 4 and 5 the main input follows the channel in both
                                // directions: switching off clears the channel selection and then
                                // the main input, and switching on sets both.
                                if (Status == 0)
                                {
                                    //ローカル制御で入力をOFF
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                    Thread.Sleep(50);
                                    // The main input is changed only after the channel selection
                                    // succeeded. A channel failure skips it and returns -1.
                                    if (iRet == 0)
                                    {
                                        //マスター入力もOFF
                                        iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            // Both library calls must return 0 for the result to
                                            // be 1.
                                            iRet = 1;
                                        }
                                        else
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                                else if (Status == 1)
                                {
                                    //ローカル制御で入力ON
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        //マスター入力もON
                                        iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            iRet = 1;
                                        }
                                        else
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                            }
                            else
                            {
                                // For other models, switching off clears only the channel
                                // selection and leaves the main input unchanged. Switching on
                                // still sets the main input as well.
                                if (Status == 0)
                                {
                                    //ローカル制御で入力をOFF
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        iRet = 1;
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                                else if (Status == 1)
                                {
                                    //ローカル制御で入力ON
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        //マスター入力もON
                                        iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            iRet = 1;
                                        }
                                        else
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //本体モデルによって個別にもマスターでも設定
                            if (m_DeviceHandle[DeviceID].Model == 4 || m_DeviceHandle[DeviceID].Model == 5)
                            {
                                // The USB and RS-232C branch follows the same per-model rules as
                                // GP-IB, with the same 50 ms pause after each call.
                                if (Status == 0)
                                {
                                    //ローカル制御で入力をOFF
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        //マスター入力もOFF
                                        iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            iRet = 1;
                                        }
                                        else
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                                else if (Status == 1)
                                {
                                    //ローカル制御で入力ON
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        //マスター入力もON
                                        iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            iRet = 1;
                                        }
                                        else
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                            }
                            else
                            {
                                if (Status == 0)
                                {
                                    //ローカル制御で入力をOFF
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        iRet = 1;
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                                else if (Status == 1)
                                {
                                    //ローカル制御で入力ON
                                    iRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                    Thread.Sleep(50);
                                    if (iRet == 0)
                                    {
                                        //マスター入力もON
                                        iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            iRet = 1;
                                        }
                                        else
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else
                                    {
                                        iRet = -1;
                                    }
                                }
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The series 1 load is logged here with the "INPSEL" label because its
                        // calls bypass mDeviceWrite.
                        mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:INPSEL" + ch + "," + Status);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 load switches its input as a whole, so ch is not used.
                        if (Status == 0)
                        {
                            WriteData = "INP OFF";
                        }
                        else if (Status == 1)
                        {
                            WriteData = "INP ON";
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 出力オフを設定します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceSetOff(int DeviceID)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                // Unlike DeviceSetOnOff, this sends the off command that covers the whole unit
                // with no channel argument, which DeviceCloseAll relies on.
                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            WriteData = "OUT 0";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData = "OUTP:STATE OFF";
                        }

                        if (WriteData == "")
                        {
                            return -1;
                        }
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        Thread.Sleep(50);
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // ":OUTP0" without a channel suffix switches off the overall output, which
                        // covers both channels on dual models.
                        WriteData = ":OUTP0";
                        iRet = mDeviceWrite(DeviceID, WriteData);

                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        // Series 3 and 4 send "OUTPUT 0" whatever ChannelCount is. DeviceSetOnOff,
                        // by contrast, builds the command only when ChannelCount is 1.
                        WriteData = "OUTPUT 0";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        WriteData = "OUTPUT 0";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    // For the series 1 load only the main input is cleared. Per-channel selections
                    // are left as they are.
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // iRet is reset here so that LAN or an unknown interface returns -1.
                        iRet = -1;
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                            Thread.Sleep(50);
                            if (iRet == 0)
                            {
                                iRet = 1;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            iRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                            Thread.Sleep(50);
                            if (iRet == 0)
                            {
                                iRet = 1;
                            }
                            else
                            {
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The log line is written for every interface, including LAN, where no
                        // call was made.
                        mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:MINPUT 0");
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        WriteData = "INP OFF";
                        // WriteData was just set, so this check never returns here.
                        if (WriteData == "")
                        {
                            return -1;
                        }
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// モニタを取得します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="GetCurrent">電流</param>
        /// <param name="GetVoltage">電圧</param>
        /// <param name="GetPower">電力</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetMonitor(int DeviceID, int ch, ref double GetCurrent, ref double GetVoltage, ref double GetPower)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";
                string[] RetData;
                IF_50_Api.MONITOR_DATA ReadMonitorData;
                IF_50_Api.MONITOR_DATA ReadMasterMonitorData;

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // For series 1 on USB or LAN, WriteData stays "". mDeviceWrite and
                            // mDeviceRead both return -1 for those interfaces, so no value is set.
                            WriteData = "MV?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData = "MEASURE:VOLTAGE?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // On series 1, a write whose result is ignored is followed by a read. If
                        // the first read is empty, one retry read is made, because a reply may
                        // arrive later than the first poll window.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        // WriteData is reused to hold the reply. After this call it contains the
                        // answer text, not the query.
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            GetVoltage = Convert.ToDouble(WriteData);
                        }
                        else
                        {
                            iRet = mDeviceRead(DeviceID, ref WriteData);
                            if (iRet > 0)
                            {
                                // The retried reply is parsed the same way. If both reads fail,
                                // GetVoltage keeps the caller's value and the current query still
                                // runs.
                                GetVoltage = Convert.ToDouble(WriteData);
                            }
                        }

                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            WriteData = "MC?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData = "MEASURE:CURRENT?";
                        }
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            GetCurrent = Convert.ToDouble(WriteData);
                            // Power is not read from the instrument. It is computed from the
                            // current and the voltage read above. For example, 2.0 A × 12.0 V
                            // gives 24.0 W.
                            GetPower = GetCurrent * GetVoltage;
                        }
                        else
                        {
                            // The current gets the same single retry. If that also fails, neither
                            // the current nor the power is set.
                            iRet = mDeviceRead(DeviceID, ref WriteData);
                            if (iRet > 0)
                            {
                                GetCurrent = Convert.ToDouble(WriteData);
                                GetPower = GetCurrent * GetVoltage;
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 query answers with all three values at once. ChannelCount 1
                        // drops the channel part.
                        if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                        {
                            WriteData = ":MESA?";
                        }
                        else if (ch == 1)
                        {
                            WriteData = ":MESA:A?";
                        }
                        else if (ch == 2)
                        {
                            WriteData = ":MESA:B?";
                        }

                        if (WriteData == "")
                        {
                            // On a dual model, a ch other than 1 or 2 returns -1 without sending a
                            // query.
                            return -1;
                        }

                        iRet = mDeviceWrite(DeviceID, WriteData);

                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            // The series 2 supply answers one query with voltage, current and
                            // power as comma-separated fields. For example, "12.00,1.50,18.00"
                            // gives V 12.00, I 1.50, P 18.00.
                            RetData = WriteData.Split(',');

                            // The reply must have at least three comma fields. Otherwise indexing
                            // throws and the method returns -1 with the earlier outputs already
                            // set.
                            GetVoltage = Convert.ToDouble(RetData[0]);
                            GetCurrent = Convert.ToDouble(RetData[1]);
                            GetPower = Convert.ToDouble(RetData[2]);
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        WriteData = "STATUS?";
                        iRet = mDeviceWrite(DeviceID, WriteData);

                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            // The STATUS? reply's third and fourth comma fields are voltage and
                            // current. Unlike the plural version, this single read assumes at
                            // least four fields.
                            RetData = WriteData.Split(',');
                            GetVoltage = Convert.ToDouble(RetData[2]);
                            GetCurrent = Convert.ToDouble(RetData[3]);
                            // Power is computed from the two parsed fields. For example, 5.00 V
                            // and 2.00 A give 10.0 W.
                            GetPower = GetVoltage * GetCurrent;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        WriteData = "STATUS?";
                        iRet = mDeviceWrite(DeviceID, WriteData);

                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            RetData = WriteData.Split(',');

                            GetVoltage = Convert.ToDouble(RetData[2]);
                            GetCurrent = Convert.ToDouble(RetData[3]);
                            GetPower = GetVoltage * GetCurrent;
                        }
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReadMonitorData = new IF_50_Api.MONITOR_DATA();
                            // The series 1 load fills MONITOR_DATA directly, including a power
                            // value. The log lines record the request and the result in the same
                            // format mDeviceWrite and mDeviceRead use.
                            iRet = IF_50_Api.LW_GetMonitor(m_DeviceHandle[DeviceID].DeviceID, ch, out ReadMonitorData);
                            mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:MONDATA? " + ch);

                            Thread.Sleep(50);
                            // If LW_GetMonitor fails, the outputs keep the values the caller
                            // passed in, and iRet is the library's own nonzero result.
                            if (iRet == 0)
                            {
                                GetVoltage = ReadMonitorData.Voltage;
                                GetCurrent = ReadMonitorData.Current;
                                GetPower = ReadMonitorData.Wattage;
                                iRet = 1;
                                mWriteLog("Read Device ", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:" + ReadMonitorData.Voltage + "," + ReadMonitorData.Current + "," + ReadMonitorData.Wattage);
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            ReadMasterMonitorData = new IF_50_Api.MONITOR_DATA();
                            iRet = IF_50_Api.LW_GetMonitor(m_DeviceHandle[DeviceID].DeviceID, ch, out ReadMasterMonitorData);
                            mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:MONDATA? " + ch);

                            Thread.Sleep(50);
                            if (iRet == 0)
                            {
                                GetVoltage = ReadMasterMonitorData.Voltage;
                                GetCurrent = ReadMasterMonitorData.Current;
                                GetPower = ReadMasterMonitorData.Wattage;
                                iRet = 1;
                                mWriteLog("Read Device ", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:" + ReadMasterMonitorData.Voltage + "," + ReadMasterMonitorData.Current + "," + ReadMasterMonitorData.Wattage);
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 load takes two queries. Power is computed from the voltage
                        // and current.
                        WriteData = "MEAS:VOLT?";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            // A failed voltage read leaves GetVoltage as it was passed in, and the
                            // power below is then computed from that value.
                            GetVoltage = Convert.ToDouble(WriteData);
                        }

                        WriteData = "MEAS:CURR?";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            GetCurrent = Convert.ToDouble(WriteData);
                            GetPower = GetVoltage * GetCurrent;
                        }
                    }
                }
                // For the readings taken in two steps, the return value comes only from the last
                // read. A failed voltage read is not reflected if the current read succeeds.
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 指定した装置のモニタを取得します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="TestStatus">装置動作状況</param>
        /// <param name="GetCurrent">電流</param>
        /// <param name="GetVoltage">電圧</param>
        /// <param name="GetPower">電力</param>
        /// <param name="Status">動作状態</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetMonitorPlural(int[] DeviceID, int[] ch, Public.TestStatus[] TestStatus, ref double[] GetCurrent, ref double[] GetVoltage, ref double[] GetPower, ref int[] Status)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            int i, j, k, l;
            try
            {
                int iRet = -1;
                string WriteData = "";
                string[] RetData;
                // DeviceHandle holds the table index of the entry being handled, and both passes
                // reuse it.
                int DeviceHandle = 0;
                DEVICE_GROUP[] DeviceGroupDat;
                bool ExistData;
                IF_50_Api.MONITOR_DATA ReadMonitorData;
                IF_50_Api.MONITOR_DATA ReadMasterMonitorData;

                // DeviceGetMonitorPlural spreads the requests over 5 groups. In each group a
                // handle appears at most once, so a query can be sent to every device in the group
                // before any reply is read, and each device has only one outstanding query when
                // its reply is read.
                DeviceGroupDat = new DEVICE_GROUP[5] { new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP() };
                ExistData = false;

                Monitor.Enter(lockObj, ref lockTaken);

                // All results are reset before validation, so an early -1 return still leaves
                // zeros rather than stale values. The caller's arrays must be at least as long as
                // DeviceID.
                for (i = 0; i < DeviceID.Length; i++)
                {
                    Status[i] = 0;
                    GetVoltage[i] = 0d;
                    GetCurrent[i] = 0d;
                    GetPower[i] = 0d;
                }

                for (i = 0; i < DeviceID.Length; i++)
                {
                    Status[i] = 0;
                    GetVoltage[i] = 0d;
                    GetCurrent[i] = 0d;
                    GetPower[i] = 0d;

                    // One invalid handle fails the whole call with -1, and nothing is sent to any
                    // device.
                    if (DeviceID[i] > m_DeviceHandle.Length - 1 || DeviceID[i] < 0)
                    {
                        return -1;
                    }
                }

                // Each entry goes into the first group that does not already hold its handle. For
                // example, handles [0, 1, 0] give group 0 = {0, 1} and group 1 = {0}. A handle
                // listed more than 5 times has its extra entries left unread, with results staying
                // 0.
                for (i = 0; i < DeviceID.Length; i++)
                {
                    // Groups are tried from 0 to 4 in order, so when all handles differ, every
                    // entry lands in group 0.
                    for (j = 0; j < DeviceGroupDat.Length; j++)
                    {
                        ExistData = true;
                        // A null DeviceHandle array marks an empty group, which can always take
                        // the entry.
                        if (DeviceGroupDat[j].DeviceHandle != null)
                        {
                            for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                            {
                                if (DeviceGroupDat[j].DeviceHandle[k] == DeviceID[i])
                                {
                                    ExistData = false;
                                    break;
                                }
                            }
                        }

                        if (ExistData == true)
                        {
                            if (DeviceGroupDat[j].DeviceHandle == null)
                            {
                                // All three arrays grow together, so one index addresses the
                                // handle, its channel and its caller position.
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, 1);
                            }
                            else
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, DeviceGroupDat[j].DeviceHandle.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, DeviceGroupDat[j].Channel.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, DeviceGroupDat[j].DataNo.Length + 1);
                            }
                            DeviceGroupDat[j].DeviceHandle[DeviceGroupDat[j].DeviceHandle.Length - 1] = DeviceID[i];

                            DeviceGroupDat[j].Channel[DeviceGroupDat[j].Channel.Length - 1] = ch[i];

                            // DataNo keeps the caller's index, so results go back to the caller's
                            // position no matter which group handled the entry. Channel and DataNo
                            // have the same length, so either can index the last slot.
                            DeviceGroupDat[j].DataNo[DeviceGroupDat[j].Channel.Length - 1] = i;
                            break;
                        }
                    }
                }

                // Groups are handled one at a time. Every query of group j is written and all of
                // its replies are read before group j+1 starts.
                for (j = 0; j < DeviceGroupDat.Length; j++)
                {
                    if (DeviceGroupDat[j].DeviceHandle != null)
                    {
                        for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                        {
                            // Only entries whose TestStatus is On are queried. The others keep
                            // Status 0 and zero readings.
                            if (TestStatus[DeviceGroupDat[j].DataNo[k]] == Public.TestStatus.On)
                            {
                                // DeviceHandle is the table index for this entry; Channel[k] and
                                // DataNo[k] belong to the same entry.
                                DeviceHandle = DeviceGroupDat[j].DeviceHandle[k];

                                if (m_DeviceHandle[DeviceHandle].Type == 0)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                        if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                        {
                                            WriteData = "MV?";
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                        {
                                            // On GP-IB, series 1 waits 100 ms before each query.
                                            Thread.Sleep(100);
                                            WriteData = "MEASURE:VOLTAGE?";
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB)
                                        {
                                            iRet = -1;
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                        {
                                            iRet = -1;
                                        }
                                        // A series 1 supply's voltage is written and read
                                        // immediately, inside the first pass. Only its current
                                        // query is left for the second pass.
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                        // Status is set to -1 before each exchange and back to 0
                                        // only when a reading is parsed, so -1 marks an entry with
                                        // no valid reading.
                                        Status[DeviceGroupDat[j].DataNo[k]] = -1;

                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            // The first value is stored even when it is zero. If
                                            // the retry gets no reply, that zero stays in place
                                            // and Status stays -1.
                                            GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                            // A zero voltage triggers one more read, in case a
                                            // reply that arrived late belonged to this query. The
                                            // second value replaces the zero if it arrives.
                                            if (Convert.ToDouble(WriteData) != 0)
                                            {
                                                GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                                Status[DeviceGroupDat[j].DataNo[k]] = 0;
                                            }
                                            else
                                            {
                                                iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                                if (iRet > 0)
                                                {
                                                    GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                                    Status[DeviceGroupDat[j].DataNo[k]] = 0;
                                                }
                                            }
                                        }

                                        if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                        {
                                            WriteData = "MC?";
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                        {
                                            Thread.Sleep(100);
                                            WriteData = "MEASURE:CURRENT?";
                                        }
                                        // The current query for series 1 is sent here, and its
                                        // reply is collected in the second loop. This lets the
                                        // other devices in the group send their queries in
                                        // between.
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        if (m_DeviceHandle[DeviceHandle].ChannelCount == 1)
                                        {
                                            // The plural path sends ":MEAS?" forms, while
                                            // DeviceGetMonitor sends ":MESA?" forms. Both replies
                                            // are parsed as three comma fields.
                                            WriteData = ":MEAS?";
                                        }
                                        else if (DeviceGroupDat[j].Channel[k] == 1)
                                        {
                                            WriteData = ":MEAS:A?";
                                        }
                                        else if (DeviceGroupDat[j].Channel[k] == 2)
                                        {
                                            WriteData = ":MEAS:B?";
                                        }

                                        if (WriteData == "")
                                        {
                                            // On a dual series 2 model, an entry with a channel
                                            // other than 1 or 2 ends the whole call with -1, and
                                            // finally releases the lock.
                                            return -1;
                                        }

                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                    {
                                        // Series 3 and 4 are queried with XSTATUS? here. The
                                        // single-device method uses STATUS?, and both take voltage
                                        // and current from fields 2 and 3.
                                        WriteData = "XSTATUS?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                    {
                                        WriteData = "XSTATUS?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Type == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                        if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                        {
                                            Status[DeviceGroupDat[j].DataNo[k]] = -1;

                                            ReadMonitorData = new IF_50_Api.MONITOR_DATA();
                                            // The series 1 load finishes its exchange within this
                                            // first loop through the library, so the second loop
                                            // has nothing to read for it.
                                            iRet = IF_50_Api.LW_GetMonitor(m_DeviceHandle[DeviceHandle].DeviceID, DeviceGroupDat[j].Channel[k], out ReadMonitorData);
                                            mWriteLog("Write Device", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:MONDATA? " + DeviceGroupDat[j].Channel[k]);

                                            Thread.Sleep(50);
                                            if (iRet == 0)
                                            {
                                                GetVoltage[DeviceGroupDat[j].DataNo[k]] = ReadMonitorData.Voltage;
                                                GetCurrent[DeviceGroupDat[j].DataNo[k]] = ReadMonitorData.Current;
                                                GetPower[DeviceGroupDat[j].DataNo[k]] = ReadMonitorData.Wattage;
                                                iRet = 1;
                                                Status[DeviceGroupDat[j].DataNo[k]] = 0;
                                                mWriteLog("Read Device ", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:" + ReadMonitorData.Voltage + "," + ReadMonitorData.Current + "," + ReadMonitorData.Wattage);
                                            }
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB ||
                                                 m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                        {
                                            Status[DeviceGroupDat[j].DataNo[k]] = -1;
                                            ReadMasterMonitorData = new IF_50_Api.MONITOR_DATA();
                                            iRet = IF_50_Api.LW_GetMonitor(m_DeviceHandle[DeviceHandle].DeviceID, DeviceGroupDat[j].Channel[k], out ReadMasterMonitorData);
                                            mWriteLog("Write Device", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:MONDATA? " + DeviceGroupDat[j].Channel[k]);

                                            Thread.Sleep(50);
                                            if (iRet == 0)
                                            {
                                                GetVoltage[DeviceGroupDat[j].DataNo[k]] = ReadMasterMonitorData.Voltage;
                                                GetCurrent[DeviceGroupDat[j].DataNo[k]] = ReadMasterMonitorData.Current;
                                                GetPower[DeviceGroupDat[j].DataNo[k]] = ReadMasterMonitorData.Wattage;
                                                iRet = 1;
                                                Status[DeviceGroupDat[j].DataNo[k]] = 0;
                                                mWriteLog("Read Device ", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:" + ReadMasterMonitorData.Voltage + "," + ReadMasterMonitorData.Current + "," + ReadMasterMonitorData.Wattage);
                                            }
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        WriteData = "MEAS:VOLT?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                        // Status is set to -1 after the write and before the read.
                                        // A parsed voltage sets it back to 0, and the second pass
                                        // repeats this for the current.
                                        Status[DeviceGroupDat[j].DataNo[k]] = -1;
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                            Status[DeviceGroupDat[j].DataNo[k]] = 0;
                                        }
                                        // For the series 2 load, the voltage is read here and the
                                        // current query is left for the second loop. Power is
                                        // computed there from both.
                                        WriteData = "MEAS:CURR?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                }
                            }
                        }
                        // The second pass reads the replies in the same order the queries were
                        // sent, so each device's reply belongs to its own entry.
                        for (l = 0; l < DeviceGroupDat[j].DeviceHandle.Length; l++)
                        {
                            // The same TestStatus filter is applied in the second pass, so only
                            // the entries queried in the first pass are read.
                            if (TestStatus[DeviceGroupDat[j].DataNo[l]] == Public.TestStatus.On)
                            {
                                DeviceHandle = DeviceGroupDat[j].DeviceHandle[l];
                                if (m_DeviceHandle[DeviceHandle].Type == 0)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                        Status[DeviceGroupDat[j].DataNo[l]] = -1;
                                        // This read collects the reply to the current query
                                        // written in the first pass.
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            // A negative current is treated as not valid, and one
                                            // more read is tried before giving up.
                                            if (Convert.ToDouble(WriteData) >= 0)
                                            {
                                                GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(WriteData);
                                                // Power is the product with the voltage stored in
                                                // the first pass. For example, 0.5 A and 24.0 V give
                                                // 12.0 W.
                                                GetPower[DeviceGroupDat[j].DataNo[l]] = GetCurrent[DeviceGroupDat[j].DataNo[l]] * GetVoltage[DeviceGroupDat[j].DataNo[l]];
                                                Status[DeviceGroupDat[j].DataNo[l]] = 0;
                                            }
                                            else
                                            {
                                                iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                                if (iRet > 0)
                                                {
                                                    // The retried current is stored whatever its sign;
                                                    // only the first reply is checked for sign.
                                                    GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(WriteData);
                                                    GetPower[DeviceGroupDat[j].DataNo[l]] = GetCurrent[DeviceGroupDat[j].DataNo[l]] * GetVoltage[DeviceGroupDat[j].DataNo[l]];
                                                    Status[DeviceGroupDat[j].DataNo[l]] = 0;
                                                }
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        Status[DeviceGroupDat[j].DataNo[l]] = -1;
                                        // The series 2 supply's reply holds all three values, so
                                        // voltage, current and power come from this one read.
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            RetData = WriteData.Split(',');

                                            // Fewer than three fields makes the indexing throw,
                                            // which ends the whole call in the catch with -1.
                                            GetVoltage[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[0]);
                                            GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[1]);
                                            GetPower[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[2]);
                                            Status[DeviceGroupDat[j].DataNo[l]] = 0;
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                    {
                                        Status[DeviceGroupDat[j].DataNo[l]] = -1;
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            RetData = WriteData.Split(',');
                                            // Fields 2 and 3 are parsed only when the reply has
                                            // more than three comma fields. A shorter reply leaves
                                            // Status at -1.
                                            if (RetData.Length > 3)
                                            {
                                                // For example, a reply of "0,0,5.00,0.80" gives 5.00
                                                // V and 0.80 A, so the power is 4.0 W.
                                                GetVoltage[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[2]);
                                                GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[3]);
                                                GetPower[DeviceGroupDat[j].DataNo[l]] = GetVoltage[DeviceGroupDat[j].DataNo[l]] * GetCurrent[DeviceGroupDat[j].DataNo[l]];
                                                Status[DeviceGroupDat[j].DataNo[l]] = 0;
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                    {
                                        Status[DeviceGroupDat[j].DataNo[l]] = -1;
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            RetData = WriteData.Split(',');

                                            if (RetData.Length > 3)
                                            {
                                                GetVoltage[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[2]);
                                                GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[3]);
                                                GetPower[DeviceGroupDat[j].DataNo[l]] = GetVoltage[DeviceGroupDat[j].DataNo[l]] * GetCurrent[DeviceGroupDat[j].DataNo[l]];
                                                Status[DeviceGroupDat[j].DataNo[l]] = 0;
                                            }
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Type == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        Status[DeviceGroupDat[j].DataNo[l]] = -1;
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            // Power uses the voltage read in the first pass. If
                                            // that read failed, the voltage is still 0 from the
                                            // clearing at the start, so the power is 0 too.
                                            GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(WriteData);
                                            GetPower[DeviceGroupDat[j].DataNo[l]] = GetVoltage[DeviceGroupDat[j].DataNo[l]] * GetCurrent[DeviceGroupDat[j].DataNo[l]];
                                            Status[DeviceGroupDat[j].DataNo[l]] = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The return value is the result of the last exchange, not a summary. Per-entry
                // success is in Status.
                return iRet;
            }
            catch (System.Exception ex)
            {
                // The message is shown while the lock is still held, because finally runs only
                // after the catch block finishes.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 指定した装置のモニタを取得します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="GetCurrent">電流</param>
        /// <param name="GetVoltage">電圧</param>
        /// <param name="GetPower">電力</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetMonitorPlural(int[] DeviceID, int[] ch, ref double[] GetCurrent, ref double[] GetVoltage, ref double[] GetPower)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            int i, j, k, l;
            try
            {
                int iRet = -1;
                string WriteData = "";
                string[] RetData;
                int DeviceHandle = 0;
                DEVICE_GROUP[] DeviceGroupDat;
                bool ExistData;
                IF_50_Api.MONITOR_DATA ReadMonitorData;
                IF_50_Api.MONITOR_DATA ReadMasterMonitorData;

                // This overload works the same way as the one above, but without TestStatus
                // filtering and without Status output. Every entry is queried.
                DeviceGroupDat = new DEVICE_GROUP[5] { new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP() };
                ExistData = false;

                Monitor.Enter(lockObj, ref lockTaken);

                // The readings are cleared before validation, so a -1 return from the bounds check
                // leaves zeros.
                for (i = 0; i < DeviceID.Length; i++)
                {
                    GetVoltage[i] = 0d;
                    GetCurrent[i] = 0d;
                    GetPower[i] = 0d;
                }

                for (i = 0; i < DeviceID.Length; i++)
                {
                    if (DeviceID[i] > m_DeviceHandle.Length - 1 || DeviceID[i] < 0)
                    {
                        return -1;
                    }
                }

                for (i = 0; i < DeviceID.Length; i++)
                {
                    for (j = 0; j < DeviceGroupDat.Length; j++)
                    {
                        ExistData = true;
                        if (DeviceGroupDat[j].DeviceHandle != null)
                        {
                            for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                            {
                                if (DeviceGroupDat[j].DeviceHandle[k] == DeviceID[i])
                                {
                                    ExistData = false;
                                    break;
                                }
                            }
                        }

                        if (ExistData == true)
                        {
                            if (DeviceGroupDat[j].DeviceHandle == null)
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, 1);
                            }
                            else
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, DeviceGroupDat[j].DeviceHandle.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, DeviceGroupDat[j].Channel.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, DeviceGroupDat[j].DataNo.Length + 1);
                            }
                            DeviceGroupDat[j].DeviceHandle[DeviceGroupDat[j].DeviceHandle.Length - 1] = DeviceID[i];

                            DeviceGroupDat[j].Channel[DeviceGroupDat[j].Channel.Length - 1] = ch[i];

                            DeviceGroupDat[j].DataNo[DeviceGroupDat[j].Channel.Length - 1] = i;
                            break;
                        }
                    }
                }

                for (j = 0; j < DeviceGroupDat.Length; j++)
                {
                    if (DeviceGroupDat[j].DeviceHandle != null)
                    {
                        for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                        {
                            // Each entry is queried as in the TestStatus overload, but no Status
                            // is kept, so a failed reading shows only as a 0 value.
                            DeviceHandle = DeviceGroupDat[j].DeviceHandle[k];

                            if (m_DeviceHandle[DeviceHandle].Type == 0)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                    {
                                        WriteData = "MV?";
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        Thread.Sleep(100);
                                        WriteData = "MEASURE:VOLTAGE?";
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB)
                                    {
                                        iRet = -1;
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                    {
                                        iRet = -1;
                                    }
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);

                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                        if (Convert.ToDouble(WriteData) != 0)
                                        {
                                            GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                        }
                                        else
                                        {
                                            iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                            if (iRet > 0)
                                            {
                                                GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                            }
                                        }
                                    }

                                    if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                    {
                                        WriteData = "MC?";
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        Thread.Sleep(100);
                                        WriteData = "MEASURE:CURRENT?";
                                    }
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    if (m_DeviceHandle[DeviceHandle].ChannelCount == 1)
                                    {
                                        WriteData = ":MEAS?";
                                    }
                                    else if (DeviceGroupDat[j].Channel[k] == 1)
                                    {
                                        WriteData = ":MEAS:A?";
                                    }
                                    else if (DeviceGroupDat[j].Channel[k] == 2)
                                    {
                                        WriteData = ":MEAS:B?";
                                    }

                                    if (WriteData == "")
                                    {
                                        return -1;
                                    }

                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                {
                                    WriteData = "XSTATUS?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                {
                                    WriteData = "XSTATUS?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                            }
                            else if (m_DeviceHandle[DeviceHandle].Type == 1)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        ReadMonitorData = new IF_50_Api.MONITOR_DATA();
                                        iRet = IF_50_Api.LW_GetMonitor(m_DeviceHandle[DeviceHandle].DeviceID, DeviceGroupDat[j].Channel[k], out ReadMonitorData);
                                        mWriteLog("Write Device", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:MONDATA? " + DeviceGroupDat[j].Channel[k]);

                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            GetVoltage[DeviceGroupDat[j].DataNo[k]] = ReadMonitorData.Voltage;
                                            GetCurrent[DeviceGroupDat[j].DataNo[k]] = ReadMonitorData.Current;
                                            GetPower[DeviceGroupDat[j].DataNo[k]] = ReadMonitorData.Wattage;
                                            iRet = 1;
                                            mWriteLog("Read Device ", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:" + ReadMonitorData.Voltage + "," + ReadMonitorData.Current + "," + ReadMonitorData.Wattage);
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB ||
                                             m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                    {
                                        ReadMasterMonitorData = new IF_50_Api.MONITOR_DATA();
                                        iRet = IF_50_Api.LW_GetMonitor(m_DeviceHandle[DeviceHandle].DeviceID, DeviceGroupDat[j].Channel[k], out ReadMasterMonitorData);
                                        mWriteLog("Write Device", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:MONDATA? " + DeviceGroupDat[j].Channel[k]);

                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            GetVoltage[DeviceGroupDat[j].DataNo[k]] = ReadMasterMonitorData.Voltage;
                                            GetCurrent[DeviceGroupDat[j].DataNo[k]] = ReadMasterMonitorData.Current;
                                            GetPower[DeviceGroupDat[j].DataNo[k]] = ReadMasterMonitorData.Wattage;
                                            iRet = 1;
                                            mWriteLog("Read Device ", "Device ID:" + DeviceHandle + " Device Type:" + m_DeviceHandle[DeviceHandle].Type + " Series:" + m_DeviceHandle[DeviceHandle].Series + " Model:" + m_DeviceHandle[DeviceHandle].Model + " Data:" + ReadMasterMonitorData.Voltage + "," + ReadMasterMonitorData.Current + "," + ReadMasterMonitorData.Wattage);
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                    {
                                        iRet = -1;
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    WriteData = "MEAS:VOLT?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        GetVoltage[DeviceGroupDat[j].DataNo[k]] = Convert.ToDouble(WriteData);
                                    }
                                    WriteData = "MEAS:CURR?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                            }
                        }
                        // The read loop has no TestStatus check, so it reads back every entry
                        // queried above, in the same order.
                        for (l = 0; l < DeviceGroupDat[j].DeviceHandle.Length; l++)
                        {
                            DeviceHandle = DeviceGroupDat[j].DeviceHandle[l];
                            if (m_DeviceHandle[DeviceHandle].Type == 0)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        if (Convert.ToDouble(WriteData) >= 0)
                                        {
                                            GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(WriteData);
                                            GetPower[DeviceGroupDat[j].DataNo[l]] = GetCurrent[DeviceGroupDat[j].DataNo[l]] * GetVoltage[DeviceGroupDat[j].DataNo[l]];
                                        }
                                        else
                                        {
                                            iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                            if (iRet > 0)
                                            {
                                                GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(WriteData);
                                                GetPower[DeviceGroupDat[j].DataNo[l]] = GetCurrent[DeviceGroupDat[j].DataNo[l]] * GetVoltage[DeviceGroupDat[j].DataNo[l]];
                                            }
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        RetData = WriteData.Split(',');

                                        GetVoltage[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[0]);
                                        GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[1]);
                                        GetPower[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[2]);
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        RetData = WriteData.Split(',');
                                        // A short reply leaves all three values at 0 from the
                                        // clearing at the start.
                                        if (RetData.Length > 3)
                                        {
                                            GetVoltage[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[2]);
                                            GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[3]);
                                            GetPower[DeviceGroupDat[j].DataNo[l]] = GetVoltage[DeviceGroupDat[j].DataNo[l]] * GetCurrent[DeviceGroupDat[j].DataNo[l]];
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        RetData = WriteData.Split(',');

                                        if (RetData.Length > 3)
                                        {
                                            GetVoltage[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[2]);
                                            GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(RetData[3]);
                                            GetPower[DeviceGroupDat[j].DataNo[l]] = GetVoltage[DeviceGroupDat[j].DataNo[l]] * GetCurrent[DeviceGroupDat[j].DataNo[l]];
                                        }
                                    }
                                }
                            }
                            else if (m_DeviceHandle[DeviceHandle].Type == 1)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        GetCurrent[DeviceGroupDat[j].DataNo[l]] = Convert.ToDouble(WriteData);
                                        GetPower[DeviceGroupDat[j].DataNo[l]] = GetVoltage[DeviceGroupDat[j].DataNo[l]] * GetCurrent[DeviceGroupDat[j].DataNo[l]];
                                    }
                                }
                            }
                        }
                    }
                }
                return iRet;
            }
            catch (System.Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 機種情報を取得します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="RetValue">機種情報</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetModelInfo(int DeviceID, ref string RetValue)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string ReadData = "";

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }
                // The empty string here is what DeviceOpen tests to decide whether an instrument
                // answered.
                RetValue = "";

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // The series 1 supply takes "IDN?" on RS-232C and "*IDN?" on GP-IB.
                            ReadData = "IDN?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReadData = "*IDN?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            // For series 1 on USB or LAN, ReadData stays "". The write and the
                            // read below both return -1, and RetValue stays empty.
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        iRet = mDeviceWrite(DeviceID, ReadData);
                        iRet = mDeviceRead(DeviceID, ref ReadData);
                        if (iRet > 0)
                        {
                            // The reply is returned as received, with any trailing line ending
                            // still attached.
                            RetValue = ReadData;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // Series 2, 3 and 4 use "*IDN?" on every interface.
                        ReadData = "*IDN?";
                        iRet = mDeviceWrite(DeviceID, ReadData);
                        iRet = mDeviceRead(DeviceID, ref ReadData);

                        if (iRet > 0)
                        {
                            RetValue = ReadData;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        ReadData = "*IDN?";
                        iRet = mDeviceWrite(DeviceID, ReadData);
                        iRet = mDeviceRead(DeviceID, ref ReadData);

                        if (iRet > 0)
                        {
                            RetValue = ReadData;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        ReadData = "*IDN?";
                        iRet = mDeviceWrite(DeviceID, ReadData);
                        iRet = mDeviceRead(DeviceID, ref ReadData);

                        if (iRet > 0)
                        {
                            RetValue = ReadData;
                        }
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The series 1 load reports its identity as a number. A value of 1 or
                            // more counts as an answer and is returned as text.
                            iRet = IF_50_Api.LW_GetIdNumber(m_DeviceHandle[DeviceID].DeviceID);
                            Thread.Sleep(50);
                            // A library result of zero or less leaves RetValue empty, which
                            // DeviceOpen treats as no answer.
                            if (iRet >= 1)
                            {
                                // For example, an identity number of 12 is returned as "12".
                                RetValue = iRet.ToString();
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            iRet = IF_50_Api.LW_GetIdNumber(m_DeviceHandle[DeviceID].DeviceID);
                            Thread.Sleep(50);
                            if (iRet >= 1)
                            {
                                RetValue = iRet.ToString();
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        ReadData = "*IDN?";
                        iRet = mDeviceWrite(DeviceID, ReadData);
                        iRet = mDeviceRead(DeviceID, ref ReadData);

                        if (iRet > 0)
                        {
                            // For the series 2 load, the returned text is the reply length, not
                            // the reply itself. It is non-empty whenever a reply arrived, which is
                            // all DeviceOpen tests.
                            RetValue = iRet.ToString();
                        }
                    }
                }
                // For the series 1 load, iRet is the identity number itself, so a 0 from the
                // library is returned as 0 while RetValue stays empty.
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 装置のステータスを確認します
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="GetStatus">0:OK -1:NG</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetErrorStatus(int DeviceID, int ch, ref int GetStatus)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";
                string[] RetData;

                IF_50_Api.ALARM_DATA ReadAlarmDat;
                IF_50_Api.ALARM_DATA ReadMasterAlarmDat;

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                // GetStatus starts at 0 (OK) and is set to -1 by any condition below. Nothing sets
                // it back to 0.
                GetStatus = 0;
                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            WriteData = "FLT?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData = "STATUS:QUESTIONABLE:CONDITION?";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The status queries are sent in this first block and their replies are
                        // read in the block after it, keeping the same write-then-read order as
                        // the plural versions.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        WriteData = "*ESR?";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        // Series 3 and 4 are asked for "*STB?", and the reply is split on spaces
                        // below.
                        WriteData = "*STB?";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        WriteData = "*STB?";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReadAlarmDat = new IF_50_Api.ALARM_DATA();
                            // The alarm data comes back from a single library call using the
                            // stored library handle. No read follows for it in the second block.
                            iRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceID].DeviceID, out ReadAlarmDat);

                            Thread.Sleep(50);
                            if (iRet == 0)
                            {
                                // The Eta and Oha alarms apply to the whole load and count for any
                                // channel. The Ova, Oca and Ora fields are checked for the
                                // requested channel, A to D for ch 1 to 4.
                                if (ReadAlarmDat.Eta == 1 || ReadAlarmDat.Oha == 1)
                                {
                                    GetStatus = -1;
                                }

                                // A channel outside 1 to 4 checks only the whole-load alarms.
                                if (ch == 1)
                                {
                                    if (ReadAlarmDat.Ova_A == 1 || ReadAlarmDat.Oca_A == 1 || ReadAlarmDat.Ora_A == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                                if (ch == 2)
                                {
                                    if (ReadAlarmDat.Ova_B == 1 || ReadAlarmDat.Oca_B == 1 || ReadAlarmDat.Ora_B == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                                if (ch == 3)
                                {
                                    if (ReadAlarmDat.Ova_C == 1 || ReadAlarmDat.Oca_C == 1 || ReadAlarmDat.Ora_C == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                                if (ch == 4)
                                {
                                    if (ReadAlarmDat.Ova_D == 1 || ReadAlarmDat.Oca_D == 1 || ReadAlarmDat.Ora_D == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB ||
                                 m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            ReadMasterAlarmDat = new IF_50_Api.ALARM_DATA();
                            iRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceID].DeviceID, out ReadMasterAlarmDat);

                            Thread.Sleep(50);
                            if (iRet == 0)
                            {
                                if (ReadMasterAlarmDat.Eta == 1 || ReadMasterAlarmDat.Oha == 1)
                                {
                                    GetStatus = -1;
                                }

                                if (ch == 1)
                                {
                                    if (ReadMasterAlarmDat.Ova_A == 1 || ReadMasterAlarmDat.Oca_A == 1 || ReadMasterAlarmDat.Ora_A == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                                if (ch == 2)
                                {
                                    if (ReadMasterAlarmDat.Ova_B == 1 || ReadMasterAlarmDat.Oca_B == 1 || ReadMasterAlarmDat.Ora_B == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                                if (ch == 3)
                                {
                                    if (ReadMasterAlarmDat.Ova_C == 1 || ReadMasterAlarmDat.Oca_C == 1 || ReadMasterAlarmDat.Ora_C == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                                if (ch == 4)
                                {
                                    if (ReadMasterAlarmDat.Ova_D == 1 || ReadMasterAlarmDat.Oca_D == 1 || ReadMasterAlarmDat.Ora_D == 1)
                                    {
                                        GetStatus = -1;
                                    }
                                }
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        WriteData = "STAT:QUES:COND?";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }


                //条件があえば不良と判定
                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // The reply is parsed with Convert.ToInt32, so text that is not a plain
                        // integer throws and the method returns -1 with GetStatus still 0.
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            // The series 1 supply reports any nonzero fault value as an error.
                            if (Convert.ToInt32(WriteData) != 0)
                            {
                                GetStatus = -1;
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        // Convert.ToByte accepts values from 0 to 255. A larger or non-numeric
                        // reply throws, and the method returns -1.
                        if (iRet > 0)
                        {
                            // For the series 2 supply, only bit 3 (value 8) of the *ESR? reply
                            // counts. For example, a reply of 40 (0b101000) has bit 3 set and is
                            // NG, while 32 is OK.
                            if ((Convert.ToByte(WriteData) & 8) != 0)
                            {
                                GetStatus = -1;
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            // The *STB? reply of series 3 and 4 is split on spaces, and the second
                            // token is compared as text with 64, 66 and 67. A reply with fewer
                            // than three tokens is never treated as an error.
                            RetData = WriteData.Split(' ');
                            if (RetData.Length > 2)
                            {
                                // For example, the reply "a 66 b" splits into three tokens and
                                // "66" marks it NG. "a 66" has only two tokens and stays OK.
                                if (RetData[1] == "64" || RetData[1] == "66" || RetData[1] == "67")
                                {
                                    GetStatus = -1;
                                }
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            RetData = WriteData.Split(' ');
                            if (RetData.Length > 2)
                            {
                                if (RetData[1] == "64" || RetData[1] == "66" || RetData[1] == "67")
                                {
                                    GetStatus = -1;
                                }
                            }
                        }
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        iRet = mDeviceRead(DeviceID, ref WriteData);
                        if (iRet > 0)
                        {
                            // The reply must fit Int16, or the conversion throws and the method
                            // returns -1.
                            Int16 ErrStatus = Convert.ToInt16(WriteData);

                            // 0x87F tests bits 0 to 6 and bit 11 of the questionable register. For
                            // example, a reply of 2048 (bit 11) is NG, while 128 (bit 7) is OK.
                            if ((ErrStatus & 0x87F) != 0)
                            {
                                GetStatus = -1;
                            }
                        }
                    }
                }
                // iRet is the length from the last read or, for the series 1 load, the library
                // result, where 0 means the alarm data was read.
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 指定した装置のステータスを取得します。
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="TestStatus">装置動作状況</param>
        /// <param name="GetStatus">0:OK -1:NG</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetErrorStatus(int[] DeviceID, int[] ch, Public.TestStatus[] TestStatus, ref int[] GetStatus)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            int i, j, k, l;
            try
            {
                int iRet = -1;
                string WriteData = "";
                string[] RetData;
                int DeviceHandle = 0;
                DEVICE_GROUP[] DeviceGroupDat;
                bool ExistData;
                IF_50_Api.ALARM_DATA ReadAlarmDat;
                IF_50_Api.ALARM_DATA ReadMasterAlarmDat;

                // This overload uses the same 5-group scheme as DeviceGetMonitorPlural: each group
                // queries every device once, then reads the replies in the same order.
                DeviceGroupDat = new DEVICE_GROUP[5] { new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP() };
                ExistData = false;

                Monitor.Enter(lockObj, ref lockTaken);

                // GetStatus is not cleared before validation here, so a -1 return for a bad handle
                // leaves the caller's array as it was.
                for (i = 0; i < DeviceID.Length; i++)
                {
                    if (DeviceID[i] > m_DeviceHandle.Length - 1 || DeviceID[i] < 0)
                    {
                        return -1;
                    }
                }

                for (i = 0; i < DeviceID.Length; i++)
                {
                    for (j = 0; j < DeviceGroupDat.Length; j++)
                    {
                        ExistData = true;
                        if (DeviceGroupDat[j].DeviceHandle != null)
                        {
                            for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                            {
                                if (DeviceGroupDat[j].DeviceHandle[k] == DeviceID[i])
                                {
                                    ExistData = false;
                                    break;
                                }
                            }
                        }

                        if (ExistData == true)
                        {
                            if (DeviceGroupDat[j].DeviceHandle == null)
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, 1);
                            }
                            else
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, DeviceGroupDat[j].DeviceHandle.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, DeviceGroupDat[j].Channel.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, DeviceGroupDat[j].DataNo.Length + 1);
                            }
                            DeviceGroupDat[j].DeviceHandle[DeviceGroupDat[j].DeviceHandle.Length - 1] = DeviceID[i];

                            DeviceGroupDat[j].Channel[DeviceGroupDat[j].Channel.Length - 1] = ch[i];

                            DeviceGroupDat[j].DataNo[DeviceGroupDat[j].Channel.Length - 1] = i;
                            break;
                        }
                    }
                }

                for (j = 0; j < DeviceGroupDat.Length; j++)
                {
                    if (DeviceGroupDat[j].DeviceHandle != null)
                    {
                        for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                        {
                            // Each entry's status is cleared before its TestStatus is checked, so
                            // entries that are not On report 0 (OK).
                            GetStatus[DeviceGroupDat[j].DataNo[k]] = 0;

                            if (TestStatus[DeviceGroupDat[j].DataNo[k]] == Public.TestStatus.On)
                            {
                                DeviceHandle = DeviceGroupDat[j].DeviceHandle[k];

                                if (m_DeviceHandle[DeviceHandle].Type == 0)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                        if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                        {
                                            WriteData = "FLT?";
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                        {
                                            WriteData = "STATUS:QUESTIONABLE:CONDITION?";
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB)
                                        {
                                            iRet = -1;
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                        {
                                            iRet = -1;
                                        }
                                        // Each supply gets its status query here, and the reply is
                                        // collected in the read loop for this group.
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        WriteData = "*ESR?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                    {
                                        WriteData = "*STB?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                    {
                                        WriteData = "*STB?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Type == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                        if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                        {
                                            ReadAlarmDat = new IF_50_Api.ALARM_DATA();
                                            // The series 1 load's alarms are read and judged
                                            // inside this first loop, so its entry is final before
                                            // the read loop runs.
                                            iRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceHandle].DeviceID, out ReadAlarmDat);

                                            Thread.Sleep(50);
                                            if (iRet == 0)
                                            {
                                                if (ReadAlarmDat.Eta == 1 || ReadAlarmDat.Oha == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }

                                                if (DeviceGroupDat[j].Channel[k] == 1)
                                                {
                                                    if (ReadAlarmDat.Ova_A == 1 || ReadAlarmDat.Oca_A == 1 || ReadAlarmDat.Ora_A == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                                if (DeviceGroupDat[j].Channel[k] == 2)
                                                {
                                                    if (ReadAlarmDat.Ova_B == 1 || ReadAlarmDat.Oca_B == 1 || ReadAlarmDat.Ora_B == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                                if (DeviceGroupDat[j].Channel[k] == 3)
                                                {
                                                    if (ReadAlarmDat.Ova_C == 1 || ReadAlarmDat.Oca_C == 1 || ReadAlarmDat.Ora_C == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                                if (DeviceGroupDat[j].Channel[k] == 4)
                                                {
                                                    if (ReadAlarmDat.Ova_D == 1 || ReadAlarmDat.Oca_D == 1 || ReadAlarmDat.Ora_D == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                            }
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB ||
                                                 m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                        {
                                            ReadMasterAlarmDat = new IF_50_Api.ALARM_DATA();
                                            iRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceHandle].DeviceID, out ReadMasterAlarmDat);

                                            Thread.Sleep(50);
                                            if (iRet == 0)
                                            {
                                                if (ReadMasterAlarmDat.Eta == 1 || ReadMasterAlarmDat.Oha == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }

                                                if (DeviceGroupDat[j].Channel[k] == 1)
                                                {
                                                    if (ReadMasterAlarmDat.Ova_A == 1 || ReadMasterAlarmDat.Oca_A == 1 || ReadMasterAlarmDat.Ora_A == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                                if (DeviceGroupDat[j].Channel[k] == 2)
                                                {
                                                    if (ReadMasterAlarmDat.Ova_B == 1 || ReadMasterAlarmDat.Oca_B == 1 || ReadMasterAlarmDat.Ora_B == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                                if (DeviceGroupDat[j].Channel[k] == 3)
                                                {
                                                    if (ReadMasterAlarmDat.Ova_C == 1 || ReadMasterAlarmDat.Oca_C == 1 || ReadMasterAlarmDat.Ora_C == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                                if (DeviceGroupDat[j].Channel[k] == 4)
                                                {
                                                    if (ReadMasterAlarmDat.Ova_D == 1 || ReadMasterAlarmDat.Oca_D == 1 || ReadMasterAlarmDat.Ora_D == 1)
                                                    {
                                                        GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                    }
                                                }
                                            }
                                        }
                                        else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                        {
                                            iRet = -1;
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        WriteData = "STAT:QUES:COND?";
                                        iRet = mDeviceWrite(DeviceHandle, WriteData);
                                    }
                                }
                            }
                        }

                        for (l = 0; l < DeviceGroupDat[j].DeviceHandle.Length; l++)
                        {
                            if (TestStatus[DeviceGroupDat[j].DataNo[l]] == Public.TestStatus.On)
                            {
                                DeviceHandle = DeviceGroupDat[j].DeviceHandle[l];

                                //判定結果が、すべて取得できてから行う
                                if (m_DeviceHandle[DeviceHandle].Type == 0)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            // Convert.ToInt32 throws on a non-integer reply, which
                                            // ends the whole call with -1.
                                            if (Convert.ToInt32(WriteData) != 0)
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            if ((Convert.ToByte(WriteData) & 8) != 0)
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                    {
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            RetData = WriteData.Split(' ');
                                            if (RetData.Length > 2)
                                            {
                                                if (RetData[1] == "64" || RetData[1] == "66" || RetData[1] == "67")
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                                }
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                    {
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            RetData = WriteData.Split(' ');
                                            if (RetData.Length > 2)
                                            {
                                                if (RetData[1] == "64" || RetData[1] == "66" || RetData[1] == "67")
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Type == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].Series == 1)
                                    {
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                    {
                                        iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                        if (iRet > 0)
                                        {
                                            // Convert.ToInt16 throws for replies above 32767,
                                            // which ends the whole call with -1.
                                            Int16 ErrStatus = Convert.ToInt16(WriteData);

                                            if ((ErrStatus & 0x87F) != 0)
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 指定した装置のステータスを取得します。
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="GetStatus">0:OK -1:NG</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceGetErrorStatus(int[] DeviceID, int[] ch, ref int[] GetStatus)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            int i, j, k, l;
            try
            {
                int iRet = -1;
                string WriteData = "";
                string[] RetData;
                int DeviceHandle = 0;
                DEVICE_GROUP[] DeviceGroupDat;
                bool ExistData;
                IF_50_Api.ALARM_DATA ReadAlarmDat;
                IF_50_Api.ALARM_DATA ReadMasterAlarmDat;

                // This overload queries every entry with no TestStatus filter, and otherwise
                // follows the same grouping and order as the one above.
                DeviceGroupDat = new DEVICE_GROUP[5] { new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP(), new DEVICE_GROUP() };
                ExistData = false;

                Monitor.Enter(lockObj, ref lockTaken);

                for (i = 0; i < DeviceID.Length; i++)
                {
                    if (DeviceID[i] > m_DeviceHandle.Length - 1 || DeviceID[i] < 0)
                    {
                        return -1;
                    }
                }

                for (i = 0; i < DeviceID.Length; i++)
                {
                    for (j = 0; j < DeviceGroupDat.Length; j++)
                    {
                        ExistData = true;
                        if (DeviceGroupDat[j].DeviceHandle != null)
                        {
                            for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                            {
                                if (DeviceGroupDat[j].DeviceHandle[k] == DeviceID[i])
                                {
                                    ExistData = false;
                                    break;
                                }
                            }
                        }

                        if (ExistData == true)
                        {
                            if (DeviceGroupDat[j].DeviceHandle == null)
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, 1);
                            }
                            else
                            {
                                Array.Resize(ref DeviceGroupDat[j].DeviceHandle, DeviceGroupDat[j].DeviceHandle.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].Channel, DeviceGroupDat[j].Channel.Length + 1);

                                Array.Resize(ref DeviceGroupDat[j].DataNo, DeviceGroupDat[j].DataNo.Length + 1);
                            }
                            DeviceGroupDat[j].DeviceHandle[DeviceGroupDat[j].DeviceHandle.Length - 1] = DeviceID[i];

                            DeviceGroupDat[j].Channel[DeviceGroupDat[j].Channel.Length - 1] = ch[i];

                            DeviceGroupDat[j].DataNo[DeviceGroupDat[j].Channel.Length - 1] = i;
                            break;
                        }
                    }
                }

                for (j = 0; j < DeviceGroupDat.Length; j++)
                {
                    if (DeviceGroupDat[j].DeviceHandle != null)
                    {
                        for (k = 0; k < DeviceGroupDat[j].DeviceHandle.Length; k++)
                        {
                            // Every entry is cleared to 0 and queried; there is no TestStatus
                            // filter.
                            GetStatus[DeviceGroupDat[j].DataNo[k]] = 0;

                            DeviceHandle = DeviceGroupDat[j].DeviceHandle[k];

                            if (m_DeviceHandle[DeviceHandle].Type == 0)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                    {
                                        WriteData = "FLT?";
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        WriteData = "STATUS:QUESTIONABLE:CONDITION?";
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB)
                                    {
                                        iRet = -1;
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                    {
                                        iRet = -1;
                                    }
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    WriteData = "*ESR?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                {
                                    WriteData = "*STB?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                {
                                    WriteData = "*STB?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                            }
                            else if (m_DeviceHandle[DeviceHandle].Type == 1)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                    if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        ReadAlarmDat = new IF_50_Api.ALARM_DATA();
                                        iRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceHandle].DeviceID, out ReadAlarmDat);

                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            if (ReadAlarmDat.Eta == 1 || ReadAlarmDat.Oha == 1)
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                            }

                                            if (DeviceGroupDat[j].Channel[k] == 1)
                                            {
                                                if (ReadAlarmDat.Ova_A == 1 || ReadAlarmDat.Oca_A == 1 || ReadAlarmDat.Ora_A == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                            if (DeviceGroupDat[j].Channel[k] == 2)
                                            {
                                                if (ReadAlarmDat.Ova_B == 1 || ReadAlarmDat.Oca_B == 1 || ReadAlarmDat.Ora_B == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                            if (DeviceGroupDat[j].Channel[k] == 3)
                                            {
                                                if (ReadAlarmDat.Ova_C == 1 || ReadAlarmDat.Oca_C == 1 || ReadAlarmDat.Ora_C == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                            if (DeviceGroupDat[j].Channel[k] == 4)
                                            {
                                                if (ReadAlarmDat.Ova_D == 1 || ReadAlarmDat.Oca_D == 1 || ReadAlarmDat.Ora_D == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.USB ||
                                             m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.RS232C)
                                    {
                                        ReadMasterAlarmDat = new IF_50_Api.ALARM_DATA();
                                        iRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceHandle].DeviceID, out ReadMasterAlarmDat);

                                        Thread.Sleep(50);
                                        if (iRet == 0)
                                        {
                                            if (ReadMasterAlarmDat.Eta == 1 || ReadMasterAlarmDat.Oha == 1)
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                            }

                                            if (DeviceGroupDat[j].Channel[k] == 1)
                                            {
                                                if (ReadMasterAlarmDat.Ova_A == 1 || ReadMasterAlarmDat.Oca_A == 1 || ReadMasterAlarmDat.Ora_A == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                            if (DeviceGroupDat[j].Channel[k] == 2)
                                            {
                                                if (ReadMasterAlarmDat.Ova_B == 1 || ReadMasterAlarmDat.Oca_B == 1 || ReadMasterAlarmDat.Ora_B == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                            if (DeviceGroupDat[j].Channel[k] == 3)
                                            {
                                                if (ReadMasterAlarmDat.Ova_C == 1 || ReadMasterAlarmDat.Oca_C == 1 || ReadMasterAlarmDat.Ora_C == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                            if (DeviceGroupDat[j].Channel[k] == 4)
                                            {
                                                if (ReadMasterAlarmDat.Ova_D == 1 || ReadMasterAlarmDat.Oca_D == 1 || ReadMasterAlarmDat.Ora_D == 1)
                                                {
                                                    GetStatus[DeviceGroupDat[j].DataNo[k]] = -1;
                                                }
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceHandle].InterfaceType == Public.Interface.LAN)
                                    {
                                        iRet = -1;
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    WriteData = "STAT:QUES:COND?";
                                    iRet = mDeviceWrite(DeviceHandle, WriteData);
                                }
                            }
                        }

                        // The read loop visits every entry, including series 1 loads, for which
                        // nothing is read here.
                        for (l = 0; l < DeviceGroupDat[j].DeviceHandle.Length; l++)
                        {
                            DeviceHandle = DeviceGroupDat[j].DeviceHandle[l];

                            if (m_DeviceHandle[DeviceHandle].Type == 0)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        if (Convert.ToInt32(WriteData) != 0)
                                        {
                                            GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        if ((Convert.ToByte(WriteData) & 8) != 0)
                                        {
                                            GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 3)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        RetData = WriteData.Split(' ');
                                        if (RetData.Length > 2)
                                        {
                                            if (RetData[1] == "64" || RetData[1] == "66" || RetData[1] == "67")
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                            }
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 4)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        RetData = WriteData.Split(' ');
                                        if (RetData.Length > 2)
                                        {
                                            if (RetData[1] == "64" || RetData[1] == "66" || RetData[1] == "67")
                                            {
                                                GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (m_DeviceHandle[DeviceHandle].Type == 1)
                            {
                                if (m_DeviceHandle[DeviceHandle].Series == 1)
                                {
                                }
                                else if (m_DeviceHandle[DeviceHandle].Series == 2)
                                {
                                    iRet = mDeviceRead(DeviceHandle, ref WriteData);
                                    if (iRet > 0)
                                    {
                                        Int16 ErrStatus = Convert.ToInt16(WriteData);

                                        if ((ErrStatus & 0x87F) != 0)
                                        {
                                            GetStatus[DeviceGroupDat[j].DataNo[l]] = -1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 装置のステータスをリセットします
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        public int DeviceSetErrorReset(int DeviceID)
        {
            object lockObj = m_DeviceLock;
            bool lockTaken = false;
            try
            {
                int iRet = -1;
                string WriteData = "";
                int i;

                Monitor.Enter(lockObj, ref lockTaken);

                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return -1;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            WriteData = "RST";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // Series 1 uses "RST" on RS-232C and "*RST" on GP-IB. On USB or LAN,
                            // iRet is set to -1 but "" is still passed to mDeviceWrite, which
                            // returns -1.
                            WriteData = "*RST";
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The series 1 reset is sent once here, unlike the doubled "RST" in
                        // DeviceInitialize.
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 supply is sent "*RST" three times in a row. Only the last
                        // result is kept.
                        for (i = 0; i < 3; i++)
                        {
                            WriteData = "*RST";
                            // Each write is followed by the 100 ms pause in mDeviceWrite, so the
                            // three resets are spaced 100 ms apart.
                            iRet = mDeviceWrite(DeviceID, WriteData);
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        WriteData = "*RST";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        WriteData = "*RST";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    //電子負荷の場合
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // The series 1 load clears its alarms through the library on every
                            // supported link, followed by a 50 ms pause.
                            iRet = IF_50_Api.LW_ResetAlarm(m_DeviceHandle[DeviceID].DeviceID);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            iRet = IF_50_Api.LW_ResetAlarm(m_DeviceHandle[DeviceID].DeviceID);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            iRet = IF_50_Api.LW_ResetAlarm(m_DeviceHandle[DeviceID].DeviceID);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                        // The pause also runs on LAN, where no call was made.
                        Thread.Sleep(50);
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        // The series 2 load uses "*RST". The result is its written length or -1.
                        WriteData = "*RST";
                        iRet = mDeviceWrite(DeviceID, WriteData);
                    }
                }
                return iRet;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObj);
                }
            }
        }
        /// <summary>
        /// 指定した装置から受信データを読み込みます
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="ReturnData">受け取りデータ</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        private int mDeviceRead(int DeviceID, ref string ReturnData)
        {
            int iRet;
            int loop;
            int DataLen;//受信データ長
            try
            {
                iRet = -1;
                DataLen = 0;

                // 255 caps GP-IB and USB reads. The builder gets one extra character of room for
                // the USB driver.
                int maxReadLength = 255;
                StringBuilder sb = new StringBuilder(maxReadLength + 1);
                // The 50 ms pause before every read gives the instrument time to start its reply
                // after the preceding write.
                Thread.Sleep(50);

                // The bounds check runs after the pause, so even an invalid handle costs 50 ms.
                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return iRet;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //受信待ち
                            for (loop = 0; loop < 20; loop++)
                            {
                                // The poll checks up to 20 times with 50 ms between checks.
                                // Together with the initial pause, it waits about 1 s for the
                                // first byte.
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    break;
                                }
                                Thread.Sleep(50);
                            }
                            // The read takes only what is buffered at that moment. If a reply
                            // arrives in pieces, the rest is left in the buffer.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                //受信データを受け取る
                                DataLen = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                // With the SerialPort default ASCII encoding, one byte gives one
                                // char, so DataLen chars hold the bytes received.
                                char[] buffer = new char[DataLen];
                                iRet = m_DeviceHandle[DeviceID].Serial.Read(buffer, 0, DataLen);
                                ReturnData = new string(buffer);
                                // The length of what was read is the return value. A positive
                                // value is what callers treat as "reply received".
                                iRet = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // ReadString blocks until the end character or the 1 s IOTimeout. A
                            // timeout throws, and the catch returns -1.
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(maxReadLength);
                            iRet = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            // Series 1 supplies have no USB path; -1 is returned and ReturnData is
                            // not changed.
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //受信待ち
                            for (loop = 0; loop < 20; loop++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    break;
                                }
                                Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                //受信データを受け取る
                                DataLen = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                char[] buffer = new char[DataLen];
                                iRet = m_DeviceHandle[DeviceID].Serial.Read(buffer, 0, DataLen);
                                ReturnData = new string(buffer);
                                iRet = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(maxReadLength);
                            iRet = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //受信データを受け取る
                            iRet = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, maxReadLength, sb);
                            // A positive driver count means data arrived. iRet is then the
                            // driver's count, not the string length.
                            if (iRet > 0)
                            {
                                // The reply text comes from the StringBuilder that the driver
                                // filled, up to the 255-character cap.
                                ReturnData = sb.ToString();
                            }
                            else
                            {
                                // Unlike the RS-232C path, a failed USB read clears ReturnData, so
                                // callers see "" instead of the previous text.
                                ReturnData = "";
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //受信待ち
                            for (loop = 0; loop < 20; loop++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    break;
                                }
                                Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                //受信データを受け取る
                                DataLen = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                char[] buffer = new char[DataLen];
                                iRet = m_DeviceHandle[DeviceID].Serial.Read(buffer, 0, DataLen);
                                ReturnData = new string(buffer);
                                iRet = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(maxReadLength);
                            iRet = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //受信データを受け取る
                            iRet = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, maxReadLength, sb);
                            if (iRet > 0)
                            {
                                ReturnData = sb.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //受信待ち
                            for (loop = 0; loop < 20; loop++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    break;
                                }
                                Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                //受信データを受け取る
                                DataLen = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                char[] buffer = new char[DataLen];
                                iRet = m_DeviceHandle[DeviceID].Serial.Read(buffer, 0, DataLen);
                                ReturnData = new string(buffer);
                                iRet = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(maxReadLength);
                            iRet = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //受信データを受け取る
                            iRet = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, maxReadLength, sb);
                            if (iRet > 0)
                            {
                                ReturnData = sb.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    //電子負荷の場合
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        // The series 1 load never uses this method, so its branches leave iRet at
                        // -1 and ReturnData unchanged.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            //受信待ち
                            for (loop = 0; loop < 20; loop++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    break;
                                }
                                Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                //受信データを受け取る
                                DataLen = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                char[] buffer = new char[DataLen];
                                iRet = m_DeviceHandle[DeviceID].Serial.Read(buffer, 0, DataLen);
                                ReturnData = new string(buffer);
                                iRet = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(maxReadLength);
                            iRet = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //受信データを受け取る
                            iRet = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, maxReadLength, sb);
                            if (iRet > 0)
                            {
                                ReturnData = sb.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                iRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                }
                // Every read is logged with CR-LF pairs stripped, even when nothing was received.
                // In that case the caller's previous ReturnData is logged.
                mWriteLog("Read Device ", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:" + ReturnData.Replace("\r\n", ""));
                return iRet;
            }
            catch
            {
                // An exception, such as a GP-IB timeout, returns -1 without a log line, because
                // the log call is skipped.
                return -1;
            }
        }
        /// <summary>
        /// 指定した装置に送信データを書き込みます
        /// </summary>
        /// <param name="DeviceID">デバイスハンドル</param>
        /// <param name="WriteData">送信データ</param>
        /// <returns>0未満：失敗　0以上:成功</returns>
        private int mDeviceWrite(int DeviceID, string WriteData)
        {
            int iRet;
            try
            {
                iRet = -1;

                // Unlike mDeviceRead, there is no pause before the write; the delay comes after
                // it.
                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                {
                    return iRet;
                }

                if (m_DeviceHandle[DeviceID].Type == 0)
                {
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // Clearing the input buffer before each RS-232C write ensures the next
                            // read sees only the reply to this command.
                            m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                            // WriteLine adds the port's NewLine after the appended "\r", so series
                            // 1, 3 and 4 on RS-232C receive "\r" followed by the line terminator.
                            WriteData += "\r";
                            m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
                            // The returned length includes the added "\r" but not the line
                            // terminator that WriteLine adds.
                            iRet = WriteData.Length;
                            // Series 1 on RS-232C adds its own 50 ms pause here, on top of the 100
                            // ms at the end.
                            Thread.Sleep(50);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The line feed matches the GP-IB EndOfStringCharacter of 10.
                            WriteData += "\n";

                            //エスケープ文字を改行コードへ入れ替える
                            WriteData = mReplaceCommonEscapeSequences(WriteData);

                            m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
                            // The length counts the line feed added above.
                            iRet = WriteData.Length;
                            Thread.Sleep(50);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            iRet = -1;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // Series 2 on RS-232C sends the command with only WriteLine's
                            // terminator, and the input buffer is not cleared first.
                            m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
                            // The length returned excludes the terminator that WriteLine adds.
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData += "\n";

                            //エスケープ文字を改行コードへ入れ替える
                            WriteData = mReplaceCommonEscapeSequences(WriteData);

                            m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //文字送信
                            iRet = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 3)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                            WriteData += "\r";
                            m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
                            // Series 3 and 4 on RS-232C have no extra pause here, only the 100 ms
                            // at the end.
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData += "\n";
                            WriteData = mReplaceCommonEscapeSequences(WriteData);
                            m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
                            // Series 3 GP-IB writes get the line feed and escape replacement, like
                            // series 1 and 2.
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //文字送信
                            iRet = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 4)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            m_DeviceHandle[DeviceID].Serial.DiscardInBuffer();

                            WriteData += "\r";
                            m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            WriteData += "\n";

                            //エスケープ文字を改行コードへ入れ替える
                            WriteData = mReplaceCommonEscapeSequences(WriteData);

                            m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //文字送信
                            iRet = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                }
                else if (m_DeviceHandle[DeviceID].Type == 1)
                {
                    //電子負荷の場合
                    if (m_DeviceHandle[DeviceID].Series == 1)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Series == 2)
                    {
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                        {
                            // The load's RS-232C command is sent with WriteLine alone, like the
                            // series 2 supply's, with no buffer discard.
                            m_DeviceHandle[DeviceID].Serial.WriteLine(WriteData);
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                        {
                            // The series 2 load's GP-IB command is sent without escape
                            // replacement, unlike the power supply series.
                            WriteData += "\n";
                            m_DeviceHandle[DeviceID].GipbDevice.Write(WriteData);
                            iRet = WriteData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                        {
                            //改行を付与して送信
                            WriteData += "\n";
                            // The load's USB command gets "\n" appended before USB488_Send. The
                            // supply series send USB commands with no terminator added.
                            iRet = IF_60.USB488_Send(m_DeviceHandle[DeviceID].PcAddress, WriteData);
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                        {
                            iRet = -1;
                        }
                    }
                }
                // Every write is logged with line feeds stripped. The 100 ms pause after every
                // write, on top of the per-branch sleeps, spaces consecutive commands to the same
                // instrument.
                mWriteLog("Write Device", "Device ID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:" + WriteData.ToString().Replace("\n", ""));
                Thread.Sleep(100);
                // iRet is the length of the text sent, including any terminator added, or the USB
                // driver's own result.
                return iRet;
            }
            catch
            {
                // A write timeout or a closed port throws and ends here with -1 and no log line.
                return -1;
            }
        }
        /// <summary>
        /// エスケープ文字列を制御文字へ置き換えます
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string mReplaceCommonEscapeSequences(string s)
        {
            // "\\n" is the two-character text backslash-n, and it becomes a real line feed. For
            // example, "A\\nB" becomes "A", LF, "B".
            return s.Replace("\\n", "\n").Replace("\\r", "\r");
        }
        /// <summary>
        /// 制御文字をエスケープ文字列へ置き換えます
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string mInsertCommonEscapeSequences(string s)
        {
            // This is the inverse of mReplaceCommonEscapeSequences, turning control characters
            // back into two-character text.
            return s.Replace("\n", "\\n").Replace("\r", "\\r");
        }
        /// <summary>
        /// ログ出力を行います
        /// </summary>
        /// <param name="Title">タイトル</param>
        /// <param name="dispLog">表示ログ</param>
        private void mWriteLog(string Title, string dispLog)
        {
            string log;
            // Logging is done only when the system setting enables it. Otherwise every call
            // returns without touching the disk.
            if (SystemInfo.LogFileSave == Convert.ToInt32(Public.LogFileSave.ON))
            {
                log = "";

                // m_WriteLogLock is per instance, while the device lock is static. Instances
                // logging at the same time are not serialised against each other.
                lock (m_WriteLogLock)
                {
                    // The folder is checked on every call, so logging resumes if the folder is
                    // removed while the program runs.
                    if (!Directory.Exists(SystemInfo.SystemFileFolder + "\\Log"))
                    {
                        Directory.CreateDirectory(SystemInfo.SystemFileFolder + "\\Log");
                    }
                    // One DateTime.Now value serves both the file name and the time stamp, so an
                    // entry written just after midnight goes to the file that matches its own
                    // stamp.
                    DateTime now = DateTime.Now;
                    // One file per day, named from the date. For example, writes on 5 March 2024
                    // go to "Log\\20240305_Regulation.log" under SystemFileFolder.
                    string logfile = String.Format("{0}\\{1}_Regulation.log", SystemInfo.SystemFileFolder + "\\Log", now.ToString("yyyyMMdd"));
                    // The file is opened in append mode and written in Shift-JIS for each line. It
                    // is closed again by the using block, so no handle stays open between entries.
                    using (StreamWriter sw = new StreamWriter(logfile, true, Encoding.GetEncoding("shift_jis")))
                    {
                        // An I/O exception in this method is not caught here. It reaches the
                        // calling method's catch, which turns that call's result into -1.
                        log = String.Format("[{0}] {1}: ", now.ToLongTimeString(), Title);
                        log += dispLog;
                        // WriteLine adds the line ending, so each call produces one line of the
                        // form "[time] Title: text".
                        sw.WriteLine(log);
                    }
                }
            }
        }
    }
}
