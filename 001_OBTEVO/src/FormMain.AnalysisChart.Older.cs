/*
 * Rebuilds the analysis chart from an array of ANALYSIS_INFO records, plotting voltage on the
 * primary Y axis and current on the secondary Y axis against elapsed time. It first restyles the
 * chart from the form's colour fields and sets both Y ranges from the min/max numeric inputs, then
 * adds one line series per displayed record for each checked quantity. The final axis ranges are
 * written back into Public.XmlSystemInfo.SystemInfo. Any exception is shown in an error box
 * instead of being thrown to the caller.
 */
#region

using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using NationalInstruments.NI4882;

#endregion

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        private void mDisplayAnalysisChart(ANALYSIS_INFO[] AnalysisInfo)
        {
            try
            {
                // All series are removed before anything is added, so each call starts from an
                // empty chart and the names "Voltage1", "Current1" and so on cannot clash with
                // those from an earlier call.
                chartAnalysisChart.Series.Clear();
                chartAnalysisChart.Series.Dispose();
                // The two colour fields drive every visible element: the background colour fills
                // chart, plot area and legend, and the foreground colour covers titles, labels,
                // axis lines, grid lines and tick marks.
                chartAnalysisChart.AntiAliasing = AntiAliasingStyles.All;
                chartAnalysisChart.BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.Legends[0].BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.Legends[0].ForeColor = m_ForeColorAnalysisChart;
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
                chartAnalysisChart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorGrid.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorTickMark.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorTickMark.LineColor = m_ForeColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisY.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                chartAnalysisChart.ChartAreas[0].AxisY2.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
                // Three decimal places match the smallest range this method ever sets, 0.001, so
                // even a collapsed range still shows distinct labels.
                chartAnalysisChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.000";
                chartAnalysisChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.000";
                // The voltage range has three cases. If min is below max, the inputs are used as
                // they are. If they are equal, a 0.001-wide range is made so the axis never has
                // zero height. If min is above max, the two values are swapped. For example, min 5
                // and max 2 give Maximum 5 and Minimum 2.
                if (numericUpDownAnalysisChartVoltageMin.Value < numericUpDownAnalysisChartVoltageMax.Value)
                {
                    chartAnalysisChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownAnalysisChartVoltageMin.Value);
                }
                else if (numericUpDownAnalysisChartVoltageMin.Value == numericUpDownAnalysisChartVoltageMax.Value)
                {
                    // Equal zero inputs give the range 0 to 0.001. Equal non-zero inputs extend
                    // downward from the shared value, so 3.3 and 3.3 give 3.299 to 3.3.
                    if (numericUpDownAnalysisChartVoltageMin.Value == Convert.ToDecimal(0))
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(0.001);
                        chartAnalysisChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(0.000);
                    }
                    else
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value);
                        chartAnalysisChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value) - Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    chartAnalysisChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownAnalysisChartVoltageMin.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownAnalysisChartVoltageMax.Value);
                }
                // The values stored here are the corrected axis limits, not the raw inputs, so a
                // swapped or widened range is what ends up in SystemInfo.
                Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMax = chartAnalysisChart.ChartAreas[0].AxisY.Maximum;
                Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMin = chartAnalysisChart.ChartAreas[0].AxisY.Minimum;
                // The current axis uses the same three-case rule as the voltage axis, applied to
                // the current inputs and to AxisY2.
                if (numericUpDownAnalysisChartCurrentMin.Value < numericUpDownAnalysisChartCurrentMax.Value)
                {
                    chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownAnalysisChartCurrentMin.Value);
                }
                else if (numericUpDownAnalysisChartCurrentMin.Value == numericUpDownAnalysisChartCurrentMax.Value)
                {
                    if (numericUpDownAnalysisChartCurrentMin.Value == Convert.ToDecimal(0))
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(0.001);
                        chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(0.000);
                    }
                    else
                    {
                        chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value);
                        chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value) - Convert.ToDouble(0.001);
                    }
                }
                else
                {
                    chartAnalysisChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownAnalysisChartCurrentMin.Value);
                    chartAnalysisChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownAnalysisChartCurrentMax.Value);
                }
                Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMax = chartAnalysisChart.ChartAreas[0].AxisY2.Maximum;
                Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMin = chartAnalysisChart.ChartAreas[0].AxisY2.Minimum;
                // The axis titles are the bare units: S on X, V on the primary Y axis, and A on
                // the secondary Y axis. Stacked orientation draws the Y titles as vertical single
                // letters.
                chartAnalysisChart.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
                chartAnalysisChart.ChartAreas[0].AxisX.Title = "S";
                chartAnalysisChart.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
                chartAnalysisChart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked;
                chartAnalysisChart.ChartAreas[0].AxisY.Title = "V";
                chartAnalysisChart.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Center;
                chartAnalysisChart.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Stacked;
                chartAnalysisChart.ChartAreas[0].AxisY2.Title = "A";
                chartAnalysisChart.ChartAreas[0].AxisX.IsMarginVisible = false;
                // The legend's visibility follows the check state of the menu item. The layout
                // settings below are applied in both cases, so they are ready if the legend is
                // turned on later.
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
                chartAnalysisChart.Legends[0].Alignment = StringAlignment.Center;
                // The user can drag a selection along X to zoom, and can then scroll with the
                // scrollbar, which is drawn inside the plot area.
                chartAnalysisChart.ChartAreas[0].CursorX.IsUserEnabled = true;
                chartAnalysisChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chartAnalysisChart.ChartAreas[0].CursorX.LineWidth = 2;
                chartAnalysisChart.ChartAreas[0].CursorX.SelectionColor = SystemColors.Highlight;
                chartAnalysisChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                chartAnalysisChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                chartAnalysisChart.ChartAreas[0].AxisX.ScrollBar.Size = 20;
                chartAnalysisChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                // A null array leaves a styled but empty chart. Entries whose ChartDisplay is not
                // On, or whose ChartInfo is null, are skipped.
                if (AnalysisInfo != null)
                {
                    for (int i = 0; i < AnalysisInfo.Length; i++)
                    {
                        if (AnalysisInfo[i].ChartDisplay == ChartDisplay.On && AnalysisInfo[i].ChartInfo != null)
                        {
                            if (checkBoxAnalysisChartVoltage.CheckState == CheckState.Checked)
                            {
                                // The series name uses the entry's position in the array plus one,
                                // not its ChannelNo. The channel number appears only in the legend
                                // text.
                                var acCh = "Voltage" + Convert.ToString(i + 1);
                                chartAnalysisChart.Series.Add(acCh);
                                chartAnalysisChart.Series[acCh].ChartType = SeriesChartType.FastLine;
                                // This test uses the array length, not the number of entries
                                // actually shown. With two or more entries, each series takes its
                                // entry's ChartColor. With exactly one entry, the fixed voltage or
                                // current colour is used.
                                if (AnalysisInfo.Length > 1)
                                {
                                    chartAnalysisChart.Series[acCh].Color = AnalysisInfo[i].ChartColor;
                                }
                                else
                                {
                                    chartAnalysisChart.Series[acCh].Color = m_ColorVoltage;
                                }
                                chartAnalysisChart.Series[acCh].BorderWidth = 1;
                                chartAnalysisChart.Series[acCh].BorderDashStyle = ChartDashStyle.Solid;
                                chartAnalysisChart.Series[acCh].IsValueShownAsLabel = false;
                                chartAnalysisChart.Series[acCh].YAxisType = AxisType.Primary;
                                // The legend text joins a localized channel label, the channel
                                // number padded to two digits, the file name, a localized quantity
                                // name and the unit. For example, ChannelNo 3 shows as "03".
                                chartAnalysisChart.Series[acCh].LegendText = Localize.GetResourceString("Ctr Text Ch") + "-" + AnalysisInfo[i].ChannelNo.ToString("00") + " " + AnalysisInfo[i].FileName + " " + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                                for (int j = 0; j < AnalysisInfo[i].ChartInfo.Length; j++)
                                {
                                    // Time is rounded to whole seconds by Convert.ToInt32 and
                                    // formatted through TimeSpan, so 3725 becomes "01:02:05" and
                                    // 90000 becomes "1.01:00:00". A value outside the Int32 range
                                    // makes Convert.ToInt32 throw, which is caught below.
                                    TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(AnalysisInfo[i].ChartInfo[j].Time), 0);
                                    // The X value passed is a string, so the axis labels show the
                                    // formatted time text and points are placed in the order they
                                    // are added.
                                    chartAnalysisChart.Series[acCh].Points.AddXY(ts.ToString(), AnalysisInfo[i].ChartInfo[j].Voltage);
                                }
                            }
                            if (checkBoxAnalysisChartCurrent.CheckState == CheckState.Checked)
                            {
                                var acCh = "Current" + Convert.ToString(i + 1);
                                chartAnalysisChart.Series.Add(acCh);
                                chartAnalysisChart.Series[acCh].ChartType = SeriesChartType.FastLine;
                                if (AnalysisInfo.Length > 1)
                                {
                                    chartAnalysisChart.Series[acCh].Color = AnalysisInfo[i].ChartColor;
                                }
                                else
                                {
                                    chartAnalysisChart.Series[acCh].Color = m_ColorCurrent;
                                }
                                chartAnalysisChart.Series[acCh].BorderWidth = 1;
                                // A dashed line, plus the secondary axis set below, keeps each
                                // current trace apart from the solid voltage trace of the same
                                // entry, even when both use the same ChartColor.
                                chartAnalysisChart.Series[acCh].BorderDashStyle = ChartDashStyle.Dash;
                                chartAnalysisChart.Series[acCh].IsValueShownAsLabel = false;
                                chartAnalysisChart.Series[acCh].YAxisType = AxisType.Secondary;
                                chartAnalysisChart.Series[acCh].LegendText = Localize.GetResourceString("Ctr Text Ch") + "-" + AnalysisInfo[i].ChannelNo.ToString("00") + " " + AnalysisInfo[i].FileName + " " + Localize.GetResourceString("Ctr Text Current") + "[A]";
                                for (int j = 0; j < AnalysisInfo[i].ChartInfo.Length; j++)
                                {
                                    TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(AnalysisInfo[i].ChartInfo[j].Time), 0);
                                    chartAnalysisChart.Series[acCh].Points.AddXY(ts.ToString(), AnalysisInfo[i].ChartInfo[j].Current);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus the method name. Series added
                // before the failure stay on the chart.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs in finally, so a full collection and finalizer wait follow every call,
                // whether or not it succeeded.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
