/*
 * Refreshes the test monitor grid and the chart checklist on the main form from an array of
 * per-channel monitor records, one grid row per element in array order. Channel names come from
 * the m_CsvChannelInfo field and step setpoints from the m_CsvPatternInfo field, while repeat and
 * step totals come from the CsvPatternInfo argument; all of them are indexed by the 1-based
 * ChannelNo, PatternNo or StepNo minus one. Along the way it reads the form-wide m_TestStatus to
 * lock or unlock pattern editing, updates the shared glRunState field, builds some electronic load
 * labels through composeELoadSetup, and calls listViewItemState once for each finished row. Any
 * exception is reported in a message box and not passed to the caller, and every call ends with a
 * forced garbage collection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Management;
using NationalInstruments.NI4882;
using static OBTEVO.CsvPattern;

namespace OBTEVO
{
    //
    // FormMain Class
    //
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes one grid row per MonitorInfo element: channel, pattern, test status, times,
        /// repeat and step counters, step mode, setpoint text, live readings and chart state. It
        /// keeps the chart checklist in step with the rows and restores the user's current cell
        /// afterwards.
        /// </summary>
        private void mDisplayDataTestMonitor(MONITOR_INFO[] MonitorInfo, CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo, CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo, int X)
        {
            // The try covers the row loop and the restore steps after it. An exception in any row
            // therefore also skips putting back the PatternNo column flag and the saved current
            // cell, and only the catch and finally blocks run after that point.
            try
            {
                // -1 in both marks that no cell was current on entry.
                int lCurrentRow = -1;
                int lCurrentCol = -1;

                // CurrentCell is null when the grid has no current cell, for example when it has
                // no rows yet. Both indexes are therefore read only when a cell exists, and they
                // keep the -1 marker otherwise.
                if (dataGridViewTestMonitor.CurrentCell != null)
                {
                    // The position is saved before any row is cleared or added. Clearing the rows
                    // removes the current cell along with them, so reading it later would lose
                    // where the user was.
                    lCurrentRow = dataGridViewTestMonitor.CurrentCell.RowIndex;
                    // The column index is kept along with the row, so the user returns to the same
                    // column of the same row and not just to the row's first cell.
                    lCurrentCol = dataGridViewTestMonitor.CurrentCell.ColumnIndex;
                }

                // The column-level ReadOnly flag is captured before the loop and put back
                // afterwards. The per-cell ReadOnly changes on PatternNo below then leave the
                // column's own setting exactly as it was on entry.
                bool lChangeState = dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly;

                // The grid and chart list are rebuilt only when the row count no longer matches
                // the array length. A null array also clears both and adds no rows. When the count
                // matches, the existing rows are overwritten in place.
                if (MonitorInfo == null || dataGridViewTestMonitor.RowCount != MonitorInfo.Length)
                {
                    // Clearing drops every row, so the loop below starts from RowCount 0 and
                    // appends one row per element. For example, going from 4 channels to 6 clears
                    // the 4 rows and adds 6 new ones rather than adding 2. Going from 6 to 4
                    // likewise clears everything and adds 4.
                    dataGridViewTestMonitor.Rows.Clear();

                    // The checklist is cleared only in this branch, together with the grid. Its
                    // item count therefore stays one more than the row count after any rebuild,
                    // for example 5 items for 4 rows.
                    checkedListBoxChartControl.Items.Clear();
                    // Index 0 of the chart list is always this fixed entry. The channel shown in
                    // grid row i is therefore item i + 1, as long as items are only added in row
                    // order below.
                    checkedListBoxChartControl.Items.Add("All Off");
                }

                // When the row count already matched, no rows are created below, but every
                // existing row is still rewritten cell by cell from its element. A refresh at the
                // same size therefore changes values and styles in place.
                if (MonitorInfo != null)
                {
                    // Grid row i always shows MonitorInfo[i]. Nothing here sorts or filters the
                    // array, so the row order on screen is exactly the array order the caller
                    // passed in.
                    for (int i = 0; i < MonitorInfo.Length; i++)
                    {
                        // Most columns read element i through this local, while the Charge
                        // setpoint branch further down indexes MonitorInfo[i] directly. Both refer
                        // to the same element i of the same array.
                        MONITOR_INFO MonitorInfoTemp = MonitorInfo[i];

                        // Rows and chart items are appended together while the grid is short. This
                        // keeps row i and chart item i + 1 for the same channel; after a clear
                        // above, they are rebuilt from index 0 in array order.
                        if (dataGridViewTestMonitor.RowCount < MonitorInfo.Length)
                        {
                            // Rows.Add with no arguments appends one empty row. Every cell of that
                            // row then gets its read-only state, type, style and value from the
                            // writes that follow, the same writes that refresh an existing row.
                            dataGridViewTestMonitor.Rows.Add();
                            // ChannelNo is 1-based, so channel 1 reads element 0. A ChannelNo of 0
                            // or above the array length throws, and the catch below reports it.
                            checkedListBoxChartControl.Items.Add(m_CsvChannelInfo[MonitorInfoTemp.ChannelNo - 1].ChannelName);
                        }

                        // Channel No
                        dataGridViewTestMonitor["ChannelNo", i].ReadOnly = true;
                        // Like every style in this loop, the back colour is applied on each call.
                        // Rows kept from an earlier refresh therefore end up looking the same as
                        // freshly added ones.
                        dataGridViewTestMonitor["ChannelNo", i].Style.BackColor = SystemColors.Control;
                        // Centre alignment is set per cell here, not per column, and is repeated
                        // for most columns below, so each refresh writes it again for every row.
                        dataGridViewTestMonitor["ChannelNo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Typed as Int32 so that the "00" format pads the number, for example
                        // channel 3 shows as "03".
                        dataGridViewTestMonitor["ChannelNo", i].ValueType = Type.GetType("System.Int32");
                        dataGridViewTestMonitor["ChannelNo", i].Style.Format = "00";
                        // The int itself is stored, not text, so the "00" format applies. It pads
                        // but never truncates, so channel 12 shows "12" and channel 100 shows
                        // "100".
                        dataGridViewTestMonitor["ChannelNo", i].Value = MonitorInfoTemp.ChannelNo;

                        // Channel Name
                        dataGridViewTestMonitor["ChannelName", i].ReadOnly = true;
                        // The name cell is read-only on every call, so channel names can only
                        // change through m_CsvChannelInfo and a later refresh, not by typing in
                        // the grid.
                        dataGridViewTestMonitor["ChannelName", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["ChannelName", i].ValueType = Type.GetType("System.String");
                        // The name comes from the m_CsvChannelInfo field at ChannelNo - 1, the
                        // same lookup that fills the checklist item. Grid and checklist therefore
                        // show the same text for a channel.
                        dataGridViewTestMonitor["ChannelName", i].Value = m_CsvChannelInfo[MonitorInfoTemp.ChannelNo - 1].ChannelName;

                        // Pattern No
                        if (m_TestStatus == Public.TestStatus.On)
                        {
                            // m_TestStatus is the form-wide status, not this row's TestStatus, so
                            // all PatternNo cells lock or unlock together. Any value other than On
                            // and Off leaves each cell's ReadOnly setting as the last refresh left
                            // it.
                            dataGridViewTestMonitor["PatternNo", i].ReadOnly = true;
                        }
                        else if (m_TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["PatternNo", i].ReadOnly = false;
                        }

                        // Pattern numbers are aligned to the left, unlike the centred columns on
                        // both sides of them.
                        dataGridViewTestMonitor["PatternNo", i].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dataGridViewTestMonitor["PatternNo", i].ValueType = Type.GetType("System.String");
                        // PatternNo is written unchanged, so a channel with no pattern shows 0
                        // here while the Test column next to it shows "-".
                        dataGridViewTestMonitor["PatternNo", i].Value = MonitorInfoTemp.PatternNo;

                        // Test
                        dataGridViewTestMonitor["Test", i].ReadOnly = true;
                        dataGridViewTestMonitor["Test", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Text and colours in the Test cell depend on two things checked in order:
                        // first whether a pattern with steps is loaded, then the row's own
                        // TestStatus.
                        dataGridViewTestMonitor["Test", i].ValueType = Type.GetType("System.String");
                        // PatternNo 0 means no pattern is assigned. The short-circuit keeps the
                        // lookup from reading index -1. A pattern with no steps is also shown as
                        // "-" on white.
                        if (MonitorInfoTemp.PatternNo == 0 || m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo == null)
                        {
                            // Black on white also replaces any status colour left from an earlier
                            // refresh. For example, a channel that was red for Error and then
                            // loses its pattern turns back to white with "-".
                            dataGridViewTestMonitor["Test", i].Style.ForeColor = Color.Black;
                            dataGridViewTestMonitor["Test", i].Style.BackColor = Color.White;
                            dataGridViewTestMonitor["Test", i].Value = "-";
                        }
                        else
                        {
                            // The light grey fore colour is shared by all four statuses below,
                            // which differ only in back colour and text.
                            dataGridViewTestMonitor["Test", i].Style.ForeColor = Color.LightGray;
                            // Statuses other than these four write neither text nor back color, so
                            // the cell keeps its previous content. Only the fore color was changed
                            // above.
                            switch (MonitorInfoTemp.TestStatus)
                            {
                                // Off on a loaded pattern shows the localized Off word on grey,
                                // unlike the "-" on white used when no pattern or no steps are
                                // loaded.
                                case Public.TestStatus.Off:

                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.Gray;
                                    // The label is looked up through Localize.GetResourceString on
                                    // every refresh, so it follows the loaded language. The same
                                    // On and Off keys are read again for the Chart column at the
                                    // end of the row.
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text Off");
                                    break;
                                case Public.TestStatus.On:

                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.DarkBlue;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text On");
                                    // Only this case raises glRunState to On. Error and Failed
                                    // rows change it only through the check after the switch, and
                                    // only when it is already On at that point.
                                    glRunState = Public.TestStatus.On;
                                    break;
                                case Public.TestStatus.Error:

                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.Red;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text Error");
                                    break;
                                case Public.TestStatus.Failed:

                                    // Failed is told apart from Error only by a darker red back
                                    // colour and its own localized text.
                                    dataGridViewTestMonitor["Test", i].Style.BackColor = Color.DarkRed;
                                    dataGridViewTestMonitor["Test", i].Value = Localize.GetResourceString("Ctr Text Failed");
                                    break;
                            }

                            // Once any row has set glRunState to On, each later row with a loaded
                            // pattern overwrites it with that row's own status. The last such row
                            // therefore decides the result: rows On, Off leave Off, and rows Off,
                            // On leave On. The field is never reset here, so its value carries
                            // over from the previous call.
                            if (glRunState == Public.TestStatus.On)
                                glRunState = MonitorInfoTemp.TestStatus;
                        }

                        // Test Time
                        dataGridViewTestMonitor["TestTime", i].ReadOnly = true;
                        // Unlike the voltage and power columns, the time is turned into text here
                        // instead of relying on a style format on the cell.
                        dataGridViewTestMonitor["TestTime", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["TestTime", i].ValueType = Type.GetType("System.String");
                        // Only Off and On write this cell. For Error and Failed the cell keeps
                        // whatever the last refresh put there, so the time shown freezes at its
                        // last On value. The same holds for repeat count, step, mode, parameter,
                        // step time, voltage, current and chart.
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            // Off shows "-" in place of a zero time, so a stopped channel displays
                            // no elapsed time at all.
                            dataGridViewTestMonitor["TestTime", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // Seconds are rounded to a whole int before building the span. For
                            // example, 3725 seconds shows as "01:02:05", and 93784 seconds, which
                            // is over a day, shows as "1.02:03:04". A value beyond the int range
                            // throws OverflowException, which the catch reports.
                            TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfoTemp.TestTime), 0);

                            // TimeSpan.ToString without a format gives hh:mm:ss, with a leading
                            // day count and a dot only when the span reaches one day. No fraction
                            // appears because the span is built from whole seconds.
                            dataGridViewTestMonitor["TestTime", i].Value = ts.ToString();
                        }

                        // Repeat Counter
                        dataGridViewTestMonitor["RepeatCnt", i].ReadOnly = true;
                        dataGridViewTestMonitor["RepeatCnt", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["RepeatCnt", i].ValueType = Type.GetType("System.String");
                        // The counter pairs the channel's own RepeatCnt with the pattern's
                        // RepeatCnt, two fields with the same name on two different records.
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            // Off writes "-" for the counter so a stopped channel shows no stale
                            // repeat number from its last run.
                            dataGridViewTestMonitor["RepeatCnt", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // This needs PatternNo >= 1 whenever the row is On. Example: repeat 3
                            // of a pattern with 10 repeats shows "3 / 10". The total comes from
                            // the CsvPatternInfo argument, while the setpoints below come from the
                            // m_CsvPatternInfo field.
                            dataGridViewTestMonitor["RepeatCnt", i].Value = MonitorInfoTemp.RepeatCnt + " / " + CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].RepeatCnt;
                        }

                        // Step No
                        dataGridViewTestMonitor["StepNo", i].ReadOnly = true;
                        dataGridViewTestMonitor["StepNo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["StepNo", i].ValueType = Type.GetType("System.String");
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            // Off shows "-" here too, so the step counter of the last run
                            // disappears once the channel stops.
                            dataGridViewTestMonitor["StepNo", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // A pattern without steps still shows its step counter, with a total
                            // of 0, for example "0 / 0".
                            if (CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo == null)
                            {
                                dataGridViewTestMonitor["StepNo", i].Value = MonitorInfoTemp.StepNo + " / 0";
                            }
                            else
                            {
                                // StepInfo.Length is the pattern's step count, so the cell reads
                                // current step over total. For example, step 4 of a twelve-step
                                // pattern shows "4 / 12".
                                dataGridViewTestMonitor["StepNo", i].Value = MonitorInfoTemp.StepNo + " / " + CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo.Length;
                            }
                        }

                        // Step Mode
                        dataGridViewTestMonitor["StepMode", i].ReadOnly = true;
                        dataGridViewTestMonitor["StepMode", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["StepMode", i].ValueType = Type.GetType("System.String");
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            // Off resets both colours as well as the text. The Sleep, Charge or
                            // Discharge colour of the last running step therefore does not stay
                            // behind when the channel stops.
                            dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.Black;
                            dataGridViewTestMonitor["StepMode", i].Style.BackColor = Color.White;
                            dataGridViewTestMonitor["StepMode", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // StepNo 0 means no step has started yet. It shows "-" on white even
                            // while the test is On.
                            if (MonitorInfoTemp.StepNo > 0)
                            {
                                // StepMode picks the back colour from the form's m_ColorSleep,
                                // m_ColorCharge or m_ColorDischarge field together with the
                                // localized label. A StepMode other than these three writes
                                // nothing, leaving the previous text and colours.
                                if (MonitorInfoTemp.StepMode == Public.StepMode.Sleep)
                                {
                                    // Light grey text is used on all three step colours, the same
                                    // fore colour the Test column uses on its status colours.
                                    dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", i].Style.BackColor = m_ColorSleep;
                                    dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Sleep");
                                }
                                else if (MonitorInfoTemp.StepMode == Public.StepMode.Charge)
                                {
                                    // Charge uses its own form colour and localized word; no
                                    // sub-mode tag is added, unlike Discharge below.
                                    dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", i].Style.BackColor = m_ColorCharge;
                                    dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Charge");
                                }
                                else if (MonitorInfoTemp.StepMode == Public.StepMode.Discharge)
                                {
                                    dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.LightGray;
                                    dataGridViewTestMonitor["StepMode", i].Style.BackColor = m_ColorDischarge;
                                    // The colour is set before the discharge mode is checked. A
                                    // DischargeMode matching none of the seven branches below
                                    // therefore gets the discharge colour but writes no text, and
                                    // the cell keeps its earlier label.
                                    if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        // The discharge mode is appended as a short tag after the
                                        // localized word, for example the discharge text followed
                                        // by " CC".
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CC";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCRx10) // module
                                    {
                                        // The x10 tag keeps a space inside it, so this branch
                                        // shows the discharge word followed by " CR x10".
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR x10";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CV";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CP";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCVCC)
                                    {
                                        // The combined modes append both letters without a
                                        // separator, so CVCC shows the discharge word and then "
                                        // CVCC".
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCC";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCVCR)
                                    {
                                        dataGridViewTestMonitor["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCR";
                                    }
                                }
                            }
                            else
                            {
                                // Same neutral reset as the Off branch, here for an On channel
                                // whose step counter is still 0.
                                dataGridViewTestMonitor["StepMode", i].Style.ForeColor = Color.Black;
                                dataGridViewTestMonitor["StepMode", i].Style.BackColor = Color.White;
                                dataGridViewTestMonitor["StepMode", i].Value = "-";
                            }
                        }

                        // Parameter
                        dataGridViewTestMonitor["Parameter", i].ReadOnly = true;
                        dataGridViewTestMonitor["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Parameter", i].ValueType = Type.GetType("System.String");
                        // The Parameter column shows the current step's setpoints from
                        // m_CsvPatternInfo at PatternNo - 1 and StepNo - 1. What is shown depends
                        // on the step mode, then on the discharge mode, and for discharge on the
                        // electronic load series and sometimes its model, both read from
                        // Public.XmlSystemInfo.
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Parameter", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            if (MonitorInfoTemp.StepMode == Public.StepMode.Sleep)
                            {
                                // Sleep steps have no setpoints to show, so the cell is "-"
                                // whatever the step number is.
                                dataGridViewTestMonitor["Parameter", i].Value = "-";
                            }
                            else if (MonitorInfoTemp.StepMode == Public.StepMode.Charge)
                            {
                                // The step lookup is 0-based, so StepNo 1 reads StepInfo[0]. The
                                // StepNo > 0 check keeps it from reading index -1.
                                if (MonitorInfo[i].StepNo > 0)
                                {
                                    // Power supply series 2 also shows a power setpoint, for
                                    // example "4.200V, 1.500A, 10.000W". Every other series shows
                                    // only voltage and current, as in "4.200V, 1.500A".
                                    switch (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries)
                                    {
                                        case 2:
                                            // The "0.000" format always gives three decimals and
                                            // uses the current culture's decimal separator. For
                                            // example, 4.2 becomes "4.200".
                                            dataGridViewTestMonitor["Parameter", i].Value = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                                                                            m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A, " +
                                                                                            m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Power.ToString("0.000")   + "W";
                                            // Each value is looked up through the full pattern,
                                            // step and parameter chain, and all three reads use
                                            // the same indexes, so they always come from one step
                                            // entry.
                                            break;
                                        // Every other power supply series, including values with
                                        // no case of their own, takes the two-value voltage and
                                        // current form.
                                        default:
                                            dataGridViewTestMonitor["Parameter", i].Value = m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " + 
                                                                                            m_CsvPatternInfo[MonitorInfo[i].PatternNo - 1].StepInfo[MonitorInfo[i].StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            break;
                                    }
                                }
                                else
                                {
                                    // Charge at StepNo 0 shows "-", matching what the Step Mode
                                    // column shows for the same state.
                                    dataGridViewTestMonitor["Parameter", i].Value = "-";
                                }
                            }
                            else if (MonitorInfoTemp.StepMode == Public.StepMode.Discharge)
                            {
                                // Every discharge branch below reads StepInfo[StepNo - 1] of
                                // pattern PatternNo - 1. It therefore needs PatternNo of at least
                                // 1 and StepNo between 1 and the pattern's step count.
                                if (MonitorInfoTemp.StepNo > 0)
                                {
                                    // CC shows a current range label and then the current
                                    // setpoint. How the range number is labelled depends on the
                                    // load series and, for series 3, also on the model.
                                    if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        // In all the discharge branches below, RangeCurrent 0 is
                                        // Auto and shows "-" in place of a range label. A range
                                        // number with no matching branch leaves the cell's
                                        // previous text in place.
                                        if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            // Series 1 has two current ranges, 1 as L and 2 as H.
                                            // For example, range 2 with 0.5 A shows "CC H,
                                            // 0.500A".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // Auto keeps the two-part shape with "-" in place of
                                                // the label, for example "-, 1.000A", so the text
                                                // lines up with fixed-range rows.
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                // Range 1 is L for series 1, the same letter it gets
                                                // in series 2 and in the default model group of
                                                // series 3.
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                        }
                                        else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // Series 2 has three current ranges, so 2 means M here
                                            // and 3 means H. For example, range 2 with 1.5 A shows
                                            // "CC M, 1.500A".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC M, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            // Within series 3, the model number decides which
                                            // labels the range numbers get. Models 4-7 and 11-14
                                            // label 1 and 2 as M and H. Models 15 and 16 label
                                            // them L and H. All other models use 1 to 3 for L, M
                                            // and H.
                                            switch(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                            {
                                                // Models that share a labelling share case labels,
                                                // so putting a model in a group takes one more case
                                                // line there. A model not listed anywhere falls to
                                                // the default group.
                                                case 4:
                                                case 5:
                                                case 6:
                                                case 7:
                                                case 11:
                                                case 12:
                                                case 13:
                                                case 14:
                                                    if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                                    {
                                                        // Auto is handled the same way in every model group,
                                                        // so the Auto text never depends on the model.
                                                        dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        // For these models, range 1 is labelled M and not L.
                                                        // For example, range 1 with 0.25 A shows "CC M,
                                                        // 0.250A".
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC M, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        // Range 2 is H for these models, so their labels are
                                                        // M and H with no L at all.
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    break;
                                                // Models 15 and 16 use L and H for ranges 1 and 2,
                                                // the same pair as load series 1.
                                                case 15:
                                                case 16:
                                                    if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        // Range 2 with 2 A shows "CC H, 2.000A" for these
                                                        // two models.
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    break;

                                                // The default covers every model other than 4 to 7
                                                // and 11 to 16, such as 1 to 3 and 8 to 10, with the
                                                // same three-range labels that series 2 uses.
                                                default:
                                                    if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "-, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                    {
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC L, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                    {
                                                        // In this group range 2 reads M, while for models 4
                                                        // to 7 and 11 to 16 the same range number reads H.
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC M, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                                    {
                                                        // Range 3 is handled only in this default group
                                                        // within series 3; the other two groups label two
                                                        // ranges.
                                                        dataGridViewTestMonitor["Parameter", i].Value = "CC H, " + m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                                    }
                                                    break;
                                            }
                                        }
                                        else // module
                                        {
                                            // 0.000A, 0.000A, 0.000A, 0.000A, 0.000A -> passive type load
                                            // 0.00000A, 0.00000A, 0.00000A -> active type

                                            CsvPattern.PARAMETER_INFO parameter = m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo;

                                            // The label prefix for this load comes from
                                            // composeELoadSetup, built from the discharge mode,
                                            // load series, model and both range indexes.
                                            dataGridViewTestMonitor["parameter", i].Value = composeELoadSetup(
                                                MonitorInfoTemp.DischargeMode,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                parameter.RangeCurrent,
                                                parameter.RangeVoltage);

                                            // The text stored just above is read back and the
                                            // current setpoint is appended. The "#0.000" format
                                            // keeps one digit before the point, so 0.5 gives
                                            // "0.500A" after the prefix.
                                            dataGridViewTestMonitor["Parameter", i].Value = string.Format("{0}{1:#0.000}A", dataGridViewTestMonitor["parameter", i].Value, parameter.Current);
                                        }
                                    }

                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        // CR shows a current range label and the resistance
                                        // setpoint. Depending on the series, "Short" or "Open"
                                        // replaces part of the text, as described in each branch.
                                        if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            // For series 1, a shorted CR step shows only "Short".
                                            // Neither the range label nor the resistance is added.
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrShort)
                                            {
                                                // CrShort is tested before the range, so a shorted
                                                // step hides its range label even when a fixed range
                                                // is set.
                                                dataGridViewTestMonitor["Parameter", i].Value = "Short";
                                            }
                                            else
                                            {
                                                if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                                {
                                                    // 0.000V, 0.000Ω
                                                    dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                                }
                                                else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                                {
                                                    // Series 1 CR labels its two current ranges L and H.
                                                    // Each prefix ends in a comma and a space, ready for
                                                    // the resistance appended below.
                                                    dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                                }
                                                else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                                {
                                                    dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                                }

                                                // The resistance is appended to the range prefix set
                                                // just above. For example, range 1 with 12.345 gives
                                                // "CR L, 12.345Ω".
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                        else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // Series 2 CR uses the three-range labels and tests
                                            // CrOpen after writing the range, the reverse of the
                                            // series 1 order, so the range stays visible next to
                                            // Open.
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000V, 0.000Ω
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                // Range 3 with 20 Ω shows "CR H, 20.000Ω", since the
                                                // resistance is appended after this prefix.
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                            }

                                            // An open CR step keeps its range prefix but shows
                                            // "Open" where the resistance would go, for example
                                            // "CR H, Open".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            CsvPattern.PARAMETER_INFO parameter = m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo;

                                            // Series 3 takes its prefix from composeELoadSetup and
                                            // then appends either "Open" or the resistance through
                                            // +=.
                                            dataGridViewTestMonitor["parameter", i].Value = composeELoadSetup(
                                                MonitorInfoTemp.DischargeMode,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                parameter.RangeCurrent,
                                                parameter.RangeVoltage);

                                            // CrOpen is read from the same step entry that was
                                            // passed to composeELoadSetup, so the prefix and the
                                            // Open text always describe one step.
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                // "Open" is appended directly after the composed
                                                // prefix, with no separator added in this branch.
                                                dataGridViewTestMonitor["Parameter", i].Value += "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        else
                                        {
                                            CsvPattern.PARAMETER_INFO parameter = m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo;

                                            // Series other than 1, 2 and 3 also take their CR
                                            // prefix from composeELoadSetup, with the same five
                                            // arguments used for series 3.
                                            dataGridViewTestMonitor["parameter", i].Value = composeELoadSetup(
                                                MonitorInfoTemp.DischargeMode,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                parameter.RangeCurrent,
                                                parameter.RangeVoltage);

                                            // string.Format places the resistance straight after
                                            // the composed prefix, so any separator between them
                                            // has to come from composeELoadSetup. For example,
                                            // 0.25 gives "0.250Ω" after the prefix.
                                            dataGridViewTestMonitor["Parameter", i].Value = string.Format("{0}{1:#0.000}Ω", dataGridViewTestMonitor["parameter", i].Value, parameter.Resistance);
                                        }
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCRx10) // module
                                    {
                                        // CR x10 is shown only for load series 2 and 3. The labels
                                        // and the Open handling follow the plain CR branches for
                                        // those series.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // Series 2 CR x10 uses the same three labels as plain
                                            // CR for series 2, so the x10 factor shows only in the
                                            // Step Mode column.
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000V, 0.000Ω
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                            }

                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            // Series 3 CR x10 writes its own three-range labels,
                                            // while plain CR for series 3 takes its prefix from
                                            // composeELoadSetup.
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000V, 0.000Ω
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CR H, ";
                                            }

                                            // An open CR x10 step shows its range label and then
                                            // "Open", for example "CR M, Open".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "Open";
                                            }
                                            else
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        // CV shows an optional range prefix and then the voltage
                                        // setpoint, which is appended after the branch below for
                                        // every load series.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000V, 0.000A
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                // Series 1 CV labels current ranges 1 and 2 as L and
                                                // H, so range 1 with 3.6 V shows "CV L, 3.600V".
                                                dataGridViewTestMonitor["Parameter", i].Value = "CV L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CV H, ";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3 || 
                                                 Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || 
                                                 Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
                                        {
                                            // Series 3, 4 and 5 take the CV prefix from
                                            // composeELoadSetup, passing both range indexes of the
                                            // step.
                                            CsvPattern.PARAMETER_INFO parameter = m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo;

                                            dataGridViewTestMonitor["parameter", i].Value = composeELoadSetup(
                                                MonitorInfoTemp.DischargeMode,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                parameter.RangeCurrent,
                                                parameter.RangeVoltage);
                                        }
                                        else
                                        {
                                            // Every other series, series 2 among them, starts from
                                            // an empty string, so only the voltage shows, for
                                            // example "3.600V".
                                            dataGridViewTestMonitor["Parameter", i].Value = "";
                                        }

                                        // The voltage setpoint is appended to whatever prefix is
                                        // in the cell. For example, series 1 range 2 with 3.6 V
                                        // shows "CV H, 3.600V".
                                        dataGridViewTestMonitor["Parameter", i].Value += (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V");
                                    }
                                    else if(MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        // CP range labels vary by series: series 1 gives a current
                                        // letter and a voltage letter, series 2 a current letter
                                        // only, and series 3 to 5 a composed prefix.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                        {
                                            // Auto for the current range writes "-, " as the start
                                            // of the text, and the voltage range label is then
                                            // appended after it.
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000W, 0.000V, 0.000A
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP H, ";
                                            }

                                            // Series 1 CP shows two range labels: current first,
                                            // then voltage. For example, current range 1, voltage
                                            // range 2 and 25 W show "CP L, H, 25.000W".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 0) // Auto
                                            {
                                                // RangeVoltage is a separate index from
                                                // RangeCurrent, with 0 likewise meaning Auto and
                                                // shown as "-".
                                                dataGridViewTestMonitor["Parameter", i].Value += "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "H, ";
                                            }
                                        }
                                        else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            // Series 2 CP adds no voltage range, so current range
                                            // 3 with 40 W shows "CP H, 40.000W".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000W, 0.000V, 0.000A
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "CP H, ";
                                            }
                                        }
                                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3 || 
                                                 Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || 
                                                 Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
                                        {
                                            // Here the range indexes are read straight from the
                                            // step entry, not through a local; they are the same
                                            // RangeCurrent and RangeVoltage fields passed in the
                                            // CV branch.
                                            dataGridViewTestMonitor["parameter", i].Value = composeELoadSetup(
                                                MonitorInfoTemp.DischargeMode,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent,
                                                m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage);
                                        }

                                        // The power setpoint always goes last, after every range
                                        // label that the series adds.
                                        dataGridViewTestMonitor["Parameter", i].Value += (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Power.ToString("0.000") + "W");
                                    }
                                    else if(MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCVCC)
                                    {
                                        // Series 2 CVCC has no mode tag in front. It shows the
                                        // current-range letter, then the voltage range as a span,
                                        // for example "M, 15V, 4.200V, 2.000A".
                                        if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000V, 0.000A
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                // Series 2 CVCC shows only the range letter with no
                                                // mode tag; the Step Mode column carries the CVCC
                                                // text.
                                                dataGridViewTestMonitor["Parameter", i].Value = "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "H, ";
                                            }
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 0) // Auto
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                // Voltage range 1 is written as a span, "15V", in
                                                // place of a letter, and range 2 as "150V".
                                                dataGridViewTestMonitor["Parameter", i].Value += "15V, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "150V, ";
                                            }
                                        }
                                        // The load series values are distinct, so at most one of
                                        // this block and the series 2 block above writes the
                                        // prefix.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3 || 
                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || 
                                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
                                        {
                                            // For series 3 to 5 the composed prefix takes the
                                            // place of both range labels before the two setpoints
                                            // are added.
                                            dataGridViewTestMonitor["parameter", i].Value = composeELoadSetup(
                                                MonitorInfoTemp.DischargeMode,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
                                                m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent,
                                                m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage);
                                        }

                                        // Both voltage and current setpoints are appended,
                                        // separated by a comma, after the prefix.
                                        dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                                                                         m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (MonitorInfoTemp.DischargeMode == Public.DischargeMode.DischargeCVCR)
                                    {
                                        // CVCR is written for series 2 and 3 only, each with a
                                        // current range letter, a voltage range label, the voltage
                                        // setpoint and then either the resistance or Open.
                                        if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                // 0.000V, 0.000Ω
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                // As in CVCC, the current range letter stands alone
                                                // without a mode tag, and the Step Mode column shows
                                                // the mode.
                                                dataGridViewTestMonitor["Parameter", i].Value = "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "H, ";
                                            }

                                            // For series 2, voltage range 1 is labelled 15V and
                                            // range 2 is labelled 150V. Range 0 (Auto) shows "-".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 0) // Auto
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "15V, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "150V, ";
                                            }

                                            // An open CVCR step still shows its voltage setpoint
                                            // and replaces only the resistance with "Open", for
                                            // example "H, 150V, 4.000V, Open".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
                                            }
                                            else
                                            {
                                                // The closed case joins voltage and resistance with
                                                // a comma, for example "M, 15V, 4.000V, 2.500Ω".
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                                                                                 m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                        // This is a separate if, not an else-if, but the series
                                        // values are distinct, so at most one of the two CVCR
                                        // blocks runs. Any other series writes nothing for CVCR
                                        // and the cell keeps its previous text.
                                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                                        {
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 0) // Auto
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value = "M, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeCurrent == 3)
                                            {
                                                // Current range labels for series 3 CVCR match those
                                                // of series 2: 1 is L, 2 is M and 3 is H.
                                                dataGridViewTestMonitor["Parameter", i].Value = "H, ";
                                            }

                                            // For series 3, the voltage range is labelled L or H,
                                            // not with a span as in series 2. For example, "M, L,
                                            // 3.000V, 8.000Ω".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 0) // Auto
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "-, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 1)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "L, ";
                                            }
                                            else if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.RangeVoltage == 2)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += "H, ";
                                            }

                                            // Series 3 treats CrOpen like series 2: the voltage
                                            // stays and only the resistance becomes Open, for
                                            // example "L, H, 2.500V, Open".
                                            if (m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.CrOpen)
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
                                            }
                                            else
                                            {
                                                dataGridViewTestMonitor["Parameter", i].Value += m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                                                                                 m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A discharge step at StepNo 0 shows "-", like the other step
                                    // modes before their first step.
                                    dataGridViewTestMonitor["Parameter", i].Value = "-";
                                }
                            }
                        
                        }

                        // Time
                        dataGridViewTestMonitor["StepTime", i].ReadOnly = true;
                        dataGridViewTestMonitor["StepTime", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["StepTime", i].ValueType = Type.GetType("System.String");
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            // A stopped channel shows "-" here, matching the test time column
                            // beside it.
                            dataGridViewTestMonitor["StepTime", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // Same conversion as the test time: whole seconds, so a step time of
                            // 65 shows as "00:01:05".
                            TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(MonitorInfoTemp.StepTime), 0);
                            dataGridViewTestMonitor["StepTime", i].Value = ts.ToString();
                        }

                        // Voltage
                        dataGridViewTestMonitor["Voltage", i].ReadOnly = true;
                        // Voltage, Current and the three power columns keep each reading as a
                        // number and let the style format round it; only the two time columns are
                        // turned into text in code.
                        dataGridViewTestMonitor["Voltage", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Voltage", i].ValueType = Type.GetType("System.String");
                        // The format applies when a number is assigned. A live value of 3.14159
                        // displays as "3.142", while the "-" string is shown unchanged.
                        dataGridViewTestMonitor["Voltage", i].Style.Format = "0.000";
                        // For a row with a started step this reads the step's error detection
                        // entry. PatternNo must therefore be at least 1 for such a row, even when
                        // its TestStatus is Off.
                        if (MonitorInfoTemp.StepNo > 0)
                        {
                            CsvPattern.ERROR_DETECTION_INFO errorDetectionInfo = m_CsvPatternInfo[MonitorInfoTemp.PatternNo - 1].StepInfo[MonitorInfoTemp.StepNo - 1].ErrorDetectionInfo;
                        }

                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Voltage", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // The raw reading is assigned, not text, so that the "0.000" style
                            // format above is what rounds it for display.
                            dataGridViewTestMonitor["Voltage", i].Value = MonitorInfoTemp.Voltage;
                        }

                        // Current
                        dataGridViewTestMonitor["Current", i].ReadOnly = true;
                        dataGridViewTestMonitor["Current", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Current", i].ValueType = Type.GetType("System.String");
                        dataGridViewTestMonitor["Current", i].Style.Format = "0.000";

                        // Current follows the Voltage rules: "-" when Off, the raw reading
                        // formatted to three decimals when On, and no write for Error or Failed.
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Current", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            dataGridViewTestMonitor["Current", i].Value = MonitorInfoTemp.Current;
                        }

                        // Power(IV)
                        dataGridViewTestMonitor["Power(IV)", i].ReadOnly = true;
                        // The three power columns share a four-decimal format and the plain-else
                        // rule, so only Off replaces the reading with "-".
                        dataGridViewTestMonitor["Power(IV)", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Power(IV)", i].ValueType = Type.GetType("System.String");
                        // Power columns use four decimals, so 12.3456789 displays as "12.3457".
                        dataGridViewTestMonitor["Power(IV)", i].Style.Format = "0.0000";

                        // Unlike the columns above, this uses a plain else. Error and Failed rows
                        // therefore keep showing the live PE value, not a frozen one; the two
                        // power columns below behave the same way.
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Power(IV)", i].Value = "-";
                        }
                        else
                            dataGridViewTestMonitor["Power(IV)", i].Value = MonitorInfoTemp.PE;

                        // Power
                        dataGridViewTestMonitor["Power", i].ReadOnly = true;
                        // Power shows the record's Power field, which is separate from the PE
                        // value in the column before it; this method does not relate the two.
                        dataGridViewTestMonitor["Power", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Power", i].ValueType = Type.GetType("System.String");
                        dataGridViewTestMonitor["Power", i].Style.Format = "0.0000";

                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Power", i].Value = "-";
                        }
                        else
                            dataGridViewTestMonitor["Power", i].Value = MonitorInfoTemp.Power;

                        // Power(Accum)
                        dataGridViewTestMonitor["Power(Acc)", i].ReadOnly = true;
                        // Power(Acc) shows PCon with the same four-decimal format and the same Off
                        // rule as the other two power columns.
                        dataGridViewTestMonitor["Power(Acc)", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Power(Acc)", i].ValueType = Type.GetType("System.String");
                        dataGridViewTestMonitor["Power(Acc)", i].Style.Format = "0.0000";

                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            dataGridViewTestMonitor["Power(Acc)", i].Value = "-";
                        }
                        else
                            dataGridViewTestMonitor["Power(Acc)", i].Value = MonitorInfoTemp.PCon;

                        // Chart
                        dataGridViewTestMonitor["Chart", i].ReadOnly = true;
                        // The Chart cell is read-only in the grid; its text only mirrors
                        // ChartDisplay on each refresh.
                        dataGridViewTestMonitor["Chart", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewTestMonitor["Chart", i].ValueType = Type.GetType("System.String");
                        // The light grey text sits on the channel's chart colour, which is written
                        // on every call, so a changed chart colour shows on the next refresh.
                        dataGridViewTestMonitor["Chart", i].Style.ForeColor = Color.LightGray;
                        // The back color is set to the channel's chart color for every status,
                        // including Off. The text set below varies with the status.
                        dataGridViewTestMonitor["Chart", i].Style.BackColor = MonitorInfoTemp.ChartColor;
                        if (MonitorInfoTemp.TestStatus == Public.TestStatus.Off)
                        {
                            // Off writes "-" on the chart colour, so a stopped channel still shows
                            // which colour it uses.
                            dataGridViewTestMonitor["Chart", i].Value = "-";
                        }
                        else if (MonitorInfoTemp.TestStatus == Public.TestStatus.On)
                        {
                            // ChartDisplay values other than Off and On leave the previous text.
                            if (MonitorInfoTemp.ChartDisplay == ChartDisplay.Off)
                            {
                                dataGridViewTestMonitor["Chart", i].Value = Localize.GetResourceString("Ctr Text Off");
                            }
                            else if (MonitorInfoTemp.ChartDisplay == ChartDisplay.On)
                            {
                                dataGridViewTestMonitor["Chart", i].Value = Localize.GetResourceString("Ctr Text On");
                            }
                        }

                        // Called once per row, after every cell of that row has been written.
                        listViewItemState(i);

                    }
                }

                // Restores the column flag captured at entry, after every row's PatternNo cell has
                // had its ReadOnly state adjusted.
                dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = lChangeState;

                // The cell that was current on entry is restored only if its row still exists.
                // After a rebuild to fewer rows, no current cell is set.
                if (lCurrentRow != -1 && lCurrentCol != -1)
                {
                    if (lCurrentRow < dataGridViewTestMonitor.RowCount)
                    {
                        // The column index is reused as captured, because this method never adds
                        // or removes columns.
                        dataGridViewTestMonitor.CurrentCell = dataGridViewTestMonitor[lCurrentCol, lCurrentRow];
                    }
                }
                else
                {
                    // With no current cell on entry, it is cleared again, so rows added during the
                    // rebuild do not leave a selected cell behind.
                    dataGridViewTestMonitor.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the refresh for the remaining rows. Rows already written keep
                // their new values. The caption is the full type and method name, for example
                // "OBTEVO.FormMain.mDisplayDataTestMonitor".
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Repaints the form after the message box, so the partly updated grid is drawn.
                Refresh();
            }
            finally
            {
                // This runs on every call, whether or not it failed. It forces a full collection
                // and then waits for pending finalizers, so each refresh includes that pause.
                System.GC.Collect();
                // WaitForPendingFinalizers blocks the thread running this refresh until the
                // finalizer queue is empty. The collection runs first, so objects it finds
                // unreachable are already queued when the wait begins.
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
