/*
 * Keeps an in-memory pattern of numbered steps while it is being edited, and changes it from the
 * step-editing controls of the main form. One method copies the current control values into a
 * single step chosen by its one-based number. It picks sleep, charge or discharge from the checked
 * mode button, then clears the fields that mode does not use. Two other methods grow or shrink the
 * step array and renumber every step from one. All three work on the shared m_EditCsvPatternInfo
 * field, report any exception in an error message box instead of passing it on, and force a
 * garbage collection before returning.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System.Management;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.NI4882;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Working pattern that the three edit methods change in place. Its StepInfo array holds
        /// the steps in order, and insert and delete keep each element's StepNo equal to its index
        /// plus one. Update, delete, and insert with a positive StepNo all read StepInfo.Length or
        /// index into it, so StepInfo must already hold an array before they are called.
        /// </summary>
        private CsvPattern.CSV_PATTERN_INFO m_EditCsvPatternInfo = new CsvPattern.CSV_PATTERN_INFO();

        /// <summary>
        /// Mode buttons for the step being edited. mUpdateDataEditStep tests Sleep, then Charge,
        /// then Discharge and acts on the first one checked. When none is checked it writes nothing
        /// to the step.
        /// </summary>
        private RadioButton radioButtonEditStepEditModeCharge;

        private RadioButton radioButtonEditStepEditModeSleep;

        private RadioButton radioButtonEditStepEditModeDischarge;

        /// <summary>
        /// Sleep duration. For a sleep step this value becomes the end-condition time, and the time
        /// watch is always switched on, so a sleep step always ends on time.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeSleepWatchTime;

        /// <summary>
        /// Charge end-condition limits. Each paired check box below is stored as the matching Watch
        /// flag, and each number is stored as the limit even when its box is clear.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeChargeEndConditionCurrentLo;

        private NumericUpDown numericUpDownEditStepEditModeChargeEndConditionVoltageHi;

        private NumericUpDown numericUpDownEditStepEditModeChargeEndConditionWatchTime;

        private CheckBox checkBoxEditStepEditModeChargeEndConditionCurrentLo;

        private CheckBox checkBoxEditStepEditModeChargeEndConditionVoltageHi;

        private CheckBox checkBoxEditStepEditModeChargeEndConditionWatchTime;

        /// <summary>
        /// Charge set values. They are stored only for a charge step; a sleep step zeroes them
        /// afterwards.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeChargeParameterPower;

        private NumericUpDown numericUpDownEditStepEditModeChargeParameterVoltage;

        private NumericUpDown numericUpDownEditStepEditModeChargeParameterCurrent;

        /// <summary>
        /// Discharge mode buttons. Only CR, CR x10 and CV-CR also store the CR short and open
        /// boxes; the other discharge modes leave those two flags at their previous values.
        /// </summary>
        private RadioButton radioButtonEditStepEditModeDischargeModeCR;

        private RadioButton radioButtonEditStepEditModeDischargeModeCC;

        private RadioButton radioButtonEditStepEditModeDischargeModeCR10;

        /// <summary>
        /// Discharge set values. All four are stored for every discharge mode, not just the one the
        /// chosen mode uses.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterResistance;

        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterPower;

        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterVoltage;

        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterCurrent;

        private RadioButton radioButtonEditStepEditModeDischargeModeCV;

        /// <summary>
        /// Range selector stored by its SelectedIndex, but only while the control reports Visible;
        /// otherwise range 0 is stored.
        /// </summary>
        private ComboBox comboBoxEditStepEditModeDischargeRangeVoltage;

        private RadioButton radioButtonEditStepEditModeDischargeModeCVCR;

        private RadioButton radioButtonEditStepEditModeDischargeModeCVCC;

        private RadioButton radioButtonEditStepEditModeDischargeModeCP;

        private ComboBox comboBoxEditStepEditModeDischargeRangeCurrent;

        /// <summary>
        /// Discharge end-condition limits and their enable boxes, stored as limit values and Watch
        /// flags in the same way as the charge ones.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionCurrentLo;

        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionVoltageLo;

        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionWatchTime;

        private CheckBox checkBoxEditStepEditModeDischargeEndConditionCurrentLo;

        private CheckBox checkBoxEditStepEditModeDischargeEndConditionVoltageLo;

        private CheckBox checkBoxEditStepEditModeDischargeEndConditionWatchTime;

        /// <summary>
        /// CR open and short options, read only by the CR, CR x10 and CV-CR discharge branches.
        /// </summary>
        private CheckBox checkBoxEditStepEditModeDischargeModeCrOpen;

        private CheckBox checkBoxEditStepEditModeDischargeModeCrShort;

        /// <summary>
        /// Discharge error-detection limits. Each box becomes a Watch flag in ErrorDetectionInfo
        /// and each number becomes the limit.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo;

        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo;

        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi;

        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi;

        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo;

        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi;

        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo;

        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi;

        /// <summary>
        /// Sleep error-detection limits. Sleep, charge and discharge each have their own set of
        /// these controls, but all three write the same ErrorDetectionInfo fields.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo;

        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionCurrentLo;

        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi;

        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionCurrentHi;

        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo;

        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi;

        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionVoltageLo;

        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionVoltageHi;

        /// <summary>
        /// Charge error-detection limits, written to the same ErrorDetectionInfo fields as the
        /// sleep and discharge sets.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo;

        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionCurrentLo;

        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi;

        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionCurrentHi;

        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo;

        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi;

        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionVoltageLo;

        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionVoltageHi;

        /// <summary>
        /// Low-power end condition, which only the discharge branch reads; sleep and charge steps
        /// store it as off and zero.
        /// </summary>
        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionPowerLo;

        private CheckBox checkBoxEditStepEditModeDischargeEndConditionPowerLo;

        #region Edit Step

        /// <summary>
        /// Copies the on-screen step settings into StepInfo[StepNo - 1], so StepNo is one-based. It
        /// works in two passes: the first writes the values the chosen mode uses, and the second
        /// resets fields that mode ignores. If StepNo is 0 or greater than the array length, the
        /// first write throws, the exception is shown in a message box, and the step is left
        /// unchanged.
        /// </summary>
        private void mUpdateDataEditStep(int StepNo)
        {
            try
            {
                // First pass. Only the fields this mode reads from its own controls are written
                // here; everything else keeps what the step held before, until the second pass
                // below.
                if (radioButtonEditStepEditModeSleep.Checked)
                {
                    // Convert.ToInt32 stores the enum's underlying integer value, so StepMode
                    // holds a number rather than the enum type.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].StepMode = Convert.ToInt32(Public.StepMode.Sleep);
                    // Sleep has no enable box for its duration, so the time watch is forced on and
                    // the step always ends when the duration runs out.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime = true;
                    // NumericUpDown.Value is a decimal, and the conversion to float can round it;
                    // for example, 4.2 is stored as about 4.1999998.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time = Convert.ToSingle(this.numericUpDownEditStepEditModeSleepWatchTime.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi = this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo = this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi = this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo = this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Value);
                }
                else if (radioButtonEditStepEditModeCharge.Checked)
                {
                    // Charge writes voltage, current and power, its three end conditions, and its
                    // four error limits. Resistance, discharge mode, ranges and the unused end
                    // conditions are handled in the second pass.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].StepMode = Convert.ToInt32(Public.StepMode.Charge);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Voltage = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeParameterVoltage.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Current = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeParameterCurrent.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Power = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeParameterPower.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime = this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageHi = this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageHi = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo = this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentLo = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi = this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo = this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi = this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo = this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Value);
                }
                else if (radioButtonEditStepEditModeDischarge.Checked)
                {
                    // Discharge first records the step mode, then the sub-mode from the first
                    // checked discharge button; if none of those is checked, DischargeMode keeps
                    // its previous value.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].StepMode = Convert.ToInt32(Public.StepMode.Discharge);
                    if (radioButtonEditStepEditModeDischargeModeCC.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCC);
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCR.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCR);
                        // The short and open flags are read only in the CR-type branches, so
                        // switching a step to CC, CP, CV or CV-CC keeps whatever CR flags it had.
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort = this.checkBoxEditStepEditModeDischargeModeCrShort.Checked;
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen = this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCR10.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCRx10);
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort = this.checkBoxEditStepEditModeDischargeModeCrShort.Checked;
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen = this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCP.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCP);
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCV.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCV);
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCVCC.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCVCC);
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(Public.DischargeMode.DischargeCVCR);
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort = this.checkBoxEditStepEditModeDischargeModeCrShort.Checked;
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen = this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked;
                    }
                    // Control.Visible reads false when the control or any of its parents is
                    // hidden, so the combo box's index is stored only while it is actually on
                    // screen. When nothing is selected, SelectedIndex is -1, and that value is
                    // stored as it is.
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.Visible == true)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeCurrent = comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex;
                    }
                    else
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeCurrent = 0;
                    }
                    if (comboBoxEditStepEditModeDischargeRangeVoltage.Visible == true)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeVoltage = comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex;
                    }
                    else
                    {
                        this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeVoltage = 0;
                    }
                    // All four set values are stored for every discharge mode, so an unused value
                    // still holds whatever the box shows.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Voltage = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeParameterVoltage.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Current = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeParameterCurrent.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Power = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeParameterPower.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Resistance = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeParameterResistance.Value);
                    // Discharge end conditions cover time, low voltage, low current and low power.
                    // The high-current and high-power end conditions are not written, so they keep
                    // the step's earlier values.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime = this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageLo = this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageLo = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo = this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentLo = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerLo = this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.PowerLo = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi = this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo = this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi = this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Value);
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo = this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Checked;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Value);
                }
                // Second pass. It clears the fields the chosen mode does not use so that values
                // left over from the step's previous mode are not saved. It must run after the
                // first pass, because charge and discharge set some of these fields above.
                if (radioButtonEditStepEditModeSleep.Checked)
                {
                    // Sleep stores a dash in OPSetup. No other branch in this method writes
                    // OPSetup, so charge and discharge steps keep their existing value.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.OPSetup = "-";
                    // Sleep zeroes every set value, the discharge settings and all end-condition
                    // limits except time, leaving only the duration and the error limits from the
                    // first pass.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Voltage = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Current = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Power = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Resistance = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeCurrent = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeVoltage = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageHi = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageHi = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageLo = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageLo = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentHi = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentHi = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentLo = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerHi = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.PowerHi = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerLo = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.PowerLo = 0;
                }
                else if (radioButtonEditStepEditModeCharge.Checked)
                {
                    // Charge keeps voltage, current, power and the high-voltage, low-current and
                    // time end conditions it just wrote, and clears the rest.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Resistance = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeCurrent = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeVoltage = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageLo = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageLo = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentHi = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentHi = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerHi = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.PowerHi = 0;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerLo = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.PowerLo = 0;
                }
                else if (radioButtonEditStepEditModeDischarge.Checked)
                {
                    // Discharge has no high-voltage end condition, so only that pair is cleared
                    // here.
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageHi = false;
                    this.m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageHi = 0;
                }
            }
            catch (Exception ex)
            {
                // The caption is the full type name plus the method name, for example
                // "OBTEVO.FormMain.mUpdateDataEditStep", so the message shows which edit failed.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after every call, whether or not it failed, and blocks the calling thread
                // until a full collection and all pending finalizers finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Inserts a blank step directly after step StepNo and renumbers every step from one. With
        /// StepNo 0 or less, it instead replaces the whole list with a single blank step. StepNo
        /// must lie between 0 and the current length; a larger value makes Array.Copy throw, the
        /// error is shown, and the old array stays in place.
        /// </summary>
        private void mInsertDataEditStep(int StepNo)
        {
            try
            {
                // A positive StepNo needs an existing StepInfo array, because its Length is read
                // straight away.
                if (StepNo > 0)
                {
                    // The temporary array has one extra slot. Index StepNo is never copied into,
                    // so the new step there keeps the element type's default value.
                    CsvPattern.STEP_INFO[] m_EditCsvPatternInfos = new CsvPattern.STEP_INFO[m_EditCsvPatternInfo.StepInfo.Length + 1];
                    // Copies steps 1..StepNo unchanged to indexes 0..StepNo-1.
                    Array.Copy(this.m_EditCsvPatternInfo.StepInfo, 0, m_EditCsvPatternInfos, 0, StepNo);
                    // Shifts the remaining steps up one slot. For example, with 3 steps and StepNo
                    // 2, indexes 0 and 1 stay put, index 2 moves to 3, the blank step sits at
                    // index 2, and after renumbering it becomes step 3.
                    Array.Copy(this.m_EditCsvPatternInfo.StepInfo, StepNo, m_EditCsvPatternInfos, StepNo + 1, (m_EditCsvPatternInfo.StepInfo.Length - StepNo));
                    // The field is replaced only after both copies have succeeded, so a copy
                    // failure leaves the original array intact.
                    this.m_EditCsvPatternInfo.StepInfo = null;
                    this.m_EditCsvPatternInfo.StepInfo = new CsvPattern.STEP_INFO[m_EditCsvPatternInfos.Length];
                    Array.Copy(m_EditCsvPatternInfos, this.m_EditCsvPatternInfo.StepInfo, m_EditCsvPatternInfos.Length);
                }
                else
                {
                    // Any existing steps are discarded here, not kept, leaving one default step
                    // that the loop below numbers 1.
                    this.m_EditCsvPatternInfo.StepInfo = new CsvPattern.STEP_INFO[1];
                }
                if (this.m_EditCsvPatternInfo.StepInfo != null)
                {
                    // Renumbering is needed because every step after the insert point has moved;
                    // each StepNo is set to its index plus one.
                    for (int i = 0; i < m_EditCsvPatternInfo.StepInfo.Length; i++)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[i].StepNo = i + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Removes step StepNo (one-based) and renumbers the remaining steps from one. StepNo must
        /// be between 1 and the current length. StepNo 0 gives a negative copy count, an empty
        /// array gives a negative size; either throws, the error is shown, and the array is left as
        /// it was.
        /// </summary>
        private void mDeleteDataEditStep(int StepNo)
        {
            try
            {
                // The new array is one shorter. Deleting the only step leaves an empty array, and
                // the renumbering loop then does nothing.
                CsvPattern.STEP_INFO[] m_EditCsvPatternInfos = new CsvPattern.STEP_INFO[this.m_EditCsvPatternInfo.StepInfo.Length - 1];
                // Copies the StepNo - 1 steps before the removed one unchanged.
                Array.Copy(this.m_EditCsvPatternInfo.StepInfo, 0, m_EditCsvPatternInfos, 0, (StepNo - 1));
                // Shifts the later steps down one slot, over the removed one. For example, with 4
                // steps and StepNo 2, index 0 stays, indexes 2 and 3 move to 1 and 2, and the
                // result has 3 steps.
                Array.Copy(this.m_EditCsvPatternInfo.StepInfo, StepNo, m_EditCsvPatternInfos, (StepNo - 1), (m_EditCsvPatternInfo.StepInfo.Length - StepNo));
                // As in insert, the field changes only after both copies succeed, so a bad StepNo
                // never leaves a half-built array behind.
                this.m_EditCsvPatternInfo.StepInfo = null;
                this.m_EditCsvPatternInfo.StepInfo = new CsvPattern.STEP_INFO[m_EditCsvPatternInfos.Length];
                Array.Copy(m_EditCsvPatternInfos, this.m_EditCsvPatternInfo.StepInfo, m_EditCsvPatternInfos.Length);

                if (this.m_EditCsvPatternInfo.StepInfo != null)
                {
                    // Steps after the removed one have moved down, so every StepNo is rewritten as
                    // its index plus one; in the 4-step example, the old steps 3 and 4 become 2
                    // and 3.
                    for (int i = 0; i < m_EditCsvPatternInfo.StepInfo.Length; i++)
                    {
                        this.m_EditCsvPatternInfo.StepInfo[i].StepNo = i + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion
    }
}
