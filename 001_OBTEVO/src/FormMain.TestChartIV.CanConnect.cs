/*
 * Builds the per-channel monitor table from the channel and pattern CSV data, and draws the
 * voltage and current test chart from that table. It also sets which test Play and Stop buttons
 * are enabled, and handles the CAN bus connect, start and stop buttons. mInitMonitorInfo fills
 * MONITOR_INFO entries with ChartInfo left null, and mDisplayTestChartArrayIV later plots only
 * entries whose ChartInfo has been filled. mSetEnableTest reads the form-level m_TestStatus and
 * m_MonitorInfo. On the CAN side, connect must run before start or stop: it sets ZLGCANSet,
 * canpath and canRecv, which the other two handlers then use.
 */
using CANBUS;
using NationalInstruments.NI4882;
using static OBTEVO.Public;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static CANBUS.ZLGCAN;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static OBTEVO.FormMain;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilds MonitorInfo from scratch, one entry per CSV channel in the same order. A
        /// channel counts as active only when it has a nonzero pattern number and that pattern has
        /// step data. Errors are reported in a message box and not rethrown, so on failure the
        /// caller may get a partly filled or null array.
        /// </summary>
        private void mInitMonitorInfo(
            CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo,
            CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo,
            ref MONITOR_INFO[] MonitorInfo
            )
        {
            try
            {
                // Cleared first, so a null CsvChannelInfo leaves the caller with a null array and
                // not with a stale one.
                MonitorInfo = null;
                if (CsvChannelInfo != null)
                {
                    MonitorInfo = new MONITOR_INFO[CsvChannelInfo.Length];
                    Color[] ColorTbl = null;
                    Public.GetColorTbl(ref ColorTbl);
                    // An empty CsvChannelInfo gives a zero-length array, and the loop body,
                    // including the color division below, never runs.
                    for (int intCnt = 0; intCnt < CsvChannelInfo.Length; intCnt++)
                    {
                        MonitorInfo[intCnt].ChannelNo = CsvChannelInfo[intCnt].ChannelNo;
                        MonitorInfo[intCnt].PatternNo = CsvChannelInfo[intCnt].PatternNo;
                        // Pattern numbers are 1-based and 0 means no pattern, which is why index
                        // PatternNo - 1 is read only after the nonzero check. This test reads the
                        // form's m_CsvPatternInfo, not the CsvPatternInfo parameter.
                        if ((CsvChannelInfo[intCnt].PatternNo != 0) &&
                            (m_CsvPatternInfo[CsvChannelInfo[intCnt].PatternNo - 1].StepInfo != null))
                        { MonitorInfo[intCnt].TestStatus = Public.TestStatus.On; }
                        else { MonitorInfo[intCnt].TestStatus = Public.TestStatus.Off; }
                        // Run-time fields all start at zero or minimum values; the step start time
                        // is copied from the test start time, so both are DateTime.MinValue.
                        MonitorInfo[intCnt].TestStartTime = DateTime.MinValue;
                        MonitorInfo[intCnt].TestTime = 0;
                        MonitorInfo[intCnt].RepeatCnt = 0;
                        MonitorInfo[intCnt].StepNo = 0;
                        MonitorInfo[intCnt].StepMode = Public.StepMode.Sleep;
                        MonitorInfo[intCnt].StepStartTime = MonitorInfo[intCnt].TestStartTime;
                        MonitorInfo[intCnt].StepTime = 0;
                        MonitorInfo[intCnt].Voltage = 0;
                        MonitorInfo[intCnt].Current = 0;
                        // Chart visibility follows the same active test as TestStatus, so inactive
                        // channels start hidden on the chart.
                        if ((CsvChannelInfo[intCnt].PatternNo != 0) &&
                            (m_CsvPatternInfo[CsvChannelInfo[intCnt].PatternNo - 1].StepInfo != null))
                        { MonitorInfo[intCnt].ChartDisplay = ChartDisplay.On; }
                        else { MonitorInfo[intCnt].ChartDisplay = ChartDisplay.Off; }
                        // Channels are spread evenly over the color table using integer division:
                        // 16 colors and 4 channels give a step of 4 and indices 0, 4, 8 and 12.
                        // With more channels than colors the step is 0, so every channel gets the
                        // first color.
                        MonitorInfo[intCnt].ChartColor = ColorTbl[((ColorTbl.Length / CsvChannelInfo.Length) * intCnt)];
                        // ChartInfo stays null until data arrives; the chart routine skips null
                        // entries.
                        MonitorInfo[intCnt].ChartInfo = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A full collection and finalizer wait runs after every rebuild, including one
                // that failed.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Resets the chart, applies colors, axis ranges, titles, legend and zoom settings, then
        /// adds series for each monitor through ProcessChartSeries. The left Y axis carries voltage
        /// and the secondary Y2 axis carries current. The axis ranges actually applied are written
        /// back to XmlSystemInfo.SystemInfo.
        /// </summary>
        private void mDisplayTestChartArrayIV(MONITOR_INFO[] MonitorInfo)
        {
            try
            {
                // Existing series are removed so that each call redraws from an empty series list.
                chartTestChart.Series.Clear();
                chartTestChart.Series.Dispose();
                chartTestChart.AntiAliasing = AntiAliasingStyles.All;
                chartTestChart.BackColor = m_BackColorTestChart;
                chartTestChart.ChartAreas[0].BackColor = m_BackColorTestChart;
                chartTestChart.Legends[0].BackColor = m_BackColorTestChart;
                chartTestChart.Legends[0].ForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisX.TitleForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY.TitleForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY2.TitleForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisX.LabelStyle.ForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY.LabelStyle.ForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY2.LabelStyle.ForeColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisX.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY2.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineColor = m_ForeColorTestChart;
                chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                // Set after the dotted tick settings above, so the X major tick marks end up red
                // and 3 pixels wide, replacing the fore color given earlier.
                chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = Color.Red;
                chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineWidth = 3;//record seperate color
                chartTestChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.000";
                chartTestChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.000";
                chartTestChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartTestChart.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartTestChart.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartTestChart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;
                chartTestChart.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
                chartTestChart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
                chartTestChart.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsStaggered = false;
                chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsEndLabelVisible = true;
                //********** Voltage **********
                if (numericUpDownTestChartVoltageMin.Value < numericUpDownTestChartVoltageMax.Value)
                {
                    // Voltage range: min below max is used as entered; equal values are widened by
                    // 0.001, giving 0 to 0.001 for zero and, for example, 4.999 to 5 for 5;
                    // reversed values are swapped, so min 10 and max 2 give an axis from 2 to 10.
                    chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
                    chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMin.Value);
                }
                else if (numericUpDownTestChartVoltageMin.Value == numericUpDownTestChartVoltageMax.Value)
                {
                    if (numericUpDownTestChartVoltageMin.Value == Convert.ToDecimal(0))
                    {
                        chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(0.001);
                        chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(0);
                    }
                    else
                    {
                        chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
                        chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value) - Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMin.Value);
                    chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
                }
                // The stored range is the corrected one from the axis, not the raw up-down values.
                XmlSystemInfo.SystemInfo.TestChartVoltageMax = chartTestChart.ChartAreas[0].AxisY.Maximum;
                XmlSystemInfo.SystemInfo.TestChartVoltageMin = chartTestChart.ChartAreas[0].AxisY.Minimum;
                //********** Current **********
                if (numericUpDownTestChartCurrentMin.Value < numericUpDownTestChartCurrentMax.Value)
                {
                    // Current uses the same three cases as voltage, applied to the Y2 axis.
                    chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
                    chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMin.Value);
                }
                else if (numericUpDownTestChartCurrentMin.Value == numericUpDownTestChartCurrentMax.Value)
                {
                    if (numericUpDownTestChartCurrentMin.Value == Convert.ToDecimal(0))
                    {
                        chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(0.001);
                        chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(0);
                    }
                    else
                    {
                        chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
                        chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value) - Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMin.Value);
                    chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
                }
                XmlSystemInfo.SystemInfo.TestChartCurrentMax = chartTestChart.ChartAreas[0].AxisY2.Maximum;
                XmlSystemInfo.SystemInfo.TestChartCurrentMin = chartTestChart.ChartAreas[0].AxisY2.Minimum;
                chartTestChart.ChartAreas[0].AxisY2.Maximum = (chartTestChart.ChartAreas[0].AxisY2.Maximum);
                //********** XY Axis Lable **********
                chartTestChart.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
                chartTestChart.ChartAreas[0].AxisX.Title = "S";
                chartTestChart.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
                chartTestChart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked;
                chartTestChart.ChartAreas[0].AxisY.Title = "V";
                chartTestChart.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Center;
                chartTestChart.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Stacked;
                chartTestChart.ChartAreas[0].AxisY2.Title = "A";
                chartTestChart.ChartAreas[0].AxisX.IsMarginVisible = false;
                //*************** Legend *******************
                if (toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
                {
                    chartTestChart.Legends[0].Enabled = true;
                }
                else
                {
                    chartTestChart.Legends[0].Enabled = false;
                }
                chartTestChart.Legends[0].TableStyle = LegendTableStyle.Wide;
                chartTestChart.Legends[0].Docking = Docking.Top;
                chartTestChart.Legends[0].Alignment = StringAlignment.Center;
                //*************** Range *******************            
                chartTestChart.ChartAreas[0].CursorX.IsUserEnabled = true;
                chartTestChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chartTestChart.ChartAreas[0].CursorX.LineWidth = 2;
                chartTestChart.ChartAreas[0].CursorX.SelectionColor = SystemColors.Highlight;
                chartTestChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                chartTestChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                chartTestChart.ChartAreas[0].AxisX.ScrollBar.Size = 20;
                chartTestChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                if (MonitorInfo != null)
                {
                    Color ltForeColor = this.ForeColor;
                    // DataSize stays 1 when no monitor has chart data, and that value goes to
                    // every ProcessChartSeries call.
                    int DataSize = 1;
                    int MaxLength = 0;
                    // First pass finds the longest ChartInfo among all monitors, so the same
                    // DataSize is applied to every series.
                    for (int ltMonitorCount = 0; ltMonitorCount < MonitorInfo.Length; ltMonitorCount++)
                    {
                        if (MonitorInfo[ltMonitorCount].ChartInfo != null)
                        {
                            if (MaxLength < MonitorInfo[ltMonitorCount].ChartInfo.Length)
                            {
                                MaxLength = MonitorInfo[ltMonitorCount].ChartInfo.Length;
                            }
                        }
                    }
                    if (MaxLength != 0)
                    {
                        // Grows with the longest series in steps of 2000 points: ToRoundDown is
                        // applied to MaxLength / 2000 and 1 is added, so for 4500 points the value
                        // before ToRoundDown is 2.25.
                        DataSize = ToRoundDown(Convert.ToDouble(MaxLength) / 2000) + 1;
                    }
                    // With exactly one monitor the series color argument becomes the form's
                    // BackColor; otherwise it is the form's ForeColor.
                    if (MonitorInfo.Length == 1)
                    {
                        ltForeColor = BackColor;
                    }
                    for (int ltMonitorCount = 0; ltMonitorCount < MonitorInfo.Length; ltMonitorCount++)
                    {
                        if (MonitorInfo[ltMonitorCount].ChartInfo == null)
                        {
                            continue;
                        }
                        else
                        {
                            // A channel is plotted if its test is on or it already has points, and
                            // only when its chart display flag is on.
                            if ((MonitorInfo[ltMonitorCount].TestStatus == TestStatus.On) || (MonitorInfo[ltMonitorCount].ChartInfo.Length != 0))
                            {
                                if (MonitorInfo[ltMonitorCount].ChartDisplay == ChartDisplay.On)
                                {
                                    string ltVoltageMonitor = "Voltage" + Convert.ToString(ltMonitorCount + 1);
                                    string ltCurrentMonitor = "Current" + Convert.ToString(ltMonitorCount + 1);
                                    string ltPowerMonitor = "Power" + Convert.ToString(ltMonitorCount + 1);
                                    string ltLegendText;
                                    // Channel numbers are padded to two digits, so channel 3 shows
                                    // as 03 in the legend.
                                    string ltText = Localize.GetResourceString("Ctr Text Ch") + "-" + MonitorInfo[ltMonitorCount].ChannelNo.ToString("00");
                                    // Voltage adds 1 and current adds 2, so 0 draws nothing, 1
                                    // voltage only, 2 current only and 3 both.
                                    int DisplayItem = toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked ? 1 : 0;
                                    DisplayItem = DisplayItem + (toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked ? 2 : 0);
                                    switch (DisplayItem)
                                    {
                                        case 0:
                                            break;
                                        case 1:
                                            ltLegendText = ltText + " " + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                                            // Kind 1 is passed for voltage with a solid line and a
                                            // [V] legend.
                                            ProcessChartSeries("ChartSeriesVoltage" + Convert.ToString(ltMonitorCount + 1), MonitorInfo, ltMonitorCount, 1, ltForeColor, "Solid", ltLegendText, DataSize);
                                            break;
                                        case 2:
                                            ltLegendText = ltText + " " + Localize.GetResourceString("Ctr Text Current") + "[A]";
                                            // Kind 2 is passed for current with a dashed line and
                                            // an [A] legend.
                                            ProcessChartSeries("ChartSeriesVoltage" + Convert.ToString(ltMonitorCount + 1), MonitorInfo, ltMonitorCount, 2, ltForeColor, "Dash", ltLegendText, DataSize);
                                            break;
                                        case 3:
                                            //********* 3 VOLTAGE ********
                                            ltLegendText = ltText + " " + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                                            ProcessChartSeries("ChartSeriesVoltage" + Convert.ToString(ltMonitorCount + 1), MonitorInfo, ltMonitorCount, 1, ltForeColor, "Solid", ltLegendText, DataSize);
                                            //********** 3 CURRENT *******
                                            ltLegendText = ltText + " " + Localize.GetResourceString("Ctr Text Current") + "[A]";
                                            // With both selected, the two series get separate
                                            // Voltage and Current name suffixes, each numbered by
                                            // the monitor index plus one.
                                            ProcessChartSeries("ChartSeriesCurrent" + Convert.ToString(ltMonitorCount + 1), MonitorInfo, ltMonitorCount, 2, ltForeColor, "Dash", ltLegendText, DataSize);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// While idle, Play is enabled if any monitor has its test on, and Stop is always disabled.
        /// While running, only Stop is enabled. An Error status leaves both buttons as they were.
        /// </summary>
        private void mSetEnableTest()
        {
            try
            {
                if (m_TestStatus == TestStatus.Off)
                {
                    bool ltPlayEnable = false;
                    // A null m_MonitorInfo leaves Play disabled.
                    if (m_MonitorInfo != null)
                    {
                        // The search stops at the first active monitor, since one is enough to
                        // allow Play.
                        for (int ltMonitorCount = 0; ltMonitorCount < m_MonitorInfo.Length; ltMonitorCount++)
                        {
                            if (m_MonitorInfo[ltMonitorCount].TestStatus == TestStatus.On)
                            {
                                ltPlayEnable = true;
                                break;
                            }
                        }
                    }
                    if (ltPlayEnable)
                    {
                        buttonTestMonitorPlay.Enabled = true;
                    }
                    else
                    {
                        buttonTestMonitorPlay.Enabled = false;
                    }
                    buttonTestMonitorStop.Enabled = false;
                }
                else if (m_TestStatus == TestStatus.On)
                {
                    buttonTestMonitorPlay.Enabled = false;
                    buttonTestMonitorStop.Enabled = true;
                }
                else if (m_TestStatus == TestStatus.Error)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
            }
        }

        //***** CAN BUS

        private void btCAN_connect_Click(object sender, EventArgs e)
        {
            // Only filled in when opening; on disconnect CAN_Connect receives it with default
            // field values.
            VCI_INIT_CONFIG vci_config = new VCI_INIT_CONFIG();

            if (ZLGCANSet.mCan_Open)
            {
                ZLGCANSet.mCan_Open = false;
                CANStop();
                // canpath was set by the earlier connect, so the batch grid is saved back to the
                // file it was loaded from.
                exportCANContext(ref dgvTxBatch, canpath);
            }
            else
            {
                ZLGCANSet.mCan_Open = true;
                // The device type comes from the ZLGList entry at the selected combo index, and
                // device index and port are taken directly from their combo indices.
                ZLGCANSet.mCan_ap_model = (uint)CANBUS.ZLGCAN.ZLGList[cbBoxCAN_TYPE.SelectedIndex].ProductID;
                ZLGCANSet.mCan_resid = (uint)cbBoxCAN_IDN.SelectedIndex;
                ZLGCANSet.mCan_port = (uint)cbBoxCAN_Port.SelectedIndex;
                vci_config.AccCode = (uint)numACC.Value;
                vci_config.AccMask = (uint)numMSK.Value;
                // Filter and Mode are combo indices cast to bytes, so the order of combo items
                // must match the values the device expects.
                vci_config.Filter = (byte)cbBoxCAN_Filter.SelectedIndex;
                vci_config.Mode = (byte)cbBoxCAN_MODE.SelectedIndex;
                vci_config.Timing0 = (byte)numTimer0.Value;
                vci_config.Timing1 = (byte)numTimer1.Value;
            }
            CAN_Connect(ref ZLGCANSet, ref vci_config);
            // The button text is chosen from the open state after CAN_Connect has run.
            btCAN_connect.Text = ZLGCANSet.mCan_Open ? Localize.GetResourceString("Ctr Text Disconnected") : Localize.GetResourceString("Ctr Text Connected");

            // When closed, all transmit and start controls are disabled and device selection is
            // enabled again.
            if (!ZLGCANSet.mCan_Open)
            {
                btCAN_START.Enabled = false;
                btCAN_Stop.Enabled = false;
                btCAN_Send.Enabled = false;
                gBoxCAN_TxSet.Enabled = false;
                gBoxCAN_devs.Enabled = true;
                btCAN_connect.BackColor = Color.LightGray;
                // The log stream is closed and the field cleared, so the stop handler's null check
                // skips flushing after a disconnect.
                if (canRecv != null)
                {
                    canRecv.Close();
                    canRecv = null;
                }
                toolStripButtonAuto.CheckState = CheckState.Unchecked;
                toolStripButtonAuto.Image = imageListAutoManual.Images[0];
            }
            else
            {
                btCAN_START.Enabled = true;
                btCAN_Stop.Enabled = true;
                gBoxCAN_devs.Enabled = false;

                // Both modes leave Send disabled; it is enabled only by the start handler.
                // Transmit settings can be edited only in normal mode.
                if (cbBoxCAN_MODE.SelectedIndex == 0)//正常模式
                {
                    gBoxCAN_TxSet.Enabled = true;
                    btCAN_Send.Enabled = false;
                }
                else//只听模式
                {
                    gBoxCAN_TxSet.Enabled = false;
                    btCAN_Send.Enabled = false;
                }

                btCAN_Stop.BackColor = Color.Aquamarine;
                btCAN_START.BackColor = Color.LightGray;
                btCAN_connect.BackColor = Color.LightGreen;
                dataGridViewLog_Rx.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                dataGridViewLog_Tx.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                // The batch grid is reloaded from canCMD.xml in the pattern folder. One empty row
                // is added when no current row exists, so the grid is never left without a row.
                dgvTxBatch.Rows.Clear();
                canpath = Path.Combine(XmlSystemInfo.SystemInfo.PatternFileFolder, "canCMD.xml");
                importCANContext(ref dgvTxBatch, canpath);
                if (dgvTxBatch.CurrentRow == null) dgvTxBatch.Rows.Add();

                // FileMode.Create starts a new receive log on each connect, replacing any file of
                // the same name.
                canRecv = CANRxLog(System.IO.FileMode.Create);
                CANStart(ref ZLGCANSet, ref canRecv, ref dataGridViewLog_Rx, ref dataGridViewLog_Tx, 10);

                toolStripButtonAuto.CheckState = CheckState.Checked;
                toolStripButtonAuto.Image = imageListAutoManual.Images[1];

            }
            // The channel is reset after both connecting and disconnecting, so a fresh connection
            // stays idle until the start handler calls VCI_StartCAN.
            ZLGCAN.VCI_ResetCAN(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port);

            if (ZLGCANSet.mCan_Open)
            {
                // While connected, the update timer runs every 193 ms, and both log grids are
                // cleared with the pause markers set to -1.
                timerCANUpdata.Interval = 193;
                timerCANUpdata.Enabled = true;

                dataGridViewLog_Rx.Rows.Clear();
                dataGridViewLog_Tx.Rows.Clear();
                pauseRx = -1;
                pauseTx = -1;
            }
            else
            {
                // On disconnect the timer is enabled, the thread sleeps for one second, and the
                // timer is then disabled.
                timerCANUpdata.Enabled = true;
                System.Threading.Thread.Sleep(1000);
                timerCANUpdata.Enabled = false;
            }
        }

        /// <summary>
        /// Starts the CAN channel. Connect is disabled so the device cannot be closed while
        /// running, and Send is enabled only now.
        /// </summary>
        private void btCAN_START_Click(object sender, EventArgs e)
        {
            btCAN_connect.Enabled = false;
            btCAN_START.BackColor = Color.Aquamarine;
            btCAN_Stop.BackColor = Color.LightGray;
            btCAN_Send.Enabled = true;
            ZLGCAN.VCI_StartCAN(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port);
        }

        /// <summary>
        /// Stops traffic without closing the device: connect is enabled again, Send disabled, and
        /// the channel reset so start can be pressed again.
        /// </summary>
        private void btCAN_Stop_Click(object sender, EventArgs e)
        {
            // A running send is stopped first; its next frame would start the channel again.
            if (btCAN_Send.DialogResult == DialogResult.Yes) btCAN_Send_Click(btCAN_Send, e);
            btCAN_connect.Enabled = true;
            btCAN_Send.Enabled = false;
            btCAN_START.BackColor = Color.LightGray;
            btCAN_Stop.BackColor = Color.Aquamarine;
            ZLGCAN.VCI_ResetCAN(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port);
            
            // The receive log is flushed but stays open for a later start; it is closed only on
            // disconnect.
            if (canRecv != null)
            {
                canRecv.Flush();
            }
        }
    }
}
