/*
 * Builds the test chart from an array of per-channel monitor records. Each channel's voltage is
 * drawn against the left Y axis and its current against the right Y axis (Y2), over elapsed time.
 * mDisplayTestChart reads the axis limits from the voltage and current spin boxes and corrects
 * them so each axis has Maximum above Minimum. It then writes the applied limits to
 * Public.XmlSystemInfo.SystemInfo, and the display menu items choose which curves appear and
 * whether the legend shows. mSetEnableTest stands apart: it enables the Play and Stop buttons from
 * m_TestStatus and the per-channel TestStatus held in m_MonitorInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using CsvChannel = OBTEVO.Public.base_CsvChannel;
using CsvPattern = OBTEVO.Public.base_CsvPattern;
using EquipIf_IT8510 = OBTEVO.Public.base_EquipIf_IT8510;
using EquipIf_PAS_X = OBTEVO.Public.base_EquipIf_PAS_X;
using EquipContInfo = OBTEVO.Public.base_EquipContInfo;
using CommonCls = OBTEVO.Public.base_CommonClass;


namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region "Method"
        /// <summary>
        /// Redraws the whole chart from MonitorInfo. It resets style, axis limits, titles, legend
        /// and cursor, then adds up to two FastLine series per channel, Voltage&lt;n&gt; and
        /// Current&lt;n&gt;, where n is the 1-based array position. A null MonitorInfo still gets
        /// every setting but no series. All channels are thinned by one shared step, so long runs
        /// stay near 2000 plotted points per series. Any exception is shown in a message box, and a
        /// full garbage collection runs on every exit.
        /// </summary>
        private void mDisplayTestChart(
            MONITOR_INFO[] MonitorInfo
            )
        {
            // Every step sits in this one try, so an exception at any point skips everything after
            // it, including the remaining series.
            try
            {
                // All series are rebuilt on each call, so no point from an earlier draw survives.
                chartTestChart.Series.Clear();
                chartTestChart.Series.Dispose();
                // Colours are reapplied on every call, so a change to m_BackColorTestChart or
                // m_ForeColorTestChart shows on the next redraw. ChartAreas[0] and Legends[0] must
                // exist, otherwise the indexer throws and the catch below reports it.
                this.chartTestChart.AntiAliasing = AntiAliasingStyles.All;
                this.chartTestChart.BackColor = m_BackColorTestChart;
                this.chartTestChart.ChartAreas[0].BackColor = m_BackColorTestChart;
                this.chartTestChart.Legends[0].BackColor = m_BackColorTestChart;
                this.chartTestChart.Legends[0].ForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisX.TitleForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY.TitleForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY2.TitleForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisX.LabelStyle.ForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY.LabelStyle.ForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY2.LabelStyle.ForeColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisX.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY2.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineColor = m_ForeColorTestChart;
                this.chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineColor = m_ForeColorTestChart;
                // Grid lines and tick marks on all three axes are dotted in the fore colour, so
                // they differ from the solid voltage curves and the dashed current curves.
                this.chartTestChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                this.chartTestChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                this.chartTestChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                this.chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                this.chartTestChart.ChartAreas[0].AxisY.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                this.chartTestChart.ChartAreas[0].AxisY2.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                // Both Y axes show three decimals, which matches the 0.001 minimum span used
                // below.
                this.chartTestChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.000";
                this.chartTestChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.000";
                // The chart axis needs Maximum > Minimum. Ordered input is used as is, equal input
                // is widened by 0.001, and reversed input is swapped. For example, Min 5 and Max 2
                // give an axis of 2..5.
                if (this.numericUpDownTestChartVoltageMin.Value < this.numericUpDownTestChartVoltageMax.Value)
                {
                    // Ordered case. The comparison runs on the decimal spin-box values, and only
                    // the chosen values are converted to double; for example, Min 0 and Max 12
                    // give an axis of 0..12.
                    this.chartTestChart.ChartAreas[0].AxisY.Maximum =
                        Convert.ToDouble(this.numericUpDownTestChartVoltageMax.Value);
                    this.chartTestChart.ChartAreas[0].AxisY.Minimum =
                        Convert.ToDouble(this.numericUpDownTestChartVoltageMin.Value);
                }
                else if (this.numericUpDownTestChartVoltageMin.Value == this.numericUpDownTestChartVoltageMax.Value)
                {
                    // Equal values of 0 give 0..0.001 so the axis stays non-negative. Other equal
                    // values give (value - 0.001)..value. For example, 3 and 3 give 2.999..3.
                    if (this.numericUpDownTestChartVoltageMin.Value == Convert.ToDecimal(0))
                    {
                        // Zero case: the widening goes upward from 0, giving 0..0.001.
                        this.chartTestChart.ChartAreas[0].AxisY.Maximum =
                            Convert.ToDouble(0.001);
                        this.chartTestChart.ChartAreas[0].AxisY.Minimum =
                            Convert.ToDouble(0);

                    }
                    else
                    {
                        // Non-zero case: the widening always goes down from the value, so negative
                        // input works the same way; -2 and -2 give -2.001..-2.
                        this.chartTestChart.ChartAreas[0].AxisY.Maximum =
                            Convert.ToDouble(this.numericUpDownTestChartVoltageMax.Value);
                        this.chartTestChart.ChartAreas[0].AxisY.Minimum =
                            Convert.ToDouble(this.numericUpDownTestChartVoltageMax.Value) - Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    // Reversed case: the Min box becomes the Maximum and the Max box the Minimum.
                    // Only the axis changes; the spin boxes keep what the user entered.
                    this.chartTestChart.ChartAreas[0].AxisY.Maximum =
                        Convert.ToDouble(this.numericUpDownTestChartVoltageMin.Value);
                    this.chartTestChart.ChartAreas[0].AxisY.Minimum =
                        Convert.ToDouble(this.numericUpDownTestChartVoltageMax.Value);
                }
                // Saves the limits actually applied, after the swap or widening, not the raw
                // spin-box values.
                Public.XmlSystemInfo.SystemInfo.TestChartVoltageMax =
                    this.chartTestChart.ChartAreas[0].AxisY.Maximum;
                // Both limits are read back from the axis, so they are the doubles actually in
                // use, including any 0.001 widening.
                Public.XmlSystemInfo.SystemInfo.TestChartVoltageMin =
                    this.chartTestChart.ChartAreas[0].AxisY.Minimum;
                // Same rules as the voltage axis, applied to the current axis (Y2).
                if (this.numericUpDownTestChartCurrentMin.Value < this.numericUpDownTestChartCurrentMax.Value)
                {
                    // For example, current Min 0 and Max 5 give a Y2 axis of 0..5.
                    this.chartTestChart.ChartAreas[0].AxisY2.Maximum =
                        Convert.ToDouble(this.numericUpDownTestChartCurrentMax.Value);
                    this.chartTestChart.ChartAreas[0].AxisY2.Minimum =
                        Convert.ToDouble(this.numericUpDownTestChartCurrentMin.Value);
                }
                else if (this.numericUpDownTestChartCurrentMin.Value == this.numericUpDownTestChartCurrentMax.Value)
                {
                    if (this.numericUpDownTestChartCurrentMin.Value == Convert.ToDecimal(0))
                    {
                        // Equal current limits of 0 give 0..0.001 on Y2.
                        this.chartTestChart.ChartAreas[0].AxisY2.Maximum =
                            Convert.ToDouble(0.001);
                        this.chartTestChart.ChartAreas[0].AxisY2.Minimum =
                            Convert.ToDouble(0);
                    }
                    else
                    {
                        // Equal non-zero current limits, for example 1.2 and 1.2, give 1.199..1.2.
                        this.chartTestChart.ChartAreas[0].AxisY2.Maximum =
                            Convert.ToDouble(this.numericUpDownTestChartCurrentMax.Value);
                        this.chartTestChart.ChartAreas[0].AxisY2.Minimum =
                            Convert.ToDouble(this.numericUpDownTestChartCurrentMax.Value) - Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    // Reversed current limits are swapped; Min 1.5 and Max 0.5 give 0.5..1.5.
                    this.chartTestChart.ChartAreas[0].AxisY2.Maximum =
                        Convert.ToDouble(this.numericUpDownTestChartCurrentMin.Value);
                    this.chartTestChart.ChartAreas[0].AxisY2.Minimum =
                        Convert.ToDouble(this.numericUpDownTestChartCurrentMax.Value);
                }
                // Saves the applied current limits, as for voltage.
                Public.XmlSystemInfo.SystemInfo.TestChartCurrentMax =
                    this.chartTestChart.ChartAreas[0].AxisY2.Maximum;
                // Like the voltage limits, these are stored before any series is added, so an
                // exception while plotting still leaves them saved.
                Public.XmlSystemInfo.SystemInfo.TestChartCurrentMin =
                    this.chartTestChart.ChartAreas[0].AxisY2.Minimum;
                // Axis titles are fixed unit letters for seconds, volts and amperes rather than
                // resource strings, whereas the legend texts below are localized.
                this.chartTestChart.ChartAreas[0].AxisX.TitleAlignment = System.Drawing.StringAlignment.Center;
                this.chartTestChart.ChartAreas[0].AxisX.Title = "S";
                this.chartTestChart.ChartAreas[0].AxisY.TitleAlignment = System.Drawing.StringAlignment.Center;
                // Stacked orientation writes each Y title one character above the next beside the
                // axis.
                this.chartTestChart.ChartAreas[0].AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;
                this.chartTestChart.ChartAreas[0].AxisY.Title = "V";
                this.chartTestChart.ChartAreas[0].AxisY2.TitleAlignment = System.Drawing.StringAlignment.Center;
                this.chartTestChart.ChartAreas[0].AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;
                this.chartTestChart.ChartAreas[0].AxisY2.Title = "A";
                // Without the margin the first point sits on the left edge of the plot.
                this.chartTestChart.ChartAreas[0].AxisX.IsMarginVisible = false;
                // The legend menu item is read only here, so toggling it changes nothing on the
                // chart until this method runs again.
                if (this.toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
                {
                    this.chartTestChart.Legends[0].Enabled = true;
                }
                else
                {
                    this.chartTestChart.Legends[0].Enabled = false;
                }
                // Wide table style with Top docking lays the legend entries out in a row across
                // the top of the chart, centred.
                this.chartTestChart.Legends[0].TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
                this.chartTestChart.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
                this.chartTestChart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
                // Enables the X cursor, range selection and zoom. The scroll bar sits inside the
                // plot area.
                this.chartTestChart.ChartAreas[0].CursorX.IsUserEnabled = true;
                // IsUserSelectionEnabled lets a mouse drag mark an X range; IsUserEnabled on its
                // own only moves the cursor line.
                this.chartTestChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                // The cursor line is 2 pixels wide, and a dragged range is painted in the system
                // highlight colour.
                this.chartTestChart.ChartAreas[0].CursorX.LineWidth = 2;
                this.chartTestChart.ChartAreas[0].CursorX.SelectionColor = System.Drawing.SystemColors.Highlight;
                // With X zoom allowed, a dragged range becomes the visible time window, and the
                // scroll bar inside the plot moves along the full run.
                this.chartTestChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                this.chartTestChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.All;
                this.chartTestChart.ChartAreas[0].AxisX.ScrollBar.Size = 20;
                this.chartTestChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                // With a null MonitorInfo the series collection stays empty, so the chart shows
                // only the axes set up above.
                if (MonitorInfo != null)
                {
                    // Longest ChartInfo length over all channels; it stays 0 when every channel
                    // has a null or empty ChartInfo.
                    int intChartInfoDot = 0;
                    // Decimation step shared by every channel, taken from the longest ChartInfo so
                    // all series thin out alike.
                    int intTestChartRes = 1;
                    // This first pass only measures. Nothing is drawn until the step is known,
                    // because every channel uses the same step.
                    for (int intCnt = 0; intCnt < MonitorInfo.Length; intCnt++)
                    {
                        // Finds the longest sample count over all channels. Null ChartInfo is
                        // skipped.
                        if ((MonitorInfo[intCnt].ChartInfo != null) &&
                            (intChartInfoDot < MonitorInfo[intCnt].ChartInfo.Length))
                        {
                            intChartInfoDot = MonitorInfo[intCnt].ChartInfo.Length;
                        }
                    }
                    // With intChartInfoDot at 0 the step stays 1, and the sample loops below then
                    // run zero times, so only channels whose test is On get empty series.
                    if (intChartInfoDot != 0)
                    {
                        // Keeps about 2000 points per series at most. For example, 4500 samples
                        // give floor(2.25) + 1 = 3, so every third sample is plotted (1500
                        // points). 2000 samples give 2, so 1000 points are plotted. Under 2000
                        // samples gives 1, so every sample is plotted.
                        intTestChartRes =
                            Public.ToRoundDown(Convert.ToDouble(intChartInfoDot) / Convert.ToDouble(2000)) + 1;
                    }

                    // This second pass builds the series in array order, so Voltage1 and Current1
                    // always belong to MonitorInfo[0].
                    for (int intCnt = 0; intCnt < MonitorInfo.Length; intCnt++)
                    {
                        // A channel with a null ChartInfo gets no series, even when its test is
                        // On.
                        if (MonitorInfo[intCnt].ChartInfo != null)
                        {
                            // A channel whose test is On gets a series even with no samples yet,
                            // so it still appears in the legend.
                            if ((MonitorInfo[intCnt].TestStatus == Public.TestStatus.On) ||
                                (MonitorInfo[intCnt].ChartInfo.Length > 0))
                            {
                                // A channel whose ChartDisplay is not On gets no series and no
                                // legend entry, whatever its test status.
                                if (MonitorInfo[intCnt].ChartDisplay == ChartDisplay.On)
                                {
                                    // The voltage and current menu items act independently, so a
                                    // channel can show both curves, either one, or none.
                                    if (this.toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked)
                                    {
                                        if (MonitorInfo[intCnt].ChartInfo != null)
                                        {
                                            // Series names use the 1-based array position, not
                                            // ChannelNo. Names must be unique in the collection,
                                            // which the Clear at the top ensures on each redraw.
                                            this.chartTestChart.Series.Add("Voltage" + Convert.ToString(intCnt + 1));
                                            // FastLine draws a plain line and skips per-point
                                            // styling, which keeps a few thousand points per
                                            // series cheap to render.
                                            this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].ChartType = SeriesChartType.FastLine;
                                            // With several channels each keeps its own colour. The
                                            // solid voltage line and the dashed current line tell
                                            // the two curves apart. A single channel uses the
                                            // fixed voltage and current colours instead.
                                            if (MonitorInfo.Length > 1)
                                            {
                                                // The test uses the array length, not the number of
                                                // channels shown. With two channels and one hidden,
                                                // the visible curve still takes its own ChartColor.
                                                this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].Color =
                                                    MonitorInfo[intCnt].ChartColor;
                                            }
                                            else
                                            {
                                                this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].Color =
                                                    m_ColorVoltage;
                                            }
                                            this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].BorderWidth = 1;
                                            this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].BorderDashStyle = ChartDashStyle.Solid;
                                            this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].IsValueShownAsLabel = false;
                                            // Voltage is drawn against the primary Y axis, whose
                                            // limits were set above.
                                            this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].YAxisType = AxisType.Primary;
                                            // The legend entry joins the localized channel word,
                                            // ChannelNo padded to two digits and the localized
                                            // quantity word. ChannelNo 3 gives the channel word,
                                            // "-03", then the voltage word and [V].
                                            this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].LegendText =
                                                Localize.GetResourceString("Ctr Text Ch") + "-" +
                                                MonitorInfo[intCnt].ChannelNo.ToString("00") + " " + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                                            // Holds the voltage of the sample being visited; each
                                            // iteration reads it fresh from ChartInfo before the
                                            // branches below use it.
                                            double dblVt = 0;
                                            // An On channel with an empty ChartInfo runs this loop
                                            // zero times and keeps an empty series.
                                            for (int intCnt1 = 0; intCnt1 < MonitorInfo[intCnt].ChartInfo.Length; intCnt1++)
                                            {
                                                dblVt = MonitorInfo[intCnt].ChartInfo[intCnt1].Voltage;
                                                // Plots every intTestChartRes-th sample. The else
                                                // branch always adds the last sample so the curve
                                                // reaches the latest time even when the length is
                                                // not a multiple of the step.
                                                if (((intCnt1 + 1) % intTestChartRes) == 0)
                                                {
                                                    // Time is rounded to whole seconds by
                                                    // Convert.ToInt32 and passed as a string. String X
                                                    // values are placed by point index, so points are
                                                    // spaced evenly regardless of gaps in time.
                                                    TimeSpan clsTimeSpan =
                                                        new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[intCnt].ChartInfo[intCnt1].Time), 0);
                                                    // TimeSpan.ToString gives hh:mm:ss, so a Time of 125
                                                    // becomes 00:02:05. From 86400 seconds on a day part
                                                    // is prefixed, as in 1.00:00:00.
                                                    this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].Points.AddXY(
                                                        clsTimeSpan.ToString(), dblVt);
                                                    dblVt = 0;
                                                }
                                                else if (intCnt1 == (MonitorInfo[intCnt].ChartInfo.Length - 1))
                                                {
                                                    // With a step of 3 and 10 samples, indices 2, 5 and
                                                    // 8 pass the modulo test and index 9 comes here,
                                                    // giving 4 points. When the length is a multiple of
                                                    // the step, the last sample has already passed the
                                                    // test above and this branch is not reached.
                                                    TimeSpan clsTimeSpan =
                                                        new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[intCnt].ChartInfo[intCnt1].Time), 0);
                                                    this.chartTestChart.Series["Voltage" + Convert.ToString(intCnt + 1)].Points.AddXY(
                                                        clsTimeSpan.ToString(), dblVt);
                                                    dblVt = 0;
                                                }
                                            }
                                        }
                                    }
                                    // Current series are added after the voltage series of the
                                    // same channel, so the legend lists each channel's voltage
                                    // before its current.
                                    if (this.toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked)
                                    {
                                        if (MonitorInfo[intCnt].ChartInfo != null)
                                        {
                                            this.chartTestChart.Series.Add("Current" + Convert.ToString(intCnt + 1));
                                            this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].ChartType = SeriesChartType.FastLine;
                                            if (MonitorInfo.Length > 1)
                                            {
                                                this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].Color =
                                                    MonitorInfo[intCnt].ChartColor;
                                            }
                                            else
                                            {
                                                this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].Color =
                                                    m_ColorCurrent;
                                            }
                                            this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].BorderWidth = 1;
                                            this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].BorderDashStyle = ChartDashStyle.Dash;
                                            this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].IsValueShownAsLabel = false;
                                            // Current is drawn against the secondary Y axis (Y2),
                                            // which keeps its own limits.
                                            this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].YAxisType = AxisType.Secondary;
                                            // ChannelNo 3 gives the channel word, "-03", then the
                                            // current word and [A].
                                            this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].LegendText =
                                                Localize.GetResourceString("Ctr Text Ch") + "-" +
                                                MonitorInfo[intCnt].ChannelNo.ToString("00") + " " + Localize.GetResourceString("Ctr Text Current") + "[A]";
                                            double dblCt = 0;
                                            // The sample walk is the same as in the voltage loop
                                            // but reads the Current field, so a channel's two
                                            // series hold the same number of points.
                                            for (int intCnt1 = 0; intCnt1 < MonitorInfo[intCnt].ChartInfo.Length; intCnt1++)
                                            {
                                                dblCt = MonitorInfo[intCnt].ChartInfo[intCnt1].Current;
                                                // Same decimation as voltage, with the last sample
                                                // always kept.
                                                if (((intCnt1 + 1) % intTestChartRes) == 0)
                                                {
                                                    // Same whole-second string label as the voltage
                                                    // series, so both curves share X positions.
                                                    TimeSpan clsTimeSpan =
                                                        new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[intCnt].ChartInfo[intCnt1].Time), 0);
                                                    this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].Points.AddXY(
                                                        clsTimeSpan.ToString(), dblCt);
                                                    dblCt = 0;
                                                }
                                                else if (intCnt1 == (MonitorInfo[intCnt].ChartInfo.Length - 1))
                                                {
                                                    // This last-sample branch works as for voltage and
                                                    // fires only when the length is not a multiple of
                                                    // intTestChartRes.
                                                    TimeSpan clsTimeSpan =
                                                        new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[intCnt].ChartInfo[intCnt1].Time), 0);
                                                    this.chartTestChart.Series["Current" + Convert.ToString(intCnt + 1)].Points.AddXY(
                                                        clsTimeSpan.ToString(), dblCt);
                                                    dblCt = 0;
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other methods, the error is shown and not rethrown, so the chart may
                // be left partly built.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs on every exit, whether after success or after a reported error.
                // WaitForPendingFinalizers blocks the calling thread until the finalizers queued
                // by the collection have finished.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Sets the Play and Stop buttons from m_TestStatus. A status other than On or Off leaves
        /// both buttons as they were.
        /// </summary>
        private void mSetEnableTest()
        {
            // Errors are reported in a message box, as in mDisplayTestChart, and the buttons keep
            // whatever state they had reached.
            try
            {
                // While idle, Play is enabled only if at least one channel has a runnable pattern
                // (TestStatus On). Stop is always disabled.
                if (this.m_TestStatus == Public.TestStatus.Off)
                {
                    bool bolStatus = false;
                    // A null m_MonitorInfo leaves bolStatus false, so Play stays disabled.
                    if (this.m_MonitorInfo != null)
                    {
                        for (int intCnt = 0; intCnt < this.m_MonitorInfo.Length; intCnt++)
                        {
                            if (this.m_MonitorInfo[intCnt].TestStatus == Public.TestStatus.On)
                            {
                                bolStatus = true;
                                // One On channel is enough to enable Play, so the scan stops at
                                // the first one found.
                                break;
                            }
                        }
                    }
                    if (bolStatus == true)
                    {
                        this.buttonTestMonitorPlay.Enabled = true;
                    }
                    else
                    {
                        this.buttonTestMonitorPlay.Enabled = false;
                    }
                    this.buttonTestMonitorStop.Enabled = false;
                }
                else if (this.m_TestStatus == Public.TestStatus.On)
                {
                    this.buttonTestMonitorPlay.Enabled = false;
                    this.buttonTestMonitorStop.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
