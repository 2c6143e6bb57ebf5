using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    public partial class FormMain
    {
        private void mDisplayTestChart(MONITOR_INFO[] MonitorInfo)
        {
            try
            {
                drawing = true;
                // Old series are removed only while the first chart area is visible; otherwise the
                // existing series stay in the collection.
                if (this.chartTestChart.ChartAreas[0].Visible)
                {
                    this.chartTestChart.Series.Clear();
                    this.chartTestChart.Series.Dispose();
                }
                // Styling runs only until ChartReDraw is set below, so later calls keep the first
                // colours, formats and legend state; if an exception leaves this block early, the
                // flag stays false and the whole block runs again next call.
                if (!this.ChartReDraw)
                {
                    // /* グラフの設定 */
                    // チャートのアンチエイリアスを設定
                    this.chartTestChart.AntiAliasing = AntiAliasingStyles.All;
                    this.chartTestChart.BackColor = this.m_BackColorTestChart;
                    this.chartTestChart.ChartAreas[0].BackColor = this.m_BackColorTestChart;
                    this.chartTestChart.Legends[0].BackColor = this.m_BackColorTestChart;
                    this.chartTestChart.Legends[0].ForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisX.TitleForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY.TitleForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY2.TitleForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisX.LabelStyle.ForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY.LabelStyle.ForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY2.LabelStyle.ForeColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisX.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY2.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineColor = this.m_ForeColorTestChart;
                    this.chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                    this.chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                    this.chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                    this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                    this.chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                    this.chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                    // These two lines must stay after the shared tick-mark settings above, since
                    // they replace the fore colour on the X axis tick marks with red and a width
                    // of 3.
                    this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = Color.Red;
                    this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineWidth = 3;
                    // Both value axes show three decimal places.
                    this.chartTestChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.000";
                    this.chartTestChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.000";
                    this.chartTestChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    this.chartTestChart.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    this.chartTestChart.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    this.chartTestChart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;
                    this.chartTestChart.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
                    this.chartTestChart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
                    this.chartTestChart.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsStaggered = false;
                    this.chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsEndLabelVisible = true;
                    //'軸ラベル : X軸, Y軸, Y2軸の設定
                    this.chartTestChart.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center; // 軸ラベルの配置
                    this.chartTestChart.ChartAreas[0].AxisX.Title = "S";                             // 軸ラベル
                    this.chartTestChart.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;   // 軸ラベルの配置
                    this.chartTestChart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked; // 軸ラベルの文字の向き
                    this.chartTestChart.ChartAreas[0].AxisY.Title = "V";                               // 軸ラベル
                    this.chartTestChart.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Center;   // 軸ラベルの配置
                    this.chartTestChart.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Stacked; // 軸ラベルの文字の向き
                    this.chartTestChart.ChartAreas[0].AxisY2.Title = "A/W";                            // 軸ラベル
                    this.chartTestChart.ChartAreas[0].AxisX.IsMarginVisible = false;                      // マージンを非表示
                    //'凡例
                    if (toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
                    {
                        this.chartTestChart.Legends[0].Enabled = true;                              // 凡例表示
                    }
                    else
                    {
                        this.chartTestChart.Legends[0].Enabled = false;                             // 凡例表示しない
                    }

                    this.chartTestChart.Legends[0].TableStyle = LegendTableStyle.Wide;              // 表にしたときのスタイル
                    this.chartTestChart.Legends[0].Docking = Docking.Top;                           // 凡例の表示場所
                    this.chartTestChart.Legends[0].Alignment = StringAlignment.Center;              // 配置：中央寄せ
                    // ' カーソル
                    this.chartTestChart.ChartAreas[0].CursorX.IsUserEnabled = true;                 // ユーザーカーソル操作を可能にする
                    this.chartTestChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;        // スクロールの実施(選択＆操作の設定が必要です)
                    this.chartTestChart.ChartAreas[0].CursorX.LineWidth = 2;                        // カーソルの幅（マウスがポイントされた線）
                    this.chartTestChart.ChartAreas[0].CursorX.SelectionColor = SystemColors.Highlight;
                    // ユーザ操作による軸のスケール拡張を可能にする
                    this.chartTestChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                    // スクロールバーのスタイルを設定し、表示状態にする。
                    this.chartTestChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                    this.chartTestChart.ChartAreas[0].AxisX.ScrollBar.Size = 20;
                    // スクロールバーをグラフの内部に表示する。
                    this.chartTestChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                    this.ChartReDraw = true;
                }

                /* データ設定 */
                if (MonitorInfo != null)
                {
                    Color line_finish_color = this.ForeColor;
                    // MonitorInfoから縦棒の太さを計算
                    int LineWidthBase = 1;
                    int ChartDataCount = 0;
                    // Only the longest ChartInfo counts; monitors with a null ChartInfo are
                    // skipped, and if every one is null or empty the count stays 0 and the base
                    // width stays 1.
                    for (int idx = 0; idx < MonitorInfo.Length; idx++)
                    {
                        if (MonitorInfo[idx].ChartInfo != null)
                        {
                            if (ChartDataCount < MonitorInfo[idx].ChartInfo.Length)
                            {
                                ChartDataCount = MonitorInfo[idx].ChartInfo.Length;
                            }
                        }
                    }

                    if (ChartDataCount != 0)
                    {
                        // Thickness grows by one step per 2000 points of the longest channel; if
                        // ToRoundDown truncates, 4500 points give 4500 / 2000 = 2.25 → 2, plus 1 =
                        // 3, while anything under 2000 points stays at 1.
                        LineWidthBase = Public.ToRoundDown(Convert.ToDouble(ChartDataCount) / 2000.0) + 1;
                    }

                    // With exactly one monitor, the finish colour is the form background instead
                    // of its fore colour.
                    if (MonitorInfo.Length == 1)
                        line_finish_color = this.BackColor;
                    string[] Style = { "Solid", "Dash", "DashDotDot" };
                    string seriesName_top = Localize.GetResourceString("Ctr Text Ch") + "-";
                    string seriesName_volt = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                    string seriesName_curr = Localize.GetResourceString("Ctr Text Current") + "[A]";
                    string seriesName_pwr = Localize.GetResourceString("Ctr Text Power") + "[W]";
                    for (int idx = 0; idx < MonitorInfo.Length; idx++)
                    {
                        // A channel with a null ChartInfo never gets series, even when its test is
                        // on.
                        if (MonitorInfo[idx].ChartInfo == null)
                            continue;
                        // /* 初期設定 */
                        string strIndex = Convert.ToString(idx + 1);
                        // Series are built when the test is running or data already exists, so a
                        // stopped channel with earlier data stays on the chart.
                        if (MonitorInfo[idx].TestStatus == Public.TestStatus.On || MonitorInfo[idx].ChartInfo.Length != 0)
                        {
                            string seriesName_base = seriesName_top + MonitorInfo[idx].ChannelNo.ToString("00") + " ";
                            // Keys come from the array position (idx + 1) and names from ChannelNo
                            // as two digits, so keys differ per position even when channel numbers
                            // repeat; keys and names share the order voltage, current, power.
                            string[] SeriesKeys = { "ChartSeriesVolt" + strIndex, "ChartSeriesCurr" + strIndex, "ChartSeriesPwr" + strIndex };
                            string[] SeriesName = { seriesName_base + seriesName_volt, seriesName_base + seriesName_curr, seriesName_base + seriesName_pwr };
                            bool IsChartDisplay = MonitorInfo[idx].ChartDisplay == FormMain.ChartDisplay.On;
                            ProcessChartSeries(SeriesKeys, MonitorInfo, idx, line_finish_color, Style, SeriesName, LineWidthBase, IsChartDisplay);
                        }
                    }
                }
                this.chartTestChart.ChartAreas.ResumeUpdates();
                drawing = false;
            }
            catch (Exception ex)
            {
                // Errors are only reported in a message box naming this class and method; nothing
                // is rethrown to the caller.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
    }
}
