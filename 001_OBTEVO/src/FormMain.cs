/*
 * Builds and runs the main window of a channel test program. The constructor reads the CSV channel
 * and pattern files, builds the monitor info from them, sets up and localizes the screens, and
 * picks the visible view from the saved user level. It also prepares a chart series collection and
 * an automatic chart-off timer. FormMain_Shown then creates and initializes the control device,
 * and FormClosing saves the settings and shuts down CAN. In between, the toolbar buttons swap
 * between five panels plus help, and the user menu switches between operator and administrator.
 * Each event handler reports exceptions in a message box captioned with the class and method name,
 * then forces a garbage collection in its finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using CANBUS;

namespace OBTEVO
{
    ///　<summary>メインフォームクラス</summary>
    public partial class FormMain : Form, IDisposable
    {
        ///　<summary>GuiStatus</summary>
        private GuiStatus m_GuiStatus = GuiStatus.Test;
        ///　<summary>TestStatus</summary>
        private Public.TestStatus m_TestStatus = Public.TestStatus.Off;
        ///　<summary>全チャンネルの試験状態</summary>
        private Public.TestStatus glRunState = Public.TestStatus.Off;
        ///　<summary>チャンネル/パターン/CAN送信リストの変更フラグ</summary>
        private Public.OpParameterState dState;
        ///　<summary>監視パターンのリスト</summary>
        private CsvChannel.CSV_CHANNEL_INFO[] m_CsvChannelInfo;
        ///　<summary>CSVパターンファイルのリスト</summary>
        private CsvPattern.CSV_PATTERN_INFO[] m_CsvPatternInfo;
        /// <summary>出力監視情報</summary>
        private MONITOR_INFO[] m_MonitorInfo;
        /// <summary>測定情報</summary>
        private ANALYSIS_INFO[] m_AnalysisInfo;
        /// <summary>パスワード入力フォーム</summary>
        private FormPassword m_FormPassword = null;
        /// <summary>直流安定化電源情報テーブルリスト</summary>
        private TablePowerSupply.TABLE_POWER_SUPPLY_SERIES_INFO[] m_TablePowerSupplySeriesInfo;
        /// <summary>電子負荷装置情報テーブルリスト</summary>
        private TableElectronicLoad.TABLE_ELECTRONIC_LOAD_SERIES_INFO[] m_TableElectronicLoadSeriesInfo;
        /// <summary>直流安定化電源情報テーブル</summary>
        private TablePowerSupply m_TablePowerSupply = null;
        /// <summary>電子負荷装置情報テーブル</summary>
        private TableElectronicLoad m_TableElectronicLoad = null;
        /// <summary>直流安定化電源情報テーブル</summary>
        private TablePowerSupply.TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyInfo = null;
        /// <summary>電子負荷装置情報テーブル</summary>
        private TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadInfo = null;
        /// <summary>制御装置情報クラス</summary>
        private ControlDevice m_ControlDevice = null;
        /// <summary>ZLGCAN設定</summary>
        private CANBUS.ZLGCAN.ZLGHWCFG ZLGCANSet;
        /// <summary>DataGridViewで使用するComboBoxのEditingControl</summary>
        private DataGridViewComboBoxEditingControl m_DataGridViewComboBox = null;
        /// <summary>表示コントロールのOn/Off判別</summary>
        private bool m_DispControl = false;
        /// <summary>Sleepの表示色</summary>
        private Color m_ColorSleep = Color.DarkGreen;
        /// <summary>Chargeの表示色</summary>
        private Color m_ColorCharge = Color.DarkRed;
        /// <summary>Dischargeの表示色</summary>
        private Color m_ColorDischarge = Color.DarkBlue;
        /// <summary>電圧の表示色</summary>
        private Color m_ColorVoltage = Color.Green;
        /// <summary>電流の表示色</summary>
        private Color m_ColorCurrent = Color.Red;
        /// <summary>電力の表示色</summary>
        private Color m_ColorPower = Color.Blue;
        /// <summary>モニタリングチャンネルの表示色</summary>
        private Color m_BackColorTestChart = Color.White;
        /// <summary>モニタリングチャンネルの表示色</summary>
        private Color m_ForeColorTestChart = Color.Black;
        /// <summary>解析チャンネルの表示色</summary>
        private Color m_BackColorAnalysisChart = Color.White;
        /// <summary>解析チャンネルの表示色</summary>
        private Color m_ForeColorAnalysisChart = Color.Black;
        /// <summary>Pattern表示用のNo</summary>
        private int m_PatternNoSelected = 0;
        /// <summary>チャート更新タイミング</summary>
        private bool ChartReDraw = false;
        /// <summary>Chartデータソース</summary>
        System.Windows.Forms.DataVisualization.Charting.SeriesCollection SampleSeries;
        /// <summary>チャート表示長さ</summary>
        int SystemChartDispLength;
        /// <summary>メインスレッドからバックグラウンドルーチンにパラメータを渡す変数</summary>
        delegate void DelegateCallBackChartDisplay();
        /// <summary>データコピーバックデリゲート</summary>
        private DelegateCallBackChartDisplay SerCpBack;
        /// <summary>TxMode</summary>
        private CANBUS.ZLGCAN.TxMode sTxmode = CANBUS.ZLGCAN.TxMode.OnceNormal;
        /// <summary>can path</summary>
        private string canpath = "";
        /// <summary>ラベルチャンネルウィンドウ</summary>
        public static ToolStripLabel Vx;
        /// <summary>シーケンス内１ステップの表示内容</summary>
        public static int progressInd = 0;
        /// <summary>result folder</summary>
        private string sResultFolderRoot = "";
        private bool drawing = false;
        private int stimer = 0;
        private bool blCANTxResult = false;
        public int iChartSwitchOutDuration = 0;//チャート自動OFFまでの時間(milliseconds)
        /// <summary>
        /// Created in the constructor, disabled, with its Elapsed event wired to
        /// TimerAutoChartOff_Tick; this file never enables it, so it stays idle until other code
        /// sets Enabled.
        /// </summary>
        private System.Timers.Timer AutoChartOff;
        /// <summary>最後に表示したマウスポインタの座標</summary>
        private Point? prevPosition = null;
        /// <summary>ステップリストのマウスオーバー時の表示説明</summary>
        private ToolTip tooltip = new ToolTip();

        private IContainer components = null;
        private StatusStrip statusStripMain;
        private ToolStripButton toolStripButtonTest;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonOption;
        private ToolStripButton toolStripButtonHelp;
        private Panel panelOption;
        private GroupBox groupBoxEditStepTable;
        private GroupBox groupBoxEditPatternEdit;
        private ToolStripButton toolStripButtonDevice;
        private SplitContainer splitContainerTest;
        private SplitContainer splitContainerEdit;
        private ToolStripDropDownButton toolStripDropDownButtonUser;
        private ToolStripMenuItem toolStripMenuItemUserAdministrator;
        private ToolStripMenuItem toolStripMenuItemUserOperator;
        private ToolStripButton toolStripButtonAnalysis;
        private SplitContainer splitContainerAnalysis;
        private CheckBox checkBoxOptionTestSaveTestResult;
        private SplitContainer splitContainerDevice;
        private TabControl tabControl1;
        private Button buttonTestMonitorStop;
        private Button btCAN_connect;
        private Button btCAN_Send;
        private DataGridView dataGridViewLog_Rx;
        private ListView listViewChanTestStatus;
        private TextWriter canRecv;
        private Button buttonTestMonitorPlay;
        private ToolStripLabel toolStripLableActiveState;
        private ToolStripComboBox toolStripComboBoxSeqFileSelect;
        private ListView listViewStepResult;
        private TableLayoutPanel tableLayoutPanel2;
        private int pauseRx = -1;
        private int pauseTx = -1;
        private int pauseRTx = -1;

        //****************************************************************************************
        /// <summary>
        /// 　<summary>メインフォームクラス</summary>
        /// </summary>
        /// <remarks></remarks>
        //****************************************************************************************
        public FormMain()
        {
            // Everything below depends on the saved system settings already being loaded in
            // Public.XmlSystemInfo, since folders, language, user level, record length and
            // chart-off minutes are all read from it.
            try
            {
                // Must run first: every control field used in the rest of the constructor is
                // touched only after this call.
                InitializeComponent();
                // TxSeqList is a static list on ZLGCAN, so building a new FormMain replaces the
                // shared list for all code that reads it, not just for this form.
                CANBUS.ZLGCAN.TxSeqList = new List<CANBUS.ZLGCAN.TxSeqPackage>();
                CANExtenddedUI();
                // Vx and progressInd are static, so any class can reach the active-state label and
                // the step progress value through FormMain without holding a reference to the
                // form.
                Vx = toolStripLableActiveState;
                progressInd = 0;
                // Enable line numbers
                dataGridViewLog_Rx.RowHeadersVisible = true;
                // Row header number format and color
                dataGridViewLog_Rx.RowHeadersDefaultCellStyle.Format = "N0"; //number format
                // Row headers were made visible just above, so the numeric format and light cyan
                // background apply to the row-number column of the CAN receive log grid.
                dataGridViewLog_Rx.RowHeadersDefaultCellStyle.BackColor = Color.LightCyan;
                // The wait cursor set here is not reset in this constructor's finally block; the
                // handlers below set it to Default when they finish.
                this.Cursor = Cursors.WaitCursor;
                // アプリケーションが古いログファイルを削除
                Public.DeleteLogFileMaintenanceDays();
                // 試験結果フォルダチェック
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder)) Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder);
                // パターンフォルダチェック
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder)) Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
                // 電源情報テーブルのインスタンス化
                m_TablePowerSupply = new TablePowerSupply();
                // 電子負荷情報テーブルのインスタンス化
                m_TableElectronicLoad = new TableElectronicLoad();


                // 電源情報のシリーズ情報を取得
                m_TablePowerSupply.GetTablePowerSupplySeries(ref this.m_TablePowerSupplySeriesInfo);
                // 電子負荷情報のシリーズ情報を取得
                m_TableElectronicLoad.GetTableElectronicLoadSeries(ref this.m_TableElectronicLoadSeriesInfo);

                // CSVチャンネルファイルのチェックと読込
                this.mReadCsvChannelFile(ref this.m_CsvChannelInfo);
                // CSVパターンファイルの取得
                this.mReadAllCsvPatternFile(ref this.m_CsvPatternInfo);
                // 監視パターンの作成
                this.mInitMonitorInfo(this.m_CsvChannelInfo, this.m_CsvPatternInfo, ref this.m_MonitorInfo);

                // ｸﾞﾗﾌｨｯｸ画面の初期化
                this.mInitGui();
                // 言語切り替え
                this.buttonTestMonitorPlay.DialogResult = System.Windows.Forms.DialogResult.Yes;
                // Play gets DialogResult.Yes and Stop gets DialogResult.No; the close handler
                // reads btCAN_Send's DialogResult the same way, with Yes meaning a send is
                // running.
                this.buttonTestMonitorStop.DialogResult = System.Windows.Forms.DialogResult.No;
                // Selects the second tab (index 1) of tabControl1 before the texts are localized
                // and the screens are filled.
                tabControl1.SelectedIndex = 1;
                // The language is stored as an integer; the help handler compares the same value
                // against Localize.Language members converted with Convert.ToInt32.
                this.mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);

                /* ===================== Test Monitoring ===================*/
                //　テスト監視表示
                this.mDisplayDataTestMonitor(this.m_MonitorInfo, this.m_CsvChannelInfo, this.m_CsvPatternInfo);

                // テスト監視コントロールの表示制御
                this.mSetEnableTest();

                // 解析画面の初期化
                this.mDisplayDataAnalysisChannelFile();

                /* =================== Step Editing ========================*/
                // パターン編集画面のパターンテーブルの表示
                this.mDisplayDataEditPatternTable(this.m_CsvPatternInfo);

                // パターン編集画面のコントロールの表示制御
                this.mSetEnableEditStep();

                /* =================== Device Editing ======================*/
                // 装置編集画面のチャンネルテーブルの表示
                this.mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);

                // 装置編集画面のコントロールの表示制御
                this.mSetEnableDevice();
                // The device screen is enabled in two steps here; when the Device button is
                // clicked later, mSetDeviceLimit(2, false) also runs between these two calls, but
                // not at startup.
                this.mSetEnableDeviceChannel();

                //User preference
                if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Operator))
                {
                    // Operator start-up: Edit, Device and Option buttons are hidden and only the
                    // Test container is visible. A stored level that is neither operator nor
                    // administrator skips both branches and leaves visibility as the designer set
                    // it.
                    toolStripMenuItemUserOperator.CheckState = CheckState.Checked;
                    toolStripMenuItemUserAdministrator.CheckState = CheckState.Unchecked;
                    toolStripButtonEdit.Visible = false;
                    toolStripButtonDevice.Visible = false;
                    toolStripButtonOption.Visible = false;
                    splitContainerTest.Visible = true;
                    splitContainerAnalysis.Visible = false;
                    splitContainerEdit.Visible = false;
                    splitContainerDevice.Visible = false;
                    panelOption.Visible = false;
                }
                else if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Administrator))
                {
                    // Administrator start-up shows the Edit, Device and Option buttons but still
                    // opens on the Test view, with every other container and the option panel
                    // hidden.
                    toolStripMenuItemUserOperator.CheckState = CheckState.Unchecked;
                    toolStripMenuItemUserAdministrator.CheckState = CheckState.Checked;
                    toolStripButtonEdit.Visible = true;
                    toolStripButtonDevice.Visible = true;
                    toolStripButtonOption.Visible = true;
                    splitContainerTest.Visible = true;
                    splitContainerAnalysis.Visible = false;
                    splitContainerEdit.Visible = false;
                    splitContainerDevice.Visible = false;
                    panelOption.Visible = false;
                }

                //フォームのサイズ調節
                groupBoxEditStepTable.Left = 7;
                // Fixed pixel placement of the step table group at (7, 69) and a 56-pixel-high
                // pattern edit group, applied after the layout set up by InitializeComponent.
                groupBoxEditStepTable.Top = 69;
                groupBoxEditPatternEdit.Height = 56;

                //##########################################################
                // Trial Version
                if (Public.XmlSystemInfo.SystemInfo.TrialVersion)
                {
                    // In trial mode the option to save test results is greyed out, so the user
                    // cannot turn it on from the Option panel.
                    checkBoxOptionTestSaveTestResult.Enabled = false;
                }

                // Makes tableLayoutPanel2 fill its parent container so it resizes together with
                // the window.
                tableLayoutPanel2.Dock = DockStyle.Fill;

                //##########################################################
                // 出力監視
                System.Windows.Forms.DataVisualization.Charting.Chart tempchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
                // The temporary Chart is never added to the form; it is created only to obtain an
                // empty SeriesCollection, which is kept in SampleSeries.
                SampleSeries = tempchart.Series;
                // The chart display length is taken once from the RecordLength setting; later
                // changes to the setting do not reach this field unless it is assigned again.
                SystemChartDispLength = Public.XmlSystemInfo.SystemInfo.RecordLength;
                // Wraps CopyBackToChartDisplay in the parameterless delegate type declared with
                // the fields; one instance is made here and kept for reuse.
                SerCpBack = new DelegateCallBackChartDisplay(this.CopyBackToChartDisplay);

                // System.Timers.Timer raises Elapsed on a thread-pool thread when no
                // SynchronizingObject is set, as here, so TimerAutoChartOff_Tick does not run on
                // the UI thread.
                AutoChartOff = new System.Timers.Timer();
                // Created disabled: no chart-off countdown runs until other code enables the
                // timer.
                AutoChartOff.Enabled = false;
                // AutoReset true makes Elapsed fire again after every interval, not just once.
                AutoChartOff.AutoReset = true;
                // Chained assignment: ChartAutoOff minutes × 60 × 1000 gives milliseconds, stored
                // in iChartSwitchOutDuration and then in Interval; for example, 5 gives 300000.
                // Interval must be greater than zero, so a value of 0 or less throws
                // ArgumentException into the catch below, and the Elapsed hookup on the next line
                // is then skipped.
                AutoChartOff.Interval = iChartSwitchOutDuration = Public.XmlSystemInfo.TestInfo.ChartAutoOff * 60 * 1000;
                // The handler is attached after Interval is set, so the subscription exists only
                // when the interval was accepted.
                AutoChartOff.Elapsed += new System.Timers.ElapsedEventHandler(TimerAutoChartOff_Tick);

                // ウインドウを前面に表示する
                TopLevel = true;
            }
            catch (Exception ex)
            {
                // Constructor failures are only reported, never rethrown, so the form can still
                // open half initialised. Inside a constructor the method name is ".ctor", giving a
                // caption of "OBTEVO.FormMain..ctor".
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                // WaitForPendingFinalizers blocks the calling UI thread until the finalizer queue
                // is drained; this runs whether the constructor succeeded or failed.
                GC.WaitForPendingFinalizers();
            }
        }

        //****************************************************************************************
        /// <summary>
        /// 　<summary>リソースの解放</summary>
        /// </summary>
        /// <remarks></remarks>
        //****************************************************************************************
        void IDisposable.Dispose()
        {
            // The class lists IDisposable again, so a call through an IDisposable reference, such
            // as a using block, lands in this explicit method. A direct form.Dispose() call goes
            // to the inherited Component.Dispose instead and does not run it.
            try
            {
                // The password form exists only while the administrator menu handler is running,
                // where it is also disposed, so it is usually already null here.
                if (m_FormPassword != null)
                {
                    m_FormPassword.Dispose();
                    m_FormPassword = null;
                }
                if (m_TablePowerSupply != null)
                {
                    // The table objects are not disposed, only dropped, so releasing them is left
                    // to the garbage collector triggered in finally.
                    m_TablePowerSupply = null;
                }
                if (m_TableElectronicLoad != null)
                {
                    m_TableElectronicLoad = null;
                }
                // 制御装置の終了処理
                if (m_ControlDevice != null)
                {
                    // Terminate is the only shutdown call made on the control device in this file,
                    // and it runs before the reference is dropped; if it throws, the remaining
                    // fields are not cleared.
                    m_ControlDevice.Terminate();
                    m_ControlDevice = null;
                }
                if (m_CsvPatternInfo != null)
                {
                    m_CsvPatternInfo = null;
                }
                if (m_EditCsvPatternInfo.StepInfo != null)
                {
                    m_EditCsvPatternInfo.StepInfo = null;
                }
                if (m_CsvChannelInfo != null)
                {
                    m_CsvChannelInfo = null;
                }
                if (m_MonitorInfo != null)
                {
                    m_MonitorInfo = null;
                }
                if (m_AnalysisInfo != null)
                {
                    m_AnalysisInfo = null;
                }
                if (m_TablePowerSupplySeriesInfo != null)
                {
                    m_TablePowerSupplySeriesInfo = null;
                }
                if (m_TableElectronicLoadSeriesInfo != null)
                {
                    m_TableElectronicLoadSeriesInfo = null;
                }
                if (m_TablePowerSupplyInfo != null)
                {
                    m_TablePowerSupplyInfo = null;
                }
                if (m_TableElectronicLoadInfo != null)
                {
                    m_TableElectronicLoadInfo = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the clearing part way; the fields after the failing one keep
                // their references until the form itself is collected.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        //****************************************************************************************
        /// <summary>
        /// 　<summary>メインフォームロード時の処理</summary>
        /// </summary>
        /// <remarks></remarks>
        //****************************************************************************************
        private void FormMain_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The control device is created when the form is first shown rather than in the
                // constructor, so the window is already on screen during its initialization; it is
                // given the channel info read by the constructor.
                m_ControlDevice = new ControlDevice();
                // 制御装置の初期化
                bool iRet = m_ControlDevice.Initialize(m_CsvChannelInfo);
                // Application.Exit raises FormClosing on open forms, so the exit confirmation in
                // FormMain_FormClosing still appears, and choosing Cancel there keeps the program
                // running with the device not initialized.
                if (!iRet)
                {
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // An exception from Initialize is only shown, with a caption such as
                // "OBTEVO.FormMain.FormMain_Shown"; unlike a false return, it does not call
                // Application.Exit.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The cursor is reset only after the forced collection, so it stays busy while the
                // finalizers run.
                Cursor = Cursors.Default;
            }
        }

        //****************************************************************************************
        /// <summary>
        /// 　<summary>メインフォームクローズ時の処理</summary>
        /// </summary>
        /// <remarks></remarks>
        //****************************************************************************************
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally even when one of the early returns below
                // cancels the close.
                this.Cursor = Cursors.WaitCursor;

                // モニタリング中にフォームを閉じようとした場合
                if (m_TestStatus == Public.TestStatus.On)
                {
                    // Closing is refused while m_TestStatus is On; the user must stop monitoring
                    // first.
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0007"), Localize.GetResourceString("Ctr Text Exit"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting Cancel keeps the form open; the return still passes through finally,
                    // which restores the cursor.
                    e.Cancel = true;
                    return;
                }
                // 終了確認
                if (System.Windows.Forms.DialogResult.Cancel == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0001"),
                     Localize.GetResourceString("Ctr Text Exit"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // Cancel in the confirmation box keeps the window open and skips saving the
                    // settings and closing CAN.
                    e.Cancel = true;
                    return;
                }

                // Settings are written only after the user has confirmed the exit, so a cancelled
                // close saves nothing.
                XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                
                //CAN受信してたら停止
                if (ZLGCANSet.mCan_Open)
                {
                    // The click handlers are reused here: a running send is stopped first, while the
                    // device is still open, and then the connect handler closes the connection.
                    if (btCAN_Send.DialogResult == DialogResult.Yes) this.btCAN_Send_Click(btCAN_Send, e); // txが動いていたら止める
                    btCAN_connect_Click(btCAN_connect, e);
                }
            }
            catch (Exception ex)
            {
                // The catch does not touch e.Cancel, so an exception while saving or shutting CAN
                // down is reported and the form still closes.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        //****************************************************************************************
        /// <summary>
        /// 　<summary>F5キー押下の判別と処理</summary>
        /// </summary>
        /// <remarks></remarks>
        //****************************************************************************************
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The wait cursor and the forced collection in finally run for every key press,
                // not only for F5.
                this.Cursor = Cursors.WaitCursor;

                // F5キー押下のみ反応
                if (e.KeyCode == Keys.F5)
                {
                    // F5 only starts a test when none is running; while one is running, F5 just
                    // refreshes the control states below.
                    if (m_TestStatus == Public.TestStatus.Off)
                    {
                        Boolean res = this.mStartTest();
                        if (res == false)
                        {
                            // A failed start is rolled back at once with mStopTest, so a
                            // half-started test does not stay active.
                            this.mStopTest();
                        }
                    }
                    // Runs after every F5, whether or not a test started, so the enable state of
                    // the test controls follows the current status.
                    this.mSetEnableTest();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        //****************************************************************************************
        /// <summary>
        /// 　<summary>ガイドボタンクリック判別と処理</summary>
        /// <returns>なし</returns>
        /// <remarks></remarks>
        //****************************************************************************************
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a ToolStripButton; any other type throws InvalidCastException
                // into the catch. A disabled button returns before the cursor changes, but finally
                // still runs.
                if (!((ToolStripButton)sender).Enabled) return;
                this.Cursor = Cursors.WaitCursor;
                // Moves the keyboard focus onto the status strip before the views are swapped.
                this.statusStripMain.Focus();
                // Removes all tooltips set on the shared ToolTip, so step-list hover text from the
                // old view does not linger.
                tooltip.RemoveAll();

                if ((ToolStripButton)sender == toolStripButtonTest)
                {
                    // Clicking the view that is already checked returns at once, so the view is
                    // not reloaded.
                    if (((ToolStripButton)sender).CheckState == CheckState.Checked) return;
                    m_GuiStatus = GuiStatus.Test;
                    this.toolStripButtonTest.CheckState = CheckState.Checked;
                    this.toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    this.toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    this.toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    this.toolStripButtonOption.CheckState = CheckState.Unchecked;
                    // Every view branch shows exactly one of the four split containers or the
                    // option panel and hides the rest.
                    this.splitContainerTest.Visible = true;
                    this.splitContainerAnalysis.Visible = false;
                    this.splitContainerEdit.Visible = false;
                    this.splitContainerDevice.Visible = false;
                    this.panelOption.Visible = false;
                    // テスト画面を表示する時は、常にパターンCSVを再取得して、テスト画面をクリアする
                    mReadCsvChannelFile(ref m_CsvChannelInfo);
                    // The Test view rereads both CSV sources from disk and rebuilds m_MonitorInfo
                    // each time, so edits saved in the other views take effect and earlier monitor
                    // display data is dropped.
                    mReadAllCsvPatternFile(ref m_CsvPatternInfo);
                    mInitMonitorInfo(m_CsvChannelInfo, m_CsvPatternInfo, ref m_MonitorInfo);
                    mInitGuiTestMonitor();
                    // The status lists are rebuilt only when a channel file was read; otherwise
                    // they keep their old content.
                    if (m_CsvChannelInfo != null)
                    {
                        // ListView.Clear removes the columns as well as the items, so
                        // listViewItemInit is called right after to set both lists up again.
                        listViewChanTestStatus.Clear();
                        listViewStepResult.Clear();
                        listViewChanTestStatus.Enabled = true;
                        listViewStepResult.Enabled = true;
                        listViewItemInit();
                    }
                    // テスト監視表示
                    mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                    // Localized texts are applied again after the monitor has been redrawn.
                    mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                    // テスト監視コントロールの表示制御
                    this.mSetEnableTest();
                }
                else if ((ToolStripButton)sender == toolStripButtonAnalysis)
                {
                    if (((ToolStripButton)sender).CheckState == CheckState.Checked) return;
                    m_GuiStatus = GuiStatus.Analysis;
                    this.toolStripButtonTest.CheckState = CheckState.Unchecked;
                    this.toolStripButtonAnalysis.CheckState = CheckState.Checked;
                    this.toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    this.toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    this.toolStripButtonOption.CheckState = CheckState.Unchecked;
                    this.splitContainerTest.Visible = false;
                    this.splitContainerAnalysis.Visible = true;
                    this.splitContainerEdit.Visible = false;
                    this.splitContainerDevice.Visible = false;
                    this.panelOption.Visible = false;
                    // Order matters: mInitAnalysisInfo fills m_AnalysisInfo by ref before the
                    // chart and the result table read it.
                    mDisplayDataAnalysisChannelFile();
                    mInitAnalysisInfo(ref m_AnalysisInfo);
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                }
                else if ((ToolStripButton)sender == toolStripButtonEdit)
                {
                    if (((ToolStripButton)sender).CheckState == CheckState.Checked) return;
                    m_GuiStatus = GuiStatus.Edit;
                    this.toolStripButtonTest.CheckState = CheckState.Unchecked;
                    this.toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    this.toolStripButtonEdit.CheckState = CheckState.Checked;
                    this.toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    this.toolStripButtonOption.CheckState = CheckState.Unchecked;
                    this.splitContainerTest.Visible = false;
                    this.splitContainerAnalysis.Visible = false;
                    this.splitContainerEdit.Visible = true;
                    this.splitContainerDevice.Visible = false;
                    this.panelOption.Visible = false;
                    mDisplayDataEditPatternTable(m_CsvPatternInfo);
                    // The step table is redrawn only when a pattern is already selected for
                    // editing, which is indicated by a non-null PatternName.
                    if(m_EditCsvPatternInfo.PatternName != null)
                    { 
                        mDisplayDataEditStepTable( m_EditCsvPatternInfo);
                    }
                    mSetEnableEditStep();
                }
                else if ((ToolStripButton)sender == toolStripButtonDevice)
                {
                    if (((ToolStripButton)sender).CheckState == CheckState.Checked) return;
                    m_GuiStatus = GuiStatus.Device;
                    this.toolStripButtonTest.CheckState = CheckState.Unchecked;
                    this.toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    this.toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    this.toolStripButtonDevice.CheckState = CheckState.Checked;
                    this.toolStripButtonOption.CheckState = CheckState.Unchecked;
                    this.splitContainerTest.Visible = false;
                    this.splitContainerAnalysis.Visible = false;
                    this.splitContainerEdit.Visible = false;
                    this.splitContainerDevice.Visible = true;
                    this.panelOption.Visible = false;
                    // The Device view runs the full mInitGui again and relocalizes before the
                    // channel table is filled, unlike the other views.
                    this.mInitGui();
                    this.mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                    this.mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);
                    this.mSetEnableDevice();
                    // Called here with 2 and false, between the two enable calls; the
                    // constructor's device setup does not make this call.
                    this.mSetDeviceLimit(2, false);
                    this.mSetEnableDeviceChannel();
                }
                else if ((ToolStripButton)sender == toolStripButtonOption)
                {
                    if (((ToolStripButton)sender).CheckState == CheckState.Checked) return;
                    m_GuiStatus = GuiStatus.Option;
                    this.toolStripButtonTest.CheckState = CheckState.Unchecked;
                    this.toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    this.toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    this.toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    this.toolStripButtonOption.CheckState = CheckState.Checked;
                    this.splitContainerTest.Visible = false;
                    this.splitContainerAnalysis.Visible = false;
                    this.splitContainerEdit.Visible = false;
                    this.splitContainerDevice.Visible = false;
                    // The Option view only swaps visibility and reloads nothing.
                    this.panelOption.Visible = true;
                }
                else if ((ToolStripButton)sender == toolStripButtonHelp)
                {
                    if (((ToolStripButton)sender).CheckState == CheckState.Checked) return;
                    // The manual is opened by a relative file name, so it is looked up in the
                    // current working directory and opened through its file association. Both
                    // Chinese settings open the English manual, and any other language value opens
                    // nothing. On Windows Process.Start throws when the file is missing, which ends
                    // in the catch message.
                    if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.Japanese))
                    {
                        Process pr = mShellOpen("OBTEVO_JP.pdf");
                    }
                    else if(Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.English))
                    {
                        Process pr = mShellOpen("OBTEVO_EN.pdf");
                    }
                    else if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.ChineseSimplified))
                    {
                        Process pr = mShellOpen("OBTEVO_EN.pdf");
                    }
                    else if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.ChineseTraditional))
                    {
                        Process pr = mShellOpen("OBTEVO_EN.pdf");
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption here reads "OBTEVO.FormMain.toolStripButton_Click", because
                // ReflectedType gives the class and Name gives the handler.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a document with the system's viewer. Mono's shell execute gives any document
        /// "Access denied" instead of handing it to the desktop, so off Windows xdg-open is called.
        /// </summary>
        private static Process mShellOpen(string fileName)
        {
            // A platform reporting PlatformID.Unix runs xdg-open with the file name as its
            // argument, so a missing file is reported by xdg-open rather than as an exception
            // here. Every other platform relies on Process.Start(fileName) opening the document
            // through its file association.
            return Environment.OSVersion.Platform == PlatformID.Unix ? Process.Start("xdg-open", fileName) : Process.Start(fileName);
        }

        //****************************************************************************************
        /// <summary>
        /// シーケンスコンボボックスの更新 
        /// picked from pattern 20230202
        /// </summary>
        /// <returns>なし</returns>
        /// <remarks>add 20230201</remarks>
        //****************************************************************************************
        [Conditional("CANBUS_EN")]
        private void mCANSeqList()
        {

            // Calls to this method are dropped unless CANBUS_EN is defined where they are made.
            // Only the top folder is searched, and a three-letter extension pattern such as
            // "*.xml" also matches longer extensions like "a.xmlbak". There is no try block, so a
            // missing folder throws to the caller.
            string[] strFiles = Directory.GetFiles(Public.XmlSystemInfo.SystemInfo.PatternFileFolder,
                "*.xml",SearchOption.TopDirectoryOnly);
            // The list is emptied first, so a file removed from disk does not stay selectable; the
            // new entries follow the order GetFiles returns, which is not guaranteed to be sorted.
            toolStripComboBoxSeqFileSelect.Items.Clear();
            foreach (string filename in strFiles)
            {
                // Only the bare file name is listed, without its folder.
                toolStripComboBoxSeqFileSelect.Items.Add(Path.GetFileName(filename));
            }
        }

        //****************************************************************************************
        /// <summary>
        /// 　<summary>ガイド内メニューボタンクリック判別と処理</summary>
        /// <returns>なし</returns>
        /// <remarks></remarks>
        //****************************************************************************************
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast requires a ToolStripMenuItem sender; a disabled item returns early, and
                // finally still runs.
                if (!((ToolStripMenuItem)sender).Enabled) return;
                this.Cursor = Cursors.WaitCursor;

                // ユーザ権限
                if ((ToolStripMenuItem)sender == toolStripMenuItemUserOperator)
                {
                    // The new level is saved to the system XML at once, so a restart opens in
                    // operator mode.
                    Public.XmlSystemInfo.UserInfo.UserLevel = Convert.ToInt32(Public.UserLevel.Operator);
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                    this.toolStripMenuItemUserOperator.CheckState = CheckState.Checked;
                    this.toolStripMenuItemUserAdministrator.CheckState = CheckState.Unchecked;
                    // The drop-down text is taken from the resource strings for the current
                    // language, with the plain user icon.
                    this.toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Operator");
                    this.toolStripDropDownButtonUser.Image = OBTEVO.Properties.Resources.User_32;
                    // Operators lose the Edit, Device and Option buttons; Test, Analysis and Help
                    // stay visible.
                    this.toolStripButtonEdit.Visible = false;
                    this.toolStripButtonDevice.Visible = false;
                    this.toolStripButtonOption.Visible = false;
                    // 操作者を選んだ時は、テスト画面に切り替える
                    if (m_GuiStatus != GuiStatus.Test)
                    {
                        m_GuiStatus = GuiStatus.Test;
                        this.toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                        this.toolStripButtonEdit.CheckState = CheckState.Unchecked;
                        this.toolStripButtonDevice.CheckState = CheckState.Unchecked;
                        this.toolStripButtonOption.CheckState = CheckState.Unchecked;
                        // Leaving another view in operator mode always returns to Test. The nested
                        // PerformClick runs toolStripButton_Click with its own finally, which
                        // resets the cursor and collects before this handler's finally does the
                        // same.
                        this.splitContainerTest.Visible = true;
                        this.splitContainerAnalysis.Visible = false;
                        this.splitContainerEdit.Visible = false;
                        this.splitContainerDevice.Visible = false;
                        this.panelOption.Visible = false;
                        // Choosing operator mode from another view always switches back to the
                        // Test view, which the Test button rereads (it returns at once when
                        // already checked, so the check is left to it).
                        toolStripButtonTest.PerformClick();
                    }
                }
                else if ((ToolStripMenuItem)sender == toolStripMenuItemUserAdministrator)
                {
                    // 管理者パスワードをチェックする
                    if (Public.XmlSystemInfo.UserInfo.AdministratorPassword.Length > 0)
                    {
                        // Only the length of the stored password is checked here; the comparison
                        // itself happens inside FormPassword, which receives the stored value.
                        m_FormPassword = new FormPassword(Public.XmlSystemInfo.UserInfo.AdministratorPassword);
                        // ShowDialog blocks until the password dialog is closed.
                        DialogResult dr = m_FormPassword.ShowDialog();
                        // Repaints the main window where the dialog covered it, then sets the wait
                        // cursor again for the rest of the handler.
                        this.Refresh();
                        this.Cursor = Cursors.WaitCursor;
                        // Only DialogResult.OK promotes the user; any other result leaves the
                        // stored level unchanged and moves the check mark back to the operator
                        // item.
                        if (dr == DialogResult.OK)
                        {
                            Public.XmlSystemInfo.UserInfo.UserLevel = Convert.ToInt32(Public.UserLevel.Administrator);
                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                            this.toolStripMenuItemUserOperator.CheckState = CheckState.Unchecked;
                            this.toolStripMenuItemUserAdministrator.CheckState = CheckState.Checked;
                            this.toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Administrator");
                            this.toolStripDropDownButtonUser.Image = OBTEVO.Properties.Resources.Edit_User_32;
                            this.toolStripButtonEdit.Visible = true;
                            this.toolStripButtonDevice.Visible = true;
                            this.toolStripButtonOption.Visible = true;
                        }
                        else
                        {
                            this.toolStripMenuItemUserOperator.CheckState = CheckState.Checked;
                            this.toolStripMenuItemUserAdministrator.CheckState = CheckState.Unchecked;
                        }
                        // The dialog is disposed and the field cleared right after use, so the
                        // IDisposable.Dispose method normally finds it null.
                        if (m_FormPassword != null)
                        {
                            m_FormPassword.Dispose();
                            m_FormPassword = null;
                        }
                    }
                    else
                    {
                        // With an empty stored password, administrator rights are granted without
                        // any dialog and saved to the XML straight away.
                        Public.XmlSystemInfo.UserInfo.UserLevel = Convert.ToInt32(Public.UserLevel.Administrator);
                        XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        this.toolStripMenuItemUserOperator.CheckState = CheckState.Unchecked;
                        this.toolStripMenuItemUserAdministrator.CheckState = CheckState.Checked;
                        this.toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Administrator");
                        this.toolStripDropDownButtonUser.Image = OBTEVO.Properties.Resources.Edit_User_32;
                        this.toolStripButtonEdit.Visible = true;
                        this.toolStripButtonDevice.Visible = true;
                        this.toolStripButtonOption.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption here reads "OBTEVO.FormMain.toolStripMenuItem_Click"; an exception
                // while saving the XML leaves the check marks and buttons as they were before the
                // failing line.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
                  + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベージコレクション発生(インスタンスを即破棄)
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }
    }
}
