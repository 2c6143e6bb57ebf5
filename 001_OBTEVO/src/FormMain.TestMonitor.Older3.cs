/*
 * Refreshes the test monitor grid on the main form so that each row shows one channel from the
 * MonitorInfo array: its number and name, assigned pattern, run status, elapsed times, repeat and
 * step counters, step mode and set values, live voltage and current, and chart state. Channel
 * names come from m_CsvChannelInfo and step settings from m_CsvPatternInfo, both indexed by the
 * 1-based numbers held in each monitor record. The form-wide m_TestStatus decides whether pattern
 * numbers may be edited. Each channel's own TestStatus decides which columns get fresh text, and
 * the configured power-supply and electronic-load series decide how the set values are written.
 * The current cell is saved before the refresh and restored after it, any exception is shown in a
 * message box, and a garbage collection runs at the end of every call.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using System.Reflection;
using NationalInstruments.NI4882;
using Microsoft.VisualBasic.Devices;
using System.Drawing.Drawing2D;
using System.Management;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        // Testモニタ表示
        private void mDisplayDataTestMonitor(MONITOR_INFO[] MonitorInfo, CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo, CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo)
        {
            // The whole refresh is wrapped so that any exception from a lookup or conversion is
            // reported in a message box instead of reaching the caller; rows written before the
            // failure keep their new values.
            try
            {
                // The value -1 marks "no cell selected". Both indexes start at -1 and are tested
                // against it at the end, where a -1 in either one sends control to the branch that
                // clears the current cell.
                int iRowIndex = -1;
                // The column is kept as an index, not a name. Restoring it at the end assumes the
                // column order is the same after the refresh, which holds because this method
                // never adds, removes or moves columns.
                int iColumnIndex = -1;
                // The selected cell is remembered before rows may be cleared, so it can be
                // selected again after the refresh.
                if (dataGridViewTestMonitor.CurrentCell != null)
                {
                    iRowIndex = dataGridViewTestMonitor.CurrentCell.RowIndex;
                    // The saved column can be any column, including the editable PatternNo cell,
                    // and it is put back exactly as it was, with no check on the new ReadOnly
                    // state of that cell.
                    iColumnIndex = dataGridViewTestMonitor.CurrentCell.ColumnIndex;
                }

                // The column-level ReadOnly flag is saved here and put back after the loop,
                // because the per-cell ReadOnly writes below must not leave the PatternNo column
                // in a different state than before.
                bool PatternNoReadOnly = dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly;

                // Rows are cleared only when the channel count changes or no data is passed. When
                // the count matches, existing rows are overwritten in place, which keeps the
                // scroll position and the cell being edited.
                if (MonitorInfo == null || dataGridViewTestMonitor.RowCount != MonitorInfo.Length)
                {
                    // Clearing drops every row together with its per-cell values, styles and
                    // ReadOnly flags. The loop below sets all of these again for each new row, so
                    // a cleared grid ends up looking the same as one that was updated in place.
                    dataGridViewTestMonitor.Rows.Clear();
                }

                // With a null array the loop is skipped and the grid stays empty, but the column
                // flag and the selection steps below still run. An array of length 0 also ends
                // with an empty grid: either the grid was cleared above, or it already had 0 rows.
                if (MonitorInfo != null)
                {
                    // DataGridView表示
                    for (int a = 0; a < MonitorInfo.Length; a++)
                    {
                        // After a clear, RowCount starts at zero and grows by one on each pass.
                        // With 8 channels, passes 0 to 7 each add one row, so row index a always
                        // exists before it is written.
                        if (dataGridViewTestMonitor.RowCount < MonitorInfo.Length)
                        {
                            // Rows are only ever added here, one per pass and never more than one.
                            // When the row count already equals the channel count, this branch is
                            // skipped on every pass and the existing rows are reused.
                            dataGridViewTestMonitor.Rows.Add();
                        }

                        // Every cell's ReadOnly flag, style and value type are written on each
                        // refresh, not only when the row is new. A row reused in place therefore
                        // gets exactly the same settings as a row that was just added.
                        dataGridViewTestMonitor["ChannelNo", a].ReadOnly = true;
                        // The grey Control background, together with the ReadOnly flag, sets the
                        // channel number apart as a fixed label next to the columns that change.
                        dataGridViewTestMonitor["ChannelNo", a].Style.BackColor = SystemColors.Control;
                        dataGridViewTestMonitor["ChannelNo", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // The type is set again on every refresh for each cell, so the "00" format
                        // pads a value like 3 to "03".
                        dataGridViewTestMonitor["ChannelNo", a].ValueType = System.Type.GetType("System.Int32");
                        dataGridViewTestMonitor["ChannelNo", a].Style.Format = "00";
                        // The channel number is stored as an integer and turned into text only
                        // when it is displayed. The "00" format gives at least two digits, so 7
                        // shows as "07" and 100 shows as "100".
                        dataGridViewTestMonitor["ChannelNo", a].Value = MonitorInfo[a].ChannelNo;

                        // The name comes from the form field m_CsvChannelInfo, not from the
                        // CsvChannelInfo argument. The name shown is therefore whatever that field
                        // holds at the moment of the refresh.
                        dataGridViewTestMonitor["ChannelName", a].ReadOnly = true;
                        dataGridViewTestMonitor["ChannelName", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // GetType with a full core-library name such as "System.String" returns
                        // the same Type as typeof(string), so every column gets a plain built-in
                        // value type.
                        dataGridViewTestMonitor["ChannelName", a].ValueType = System.Type.GetType("System.String");
                        // ChannelNo is 1-based and the channel table is 0-based, so channel 1
                        // reads entry 0. A ChannelNo of 0 or one above the table length throws and
                        // ends the refresh through the catch block.
                        dataGridViewTestMonitor["ChannelName", a].Value = m_CsvChannelInfo[MonitorInfo[a].ChannelNo - 1].ChannelName;

                        // PatternNo is editable only while no test is running. For any other
                        // global status the cell keeps its earlier ReadOnly state.
                        if (m_TestStatus == Public.TestStatus.On)
                        {
                            // While a test is running, every row's pattern cell is locked,
                            // including rows whose own channel status is Off. Users therefore
                            // cannot change any assignment in the middle of a run.
                            dataGridViewTestMonitor["PatternNo", a].ReadOnly = true;
                        }
                        else if (m_TestStatus == Public.TestStatus.Off)
                        {
                            // Once no test is running, every row's pattern cell becomes editable
                            // again, including the rows that were locked during the last run.
                            dataGridViewTestMonitor["PatternNo", a].ReadOnly = false;
                        }
                        // PatternNo is the only data column aligned to the left. The other columns
                        // are centred.
                        dataGridViewTestMonitor["PatternNo", a].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dataGridViewTestMonitor["PatternNo", a].ValueType = System.Type.GetType("System.String");
                        // The pattern number from the monitor record is written on every refresh.
                        // Whatever is stored in the cell is replaced by the record's value each
                        // time this method runs.
                        dataGridViewTestMonitor["PatternNo", a].Value = MonitorInfo[a].PatternNo;

                        // Of all the status-dependent columns, Test is the only one that has a
                        // branch for Error as well as for Off and On.
                        dataGridViewTestMonitor["Test", a].ReadOnly = true;
                        dataGridViewTestMonitor["Test", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Test", a].ValueType = System.Type.GetType("System.String");
                        // PatternNo 0 means no pattern is assigned. The short-circuit test keeps
                        // the 1-based lookup PatternNo - 1 from running with an index of -1. A
                        // pattern with no steps is shown the same way, as "-".
                        if ((MonitorInfo[a].PatternNo == 0) || (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo == null))
                        {
                            // Black on white marks a channel that has nothing to run. This check
                            // comes before the status checks, so even a channel whose status is On
                            // shows "-" here when it has no pattern or no steps.
                            dataGridViewTestMonitor["Test", a].Style.ForeColor = Color.Black;
                            dataGridViewTestMonitor["Test", a].Style.BackColor = Color.White;
                            dataGridViewTestMonitor["Test", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            // Off, On and Error all use light grey text. Only the background
                            // colour tells them apart: grey for Off, dark blue for On and red for
                            // Error.
                            dataGridViewTestMonitor["Test", a].Style.ForeColor = Color.LightGray;
                            dataGridViewTestMonitor["Test", a].Style.BackColor = Color.Gray;
                            dataGridViewTestMonitor["Test", a].Value = Localize.GetResourceString("Ctr Text Off");
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            dataGridViewTestMonitor["Test", a].Style.ForeColor = Color.LightGray;
                            dataGridViewTestMonitor["Test", a].Style.BackColor = Color.DarkBlue;
                            dataGridViewTestMonitor["Test", a].Value = Localize.GetResourceString("Ctr Text On");
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.Error)
                        {
                            // For Error only this status cell changes. Time, counters, mode, set
                            // values and readings keep the text they had from the last refresh
                            // before the error.
                            dataGridViewTestMonitor["Test", a].Style.ForeColor = Color.LightGray;
                            dataGridViewTestMonitor["Test", a].Style.BackColor = Color.Red;
                            // A channel status other than Off, On or Error leaves this cell's text
                            // and colours exactly as they were.
                            dataGridViewTestMonitor["Test", a].Value = Localize.GetResourceString("Ctr Text Error");
                        }

                        // The columns from here on are written only for Off and On. For any other
                        // status, such as Error, the cells keep whatever value and colour they had
                        // from the last refresh.
                        dataGridViewTestMonitor["TestTime", a].ReadOnly = true;
                        dataGridViewTestMonitor["TestTime", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["TestTime", a].ValueType = System.Type.GetType("System.String");
                        // Only the channel's own status is checked here, not its PatternNo. A
                        // channel that is On but has no pattern still shows a time, even though
                        // its Test cell shows "-".
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            // Off shows a dash instead of a zero time, so a channel that is idle
                            // cannot be mistaken for one that has just started.
                            dataGridViewTestMonitor["TestTime", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // TestTime is rounded to whole seconds and shown as h:mm:ss. For
                            // example, 3725.6 rounds to 3726, which is shown as 01:02:06. Beyond
                            // one day, TimeSpan adds a day part, such as 1.00:00:05.
                            TimeSpan clsTimeSpan = new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[a].TestTime), 0);
                            // The call to ToString has no format, so it gives [-][d.]hh:mm:ss. A
                            // negative value therefore shows a minus sign, for example -00:00:05.
                            // Convert.ToInt32 rounds a value that is exactly halfway to the even
                            // whole number, so 2.5 becomes 00:00:02 and 3.5 becomes 00:00:04.
                            dataGridViewTestMonitor["TestTime", a].Value = clsTimeSpan.ToString();
                        }

                        dataGridViewTestMonitor["RepeatCnt", a].ReadOnly = true;
                        dataGridViewTestMonitor["RepeatCnt", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["RepeatCnt", a].ValueType = System.Type.GetType("System.String");
                        // The repeat total is read from the CsvPatternInfo argument at index
                        // PatternNo - 1. With PatternNo 0 this index would be -1, so a channel
                        // that is On needs a pattern number of at least 1 to get past this column.
                        // Otherwise the exception is caught below.
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["RepeatCnt", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // Shows the repeat counter against the pattern's repeat total, for
                            // example "2 / 5". The same 1-based PatternNo lookup is used here.
                            dataGridViewTestMonitor["RepeatCnt", a].Value = MonitorInfo[a].RepeatCnt + " / " + CsvPatternInfo[MonitorInfo[a].PatternNo - 1].RepeatCnt.ToString();
                        }

                        // StepNo reads the step count from the CsvPatternInfo argument. The
                        // Parameter column further down reads the step settings from the
                        // m_CsvPatternInfo field, using the same indexes.
                        dataGridViewTestMonitor["StepNo", a].ReadOnly = true;
                        dataGridViewTestMonitor["StepNo", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["StepNo", a].ValueType = System.Type.GetType("System.String");
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["StepNo", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // A pattern with no step array shows a step total of 0, for example "3
                            // / 0", instead of reading a length from a null array.
                            if (CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo == null)
                            {
                                dataGridViewTestMonitor["StepNo", a].Value = MonitorInfo[a].StepNo + " / 0";
                            }
                            else
                            {
                                // StepNo is printed exactly as it is stored. Before the first step
                                // starts, a pattern with 6 steps therefore reads "0 / 6".
                                dataGridViewTestMonitor["StepNo", a].Value = MonitorInfo[a].StepNo + " / " + CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo.Length.ToString();
                            }
                        }

                        dataGridViewTestMonitor["StepMode", a].ReadOnly = true;
                        dataGridViewTestMonitor["StepMode", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["StepMode", a].ValueType = System.Type.GetType("System.String");
                        // For Off, the mode cell goes back to black on white, so a Sleep, Charge
                        // or Discharge colour left from the last run does not stay in the grid.
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["StepMode", a].Style.ForeColor = Color.Black;
                            dataGridViewTestMonitor["StepMode", a].Style.BackColor = Color.White;
                            dataGridViewTestMonitor["StepMode", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // StepNo 0 means no step has started yet. The mode cell then stays
                            // neutral, because StepNo - 1 would index before the first step.
                            if (MonitorInfo[a].StepNo > 0)
                            {
                                // The mode colours come from the form fields m_ColorSleep,
                                // m_ColorCharge and m_ColorDischarge, read at the moment of the
                                // refresh. A StepMode other than these three leaves the cell's
                                // text and colours unchanged.
                                if (MonitorInfo[a].StepMode == Public.StepMode.Sleep)
                                {
                                    dataGridViewTestMonitor["StepMode", a].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", a].Style.BackColor = m_ColorSleep;
                                    dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Sleep");
                                }
                                else if (MonitorInfo[a].StepMode == Public.StepMode.Charge)
                                {
                                    dataGridViewTestMonitor["StepMode", a].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", a].Style.BackColor = m_ColorCharge;
                                    dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Charge");
                                }
                                else if (MonitorInfo[a].StepMode == Public.StepMode.Discharge)
                                {
                                    dataGridViewTestMonitor["StepMode", a].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", a].Style.BackColor = m_ColorDischarge;

                                    // Each discharge sub-mode adds its short code after the
                                    // localized word "discharge". An unlisted DischargeMode leaves
                                    // the cell's previous text in place, but the discharge colours
                                    // are still applied.
                                    if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        // Only the word "discharge" comes from the resource
                                        // strings. The sub-mode suffix, here " CC", is fixed text
                                        // and is the same in every language.
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CC";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCRx10)
                                    {
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR x10";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CV";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CP";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCVCC)
                                    {
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCC";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCVCR)
                                    {
                                        dataGridViewTestMonitor["StepMode", a].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCR";
                                    }
                                }
                            }
                            else
                            {
                                // A channel that is On but has not started a step (StepNo 0) gets
                                // the same neutral dash and colours as a channel that is Off.
                                dataGridViewTestMonitor["StepMode", a].Style.ForeColor = Color.Black;
                                dataGridViewTestMonitor["StepMode", a].Style.BackColor = Color.White;
                                dataGridViewTestMonitor["StepMode", a].Value = "-";
                            }
                       }

                        dataGridViewTestMonitor["Parameter", a].ReadOnly = true;
                        dataGridViewTestMonitor["Parameter", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Parameter", a].ValueType = System.Type.GetType("System.String");
                        // Like the other detail columns, Parameter is written only for Off and On.
                        // For Error or any other status it keeps the text it had from the last
                        // refresh.
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Parameter", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // The Parameter text shows the set values of the current step. It is
                            // read from the pattern table at PatternNo - 1 and the step at StepNo
                            // - 1, both converted from 1-based to 0-based.
                            if (MonitorInfo[a].StepMode == Public.StepMode.Sleep)
                            {
                                // Sleep steps have no set values to show, so a Sleep step always
                                // shows a dash, even after it has started.
                                dataGridViewTestMonitor["Parameter", a].Value = "-";
                            }
                            else if (MonitorInfo[a].StepMode == Public.StepMode.Charge)
                            {
                                // The StepNo > 0 check keeps the StepNo - 1 step lookup below at
                                // index 0 or above. A step that has not started shows a dash
                                // instead.
                                if (MonitorInfo[a].StepNo > 0)
                                {
                                    // The text depends on the configured supply series. Series 2
                                    // also shows the power limit, for example "4.200V, 1.000A,
                                    // 5.000W". Series 1, 3 and 4 show voltage and current only.
                                    // Any other series leaves the cell unchanged.
                                    if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 2)
                                    {
                                        // Every number is formatted with "0.000", which rounds to
                                        // three decimals, so 4.2 shows as 4.200. ToString is
                                        // called without a culture, so the decimal separator
                                        // follows the current culture of the thread.
                                        dataGridViewTestMonitor["Parameter", a].Value = m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A, " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Power.ToString("0.000") + "W";
                                    }
                                    else if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 1) || (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 3) || (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 4))
                                    {
                                        // For supply series 1, 3 and 4, the step's Power value is
                                        // not read, so only voltage and current appear. For
                                        // example, 4.2 V and 1 A show as "4.200V, 1.000A".
                                        dataGridViewTestMonitor["Parameter", a].Value = m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                }
                                else
                                {
                                    dataGridViewTestMonitor["Parameter", a].Value = "-";
                                }
                            }
                            else if (MonitorInfo[a].StepMode == Public.StepMode.Discharge)
                            {
                                // Only Discharge steps that have started reach the sub-mode
                                // branches below. Each sub-mode chooses its own mix of range
                                // prefixes and set values.
                                if (MonitorInfo[a].StepNo > 0)
                                {
                                    // All reads in these branches use the same pattern index and
                                    // step index for the row, so each branch builds its text from
                                    // a single step record in m_CsvPatternInfo.
                                    if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        // RangeCurrent picks a range prefix. Load series 1 maps 0
                                        // to "-", 1 to "L" and 2 to "H". Load series 2 maps 0 to
                                        // "-", 1 to "L", 2 to "M" and 3 to "H". For example, a
                                        // series 2 load with range 2 and 0.5 A shows "M, 0.500A".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            // Load series 1 knows current ranges 0 to 2 and series
                                            // 2 knows ranges 0 to 3. A range outside these, or a
                                            // load series other than 1 or 2, leaves the CC cell
                                            // unchanged.
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                // A range of 0 is still written as a position in the
                                                // text, so a current of 0.5 A reads "-, 0.500A"
                                                // instead of just "0.500A".
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "M" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                        }
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        // CR text is built only for load series 1 and 2. For any
                                        // other load series the cell keeps its previous text.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            // On load series 1, a CR step marked as a short shows
                                            // only "Short", with no range or resistance.
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.CrShort == true)
                                            {
                                                // "Short" replaces the whole cell text, so neither a
                                                // range letter nor a resistance value is shown with
                                                // it.
                                                dataGridViewTestMonitor["Parameter", a].Value = "Short";
                                            }
                                            else
                                            {
                                                if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                                {
                                                    // Each prefix is written as a new value that ends in
                                                    // ", ". The resistance added after it then reads as
                                                    // the second part of the text.
                                                    dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                                }
                                                else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                {
                                                    dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                                }
                                                else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                {
                                                    dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                                }
                                                // The range prefix and the resistance are added
                                                // together. With range 1 and 2.5 Ω the text is "L,
                                                // 2.500Ω". If the range value is not one of those
                                                // listed, the old cell value stays as the prefix.
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // The series 2 CR branch does not read CrShort.
                                            // Instead, CrOpen is the only special case, and it is
                                            // shown after the range prefix.
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "M" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                            // On load series 2, the CR text always starts with the
                                            // range prefix, then either "Open" or the resistance,
                                            // for example "H, Open".
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.CrOpen == true)
                                            {
                                                // "Open" goes after the range prefix in place of a
                                                // resistance. For example, range 2 on series 2 gives
                                                // "M, Open".
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "Open";
                                            }
                                            else
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCRx10)
                                    {
                                        // CR x10 text is built only for load series 2. For other
                                        // loads the cell keeps its previous value.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // On series 2, CR x10 produces the same text as CR,
                                            // including the Open case. Nothing in the Parameter
                                            // text shows the x10 factor; that appears only in the
                                            // StepMode column as "CR x10".
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "M" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.CrOpen == true)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "Open";
                                            }
                                            else
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        // For CV, only load series 1 adds a current-range prefix.
                                        // On other loads the voltage is shown on its own.
                                        dataGridViewTestMonitor["Parameter", a].Value = "";
                                        // Because the cell was emptied just above, the voltage
                                        // added below never follows text left from an earlier
                                        // refresh. A series 1 range outside 0 to 2 also leaves the
                                        // cell empty, so only the voltage is shown.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                        }
                                        // The voltage is added to the current cell value. On
                                        // series 1 that value is the range prefix, giving for
                                        // example "H, 3.000V".
                                        dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        // For CP, both load series write a current-range prefix
                                        // that replaces the old value. Only series 1 adds a
                                        // voltage-range part after it.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                            // For CP on load series 1, a voltage-range prefix
                                            // follows the current-range prefix, for example "L, H,
                                            // 10.000W".
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                // The voltage-range part is added after the
                                                // current-range part instead of replacing it. With
                                                // current range 0 and voltage range 0, the text
                                                // therefore reads "-, -, " followed by the power.
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "H" + ", ";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // Series 2 CP shows only the current range and the
                                            // power, for example "M, 10.000W". RangeVoltage is not
                                            // read on this load.
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "M" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                        }
                                        // The power is added to the current cell value, so on
                                        // loads other than series 1 or 2 it follows whatever text
                                        // the cell held before.
                                        dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Power.ToString("0.000") + "W";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCVCC)
                                    {
                                        // The range parts of the CVCC text are built only for load
                                        // series 2. On any other load, the voltage and current
                                        // below are added to whatever text the cell already held.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "M" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                            // For CVCC on load series 2, the voltage range is
                                            // written as 15V or 150V instead of a letter, for
                                            // example "M, 15V, 2.000V, 1.000A".
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                // Here RangeVoltage 1 and 2 are written as "15V" and
                                                // "150V". CP on load series 1 writes the same two
                                                // range values as "L" and "H".
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "15V" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "150V" + ", ";
                                            }
                                        }
                                        // The voltage and current set values are always added,
                                        // with the range parts only when the load is series 2.
                                        dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (MonitorInfo[a].DischargeMode == Public.DischargeMode.DischargeCVCR)
                                    {
                                        // CVCR text is built only for load series 2. It gives the
                                        // current range, the voltage range, the voltage, and then
                                        // either "Open" or the resistance.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // The CVCR text is rebuilt from the start in four
                                            // parts. For example, current range 3, voltage range
                                            // 1, 12 V and 4 Ω read "H, 15V, 12.000V, 4.000Ω".
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "L" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "M" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = "H" + ", ";
                                            }
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "-" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "15V" + ", ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + "150V" + ", ";
                                            }
                                            // When CrOpen is set the voltage is still shown, and
                                            // "Open" follows it. For example, "L, 150V, 5.000V,
                                            // Open".
                                            if (m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.CrOpen == true)
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V" + ", " + "Open";
                                            }
                                            else
                                            {
                                                dataGridViewTestMonitor["Parameter", a].Value = dataGridViewTestMonitor["Parameter", a].Value + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V" + ", " + m_CsvPatternInfo[MonitorInfo[a].PatternNo - 1].StepInfo[MonitorInfo[a].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    dataGridViewTestMonitor["Parameter", a].Value = "-";
                                }
                            }
                        }

                        dataGridViewTestMonitor["StepTime", a].ReadOnly = true;
                        dataGridViewTestMonitor["StepTime", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["StepTime", a].ValueType = System.Type.GetType("System.String");
                        // StepTime follows the same rule as TestTime: a dash for Off, the elapsed
                        // time for On, and no change for any other status.
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["StepTime", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // StepTime uses the same whole-second rounding and h:mm:ss format as
                            // TestTime.
                            TimeSpan clsTimeSpan = new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[a].StepTime), 0);
                            // Convert.ToInt32 throws OverflowException for a value outside the
                            // Int32 range. The catch below then shows the message, and the rows
                            // after this one are not refreshed.
                            dataGridViewTestMonitor["StepTime", a].Value = clsTimeSpan.ToString();
                        }

                        dataGridViewTestMonitor["Voltage", a].ReadOnly = true;
                        dataGridViewTestMonitor["Voltage", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Voltage", a].ValueType = System.Type.GetType("System.String");
                        // The cell type is String, so the "0.000" format applies only to numeric
                        // values. A raw numeric reading is formatted when shown, while "-" is
                        // shown as it is.
                        dataGridViewTestMonitor["Voltage", a].Style.Format = "0.000";
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Voltage", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // The measured value is stored as a number, and the cell format above
                            // rounds it to three decimals for display.
                            dataGridViewTestMonitor["Voltage", a].Value = MonitorInfo[a].Voltage;
                        }

                        // Current follows the same rules as Voltage. Off shows a dash, and On
                        // stores the raw number, which the "0.000" format displays to three
                        // decimals.
                        dataGridViewTestMonitor["Current", a].ReadOnly = true;
                        dataGridViewTestMonitor["Current", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Current", a].ValueType = System.Type.GetType("System.String");
                        dataGridViewTestMonitor["Current", a].Style.Format = "0.000";
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Current", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // The reading is stored just as it was received and is rounded only on
                            // screen. For example, 1.23456 is displayed as 1.235 while the cell
                            // still holds the full value.
                            dataGridViewTestMonitor["Current", a].Value = MonitorInfo[a].Current;
                        }

                        // This method only reads ChartDisplay and never changes it. The Chart text
                        // therefore reflects the plot state as it was set somewhere else.
                        dataGridViewTestMonitor["Chart", a].ReadOnly = true;
                        dataGridViewTestMonitor["Chart", a].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Chart", a].ValueType = System.Type.GetType("System.String");
                        // The light grey text is set for every status. The "-" on a channel that
                        // is Off is therefore also drawn in light grey over that channel's chart
                        // colour.
                        dataGridViewTestMonitor["Chart", a].Style.ForeColor = Color.LightGray;
                        // The chart colour is applied in every status, including Off, so each
                        // channel keeps its assigned colour in the grid.
                        dataGridViewTestMonitor["Chart", a].Style.BackColor = MonitorInfo[a].ChartColor;
                        if (MonitorInfo[a].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Chart", a].Value = "-";
                        }
                        else if (MonitorInfo[a].TestStatus == Public.TestStatus.On)
                        {
                            // Shows whether this channel is plotted. Any ChartDisplay value other
                            // than On or Off leaves the earlier text in place.
                            if (MonitorInfo[a].ChartDisplay == ChartDisplay.Off)
                            {
                                dataGridViewTestMonitor["Chart", a].Value = Localize.GetResourceString("Ctr Text Off");
                            }
                            else if (MonitorInfo[a].ChartDisplay == ChartDisplay.On)
                            {
                                dataGridViewTestMonitor["Chart", a].Value = Localize.GetResourceString("Ctr Text On");
                            }
                            
                        }
                    }
                }

                // Restores the column flag saved before the loop, so only the per-cell settings
                // reflect the current test status.
                dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = PatternNoReadOnly;

                // Selection is restored only if a cell was selected before and its row still
                // exists. If the grid shrank from 8 to 4 rows, a saved row index of 6 is dropped
                // and no cell is reselected.
                if ((iRowIndex != -1) && (iColumnIndex != -1))
                {
                    // The saved row is checked against the new row count. The column index is not
                    // checked, because the refresh leaves the set of columns unchanged.
                    if (iRowIndex < dataGridViewTestMonitor.RowCount)
                    {
                        // Setting CurrentCell also scrolls the grid if needed, so that the
                        // restored cell is visible.
                        dataGridViewTestMonitor.CurrentCell = dataGridViewTestMonitor[iColumnIndex, iRowIndex];
                    }
                }
                else
                {
                    // With no saved selection, the current cell is set to null so the refresh does
                    // not leave a default cell highlighted.
                    dataGridViewTestMonitor.CurrentCell = null;
                }
            }
            catch (Exception e)
            {
                // The message box caption joins the reflected type name and method name, giving a
                // caption such as OBTEVO.FormMain.mDisplayDataTestMonitor. The exception is not
                // rethrown, so the caller carries on as if the refresh had finished.
                Public.MessageBoxShow(e.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A full collection runs after every refresh, whether it succeeded or not, so the
                // cost of this method includes a blocking garbage collection each time it is
                // called.
                GC.Collect();
                // Waiting for finalizers makes the call return only after objects freed by the
                // collection above have finished finalizing.
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
