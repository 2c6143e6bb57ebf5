/*
 * Reads voltage, current and power for a batch of channels on DC power supplies and programmable
 * loads, and writes each result at the caller's index in the output arrays. While holding
 * m_DeviceLock it zeroes the outputs, then sorts the entries into up to five groups so that no
 * group holds the same device twice. Each group gets two passes: the first sends every device its
 * query, and the second reads and parses the replies. Some series read their voltage already in
 * the first pass. Status is -1 while a reply is pending and 0 once a value is parsed; the method
 * returns the last I/O result, or -1 after an exception.
 */
using NationalInstruments.NI4882;
using System;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace OBTEVO
{
    internal partial class ControlRegulation
    {
        //*******************************************************************
        //* 関数名 : DeviceGetMonitorPlural
        //* 関数説明 : 直流電源監視
        //* 戻り値　: 0 -1　
        //* 引き数説明 :   Arg   名称                             向き
        //*                   デバイスＩＤ　              入力
        //*                   ch　　　　　　　　　　      入力
        //*                   TestStatus　                入力
        //*                   GetCurrent                       出力
        //*                   GetVoltage                        出力
        //*                   GetPower                           出力
        //*                   Status                               出力

        //********************************************************************
        public int DeviceGetMonitorPlural(int[] DeviceID, int[] ch, Public.TestStatus[] TestStatus, ref double[] GetCurrent, ref double[] GetVoltage, ref double[] GetPower, ref int[] Status, ref double[] preVolt, ref double[] preCurr, ref double[] prePower)
        {
            try
            {
                // Holds the result of the most recent write, read or LW_GetMonitor call. A read
                // counts as good when it returns a positive value, and LW_GetMonitor when it
                // returns 0 (x is then rewritten to 1). Whatever value is left after the last
                // entry is what the method returns.
                int x = -1;
                // Serves both as the outgoing query text and, after mDeviceRead, as the reply
                // text, so each query must be written before the buffer is reused for the read.
                string sData = "";
                // Receives the fields of a reply split on ',' or ';' in the second pass. Which
                // separator and which field positions are used depends on the device series.
                string[] sCommand;
                // Index into m_DeviceHandle for the entry being handled. It is taken from a group
                // member, so it is one of the caller's DeviceID values.
                int iDeviceHandle = 0;
                // Five groups means a device can be served at most five times in one call. Each
                // group lists any device at most once, with its channel and the caller's index
                // stored alongside.
                DEVICE_GROUP[] DeviceGroup = new DEVICE_GROUP[5];
                // Set to true when group j does not yet contain the current device, meaning the
                // entry may be appended to that group.
                bool bChk = false;
                double dTemp = 0;
                int iCount = 0;

                // All device traffic for the batch, including the Thread.Sleep pauses, runs while
                // holding m_DeviceLock. Any other code that locks the same object waits until the
                // whole sweep is finished.
                lock (m_DeviceLock)
                {
                    // Each output array, and also ch and TestStatus, must be at least as long as
                    // DeviceID. Entries skipped later (inactive status, negative ID, unhandled
                    // type or series) keep these zeroes, so a Status of 0 alone does not prove
                    // that a reading was taken.
                    for (int i = 0; i < DeviceID.Length; ++i)
                    {
                        Status[i] = 0;
                        GetVoltage[i] = 0;
                        GetCurrent[i] = 0;
                        GetPower[i] = 0;
                    }

                    for (int i = 0; i < DeviceID.Length; ++i)
                    {
                        Status[i] = 0;
                        GetVoltage[i] = 0;
                        GetCurrent[i] = 0;
                        GetPower[i] = 0;
                        if (DeviceID[i] > m_DeviceHandle.Length - 1 || DeviceID[i] < 0)
                        {

                            continue;
                        }


                    }
                    // Places each entry in the first group that does not already hold its device.
                    // Example: DeviceID {3, 3, 5} with ch {1, 2, 1} gives group 0 = devices {3,
                    // 5}, channels {1, 1}, DataNo {0, 2}, and group 1 = device {3}, channel {2},
                    // DataNo {1}. A device asked for a sixth time finds all five groups occupied,
                    // so that entry is not placed and is never measured.
                    for (int i = 0; i < DeviceID.Length; ++i)
                    {
                        for (int j = 0; j < DeviceGroup.Length; ++j)
                        {
                            bChk = true;
                            if (DeviceGroup[j].DeviceHandle != null)
                            {
                                // Members are matched by device ID only. Two entries for different
                                // channels of one device therefore still end up in different
                                // groups.
                                for (int k = 0; k < DeviceGroup[j].DeviceHandle.Length; k++)
                                {
                                    if (DeviceGroup[j].DeviceHandle[k] == DeviceID[i])
                                    {
                                        bChk = false;
                                        break;
                                    }
                                }
                            }
                            if (bChk == true)
                            {
                                // A group starts with null arrays, so its first member creates
                                // them at length 1. Later members grow all three arrays by one,
                                // which keeps them the same length.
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

                                // The new member fills the last slot of each array. DataNo records
                                // i so that readings for this member are written back at the
                                // caller's original index.
                                DeviceGroup[j].DeviceHandle[DeviceGroup[j].DeviceHandle.Length - 1] = DeviceID[i];
                                DeviceGroup[j].Channel[DeviceGroup[j].Channel.Length - 1] = ch[i];
                                DeviceGroup[j].DataNo[DeviceGroup[j].Channel.Length - 1] = i;
                                // Leaving the group loop here stores the entry in exactly one
                                // group.
                                break;

                            }
                        }
                    }
                    // Groups are handled in order 0 to 4. Within a group, every query goes out in
                    // the first loop before any reply is read in the second. Because a group holds
                    // each device once, no device has more than one query pending when its reply
                    // is read.
                    for (int i = 0; i < DeviceGroup.Length; i++)
                    {
                        if (DeviceGroup[i].DeviceHandle != null)
                        {
                            for (int j = 0; j < DeviceGroup[i].DeviceHandle.Length; j++)
                            {
                                // Only entries whose TestStatus is On or Failed are queried. Any
                                // other status skips the entry in both passes and leaves its
                                // outputs at zero.
                                switch (TestStatus[DeviceGroup[i].DataNo[j]])
                                {
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        // The caller's device ID is used directly as the index
                                        // that selects type, series, interface and channel count
                                        // from m_DeviceHandle.
                                        iDeviceHandle = DeviceGroup[i].DeviceHandle[j];
                                        // A negative ID is passed over, leaving that entry's
                                        // outputs at zero. An ID past the end of m_DeviceHandle
                                        // throws at the index below and ends in the catch block.
                                        if (iDeviceHandle < 0)
                                        {
                                        }
                                        else
                                        {
                                            // Only the DCPowerSupply and ProgramableLoad types are
                                            // handled here. Any other type sends nothing in this
                                            // pass and reads nothing in the next.
                                            if (m_DeviceHandle[iDeviceHandle].Type == Public.DeviceType.DCPowerSupply)
                                            {
                                                // This series takes two steps. Voltage is queried
                                                // and read in this first pass, then a current query
                                                // is sent whose reply the second pass reads.
                                                if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.OurMeasure || m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.OurMeasureWithBreak)//当社測定器
                                                {
                                                    if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.RS232C)
                                                    {
                                                        // The query text depends on the interface: RS232C
                                                        // uses the short form, and GP-IB uses the long form
                                                        // after a 100 ms pause.
                                                        sData = "MV?";
                                                    }
                                                    else if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                                    {
                                                        Thread.Sleep(100);
                                                        sData = "MEASURE:VOLTAGE?";
                                                    }
                                                    else if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.USB)
                                                    {
                                                        x = -1;
                                                    }
                                                    else if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.LAN)
                                                    {
                                                        x = -1;
                                                    }
                                                    x = mDeviceWrite(iDeviceHandle, sData);

                                                    // Status is set to -1 before each read and set back
                                                    // to 0 only when a value is stored. A failed read
                                                    // therefore leaves the entry flagged.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    // The voltage reply is consumed here, before the
                                                    // current query goes out, so the second pass finds
                                                    // only the current reply waiting.
                                                    x = mDeviceRead(iDeviceHandle, ref sData);

                                                    // mDeviceRead must return a positive value for the
                                                    // reply to be used. Otherwise the voltage stays 0
                                                    // and Status stays -1.
                                                    if (x > 0)
                                                    {

                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                        // A voltage of exactly 0 triggers one more read, and
                                                        // the second value is stored even if it is 0 again.
                                                        // Example: a first reply of "0" then "12.05" gives
                                                        // 12.05 V and Status 0. If the second read fails,
                                                        // Status stays -1.
                                                        if (Convert.ToDouble(sData) != 0 )
                                                        {
                                                            GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                        }
                                                        else
                                                        {
                                                            x = mDeviceRead(iDeviceHandle, ref sData);
                                                            if (x > 0)
                                                            {

                                                                GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                                Status[DeviceGroup[i].DataNo[j]] = 0;
                                                            }
                                                        }
                                                    }


                                                    // The current query follows the same interface
                                                    // choice, and its reply is read under the matching
                                                    // series check in the second pass.
                                                    if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.RS232C)
                                                    {
                                                        sData = "MC?";

                                                    }
                                                    else if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                                    {
                                                        Thread.Sleep(100);
                                                        sData = "MEASURE:CURRENT?";
                                                    }
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.ThorlabsDigitalPowerMeter)
                                                {
                                                    // With a single channel the plain query is used. On
                                                    // a two-channel unit, channel 1 maps to the A query
                                                    // and channel 2 to the B query.
                                                    if (m_DeviceHandle[iDeviceHandle].ChannelCount == 1)
                                                    {
                                                        sData = ":MEAS?";

                                                    }
                                                    else if (DeviceGroup[i].Channel[j] == 1)
                                                    {
                                                        sData = ":MEAS:A?";

                                                    }
                                                    else if (DeviceGroup[i].Channel[j] == 2)
                                                    {
                                                        sData = ":MEAS:B?";
                                                    }

                                                    // When no query was chosen and sData is still empty,
                                                    // the method returns -1 at once. Leaving the lock
                                                    // block releases the lock, and the remaining entries
                                                    // keep their zeroed outputs.
                                                    if (sData == "")
                                                    {
                                                        return -1;
                                                    }
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Zplus)
                                                {
                                                    // The second pass parses this reply as a comma list,
                                                    // taking voltage from the third field and current
                                                    // from the fourth.
                                                    sData = "XSTATUS?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.ZR5)
                                                {
                                                    sData = "XSTATUS?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.None || m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Tdk1)
                                                {
                                                    // One write asks for both voltage and current, and
                                                    // the second pass expects the two values separated
                                                    // by a semicolon. On GP-IB a 100 ms pause comes
                                                    // first.
                                                    sData = ":MEAS:VOLT?;CURR?";
                                                    if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                                    {
                                                        Thread.Sleep(100);
                                                    }
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Lambda)
                                                {
                                                    // Same combined query as the None and Tdk1 case, but
                                                    // with no pause on any interface.
                                                    sData = ":MEAS:VOLT?;CURR?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Kikusui)
                                                {
                                                    // Same channel mapping as the
                                                    // ThorlabsDigitalPowerMeter case. The second pass
                                                    // reads the reply as three comma fields.
                                                    if (m_DeviceHandle[iDeviceHandle].ChannelCount == 1)
                                                    {
                                                        sData = ":MEAS?";

                                                    }
                                                    else if (DeviceGroup[i].Channel[j] == 1)
                                                    {
                                                        sData = ":MEAS:A?";

                                                    }
                                                    else if (DeviceGroup[i].Channel[j] == 2)
                                                    {
                                                        sData = ":MEAS:B?";
                                                    }

                                                    if (sData == "")
                                                    {
                                                        return -1;
                                                    }
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.AddTest1)
                                                {
                                                    // Combined query whose reply the second pass splits
                                                    // on a semicolon.
                                                    sData = ":MEAS:VOLT?;CURR?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Keysight)
                                                {
                                                    // Voltage is handled as in the OurMeasure branch:
                                                    // query, read at once, retry once on a zero reading,
                                                    // then send the current query for the second pass.
                                                    sData = ":MEAS:VOLT?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);

                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);

                                                    if (x > 0)
                                                    {

                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                        if (Convert.ToDouble(sData) != 0 )
                                                        {
                                                            GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                        }
                                                        else
                                                        {
                                                            x = mDeviceRead(iDeviceHandle, ref sData);
                                                            if (x > 0)
                                                            {

                                                                GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                                Status[DeviceGroup[i].DataNo[j]] = 0;
                                                            }
                                                        }
                                                    }


                                                    sData = ":MEAS:CURR?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else
                                                {
                                                }
                                            }
                                            else if (m_DeviceHandle[iDeviceHandle].Type == Public.DeviceType.ProgramableLoad)
                                            {
                                                // OurMeasure loads are read through
                                                // IF_50_Api.LW_GetMonitor, which returns voltage,
                                                // current and wattage in one call, so nothing is
                                                // left for the second pass.
                                                if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.OurMeasure)
                                                {
                                                    if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.GP_IB)
                                                    {
                                                        // Status marks the entry as -1 until LW_GetMonitor
                                                        // reports success.
                                                        Status[DeviceGroup[i].DataNo[j]] = -1;
                                                        IF_50_Api.MONITOR_DATA p1 = default(IF_50_Api.MONITOR_DATA);
                                                        // Passes the DeviceID field stored in
                                                        // m_DeviceHandle, not the index iDeviceHandle,
                                                        // together with the channel from the caller's ch
                                                        // array.
                                                        x = IF_50_Api.LW_GetMonitor(m_DeviceHandle[iDeviceHandle].DeviceID, DeviceGroup[i].Channel[j], ref p1);

                                                        // The request is logged after the call has already
                                                        // returned, and a 50 ms pause follows before the
                                                        // result is checked.
                                                        mWriteLog("Write Device", "Device\tID:" + iDeviceHandle.ToString() + "\tDevice Type:" + m_DeviceHandle[iDeviceHandle].Type.ToString() + " Series:" + m_DeviceHandle[iDeviceHandle].Series.ToString() + " Model:" + m_DeviceHandle[iDeviceHandle].Model.ToString() + " Data:MONDATA? " + DeviceGroup[i].Channel[j].ToString());
                                                        Thread.Sleep(50);
                                                        // LW_GetMonitor signals success with 0. x is then
                                                        // set to 1 so that, like a good mDeviceRead, success
                                                        // is positive if this entry is the last one
                                                        // processed.
                                                        if (x == 0)
                                                        {
                                                            // All three values come straight from the monitor
                                                            // data. Power here is the wattage the load reports,
                                                            // not a product computed in this method.
                                                            GetVoltage[DeviceGroup[i].DataNo[j]] = (double)p1.Voltage;
                                                            GetCurrent[DeviceGroup[i].DataNo[j]] = (double)p1.Current;
                                                            GetPower[DeviceGroup[i].DataNo[j]] = (double)p1.Wattage;
                                                            x = 1;
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                            mWriteLog("Read Device ", "Device ID:" + iDeviceHandle.ToString() + " Device Type:" + m_DeviceHandle[iDeviceHandle].Type.ToString() + " Series:" + m_DeviceHandle[iDeviceHandle].Series.ToString() + " Model:" + m_DeviceHandle[iDeviceHandle].Model.ToString() + " Data:" + p1.Voltage.ToString() + "," + p1.Current.ToString() + "," + p1.Wattage.ToString());
                                                        }
                                                    }
                                                    else if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.USB || m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.RS232C)
                                                    {
                                                        // USB and RS232C take the same LW_GetMonitor path as
                                                        // GP-IB.
                                                        Status[DeviceGroup[i].DataNo[j]] = -1;
                                                        IF_50_Api.MONITOR_DATA p2 = default(IF_50_Api.MONITOR_DATA);
                                                        x = IF_50_Api.LW_GetMonitor(m_DeviceHandle[iDeviceHandle].DeviceID, DeviceGroup[i].Channel[j], ref p2);

                                                        mWriteLog("Write Device", "Device\tID:" + iDeviceHandle.ToString() + "\tDevice Type:" + m_DeviceHandle[iDeviceHandle].Type.ToString() + " Series:" + m_DeviceHandle[iDeviceHandle].Series.ToString() + " Model:" + m_DeviceHandle[iDeviceHandle].Model.ToString() + " Data:MONDATA? " + DeviceGroup[i].Channel[j].ToString());
                                                        Thread.Sleep(50);
                                                        if (x == 0)
                                                        {
                                                            GetVoltage[DeviceGroup[i].DataNo[j]] = (double)p2.Voltage;
                                                            GetCurrent[DeviceGroup[i].DataNo[j]] = (double)p2.Current;
                                                            GetPower[DeviceGroup[i].DataNo[j]] = (double)p2.Wattage;
                                                            x = 1;
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                            mWriteLog("Read Device ", "Device ID:" + iDeviceHandle.ToString() + " Device Type:" + m_DeviceHandle[iDeviceHandle].Type.ToString() + " Series:" + m_DeviceHandle[iDeviceHandle].Series.ToString() + " Model:" + m_DeviceHandle[iDeviceHandle].Model.ToString() + " Data:" + p2.Voltage.ToString() + "," + p2.Current.ToString() + "," + p2.Wattage.ToString());
                                                        }
                                                    }
                                                    else if (m_DeviceHandle[iDeviceHandle].InterfaceType == Public.Interface.LAN)
                                                    {
                                                        // On LAN no reading is taken. x becomes -1, while
                                                        // Status and the outputs stay 0.
                                                        x = -1;
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Traystar)
                                                {
                                                    // Voltage is read in this first pass with no retry
                                                    // on a zero reading, then the current query is sent
                                                    // for the second pass.
                                                    sData = "MEAS:VOLT?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);

                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);

                                                    if (x > 0)
                                                    {

                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);

                                                        Status[DeviceGroup[i].DataNo[j]] = 0;

                                                    }
                                                    sData = "MEAS:CURR?";


                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }

                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Matsusada)
                                                {
                                                    // One write asks for both values, and the second
                                                    // pass splits the reply on a semicolon.
                                                    sData = "MEAS:VOLT?;CURR?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Chroma)
                                                {

                                                    // Channel selection and both queries travel in one
                                                    // write. Example: channel 2 gives "chan
                                                    // 2;:MEAS:VOLT?;:MEAS:CURR?". The second pass splits
                                                    // the reply on semicolons.
                                                    sData = "chan " + DeviceGroup[i].Channel[j].ToString() + ";:MEAS:VOLT?;:MEAS:CURR?";
                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.KeysightDL)
                                                {

                                                    // Built the same way as the Chroma command, with the
                                                    // channel taken from the caller's ch entry.
                                                    sData = "chan " + DeviceGroup[i].Channel[j].ToString() + ";:MEAS:VOLT?;:MEAS:CURR?";

                                                    x = mDeviceWrite(iDeviceHandle, sData);
                                                }
                                                else
                                                {
                                                }
                                            }
                                        }
                                        ++iCount;
                                        break;
                                }
                            }

                            iCount -= DeviceGroup[i].DeviceHandle.Length;

                            // Second pass over the same group, in the same member order. Each
                            // series branch here reads the reply to what the matching branch above
                            // sent, so adding a series means adding it to both passes.
                            for (int j = 0; j < DeviceGroup[i].DeviceHandle.Length; j++)
                            {
                                switch (TestStatus[DeviceGroup[i].DataNo[j]])
                                {
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        iDeviceHandle = DeviceGroup[i].DeviceHandle[j];
                                        if (iDeviceHandle < 0)
                                        {
                                        }
                                        else
                                        {
                                            if (m_DeviceHandle[iDeviceHandle].Type == Public.DeviceType.DCPowerSupply)
                                            {
                                                if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.OurMeasure || m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.OurMeasureWithBreak)//当社測定器
                                                {
                                                    // 当社測定器
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    // Reads the reply to the current query sent in the
                                                    // first pass; the voltage was stored then.
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    if (x > 0)
                                                    {
                                                        // A negative current triggers one more read. Power
                                                        // is the product with the voltage stored in the
                                                        // first pass. Example: 2.5 A at 12.0 V gives 30.0 W.
                                                        if (Convert.ToDouble(sData) >= 0)
                                                        {
                                                            GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                            GetPower[DeviceGroup[i].DataNo[j]] = GetCurrent[DeviceGroup[i].DataNo[j]] * GetVoltage[DeviceGroup[i].DataNo[j]];
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                        }
                                                        else
                                                        {
                                                            x = mDeviceRead(iDeviceHandle, ref sData);
                                                            if (x > 0)
                                                            {
                                                                GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                                GetPower[DeviceGroup[i].DataNo[j]] = GetCurrent[DeviceGroup[i].DataNo[j]] * GetVoltage[DeviceGroup[i].DataNo[j]];
                                                                Status[DeviceGroup[i].DataNo[j]] = 0;

                                                            }
                                                        }
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.ThorlabsDigitalPowerMeter)
                                                {
                                                    // The reply is split on commas and read as voltage,
                                                    // current and power in that order. Example:
                                                    // "5.0,0.2,1.0" gives 5.0 V, 0.2 A and 1.0 W. A
                                                    // reply with fewer than three fields throws and ends
                                                    // in the catch block.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);

                                                    if (x > 0)
                                                    {
                                                        sCommand = sData.Split(',');
                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[2]);
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;

                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Zplus)
                                                {
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    if (x > 0)
                                                    {
                                                        sCommand = sData.Split(',');
                                                        // At least four fields are required. Zero-based
                                                        // fields 2 and 3 hold voltage and current, and power
                                                        // is their product. Example: fields 2 and 3 of
                                                        // "12.0" and "1.5" give 18.0 W. A shorter reply
                                                        // leaves Status at -1.
                                                        if (sCommand.Length > 3)
                                                        {
                                                            GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[2]);
                                                            GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[3]);
                                                            GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                        }
                                                    }

                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.ZR5)
                                                {
                                                    // Parsed exactly like the Zplus reply: four or more
                                                    // comma fields, voltage and current from the third
                                                    // and fourth, power computed.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    if (x > 0)
                                                    {
                                                        sCommand = sData.Split(',');
                                                        if (sCommand.Length > 3)
                                                        {
                                                            GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[2]);
                                                            GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[3]);
                                                            GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                        }
                                                    }

                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.None || m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Tdk1)
                                                {
                                                    // Here the split happens whatever mDeviceRead
                                                    // returned. Status goes back to 0 only when the text
                                                    // holds at least two semicolon-separated fields.
                                                    // Example: "5.00;2.00" gives 5.00 V, 2.00 A and 10.0
                                                    // W.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    sCommand = sData.Split(';');
                                                    if (sCommand.Length > 1)
                                                    {
                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Lambda)
                                                {
                                                    // Same parsing as the None and Tdk1 case, again
                                                    // without checking x.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    sCommand = sData.Split(';');
                                                    if (sCommand.Length > 1)
                                                    {
                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Kikusui)
                                                {
                                                    // Read only after a positive mDeviceRead. The three
                                                    // comma fields give voltage, current and power, and
                                                    // power is taken as reported rather than computed.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    if (x > 0)
                                                    {
                                                        sCommand = sData.Split(',');
                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[2]);
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;

                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.AddTest1)
                                                {
                                                    // Semicolon parsing as in the None and Tdk1 case,
                                                    // with power computed from the two values.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    sCommand = sData.Split(';');
                                                    if (sCommand.Length > 1)
                                                    {
                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Keysight)
                                                {
                                                    // Current is read with the same negative-value retry
                                                    // as the OurMeasure branch. Power uses the voltage
                                                    // read in the first pass.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    if (x > 0)
                                                    {

                                                        if (Convert.ToDouble(sData) >= 0)
                                                        {
                                                            GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                            GetPower[DeviceGroup[i].DataNo[j]] = GetCurrent[DeviceGroup[i].DataNo[j]] * GetVoltage[DeviceGroup[i].DataNo[j]];
                                                            Status[DeviceGroup[i].DataNo[j]] = 0;
                                                        }
                                                        else
                                                        {
                                                            x = mDeviceRead(iDeviceHandle, ref sData);
                                                            if (x > 0)
                                                            {
                                                                GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                                GetPower[DeviceGroup[i].DataNo[j]] = GetCurrent[DeviceGroup[i].DataNo[j]] * GetVoltage[DeviceGroup[i].DataNo[j]];
                                                                Status[DeviceGroup[i].DataNo[j]] = 0;

                                                            }
                                                        }
                                                    }

                                                }

                                                else
                                                {

                                                }
                                            }
                                            else if (m_DeviceHandle[iDeviceHandle].Type == Public.DeviceType.ProgramableLoad)
                                            {
                                                // OurMeasure loads were fully read through
                                                // LW_GetMonitor in the first pass, so there is no
                                                // reply to read here.
                                                if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.OurMeasure)//当社測定器
                                                {
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Traystar)
                                                {
                                                    // Only current is read here. Power uses the voltage
                                                    // stored in the first pass, so if that read failed,
                                                    // power comes out 0.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    if (x > 0)
                                                    {

                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sData);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;

                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Matsusada)
                                                {
                                                    // Both values arrive in one reply. Status returns to
                                                    // 0 only when it splits into at least two semicolon
                                                    // fields.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    sCommand = sData.Split(';');
                                                    if (sCommand.Length > 1)
                                                    {

                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.Chroma)
                                                {
                                                    // The reply to the channel-select-and-query command
                                                    // is split on semicolons into voltage and current,
                                                    // and power is their product.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    sCommand = sData.Split(';');
                                                    if (sCommand.Length > 1)
                                                    {

                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;
                                                    }
                                                }
                                                else if (m_DeviceHandle[iDeviceHandle].Series == Public.DeviceSeries.KeysightDL)
                                                {
                                                    // Parsed the same way as the Chroma reply.
                                                    Status[DeviceGroup[i].DataNo[j]] = -1;
                                                    x = mDeviceRead(iDeviceHandle, ref sData);
                                                    sCommand = sData.Split(';');
                                                    if (sCommand.Length > 1)
                                                    {

                                                        GetVoltage[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[0]);
                                                        GetCurrent[DeviceGroup[i].DataNo[j]] = Convert.ToDouble(sCommand[1]);
                                                        GetPower[DeviceGroup[i].DataNo[j]] = GetVoltage[DeviceGroup[i].DataNo[j]] * GetCurrent[DeviceGroup[i].DataNo[j]];
                                                        Status[DeviceGroup[i].DataNo[j]] = 0;
                                                    }
                                                }
                                                else
                                                {

                                                }
                                            }
                                        }
                                        ++iCount;
                                        break;
                                }
                            }
                        }
                    }

                }

                // x is the result of the last device call made, not a summary of the batch, so
                // callers need Status to see which entries succeeded. If no entry was active, x is
                // still its starting -1.
                return x;
            }
            catch (Exception Ex)
            {
                // The error box shows the message, stack trace and the declaring type and method
                // name. The lock was already released when the exception left the lock block.
                Public.MessageBoxShow(Ex.Message + Ex.StackTrace + "\n" + Ex.Data.ToString(), System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error, true);
                // Entries handled before the exception keep their readings, and the rest keep
                // their zeroed values.
                return -1;
            }
        }
    }
}
