/*
 * Closes and prepares the power-supply slots held in m_DeviceHandle. Each slot is picked by its
 * array index and handled according to its Type, Series and InterfaceType. DeviceClose sends a
 * model-specific closing string through mDeviceWrite or the IF_60 and IF_50_Api calls, releases
 * whatever connection object that branch uses, and then blanks the slot. DeviceCloseAll runs
 * DeviceSetOff and DeviceClose over the slots in index order. DeviceInitialize writes a per-model
 * command sequence, switches channel ch off through DeviceSetOnOff and then reads back up to ten
 * replies. All three methods take m_DeviceLock, so they run one at a time against any other code
 * that locks it, and each turns an exception into -1.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NationalInstruments.NI4882;
using System.Management;

namespace OBTEVO
{
    /// <summary>
    /// 電源装置制御クラス
    /// </summary>
    partial class ControlRegulation
    {
        /// <summary>
        /// Switches off and closes the slots in index order under one hold of m_DeviceLock.
        /// DeviceClose takes the same lock again on the same thread, which the Monitor-based lock
        /// statement allows. Only the last DeviceClose result is returned: with three slots where
        /// slot 1 gives -1 and slot 2 gives 0, the result is 0. With an empty array the loop never
        /// runs and the starting -1 is returned.
        /// </summary>
        public int DeviceCloseAll()
        {
            try
            {
                int cr_nRet;

                cr_nRet = -1;
                lock (m_DeviceLock)
                {
                    for (int i = 0; i < m_DeviceHandle.Length; i++)
                    {
                        // The slot is switched off before DeviceClose disposes the Serial or GPIB
                        // object that an off command would travel through, and the 100 ms pause
                        // separates the two steps. The return value of DeviceSetOff is ignored, so
                        // a failed switch-off does not stop the close.
                        this.DeviceSetOff(i);
                        System.Threading.Thread.Sleep(100);
                        cr_nRet = this.DeviceClose(i);
                    }
                }

                return cr_nRet;
            }
            catch
            {
                // An exception from DeviceSetOff or DeviceClose leaves the loop at once, so the
                // slots after it are not touched, and -1 is returned.
                return -1;
            }
        }

        /// <summary>
        /// Sends the closing string for the model at slot DeviceID, releases its connection object
        /// and resets the slot fields. Returns 0 when a branch finishes its release steps. Returns
        /// -1 for an out-of-range index, for LAN, for Type 0 Series 6 or 7 over USB, for a Type or
        /// Series with no branch, or on any exception. The status of each write is overwritten and
        /// never checked.
        /// </summary>
        public int DeviceClose(int DeviceID)
        {
            try
            {
                int nRet;

                nRet = -1;
                lock (m_DeviceLock)
                {
                    // Valid indexes run from 0 to Length - 1. With four slots, DeviceID 4 or -1
                    // returns -1 before any slot field is touched.
                    if(DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                    {
                        return nRet;
                    }

                    // Type picks the command family, and 0 and 1 each have their own per-Series
                    // table. Any other Type, such as the -1 written by the reset below, matches
                    // nothing and leaves nRet at -1.
                    if (m_DeviceHandle[DeviceID].Type == 0)
                    {
                        if ((m_DeviceHandle[DeviceID].Series == 6) || (m_DeviceHandle[DeviceID].Series == 7))
                        {
                            // For Series 6 and 7 over RS232C, the same string is written twice
                            // with 50 ms between the writes. Both write results are discarded,
                            // because nRet is set to 0 once the port is released.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = "RMT 0";

                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);
                                nRet = mDeviceWrite(DeviceID, mData);

                                // Close and Dispose are called on the port and then the field is
                                // nulled. If Serial is already null, the call throws; the catch
                                // then returns -1 and the slot reset at the end is skipped.
                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                var mData = "RMT 0";

                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);
                                nRet = mDeviceWrite(DeviceID, mData);

                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                // USB and LAN have no close steps for Series 6 and 7, so -1 is
                                // returned. The slot fields are still reset at the end.
                                nRet = -1;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 2))
                        {
                            // Series 2 over RS232C writes its string once, unlike Series 6 and 7,
                            // and releases the port after a 50 ms pause.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = ":REMOTE0";

                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                // Series 2 over GPIB disposes the device straight away without
                                // writing any command first.
                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                // Series 2 over USB goes through IF_60 by PcAddress rather than
                                // through mDeviceWrite: USB488_SetRemote with 0, a 50 ms pause,
                                // then USB488_DeviceClose. Both return codes are replaced by 0.
                                nRet = IF_60.USB488_SetRemote(m_DeviceHandle[DeviceID].PcAddress, 0);
                                System.Threading.Thread.Sleep(50);
                                nRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 3))
                        {
                            // Series 3 writes "GTL" on RS232C, GP_IB and USB alike, waits 50 ms,
                            // and then releases the object that interface holds: Serial,
                            // GipbDevice or the IF_60 handle at PcAddress.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = "GTL";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                var mData = "GTL";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                // On USB the write goes through mDeviceWrite first and only then
                                // is the IF_60 handle at PcAddress closed, so the write is sent
                                // while that handle is still open.
                                var mData = "GTL";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                nRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 4))
                        {
                            // Series 4 follows exactly the same steps as Series 3 above on every
                            // interface.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = "GTL";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                var mData = "GTL";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                var mData = "GTL";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                nRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 1) || (m_DeviceHandle[DeviceID].Series == 11))
                        {
                            // Series 1 and 11 over USB hold their connection in Serial rather than
                            // in an IF_60 handle. The USB branch therefore releases the port the
                            // way RS232C does, but after a longer 250 ms pause.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = ":syst:comm:rlst loc";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                var mData = ":syst:comm:rlst loc";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                var mData = ":syst:comm:rlst loc";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(250);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 8) || (m_DeviceHandle[DeviceID].Series == 9) || (m_DeviceHandle[DeviceID].Series == 5) || (m_DeviceHandle[DeviceID].Series == 10))
                        {
                            // Series 8, 9, 5 and 10 match Series 1 and 11 except for a 50 ms pause
                            // on USB. In both groups the LAN branch is empty, so nRet keeps its
                            // starting -1.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = ":syst:comm:rlst loc";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                var mData = ":syst:comm:rlst loc";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                var mData = ":syst:comm:rlst loc";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == 1)
                    {
                        // Type 1 Series 1 is driven through IF_50_Api using the slot's own
                        // DeviceID field, which is separate from the DeviceID parameter used as
                        // the array index. GP_IB, USB and RS232C all run LW_SetMainInput with 0,
                        // then LW_SetLocal, then LW_DeviceClose, each followed by 50 ms. All their
                        // results are replaced by 0.
                        if (m_DeviceHandle[DeviceID].Series == 1)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                                System.Threading.Thread.Sleep(50);

                                nRet = IF_50_Api.LW_SetLocal(m_DeviceHandle[DeviceID].DeviceID);
                                System.Threading.Thread.Sleep(50);

                                nRet = IF_50_Api.LW_DeviceClose(m_DeviceHandle[DeviceID].DeviceID);
                                System.Threading.Thread.Sleep(50);

                                nRet = 0;
                            }
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) || (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
                            {
                                nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                                System.Threading.Thread.Sleep(50);

                                nRet = IF_50_Api.LW_SetLocal(m_DeviceHandle[DeviceID].DeviceID);
                                System.Threading.Thread.Sleep(50);

                                nRet = IF_50_Api.LW_DeviceClose(m_DeviceHandle[DeviceID].DeviceID);
                                System.Threading.Thread.Sleep(50);

                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 2))
                        {
                            // Type 1 Series 2 writes "SYST:SET LOC" before releasing on RS232C and
                            // USB. GP_IB disposes its device without any write.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = "SYST:SET LOC";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);
                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                var mData = "SYST:SET LOC";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);
                                // The USB connection for this series is an IF_60 handle closed by
                                // PcAddress, not a Serial port.
                                nRet = IF_60.USB488_DeviceClose(m_DeviceHandle[DeviceID].PcAddress);
                                nRet = 0;

                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 3 || m_DeviceHandle[DeviceID].Series == 4 || m_DeviceHandle[DeviceID].Series == 5)
                        {
                            // Series 3, 4 and 5 write ":UTIL:REM OFF" on RS232C, GP_IB and USB. As
                            // with Type 0 Series 1, their USB connection lives in Serial and is
                            // released as a port.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                var mData = ":UTIL:REM OFF";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                var mData = ":UTIL:REM OFF";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].GipbDevice.Dispose();
                                m_DeviceHandle[DeviceID].GipbDevice = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                var mData = ":UTIL:REM OFF";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);

                                m_DeviceHandle[DeviceID].Serial.Close();
                                m_DeviceHandle[DeviceID].Serial.Dispose();
                                m_DeviceHandle[DeviceID].Serial = null;
                                nRet = 0;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                    }

                    // Every path that reaches this point blanks the slot, whatever nRet holds. A
                    // second DeviceClose on the same index therefore sees Type -1, matches no
                    // branch and returns -1. GipbDevice and Serial are set to null here for every
                    // branch, including those that never used them.
                    m_DeviceHandle[DeviceID].Type = -1;
                    m_DeviceHandle[DeviceID].Series = 0;
                    m_DeviceHandle[DeviceID].Model = 0;
                    m_DeviceHandle[DeviceID].InterfaceType = Public.Interface.None;
                    m_DeviceHandle[DeviceID].PcAddress = 0;
                    m_DeviceHandle[DeviceID].ChannelCount = 0;
                    m_DeviceHandle[DeviceID].DeviceID = 0;
                    m_DeviceHandle[DeviceID].GipbDevice = null;
                    m_DeviceHandle[DeviceID].Serial = null;
                }

                return nRet;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Sends the per-model command sequence to slot DeviceID, switches channel ch off and then
        /// reads back replies. The returned value is nRet from the model branch. For string
        /// branches it is the last mDeviceWrite status, for Type 1 Series 1 it is 1 or -1, and it
        /// is -1 for an unmatched Type, Series or interface or on an exception. The switch-off and
        /// the reads never change it.
        /// </summary>
        public int DeviceInitialize(int DeviceID, int ch)
        {
            try
            {
                int nRet;
                string mData;

                nRet = -1;
                mData = "";
                lock (m_DeviceLock)
                {
                    // Uses the same index rule as DeviceClose. An out-of-range DeviceID returns -1
                    // before DeviceSetOnOff or any read runs.
                    if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
                    {
                        return -1;
                    }

                    if (m_DeviceHandle[DeviceID].Type == 0)
                    {
                        // Series 6 and 7 send "RST" twice, 50 ms apart, but only over RS232C or
                        // GP_IB. On USB or LAN nothing is written and nRet stays -1.
                        if ((m_DeviceHandle[DeviceID].Series == 6) || (m_DeviceHandle[DeviceID].Series == 7))
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                mData = "RST";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);
                                nRet = mDeviceWrite(DeviceID, mData);
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                mData = "RST";
                                nRet = mDeviceWrite(DeviceID, mData);
                                System.Threading.Thread.Sleep(50);
                                nRet = mDeviceWrite(DeviceID, mData);
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 2))
                        {
                            // "*CLS" is the IEEE 488.2 clear-status command. In this and the other
                            // single-write branches, the method returns that write's status.
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);

                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 3))
                        {
                            // Series 3 and 4 send four commands in a fixed order with no pauses
                            // between them. Each write overwrites nRet, so only the last write's
                            // status is returned and a failure in an earlier write goes
                            // unreported.
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":CCPRIO 1";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":OFFTM 1000/59";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":PONOUT 0";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 4))
                        {
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":CCPRIO 1";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":OFFTM 1000/59";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":PONOUT 0";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 1))
                        {
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);

                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 8))
                        {
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 5))
                        {
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 11))
                        {
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 9))
                        {
                            // Series 9 is the last Type 0 case. Series 10, which DeviceClose does
                            // handle, matches nothing here. Such a slot gets no writes and returns
                            // -1, though it is still switched off and read below.
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == 1)
                    {
                        // Type 1 Series 1 calls LW_SetDelayFunction with 0 and then LW_SetSwSelect
                        // for channel ch, 50 ms apart, using the slot's own DeviceID field. Only
                        // the second result is judged.
                        if ((m_DeviceHandle[DeviceID].Series == 1))
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                nRet = IF_50_Api.LW_SetDelayFunction(m_DeviceHandle[DeviceID].DeviceID, 0);
                                System.Threading.Thread.Sleep(50);
                                nRet = IF_50_Api.LW_SetSwSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                System.Threading.Thread.Sleep(50);
                                // A zero result from LW_SetSwSelect becomes 1 and any other value
                                // becomes -1: a return of 0 gives 1 and a return of 5 gives -1.
                                // This branch therefore reports 1 where the string branches report
                                // the raw write status.
                                if (nRet == 0)
                                {
                                    nRet = 1;
                                }
                                else
                                {
                                    nRet = -1;
                                }
                            }
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) || (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
                            {
                                nRet = IF_50_Api.LW_SetDelayFunction(m_DeviceHandle[DeviceID].DeviceID, 0);
                                System.Threading.Thread.Sleep(50);
                                nRet = IF_50_Api.LW_SetSwSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                System.Threading.Thread.Sleep(50);
                                if (nRet == 0)
                                {
                                    nRet = 1;
                                }
                                else
                                {
                                    nRet = -1;
                                }
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 2)
                        {
                            // Type 1 Series 2 sends five writes in order. "PULS\tOFF" and
                            // "PROG\tOFF" carry a tab character rather than a space between their
                            // words and are sent exactly as written.
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "PULS\tOFF";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "EXT OFF";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "TIMER NONE";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "PROG\tOFF";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 3))
                        {
                            // Series 3 joins several colon-led commands with ';' into one write
                            // and sends "*CLS" both before and after the sequence.
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "INP:MODE LOAD";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "EXT OFF";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = ":PROG:STAT OFF;:NSEQ:STAT OFF;:FAEQ:STAT OFF;:OCP:STAT OFF;:OPP:STAT OFF;:BATT:STAT OFF";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 4 || m_DeviceHandle[DeviceID].Series == 5))
                        {
                            // Series 4 and 5 send one combined ":ABORT" string first and "*CLS"
                            // last, so the clear follows the abort.
                            mData = ":ABORT;:PROG:STAT OFF;:SEQ:STAT OFF";
                            nRet = mDeviceWrite(DeviceID, mData);
                            mData = "*CLS";
                            nRet = mDeviceWrite(DeviceID, mData);
                        }
                    }
                    // Runs for every in-range slot, even when no branch matched, so channel ch is
                    // switched off after any commands above. Its return value is ignored and does
                    // not change nRet.
                    this.DeviceSetOnOff(DeviceID, ch, 0);

                    // Reads at most ten times and stops at the first empty reply. sRead is reset
                    // before each read, so a read that leaves it unassigned also counts as empty.
                    // A device with nothing pending ends the loop after one read, while one that
                    // keeps answering is read exactly ten times.
                    string sRead = "";
                    for (int i = 0; i < 10; i++)
                    {
                        sRead = "";
                        this.mDeviceRead(DeviceID, ref sRead);
                        if (sRead == "") break;
                    }
                }
                return nRet;
            }
            catch
            {
                // An exception from any write, IF_50 call, DeviceSetOnOff or read lands here and
                // returns -1. The lock statement releases m_DeviceLock as the exception leaves it.
                return -1;
            }
        }
    }
}
