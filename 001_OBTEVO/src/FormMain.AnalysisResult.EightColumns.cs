/*
 * Fills the analysis result grid from an array of runs, and prints that grid together with the
 * analysis chart. mDisplayDataAnalysisResult walks each run's ChartInfo samples to compute average
 * voltage, average current, accumulated charge and elapsed time. It can also split each run into
 * per-step rows, and it appends average and maximum rows when there are several runs. mPrintPage
 * reads the grid back (its visible columns, header texts, widths and each cell's display format)
 * and builds a string table for DrawPrinter, placed under the date, an optional title and the
 * chart. The grid is the only link between the two methods, so a print shows whatever the last
 * display call left in it.
 */
using Microsoft.VisualBasic;
using System;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {

        #region "Methods"
        /// <summary>
        /// Rebuilds the analysis table from scratch: one row per run, then with the step checkbox
        /// on one row per step run below it, then an average row and a maximum row when more than
        /// one run is given. The row index counter starts at -1 so the first added row is 0.
        /// </summary>
        private void mDisplayDataAnalysisResult(ANALYSIS_INFO[] AnalysisInfo)
        {
            // Holds the index of the most recently added row, and every cell write uses it. Each
            // Rows.Add is followed by an increment, so the two must stay paired or later values
            // land on the wrong row.
            int NumofRow = -1;
            double[] AveVoltage;
            double[] AveCurrent;
            double[] CalcPower;

            // An exception stops the build part way. Rows added before it stay in the grid, since
            // nothing removes them, and the message goes to the catch below.
            try
            {
                dataGridViewAnalysisResult.Rows.Clear();
                // A null array leaves the table empty; the clear above must come first so old rows
                // never survive a null call.
                if (AnalysisInfo == null) return;

                // These per-run results are indexed like AnalysisInfo and read again by the
                // average row after the loop. Entries for runs without chart data keep their
                // default of 0.
                AveVoltage = new double[AnalysisInfo.Length];
                AveCurrent = new double[AnalysisInfo.Length];
                CalcPower = new double[AnalysisInfo.Length];
                //To Step All Info.
                int m_ChkStep = 0;
                // These accumulators describe the open step block. m_ChkStep is its step number,
                // m_ChkOk its sample count, and m_Voltage, m_Current and m_Power its sums. They
                // are reset at the start of each run's step pass.
                int m_ChkOk = 0;
                double m_Voltage = 0;
                double m_Current = 0;
                double m_Power = 0;
                // The maximum trackers start at double.MinValue so the first sample always
                // replaces them; they span all runs, not one.
                double m_Time = double.MinValue;
                double Max_Time = double.MinValue;
                double Max_Volatage = double.MinValue;
                double Max_Current = double.MinValue;
                double Max_Power = double.MinValue;
                //To Step All Info.

                if (checkBoxAnalysisChartStep.CheckState == CheckState.Checked)
                {
                    // Step rows write their step number into the FileName column, so the header
                    // names both uses while the checkbox is on.
                    dataGridViewAnalysisResult.Columns["FileName"].HeaderText = Localize.GetResourceString("Ctr Text FileName") + " / " + Localize.GetResourceString("Ctr Text Step");
                }
                else
                {
                    dataGridViewAnalysisResult.Columns["FileName"].HeaderText = Localize.GetResourceString("Ctr Text FileName");
                }

                // Always true after the early return above.
                if (AnalysisInfo != null)
                {
                    // Each run gets one main row, in array order. When the step checkbox is on,
                    // that run's step rows follow it directly.
                    for (int i = 0; i <= AnalysisInfo.Length - 1; i++)
                    {
                        dataGridViewAnalysisResult.Rows.Add();
                        NumofRow = NumofRow + 1;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.BackColor = SystemColors.Control;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].ValueType = Type.GetType("System.Int32");
                        // Example: channel 3 shows as 03. The print method reads this same format
                        // string back from the cell style.
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.Format = "00";
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Value = AnalysisInfo[i].ChannelNo;
                        dataGridViewAnalysisResult["FileName", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["FileName", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["FileName", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["FileName", NumofRow].Value = AnalysisInfo[i].FileName;
                        dataGridViewAnalysisResult["ArrayNo", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["ArrayNo", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["ArrayNo", NumofRow].ValueType = Type.GetType("System.Int32");
                        // The index into AnalysisInfo is kept in the row so a later handler can
                        // find the run behind a row.
                        dataGridViewAnalysisResult["ArrayNo", NumofRow].Value = i;
                        // A run with null ChartInfo keeps only channel, file and index; its
                        // averages stay 0 and its other cells stay empty.
                        if (AnalysisInfo[i].ChartInfo != null)
                        {
                            // The array is new and already 0, but the charge total for this run
                            // starts here and counts only from the second sample on.
                            CalcPower[i] = 0;
                            for (int j = 0; j <= AnalysisInfo[i].ChartInfo.Length - 1; j++)
                            {
                                double StepPower;
                                // The average sums include every sample, including those with zero
                                // or negative current, unlike the charge total.
                                AveVoltage[i] += AnalysisInfo[i].ChartInfo[j].Voltage;
                                AveCurrent[i] += AnalysisInfo[i].ChartInfo[j].Current;
                                // Charge is accumulated in amp-hours: seconds between samples over
                                // 3600 times current, counting only positive current and skipping
                                // the first sample, which has no predecessor. Example: 1.5 A held
                                // from 0 s to 7200 s adds 2.000.
                                if (AnalysisInfo[i].ChartInfo[j].Current > 0 && j != 0)
                                {
                                    StepPower = ((AnalysisInfo[i].ChartInfo[j].Time - AnalysisInfo[i].ChartInfo[j - 1].Time) / 3600) * AnalysisInfo[i].ChartInfo[j].Current;
                                    CalcPower[i] += StepPower;
                                }
                                //To Step All Info.
                                if (Max_Time < AnalysisInfo[i].ChartInfo[j].Time)
                                {
                                    Max_Time = AnalysisInfo[i].ChartInfo[j].Time;
                                }
                                // The maximum voltage and current are taken over single samples
                                // from all runs, not over the per-run averages.
                                if (Max_Volatage < AnalysisInfo[i].ChartInfo[j].Voltage)
                                {
                                    Max_Volatage = AnalysisInfo[i].ChartInfo[j].Voltage;
                                }
                                if (Max_Current < AnalysisInfo[i].ChartInfo[j].Current)
                                {
                                    Max_Current = AnalysisInfo[i].ChartInfo[j].Current;
                                }
                                // Compared inside the sample loop, so this keeps the largest
                                // running total of any run, which equals that run's final total
                                // because only positive steps are added.
                                if (Max_Power < CalcPower[i])
                                {
                                    Max_Power = CalcPower[i];
                                }
                                //To Step All Info.
                            }
                            // An empty ChartInfo divides by zero here, giving NaN, and the index
                            // below it then throws, which is reported by the catch.
                            AveVoltage[i] = AveVoltage[i] / AnalysisInfo[i].ChartInfo.Length;
                            AveCurrent[i] = AveCurrent[i] / AnalysisInfo[i].ChartInfo.Length;
                            // Time, Voltage, Current, Power and Chart are filled only for runs
                            // with chart data.
                            dataGridViewAnalysisResult["Time", NumofRow].ReadOnly = true;
                            dataGridViewAnalysisResult["Time", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewAnalysisResult["Time", NumofRow].ValueType = Type.GetType("System.String");
                            // The last sample's time is taken as the run duration in seconds and
                            // shown as hh:mm:ss. Example: 3725.4 rounds to 3725 and shows
                            // 01:02:05.
                            TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(AnalysisInfo[i].ChartInfo[AnalysisInfo[i].ChartInfo.Length - 1].Time), 0);
                            // TimeSpan.ToString adds a day part past 24 hours. Example: 90000
                            // seconds shows as 1.01:00:00.
                            dataGridViewAnalysisResult["Time", NumofRow].Value = ts.ToString();
                            dataGridViewAnalysisResult["Voltage", NumofRow].ReadOnly = true;
                            dataGridViewAnalysisResult["Voltage", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewAnalysisResult["Voltage", NumofRow].ValueType = Type.GetType("System.String");
                            dataGridViewAnalysisResult["Voltage", NumofRow].Style.Format = "0.000";
                            // Example: samples of 3.1, 3.2 and 3.3 V average to 3.2, which shows
                            // as 3.200.
                            dataGridViewAnalysisResult["Voltage", NumofRow].Value = AveVoltage[i];
                            dataGridViewAnalysisResult["Current", NumofRow].ReadOnly = true;
                            dataGridViewAnalysisResult["Current", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewAnalysisResult["Current", NumofRow].ValueType = Type.GetType("System.String");
                            dataGridViewAnalysisResult["Current", NumofRow].Style.Format = "0.000";
                            dataGridViewAnalysisResult["Current", NumofRow].Value = AveCurrent[i];
                            dataGridViewAnalysisResult["Power", NumofRow].ReadOnly = true;
                            dataGridViewAnalysisResult["Power", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewAnalysisResult["Power", NumofRow].ValueType = Type.GetType("System.String");
                            dataGridViewAnalysisResult["Power", NumofRow].Style.Format = "0.000";
                            // The Power column holds CalcPower, the amp-hour total built in the
                            // sample loop above.
                            dataGridViewAnalysisResult["Power", NumofRow].Value = CalcPower[i];
                            dataGridViewAnalysisResult["Chart", NumofRow].ReadOnly = true;
                            dataGridViewAnalysisResult["Chart", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewAnalysisResult["Chart", NumofRow].ValueType = Type.GetType("System.String");
                            // Off gives a grey cell with the localized Off text. On colours the
                            // cell with the run's ChartColor. Any other ChartDisplay value leaves
                            // the cell empty with default colours.
                            if (AnalysisInfo[i].ChartDisplay == ChartDisplay.Off)
                            {
                                dataGridViewAnalysisResult["Chart", NumofRow].Style.ForeColor = Color.LightGray;
                                dataGridViewAnalysisResult["Chart", NumofRow].Style.BackColor = Color.Gray;
                                dataGridViewAnalysisResult["Chart", NumofRow].Value = Localize.GetResourceString("Ctr Text Off");
                            }
                            else if (AnalysisInfo[i].ChartDisplay == ChartDisplay.On)
                            {
                                dataGridViewAnalysisResult["Chart", NumofRow].Style.ForeColor = Color.LightGray;
                                dataGridViewAnalysisResult["Chart", NumofRow].Style.BackColor = AnalysisInfo[i].ChartColor;
                                dataGridViewAnalysisResult["Chart", NumofRow].Value = Localize.GetResourceString("Ctr Text On");
                            }

                            // Step rows split the run into consecutive blocks of equal StepNo; a
                            // step number that recurs later starts a new block and a new row.
                            if (checkBoxAnalysisChartStep.CheckState == CheckState.Checked)
                            {
                                // Set when a finished block is waiting to be written. The while
                                // loop below writes it, and may set the flag once more when the
                                // final sample starts a block of its own.
                                bool Draw_LastData;
                                Draw_LastData = false;
                                // ChartInfo holds at least one sample here, because an empty array
                                // has already thrown at the Time cell above.
                                m_ChkStep = AnalysisInfo[i].ChartInfo[0].StepNo;
                                // m_Time first holds the start time of the open block. It becomes
                                // that block's duration when the block closes.
                                m_Time = AnalysisInfo[i].ChartInfo[0].Time;
                                m_Voltage = 0;
                                m_Current = 0;
                                m_Power = 0;
                                m_ChkOk = 0;
                                for (int j = 0; j <= AnalysisInfo[i].ChartInfo.Length - 1; j++)
                                {
                                    double Stepgopower;
                                    // Example: times 0, 10, 20 and 30 with steps 1, 1, 2 and 2.
                                    // Row 001 closes at j = 2 with a duration of 10 − 0 = 10 s.
                                    // Row 002 closes at j = 3 with 30 − 10 = 20 s. Together they
                                    // cover the run's full 30 s.
                                    if (m_ChkStep == AnalysisInfo[i].ChartInfo[j].StepNo)
                                    {
                                        m_Voltage += AnalysisInfo[i].ChartInfo[j].Voltage;
                                        m_Current += AnalysisInfo[i].ChartInfo[j].Current;
                                        // Inside a step the charge cutoff is above 0.01 A, unlike
                                        // the total above, which counts any positive current, so
                                        // step rows can sum to less than the run total.
                                        if (AnalysisInfo[i].ChartInfo[j].Current > Convert.ToDouble(0.01) && j != 0)
                                        {
                                            // This uses the same amp-hour formula as the run
                                            // total, over the interval that ends at sample j.
                                            Stepgopower = ((AnalysisInfo[i].ChartInfo[j].Time - AnalysisInfo[i].ChartInfo[j - 1].Time) / 3600) * AnalysisInfo[i].ChartInfo[j].Current;
                                            m_Power += Stepgopower;
                                        }
                                        // The sample counter is the divisor for this block's
                                        // averages.
                                        m_ChkOk++;
                                        // The last sample belongs to the current block, so that
                                        // block is closed here and written below.
                                        if (j == AnalysisInfo[i].ChartInfo.Length - 1)
                                        {
                                            Draw_LastData = true;
                                            m_Time = AnalysisInfo[i].ChartInfo[j].Time - m_Time;
                                            // The averages are taken over this block's samples
                                            // only. Example: 2 samples at 3.0 and 3.2 V give
                                            // 3.100.
                                            m_Voltage = m_Voltage / m_ChkOk;
                                            m_Current = m_Current / m_ChkOk;
                                        }
                                    }
                                    else if (j == AnalysisInfo[i].ChartInfo.Length - 1)
                                    {
                                        Draw_LastData = true;
                                        // At j = 0 the step always matches, because m_ChkStep was
                                        // read from sample 0. So j − 1 is valid in this branch and
                                        // the next. Both branches close the block in the same way.
                                        // They differ only in what happens after the row is
                                        // written.
                                        m_Time = AnalysisInfo[i].ChartInfo[j - 1].Time - m_Time;
                                        m_Voltage = m_Voltage / m_ChkOk;
                                        m_Current = m_Current / m_ChkOk;
                                    }
                                    else
                                    {
                                        Draw_LastData = true;
                                        m_Time = AnalysisInfo[i].ChartInfo[j - 1].Time - m_Time;
                                        m_Voltage = m_Voltage / m_ChkOk;
                                        m_Current = m_Current / m_ChkOk;
                                    }
                                    // This loop runs at most twice: once for the closed block, and
                                    // once more when the final sample begins a new step and forms
                                    // a one-sample block.
                                    while (Draw_LastData)
                                    {
                                        Draw_LastData = false;
                                        // Step rows leave the ChannelNo, ArrayNo and Chart cells
                                        // empty. Only FileName, Time, Voltage, Current and Power
                                        // are set.
                                        dataGridViewAnalysisResult.Rows.Add();
                                        NumofRow = NumofRow + 1;
                                        dataGridViewAnalysisResult["FileName", NumofRow].ReadOnly = true;
                                        dataGridViewAnalysisResult["FileName", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                        dataGridViewAnalysisResult["FileName", NumofRow].ValueType = Type.GetType("System.String");
                                        // The step number is padded to three digits. Example: step
                                        // 7 shows as 007.
                                        dataGridViewAnalysisResult["FileName", NumofRow].Value = m_ChkStep.ToString("000");
                                        dataGridViewAnalysisResult["Time", NumofRow].ReadOnly = true;
                                        dataGridViewAnalysisResult["Time", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                        dataGridViewAnalysisResult["Time", NumofRow].ValueType = Type.GetType("System.String");
                                        // Convert.ToInt32 rounds to the nearest whole second, with
                                        // halves going to the even value. Example: 10.5 becomes 10
                                        // and 11.5 becomes 12.
                                        ts = new TimeSpan(0, 0, 0, Convert.ToInt32(m_Time), 0);
                                        dataGridViewAnalysisResult["Time", NumofRow].Value = ts.ToString();
                                        dataGridViewAnalysisResult["Voltage", NumofRow].ReadOnly = true;
                                        dataGridViewAnalysisResult["Voltage", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                        dataGridViewAnalysisResult["Voltage", NumofRow].ValueType = Type.GetType("System.String");
                                        dataGridViewAnalysisResult["Voltage", NumofRow].Style.Format = "0.000";
                                        dataGridViewAnalysisResult["Voltage", NumofRow].Value = m_Voltage;
                                        dataGridViewAnalysisResult["Current", NumofRow].ReadOnly = true;
                                        dataGridViewAnalysisResult["Current", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                        dataGridViewAnalysisResult["Current", NumofRow].ValueType = Type.GetType("System.String");
                                        dataGridViewAnalysisResult["Current", NumofRow].Style.Format = "0.000";
                                        dataGridViewAnalysisResult["Current", NumofRow].Value = m_Current;
                                        dataGridViewAnalysisResult["Power", NumofRow].ReadOnly = true;
                                        dataGridViewAnalysisResult["Power", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                        dataGridViewAnalysisResult["Power", NumofRow].ValueType = Type.GetType("System.String");
                                        dataGridViewAnalysisResult["Power", NumofRow].Style.Format = "0.000";
                                        dataGridViewAnalysisResult["Power", NumofRow].Value = m_Power;
                                        // A new block starts unless the block just written ended
                                        // at the last sample with that sample's own step.
                                        // Otherwise, either samples remain, or the last sample
                                        // itself carries a different step.
                                        if (j != AnalysisInfo[i].ChartInfo.Length - 1 || m_ChkStep != AnalysisInfo[i].ChartInfo[j].StepNo)
                                        {
                                            // Sample j broke the old block, so its step, voltage,
                                            // current and count of 1 seed the new one.
                                            m_ChkStep = AnalysisInfo[i].ChartInfo[j].StepNo;
                                            // A block's duration is measured from the last sample
                                            // of the previous block, so adjacent step durations
                                            // join without a gap.
                                            m_Time = AnalysisInfo[i].ChartInfo[j - 1].Time;
                                            // The current sample is already counted, so the count
                                            // restarts at 1 rather than 0.
                                            m_ChkOk = 1;
                                            m_Voltage = AnalysisInfo[i].ChartInfo[j].Voltage;
                                            m_Current = AnalysisInfo[i].ChartInfo[j].Current;
                                            m_Power = 0;
                                            // The interval from sample j − 1 to sample j is
                                            // charged to the new block, not to the block that just
                                            // closed. Here j is at least 1, so the j != 0 test
                                            // always passes.
                                            if (AnalysisInfo[i].ChartInfo[j].Current > Convert.ToDouble(0.01) && j != 0)
                                            {
                                                Stepgopower = ((AnalysisInfo[i].ChartInfo[j].Time - AnalysisInfo[i].ChartInfo[j - 1].Time) / 3600) * AnalysisInfo[i].ChartInfo[j].Current;
                                                m_Power = Stepgopower;
                                            }
                                            // When the breaking sample is also the last one, it
                                            // forms a one-sample block lasting time[j] − time[j −
                                            // 1]. That block is written on the loop's next pass.
                                            // After that, m_ChkStep equals the sample's step, so
                                            // the loop ends.
                                            if (j == AnalysisInfo[i].ChartInfo.Length - 1)
                                            {
                                                Draw_LastData = true;
                                                m_Time = AnalysisInfo[i].ChartInfo[j].Time - m_Time;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Summary rows appear only with more than one run; a single run would just
                    // repeat its own values.
                    if (AnalysisInfo.Length > 1)
                    {
                        // The average row covers only the runs themselves and ignores step rows.
                        dataGridViewAnalysisResult.Rows.Add();
                        NumofRow = NumofRow + 1;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.BackColor = SystemColors.Control;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // The run rows type this cell as Int32. Here it is re-typed to String so
                        // that the localized label can be stored.
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Value = Localize.GetResourceString("Ctr Text Average");
                        dataGridViewAnalysisResult["FileName", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["FileName", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["FileName", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["FileName", NumofRow].Value = "";
                        double AveTime;
                        double AveAllVoltage;
                        double AveAllCurrent;
                        double AllCalcPower;
                        AveTime = 0;
                        AveAllVoltage = 0;
                        AveAllCurrent = 0;
                        AllCalcPower = 0;
                        // The divisor counts only runs with chart data, matching the skip below.
                        int NumofChartRun = 0;
                        for (int i = 0; i <= AnalysisInfo.Length - 1; i++)
                        {
                            // Runs with null ChartInfo, skipped above, are left out of the average.
                            if (AnalysisInfo[i].ChartInfo == null) continue;
                            NumofChartRun = NumofChartRun + 1;
                            // Each run adds its last sample time, the same value shown in its own
                            // Time cell.
                            AveTime += AnalysisInfo[i].ChartInfo[AnalysisInfo[i].ChartInfo.Length - 1].Time;
                            AveAllVoltage += AveVoltage[i];
                            AveAllCurrent += AveCurrent[i];
                            AllCalcPower += CalcPower[i];
                        }
                        // Each average is over the runs with chart data, not samples, so every run
                        // weighs the same however many samples it holds. Example: runs averaging
                        // 3.0 V and 4.0 V give 3.500.
                        AveTime = AveTime / NumofChartRun;
                        AveAllVoltage = AveAllVoltage / NumofChartRun;
                        AveAllCurrent = AveAllCurrent / NumofChartRun;
                        // Example: runs with charge totals of 2.0 and 3.0 Ah give 2.500.
                        AllCalcPower = AllCalcPower / NumofChartRun;
                        dataGridViewAnalysisResult["Time", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Time", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Time", NumofRow].ValueType = Type.GetType("System.String");
                        // When no run has chart data, NumofChartRun is 0 and the averages above
                        // are NaN. Convert.ToInt32 then throws here. The catch reports it, the
                        // average row stays partly filled and no maximum row is added.
                        TimeSpan ts = new TimeSpan(0, 0, 0, Convert.ToInt32(AveTime), 0);
                        dataGridViewAnalysisResult["Time", NumofRow].Value = ts.ToString();
                        dataGridViewAnalysisResult["Voltage", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Voltage", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Voltage", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["Voltage", NumofRow].Style.Format = "0.000";
                        dataGridViewAnalysisResult["Voltage", NumofRow].Value = AveAllVoltage;
                        dataGridViewAnalysisResult["Current", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Current", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Current", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["Current", NumofRow].Style.Format = "0.000";
                        dataGridViewAnalysisResult["Current", NumofRow].Value = AveAllCurrent;
                        dataGridViewAnalysisResult["Power", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Power", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Power", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["Power", NumofRow].Style.Format = "0.000";
                        dataGridViewAnalysisResult["Power", NumofRow].Value = AllCalcPower;
                        //To Step All Info.
                        dataGridViewAnalysisResult.Rows.Add();
                        // The maximum row compares values across all samples of all runs, as
                        // gathered by the trackers in the sample loop.
                        NumofRow = NumofRow + 1;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.BackColor = SystemColors.Control;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["ChannelNo", NumofRow].Value = Localize.GetResourceString("Ctr Text Maximum");
                        dataGridViewAnalysisResult["FileName", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["FileName", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["FileName", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["FileName", NumofRow].Value = "";
                        dataGridViewAnalysisResult["Time", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Time", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Time", NumofRow].ValueType = Type.GetType("System.String");
                        // Longest time seen in any run, not a sum.
                        TimeSpan ss = new TimeSpan(0, 0, 0, Convert.ToInt32(Max_Time), 0);
                        dataGridViewAnalysisResult["Time", NumofRow].Value = ss.ToString();
                        dataGridViewAnalysisResult["Voltage", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Voltage", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Voltage", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["Voltage", NumofRow].Style.Format = "0.000";
                        // This is the highest voltage of any single sample, not the highest run
                        // average.
                        dataGridViewAnalysisResult["Voltage", NumofRow].Value = Max_Volatage;
                        dataGridViewAnalysisResult["Current", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Current", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Current", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["Current", NumofRow].Style.Format = "0.000";
                        // This is the highest current of any single sample, including samples that
                        // the charge totals leave out.
                        dataGridViewAnalysisResult["Current", NumofRow].Value = Max_Current;
                        dataGridViewAnalysisResult["Power", NumofRow].ReadOnly = true;
                        dataGridViewAnalysisResult["Power", NumofRow].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult["Power", NumofRow].ValueType = Type.GetType("System.String");
                        dataGridViewAnalysisResult["Power", NumofRow].Style.Format = "0.000";
                        // Max_Power stays at double.MinValue only when no run had samples, so 0 is
                        // shown instead of a huge negative.
                        if (Max_Power != double.MinValue)
                        {
                            dataGridViewAnalysisResult["Power", NumofRow].Value = Max_Power;
                        }
                        else
                        {
                            dataGridViewAnalysisResult["Power", NumofRow].Value = 0d;
                        }
                        //To Step All Info.
                    }
                }

                // Clearing the current cell removes the default selection highlight from the first
                // row.
                dataGridViewAnalysisResult.CurrentCell = null;

            }
            catch (Exception ex)
            {
                // The caption passed along is built from the declaring type's full name and this
                // method's name.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Forced collection after each rebuild; the table creates many cell style objects
                // per call.
                System.GC.Collect();
                // WaitForPendingFinalizers blocks until the finalizers queued by the collection
                // above have run.
                System.GC.WaitForPendingFinalizers();
            }
        }
        #endregion "Methods"

        #region "Event"
        #region "Print"
        /// <summary>
        /// Prints today's date, an optional title, the analysis chart and then the analysis table
        /// below it, top to bottom on one page, with positions counted in DrawPrinter units.
        /// </summary>
        private void mPrintPage()
        {
            // An exception at any stage skips the rest of the drawing, including the final
            // DarwPrinter call.
            try
            {
                //Print Ready.
                int Y_Location = 0;
                // strPages, pFont and PrintAxis are parallel arrays. Slot 0 is the date and slot 1
                // the title, and DarwString reads all three by the same index.
                string[] strPages;
                Font[] pFont;
                //pFont[0] is of Date, pFont[1] is Title
                DrawPrinter.DrawRectangle[] PrintAxis;
                //PrintAxis[0] is Date, PrintAxis[1] is Title
                DrawPrinter PrintPage = new DrawPrinter(this);
                pFont = new System.Drawing.Font[2];
                PrintAxis = new DrawPrinter.DrawRectangle[2];
                pFont[0] = new System.Drawing.Font("MS UI Gothic", 10, FontStyle.Bold);
                // The date sits at the top of the page, at Y 0.
                PrintAxis[0].StartY = Y_Location;
                PrintAxis[0].StartX = -2;
                strPages = new string[2];
                // ToShortDateString follows the current culture's short date pattern.
                strPages[0] = DateTime.Now.ToShortDateString();
                // The title slot is left null when the title box is blank; DarwString receives
                // both arrays as they are.
                Y_Location = Y_Location + 1;
                //Make a title, if have a Title.
                if (textBoxAnalysisPrintTitle.Text.Trim() != "")
                {
                    // The title uses a 20-point bold font, against 10 points for the date.
                    pFont[1] = new System.Drawing.Font("MS UI Gothic", 20, FontStyle.Bold);
                    PrintAxis[1].StartY = Y_Location;
                    PrintAxis[1].StartX = -1;
                    strPages[1] = textBoxAnalysisPrintTitle.Text;
                    // With a title, the chart starts at Y 4 and the table at 42. Without one, they
                    // start at 1 and 39.
                    Y_Location = Y_Location + 3;
                }
                //Make a title, if have a Title.
                PrintPage.DarwString(strPages, PrintAxis, pFont);

                // The date slot is reused as the chart's area once the strings are drawn, so this
                // must come after DarwString.
                PrintAxis[0].StartX = 0;
                PrintAxis[0].StartY = Y_Location;
                PrintAxis[0].Width = 100;
                PrintAxis[0].Height = 37;
                // The chart is drawn into slot 0's rectangle: 100 units wide and 37 high.
                PrintPage.DarwControl(chartAnalysisChart, PrintAxis[0]);

                // One unit more than the chart height leaves a gap before the table.
                Y_Location = Y_Location + 38;

                int Allocation_width = 0;
                // A fresh font with the date's settings is used for the whole table.
                pFont[0] = new System.Drawing.Font("MS UI Gothic", 10, FontStyle.Bold);

                DrawPrinter.Chart Chartinfo;
                Chartinfo = new DrawPrinter.Chart();

                // This counter becomes the number of printed columns while GridColumn is filled.
                // Example: grid columns 0 to 4 with column 2 hidden give GridColumn 0, 1, 3, 4 and
                // a column count of 4.
                Chartinfo.column = 0;
                // Table column n prints grid column GridColumn[n], so hidden columns leave no gap.
                int[] GridColumn = new int[dataGridViewAnalysisResult.ColumnCount];
                for (int Cnt_i = 0; Cnt_i <= dataGridViewAnalysisResult.ColumnCount - 1; Cnt_i++)
                {
                    if (dataGridViewAnalysisResult.Columns[Cnt_i].Visible)
                    {
                        GridColumn[Chartinfo.column] = Cnt_i;
                        Chartinfo.column += 1;
                    }
                }
                // One extra row holds the column headers at index 0; data rows shift down by one.
                Chartinfo.row = dataGridViewAnalysisResult.RowCount + 1;

                // Width is kept per printed column. TextAlign is kept per printed cell, header row
                // included.
                Chartinfo.Width = new float[Chartinfo.column];
                Chartinfo.TextAlign = new int[Chartinfo.row, Chartinfo.column];

                // Min and Max are passed to DarwChart as allocated, with every entry 0.
                int[,] Min = new int[Chartinfo.row, Chartinfo.column];
                int[,] Max = new int[Chartinfo.row, Chartinfo.column];

                string[,] strTable = new string[Chartinfo.row, Chartinfo.column];
                for (int Cnt_i = 0; Cnt_i <= Chartinfo.column - 1; Cnt_i++)
                {
                    // Every index in GridColumn below Chartinfo.column was collected from a
                    // visible column, so this check passes for each of them.
                    if (dataGridViewAnalysisResult.Columns[GridColumn[Cnt_i]].Visible)
                    {
                        strTable[0, Cnt_i] = dataGridViewAnalysisResult.Columns[GridColumn[Cnt_i]].HeaderText;
                        // Grid widths are stored first and summed into Allocation_width in this
                        // same pass. The loop below needs the finished sum to turn them into
                        // percentages.
                        Chartinfo.Width[Cnt_i] = dataGridViewAnalysisResult.Columns[GridColumn[Cnt_i]].Width;
                        Allocation_width = Allocation_width + dataGridViewAnalysisResult.Columns[GridColumn[Cnt_i]].Width;
                        // Alignment code 0 is used for every header and body cell alike.
                        Chartinfo.TextAlign[0, Cnt_i] = 0;
                    }
                }

                for (int Cnt_i = 0; Cnt_i <= Chartinfo.column - 1; Cnt_i++)
                {
                    if (dataGridViewAnalysisResult.Columns[GridColumn[Cnt_i]].Visible)
                    {
                        // Widths become percentages of the sum of visible widths. Example: widths
                        // 50, 150 and 200 become 12.5, 37.5 and 50.
                        Chartinfo.Width[Cnt_i] = (Chartinfo.Width[Cnt_i] / Allocation_width) * 100;
                    }
                }

                string strFormat = "";
                // The loop runs over grid rows 0 to RowCount − 1. Grid row n fills table row n +
                // 1, below the headers.
                for (int Cnt_i = 0; Cnt_i <= Chartinfo.row - 1 - 1; Cnt_i++)
                {
                    for (int Cnt_j = 0; Cnt_j <= Chartinfo.column - 1; Cnt_j++)
                    {
                        if (dataGridViewAnalysisResult.Columns[GridColumn[Cnt_j]].Visible)
                        {
                            // Cells with a display format print through string.Format so the page
                            // shows the same 0.000 or 00 text as the screen.
                            if (dataGridViewAnalysisResult[GridColumn[Cnt_j], Cnt_i].Style.Format != "")
                            {
                                strFormat = "{0:" + dataGridViewAnalysisResult[GridColumn[Cnt_j], Cnt_i].Style.Format + "}";
                                // Example: a double 3.5 with format 0.000 becomes {0:0.000} and
                                // prints as 3.500. Channel 3 with format 00 prints as 03.
                                strTable[Cnt_i + 1, Cnt_j] = string.Format(strFormat, dataGridViewAnalysisResult[GridColumn[Cnt_j], Cnt_i].Value);
                            }
                            else
                            {
                                // Convert.ToString gives an empty string for empty cells, such as
                                // a step row's ChannelNo.
                                strTable[Cnt_i + 1, Cnt_j] = Convert.ToString(dataGridViewAnalysisResult[GridColumn[Cnt_j], Cnt_i].Value);
                            }
                            Chartinfo.TextAlign[Cnt_i + 1, Cnt_j] = 0;
                        }
                    }
                }

                Chartinfo.StartX = 0;
                // The table starts just below the chart, at the position worked out above.
                Chartinfo.StartY = Y_Location;
                // The header text, percentage widths, alignment codes and the 10-point font go to
                // DarwChart together.
                PrintPage.DarwChart(strTable, Max, Min, Chartinfo, pFont[0]);

                // This is called last, after the date, title, chart and table have all been handed
                // to PrintPage.
                PrintPage.DarwPrinter();
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The same forced collection runs as after the table rebuild.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                // Restores the cursor even when printing fails.
                Cursor = Cursors.Default;
            }
        }
        #endregion "Print"
        #endregion "Event"
    }
}
