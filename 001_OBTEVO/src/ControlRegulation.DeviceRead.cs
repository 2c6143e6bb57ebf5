/*
 * Reads one reply from the instrument whose handle sits at DeviceID in m_DeviceHandle, and picks
 * the read method from the handle's Type, Series and InterfaceType, in that order. Serial and
 * serial-backed USB paths poll the handle's Serial port and gather pending characters. GP-IB paths
 * make one capped ReadString call on GipbDevice, and some USB paths call IF_60.USB488_Receive with
 * the handle's PcAddress. All branches write one shared result that starts as ComErrCommand and
 * ends as the received length, ComErrCommand or ComErrConnect. Handles and ports must be set up
 * beforehand, and every call that does not throw is logged through mWriteLog.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace OBTEVO
{
    partial class ControlRegulation
    {
        #region RS232C/GPIB/USB/LAN read/write Function

        /// <summary>
        /// control_RS232C/GP-IB/USB/LAN Device Read Data Function
        /// </summary>
        private int mDeviceRead(int DeviceID, ref string ReturnData)
        {
            // Reads one reply from the device at DeviceID into ReturnData. Returns the received
            // length on success. Returns ComErrCommand when the ID is out of range or nothing was
            // read. Returns ComErrConnect for interfaces mapped to it or on any exception.
            try
            {
                // This stays the result unless a branch overwrites it. A series or interface with
                // an empty branch, or a Type other than Main or Single, returns this code with
                // ReturnData empty, and the call is still logged.
                Int32 ComError = (int)Error.ComErrCommand;    //PC Interface error
                // Shared by every branch. Each read takes a fresh BytesToRead snapshot into it
                // just before sizing its buffer, so an earlier value is never reused.
                int RcvNum = 0;
                // Caps every GP-IB and USB488_Receive read at 255 characters.
                int buffsize = 255;
                // Capacity is buffsize + 1, which is 256 for the 255 cap. Only the USB488_Receive
                // branches fill it. A new builder is made on each call, so no text carries over
                // from one call to the next.
                StringBuilder sb_buff = new StringBuilder(buffsize + 1);
                // Cleared first so a path that never assigns it hands back an empty string rather
                // than the caller's old value.
                ReturnData = "";
                // Runs before the ID check, so every call waits CDC_RAW_Latency ms first, even one
                // with a bad DeviceID.
                System.Threading.Thread.Sleep(Public.XmlSystemInfo.CIFPar.CDC_RAW_Latency);
                // An out-of-range ID returns ComErrCommand here, before any log write. The log
                // line indexes m_DeviceHandle[DeviceID] and would throw for such an ID.
                if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0) return ComError;

                #region Main Frame
                // Each series below picks its read by InterfaceType. An InterfaceType that matches
                // no branch leaves ComErrCommand and an empty reply.
                if (m_DeviceHandle[DeviceID].Type == Public.DeviceType.Main)
                {
                    //FG-9000
                    if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.XFC_FG0x || m_DeviceHandle[DeviceID].Series == Public.MainDevice.YGF_FG0x)
                    {
                        // Worst-case timing on this path, with CDC_RAW_Latency as L: if no reply
                        // comes, the call returns after about L + 1000 ms. If a reply comes, each
                        // gathering pass adds 50 ms. One pass with an empty buffer is needed to
                        // end gathering, so even a one-chunk reply costs about 50 ms after it
                        // arrives.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            // Waits up to 20 × 50 ms = 1 s for the first byte. If nothing arrives,
                            // ReturnData stays "" and ComErrCommand is returned.
                            for (int i = 0; i < 20; i++)
                            {
                                // The wait ends on the first pending byte rather than on a full
                                // reply. The gathering loop below collects the rest.
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                // The 50 ms step times 20 passes sets the 1 s limit. Changing
                                // either number changes how long a silent device blocks the
                                // caller.
                                System.Threading.Thread.Sleep(50);
                            }
                            // Checked again because the wait loop can also end by running out of
                            // passes. A zero here means the whole second passed with nothing
                            // received.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                // Pending bytes are read, then reading goes on every 50 ms while
                                // more bytes keep arriving, so the whole reply is returned.
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    // The count is taken on each pass, so the buffer matches what
                                    // was pending at that instant. Bytes that arrive after the
                                    // snapshot stay queued for the next pass.
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    // The language starts a new Char array as all '\0'. This
                                    // buffer therefore begins in the same state that the explicit
                                    // fill gives in the USB branches further down.
                                    Char[] temp_buff = new Char[RcvNum];
                                    // Read's count is held in ComError only for the moment. It is
                                    // replaced by the total length once gathering ends.
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    // Appends rather than assigns, so chunks from several passes
                                    // are joined in arrival order into one reply.
                                    ReturnData += new string(temp_buff);
                                    // This pause decides where a reply ends. Bursts that arrive
                                    // within one pause are joined. A gap longer than the pause
                                    // ends the loop and leaves the later part queued for the next
                                    // call to this method.
                                    System.Threading.Thread.Sleep(50);
                                }
                                // The result is the total of the array lengths, not Read's count. Slots
                                // that Read leaves unfilled stay '\0' and are both kept in
                                // ReturnData and counted in the returned length.
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            // Reads at most buffsize characters, and the rest stays on the device
                            // for a later read. A timeout or bus error throws and ends in the
                            // catch with ComErrConnect.
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            // ReturnData is not trimmed here, so the returned length counts every
                            // character ReadString gave back, including any line terminator.
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // These branches report ComErrConnect, while the empty LAN branches
                            // further down fall through to ComErrCommand, so the two cases return
                            // different codes.
                            ComError = (int)Error.ComErrConnect;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                            // No read is attempted, and the handle's ports are not touched on this
                            // path.
                            ComError = (int)Error.ComErrConnect;
                        }
                    }
                    //FG-8000
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.FG_8000)
                    {
                        // Same serial gathering as in the first series branch: up to 1 s for the
                        // first byte, then reading while bytes keep arriving.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                // Total of all passes, taken from the joined text rather than from
                                // any single Read.
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            // Same GP-IB read as above: one capped call, no polling, and the
                            // length of the returned text as the result.
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // sb_buff is filled by this call. A result above zero is taken as the
                            // received length and returned; anything else becomes ComErrConnect
                            // with an empty reply.
                            ComError = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, buffsize, sb_buff);
                            // Zero and negative results are both treated as failure. Whatever the
                            // call may have put into sb_buff is then dropped.
                            if (ComError > 0)
                            {
                                // Unlike the serial paths, the result here is the call's own
                                // return value, not ReturnData.Length. The code does not check
                                // that the two agree.
                                ReturnData = sb_buff.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                // The call's own failure value is replaced, so callers see only
                                // ComErrConnect and cannot tell which failure the call reported.
                                ComError = (int)Error.ComErrConnect;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                            // LAN on this series reads nothing and reports ComErrConnect.
                            ComError = (int)Error.ComErrConnect;
                        }
                    }
                    //FG-7000
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.FG_7000)
                    {
                        // This series repeats the branch above case for case: serial gathering for
                        // RS232C, a capped GP-IB read, USB488_Receive for USB and ComErrConnect
                        // for LAN.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    // ComError holds Read's count only briefly. Only the total
                                    // after the loop is returned.
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // Same USB488_Receive call and result handling as in the branch above,
                            // with the handle's PcAddress and the 255 cap.
                            ComError = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, buffsize, sb_buff);
                            if (ComError > 0)
                            {
                                ReturnData = sb_buff.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                ComError = (int)Error.ComErrConnect;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                            ComError = (int)Error.ComErrConnect;
                        }
                    }
                    //XFR_V
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.XFR_V)
                    {
                        // Same four interface cases as the two series branches before it.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                // Sum of the array lengths from every pass.
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            ComError = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, buffsize, sb_buff);
                            if (ComError > 0)
                            {
                                ReturnData = sb_buff.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                ComError = (int)Error.ComErrConnect;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                            ComError = (int)Error.ComErrConnect;
                        }
                    }
                    //eFG-7000, SYM-9000
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.eFG_7000 || m_DeviceHandle[DeviceID].Series == Public.MainDevice.SYM_9000)
                    {
                        // For these two series, USB replies come through the same Serial port
                        // object as RS232C, with the same 1 s wait.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C || m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //RS232C/USB Interface
                        {
                            // The wait ends on the first pending byte, whichever of the two
                            // interface types the handle has.
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                // For USB handles of these two series, the result comes from the
                                // Serial path rather than from USB488_Receive, so its length
                                // follows the gathered text.
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            // GP-IB here behaves as it does in every other series branch.
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                    //eFG-8000; eFG-9000 and SYM-10000 read here too, as their series also talk RS232C and GP-IB
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.eFG_8000 || m_DeviceHandle[DeviceID].Series == Public.MainDevice.eFG_9000 || m_DeviceHandle[DeviceID].Series == Public.MainDevice.SYM_10000)
                    {
                        // RS232C uses the same serial wait and gathering as the other series. Only
                        // the USB case below differs.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            // Length of the returned text, with nothing trimmed.
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // There is no wait loop here. Only data already received during the
                            // start-up delay is read; otherwise ComErrCommand is returned with an
                            // empty reply.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                // A single snapshot, taken once. Bytes that arrive after it are
                                // not read by this call.
                                RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                Char[] temp_buff = new Char[RcvNum];
                                // Read writes only as many slots as it decodes. The rest keep this
                                // '\0' and still count in the returned length.
                                for (int i = 0; i < RcvNum; i++) temp_buff[i] = (char)0x00;
                                // Only one Read is made, so a reply that is still arriving is cut
                                // at whatever was pending at the snapshot.
                                ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                // Assigned, not appended. ReturnData is still empty at this point,
                                // so the effect is the same as appending.
                                ReturnData = new string(temp_buff);
                                // Example: 8 pending bytes give an 8-slot buffer and a result of
                                // 8, even if Read filled fewer slots.
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                    //eFG-9000
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.eFG_9000)
                    {
                        // Not reached: this series reads in the eFG-8000 branch above.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // Edits in this block change nothing when the program runs, since the
                            // earlier branch already takes this series.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                Char[] temp_buff = new Char[RcvNum];
                                for (int i = 0; i < RcvNum; i++) temp_buff[i] = (char)0x00;
                                ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                ReturnData = new string(temp_buff);
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                    //SYM-10000
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.SYM_10000)
                    {
                        // Not reached: this series reads in the eFG-8000 branch above.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {  }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        { }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // As with the block above, the eFG-8000 group branch takes this series
                            // first, so this read never runs.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                Char[] temp_buff = new Char[RcvNum];
                                for (int i = 0; i < RcvNum; i++) temp_buff[i] = (char)0x00;
                                ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                ReturnData = new string(temp_buff);
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                    //GS200
                    else if (m_DeviceHandle[DeviceID].Series == Public.MainDevice.GS200)
                    {
                        // RS232C on this series uses the same 1 s wait and gathering loop as the
                        // other series.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            // One capped ReadString call, as in the other series.
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // Same as the eFG-8000 USB branch: no wait loop, so only bytes already
                            // pending are read.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                // The snapshot is taken once, with no wait beyond the start-up
                                // delay.
                                RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                Char[] temp_buff = new Char[RcvNum];
                                for (int i = 0; i < RcvNum; i++) temp_buff[i] = (char)0x00;
                                ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                ReturnData = new string(temp_buff);
                                // Length of the whole buffer, '\0' slots included.
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                }
                #endregion

                #region SINGLE Frame
                else if (m_DeviceHandle[DeviceID].Type == Public.DeviceType.Single)
                {
                    //ESCAF
                    if (m_DeviceHandle[DeviceID].Series == Public.SingleDevice.RE_2000)
                    {
                        // Only LAN sets a code here. RS232C, GP-IB and USB read nothing and return
                        // ComErrCommand with ReturnData empty.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                            // This is the only interface on this series that returns
                            // ComErrConnect. The other three leave ComErrCommand.
                            ComError = (int)Error.ComErrConnect;
                        }
                    }
                    //AFG-3000
                    else if (m_DeviceHandle[DeviceID].Series == Public.SingleDevice.AFG_3000)
                    {
                        // Serial gathering as in the main-frame series branches: up to 1 s for the
                        // first byte, then reading until a 50 ms pause passes with no new bytes.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    // Same 50 ms pause between passes. A longer gap between bursts
                                    // ends the reply early.
                                    System.Threading.Thread.Sleep(50);
                                }
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // The handle's PcAddress selects the target, and buffsize caps the
                            // reply at 255 characters. Success and failure are handled as in the
                            // main-frame USB branches.
                            ComError = IF_60.USB488_Receive(m_DeviceHandle[DeviceID].PcAddress, buffsize, sb_buff);
                            if (ComError > 0)
                            {
                                ReturnData = sb_buff.ToString();
                            }
                            else
                            {
                                ReturnData = "";
                                ComError = (int)Error.ComErrConnect;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                            ComError = (int)Error.ComErrConnect;
                        }
                    }
                    //AFG-2000
                    else if (m_DeviceHandle[DeviceID].Series == Public.SingleDevice.AFG_2000)
                    {
                        // RS232C and GP-IB here match the other series. The USB case below has its
                        // own timing.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // This is a second latency wait on top of the one at the start,
                            // followed by up to 20 × 50 ms of polling.
                            System.Threading.Thread.Sleep(Public.XmlSystemInfo.CIFPar.CDC_RAW_Latency);
                            // Worst case with nothing pending is two CDC_RAW_Latency waits plus 20
                            // × 50 ms. Example: a latency of 100 ms gives about 1200 ms before the
                            // call returns ComErrCommand.
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    // Taken once per pass. On the pass that reads, it sizes the
                                    // buffer to what was pending then.
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    // ReturnData is still empty on the first pass, so a non-zero
                                    // pending count is read and the loop ends. The placeholder
                                    // "AFGx" is stored only when the pending count equals
                                    // ReturnData's current length, and polling then goes on. If
                                    // the loop ends that way, the caller gets "AFGx" while
                                    // ComError keeps ComErrCommand.
                                    if (ReturnData.Length != RcvNum)
                                    {
                                        // A single Read takes only what was pending at the
                                        // snapshot. The loop breaks right after, so later bytes
                                        // stay queued.
                                        ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                        ReturnData = new string(temp_buff);
                                        // Example: 12 bytes pending on the third pass are read.
                                        // That gives a 12-character ReturnData and a result of 12,
                                        // after about 100 ms of polling.
                                        ComError = ReturnData.Length;
                                        break;
                                    }
                                    ReturnData = "AFGx";
                                }
                                // The sleep comes after the check. The first poll therefore
                                // happens with no pause, and a pass that reads breaks before
                                // sleeping.
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                    //SPD_3606, SPD_3303X-E
                    else if (m_DeviceHandle[DeviceID].Series == Public.SingleDevice.SPD_3606 || m_DeviceHandle[DeviceID].Series == Public.SingleDevice.SPD_3303X_E)
                    {
                        // RS232C here uses the same serial gathering as the other series.
                        if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) //RS232C Interface
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                while (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                                {
                                    RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                    Char[] temp_buff = new Char[RcvNum];
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData += new string(temp_buff);
                                    System.Threading.Thread.Sleep(50);
                                }
                                ComError = ReturnData.Length;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB) //GP-IB Interface
                        {
                            ReturnData = m_DeviceHandle[DeviceID].GipbDevice.ReadString(buffsize);
                            ComError = ReturnData.Length;
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) //USB Interface
                        {
                            // Waits up to 1 s for the first byte, as the RS232C paths do. The read
                            // below, however, happens once rather than in a gathering loop.
                            for (int i = 0; i < 20; i++)
                            {
                                if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0) break;
                                System.Threading.Thread.Sleep(50);
                            }

                            // A zero here after the wait leaves ReturnData empty and ComErrCommand
                            // as the result.
                            if (m_DeviceHandle[DeviceID].Serial.BytesToRead != 0)
                            {
                                RcvNum = m_DeviceHandle[DeviceID].Serial.BytesToRead;
                                Char[] temp_buff = new Char[RcvNum];
                                // ReturnData was cleared at the start and nothing in this branch
                                // changes it before this test, so it holds "" here. "AFGx"
                                // replaces it only when RcvNum equals that length; then nothing is
                                // read and ComError stays ComErrCommand.
                                if (ReturnData.Length == RcvNum) ReturnData = "AFGx"; else
                                {
                                    // One Read of the pending count, with no further polling. A
                                    // reply that is still arriving is cut at the snapshot.
                                    ComError = m_DeviceHandle[DeviceID].Serial.Read(temp_buff, 0, RcvNum);
                                    ReturnData = new string(temp_buff);
                                    // Length of the whole buffer, unfilled '\0' slots included.
                                    ComError = ReturnData.Length;
                                }
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN) //LAN Interface
                        {
                        }
                    }
                }
                #endregion

                // Runs on every path that does not throw, failures included. Only "\r\n" pairs are
                // removed from the logged text; a lone "\r" or "\n" stays, and ReturnData itself
                // is left unchanged.
                mWriteLog("Read Device ", "Device\tID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:" + ReturnData.Replace("\r\n", ""));
                // A length and an error code are both plain ints here. Callers tell success from
                // failure only by comparing against ComErrCommand and ComErrConnect.
                return ComError;
            }
            catch
            {
                // Any exception lands here, such as a port that is not open or a GP-IB timeout.
                // Nothing is logged, and ReturnData keeps whatever was assigned before the throw.
                return (int)Error.ComErrConnect;    //PC Interface error
            }
        }
        #endregion
    }
}
