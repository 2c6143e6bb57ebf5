/*
 * Copies one step of the pattern being edited, m_EditCsvPatternInfo.StepInfo addressed by a
 * 1-based step number, into the step-edit controls. The step's mode picks one group (Sleep, Charge
 * or Discharge), and only that group's radio buttons, check boxes, numeric fields and combo boxes
 * are written. m_DispControl is set true before the first control write and false after the last;
 * then mSetEnableEditStep refreshes the controls' enabled states. Float values go through an
 * overload that converts via decimal before the double overload defined elsewhere in the class is
 * called. Errors are reported in a message box and not rethrown.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region 【メソッド】
        // ステップの設定値（float）は、他の画面と同じく decimal を経て double にする（4.2f が 4.19999980926514 のまま入り、分解能の切り捨てで 4.199 にならないように）
        private void mSetNumericUpDownValue(NumericUpDown SetCntrol, float SetValue)
        {
            // Convert.ToDecimal(Single) keeps at most 7 significant digits, so 4.2f becomes 4.2m
            // and then the double 4.2. The result is a double, so this call resolves to the double
            // overload rather than back to this one.
            mSetNumericUpDownValue(SetCntrol, Convert.ToDouble(Convert.ToDecimal(SetValue)));
        }

        /// <summary>
        /// StepNo is 1-based: step 1 reads StepInfo[0]. A StepNo of 0 or one past the last step
        /// throws inside the try and is reported by the catch. If StepMode matches none of the
        /// three modes, no control is changed, but mSetEnableEditStep still runs.
        /// </summary>
        private void mDisplayDataEditStep(int StepNo)
        {
            try
            {
                // Raised before any control is assigned and lowered only after the last one. Any
                // control event fired by these assignments therefore sees it as true.
                m_DispControl = true;

                // StepMode is stored as an int, so each branch compares it against the
                // Public.StepMode member converted with Convert.ToInt32. At most one branch runs.
                if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].StepMode == Convert.ToInt32(Public.StepMode.Sleep))
                {
                    this.radioButtonEditStepEditModeSleep.Checked = true;
                    // In Sleep mode the watch-time field's Enabled state follows the stored
                    // WatchTime flag. Unlike Charge and Discharge, no watch-time check box is
                    // written here.
                    this.numericUpDownEditStepEditModeSleepWatchTime.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchTime;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeSleepWatchTime, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.Time);
                    // Each error-detection limit writes its check box and then its value. The
                    // value is filled even when the watch flag is false, so re-ticking the box
                    // shows the stored number. This block sets no Enabled state on these numeric
                    // fields.
                    checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi);
                    checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo);
                    checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi);
                    checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo);
                }
                else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].StepMode == Convert.ToInt32(Public.StepMode.Charge))
                {
                    // Charge fills voltage, current and power parameters only. Resistance,
                    // discharge mode and the range combo boxes keep whatever they showed before.
                    this.radioButtonEditStepEditModeCharge.Checked = true;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeChargeParameterVoltage, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Voltage);
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeChargeParameterCurrent, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Current);
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeChargeParameterPower, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Power);
                    // Each end condition is written in the same three steps: check box, numeric
                    // field Enabled from the same flag, then the value.
                    checkBoxEditStepEditModeChargeEndConditionWatchTime.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchTime;
                    this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchTime;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeChargeEndConditionWatchTime, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.Time);
                    checkBoxEditStepEditModeChargeEndConditionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchVoltageHi;
                    numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchVoltageHi;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.VoltageHi);
                    checkBoxEditStepEditModeChargeEndConditionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchCurrentLo;
                    this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchCurrentLo;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentLo);
                    // Charge's error-detection block mirrors Sleep's: the check box and value are
                    // written for each of the four limits.
                    checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi);
                    checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo);
                    checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi);
                    checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo);
                }
                else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].StepMode == Convert.ToInt32(Public.StepMode.Discharge))
                {
                    // Discharge fills the same parameters as Charge plus resistance, and adds
                    // mode, range and power end-condition settings.
                    this.radioButtonEditStepEditModeDischarge.Checked = true;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeParameterVoltage, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Voltage);
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeParameterCurrent, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Current);
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeParameterPower, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Power);
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeParameterResistance, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.Resistance);
                    // Both CR check boxes are cleared first, so only modes 1, 2 and 6 can leave
                    // them ticked. Without this, a tick from the previously shown step would stay
                    // visible for CC, CV, CP or CVCC steps.
                    checkBoxEditStepEditModeDischargeModeCrShort.Checked = false;
                    checkBoxEditStepEditModeDischargeModeCrOpen.Checked = false;
                    // DischargeMode codes 0 to 6 select CC, CR, CR10, CV, CP, CVCC and CVCR in
                    // that order. A value outside 0–6 selects no radio button, so the previous
                    // selection stays. For example, mode 6 with CrShort true and CrOpen false
                    // selects CVCR and ticks only the short check box.
                    if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 0)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCC.Checked = true;
                    }
                    else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 1)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCR.Checked = true;
                        // The short and open flags are applied only under the resistance-based
                        // modes 1, 2 and 6. Under any other mode they stay cleared whatever the
                        // stored flags are.
                        if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.CrShort)
                        {
                            checkBoxEditStepEditModeDischargeModeCrShort.Checked = true;
                        }
                        if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.CrOpen)
                        {
                            checkBoxEditStepEditModeDischargeModeCrOpen.Checked = true;
                        }
                    }
                    else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 2)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCR10.Checked = true;
                        if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.CrShort)
                        {
                            checkBoxEditStepEditModeDischargeModeCrShort.Checked = true;
                        }
                        if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.CrOpen)
                        {
                            checkBoxEditStepEditModeDischargeModeCrOpen.Checked = true;
                        }
                    }
                    else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 3)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCV.Checked = true;
                    }
                    else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 4)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCP.Checked = true;
                    }
                    else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 5)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCVCC.Checked = true;
                    }
                    else if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.DischargeMode == 6)
                    {
                        this.radioButtonEditStepEditModeDischargeModeCVCR.Checked = true;
                        if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.CrShort)
                        {
                            checkBoxEditStepEditModeDischargeModeCrShort.Checked = true;
                        }
                        if (m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.CrOpen)
                        {
                            checkBoxEditStepEditModeDischargeModeCrOpen.Checked = true;
                        }
                    }
                    // The stored range numbers are used directly as list positions.
                    // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for values below
                    // -1 or at or above the item count. In that case the catch reports it and
                    // every control after this line keeps its old value.
                    this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.RangeCurrent;
                    this.comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].ParameterInfo.RangeVoltage;
                    checkBoxEditStepEditModeDischargeEndConditionWatchTime.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchTime;
                    this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchTime;
                    // Assigning NumericUpDown.Value directly throws ArgumentOutOfRangeException
                    // when the decimal lies outside the control's Minimum and Maximum. That
                    // exception lands in the catch below.
                    this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Value = Convert.ToDecimal(m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.Time);
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.Time);
                    // The low-voltage and low-current end conditions follow the same check box,
                    // Enabled, value pattern as Charge's end conditions.
                    checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchVoltageLo;
                    this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchVoltageLo;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.VoltageLo);
                    checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchCurrentLo;
                    this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchCurrentLo;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.CurrentLo);
                    // PowerLo is an end condition only Discharge exposes. Sleep and Charge never
                    // read it here.
                    checkBoxEditStepEditModeDischargeEndConditionPowerLo.Checked = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchPowerLo;
                    this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Enabled = m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.WatchPowerLo;
                    mSetNumericUpDownValue(this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo, m_EditCsvPatternInfo.StepInfo[(StepNo) - 1].EndConditionInfo.PowerLo);
                    // Discharge's error-detection limits are written exactly as in the other two
                    // modes.
                    checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi);
                    checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo);
                    checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi);
                    checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo;
                    mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo);
                }

                // Cleared before mSetEnableEditStep runs, so the enabled-state refresh and any
                // events it raises see m_DispControl as false.
                m_DispControl = false;
                // Reached only when every assignment above succeeded. After an exception the
                // enabled states are not refreshed for the new step.
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                // The title is built from the declaring type's full name plus this method's name,
                // both read through reflection. The exception is swallowed, so the caller
                // continues with controls that may show a mix of the new step and the previous
                // one.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Repeats the reset on every path, including after an exception thrown while the
                // flag was still true, so it cannot remain set.
                m_DispControl = false;
                // Forces a full garbage collection and then blocks until pending finalizers
                // finish. This happens on every display call, on the thread that called this
                // method.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion
    }
}
