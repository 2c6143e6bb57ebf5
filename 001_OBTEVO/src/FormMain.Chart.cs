/*
 * Draws the test chart from per-channel monitor data. mDisplayTestChart styles the chart once,
 * guarded by ChartReDraw, and then calls the array overload of ProcessChartSeries for each
 * channel. That overload drains the channel's queued samples into three retained series (voltage,
 * current and power) held in SampleSeries, and adds copies of the menu-selected ones to the chart.
 * mNewChartSeries builds each series with its colour, dash style and axis chosen by kind, and
 * mCopyChartSeries makes the separate copies the chart shows, so SampleSeries keeps its points
 * when the chart's series are cleared. The other ProcessChartSeries overload plots a thinned
 * ChartInfo array directly, and CopyBackToChartDisplay re-adds every retained series.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    public partial class FormMain
    {
        /// <summary>
        /// Sets drawing to true for the redraw and back to false at the end. Any exception is shown
        /// in an error message box instead of being thrown to the caller.
        /// </summary>
        private void mDisplayTestChart(MONITOR_INFO[] MonitorInfo)
        {
            try
            {
                drawing = true;
                // Existing chart series are removed only when the first chart area is visible. The
                // array overload of ProcessChartSeries adds a series only when its name is
                // missing, so while the area is hidden the earlier copies stay and are not
                // refreshed.
                if (this.chartTestChart.ChartAreas[0].Visible)
                {
                    this.chartTestChart.Series.Clear();
                    this.chartTestChart.Series.Dispose();
                }
                // The styling block runs once, because ChartReDraw is set at its end; later calls
                // only replace series. Colours, formats, titles and the legend on/off state read
                // here are not applied again by this method.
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
                    // This red replaces the fore colour given to the X axis tick marks just above;
                    // the Y and Y2 tick marks keep the fore colour.
                    this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = Color.Red;
                    this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineWidth = 3;
                    // Y values are shown with three decimals, so 1.5 shows as 1.500.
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
                    // Set only after all styling, so an exception partway through leaves
                    // ChartReDraw false and the whole block runs again on the next call.
                    this.ChartReDraw = true;
                }

                /* データ設定 */
                if (MonitorInfo != null)
                {
                    // This colour becomes the marker colour of series created for new channels.
                    // With a single channel it is the form's background colour instead of its fore
                    // colour.
                    Color line_finish_color = this.ForeColor;
                    // MonitorInfoから縦棒の太さを計算
                    int LineWidthBase = 1;
                    // ChartDataCount ends as the longest ChartInfo among the channels, skipping
                    // channels whose ChartInfo is null. It stays 0 when every ChartInfo is null or
                    // empty.
                    int ChartDataCount = 0;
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
                        // The line width grows with the longest data set: 4500 points gives 4500 /
                        // 2000 = 2.25, which is passed to Public.ToRoundDown, and 1 is added. With
                        // no data the width stays 1. The width is applied to every retained series
                        // on each call.
                        LineWidthBase = Public.ToRoundDown(Convert.ToDouble(ChartDataCount) / 2000.0) + 1;
                    }

                    if (MonitorInfo.Length == 1)
                        line_finish_color = this.BackColor;
                    // These are names of ChartDashStyle members, parsed in mNewChartSeries. Index
                    // 0 is voltage, 1 current and 2 power, the same order as SeriesKeys,
                    // SeriesName and Kind - 1.
                    string[] Style = { "Solid", "Dash", "DashDotDot" };
                    string seriesName_top = Localize.GetResourceString("Ctr Text Ch") + "-";
                    string seriesName_volt = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                    string seriesName_curr = Localize.GetResourceString("Ctr Text Current") + "[A]";
                    string seriesName_pwr = Localize.GetResourceString("Ctr Text Power") + "[W]";
                    for (int idx = 0; idx < MonitorInfo.Length; idx++)
                    {
                        if (MonitorInfo[idx].ChartInfo == null)
                            continue;
                        // /* 初期設定 */
                        string strIndex = Convert.ToString(idx + 1);
                        // A channel is processed when its test is on or it already has chart data.
                        // A channel with null ChartInfo was skipped just above, even if its test
                        // is on.
                        if (MonitorInfo[idx].TestStatus == Public.TestStatus.On || MonitorInfo[idx].ChartInfo.Length != 0)
                        {
                            string seriesName_base = seriesName_top + MonitorInfo[idx].ChannelNo.ToString("00") + " ";
                            // Keys use the position in MonitorInfo plus one, not ChannelNo, so the
                            // first entry's voltage key is "ChartSeriesVolt1". Retained series are
                            // looked up by these keys, so if MonitorInfo is reordered between
                            // calls, a position reuses the series created for the earlier entry.
                            // Legend text uses ChannelNo instead: channel 3 gives the localized
                            // channel text, "-03 ", then the voltage text and "[V]".
                            string[] SeriesKeys = { "ChartSeriesVolt" + strIndex, "ChartSeriesCurr" + strIndex, "ChartSeriesPwr" + strIndex };
                            string[] SeriesName = { seriesName_base + seriesName_volt, seriesName_base + seriesName_curr, seriesName_base + seriesName_pwr };
                            // A channel not marked for display still has its samples drained into
                            // SampleSeries; only the copy to the chart is skipped.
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
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// チャート系列の作成（Kind 1:電圧 AxisY, 2:電流 AxisY2, 3:電力 AxisY2）
        /// </summary>
        private Series mNewChartSeries(string SeriesKey, MONITOR_INFO[] MonitorInfo, int Index, int Kind, Color PointColor, string Style, string LegendText)
        {
            // KindColor is indexed by Kind - 1, so Kind must be 1 to 3. It is read only when there
            // is one channel; with several channels, ChartColor is used and the array is not
            // touched.
            Color[] KindColor = { this.m_ColorVoltage, this.m_ColorCurrent, this.m_ColorPower };
            Series series = new Series(SeriesKey);
            series.ChartType = SeriesChartType.FastLine;
            // 複数チャンネルはチャンネル色、1チャンネルは電圧/電流/電力の色
            series.Color = (MonitorInfo.Length > 1) ? MonitorInfo[Index].ChartColor : KindColor[Kind - 1];
            series.MarkerColor = PointColor;
            series.BorderWidth = 1;
            // Enum.Parse throws ArgumentException for a name that is not a ChartDashStyle member.
            series.BorderDashStyle = (ChartDashStyle)Enum.Parse(typeof(ChartDashStyle), Style);
            // Voltage goes on the primary axis titled V; current and power share the secondary
            // axis titled A/W.
            series.YAxisType = (Kind == 1) ? AxisType.Primary : AxisType.Secondary;
            series.LegendText = LegendText;
            return series;
        }

        /// <summary>
        /// チャート系列の表示（ChartInfoをPointInterval毎に間引き、最後の点は必ず描く）
        /// </summary>
        private void ProcessChartSeries(string SeriesKey, MONITOR_INFO[] MonitorInfo, int Index, int Kind, Color PointColor, string Style, string LegendText, int PointInterval)
        {
            Series series = mNewChartSeries(SeriesKey, MonitorInfo, Index, Kind, PointColor, Style, LegendText);
            CHART_INFO[] ChartInfo = MonitorInfo[Index].ChartInfo;
            for (int i = 0; i < ChartInfo.Length; i++)
            {
                // Keeps every PointInterval-th point plus the last one. With PointInterval 3 and 8
                // points, indexes 2, 5 and 7 are kept. An interval of 1 keeps every point, and 0
                // throws DivideByZeroException.
                if (((i + 1) % PointInterval) == 0 || i == ChartInfo.Length - 1)
                {
                    // Power is derived as voltage times current, so 12 V and 0.5 A give 6.
                    double Value = (Kind == 1) ? ChartInfo[i].Voltage : (Kind == 2) ? ChartInfo[i].Current : ChartInfo[i].Voltage * ChartInfo[i].Current;
                    // Convert.ToInt32 turns Time into whole seconds, and TimeSpan formats them as
                    // the point's text label: 3725 gives "01:02:05", and 86405 gives "1.00:00:05".
                    series.Points.AddXY(new TimeSpan(0, 0, 0, Convert.ToInt32(ChartInfo[i].Time), 0).ToString(), Value);
                }
            }
            this.chartTestChart.Series.Add(series);
        }

        /// <summary>
        /// チャート系列の更新（電圧・電流・電力）
        /// 溜まった測定結果(Samples)をデータソース(SampleSeries)へ移し、表示長さ(SystemChartDispLength)を超えた古い点は捨てる。
        /// 表示ありなら、表示メニューで選ばれた系列をチャートへ写す（電力は電圧・電流とも表示の時）。
        /// </summary>
        private void ProcessChartSeries(string[] SeriesKeys, MONITOR_INFO[] MonitorInfo, int Index, Color PointColor, string[] Style, string[] SeriesName, int LineWidth, bool IsChartDisplay)
        {
            for (int k = 0; k < SeriesKeys.Length; k++)
            {
                // A series is created only the first time its key is seen, which fixes its colour,
                // marker colour, dash style, axis and legend text. BorderWidth is the only setting
                // refreshed on every call.
                if (this.SampleSeries.IndexOf(SeriesKeys[k]) < 0)
                {
                    this.SampleSeries.Add(mNewChartSeries(SeriesKeys[k], MonitorInfo, Index, k + 1, PointColor, Style[k], SeriesName[k]));
                }
                this.SampleSeries[SeriesKeys[k]].BorderWidth = LineWidth;
            }
            if (MonitorInfo[Index].Samples != null)
            {
                // Locking the queue makes any writer that also locks it wait until this loop has
                // emptied it.
                lock (MonitorInfo[Index].Samples)
                {
                    while (MonitorInfo[Index].Samples.Count > 0)
                    {
                        CHART_INFO Sample = MonitorInfo[Index].Samples.Dequeue();
                        // Each sample adds one point with the same time label to all three series.
                        string Time = new TimeSpan(0, 0, 0, Convert.ToInt32(Sample.Time), 0).ToString();
                        double[] Value = { Sample.Voltage, Sample.Current, Sample.Voltage * Sample.Current };
                        for (int k = 0; k < SeriesKeys.Length; k++)
                        {
                            DataPointCollection Points = this.SampleSeries[SeriesKeys[k]].Points;
                            Points.AddXY(Time, Value[k]);
                            // Keeps at most SystemChartDispLength points by dropping the oldest
                            // first: with a length of 600, adding the 601st point removes the
                            // first. The Count > 1 test keeps the newest point even when the
                            // length is 0 or negative.
                            while (Points.Count > this.SystemChartDispLength && Points.Count > 1)
                            {
                                Points.RemoveAt(0);
                            }
                        }
                    }
                }
            }
            if (IsChartDisplay)
            {
                bool Voltage = this.toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked;
                bool Current = this.toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked;
                // Power is shown only when both the voltage and the current menu items are
                // checked.
                bool[] Display = { Voltage, Current, Voltage && Current };
                for (int k = 0; k < SeriesKeys.Length; k++)
                {
                    // A series already on the chart under that key is not replaced, so it keeps
                    // the points it had when copied. New samples reach the chart only after the
                    // chart's series are cleared and copied again.
                    if (Display[k] && this.chartTestChart.Series.IndexOf(SeriesKeys[k]) < 0)
                    {
                        // The chart gets a copy rather than the retained series, so clearing the
                        // chart's series leaves the points in SampleSeries.
                        this.chartTestChart.Series.Add(mCopyChartSeries(this.SampleSeries[SeriesKeys[k]]));
                    }
                }
            }
        }

        /// <summary>
        /// データソース(SampleSeries)の系列をチャート表示へ写す
        /// </summary>
        private void CopyBackToChartDisplay()
        {
            // Copies every retained series that is not yet on the chart, without the menu checks
            // or the ChartDisplay flag that the array overload applies. Power is added even if
            // voltage or current is unchecked.
            foreach (Series series in this.SampleSeries)
            {
                if (this.chartTestChart.Series.IndexOf(series.Name) < 0)
                {
                    this.chartTestChart.Series.Add(mCopyChartSeries(series));
                }
            }
        }

        /// <summary>
        /// 系列の複製（表示設定と点）
        /// </summary>
        private Series mCopyChartSeries(Series Source)
        {
            // The copy keeps the source name, so the name lookups in ProcessChartSeries and
            // CopyBackToChartDisplay find it on the chart.
            Series series = new Series(Source.Name);
            series.ChartType = Source.ChartType;
            series.Color = Source.Color;
            series.MarkerColor = Source.MarkerColor;
            series.BorderWidth = Source.BorderWidth;
            series.BorderDashStyle = Source.BorderDashStyle;
            series.YAxisType = Source.YAxisType;
            series.LegendText = Source.LegendText;
            foreach (DataPoint Point in Source.Points)
            {
                // Only the axis label and the first Y value are copied. Points added in this file
                // were given their time as a string X, so the copy shows the same time labels.
                series.Points.AddXY(Point.AxisLabel, Point.YValues[0]);
            }
            return series;
        }
    }
}
