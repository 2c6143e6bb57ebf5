/*
 * Reads voltage, current and power for a list of device-and-channel entries while holding
 * m_DeviceLock, and returns them through caller-supplied arrays that use the same index as the
 * inputs. First the entries are packed into groups, and within a group each device ID appears at
 * most once. Each group is then handled in two passes. The first pass sends each active entry's
 * query through mDeviceWrite; some series read a voltage at once, and load series 1 gets all three
 * values from IF_50_Api.LW_GetMonitor. The second pass reads and parses the pending replies
 * through mDeviceRead. Status is set to -1 before a read and back to 0 once a value is stored, and
 * the method returns the last communication result, or -1.
 */
using System;

namespace OBTEVO
{
    /// <summary>
    /// 機器をコントロールするクラス
    /// </summary>
    internal partial class ControlRegulation
    {
        /// <summary>
        /// 指定した機器から複数の測定値を取得する
        /// </summary>
        /// <param name="DeviceID">対象の機器ID</param>
        /// <param name="ch">対象チャンネル</param>
        /// <param name="TestStatus">電圧・電流測定が必要かどうか</param>
        /// <param name="GetCurrent">測定した電流値</param>
        /// <param name="GetVoltage">測定した電圧値</param>
        /// <param name="GetPower">測定した電力値</param>
        /// <param name="Status">各測定の状態（正常:0/失敗:-1）</param>
        /// <returns>最後の通信結果/エラー(-1)</returns>
        public int DeviceGetMonitorPlural(Int32[] DeviceID, Int32[] ch, Public.TestStatus[] TestStatus, ref Double[] GetCurrent, ref Double[] GetVoltage, ref Double[] GetPower, ref Int32[] Status)
        {
            try
            {
                //エラーの値を格納するのに使用
                Int32 iErr = -1;
                //デバイスにコマンドを送るのに使用
                String sCommand = "";
                //コマンドの応答を受け取るのに使用
                String[] array;

                //デバイスハンドル(ID)を保存するのに使用
                Int32 idx = 0;
                //デバイスの情報をまとめている構造体の配列を作成
                DEVICE_GROUP[] group = new DEVICE_GROUP[DeviceID.Length];
                //配列group内の要素に追加するかを判定する
                bool flg = false;
                //電圧値の比較に使用する値
                double val = 0;

                //別スレッドから機器にアクセス出来ないようにする
                lock (m_DeviceLock)
                {
                    //データを書き込めるように、Status、GetVoltage、GetCurrent、GetPowerの初期化
                    for(int i = 0; i < DeviceID.Length; i++)
                    {
                        //配列DeviceIDの指定された範囲で作業する
                        Status[i] = 0;
                        // The output arrays are written to, not created, so each must already hold
                        // at least DeviceID.Length elements. Every slot starts at 0, so an entry
                        // that is Off or matches no branch reports zero readings and Status 0.
                        GetVoltage[i] = 0;
                        GetCurrent[i] = 0;
                        GetPower[i] = 0;
                    }
                    // 配列の範囲外かどうかを調べる
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        //配列DeviceIDの指定された範囲で作業する
                        Status[i] = 0;
                        // Clears the slot a second time. The loop above has already cleared every
                        // slot, so an early return from the range check below leaves all outputs
                        // and every Status at 0.
                        GetVoltage[i] = 0;
                        GetCurrent[i] = 0;
                        GetPower[i] = 0;

                        //もし、DeviceIDの値がデバイスハンドラの配列の範囲外であったら
                        if (DeviceID[i] > (m_DeviceHandle.Length - 1) || DeviceID[i] < 0)
                        {
                            //機器IDが範囲外と返して、処理を終える
                            return -1;
                        }
                    }

                    //配列DeviceIDを順番に参照する
                    for (int i = 0; i < DeviceID.Length; i++)
                    {
                        //デバイスハンドラが同じかつ、チャンネルが異なるものを1グループにまとめて、コマンド送信回数を減らす処理です
                        //デバイスグループ配列を順番に参照する
                        //DeviceIDの値をチェックする
                        for (int j = 0; j < group.Length; j++)
                        {
                            // flg starts true for each candidate group and is cleared only when
                            // that group already holds this device ID. If it is still true after
                            // the member scan, the entry may join group j.
                            flg = true;
                            // A null DeviceHandle marks a group that nothing has been placed in
                            // yet. It cannot contain the ID, so flg stays true and the entry
                            // becomes the group's first member.
                            if (group[j].DeviceHandle != null)
                            {
                                // Scans the members of group j. A group holds at most one entry
                                // per distinct device ID, so this scan never grows past the number
                                // of different devices requested.
                                for (int k = 0; k < group[j].DeviceHandle.Length; k++)
                                {
                                    //デバイス配列内にIDの値があるか判別する
                                    if (group[j].DeviceHandle[k] == DeviceID[i])
                                    {
                                        //あったら抜ける
                                        flg = false;
                                        // Leaves only the member scan. Because flg is now false,
                                        // the entry is not added here, and the outer loop tries
                                        // the next group.
                                        break;
                                    }
                                }
                            }
                            // Each entry goes into the first group that does not yet hold its
                            // device ID, and the break below ends the search there. Example:
                            // DeviceID {0, 0, 1} with ch {1, 2, 1} gives group 0 = devices {0, 1}
                            // with DataNo {0, 2}, and group 1 = device {0} with DataNo {1}. There
                            // is a group for each entry, so every entry finds one.
                            if (flg)
                            {
                                //新しく要素を作成する
                                //もし、グループ配列の機器番号代入先がNothingだったら
                                if (group[j].DeviceHandle == null)
                                {
                                    //グループ配列内にある配列DeviceHandle、Channel、DataNoの添え字最大値を1にする
                                    Array.Resize(ref group[j].DeviceHandle, 1);
                                    // The three arrays of a group are always resized together.
                                    // DeviceHandle, Channel and DataNo therefore keep equal
                                    // lengths, and position k in each of them describes the same
                                    // entry.
                                    Array.Resize(ref group[j].Channel, 1);
                                    Array.Resize(ref group[j].DataNo, 1);
                                }
                                //もし、グループ配列の機器番号代入先がNothingではなかったら
                                else
                                {
                                    //グループ配列内にある配列DeviceHandle、Channel、DataNoの添え字最大値を1大きくする
                                    Array.Resize(ref group[j].DeviceHandle, group[j].DeviceHandle.Length + 1);
                                    // Grows each array by one element. Array.Resize copies the
                                    // existing members into the larger array, so earlier members
                                    // keep their positions and the new entry goes in the last
                                    // slot.
                                    Array.Resize(ref group[j].Channel, group[j].Channel.Length + 1);
                                    Array.Resize(ref group[j].DataNo, group[j].DataNo.Length + 1);
                                }
                                //グループ配列にデバイスハンドラ、チャンネル、データ番号を保存する
                                group[j].DeviceHandle[group[j].DeviceHandle.Length - 1] = DeviceID[i];
                                // Stores the channel beside the device ID. The first pass reads it
                                // back to choose between the A and B queries on two-channel units,
                                // and to build the channel-select prefix on load series 4 and 5.
                                group[j].Channel[group[j].Channel.Length - 1] = ch[i];
                                // DataNo records the entry's position in the caller's arrays, and
                                // every later access to TestStatus or to an output array goes
                                // through it. It is indexed with Channel.Length, which equals
                                // DataNo.Length because the arrays grow in step.
                                group[j].DataNo[group[j].Channel.Length - 1] = i;
                                // Stops at the first group that accepted the entry, so each entry
                                // is placed in exactly one group.
                                break;
                            }
                        }
                    }

                    //グループ配列分参照する
                    //デバイスを制御する
                    for (int i = 0; i < group.Length; i++)
                    {
                        //もし、Deviceハンドラの位置にある機器IDの配列がNothingだったら
                        if (group[i].DeviceHandle == null)
                        {
                            //次のループにいく
                        }
                        //もしNothingじゃなかったら
                        else
                        {
                            // First pass over the group: issues the measurement query of each
                            // active entry, and for most series does not wait for the reply. A
                            // device appears only once per group, so no device gets a second query
                            // before the reply to its first one is read in the pass below.
                            for (int j = 0; j < group[i].DeviceHandle.Length; j++)
                            {
                                // The switch uses the TestStatus of the caller's original entry,
                                // reached through DataNo. On and Failed entries are measured in
                                // exactly the same way, and Off entries are skipped.
                                switch (TestStatus[group[i].DataNo[j]])
                                {
                                    // On and Failed share one case, so an entry marked Failed is
                                    // queried again just like an active one.
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        //配数groupのハンドラ番号を参照
                                        idx = group[i].DeviceHandle[j];

                                        //もし、配列m_DeviceHandleのTypeが電源(0)だったら
                                        if (m_DeviceHandle[idx].Type == 0)
                                        {
                                            //もし、配列m_DeviceHandleのSeriesがレギュレータ(6)、TM(7)だったら
                                            if (m_DeviceHandle[idx].Series == 6 || m_DeviceHandle[idx].Series == 7)
                                            {
                                                //もし、配列m_DeviceHandleのInterfaceTypeがRS232(0)だったら
                                                if (m_DeviceHandle[idx].InterfaceType == Public.Interface.RS232C)
                                                {
                                                    //設定
                                                    sCommand = "MV?";
                                                }
                                                //もし、配列m_DeviceHandleのInterfaceTypeがGPIB(1)だったら
                                                else if (m_DeviceHandle[idx].InterfaceType == Public.Interface.GP_IB)
                                                {
                                                    //設定
                                                    System.Threading.Thread.Sleep(100);
                                                    // On GP-IB this path pauses 100 ms before the
                                                    // voltage query, and the current query further down
                                                    // is preceded by the same pause. RS-232C writes
                                                    // without waiting.
                                                    sCommand = "MEASURE:VOLTAGE?";
                                                }
                                                //もし、配列m_DeviceHandleのInterfaceTypeがUSB(2)だったら
                                                else if (m_DeviceHandle[idx].InterfaceType == Public.Interface.USB)
                                                {
                                                    //USBに対応していないのでエラー値を設定
                                                    iErr = -1;
                                                    // USB is not handled on series 6 and 7: the entry is
                                                    // marked failed and no command is sent.
                                                    Status[group[i].DataNo[j]] = -1;
                                                    // This break leaves the switch, not the group loop,
                                                    // so the remaining entries of the group are still
                                                    // processed. The matching branch in the second pass
                                                    // breaks on the same interface test, so Status stays
                                                    // at -1.
                                                    break;
                                                }
                                                //もし、配列m_DeviceHandleのInterfaceTypeがLAN(3)だったら
                                                else if (m_DeviceHandle[idx].InterfaceType == Public.Interface.LAN)
                                                {
                                                    //LANに対応していないのでエラー値を設定
                                                    iErr = -1;
                                                    // LAN is treated like USB here: the entry is marked
                                                    // failed and nothing is written.
                                                    Status[group[i].DataNo[j]] = -1;
                                                    break;
                                                }

                                                //機器にコマンドを送信する
                                                iErr = mDeviceWrite(idx, sCommand);
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //(機器から送信される応答を)受信して受け取った文字数(機器の応答で受信できた文字数)を代入
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                //もし、機器から受け取った文字数が0より上だったら
                                                if (iErr > 0)
                                                {
                                                    //機器から受け取った文字を数値化した値をGetVoltageに格納する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                    //もし、機器から受け取った文字を数値化した値が0じゃなかったら
                                                    if (Convert.ToDouble(sCommand) != val)
                                                    {
                                                        //機器から受け取った文字を数値化した値をGetVoltageに格納する
                                                        GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                    }
                                                    //もし、機器から受け取った文字を数値化した値が0だったら
                                                    else
                                                    {
                                                        //再度機器から文字を受信する
                                                        iErr = mDeviceRead(idx, ref sCommand);
                                                        //機器から応答があったら
                                                        if (iErr > 0)
                                                        {
                                                            //機器から受け取った文字を数値化した値をGetVoltageに格納する
                                                            GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                            //Statusの値を0にする（正常に動いていることを表す）
                                                            Status[group[i].DataNo[j]] = 0;
                                                        }
                                                    }
                                                }

                                                //もし、配列m_DeviceHandleのInterfaceTypeがRS232(0)だったら
                                                if (m_DeviceHandle[idx].InterfaceType == Public.Interface.RS232C)
                                                {
                                                    //設定
                                                    sCommand = "MC?";
                                                }
                                                //もし、配列m_DeviceHandleのInterfaceTypeがGPIB(1)だったら
                                                else if (m_DeviceHandle[idx].InterfaceType == Public.Interface.GP_IB)
                                                {
                                                    //設定
                                                    System.Threading.Thread.Sleep(100);
                                                    // The current query is only written here. Its reply
                                                    // is read in the second pass and multiplied by the
                                                    // voltage read just above to give the power. RS-232C
                                                    // sends MC? instead.
                                                    sCommand = "MEASURE:CURRENT?";
                                                }
                                                //機器にコマンドを送信する
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが30V(2)だったら
                                            else if (m_DeviceHandle[idx].Series == 2)
                                            {
                                                //もし、m_DeviceHandleのハンドラ番号にあるChannelCountが、1だったら
                                                if (m_DeviceHandle[idx].ChannelCount == 1)
                                                {
                                                    //設定
                                                    sCommand = ":MEAS?";
                                                }
                                                //もし、配列groupに保存されている、対象機器のチャンネルが1だったら
                                                else if (group[i].Channel[j] == 1)
                                                {
                                                    //設定
                                                    sCommand = ":MEAS:A?";
                                                }
                                                //もし、配列groupに保存されている、対象機器のチャンネルが2だったら
                                                else if (group[i].Channel[j] == 2)
                                                {
                                                    //設定
                                                    sCommand = ":MEAS:B?";
                                                }
                                                //もし、sCommandに値がはいっていなかったら
                                                if (sCommand == "")
                                                {
                                                    //エラー処理
                                                    return -1;
                                                }
                                                //機器にコマンドを送信する
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPAPシリーズ(3)だったら
                                            else if (m_DeviceHandle[idx].Series == 3)
                                            {
                                                //機器にコマンドを送信する
                                                sCommand = "XSTATUS?";
                                                // XSTATUS? is answered with several comma-separated
                                                // fields. The second pass takes fields 2 and 3 of
                                                // that reply as voltage and current.
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが400V(4)だったら
                                            else if (m_DeviceHandle[idx].Series == 4)
                                            {
                                                //機器にコマンドを送信する
                                                sCommand = "XSTATUS?";
                                                // Series 4 sends the same query as series 3 and its
                                                // reply is parsed the same way in the second pass.
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPWRLシリーズ(1)交流電源(11)だったら
                                            else if (m_DeviceHandle[idx].Series == 1 || m_DeviceHandle[idx].Series == 11)
                                            {
                                                //機器にコマンドを送信する
                                                sCommand = ":MEAS:VOLT?;CURR?";
                                                // Only GP-IB gets the 100 ms pause here; other
                                                // interfaces write the query at once.
                                                if (m_DeviceHandle[idx].InterfaceType == Public.Interface.GP_IB)
                                                {
                                                    System.Threading.Thread.Sleep(100);
                                                }
                                                // The combined query is answered in a single reply.
                                                // The second pass splits that reply on ';' into
                                                // voltage and current and computes the power.
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが電子負荷(8)だったら
                                            else if (m_DeviceHandle[idx].Series == 8)
                                            {
                                                //機器にコマンドを送信する
                                                sCommand = ":MEAS:VOLT?;CURR?";
                                                // Sends the same combined query as series 1 and 11,
                                                // but without a pause on any interface.
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが15Vシリーズ(9)だったら
                                            else if (m_DeviceHandle[idx].Series == 9)
                                            {
                                                //もし、m_DeviceHandleのハンドラ番号にあるChannelCountが、1だったら
                                                if (m_DeviceHandle[idx].ChannelCount == 1)
                                                {
                                                    //設定
                                                    sCommand = ":MEAS?";
                                                }
                                                //もし、配列groupに保存されている、対象機器のチャンネルが１だったら
                                                else if (group[i].Channel[j] == 1)
                                                {
                                                    //設定
                                                    sCommand = ":MEAS:A?";
                                                }
                                                //もし、配列groupに保存されている、対象機器のチャンネルが２だったら
                                                else if (group[i].Channel[j] == 2)
                                                {
                                                    //設定
                                                    sCommand = ":MEAS:B?";
                                                }
                                                //もし、sCommandに値がはいっていなかったら
                                                if (sCommand == "")
                                                {
                                                    //エラー処理
                                                    return -1;
                                                }
                                                //機器にコマンドを送信する
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPAE6Kシリーズ(5)だったら
                                            else if (m_DeviceHandle[idx].Series == 5)
                                            {
                                                //機器にコマンドを送信する
                                                sCommand = ":MEAS:VOLT?;CURR?";
                                                // Series 5 uses the combined voltage-and-current
                                                // query too, and its reply is parsed in the second
                                                // pass like that of series 1, 8 and 11.
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがレギュレータ(10)だったら
                                            else if (m_DeviceHandle[idx].Series == 10)
                                            {
                                                // Series 10 follows the same pattern as series 6 and
                                                // 7: read the voltage now, then queue the current
                                                // query. It uses a single command set with no
                                                // interface test and no pause.
                                                sCommand = ":MEAS:VOLT?";
                                                iErr = mDeviceWrite(idx, sCommand);
                                                // Status is set to failed before the read, and
                                                // returns to 0 only after a reply of more than zero
                                                // characters has been converted.
                                                Status[group[i].DataNo[j]] = -1;
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                if (iErr > 0)
                                                {
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                    // A voltage of exactly 0 triggers one more read.
                                                    // Example: a first reply of 0 followed by 5.02
                                                    // stores 5.02 with Status 0, while a second reply of
                                                    // 0 stores 0 and still counts as success.
                                                    if (Convert.ToDouble(sCommand) != 0)
                                                    {
                                                        GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                        Status[group[i].DataNo[j]] = 0;
                                                    }
                                                    else
                                                    {
                                                        // The retried value is accepted whatever it is. If
                                                        // this read returns no characters, the voltage stays
                                                        // at the 0 from the first reply and Status stays at
                                                        // -1.
                                                        iErr = mDeviceRead(idx, ref sCommand);
                                                        if (iErr > 0)
                                                        {
                                                            GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                            Status[group[i].DataNo[j]] = 0;
                                                        }
                                                    }
                                                }
                                                // The current query is sent now and read in the
                                                // second pass, after the other entries of this group
                                                // have sent their queries.
                                                sCommand = ":MEAS:CURR?";
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                        }
                                        //もし、配列m_DeviceHandleのTypeが電子負荷(1)だったら
                                        else if (m_DeviceHandle[idx].Type == 1)
                                        {
                                            //もし、配列m_DeviceHandleのSeriesがPWRLシリーズ(1)だったら
                                            if (m_DeviceHandle[idx].Series == 1)
                                            {
                                                //ハンドラ番号に保存されているインターフェースタイプがGPIB(1)だったら
                                                if (m_DeviceHandle[idx].InterfaceType == Public.Interface.GP_IB)
                                                {
                                                    //Statusを失敗(-1)にしておく
                                                    Status[group[i].DataNo[j]] = -1;
                                                    //IF_50_Apiで定義した、MONITOR_DATA構造体を作成
                                                    IF_50_Api.MONITOR_DATA mon = new IF_50_Api.MONITOR_DATA();
                                                    //読み込んだm_DeviceHandleのDeviceIdと、配列groupに保存されているChannelと初期化した構造体monを、IF_50_Api.dllのLW_GetMonitor（API）に渡す。また、結果を変数iErrに代入する
                                                    iErr = IF_50_Api.LW_GetMonitor(m_DeviceHandle[idx].DeviceID, group[i].Channel[j], ref mon);
                                                    //ログにレギュレータのハンドラ番号と、ハンドラに保存されているTypeとSeries、Model、対象の機器のモニター情報を取得するコマンド、対象機器のChannel番号を記録する
                                                    mWriteLog("Write Device", "Device"
                                                        + "\tID:" + idx
                                                        + "\tDevice Type:" + m_DeviceHandle[idx].Type
                                                        + " Series:" + m_DeviceHandle[idx].Series
                                                        + " Model:" + m_DeviceHandle[idx].Model
                                                        + " Data:MONDATA? " + group[i].Channel[j]
                                                        );
                                                    //スレッドを50m秒待機する（機器への指示が終わるまで待機）
                                                    System.Threading.Thread.Sleep(50);
                                                    //もし、機器の応答するAPIの返り値（正常だったら0が返される、異常だったらエラーコードが返される）が0だったら
                                                    if (iErr == 0)
                                                    {
                                                        //配列GetVoltageに、読み込んだ構造体monの電圧値を代入
                                                        GetVoltage[group[i].DataNo[j]] = mon.Voltage;
                                                        //配列GetCurrentに、読み込んだ構造体monの電流値を代入
                                                        GetCurrent[group[i].DataNo[j]] = mon.Current;
                                                        //配列GetPowerに、読み込んだ構造体monの電力値を代入
                                                        GetPower[group[i].DataNo[j]] = mon.Wattage;
                                                        //成功を表す1を代入
                                                        iErr = 1;
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                        //受信した測定値をログに記録する
                                                        mWriteLog("Read Device ", "Device ID:" + idx
                                                            + " Device Type:" + m_DeviceHandle[idx].Type
                                                            + " Series:" + m_DeviceHandle[idx].Series
                                                            + " Model:" + m_DeviceHandle[idx].Model
                                                            + " Data:" + mon.Voltage + "," + mon.Current + "," + mon.Wattage
                                                            );
                                                    }
                                                }
                                                //もし、配列m_DeviceHandleのInterfaceTypeがUSB(2)、もしくはRS232(0)だったら
                                                else if (m_DeviceHandle[idx].InterfaceType == Public.Interface.USB || m_DeviceHandle[idx].InterfaceType == Public.Interface.RS232C)
                                                {
                                                    //Statusを失敗(-1)にしておく
                                                    Status[group[i].DataNo[j]] = -1;
                                                    //IF_50_Apiで定義した、MONITOR_DATA構造体を作成
                                                    IF_50_Api.MONITOR_DATA mon = new IF_50_Api.MONITOR_DATA();
                                                    //読み込んだm_DeviceHandleのDeviceIdと、配列groupに保存されているChannelと初期化した構造体monを、IF_50_Api.dllのLW_GetMonitor（API）に渡す。また、結果を変数iErrに代入する
                                                    iErr = IF_50_Api.LW_GetMonitor(m_DeviceHandle[idx].DeviceID, group[i].Channel[j], ref mon);
                                                    //ログにレギュレータのハンドラ番号と、ハンドラに保存されているTypeとSeries、Model、対象の機器のモニター情報を取得するコマンド、対象機器のChannel番号を記録する
                                                    mWriteLog("Write Device", "Device"
                                                        + "\tID:" + idx
                                                        + "\tDevice Type:" + m_DeviceHandle[idx].Type
                                                        + " Series:" + m_DeviceHandle[idx].Series
                                                        + " Model:" + m_DeviceHandle[idx].Model
                                                        + " Data:MONDATA? " + group[i].Channel[j]
                                                        );
                                                    //スレッドを50m秒待機する（機器への指示が終わるまで待機）
                                                    System.Threading.Thread.Sleep(50);
                                                    //もし、機器の応答するAPIの返り値（正常だったら0が返される、異常だったらエラーコードが返される）が0だったら
                                                    if (iErr == 0)
                                                    {
                                                        //配列GetVoltageに、読み込んだ構造体monの電圧値を代入
                                                        GetVoltage[group[i].DataNo[j]] = mon.Voltage;
                                                        //配列GetCurrentに、読み込んだ構造体monの電流値を代入
                                                        GetCurrent[group[i].DataNo[j]] = mon.Current;
                                                        //配列GetPowerに、読み込んだ構造体monの電力値を代入
                                                        GetPower[group[i].DataNo[j]] = mon.Wattage;
                                                        //成功を表す1を代入
                                                        iErr = 1;
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                        //受信した測定値をログに記録する
                                                        mWriteLog("Read Device ", "Device ID:" + idx
                                                            + " Device Type:" + m_DeviceHandle[idx].Type
                                                            + " Series:" + m_DeviceHandle[idx].Series
                                                            + " Model:" + m_DeviceHandle[idx].Model
                                                            + " Data:" + mon.Voltage + "," + mon.Current + "," + mon.Wattage
                                                            );
                                                    }
                                                }
                                                //もし、配列m_DeviceHandleのInterfaceTypeがLAN(3)だったら
                                                else if (m_DeviceHandle[idx].InterfaceType == Public.Interface.LAN)
                                                {
                                                    //LANに対応していないのでエラー値を設定
                                                    iErr = -1;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが30V(2)だったら
                                            else if (m_DeviceHandle[idx].Series == 2)
                                            {
                                                // Load series 2 reads the voltage at once, then
                                                // sends the current query; the second pass turns
                                                // that reply into current and power.
                                                sCommand = "MEAS:VOLT?";
                                                iErr = mDeviceWrite(idx, sCommand);
                                                // Marks the entry failed before the voltage read, so
                                                // a read of zero characters leaves the voltage at 0
                                                // with Status -1.
                                                Status[group[i].DataNo[j]] = -1;
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                if (iErr > 0)
                                                {
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                    // Status is set to 0 here, but the second pass sets
                                                    // it to -1 again before reading the current. The
                                                    // final Status therefore follows the current read.
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                                // The reply to this query is read in the second pass
                                                // and multiplied by the voltage stored above.
                                                sCommand = "MEAS:CURR?";
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            else if (m_DeviceHandle[idx].Series == 3)
                                            {
                                                // Voltage and current are requested in one combined
                                                // query, and the second pass splits the reply on
                                                // ';'.
                                                sCommand = "MEAS:VOLT?;curr?";
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                            else if (m_DeviceHandle[idx].Series == 4 || m_DeviceHandle[idx].Series == 5)
                                            {
                                                // The channel is selected inside the same command
                                                // string, just before the measurement, so one write
                                                // covers both. For channel 2 the string is ":chan
                                                // 2;:MEAS:VOLT?;curr?".
                                                sCommand = ":chan " + group[i].Channel[j].ToString() + ";:MEAS:VOLT?;curr?";
                                                iErr = mDeviceWrite(idx, sCommand);
                                            }
                                        }
                                        // Ends the On/Failed case. An entry whose Type or Series
                                        // matches no branch sends nothing, and keeps zero outputs
                                        // and Status 0.
                                        break;
                                    // Off entries send nothing and keep the zeros and Status 0 set
                                    // at the start.
                                    case Public.TestStatus.Off:
                                        break;
                                }
                            }

                            // Second pass over the same group and in the same order: each active
                            // entry reads the reply to the query it sent in the first pass.
                            // Replies are therefore taken in the order the queries went out.
                            for (int j = 0; j < group[i].DeviceHandle.Length; j++)
                            {
                                // Uses the same TestStatus test as the first pass, so only entries
                                // that were given a query in that pass try to read a reply here.
                                switch (TestStatus[group[i].DataNo[j]])
                                {
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        //配数groupのハンドラ番号を参照
                                        idx = group[i].DeviceHandle[j];

                                        //もし、配列m_DeviceHandleのTypeが電源(0)だったら
                                        if (m_DeviceHandle[idx].Type == 0)
                                        {
                                            //もし、配列m_DeviceHandleのSeriesがレギュレータ(6)、TM(7)だったら
                                            if (m_DeviceHandle[idx].Series == 6 || m_DeviceHandle[idx].Series == 7)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //USB、LANは対応していないので受信しない
                                                if (m_DeviceHandle[idx].InterfaceType == Public.Interface.USB || m_DeviceHandle[idx].InterfaceType == Public.Interface.LAN)
                                                {
                                                    // Matches the break in the first pass: no query was
                                                    // sent over USB or LAN, so no reply is awaited and
                                                    // Status stays at -1.
                                                    break;
                                                }
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // iErr is taken as the number of characters
                                                // received. A value of zero or less leaves current
                                                // and power at 0 and Status at -1.
                                                if (iErr > 0)
                                                {
                                                    // A non-negative current is used at once and
                                                    // multiplied by the voltage stored in the first
                                                    // pass; for example, 5.0 V and 0.4 A give 2.0 W. A
                                                    // negative reply is discarded and one more read is
                                                    // taken.
                                                    if (Convert.ToDouble(sCommand) >= 0)
                                                    {
                                                        //機器から受け取った値を数値化しGetCurrentに代入する
                                                        GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                        //電流値と電圧値をかけた結果をGetPowerに代入する
                                                        GetPower[group[i].DataNo[j]] = GetCurrent[group[i].DataNo[j]] * GetVoltage[group[i].DataNo[j]];
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                    }
                                                    else
                                                    {
                                                        //再度機器から応答を受信する
                                                        iErr = mDeviceRead(idx, ref sCommand);
                                                        // The retried value is stored whatever its sign, and
                                                        // the power is recomputed from it and the stored
                                                        // voltage.
                                                        if (iErr > 0)
                                                        {
                                                            //機器から受け取った値を数値化しGetCurrentに代入する
                                                            GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                            //電流値と電圧値をかけた結果をGetPowerに代入する
                                                            GetPower[group[i].DataNo[j]] = GetCurrent[group[i].DataNo[j]] * GetVoltage[group[i].DataNo[j]];
                                                            //Statusの値を0にする（正常に動いていることを表す）
                                                            Status[group[i].DataNo[j]] = 0;
                                                        }
                                                    }
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが30V(2)だったら
                                            else if (m_DeviceHandle[idx].Series == 2)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // The reply is expected as three comma-separated
                                                // numbers, taken in order as voltage, current and
                                                // power. There is no length check, so a reply with
                                                // fewer than three fields throws and ends the call
                                                // in the catch.
                                                if (iErr > 0)
                                                {
                                                    //機器から受け取った値を、,（カンマ）ごとに配列arrayに代入する
                                                    array = sCommand.Split(new char[] { ',' });
                                                    //機器から受け取った値を数値化しGetVoltageに代入する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[0]);
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[1]);
                                                    //機器から受け取った値を数値化しGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = Convert.ToDouble(array[2]);
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPAPシリーズ(3)だったら
                                            else if (m_DeviceHandle[idx].Series == 3)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // Parses the XSTATUS? reply: fields 2 and 3 become
                                                // voltage and current, and the power is computed
                                                // from them rather than read.
                                                if (iErr > 0)
                                                {
                                                    //機器から受け取った値を、,（カンマ）ごとに配列arrayに代入する
                                                    array = sCommand.Split(new char[] { ',' });
                                                    // More than three fields are needed to reach index
                                                    // 3, and a shorter reply leaves the outputs at 0 and
                                                    // Status at -1. Example: a reply "x,y,12.0,1.5"
                                                    // gives 12.0 V, 1.5 A and 18.0 W.
                                                    if (array.Length > 3)
                                                    {
                                                        //機器から受け取った値を数値化しGetVoltageに代入する
                                                        GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[2]);
                                                        //機器から受け取った値を数値化しGetCurrentに代入する
                                                        GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[3]);
                                                        //電圧値と電流値をかけた結果をGetPowerに代入する
                                                        GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                    }
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが400V(4)だったら
                                            else if (m_DeviceHandle[idx].Series == 4)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // Series 4 reads its XSTATUS? reply exactly like
                                                // series 3.
                                                if (iErr > 0)
                                                {
                                                    //機器から受け取った値を、,（カンマ）ごとに配列arrayに代入する
                                                    array = sCommand.Split(new char[] { ',' });
                                                    // The same four-field minimum applies; with fewer
                                                    // fields the entry keeps zeros and Status -1.
                                                    if (array.Length > 3)
                                                    {
                                                        //機器から受け取った値を数値化しGetVoltageに代入する
                                                        GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[2]);
                                                        //機器から受け取った値を数値化しGetCurrentに代入する
                                                        GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[3]);
                                                        //電圧値と電流値をかけた結果をGetPowerに代入する
                                                        GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                    }
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPWRLシリーズ(1)、交流電源(11)だったら
                                            else if (m_DeviceHandle[idx].Series == 1 || m_DeviceHandle[idx].Series == 11)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);

                                                // The read result is not checked here. Whatever
                                                // sCommand holds after mDeviceRead is split on ';',
                                                // and only a value with at least two parts sets the
                                                // outputs.
                                                array = sCommand.Split(new char[] { ';' });
                                                // Example: "12.0;1.5" gives 12.0 V, 1.5 A and 18.0
                                                // W. A reply without ';' leaves zeros and Status -1.
                                                if (array.Length > 1)
                                                {
                                                    //機器から受け取った値を数値化しGetVoltageに代入する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[0]);
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[1]);
                                                    //電圧値と電流値をかけた結果をGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが電子負荷(8)だったら
                                            else if (m_DeviceHandle[idx].Series == 8)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // Series 8 parses its combined reply exactly like
                                                // series 1 and 11, also without checking the read
                                                // result first.
                                                array = sCommand.Split(new char[] { ';' });
                                                if (array.Length > 1)
                                                {
                                                    //機器から受け取った値を数値化しGetVoltageに代入する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[0]);
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[1]);
                                                    //電圧値と電流値をかけた結果をGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesが15Vシリーズ(9)だったら
                                            else if (m_DeviceHandle[idx].Series == 9)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // Uses the same three-field comma reply as series 2:
                                                // voltage, current and power, read without a length
                                                // check.
                                                if (iErr > 0)
                                                {
                                                    //機器から受け取った値を、,（カンマ）ごとに配列arrayに代入する
                                                    array = sCommand.Split(new char[] { ',' });
                                                    //機器から受け取った値を数値化しGetVoltageに代入する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[0]);
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[1]);
                                                    //機器から受け取った値を数値化しGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = Convert.ToDouble(array[2]);
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPAE6Kシリーズ(5)だったら
                                            else if (m_DeviceHandle[idx].Series == 5)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                //機器から受け取った値を、;（セミコロン）ごとに配列arrayに代入する
                                                array = sCommand.Split(new char[] { ';' });
                                                // Series 5 needs at least two ';'-separated parts.
                                                // The power is the product of the two parts, not a
                                                // value from the device.
                                                if (array.Length > 1)
                                                {
                                                    //機器から受け取った値を数値化しGetVoltageに代入する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[0]);
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[1]);
                                                    //電圧値と電流値をかけた結果をGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがレギュレータ(10)だったら
                                            else if (m_DeviceHandle[idx].Series == 10)
                                            {
                                                // Series 10 reads the current the same way as series
                                                // 6 and 7, including the single retry when the value
                                                // is negative.
                                                Status[group[i].DataNo[j]] = -1;
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                if (iErr > 0)
                                                {
                                                    // A non-negative current is stored and multiplied by
                                                    // the voltage kept from the first pass; a negative
                                                    // one causes one more read.
                                                    if (Convert.ToDouble(sCommand) >= 0)
                                                    {
                                                        //機器から受け取った値を数値化しGetCurrentに代入する
                                                        GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                        //電流値と電圧値をかけた結果をGetPowerに代入する
                                                        GetPower[group[i].DataNo[j]] = GetCurrent[group[i].DataNo[j]] * GetVoltage[group[i].DataNo[j]];
                                                        //Statusの値を0にする（正常に動いていることを表す）
                                                        Status[group[i].DataNo[j]] = 0;
                                                    }
                                                    else
                                                    {
                                                        //再度機器から応答を受信する
                                                        iErr = mDeviceRead(idx, ref sCommand);
                                                        // The retried value is stored whatever its sign; if
                                                        // nothing is received, the entry keeps Status -1.
                                                        if (iErr > 0)
                                                        {
                                                            //機器から受け取った値を数値化しGetCurrentに代入する
                                                            GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                            //電流値と電圧値をかけた結果をGetPowerに代入する
                                                            GetPower[group[i].DataNo[j]] = GetCurrent[group[i].DataNo[j]] * GetVoltage[group[i].DataNo[j]];
                                                            //Statusの値を0にする（正常に動いていることを表す）
                                                            Status[group[i].DataNo[j]] = 0;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        //もし、配列m_DeviceHandleのTypeが電子負荷(1)だったら
                                        else if (m_DeviceHandle[idx].Type == 1)
                                        {
                                            //もし、配列m_DeviceHandleのSeriesがPWRLシリーズ(1)だったら
                                            if (m_DeviceHandle[idx].Series == 1)
                                            {

                                            }
                                            //もし、配列m_DeviceHandleのSeriesが30V(2)だったら
                                            else if (m_DeviceHandle[idx].Series == 2)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                // The single-number reply is the current. The power
                                                // is its product with the voltage read in the first
                                                // pass, which is 0 if that read failed.
                                                if (iErr > 0)
                                                {
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(sCommand);
                                                    //電圧値と電流値をかけた結果をGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                            //もし、配列m_DeviceHandleのSeriesがPAPシリーズ(3)、400V(4)、PAE6Kシリーズ(5)だったら
                                            else if (m_DeviceHandle[idx].Series == 3 || m_DeviceHandle[idx].Series == 4 || m_DeviceHandle[idx].Series == 5)
                                            {
                                                //Statusを失敗(-1)にしておく
                                                Status[group[i].DataNo[j]] = -1;
                                                //機器から応答を受信する
                                                iErr = mDeviceRead(idx, ref sCommand);
                                                //機器から受け取った値を、;（セミコロン）ごとに配列arrayに代入する
                                                array = sCommand.Split(new char[] { ';' });
                                                // Covers load series 3, 4 and 5, all of which sent a
                                                // combined query. A reply such as "24.0;2.0" gives
                                                // 24.0 V, 2.0 A and 48.0 W.
                                                if (array.Length > 1)
                                                {
                                                    //機器から受け取った値を数値化しGetVoltageに代入する
                                                    GetVoltage[group[i].DataNo[j]] = Convert.ToDouble(array[0]);
                                                    //機器から受け取った値を数値化しGetCurrentに代入する
                                                    GetCurrent[group[i].DataNo[j]] = Convert.ToDouble(array[1]);
                                                    //電圧値と電流値をかけた結果をGetPowerに代入する
                                                    GetPower[group[i].DataNo[j]] = GetVoltage[group[i].DataNo[j]] * GetCurrent[group[i].DataNo[j]];
                                                    //Statusの値を0にする（正常に動いていることを表す）
                                                    Status[group[i].DataNo[j]] = 0;
                                                }
                                            }
                                        }
                                        // Ends the second-pass case. Load series 1 has nothing to
                                        // read here, because its values came back through
                                        // LW_GetMonitor in the first pass.
                                        break;
                                    case Public.TestStatus.Off:
                                        break;
                                }
                            }
                        }
                    }
                }
                // Returns the last value stored in iErr, so the result reflects whichever write,
                // read or API call ran last, not every entry. If every entry is Off it is still
                // the initial -1, and after a final successful read it is that read's character
                // count. Callers need Status to judge each entry.
                return iErr;
            }
            catch (Exception ex)
            {
                // Shows the message, stack trace and exception data in an error box titled with
                // the class and method name. The lock has already been released, since the
                // exception left the lock block before reaching here.
                Public.MessageBoxShow(ex.Message + ex.StackTrace + "\n" + ex.Data.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, true);
                // Returns -1 on any exception, the same value as an out-of-range device ID.
                return (-1);
            }
        }
    }
}
