/*
 * Polls instruments for a fault or alarm state and reports it as 0 (none seen) or -1 (fault) for
 * each requested channel. Both overloads hold m_DeviceLock for the whole exchange. They choose a
 * query from the handle's Type, Series and InterfaceType, send it with mDeviceWrite, then read the
 * reply into the same string with mDeviceRead and test it with a rule set by the series. Type 1
 * Series 1 instead reads an alarm structure through IF_50_Api.LW_GetAlarm. The array overload
 * groups entries so that a group names each device once, queries every On or Failed member of a
 * group before reading any reply, and maps results back by original index.
 */
using System;
using System.Threading;
using NationalInstruments.NI4882;

namespace OBTEVO
{
    internal partial class ControlRegulation
    {
        /// <summary>
        /// Checks one device and channel, setting GetStatus to -1 when the reply or alarm shows a
        /// fault and leaving it 0 otherwise. The return value is nRet from the last step run. It is
        /// the mDeviceRead result for queried series, where only a positive value leads to parsing,
        /// and the LW_GetAlarm result for Type 1 Series 1, where 0 is the value that leads to
        /// checking flags. It is -1 for an out-of-range DeviceID, an unhandled Type or Series, a
        /// USB or LAN path that sends nothing, or any exception.
        /// </summary>
        public int DeviceGetErrorStatus(int DeviceID, int ch, ref int GetStatus)
        {
            try
            {
                // nRet starts at -1, so any Type, Series or interface that no branch handles
                // returns -1 with GetStatus left at 0.
                int nRet = -1;
                // szCmd carries the query out and, passed by ref to mDeviceRead, brings the reply
                // back; the read branches below parse that reply, not the command.
                string szCmd = "";

                // The lock spans both the write and the read, so no other caller taking
                // m_DeviceLock can talk to a device between its query going out and its reply
                // being read.
                lock (m_DeviceLock)
                {
                    // Valid indexes run from 0 to m_DeviceHandle.Length - 1; with four handles, 4
                    // and -1 both return -1 here, before GetStatus is touched, so the caller's
                    // value stays as it was.
                    if (DeviceID > m_DeviceHandle.Length - 1) return -1;
                    if (DeviceID < 0) return -1;

                    // GetStatus is cleared only after the index passes; from here on the branches
                    // can only raise it to -1 and nothing sets it back to 0.
                    GetStatus = 0;

                    GetStatus = 0; // # Addv5.0.3.9
                    // First pass: send the query. Type 0 and Type 1 use different command sets,
                    // and a Type other than 0 or 1 matches neither pass, so it returns -1.
                    if (m_DeviceHandle[DeviceID].Type == 0)
                    {
                        // Series 6 and 7 pick the query by interface; USB and LAN send nothing and
                        // keep nRet at -1, which makes the read pass skip parsing for them.
                        if ((m_DeviceHandle[DeviceID].Series == 6) ||
                            (m_DeviceHandle[DeviceID].Series == 7))
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                szCmd = "FLT?";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                // Over GP-IB the same series uses the longer status query; both
                                // replies are tested the same way in the read pass.
                                szCmd = "STATUS:QUESTIONABLE:CONDITION?";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                nRet = -1;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                nRet = -1;
                            }

                            // The write is limited to the two interfaces that set szCmd above; any
                            // other interface value would leave szCmd empty, so nothing is sent.
                            if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) ||
                                (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB))
                                nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 2)
                        {
                            // Type 0 Series 2 sends *ESR? like several other series, but its reply
                            // is tested against a single bit below rather than as a whole number.
                            szCmd = "*ESR?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 3)
                        {
                            // Series 3 and 4 send *STB?, and their replies are split on spaces
                            // below instead of being converted to a number.
                            szCmd = "*STB?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 4)
                        {
                            szCmd = "*STB?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 1) ||
                                 (m_DeviceHandle[DeviceID].Series == 11))
                        {
                            // Series 1, 11, 8, 9, 5 and 10 all send *ESR? and, in the read pass,
                            // treat any nonzero integer reply as a fault.
                            szCmd = "*ESR?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 8)
                        {
                            szCmd = "*ESR?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 9)
                        {
                            szCmd = "*ESR?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 5)
                        {
                            szCmd = "*ESR?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 10)
                        {
                            szCmd = "*ESR?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == 1)
                    {
                        // Type 1 Series 1 does not use the write and read pair; its whole check
                        // happens in this pass and its read branch below is empty.
                        if (m_DeviceHandle[DeviceID].Series == 1)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                // The structure is filled by LW_GetAlarm using the handle's own
                                // DeviceID field, not the array index passed to this method.
                                IF_50_Api.ALARM_DATA Alarm = new IF_50_Api.ALARM_DATA();

                                nRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceID].DeviceID, ref Alarm);
                                // The 50 ms pause runs while m_DeviceLock is held, so any caller
                                // waiting on that lock waits through it as well.
                                Thread.Sleep(50);
                                // Flags are checked only when LW_GetAlarm returned 0; any other
                                // value is returned unchanged with GetStatus still 0.
                                if (0 == nRet)
                                {
                                    // Eta and Oha apply to every channel: a 1 in either marks a
                                    // fault whatever ch is.
                                    if ((1 == Alarm.Eta) || (1 == Alarm.Oha)) GetStatus = -1;
                                    // ch values 1 to 4 select the A to D flag sets. With ch 2 and
                                    // Oca_B = 1, GetStatus becomes -1; with ch 5 no lettered flag
                                    // is looked at and only Eta and Oha count.
                                    if (1 == ch)
                                    {
                                        if ((1 == Alarm.Ova_A) || (1 == Alarm.Oca_A) || (1 == Alarm.Ora_A)) GetStatus = -1;
                                    }
                                    else if (2 == ch)
                                    {
                                        if ((1 == Alarm.Ova_B) || (1 == Alarm.Oca_B) || (1 == Alarm.Ora_B)) GetStatus = -1;
                                    }
                                    else if (3 == ch)
                                    {
                                        if ((1 == Alarm.Ova_C) || (1 == Alarm.Oca_C) || (1 == Alarm.Ora_C)) GetStatus = -1;
                                    }
                                    else if (4 == ch)
                                    {
                                        if ((1 == Alarm.Ova_D) || (1 == Alarm.Oca_D) || (1 == Alarm.Ora_D)) GetStatus = -1;
                                    }
                                }
                            }
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) ||
                                     (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
                            {
                                // USB and RS232C follow exactly the same alarm path and channel
                                // mapping as GP-IB.
                                IF_50_Api.ALARM_DATA Alarm = new IF_50_Api.ALARM_DATA();

                                nRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[DeviceID].DeviceID, ref Alarm);
                                Thread.Sleep(50);
                                if (0 == nRet)
                                {
                                    if ((1 == Alarm.Eta) || (1 == Alarm.Oha)) GetStatus = -1;
                                    if (1 == ch)
                                    {
                                        if ((1 == Alarm.Ova_A) || (1 == Alarm.Oca_A) || (1 == Alarm.Ora_A)) GetStatus = -1;
                                    }
                                    else if (2 == ch)
                                    {
                                        if ((1 == Alarm.Ova_B) || (1 == Alarm.Oca_B) || (1 == Alarm.Ora_B)) GetStatus = -1;
                                    }
                                    else if (3 == ch)
                                    {
                                        if ((1 == Alarm.Ova_C) || (1 == Alarm.Oca_C) || (1 == Alarm.Ora_C)) GetStatus = -1;
                                    }
                                    else if (4 == ch)
                                    {
                                        if ((1 == Alarm.Ova_D) || (1 == Alarm.Oca_D) || (1 == Alarm.Ora_D)) GetStatus = -1;
                                    }
                                }
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                // LAN returns -1 without contacting the device and leaves
                                // GetStatus at 0.
                                nRet = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 2)
                        {
                            // Type 1 Series 2 sends STAT:QUES:COND?, and its reply gets the same
                            // mask test as Series 3 to 5.
                            szCmd = "STAT:QUES:COND?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 3) ||
                                 (m_DeviceHandle[DeviceID].Series == 4) ||
                                 (m_DeviceHandle[DeviceID].Series == 5))
                        {
                            // Series 3, 4 and 5 of Type 1 send the same query as Series 2 and are
                            // parsed identically below.
                            szCmd = "STAT:QUES:COND?";
                            nRet = mDeviceWrite(DeviceID, szCmd);
                        }
                    }

                    // Second pass: read the reply for each path that wrote above. These conditions
                    // must match the first pass, or a read would be tried with no query sent, or a
                    // sent query's reply would be left unread.
                    if (m_DeviceHandle[DeviceID].Type == 0)
                    {
                        if ((m_DeviceHandle[DeviceID].Series == 6) ||
                            (m_DeviceHandle[DeviceID].Series == 7))
                        {
                            // Only the interfaces that wrote are read; for USB and LAN nRet is
                            // still -1 from the first pass, so the parse below is skipped.
                            if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C) ||
                                (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB))
                                nRet = mDeviceRead(DeviceID, ref szCmd);
                            // Only a positive read result is parsed. Convert.ToInt32 throws on
                            // text that is not an integer, and the catch then returns -1.
                            if (nRet > 0)
                            {
                                // For example, a reply of "0" keeps GetStatus at 0, and "4" sets
                                // it to -1.
                                if (Convert.ToInt32(szCmd) != 0) GetStatus = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 2)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Only bit 3 (value 8) counts. A reply of "40" gives 40 & 8 = 8
                                // and sets -1, while "32" gives 0 and leaves 0. A number above 255
                                // makes Convert.ToByte throw, so the call returns -1.
                                if (((byte)Convert.ToByte(szCmd) & 8) != 0) GetStatus = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 3)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // The reply must split into at least three parts on single spaces,
                                // and only the second part is compared, as text. "x 66 y" sets -1;
                                // "66" alone or "x 066 y" does not. Two spaces in a row yield an
                                // empty part and shift the positions.
                                string[] tmp = szCmd.Split(' ');
                                if (tmp.Length > 2)
                                {
                                    // Only the exact texts 64, 66 and 67 count; "65" or any other
                                    // value leaves 0.
                                    if ((tmp[1] == "64") || (tmp[1] == "66") || (tmp[1] == "67")) GetStatus = -1;
                                }
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 4)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Series 4 uses the same split-and-compare rule as Series 3.
                                string[] tmp = szCmd.Split(' ');
                                if (tmp.Length > 2)
                                {
                                    if ((tmp[1] == "64") || (tmp[1] == "66") || (tmp[1] == "67")) GetStatus = -1;
                                }
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 1) ||
                                 (m_DeviceHandle[DeviceID].Series == 11))
                        {
                            // Any nonzero integer counts as a fault; individual bits are not
                            // examined, so "1" and "128" both set -1.
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                if (Convert.ToInt32(szCmd) != 0) GetStatus = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 8)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Series 8 applies the same nonzero rule.
                                if (Convert.ToInt32(szCmd) != 0) GetStatus = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 9)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Series 9 applies the same nonzero rule.
                                if (Convert.ToInt32(szCmd) != 0) GetStatus = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 5)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Series 5 of Type 0 applies the same nonzero rule.
                                if (Convert.ToInt32(szCmd) != 0) GetStatus = -1;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 10)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Series 10 applies the same nonzero rule.
                                if (Convert.ToInt32(szCmd) != 0) GetStatus = -1;
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == 1)
                    {
                        // Nothing to read for Type 1 Series 1: its alarm was taken in the first
                        // pass, and nRet keeps the LW_GetAlarm result.
                        if (m_DeviceHandle[DeviceID].Series == 1)
                        {
                        }
                        else if (m_DeviceHandle[DeviceID].Series == 2)
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // The mask 2175 is 2048 + 127, covering bits 0 to 6 and bit 11.
                                // "16" sets -1; "256" gives 256 & 2175 = 0 and leaves 0. Text
                                // outside the Int16 range, such as "40000", makes Convert.ToInt16
                                // throw, and the call returns -1.
                                Int16 i16 = Convert.ToInt16(szCmd);
                                if ((i16 & 2175) != 0) GetStatus = -1;
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == 3) ||
                                 (m_DeviceHandle[DeviceID].Series == 4) ||
                                 (m_DeviceHandle[DeviceID].Series == 5))
                        {
                            nRet = mDeviceRead(DeviceID, ref szCmd);
                            if (nRet > 0)
                            {
                                // Same parsing and mask as Type 1 Series 2.
                                Int16 i16 = Convert.ToInt16(szCmd);
                                if ((i16 & (2175)) != 0) GetStatus = -1;
                            }
                        }
                    }
                }
                // Callers see 0 from a successful alarm check and the mDeviceRead result from a
                // queried series, so success is not one fixed value.
                return (nRet);
            }
            catch
            {
                // Any exception, including an unparsable reply, returns -1; GetStatus keeps
                // whatever value it held when the exception was thrown.
                return -1;
            }
        }

        /// <summary>
        /// Checks many entries at once: entry i names device DeviceID[i], channel ch[i] and
        /// TestStatus[i], and its result goes to GetStatus[i] as 0 or -1. ch, TestStatus and
        /// GetStatus must be at least as long as DeviceID. Entries that are neither On nor Failed
        /// are not queried and report 0. The return is nRet from the last device step run, so an
        /// earlier failure can be hidden by a later success. An empty DeviceID array, an
        /// out-of-range ID or an exception returns -1.
        /// </summary>
        public int DeviceGetErrorStatus(int[] DeviceID, int[] ch, Public.TestStatus[] TestStatus, ref int[] GetStatus)
        {
            //-------------------------//
            try
            {
                // nRet is shared by every entry and overwritten by each write and read, so only
                // the final one survives.
                int nRet = -1;
                // szCmd is reused for every device; each parse relies on the read just before it
                // having replaced the string.
                string szCmd = "";
                // DEVICE_GROUP has to be a value type, because the elements are never
                // constructed and their fields are used directly. There is a group for each
                // entry, so every entry finds one, however often its device is listed.
                DEVICE_GROUP[] DeviceGroup = new DEVICE_GROUP[DeviceID.Length];
                // New is recomputed for each group tried and is true when the current entry's
                // device is not yet in that group.
                bool New = false;

                // The lock covers grouping, every write and every read, so callers of m_DeviceLock
                // cannot interleave with the batch.
                lock (m_DeviceLock)
                {
                    //------------------//
                    //DeviceID check
                    //------------------//
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        // Every ID is checked before any I/O or change to GetStatus, so one bad ID
                        // returns -1 with the caller's array untouched.
                        if (DeviceID[i] > m_DeviceHandle.Length - 1) return -1;
                        if (DeviceID[i] < 0) return -1;
                    }

                    // Each entry goes into the first group that does not yet hold its device.
                    // Tracing DeviceID {0, 1, 0, 2}: entry 0 starts group 0, entry 1 joins it,
                    // entry 2 finds device 0 there and starts group 1, and entry 3 joins group 0,
                    // giving {0, 1, 2} and {0}.
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        New = false;
                        for (int j = 0; j < DeviceGroup.Length; j++)
                        {
                            New = true;
                            if (DeviceGroup[j].DeviceHandle != null)
                            {
                                // Scan group j for the entry's device; a match rules this group
                                // out, and the outer loop moves on to the next group.
                                for (int k = 0; k < DeviceGroup[j].DeviceHandle.Length; k++)
                                {
                                    if (DeviceGroup[j].DeviceHandle[k] == DeviceID[i])
                                    {
                                        New = false;
                                        break;
                                    }
                                }
                            }

                            if (New == true)
                            {
                                // A group's three arrays are grown together, so the same position
                                // in each describes one entry.
                                if (DeviceGroup[j].DeviceHandle == null)
                                {
                                    Array.Resize(ref DeviceGroup[j].DeviceHandle, 1);
                                    Array.Resize(ref DeviceGroup[j].Channel, 1);
                                    Array.Resize(ref DeviceGroup[j].DataNo, 1);
                                }
                                else
                                {
                                    Array.Resize(ref DeviceGroup[j].DeviceHandle, DeviceGroup[j].DeviceHandle.Length + 1);
                                    Array.Resize(ref DeviceGroup[j].Channel, DeviceGroup[j].Channel.Length + 1);
                                    Array.Resize(ref DeviceGroup[j].DataNo, DeviceGroup[j].DataNo.Length + 1);
                                }
                                // DataNo keeps the original index i, which is how TestStatus[i] is
                                // found later and how the result lands in GetStatus[i], whichever
                                // group the entry ends up in.
                                DeviceGroup[j].DeviceHandle[DeviceGroup[j].DeviceHandle.Length - 1] = DeviceID[i];
                                DeviceGroup[j].Channel[DeviceGroup[j].DeviceHandle.Length - 1] = ch[i];
                                DeviceGroup[j].DataNo[DeviceGroup[j].DeviceHandle.Length - 1] = i;
                                // The entry has its place; stop trying further groups.
                                break;
                            }
                        }
                    }

                    // Groups are handled one after another, and the unused groups left at the end
                    // are skipped.
                    for (int i = 0; i < DeviceGroup.Length; i++)
                    {
                        if (DeviceGroup[i].DeviceHandle == null) continue;

                        // First pass over a group: send every member's query before reading any
                        // reply. Because a group holds each device once, no device gets a second
                        // query while its first reply is still unread.
                        for (int j = 0; j < DeviceGroup[i].DeviceHandle.Length; j++)
                        {
                            // Cleared for every member, whether queried or not, so entries in
                            // other states come back as 0.
                            GetStatus[DeviceGroup[i].DataNo[j]] = 0;
                            // Only On and Failed entries talk to the device; any other state falls
                            // to default and is neither written nor read.
                            switch (TestStatus[DeviceGroup[i].DataNo[j]])
                            {
                                case Public.TestStatus.On:
                                case Public.TestStatus.Failed:
                                    // did is the device index stored with this member, kept in
                                    // step with its DataNo and Channel.
                                    int did = DeviceGroup[i].DeviceHandle[j];
                                    if (m_DeviceHandle[did].Type == 0)
                                    {
                                        // The per-series queries match the single-device overload.
                                        if ((m_DeviceHandle[did].Series == 6) ||
                                            (m_DeviceHandle[did].Series == 7))
                                        {
                                            if (m_DeviceHandle[did].InterfaceType == Public.Interface.RS232C)
                                            {
                                                szCmd = "FLT?";
                                            }
                                            else if (m_DeviceHandle[did].InterfaceType == Public.Interface.GP_IB)
                                            {
                                                szCmd = "STATUS:QUESTIONABLE:CONDITION?";
                                            }
                                            else if (m_DeviceHandle[did].InterfaceType == Public.Interface.USB)
                                            {
                                                // USB and LAN set nRet to -1 here, but later members
                                                // may overwrite it before the read pass; the read
                                                // branch for these series therefore sets -1 itself.
                                                nRet = -1;
                                            }
                                            else if (m_DeviceHandle[did].InterfaceType == Public.Interface.LAN)
                                            {
                                                nRet = -1;
                                            }

                                            if ((m_DeviceHandle[did].InterfaceType == Public.Interface.RS232C) ||
                                                (m_DeviceHandle[did].InterfaceType == Public.Interface.GP_IB))
                                                nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 2)
                                        {
                                            szCmd = "*ESR?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 3)
                                        {
                                            szCmd = "*STB?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 4)
                                        {
                                            szCmd = "*STB?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if ((m_DeviceHandle[did].Series == 1) ||
                                                 (m_DeviceHandle[did].Series == 11))
                                        {
                                            szCmd = "*ESR?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 8)
                                        {
                                            szCmd = "*ESR?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 9)
                                        {
                                            szCmd = "*ESR?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 5)
                                        {
                                            szCmd = "*ESR?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if (m_DeviceHandle[did].Series == 10)
                                        {
                                            szCmd = "*ESR?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                    }
                                    else if (m_DeviceHandle[did].Type == 1)
                                    {
                                        if (m_DeviceHandle[did].Series == 1)
                                        {
                                            if (m_DeviceHandle[did].InterfaceType == Public.Interface.GP_IB)
                                            {
                                                // Type 1 Series 1 finishes entirely in this pass,
                                                // using the channel stored with the entry; the read
                                                // pass does nothing for it.
                                                IF_50_Api.ALARM_DATA Alarm = new IF_50_Api.ALARM_DATA();

                                                nRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[did].DeviceID, ref Alarm);
                                                // Each such entry adds a 50 ms pause while the lock
                                                // is held, so a batch of n such entries waits at
                                                // least n × 50 ms.
                                                Thread.Sleep(50);
                                                if (0 == nRet)
                                                {
                                                    // Results are written to the entry's original slot
                                                    // through DataNo; ch 1 to 4 then select the A to D
                                                    // flags, and any other channel checks only Eta and
                                                    // Oha.
                                                    if ((1 == Alarm.Eta) || (1 == Alarm.Oha)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    if (1 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_A) || (1 == Alarm.Oca_A) || (1 == Alarm.Ora_A)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                    else if (2 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_B) || (1 == Alarm.Oca_B) || (1 == Alarm.Ora_B)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                    else if (3 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_C) || (1 == Alarm.Oca_C) || (1 == Alarm.Ora_C)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                    else if (4 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_D) || (1 == Alarm.Oca_D) || (1 == Alarm.Ora_D)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                }
                                            }
                                            else if ((m_DeviceHandle[did].InterfaceType == Public.Interface.USB) ||
                                                     (m_DeviceHandle[did].InterfaceType == Public.Interface.RS232C))
                                            {
                                                // USB and RS232C take the same alarm path as GP-IB.
                                                IF_50_Api.ALARM_DATA Alarm = new IF_50_Api.ALARM_DATA();

                                                nRet = IF_50_Api.LW_GetAlarm(m_DeviceHandle[did].DeviceID, ref Alarm);
                                                Thread.Sleep(50);
                                                if (0 == nRet)
                                                {
                                                    if ((1 == Alarm.Eta) || (1 == Alarm.Oha)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    if (1 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_A) || (1 == Alarm.Oca_A) || (1 == Alarm.Ora_A)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                    else if (2 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_B) || (1 == Alarm.Oca_B) || (1 == Alarm.Ora_B)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                    else if (3 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_C) || (1 == Alarm.Oca_C) || (1 == Alarm.Ora_C)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                    else if (4 == DeviceGroup[i].Channel[j])
                                                    {
                                                        if ((1 == Alarm.Ova_D) || (1 == Alarm.Oca_D) || (1 == Alarm.Ora_D)) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                    }
                                                }
                                            }
                                            else if (m_DeviceHandle[did].InterfaceType == Public.Interface.LAN)
                                            {
                                                // LAN sends nothing and sets nRet to -1, leaving
                                                // this entry at 0.
                                                nRet = -1; 
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 2)
                                        {
                                            // Type 1 Series 2 to 5 all send STAT:QUES:COND?, as in
                                            // the single-device overload.
                                            szCmd = "STAT:QUES:COND?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                        else if ((m_DeviceHandle[did].Series == 3) ||
                                                 (m_DeviceHandle[did].Series == 4) ||
                                                 (m_DeviceHandle[did].Series == 5))
                                        {
                                            szCmd = "STAT:QUES:COND?";
                                            nRet = mDeviceWrite(did, szCmd);
                                        }
                                    }
                                    // Ends the On and Failed case once the query is out or the
                                    // alarm has been handled.
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Second pass: read replies in the same member order the queries went out,
                        // with the same TestStatus filter, so only entries that were sent a query
                        // are read.
                        for (int j = 0; j < DeviceGroup[i].DeviceHandle.Length; j++)
                        {
                            switch (TestStatus[DeviceGroup[i].DataNo[j]])
                            {
                                case Public.TestStatus.On:
                                case Public.TestStatus.Failed:
                                    int did = DeviceGroup[i].DeviceHandle[j];
                                    if (m_DeviceHandle[did].Type == 0)
                                    {
                                        if ((m_DeviceHandle[did].Series == 6) ||
                                            (m_DeviceHandle[did].Series == 7))
                                        {
                                            // Unlike the single overload, the else sets -1
                                            // explicitly. nRet may still hold a positive result
                                            // left by another device, and without it the leftover
                                            // szCmd would be parsed as this device's reply.
                                            if ((m_DeviceHandle[did].InterfaceType == Public.Interface.RS232C) ||
                                                (m_DeviceHandle[did].InterfaceType == Public.Interface.GP_IB))
                                                nRet = mDeviceRead(did, ref szCmd);
                                            else
                                                nRet = -1;
                                            if (nRet > 0)
                                            {
                                                // Convert.ToInt32 throws on non-integer text; the
                                                // batch then stops, and entries in groups not yet
                                                // reached keep the caller's values in GetStatus.
                                                if (Convert.ToInt32(szCmd) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 2)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                // Bit 3 test as in the single overload: "12" gives
                                                // 12 & 8 = 8 and sets -1, while "4" gives 0.
                                                if (((byte)Convert.ToByte(szCmd) & 8) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 3)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0) 
                                            {
                                                // The second space-separated part is compared as
                                                // text; a reply with fewer than three parts leaves
                                                // the entry at 0.
                                                string[] tmp = szCmd.Split(' ');
                                                if (tmp.Length > 2)
                                                {
                                                    if ((tmp[1] == "64") || (tmp[1] == "66") || (tmp[1] == "67"))
                                                        GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                }
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 4)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                string[] tmp = szCmd.Split(' ');
                                                if (tmp.Length > 2)
                                                {
                                                    if ((tmp[1] == "64") || (tmp[1] == "66") || (tmp[1] == "67")) 
                                                        GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                                }
                                            }
                                        }
                                        else if ((m_DeviceHandle[did].Series == 1) ||
                                                 (m_DeviceHandle[did].Series == 11))
                                        {
                                            // Series 1 and 11, like 8, 9, 5 and 10 below, mark any
                                            // nonzero integer reply as a fault.
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                if (Convert.ToInt32(szCmd) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 8)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                if (Convert.ToInt32(szCmd) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 9)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                if (Convert.ToInt32(szCmd) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 5)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                if (Convert.ToInt32(szCmd) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if (m_DeviceHandle[did].Series == 10)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                if (Convert.ToInt32(szCmd) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                    }
                                    else if (m_DeviceHandle[did].Type == 1)
                                    {
                                        // Type 1 Series 1 was already decided in the first pass.
                                        if (m_DeviceHandle[did].Series == 1)
                                        {
                                        }
                                        else if (m_DeviceHandle[did].Series == 2)
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                // Mask 2175 as in the single overload: "2048" sets
                                                // -1, while "128" gives 128 & 2175 = 0 and leaves 0.
                                                Int16 i16 = Convert.ToInt16(szCmd);
                                                if ((i16 & 2175) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                        else if ((m_DeviceHandle[did].Series == 3) ||
                                                 (m_DeviceHandle[did].Series == 4) ||
                                                 (m_DeviceHandle[did].Series == 5))
                                        {
                                            nRet = mDeviceRead(did, ref szCmd);
                                            if (nRet > 0)
                                            {
                                                Int16 i16 = Convert.ToInt16(szCmd);
                                                // Series 3 to 5 use the same mask as Series 2.
                                                if ((i16 & (2175)) != 0) GetStatus[DeviceGroup[i].DataNo[j]] = -1;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // If no entry was On or Failed, nRet is still -1 here, even though GetStatus was
                // filled with zeros.
                return (nRet);
            }
            catch
            {
                // An exception, such as a short TestStatus or GetStatus array or an unparsable
                // reply, returns -1 partway through, possibly after some devices were already
                // queried.
                return -1;
            }
        }
    }
}
