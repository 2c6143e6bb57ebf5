/*
 * Sets up and drives the main window of the program. The constructor loads the power supply and
 * electronic load series tables, reads the channel CSV and every pattern CSV, builds the monitor
 * state from them, then fills each screen and applies the saved user level. When the window is
 * first shown, a device controller is created and initialized with the channel data. Toolbar
 * clicks switch between the test, analysis, edit, device and option screens and reload their data,
 * and menu clicks switch between operator and administrator. The shared state lives in fields such
 * as m_CsvChannelInfo, m_CsvPatternInfo, m_MonitorInfo, m_GuiStatus and m_TestStatus, and in
 * Public.XmlSystemInfo, which is written back to the system XML file. Each method here routes any
 * exception to an error message box and forces a garbage collection in its finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using NationalInstruments.NI4882;
using OBTEVO.Properties;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form, System.IDisposable
    {
        /// <summary>
        /// Default display colors for the sleep, charge and discharge states and for the voltage
        /// and current traces; nothing in this file changes them after construction.
        /// </summary>
        System.Drawing.Color m_ColorSleep = System.Drawing.Color.DarkGreen;
        System.Drawing.Color m_ColorCharge = System.Drawing.Color.DarkRed;
        System.Drawing.Color m_ColorDischarge = System.Drawing.Color.DarkBlue;
        System.Drawing.Color m_ColorVoltage = System.Drawing.Color.Green;
        System.Drawing.Color m_ColorCurrent = System.Drawing.Color.Red;

        /// <summary>
        /// Default background and foreground colors of the chart on the test screen.
        /// </summary>
        System.Drawing.Color m_BackColorTestChart = System.Drawing.Color.White;
        System.Drawing.Color m_ForeColorTestChart = System.Drawing.Color.Black;

        /// <summary>
        /// Default background and foreground colors of the chart on the analysis screen.
        /// </summary>
        System.Drawing.Color m_BackColorAnalysisChart = System.Drawing.Color.White;
        System.Drawing.Color m_ForeColorAnalysisChart = System.Drawing.Color.Black;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            // If any setup step throws, the remaining steps are skipped and an error box is shown,
            // but the form is still constructed and returned to the caller.
            try
            {
                // Must run first, because every later step reads or writes controls created by the
                // designer code.
                InitializeComponent();
                Cursor = Cursors.WaitCursor;

                // 指定日数を経過したログファイルを削除する
                Public.DeleteLogFileMaintenanceDays();

                // Both table objects are created here so the two series lookups below have
                // instances to call; each lookup fills its series field by ref.
                m_TablePowerSupply = new TablePowerSupply();
                m_TableElectronicLoad = new TableElectronicLoad();
                m_TablePowerSupply.GetTablePowerSupplySeries(ref m_TablePowerSupplySeriesInfo);
                m_TableElectronicLoad.GetTableElectronicLoadSeries(ref m_TableElectronicLoadSeriesInfo);

                // The channel file and the pattern files are read before mInitMonitorInfo, which
                // builds the monitor state from both of them.
                mReadCsvChannelFile(ref m_CsvChannelInfo);
                mReadAllCsvPatternFile(ref m_CsvPatternInfo);
                mInitMonitorInfo(m_CsvChannelInfo, m_CsvPatternInfo, ref m_MonitorInfo);

                // GUI共通
                {
                    // The controls are built before they are localized, so the localized texts are
                    // applied to controls that already exist.
                    mInitGui();
                    mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                }
                // 試験監視
                {
                    // Every screen is filled once at startup so that its data is ready before the
                    // user switches to it.
                    mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                    mSetEnableTest();
                }
                // データ解析
                {
                    mDisplayDataAnalysisChannelFile();
                }
                // 編集
                {
                    mDisplayDataEditPatternTable(m_CsvPatternInfo);
                    mSetEnableEditStep();
                }
                // 機器設定
                {
                    mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
                    mSetEnableDevice();
                    mSetEnableDeviceChannel();
                }

                // ユーザ権限
                if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Operator))
                {
                    // Operator level hides the edit, device and option buttons. Both levels start
                    // on the test screen, and a stored level matching neither one leaves the
                    // designer defaults in place.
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
                    // Administrator level shows all the toolbar buttons but still opens on the
                    // test screen.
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

                // Fixed pixel position for the step table group and a fixed height for the pattern
                // edit group on the edit screen.
                groupBoxEditStepTable.Left = 7;
                groupBoxEditStepTable.Top = 69;
                groupBoxEditPatternEdit.Height = 56;

                // In the trial version the option for saving test results is disabled.
                if (Public.XmlSystemInfo.SystemInfo.TrialVersion)
                {
                    checkBoxOptionTestSaveTestResult.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                // The box title is built from the reflected type and method name; for this
                // constructor it reads "OBTEVO.FormMain..ctor".
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                // Waits for finalizers to run after the forced collection; this happens whether
                // setup succeeded or failed.
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// インスタンスを破棄する
        /// </summary>
        void IDisposable.Dispose()
        {
            // Because the class lists IDisposable again and implements Dispose explicitly, this
            // method runs only when the form is disposed through an IDisposable reference. Calling
            // Dispose() directly on a FormMain reference still goes to the inherited Form method.
            try
            {
                // The password dialog is the only object here whose Dispose is called; the table
                // objects are simply released.
                if (m_FormPassword != null) { m_FormPassword.Dispose(); m_FormPassword = null; }
                if (m_TablePowerSupply != null) { m_TablePowerSupply = null; }
                if (m_TableElectronicLoad != null) { m_TableElectronicLoad = null; }
                // The device controller is terminated before its reference is dropped, so the
                // instruments are released through Terminate and not just left behind.
                if (m_ControlDevice != null) { bool ret = m_ControlDevice.Terminate(); m_ControlDevice = null; }

                if (m_CsvPatternInfo != null) { m_CsvPatternInfo = null; }
                // Only the step list of the edited pattern is cleared; the edited pattern value
                // itself is kept.
                if (m_EditCsvPatternInfo.StepInfo != null) { m_EditCsvPatternInfo.StepInfo = null; }
                if (m_CsvChannelInfo != null) { m_CsvChannelInfo = null; }

                // The remaining fields are data holders and are only set to null.
                if (m_MonitorInfo != null) { m_MonitorInfo = null; }
                if (m_AnalysisInfo != null) { m_AnalysisInfo = null; }
                if (m_TablePowerSupplySeriesInfo != null) { m_TablePowerSupplySeriesInfo = null; }
                if (m_TableElectronicLoadSeriesInfo != null) { m_TableElectronicLoadSeriesInfo = null; }
                if (m_TablePowerSupplyInfo != null) { m_TablePowerSupplyInfo = null; }
                if (m_TableElectronicLoadInfo != null) { m_TableElectronicLoadInfo = null; }
            }
            catch (System.Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 当フォーム起動直後のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Shown(Object sender, EventArgs e)
        {
            // The device controller is created here rather than in the constructor, so the window
            // is already visible while the instruments are being initialized.
            try
            {
                Cursor = Cursors.WaitCursor;

                // 機器制御クラス インスタンスを生成します
                m_ControlDevice = new ControlDevice();

                // 機器制御クラス 初期化処理を行います
                bool ret = m_ControlDevice.Initialize(m_CsvChannelInfo);

                // パソコンに接続されていない機器が存在するため、ここで終了します
                if (ret == false) { System.Windows.Forms.Application.Exit(); }
            }
            catch (System.Exception ex)
            {
                // An exception during device initialization shows an error box, but unlike a false
                // result it does not exit the application.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                // Setting the cursor back here also clears the wait cursor that the constructor
                // set and never reset.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 当フォームクローズ処理中のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Closing is refused in two cases: while a test is running, and when the user answers
            // Cancel to the confirmation prompt.
            try
            {
                Cursor = Cursors.WaitCursor;

				// 試験状態
				if (m_TestStatus == Public.TestStatus.On)
				{
					// While m_TestStatus is On, a warning is shown and the close is cancelled
					// without asking anything else.
					Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0007"), Localize.GetResourceString("Ctr Text Exit"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
					return;
				}

				// Application.Exit, as called from the Shown handler, also raises this event, so
				// that exit goes through the same confirmation prompt.
				if (System.Windows.Forms.DialogResult.Cancel == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0001"), Localize.GetResourceString("Ctr Text Exit"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    e.Cancel = true;
                    return;
                }

                // The system settings, including the user level chosen through the menu, are
                // written to file only once the close has been confirmed.
                XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
            }
            catch (System.Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 当フォームでキーを押したときのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_KeyDown(Object sender, KeyEventArgs e)
        {
            // Handles a single shortcut key; every other key changes nothing except the cursor.
            try
            {
                Cursor = Cursors.WaitCursor;

                // F5 starts a test only while m_TestStatus is Off. If mStartTest returns false,
                // mStopTest is called to undo the partial start.
                if (e.KeyCode == Keys.F5)
                {
                    if (m_TestStatus == Public.TestStatus.Off)
                    {
                        bool ret = mStartTest();
                        if (ret == false) { mStopTest(); }
                    }
                    // Runs for every F5 press, so pressing F5 during a test only refreshes which
                    // controls are enabled.
                    mSetEnableTest();
                }
            }
            catch (System.Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }
                
        /// <summary>
        /// 機能ボタンマウスクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Click(Object sender, EventArgs e)
        {
            try
            {
                // One handler serves every toolbar button. A disabled sender returns at once, and
                // the finally block still resets the cursor.
                if (((ToolStripButton)sender).Enabled == false) { return; }

                Cursor = Cursors.WaitCursor;
                // Moves focus off the current control before the visible screen changes.
                statusStripMain.Focus();

                // 試験アイコン
                if ((ToolStripButton)sender == toolStripButtonTest)
                {
                    // Each screen branch sets m_GuiStatus, checks only its own button and shows
                    // only its own panel; these three must stay consistent with one another.
                    m_GuiStatus = GuiStatus.Test;
                    toolStripButtonTest.CheckState = CheckState.Checked;
                    toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    toolStripButtonOption.CheckState = CheckState.Unchecked;
                    splitContainerTest.Visible = true;
                    splitContainerAnalysis.Visible = false;
                    splitContainerEdit.Visible = false;
                    splitContainerDevice.Visible = false;
                    panelOption.Visible = false;

                    // The channel and pattern files are read from disk again each time, so edits
                    // saved on the edit or device screens show up in the monitor. The order
                    // matches the constructor, with the monitor controls rebuilt before the data
                    // is displayed.
                    mReadCsvChannelFile(ref m_CsvChannelInfo);
                    mReadAllCsvPatternFile(ref m_CsvPatternInfo);
                    mInitMonitorInfo(m_CsvChannelInfo, m_CsvPatternInfo, ref m_MonitorInfo);
                    mInitGuiTestMonitor();
                    mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                    mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                    mSetEnableTest();
                }
                // データ解析アイコン
                else if ((ToolStripButton)sender == toolStripButtonAnalysis)
                {
                    m_GuiStatus = GuiStatus.Analysis;
                    toolStripButtonTest.CheckState = CheckState.Unchecked;
                    toolStripButtonAnalysis.CheckState = CheckState.Checked;
                    toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    toolStripButtonOption.CheckState = CheckState.Unchecked;
                    splitContainerTest.Visible = false;
                    splitContainerAnalysis.Visible = true;
                    splitContainerEdit.Visible = false;
                    splitContainerDevice.Visible = false;
                    panelOption.Visible = false;

                    // The list of channel files is refreshed first. The analysis state is then
                    // reset and used to draw both the chart and the result display.
                    mDisplayDataAnalysisChannelFile();
                    mInitAnalysisInfo(ref m_AnalysisInfo);
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                }
                // 編集アイコン
                else if ((ToolStripButton)sender == toolStripButtonEdit)
                {
                    m_GuiStatus = GuiStatus.Edit;
                    toolStripButtonTest.CheckState = CheckState.Unchecked;
                    toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    toolStripButtonEdit.CheckState = CheckState.Checked;
                    toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    toolStripButtonOption.CheckState = CheckState.Unchecked;
                    splitContainerTest.Visible = false;
                    splitContainerAnalysis.Visible = false;
                    splitContainerEdit.Visible = true;
                    splitContainerDevice.Visible = false;
                    panelOption.Visible = false;

                    // The step table is redrawn only when a pattern has been chosen, which here
                    // means PatternName is not null.
                    mDisplayDataEditPatternTable(m_CsvPatternInfo);
                    if (m_EditCsvPatternInfo.PatternName != null) { mDisplayDataEditStepTable(m_EditCsvPatternInfo); }
                    mSetEnableEditStep();
                }
                // 機器設定アイコン
                else if ((ToolStripButton)sender == toolStripButtonDevice)
                {
                    m_GuiStatus = GuiStatus.Device;
                    toolStripButtonTest.CheckState = CheckState.Unchecked;
                    toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    toolStripButtonDevice.CheckState = CheckState.Checked;
                    toolStripButtonOption.CheckState = CheckState.Unchecked;
                    splitContainerTest.Visible = false;
                    splitContainerAnalysis.Visible = false;
                    splitContainerEdit.Visible = false;
                    splitContainerDevice.Visible = true;
                    panelOption.Visible = false;

                    // The whole GUI is rebuilt and localized again before the channel table is
                    // filled. Channel limits are applied with the power supply type set to
                    // Channel.
                    mInitGui();
                    mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                    mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
                    mSetEnableDevice();
                    mSetDeviceLimit((int)ControlDevice.PowerSupplyType.Channel, false);
                    mSetEnableDeviceChannel();

                    // The index is forced to 0 first and then set to the saved model. When the
                    // saved model is not 0, the combo box then raises its change event for that
                    // model even if it was already selected. The master/slave and interface lists
                    // are set after the model.
                    comboBoxDevicePowerSupplyModel.SelectedIndex = 0;
                    comboBoxDevicePowerSupplyModel.SelectedIndex = Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel;
                    comboBoxDevicePowerSupplyMasterSlave.SelectedIndex = Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave;
                    comboBoxDevicePowerSupplyInterface.SelectedIndex = Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface;

                    // The electronic load model uses the same reset-to-0 step as the power supply
                    // model, followed by the saved master/slave and interface indexes.
                    comboBoxDeviceElectronicLoadModel.SelectedIndex = 0;
                    comboBoxDeviceElectronicLoadModel.SelectedIndex = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel;
                    comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave;
                    comboBoxDeviceElectronicLoadInterface.SelectedIndex = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface;
                }
                // オプションアイコン
                else if ((ToolStripButton)sender == toolStripButtonOption)
                {
                    // The option screen only changes which panel is visible; no data is reloaded.
                    m_GuiStatus = GuiStatus.Option;
                    toolStripButtonTest.CheckState = CheckState.Unchecked;
                    toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                    toolStripButtonEdit.CheckState = CheckState.Unchecked;
                    toolStripButtonDevice.CheckState = CheckState.Unchecked;
                    toolStripButtonOption.CheckState = CheckState.Checked;
                    splitContainerTest.Visible = false;
                    splitContainerAnalysis.Visible = false;
                    splitContainerEdit.Visible = false;
                    splitContainerDevice.Visible = false;
                    panelOption.Visible = true;
                }
                // ヘルプアイコン
                else if ((ToolStripButton)sender == toolStripButtonHelp)
                {
                    // Only Japanese opens the Japanese help file. English and both Chinese
                    // settings open the English file, and any other language value opens nothing.
                    if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.Japanese))
                    {
                        Help.ShowHelp(new Control(), "Help_JA.chm");
                    }
                    else if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.English))
                    {
                        Help.ShowHelp(new Control(), "Help_EN.chm");
                    }
                    else if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.ChineseSimplified))
                    {
                        Help.ShowHelp(new Control(), "Help_EN.chm");
                    }
                    else if (Public.XmlSystemInfo.SystemInfo.Language == Convert.ToInt32(Localize.Language.ChineseTraditional))
                    {
                        Help.ShowHelp(new Control(), "Help_EN.chm");
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while loading a screen shows the error box, even though the buttons
                // and panels may already have switched.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// メニューマウスクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                // Handles both user menu items; a disabled sender returns at once.
                if (((ToolStripMenuItem)sender).Enabled == false) { return; }

                Cursor = Cursors.WaitCursor;

                // オペレータ
                if ((ToolStripMenuItem)sender == toolStripMenuItemUserOperator)
                {
                    // The operator level is saved to file immediately, so it is kept even if the
                    // application closes without a normal close.
                    Public.XmlSystemInfo.UserInfo.UserLevel = Convert.ToInt32(Public.UserLevel.Operator);
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

                    toolStripMenuItemUserOperator.CheckState = CheckState.Checked;
                    toolStripMenuItemUserAdministrator.CheckState = CheckState.Unchecked;
                    toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Operator");
                    toolStripDropDownButtonUser.Image = Resources.User_32;
                    toolStripButtonEdit.Visible = false;
                    toolStripButtonDevice.Visible = false;
                    toolStripButtonOption.Visible = false;

                    // If the operator switch happens on another screen, the test screen is
                    // selected and PerformClick runs the toolbar handler, which reloads the test
                    // data just as a real click would.
                    if (m_GuiStatus != GuiStatus.Test)
                    {
                        m_GuiStatus = GuiStatus.Test;
                        toolStripButtonTest.CheckState = CheckState.Checked;
                        toolStripButtonAnalysis.CheckState = CheckState.Unchecked;
                        toolStripButtonEdit.CheckState = CheckState.Unchecked;
                        toolStripButtonDevice.CheckState = CheckState.Unchecked;
                        toolStripButtonOption.CheckState = CheckState.Unchecked;
                        splitContainerTest.Visible = true;
                        splitContainerAnalysis.Visible = false;
                        splitContainerEdit.Visible = false;
                        splitContainerDevice.Visible = false;
                        panelOption.Visible = false;

                        toolStripButtonTest.PerformClick();
                    }
                }
                // 管理者
                else if ((ToolStripMenuItem)sender == toolStripMenuItemUserAdministrator)
                {
                    // パスワードがある場合はパスワード入力をさせる
                    if (Public.XmlSystemInfo.UserInfo.AdministratorPassword.Length > 0)
                    {
                        // A password dialog is shown only when a password is stored; it receives
                        // the stored password, and only a DialogResult of OK grants administrator
                        // level.
                        m_FormPassword = new FormPassword(Public.XmlSystemInfo.UserInfo.AdministratorPassword);
                        DialogResult ret = m_FormPassword.ShowDialog();
                        // Repaints the form after the modal dialog closes. The wait cursor is then
                        // set again before the settings are written.
                        this.Refresh();

                        Cursor = Cursors.WaitCursor;
                        if (ret == DialogResult.OK)
                        {
                            Public.XmlSystemInfo.UserInfo.UserLevel = Convert.ToInt32(Public.UserLevel.Administrator);
                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

                            // On success the administrator level is saved and the edit, device and
                            // option buttons become visible; the current screen stays as it is.
                            toolStripMenuItemUserOperator.CheckState = CheckState.Unchecked;
                            toolStripMenuItemUserAdministrator.CheckState = CheckState.Checked;
                            toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Administrator");
                            toolStripDropDownButtonUser.Image = Resources.Edit_User_32;
                            toolStripButtonEdit.Visible = true;
                            toolStripButtonDevice.Visible = true;
                            toolStripButtonOption.Visible = true;
                        }
                        else
                        {
                            // Any result other than OK leaves the stored level unchanged and moves
                            // the check mark back to Operator.
                            toolStripMenuItemUserOperator.CheckState = CheckState.Checked;
                            toolStripMenuItemUserAdministrator.CheckState = CheckState.Unchecked;
                        }

                        // The dialog is disposed right after use and the field is cleared, so the
                        // Dispose method finds nothing left to release.
                        if (m_FormPassword != null) { m_FormPassword.Dispose(); m_FormPassword = null; }
                    }
                    else
                    {
                        // With an empty stored password, the switch to administrator is made and
                        // saved without a prompt.
                        Public.XmlSystemInfo.UserInfo.UserLevel = Convert.ToInt32(Public.UserLevel.Administrator);
                        XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

                        toolStripMenuItemUserOperator.CheckState = CheckState.Unchecked;
                        toolStripMenuItemUserAdministrator.CheckState = CheckState.Checked;
                        toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Administrator");
                        toolStripDropDownButtonUser.Image = Resources.Edit_User_32;
                        toolStripButtonEdit.Visible = true;
                        toolStripButtonDevice.Visible = true;
                        toolStripButtonOption.Visible = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors from saving settings or from the dialog end up here; the menu check marks
                // may already have changed by then.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ガベージコレクションを行います！
                System.GC.Collect();
                // Forces a collection after each menu action, then restores the default cursor.
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }
    }
}
