/*
 * Reads live voltage, current and power from a list of instruments, and reads identity strings.
 * The command text is chosen per device and sent through mDeviceWrite, with replies taken back
 * through mDeviceRead; the API series instead goes through IF_50_Api calls. DeviceGetMonitorPlural
 * sorts the requested device/channel pairs into up to five groups, in each of which a device
 * appears at most once. For each group it first sends every measurement query and then collects
 * every reply, writing each result back at the pair's original index. DeviceGetModelInfo sends an
 * identity query chosen by type, series and interface, wrapping it in DeviceIdentify's remote-mode
 * commands for some IO series. Both public readers hold m_DeviceLock for the whole exchange and
 * return Public.FuncResultFail for an out-of-range device number or an exception, otherwise the
 * status of the last device call made.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using NationalInstruments.NI4882;
using System.Net.Sockets;

namespace OBTEVO
{
    partial class ControlRegulation
    {

        #region DeviceGetMonitorPlural
        /// <summary>
        /// DeviceGetMonitor
        /// </summary>
        /// <param name="DeviceID">device</param>
        /// <param name="ch">channel</param>
        /// <param name="GetCurrent">current</param>
        /// <param name="GetVoltage">voltage</param>
        /// <param name="GetPower">power</param>
        /// <returns>return</returns>
        public int DeviceGetMonitorPlural(int[] DeviceID, int[] ch, ref double[] GetCurrent, ref double[] GetVoltage, ref double[] GetPower)
        {
            try
            {
                // Holds the status of the most recent write, read or library call and is returned
                // as it stands at the end, so the result reflects only the last device handled,
                // not the whole batch.
                int DeviceValue = Public.FuncResultFail;
                // sCommand carries the outgoing command and, after each mDeviceRead, the reply
                // text; it is not cleared between devices.
                string sCommand = "";
                string[] sRet;
                int nDeviceNo = 0;
                // Five groups bound how often one device can be queried in one call. A group holds
                // a device at most once, so a device listed six or more times gets no group for
                // its sixth and later entries, and their outputs stay 0.
                DEVICE_GROUP[] uGroup = new DEVICE_GROUP[5];
                bool bAdd = false;

                // Holding m_DeviceLock across the whole send/read cycle means other code that
                // takes the same lock cannot slip its own commands between a query and its reply.
                lock (m_DeviceLock)
                {
                    // Outputs are zeroed first, so any entry that is skipped, fails to read or
                    // gets no group reports 0; only indices below DeviceID.Length are touched.
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        GetVoltage[i] = 0;
                        GetCurrent[i] = 0;
                        GetPower[i] = 0;
                    }

                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        // One out-of-range device number rejects the whole batch before anything
                        // is sent; the outputs have already been zeroed by then.
                        if (DeviceID[i] > (m_DeviceHandle.Length - 1) || DeviceID[i] < 0) return Public.FuncResultFail;
                    }

                    #region set device handle
                    // Each entry goes into the first group that does not yet contain its device.
                    // Example: DeviceID {3,3,5} with ch {1,2,1} gives group 0 = devices {3,5},
                    // DataNo {0,2}, and group 1 = device {3}, DataNo {1}. Both channels of device
                    // 3 are therefore queried in separate rounds.
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        for (int j = 0; j < uGroup.Length; j++)
                        {
                            // bAdd starts true for every group tried and turns false only if this
                            // device is already in that group.
                            bAdd = true;

                            if (uGroup[j].DeviceHandle != null)
                            {
                                for (int k = 0; k < uGroup[j].DeviceHandle.Length; k++)
                                {
                                    if (uGroup[j].DeviceHandle[k] == DeviceID[i])
                                    {
                                        bAdd = false;
                                        break;
                                    }
                                }
                            }
                            if (bAdd)
                            {
                                // A group's three arrays start null and always grow together by
                                // one, so they keep equal lengths and position k in one matches
                                // position k in the others.
                                if (uGroup[j].DeviceHandle == null)
                                {
                                    Array.Resize(ref uGroup[j].DeviceHandle, 1);
                                    Array.Resize(ref uGroup[j].Channel, 1);
                                    Array.Resize(ref uGroup[j].DataNo, 1);
                                }
                                else
                                {
                                    Array.Resize(ref uGroup[j].DeviceHandle, uGroup[j].DeviceHandle.Length + 1);
                                    Array.Resize(ref uGroup[j].Channel, uGroup[j].Channel.Length + 1);
                                    Array.Resize(ref uGroup[j].DataNo, uGroup[j].DataNo.Length + 1);
                                }
                                uGroup[j].DeviceHandle[uGroup[j].DeviceHandle.Length - 1] = DeviceID[i];
                                uGroup[j].Channel[uGroup[j].Channel.Length - 1] = ch[i];
                                // DataNo remembers the caller's index i so each regrouped result
                                // lands in the right output slot; indexing it with Channel's
                                // length works because the three arrays grow together.
                                uGroup[j].DataNo[uGroup[j].Channel.Length - 1] = i;

                                // Stop at the first group that accepts the entry, so each entry is
                                // queried at most once.
                                break;
                            }
                        }
                    }
                    #endregion

                    // Groups are handled one after another. Inside a group, the first loop sends a
                    // query to every device and the second loop reads every reply, so no device's
                    // pending reply is read until all devices of the group have been queried.
                    for (int i = 0; i < uGroup.Length; i++)
                    {
                        // Groups are filled in order, so unused groups have null arrays and are
                        // skipped.
                        if (uGroup[i].DeviceHandle == null)
                            continue;

                        #region measurement instruction
                        for (int j = 0; j < uGroup[i].DeviceHandle.Length; j++)
                        {
                            // nDeviceNo is an index into m_DeviceHandle that was range-checked
                            // above.
                            nDeviceNo = uGroup[i].DeviceHandle[j];

                            // Devices whose Type is neither PSY nor IO are never sent or read in
                            // either loop, and their outputs stay 0.
                            if (m_DeviceHandle[nDeviceNo].Type == (int)OBTEVO.INST_TYPE.PSY)
                            {
                                // PLZ_XD and PLZ_XH answer one value per query, so voltage is
                                // queried and read right here and only the current query is left
                                // pending for the read loop.
                                if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PLZ_XD || m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PLZ_XH)
                                {
                                    //read Voltage
                                    if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.RS232C)
                                    {
                                        // The query text depends on the interface the device is
                                        // attached by: MV? over RS232C, MEASURE:VOLTAGE? over
                                        // GP-IB, :MEAS:VOLT? over LAN.
                                        sCommand = "MV?";
                                    }
                                    else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        // GP-IB adds a 100 ms pause before each of the two PLZ
                                        // queries, so a GP-IB PLZ device costs at least 200 ms of
                                        // sleeping per call.
                                        System.Threading.Thread.Sleep(100);
                                        sCommand = "MEASURE:VOLTAGE?";
                                    }
                                    else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.USB)
                                    {
                                        // USB PLZ devices are skipped: continue moves to the next
                                        // device, and the read loop also excludes USB. Their
                                        // outputs stay 0, and DeviceValue stays
                                        // Public.FuncResultFail unless a later device overwrites
                                        // it.
                                        DeviceValue = Public.FuncResultFail;
                                        continue;
                                    }
                                    else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.LAN)
                                    {
                                        sCommand = ":MEAS:VOLT?";
                                    }

                                    // The write status is overwritten straight away; only the read
                                    // status decides whether the voltage is taken.
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);

                                    if (DeviceValue > 0)
                                    {
                                        GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);

                                        // A reading of exactly 0 triggers one more read, and if
                                        // that read succeeds its value replaces the zero; a second
                                        // 0 is kept as 0.
                                        if (Convert.ToDouble(sCommand) != 0)
                                        {
                                            GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                        }
                                        else
                                        {
                                            DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                            if (DeviceValue > 0)
                                            {
                                                GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                            }
                                        }
                                    }

                                    //read Current
                                    if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.RS232C)
                                    {
                                        // The current query is only sent here; its reply is read
                                        // in the read loop after the other devices of the group
                                        // have been queried.
                                        sCommand = "MC?";
                                    }
                                    else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        sCommand = "MEASURE:CURRENT?";
                                    }
                                    else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.LAN)
                                    {
                                        sCommand = ":MEAS:CURR?";
                                    }
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_K)
                                {
                                    //read Voltage
                                    if (m_DeviceHandle[nDeviceNo].ChannelCount == 1)
                                    {
                                        // PWR_K picks its query from ChannelCount and the
                                        // requested channel: a single-channel unit gets :MEAS?,
                                        // channel 1 of a multi-channel unit :MEAS:A?, and channel
                                        // 2 :MEAS:B?. The read loop parses the reply as
                                        // comma-separated voltage, current and power.
                                        sCommand = ":MEAS?";
                                    }
                                    else if (uGroup[i].Channel[j] == 1)
                                    {
                                        sCommand = ":MEAS:A?";
                                    }
                                    else if (uGroup[i].Channel[j] == 2)
                                    {
                                        sCommand = ":MEAS:B?";
                                    }


                                    // Returning here ends the whole call with
                                    // Public.FuncResultFail; entries not yet handled keep 0, and
                                    // queries already sent in this group are left unread.
                                    if (sCommand == "")
                                    {
                                        return Public.FuncResultFail;
                                    }

                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_KD)
                                {
                                    //read Voltage
                                    sCommand = "XSTATUS?";
                                    // PWR_KD answers XSTATUS? with a comma-separated status line,
                                    // from which the read loop takes fields 2 and 3 as voltage and
                                    // current.
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_KH)
                                {
                                    //read Voltage
                                    sCommand = "XSTATUS?";
                                    // PWR_KH is handled exactly like PWR_KD here and in the read
                                    // loop.
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PAU_6 || m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWS)
                                {
                                    //read Voltage and Current
                                    sCommand = ":MEAS:VOLT?;CURR?";
                                    // One compound query asks for voltage and current, and the
                                    // read loop splits the reply on ';'. GP-IB units get a 100 ms
                                    // pause first.
                                    if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        System.Threading.Thread.Sleep(100);
                                    }

                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_GK)
                                {
                                    //read Voltage and Current
                                    sCommand = ":MEAS:VOLT?;CURR?";
                                    // Same compound query as PAU_6/PWS, without the GP-IB pause.
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_01)
                                {
                                    //read Voltage and Current and Power
                                    if (m_DeviceHandle[nDeviceNo].ChannelCount == 1)
                                    {
                                        // Same channel-to-command mapping as PWR_K, and the reply
                                        // is parsed the same way as comma-separated voltage,
                                        // current and power.
                                        sCommand = ":MEAS?";
                                    }
                                    else if (uGroup[i].Channel[j] == 1)
                                    {
                                        sCommand = ":MEAS:A?";
                                    }
                                    else if (uGroup[i].Channel[j] == 2)
                                    {
                                        sCommand = ":MEAS:B?";
                                    }

                                    if (sCommand == "")
                                    {
                                        return Public.FuncResultFail;
                                    }

                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWX)
                                {
                                    //read Voltage and Current
                                    sCommand = ":MEAS:VOLT?;CURR?";
                                    // PWX uses the same compound query and ';' parsing as
                                    // PAU_6/PWS, without a pause.
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.MFA)
                                {
                                    //read Voltage and Current and Power
                                    sCommand = "MEAS:VOLT?;CURR?;POW?";
                                    // Voltage, current and power are asked in one query, and the
                                    // read loop needs at least three ';'-separated fields.
                                    DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                }
                            }
                            else if (m_DeviceHandle[nDeviceNo].Type == (int)OBTEVO.INST_TYPE.IO)
                            {
                                // This switch sends queries only for API, RST_LOAD_K, PAU_3,
                                // RS1W003DA and PBGoldI107A; other IO series send nothing here but
                                // are still read by the read loop's default case.
                                switch (m_DeviceHandle[nDeviceNo].Series)
                                {
                                    // The API series talks through IF_50_Api instead of
                                    // mDeviceWrite/mDeviceRead and finishes its whole measurement
                                    // in this loop, which is why its read-loop case is empty.
                                    // GP-IB, USB and RS232C run the same steps.
                                    case (int)OBTEVO.SERIES.API:
                                        {
                                            if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.GP_IB)
                                            {
                                                IF_50_Api.MONITOR_DATA uMonitor = new IF_50_Api.MONITOR_DATA();

                                                // LW_GetMonitor receives the handle's own DeviceID
                                                // field, not the index nDeviceNo, plus the requested
                                                // channel, and fills uMonitor; a return of 0 is
                                                // treated as success below.
                                                DeviceValue = IF_50_Api.LW_GetMonitor(m_DeviceHandle[nDeviceNo].DeviceID, uGroup[i].Channel[j], ref uMonitor);

                                                // Logs the request in the same Write Device format
                                                // as other commands, with MONDATA? and the channel
                                                // number as its data.
                                                mWriteLog("Write Device", "Device\t" + "ID:" + nDeviceNo.ToString() + "\t" +
                                                    "Device Type:" + m_DeviceHandle[nDeviceNo].Type.ToString() + " " +
                                                    "Series:" + m_DeviceHandle[nDeviceNo].Series.ToString() + " " +
                                                    "Model:" + m_DeviceHandle[nDeviceNo].Model.ToString() + " " +
                                                    "Data:" + "MONDATA? " + uGroup[i].Channel[j].ToString());

                                                // A fixed 50 ms pause follows every call, whatever
                                                // its result.
                                                System.Threading.Thread.Sleep(50);

                                                // On 0, all three values come from uMonitor, and
                                                // DeviceValue is set to 1 so the returned status
                                                // fits the > 0 success checks used with mDeviceRead.
                                                if (DeviceValue == 0)
                                                {
                                                    //set meas_data
                                                    GetVoltage[uGroup[i].DataNo[j]] = uMonitor.Voltage;
                                                    GetCurrent[uGroup[i].DataNo[j]] = uMonitor.Current;
                                                    GetPower[uGroup[i].DataNo[j]] = uMonitor.Wattage;
                                                    DeviceValue = 1;

                                                    mWriteLog("Read Device ", "Device ID:" + nDeviceNo.ToString() + " " +
                                                        "Device Type:" + m_DeviceHandle[nDeviceNo].Type.ToString() + " " +
                                                        "Series:" + m_DeviceHandle[nDeviceNo].Series.ToString() + " " +
                                                        "Model:" + m_DeviceHandle[nDeviceNo].Model.ToString() + " " +
                                                        "Data:" + uMonitor.Voltage.ToString() + "," + uMonitor.Current.ToString() + "," + uMonitor.Wattage.ToString());
                                                }
                                            }
                                            else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.USB || m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.RS232C)
                                            {
                                                // Same sequence as the GP-IB branch above, for USB
                                                // and RS232C.
                                                IF_50_Api.MONITOR_DATA uMonitor = new IF_50_Api.MONITOR_DATA();

                                                DeviceValue = IF_50_Api.LW_GetMonitor(m_DeviceHandle[nDeviceNo].DeviceID, uGroup[i].Channel[j], ref uMonitor);

                                                mWriteLog("Write Device", "Device\t" + "ID:" + nDeviceNo.ToString() + "\t" +
                                                    "Device Type:" + m_DeviceHandle[nDeviceNo].Type.ToString() + " " +
                                                    "Series:" + m_DeviceHandle[nDeviceNo].Series.ToString() + " " +
                                                    "Model:" + m_DeviceHandle[nDeviceNo].Model.ToString() + " " +
                                                    "Data:" + "MONDATA? " + uGroup[i].Channel[j].ToString());

                                                System.Threading.Thread.Sleep(50);

                                                if (DeviceValue == 0)
                                                {
                                                    //set meas_data
                                                    GetVoltage[uGroup[i].DataNo[j]] = uMonitor.Voltage;
                                                    GetCurrent[uGroup[i].DataNo[j]] = uMonitor.Current;
                                                    GetPower[uGroup[i].DataNo[j]] = uMonitor.Wattage;
                                                    DeviceValue = 1;

                                                    mWriteLog("Read Device ", "Device ID:" + nDeviceNo.ToString() + " " +
                                                        "Device Type:" + m_DeviceHandle[nDeviceNo].Type.ToString() + " " +
                                                        "Series:" + m_DeviceHandle[nDeviceNo].Series.ToString() + " " +
                                                        "Model:" + m_DeviceHandle[nDeviceNo].Model.ToString() + " " +
                                                        "Data:" + uMonitor.Voltage.ToString() + "," + uMonitor.Current.ToString() + "," + uMonitor.Wattage.ToString());
                                                }
                                            }
                                            else if (m_DeviceHandle[nDeviceNo].InterfaceType == Public.Interface.LAN)
                                            {
                                                // LAN is not handled for API: the status becomes
                                                // Public.FuncResultFail and the outputs stay 0.
                                                DeviceValue = Public.FuncResultFail;
                                            }
                                        }
                                        break;
                                    case (int)OBTEVO.SERIES.RST_LOAD_K:
                                        {
                                            // Voltage is queried and read at once; the current
                                            // query is then left pending, and the read loop
                                            // computes power from both.
                                            sCommand = "MEAS:VOLT?";
                                            DeviceValue = mDeviceWrite(nDeviceNo, sCommand);

                                            DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                            if (DeviceValue > 0)
                                            {
                                                GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                            }

                                            sCommand = "MEAS:CURR?";
                                            DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                        }
                                        break;
                                    case (int)OBTEVO.SERIES.PAU_3:
                                        {
                                            //read Voltage and Current
                                            sCommand = "MEAS:volt?;CURR?";
                                            // Compound voltage/current query; its reply is parsed
                                            // by the read loop's default case as ';'-separated
                                            // fields.
                                            DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                        }
                                        break;
                                    // These series need the channel selected in the same line: for
                                    // channel 2 the text sent is ":chan
                                    // 2;:MEAS:VOLT?;:MEAS:CURR?", and the reply goes through the
                                    // read loop's default case.
                                    case (int)OBTEVO.SERIES.RS1W003DA:
                                    case (int)OBTEVO.SERIES.PBGoldI107A:
                                        {
                                            //read Voltage and Current
                                            sCommand = ":chan " + uGroup[i].Channel[j].ToString() + ";:MEAS:VOLT?;:MEAS:CURR?";
                                            DeviceValue = mDeviceWrite(nDeviceNo, sCommand);
                                        }
                                        break;
                                }
                            }
                        }
                        #endregion

                        #region measurement read
                        // Same device order as the send loop, with one mDeviceRead for each device
                        // whose series left a reply pending or falls to a default read.
                        for (int j = 0; j < uGroup[i].DeviceHandle.Length; j++)
                        {
                            nDeviceNo = uGroup[i].DeviceHandle[j];

                            if (m_DeviceHandle[nDeviceNo].Type == (int)OBTEVO.INST_TYPE.PSY)
                            {
                                // USB is excluded to match the send loop, where USB PLZ devices
                                // were skipped before any query.
                                if ((m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PLZ_XD || m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PLZ_XH) && m_DeviceHandle[nDeviceNo].InterfaceType != Public.Interface.USB)
                                {//get Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        // A non-negative current is taken; a negative one triggers
                                        // one more read whose value is taken whatever its sign.
                                        // Power is current times the voltage read in the send
                                        // loop, e.g. 2.0 A at 12.0 V gives 24.0 W.
                                        if (Convert.ToDouble(sCommand) >= 0)
                                        {
                                            GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                            GetPower[uGroup[i].DataNo[j]] = GetCurrent[uGroup[i].DataNo[j]] * GetVoltage[uGroup[i].DataNo[j]];
                                        }
                                        else
                                        {
                                            DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                            if (DeviceValue > 0)
                                            {
                                                GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                GetPower[uGroup[i].DataNo[j]] = GetCurrent[uGroup[i].DataNo[j]] * GetVoltage[uGroup[i].DataNo[j]];
                                            }
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_K)
                                {
                                    //read Voltage and Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        // The reply is read as "V,I,P", e.g. "12.0,2.0,24.0" gives
                                        // 12.0, 2.0 and 24.0. Fewer than three fields throws an
                                        // IndexOutOfRangeException, which the catch turns into
                                        // Public.FuncResultFail.
                                        sRet = sCommand.Split(',');
                                        GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                        GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                        GetPower[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[2]);
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_KD)
                                {
                                    //read Voltage and Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        sRet = sCommand.Split(',');
                                        // At least four fields are required; zero-based fields 2
                                        // and 3 are voltage and current, and power is their
                                        // product. A shorter reply leaves the outputs at 0.
                                        if (sRet.Length > 3)
                                        {
                                            GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[2]);
                                            GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[3]);
                                            GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_KH)
                                {
                                    //read Voltage and Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        sRet = sCommand.Split(',');
                                        // Same parsing as PWR_KD.
                                        if (sRet.Length > 3)
                                        {
                                            GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[2]);
                                            GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[3]);
                                            GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                        }
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PAU_6 || m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWS)
                                {
                                    //read Voltage and Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    // Fields are parsed whenever the split yields two or more,
                                    // whatever the read status. For "5.0;0.5" the entry gets 5.0
                                    // V, 0.5 A and 2.5 W.
                                    sRet = sCommand.Split(';');
                                    if (sRet.Length > 1)
                                    {
                                        GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                        GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                        GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_GK)
                                {
                                    //read Voltage and Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    // Same parsing as PAU_6/PWS.
                                    sRet = sCommand.Split(';');
                                    if (sRet.Length > 1)
                                    {
                                        GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                        GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                        GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWR_01)
                                {
                                    //read Voltage and Current and Power
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        // Same "V,I,P" parsing as PWR_K, with power taken as
                                        // reported.
                                        sRet = sCommand.Split(',');
                                        GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                        GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                        GetPower[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[2]);
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.PWX)
                                {
                                    //read Voltage and Current
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    // Same parsing as PAU_6/PWS.
                                    sRet = sCommand.Split(';');
                                    if (sRet.Length > 1)
                                    {
                                        GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                        GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                        GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                    }
                                }
                                else if (m_DeviceHandle[nDeviceNo].Series == (int)SERIES.MFA)
                                {
                                    //read Voltage and Current and Power
                                    DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        sRet = sCommand.Split(';');
                                        // Three ';'-separated fields are required and all three
                                        // are taken as reported, so power here comes from the
                                        // instrument rather than from voltage times current.
                                        if (sRet.Length > 2)
                                        {
                                            GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                            GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                            GetPower[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[2]);
                                        }
                                    }
                                }
                            }
                            else if (m_DeviceHandle[nDeviceNo].Type == (int)OBTEVO.INST_TYPE.IO)
                            {
                                switch (m_DeviceHandle[nDeviceNo].Series)
                                {
                                    // API results were already stored in the send loop, so nothing
                                    // is read here.
                                    case (int)OBTEVO.SERIES.API:
                                        {
                                        }
                                        break;
                                    case (int)OBTEVO.SERIES.RST_LOAD_K:
                                        {
                                            // Reads the pending current reply; power is that
                                            // current times the voltage read in the send loop.
                                            DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                            if (DeviceValue > 0)
                                            {
                                                GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                            }

                                        }
                                        break;
                                    // Every other IO series ends here, including PAU_3, RS1W003DA
                                    // and PBGoldI107A. The reply is split on ';', and two fields
                                    // are needed for voltage and current, with power as their
                                    // product.
                                    default:
                                        DeviceValue = mDeviceRead(nDeviceNo, ref sCommand);
                                        sRet = sCommand.Split(';');
                                        if (sRet.Length > 1)
                                        {
                                            GetVoltage[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[0]);
                                            GetCurrent[uGroup[i].DataNo[j]] = Convert.ToDouble(sRet[1]);
                                            GetPower[uGroup[i].DataNo[j]] = GetVoltage[uGroup[i].DataNo[j]] * GetCurrent[uGroup[i].DataNo[j]];
                                        }
                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                    #region
                    // Debug.WriteLine only emits when the DEBUG symbol is defined, so this dump of
                    // each entry's voltage and current has no effect in other builds.
                    Debug.WriteLine("------------------------------------------");
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        Debug.WriteLine(String.Format("Voltage {0} : {1} ", i, GetVoltage[i]));
                        Debug.WriteLine(String.Format("Current {0} : {1} ", i, GetCurrent[i]));
                    }
                    Debug.WriteLine("------------------------------------------");
                    #endregion

                }
                // Returned after the lock is released; this is the status of the last device
                // operation, not a summary of every entry.
                return DeviceValue;

            }
            catch (Exception ex1)
            {
                // The message box title is the declaring type's full name plus the method name;
                // outputs keep whatever was written before the exception.
                Public.MessageBoxShow(ex1.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error, true);
                return Public.FuncResultFail;
            }

        }
        #endregion

        #region DeviceGetModelInfo
        /// <summary>
        /// DeviceGetModelInfo
        /// </summary>
        /// <param name="DeviceID">device</param>
        /// <param name="RetValue">return</param>
        /// <returns>return</returns>
        public int DeviceGetModelInfo(int DeviceID, ref string RetValue)
        {
            // Unlike DeviceGetMonitorPlural, any exception here is swallowed without a message and
            // reported only as Public.FuncResultFail.
            try
            {
                int DeviceValue = Public.FuncResultFail;
                string sCommand = "";

                lock (m_DeviceLock)
                {
                    // The range check runs before RetValue is cleared, so an invalid number
                    // returns with RetValue exactly as the caller passed it.
                    if (DeviceID > (m_DeviceHandle.Length - 1) || DeviceID < 0) return Public.FuncResultFail;

                    // RetValue stays empty unless an identity query succeeds.
                    RetValue = "";

                    if (m_DeviceHandle[DeviceID].Type == (int)OBTEVO.INST_TYPE.PSY)
                    {
                        if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PLZ_XD || m_DeviceHandle[DeviceID].Series == (int)SERIES.PLZ_XH)
                        {
                            // PLZ_XD and PLZ_XH use IDN? over RS232C and *IDN? over GP-IB.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                            {
                                sCommand = "IDN?";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                sCommand = "*IDN?";
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
                            {
                                DeviceValue = Public.FuncResultFail;
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                DeviceValue = Public.FuncResultFail;
                            }

                            // This write and read run for every interface, and their statuses
                            // replace the Public.FuncResultFail set for USB or LAN above.
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PWR_K)
                        {
                            // PWR_K, PWR_KD and PWR_KH send a plain *IDN? and keep the reply as it
                            // is.
                            sCommand = "*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PWR_KD)
                        {
                            sCommand = "*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PWR_KH)
                        {
                            sCommand = "*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PAU_6 || m_DeviceHandle[DeviceID].Series == (int)SERIES.PWS)
                        {
                            // These series send *cls in the same line as *IDN?, so status clearing
                            // and the identity query go out in one write.
                            sCommand = "*cls;*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PWR_GK)
                        {
                            sCommand = "*cls;*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PWR_01)
                        {
                            sCommand = "*cls;*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.PWX)
                        {
                            sCommand = "*cls;*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)SERIES.MFA)
                        {
                            // MFA is sent ADDR 1 before the identity query; the status of that
                            // write is overwritten by the next one.
                            sCommand = "ADDR 1";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            sCommand = "*cls;*IDN?";
                            DeviceValue = mDeviceWrite(DeviceID, sCommand);

                            DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                            if (DeviceValue > 0)
                            {
                                RetValue = sCommand;
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == (int)OBTEVO.INST_TYPE.IO)
                    {
                        switch (m_DeviceHandle[DeviceID].Series)
                        {
                            // API asks IF_50_Api for a numeric identity. A positive result serves
                            // both as the status and as the identity, so RetValue and sCommand
                            // become its decimal text, e.g. 1234 gives "1234".
                            case (int)OBTEVO.SERIES.API:
                                {
                                    if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                                    {
                                        DeviceValue = IF_50_Api.LW_GetIdNumber(m_DeviceHandle[DeviceID].DeviceID);

                                        System.Threading.Thread.Sleep(50);

                                        if (DeviceValue > 0)
                                        {
                                            RetValue = DeviceValue.ToString();
                                            sCommand = RetValue;
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB || m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                                    {
                                        DeviceValue = IF_50_Api.LW_GetIdNumber(m_DeviceHandle[DeviceID].DeviceID);

                                        System.Threading.Thread.Sleep(50);

                                        if (DeviceValue > 0)
                                        {
                                            RetValue = DeviceValue.ToString();
                                            sCommand = RetValue;
                                        }
                                    }
                                    else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                                    {
                                        // LAN is not handled for API and reports
                                        // Public.FuncResultFail.
                                        DeviceValue = Public.FuncResultFail;
                                    }
                                }
                                break;
                            case (int)OBTEVO.SERIES.RST_LOAD_K:
                                {
                                    // Inside the lock RetValue is set to the status number, but
                                    // the line after the lock replaces it with the reply text
                                    // whenever the status is positive.
                                    sCommand = "*IDN?";
                                    DeviceValue = mDeviceWrite(DeviceID, sCommand);
                                    DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        RetValue = DeviceValue.ToString();
                                    }
                                }
                                break;
                            // PBGold is switched to FAST remote mode by DeviceIdentify, queried
                            // with a line that also sends :CRUN OHM, then switched back to Normal
                            // mode. The switch back runs whether the read succeeded or not.
                            case (int)OBTEVO.SERIES.PBGold:
                                {
                                    //1ch
                                    DeviceIdentify(DeviceID, "", true);
                                    sCommand = "*cls;:CRUN OHM;*IDN?";
                                    DeviceValue = mDeviceWrite(DeviceID, sCommand);
                                    DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        RetValue = DeviceValue.ToString();
                                    }
                                    DeviceIdentify(DeviceID, "", false);
                                }
                                break;
                            case (int)OBTEVO.SERIES.RS1W003DA:
                            case (int)OBTEVO.SERIES.PBGoldI107A:
                                {
                                    // The identity query rides in front of the remote-on command:
                                    // DeviceIdentify writes "*cls;*IDN?;:CONFigure:REMote On" in
                                    // one line, the reply is read, and then ":CONFigure:REMote
                                    // Off" is written.
                                    sCommand = "*cls;*IDN?;";
                                    DeviceIdentify(DeviceID, sCommand, true);
                                    DeviceValue = mDeviceRead(DeviceID, ref sCommand);
                                    if (DeviceValue > 0)
                                    {
                                        RetValue = DeviceValue.ToString();
                                    }
                                    DeviceIdentify(DeviceID, "", false);
                                }
                                break;
                        }
                    }
                }

                // Any positive status replaces RetValue with sCommand. After a successful
                // mDeviceRead that is the reply text; for API it is the number's text.
                if (DeviceValue > 0) RetValue = sCommand;

                return DeviceValue;
            }
            catch
            {
                // Any exception, e.g. from the library or a device read, becomes
                // Public.FuncResultFail with RetValue possibly already cleared.
                return Public.FuncResultFail;
            }
        }
        #endregion

        #region DeviceIdentify 
        /// <summary>
        /// Operation for a specific device type
        /// </summary>
        /// <param name="iDeviceID">device number</param>
        /// <param name="sIdn">command sent ahead of the remote setting</param>
        /// <param name="bOnOff">An instruction is issued to the device number connection ON or OFF</param>
        public void DeviceIdentify(int iDeviceID, string sIdn, bool bOnOff)
        {
            // There is no range check or lock here. The calls shown come from DeviceGetModelInfo
            // after it has checked the number and while it holds m_DeviceLock.
            DEVICE_HANDLE uDeviceHandle = m_DeviceHandle[iDeviceID];
            // The key packs Type into bits 16 and up and Series into bits 8 to 15, so one switch
            // can match a type/series pair; pairs stay distinct only while Series is below 256.
            // For Type 2 and Series 5 the key is 2·65536 + 5·256 = 132352.
            int i = (uDeviceHandle.Type << 16) + (uDeviceHandle.Series << 8);
            string sCommand = "";
            switch (i)
            {
                // PBGold: on selects FAST remote mode, off selects Normal; sIdn is not used for
                // this series.
                case ((int)OBTEVO.INST_TYPE.IO << 16) + ((int)OBTEVO.SERIES.PBGold << 8)://PBGOLD
                    sCommand = ":UTILity:REMote:MODE " + (bOnOff ? "FAST" : "Normal");
                    break;
                case ((int)OBTEVO.INST_TYPE.IO << 16) + ((int)OBTEVO.SERIES.RS1W003DA << 8):
                case ((int)OBTEVO.INST_TYPE.IO << 16) + ((int)OBTEVO.SERIES.PBGoldI107A << 8)://RS1W003DA
                    // sIdn is sent in front of the remote command in the same write, which is how
                    // DeviceGetModelInfo attaches its identity query; an empty sIdn sends the
                    // remote command alone.
                    sCommand = sIdn + ":CONFigure:REMote " + (bOnOff ? "On" : "Off");
                    break;
                // Other type/series pairs build no command text, so sCommand stays empty.
                default:
                    break;
            }

            // The write status is discarded and the method returns nothing, so its caller cannot
            // tell whether the mode change was accepted.
            mDeviceWrite(iDeviceID, sCommand);
        }
        #endregion
    }
}
