/*
 * Redraws the analysis chart from an array of per-channel analysis records. One method restyles
 * the chart from the form's color fields and sets the voltage range on the primary Y axis and the
 * current range on the secondary Y axis from four numeric inputs. It writes those ranges back into
 * the shared system settings, then adds line series for each displayed record according to the
 * voltage and current check boxes. When both boxes are checked it also computes a power series
 * from the point-by-point product and rescales the secondary axis for it. Errors are shown in a
 * message box, and a garbage collection runs after every call.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using NationalInstruments.NI4882;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic;
using System.Management;

//==============================================================================
// メインWindows Form
//==============================================================================
namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form, IDisposable
    {
        //------------------------------------------------------------------------
        // チャート表示
        //------------------------------------------------------------------------
        private void mDisplayAnalysisChart(ANALYSIS_INFO[] AnalysisInfo)
        {
            try
            {
                // All series are removed before any styling, so each call rebuilds the chart from
                // scratch and the series names built below are free to be added again.
                chartAnalysisChart.Series.Clear();
                chartAnalysisChart.Series.Dispose();
                chartAnalysisChart.AntiAliasing = AntiAliasingStyles.All;
                // Colors come from the form's color fields and are re-applied on every redraw, so
                // changing those fields only shows after the next call.
                chartAnalysisChart.BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.Legends[0].BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.Legends[0].ForeColor = m_ForeColorAnalysisChart;
                // Axisの色
                chartAnalysisChart.ChartAreas[0].AxisX.TitleForeColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY.TitleForeColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.TitleForeColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisX.LabelStyle.ForeColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY.LabelStyle.ForeColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.LabelStyle.ForeColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisX.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorGrid.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorTickMark.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorGrid.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorTickMark.LineColor = m_ForeColorAnalysisChart;
                // Grid
                chartAnalysisChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorTickMark.LineDashStyle = ChartDashStyle.Dash;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                // Axis
                chartAnalysisChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = System.Drawing.Color.Red;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorTickMark.LineWidth = 3;
                chartAnalysisChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.00";
                chartAnalysisChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.00";
                // VariableCount lets the number of intervals follow the plotted size of each axis
                // instead of a fixed count.
                chartAnalysisChart.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartAnalysisChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartAnalysisChart.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                chartAnalysisChart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;
                chartAnalysisChart.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
                chartAnalysisChart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
                chartAnalysisChart.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                chartAnalysisChart.ChartAreas[0].AxisX.LabelStyle.IsStaggered = false;
                chartAnalysisChart.ChartAreas[0].AxisX.LabelStyle.IsEndLabelVisible = true;
                // Axis min,max
                if (numericUpDownAnalysisChartVoltageMin.Value < numericUpDownAnalysisChartVoltageMax.Value)
                {
                    chartAnalysisChart.ChartAreas[0].AxisY.Maximum = System.Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY.Minimum = System.Convert.ToDouble(numericUpDownAnalysisChartVoltageMin.Value);
                }
                else if (numericUpDownAnalysisChartVoltageMin.Value == numericUpDownAnalysisChartVoltageMax.Value)
                {
                    // Equal inputs would give an empty range. When both are zero the axis becomes
                    // 0 to 0.001.
                    if (numericUpDownAnalysisChartVoltageMin.Value == System.Convert.ToDecimal(0.0))
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY.Maximum = System.Convert.ToDouble(0.001);
                        chartAnalysisChart.ChartAreas[0].AxisY.Minimum = System.Convert.ToDouble(0.0);
                    }
                    else
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY.Maximum = System.Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value);
                        // Equal non-zero inputs keep the value as the top of the axis and open a
                        // 0.001 band below it. For example, 5 and 5 gives 4.999 to 5.
                        chartAnalysisChart.ChartAreas[0].AxisY.Minimum = System.Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value) - System.Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    // Inputs entered the wrong way round are swapped. For example, min 10 and max
                    // 2 gives an axis from 2 to 10.
                    chartAnalysisChart.ChartAreas[0].AxisY.Maximum = System.Convert.ToDouble(numericUpDownAnalysisChartVoltageMin.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY.Minimum = System.Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value);
                }
                // The corrected range, not the raw inputs, is stored in the system settings. In
                // the swapped example the settings receive Max 10 and Min 2.
                Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMax = chartAnalysisChart.ChartAreas[0].AxisY.Maximum;
                Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMin = chartAnalysisChart.ChartAreas[0].AxisY.Minimum;
                // The current inputs follow the same three rules as voltage but set the secondary
                // axis.
                if (numericUpDownAnalysisChartCurrentMin.Value < numericUpDownAnalysisChartCurrentMax.Value)
                {
                    chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = System.Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = System.Convert.ToDouble(numericUpDownAnalysisChartCurrentMin.Value);
                }
                else if (numericUpDownAnalysisChartCurrentMin.Value == numericUpDownAnalysisChartCurrentMax.Value)
                {
                    if (numericUpDownAnalysisChartCurrentMin.Value == System.Convert.ToDecimal(0.0))
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = System.Convert.ToDouble(0.001);
                        chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = System.Convert.ToDouble(0.0);
                    }
                    else
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = System.Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value);
                        chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = System.Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value) - System.Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = System.Convert.ToDouble(numericUpDownAnalysisChartCurrentMin.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = System.Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value);
                }
                // This stored current range is taken before the power case below overwrites the
                // secondary axis maximum, so the settings keep the current limits, not the power
                // limit.
                Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMax = chartAnalysisChart.ChartAreas[0].AxisY2.Maximum;
                Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMin = chartAnalysisChart.ChartAreas[0].AxisY2.Minimum;
                // Axis Title
                chartAnalysisChart.ChartAreas[0].AxisX.TitleAlignment = System.Drawing.StringAlignment.Center;
                // Axis titles are fixed letters and are not localized, unlike the legend text. The
                // power case later replaces the secondary title.
                chartAnalysisChart.ChartAreas[0].AxisX.Title = "S";
                chartAnalysisChart.ChartAreas[0].AxisY.TitleAlignment = System.Drawing.StringAlignment.Center;
                chartAnalysisChart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked;
                chartAnalysisChart.ChartAreas[0].AxisY.Title = "V";
                chartAnalysisChart.ChartAreas[0].AxisY2.TitleAlignment = System.Drawing.StringAlignment.Center;
                chartAnalysisChart.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Stacked;
                chartAnalysisChart.ChartAreas[0].AxisY2.Title = "A";
                chartAnalysisChart.Cursor.Dispose();
                // Legend
                if (toolStripMenuItemAnalysisChartDisplayLegend.CheckState == CheckState.Checked)
                {
                    chartAnalysisChart.Legends[0].Enabled = true;
                }
                else
                {
                    chartAnalysisChart.Legends[0].Enabled = false;
                }
                chartAnalysisChart.Legends[0].TableStyle = LegendTableStyle.Wide;
                chartAnalysisChart.Legends[0].Docking = Docking.Top;
                chartAnalysisChart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
                // AxisX AxisY Scrollbar AxisY2 cursor
                chartAnalysisChart.ChartAreas[0].CursorX.IsUserEnabled = true;
                chartAnalysisChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chartAnalysisChart.ChartAreas[0].CursorX.LineColor = System.Drawing.Color.SandyBrown;
                chartAnalysisChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                chartAnalysisChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                chartAnalysisChart.ChartAreas[0].AxisX.ScrollBar.Size = 20;
                chartAnalysisChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                // A width of 0 hides both cursor lines by default. Only the power case below gives
                // the Y cursor a visible line.
                chartAnalysisChart.ChartAreas[0].CursorX.LineWidth = 0;
                chartAnalysisChart.ChartAreas[0].CursorY.LineWidth = 0;
                // A null array leaves a styled but empty chart.
                if (AnalysisInfo != null)
                {
                    // i advances for every element, including skipped ones, so it always equals
                    // the element's position in AnalysisInfo. It numbers the series and indexes
                    // AnalysisInfo in the power case.
                    int i = 0;
                    foreach (ANALYSIS_INFO Info in AnalysisInfo)
                    {
                        if (Info.ChartDisplay == ChartDisplay.On)
                        {
                            // A record gets series only when its display flag is On and it has
                            // chart data.
                            if (Info.ChartInfo != null)
                            {
                                CHART_INFO[] ChartInfo = Info.ChartInfo;
                                int index = 0;
                                // The channel number is padded to two digits, so channel 3 appears
                                // as -03 after the localized prefix, followed by the file name.
                                string strLegend = Localize.GetResourceString("Ctr Text Ch") + "-" + Info.ChannelNo.ToString("00") + " " + Info.FileName + " ";
                                // Numbering by position gives each record its own names, so the
                                // Series[name] lookups below reach the series just added for this
                                // record.
                                string SeriesVoltageName = "Voltage" + Convert.ToString(i + 1);
                                string SeriesCurrentName = "Current" + Convert.ToString(i + 1);
                                // index acts as a bit set: 1 means voltage is shown, 2 means
                                // current is shown, and 3 means both.
                                if (checkBoxAnalysisChartVoltage.CheckState == CheckState.Checked)
                                {
                                    chartAnalysisChart.Series.Add(SeriesVoltageName);
                                    chartAnalysisChart.Series[SeriesVoltageName].ChartType = SeriesChartType.FastLine;
                                    // The per-record color is used whenever the array holds more
                                    // than one element, even if the others are hidden. A single
                                    // record gets the fixed voltage color.
                                    if (AnalysisInfo.Length > 1)
                                    {
                                        chartAnalysisChart.Series[SeriesVoltageName].Color = Info.ChartColor;
                                    }
                                    else
                                    {
                                        chartAnalysisChart.Series[SeriesVoltageName].Color = m_ColorVoltage;
                                    }
                                    chartAnalysisChart.Series[SeriesVoltageName].BorderWidth = 1;
                                    chartAnalysisChart.Series[SeriesVoltageName].BorderDashStyle = ChartDashStyle.Solid;
                                    chartAnalysisChart.Series[SeriesVoltageName].IsValueShownAsLabel = false;
                                    // Voltage is plotted against the primary Y axis, whose range
                                    // was set from the voltage inputs.
                                    chartAnalysisChart.Series[SeriesVoltageName].YAxisType = AxisType.Primary;
                                    chartAnalysisChart.Series[SeriesVoltageName].LegendText = strLegend + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                                    index = 1;
                                }
                                if (checkBoxAnalysisChartCurrent.CheckState == CheckState.Checked)
                                {
                                    chartAnalysisChart.Series.Add(SeriesCurrentName);
                                    chartAnalysisChart.Series[SeriesCurrentName].ChartType = SeriesChartType.FastLine;
                                    if (AnalysisInfo.Length > 1)
                                    {
                                        chartAnalysisChart.Series[SeriesCurrentName].Color = Info.ChartColor;
                                    }
                                    else
                                    {
                                        chartAnalysisChart.Series[SeriesCurrentName].Color = m_ColorCurrent;
                                    }
                                    chartAnalysisChart.Series[SeriesCurrentName].BorderWidth = 1;
                                    chartAnalysisChart.Series[SeriesCurrentName].BorderDashStyle = ChartDashStyle.Dash;
                                    chartAnalysisChart.Series[SeriesCurrentName].IsValueShownAsLabel = false;
                                    // Current is plotted against the secondary Y axis. Power
                                    // shares this axis when both boxes are checked.
                                    chartAnalysisChart.Series[SeriesCurrentName].YAxisType = AxisType.Secondary;
                                    chartAnalysisChart.Series[SeriesCurrentName].LegendText = strLegend + Localize.GetResourceString("Ctr Text Current") + "[A]";
                                    index += 2;
                                }
                                // With neither box checked index stays 0, no case matches, and the
                                // record adds no series or points.
                                switch (index)
                                {
                                    case 1:// 電圧のみ表示
                                        foreach (CHART_INFO ChartData in ChartInfo)
                                        {
                                            // Time is converted to whole seconds and written as a
                                            // TimeSpan string. For example, 3725 becomes 01:02:05,
                                            // and 90061 becomes 1.01:01:01. Because the X value is
                                            // a string, points are laid out in the order they are
                                            // added, with that text as the label.
                                            TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(ChartData.Time), 0);
                                            chartAnalysisChart.Series[SeriesVoltageName].Points.AddXY(ts.ToString(), ChartData.Voltage);
                                        }
                                        break;
                                    case 2:// 電流のみ表示
                                        foreach (CHART_INFO ChartData in ChartInfo)
                                        {
                                            TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(ChartData.Time), 0);
                                            chartAnalysisChart.Series[SeriesCurrentName].Points.AddXY(ts.ToString(), ChartData.Current);
                                        }
                                        break;
                                    case 3:// 電力を算出して表示
                                        // The power series is built separately and filled here
                                        // because it exists only when both voltage and current are
                                        // shown.
                                        string SeriesPowerName = "Power" + Convert.ToString(i + 1);
                                        Series SeriesPower = new Series(SeriesPowerName);
                                        SeriesPower.ChartType = SeriesChartType.FastLine;
                                        if (AnalysisInfo.Length > 1)
                                        {
                                            // Since i is the record's position, AnalysisInfo[i] is
                                            // the same record as Info here.
                                            SeriesPower.Color = AnalysisInfo[i].ChartColor;
                                        }
                                        else
                                        {
                                            SeriesPower.Color = m_ColorPower;
                                        }
                                        SeriesPower.BorderWidth = 1;
                                        SeriesPower.BorderDashStyle = ChartDashStyle.DashDot;
                                        SeriesPower.IsValueShownAsLabel = false;
                                        SeriesPower.YAxisType = AxisType.Secondary;
                                        SeriesPower.LegendText = strLegend + Localize.GetResourceString("Ctr Text Power") + "[W]";
                                        // The secondary axis is widened to the product of the raw
                                        // maximum inputs. For example, 2 A and 12 V give 24, with
                                        // a visible window of 12. This replaces the current
                                        // maximum set earlier but keeps its minimum.
                                        chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = (double)(numericUpDownAnalysisChartCurrentMax.Value * numericUpDownAnalysisChartVoltageMax.Value);
                                        chartAnalysisChart.ChartAreas[0].AxisY2.ScaleView.Size = chartAnalysisChart.ChartAreas[0].AxisY2.Maximum / 2;
                                        chartAnalysisChart.ChartAreas[0].AxisY2.Title = "A/W";
                                        chartAnalysisChart.ChartAreas[0].AxisY2.ScaleView.Zoomable = true;
                                        chartAnalysisChart.ChartAreas[0].AxisY2.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                                        chartAnalysisChart.ChartAreas[0].AxisY2.ScrollBar.Size = 20;
                                        chartAnalysisChart.ChartAreas[0].AxisY2.ScrollBar.IsPositionedInside = true;
                                        // The Y cursor is bound to the secondary axis, so
                                        // selection and zoom act on the combined current and power
                                        // scale.
                                        chartAnalysisChart.ChartAreas[0].CursorY.IsUserEnabled = true;
                                        chartAnalysisChart.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                                        chartAnalysisChart.ChartAreas[0].CursorY.LineWidth = 3;
                                        chartAnalysisChart.ChartAreas[0].CursorY.AxisType = AxisType.Secondary;
                                        chartAnalysisChart.ChartAreas[0].CursorY.LineDashStyle = ChartDashStyle.DashDotDot;
                                        chartAnalysisChart.ChartAreas[0].CursorY.LineColor = System.Drawing.Color.SandyBrown;
                                        // One pass over the data fills the voltage, current and
                                        // power series together, so all three have the same number
                                        // of points and the same labels.
                                        foreach (CHART_INFO ChartData in ChartInfo)
                                        {
                                            TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(ChartData.Time), 0);
                                            float fVoltage = ChartData.Voltage;
                                            float fCurrent = ChartData.Current;
                                            chartAnalysisChart.Series[SeriesVoltageName].Points.AddXY(ts.ToString(), fVoltage);
                                            chartAnalysisChart.Series[SeriesCurrentName].Points.AddXY(ts.ToString(), fCurrent);
                                            // Power is the float product of each sample. For
                                            // example, 12.0 V and 0.5 A give 6.0 W.
                                            SeriesPower.Points.AddXY(ts.ToString(), fVoltage * fCurrent);
                                        }
                                        // The power series joins the collection only after all its
                                        // points are added, placing it after this record's voltage
                                        // and current series.
                                        chartAnalysisChart.Series.Add(SeriesPower);
                                        break;
                                }
                            }
                        }
                        i += 1;
                    }
                }
                // With the margin turned off, the first and last points sit on the edges of the X
                // axis.
                chartAnalysisChart.ChartAreas[0].AxisX.IsMarginVisible = false;
            }
            catch (Exception e)
            {
                // Any exception stops the build where it happened, leaving the chart partly drawn.
                // The message box title is the full class name plus this method's name.
                Public.MessageBoxShow(e.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A full collection followed by a wait for finalizers runs after every redraw,
                // whether or not an error occurred.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
