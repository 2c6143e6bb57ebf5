/*
 * Queries instruments for an error condition and resets them. Each instrument is addressed by its
 * index into the shared m_DeviceHandle table, and that entry's Type, Series and InterfaceType
 * choose the command. DeviceGetErrorStatus checks many device/channel pairs in one call. It groups
 * them so that no device gets a second query before its first reply is read, sends every query of
 * a group, then reads every reply and sets one flag per input entry. DeviceSetErrorReset sends a
 * reset to one device and reads nothing back. ClearDevHandle empties the table, after which every
 * index fails the range checks; both device methods hold m_DeviceLock for their whole exchange.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using OBTEVO;
using System.Threading;
using System.Runtime.InteropServices;

using NationalInstruments.NI4882;
using System.Security.Permissions;
using System.Management;
using System.Runtime.Remoting;
namespace OBTEVO
{
    partial class ControlRegulation
    {
        ///////////////////////////////////////////////////////////////////////////////////////
        // Device Status Check
        public int DeviceGetErrorStatus(int[] DeviceID, int[] ch, ref int[] GetStatus) // PDP / Eload / PSU
        {
            // Sets GetStatus[k] to 0 when no error is seen for DeviceID[k] on channel ch[k], and
            // to -1 when one is. ch and GetStatus must be at least as long as DeviceID, because
            // both are indexed by input position; a shorter array throws, and the catch turns that
            // into -1. The return value does not summarise the flags. It is the result of the last
            // write, read or alarm call made, or -1 when the list is empty, an ID is out of range,
            // or any step throws.
            try
            {
                // Stays -1 when no command is ever issued, for example with an empty DeviceID
                // array or an unmatched Type or Series.
                int result = -1;
                int ID = 0;
                // Shared by both loops: it holds the command being sent, and mDeviceRead then
                // overwrites it with each reply before that reply is parsed.
                String str = "";
                String[] sp;
                // One pass per entry at most. A pass holds each device at most once, so a device
                // listed twice has its second entry moved to the next pass.
                DEVICE_GROUP[] tGroup = new DEVICE_GROUP[DeviceID.Length] ;
                // Set to true for each candidate group and cleared when that group already holds
                // the device.
                bool flag = false;

                // Held across grouping, every write and every read, so the query/reply pairs of
                // this call are not split by another call made under the same lock.
                lock (m_DeviceLock)
                {
                    //Range Check
                    for (int j = 0; j < DeviceID.Length; j++)
                    {
                        // Every ID is checked before anything is sent, so one bad index rejects
                        // the whole request and leaves GetStatus untouched. Once ClearDevHandle
                        // has run, Length - 1 is -1 and every ID fails here.
                        if ((DeviceID[j] > m_DeviceHandle.Length - 1) || (DeviceID[j] < 0))
                        {
                            return -1;
                        }
                    }


                    //Group Setting
                    for (int g = 0; g < DeviceID.Length; g++)
                    {
                        // Places entry g in the first group that does not yet hold its device.
                        // There are as many groups as entries, so a slot always exists. With IDs
                        // {3, 3, 5}: entry 0 goes to group 0, entry 1 finds device 3 already there
                        // and goes to group 1, and entry 2 joins group 0 beside device 3.
                        for (int n = 0; n < tGroup.Length; n++)
                        {
                            flag = true;
                            // An unused group still has null arrays, which counts as not holding
                            // the device.
                            if (tGroup[n].DeviceHandle != null)
                            {
                                for (int i = 0; i < tGroup[n].DeviceHandle.Length; i++)
                                {
                                    if (tGroup[n].DeviceHandle[i] == DeviceID[g])
                                    {
                                        flag = false;
                                        break;
                                    }
                                }
                            }

                            if (flag == true)
                            {
                                // The three arrays grow together, so DeviceHandle[i], Channel[i]
                                // and DataNo[i] always describe the same input entry.
                                if (tGroup[n].DeviceHandle == null)
                                {
                                    System.Array.Resize(ref tGroup[n].DeviceHandle, 1);
                                    System.Array.Resize(ref tGroup[n].Channel, 1);
                                    System.Array.Resize(ref tGroup[n].DataNo, 1);
                                }
                                else
                                {
                                    System.Array.Resize(ref tGroup[n].DeviceHandle, tGroup[n].DeviceHandle.Length + 1);
                                    System.Array.Resize(ref tGroup[n].Channel, tGroup[n].Channel.Length + 1);
                                    System.Array.Resize(ref tGroup[n].DataNo, tGroup[n].DataNo.Length + 1);
                                }

                                tGroup[n].DeviceHandle[tGroup[n].DeviceHandle.Length - 1] = DeviceID[g];
                                tGroup[n].Channel[tGroup[n].Channel.Length - 1] = ch[g];
                                // DataNo keeps the input position, so each outcome lands in
                                // GetStatus in the caller's order, whichever group the entry went
                                // to.
                                tGroup[n].DataNo[tGroup[n].Channel.Length - 1] = g;
                                // Stops at the first group that accepts the entry, so each entry
                                // is placed exactly once.
                                break;
                            }
                        }
                    }


                    //Device Command
                    for (int n = 0; n < tGroup.Length; n++)
                    {
                        // A group is only used when every earlier group already held the device,
                        // so used groups run contiguously from 0 and the rest are empty.
                        if (tGroup[n].DeviceHandle == null)
                            continue;


                        //Error Command Send
                        for (int i = 0; i < tGroup[n].DeviceHandle.Length; i++)
                        {
                            // All queries of a group are sent in this loop and all replies are
                            // read in the loop below. A device appears at most once per group, so
                            // it has a single query outstanding when its reply is read. Each flag
                            // starts at 0 here, and only a detected error changes it to -1; an
                            // unmatched Type or Series leaves it 0.
                            GetStatus[tGroup[n].DataNo[i]] = 0;
                            ID = tGroup[n].DeviceHandle[i];

                            // For Type 0 the query depends on Series. Several series send the same
                            // '*ESR?' from separate branches.
                            if (m_DeviceHandle[ID].Type == 0) // Eload
                            {
                                // Series 6 and 7 pick the query by interface. Over USB or LAN
                                // nothing is sent and result becomes -1; the read loop then skips
                                // the device, so its flag stays 0.
                                if ((m_DeviceHandle[ID].Series == 6) || ((m_DeviceHandle[ID].Series == 7)))
                                {
                                    if ((m_DeviceHandle[ID].InterfaceType == Public.Interface.RS232C))
                                        str = "FLT?";
                                    else if (m_DeviceHandle[ID].InterfaceType == Public.Interface.GP_IB)
                                        str = "STATUS:QUESTIONABLE:CONDITION?";
                                    else if ((m_DeviceHandle[ID].InterfaceType == Public.Interface.USB))
                                        result = -1;
                                    else if (m_DeviceHandle[ID].InterfaceType == Public.Interface.LAN)
                                        result = -1;

                                    // Repeats the interface test so that the USB and LAN cases,
                                    // which chose no string, send nothing, even though str may
                                    // still hold an earlier command.
                                    if ((m_DeviceHandle[ID].InterfaceType == Public.Interface.RS232C) || (m_DeviceHandle[ID].InterfaceType == Public.Interface.GP_IB))
                                        result = mDeviceWrite(ID, str);
                                }
                                else if (m_DeviceHandle[ID].Series == 2) // PEL-500
                                {
                                    str = "*ESR?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if (m_DeviceHandle[ID].Series == 3) //KLP-320
                                {
                                    // Series 3 and 4 send '*STB?', and the read loop splits their
                                    // reply on spaces.
                                    str = "*STB?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if (m_DeviceHandle[ID].Series == 4) //KLP-640
                                {
                                    str = "*STB?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if ((m_DeviceHandle[ID].Series == 1) || ((m_DeviceHandle[ID].Series == 11)))
                                {
                                    str = "*ESR?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if (m_DeviceHandle[ID].Series == 8)
                                {
                                    str = "*ESR?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if ((m_DeviceHandle[ID].Series == 9))
                                {
                                    str = "*ESR?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if ((m_DeviceHandle[ID].Series == 5))
                                {
                                    str = "*ESR?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if ((m_DeviceHandle[ID].Series == 10))
                                {
                                    str = "*ESR?";
                                    result = mDeviceWrite(ID, str);
                                }
                            }
                            else if (m_DeviceHandle[ID].Type == 1) // Power Supply
                            {
                                // Series 1 power supplies are not queried by text. LW_GetAlarm
                                // fills an ALARM_DATA record directly, so their whole check
                                // finishes in this loop, and the read loop has no branch for this
                                // series.
                                if (m_DeviceHandle[ID].Series == 1) //IT M3600
                                {
                                    if (m_DeviceHandle[ID].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        IF_50_Api.ALARM_DATA str2;
                                        str2 = new IF_50_Api.ALARM_DATA();
                                        // Here a result of 0 means the alarm record was read. Any
                                        // other value leaves the flag at 0 and becomes the return
                                        // value if this is the last call made.
                                        result = IF_50_Api.LW_GetAlarm(m_DeviceHandle[ID].DeviceID, ref str2);

                                        // Pauses 50 ms after each alarm query while the lock is
                                        // held, so each such entry in the list adds 50 ms to the
                                        // call.
                                        Thread.Sleep(50);
                                        if (result == 0)
                                        {
                                            // Eta and Oha count whatever the channel. The checks
                                            // below only set -1 and never set the flag back to 0.
                                            if ((str2.Eta == 1) || (str2.Oha == 1))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            // Channels 1 to 4 select the _A to _D sets of Ova, Oca
                                            // and Ora flags; any other channel number is judged by
                                            // Eta and Oha alone. For example, channel 2 with only
                                            // Oca_A set stays 0, because only the _B flags are
                                            // tested for it.
                                            if ((tGroup[n].Channel[i] == 1) && ((str2.Ova_A == 1) || (str2.Oca_A == 1) || (str2.Ora_A == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 2) && ((str2.Ova_B == 1) || (str2.Oca_B == 1) || (str2.Ora_B == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 3) && ((str2.Ova_C == 1) || (str2.Oca_C == 1) || (str2.Ora_C == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 4) && ((str2.Ova_D == 1) || (str2.Oca_D == 1) || (str2.Ora_D == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                        }
                                    }
                                    else if ((m_DeviceHandle[ID].InterfaceType == Public.Interface.USB) || (m_DeviceHandle[ID].InterfaceType == Public.Interface.RS232C))
                                    {
                                        IF_50_Api.ALARM_DATA str2;
                                        str2 = new IF_50_Api.ALARM_DATA();

                                        // Same alarm query and decoding as the GP-IB branch above,
                                        // used for both USB and RS-232C.
                                        result = IF_50_Api.LW_GetAlarm(m_DeviceHandle[ID].DeviceID, ref str2);

                                        Thread.Sleep(50);
                                        if (result == 0)
                                        {
                                            if ((str2.Eta == 1) || (str2.Oha == 1))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 1) && ((str2.Ova_A == 1) || (str2.Oca_A == 1) || (str2.Ora_A == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 2) && ((str2.Ova_B == 1) || (str2.Oca_B == 1) || (str2.Ora_B == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 3) && ((str2.Ova_C == 1) || (str2.Oca_C == 1) || (str2.Ora_C == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                            if ((tGroup[n].Channel[i] == 4) && ((str2.Ova_D == 1) || (str2.Oca_D == 1) || (str2.Ora_D == 1)))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[ID].InterfaceType == Public.Interface.LAN)
                                        result = -1;
                                }
                                else if (m_DeviceHandle[ID].Series == 2) // E36312A
                                {
                                    // Series 2 to 5 power supplies all send 'STAT:QUES:COND?', and
                                    // the read loop applies the same bit mask to each reply.
                                    str = "STAT:QUES:COND?";
                                    result = mDeviceWrite(ID, str);
                                }
                                else if ((m_DeviceHandle[ID].Series == 3) || (m_DeviceHandle[ID].Series == 4) || (m_DeviceHandle[ID].Series == 5))
                                {
                                    str = "STAT:QUES:COND?";
                                    result = mDeviceWrite(ID, str);
                                }


                            }
                        }

                        // Reads one reply per device in the order the queries were sent. Only
                        // branches that sent a text query read here, and a reply is parsed only
                        // when the read result is positive.
                        for (int i = 0; i < tGroup[n].DeviceHandle.Length; i++)
                        {
                            ID = tGroup[n].DeviceHandle[i];
                            if (m_DeviceHandle[ID].Type == 0)
                            {
                                // Mirrors the write condition, so series 6 and 7 units on USB or
                                // LAN, which were sent nothing, are not read.
                                if (((m_DeviceHandle[ID].Series == 6) || (m_DeviceHandle[ID].Series == 7)) && ((m_DeviceHandle[ID].InterfaceType == Public.Interface.RS232C) || (m_DeviceHandle[ID].InterfaceType == Public.Interface.GP_IB)))
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        // Any nonzero integer reply marks an error. A reply that
                                        // is not an integer throws, so the call returns -1 from
                                        // the catch and later entries are left unprocessed.
                                        if (Convert.ToInt32(str) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[ID].Series == 2)
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        // Only the bit with value 8 counts: a reply of 12 (8 + 4)
                                        // gives -1, while a reply of 4 gives 0. Convert.ToByte
                                        // also throws for values above 255.
                                        if ((Convert.ToByte(str) & 8) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[ID].Series == 3)
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        // The reply must split into more than two space-separated
                                        // parts, and only the second part is compared as an exact
                                        // string. For example, 'A 66 B' gives -1, while '66' alone
                                        // or 'A 66' leaves the flag at 0.
                                        sp = str.Split(' ');
                                        if (sp.Length > 2)
                                        {
                                            if ((sp[1] == "64") || (sp[1] == "66") || (sp[1] == "67"))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[ID].Series == 4)
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        // Same parsing rule as series 3.
                                        sp = str.Split(' ');
                                        if (sp.Length > 2)
                                        {
                                            if ((sp[1] == "64") || (sp[1] == "66") || (sp[1] == "67"))
                                            {
                                                GetStatus[tGroup[n].DataNo[i]] = -1;
                                            }
                                        }
                                    }
                                }
                                else if ((m_DeviceHandle[ID].Series == 1) || (m_DeviceHandle[ID].Series == 11))
                                {
                                    // Series 1, 11, 8, 9, 5 and 10 all sent '*ESR?' and flag any
                                    // nonzero reply in the same way.
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        if (Convert.ToInt32(str) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[ID].Series == 8)
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        if (Convert.ToInt32(str) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if ((m_DeviceHandle[ID].Series == 9))
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        if (Convert.ToInt32(str) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if ((m_DeviceHandle[ID].Series == 5))
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        if (Convert.ToInt32(str) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if ((m_DeviceHandle[ID].Series == 10))
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        if (Convert.ToInt32(str) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }


                            }
                            else if (m_DeviceHandle[ID].Type == 1)
                            {
                                if (m_DeviceHandle[ID].Series == 2)
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        // The mask sums to 2175, which covers bits 0 to 6 and bit
                                        // 11. A reply of 512 (bit 9) leaves 0, while 2048 or 3
                                        // gives -1. Convert.ToInt16 throws for replies outside the
                                        // short range, ending the call with -1.
                                        short temp = Convert.ToInt16(str);
                                        if ((temp & (2048 + 64 + 32 + 16 + 8 + 4 + 2 + 1)) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                                else if ((m_DeviceHandle[ID].Series == 3) || (m_DeviceHandle[ID].Series == 4) || (m_DeviceHandle[ID].Series == 5))
                                {
                                    result = mDeviceRead(ID, ref str);
                                    if (result > 0)
                                    {
                                        short temp = Convert.ToInt16(str);
                                        // Same mask and parsing as series 2.
                                        if ((temp & (2048 + 64 + 32 + 16 + 8 + 4 + 2 + 1)) != 0)
                                        {
                                            GetStatus[tGroup[n].DataNo[i]] = -1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Per-entry outcomes are in GetStatus; this value reflects only the last device
                // call made.
                return result;
            }
            catch
            {
                // Any exception ends here with -1, whether from an unparsable reply, a short ch or
                // GetStatus array, or a device call. GetStatus keeps whatever flags were set
                // before the throw.
                return -1;
            }
        }

        /// <summary>
        /// Sends a reset to one device, chosen by Type and Series, and reads no reply. It returns
        /// the result of the last call made. It returns -1 for an out-of-range ID, an unmatched
        /// Type or Series, USB or LAN on series 6 and 7 of Type 0, LAN on Series 1 of Type 1, or
        /// any exception.
        /// </summary>
        public int DeviceSetErrorReset(int DeviceID) // PDP / Eload / PSU
        {
            try
            {
                int result = -1;
                String str = "";

                // Holds the same lock as the status query, so a reset cannot land between a query
                // and the read of its reply.
                lock (m_DeviceLock)
                {
                    //Range Check
                    if ((DeviceID > m_DeviceHandle.Length - 1) || (DeviceID < 0))
                    {
                        return -1;
                    }

                    if (m_DeviceHandle[DeviceID].Type == 0) // Eload
                    {
                        // Series 6 and 7 send 'RST' over RS-232C and '*RST' over GP-IB, the same
                        // interface split as their status query.
                        if ((m_DeviceHandle[DeviceID].Series == 6) || ((m_DeviceHandle[DeviceID].Series == 7)))
                        {
                            if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
                                str = "RST";
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                                str = "*RST";
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB))
                                result = -1;
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                                result = -1;

                            if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) || (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB))
                                result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 2)) // PEL-500
                        {
                            // Series 2 sends '*RST' three times in a row. Only the last write's
                            // result is kept, so an earlier failed write does not show in the
                            // return value.
                            for (int i = 0; i < 3; i++)
                            {
                                str = "*RST";
                                result = mDeviceWrite(DeviceID, str);
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 3)) // KLP-320
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 4)) // KLP-640
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 1) || ((m_DeviceHandle[DeviceID].Series == 11)))
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 8))
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 9))
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 5))
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 10))
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == 1) // Power Supply
                    {
                        if (m_DeviceHandle[DeviceID].Series == 1) //IT M3600
                        {
                            // Series 1 power supplies reset through LW_ResetAlarm on RS-232C,
                            // GP-IB and USB alike. On LAN the result is -1 and no call is made.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                result = IF_50_Api.LW_ResetAlarm(m_DeviceHandle[DeviceID].DeviceID);
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                result = IF_50_Api.LW_ResetAlarm(m_DeviceHandle[DeviceID].DeviceID);
                            }
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB))
                            {
                                result = IF_50_Api.LW_ResetAlarm(m_DeviceHandle[DeviceID].DeviceID);
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                                result = -1;
                            // The 50 ms pause runs after every interface case, including LAN,
                            // where nothing was sent.
                            Thread.Sleep(50);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 2) // E36312A
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 3) // N6747C
                        {
                            // Series 3 sends '*RST' and a second command in one string, joined by
                            // ';:'.
                            str = "*RST;:CRUN:OHM";
                            result = mDeviceWrite(DeviceID, str);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 4) || (m_DeviceHandle[DeviceID].Series == 5)) // N5768C
                        {
                            str = "*RST";
                            result = mDeviceWrite(DeviceID, str);
                        }
                    }
                }

                return result;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Empties the device table by resizing it to zero length. While it stays empty,
        /// DeviceGetErrorStatus and DeviceSetErrorReset return -1 for every ID.
        /// </summary>
        public void ClearDevHandle()
        {
            System.Array.Resize(ref m_DeviceHandle, 0);
        }
    }
}
