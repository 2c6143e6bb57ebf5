/*
 * DeviceOpen finds or claims a slot in the shared m_DeviceHandle table for one instrument, opens a
 * link to it and returns that slot index, or -1 on failure. It first looks for a slot whose six
 * keys all match the call. If none matches, it takes a slot marked free with Type -1, and if there
 * is none it grows the array by one. Still holding m_DeviceLock, it branches on device type, then
 * series, then interface. Each branch opens a serial port, a NationalInstruments.NI4882 GPIB
 * device, or a handle from IF_60 or IF_50_Api, then asks DeviceGetModelInfo for a model name. An
 * empty name makes it call DeviceClose and mark the slot free, and an exception is shown in a
 * message box and returns -1.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    internal partial class ControlRegulation
    {
        //***********************************************************
        //*                     Basic Process                       *
        //***********************************************************

        public int DeviceOpen(int Type, int Series, int Model, int Interface, int PcAddress, string IpAddress)
        {
            // rtn stays -1 until the single assignment after the lock. Any path that never reaches
            // that assignment returns -1, including the catch path, which sets it again.
            int rtn = -1;
            try
            {
                // DeviceNo is the table slot this call works on. ResultDeviceNo is the value that
                // will be returned. It stays -1 unless a branch finishes with a successful model
                // query, so branches that never touch it still report failure.
                int DeviceNo = -1;
                int ResultDeviceNo = -1;
                // ModelName is filled by DeviceGetModelInfo through ref. The branches below read a
                // value that is still empty after the query as no instrument answering.
                string ModelName = "";

                // The key search, the slot claim and all device I/O run inside this lock, so two
                // callers can never claim the same free slot. The cost is that a second caller
                // waits for the whole open, including serial timeouts of up to 3000 ms per read
                // and the 50 or 500 ms sleeps in some branches.
                lock (m_DeviceLock)
                {
                    // ã‚¤ãƒ³ã‚¿ãƒ¼ãƒ•ã‚§ãƒ¼ã‚¹ã‚’èµ°æŸ»
                    for (int Cnt = 0; Cnt < m_DeviceHandle.Length; Cnt++)
                    {
                        // A slot matches only when Type, Series, Model, interface, masked PC
                        // address and IP address all agree. PcAddress is compared after masking to
                        // its low byte, the same form stored below, so 259 (0x103) and 3 both find
                        // a slot saved as 3. A repeated open with the same keys therefore reuses
                        // its old slot, together with any serial port still stored there.
                        if (m_DeviceHandle[Cnt].Type == Type
                            && m_DeviceHandle[Cnt].Series == Series
                            && m_DeviceHandle[Cnt].Model == Model
                            && (int)m_DeviceHandle[Cnt].InterfaceType == Interface
                            && m_DeviceHandle[Cnt].PcAddress == (PcAddress & 0xFF)
                            && m_DeviceHandle[Cnt].IpAddress == IpAddress)
                        {
                            // The first match wins. The free-slot search below then never runs,
                            // and the keys are not rewritten because they are already equal.
                            DeviceNo = Cnt;
                            break;
                        }
                    }
                    // No slot matches, so the first free slot is reused. A free slot is one whose
                    // Type is -1, the value every failing branch below writes back.
                    if (DeviceNo == -1)
                    {
                        // The scan runs from index 0 upward, so the lowest free index is reused
                        // first. If slots 1 and 3 are free, the new device gets slot 1.
                        for (int Cnt = 0; Cnt < m_DeviceHandle.Length; Cnt++)
                        {
                            if (m_DeviceHandle[Cnt].Type == -1)
                            {
                                DeviceNo = Cnt;
                                break;
                            }
                        }
                        // Every slot is in use, so the array grows by one and the new last index
                        // is taken. With a length of 4, DeviceNo becomes 4 and the length becomes
                        // 5. Array.Resize builds a new array and replaces the field, so a
                        // reference taken before this call still points at the old, shorter array.
                        if (DeviceNo == -1)
                        {
                            DeviceNo = m_DeviceHandle.Length;
                            // The growth is one element at a time, so the table only ever gets as
                            // long as the most devices claimed at once.
                            Array.Resize(ref m_DeviceHandle, m_DeviceHandle.Length + 1);
                        }
                        // The keys are written before any I/O, so the slot counts as taken from
                        // here on. A failing branch undoes the claim only by setting Type back to
                        // -1 and leaves the other keys in place. Because Type is part of the key
                        // match, a freed slot can't match a later search.
                        m_DeviceHandle[DeviceNo].Type = Type;
                        m_DeviceHandle[DeviceNo].Series = Series;
                        m_DeviceHandle[DeviceNo].Model = Model;
                        // The int is cast to the Public.Interface enum for storage. The cast keeps
                        // the number unchanged, so the int comparison in the key search above sees
                        // the same value on the next call.
                        m_DeviceHandle[DeviceNo].InterfaceType = (Public.Interface)Interface;
                        // Only the low byte is kept. A PcAddress of 0x104 is stored as 4, which
                        // the branches below turn into COM4 or GPIB primary address 4.
                        m_DeviceHandle[DeviceNo].PcAddress = PcAddress & 0xFF;
                        m_DeviceHandle[DeviceNo].IpAddress = IpAddress;
                    }

                    // Power supplies: the channel count is looked up first, then the series picks
                    // the port settings and the interface picks the transport. Series values that
                    // match none of the branches fall through with ResultDeviceNo still -1 and the
                    // slot still claimed.
                    if (Type == (int)CommonConst.DEVICE_TYPE.DEVTYPE_PSU)
                    {
                        //------------------------ é›»æºã®å ´åˆ ---------------------------

                        TablePowerSupply.TABLE_POWER_SUPPLY_INFO powerSupplyInfo = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();
                        // The table lookup fills the freshly created powerSupplyInfo through ref,
                        // keyed by Series and Model. Of its fields, only ChannelMax is used here.
                        m_TablePowerSupply.GetTablePowerSupply(Series, Model, ref powerSupplyInfo);

                        // ChannelCount is written before the link is opened, so it is set even
                        // when the open later fails and the slot is freed again.
                        m_DeviceHandle[DeviceNo].ChannelCount = powerSupplyInfo.ChannelMax;

                        // GPLX07x20
                        if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLX07 || Series == (int)CommonConst.DEVICE_SERIES.PSU_GPLX07E)
                        {
                            // Interface is the raw int argument, compared with
                            // DEVICE_SERIAL_INTERFACE values. A number that matches none of the
                            // four branches leaves ResultDeviceNo at -1 and the slot claimed.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                // A slot found by key may still hold a port from an earlier call.
                                // It is closed first, because opening the same COM name while the
                                // old port is still open would throw and end in the catch block.
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                // The port name is "COM" followed by the masked address in
                                // decimal, so a stored PcAddress of 3 opens COM3.
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                // This series uses 9600 baud, 8 data bits, no parity, one stop bit
                                // and no handshake. These settings must agree with the instrument,
                                // or the model query below gets no usable reply and the slot is
                                // freed.
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                // Reads wait up to 3000 ms and writes up to 500 ms. When a limit
                                // runs out, SerialPort throws a TimeoutException, which ends in
                                // the catch block with -1 rather than in the empty-name path.
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                // NewLine is a carriage return only for this series. The other
                                // serial branches either keep the SerialPort default, a line feed,
                                // or set the line feed themselves. It matters for any ReadLine or
                                // WriteLine used on this port.
                                m_DeviceHandle[DeviceNo].Serial.NewLine = "\r";
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                // Bytes already in the receive buffer are dropped right after
                                // Open, so the command and the model query that follow don't read
                                // leftover data.
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                // RS232ã‚¢ãƒ‰ãƒ¬ã‚¹è¨­å®š('C'ã§ãƒžãƒ«ãƒãƒ‰ãƒ­ãƒƒãƒ—ãƒ¢ãƒ¼ãƒ‰)
                                mDeviceWrite(DeviceNo, "ADR 6");
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // DeviceGetModelInfo has just run. A non-empty name makes this
                                // slot index the result; otherwise ResultDeviceNo is never set and
                                // stays -1.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    // No model name: DeviceClose runs while the slot still holds
                                    // its port and keys, and only then is the slot marked free
                                    // with Type -1. Reversing the two steps would let the slot
                                    // look free while its port is still being closed.
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB goes through NationalInstruments.NI4882 with board index 0
                                // and the stored low byte as primary address. The model query
                                // below, not the constructor, decides whether the open counts as a
                                // success.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                // Each GPIB transfer on this device waits at most one second (T1s)
                                // before timing out. A failed transfer then shows up either as an
                                // empty model name or as an exception caught below.
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                // 0x0A, the line feed character, is set as this device's
                                // end-of-string character.
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // The empty-name test works the same way as in the serial branch:
                                // success keeps the slot, failure closes the device object and
                                // frees the slot.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // USB_488 is not opened for this series. The result is -1, and the
                                // claimed slot keeps the keys written above.
                                ResultDeviceNo = -1;    //未対応
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN also returns -1 without freeing the slot. A later call with
                                // the same keys finds this slot again through the key search
                                // instead of taking a new one.
                                ResultDeviceNo = -1;
                            }
                        }
                        // GPLX70x20 
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLX70)
                        {
                            // PSU_PLX70 over RS-232 differs from the series above in its settings:
                            // 57600 baud, RequestToSend handshake, and NewLine left at the
                            // SerialPort default. No command is written between DiscardInBuffer
                            // and the model query.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                // With Handshake.RequestToSend, the port drives the RTS line
                                // itself for hardware flow control.
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.RequestToSend;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                // Open can throw, for example when the COM port doesn't exist or
                                // is held by another process. The catch block then reports the
                                // exception and returns -1.
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // As in every branch that queries, the model name alone decides
                                // between returning this slot and freeing it.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // Unlike the other GPIB branches, this constructor also passes a
                                // secondary address of 0. Board index and timeouts are the same.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress, 0);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // For USB_488 this series goes through IF_60.USB488_DeviceOpen
                                // with the masked address. Only a result above zero counts as
                                // opened, so both 0 and negative values take the failure path
                                // below.
                                ResultDeviceNo = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceNo].PcAddress);
                                if (ResultDeviceNo > 0)
                                {
                                    // DeviceID is set to the address itself, not to the value
                                    // IF_60 returned. ResultDeviceNo is switched to the slot index
                                    // before the query, so the -1 written on an empty name is what
                                    // restores the failure result.
                                    m_DeviceHandle[DeviceNo].DeviceID = m_DeviceHandle[DeviceNo].PcAddress;
                                    ResultDeviceNo = DeviceNo;
                                    DeviceGetModelInfo(DeviceNo, ref ModelName);
                                    // IF_60 accepted the open but the model query returned an
                                    // empty name. The link is closed, the slot freed and -1
                                    // returned.
                                    if (ModelName == "")
                                    {
                                        //æ©Ÿç¨®åãŒå–å¾—ã§ããªã‹ã£ãŸå ´åˆ
                                        DeviceClose(DeviceNo);
                                        m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                        ResultDeviceNo = -1;
                                    }
                                }
                                else
                                {
                                    // æ©Ÿç¨®åæƒ…å ±å–å¾—å¤±æ•—
                                    DeviceClose(DeviceNo);
                                    // IF_60 refused the open, yet DeviceClose is still called on
                                    // the slot before it is marked free and -1 is returned.
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                    ResultDeviceNo = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 and keeps the slot claimed, the same as the LAN
                                // case of the other series.
                                ResultDeviceNo = -1;
                            }
                        }
                        // çµ¶ç¸æä¾›é›»æº
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_INSULATION)
                        {
                            // The insulation series over RS-232 uses 38400 baud, 8 data bits, no
                            // parity, one stop bit and no handshake.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 38400;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // A found model name returns the slot. Otherwise the slot is
                                // closed and freed, and ResultDeviceNo keeps its initial -1.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB for this series uses the same board index 0, one-second
                                // timeout and line-feed end-of-string character as the PSU_PLX07
                                // branch.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // For this series the USB_488 choice is served by a COM port at
                                // 57600 baud, so the USB device must appear as the numbered COM
                                // port given by PcAddress. No LAN branch follows, so LAN leaves
                                // the result at -1 with the slot claimed.
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }

                        }
                        // GPLX60x20
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLX60)
                        {
                            // PSU_PLX60 uses 7 data bits with even parity at 9600 baud. A port
                            // left at 8 bits with no parity would garble the reply, so the model
                            // query would come back empty.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 7;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.Even;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // Success returns the slot index; an empty model name closes and
                                // frees the slot.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup is the same as in the other series: board 0, primary
                                // address from the stored low byte, a one-second timeout and a
                                // line-feed end character.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // USB_488 follows the same IF_60 sequence as the PSU_PLX70 branch.
                                // A result above zero opens the link, DeviceID becomes the
                                // address, and an empty model name still undoes the open.
                                ResultDeviceNo = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceNo].PcAddress);
                                if (ResultDeviceNo > 0)
                                {
                                    m_DeviceHandle[DeviceNo].DeviceID = m_DeviceHandle[DeviceNo].PcAddress;
                                    ResultDeviceNo = DeviceNo;
                                    DeviceGetModelInfo(DeviceNo, ref ModelName);
                                    if (ModelName == "")
                                    {
                                        //æ©Ÿç¨®åãŒå–å¾—ã§ããªã‹ã£ãŸå ´åˆ
                                        DeviceClose(DeviceNo);
                                        m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                        // Setting -1 here is needed because ResultDeviceNo already
                                        // holds the slot index from two statements above.
                                        ResultDeviceNo = -1;
                                    }
                                }
                                else
                                {
                                    // æ©Ÿç¨®åæƒ…å ±å–å¾—å¤±æ•—
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                    // The open through IF_60 failed, so DeviceClose is called and
                                    // the slot is marked free before -1 is returned.
                                    ResultDeviceNo = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                ResultDeviceNo = -1; //未対応
                            }
                        }
                        // GPLX40x20
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLX40REV1)
                        {
                            // PSU_PLX40REV1 shares the 9600-baud, 7-bit, even-parity frame of
                            // PSU_PLX60 and the same three transports that do work.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 7;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.Even;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // The model name decides the result as in the other serial
                                // branches.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup again uses board 0 and the stored address byte, with
                                // a one-second timeout.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // USB_488 goes through IF_60 exactly as for PSU_PLX60. Only a
                                // return above zero leads on to the model query.
                                ResultDeviceNo = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceNo].PcAddress);
                                if (ResultDeviceNo > 0)
                                {
                                    m_DeviceHandle[DeviceNo].DeviceID = m_DeviceHandle[DeviceNo].PcAddress;
                                    ResultDeviceNo = DeviceNo;
                                    DeviceGetModelInfo(DeviceNo, ref ModelName);
                                    if (ModelName == "")
                                    {
                                        //æ©Ÿç¨®åãŒå–å¾—ã§ããªã‹ã£ãŸå ´åˆ
                                        DeviceClose(DeviceNo);
                                        m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                        ResultDeviceNo = -1;
                                    }
                                }
                                else
                                {
                                    // æ©Ÿç¨®åæƒ…å ±å–å¾—å¤±æ•—
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                    ResultDeviceNo = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN gives -1 and keeps the slot claimed.
                                ResultDeviceNo = -1; //未対応
                            }
                        }
                        // PLXEシリーズ
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLXE || Series == (int)CommonConst.DEVICE_SERIES.PSU_PLXEA)
                        {
                            // PSU_PLXE and PSU_PLXEA share this branch. After a successful query,
                            // each working transport also sends one extra command before
                            // returning.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                // As in the other serial branches, the buffer is cleared right
                                // after Open so the model query starts on an empty input buffer.
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                // æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    // Two commands go out in one write, joined by a semicolon.
                                    // *cls is the IEEE 488.2 clear-status common command.
                                    string cmd = "*cls;:disp:menu 0";
                                    // The value mDeviceWrite returns sits in ResultDeviceNo only
                                    // briefly. It is replaced by DeviceNo two statements later, so
                                    // the open counts as a success whatever the write returned.
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    // The thread sleeps 50 ms while still holding m_DeviceLock,
                                    // before the result is set and the lock is released.
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }

                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB for these series uses the usual board 0, stored address
                                // byte, one-second timeout and line-feed end character.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    // The same combined command is sent over GPIB after a good
                                    // query, followed by the same 50 ms pause.
                                    string cmd = "*cls;:disp:menu 0";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // For these series USB_488 is a COM port at 9600 baud, slower than
                                // the 57600 used by their RS-232 branch. Both must match what the
                                // instrument expects on that link.
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                // æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    // On the USB COM port the same follow-up command and pause are
                                    // used as on RS-232 and GPIB.
                                    string cmd = "*cls;:disp:menu 0";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 with the slot left claimed.
                                ResultDeviceNo = -1;
                            }
                        }
                        // PLX_PGSEãƒ‡ãƒã‚¤ã‚¹
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLXE_PGSE)
                        {
                            // PSU_PLXE_PGSE repeats the PSU_PLXE port settings on each transport.
                            // After a good query it sends only *cls, without the display command.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                // æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {   // PGSE ã¯PGã¨åŒã˜ã
                                    // Only the IEEE 488.2 clear-status command is sent here. The
                                    // pause and the final switch to DeviceNo follow as in
                                    // PSU_PLXE.
                                    string cmd = "*cls";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup is unchanged from the other series.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                // æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {   // PGSE ã¯PGã¨åŒã˜ã
                                    string cmd = "*cls";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆ488.2ï¼‰
                                // The USB COM port for this series runs at 9600 baud, the same as
                                // PSU_PLXE's USB branch.
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                // æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {   // PGSE ã¯PGã¨åŒã˜ã
                                    string cmd = "*cls";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 and keeps the slot claimed.
                                ResultDeviceNo = -1;
                            }
                        }
                        // PLXS series
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLXS)
                        {
                            // PSU_PLXS runs at 57600 baud on RS-232 and on the USB COM port alike.
                            // No command is sent after the model query.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                // The model query is the only check made after opening: a name
                                // keeps the slot, and no name frees it.
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup matches the other power-supply series.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USB
                                // USB for this series is a COM port; any port still stored in the
                                // slot is closed before a new one is created.
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 and keeps the slot claimed.
                                ResultDeviceNo = -1;
                            }
                        }
                        // PLXEB series
                        else if (Series == (int)CommonConst.DEVICE_SERIES.PSU_PLXEB)
                        {
                            // PSU_PLXEB uses the same frame as PSU_PLXE. On every working
                            // transport a good query is followed by the combined clear-and-display
                            // command and a 50 ms pause.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                // An empty name frees the slot; a found name leads to the
                                // follow-up write below.
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    string cmd = "*cls;:disp:menu 0";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup matches the other series, and the same follow-up
                                // command is sent after a good query.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    string cmd = "*cls;:disp:menu 0";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USB
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                // Here too the USB COM port runs at 9600 baud while RS-232 runs at
                                // 57600.
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 9600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    string cmd = "*cls;:disp:menu 0";
                                    ResultDeviceNo = mDeviceWrite(DeviceNo, cmd);
                                    System.Threading.Thread.Sleep(50);
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 and keeps the slot claimed.
                                ResultDeviceNo = -1;
                            }
                        }

                    }
                    //****************************
                    else if (Type == (int)CommonConst.DEVICE_TYPE.DEVTYPE_EL)
                    {

                        //------------------------ é›»å­ãƒ­ãƒ¼ãƒ‰ã®å ´åˆ ---------------------------

                        TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO electronicLoadInfo = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                        // Electronic loads: the channel count comes from the load table, looked up
                        // by Series and Model in the same way as for power supplies.
                        m_TableElectronicLoad.GetTableElectronicLoad(Series, Model, ref electronicLoadInfo);

                        // As with power supplies, ChannelCount is stored before any open is tried.
                        m_DeviceHandle[DeviceNo].ChannelCount = electronicLoadInfo.ChannelMax;

                        // PLZ_A
                        if (Series == (int)CommonConst.DEVICE_SERIES.EL_PLZA)
                        {
                            // Connect, GpibAddress and PcIntfcNo are passed to
                            // IF_50_Api.LW_DeviceOpen along with the masked PC address. Each
                            // branch that calls it sets all three first.
                            int Connect = 0;
                            int GpibAddress = 0;
                            int PcIntfcNo = 0;

                            // GPIB
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {
                                // The GPIB branch passes Connect 1. The serial and USB branch
                                // below passes 2, and GpibAddress and PcIntfcNo are the same in
                                // both.
                                Connect = 1;   // GPIB
                                GpibAddress = 0;   // PLZ-4WAå˜ä½“ã®å ´åˆã¯æœ‰åŠ¹ãªå€¤ã«è¨­å®šã—ã¦ãŠãï¼ˆä½¿ç”¨ã—ãªã„å€¤ï¼‰
                                PcIntfcNo = 1;        // PCã®GPIBãƒœãƒ¼ãƒ‰ç•ªå·
                                // LW_DeviceOpen returns a handle, and only a value above zero is
                                // taken as opened.
                                ResultDeviceNo = IF_50_Api.LW_DeviceOpen(Connect, GpibAddress, m_DeviceHandle[DeviceNo].PcAddress, PcIntfcNo);
                                if (ResultDeviceNo > 0)
                                {
                                    // Unlike the IF_60 path, DeviceID keeps the handle
                                    // LW_DeviceOpen returned, not the address. ResultDeviceNo
                                    // still holds that handle until the model query settles the
                                    // result.
                                    m_DeviceHandle[DeviceNo].DeviceID = ResultDeviceNo;
                                    //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                    DeviceGetModelInfo(DeviceNo, ref ModelName);
                                    if (ModelName != "")
                                    {
                                        // The handle in ResultDeviceNo is replaced by the slot
                                        // index, so callers always get a table index back, never
                                        // the library handle.
                                        ResultDeviceNo = DeviceNo;
                                    }
                                    else
                                    {
                                        DeviceClose(DeviceNo);
                                        m_DeviceHandle[DeviceNo].Type = -1;
                                        // The -1 is needed here because ResultDeviceNo still holds
                                        // the positive handle.
                                        ResultDeviceNo = -1;
                                    }
                                }
                                else
                                {
                                    //ãƒ‡ãƒã‚¤ã‚¹ãŒåˆ‡æ–­ã•ã‚ŒãŸå ´åˆ
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                    // LW_DeviceOpen failed. The slot is closed and freed, and -1
                                    // is returned.
                                    ResultDeviceNo = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL || Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // (GPIB-RS232Cã‚³ãƒ³ãƒãƒ¼ã‚¿çµŒç”±)
                                // GPIBæŽ¥ç¶šã«ã‚ˆã‚‹ãƒ‡ãƒã‚¤ã‚¹IDå–å¾—
                                Connect = 2;   // RS232ï¼ˆGPIBã®ã¿ï¼‰/USBç›´
                                GpibAddress = 0;   // PLZ-4WAå˜ä½“ã®å ´åˆã¯æœ‰åŠ¹ãªå€¤ã«è¨­å®šã—ã¦ãŠãï¼ˆä½¿ç”¨ã—ãªã„å€¤ï¼‰
                                PcIntfcNo = 1;        // PCã®GPIBãƒœãƒ¼ãƒ‰ç•ªå·
                                // SERIAL and USB_488 share this call with Connect 2, so for
                                // EL_PLZA the two interfaces are opened the same way.
                                ResultDeviceNo = IF_50_Api.LW_DeviceOpen(Connect, GpibAddress, m_DeviceHandle[DeviceNo].PcAddress, PcIntfcNo);
                                if (ResultDeviceNo > 0)
                                {
                                    // As in the GPIB branch, DeviceID keeps the returned handle
                                    // and the model query decides the result.
                                    m_DeviceHandle[DeviceNo].DeviceID = ResultDeviceNo;
                                    //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                    DeviceGetModelInfo(DeviceNo, ref ModelName);
                                    if (ModelName != "")
                                    {
                                        ResultDeviceNo = DeviceNo;
                                    }
                                    else
                                    {
                                        DeviceClose(DeviceNo);
                                        m_DeviceHandle[DeviceNo].Type = -1;
                                        ResultDeviceNo = -1;
                                    }
                                }
                                else
                                {
                                    //ãƒ‡ãƒã‚¤ã‚¹ãŒåˆ‡æ–­ã•ã‚ŒãŸå ´åˆ
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                    // A failed open frees the slot and returns -1, as in the GPIB
                                    // branch.
                                    ResultDeviceNo = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 with the slot left claimed.
                                ResultDeviceNo = -1;
                            }
                        }
                        // PLZ5W
                        else if (Series == (int)CommonConst.DEVICE_SERIES.EL_PLZ5W)
                        {
                            // EL_PLZ5W over RS-232 uses 57600 baud 8N1 and, besides RTS, also
                            // turns DTR off. This is the only branch that sets DtrEnable.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 57600;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.DtrEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();

                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // A found model name returns the slot; otherwise the port is
                                // closed and the slot freed.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup is the same as for the power supplies.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USB (488.2)
                                // USB_488 again goes through IF_60, stores the address as
                                // DeviceID, and undoes the open when the model query returns
                                // nothing.
                                ResultDeviceNo = IF_60.USB488_DeviceOpen(m_DeviceHandle[DeviceNo].PcAddress);
                                if (ResultDeviceNo > 0)
                                {
                                    m_DeviceHandle[DeviceNo].DeviceID = m_DeviceHandle[DeviceNo].PcAddress;
                                    ResultDeviceNo = DeviceNo;
                                    DeviceGetModelInfo(DeviceNo, ref ModelName);
                                    if (ModelName == "")
                                    {
                                        DeviceClose(DeviceNo);
                                        m_DeviceHandle[DeviceNo].Type = -1;
                                        ResultDeviceNo = -1;
                                    }
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;
                                    ResultDeviceNo = -1;
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 with the slot left claimed.
                                ResultDeviceNo = -1;
                            }
                        }
                        // PWZãƒãƒ¼ãƒ«ï¼ˆåç„¡ã—ï¼‰
                        else if (Series == (int)CommonConst.DEVICE_SERIES.EL_PWZ || Series == (int)CommonConst.DEVICE_SERIES.EL_PWZA || Series == (int)CommonConst.DEVICE_SERIES.EL_PWZPOLE)
                        {
                            // EL_PWZ, EL_PWZA and EL_PWZPOLE share one branch. RS-232 runs at
                            // 38400 baud 8N1 with no handshake.
                            if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.SERIAL)
                            {
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                    // The 500 ms wait runs only when an earlier port was stored
                                    // and closed. It comes before a new port object is made for
                                    // the same COM name.
                                    System.Threading.Thread.Sleep(500);
                                }
                                //-- RS232 --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                m_DeviceHandle[DeviceNo].Serial.BaudRate = 38400;
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.RtsEnable = false;
                                m_DeviceHandle[DeviceNo].Serial.ReadTimeout = 3000;
                                m_DeviceHandle[DeviceNo].Serial.WriteTimeout = 500;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                // NewLine is set to line feed after Open and DiscardInBuffer but
                                // before the model query. Any ReadLine or WriteLine used by the
                                // query therefore uses line feed.
                                m_DeviceHandle[DeviceNo].Serial.NewLine = "\n";
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.GPIB)
                            {   // GPIB
                                // GPIB setup is the same as in the other branches.
                                m_DeviceHandle[DeviceNo].GipbDevice = new NationalInstruments.NI4882.Device(0, (byte)m_DeviceHandle[DeviceNo].PcAddress);
                                m_DeviceHandle[DeviceNo].GipbDevice.IOTimeout = NationalInstruments.NI4882.TimeoutValue.T1s;
                                m_DeviceHandle[DeviceNo].GipbDevice.EndOfStringCharacter = 0x0A;

                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.USB_488)
                            {   // USBï¼ˆCDC-RASWé€šä¿¡ï¼‰
                                // For USB on these loads, the old port is closed, disposed and
                                // cleared from the slot. The thread then sleeps for the
                                // CDC_RAW_Latency system setting before reopening the COM name.
                                if (m_DeviceHandle[DeviceNo].Serial != null)
                                {
                                    m_DeviceHandle[DeviceNo].Serial.Close();
                                    m_DeviceHandle[DeviceNo].Serial.Dispose();
                                    m_DeviceHandle[DeviceNo].Serial = null;
                                    System.Threading.Thread.Sleep(Public.XmlSystemInfo.CIFPar.CDC_RAW_Latency);
                                }
                                //-- CDC-ASW é€šä¿¡ --
                                m_DeviceHandle[DeviceNo].Serial = new System.IO.Ports.SerialPort();
                                m_DeviceHandle[DeviceNo].Serial.PortName = "COM" + m_DeviceHandle[DeviceNo].PcAddress.ToString();
                                // BaudRate, ReadTimeout and WriteTimeout are not set on this port,
                                // so the SerialPort defaults apply: 9600 baud, and reads and
                                // writes with no time limit.
                                m_DeviceHandle[DeviceNo].Serial.DataBits = 8;
                                m_DeviceHandle[DeviceNo].Serial.Parity = System.IO.Ports.Parity.None;
                                m_DeviceHandle[DeviceNo].Serial.StopBits = System.IO.Ports.StopBits.One;
                                m_DeviceHandle[DeviceNo].Serial.Handshake = System.IO.Ports.Handshake.None;
                                m_DeviceHandle[DeviceNo].Serial.Open();
                                m_DeviceHandle[DeviceNo].Serial.DiscardInBuffer();
                                // Line feed is set as NewLine before the model query, as in the
                                // RS-232 branch of these loads.
                                m_DeviceHandle[DeviceNo].Serial.NewLine = "\n";
                                //æ©Ÿç¨®ååŠã³ãƒãƒ¼ã‚¸ãƒ§ãƒ³åŽé›†
                                DeviceGetModelInfo(DeviceNo, ref ModelName);
                                // The model name decides between returning the slot and closing
                                // and freeing it.
                                if (ModelName != "")
                                {
                                    ResultDeviceNo = DeviceNo;
                                }
                                else
                                {
                                    DeviceClose(DeviceNo);
                                    m_DeviceHandle[DeviceNo].Type = -1;     // ãƒ‡ãƒã‚¤ã‚¹IDé–‹æ”¾
                                }
                            }
                            else if (Interface == (int)CommonConst.DEVICE_SERIAL_INTERFACE.LAN)
                            {   // LAN
                                // LAN returns -1 with the slot left claimed.
                                ResultDeviceNo = -1;
                            }
                        }
                    }
                    //****************************
                }
                // This runs after the lock is released. The result is the slot index on success,
                // where 0 is a valid index, or -1 on any failure. For a first device in a table
                // whose slot 0 is free, the call returns 0.
                rtn = ResultDeviceNo;
            }
            catch (Exception ex)
            {
                // The lock statement has already released m_DeviceLock when this runs. The caption
                // is the type and method name, for example "OBTEVO.ControlRegulation.DeviceOpen".
                // The message box is modal, so the call returns only after the user closes it. On
                // this path the slot is not reset, so its Type and keys stay as written above.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // An exception gives the same -1 as a device that did not answer, so the return
                // value alone doesn't tell the caller which of the two happened.
                rtn = -1;
            }
            return rtn;
        }
    }
}
