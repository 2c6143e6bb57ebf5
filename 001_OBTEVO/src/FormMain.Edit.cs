/*
 * Fills the pattern editor's header controls and its step grid from one parsed pattern record,
 * rebuilding the grid from scratch on every call. Each entry in the record's step array becomes
 * one read-only row with these cells: the step number, a coloured mode label, a parameter summary,
 * then the end-condition and error-detection limits, with unwatched limits shown as grey "OFF"
 * cells. The parameter summary's text depends on the step mode, the discharge mode and the power
 * supply or electronic load series read from the shared settings in Public.XmlSystemInfo, so the
 * same record can render differently when those settings change. For load series 3 and above,
 * discharge rows that the earlier branches leave blank are filled by the composeELoadSetup helper.
 * The grid's selected row is remembered before the rebuild and restored afterwards when it still
 * exists, and any exception ends the fill and is reported in a message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using System.Drawing;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// パターンファイルの編集ユーザインターフェースへ設定値を表示する。
        /// </summary>
        /// <param name="CsvPatternInfo">パターンファイル情報</param>
        private void mDisplayDataEditStepTable(CsvPattern.CSV_PATTERN_INFO CsvPatternInfo)
        {
            // All writes happen inside one try block, so a failure part way through stops the fill
            // at that point and leaves the header and grid partly updated; the catch only reports
            // it.
            try
            {
                // The pattern number is shown zero-padded to three digits, so 7 becomes "007" and
                // 123 stays "123"; a value of 1000 or more simply prints all its digits.
                textBoxEditPatternEditNo.Text                   = CsvPatternInfo.PatternNo.ToString("000");
                textBoxEditPatternEditName.Text                 = CsvPatternInfo.PatternName;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the count lies
                // outside the control's Minimum and Maximum, which jumps straight to the catch
                // before any grid row is built.
                numericUpDownEditPatternEditRepeatCnt.Value     = CsvPatternInfo.RepeatCnt;

                // -1 means no row was selected; the index has to be read before the grid is
                // cleared, because clearing the rows also drops the current cell.
                int RowLine = -1;
                if (dataGridViewEditStepTable.CurrentCell != null)
                {
                    // Only the row is remembered, not the column, so the restore at the end always
                    // lands on column 0 of that row.
                    RowLine = dataGridViewEditStepTable.CurrentCell.RowIndex;
                }

                // Rows are rebuilt from nothing on every call, so row index i below always matches
                // StepInfo[i]; a null step array leaves the grid empty but still reaches the
                // selection restore.
                dataGridViewEditStepTable.Rows.Clear();
                // A zero-length step array behaves like null here: the loop body never runs and
                // the grid stays empty.
                if (CsvPatternInfo.StepInfo != null)
                {
                    // ステップ数の行を追加する
                    for (int i = 0; i < CsvPatternInfo.StepInfo.Length; i++)
                    {
                        // Rows.Add() with no arguments appends one empty row that is then filled
                        // cell by cell by column name; every cell is set read-only, so the grid is
                        // display only, and the ValueType and Style.Format settings below govern
                        // display formatting, not input parsing. The load-series fallback further
                        // down tests the Parameter cell for null to tell whether any branch has
                        // written it.
                        dataGridViewEditStepTable.Rows.Add();

                        // ステップ番号: 1, 2, 3・・・m999
                        dataGridViewEditStepTable["StepNo", i].ReadOnly                 = true;
                        dataGridViewEditStepTable["StepNo", i].Style.BackColor          = System.Drawing.SystemColors.Control;
                        dataGridViewEditStepTable["StepNo", i].Style.Alignment          = DataGridViewContentAlignment.MiddleCenter;
                        // With an Int32 value type and the "000" format, a step number of 5 is
                        // displayed as "005" and 42 as "042".
                        dataGridViewEditStepTable["StepNo", i].ValueType                = System.Type.GetType("System.Int32");
                        dataGridViewEditStepTable["StepNo", i].Style.Format             = "000";
                        // The step number is copied from the record as stored; it is not
                        // recomputed from the row index, so gaps or duplicates in the file show up
                        // unchanged.
                        dataGridViewEditStepTable["StepNo", i].Value                    = CsvPatternInfo.StepInfo[i].StepNo;

                        // ステップモード: Sleep, Charge, Discharge
                        dataGridViewEditStepTable["StepMode", i].ReadOnly               = true;
                        dataGridViewEditStepTable["StepMode", i].Style.Alignment        = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["StepMode", i].ValueType              = System.Type.GetType("System.String");
                        // StepMode is stored as an int and compared with the enum converted by
                        // Convert.ToInt32; a value matching none of Sleep, Charge or Discharge
                        // leaves both the mode and Parameter cells empty, but the limit columns
                        // below are still filled.
                        if (CsvPatternInfo.StepInfo[i].StepMode == Convert.ToInt32(Public.StepMode.Sleep))
                        {
                            // Each mode uses light grey text on its own background taken from the
                            // form's colour fields, so rows of the same mode look alike down the
                            // grid.
                            dataGridViewEditStepTable["StepMode", i].Style.ForeColor        = Color.LightGray;
                            dataGridViewEditStepTable["StepMode", i].Style.BackColor        = m_ColorSleep;
                            // The label comes from the localised resource strings, so it follows
                            // the UI language rather than the mode's enum name.
                            dataGridViewEditStepTable["StepMode", i].Value                  = Localize.GetResourceString("Ctr Text Sleep");
                            // ステップモードパラメータ
                            dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                            dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                            // A sleep step has no set values, so the parameter column shows a
                            // single dash.
                            dataGridViewEditStepTable["Parameter", i].Value             = "-";
                        }
                        else if (CsvPatternInfo.StepInfo[i].StepMode == Convert.ToInt32(Public.StepMode.Charge))
                        {
                            // Charge rows share the sleep row's grey text but use m_ColorCharge as
                            // background.
                            dataGridViewEditStepTable["StepMode", i].Style.ForeColor        = Color.LightGray;
                            dataGridViewEditStepTable["StepMode", i].Style.BackColor        = m_ColorCharge;
                            dataGridViewEditStepTable["StepMode", i].Value                  = Localize.GetResourceString("Ctr Text Charge");
                            // ステップモードパラメータ
                            dataGridViewEditStepTable["Parameter", i].ReadOnly              = true;
                            dataGridViewEditStepTable["Parameter", i].Style.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                            // The charge summary is a plain string built from the stored numbers,
                            // so the cell is typed as String rather than a numeric type.
                            dataGridViewEditStepTable["Parameter", i].ValueType             = System.Type.GetType("System.String");
                            // What the charge text contains depends on the power supply series.
                            // Series 0, 2 (PSF) and 9 (PSB2K), the supplies with a power setting, also
                            // show power, e.g. "4.200V, 1.000A, 5.000W".
                            if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 0 ||  // GPD-2303S
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 2 ||  // N8768
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 9)    // PSB2K（PSF と同じく電力設定あり）
                            {
                                    // Each value is rendered with three decimals and its unit,
                                    // joined by ", "; a stored power of 0 still prints as "0.000W"
                                    // rather than being dropped.
                                    dataGridViewEditStepTable["Parameter", i].Value             =
                                    CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                    CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A, "      +
                                    CsvPatternInfo.StepInfo[i].ParameterInfo.Power.ToString("0.000")   + "W";
                            }
                            else    // E36234A, EA-PS-8360/8360-12/8750-15T, PAN35-10A
                            {
                                    // Every other series (all but PSF and PSB2K) shows only voltage and current, e.g.
                                    // "4.200V, 1.000A".
                                    dataGridViewEditStepTable["Parameter", i].Value             =
                                    CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                    CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                            }
                        }
                        else if (CsvPatternInfo.StepInfo[i].StepMode == Convert.ToInt32(Public.StepMode.Discharge))
                        {
                            // Discharge rows branch first on DischargeMode; every discharge label
                            // is the localised discharge text plus a mode suffix such as " CC" or
                            // " CRx10", and all of them share m_ColorDischarge. Inside each mode
                            // the parameter text is then chosen by the electronic load series.
                            if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
                            {
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                // The suffix is appended after localisation, so only the word
                                // before it changes with the UI language.
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CC";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // Series 1 has three current range codes: 0 auto, 1 low and 2
                                // high, shown as "-", "L" and "H" before the current. For example,
                                // RangeCurrent 1 with Current 2.5 gives "L, 2.500A"; a code
                                // outside 0 to 2 writes nothing and leaves the cell null.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                {   // 3711A
                                    // The dash stands for the auto range, so the text still has a
                                    // first field, e.g. "-, 1.000A".
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)         // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, " + 
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)   // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, " + 
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)   // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, " + 
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                }
                                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                {   // PLZ664W
                                    // Series 2 has four current range codes, adding 2 as the
                                    // middle range "M" and moving high to 3, so the same code 2
                                    // reads "H" under series 1 but "M" here. For example,
                                    // RangeCurrent 3 with Current 0.75 gives "H, 0.750A".
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)         // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, " +
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)    // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, " + 
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)    // RangeMid
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "M, " + 
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)    // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, " + 
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                    }
                                }
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
                            {
                                // CR rows get the same colours and styling as CC; only the label
                                // suffix and the parameter text differ.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CR";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // Only load series 1 and 2 produce CR text here;
                                // series 3 to 5 get theirs after the mode branches.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                {   // 3711A
                                    // For series 1 the short flag overrides everything: the cell
                                    // reads just "Short", with no range prefix and no resistance.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrShort == true)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "Short";
                                    }
                                    else
                                    {
                                        // Otherwise the range prefix is written first and the
                                        // resistance is appended to it. If the range code is not 0
                                        // to 2, the prefix step is skipped and appending to the
                                        // still-null value yields only the resistance, e.g.
                                        // "10.000Ω".
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value     = "-, ";
                                        }
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value     = "L, ";
                                        }
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeHi
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value     = "H, ";
                                        }
                                        // Value is typed object, so += here is string
                                        // concatenation in which a null value counts as empty: "H,
                                        // " plus a resistance of 12.5 gives "H, 12.500Ω".
                                        dataGridViewEditStepTable["Parameter", i].Value         +=
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                    }
                                }
                                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                {   // PLZ664W
                                    // Series 2 writes its four-code range prefix first, then the
                                    // open flag decides the tail; unlike series 1 there is no
                                    // short case in this branch.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeMid
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "M, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }
                                    // CrOpen replaces the resistance with the word "Open", giving
                                    // for example "M, Open", while a closed setting of 8 ohms
                                    // gives "M, 8.000Ω".
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen == true)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         += "Open";
                                    }
                                    else
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         +=
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                    }
                                }
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
                            {
                                // CRx10 rows use the same discharge colours as the other discharge
                                // modes; only the " CRx10" label suffix marks them apart.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CRx10";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // CRx10 is shown only for load series 2; other series are left
                                // to the text after the mode branches (3 to 5).
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                {   // PLZ664W
                                    // For series 2 the CRx10 text follows the CR layout exactly,
                                    // so a stored resistance of 5 on range code 1 reads "L,
                                    // 5.000Ω" in both modes; only the label tells them apart.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeMid
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "M, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }
                                    // The same open rule as plain CR applies: "Open" takes the
                                    // place of the resistance when CrOpen is set.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen == true)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         += "Open";
                                    }
                                    else
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         +=
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                    }
                                }
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
                            {
                                // CV rows show a target voltage rather than a current or
                                // resistance.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CV";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // Only series 1 gets a range prefix for CV, using the three
                                // current codes; every series then reaches the voltage append
                                // below.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                {   // 3711A
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }
                                }
                                // This append runs for every load series, so CV text is never left
                                // null: series 1 gives e.g. "L, 3.600V" and any other series just
                                // "3.600V". For the same reason the later fallback never touches
                                // CV rows.
                                dataGridViewEditStepTable["Parameter", i].Value        +=
                                CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V";
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
                            {
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                // CP rows show a target power, built from up to two range prefixes
                                // followed by the power value.
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CP";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // Series 1 shows two prefixes for CP, the current range and then
                                // the voltage range, each using "-", "L" or "H" for codes 0 to 2.
                                // For example, RangeCurrent 2, RangeVoltage 1 and Power 25 give
                                // "H, L, 25.000W".
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                                {   // 3711A
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }
                                    // 電圧の入力レンジを追記する（-, L or H）
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)            // Auto
                                    {
                                        // The voltage prefix is appended with +=, so it always
                                        // follows whatever current prefix was written, or stands
                                        // alone if none was.
                                        dataGridViewEditStepTable["Parameter", i].Value             +="-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)       // Lo50V
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value             += "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)       // Hi500V
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value             += "H, ";
                                    }
                                }
                                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                {   // PLZ664W
                                    // Series 2 shows only the four-code current range prefix for
                                    // CP, with no voltage range field.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeMid
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "M, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }
                                }

                                // The power is appended for every series, so CP text is always
                                // present; a series other than 1 or 2 shows just the value, e.g.
                                // "25.000W".
                                dataGridViewEditStepTable["Parameter", i].Value        += 
                                CsvPatternInfo.StepInfo[i].ParameterInfo.Power.ToString("0.000") + "W";
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
                            {
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                // CVCC rows show both a voltage and a current, after the range
                                // prefixes where the series has them.
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CVCC";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // For series 2 the current range prefix is followed by the voltage
                                // range. That range is written as a voltage figure for codes 1 and
                                // 2, unlike the L and H letters CP uses for series 1.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                {   // PLZ664W
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeMid
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "M, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }

                                    //　電圧の入力レンジを追記する（-, 15, 150）
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)              // Auto
                                    { 
                                        // A voltage range code of 0 appends a dash, so auto on
                                        // both ranges reads "-, -, " before the values.
                                        dataGridViewEditStepTable["Parameter", i].Value            += "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)         // Lo15V
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value            += "15V, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)         // Hi150V
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value            += "150V, ";
                                    }
                                }


                                // Voltage and current are added for every series by explicit
                                // concatenation onto the existing value. For example, series 2
                                // with RangeCurrent 2, RangeVoltage 1, Voltage 4.2 and Current 1.5
                                // gives "M, 15V, 4.200V, 1.500A"; other series give "4.200V,
                                // 1.500A".
                                dataGridViewEditStepTable["Parameter", i].Value     = dataGridViewEditStepTable["Parameter", i].Value +
                                CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
                            {
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor    = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor    = m_ColorDischarge;
                                // CVCR rows combine a voltage setting with a resistance or open
                                // setting.
                                dataGridViewEditStepTable["StepMode", i].Value              = Localize.GetResourceString("Ctr Text Discharge") + " CVCR";
                                // ステップモードパラメータ
                                dataGridViewEditStepTable["Parameter", i].ReadOnly          = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment   = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType         = System.Type.GetType("System.String");
                                // CVCR text is built only for load series 2; other series are left
                                // to the text after the mode branches (3 to 5).
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                                {   // PLZ664W
                                    // For series 2, CVCR uses the CVCC prefixes followed by the CR
                                    // tail: the current range, the voltage range, the voltage, and
                                    // then either "Open" or a resistance.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)     // Auto
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1) // RangeLo
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "L, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2) // RangeMid
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "M, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3) // RangeHi
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value         = "H, ";
                                    }

                                    //　電圧の入力レンジを追記する（-, 15, 150）
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)              // Auto
                                    {
                                        // This uses the same voltage range wording as CVCC, so
                                        // both modes show identical prefixes for identical range
                                        // codes.
                                        dataGridViewEditStepTable["Parameter", i].Value            += "-, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)         // Lo15V
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value            += "15V, ";
                                    }
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)         // Hi150V
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value            += "150V, ";
                                    }

                                    // Unlike CR, the voltage is written in both cases; only the
                                    // last field switches between "Open" and the resistance.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen == true)
                                    {
                                        // With CrOpen set the text ends with the voltage and then
                                        // "Open", e.g. "-, -, 4.000V, Open".
                                        dataGridViewEditStepTable["Parameter", i].Value         +=
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V, Open";
                                    }
                                    else
                                    {
                                        // Otherwise the voltage and the resistance are both added.
                                        // For example, RangeCurrent 3, RangeVoltage 2, Voltage 4
                                        // and Resistance 20 give "H, 150V, 4.000V, 20.000Ω".
                                        dataGridViewEditStepTable["Parameter", i].Value         = dataGridViewEditStepTable["Parameter", i].Value +
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V, " +
                                        CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                    }
                                }
                            }
                            // 負荷シリーズ 3～5（LSG/PEL3K・PEL2002・PEL2004）で上の分岐が文字を作らないモード（CC・CR・CRx10・CVCR）は、
                            // 試験モニタ（FormMain.TestMonitor.cs）と同じく composeELoadSetup のレンジ表示に設定値を付ける。例："CR H 10.000Ω"
                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries >= 3 && dataGridViewEditStepTable["Parameter", i].Value == null)
                            {
                                // The null test limits this fallback to discharge rows that no
                                // branch above has written. For series 3 and above those are CC,
                                // CR, CRx10 and CVCR; CV, CP and CVCC always append text and so
                                // never land here.
                                CsvPattern.PARAMETER_INFO parameter = CsvPatternInfo.StepInfo[i].ParameterInfo;
                                // The text is composeELoadSetup's range text for the mode, series,
                                // model and both range codes, followed by a value chosen by mode.
                                // CC adds the current, e.g. "2.000A"; every other mode adds the
                                // resistance or "Open", and CVCR puts the voltage first, e.g.
                                // "4.000V, 10.000Ω". The conditional binds looser than +, so the
                                // CVCR voltage and the resistance part together form the non-CC
                                // branch.
                                dataGridViewEditStepTable["Parameter", i].Value         = composeELoadSetup((Public.DischargeMode)parameter.DischargeMode,
                                    Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, parameter.RangeCurrent, parameter.RangeVoltage) +
                                    (parameter.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC) ? parameter.Current.ToString("0.000") + "A" :
                                    (parameter.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR) ? parameter.Voltage.ToString("0.000") + "V, " : "") +
                                    (parameter.CrOpen ? "Open" : parameter.Resistance.ToString("0.000") + "Ω"));
                            }
                        }

                        // パターンステップ終了条件(EndConditionInfo) 残存時間
                        dataGridViewEditStepTable["EndConditionTime", i].ReadOnly                   = true;
                        dataGridViewEditStepTable["EndConditionTime", i].Style.Alignment            = DataGridViewContentAlignment.MiddleCenter;
                        // End-condition cells use a Single value type. The time column's "0"
                        // format shows whole numbers, so a fractional time such as 12.6 would
                        // display as "13".
                        dataGridViewEditStepTable["EndConditionTime", i].ValueType                  = Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionTime", i].Style.Format               = "0";
                        // Each limit follows one pattern: when its Watch flag is set, the stored
                        // number is shown with the column format; otherwise the cell is greyed and
                        // holds the string "OFF". A stored value is not shown while its flag is
                        // off.
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchTime == true)
                        {
                            dataGridViewEditStepTable["EndConditionTime", i].Value                  = CsvPatternInfo.StepInfo[i].EndConditionInfo.Time;
                        }
                        else
                        {
                            // Grey text on a grey background visually separates disabled limits
                            // from active ones across every limit column.
                            dataGridViewEditStepTable["EndConditionTime", i].Style.ForeColor        = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionTime", i].Style.BackColor        = Color.Gray;
                            dataGridViewEditStepTable["EndConditionTime", i].Value                  = "OFF";
                        }
                        // 　　　　  　　　電圧HiLo値
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].ReadOnly              = true;
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].ValueType             = Type.GetType("System.Single");
                        // Voltage, current and power limits all use three decimals, so a VoltageHi
                        // of 4.2 is shown as "4.200".
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.Format          = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageHi == true)
                        {
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Value             = CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.ForeColor   = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.BackColor   = Color.Gray;
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Value             = "OFF";
                        }
                        // The low limit repeats the high-limit pattern with its own WatchVoltageLo
                        // flag, so either bound can be watched without the other.
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].ReadOnly              = true;
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].ValueType             = Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.Format          = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageLo == true)
                        {
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Value             = CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.ForeColor   = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.BackColor   = Color.Gray;
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Value             = "OFF";
                        }
                        // 　　　　  　　　電流HiLo値
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].ReadOnly              = true;
                        // The current limits follow the same layout, with a value shown only when
                        // WatchCurrentHi or WatchCurrentLo is set.
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].ValueType             = Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.Format          = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentHi == true)
                        {
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Value             = CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.ForeColor   = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.BackColor   = Color.Gray;
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Value             = "OFF";
                        }
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].ReadOnly              = true;
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].ValueType             = Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.Format          = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentLo == true)
                        {
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Value             = CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.ForeColor   = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.BackColor   = Color.Gray;
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Value             = "OFF";
                        }
                        // 　　　　  　　　電力HiLo値
                        dataGridViewEditStepTable["EndConditionPowerHi", i].ReadOnly                = true;
                        // Power limits exist only as end conditions; the error-detection section
                        // below has voltage and current pairs but no power pair.
                        dataGridViewEditStepTable["EndConditionPowerHi", i].Style.Alignment         = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionPowerHi", i].ValueType               = Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionPowerHi", i].Style.Format            = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerHi == true)
                        {
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Value               = CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Style.ForeColor     = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Style.BackColor     = Color.Gray;
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Value               = "OFF";
                        }
                        dataGridViewEditStepTable["EndConditionPowerLo", i].ReadOnly                = true;
                        dataGridViewEditStepTable["EndConditionPowerLo", i].Style.Alignment         = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionPowerLo", i].ValueType               = Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionPowerLo", i].Style.Format            = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerLo == true)
                        {
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Value               = CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Style.ForeColor     = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Style.BackColor     = Color.Gray;
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Value               = "OFF";
                        }

                        // パターンステップエラー検出(ErrorDetectionInfo)   電圧HiLo値
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].ReadOnly            = true;
                        // Error-detection limits come from ErrorDetectionInfo, a set of Watch
                        // flags and values separate from EndConditionInfo, so a step can watch the
                        // same voltage as an end condition, as an error, as both or as neither.
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.Alignment     = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].ValueType           = Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.Format        = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageHi == true)
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Value           = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Value           = "OFF";
                        }
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].ReadOnly            = true;
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.Alignment     = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].ValueType           = Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.Format        = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageLo == true)
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Value           = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Value           = "OFF";
                        }
                        // 　　　　  　　　電流HiLo値
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].ReadOnly            = true;
                        // Error-detection current limits use the same three-decimal format and
                        // "OFF" rule as the other limit columns.
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.Alignment     = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].ValueType           = Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.Format        = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentHi == true)
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Value           = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Value           = "OFF"; 
                        }
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].ReadOnly            = true;
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.Alignment     = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].ValueType           = Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.Format        = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentLo == true)
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Value           = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Value           = "OFF"; 
                        }
                    }
                }
                // The selection is restored to column 0 of the remembered row only if the new grid
                // still has that row. For example, with row 5 selected and a pattern of 4 steps,
                // RowCount is 4 and the selection is cleared instead.
                if (RowLine != -1 && RowLine < dataGridViewEditStepTable.RowCount)
                {
                    // Setting CurrentCell also selects that cell and brings it into view; any
                    // exception raised here falls into the same catch.
                    dataGridViewEditStepTable.CurrentCell = dataGridViewEditStepTable[0, RowLine];
                }
                else
                {
                    // With no valid row to return to, the current cell is cleared so that no row
                    // stays highlighted.
                    dataGridViewEditStepTable.CurrentCell = null;
                }
            }
            catch (Exception Ex)
            {
                // The caption is the declaring type's full name plus this method's name, obtained
                // through reflection, so the message box shows where the error came from.
                Public.MessageBoxShow(Ex.Message, 
                System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);	
            }
            finally
            {
                // A full garbage collection and a wait for pending finalizers run after every
                // call, whether it succeeded or failed, and both finish before the method returns
                // to the UI thread.
                GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
