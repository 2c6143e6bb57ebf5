/*
 * Handles the test screen's user input and periodic refresh for FormMain. Menu items, the Play and
 * Stop buttons, chart checkboxes, the monitor grid and two timers all edit the shared per-channel
 * array m_MonitorInfo, its CSV twin m_CsvChannelInfo, and the form-wide m_TestStatus. Pattern
 * edits and most per-channel state changes are allowed only while m_TestStatus is Off. A pattern
 * picked in the grid's combo box flows from EditingControlShowing, which hooks
 * SelectedIndexChanged, into m_MonitorInfo and out through mSaveCsvChannelFile, and CellEndEdit
 * unhooks it. During a test, timerTestDisplay_Tick redraws the chart and grid and maps glRunState
 * to the status passed to updateState. Most handlers share one shape: return if the sender is
 * disabled, show a wait cursor, act, call mSetEnableTest, report exceptions in a message box, then
 * force a garbage collection and restore the cursor.
 */
#region using

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.FileIO;
using NationalInstruments.NI4882;

#endregion

namespace OBTEVO
{
    /// <summary>
    /// Test
    /// </summary>
    public partial class FormMain : Form
    {

        #region コンテキストメニュー

        /// <summary>
        /// ツールメニュー×テスト イベント
        /// </summary>
        private void toolStripMenuItemTest_Click(object sender, EventArgs e)
        {
            // One handler serves many menu items: it compares the sender with each known item in
            // turn and acts on the first match, so an item wired here but not in the chain only
            // gets the trailing mSetEnableTest call.
            try
            {
                // The cast assumes every sender is a ToolStripMenuItem; a disabled item returns at
                // once, and the finally block still runs.
                if (((ToolStripMenuItem)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;

                #region グラフメニュー

                // The legend item only flips its own check state here; no chart property is
                // touched in this handler. An Indeterminate state matches neither branch and is
                // left as is, which holds for the other toggles too.
                if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestChartDisplayLegend) // グラフ表示メニュー-凡例
                {
                    if (this.toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemTestChartDisplayLegend.CheckState = CheckState.Unchecked;
                    }
                    else if (this.toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemTestChartDisplayLegend.CheckState = CheckState.Checked;
                    }
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestChartDisplayVoltage) // グラフ表示メニュー-電圧
                {
                    // Voltage display is kept in step in three places: the menu item,
                    // checkBoxTestChartVoltage and the enabled state of the voltage max/min
                    // spinners. checkBoxTest_Click keeps the same link from the checkbox side.
                    if (this.toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Unchecked;
                        this.checkBoxTestChartVoltage.CheckState = CheckState.Unchecked;
                        this.numericUpDownTestChartVoltageMax.Enabled = false;
                        this.numericUpDownTestChartVoltageMin.Enabled = false;
                    }
                    else if (this.toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Checked;
                        this.checkBoxTestChartVoltage.CheckState = CheckState.Checked;
                        this.numericUpDownTestChartVoltageMax.Enabled = true;
                        this.numericUpDownTestChartVoltageMin.Enabled = true;
                    }
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestChartDisplayCurrent) // グラフ表示メニュー-電流
                {
                    // Same three-way link as the voltage branch, for the current trace, its
                    // checkbox and its max/min spinners.
                    if (this.toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Unchecked;
                        this.checkBoxTestChartCurrent.CheckState = CheckState.Unchecked;
                        this.numericUpDownTestChartCurrentMax.Enabled = false;
                        this.numericUpDownTestChartCurrentMin.Enabled = false;
                    }
                    else if (this.toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Checked;
                        this.checkBoxTestChartCurrent.CheckState = CheckState.Checked;
                        this.numericUpDownTestChartCurrentMax.Enabled = true;
                        this.numericUpDownTestChartCurrentMin.Enabled = true;
                    }
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestChartColorWhite) // グラフ設定メニュー-カラー-白黒
                {
                    // The three colour items act as a radio group: each branch checks itself,
                    // clears the other two, and sets back and fore colours as a pair; e.g. Gray
                    // gives a gray background with white foreground. The colours are only stored
                    // here; this handler triggers no redraw.
                    this.toolStripMenuItemTestChartColorWhite.CheckState = CheckState.Checked;
                    this.toolStripMenuItemTestChartColorGray.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemTestChartColorBlack.CheckState = CheckState.Unchecked;
                    this.m_BackColorTestChart = Color.White;
                    this.m_ForeColorTestChart = Color.Black;
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestChartColorGray) // グラフ設定メニュー-カラー-灰色
                {
                    this.toolStripMenuItemTestChartColorWhite.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemTestChartColorGray.CheckState = CheckState.Checked;
                    this.toolStripMenuItemTestChartColorBlack.CheckState = CheckState.Unchecked;
                    this.m_BackColorTestChart = Color.Gray;
                    this.m_ForeColorTestChart = Color.White;
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestChartColorBlack) // グラフ設定メニュー-カラー-黒
                {
                    this.toolStripMenuItemTestChartColorWhite.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemTestChartColorGray.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemTestChartColorBlack.CheckState = CheckState.Checked;
                    this.m_BackColorTestChart = Color.Black;
                    this.m_ForeColorTestChart = Color.White;
                }
                #endregion
                #region ツールメニュー

                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestMonitorPatternAllSame) // プログラム選択-全chを同じパターン
                {
                    // Pattern assignment is refused while the form-wide test status is not Off, so
                    // patterns cannot change under a running test.
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        // Without a current cell there is no row to copy from, and the request is
                        // ignored.
                        if (this.dataGridViewTestMonitor.CurrentCell != null)
                        {
                            // The selected row's pattern is the source. For example, if row 2
                            // holds pattern 3, every channel, row 2 included, gets pattern 3 and
                            // is armed with a fresh start time.
                            int PatternNo = m_MonitorInfo[dataGridViewTestMonitor.CurrentRow.Index].PatternNo;
                            // The loop bound is m_MonitorInfo.Length but it also indexes
                            // m_CsvChannelInfo, so the CSV array must be at least as long as the
                            // monitor array.
                            for (int channel = 0; channel < m_MonitorInfo.Length; channel++)
                            {
                                // Pattern 0 means no pattern, so the channel is disarmed with a
                                // DateTime.MinValue start time; any other number arms it as On
                                // from now. Both branches zero the same counters and readings, so
                                // they differ only in status and start time.
                                if (PatternNo == 0)
                                {
                                    m_MonitorInfo[channel].PatternNo = PatternNo;
                                    m_MonitorInfo[channel].TestStatus = Public.TestStatus.Off;
                                    m_MonitorInfo[channel].TestStartTime = DateTime.MinValue;
                                    m_MonitorInfo[channel].TestTime = 0;
                                    m_MonitorInfo[channel].RepeatCnt = 0;
                                    m_MonitorInfo[channel].StepNo = 0;
                                    m_MonitorInfo[channel].StepMode = Public.StepMode.Sleep;
                                    m_MonitorInfo[channel].DischargeMode = Public.DischargeMode.DischargeCC;
                                    // Step start copies the test start just set, so here both read
                                    // DateTime.MinValue.
                                    m_MonitorInfo[channel].StepStartTime = m_MonitorInfo[channel].TestStartTime;
                                    m_MonitorInfo[channel].StepTime = 0;
                                    m_MonitorInfo[channel].Voltage = 0;
                                    m_MonitorInfo[channel].Current = 0;
                                    m_MonitorInfo[channel].ChartDisplay = ChartDisplay.Off;
                                }
                                else
                                {
                                    m_MonitorInfo[channel].PatternNo = PatternNo;
                                    m_MonitorInfo[channel].TestStatus = Public.TestStatus.On;
                                    m_MonitorInfo[channel].TestStartTime = DateTime.Now;
                                    m_MonitorInfo[channel].TestTime = 0;
                                    m_MonitorInfo[channel].RepeatCnt = 0;
                                    m_MonitorInfo[channel].StepNo = 0;
                                    m_MonitorInfo[channel].StepMode = Public.StepMode.Sleep;
                                    m_MonitorInfo[channel].DischargeMode = Public.DischargeMode.DischargeCC;
                                    m_MonitorInfo[channel].StepStartTime = m_MonitorInfo[channel].TestStartTime;
                                    m_MonitorInfo[channel].StepTime = 0;
                                    m_MonitorInfo[channel].Voltage = 0;
                                    m_MonitorInfo[channel].Current = 0;
                                    m_MonitorInfo[channel].ChartDisplay = ChartDisplay.Off;
                                }
                                // The channel record that mSaveCsvChannelFile writes gets the same
                                // pattern number, index by index, so file and monitor state agree.
                                m_CsvChannelInfo[channel].PatternNo = PatternNo;
                            }
                            // The grid is refreshed before the file is written, so if saving
                            // throws, the display already shows the new patterns.
                            this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                            this.mSaveCsvChannelFile(m_CsvChannelInfo);
                        }
                    }
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestMonitorPatternAllOff) // プログラム選択-全chのパターン解除
                {
                    // Clearing patterns applies the pattern-0 reset to every channel, and unlike
                    // the copy-to-all item it needs no selected row.
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        for (int channel = 0; channel < m_MonitorInfo.Length; channel++)
                        {
                            m_MonitorInfo[channel].PatternNo = 0;
                            m_MonitorInfo[channel].TestStatus = Public.TestStatus.Off;
                            m_MonitorInfo[channel].TestStartTime = DateTime.MinValue;
                            m_MonitorInfo[channel].TestTime = 0;
                            m_MonitorInfo[channel].RepeatCnt = 0;
                            m_MonitorInfo[channel].StepNo = 0;
                            m_MonitorInfo[channel].StepMode = Public.StepMode.Sleep;
                            m_MonitorInfo[channel].DischargeMode = Public.DischargeMode.DischargeCC;
                            m_MonitorInfo[channel].StepStartTime = m_MonitorInfo[channel].TestStartTime;
                            m_MonitorInfo[channel].StepTime = 0;
                            m_MonitorInfo[channel].Voltage = 0;
                            m_MonitorInfo[channel].Current = 0;
                            m_MonitorInfo[channel].ChartDisplay = ChartDisplay.Off;
                            m_CsvChannelInfo[channel].PatternNo = 0;
                        }
                        this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                        this.mSaveCsvChannelFile(m_CsvChannelInfo);
                    }
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestMonitorTestAllOn) // テスト状態-全chのテスト開始
                {
                    // Only channels holding a pattern are started. Their counters, step and
                    // readings are left as they were; only status, start times and chart display
                    // change. Nothing is saved because patterns are unchanged.
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        for (int channel = 0; channel < m_MonitorInfo.Length; channel++)
                        {
                            if (m_MonitorInfo[channel].PatternNo != 0)
                            {
                                m_MonitorInfo[channel].TestStatus = Public.TestStatus.On;
                                m_MonitorInfo[channel].TestStartTime = DateTime.Now;
                                m_MonitorInfo[channel].StepStartTime = m_MonitorInfo[channel].TestStartTime;
                                m_MonitorInfo[channel].ChartDisplay = ChartDisplay.Off;
                            }
                        }
                        this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                    }
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemTestMonitorTestAllOff) // テスト状態-全chのテスト停止
                {
                    // Stopping all channels clears status and start times but keeps each pattern
                    // number and counter, so the start-all item can re-arm them later.
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        for (int channel = 0; channel < m_MonitorInfo.Length; channel++)
                        {
                            m_MonitorInfo[channel].TestStatus = Public.TestStatus.Off;
                            m_MonitorInfo[channel].TestStartTime = DateTime.MinValue;
                            m_MonitorInfo[channel].StepStartTime = m_MonitorInfo[channel].TestStartTime;
                            m_MonitorInfo[channel].ChartDisplay = ChartDisplay.Off;
                        }
                        this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                    }
                }
                #endregion

                // Runs after whichever branch matched, so control enabling reflects the new
                // channel and colour state.
                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                // The caption is the reflected type's full name plus the method name, e.g.
                // OBTEVO.FormMain.toolStripMenuItemTest_Click, showing which handler failed.
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A full collection and a wait for finalizers run after every invocation, whether
                // or not a branch did any work.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region ステータスメニュー

        /// <summary>
        /// ステータスメニュー×制御 イベント
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            // Stays false unless mStartTest reports success.
            Boolean result = false;
            try
            {
                // Casting to Control covers both button senders and the call made by
                // timerTestDisplay_Tick; a disabled button turns even that programmatic call into
                // a no-op.
                if (((Control)sender).Enabled == false) { return; }
                // The whole form is disabled while start or stop runs, so no other input arrives
                // meanwhile; the finally block re-enables it on every exit path.
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if ((Control)sender == this.buttonTestMonitorPlay) // 制御-開始
                {
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        // mStartTest reports success as true; on false, the same mStopTest used by
                        // the Stop button undoes the partial start.
                        result = mStartTest();
                        if (result == false)
                        {
                            //開始が cancel された場合はメモリを削除する        
                            mStopTest();
                        }
                    }
                    else
                    {
                        // Play pressed while the form-wide status is not Off starts nothing; it
                        // only re-enables the form and forces the status back to Off.
                        this.Enabled = true;
                        this.m_TestStatus = Public.TestStatus.Off;
                    }
                }
                else if ((Control)sender == this.buttonTestMonitorStop) // 制御-停止
                {
                    // Stop acts only on a running test; in any other state it falls through to
                    // mSetEnableTest.
                    if (this.m_TestStatus == Public.TestStatus.On)
                    {
                        // The CAN stop handler (which stops a running send) runs before
                        // mStopTest. This happens only when the link is open; otherwise the
                        // test is stopped without touching CAN.
                        if (ZLGCANSet.mCan_Open == true)
                        {
                            btCAN_Stop_Click(btCAN_Stop, new System.EventArgs());
                        }
                        this.mStopTest();

                        // Automatic analysis follows only when the system setting TestResultSave
                        // equals 1; any other value skips it.
                        if (Public.XmlSystemInfo.TestInfo.TestResultSave == 1)
                        {
                            this.mDisplayDataAnalysisChannelFile();   //★停止時に自動で解析を起動
                        }
                    }
                }

                // 後処理 
                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Enabled = true;
                // Once start or stop finishes, the form is made top level, activated and repainted
                // so it regains focus after being disabled.
                this.TopLevel = true;
                this.Activate();
                this.Refresh();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Derives a status indicator from the two buttons as a two-bit code: bit 0 is Play
        /// enabled, bit 1 is Stop enabled. Example: Play on and Stop off gives 1, Standby; both off
        /// gives 0, NotRdy; Stop only gives 2, Initialize; both on gives 3, Stop.
        /// </summary>
        private void buttonTestMonitorPlay_EnabledChanged(object sender, EventArgs e)
        {
            // Both buttons are read afresh, so the result is the same whichever button's change
            // raised the event.
            int width = buttonTestMonitorPlay.Enabled ? 1 : 0;
            width += buttonTestMonitorStop.Enabled ? (1 << 1) : 0;
            // Standby is only a starting value: the switch covers every value from 0 to 3, so it
            // is always overwritten.
            Public.SysRunningStates state = Public.SysRunningStates.Standby;
            switch (width)
            {
                case 0: state = Public.SysRunningStates.NotRdy; break;
                case 1: state = Public.SysRunningStates.Standby; break;
                case 2: state = Public.SysRunningStates.Initialize; break;
                case 3: state = Public.SysRunningStates.Stop; break;
            }
            updateState(state);
        }

        #endregion
        #region 状態コントロール

        /// <summary>
        /// 状態コントロール×グラフ制御 イベント
        /// </summary>
        private void checkBoxTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;

                // Mirror of the menu's voltage and current branches, driven from the checkbox
                // side: the checkbox state at the time Click fires is copied to the menu item and
                // decides whether the max/min spinners are enabled.
                if ((Control)sender == this.checkBoxTestChartVoltage) // 状態コントロール-グラフ制御-電圧 
                {
                    if (checkBoxTestChartVoltage.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Checked;
                        this.numericUpDownTestChartVoltageMax.Enabled = true;
                        this.numericUpDownTestChartVoltageMin.Enabled = true;
                    }
                    else if (checkBoxTestChartVoltage.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Unchecked;
                        this.numericUpDownTestChartVoltageMax.Enabled = false;
                        this.numericUpDownTestChartVoltageMin.Enabled = false;
                    }
                }
                else if ((Control)sender == this.checkBoxTestChartCurrent) // 状態コントロール-グラフ制御-電流
                {
                    if (this.checkBoxTestChartCurrent.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Checked;
                        this.numericUpDownTestChartCurrentMax.Enabled = true;
                        this.numericUpDownTestChartCurrentMin.Enabled = true;
                    }
                    else if (this.checkBoxTestChartCurrent.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Unchecked;
                        this.numericUpDownTestChartCurrentMax.Enabled = false;
                        this.numericUpDownTestChartCurrentMin.Enabled = false;
                    }
                }

                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region モニター×DataGridView

        /// <summary>
        /// モニター×DataGridView セルクリック イベント
        /// </summary>
        private void dataGridViewTest_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;

                #region モニター×DataGridView - テストモニター

                if ((Control)sender == this.dataGridViewTestMonitor)
                {
                    // RowIndex -1 is the column header row, which has no channel behind it.
                    if (e.RowIndex > -1)
                    {
                        // Dispatch is by column Name, so renaming a grid column silently removes
                        // its click behaviour.
                        switch (this.dataGridViewTestMonitor.Columns[e.ColumnIndex].Name)
                        {
                            case "PatternNo":
                                // The pattern editor is offered only while no test runs.
                                if (this.m_TestStatus == Public.TestStatus.Off)
                                {
                                    // BeginEdit(false) opens the combo editor without selecting
                                    // text. Dropping the list at once lets a single click show the
                                    // pattern choices. This relies on the editor being a
                                    // DataGridViewComboBoxEditingControl.
                                    this.dataGridViewTestMonitor.BeginEdit(false);
                                    DataGridViewComboBoxEditingControl control = this.dataGridViewTestMonitor.EditingControl as DataGridViewComboBoxEditingControl;
                                    control.DroppedDown = true;
                                }
                                break;
                            case "Chartc":
                                // Chart colour can be changed at any time, even during a test. The
                                // chosen colour goes to the channel's ChartColor and is echoed as
                                // the cell background; cancelling the dialog changes nothing.
                                ColorDialog colorDialog = new ColorDialog();
                                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_MonitorInfo[e.RowIndex].ChartColor = colorDialog.Color;
                                    dataGridViewTestMonitor[e.ColumnIndex, e.RowIndex].Style.BackColor = colorDialog.Color;
                                }
                                break;
                        }
                    }
                }
                #endregion

                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// モニター×DataGridView 編集コントロール表示 イベント
        /// </summary>
        private void dataGridViewTest_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;

                #region モニター×DataGridView - テストモニター

                if ((Control)sender == this.dataGridViewTestMonitor)
                {
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        // The grid raises this for every editor it shows. Only combo editors are
                        // hooked, and the instance is kept in m_DataGridViewComboBox so
                        // CellEndEdit can unhook that same control.
                        if (e.Control is DataGridViewComboBoxEditingControl)
                        {
                            this.m_DataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                            // Attaching here and detaching in CellEndEdit keeps one subscription
                            // per edit. If the grid hands back the same editing control for the
                            // next edit, skipping the detach would attach the handler a second
                            // time.
                            this.m_DataGridViewComboBox.SelectedIndexChanged += new EventHandler(this.dataGridViewTestMonitorPatternNo_SelectedIndexChanged);
                        }
                    }
                }
                #endregion

                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                ((Control)sender).Enabled = true;
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// モニター×DataGridView 編集完了 イベント
        /// </summary>
        private void dataGridViewTest_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;

                #region モニター×DataGridView - テストモニター

                if ((Control)sender == this.dataGridViewTestMonitor)
                {
                    if (this.m_TestStatus == Public.TestStatus.Off)
                    {
                        // The null check covers edits that never hooked a combo, since
                        // EditingControlShowing stores the control only when status is Off and
                        // only for combo editors.
                        if (m_DataGridViewComboBox != null)
                        {
                            // Removing with a fresh delegate works because delegates for the same
                            // method on the same target compare equal.
                            m_DataGridViewComboBox.SelectedIndexChanged -= new EventHandler(this.dataGridViewTestMonitorPatternNo_SelectedIndexChanged);
                            m_DataGridViewComboBox = null;
                        }
                    }
                }
                #endregion

                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                ((Control)sender).Enabled = true;
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// モニター×DataGridView モニターパターン選択リスト SelectedIndexChanged イベント
        /// </summary>
        private void dataGridViewTestMonitorPatternNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;

                if (this.m_TestStatus == Public.TestStatus.Off)
                {
                    // The combo index is used directly as the pattern number: index 0 is no
                    // pattern and index n selects m_CsvPatternInfo[n - 1]. Example: index 3
                    // selects m_CsvPatternInfo[2].
                    int PatternNo = ((DataGridViewComboBoxEditingControl)sender).SelectedIndex;
                    // The target channel is the grid's current row, the row being edited.
                    int rowIndex = this.dataGridViewTestMonitor.CurrentRow.Index;

                    m_MonitorInfo[rowIndex].PatternNo = PatternNo;
                    // A pattern slot whose StepInfo is null counts as empty and is handled like
                    // pattern 0: the number is stored but the channel stays Off. The ||
                    // short-circuits, so index 0 never reaches the lookup at -1.
                    if (m_MonitorInfo[rowIndex].PatternNo == 0 || m_CsvPatternInfo[m_MonitorInfo[rowIndex].PatternNo - 1].StepInfo == null)
                    {
                        m_MonitorInfo[rowIndex].TestStatus = Public.TestStatus.Off;
                        m_MonitorInfo[rowIndex].TestStartTime = DateTime.MinValue;
                        m_MonitorInfo[rowIndex].TestTime = 0;
                        m_MonitorInfo[rowIndex].RepeatCnt = 0;
                        m_MonitorInfo[rowIndex].StepNo = 0;
                        m_MonitorInfo[rowIndex].StepMode = Public.StepMode.Sleep;
                        m_MonitorInfo[rowIndex].StepStartTime = m_MonitorInfo[rowIndex].TestStartTime;
                        m_MonitorInfo[rowIndex].StepTime = 0;
                        m_MonitorInfo[rowIndex].Voltage = 0;
                        m_MonitorInfo[rowIndex].Current = 0;
                        m_MonitorInfo[rowIndex].ChartDisplay = ChartDisplay.Off;
                    }
                    else
                    {
                        // A usable pattern arms the channel as On from now with counters and
                        // readings cleared, matching the copy-to-all menu path.
                        m_MonitorInfo[rowIndex].TestStatus = Public.TestStatus.On;
                        m_MonitorInfo[rowIndex].TestStartTime = DateTime.Now;
                        m_MonitorInfo[rowIndex].TestTime = 0;
                        m_MonitorInfo[rowIndex].RepeatCnt = 0;
                        m_MonitorInfo[rowIndex].StepNo = 0;
                        m_MonitorInfo[rowIndex].StepMode = Public.StepMode.Sleep;
                        m_MonitorInfo[rowIndex].StepStartTime = m_MonitorInfo[rowIndex].TestStartTime;
                        m_MonitorInfo[rowIndex].StepTime = 0;
                        m_MonitorInfo[rowIndex].Voltage = 0;
                        m_MonitorInfo[rowIndex].Current = 0;
                        m_MonitorInfo[rowIndex].ChartDisplay = ChartDisplay.Off;
                    }
                    // The display is refreshed before the CSV record changes; the save that
                    // follows then writes the new pattern number.
                    this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);

                    m_CsvChannelInfo[rowIndex].PatternNo = PatternNo;
                    this.mSaveCsvChannelFile(m_CsvChannelInfo);
                }
                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                ((Control)sender).Enabled = true;
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// モニター×DataGridView セルダブルクリック イベント
        /// </summary>
        private void dataGridViewTestMonitor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (((Control)sender).Enabled == false) { return; }
                this.Cursor = Cursors.WaitCursor;
                if ((Control)sender == this.dataGridViewTestMonitor)
                {
                    if (e.RowIndex > -1)
                    {
                        // info holds the row's record. Changes to it reach the array only where it
                        // is assigned back, as in the Off case; the other cases write to the array
                        // element directly.
                        MONITOR_INFO info = m_MonitorInfo[e.RowIndex];
                        if (dataGridViewTestMonitor.Columns[e.ColumnIndex].Name == "Test")
                        {
                            // Double-clicking Test on a row with no pattern does nothing.
                            if (info.PatternNo != 0)
                            {
                                // Double-click toggles a channel: Off starts it, while On, Failed
                                // and Error all stop it. Any other status matches no case and
                                // stays unchanged, but the grid is still redrawn.
                                switch (info.TestStatus)
                                {
                                    case Public.TestStatus.Off:
                                        info.TestStatus = Public.TestStatus.On;
                                        info.TestStartTime = DateTime.Now;
                                        info.StepStartTime = info.TestStartTime;
                                        info.ChartDisplay = ChartDisplay.On;
                                        // Starting a channel also ticks its entry in
                                        // checkedListBoxChartControl. List items sit one place
                                        // after grid rows, so row 0 maps to item 1.
                                        checkedListBoxChartControl.SetItemChecked(e.RowIndex + 1, true);

                                        // Counters, readings and Power are zeroed so a restarted
                                        // channel begins again from step 0.
                                        info.TestTime = 0;
                                        info.RepeatCnt = 0;
                                        info.StepNo = 0;
                                        info.StepMode = Public.StepMode.Sleep;
                                        info.StepTime = 0;
                                        info.Voltage = 0;
                                        info.Current = 0;
                                        info.Power = 0;    
                                        m_MonitorInfo[e.RowIndex] = info;
                                        break;
                                    case Public.TestStatus.On:
                                    case Public.TestStatus.Failed:
                                    case Public.TestStatus.Error:
                                        // Stopping keeps counters and readings; only status, start
                                        // times and chart display are cleared.
                                        m_MonitorInfo[e.RowIndex].TestStatus = Public.TestStatus.Off;
                                        m_MonitorInfo[e.RowIndex].TestStartTime = DateTime.MinValue;
                                        m_MonitorInfo[e.RowIndex].StepStartTime = m_MonitorInfo[e.RowIndex].TestStartTime;
                                        m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.Off;
                                        break;                         


                                }
                                this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                                // If the whole test is already running, the single-channel change
                                // must also reach the control device; while idle, it is only held
                                // in m_MonitorInfo.
                                if (m_TestStatus == Public.TestStatus.On)
                                {   // テスト開始後のテスト開始の場合、ここで、制御先にテスト開始指令を行う
                                    // ChartInfoをクリアしないと開始時間以前の不要な測定値も送られてしまう
                                    // またテスト開始時間も再設定する
                                    m_MonitorInfo[e.RowIndex].ChartInfo = null;
                                    // The device receives the channel number, the new status and
                                    // the start time; for a stop the start time is
                                    // DateTime.MinValue.
                                    Boolean ret = m_ControlDevice.SetTestStatus(m_MonitorInfo[e.RowIndex].ChannelNo, m_MonitorInfo[e.RowIndex].TestStatus, m_MonitorInfo[e.RowIndex].TestStartTime);
                                    if (ret == false)
                                    {   // エラー処理はタイマ処理で行うので、ここでは処理なし
                                    }                                   
                                }
                       
                            }
                        }
                        else if (dataGridViewTestMonitor.Columns[e.ColumnIndex].Name == "Chart")
                        {
                            // The Chart column toggles ChartDisplay and mirrors it into the
                            // checked list, again at index row + 1.
                            CheckState checkState = CheckState.Unchecked;
                            if (m_MonitorInfo[e.RowIndex].ChartDisplay == ChartDisplay.Off)
                            {
                                m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.On;
                                checkState = CheckState.Checked;
                            }
                            else if (m_MonitorInfo[e.RowIndex].ChartDisplay == ChartDisplay.On)
                            {
                                m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.Off;
                                checkState = CheckState.Unchecked;
                            }
                            this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                            // Handlers in this file return at once when their sender is disabled.
                            // Disabling the list around SetItemCheckState lets a handler written
                            // the same way skip this programmatic change.
                            checkedListBoxChartControl.Enabled = false;
                            checkedListBoxChartControl.SetItemCheckState(e.RowIndex + 1, checkState);
                            checkedListBoxChartControl.Enabled = true;
                        }
                    }
                }
                this.mSetEnableTest();
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region TimerAutoChartOff_Tick

        /// <summary>
        /// One-shot timer: it disables itself before acting, then runs toolStripButton1_Click as if
        /// toolStripButtonRunView had been clicked.
        /// </summary>
        private void TimerAutoChartOff_Tick(object sender, EventArgs e)
        {
            AutoChartOff.Enabled = false;
            toolStripButton1_Click(this.toolStripButtonRunView, e);
        }

        #endregion
        #region モニター処理

        /// <summary>
        /// モニター処理【タイマー イベント】
        /// </summary>
        private void timerTestDisplay_Tick(object sender, EventArgs e)
        {
            try
            {
                // The tick does nothing until the form-wide status leaves Off, so display work
                // happens only during a test.
                if (this.m_TestStatus == Public.TestStatus.Off) { return; }
                if (this.m_MonitorInfo != null)
                {
                    // 測定結果が溜まっていて描画中でなければグラフを更新する
                    if (Array.Exists(this.m_MonitorInfo, m => m.Samples != null && m.Samples.Count > 0) &&  drawing==false)
                    {
                        // The chart is redrawn only when at least one channel has queued Samples
                        // and the drawing flag is false, so a redraw in progress is not
                        // overlapped.
                        this.chartTestChart.Series.ResumeUpdates();
                        this.chartTestChart.ChartAreas.SuspendUpdates();
                       // BeginInvoke posts mDisplayTestChart to the UI message queue instead of
                       // running it now, so this tick finishes the grid update and status mapping
                       // first. Series updates are resumed and ChartAreas suspended just before
                       // posting.
                       this.BeginInvoke(new Action(() => this.mDisplayTestChart(m_MonitorInfo)));
                    }
                    
                    // モニター数値の更新
                    this.mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                }
                // glRunState is translated into the indicator status on every tick: On to Running,
                // Off to Pause, Failed to TestFail, Error to TestErr, ForceStopped to Stop. Any
                // other value leaves the indicator as it was.
                switch (glRunState)
                {
                    case Public.TestStatus.On:
                        updateState(Public.SysRunningStates.Running);
                        break;
                    case Public.TestStatus.Off:
                        updateState(Public.SysRunningStates.Pause);
                        break;
                    case Public.TestStatus.Failed:
                        updateState(Public.SysRunningStates.TestFail);
                        break;
                    case Public.TestStatus.Error:
                        updateState(Public.SysRunningStates.TestErr);
                        break;
                   case Public.TestStatus.ForceStopped:
                    {
                            updateState(Public.SysRunningStates.Stop);

                            // A forced stop goes through the Stop button's own handler, so it
                            // behaves like a user click. That includes doing nothing if the button
                            // is disabled or the test status is not On.
                            this.buttonTest_Click(this.buttonTestMonitorStop, new EventArgs());
                    }
                        break;
                   
                }
            }
            catch (Exception exception)
            {
                // The timer is switched off before the error box, so a failure that recurs every
                // tick raises one message instead of a stream. Display updates then stay stopped
                // until the timer is enabled again.
                this.timerTestDisplay.Enabled = false;
                Public.MessageBoxShow(exception.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
        #endregion
    }
}
