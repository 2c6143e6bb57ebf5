/*
 * Runs a multi-channel charge and discharge test on power supplies and electronic loads through
 * one ControlRegulation object. StartTest opens a supply and a load per channel and starts two
 * worker threads that share m_DeviceStatusInfo under static locks. The send thread programs
 * instruments when a channel's status or step changes. The watch thread samples readings on a
 * fixed interval, checks limits and end conditions, advances steps and repeats, and hands a
 * snapshot to the caller's callback. Static flags pass control between the threads, SetTestStatus
 * queues per-channel status changes, and StopTest waits for both threads before closing the
 * devices.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using CANBUS;
using System.Linq;

namespace OBTEVO
{
    /// <summary>
    /// デバイス制御クラス
    /// </summary>
    public class ControlDevice : IDisposable
    {
        /// <summary>
        /// デバイスステータス情報
        /// </summary>
        public struct DEVICE_STATUS_INFO
        {
            /// <summary>
            /// チャネル情報
            /// </summary>
            public CsvChannel.CSV_CHANNEL_INFO CsvChannelInfo;
            /// <summary>
            /// パターン情報
            /// </summary>
            public CsvPattern.CSV_PATTERN_INFO CsvPatternInfo;
            /// <summary>
            /// 電源デバイスハンドル
            /// </summary>
            public int PowerSupplyDeviceHandle;
            /// <summary>
            /// 電子負荷デバイスハンドル
            /// </summary>
            public int ElectronicLoadDeviceHandle;
            /// <summary>
            /// テスト状態
            /// </summary>
            public Public.TestStatus TestStatus;
            /// <summary>
            /// テスト開始時間
            /// </summary>
            public DateTime TestStartTime;
            /// <summary>
            /// テスト経過時間[s]
            /// </summary>
            public float TestTime;
            /// <summary>
            /// テスト繰返しカウント
            /// </summary>
            public int RepeatCnt;
            /// <summary>
            /// 現在のステップ番号
            /// </summary>
            public int StepNo;
            /// <summary>
            /// 現在のステップ開始時間
            /// </summary>
            public DateTime StepStartTime;
            /// <summary>
            /// 現在のステップ経過時間[s]
            /// </summary>
            public float StepTime;
            /// <summary>
            /// 読取り電圧値
            /// </summary>
            public float Voltage;
            /// <summary>
            /// 読取り電流値
            /// </summary>
            public float Current;
            /// <summary>
            /// 読取り電力値
            /// </summary>
            public float PE;
            /// <summary>
            /// 読取り積算電力量値
            /// </summary>
            public float Power;
            /// <summary>
            /// 読取り積算理論容量値
            /// </summary>
            public float PCon;
            /// <summary>
            /// Display text for the setup of the channel's current step, copied from the step's
            /// ParameterInfo.OPSetup. The watch thread writes it only into the snapshot it passes
            /// to the callback. mCopyDeviceStatusInfo does not carry it, so the live array never
            /// holds it and the snapshot keeps the last text written for that channel.
            /// </summary>
            public string OPSetup;
            /// <summary>
            /// Per-sample result placed in the callback snapshot. The main watch loop sets Error
            /// when the sample found an alert, a read error or an error-limit breach, and On
            /// otherwise. The variant loop stores the status the channel had at the start of the
            /// pass instead. It is not copied between arrays, so it is meaningful only in the array
            /// handed to the callback.
            /// </summary>
            public Public.TestStatus StepResult;
        }
        
        // DEVシリアルの書き込みもロックする
        private static object m_ObjectLockDevice;
        /// <summary>
        /// Guards m_blnChangeStatus and m_ChangeDeviceStatusInfo between SetTestStatus and the
        /// watch thread. Both lock objects are static, created in StartTest before the threads
        /// start and set to null in StopTest after the threads end. SetTestStatus therefore only
        /// works while a test is set up: with a null lock object the lock statement throws, the
        /// catch shows a message and the call returns false.
        /// </summary>
        private static object m_SetStatusLockDevice;

        // デバイス情報待機スレッド
        Thread m_ThreadWatchDevice = null;
        // ステップ送出スレッド
        Thread m_ThreadSendStep = null;
        // デバイス情報保存用変数
        DEVICE_STATUS_INFO[] m_DeviceStatusInfo = null;
        // デバイス情報コールバック関数デリゲート
        public delegate void DelegateCallBackDeviceStatusInfo(DEVICE_STATUS_INFO[] DeviceStatusInfo);
        // デバイス情報コールバック関数保存用変数
        DelegateCallBackDeviceStatusInfo m_CallBackDeviceStatusInfo;
        // ステータス変更要求有無
        bool[] m_blnChangeStatus;
        // ステータス変更用変数
        DEVICE_STATUS_INFO[] m_ChangeDeviceStatusInfo = null;
        // コントロール変数
        ControlRegulation m_ControlRegulation = null;
        // デバイス情報取得要求フラグ
        static bool m_blnGetStatus;
        // 強制スタートフラグ
        static bool m_blnStartFlg;
        // 終了要求フラグ
        static bool m_blnEndFlg;
        // デバイス状態監視スレッド動作フラグ
        static bool m_blnThreadWatchDeviceStart;
        // ステップ送出スレッド動作フラグ
        static bool m_blnThreadSendStepStart;

        /// <summary>
        /// デバイス制御クラスコンストラクタ
        /// </summary>
        public ControlDevice()
        {
            // Creates the device layer and the per-instance log lock. mWriteLog locks on
            // m_WriteLogLock, so every logging call made later by this instance, including those
            // from the worker threads, depends on this block having completed.
            try
            {
                m_ControlRegulation = new ControlRegulation();
                // The log lock lives for the whole instance, while the two device lock objects
                // exist only from StartTest to StopTest.
                m_WriteLogLock = new object();
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box whose title is the class and method name,
                // built by reflection. The object keeps whatever fields were set before the throw.
                // Most methods in this class follow the same catch pattern.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
        #region IDisposable メンバ
        /// <summary>
        /// Disposeインスタンス生成
        /// </summary>
        void IDisposable.Dispose()
        {
            // Explicit interface implementation, so it is reached only through an IDisposable
            // reference or a using block. It closes every device handle held by the regulation
            // layer and then drops that object. When m_ControlRegulation is already null, for
            // example after Terminate, the call on it throws and the exception ends up in the
            // message box below.
            try
            {
                m_ControlRegulation.DeviceCloseAll();
                m_ControlRegulation = null;
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Forces a blocking full collection and waits for pending finalizers on every exit
                // path, failures included. Most public methods here end with the same pair, which
                // adds a pause to each call.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

        }
        #endregion
        /// <summary>
        /// クラス初期化処理
        /// </summary>
        /// <param name="CsvChannelInfo">チャネル情報</param>
        /// <returns>true:処理成功</returns>
        public bool Initialize(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
        {

            // Installs a new regulation object and writes an entry to the device log. It returns
            // false only when construction or logging throws, after showing the message box.
            // Devices opened through an earlier regulation object are not touched here.
            try
            {
                m_ControlRegulation = new ControlRegulation();
                mWriteLog("Initialize", "Initialize of a device control class");
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }
        /// <summary>
        /// クラス終了処理
        /// </summary>
        /// <returns>true:処理成功</returns>
        public bool Terminate()
        {
            // Closes all devices when a regulation object exists and then drops it, so calling
            // Terminate twice only repeats the log entry. Afterwards StartTest, GetWatchTime,
            // DeviceOpen and DeviceIdentify call through a null m_ControlRegulation until
            // Initialize supplies a new one.
            try
            {
                if (m_ControlRegulation != null)
                {
                    m_ControlRegulation.DeviceCloseAll();
                }
                m_ControlRegulation = null;
                mWriteLog("End", "End of a device control class");
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// テスト開始処理
        /// </summary>
        /// <param name="DeviceStatusInfo">デバイスステータス情報</param>
        /// <param name="CallBackDeviceStatusInfo">デバイス情報更新コールバック関数</param>
        /// <returns>true:処理成功</returns>
        public bool StartTest(DEVICE_STATUS_INFO[] DeviceStatusInfo, DelegateCallBackDeviceStatusInfo CallBackDeviceStatusInfo)
        {
            // Prepares one test run: it resets the shared state, opens a supply and a load for
            // each channel, waits for the operator to acknowledge a message box, and then starts
            // the send thread before the watch thread. It returns false at the first channel whose
            // configured instrument cannot be opened. In that case no thread has started, and
            // handles opened so far stay open until the next DeviceCloseAll.
            int i;
            try
            {
                // コールバック関数取得
                m_CallBackDeviceStatusInfo = CallBackDeviceStatusInfo;
                // デバイスクローズ
                m_ControlRegulation.DeviceCloseAll();
                // デバイス情報初期化
                m_DeviceStatusInfo = new DEVICE_STATUS_INFO[DeviceStatusInfo.Length];
                // The staging array and the change flags are sized to the channel count.
                // SetTestStatus indexes them with ChannelNo - 1, so valid channel numbers for it
                // run from 1 to the array length, independent of the ChannelNo values in the
                // channel table.
                m_ChangeDeviceStatusInfo = new DEVICE_STATUS_INFO[DeviceStatusInfo.Length];
                m_blnChangeStatus = new bool[DeviceStatusInfo.Length];
                // Forgets handle registrations in the regulation layer without closing anything.
                // DeviceCloseAll a few lines above has already closed the devices, so the opens
                // below start from an empty table.
                m_ControlRegulation.ClearDevHandle();
                // Fills the shared jump and stop record from configuration. FailStepUp enables the
                // all-channel jump in the watch thread. StopOnFail selects the stop-on-fail cases.
                // A value of -1 in IssuedChannel and StopIssueChannel means that no channel has
                // raised a jump or a stop yet.
                m_glbjnstep.GlobalJumpSet = Public.XmlSystemInfo.TestInfo.FailStepUp;
                m_glbjnstep.GlobalJumpNext = false;
                m_glbjnstep.IssuedChannel = -1;
                m_glbjnstep.GlobalStopOnFail = Public.XmlSystemInfo.TestInfo.StopOnFail;
                m_glbjnstep.LastStep = Public.XmlSystemInfo.TestInfo.CurPatTestLStep;
                m_glbjnstep.GlobalStop = false;
                m_glbjnstep.StopIssueChannel = -1;

                // ハンドル取得
                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                {
                    // The caller's entry is a struct and is copied here, so later changes to the
                    // caller's array do not reach the threads. Arrays inside the entry, such as
                    // the pattern's step list, are still shared references. Any status change left
                    // pending from a previous run is cleared.
                    m_DeviceStatusInfo[i] = DeviceStatusInfo[i];
                    m_blnChangeStatus[i] = false;
                    // 電源
                    m_DeviceStatusInfo[i].PowerSupplyDeviceHandle = m_ControlRegulation.DeviceOpen(0,
                                                                                                    Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries,
                                                                                                    Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel,
                                                                                                    Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface,
                                                                                                    m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyPcAddress, "");
                    // Type 0 opens the supply at the channel's supply address. A -1 handle fails
                    // the start only when a supply series is configured. With series None the
                    // channel goes ahead with a -1 supply handle, which later output and read
                    // calls receive as given.
                    if ((m_DeviceStatusInfo[i].PowerSupplyDeviceHandle == -1) && (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)))
                    {
                        //接続異常
                        FormMain.updateState(Public.SysRunningStates.PowerErr);
                        // The message names the failing channel by its CsvChannelInfo.ChannelNo.
                        // The main form's run state has already been switched to PowerErr before
                        // the box appears.
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012") + Environment.NewLine +
                            Localize.GetResourceString("Msg Title 0003") + " : " + Convert.ToString(m_DeviceStatusInfo[i].CsvChannelInfo.ChannelNo),
                                              Localize.GetResourceString("Ctr Text 0004"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (false);
                    }
                    // 電子負荷
                    m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle = m_ControlRegulation.DeviceOpen(1,
                                                                                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface,
                                                                                                            m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadPcAddress, "");
                    // Type 1 opens the load at the channel's load address. The same rule applies:
                    // a -1 handle fails the start unless no load series is configured, and the
                    // main form's state becomes LoadErr.
                    if ((m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle == -1) && (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
                    {
                        //接続異常
                        FormMain.updateState(Public.SysRunningStates.LoadErr);
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012") + Environment.NewLine +
                            Localize.GetResourceString("Msg Title 0003") + " : " + Convert.ToString(m_DeviceStatusInfo[i].CsvChannelInfo.ChannelNo),
                                              Localize.GetResourceString("Msg Title 0004"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (false);
                    }
                    // Advances the main form's progress counter once for each channel whose two
                    // instruments were opened or allowed to be absent.
                    FormMain.progressInd += 1;
                }
                // Start times are parked at DateTime.MinValue for now. The watch thread overwrites
                // test and step start times with one shared instant once the send thread has
                // programmed the first outputs.
                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                {
                    // ステータス初期化
                    m_DeviceStatusInfo[i].TestStartTime = DateTime.MinValue;
                    m_DeviceStatusInfo[i].StepStartTime = m_DeviceStatusInfo[i].TestStartTime;
                }
                // Blocks the calling thread until the operator closes this box. Until then no
                // output is programmed and neither worker thread exists, so the instruments stay
                // idle even though their handles are open.
                Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0036"), Localize.GetResourceString("Msg Title 0004"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing m_blnStartFlg makes the watch thread wait after its setup and makes the
                // send thread take its first-pass branch, which programs the current step of every
                // running channel.
                m_blnStartFlg = false;

                // The lock objects are created before either thread starts, because both threads
                // lock on them from their first pass. SetTestStatus uses the second one.
                m_ObjectLockDevice = new object();
                m_SetStatusLockDevice = new object();

                FormMain.updateState(Public.SysRunningStates.Running);

                // GlobalStop is static, so setting it to Normal here also clears a stop state left
                // over from an earlier run or another instance.
                GlobalStop = LastAction.Normal;

                // ステップ送出スレッド開始
                m_ThreadSendStep = new Thread(new ThreadStart(mThreadSendStep));
                // The send thread idles until the watch thread sets m_blnGetStatus during its
                // setup. The watch thread then waits for m_blnStartFlg, which only the send thread
                // sets after its first programming pass, so sampling starts only after the first
                // outputs have been sent.
                m_ThreadSendStep.Start();
                // デバイス状態監視・ステップ条件診断スレッド開始
                m_ThreadWatchDevice = new Thread(new ThreadStart(mThreadWatchDevice));
                m_ThreadWatchDevice.Start();
                // ログ書き込み
                mWriteLog("Test Start", "Test Start");
                
                return (true);
            }
            catch (Exception ex)
            {
                // An exception here returns false, but threads already started keep running; only
                // StopTest ends them.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// デバイス情報更新処理
        /// </summary>
        /// <param name="ChannelNo">設定チャネル</param>
        /// <param name="TestStatus">設定テスト状態</param>
        /// <returns>true:処理成功</returns>
        public bool SetTestStatus(int ChannelNo, Public.TestStatus TestStatus, DateTime TestStartTime)
        {
            // Queues a status change for one channel; the watch thread applies it at the start of
            // its next sample under the same lock. ChannelNo is 1-based: channel 1 maps to element
            // 0. A value of 0 or one past the channel count throws inside the try, and the call
            // returns false. The watch thread takes only TestStatus from the staged entry, and for
            // On or Failed it restarts the channel from its own clock.
            try
            {
                // ステータス情報更新（要求時）
                lock (m_SetStatusLockDevice)
                {
                    // Two calls for the same channel before the next sample overwrite each other,
                    // and only the last status is applied. The flag is cleared by the watch thread
                    // when it consumes the request.
                    m_blnChangeStatus[ChannelNo - 1] = true;
                    m_ChangeDeviceStatusInfo[ChannelNo - 1].TestStatus = TestStatus;
                    m_ChangeDeviceStatusInfo[ChannelNo - 1].RepeatCnt = 1;
                    m_ChangeDeviceStatusInfo[ChannelNo - 1].StepNo = 0;
                    m_ChangeDeviceStatusInfo[ChannelNo - 1].TestStartTime = TestStartTime;
                }
                return (true);
            }
            catch (Exception ex)
            {
                DialogResult DlgRes;
                DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// テスト終了要求処理
        /// </summary>
        /// <returns>true:処理成功</returns>
        public bool StopTest()
        {
            // Shutdown order: raise m_blnEndFlg, wait on a helper thread until both workers have
            // cleared their running flags, abort and join them, drop the shared state, and close
            // the devices. The send thread switches every output off in its finally block before
            // clearing its flag, so outputs are off before DeviceCloseAll runs. The wait has no
            // timeout, so StopTest blocks for as long as a worker is inside a device call, the
            // callback or a message box.
            try
            {
                // Both worker loops test this static flag at the top of each pass. The finally
                // block below clears it, so the next StartTest begins with the flag false.
                m_blnEndFlg = true;
                Thread mThreadTestEndWeitStart = new Thread(new ThreadStart(mThreadTestEndWeit));
                mThreadTestEndWeitStart.Start();
                System.Threading.Thread.Sleep(100);
                // Join returns when mThreadTestEndWeit sees both m_blnThreadWatchDeviceStart and
                // m_blnThreadSendStepStart false, which means each worker has left its loop.
                mThreadTestEndWeitStart.Join();
                // By now both threads have normally returned, so Abort and Join only matter for a
                // thread that is still running. Thread.Abort is a .NET Framework call; on .NET
                // Core and later it throws PlatformNotSupportedException.
                if (m_ThreadSendStep != null) { m_ThreadSendStep.Abort(); m_ThreadSendStep.Join(); }
                if (m_ThreadWatchDevice != null) { m_ThreadWatchDevice.Abort(); m_ThreadWatchDevice.Join(); }
                // The lock objects and arrays are nulled only after both threads are gone. Nulling
                // them earlier would make a running thread throw on its next lock or index, and
                // the send thread's finally block would then skip switching outputs off.
                if (m_ObjectLockDevice != null) { m_ObjectLockDevice = null; }
                if (m_SetStatusLockDevice != null) { m_SetStatusLockDevice = null; }
                if (m_DeviceStatusInfo != null) { m_DeviceStatusInfo = null; }
                if (m_ChangeDeviceStatusInfo != null) { m_ChangeDeviceStatusInfo = null; }
                // デバイスクローズ
                m_ControlRegulation.DeviceCloseAll();
                mWriteLog("Test End", "Test End");
                FormMain.updateState(Public.SysRunningStates.Stop);
                // GlobalStop goes back to Normal so that a stop raised during this run does not
                // carry into the next one.
                GlobalStop = LastAction.Normal;
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                // Runs on every exit, so a failed StopTest also leaves the end flag cleared for a
                // later StartTest.
                m_blnEndFlg = false;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// データ取得時間チェック処理
        /// </summary>
        /// <param name="CsvChannelInfo">チャネル情報</param>
        /// <returns>0.0:取得時間[ms]</returns>
        public double GetWatchTime(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            // Measures in milliseconds how long one sampling round takes. It opens a supply and a
            // load per channel and waits a second. It then times an error-status read plus a
            // monitor read on all supplies, the same on all loads, and a forced collection, and
            // sums the three. It returns -1.0 when a configured instrument fails to open and
            // closes the devices on both normal exits. Example: 120 ms for supplies, 95 ms for
            // loads and 15 ms for the collection give 230.
            double dblWatchTime = 0.0;
            double dblGetTime;
            double dblStartTime;
            int[] iPowerSupplyDeviceHandle;
            int[] iElectronicLoadDeviceHandle;
            int[] iPowerSupplyChannel;
            int[] iElectronicLoadChannel;
            double[] dblPE;
            double[] dblVoltage;
            double[] dblCurrent;
            int[] alert;
            Public.TestStatus[] testStatus;
            try
            {
                // デバイスクローズ
                m_ControlRegulation.DeviceCloseAll();
                // The DeviceCloseAll just above closes every open handle, including those of a
                // running test, so this measurement belongs before StartTest or after StopTest.
                // Each array has one slot per channel, in channel-table order.
                iPowerSupplyDeviceHandle = new int[CsvChannelInfo.Length];
                iElectronicLoadDeviceHandle = new int[CsvChannelInfo.Length];
                iPowerSupplyChannel = new int[CsvChannelInfo.Length];
                iElectronicLoadChannel = new int[CsvChannelInfo.Length];
                dblVoltage = new double[CsvChannelInfo.Length];
                dblCurrent = new double[CsvChannelInfo.Length];
                dblPE = new double[CsvChannelInfo.Length];
                alert = new int[CsvChannelInfo.Length];
                testStatus = new Public.TestStatus[CsvChannelInfo.Length];
                // ハンドル取得
                for (int i = 0; i < CsvChannelInfo.Length; i++)
                {
                    // Every channel is marked On so that the plural reads below include all
                    // channels.
                    testStatus[i] = Public.TestStatus.On;
                    // 電源
                    iPowerSupplyDeviceHandle[i] = m_ControlRegulation.DeviceOpen(0,
                                                                                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries,
                                                                                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel,
                                                                                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface,
                                                                                        CsvChannelInfo[i].PowerSupplyPcAddress, "");
                    // Handles and instrument channel numbers go in parallel arrays; the plural
                    // reads take entry i of both as one channel.
                    iPowerSupplyChannel[i] = CsvChannelInfo[i].PowerSupplyChannel;
                    // As in StartTest, a -1 handle is an error only when a supply series is
                    // configured. The devices opened so far are closed before -1.0 is returned.
                    if ((iPowerSupplyDeviceHandle[i] == -1) && (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)))
                    {
                        // デバイスクローズ
                        m_ControlRegulation.DeviceCloseAll();
                        return (-1.0);
                    }
                    // 電子負荷
                    iElectronicLoadDeviceHandle[i] = m_ControlRegulation.DeviceOpen(1,
                                                                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface,
                                                                                            CsvChannelInfo[i].ElectronicLoadPcAddress, "");
                    iElectronicLoadChannel[i] = CsvChannelInfo[i].ElectronicLoadChannel;
                    // Same rule for the load side, with the same cleanup before returning -1.0.
                    if ((iElectronicLoadDeviceHandle[i] == -1) && (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
                    {
                        // デバイスクローズ
                        m_ControlRegulation.DeviceCloseAll();
                        return (-1.0);
                    }
                }
                // 動作安定まで待機
                System.Threading.Thread.Sleep(1000);
                // ウェイト時間
                dblGetTime = 0.0;
                // Environment.TickCount counts milliseconds and is converted to double here. The
                // one-second settling wait above is not part of the measurement.
                dblStartTime = Convert.ToDouble(Environment.TickCount);

                // With NotCheckAlert 0 the error-status read is part of the timed work, as it is
                // in each watch-thread pass. With any other value only the monitor read is timed.
                if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
                {
                    // 電源情報取得      
                    m_ControlRegulation.DeviceGetErrorStatus(iPowerSupplyDeviceHandle, iPowerSupplyChannel, ref alert);
                }

                // 該当データ取得
                m_ControlRegulation.DeviceGetMonitorPlural(iPowerSupplyDeviceHandle, iPowerSupplyChannel, testStatus, ref dblPE, ref dblVoltage, ref dblCurrent, ref alert);
                dblGetTime = Convert.ToDouble(Environment.TickCount) - dblStartTime;
                // Only positive intervals are added. An interval of 0 or less, as when TickCount
                // wraps past its maximum, adds nothing.
                if (0.0 < dblGetTime) { dblWatchTime += dblGetTime; }
                // ウェイト時間
                dblGetTime = 0.0;
                dblStartTime = Convert.ToDouble(Environment.TickCount);

                if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
                {
                    // 電子負荷情報取得      
                    m_ControlRegulation.DeviceGetErrorStatus(iElectronicLoadDeviceHandle, iElectronicLoadChannel, ref alert);
                }

                // 該当データ取得
                m_ControlRegulation.DeviceGetMonitorPlural(iElectronicLoadDeviceHandle, iElectronicLoadChannel, testStatus, ref dblPE, ref dblVoltage, ref dblCurrent, ref alert);
                // The load round is timed the same way. The same output arrays are reused, so the
                // supply readings are overwritten; only the elapsed time is kept from either read.
                dblGetTime = Convert.ToDouble(Environment.TickCount) - dblStartTime;
                if (0.0 < dblGetTime) { dblWatchTime += dblGetTime; }
                // ウェイト時間
                dblGetTime = 0.0;
                // The third timed part is a blocking garbage collection with finalizers, measured
                // with the same TickCount pattern.
                dblStartTime = Convert.ToDouble(Environment.TickCount);
                // ガベージコレクション処理
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                dblGetTime = Convert.ToDouble(Environment.TickCount) - dblStartTime;
                if (0.0 < dblGetTime) { dblWatchTime += dblGetTime; }

                // デバイスクローズ
                m_ControlRegulation.DeviceCloseAll();
                // The log line records the summed milliseconds.
                mWriteLog("Data acquisition time judging", "Time：" + dblWatchTime.ToString());
                return (dblWatchTime);
            }
            catch (Exception ex)
            {
                DialogResult DlgRes;
                DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On an exception the sum measured so far is returned instead of -1.0, and devices
                // opened so far are not closed here.
                return (dblWatchTime);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// デバイスオープン処理
        /// </summary>
        /// <param name="Type">インスツルメントタイプ</param>
        /// <param name="Series">シリーズ</param>
        /// <param name="Model">モデル</param>
        /// <param name="Interface">インターフェース</param>
        /// <param name="PcAddress">GP-IBアドレス</param>
        /// <returns>デバイスハンドル 不正ハンドル時、-1</returns>
        public int DeviceOpen(int Type, int Series, int Model, int Interface, int PcAddress)
        {

            // Thin wrapper over the regulation layer's DeviceOpen, with an empty string as the
            // last argument. It logs the handle, including -1, and returns -1 when the call
            // throws.
            try
            {
                int iDeviceHandle;
                iDeviceHandle = m_ControlRegulation.DeviceOpen(Type, Series, Model, Interface, PcAddress, "");
                mWriteLog("Device Open", "Device Number：" + iDeviceHandle.ToString());
                return (iDeviceHandle);
            }
            catch (Exception ex)
            {
                DialogResult DlgRes;
                DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (-1);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// チャネル登録解除（デバイスクローズなし）
        /// </summary>
        /// <returns>0:成功 0以外:失敗</returns>
        public int ClearChannelHandle()
        {
            // Drops handle registrations in the regulation layer without closing the devices, and
            // always returns 0. StartTest makes the same call after its own DeviceCloseAll.
            m_ControlRegulation.ClearDevHandle();
            return (0);
        }
        /// <summary>
        /// デバイスステータス監視スレッド
        /// </summary>
        private void mThreadWatchDevice()
        {
            // Sampling thread. It waits for the send thread's first programming pass, then once
            // per DataSamplingInterval seconds it applies queued status changes and reads every
            // running channel. It updates times, energy figures and readings, checks alerts, error
            // limits and end conditions, advances steps and repeats, and passes a snapshot to the
            // callback. It ends on m_blnEndFlg or on any exception, clearing
            // m_blnThreadWatchDeviceStart on either path so that StopTest can proceed.
            int i;
            int ret = 0;
            // start makes the first pass run at once instead of after a full interval.
            bool start = true;
            bool blnAlert;
            bool blnErrFlg;
            bool blnErrRspFlg;
            bool blnErrDispFlg = false;
            // コールバック通知要求
            bool blnNotify = false;
            // 終了条件判定有無
            bool blnWatchEnd;
            // setStp counts the passes already run, starting at -1. The loop compares it with the
            // number of whole intervals elapsed since estp to pace itself.
            int setStp = -1;
            // estp is set again to the real start once the wait for m_blnStartFlg is over.
            int estp = System.Environment.TickCount;
            // サンプリング間隔[ms]
            int interval;
            
            try
            {
                // Per-channel work arrays sized once from the channel count. testStatus, dvHandle
                // and chn are rewritten only for channels that take part in a pass, so skipped
                // channels keep the values of their last pass in the plural reads.
                Public.TestStatus[] testStatus = new Public.TestStatus[m_DeviceStatusInfo.Length];
                // The snapshot handed to the callback. It is reused on every pass, so a callback
                // that keeps a reference to the array sees it change on the next sample.
                DEVICE_STATUS_INFO[] befDeviceStatusInfoCopy = new DEVICE_STATUS_INFO[m_DeviceStatusInfo.Length];
                // Each channel's step number at the end of the previous pass. Limit checks require
                // it to equal the current step, which skips them on the first sample of every
                // step. It starts at 0, so the very first sample is never limit-checked.
                int[] iStepNo = new int[m_DeviceStatusInfo.Length];

                double[] power = new double[m_DeviceStatusInfo.Length];
                double[] current = new double[m_DeviceStatusInfo.Length];
                double[] pcon = new double[m_DeviceStatusInfo.Length];
                int[] defined = new int[m_DeviceStatusInfo.Length];
                int[] dvHandle = new int[m_DeviceStatusInfo.Length];
                int[] chn = new int[m_DeviceStatusInfo.Length];
                double[] prePE = new double[m_DeviceStatusInfo.Length];
                double[] preVoltage = new double[m_DeviceStatusInfo.Length];
                double[] prePCon = new double[m_DeviceStatusInfo.Length];
                int[] errc = new int[m_DeviceStatusInfo.Length];
                // Test time in seconds at each channel's previous sample. The Power figure uses
                // the difference from it.
                double[] stepTimePassed = new double[m_DeviceStatusInfo.Length];

                // 開始フラグ
                m_blnThreadWatchDeviceStart = true;
                prePE.Initialize();
                prePCon.Initialize();
                preVoltage.Initialize();
                // Every channel starts at step 1 of repeat 1, including channels that are not On
                // or Failed. Those keep these values until a status change restarts them at step
                // 0.
                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                {
                    // 繰返しカウント初期化
                    m_DeviceStatusInfo[i].RepeatCnt = 1;
                    m_DeviceStatusInfo[i].StepNo = 1;
                }
                // ステータスを要求
                m_blnGetStatus = true;
                // Waits in 100 ms steps. An end request breaks out early, and the main loop then
                // returns at its first check.
                while (!m_blnStartFlg)
                {
                    if (m_blnEndFlg) { break; }
                    Thread.Sleep(100);
                }
                // Pacing restarts here, so the wait for the first outputs does not count as
                // sampling time.
                estp = Environment.TickCount;
                // 現在時刻取得
                DateTime dtDateTime = DateTime.Now;
                // All channels get the same start instant, so test and step times are measured
                // from the moment the first outputs were sent.
                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                {
                    // テスト開始時間設定
                    m_DeviceStatusInfo[i].TestStartTime = dtDateTime;
                    // ステップ開始時間設定
                    m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                    // 初期化
                    stepTimePassed[i] = 0.0;
                }
                // The interval in milliseconds, from the configured seconds. It is read once, so
                // later configuration changes do not alter the pace of this run. A value of 0
                // makes the division below throw, and the thread then ends through the inner
                // catch.
                interval = Public.XmlSystemInfo.TestInfo.DataSamplingInterval * 1000;
                while (true)
                {
                    // 終了要求処理
                    if (m_blnEndFlg)
                    {
                        // 開始フラグ
                        m_blnThreadWatchDeviceStart = false;
                        return;
                    }
                    // A pass runs when the count of whole intervals since estp exceeds setStp.
                    // Example with 1000 ms: passes run at 0, 1000 and 2000 ms. If the pass started
                    // at 1000 ms ends at 3500 ms with setStp at 1, the next two passes run back to
                    // back to bring setStp up to 3.
                    int tmpStp = (System.Environment.TickCount - estp) / interval;
                    if (setStp >= tmpStp && !start)
                    {
                        // Polls every 20 ms between passes, so a pass can start up to about 20 ms
                        // after its tick.
                        Thread.Sleep(20);
                        continue;
                    }
                    else
                    {
                        start = false;
                        setStp++;
                    }
                    try
                    {
                        // テスト状態変更処理
                        lock (m_SetStatusLockDevice)
                        {
                            // Status changes queued by SetTestStatus are applied under the same
                            // lock SetTestStatus uses, so each request is seen either fully staged
                            // or not at all. dtDateTime here becomes the restart time of the
                            // affected channels.
                            dtDateTime = DateTime.Now;
                            for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                            {
                                // 要求がある場合
                                if (m_blnChangeStatus[i])
                                {
                                    // The request is consumed before it is applied. Statuses other
                                    // than On and Failed only replace TestStatus and leave step,
                                    // repeat count and times as they were.
                                    m_blnChangeStatus[i] = false;
                                    m_DeviceStatusInfo[i].TestStatus = m_ChangeDeviceStatusInfo[i].TestStatus;
                                    switch (m_ChangeDeviceStatusInfo[i].TestStatus)
                                    {
                                        // On and Failed both restart the channel: repeat 1, step
                                        // 0, and fresh test and step start times.
                                        case Public.TestStatus.On:
                                            // テスト開始時間設定
                                            m_DeviceStatusInfo[i].TestStartTime = dtDateTime;
                                            m_DeviceStatusInfo[i].RepeatCnt = 1;
                                            // Step 0 means the channel has no current step yet.
                                            // The evaluation below moves it to step 1, and the
                                            // send thread programs step 1 for it.
                                            m_DeviceStatusInfo[i].StepNo = 0;
                                            m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                            break;
                                        case Public.TestStatus.Failed:
                                            // テスト開始時間設定
                                            m_DeviceStatusInfo[i].TestStartTime = dtDateTime;
                                            m_DeviceStatusInfo[i].RepeatCnt = 1;
                                            m_DeviceStatusInfo[i].StepNo = 0;
                                            m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                            break;
                                    }
                                }
                            }
                        }
                        // 動作状態判定
                        blnErrDispFlg = false;
                        // Device work happens only while at least one channel is On or Failed.
                        for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                        {
                            switch (m_DeviceStatusInfo[i].TestStatus)
                            {
                                case Public.TestStatus.On:
                                case Public.TestStatus.Failed:
                                    blnErrDispFlg = true;
                                    break;
                            }
                        }
                        // 動作中のデバイスが無い場合
                        if (!blnErrDispFlg)
                        {
                            // When no channel is running, the live array is passed to the callback
                            // once, after the last active pass, and blnNotify stops later idle
                            // passes from repeating it. Callbacks run on this worker thread, not
                            // on the UI thread, and the next sample waits until the callback
                            // returns.
                            if (blnNotify)
                            {
                                // 現在のステータス値を通知
                                m_CallBackDeviceStatusInfo(m_DeviceStatusInfo);
                                blnNotify = false;
                            }
                        }
                        else
                        {
                            // コールバックスタート
                            lock (m_ObjectLockDevice)
                            {
                                // Reads, step decisions and the send thread's programming all take
                                // m_ObjectLockDevice, so the send thread never programs a step
                                // while this pass is changing it.
                                dtDateTime = DateTime.Now;
                                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                                {
                                    // ハンドル取得
                                    if (m_DeviceStatusInfo[i].TestStatus != Public.TestStatus.On && m_DeviceStatusInfo[i].TestStatus != Public.TestStatus.Failed)
                                    {
                                        // Only running channels are read; others keep their last
                                        // handle, channel and status entries in the arrays.
                                        continue;
                                    }
                                    // A channel at step 0 has no current step whose StepMode could
                                    // choose an instrument, so it is left out of the reads.
                                    if (m_DeviceStatusInfo[i].StepNo == 0)
                                    {
                                        continue;
                                    }
                                    testStatus[i] = m_DeviceStatusInfo[i].TestStatus;
                                    // The instrument read follows the current step: mode 1
                                    // (charge) reads the supply, and modes 0 (rest) and 2
                                    // (discharge) read the load. Any other mode leaves the entries
                                    // from the last pass.
                                    switch (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].StepMode)
                                    {
                                        case 1:
                                            dvHandle[i] = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            chn[i] = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            break;
                                        case 0:
                                        case 2:
                                            dvHandle[i] = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn[i] = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            break;
                                    }
                                }
                                // The error-status read fills defined, where -1 marks an alert on
                                // that channel. With alert checking switched off in configuration,
                                // defined keeps the values of its last read, or zeros if it was
                                // never read.
                                if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
                                {
                                    // エラーステータス検出
                                    ret = m_ControlRegulation.DeviceGetErrorStatus(dvHandle, chn, testStatus, ref defined);
                                }
                                // ステータス取得
                                ret = m_ControlRegulation.DeviceGetMonitorPlural(dvHandle, chn, testStatus, ref current, ref power, ref pcon, ref errc);
                                // By position the monitor read fills current, power, pcon and
                                // errc. Below, power is treated as the voltage reading, current as
                                // the current reading, pcon feeds the PowerLo end test, and errc
                                // -1 marks a read error. These copies keep the raw values of this
                                // pass.
                                current.CopyTo(prePE, 0);
                                power.CopyTo(preVoltage, 0);
                                pcon.CopyTo(prePCon, 0);
                                // コピー
                                mCopyDeviceStatusInfo(ref befDeviceStatusInfoCopy, m_DeviceStatusInfo);
                                // 終了要求時
                                switch (GlobalStop)
                                {
                                    // The stop sequence works as follows. Normal and
                                    // LastDataUpdate evaluate normally. AskStop evaluates this
                                    // pass and moves to LastDataSet. LastDataSet skips one pass
                                    // and moves to LastDataUpdate. Stopped skips, and Idle skips
                                    // and clears m_blnGetStatus. In the skipping cases continue
                                    // restarts the outer while loop, so no step changes and no
                                    // callback happen for that pass.
                                    case LastAction.Normal:
                                        break;
                                    case LastAction.LastDataUpdate:
                                        break;
                                    case LastAction.AskStop:
                                        GlobalStop = LastAction.LastDataSet;
                                        break;
                                    case LastAction.Idle:
                                        // Keeps the send thread idle. While Idle, every active
                                        // pass ends here after the reads.
                                        m_blnGetStatus = false;
                                        continue;
                                    case LastAction.Stopped:
                                        continue;
                                    case LastAction.LastDataSet:
                                        GlobalStop = LastAction.LastDataUpdate;
                                        continue;
                                }
                                // blnErrRspFlg marks an error found on this sample. blnAlert marks
                                // that the error came from an alert or a read error. blnErrFlg
                                // means the channel moves to its next step at the end of the
                                // evaluation.
                                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                                {
                                    blnErrFlg = false;
                                    blnErrRspFlg = false;
                                    switch (m_DeviceStatusInfo[i].TestStatus)
                                    {
                                        case Public.TestStatus.On:
                                        case Public.TestStatus.Failed:
                                            // Test time is measured in seconds from the channel's
                                            // test start. Both the live array and the snapshot
                                            // receive it, since the snapshot was copied before
                                            // this update.
                                            TimeSpan ts = dtDateTime - m_DeviceStatusInfo[i].TestStartTime;
                                            m_DeviceStatusInfo[i].TestTime = Convert.ToSingle(ts.TotalSeconds);
                                            befDeviceStatusInfoCopy[i].TestTime = Convert.ToSingle(ts.TotalSeconds);
                                            // Power is the current reading times the seconds since
                                            // this channel's previous sample, divided by 3600. It
                                            // covers one sample interval, not the running total.
                                            // Example: a reading of 2.0 at 11 s, with the previous
                                            // sample at 10 s, gives 2.0 × 1 / 3600 ≈ 0.00056.
                                            m_DeviceStatusInfo[i].Power = befDeviceStatusInfoCopy[i].Power = (float)(current[i] * (ts.TotalSeconds - stepTimePassed[i])) / 3600.0f; // 2015/6/10 
                                            // PCon is the current reading times the whole test
                                            // time, divided by 3600. Example: 2.0 at 11 s gives
                                            // 2.0 × 11 / 3600 ≈ 0.0061.
                                            m_DeviceStatusInfo[i].PCon = befDeviceStatusInfoCopy[i].PCon = (float)(current[i] * ts.TotalSeconds) / 3600.0f;
                                            stepTimePassed[i] = ts.TotalSeconds; // 2015/6/10 
                                            // From here on ts is the step's elapsed time, which
                                            // the WatchTime end condition compares with the step's
                                            // Time.
                                            ts = dtDateTime - m_DeviceStatusInfo[i].StepStartTime;
                                            m_DeviceStatusInfo[i].StepTime = Convert.ToSingle(ts.TotalSeconds);
                                            befDeviceStatusInfoCopy[i].StepTime = Convert.ToSingle(ts.TotalSeconds);
                                            // The reading used as voltage goes into both arrays;
                                            // so does the current reading on the next lines.
                                            m_DeviceStatusInfo[i].Voltage = (float)power[i];
                                            befDeviceStatusInfoCopy[i].Voltage = (float)power[i];
                                            m_DeviceStatusInfo[i].Current = (float)current[i];
                                            befDeviceStatusInfoCopy[i].Current = (float)current[i];
                                            // PE is current times the reading treated as voltage;
                                            // 2.0 and 3.5 give 7.0.
                                            m_DeviceStatusInfo[i].PE = befDeviceStatusInfoCopy[i].PE = (float)(current[i] * power[i]);
                                            blnAlert = false;
                                            // An alert sets blnAlert, which later turns the
                                            // channel's status to Failed instead of Error.
                                            if (defined[i] == -1)
                                            {
                                                // エラー検出
                                                blnErrRspFlg = true;
                                                blnAlert = true;
                                                mWriteLog("Device surveillance", "Error detection／Alert judging：" + defined[i].ToString());
                                            }
                                            // Channels restarted to step 0 skip all step checks on
                                            // this sample and are moved to step 1 below.
                                            if (m_DeviceStatusInfo[i].StepNo != 0)
                                            {
                                                // 設定表示文字列（編集画面で設定）を通知する
                                                befDeviceStatusInfoCopy[i].OPSetup = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ParameterInfo.OPSetup;
                                                // A read error counts like an alert: it is an error
                                                // with blnAlert set, and the limit checks are
                                                // skipped for this sample.
                                                if (errc[i] == -1)
                                                {
                                                    // エラー検出
                                                    blnErrRspFlg = true;
                                                    blnAlert = true;
                                                    mWriteLog("Device surveillance", "Error detection／Reading error");
                                                }
                                                else
                                                {
                                                    // 異常検出
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchVoltageHi)
                                                    {
                                                        // Error limits: a reading at or above a Hi limit, or
                                                        // at or below a Lo limit, is an error, but only when
                                                        // the channel was already on this step at the
                                                        // previous sample. Example: with VoltageHi 4.2 a
                                                        // reading of exactly 4.2 trips. The same reading on
                                                        // the first sample after a step change does not.
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.VoltageHi <= power[i]
                                                            && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                          )
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Voltage monitoring maximum：" + power[i].ToString());
                                                        }
                                                    }
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchVoltageLo)
                                                    {
                                                        // The Lo limit uses >=, so a reading equal to
                                                        // VoltageLo is an error.
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.VoltageLo >= power[i]
                                                            && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                          )
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Voltage monitoring minimum：" + power[i].ToString());
                                                        }
                                                    }
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchCurrentHi)
                                                    {
                                                        // Current limits follow the same rule as voltage,
                                                        // tested against the current reading.
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.CurrentHi <= current[i]
                                                            && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                          )
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Current monitoring maximum：" + current[i].ToString());
                                                        }
                                                    }
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchCurrentLo)
                                                    {
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.CurrentLo >= current[i]
                                                            && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                          )
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Current monitoring minimum：" + current[i].ToString());
                                                        }
                                                    }
                                                    // 再開要求時
                                                    if (i == m_glbjnstep.IssuedChannel)
                                                    {
                                                        // When the channel that raised the last jump comes
                                                        // round again, it clears GlobalJumpNext, so each
                                                        // other channel jumps once. Example with four
                                                        // channels and channel 2 issuing under FailStepUp:
                                                        // channel 3 jumps in the same pass, channels 0 and 1
                                                        // jump in the next pass, and then channel 2 clears
                                                        // the flag.
                                                        m_glbjnstep.GlobalJumpNext = false;
                                                        blnErrFlg = false;
                                                    }
                                                    // 大域繰り返しループやリレー接点点の保持
                                                    if (m_glbjnstep.GlobalJumpSet && m_glbjnstep.GlobalJumpNext)
                                                    {
                                                        // With FailStepUp set, a pending jump moves this
                                                        // channel to its next step and skips its own stop
                                                        // handling and end-condition checks.
                                                        blnErrFlg = true;
                                                    }
                                                    else
                                                    {
                                                        // cond packs three flags: 1 for stop-on-fail
                                                        // configured, 2 for a stop already raised by some
                                                        // channel, and 4 for an error on this channel now.
                                                        // Example: stop-on-fail off, no stop yet and an
                                                        // error now give 4.
                                                        blnWatchEnd = true;
                                                        int cond = (m_glbjnstep.GlobalStopOnFail) ? 1 : 0;
                                                        cond += (m_glbjnstep.GlobalStop) ? 2 : 0;
                                                        cond += (blnErrRspFlg) ? 4 : 0;
                                                        switch (cond)
                                                        {
                                                            // Cases 0 to 2 have no error here and no
                                                            // stop-on-fail hold, so the end conditions are
                                                            // checked as usual.
                                                            case 0:// no(0),no(0),nr(0)
                                                                break;
                                                            case 2:// no(0),yes(1),nr(0)
                                                                break;
                                                            case 1:// yes(1),no(0),nr(0)
                                                                break;
                                                            // Stop-on-fail with a stop raised and no error here:
                                                            // the channel holds its step and skips its end
                                                            // conditions. The channel just before the issuer,
                                                            // wrapping from the last channel to 0, moves
                                                            // GlobalStop from Normal to AskStop. Example: with
                                                            // three channels and channel 0 as issuer, channel 2
                                                            // raises AskStop.
                                                            case 3:// yes(1),yes(1),nr(0)
                                                                blnErrFlg = false;
                                                                // nextStepinTime is the next channel index in
                                                                // evaluation order, with the last channel wrapping
                                                                // to 0.
                                                                int nextStepinTime = (i + 1 < m_DeviceStatusInfo.Length) ? i + 1 : 0;
                                                                if(nextStepinTime == m_glbjnstep.StopIssueChannel)
                                                                    if (GlobalStop == LastAction.Normal) GlobalStop = LastAction.AskStop;
                                                                blnWatchEnd = false;
                                                                break;
                                                            // Error without stop-on-fail: the channel is marked
                                                            // as an alert, moves to its next step, becomes
                                                            // issuer of both the jump and the stop, and records
                                                            // its step in LastStep. With FailStepUp the other
                                                            // channels then jump as well.
                                                            case 4:// no(0),no (0),res(1)
                                                            case 6:// no(0),yes(1),res(1)
                                                                blnErrRspFlg = true;
                                                                blnAlert = true;
                                                                blnErrFlg = true;
                                                                m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                m_glbjnstep.IssuedChannel = i;
                                                                m_glbjnstep.GlobalStop = true;
                                                                m_glbjnstep.StopIssueChannel = i;
                                                                m_glbjnstep.LastStep = m_DeviceStatusInfo[i].StepNo;
                                                                blnWatchEnd = false;
                                                                break;
                                                            // Error with stop-on-fail before any stop exists:
                                                            // GlobalStop is raised with this channel as issuer,
                                                            // and the step is held. From the next channel on,
                                                            // cond is 3 or 7, so the other channels hold as
                                                            // well.
                                                            case 5:// yes(1),no(0),res(1)
                                                                m_glbjnstep.GlobalStop = true;
                                                                m_glbjnstep.StopIssueChannel = i;
                                                                blnErrFlg = false; // restart for other channels
                                                                m_glbjnstep.LastStep = m_DeviceStatusInfo[i].StepNo;
                                                                blnWatchEnd = false;
                                                                break;
                                                            // Error during a stop-on-fail hold: the step is
                                                            // held, but blnWatchEnd stays true, so the end
                                                            // conditions below are still checked.
                                                            case 7:// yes(1),yes(1),res(1)
                                                                blnErrFlg = false;
                                                                break;
                                                        }
                                                        // ステップ終了条件は機能停止では解除していない
                                                        // 条件に応じて終了条件判定
                                                        if (blnWatchEnd)
                                                        {
                                                            // Each end condition that is met moves the channel
                                                            // to its next step. The time test compares the
                                                            // step's elapsed seconds and has no same-step guard.
                                                            // The voltage, current and PowerLo tests use the
                                                            // same guard as the error limits and also raise
                                                            // GlobalJumpNext with this channel as issuer, which
                                                            // the time test does not.
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchTime)
                                                            {
                                                                if (ts.TotalSeconds >= m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.Time)
                                                                {
                                                                    blnErrFlg = true;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Time surveillance：" + ts.TotalSeconds.ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchVoltageHi)
                                                            {
                                                                // Raising the jump here lets FailStepUp carry this
                                                                // step change to every other channel.
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.VoltageHi <= power[i]
                                                                        && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                                  )
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Voltage monitoring maximum：" + power[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchVoltageLo)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.VoltageLo >= power[i]
                                                                        && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                                  )
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Voltage monitoring minimum：" + power[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchCurrentHi)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.CurrentHi <= current[i]
                                                                        && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                                  )
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Current monitoring maximum：" + current[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchCurrentLo)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.CurrentLo >= current[i]
                                                                        && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                                  )
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Current monitoring minimum：" + current[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchPowerLo)
                                                            {
                                                                // PowerLo is compared with the pcon reading from the
                                                                // device, not with the PCon figure computed above. A
                                                                // reading at or below the limit ends the step.
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.PowerLo >= pcon[i]
                                                                        && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo)
                                                                  )
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Power monitoring minimum：" + pcon[i].ToString());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Recording the step now means that, if the step
                                            // changes below, the next sample skips limit checks.
                                            iStepNo[i] = m_DeviceStatusInfo[i].StepNo;
                                            // An error turns the live status to Failed when it
                                            // came from an alert or a read error, and to Error
                                            // otherwise. Error is neither On nor Failed, so from
                                            // the next pass the channel is neither read nor
                                            // advanced until SetTestStatus restarts it. A Failed
                                            // channel keeps running.
                                            if (blnErrRspFlg) m_DeviceStatusInfo[i].TestStatus = (blnAlert) ? Public.TestStatus.Failed : Public.TestStatus.Error;
                                            // The snapshot reports this sample's result, whether
                                            // or not the status changed.
                                            befDeviceStatusInfoCopy[i].StepResult = (blnErrRspFlg) ? Public.TestStatus.Error : Public.TestStatus.On;
                                            // ステップ条件チェック
                                            if (blnErrFlg || m_DeviceStatusInfo[i].StepNo == 0)
                                            {
                                                // Advancing past the last step starts the next
                                                // repeat at step 1. Past the last repeat the channel
                                                // turns Off, and step and repeat count are put back
                                                // to their last valid values. Example: with 3 steps
                                                // and RepeatCnt 2, leaving step 3 of repeat 2 gives
                                                // step 4 and repeat 3, then Off with step 3 and
                                                // repeat 2.
                                                m_DeviceStatusInfo[i].StepNo += 1;
                                                if (m_DeviceStatusInfo[i].StepNo > m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo.Length)
                                                {
                                                    m_DeviceStatusInfo[i].RepeatCnt += 1;
                                                    if (m_DeviceStatusInfo[i].RepeatCnt > m_DeviceStatusInfo[i].CsvPatternInfo.RepeatCnt)
                                                    {
                                                        // Off reaches the send thread as a status change,
                                                        // and it switches off the output the last step used.
                                                        m_DeviceStatusInfo[i].TestStatus = Public.TestStatus.Off;
                                                        m_DeviceStatusInfo[i].StepNo -= 1;
                                                        m_DeviceStatusInfo[i].RepeatCnt -= 1;
                                                    }
                                                    else
                                                    {
                                                        // ステップNo初期化
                                                        m_DeviceStatusInfo[i].StepNo = 1;
                                                        // ステップ開始時間設定
                                                        m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                                    }
                                                }
                                                else
                                                {
                                                    // ステップ開始時間設定
                                                    m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                                }
                                            }
                                            // The step start time was reset only when the step
                                            // actually changed; a held step keeps counting.
                                            break;
                                        default:
                                            // テスト時間
                                            ts = dtDateTime - m_DeviceStatusInfo[i].TestStartTime;
                                            // Channels that are not running still get their test
                                            // time updated from their last start.
                                            m_DeviceStatusInfo[i].TestTime = Convert.ToSingle(ts.TotalSeconds);
                                            break;
                                    }
                                }
                                // Set after every active pass, this asks the send thread to
                                // compare states and program any step or status change made in
                                // this pass.
                                m_blnGetStatus = true;
                            }
                            // blnNotify arms the single idle notification for the time when no
                            // channel is running any more.
                            blnNotify = true;
                            if (!m_blnEndFlg)
                            {
                                // The snapshot holds this pass's readings with the step numbers
                                // from before any advance. It is not sent once an end request is
                                // pending.
                                m_CallBackDeviceStatusInfo(befDeviceStatusInfoCopy);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the thread. A message is shown unless the thread is
                        // being aborted, and the running flag is cleared so that StopTest's waiter
                        // can finish.
                        if (!(ex is System.Threading.ThreadAbortException))
                        {
                            DialogResult DlgRes;
                            DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        m_blnThreadWatchDeviceStart = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by exceptions during setup, before the sampling loop, and handled the
                // same way.
                if (!(ex is System.Threading.ThreadAbortException))
                {
                    DialogResult DlgRes;
                    DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                m_blnThreadWatchDeviceStart = false;
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// テストされている機材の修正予定
        /// </summary>
        private void mThreadWatchDevicem()
        {
            // Variant of the sampling loop with the same structure, except in these ways. The
            // interval is read from configuration on every check. There is no GlobalStop sequence
            // and no OPSetup text in the snapshot. StepResult takes the status the channel had at
            // the start of the pass. Errors change the status only when the channel advances.
            // Channels that are not running get no time update. The cond cases also differ, as
            // noted at each case.
            int i;
            int ret = 0;
            bool start = true;
            bool blnAlert;
            bool blnErrFlg;
            bool blnErrRspFlg;
            bool blnErrDispFlg = false;
            // コールバック通知要求
            bool blnNotify = false;
            // 終了条件判定有無
            bool blnWatchEnd;
            int estp = System.Environment.TickCount;
            int setStp = -1;
            
            try
            {
                // Work arrays are allocated as in the main loop, one slot per channel.
                Public.TestStatus[] testStatus = new Public.TestStatus[m_DeviceStatusInfo.Length];
                DEVICE_STATUS_INFO[] befDeviceStatusInfoCopy = new DEVICE_STATUS_INFO[m_DeviceStatusInfo.Length];
                int[] iStepNo = new int[m_DeviceStatusInfo.Length];

                double[] power = new double[m_DeviceStatusInfo.Length];
                double[] current = new double[m_DeviceStatusInfo.Length];
                double[] pcon = new double[m_DeviceStatusInfo.Length];
                int[] defined = new int[m_DeviceStatusInfo.Length];
                int[] dvHandle = new int[m_DeviceStatusInfo.Length];
                int[] chn = new int[m_DeviceStatusInfo.Length];
                double[] prePE = new double[m_DeviceStatusInfo.Length];
                double[] preVoltage = new double[m_DeviceStatusInfo.Length];
                double[] prePCon = new double[m_DeviceStatusInfo.Length];
                int[] errc = new int[m_DeviceStatusInfo.Length];
                double[] stepTimePassed = new double[m_DeviceStatusInfo.Length];

                // 2015/6/10 Alert発生フラグ
                defined.Initialize();
                // 開始フラグ
                m_blnThreadWatchDeviceStart = true;
                prePE.Initialize();
                prePCon.Initialize();
                preVoltage.Initialize();
                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                {
                    // 繰返しカウント初期化
                    m_DeviceStatusInfo[i].RepeatCnt = 1;
                    m_DeviceStatusInfo[i].StepNo = 1;
                }
                // ステータスを要求
                m_blnGetStatus = true;
                // Same hand-off as the main loop: it waits for the send thread's first pass or for
                // an end request.
                while (!m_blnStartFlg)
                {
                    if (m_blnEndFlg) { break; }
                    Thread.Sleep(100);
                }
                estp = Environment.TickCount;
                // 現在時刻取得
                DateTime dtDateTime = DateTime.Now;
                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                {
                    // テスト開始時間設定
                    m_DeviceStatusInfo[i].TestStartTime = dtDateTime;
                    // ステップ開始時間設定
                    m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                    // 初期化
                    stepTimePassed[i] = 0.0;
                }
                while (true)
                {
                    // 終了要求処理
                    if (m_blnEndFlg)
                    {
                        // 開始フラグ
                        m_blnThreadWatchDeviceStart = false;
                        return;
                    }
                    // The interval is recomputed on each check, so a change to
                    // DataSamplingInterval takes effect during the run. A value of 0 throws on the
                    // division and ends the thread through the inner catch.
                    if (setStp >= ((System.Environment.TickCount - estp) / (Public.XmlSystemInfo.TestInfo.DataSamplingInterval * 1000)) && !start)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    else
                    {
                        start = false;
                        setStp++;
                    }
                    
                    try
                    {
                        // テスト状態変更処理
                        lock (m_SetStatusLockDevice)
                        {
                            // Queued status changes are applied exactly as in the main loop.
                            dtDateTime = DateTime.Now;
                            for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                            {
                                // 要求がある場合
                                if (m_blnChangeStatus[i])
                                {
                                    m_blnChangeStatus[i] = false;
                                    m_DeviceStatusInfo[i].TestStatus = m_ChangeDeviceStatusInfo[i].TestStatus;
                                    switch (m_ChangeDeviceStatusInfo[i].TestStatus)
                                    {
                                        case Public.TestStatus.On:
                                            // テスト開始時間設定
                                            m_DeviceStatusInfo[i].TestStartTime = dtDateTime;
                                            m_DeviceStatusInfo[i].RepeatCnt = 1;
                                            m_DeviceStatusInfo[i].StepNo = 0;
                                            m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                            break;
                                        case Public.TestStatus.Failed:
                                            // テスト開始時間設定
                                            m_DeviceStatusInfo[i].TestStartTime = dtDateTime;
                                            m_DeviceStatusInfo[i].RepeatCnt = 1;
                                            m_DeviceStatusInfo[i].StepNo = 0;
                                            m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                            break;
                                    }
                                }
                            }
                        }
                        // 動作状態判定
                        blnErrDispFlg = false;
                        for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                        {
                            switch (m_DeviceStatusInfo[i].TestStatus)
                            {
                                case Public.TestStatus.On:
                                case Public.TestStatus.Failed:
                                    blnErrDispFlg = true;
                                    break;
                            }
                        }
                        // 動作中のデバイスが無い場合
                        if (!blnErrDispFlg)
                        {
                            // As in the main loop, the live array goes to the callback once after
                            // the last active pass.
                            if (blnNotify)
                            {
                                // 現在のステータス値を通知
                                m_CallBackDeviceStatusInfo(m_DeviceStatusInfo);
                                blnNotify = false;
                            }
                        }
                        else
                        {
                            // コールバックスタート
                            lock (m_ObjectLockDevice)
                            {
                                // The instrument choice and the reads are the same as in the main
                                // loop.
                                dtDateTime = DateTime.Now;
                                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                                {
                                    // ハンドル取得
                                    if (m_DeviceStatusInfo[i].TestStatus != Public.TestStatus.On && m_DeviceStatusInfo[i].TestStatus != Public.TestStatus.Failed)
                                    {
                                        continue;
                                    }
                                    if (m_DeviceStatusInfo[i].StepNo == 0)
                                    {
                                        continue;
                                    }
                                    testStatus[i] = m_DeviceStatusInfo[i].TestStatus;
                                    switch (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].StepMode)
                                    {
                                        case 1:
                                            dvHandle[i] = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            chn[i] = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            break;
                                        case 0:
                                        case 2:
                                            dvHandle[i] = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn[i] = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            break;
                                    }
                                }
                                if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
                                {
                                    // エラーステータス検出
                                    ret = m_ControlRegulation.DeviceGetErrorStatus(dvHandle, chn, testStatus, ref defined);
                                }
                                // ステータス取得
                                ret = m_ControlRegulation.DeviceGetMonitorPlural(dvHandle, chn, testStatus, ref current, ref power, ref pcon, ref errc);
                                current.CopyTo(prePE, 0);
                                power.CopyTo(preVoltage, 0);
                                pcon.CopyTo(prePCon, 0);
                                // コピー
                                mCopyDeviceStatusInfo(ref befDeviceStatusInfoCopy, m_DeviceStatusInfo);
                                // Without a GlobalStop check, every active pass evaluates all
                                // channels.
                                for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                                {
                                    blnErrFlg = false;
                                    blnErrRspFlg = false;
                                    switch (m_DeviceStatusInfo[i].TestStatus)
                                    {
                                        case Public.TestStatus.On:
                                        case Public.TestStatus.Failed:
                                            // Times, energy figures and readings are computed as
                                            // in the main loop.
                                            TimeSpan ts = dtDateTime - m_DeviceStatusInfo[i].TestStartTime;
                                            m_DeviceStatusInfo[i].TestTime = Convert.ToSingle(ts.TotalSeconds);
                                            befDeviceStatusInfoCopy[i].TestTime = Convert.ToSingle(ts.TotalSeconds);
                                            m_DeviceStatusInfo[i].Power = befDeviceStatusInfoCopy[i].Power = (float)(current[i] * (ts.TotalSeconds - stepTimePassed[i])) / 3600.0f;
                                            m_DeviceStatusInfo[i].PCon = befDeviceStatusInfoCopy[i].PCon = (float)(current[i] * ts.TotalSeconds) / 3600.0f;
                                            stepTimePassed[i] = ts.TotalSeconds;
                                            ts = dtDateTime - m_DeviceStatusInfo[i].StepStartTime;
                                            m_DeviceStatusInfo[i].StepTime = Convert.ToSingle(ts.TotalSeconds);
                                            befDeviceStatusInfoCopy[i].StepTime = Convert.ToSingle(ts.TotalSeconds);
                                            m_DeviceStatusInfo[i].Voltage = (float)power[i];
                                            befDeviceStatusInfoCopy[i].Voltage = (float)power[i];
                                            m_DeviceStatusInfo[i].Current = (float)current[i];
                                            befDeviceStatusInfoCopy[i].Current = (float)current[i];
                                            m_DeviceStatusInfo[i].PE = befDeviceStatusInfoCopy[i].PE = (float)(current[i] * power[i]);
                                            blnAlert = false;
                                            // Alerts and read errors mark an error with blnAlert,
                                            // as in the main loop.
                                            if (defined[i] == -1)
                                            {
                                                // エラー検出
                                                blnErrRspFlg = true;
                                                blnAlert = true;
                                                mWriteLog("Device surveillance", "Error detection／Alert judging：" + defined[i].ToString());
                                            }
                                            if (m_DeviceStatusInfo[i].StepNo != 0)
                                            {
                                                if (errc[i] == -1)
                                                {
                                                    // エラー検出
                                                    blnErrRspFlg = true;
                                                    blnAlert = true;
                                                    mWriteLog("Device surveillance", "Error detection／Reading error");
                                                }
                                                else
                                                {
                                                    // 異常検出
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchVoltageHi)
                                                    {
                                                        // The error limits use the same same-step guard and
                                                        // the same inclusive comparisons.
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.VoltageHi <= power[i] &&
                                                            (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Voltage monitoring maximum：" + power[i].ToString());
                                                        }
                                                    }
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchVoltageLo)
                                                    {
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.VoltageLo >= power[i] &&
                                                            (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Voltage monitoring minimum：" + power[i].ToString());
                                                        }
                                                    }
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchCurrentHi)
                                                    {
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.CurrentHi <= current[i] &&
                                                            (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Current monitoring maximum：" + current[i].ToString());
                                                        }
                                                    }
                                                    if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchCurrentLo)
                                                    {
                                                        if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.CurrentLo >= current[i] &&
                                                            (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                        {
                                                            blnErrRspFlg = true;
                                                            mWriteLog("Device surveillance", "Error detection／Current monitoring minimum：" + current[i].ToString());
                                                        }
                                                    }
                                                    // 再開要求時
                                                    if (i == m_glbjnstep.IssuedChannel)
                                                    {
                                                        // The issuing channel clears a pending jump when it
                                                        // comes round again, as in the main loop.
                                                        m_glbjnstep.GlobalJumpNext = false;
                                                        blnErrFlg = false;
                                                    }
                                                    // 大域繰り返しループやリレー接点点の保持
                                                    if (m_glbjnstep.GlobalJumpSet && m_glbjnstep.GlobalJumpNext)
                                                    {
                                                        // With FailStepUp set, a pending jump advances this
                                                        // channel and skips its case handling and end
                                                        // conditions.
                                                        blnErrFlg = true;
                                                    }
                                                    else
                                                    {
                                                        // Same flag packing for cond, with different
                                                        // handling in each case.
                                                        blnWatchEnd = true;
                                                        int cond = (m_glbjnstep.GlobalStopOnFail) ? 1 : 0;
                                                        cond += (m_glbjnstep.GlobalStop) ? 2 : 0;
                                                        cond += (blnErrRspFlg) ? 4 : 0;
                                                        switch (cond)
                                                        {
                                                            // No stop and no error: a pending jump moves this
                                                            // channel on as well and skips its end conditions.
                                                            // Such a jump can only be pending here when
                                                            // FailStepUp is off.
                                                            case 0:// no(0),no(0),nr(0)
                                                                if (m_glbjnstep.GlobalJumpNext)
                                                                {
                                                                    blnErrFlg = true;
                                                                    blnWatchEnd = false;
                                                                    break;
                                                                }
                                                                break;
                                                            case 2:// no(0),yes(1),nr(0)
                                                                break;
                                                            case 1:// yes(1),no(0),nr(0)
                                                                break;
                                                            // Stop-on-fail hold without an error here: the
                                                            // channel holds its step, and the issuer clears
                                                            // StopIssueChannel when it comes round. Unlike the
                                                            // main loop, the end conditions are still checked.
                                                            case 3:// yes(1),yes(1),nr(0)
                                                                if (i == m_glbjnstep.StopIssueChannel)
                                                                {
                                                                    m_glbjnstep.StopIssueChannel = -1;
                                                                }
                                                                blnErrFlg = false;
                                                                break;
                                                            // Error without stop-on-fail or a stop. If this
                                                            // channel issued the pending jump, it clears the
                                                            // jump and holds. Otherwise it becomes the issuer
                                                            // when no jump is pending, raises the jump and
                                                            // advances. In both branches the end conditions are
                                                            // skipped and no GlobalStop is raised.
                                                            case 4:// no(0),no (0),res(1)
                                                                if (i == m_glbjnstep.IssuedChannel && m_glbjnstep.GlobalJumpNext)
                                                                {
                                                                    m_glbjnstep.GlobalJumpNext = false;
                                                                    m_glbjnstep.IssuedChannel = -1;
                                                                    blnErrFlg = false;
                                                                }
                                                                else
                                                                {
                                                                    if (!m_glbjnstep.GlobalJumpNext)
                                                                    {
                                                                        m_glbjnstep.IssuedChannel = i;
                                                                    }
                                                                    m_glbjnstep.GlobalJumpNext = true;
                                                                    blnErrFlg = true;
                                                                }
                                                                blnWatchEnd = false;
                                                                break;
                                                            // Error with a stop already raised and stop-on-fail
                                                            // off: no extra action, and the end conditions are
                                                            // checked.
                                                            case 6:// no(0),yes(1),res(1)
                                                                break;
                                                            // Error with stop-on-fail before a stop exists:
                                                            // GlobalStop is raised with this channel as issuer
                                                            // and the step is held. LastStep is not recorded
                                                            // here.
                                                            case 5:// yes(1),no(0),res(1)
                                                                m_glbjnstep.StopIssueChannel = i;
                                                                m_glbjnstep.GlobalStop = true;
                                                                blnErrFlg = false; // restart for other channels
                                                                blnWatchEnd = false;
                                                                break;
                                                            // Error during a stop-on-fail hold: the step is
                                                            // held, the issuer clears StopIssueChannel when it
                                                            // comes round, and the end conditions are still
                                                            // checked.
                                                            case 7:// yes(1),yes(1),res(1)
                                                                if (i == m_glbjnstep.StopIssueChannel)
                                                                {
                                                                    m_glbjnstep.StopIssueChannel = -1;
                                                                }
                                                                blnErrFlg = false;
                                                                break;
                                                        }

                                                        // 条件に応じて終了条件判定
                                                        if (blnWatchEnd)
                                                        {
                                                            // End conditions are tested as in the main loop,
                                                            // including the jump raised by the voltage, current
                                                            // and PowerLo tests.
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchTime)
                                                            {
                                                                if (ts.TotalSeconds >= m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.Time)
                                                                {
                                                                    blnErrFlg = true;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Time surveillance：" + ts.TotalSeconds.ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchVoltageHi)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.VoltageHi <= power[i] &&
                                                                  (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Voltage monitoring maximum：" + power[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchVoltageLo)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.VoltageLo >= power[i] &&
                                                                  (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Voltage monitoring minimum：" + power[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchCurrentHi)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.CurrentHi <= current[i] &&
                                                                  (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Current monitoring maximum：" + current[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchCurrentLo)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.CurrentLo >= current[i] &&
                                                                  (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Current monitoring minimum：" + current[i].ToString());
                                                                }
                                                            }
                                                            if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchPowerLo)
                                                            {
                                                                if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.PowerLo >= pcon[i] &&
                                                                  (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
                                                                {
                                                                    blnErrFlg = true;
                                                                    m_glbjnstep.GlobalJumpNext = blnErrFlg;
                                                                    m_glbjnstep.IssuedChannel = i;
                                                                    mWriteLog("Device surveillance", "End conditions of a step／Power monitoring minimum：" + pcon[i].ToString());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            iStepNo[i] = m_DeviceStatusInfo[i].StepNo;
                                            // StepResult is the status the channel had when its
                                            // instrument was chosen at the start of this pass. A
                                            // channel skipped from the reads keeps an older entry.
                                            befDeviceStatusInfoCopy[i].StepResult = testStatus[i];
                                            // ステップ条件チェック
                                            if (blnErrFlg || m_DeviceStatusInfo[i].StepNo == 0)
                                            {
                                                // An error changes the status only when the channel
                                                // also advances, so a held channel keeps On or
                                                // Failed.
                                                if (blnErrRspFlg) m_DeviceStatusInfo[i].TestStatus = (blnAlert) ? Public.TestStatus.Failed : Public.TestStatus.Error; // handling , 3.0b5
                                                m_DeviceStatusInfo[i].StepNo += 1;
                                                if (m_DeviceStatusInfo[i].StepNo > m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo.Length)
                                                {
                                                    m_DeviceStatusInfo[i].RepeatCnt += 1;
                                                    if (m_DeviceStatusInfo[i].RepeatCnt > m_DeviceStatusInfo[i].CsvPatternInfo.RepeatCnt)
                                                    {
                                                        m_DeviceStatusInfo[i].TestStatus = Public.TestStatus.Off;
                                                        m_DeviceStatusInfo[i].StepNo -= 1;
                                                        m_DeviceStatusInfo[i].RepeatCnt -= 1;
                                                    }
                                                    else
                                                    {
                                                        // ステップNo初期化
                                                        m_DeviceStatusInfo[i].StepNo = 1;
                                                        // ステップ開始時間設定
                                                        m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                                    }
                                                    // This variant also asks the send thread to act when
                                                    // a pattern wraps or ends, besides the request after
                                                    // every active pass.
                                                    m_blnGetStatus = true;
                                                }
                                                else
                                                {
                                                    // ステップ開始時間設定
                                                    m_DeviceStatusInfo[i].StepStartTime = dtDateTime;
                                                }
                                            }
                                            break;
                                    }
                                }
                                m_blnGetStatus = true;
                            }
                            blnNotify = true;
                            if (!m_blnEndFlg)
                            {
                                // The snapshot goes to the callback unless an end request is
                                // pending.
                                m_CallBackDeviceStatusInfo(befDeviceStatusInfoCopy);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions end the thread as in the main loop.
                        if (!(ex is System.Threading.ThreadAbortException))
                        {
                            DialogResult DlgRes;
                            DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        m_blnThreadWatchDeviceStart = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is System.Threading.ThreadAbortException))
                {
                    DialogResult DlgRes;
                    DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                m_blnThreadWatchDeviceStart = false;
                return;
            }
            finally
            {
            }
        }

        private void StepForward(ref GLBJNSTEP cset, bool condBranch, bool errDetect)
        {
        }
        /// <summary>
        /// ステップ送出スレッド
        /// </summary>
        private void mThreadSendStep()
        {
            // Output thread. Each time m_blnGetStatus is set, it compares every channel with the
            // state it saw on its previous pass and programs the instruments. Before m_blnStartFlg
            // is set, and for any channel at step 0, it programs the current step from scratch.
            // After that it reprograms on a status change or a step change. It works on the live
            // array under m_ObjectLockDevice, and its finally block switches off the supply and
            // load outputs of every channel.
            int i;
            int dvHandle = 0;
            int chn = 0;
            // 初期化
            bool lastFlg = false;
            // The state of each channel as of this thread's previous pass. It starts with step 0
            // and the default status, and every pass ends by copying the live entry into it.
            DEVICE_STATUS_INFO[] buffDeviceStatusInfo;
            // befStep and stepData hold the previous and the current step of the channel being
            // handled.
            CsvPattern.STEP_INFO befStep = new CsvPattern.STEP_INFO();
            CsvPattern.STEP_INFO stepData = new CsvPattern.STEP_INFO();
            
            try
            {
                buffDeviceStatusInfo = new DEVICE_STATUS_INFO[m_DeviceStatusInfo.Length];
                // 開始フラグ
                m_blnThreadSendStepStart = true;
                DialogResult DlgRes = System.Windows.Forms.DialogResult.No;
                // The CAN-side activeStep value starts at 0; after each pass it is set to channel
                // 0's step number.
                ZLGCAN.activeStep = 0;
                while (true)
                {
                    // 終了要求
                    if (m_blnEndFlg)
                    {
                        // An end request leaves the loop, and the finally block then switches
                        // every output off.
                        DlgRes = System.Windows.Forms.DialogResult.No;
                        break;
                    }

                    // ステータス取得要求チェック
                    if (!m_blnGetStatus)
                    {
                        // Idle wait while no work is requested. A Stopped GlobalStop becomes Idle
                        // here, and Idle shows a warning when the thread ends.
                        Thread.Sleep(50);
                        if (GlobalStop == LastAction.Stopped)
                        {
                            GlobalStop = LastAction.Idle;
                            m_blnGetStatus = false;
                        }
                        continue;
                    }
                    // After the start, each request is consumed once. Before the start
                    // m_blnGetStatus stays set, so the first-pass branch repeats without waiting
                    // until some channel is On or Failed and m_blnStartFlg can be set.
                    if (m_blnStartFlg)
                    {
                        m_blnGetStatus = false;
                    }
                    // 2015/01/18 テストボックス比較
                    lock (m_ObjectLockDevice)
                    {
                        // For each channel one of three branches runs: a full program before the
                        // start or at step 0, a program after a status change, or a program after
                        // a step change. A channel with no change gets no device calls.
                        for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                        {
                            // 開始前またはステップ未設定時の出力処理
                            if (!m_blnStartFlg || m_DeviceStatusInfo[i].StepNo == 0)
                            {
                                // A channel restarted to step 0 by a status change is moved to
                                // step 1 and programmed from scratch. Since the watch thread takes
                                // the same lock, it then sees the channel already on step 1.
                                if (m_DeviceStatusInfo[i].StepNo == 0)
                                {
                                    m_DeviceStatusInfo[i].StepNo += 1;
                                }
                                switch (m_DeviceStatusInfo[i].TestStatus)
                                {
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        // lastFlg records that at least one running channel was
                                        // programmed, which allows the start flag to be set after
                                        // the loop. Nothing clears it afterwards.
                                        lastFlg = true;
                                        stepData = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1];
                                        // StepMode 0 is a rest step: both the supply output and
                                        // the load output of the channel are switched off.
                                        if (stepData.StepMode == 0)
                                        {
                                            // スリープ
                                            // 電源
                                            dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);

                                            // 電子負荷
                                            dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                            mWriteLog("Step information transmission", "Start／Sleep／Channel：" + chn.ToString());
                                        }
                                        else if (stepData.StepMode == 1)
                                        {
                                            // 充電
                                            dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            // StepMode 1 is a charge step on the supply. Value
                                            // slots 0, 1 and 2 get the step's voltage, current and
                                            // power, each sent with the CC mode argument, and then
                                            // the output is switched on.
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            // 設定処理
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Voltage));
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Power));
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 1);
                                            mWriteLog("Step information transmission", "Start／Charge／Channel：" + chn.ToString());
                                        }
                                        else if (stepData.StepMode == 2)
                                        {
                                            // 放電
                                            dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            // StepMode 2 is a discharge step on the load. How the
                                            // load is programmed depends on the configured load
                                            // series, 1 to 5. For any other series value only the
                                            // output is switched on at the end.
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            // Series 1 sends no mode call. Each discharge mode
                                            // only sets ranges and values, and the mode is passed
                                            // with each call.
                                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                            {
                                                // AA Series
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        // CC: the current range is sent when RangeCurrent is
                                                        // 1 or 2, then value slot 1 gets the current. Other
                                                        // RangeCurrent values skip the range call but still
                                                        // send the value.
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                    }
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrShort)
                                                    {
                                                        // CR with CrShort sends only the Short range and no
                                                        // resistance value. Otherwise the current range is
                                                        // sent and then the resistance goes into slot 3.
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.Short);
                                                    }
                                                    else
                                                    {
                                                        // 電流レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 3)
                                                {
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        // Mode 3 here is constant voltage: the current range
                                                        // is sent with the CV argument, and the step voltage
                                                        // goes into slot 0.
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentH);
                                                    }
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    // CP combines the current and voltage range flags
                                                    // into one value and sends a single range call, then
                                                    // voltage, current and power in slots 0, 1 and 2.
                                                    // Example: RangeCurrent 2 and RangeVoltage 1 send
                                                    // CurrentH | VoltageL. When neither range is 1 or 2,
                                                    // 0 is sent.
                                                    ControlRegulation.RANGE_MODE mode = 0;

                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        mode = ControlRegulation.RANGE_MODE.CurrentL;
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        mode = ControlRegulation.RANGE_MODE.CurrentH;
                                                    }
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        mode |= ControlRegulation.RANGE_MODE.VoltageL;
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        mode |= ControlRegulation.RANGE_MODE.VoltageH;
                                                    }
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, mode);
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                            }
                                            else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                            {
                                                // DCE／DCA60Ｘシリーズ
                                                // モード設定
                                                if (stepData.ParameterInfo.DischargeMode == 0)
                                                {
                                                    // Series 2 selects the operating mode first from the
                                                    // numeric discharge mode: 0 CC, 1 CR, 2 CR×10, 4 CP,
                                                    // 5 CV+CC and 6 CV+CR. Mode 3 gets no mode call in
                                                    // this branch, only its value below.
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 1)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 2)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 4)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 5)
                                                {
                                                    // For the two combined modes the voltage range is
                                                    // sent with the CP mode argument right after the
                                                    // mode call.
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }

                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 6)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }

                                                }

                                                // 電流レンジ 1：Low 2：Middle 3：Heigh
                                                if (stepData.ParameterInfo.RangeCurrent == 1)
                                                {
                                                    // The current range here has three positions, 1 low,
                                                    // 2 middle and 3 high, all sent with the CC mode
                                                    // argument whatever the discharge mode.
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 3)
                                                {

                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                }

                                                if (stepData.ParameterInfo.DischargeMode == 0)
                                                {
                                                    // Values follow the mode: the current in slot 1 for
                                                    // CC. The resistance modes use slot 4 when CrOpen is
                                                    // set and slot 3 otherwise. CV puts the voltage in
                                                    // slot 0, CP sends voltage, current and power, and
                                                    // the combined modes send voltage plus current or
                                                    // resistance.
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 1)
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 2)
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 3)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 4)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 5)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 6)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage));
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                            }
                                            else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                            {
                                                // TS30
                                                // モード設定
                                                if (stepData.ParameterInfo.DischargeMode == 0)
                                                {
                                                    // Series 3 selects the mode as series 2 does, and
                                                    // also sends a mode call and a voltage range for
                                                    // mode 3 (CV).
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 1)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 2)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 4)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 5)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }

                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 6)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }

                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 3)
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCV);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }

                                                // The current range mapping depends on the
                                                // configured load model. Models 4 to 7 and 11 to 14
                                                // map 1 to middle and 2 to high. Models 15 and 16
                                                // map 1 to low and 2 to high. Other models map 1, 2
                                                // and 3 to low, middle and high.
                                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                                {
                                                    case 4:
                                                    case 5:
                                                    case 6:
                                                    case 7:
                                                    case 11:
                                                    case 12:
                                                    case 13:
                                                    case 14:
                                                        // 電流レンジ 1：Mid 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                    case 15:
                                                    case 16:
                                                        // 電流レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                    default:
                                                        // 電流レンジ 1：Low 2：Mid 3：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 3)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                }

                                                // Values are sent by mode exactly as for series 2.
                                                if (stepData.ParameterInfo.DischargeMode == 0)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 1)
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 2)
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 3)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 4)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 5)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == 6)
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage));
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                            }
                                            else if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4) ||
                                                   (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5))
                                            {
                                                // ZUP30Ｘシリーズ：63107／63108Zもこのシリーズ
                                                // モード設定
                                                ControlRegulation.RANGE_MODE mode; //2015/6/19
                                                // Series 4 and 5: the discharge mode number is cast
                                                // directly to Public.DischargeMode, so both
                                                // numberings must match. The range value worked out
                                                // here travels with every value call.
                                                Public.DischargeMode dmode = (Public.DischargeMode)stepData.ParameterInfo.DischargeMode; //2015/6/19
                                                // The range starts as CurrentL, and without CrShort
                                                // a RangeCurrent of 2 selects CurrentH. With CrShort
                                                // the Short range is sent at once and is then used
                                                // for every call below.
                                                mode = ControlRegulation.RANGE_MODE.CurrentL; //2015/6/19
                                                if (!stepData.ParameterInfo.CrShort)
                                                {
                                                    if (stepData.ParameterInfo.RangeCurrent == 2) mode = ControlRegulation.RANGE_MODE.CurrentH;
                                                }
                                                else
                                                {
                                                    mode = ControlRegulation.RANGE_MODE.Short;
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);
                                                }
                                                switch (stepData.ParameterInfo.DischargeMode)
                                                {
                                                    // Each mode sends the range with the cast mode right
                                                    // before its values. No mode call is made in this
                                                    // branch, and mode 3 (CV) sends no range call
                                                    // either.
                                                    case 0:
                                                        // CR/CCの対応を追加（レンジ設定直後に実行）
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);//2015/6/19                                                        
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current),mode);//2015/6/19
                                                        break;
                                                    case 1:

                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);//2015/6/19
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance), mode);//2015/6/19
                                                        }
                                                        break;
                                                    case 2:
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);//2015/6/19
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance),mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance), mode);//2015/6/19;
                                                        }
                                                        break;
                                                    case 3:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage), mode);//2015/6/19;
                                                        break;
                                                    case 4:
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);//2015/6/19;
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage),mode);//2015/6/19;
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current), mode);//2015/6/19;
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power), mode);//2015/6/19
                                                        break;
                                                    case 5:
                                                        // Mode 5 adds a voltage range flag: 1 gives VoltageL
                                                        // and any other value gives VoltageH. Example:
                                                        // RangeCurrent 2 and RangeVoltage 1 give CurrentH |
                                                        // VoltageL.
                                                        int range; //2015/6/19;
                                                        range = stepData.ParameterInfo.RangeVoltage;//2015/6/19;
                                                        if (range == 1)
                                                        {
                                                            mode |= ControlRegulation.RANGE_MODE.VoltageL;
                                                        }
                                                        else
                                                        {
                                                            mode |= ControlRegulation.RANGE_MODE.VoltageH;
                                                        }
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);//2015/6/19;
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage), mode);//2015/6/19;
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current), mode);//2015/6/19
                                                        break;
                                                    case 6:
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, dmode, mode);//2015/6/19;
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage), mode);//2015/6/19;
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance), mode);

                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance), mode);//2015/6/19
                                                        }
                                                        break;
                                                }
                                            }
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 1);
                                            // The output is switched on only after all settings,
                                            // and the log line names the load channel.
                                            mWriteLog("Step information transmission", "Start／Discharge／Channel：" + chn.ToString());
                                        }
                                        break;
                                }
                            }
                            else if (buffDeviceStatusInfo[i].TestStatus != m_DeviceStatusInfo[i].TestStatus &&
                                    (m_DeviceStatusInfo[i].StepNo != 0))
                            {
                                // This branch is checked before the step-change branch, so when
                                // status and step changed together only this one runs for that
                                // pass. The previous step is read from the previous pass's entry,
                                // which needs that entry's step number to be at least 1.
                                befStep = buffDeviceStatusInfo[i].CsvPatternInfo.StepInfo[buffDeviceStatusInfo[i].StepNo - 1];
                                stepData = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1];
                                // エラー時は前ステップの出力を停止
                                if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.Error || m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.Off)
                                {
                                    // A change to Error or Off switches off the output the previous
                                    // step used: the supply after charging, the load after
                                    // discharging. After a rest step both outputs are already off.
                                    if (befStep.StepMode == 1)
                                    {
                                        // 充電
                                        dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                        chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                        // 出力処理
                                        m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                    }
                                    else if (befStep.StepMode == 2)
                                    {
                                        // 放電
                                        dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                        chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                        // 出力処理
                                        m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                    }
                                }

                                // Only On and Failed are reprogrammed. A change between On and
                                // Failed resends the current step to an output that was never
                                // switched off, while Error and Off end here.
                                switch (m_DeviceStatusInfo[i].TestStatus)
                                {
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        // ステータス変更時
                                        if (stepData.StepMode == 0)
                                        {
                                            // スリープ
                                            // 電源
                                            dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            // The programming below repeats the first-pass code
                                            // for each mode and series, with the differences noted
                                            // where they occur.
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);

                                            // 電子負荷
                                            dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                            mWriteLog("Step information transmission", "Status change／Sleep：" + chn.ToString());
                                        }
                                        else if (stepData.StepMode == 1)
                                        {
                                            // 充電
                                            dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            // 設定処理
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Voltage));
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Power));
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 1);
                                            mWriteLog("Step information transmission", "Status change／Charge／Channel：" + chn.ToString());
                                        }
                                        else if (stepData.StepMode == 2)
                                        {
                                            // 放電
                                            dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            // Series 1 as in the first pass, except that CV is
                                            // matched through Public.DischargeMode.DischargeCV
                                            // rather than the literal 3.
                                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                            {
                                                // AA Series
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                    }
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrShort)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.Short);
                                                    }
                                                    else
                                                    {
                                                        // 電流レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentH);
                                                    }
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    ControlRegulation.RANGE_MODE mode = 0;
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        mode = ControlRegulation.RANGE_MODE.CurrentL;
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        mode = ControlRegulation.RANGE_MODE.CurrentH;
                                                    }
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        mode |= ControlRegulation.RANGE_MODE.VoltageL;
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        mode |= ControlRegulation.RANGE_MODE.VoltageH;
                                                    }
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, mode);
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                            }
                                            else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                            {
                                                // DCE／DCA60xシリーズ
                                                // モード設定
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    // Series 2 as in the first pass, with modes matched
                                                    // through Public.DischargeMode values converted to
                                                    // int.
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }
                                                // 電流レンジ 1：Low 2：Mid 3：Heigh
                                                if (stepData.ParameterInfo.RangeCurrent == 1)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 3)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                }

                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage));
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                            }
                                            else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                            {
                                                // TS30
                                                // モード設定
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    // Series 3 matches modes through the enum in the
                                                    // same way.
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCV);
                                                }
                                                // The model mapping is the same as in the first
                                                // pass, except that the other models also get the
                                                // voltage range, sent with the CP argument.
                                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                                {
                                                    case 4:
                                                    case 5:
                                                    case 6:
                                                    case 7:
                                                    case 11:
                                                    case 12:
                                                    case 13:
                                                    case 14:
                                                        // 電流レンジ 1：Mid 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                    case 15:
                                                    case 16:
                                                        // 電流レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                    default:
                                                        // 電流レンジ 1：Low 2：Mid 3：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 3)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        // 電圧レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeVoltage == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                        }
                                                        break;
                                                }

                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage));
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                            }
                                            else if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4) ||
                                                   (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5))
                                            {
                                                // ZUP30Ｘシリーズ：63107／63108Zもこのシリーズ
                                                // モード設定
                                                switch (stepData.ParameterInfo.DischargeMode)
                                                {
                                                    case 0:
                                                        // Series 4 and 5 here send an explicit mode call for
                                                        // each discharge mode, which the first pass does
                                                        // not, and they do not look at CrShort. Mode 3 gets
                                                        // no mode call.
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                        break;
                                                    case 1:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                        break;
                                                    case 2:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                        break;
                                                    case 4:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                        break;
                                                    case 5:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                        // 電圧レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeVoltage == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                        }
                                                        break;
                                                    case 6:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                        // 電圧レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeVoltage == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                        }
                                                        break;
                                                }
                                                // The current range is sent once, with the CC
                                                // argument, when RangeCurrent is 1 or 2. Otherwise
                                                // no range call is made, but CurrentL still goes
                                                // with the values.
                                                ControlRegulation.RANGE_MODE mode = ControlRegulation.RANGE_MODE.CurrentL;
                                                // 電流レンジ 1：Low 2：Heigh
                                                if (stepData.ParameterInfo.RangeCurrent == 1)
                                                {
                                                    mode = ControlRegulation.RANGE_MODE.CurrentL;
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, mode);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                {
                                                    mode = ControlRegulation.RANGE_MODE.CurrentH;
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, mode);
                                                }
                                                switch (stepData.ParameterInfo.DischargeMode)
                                                {
                                                    case 0:
                                                        // Values carry the chosen range and are selected by
                                                        // the discharge mode number, as in the first pass.
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current), mode);
                                                        break;
                                                    case 1:
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        break;
                                                    case 2:
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        break;
                                                    case 3:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        break;
                                                    case 4:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current), mode);
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power), mode);
                                                        break;
                                                    case 5:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current), mode);
                                                        break;
                                                    case 6:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        break;
                                                }
                                            }
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 1);
                                            // This log line marks a discharge step sent after a
                                            // status change.
                                            mWriteLog("Step information transmission", "Status change／Discharge／Channel：" + chn.ToString());
                                        }
                                        break;
                                }
                            }
                            else if (buffDeviceStatusInfo[i].StepNo != m_DeviceStatusInfo[i].StepNo && 
                                    (m_DeviceStatusInfo[i].StepNo != 0))
                            {
                                // stpchg decides whether the previous step's output is switched
                                // off before the new step is programmed. It is worked out whenever
                                // the previous pass recorded a step, including a restart to step 1.
                                bool stpchg = false;
                                if (buffDeviceStatusInfo[i].StepNo > 0)
                                {
                                    // befStep comes from the previous pass's pattern and step
                                    // number, and stepData from the current ones. A restart from
                                    // the last step back to step 1 also lands in this branch.
                                    befStep = buffDeviceStatusInfo[i].CsvPatternInfo.StepInfo[buffDeviceStatusInfo[i].StepNo - 1];
                                    stepData = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1];
                                    // The step type changing forces the old output off before
                                    // reprogramming. For discharge steps, so does a change of
                                    // discharge mode or current range, or of voltage range in
                                    // modes 4 to 6. Example: CC with range 1 followed by CC with
                                    // range 2 switches the load off first, while two CC steps with
                                    // the same range keep it on.
                                    if (befStep.StepMode != stepData.StepMode)
                                    {
                                        stpchg = true;
                                    }
                                    else if (stepData.StepMode == 2 && befStep.ParameterInfo.DischargeMode != stepData.ParameterInfo.DischargeMode)
                                    {
                                        stpchg = true;
                                    }
                                    else if (stepData.StepMode == 2)
                                    {
                                        if (befStep.ParameterInfo.DischargeMode != stepData.ParameterInfo.DischargeMode)
                                        {
                                            stpchg = true;
                                        }
                                        else if (befStep.ParameterInfo.RangeCurrent != stepData.ParameterInfo.RangeCurrent)
                                        {
                                            stpchg = true;
                                        }
                                        else if (befStep.ParameterInfo.DischargeMode == 4 ||
                                            befStep.ParameterInfo.DischargeMode == 5 ||
                                            befStep.ParameterInfo.DischargeMode == 6)
                                        {
                                            if (befStep.ParameterInfo.RangeVoltage != stepData.ParameterInfo.RangeVoltage)
                                            {
                                                stpchg = true;
                                            }
                                        }
                                    }
                                }

                                if (stpchg)
                                {
                                    // The supply is switched off after a charge step and the load
                                    // after a discharge step, using the current channel's handles.
                                    if (befStep.StepMode == 1)
                                    {
                                        // 充電
                                        dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                        chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                        // 出力処理
                                        m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                    }
                                    else if (befStep.StepMode == 2)
                                    {
                                        // 放電
                                        dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                        chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                        // 出力処理
                                        m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                    }
                                }

                                // With stpchg false the new settings go to an output that stays
                                // on, then the output is switched on again.
                                switch (m_DeviceStatusInfo[i].TestStatus)
                                {
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                        // ステップ変更時
                                        if (stepData.StepMode == 0)
                                        {
                                            // スリープ
                                            // 電源
                                            dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);

                                            // 電子負荷
                                            dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                                            // The log line names the load channel after both
                                            // outputs are switched off.
                                            mWriteLog("Step information transmission", "Step change／Sleep／Channel：" + chn.ToString());
                                        }
                                        else if (stepData.StepMode == 1)
                                        {
                                            // 充電
                                            dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                                            // 設定処理
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Voltage));
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Power));
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 1);
                                            mWriteLog("Step information transmission", "Step change／Charge／Channel：" + chn.ToString());
                                        }
                                        else if (stepData.StepMode == 2)
                                        {
                                            // 放電
                                            dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                                            chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                                            // Programming for each series repeats the
                                            // status-change branch.
                                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                            {
                                                // AA Series
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                    }
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrShort)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.Short);
                                                    }
                                                    else
                                                    {
                                                        // 電流レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentH);
                                                    }
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    ControlRegulation.RANGE_MODE mode = 0;
                                                    // 電流レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        mode = ControlRegulation.RANGE_MODE.CurrentL;
                                                    }
                                                    else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        mode = ControlRegulation.RANGE_MODE.CurrentH;
                                                    }
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        mode |= ControlRegulation.RANGE_MODE.VoltageL;
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        mode |= ControlRegulation.RANGE_MODE.VoltageH;
                                                    }
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, mode);
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                            }
                                            else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                            {
                                                // DCE／DCA60xシリーズ
                                                // モード設定
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }
                                                }
                                                // 電流レンジ 1：Low 2：Mid 3：Heigh
                                                if (stepData.ParameterInfo.RangeCurrent == 1)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 3)
                                                {
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);

                                                }

                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage));
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                            }
                                            else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                            {
                                                // TS30
                                                // モード設定
                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }

                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                    // 電圧レンジ 1：Low 2：Heigh
                                                    if (stepData.ParameterInfo.RangeVoltage == 1)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                    }
                                                    else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                    {
                                                        m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                    }

                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCV);
                                                }
                                                // The model mapping is the same as in the
                                                // status-change branch, including the voltage range
                                                // for the other models.
                                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                                {
                                                    case 4:
                                                    case 5:
                                                    case 6:
                                                    case 7:
                                                    case 11:
                                                    case 12:
                                                    case 13:
                                                    case 14:
                                                        // 電流レンジ 1：Mid 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                    case 15:
                                                    case 16:
                                                        // 電流レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        break;
                                                    default:
                                                        // 電流レンジ 1：Low 2：Mid 3：Heigh
                                                        if (stepData.ParameterInfo.RangeCurrent == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeCurrent == 3)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
                                                        }
                                                        // 電圧レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeVoltage == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                        }
                                                        break;
                                                }

                                                if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                                                {
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage));
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current));
                                                }
                                                else if (stepData.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                                                {
                                                    m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage));
                                                    if (stepData.ParameterInfo.CrOpen)
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                    else
                                                    {
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance));
                                                    }
                                                }
                                            }
                                            else if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4) ||
                                                   (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5))
                                            {
                                                // ZUP30Ｘシリーズ：63107／63108Zもこのシリーズ
                                                // モード設定
                                                switch (stepData.ParameterInfo.DischargeMode)
                                                {
                                                    case 0:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCC);
                                                        break;
                                                    case 1:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCR);
                                                        break;
                                                    case 2:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCRx10);
                                                        break;
                                                    case 4:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCP);
                                                        break;
                                                    case 5:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCC);
                                                        // 電圧レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeVoltage == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                        }
                                                        break;
                                                    case 6:
                                                        m_ControlRegulation.DeviceSetMode(dvHandle, chn, Public.DischargeMode.DischargeCVCR);
                                                        // 電圧レンジ 1：Low 2：Heigh
                                                        if (stepData.ParameterInfo.RangeVoltage == 1)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
                                                        }
                                                        else if (stepData.ParameterInfo.RangeVoltage == 2)
                                                        {
                                                            m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
                                                        }
                                                        break;
                                                }
                                                // Series 4 and 5 are programmed as in the
                                                // status-change branch.
                                                ControlRegulation.RANGE_MODE mode = ControlRegulation.RANGE_MODE.CurrentL;
                                               
                                                // 電流レンジ 1：Low 2：Heigh
                                                if (stepData.ParameterInfo.RangeCurrent == 1)
                                                {
                                                    mode = ControlRegulation.RANGE_MODE.CurrentL;
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, mode);
                                                }
                                                else if (stepData.ParameterInfo.RangeCurrent == 2)
                                                {
                                                    mode = ControlRegulation.RANGE_MODE.CurrentH;
                                                    m_ControlRegulation.DeviceSetRange(dvHandle, chn, Public.DischargeMode.DischargeCC, mode);
                                                }
                                                switch (stepData.ParameterInfo.DischargeMode)
                                                {
                                                    case 0:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCC, (double)(stepData.ParameterInfo.Current), mode);
                                                        break;
                                                    case 1:
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        break;
                                                    case 2:
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCRx10, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        break;
                                                    case 3:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCV, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        break;
                                                    case 4:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Current), mode);
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 2, Public.DischargeMode.DischargeCP, (double)(stepData.ParameterInfo.Power), mode);
                                                        break;
                                                    case 5:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 1, Public.DischargeMode.DischargeCVCC, (double)(stepData.ParameterInfo.Current), mode);
                                                        break;
                                                    case 6:
                                                        m_ControlRegulation.DeviceSetValue(dvHandle, chn, 0, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Voltage), mode);
                                                        if (stepData.ParameterInfo.CrOpen)
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 4, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        else
                                                        {
                                                            m_ControlRegulation.DeviceSetValue(dvHandle, chn, 3, Public.DischargeMode.DischargeCVCR, (double)(stepData.ParameterInfo.Resistance), mode);
                                                        }
                                                        break;
                                                }
                                            }
                                            // 出力処理
                                            m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 1);
                                            mWriteLog("Step information transmission", "Step change／Discharge／Channel：" + chn.ToString());
                                        }
                                        break;
                                }
                                // 変更直後のメモリ解放
                                GC.Collect();
                                // A blocking collection after each step change, run while
                                // m_ObjectLockDevice is held, so the watch thread's next pass
                                // waits for it.
                                GC.WaitForPendingFinalizers();
                                GC.Collect();
                            }
                            else
                            {
                            }
                            // Remembering this pass's state is what lets the next pass detect
                            // status and step changes. It is done for every channel, changed or
                            // not.
                            buffDeviceStatusInfo[i] = m_DeviceStatusInfo[i];
                        }
                        // m_blnStartFlg is set once some running channel has been programmed; the
                        // watch thread is waiting for it.
                        if (lastFlg && !m_blnStartFlg)
                        {
                            m_blnStartFlg = true;
                        }
                    }
                    // Outside the lock, the CAN-side activeStep takes channel 0's step number. The
                    // loop needs at least one channel, since index 0 is read here, and with none
                    // this line throws and the thread ends.
                    ZLGCAN.activeStep = m_DeviceStatusInfo[0].StepNo;
                }
            }
            catch (Exception ex)
            {
                // Exceptions other than an abort show a message, and the thread then ends through
                // the finally block.
                if (!(ex is System.Threading.ThreadAbortException))
                {
                    DialogResult DlgRes;
                    DlgRes = Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // On every exit, each channel's supply and load outputs are switched off, as long
                // as the live array still exists. StopTest keeps it alive until this thread has
                // finished.
                if (m_DeviceStatusInfo != null)
                {
                    for (i = 0; i < m_DeviceStatusInfo.Length; i++)
                    {
                        // 電源
                        dvHandle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
                        chn = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
                        // 出力処理
                        m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                        // 電子負荷
                        dvHandle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                        chn = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
                        // 出力処理
                        m_ControlRegulation.DeviceSetOnOff(dvHandle, chn, 0);
                    }
                }
                // In the Idle state a warning box is shown before the running flag is cleared, so
                // StopTest's wait lasts until the operator closes it.
                if (GlobalStop == LastAction.Idle) MessageBox.Show(String.Format(Localize.GetResourceString("Msg Text 0041"), MessageBoxButtons.OK), "Warning", MessageBoxButtons.OK);
                // 終了フラグ
                m_blnThreadSendStepStart = false;
                // メモリ解放
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// ステータスコピー処理
        /// </summary>
        /// <param name="CopyDeviceStatusInfo">コピー先ターゲット</param>
        /// <param name="BaseDeviceStatusInfo">コピー元ターゲット</param>
        private void mCopyDeviceStatusInfo(ref DEVICE_STATUS_INFO[] CopyDeviceStatusInfo, DEVICE_STATUS_INFO[] BaseDeviceStatusInfo)
        {
            // Copies field by field from BaseDeviceStatusInfo into CopyDeviceStatusInfo, which is
            // passed by ref so it can be replaced. A null source leaves the target untouched. A
            // null or wrongly sized target is first resized to the source length: Array.Resize
            // creates a new array from null and keeps existing elements up to the new length.
            try
            {
                int i;
                if (BaseDeviceStatusInfo == null) { return; }
                if (CopyDeviceStatusInfo == null)
                {
                    Array.Resize(ref CopyDeviceStatusInfo, BaseDeviceStatusInfo.Length);
                }
                else
                {
                    if (CopyDeviceStatusInfo.Length != BaseDeviceStatusInfo.Length)
                    {
                        Array.Resize(ref CopyDeviceStatusInfo, BaseDeviceStatusInfo.Length);
                    }
                }
                // Copies setup, status, times and readings. PE, PCon, OPSetup and StepResult are
                // not copied, which is why the watch thread writes PE, PCon and OPSetup into its snapshot
                // directly. Exceptions are swallowed, so a failed copy leaves the target partly
                // updated.
                for (i = 0; i < BaseDeviceStatusInfo.Length; i++)
                {
                    // Channel and pattern entries are assigned as a whole, so arrays inside them,
                    // such as the step list, are shared with the live array rather than
                    // duplicated.
                    CopyDeviceStatusInfo[i].CsvChannelInfo = BaseDeviceStatusInfo[i].CsvChannelInfo;
                    CopyDeviceStatusInfo[i].CsvPatternInfo = BaseDeviceStatusInfo[i].CsvPatternInfo;
                    CopyDeviceStatusInfo[i].PowerSupplyDeviceHandle = BaseDeviceStatusInfo[i].PowerSupplyDeviceHandle;
                    CopyDeviceStatusInfo[i].ElectronicLoadDeviceHandle = BaseDeviceStatusInfo[i].ElectronicLoadDeviceHandle;
                    CopyDeviceStatusInfo[i].TestStatus = BaseDeviceStatusInfo[i].TestStatus;
                    CopyDeviceStatusInfo[i].TestStartTime = BaseDeviceStatusInfo[i].TestStartTime;
                    CopyDeviceStatusInfo[i].TestTime = BaseDeviceStatusInfo[i].TestTime;
                    CopyDeviceStatusInfo[i].RepeatCnt = BaseDeviceStatusInfo[i].RepeatCnt;
                    CopyDeviceStatusInfo[i].StepNo = BaseDeviceStatusInfo[i].StepNo;
                    CopyDeviceStatusInfo[i].StepStartTime = BaseDeviceStatusInfo[i].StepStartTime;
                    CopyDeviceStatusInfo[i].StepTime = BaseDeviceStatusInfo[i].StepTime;
                    CopyDeviceStatusInfo[i].Voltage = BaseDeviceStatusInfo[i].Voltage;
                    CopyDeviceStatusInfo[i].Current = BaseDeviceStatusInfo[i].Current;
                    CopyDeviceStatusInfo[i].Power = BaseDeviceStatusInfo[i].Power;
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// テスト終了待機処理
        /// </summary>
        private void mThreadTestEndWeit()
        {
            // Waits in 100 ms steps until neither worker thread reports running, pumping window
            // messages on each step. There is no timeout, and any exception ends the wait at once.
            try
            {
                while (true)
                {
                    // Application.DoEvents processes the message queue of the calling thread,
                    // which here is this helper thread.
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                    // スレッド両方の理解除確認
                    if (!m_blnThreadWatchDeviceStart && !m_blnThreadSendStepStart) { break; }
                }
            }
            catch { }
        }

    #region イベント線
        /// <summary>
        /// Stop sequence stepped by the watch and send threads. Normal runs. AskStop, raised under
        /// stop-on-fail, lets one pass run and becomes LastDataSet. LastDataSet skips one pass and
        /// becomes LastDataUpdate, which runs like Normal. Stopped makes the watch thread skip
        /// passes and the send thread turn it into Idle. Idle parks both threads.
        /// </summary>
        public enum LastAction { Normal, AskStop, LastDataSet, LastDataUpdate, Stopped, Idle }
        /// <summary>
        /// Static, so it is shared by all instances and both worker threads. StartTest and StopTest
        /// set it back to Normal.
        /// </summary>
        public static LastAction GlobalStop;
        /// <summary>
        /// Shared jump and stop record, read and written by the watch thread for each channel in
        /// turn without a lock. StartTest fills it from configuration.
        /// </summary>
        public struct GLBJNSTEP
        {
            /// <summary>電流、電圧値検出から次ステップへ進める条件を設定する</summary>
            public bool GlobalJumpSet;
            /// <summary>GlobalJumpSetがtrueの場合、計測したデータによって次ステップへ進める条件。</summary>
            public bool GlobalJumpNext;
            /// <summary>
            /// Index, from 0, of the channel that raised GlobalJumpNext; -1 means none. When that
            /// channel comes round again, the jump is cleared.
            /// </summary>
            public int IssuedChannel;
            /// <summary>エラー検出でスキップ動作</summary>
            public bool GlobalStopOnFail;
            /// <summary>すべてのチャンネルのステップ停止要求</summary>
            public bool GlobalStop;
            /// <summary>
            /// Index of the channel that raised GlobalStop, or -1 for none. In stop-on-fail mode
            /// the channel before it in order moves GlobalStop to AskStop.
            /// </summary>
            public int StopIssueChannel;
            /// <summary>繰り返しガード用初期値</summary>
            public int LastStep;
        }
    #region ログ出力処理
        /// <summary>
        /// ログ出力処理
        /// </summary>
        /// <param name="Title">ログタイトル</param>
        /// <param name="dispLog">表示用文字列</param>
        public void mWriteLog(string Title, string dispLog)
        {

            
            // Appends one line to a daily log file when LogFileSave is 1; any other value writes
            // nothing. The per-instance lock orders writes from the caller and both worker
            // threads, and the file is opened and closed for each line.
            if (Public.XmlSystemInfo.SystemInfo.LogFileSave == 1)
            {
                string strFilnam = "";
                lock (m_WriteLogLock)
                {
                    // The Log folder under SystemFileFolder is created on first use.
                    if (Directory.Exists(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + @"\Log") == false)
                    {
                        Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + @"\Log");
                    }
                    // 日付の取得
                    DateTime now = System.DateTime.Now;
                    // ファイルの保存場所の設定
                    string filpath = string.Format("{0}\\{1}_Device.log",
                                                   Public.XmlSystemInfo.SystemInfo.SystemFileFolder + @"\Log",
                                                   now.ToString("yyyyMMdd"));

                    // The file name is the date as yyyyMMdd followed by _Device.log, so a run that
                    // crosses midnight continues in a new file. Text is written in Shift_JIS.
                    // Example line: "[14:03:12] Test Start: Test Start".
                    using (StreamWriter sw = new StreamWriter(filpath, true, System.Text.Encoding.GetEncoding("shift_jis")))
                    {
                        // The time part uses ToLongTimeString, so its format follows the current
                        // culture.
                        strFilnam = string.Format("[{0}] {1}: ", now.ToLongTimeString(), Title);
                        strFilnam += dispLog;
                        sw.WriteLine(strFilnam);
                    }
                }
            }
        }
        /// <summary>デバイスの特定法</summary>
        public void DeviceIdentify(int iDeviceHandle, bool bIdn)
        {
            // Passes the handle and the flag to the regulation layer, with an empty string as the
            // middle argument.
            m_ControlRegulation.DeviceIdentify(iDeviceHandle, "", bIdn);
        }
    #endregion
        /// <summary>
        /// Created in the constructor; mWriteLog locks on it.
        /// </summary>
        private object m_WriteLogLock;
        /// <summary>
        /// A struct held in a field. The watch thread changes its fields in place here, and a copy
        /// taken into a local would not see later changes.
        /// </summary>
        private ControlDevice.GLBJNSTEP m_glbjnstep;
    #endregion
    }
}
