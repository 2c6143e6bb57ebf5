/*
 * Fills the test-monitor grid from an array of per-channel monitor records, one row per record,
 * and keeps a chart checklist in step with those rows. Rows and checklist items are rebuilt only
 * when the record count changes; otherwise the existing cells are overwritten in place. Each row
 * shows channel and pattern numbers, run state, times, repeat and step counters, step mode, a
 * set-point text, and measured and power values. The set-point text comes from the pattern step
 * the channel is on, with range labels chosen by electronic-load series and model, some of them
 * built by composeELoadSetup. Along the way it updates glRunState and calls listViewItemState for
 * each row. Any error stops the refresh and shows a message box, and every call ends with a forced
 * garbage collection.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// This writes one grid row per MonitorInfo entry, row i for MonitorInfo[i], and keeps the
        /// chart checklist in step with the rows. A null MonitorInfo empties the grid and leaves
        /// only "All Off" in the checklist. Channel names and step settings come from
        /// m_CsvChannelInfo and m_CsvPatternInfo. The user's current cell is put back afterwards
        /// when its row still exists.
        /// </summary>
        private void mDisplayDataTestMonitor(MONITOR_INFO[] MonitorInfo, CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo, CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo, bool Speed)
        {
            // Declared before the try, so both stay -1 when the grid has no current cell on entry.
            int RowIndex = -1;
            // Set from the same current cell as RowIndex, so the two are either both -1 or both
            // real positions.
            int ColumIndex = -1;
            // The column-level ReadOnly flag of PatternNo is captured before the loop sets
            // ReadOnly on individual PatternNo cells. It is written back after the loop, so the
            // column ends with the flag it had on entry.
            bool LockReadOnly = false;

            // Reading the PatternNo column by name is inside the try, so a grid without that
            // column fails here and goes straight to the catch.
            try
            {
                // Save current selected grid
                if (dataGridViewTestMonitor.CurrentCell != null)
                {
                    // The selection is saved before the possible Rows.Clear, which drops the
                    // current cell. -1 in either index means nothing was selected, and that is
                    // restored as no selection at the end.
                    RowIndex = dataGridViewTestMonitor.CurrentCell.RowIndex;
                    // The column is saved by position, not by name, so the restore at the end
                    // selects whatever cell sits at the same index.
                    ColumIndex = dataGridViewTestMonitor.CurrentCell.ColumnIndex;
                }

                // Keep Read Only property
                LockReadOnly = dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly;

                // Clear grid
                if ((MonitorInfo == null) || (dataGridViewTestMonitor.RowCount != MonitorInfo.Length))
                {
                    // Rows are rebuilt only when the channel count changes or MonitorInfo is null;
                    // otherwise existing rows are kept and only their values are overwritten. The
                    // chart checklist is rebuilt together with the rows, so item 0 is always "All
                    // Off" and row i pairs with item i + 1. Example: 5 rows on screen and 3
                    // channels give an empty grid here, 3 rows added in the loop and 4 checklist
                    // items.
                    dataGridViewTestMonitor.Rows.Clear();

                    // Clear chart data display control
                    checkedListBoxChartControl.Items.Clear();

                    // Add list item
                    checkedListBoxChartControl.Items.Add("All Off");

                    // This runs only after a clear, before the loop adds any row.
                    mDisplayDataTestMonitorTableInit();
                }

                // With a null MonitorInfo no row is touched. The PatternNo column flag is still
                // written back. Because the grid is now empty, a saved selection finds no row to
                // return to.
                if (MonitorInfo != null)
                {
                    // i is both the MonitorInfo index and the grid row index, so row order on
                    // screen always follows the array order.
                    for (int i = 0; i < MonitorInfo.Length; i++)
                    {
                        // 新增row
                        if (dataGridViewTestMonitor.RowCount < MonitorInfo.Length)
                        {
                            // A row and its checklist item are added only on the pass right after
                            // a rebuild, one per channel, so row i exists before any of its cells
                            // is written. Checklist names are not refreshed on later calls.
                            // ChannelNo is 1-based: ChannelNo 1 reads m_CsvChannelInfo[0]. A
                            // ChannelNo of 0, or one past the table end, throws and ends the
                            // refresh in the catch below.
                            dataGridViewTestMonitor.Rows.Add();
                            // Checklist item i + 1 gets the channel name held in m_CsvChannelInfo
                            // for this channel's 1-based ChannelNo.
                            checkedListBoxChartControl.Items.Add(m_CsvChannelInfo[MonitorInfo[i].ChannelNo - 1].ChannelName);
                        }

                        // Channel No
                        dataGridViewTestMonitor["ChannelNo", i].Value = MonitorInfo[i].ChannelNo;

                        // Channel Name
                        dataGridViewTestMonitor["ChannelName", i].Value = m_CsvChannelInfo[MonitorInfo[i].ChannelNo - 1].ChannelName;

                        // Pattern No
                        if (m_TestStatus == Public.TestStatus.On)
                        {
                            // Cell editability follows the form-wide m_TestStatus, not this
                            // channel's status. While a test runs, every PatternNo cell is locked;
                            // when it is off, they are editable. Any other m_TestStatus leaves
                            // each cell's flag as it was.
                            dataGridViewTestMonitor["PatternNo", i].ReadOnly = true;
                        }
                        else if (m_TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["PatternNo", i].ReadOnly = false;
                        }
                        // ReadOnly only blocks edits by the user, so the value can still be
                        // written in code after the cell has been locked above.
                        dataGridViewTestMonitor["PatternNo", i].Value = MonitorInfo[i].PatternNo;

                        // Test
                        if ((MonitorInfo[i].PatternNo == 0) || (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo == null))
                        {
                            // PatternNo 0 means no pattern is assigned. The || short-circuits, so
                            // m_CsvPatternInfo is never indexed at -1. A pattern with no steps is
                            // shown the same way, as "-" on white.
                            dataGridViewTestMonitor["Test", i].Style.ForeColor = Color.Black;
                            // A Style change on a cell persists until it is overwritten, so both
                            // colours are reset here. Without this, a colour from an earlier
                            // status would remain under the "-".
                            dataGridViewTestMonitor["Test", i].Style.BackColor = Color.White;
                            // The plain "-" replaces any localized status text the cell held
                            // before the pattern was removed or lost its steps.
                            dataGridViewTestMonitor["Test", i].Value = "-";
                        }
                        else
                        {
                            // Light text is used on the coloured backgrounds below. A status with
                            // no case in the switch keeps the cell's previous background and text.
                            dataGridViewTestMonitor["Test", i].Style.ForeColor = Color.LightGray;

                            // Every case sets both the background and a localized label, while the
                            // LightGray text colour set just above applies to all four.
                            switch (MonitorInfo[i].TestStatus)
                            {
                                // Off here means the channel has a pattern with steps but is not
                                // running. A channel without a usable pattern already got "-"
                                // above instead.
                                case Public.TestStatus.Off:
                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.Gray;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text Off");

                                    break;
                                case Public.TestStatus.On:
                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.DarkBlue;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text On");
                                    // This is the only line in the method that raises glRunState
                                    // to On. The check after the switch can only copy a row's
                                    // status into it.
                                    glRunState = Public.TestStatus.On;

                                    break;
                                case Public.TestStatus.Error:
                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.Red;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text Error");

                                    break;
                                case Public.TestStatus.Failed:
                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.DarkRed;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text Failed");

                                    break;
                            }
                            // glRunState is overwritten only while it holds On, and this method
                            // never resets it, so its value carries over from the previous
                            // refresh. Once an On row sets it On, each later patterned row copies
                            // its own status into it. The copying stops at the first row whose
                            // status is not On. Example: row statuses On, Error, Off leave Error;
                            // Error, On leave On. Rows with no pattern or no steps never touch it.
                            if (glRunState == Public.TestStatus.On) glRunState = MonitorInfo[i].TestStatus;
                        }

                        // Test Time
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            // For Off, this column and every later one through Chart show "-". The
                            // Test column is the exception: it shows the localized Off text when a
                            // pattern with steps is set.
                            dataGridViewTestMonitor["TestTime", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // Only Off and On are handled in this column, in the ones after it
                            // through Current, and in Chart. A row in Error or Failed keeps what
                            // its last On refresh wrote there, or an empty cell after a rebuild.
                            // Convert.ToInt32 turns TestTime into whole seconds, and
                            // TimeSpan.ToString gives "hh:mm:ss", adding a day count past 24
                            // hours. For example, 3725 gives "01:03:45" and 90061 gives
                            // "1.01:01:01".
                            TimeSpan TimespanTestTime = new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[i].TestTime), 0);
                            // If TestTime holds a fraction, Convert.ToInt32 rounds to the nearest
                            // whole second with halves going to even, so 2.5 gives 2 and 3.5 gives
                            // 4. TimeSpan.ToString with no format uses the invariant constant
                            // format, so this text does not change with culture.
                            dataGridViewTestMonitor["TestTime", i].Value = TimespanTestTime.ToString();
                        }

                        // Repeat Count
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["RepeatCnt", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // This shows done / total, for example "2 / 5". The total comes from
                            // the CsvPatternInfo argument, while the other pattern lookups here
                            // read m_CsvPatternInfo. PatternNo must be at least 1 whenever the
                            // status is On, or the index -1 throws.
                            dataGridViewTestMonitor["RepeatCnt", i].Value = MonitorInfo[i].RepeatCnt.ToString() + " / " + CsvPatternInfo[MonitorInfo[i].PatternNo - 1].RepeatCnt.ToString();
                        }

                        // Step No
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["StepNo", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // StepInfo is checked for null before its Length is read, so a pattern
                            // without a step list gives a total of 0 rather than an exception.
                            if (CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo == null)
                            {
                                // A pattern without steps still shows the current step over a
                                // total of 0, for example "3 / 0".
                                dataGridViewTestMonitor["StepNo", i].Value = MonitorInfo[i].StepNo.ToString() + " / 0";
                            }
                            else
                            {
                                // Step 3 of a 12-step pattern shows "3 / 12".
                                dataGridViewTestMonitor["StepNo", i].Value = MonitorInfo[i].StepNo.ToString() + " / " + CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo.Length.ToString();
                            }
                        }

                        // Step Mode
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.Black;
                            dataGridViewTestMonitor["StepMode", i].Style.BackColor = Color.White;
                            dataGridViewTestMonitor["StepMode", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // StepNo is 1-based, and 0 means no step has started yet, shown as
                            // "-". Any positive value is later used as StepInfo[StepNo - 1].
                            if (MonitorInfo[i].StepNo > 0)
                            {
                                // Sleep, Charge and Discharge each take their own form colour with
                                // light text. A StepMode outside these three leaves the cell's
                                // text and colours as they were.
                                if (MonitorInfo[i].StepMode == Public.StepMode.Sleep)
                                {
                                    dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", i].Style.BackColor = m_ColorSleep;
                                    dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Sleep");
                                }
                                else if (MonitorInfo[i].StepMode == Public.StepMode.Charge)
                                {
                                    dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", i].Style.BackColor = m_ColorCharge;
                                    dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Charge");
                                }
                                else if (MonitorInfo[i].StepMode == Public.StepMode.Discharge)
                                {
                                    dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", i].Style.BackColor = m_ColorDischarge;

                                    // The word Discharge is localized, but the mode suffix after
                                    // it is not. A discharge mode not listed here keeps the
                                    // previous text under the new colours.
                                    if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CC";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCRx10)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR x10";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CV";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CP";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCVCC)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCC";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCVCR)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCR";
                                    }
                                }
                            }
                            else
                            {
                                // A running channel whose StepNo is still 0 gets the same
                                // black-on-white "-" as an Off row. This clears any step colour
                                // left over from an earlier run.
                                dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.Black;
                                dataGridViewTestMonitor["StepMode", i].Style.BackColor = Color.White;
                                dataGridViewTestMonitor["StepMode", i].Value = "-";
                            }
                        }

                        // Mode(Parameter)
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Parameter", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // Sleep shows no set-point, even when a step is active.
                            if (MonitorInfo[i].StepMode == Public.StepMode.Sleep)
                            {
                                dataGridViewTestMonitor["Parameter", i].Value = "-";
                            }
                            else if (MonitorInfo[i].StepMode == Public.StepMode.Charge)
                            {
                                // StepNo must be positive here because every lookup below uses
                                // StepInfo[StepNo - 1]. A StepNo larger than the pattern's step
                                // count throws, and the refresh ends in the catch.
                                if (MonitorInfo[i].StepNo > 0)
                                {
                                    // PowerSupplySeries 2 adds the power setting; every other
                                    // value, unknown ones included, shows voltage and current
                                    // only. Placing default before case 2 does not change which
                                    // case matches. Example: 4.2 V, 1.5 A and 6.3 W give "4.200V,
                                    // 1.500A, 6.300W" for series 2 and "4.200V, 1.500A" otherwise.
                                    // "0.000" formats with the current culture, so the decimal
                                    // separator follows the machine's settings.
                                    switch (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries)
                                    {
                                        default:
                                            dataGridViewTestMonitor["Parameter", i].Value = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            break;
                                        case 2:
                                            dataGridViewTestMonitor["Parameter", i].Value = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Power.ToString("0.000") + "W";
                                            break;
                                    }
                                }
                                else
                                {
                                    dataGridViewTestMonitor["Parameter", i].Value = "-";
                                }
                            }
                            else if (MonitorInfo[i].StepMode == Public.StepMode.Discharge)
                            {
                                if (MonitorInfo[i].StepNo > 0)
                                {
                                    if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        // Series 1 has two current ranges: 1 is L and 2 is H. Code
                                        // 0 shows "-" in place of a label. Example: RangeCurrent 2
                                        // and 10 A give "CC H, 10.000A".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            // On series 1, only RangeCurrent codes 0 to 2 write
                                            // text. Any other code leaves the cell as it was.
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                // Code 0 keeps the ", " separator, so 1.5 A reads
                                                // "-, 1.500A".
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // Series 2 has three current ranges: 1 is L, 2 is M
                                            // and 3 is H.
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                // On series 2, codes 0 to 3 write text and any
                                                // higher code leaves the cell unchanged.
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC M, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            // For series 3 the range labels depend on the load
                                            // model. Models 4 to 7 and 11 to 14 map 1 to M and 2
                                            // to H, with no L. Models 15 and 16 map 1 to L and 2
                                            // to H. Every other model, including unlisted ones,
                                            // maps 1 to L, 2 to M and 3 to H. The same
                                            // RangeCurrent code therefore names different ranges
                                            // on different models.
                                            switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                            {
                                                // The stacked case labels share one body. The model
                                                // number is read again from the system settings for
                                                // every row.
                                                case 4:
                                                case 5:
                                                case 6:
                                                case 7:
                                                case 11:
                                                case 12:
                                                case 13:
                                                case 14:
                                                    // On these models only codes 0 to 2 write text.
                                                    // RangeCurrent 3 leaves the cell unchanged.
                                                    if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC M, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    break;
                                                case 15:
                                                case 16:
                                                    // On models 15 and 16 there is no M label, and a
                                                    // code of 3 or above leaves the cell unchanged.
                                                    if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    break;
                                                default:
                                                    if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC M, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Looking up a column by name ignores case, so
                                            // "parameter" and "Parameter" address the same cell.
                                            // The range text from composeELoadSetup is written
                                            // into the cell first, and the next statement reads it
                                            // back as the prefix. If the two statements were
                                            // reversed, the prefix would be the previous refresh's
                                            // text. The number follows the prefix with no
                                            // separator, so any ", " must already be in the
                                            // returned text. With a prefix P and a Current of 2.5,
                                            // the cell ends as P followed by "2.500A".
                                            CsvPattern.PARAMETER_INFO Step = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo;
                                            // Mode & Range
                                            dataGridViewTestMonitor["parameter", i].Value = this.composeELoadSetup(MonitorInfo[i].DischargeMode,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                                   Step.RangeCurrent,
                                                                                                                   Step.RangeVoltage);

                                            // Parameter
                                            dataGridViewTestMonitor["Parameter", i].Value = string.Format("{0}{1:#0.000}A",
                                                                                                          dataGridViewTestMonitor["parameter", i].Value,
                                                                                                          Step.Current);
                                        }
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        // For series 1 CR, a CrShort setting replaces the whole
                                        // text with "Short", dropping range and resistance.
                                        // Otherwise the range label is written first and the
                                        // resistance is appended to it, for example "CR L,
                                        // 2.500Ω".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrShort)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "Short";
                                            }
                                            else
                                            {
                                                if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                                {
                                                    // Each range prefix ends in ", " so that the
                                                    // resistance appended below reads, for example, "CR
                                                    // H, 10.000Ω".
                                                    dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                                }
                                                else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                {
                                                    dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                                }
                                                else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                {
                                                    dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                                }

                                                // The append reads the cell's value back, so the
                                                // range label must be written before this line.
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                            }

                                            // Series 2 keeps the range label and shows "Open" in
                                            // place of the resistance when CrOpen is set, for
                                            // example "CR M, Open". Series 1 checks CrShort
                                            // instead and ignores CrOpen.
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            // Series 3 takes its range part from
                                            // composeELoadSetup, written through the same cell as
                                            // in the CC branch, then appends "Open" or the
                                            // resistance.
                                            CsvPattern.PARAMETER_INFO Step = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo;
                                            // Mode & Range
                                            dataGridViewTestMonitor["parameter", i].Value = this.composeELoadSetup(MonitorInfo[i].DischargeMode,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                                   Step.RangeCurrent,
                                                                                                                   Step.RangeVoltage);

                                            // CrOpen is read after composeELoadSetup has put the
                                            // range text in the cell, so "Open" or the resistance
                                            // follows that text directly, with no separator added
                                            // here.
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        else
                                        {
                                            // Series other than 1 to 3 use the composed range text
                                            // as the prefix, as in CC. CrOpen and CrShort are not
                                            // consulted here, so the resistance is always shown.
                                            CsvPattern.PARAMETER_INFO Step = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo;
                                            // Mode & Range
                                            dataGridViewTestMonitor["parameter", i].Value = this.composeELoadSetup(MonitorInfo[i].DischargeMode,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                                   Step.RangeCurrent,
                                                                                                                   Step.RangeVoltage);

                                            // Parameter
                                            dataGridViewTestMonitor["Parameter", i].Value = string.Format("{0}{1:#0.000}Ω",
                                                                                                          dataGridViewTestMonitor["parameter", i].Value,
                                                                                                          Step.Resistance);
                                        }
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCRx10)
                                    {
                                        // CR x10 has labels only for series 2 and 3. Both use the
                                        // L/M/H mapping and the Open handling of plain CR on
                                        // series 2, and other series write nothing in this branch.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // The labels still say "CR" for the x10 mode. The x10
                                            // appears only in the StepMode column, as "Discharge
                                            // CR x10".
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                            }
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            // Series 3 uses fixed L/M/H labels in this mode, while
                                            // plain CR on series 3 goes through composeELoadSetup.
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        // Series 1 CV takes its label from the current-range code
                                        // (1 L, 2 H); series 3 to 5 use composeELoadSetup. The
                                        // voltage setting is then appended to that prefix, for
                                        // example "CV L, 12.000V".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CV L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CV H, ";
                                            }
                                        }
                                        else if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3) ||
                                                 (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4) ||
                                                 (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5))
                                        {
                                            // The step's parameter record is fetched once, and its
                                            // two range codes are passed to composeELoadSetup. The
                                            // result becomes the prefix for the voltage appended
                                            // after this if chain.
                                            CsvPattern.PARAMETER_INFO Step = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo;
                                            // Mode & Range
                                            dataGridViewTestMonitor["parameter", i].Value = this.composeELoadSetup(MonitorInfo[i].DischargeMode,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                                   Step.RangeCurrent,
                                                                                                                   Step.RangeVoltage);
                                        }
                                        else
                                        {
                                            // Series 2, and any series above 5, start from an
                                            // empty string, so the cell shows only the voltage,
                                            // for example "12.000V".
                                            dataGridViewTestMonitor["Parameter", i].Value = "";
                                        }

                                        // Every series branch above ends here, so the voltage
                                        // setpoint is always appended to whatever prefix that
                                        // branch left in the cell.
                                        dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        // CP on series 1 shows two range labels, current then
                                        // voltage, each with 0 shown as "-". Example: RangeCurrent
                                        // 1, RangeVoltage 2 and 50 W give "CP L, H, 50.000W".
                                        // Series 2 shows only the current range, for example "CP
                                        // M, 50.000W".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP H, ";
                                            }

                                            // The voltage range label comes after the current
                                            // range label, each with its own ", ", so both are in
                                            // place before the power is appended.
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "H, ";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP H, ";
                                            }
                                        }
                                        else if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3) ||
                                                 (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4) ||
                                                 (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5))
                                        {
                                            // Mode & Range
                                            dataGridViewTestMonitor["parameter", i].Value = this.composeELoadSetup(MonitorInfo[i].DischargeMode,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                                   m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent,
                                                                                                                   m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage);
                                        }

                                        // The power setting is appended to the range text built
                                        // above for series 1 to 5.
                                        dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Power.ToString("0.000") + "W";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCVCC)
                                    {
                                        // CVCC on series 2 writes a current range label with no
                                        // mode prefix, then a voltage range label where 1 shows as
                                        // "15V" and 2 as "150V". Both setpoints follow from the
                                        // shared statement below. Example: RangeCurrent 2,
                                        // RangeVoltage 2, 48 V and 3 A give "M, 150V, 48.000V,
                                        // 3.000A".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                // No "CVCC" word is written here; the mode name
                                                // appears only in the StepMode column, as "Discharge
                                                // CVCC".
                                                dataGridViewTestMonitor["Parameter", i].Value = "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "H, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "15V, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "150V, ";
                                            }
                                        }
                                        // Series 3 to 5 take their range part from composeELoadSetup
                                        // instead, through the same cell.
                                        if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3) ||
                                            (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4) ||
                                            (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5))
                                        {
                                            // Mode & Range
                                            dataGridViewTestMonitor["parameter", i].Value = this.composeELoadSetup(MonitorInfo[i].DischargeMode,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                                                                   Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                                                                                   m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent,
                                                                                                                   m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage);
                                        }
                                        // This append runs for every series. Series 2 and series 3
                                        // to 5 put a range prefix in the cell before it.
                                        dataGridViewTestMonitor["Parameter", i].Value =
                                            dataGridViewTestMonitor["Parameter", i].Value +
                                           m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                           m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (MonitorInfo[i].DischargeMode == Public.DischargeMode.DischargeCVCR)
                                    {
                                        // CVCR on series 2 uses the same labels as CVCC, then the
                                        // voltage setpoint and either the resistance or "Open".
                                        // Examples: "L, 15V, 5.000V, 2.000Ω" and "L, 15V, 5.000V,
                                        // Open".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "H, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "15V, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "150V, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value =
                                                    dataGridViewTestMonitor["Parameter", i].Value +
                                                    m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value =
                                                    dataGridViewTestMonitor["Parameter", i].Value +
                                                    m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                                    m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        // Series 3 builds its labels here rather than through
                                        // composeELoadSetup, and its voltage range reads L/H
                                        // instead of 15V/150V. Example: RangeCurrent 3,
                                        // RangeVoltage 1, 5 V and 2 Ω give "H, L, 5.000V, 2.000Ω".
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "H, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 0)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = dataGridViewTestMonitor["Parameter", i].Value + "H, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value =
                                                dataGridViewTestMonitor["Parameter", i].Value +
                                                m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value =
                                                    dataGridViewTestMonitor["Parameter", i].Value +
                                                    m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                                    m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                    }
                                }
                                else
                                {
                                    // A discharge row whose step has not started (StepNo 0) shows
                                    // "-", as the charge branch does.
                                    dataGridViewTestMonitor["Parameter", i].Value = "-";
                                }
                            }
                        }

                        // Sub Time
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["StepTime", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // StepTime is formatted like TestTime, in whole seconds; for example,
                            // 125 gives "00:02:05".
                            TimeSpan TimespanStepTime = new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfo[i].StepTime), 0);
                            // As with TestTime, a StepTime of a day or more gains a day prefix, so
                            // 86400 gives "1.00:00:00".
                            dataGridViewTestMonitor["StepTime", i].Value = TimespanStepTime.ToString();
                        }

                        // Voltage
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Voltage", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // Measured values are stored as the raw value rather than as text, so
                            // the cell holds a number while On and the string "-" while Off.
                            dataGridViewTestMonitor["Voltage", i].Value = MonitorInfo[i].Voltage;
                        }

                        // Current
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Current", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // The raw number is stored, so how it appears depends on the column's
                            // cell style format, which this method does not set.
                            dataGridViewTestMonitor["Current", i].Value = MonitorInfo[i].Current;
                        }

                        // Power(IV)
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            // The three power columns are filled for every status except Off,
                            // including Error and Failed, while voltage and current update only
                            // while On.
                            dataGridViewTestMonitor["Power(IV)", i].Value = "-";
                        }
                        else
                            dataGridViewTestMonitor["Power(IV)", i].Value = MonitorInfo[i].PE;

                        // Power
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Power", i].Value = "-";
                        }
                        else
                            dataGridViewTestMonitor["Power", i].Value = MonitorInfo[i].Power;

                        // Power(Acc)
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            // PE feeds the Power(IV) column and PCon feeds Power(Acc), while Power
                            // feeds Power. Column names and field names differ, so each pairing is
                            // fixed here by hand.
                            dataGridViewTestMonitor["Power(Acc)", i].Value = "-";
                        }
                        else
                            dataGridViewTestMonitor["Power(Acc)", i].Value = MonitorInfo[i].PCon;

                        // Chart
                        dataGridViewTestMonitor["Chart", i].Style.BackColor = MonitorInfo[i].ChartColor;
                        // The background always takes the channel's chart colour, whatever the
                        // status, so the row keeps its colour even while its text is "-".
                        if (MonitorInfo[i].TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Chart", i].Value = "-";
                        }
                        else if (MonitorInfo[i].TestStatus == Public.TestStatus.On)
                        {
                            // A ChartDisplay other than On or Off keeps the previous text.
                            if (MonitorInfo[i].ChartDisplay == ChartDisplay.Off)
                            {
                                // ChartDisplay starts On only for channels whose pattern has
                                // steps, as set by mInitMonitorInfo. This text shows that flag
                                // while the channel runs.
                                dataGridViewTestMonitor["Chart", i].Value = Localize.GetResourceString("Ctr Text Off");
                            }
                            else if (MonitorInfo[i].ChartDisplay == ChartDisplay.On)
                            {
                                dataGridViewTestMonitor["Chart", i].Value = Localize.GetResourceString("Ctr Text On");
                            }
                        }

                        // Whole List View Item State
                        listViewItemState(i);
                    }
                }

                // Re-lock Read Only property
                dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = LockReadOnly;

                // Load current selected grid
                if ((RowIndex != -1) && (ColumIndex != -1))
                {
                    // The saved cell is restored only if its row still exists. For example, with
                    // row 4 selected and only 3 channels now, nothing is reselected here.
                    if (RowIndex < dataGridViewTestMonitor.RowCount)
                    {
                        // Setting CurrentCell scrolls the grid to show that cell. A cell in a
                        // hidden column would throw, sending control to the catch.
                        dataGridViewTestMonitor.CurrentCell = dataGridViewTestMonitor.Rows[RowIndex].Cells[ColumIndex];
                    }
                }
                else
                {
                    // Nothing was selected on entry, so any current cell the rebuild may have
                    // produced is cleared.
                    dataGridViewTestMonitor.CurrentCell = null;
                }
            }
            catch (Exception e)
            {
                // Any exception, including a bad channel, pattern or step index, stops the refresh
                // where it happened. Rows already written keep their new values and the rest keep
                // the old ones. The PatternNo column flag and the selection are not restored on
                // this path. A modal box then shows the message, with the class and method name as
                // caption.
                Public.MessageBoxShow(e.Message,
                                      System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                // This repaints the whole form after the message box is closed.
                this.Refresh();
            }
            finally
            {
                // This runs after every refresh, on success or error. WaitForPendingFinalizers
                // blocks the thread doing this refresh until queued finalizers have run, so each
                // refresh also costs a full collection.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
