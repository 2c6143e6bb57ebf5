/*
 * Styles a Windows Forms chart and fills it with per-channel measurement series. The styling block
 * runs only while ChartReDraw is false and sets it true at the end, so later calls skip it and
 * only pass series to ProcessChartSeries. That block applies colors, reads the voltage and current
 * ranges from numeric controls, stores the ranges in the system settings, and sets up the legend,
 * cursor and scrollbar. Any exception is shown in a message box, and a full garbage collection
 * runs after every call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
	public partial class FormMain : Form
	{
		//= Subroutine ========================================================
		private void mDisplayTestChartRx(MONITOR_INFO[] MonitorInfo)
		{
			try
			{
				// One-time setup gate: everything up to the flag assignment below repeats only
				// when ChartReDraw is false again.
				if (ChartReDraw == false)
				{
					// Existing series are cleared before restyling, so a redraw starts with an
					// empty series list.
					chartTestChart.Series.Clear();
					chartTestChart.Series.Dispose();
					chartTestChart.AntiAliasing = AntiAliasingStyles.All; // ALL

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

					// This overrides the X tick color set a few lines above, so the X axis ends up
					// with red ticks of width 3 while Y and Y2 keep the foreground color.
					chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineColor = Color.Red;
					chartTestChart.ChartAreas[0].AxisX.MajorTickMark.LineWidth = 3;
					// Both value axes show three decimals, which matches the 0.001 minimum span
					// forced below when min equals max.
					chartTestChart.ChartAreas[0].AxisY.LabelStyle.Format = "0.000";
					chartTestChart.ChartAreas[0].AxisY2.LabelStyle.Format = "0.000";
					chartTestChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;  // 目盛り自動
					chartTestChart.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount; // 目盛り自動
					chartTestChart.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;  // 目盛り自動
					chartTestChart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;
					chartTestChart.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
					chartTestChart.ChartAreas[0].AxisX.MinorTickMark.Enabled = true;
					chartTestChart.ChartAreas[0].AxisX.IsLabelAutoFit = true;
					chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsStaggered = false;     // 大目盛のラベルの表示形式を見やすく
					chartTestChart.ChartAreas[0].AxisX.LabelStyle.IsEndLabelVisible = true;

					// Y軸 Voltage Max/Min
					if (numericUpDownTestChartVoltageMin.Value < numericUpDownTestChartVoltageMax.Value)
					{
						// Normal case, min below max: the range is used as entered.
						chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
						chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMin.Value);
					}
					else if (numericUpDownTestChartVoltageMin.Value == numericUpDownTestChartVoltageMax.Value)
					{
						// Equal limits would give a zero-height axis; at zero the span becomes 0
						// to 0.001.
						if(numericUpDownTestChartVoltageMin.Value == Convert.ToDecimal(0))
						{
							chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(0.001);
							chartTestChart.ChartAreas[0].AxisY.Minimum =Convert.ToDouble(0);
						}
						else
						{
							chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
							// Equal nonzero limits keep max as the top and reach 0.001 below it,
							// e.g. 5 and 5 give 4.999 to 5.
							chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value) - Convert.ToDouble(0.001);
						}
					}
					else
					{
						// Limits entered in reverse are swapped, e.g. min 10 and max 2 give an
						// axis of 2 to 10.
						chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMin.Value);
						chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
					}
					// The resolved range is saved to the settings, not the raw control values.
					Public.XmlSystemInfo.SystemInfo.TestChartVoltageMax = chartTestChart.ChartAreas[0].AxisY.Maximum;
					Public.XmlSystemInfo.SystemInfo.TestChartVoltageMin = chartTestChart.ChartAreas[0].AxisY.Minimum;
					// Y2軸 Current Max/Min
					if (numericUpDownTestChartCurrentMin.Value < numericUpDownTestChartCurrentMax.Value)
					{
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
							// Same equal-limit rule as voltage: current 1.5 and 1.5 give 1.499 to
							// 1.5.
							chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
							chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value) - Convert.ToDouble(0.001);
						}
					}
					else
					{
						chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMin.Value);
						chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
					}
					Public.XmlSystemInfo.SystemInfo.TestChartCurrentMax = chartTestChart.ChartAreas[0].AxisY2.Maximum;
					Public.XmlSystemInfo.SystemInfo.TestChartCurrentMin = chartTestChart.ChartAreas[0].AxisY2.Minimum;
					// The saved current max is the value before this line; the axis maximum then
					// becomes the product of both maxima, e.g. 2 A and 5 V give 10.
					chartTestChart.ChartAreas[0].AxisY2.Maximum = chartTestChart.ChartAreas[0].AxisY2.Maximum * chartTestChart.ChartAreas[0].AxisY.Maximum;
					// X軸＆Y軸ラベル
					chartTestChart.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
					chartTestChart.ChartAreas[0].AxisX.Title = "S"; // 時間軸の軸ラベルを表示する
					chartTestChart.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
					chartTestChart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked;
					chartTestChart.ChartAreas[0].AxisY.Title = "V";
					chartTestChart.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Center;
					chartTestChart.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Stacked;
					chartTestChart.ChartAreas[0].AxisY2.Title = "A";
					// ラベルのマージン
					chartTestChart.ChartAreas[0].AxisX.IsMarginVisible = false;

					// 凡例
					if (toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
					{
						// Legend visibility follows the menu check state each time setup runs.
						chartTestChart.Legends[0].Enabled = true;
					}
					else
					{
						chartTestChart.Legends[0].Enabled = false;
					}
					chartTestChart.Legends[0].TableStyle = LegendTableStyle.Wide;
					chartTestChart.Legends[0].Docking = Docking.Top;
					chartTestChart.Legends[0].Alignment = StringAlignment.Center; // タイトルが右に寄って表示されるので修正

					// ドラッグ
					chartTestChart.ChartAreas[0].CursorX.IsUserEnabled = true;
					// User selection on the X cursor works together with the zoomable scale view
					// below to allow drag zooming.
					chartTestChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
					chartTestChart.ChartAreas[0].CursorX.LineWidth = 2;
					chartTestChart.ChartAreas[0].CursorX.SelectionColor = System.Drawing.SystemColors.Highlight;
					// スクロールバー
					chartTestChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
					chartTestChart.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
					chartTestChart.ChartAreas[0].AxisX.ScrollBar.Size = 20;
					chartTestChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;

					ChartReDraw = true;
				}
				if (MonitorInfo != null)
				{
					// Page
					Color ChartForeColor = this.ForeColor;
					// Page defaults to 1 and stays 1 when no channel has chart data.
					int Page = 1;
					int Points = 0;
					for (int i = 0; i < MonitorInfo.Length; i++)
					{
						// Channels with null ChartInfo do not count toward the point maximum.
						if (MonitorInfo[i].ChartInfo != null)
						{
							if(Points < MonitorInfo[i].ChartInfo.Length)
							{
								// Points ends as the longest ChartInfo length among all channels.
								Points = MonitorInfo[i].ChartInfo.Length;
							}
						}
					}
					if(Points != 0)
					{
						// The longest length is divided by 2000 and passed to Public.ToRoundDown,
						// then one is added; for example, 4500 points gives 2.25 before
						// ToRoundDown.
						Page = Public.ToRoundDown(Convert.ToDouble(Points) / 2000d) + 1;
					}
					// With a single channel, the form's BackColor is passed as the series color
					// instead of its ForeColor.
					if (MonitorInfo.Length == 1) ChartForeColor = this.BackColor;
					// Series
					for(int i=0; i<MonitorInfo.Length;i++)
					{
						if (MonitorInfo[i].ChartInfo == null) continue;
						// A channel is drawn if it is under test or already has data; a finished
						// channel with an empty array is skipped.
						if (MonitorInfo[i].TestStatus != Public.TestStatus.On && MonitorInfo[i].ChartInfo.Length == 0) continue; // 測定中かグラフデータがあれば表示
						// Channels whose display setting is not On are left out of the chart.
						if (MonitorInfo[i].ChartDisplay != ChartDisplay.On) continue;
						// The channel number is zero-padded to two digits, e.g. channel 3 gives a
						// caption ending in "-03".
						string ChartCaption = Localize.GetResourceString("Ctr Text Ch") + "-" + MonitorInfo[i].ChannelNo.ToString("00");
						// The two menu checks form a bit mask: voltage adds 1 and current adds 2,
						// so both checked gives 3.
						int Display = (toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked) ? 1 : 0;
						     Display+= (toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked) ? 2 : 0;
						string Caption;
						switch (Display)
						{
							// With neither check set, no series is added for the channel.
							case 0: break;
							case 1:
								Caption = ChartCaption + " " + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
								// Series names use the array index plus one, so index 0 gives
								// "ChartSeriesVoltage1"; the fourth argument selects the quantity,
								// 1 here for voltage.
								ProcessChartSeries("ChartSeriesVoltage" + Convert.ToString(i+1), MonitorInfo, i, 1, ChartForeColor, "Solid" ,Caption, Page);
								break;
							case 2:
								Caption = ChartCaption + " " + Localize.GetResourceString("Ctr Text Current") + "[A]";
								// Quantity 2 (current) with a dashed style is passed under the
								// same name pattern as the voltage case.
								ProcessChartSeries("ChartSeriesVoltage" + Convert.ToString(i + 1), MonitorInfo, i, 2, ChartForeColor, "Dash", Caption, Page);
								break;
							case 3:
								Caption = ChartCaption + " " + Localize.GetResourceString("Ctr Text Voltage") + "[V]";
								ProcessChartSeries("ChartSeriesVoltage" + Convert.ToString(i + 1), MonitorInfo, i, 1, ChartForeColor, "Solid", Caption, Page);
								Caption = ChartCaption + " " + Localize.GetResourceString("Ctr Text Current") + "[A]";
								// When both checks are set, current is passed under its own
								// "ChartSeriesCurrent" name next to voltage.
								ProcessChartSeries("ChartSeriesCurrent" + Convert.ToString(i + 1), MonitorInfo, i, 2, ChartForeColor, "Dash", Caption, Page);
								Caption = ChartCaption + " " + Localize.GetResourceString("Ctr Text Power") + "[W]";
								// A power series, quantity 3, is added only in this combined case.
								ProcessChartSeries("ChartSeriesPower" + Convert.ToString(i + 1), MonitorInfo, i, 3, ChartForeColor, "DashDotDot", Caption, Page);
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The message box caption is the declaring class's full name plus the method name,
				// built by reflection.
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// After the error is shown, the form is repainted.
				this.Refresh();
			}
			finally
			{
				// Collect all generations of memory.
				GC.Collect();
				// This runs in finally, so the full collection and the wait for finalizers follow
				// every call, including calls that failed.
				GC.WaitForPendingFinalizers();
			}
		}
	}
}
