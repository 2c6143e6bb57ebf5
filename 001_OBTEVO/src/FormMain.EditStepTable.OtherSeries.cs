/*
 * Rebuilds the step-table editor from one CSV pattern: the pattern number, name and repeat count
 * go to the header controls, and each entry of StepInfo becomes one grid row. Each row's Parameter
 * text is built from the step mode, the discharge sub-mode, the configured power-supply or
 * electronic-load series and model, and the step's range codes, so the same step can read
 * differently on different instruments. End-condition and error-detection limits follow, shown as
 * numbers when watched and as grey OFF otherwise. The previously selected row is reselected if it
 * still exists, errors go to a message box, and a forced garbage collection ends the call.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static OBTEVO.DialogConfigParameterLog;

using PBS;
using PostgreSQLAcess;
using System.Windows.Forms.DataVisualization.Charting;





namespace OBTEVO
{
    public partial class FormMain : Form, IDisposable
    {
        #region "EditStepTable 처리"


        /// <summary>
        /// Fills the header controls and the step grid from CsvPatternInfo and changes nothing in
        /// the pattern itself. The grid is cleared and rebuilt on each call, so calling it again
        /// after the pattern changes is how the view is refreshed. A null StepInfo gives an empty
        /// grid. Apart from the grid lookups, the only shared state it reads is
        /// Public.XmlSystemInfo, whose power-supply and electronic-load settings choose how
        /// parameters are written, and the three colour fields used as mode backgrounds.
        /// </summary>
        private void mDisplayDataEditStepTable(CsvPattern.CSV_PATTERN_INFO CsvPatternInfo)
        {
            // One try block covers both the header and the grid. If anything throws, the work
            // stops where it failed: earlier header fields and rows stay as they were written, and
            // later ones are not touched.
            try
            {
                // The "000" format zero-pads to three digits, so pattern 7 shows as "007" and 42
                // as "042". A number with more than three digits is shown in full, with no
                // truncation.
                textBoxEditPatternEditNo.Text = CsvPatternInfo.PatternNo.ToString("000");
                textBoxEditPatternEditName.Text = CsvPatternInfo.PatternName;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the value is outside
                // the control's Minimum..Maximum. In that case the catch below reports the error,
                // and the grid is neither cleared nor rebuilt, because that code comes after this
                // line.
                numericUpDownEditPatternEditRepeatCnt.Value = CsvPatternInfo.RepeatCnt;

                // -1 means that no cell was current. The row index has to be read now, because
                // Rows.Clear below drops the current cell and its position would be lost.
                int iRowIdx = -1;
                if (dataGridViewEditStepTable.CurrentCell != null) iRowIdx = dataGridViewEditStepTable.CurrentCell.RowIndex;

                // Removes all old rows so the loop can build a fresh set. After this the grid
                // holds only the rows added below, and the name-and-index lookups depend on that.
                dataGridViewEditStepTable.Rows.Clear();

                // With a null StepInfo no rows are added, and control goes straight to the
                // selection step at the end.
                if (CsvPatternInfo.StepInfo != null)
                {
                    // One grid row is built per step, in array order. The StepNo column shows each
                    // step's own StepNo field, not the loop index, so gaps or repeats in StepNo
                    // are shown as stored.
                    for (int i = 0; i < CsvPatternInfo.StepInfo.Length; i++)
                    {
                        // Rows.Add() appends one empty row. Since the grid was just cleared, the
                        // row added on pass i sits at index i, and every
                        // dataGridViewEditStepTable[column, i] lookup below relies on that.
                        dataGridViewEditStepTable.Rows.Add();

                        // Step No
                        dataGridViewEditStepTable["StepNo", i].ReadOnly = true;
                        // The step-number cell takes the system Control colour so it looks like a
                        // fixed label rather than an editable value.
                        dataGridViewEditStepTable["StepNo", i].Style.BackColor = System.Drawing.SystemColors.Control;
                        dataGridViewEditStepTable["StepNo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // System.Type.GetType("System.Int32") resolves to the same type as
                        // typeof(int). Together with the "000" format on the next line, a numeric
                        // StepNo of 3 is displayed as "003".
                        dataGridViewEditStepTable["StepNo", i].ValueType = System.Type.GetType("System.Int32");
                        dataGridViewEditStepTable["StepNo", i].Style.Format = "000";
                        dataGridViewEditStepTable["StepNo", i].Value = CsvPatternInfo.StepInfo[i].StepNo;

                        // Step Mode
                        dataGridViewEditStepTable["StepMode", i].ReadOnly = true;
                        dataGridViewEditStepTable["StepMode", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // The StepMode cell gets its text and colour only in the branches below.
                        // If the step mode is not Sleep, Charge or Discharge, this cell stays
                        // empty and the Parameter cell is left unconfigured.
                        dataGridViewEditStepTable["StepMode", i].ValueType = System.Type.GetType("System.String");

                        // StepMode is stored as an integer, so the enum member is turned into its
                        // numeric value for the comparison. The same pattern is used for Charge
                        // and Discharge.
                        if (CsvPatternInfo.StepInfo[i].StepMode == System.Convert.ToInt32(Public.StepMode.Sleep))
                        {
                            dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                            // Each step mode gets its own background colour from a form field;
                            // every discharge sub-mode shares m_ColorDischarge. The LightGray
                            // foreground is set the same way in every branch.
                            dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorSleep;
                            // The label comes from the localisation resources under the given key,
                            // so the text shown depends on the current UI language and not on a
                            // literal in this method.
                            dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Sleep");

                            // A sleep step has no parameters, so the Parameter cell shows a single
                            // "-". The cell is still marked read-only and typed as string, the
                            // same as in the other branches.
                            dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                            dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");
                            dataGridViewEditStepTable["Parameter", i].Value = "-";
                        }
                        else if (CsvPatternInfo.StepInfo[i].StepMode == System.Convert.ToInt32(Public.StepMode.Charge))
                        {
                            // A charge step is coloured with m_ColorCharge. Its parameter text
                            // depends on the configured power-supply series, not on the electronic
                            // load.
                            dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorCharge;
                            dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Charge");

                            dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                            dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");
                            // The power-supply series comes from the system configuration and is
                            // compared as an int against the ePowerSupplySeries members.
                            switch (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries)
                            {
                                // Backup has no statements of its own, so it is stacked onto the
                                // BACNew label and both series use the three-value voltage,
                                // current and power format.
                                case (int)Public.ePowerSupplySeries.Backup:
        
                                case (int)Public.ePowerSupplySeries.BACNew:
                    
                                    // In each format the backslash makes the comma a literal
                                    // character instead of a numeric format specifier. For Voltage
                                    // 4.2, Current 1.5 and Power 6.3 the result is "4.200V,
                                    // 1.500A,6.300W": the voltage part ends in ", " but the
                                    // current part ends in a bare ",". The decimal separator
                                    // follows the current culture.
                                    dataGridViewEditStepTable["Parameter", i].Value = CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("#0.000V\\, ")
                                                                              + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000A\\,")
                                                                              + CsvPatternInfo.StepInfo[i].ParameterInfo.Power.ToString("#0.000W");

                                
                                 
                                    break;
                        
                                // Every other power-supply series shows only voltage and current.
                                // Voltage 4.2 and Current 1.5 give "4.200V, 1.500A".
                                default:
                        
                                    dataGridViewEditStepTable["Parameter", i].Value = CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("#0.000V\\, ")
                                                                              + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("#0.000A");
                                    break;
                            }
                        }
                        else if (CsvPatternInfo.StepInfo[i].StepMode == System.Convert.ToInt32(Public.StepMode.Discharge))
                        {
                            // Discharge steps branch again on DischargeMode: CC, CR, CRx10, CV,
                            // CP, CVCC or CVCR. Each sub-branch labels the StepMode cell with the
                            // localised discharge text plus the sub-mode name. A DischargeMode
                            // outside these seven leaves both the StepMode and Parameter cells
                            // empty.
                            if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CC)
                            {
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CC";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");
                                // In CC mode the text is range letters followed by the current.
                                // Any electronic-load series not listed in this switch leaves the
                                // Parameter cell empty.
                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                                {
                                    case (int)Public.eElectronicLoadSeries.SourceMet:
                                    case (int)Public.eElectronicLoadSeries.AUTO:                 
                                    case (int)Public.eElectronicLoadSeries.PCZxxxP:
                                        // For these three series RangeCurrent 0, 1 and 2 map to
                                        // "-", "L" and "H". RangeCurrent 2 with Current 12.5 gives
                                        // "H, 12.500A". A code outside 0..2 writes nothing, so the
                                        // cell stays empty.
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = "-, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = "L, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = "H, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        break;
                                    // For this series the meaning of the current-range codes
                                    // depends on the configured model, so a second switch on
                                    // ElectronicLoadModel chooses the letters.
                                    case (int)Public.eElectronicLoadSeries.PLZxxxWA:
                                        string szTmp3 = "";

                                        switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                        {
                                            // For this first group of eight models RangeCurrent 0,
                                            // 1 and 2 map to "-", "M" and "H". There is no "L"
                                            // current letter in this group.
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x125x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x175x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x225x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x400x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x35x8:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x75x15:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x150x15:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x350x15:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp3 = "-";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp3 = "M";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp3 = "H";

                                                // The default label is listed first, but C# matches
                                                // cases by value and not by order, so 1 and 2 still
                                                // reach their own cases. RangeVoltage 1 appends ",
                                                // L, ", 2 appends ", H, ", and any other value
                                                // appends only ", ".
                                                switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                                {
                                                    default: szTmp3 += ", "; break;
                                                    case 1: szTmp3 += ", L, "; break;
                                                    case 2: szTmp3 += ", H, "; break;
                                                }

                                                // Example for the first model group: RangeCurrent 1,
                                                // RangeVoltage 2 and Current 3 give "M, H, 3.000A".
                                                // With RangeVoltage 0 the same step reads "M,
                                                // 3.000A".
                                                dataGridViewEditStepTable["Parameter", i].Value = szTmp3
                                                                               + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                                break;
                                            // For the second model group RangeCurrent 0, 1 and 2
                                            // map to "-", "L" and "H", and voltage ranges are
                                            // added the same way as for the first group.
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_350x80x50:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_350x400x33:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp3 = "-";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp3 = "L";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp3 = "H";

                                                switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                                {
                                                    default: szTmp3 += ", "; break;
                                                    case 1: szTmp3 += ", L, "; break;
                                                    case 2: szTmp3 += ", H, "; break;
                                                }

                                                dataGridViewEditStepTable["Parameter", i].Value = szTmp3
                                                                               + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                                break;
                                            // Models outside both groups use four current codes: 0
                                            // gives a double dash "--", 1 "L", 2 "M" and 3 "H". An
                                            // unmatched code keeps szTmp3 empty, so the text
                                            // begins with the voltage separator, for example ",
                                            // 3.000A".
                                            default:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp3 = "--";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp3 = "L";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp3 = "M";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                                    szTmp3 = "H";

                                                switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                                {
                                                    default: szTmp3 += ", "; break;
                                                    case 1: szTmp3 += ", L, "; break;
                                                    case 2: szTmp3 += ", H, "; break;
                                                }

                                                // Example for this path: RangeCurrent 3,
                                                // RangeVoltage 1 and Current 0.25 give "H, L,
                                                // 0.250A".
                                                dataGridViewEditStepTable["Parameter", i].Value = szTmp3
                                                                               + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                                break;
                                        }

                                        break;
                                    // This series has four current codes, 0..3, which map to "-",
                                    // "L", "M" and "H", and it adds no voltage range. RangeCurrent
                                    // 2 with Current 5 gives "M, 5.000A".
                                    case (int)Public.eElectronicLoadSeries.PLZxxxW:
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = "-, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = "L, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = "M, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                            dataGridViewEditStepTable["Parameter", i].Value = "H, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("0.000") + "A";
                                        break;

                                }
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CR)
                            {
                                // CR steps are shown as range letters followed by the resistance,
                                // or by a fixed word when the step's short or open flag applies to
                                // the configured series.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CR";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");
                                // As in CC mode, a series missing from this switch leaves the
                                // Parameter cell empty.
                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                                {
                                    case (int)Public.eElectronicLoadSeries.SourceMet:
                                    case (int)Public.eElectronicLoadSeries.AUTO:
                                    case (int)Public.eElectronicLoadSeries.PCZxxxP:
                                        // For these three series a set CrShort replaces the whole
                                        // text with "Short", and the ranges and resistance are
                                        // ignored. CrOpen is not checked here.
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrShort)
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value = "Short";
                                        }
                                        else
                                        {
                                            // The range prefix is written into the cell first and
                                            // then read back on the next statement. A RangeCurrent
                                            // outside 0..2 writes nothing, so the cell still has
                                            // no value.
                                            if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                dataGridViewEditStepTable["Parameter", i].Value = "H, ";
                                            // The null-conditional ?.ToString() copes with a cell
                                            // that has no value, and concatenating null with a
                                            // string yields just the string. RangeCurrent 1 with
                                            // Resistance 2 gives "L, 2.000Ω"; RangeCurrent 5 gives
                                            // just "2.000Ω".
                                            dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                      + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }
                                        break;

                                    // For this series the current-range prefix is again chosen by
                                    // model group. It is built in a local string, and the cell is
                                    // written once at the end.
                                    case (int)Public.eElectronicLoadSeries.PLZxxxWA:
                                        string szTmp1 = "";

                                        switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                        {
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x125x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x175x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x225x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x400x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x35x8:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x75x15:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x150x15:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x350x15:
                                                // The mappings match CC mode, with the separator
                                                // included here: in the first group 0, 1 and 2 give
                                                // "-, ", "M, " and "H, "; in the second group 1
                                                // gives "L, "; other models use the four-code table
                                                // with a single dash for 0.
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp1 = "-, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp1 = "M, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp1 = "H, ";
                                                break;
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_350x80x50:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_350x400x33:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp1 = "-, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp1 = "L, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp1 = "H, ";
                                                break;
                                            default:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp1 = "-, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp1 = "L, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp1 = "M, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                                    szTmp1 = "H, ";
                                                break;
                                        }

                                        // This switch has no default case, so RangeVoltage 0 or an
                                        // unknown code adds nothing. Only 1 and 2 append "L, " or
                                        // "H, ".
                                        switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                        {
                                            case 1: szTmp1 += "L, "; break;
                                            case 2: szTmp1 += "H, "; break;
                                        }
                                        // A set CrOpen replaces the resistance with "Open". A
                                        // second-group model with RangeCurrent 2, RangeVoltage 1
                                        // and Resistance 0.5 gives "H, L, 0.500Ω"; with CrOpen set
                                        // it gives "H, L, Open".
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value = szTmp1 + "Open";
                                        }
                                        else
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value = szTmp1
                                                                  + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        }

                                        break;
                                    // This series uses codes 0..3 for "-, ", "L, ", "M, " and "H,
                                    // ". It adds no voltage range and does not check CrShort.
                                    case (int)Public.eElectronicLoadSeries.PLZxxxW:
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = "M, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                            dataGridViewEditStepTable["Parameter", i].Value = "H, ";

                                        // The prefix is read back from the cell, so an unmatched
                                        // RangeCurrent produces just "Open" or the resistance on
                                        // its own. Code 3 with Resistance 10 gives "H, 10.000Ω".
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)
                                        {
                                            dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "Open";
                                        }
                                        else
                                            dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                     + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                        break;

                                }
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CRx10)
                            {
                                // CRx10 steps are written only for the two series tested below.
                                // For any other series the Parameter cell is typed and marked
                                // read-only but left empty.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CRx10";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");
                                // For this series the text is built exactly as in CR mode: current
                                // letters 0..3 followed by "Open" or the resistance.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)Public.eElectronicLoadSeries.PLZxxxW)
                                {
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                        dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                        dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                        dataGridViewEditStepTable["Parameter", i].Value = "M, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                        dataGridViewEditStepTable["Parameter", i].Value = "H, ";
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "Open";
                                    }
                                    else
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                  + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                }
                                // This is a separate if rather than an else-if, but the series has
                                // one value, so at most one of the two blocks runs.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)Public.eElectronicLoadSeries.PLZxxxWA)
                                {
                                    string szTmp2 = "";

                                    // Unlike CR mode, this path does not look at the model: it
                                    // always uses the four-code current table, so code 1 means "L"
                                    // here even for models where CR mode would show "M".
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                        szTmp2 = "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                        szTmp2 = "L, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                        szTmp2 = "M, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                        szTmp2 = "H, ";

                                    // As in CR mode, voltage codes 1 and 2 add "L, " or "H, ", and
                                    // other codes add nothing.
                                    switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                    {
                                        case 1: szTmp2 += "L, "; break;
                                        case 2: szTmp2 += "H, "; break;
                                    }
                                    // RangeCurrent 3, RangeVoltage 2 and Resistance 1.25 give "H,
                                    // H, 1.250Ω"; with CrOpen set they give "H, H, Open".
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value = szTmp2 + "Open";
                                    }
                                    else
                                        dataGridViewEditStepTable["Parameter", i].Value = szTmp2
                                                                              + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                }
                            }

                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CV)
                            {
                                // CV steps are shown as range letters followed by the target
                                // voltage. Which ranges are shown depends on the series.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CV";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");

                                // For this series both a model-dependent current range and a
                                // voltage range are shown, using the same tables as CR mode.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)Public.eElectronicLoadSeries.PLZxxxWA)
                                {
                                    string szTmp4 = "";

                                    switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                    {
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x125x33:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x175x33:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x225x33:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x400x33:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x35x8:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x75x15:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x150x15:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_120x350x15:
                                            if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                szTmp4 = "-, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                szTmp4 = "M, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                szTmp4 = "H, ";
                                            break;
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_350x80x50:
                                        case (int)Public.eElectronicLoadModel.PLZxxxWA_350x400x33:
                                            if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                szTmp4 = "-, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                szTmp4 = "L, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                szTmp4 = "H, ";
                                            break;
                                        default:
                                            if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                szTmp4 = "-, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                szTmp4 = "L, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                szTmp4 = "M, ";
                                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                                szTmp4 = "H, ";
                                            break;
                                    }

                                    // There is no default case, so voltage code 0 adds nothing
                                    // after the current prefix.
                                    switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                    {
                                        case 1: szTmp4 += "L, "; break;
                                        case 2: szTmp4 += "H, "; break;
                                    }
                                    // Only the range prefix is stored here. The voltage itself is
                                    // appended after the if/else, so that both paths share one
                                    // formatting line.
                                    dataGridViewEditStepTable["Parameter", i].Value = szTmp4;
                                }
                                else
                                {

                                    // Every other series shows the voltage range instead of the
                                    // current range: 0, 1 and 2 give "-, ", "L, " and "H, ". Other
                                    // codes leave the cell empty.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)
                                        dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)
                                        dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)
                                        dataGridViewEditStepTable["Parameter", i].Value = "H, ";

                                }
                                // The voltage is appended on both paths. A first-group model with
                                // RangeCurrent 0, RangeVoltage 1 and Voltage 2.5 gives "-, L,
                                // 2.500V". A non-WA series with RangeVoltage 2 and Voltage 2.5
                                // gives "H, 2.500V".
                                dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                          + CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000") + "V";

                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CP)
                            {
                                // CP steps are shown as range letters followed by the target
                                // power. The power is appended after the series switch, so it
                                // appears even when no prefix was written.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CP";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");

                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                                {
                                    // This is the only series in CP mode that shows both ranges
                                    // from fixed three-value tables. RangeCurrent 1 and
                                    // RangeVoltage 0 give "L, -, ", and with Power 20 the final
                                    // text is "L, -, 20.000W".
                                    case (int)Public.eElectronicLoadSeries.PCZxxxP:
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = "H, ";
                                        
                                        // Each voltage-range step reads the current cell back and
                                        // appends to it, so a current code that wrote nothing
                                        // leaves a text that begins with the voltage letter.
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "-, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "L, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "H, ";
                                        break;
                                    // This uses the same model groups and voltage suffixes as CR
                                    // and CV modes for this series. The prefix is written to the
                                    // cell, and the power is added below.
                                    case (int)Public.eElectronicLoadSeries.PLZxxxWA:
                                        string szTmp5 = "";

                                        switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                        {
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x125x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x175x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x225x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x400x33:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x35x8:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x75x15:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x150x15:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_120x350x15:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp5 = "-, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp5 = "M, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp5 = "H, ";
                                                break;
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_350x80x50:
                                            case (int)Public.eElectronicLoadModel.PLZxxxWA_350x400x33:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp5 = "-, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp5 = "L, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp5 = "H, ";
                                                break;
                                            default:
                                                if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                                    szTmp5 = "-, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                                    szTmp5 = "L, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                                    szTmp5 = "M, ";
                                                else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                                    szTmp5 = "H, ";
                                                break;
                                        }

                                        switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                        {
                                            case 1: szTmp5 += "L, "; break;
                                            case 2: szTmp5 += "H, "; break;
                                        }
                                        dataGridViewEditStepTable["Parameter", i].Value = szTmp5;
                                        break;
                                    // For this series only the current range 0..3 is shown; the
                                    // voltage range is ignored in CP mode.
                                    case (int)Public.eElectronicLoadSeries.PLZxxxW:
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = "M, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                            dataGridViewEditStepTable["Parameter", i].Value = "H, ";
                                        break;
                                    // These two series show only the current range, with codes
                                    // 0..2 mapped to "-", "L" and "H".
                                    case (int)Public.eElectronicLoadSeries.AUTO:
                                    case (int)Public.eElectronicLoadSeries.SourceMet:
                                        if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                            dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                            dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                        else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                            dataGridViewEditStepTable["Parameter", i].Value = "H, ";
                                        break;
                                }
                   
                                // Appends the power to whatever prefix is in the cell. A series
                                // missing from the switch gives just the power, for example
                                // "20.000W".
                                dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                          + CsvPatternInfo.StepInfo[i].ParameterInfo.Power.ToString("0.000") + "W";

                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CVCC)
                            {
                                // CVCC steps show range tags prefixed with C and V, followed by
                                // both the voltage and the current targets.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCC";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");

                                // The prefix starts empty, so a series missing from the switch, or
                                // range codes that match no case, add no tag at all. RangeCurrent
                                // 0 gives no "-" here, unlike the other modes.
                                string szTmp6 = "";
                                switch(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                                {
                                    // Both PLZ series share one table: current codes 1..3 give
                                    // "CL, ", "CM, " and "CH, ", and voltage codes 1..2 add "VL, "
                                    // or "VH, ".
                                    case (int)Public.eElectronicLoadSeries.PLZxxxW:
                                    case (int)Public.eElectronicLoadSeries.PLZxxxWA:                            
                                        switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent)
                                        {
                                            case 1: szTmp6 = "CL, "; break;
                                            case 2: szTmp6 = "CM, "; break;
                                            case 3: szTmp6 = "CH, "; break;
                                        }
                                        switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                        {
                                            case 1: szTmp6 += "VL, "; break;
                                            case 2: szTmp6 += "VH, "; break;
                                        }
                                        break;
                                    case (int)Public.eElectronicLoadSeries.AUTO:
                                    case (int)Public.eElectronicLoadSeries.SourceMet:
                                        // For these two series current codes 2 and 3 both give
                                        // "CH, ", so the text cannot tell them apart.
                                        switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent)
                                        {
                                            case 1: szTmp6 = "CL, "; break;
                                            case 2:
                                            case 3: szTmp6 = "CH, "; break;
                                        }
                                        switch (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage)
                                        {
                                            case 1: szTmp6 += "VL, "; break;
                                            case 2: szTmp6 += "VH, "; break;
                                        }
                                        break;
                                    
                                }
                                // PLZxxxW with RangeCurrent 2, RangeVoltage 1, Voltage 3.6 and
                                // Current 1.2 gives "CM, VL, 3.600V,1.200A". The escaped comma
                                // after V is followed by no space.
                                dataGridViewEditStepTable["Parameter", i].Value = szTmp6
                                                                          + CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("#0.000V\\,")
                                                                          + CsvPatternInfo.StepInfo[i].ParameterInfo.Current.ToString("#0.000A");
                            }
                            else if (CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode == (int)Public.DischargeMode.CVCR)
                            {
                                // CVCR steps are written only for the two PLZ series, whose blocks
                                // below are identical. Other series leave the Parameter cell
                                // empty.
                                dataGridViewEditStepTable["StepMode", i].Style.ForeColor = Color.LightGray;
                                dataGridViewEditStepTable["StepMode", i].Style.BackColor = m_ColorDischarge;
                                dataGridViewEditStepTable["StepMode", i].Value = Localize.GetResourceString("Ctr Text Discharge") + " CVCR";

                                dataGridViewEditStepTable["Parameter", i].ReadOnly = true;
                                dataGridViewEditStepTable["Parameter", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dataGridViewEditStepTable["Parameter", i].ValueType = System.Type.GetType("System.String");
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)Public.eElectronicLoadSeries.PLZxxxW)
                                {
                                    // The current codes 0..3 map to "-, ", "L, ", "M, " and "H, ",
                                    // with no model dependence.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                        dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                        dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                        dataGridViewEditStepTable["Parameter", i].Value = "M, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                        dataGridViewEditStepTable["Parameter", i].Value = "H, ";

                                    // The voltage range is shown with the literal labels "15V, "
                                    // and "150V, " rather than letters. Code 0 gives "-, ", and
                                    // other codes add nothing.
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "15V, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "150V, ";
                                    // The voltage target is always shown, and CrOpen only replaces
                                    // the resistance. RangeCurrent 3, RangeVoltage 2, Voltage 2
                                    // and Resistance 1.5 give "H, 150V, 2.000V, 1.500Ω"; with
                                    // CrOpen set they give "H, 150V, 2.000V, Open".
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                  + CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000")
                                                                                  + "V, Open";
                                    }
                                    else
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                  + CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000")
                                                                                  + "V, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                    }
                                }
                                // This series builds exactly the same text as the PLZxxxW block
                                // above, so changing one format without the other makes the two
                                // series read differently.
                                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)Public.eElectronicLoadSeries.PLZxxxWA)
                                {

                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 0)
                                        dataGridViewEditStepTable["Parameter", i].Value = "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 1)
                                        dataGridViewEditStepTable["Parameter", i].Value = "L, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 2)
                                        dataGridViewEditStepTable["Parameter", i].Value = "M, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent == 3)
                                        dataGridViewEditStepTable["Parameter", i].Value = "H, ";

                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 0)
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "-, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 1)
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "15V, ";
                                    else if (CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage == 2)
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString() + "150V, ";
                                    if (CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                  + CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000")
                                                                                  + "V, Open";
                                    }
                                    else
                                    {
                                        dataGridViewEditStepTable["Parameter", i].Value = dataGridViewEditStepTable["Parameter", i].Value?.ToString()
                                                                                  + CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage.ToString("0.000")
                                                                                  + "V, " + CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance.ToString("0.000") + "Ω";
                                    }
                                }
                            }
                        }


                        // Step End Condition Time
                        dataGridViewEditStepTable["EndConditionTime", i].ReadOnly = true;
                        // The end-condition and error-detection cells that follow all use the same
                        // layout: centred, read-only, typed as Single, with a numeric format. This
                        // time cell uses format "0", so a time of 12.7 is displayed as "13".
                        dataGridViewEditStepTable["EndConditionTime", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionTime", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionTime", i].Style.Format = "0";
                        // When a watch flag is clear, the stored limit is not shown. The cell is
                        // greyed and holds the text "OFF".
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchTime)
                        {
                            dataGridViewEditStepTable["EndConditionTime", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.Time;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionTime", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionTime", i].Style.BackColor = Color.Gray;
                            // "OFF" is stored as a string in a cell whose ValueType is Single. A
                            // string is not formattable, so the numeric Format does not change it
                            // and it displays as written.
                            dataGridViewEditStepTable["EndConditionTime", i].Value = "OFF";
                        }

                        // Step End Condition Voltage Hi
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].ReadOnly = true;
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].ValueType = System.Type.GetType("System.Single");
                        // Voltage limits use three decimals, so a VoltageHi of 4.2 is displayed as
                        // "4.200".
                        dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageHi)
                        {
                            // The raw limit is stored in the cell, and the "0.000" style format
                            // does the rounding only for display.
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["EndConditionVoltageHi", i].Value = "OFF";
                        }

                        // Step End Condition Voltage Lo
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].ReadOnly = true;
                        // The lower voltage limit works the same way as the upper one: a value
                        // when WatchVoltageLo is set, and a grey "OFF" otherwise.
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageLo)
                        {
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["EndConditionVoltageLo", i].Value = "OFF";
                        }

                        // Step End Condition Current Hi
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].ReadOnly = true;
                        // The current limits use the same three-decimal format, so a CurrentHi of
                        // 1.5 is displayed as "1.500".
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentHi)
                        {
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["EndConditionCurrentHi", i].Value = "OFF";
                        }

                        // Step End Condition Current Lo
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].ReadOnly = true;
                        // The lower current limit follows the same watched-or-OFF rule, driven by
                        // WatchCurrentLo.
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentLo)
                        {
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["EndConditionCurrentLo", i].Value = "OFF";
                        }

                        // Step End Condition Power Hi
                        dataGridViewEditStepTable["EndConditionPowerHi", i].ReadOnly = true;
                        // The power limits also use "0.000", so a PowerHi of 25 is displayed as
                        // "25.000".
                        dataGridViewEditStepTable["EndConditionPowerHi", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionPowerHi", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionPowerHi", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerHi)
                        {
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["EndConditionPowerHi", i].Value = "OFF";
                        }

                        // Step End Condition Power Lo
                        dataGridViewEditStepTable["EndConditionPowerLo", i].ReadOnly = true;
                        // The lower power limit is driven by WatchPowerLo and is displayed with
                        // the same rules.
                        dataGridViewEditStepTable["EndConditionPowerLo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["EndConditionPowerLo", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["EndConditionPowerLo", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerLo)
                        {
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Value = CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["EndConditionPowerLo", i].Value = "OFF";
                        }

                        // Error Detection Voltage Hi
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].ReadOnly = true;
                        // The error-detection columns read from ErrorDetectionInfo instead of
                        // EndConditionInfo, with the same layout: the value when watched, and a
                        // grey "OFF" otherwise.
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageHi)
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Value = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageHi", i].Value = "OFF";
                        }

                        // Error Detection Voltage Lo
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].ReadOnly = true;
                        // The lower error-detection voltage limit follows the same pattern, driven
                        // by its own WatchVoltageLo flag.
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageLo)
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Value = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionVoltageLo", i].Value = "OFF";
                        }

                        // Error Detection Current Hi
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].ReadOnly = true;
                        // The upper error-detection current limit is displayed with three
                        // decimals, for example 2 shows as "2.000".
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentHi)
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Value = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentHi;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentHi", i].Value = "OFF";
                        }

                        // Error Detection Current Lo
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].ReadOnly = true;
                        // The last column filled for each row is the lower error-detection current
                        // limit. Columns not named in this loop are left as Rows.Add created them.
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].ValueType = System.Type.GetType("System.Single");
                        dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.Format = "0.000";
                        if (CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentLo)
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Value = CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentLo;
                        }
                        else
                        {
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.ForeColor = Color.LightGray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Style.BackColor = Color.Gray;
                            dataGridViewEditStepTable["ErrorDetectionCurrentLo", i].Value = "OFF";
                        }
                    }
                }

                // The saved row is reselected only if it exists in the rebuilt grid. If row 5 was
                // current and the new pattern has three steps, nothing is selected.
                if (iRowIdx != -1 && iRowIdx < dataGridViewEditStepTable.RowCount)
                {
                    // The selection moves to the first column of the saved row, whatever column
                    // was current before.
                    dataGridViewEditStepTable.CurrentCell = dataGridViewEditStepTable[0, iRowIdx];
                }
                else
                {
                    // Clears the selection when no row was current before or the old index is past
                    // the end of the new table.
                    dataGridViewEditStepTable.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported with the method name as the caption,
                // "OBTEVO.FormMain.mDisplayDataEditStepTable". The grid keeps whatever rows were
                // built before the failure.
                Public.MessageBoxShow(ex.Message, 
                                      System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, 
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs after every call, whether it succeeded or failed, and forces a full
                // collection.
                System.GC.Collect();
                // Blocks the calling thread until all queued finalizers have run, which adds that
                // wait to each refresh of the table.
                System.GC.WaitForPendingFinalizers();
            }
        }
        #endregion
    }
}
