/*
 * Rebuilds the test chart from an array of monitor records, one set of line series per channel. On
 * the first call, or whenever the ChartReDraw flag is false, it styles the chart: colors, axes,
 * legend, and X-axis zoom and scroll. On every call it picks a point-skipping interval from the
 * longest data set. It reads which quantities to plot from two menu check states and passes each
 * series to ProcessChartSeries, with its series name, axis number, color, dash pattern and legend
 * text. Errors are shown in a message box instead of propagating, and a garbage collection runs
 * after every redraw.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    /// <summary>
    /// テスト情報表示
    /// </summary>

    // ***********************************************************************************
    //                          テスト情報表示メソッド
    // ***********************************************************************************
    //
    //      *** public ***
    //
    //      *** private ***
    //
    //          mDisplayTestChartArray: テスト情報表示（配列）
    //
    // ***********************************************************************************

    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// テスト情報表示
        /// </summary>
        private void mDisplayTestChartArray(MONITOR_INFO[] MonitorInfo)
        {
            // Every step below is covered, so a failure in styling or in ProcessChartSeries ends
            // this redraw early and is reported rather than thrown to the caller.
            try
            {
                // Existing series are removed on every call, so afterwards the chart holds only
                // the series that ProcessChartSeries adds during this call.
                chartTestChart.Series.Clear();
                chartTestChart.Series.Dispose();

                // ChartReDraw is form state shared with other code: styling runs only while it is
                // false, and it is set true at the end of this block. Clearing it before a call is
                // what reapplies changed colors or the legend menu setting.
                if (!ChartReDraw)
                {
                    // グラフ属性の初期化
                    chartTestChart.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.All;
                    // The colors come from m_BackColorTestChart and m_ForeColorTestChart when this
                    // block runs, so changing those fields later has no effect until ChartReDraw
                    // is false again.
                    chartTestChart.BackColor = m_BackColorTestChart;
                    chartTestChart.ChartAreas[0].BackColor = m_BackColorTestChart;
                    chartTestChart.Legends[0].BackColor = m_BackColorTestChart;
                    // Legend
                    chartTestChart.Legends[0].ForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisX Title
                    chartTestChart.ChartAreas[0].AxisX.TitleForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisY Title
                    chartTestChart.ChartAreas[0].AxisY.TitleForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisY2 Title
                    chartTestChart.ChartAreas[0].AxisY2.TitleForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisX Label
                    chartTestChart.ChartAreas[0].AxisX.LabelStyle.ForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisY Label
                    chartTestChart.ChartAreas[0].AxisY.LabelStyle.ForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisY2 Label
                    chartTestChart.ChartAreas[0].AxisY2.LabelStyle.ForeColor = m_ForeColorTestChart;
                    // グラフエリア AxisX Line
                    chartTestChart.ChartAreas[0].AxisX.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisY Line
                    chartTestChart.ChartAreas[0].AxisY.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisY2 Line
                    chartTestChart.ChartAreas[0].AxisY2.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisX Grid
                    chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisY Grid
                    chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisY2 Grid
                    chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisX MajorTickMark
                    chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisY MajorTickMark
                    chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisY2 MajorTickMark
                    chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineColor = m_ForeColorTestChart;
                    // グラフエリア AxisX MajorGrid Dot
                    chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                    // グラフエリア AxisY MajorGrid Dot
                    chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                    // グラフエリア AxisY2 MajorGrid Dot
                    chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                    // グラフエリア AxisX MajorTickMark Dot
                    chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                    // グラフエリア AxisY MajorTickMark Dot
                    chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                    // グラフエリア AxisY2 MajorTickMark Dot
                    chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                    // Interval
                    chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = Color.Red;
                    // The red color assigned just above overrides the foreground color set earlier
                    // for the same X major tick marks, so those ticks draw red and 3 wide.
                    chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineWidth = 3;
                    // Both value axes show three decimals; a value of 1.5 is labeled 1.500.
                    chartTestChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.000";
                    chartTestChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.000";
                    // VariableCount lets the chart choose how many intervals fit the current size
                    // on each axis instead of using a fixed interval.
                    chartTestChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chartTestChart.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chartTestChart.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    // With a 90-degree label angle and no staggering, X labels stay vertical, one
                    // per tick, and the last label is still drawn.
                    chartTestChart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;
                    chartTestChart.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
                    chartTestChart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
                    chartTestChart.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsStaggered = false;
                    chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsEndLabelVisible = true;
                    // グラフエリア AxisX Title
                    chartTestChart.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
                    // The axis titles are fixed strings and are not localized, unlike the legend
                    // texts built later from resources.
                    chartTestChart.ChartAreas[0].AxisX.Title = "S";
                    // グラフエリア AxisY Title
                    chartTestChart.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
                    // Stacked orientation writes the Y and Y2 titles one character above another.
                    chartTestChart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked;
                    chartTestChart.ChartAreas[0].AxisY.Title = "V";
                    // グラフエリア AxisY2 Title
                    chartTestChart.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Center;
                    chartTestChart.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Stacked;
                    chartTestChart.ChartAreas[0].AxisY2.Title = "A/W";
                    // Without a margin, the first and last X values sit on the edges of the plot
                    // area.
                    chartTestChart.ChartAreas[0].AxisX.IsMarginVisible = false;
                    // Legend
                    if (toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
                    {
                        // The legend's visibility follows the menu check only when this styling
                        // block runs; toggling the menu later does not change it here while
                        // ChartReDraw stays true.
                        chartTestChart.Legends[0].Enabled = true;
                    }
                    else
                    {
                        chartTestChart.Legends[0].Enabled = false;
                    }
                    chartTestChart.Legends[0].TableStyle = LegendTableStyle.Wide;// 名前、値の罫線を描かない
                    chartTestChart.Legends[0].Docking = Docking.Top;            // 上端にドッキング
                    chartTestChart.Legends[0].Alignment = StringAlignment.Center;// 中央に配置

                    // CursorX に対してマウスでズームと
                    // スクロールするための設定を行う
                    chartTestChart.ChartAreas[0].CursorX.IsUserEnabled = true;
                    chartTestChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                    chartTestChart.ChartAreas[0].CursorX.LineWidth = 2;
                    chartTestChart.ChartAreas[0].CursorX.SelectionColor = SystemColors.Highlight;
                    chartTestChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                    chartTestChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                    chartTestChart.ChartAreas[0].AxisX.ScrollBar.Size = 20.0;
                    chartTestChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;

                    // This is set only after all styling succeeds, so an exception part way
                    // through leaves the flag false and the whole block runs again on the next
                    // call.
                    ChartReDraw = true;
                }

                // A null array leaves the chart with no series after the clear above.
                if (MonitorInfo != null)
                {
                    // The point color defaults to the form's foreground color and is passed
                    // unchanged to every ProcessChartSeries call.
                    Color DisplayPointColor = this.ForeColor;
                    int PointInterval = 1;
                    int ChartInfoMax = 0;
                    // Finds the longest ChartInfo among the monitors and ignores null entries; it
                    // stays 0 if all are null or empty.
                    for (int i = 0; i < MonitorInfo.Length; i++)
                    {
                        if (MonitorInfo[i].ChartInfo != null)
                        {
                            if (ChartInfoMax < MonitorInfo[i].ChartInfo.Length)
                            {
                                ChartInfoMax = MonitorInfo[i].ChartInfo.Length;
                            }
                        }
                    }
                    if (ChartInfoMax != 0)
                    {
                        // 描画点数が2000以下に抑えるために表示点を飛ばす
                        PointInterval = Public.ToRoundDown(Convert.ToDouble(ChartInfoMax) / 2000) + 1;
                    }
                    // With a single monitor the point color becomes the form's background color
                    // instead.
                    if (MonitorInfo.Length == 1) DisplayPointColor = this.BackColor;

                    // Legend texts are looked up from localized resources once per call and shared
                    // by every channel.
                    string ChannelString = Localize.GetResourceString("Ctr Text Ch") + "-";
                    string VoltageString = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                    string CurrentString = Localize.GetResourceString("Ctr Text Current") + "[A]";
                    string PowerString = Localize.GetResourceString("Ctr Text Power") + "[W]";
                    // The two menu items act as bits: voltage adds 1 and current adds 2, so
                    // neither gives 0, one alone gives 1 or 2, and both give 3.
                    int ChartDisplayMode = (toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked ? 1 : 0);
                    ChartDisplayMode += (toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked ? 2 : 0);

                    for (int MonitorIndex = 0; MonitorIndex < MonitorInfo.Length; MonitorIndex++)
                    {
                        // A null ChartInfo is skipped. An empty one is still drawn when TestStatus
                        // is On, so the channel appears as soon as a test starts.
                        if (MonitorInfo[MonitorIndex].ChartInfo == null)
                        {
                            // 空データは描かない
                        }
                        // テストスタートと同時にグラフを表示する
                        else if (MonitorInfo[MonitorIndex].TestStatus == Public.TestStatus.On || MonitorInfo[MonitorIndex].ChartInfo.Length != 0) // モニタ表示データあり
                        {
                            // Each monitor's own ChartDisplay setting can hide that channel even
                            // when it has data.
                            if (MonitorInfo[MonitorIndex].ChartDisplay == ChartDisplay.On)  // チャート表示あり
                            {
                                // Series updates are suspended while this channel's series are
                                // added and resumed afterwards, so the chart redraws once per
                                // channel rather than once per series.
                                chartTestChart.Series.SuspendUpdates();
                                string ChartName;
                                // The channel number is padded to two digits, so channel 3 gives
                                // the localized channel text, then "-03 ", followed by the
                                // quantity label.
                                string ChannelPrefix = ChannelString + MonitorInfo[MonitorIndex].ChannelNo.ToString("00") + " ";
                                switch (ChartDisplayMode)
                                {
                                    // With neither menu item checked, no series is added and the
                                    // chart stays empty.
                                    case 0:
                                        // 空グラフは描かない
                                        break;
                                    // Series names use a 1-based index, so the monitor at index 0
                                    // gets "ChartSeriesVoltage1".
                                    case 1:
                                        // 電圧
                                        ChartName = ChannelPrefix + VoltageString;
                                        // AxisYに振る（１）、パターンは実線 == Solid
                                        ProcessChartSeries("ChartSeriesVoltage" + System.Convert.ToString(MonitorIndex + 1),
                                            MonitorInfo, MonitorIndex, 1, DisplayPointColor, "Solid", ChartName, PointInterval);
                                        break;
                                    // Current alone goes to axis selector 2 with a dashed line.
                                    case 2:
                                        // 電流
                                        ChartName = ChannelPrefix + CurrentString;
                                        // AxisYに振る（２）、パターンは点線 == Dash
                                        ProcessChartSeries("ChartSeriesVoltage" + System.Convert.ToString(MonitorIndex + 1),
                                            MonitorInfo, MonitorIndex, 2, DisplayPointColor, "Dash", ChartName, PointInterval);
                                        break;
                                    // Only this mode draws power. It adds three series per
                                    // channel, for selectors 1, 2 and 3, each with its own dash
                                    // pattern, so there is no way to show power by itself.
                                    case 3:
                                        // 電圧、電流、電力
                                        ChartName = ChannelPrefix + VoltageString;
                                        // AxisYに振る（１）、パターンは実線 == Solid
                                        ProcessChartSeries("ChartSeriesVoltage" + System.Convert.ToString(MonitorIndex + 1),
                                            MonitorInfo, MonitorIndex, 1, DisplayPointColor, "Solid", ChartName, PointInterval);
                                        ChartName = ChannelPrefix + CurrentString;
                                        // AxisYに振る（２）、パターンは点線 == Dash
                                        ProcessChartSeries("ChartSeriesCurrent" + System.Convert.ToString(MonitorIndex + 1),
                                            MonitorInfo, MonitorIndex, 2, DisplayPointColor, "Dash", ChartName, PointInterval);
                                        ChartName = ChannelPrefix + PowerString;
                                        // AxisYに振る（３）、パターンは点線 == DashDotDot
                                        ProcessChartSeries("ChartSeriesPower" + System.Convert.ToString(MonitorIndex + 1),
                                            MonitorInfo, MonitorIndex, 3, DisplayPointColor, "DashDotDot", ChartName, PointInterval);
                                        break;
                                }
                                chartTestChart.Series.ResumeUpdates();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus the method name, for example
                // "OBTEVO.FormMain.mDisplayTestChartArray".
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A full collection runs after every redraw, whether it succeeded or failed, and
                // WaitForPendingFinalizers blocks this UI thread until the queued finalizers have
                // run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
