/*
 * Refreshes the main form's test monitor grid from an array of per-channel monitor records,
 * writing one grid row per record with its status, step, set-point, timing and measured values.
 * When the array is null or its length differs from the grid's row count, the grid, the chart
 * checklist and the two status list views are cleared, and the loop then appends rows as it
 * reaches them. A global stop flag, checked before any row is written, can end the pass early.
 * While rows are written, the form-wide run state in glRunState is recomputed. Afterwards the
 * PatternNo column's ReadOnly flag and the user's current cell are put back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.CompilerServices;
namespace OBTEVO
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Writes each record of MonitorInfo into the grid row with the same index. ChannelNo,
		/// PatternNo and StepNo are 1-based indexes into the channel table, the pattern table and
		/// the pattern's step array, and a PatternNo or StepNo of 0 is shown as a row or step
		/// without one. Channel names and step parameters are read from the m_CsvChannelInfo and
		/// m_CsvPatternInfo fields. Repeat totals and step counts come from the CsvPatternInfo
		/// argument.
		/// </summary>
		private void mDisplayDataTestMonitor(FormMain.MONITOR_INFO[] MonitorInfo, CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo, CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo)
		{
			// Any exception in the body, such as a 1-based index of 0 or a column name the grid
			// lacks, ends the pass in the catch below.
			try
			{
				// -1 marks that no cell was current. The pair is used after the rows are rewritten
				// to restore the selection, because Rows.Clear below drops the current cell.
				int selectedRow = -1;
				int selectedColumn = -1;
				if (this.dataGridViewTestMonitor.CurrentCell != null)
				{
					selectedRow = this.dataGridViewTestMonitor.CurrentCell.RowIndex;
					selectedColumn = this.dataGridViewTestMonitor.CurrentCell.ColumnIndex;
				}
				// The column-level flag is saved here and written back after the loop, because the
				// loop sets ReadOnly on each PatternNo cell one at a time.
				bool readOnly = this.dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly;
				// Rows are rebuilt only when the count no longer matches. On an update with the
				// same count, the existing rows are overwritten in place. With a null array the
				// grid is left empty and the chart checklist holds only "All Off".
				if (MonitorInfo == null || this.dataGridViewTestMonitor.RowCount != MonitorInfo.Length)
				{
					this.dataGridViewTestMonitor.Rows.Clear();
					this.checkedListBoxChartControl.Items.Clear();
					// Item 0 of the chart checklist is the fixed "All Off" entry, so the entry for
					// grid row n ends up at index n + 1 once the loop appends one item per new
					// row.
					this.checkedListBoxChartControl.Items.Add("All Off");
					// Runs before the loop so that the list views are rebuilt to match the new row
					// set before listViewItemState is called for each row.
					this.mDisplayDataTestMonitorTableInit();
				}
				if (MonitorInfo != null)
				{
					// Idle sets the run state to ForceStopped and returns at once, so no row is
					// refreshed and the ReadOnly and selection steps at the end do not run.
					// LastDataUpdate is switched to Stopped, so this pass still draws the data. On
					// later calls Stopped matches neither case and rows are drawn as usual.
					switch (ControlDevice.GlobalStop)
					{
					case ControlDevice.LastAction.Idle:
						this.glRunState = Public.TestStatus.ForceStopped;
						return;
					case ControlDevice.LastAction.LastDataUpdate:
						ControlDevice.GlobalStop = ControlDevice.LastAction.Stopped;
						break;
					}
					// Inside this block integer overflow, for example in the repeat-total product
					// below, throws OverflowException, which the catch turns into a message box.
					checked
					{
						// The round runs while any row runs; rows that don't run leave it as it is.
						this.glRunState = Public.TestStatus.Off;
						// Rows are filled in array order. After a rebuild the grid starts empty,
						// so each pass appends exactly one row and the grid row index always
						// equals the array index. When the counts already match, nothing is
						// appended.
						for (int row = 0; row < MonitorInfo.Length; row++)
						{
							FormMain.MONITOR_INFO monitor = MonitorInfo[row];
							string cellText = "-";
							// The chart checklist gets the channel's name in step with each new
							// grid row. ChannelNo 1 reads m_CsvChannelInfo[0]. ChannelNo 0 would
							// index -1 and throw, ending the pass in the catch.
							if (this.dataGridViewTestMonitor.RowCount < MonitorInfo.Length)
							{
								this.dataGridViewTestMonitor.Rows.Add();
								this.checkedListBoxChartControl.Items.Add(this.m_CsvChannelInfo[monitor.ChannelNo - 1].ChannelName);
							}
							// Channel number and name are rewritten on every pass, not only when
							// the row is added.
							this.dataGridViewTestMonitor["ChannelNo", row].Value = monitor.ChannelNo;
							this.dataGridViewTestMonitor["ChannelName", row].Value = this.m_CsvChannelInfo[monitor.ChannelNo - 1].ChannelName;
							// The PatternNo cell can be edited only while the form's overall test
							// status is neither On nor Failed, so a row's pattern can't be changed
							// under a running or failed test.
							switch (this.m_TestStatus)
							{
							case Public.TestStatus.On:
							case Public.TestStatus.Failed:
								this.dataGridViewTestMonitor["PatternNo", row].ReadOnly = true;
								break;
							default:
								this.dataGridViewTestMonitor["PatternNo", row].ReadOnly = false;
								break;
							}
							// The value is rewritten on every pass, after its per-cell ReadOnly
							// flag is set.
							this.dataGridViewTestMonitor["PatternNo", row].Value = monitor.PatternNo;
							cellText = "-";
							// A row with no pattern, or whose pattern has no step array, gets a
							// plain black-on-white "-" in the Test cell. PatternNo is 1-based, so
							// PatternNo 3 reads m_CsvPatternInfo[2]. The || stops before the
							// lookup when PatternNo is 0.
							if (monitor.PatternNo == 0 || this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo == null)
							{
								this.dataGridViewTestMonitor["Test", row].Style.ForeColor = Color.Black;
								this.dataGridViewTestMonitor["Test", row].Style.BackColor = Color.White;
							}
							else
							{
								// Status colors sit behind light gray text. A TestStatus outside
								// the four cases keeps the light gray text, leaves the background
								// as it was and shows "-".
								this.dataGridViewTestMonitor["Test", row].Style.ForeColor = Color.LightGray;
								switch (monitor.TestStatus)
								{
								case Public.TestStatus.Off:
									this.dataGridViewTestMonitor["Test", row].Style.BackColor = Color.Gray;
									cellText = Localize.GetResourceString("Ctr Text Off");
									break;
								case Public.TestStatus.On:
									this.dataGridViewTestMonitor["Test", row].Style.BackColor = Color.DarkBlue;
									cellText = Localize.GetResourceString("Ctr Text On");
									// The run state is a last-writer value across rows. Example:
									// row 0 Failed with StopOnFail set writes Failed, then row 1
									// On writes On, so the pass ends with On.
									this.glRunState = Public.TestStatus.On;
									break;
								case Public.TestStatus.Error:
									this.dataGridViewTestMonitor["Test", row].Style.BackColor = Color.Red;
									cellText = Localize.GetResourceString("Ctr Text Error");
									break;
								case Public.TestStatus.Failed:
									this.dataGridViewTestMonitor["Test", row].Style.BackColor = Color.DarkRed;
									cellText = Localize.GetResourceString("Ctr Text Failed");
									// With StopOnFail off, a failed row counts as still running,
									// so the run state becomes On rather than Failed.
									this.glRunState = (Public.XmlSystemInfo.TestInfo.StopOnFail ? Public.TestStatus.Failed : Public.TestStatus.On);
									break;
								}
							}
							// Written for every row. It shows "-" unless a pattern with steps is
							// set and TestStatus is one of the four listed values.
							this.dataGridViewTestMonitor["Test", row].Value = cellText;
							cellText = "-";
							// Same no-pattern test as for the Test cell. Otherwise the StepResult
							// cell's background follows StepResult: Off gray, On green, Error red,
							// Failed dark red.
							if (monitor.PatternNo == 0 || this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo == null)
							{
								this.dataGridViewTestMonitor["StepResult", row].Style.ForeColor = Color.Black;
								this.dataGridViewTestMonitor["StepResult", row].Style.BackColor = Color.White;
							}
							else
							{
								this.dataGridViewTestMonitor["StepResult", row].Style.ForeColor = Color.LightGray;
								Public.TestStatus stepResult = monitor.StepResult;
								if (stepResult != Public.TestStatus.Off)
								{
									if (stepResult != Public.TestStatus.On)
									{
										if (stepResult != Public.TestStatus.Error)
										{
											if (stepResult == Public.TestStatus.Failed)
											{
												this.dataGridViewTestMonitor["StepResult", row].Style.BackColor = Color.DarkRed;
												cellText = Localize.GetResourceString("Ctr Text Failed");
											}
										}
										else
										{
											this.dataGridViewTestMonitor["StepResult", row].Style.BackColor = Color.Red;
											cellText = Localize.GetResourceString("Ctr Text Error");
										}
									}
									else
									{
										// This check runs after the Test cell of the same row.
										// Example: TestStatus Failed with StopOnFail set first
										// writes Failed, then StepResult On rewrites the run state
										// to On.
										this.dataGridViewTestMonitor["StepResult", row].Style.BackColor = Color.Green;
										cellText = Localize.GetResourceString("Ctr Text On");
										// This runs after the Test cell for the same row. A row
										// that ended keeps the On of its last step and is not
										// running.
										if (monitor.TestStatus != Public.TestStatus.Off) this.glRunState = Public.TestStatus.On;
									}
								}
								else
								{
									this.dataGridViewTestMonitor["StepResult", row].Style.BackColor = Color.Gray;
									cellText = Localize.GetResourceString("Ctr Text Off");
								}
							}
							// TestTime, RepeatCnt, StepNo, StepTime, Voltage and Current are only
							// filled while the row's TestStatus is On or Failed. Rows in Off or
							// Error show "-".
							cellText = "-";
							Public.TestStatus testStatus = monitor.TestStatus;
							if (testStatus != Public.TestStatus.On && testStatus != Public.TestStatus.Failed)
							{
								this.dataGridViewTestMonitor["TestTime", row].Value = cellText;
							}
							else
							{
								// TestTime is taken as whole seconds. Example: 3725 gives a
								// TimeSpan shown as "01:02:05". 90061 gives "1.01:01:01", since
								// TimeSpan.ToString adds a day part once the span reaches a day.
								TimeSpan testTime = new TimeSpan(0, 0, 0, Convert.ToInt32(monitor.TestTime), 0);
								cellText = testTime.ToString();
								this.dataGridViewTestMonitor["TestTime", row].Value = cellText;
							}
							testStatus = monitor.TestStatus;
							if (testStatus != Public.TestStatus.On && testStatus != Public.TestStatus.Failed)
							{
								// Reached with cellText still "-", because the TestTime branch
								// above only changes it for On or Failed rows, and those rows take
								// the else branch here too.
								this.dataGridViewTestMonitor["RepeatCnt", row].Value = cellText;
							}
							else
							{
								// Shows repeats done against repeats planned, where planned is the
								// pattern's RepeatCnt times FullTestRound from the system
								// settings. Example: 3 done on a pattern with RepeatCnt 5 and
								// FullTestRound 2 gives "3 / 10". An On or Failed row with
								// PatternNo 0 indexes -1 here and throws.
								cellText = string.Concat(new string[]
								{
									Conversions.ToString(monitor.RepeatCnt),
									" / ",
									Conversions.ToString(CsvPatternInfo[monitor.PatternNo - 1].RepeatCnt * Public.XmlSystemInfo.TestInfo.FullTestRound)
								});
								this.dataGridViewTestMonitor["RepeatCnt", row].Value = cellText;
							}
							cellText = "-";
							testStatus = monitor.TestStatus;
							if (testStatus != Public.TestStatus.On && testStatus != Public.TestStatus.Failed)
							{
								this.dataGridViewTestMonitor["StepNo", row].Value = cellText;
							}
							else
							{
								// Shows the current step against the pattern's step count, e.g. "2
								// / 7", or "2 / 0" when the pattern has no step array.
								this.dataGridViewTestMonitor["StepNo", row].Value = ((CsvPatternInfo[monitor.PatternNo - 1].StepInfo == null) ? Conversions.ToString(monitor.StepNo) + " / 0" : (Conversions.ToString(monitor.StepNo) + " / " + Conversions.ToString(CsvPatternInfo[monitor.PatternNo - 1].StepInfo.Length)));
							}
							cellText = "-";
							Color foreColor = Color.Black;
							Color backColor = Color.White;
							// The StepMode cell is black-on-white "-" unless a step is active
							// (StepNo > 0) on an On or Failed row. In that case it shows light
							// gray text on the mode's configured color. A step mode other than
							// Sleep, Charge or Discharge keeps light gray text on white with "-".
							if (monitor.StepNo > 0)
							{
								testStatus = monitor.TestStatus;
								if (testStatus == Public.TestStatus.On || testStatus == Public.TestStatus.Failed)
								{
									foreColor = Color.LightGray;
									if (monitor.StepMode == Public.StepMode.Sleep)
									{
										backColor = this.m_ColorSleep;
										cellText = Localize.GetResourceString("Ctr Text Sleep");
									}
									else if (monitor.StepMode == Public.StepMode.Charge)
									{
										backColor = this.m_ColorCharge;
										cellText = Localize.GetResourceString("Ctr Text Charge");
									}
									else if (monitor.StepMode == Public.StepMode.Discharge)
									{
										backColor = this.m_ColorDischarge;
										cellText = Localize.GetResourceString("Ctr Text Discharge");
										// The localized discharge label gets a suffix for the load
										// mode, e.g. " CR x10" for DischargeCRx10. Any other
										// DischargeMode value adds nothing.
										switch (monitor.DischargeMode)
										{
										case Public.DischargeMode.DischargeCC:
											cellText += " CC";
											break;
										case Public.DischargeMode.DischargeCR:
											cellText += " CR";
											break;
										case Public.DischargeMode.DischargeCRx10:
											cellText += " CR x10";
											break;
										case Public.DischargeMode.DischargeCV:
											cellText += " CV";
											break;
										case Public.DischargeMode.DischargeCP:
											cellText += " CP";
											break;
										case Public.DischargeMode.DischargeCVCC:
											cellText += " CVCC";
											break;
										case Public.DischargeMode.DischargeCVCR:
											cellText += " CVCR";
											break;
										}
									}
								}
							}
							this.dataGridViewTestMonitor["StepMode", row].Style.ForeColor = foreColor;
							this.dataGridViewTestMonitor["StepMode", row].Style.BackColor = backColor;
							this.dataGridViewTestMonitor["StepMode", row].Value = cellText;
							// "---" is written first, so any path below that writes nothing leaves
							// "---". Rows that are not On or Failed, and steps that are neither
							// Charge nor Discharge, keep it.
							string parameterText = "---";
							this.dataGridViewTestMonitor["Parameter", row].Value = parameterText;
							testStatus = monitor.TestStatus;
							if (testStatus == Public.TestStatus.On || testStatus == Public.TestStatus.Failed)
							{
								// Charge shows the step's set voltage and current. Example: 4.2 V
								// and 1.5 A give "4.200V, 1.500A, ", and power supply series 2
								// appends power, as in "4.200V, 1.500A, 10.000W". With StepNo 0
								// the cell is written with the initial "---".
								if (monitor.StepMode == Public.StepMode.Charge)
								{
									if (MonitorInfo[row].StepNo > 0)
									{
										// StepNo is 1-based, so StepNo 1 reads StepInfo[0].
										CsvPattern.PARAMETER_INFO chargeParameter = this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo;
										parameterText = chargeParameter.Voltage.ToString("0.000") + "V, " + chargeParameter.Current.ToString("0.000") + "A, ";
										if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 2)
										{
											parameterText = parameterText + chargeParameter.Power.ToString("0.000") + "W";
										}
									}
									this.dataGridViewTestMonitor["Parameter", row].Value = parameterText;
								}
								else if (monitor.StepMode == Public.StepMode.Discharge)
								{
									if (monitor.StepNo > 0)
									{
										// The discharge text depends on both DischargeMode and the
										// configured electronic load series. For series 1,
										// RangeCurrent 0, 1 and 2 map to "-", L and H. For series
										// 2, 0 to 3 map to "-", L, M and H. Other series take
										// their prefix from composeELoadSetup.
										CsvPattern.PARAMETER_INFO dischargeParameter = this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo;
										// Example for series 1 with RangeCurrent 2 and 3 A: "CC H,
										// 3.000A". In this branch a range code outside the listed
										// ones writes nothing, so the cell keeps "---".
										if (monitor.DischargeMode == Public.DischargeMode.DischargeCC)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CC L, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CC H, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CC L, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CC M, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CC H, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
												}
											}
											else
											{
												// composeELoadSetup builds the prefix from mode,
												// series, model and both ranges. The current is then
												// appended with format #0.000, so 0.5 A becomes the
												// prefix followed by "0.500A".
												parameterText = this.composeELoadSetup(monitor.DischargeMode, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, dischargeParameter.RangeCurrent, dischargeParameter.RangeVoltage);
												parameterText = string.Format("{0}{1:#0.000}A", parameterText, dischargeParameter.Current);
												this.dataGridViewTestMonitor["Parameter", row].Value = parameterText;
											}
										}
										else if (monitor.DischargeMode == Public.DischargeMode.DischargeCR)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.CrShort)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "Short";
												}
												else
												{
													if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
													{
														this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
													}
													else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
													{
														this.dataGridViewTestMonitor["Parameter", row].Value = "CR L, ";
													}
													else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
													{
														this.dataGridViewTestMonitor["Parameter", row].Value = "CR H, ";
													}
													// The prefix written just above is read back from
													// the cell and the resistance is appended to it. The
													// ?. turns a null Value into an empty prefix.
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.CrOpen)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "Open";
												}
												else
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
												}
											}
											else
											{
												parameterText = this.composeELoadSetup(monitor.DischargeMode, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, dischargeParameter.RangeCurrent, dischargeParameter.RangeVoltage);
												parameterText = string.Format("{0}{1:#0.000}Ω", parameterText, dischargeParameter.Resistance);
												this.dataGridViewTestMonitor["Parameter", row].Value = parameterText;
											}
										}
										else if (monitor.DischargeMode == Public.DischargeMode.DischargeCRx10)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.CrOpen)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "Open";
												}
												else
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CR H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.CrOpen)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "Open";
												}
												else
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
												}
											}
										}
										else if (monitor.DischargeMode == Public.DischargeMode.DischargeCV)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CV L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CV H, ";
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
											{
												CsvPattern.PARAMETER_INFO cvParameter = this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo;
												this.dataGridViewTestMonitor["parameter", row].Value = this.composeELoadSetup(monitor.DischargeMode, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, cvParameter.RangeCurrent, cvParameter.RangeVoltage);
											}
											// The voltage is appended to whatever the Parameter
											// cell holds at this point.
											this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + Conversions.ToString(this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Voltage.ToString("0.000")) + "V";
										}
										else if (monitor.DischargeMode == Public.DischargeMode.DischargeCP)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CP L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CP H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "H, ";
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CP L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CP M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "CP H, ";
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
											{
												this.dataGridViewTestMonitor["parameter", row].Value = this.composeELoadSetup(monitor.DischargeMode, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent, this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage);
											}
											this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Power.ToString("0.000") + "W";
										}
										else if (monitor.DischargeMode == Public.DischargeMode.DischargeCVCC)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "15V, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "150V, ";
												}
											}
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
											{
												this.dataGridViewTestMonitor["parameter", row].Value = this.composeELoadSetup(monitor.DischargeMode, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent, this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage);
											}
											this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
										}
										else if (monitor.DischargeMode == Public.DischargeMode.DischargeCVCR)
										{
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "15V, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "150V, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.CrOpen)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
												}
												else
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
												}
											}
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
											{
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "M, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeCurrent == 3)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = "H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 0)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "-, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 1)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "L, ";
												}
												else if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.RangeVoltage == 2)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + "H, ";
												}
												if (this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.CrOpen)
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
												}
												else
												{
													this.dataGridViewTestMonitor["Parameter", row].Value = this.dataGridViewTestMonitor["Parameter", row].Value?.ToString() + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + this.m_CsvPatternInfo[monitor.PatternNo - 1].StepInfo[monitor.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
												}
											}
										}
									}
									else
									{
										// An active discharge row with StepNo 0 gets a single "-",
										// unlike the "---" used in the other empty cases.
										this.dataGridViewTestMonitor["Parameter", row].Value = "-";
									}
								}
							}
							cellText = "-";
							testStatus = monitor.TestStatus;
							if (testStatus != Public.TestStatus.On && testStatus != Public.TestStatus.Failed)
							{
								this.dataGridViewTestMonitor["StepTime", row].Value = cellText;
							}
							else
							{
								// Same whole-seconds conversion as TestTime, e.g. 125 gives
								// "00:02:05".
								TimeSpan stepTime = new TimeSpan(0, 0, 0, Convert.ToInt32(monitor.StepTime), 0);
								cellText = stepTime.ToString();
								this.dataGridViewTestMonitor["StepTime", row].Value = cellText;
							}
							cellText = "-";
							testStatus = monitor.TestStatus;
							if (testStatus == Public.TestStatus.On || testStatus == Public.TestStatus.Failed)
							{
								// "N3" gives three decimals with the current culture's group
								// separator, e.g. 1234.5 shows as "1,234.500" under en-US.
								cellText = monitor.Voltage.ToString("N3");
							}
							this.dataGridViewTestMonitor["Voltage", row].Value = cellText;
							cellText = "-";
							testStatus = monitor.TestStatus;
							if (testStatus == Public.TestStatus.On || testStatus == Public.TestStatus.Failed)
							{
								cellText = monitor.Current.ToString("N3");
							}
							this.dataGridViewTestMonitor["Current", row].Value = cellText;
							cellText = "-";
							// Unlike the other measured cells, the three power cells are filled
							// for every status except Off, so Error rows show them too.
							if (monitor.TestStatus == Public.TestStatus.Off)
							{
								this.dataGridViewTestMonitor["Power(IV)", row].Value = cellText;
								this.dataGridViewTestMonitor["Power", row].Value = cellText;
								this.dataGridViewTestMonitor["Power(Acc)", row].Value = cellText;
							}
							else
							{
								this.dataGridViewTestMonitor["Power(IV)", row].Value = monitor.PE.ToString("N3");
								this.dataGridViewTestMonitor["Power", row].Value = monitor.Power.ToString("N3");
								this.dataGridViewTestMonitor["Power(Acc)", row].Value = monitor.PCon.ToString("N3");
							}
							// The chart color swatch is set on every row whatever its status. The
							// On or Off text only appears on On or Failed rows, and any other
							// ChartDisplay value shows "-".
							this.dataGridViewTestMonitor["Chart", row].Style.BackColor = monitor.ChartColor;
							cellText = "-";
							testStatus = monitor.TestStatus;
							if (testStatus == Public.TestStatus.On || testStatus == Public.TestStatus.Failed)
							{
								if (monitor.ChartDisplay == FormMain.ChartDisplay.Off)
								{
									cellText = Localize.GetResourceString("Ctr Text Off");
								}
								else if (monitor.ChartDisplay == FormMain.ChartDisplay.On)
								{
									cellText = Localize.GetResourceString("Ctr Text On");
								}
							}
							this.dataGridViewTestMonitor["Chart", row].Value = cellText;
							// Called once per row, after that row's grid cells are written, with
							// the same row index used for the grid.
							this.listViewItemState(row);
						}
					}
				}
				// Written back after the loop's per-cell ReadOnly settings.
				this.dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = readOnly;
				// The selection is restored only when a cell was current and its row still exists.
				// If the grid now has fewer rows, nothing is done. If no cell was current before
				// the update, the current cell is cleared.
				if (selectedRow != -1 && selectedColumn != -1)
				{
					if (selectedRow < this.dataGridViewTestMonitor.RowCount)
					{
						this.dataGridViewTestMonitor.CurrentCell = this.dataGridViewTestMonitor[selectedColumn, selectedRow];
					}
				}
				else
				{
					this.dataGridViewTestMonitor.CurrentCell = null;
				}
			}
			catch (Exception ex)
			{
				// The caption is the type and method name, e.g.
				// "OBTEVO.FormMain.mDisplayDataTestMonitor". Rows before the failing one keep their
				// new values. Later rows and the ReadOnly and selection restore are skipped.
				Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Repaints the form so that rows written before the failure are shown.
				this.Refresh();
			}
		}

		/// <summary>
		/// 試験監視テーブルの初期化：行を作り直す時、行ごとに更新するチャンネル状態リストもチャンネルに合わせて作り直す
		/// </summary>
		private void mDisplayDataTestMonitorTableInit()
		{
			// Both list views are emptied even when no channel table is loaded, and in that case
			// they stay empty.
			this.listViewChanTestStatus.Items.Clear();
			this.listViewStepResult.Items.Clear();
			if (this.m_CsvChannelInfo != null)
			{
				// Items are only refilled through listViewItemInit, which is skipped while
				// m_CsvChannelInfo is null.
				this.listViewItemInit();
			}
		}
	}
}
