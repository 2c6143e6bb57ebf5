/*
 * Copies the main form's edit-step controls into the step table of the pattern being edited, and
 * grows or shrinks that table one step at a time. The table lives in m_EditCsvPatternInfo.StepInfo
 * and is shared by all three methods. Update and delete take a 1-based step number. Insert and
 * delete then renumber every step's StepNo from 1, so the field keeps matching array position plus
 * one. Update only writes into an existing slot, so a step must exist before its values are
 * stored, and every method reports an exception through Public.MessageBoxShow and then forces a
 * garbage collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Reflection;

namespace OBTEVO
{
	public partial class FormMain : Form, IDisposable
	{
		/// <summary>
		/// Reads the mode radio buttons to choose which group of controls applies, then stores
		/// those control values into step StepNo, which is index StepNo - 1. It makes two passes
		/// over the same radio buttons. The first copies what the chosen mode uses. The second
		/// zeros or unsets the fields that mode leaves out, so a step switched, for example, from
		/// discharge to charge keeps no stale resistance or discharge mode. If no mode button is
		/// checked, neither pass changes anything.
		/// </summary>
		private void mUpdateDataEditStep(int StepNo)
		{
			try {
				// Sleep always watches time: WatchTime is forced to true rather than read from a
				// checkbox. Only the sleep time and the four error limits come from the form.
				if (radioButtonEditStepEditModeSleep.Checked == true) {
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].StepMode = (int)Public.StepMode.Sleep;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchTime = true;
					// NumericUpDown.Value is a decimal, and Convert.ToSingle narrows it to float,
					// so values with many significant digits are rounded to float precision.
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.Time = Convert.ToSingle (numericUpDownEditStepEditModeSleepWatchTime.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchVoltageHi = checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle (numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchVoltageLo = checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle (numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchCurrentHi = checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle (numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchCurrentLo = checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle (numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Value);
				} else if (radioButtonEditStepEditModeCharge.Checked == true) {
					// Charge takes its voltage, current and power set values, plus end conditions
					// on time, high voltage and low current; the other end conditions are cleared
					// in the second pass.
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].StepMode = (int)Public.StepMode.Charge;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Voltage = Convert.ToSingle (numericUpDownEditStepEditModeChargeParameterVoltage.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Current = Convert.ToSingle (numericUpDownEditStepEditModeChargeParameterCurrent.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Power = Convert.ToSingle (numericUpDownEditStepEditModeChargeParameterPower.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchTime = checkBoxEditStepEditModeChargeEndConditionWatchTime.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.Time = Convert.ToSingle (numericUpDownEditStepEditModeChargeEndConditionWatchTime.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchVoltageHi = checkBoxEditStepEditModeChargeEndConditionVoltageHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.VoltageHi = Convert.ToSingle (numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchCurrentLo = checkBoxEditStepEditModeChargeEndConditionCurrentLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.CurrentLo = Convert.ToSingle (numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchVoltageHi = checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle (numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchVoltageLo = checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle (numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchCurrentHi = checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle (numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchCurrentLo = checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle (numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Value);
				} else if (radioButtonEditStepEditModeDischarge.Checked == true) {
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].StepMode = (int)Public.StepMode.Discharge;
					// The discharge sub-mode comes from a second radio group. Only the CR, CRx10
					// and CVCR choices copy the short and open checkboxes into CrShort and CrOpen.
					if (radioButtonEditStepEditModeDischargeModeCC.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCC;
					} else if (radioButtonEditStepEditModeDischargeModeCR.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCR;
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrShort = checkBoxEditStepEditModeDischargeModeCrShort.Checked;
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrOpen = checkBoxEditStepEditModeDischargeModeCrOpen.Checked;
					} else if (radioButtonEditStepEditModeDischargeModeCR10.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCRx10;
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrShort = checkBoxEditStepEditModeDischargeModeCrShort.Checked;
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrOpen = checkBoxEditStepEditModeDischargeModeCrOpen.Checked;
					} else if (radioButtonEditStepEditModeDischargeModeCP.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCP;
					} else if (radioButtonEditStepEditModeDischargeModeCV.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCV;
					} else if (radioButtonEditStepEditModeDischargeModeCVCC.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCVCC;
					} else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = (int)Public.DischargeMode.DischargeCVCR;
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrShort = checkBoxEditStepEditModeDischargeModeCrShort.Checked;
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrOpen = checkBoxEditStepEditModeDischargeModeCrOpen.Checked;
					}
					
					// A hidden range combo stores 0 instead of its selection. A visible one stores
					// SelectedIndex as it is, which WinForms reports as -1 when no item is
					// selected.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.Visible == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeCurrent = comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex;
					} else {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeCurrent = 0;
					}
					if (comboBoxEditStepEditModeDischargeRangeVoltage.Visible == true) {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeVoltage = comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex;
					} else {
						m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeVoltage = 0;
					}
					// All four set values are stored for every discharge sub-mode, whichever of
					// them that sub-mode actually uses.
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Voltage = Convert.ToSingle (numericUpDownEditStepEditModeDischargeParameterVoltage.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Current = Convert.ToSingle (numericUpDownEditStepEditModeDischargeParameterCurrent.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Power = Convert.ToSingle (numericUpDownEditStepEditModeDischargeParameterPower.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Resistance = Convert.ToSingle (numericUpDownEditStepEditModeDischargeParameterResistance.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchTime = checkBoxEditStepEditModeDischargeEndConditionWatchTime.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.Time = Convert.ToSingle (numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchVoltageLo = checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.VoltageLo = Convert.ToSingle (numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchCurrentLo = checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.CurrentLo = Convert.ToSingle (numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchPowerLo = checkBoxEditStepEditModeDischargeEndConditionPowerLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.PowerLo = Convert.ToSingle (numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchVoltageHi = checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle (numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchVoltageLo = checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle (numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchCurrentHi = checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle (numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Value);
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.WatchCurrentLo = checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Checked;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle (numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Value);
				}
				
				// Second pass. For each mode, the fields it clears do not overlap with those the
				// first pass wrote, so neither pass undoes the other and their order could be
				// swapped without changing the result.
				if (radioButtonEditStepEditModeSleep.Checked == true) {
					// A sleep step keeps only StepMode, its time end condition and its error
					// limits; every set value, discharge setting, range and other end condition is
					// reset.
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Voltage = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Current = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Power = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Resistance = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = 0;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrShort = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrOpen = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeCurrent = 0;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeVoltage = 0;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchVoltageHi = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.VoltageHi = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchVoltageLo = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.VoltageLo = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchCurrentHi = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.CurrentHi = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchCurrentLo = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.CurrentLo = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchPowerHi = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.PowerHi = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchPowerLo = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.PowerLo = 0f;
				} else if (radioButtonEditStepEditModeCharge.Checked == true) {
					// Charge keeps the set values, time, high-voltage and low-current end
					// conditions written above, and drops everything that belongs to discharge.
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.Resistance = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.DischargeMode = 0;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrShort = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.CrOpen = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeCurrent = 0;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].ParameterInfo.RangeVoltage = 0;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchVoltageLo = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.VoltageLo = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchCurrentHi = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.CurrentHi = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchPowerHi = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.PowerHi = 0f;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchPowerLo = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.PowerLo = 0f;
				} else if (radioButtonEditStepEditModeDischarge.Checked == true) {
					// For discharge, only the high-voltage end condition is reset here, since the
					// first pass wrote the time, low-voltage, low-current and low-power ones.
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.WatchVoltageHi = false;
					m_EditCsvPatternInfo.StepInfo [StepNo - 1].EndConditionInfo.VoltageHi = 0f;
				}
			} catch (Exception ex) {
				// Any exception lands here. Values written before it stay as they are and nothing
				// is rolled back. The caption passed is the declaring type's full name joined to
				// the method name with a dot.
				Public.MessageBoxShow (ex.Message, MethodBase.GetCurrentMethod ().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod ().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				// Runs after every call, on success or failure: it forces a full collection and
				// blocks until pending finalizers have run.
				GC.Collect ();
				GC.WaitForPendingFinalizers ();
			}
		}
		
		/// <summary>
		/// Inserts one step holding the element type's default value after step StepNo, so it
		/// becomes step StepNo + 1. Example: with 3 steps and StepNo 2, the new array has 4 slots.
		/// Slots 0 and 1 get old steps 1 and 2, old step 3 moves to slot 3, and slot 2 is left at
		/// the default. Renumbering then makes the steps 1 to 4, with the new one as step 3. A
		/// StepNo of 0 or less replaces the whole table with a single default step, discarding
		/// whatever was there.
		/// </summary>
		private void mInsertDataEditStep(int StepNo)
		{
			try {
				if (StepNo > 0) {
					CsvPattern.STEP_INFO[] tmpStep_Info = new CsvPattern.STEP_INFO[m_EditCsvPatternInfo.StepInfo.Length + 1];
					// The two copies leave index StepNo unfilled. When StepNo equals the current
					// length, the second copy moves nothing and the new step is appended at the
					// end. A larger StepNo makes the first copy throw before StepInfo is replaced,
					// leaving the table as it was.
					Array.Copy (m_EditCsvPatternInfo.StepInfo, 0, tmpStep_Info, 0, StepNo);
					Array.Copy (m_EditCsvPatternInfo.StepInfo, StepNo, tmpStep_Info, StepNo + 1, m_EditCsvPatternInfo.StepInfo.Length - StepNo);
					
					// The merged array is copied once more into a fresh array of the same length,
					// so the field ends up holding an array separate from tmpStep_Info.
					m_EditCsvPatternInfo.StepInfo = null;
					m_EditCsvPatternInfo.StepInfo = new CsvPattern.STEP_INFO[tmpStep_Info.Length];
					Array.Copy (tmpStep_Info, m_EditCsvPatternInfo.StepInfo, tmpStep_Info.Length);
				} else {
					m_EditCsvPatternInfo.StepInfo = new CsvPattern.STEP_INFO[1];
				}
				
				if (m_EditCsvPatternInfo.StepInfo != null) {
					// Renumbering from 1 keeps StepNo equal to position plus one after the shift.
					// The inserted slot gets its number here too, and every later step's number
					// rises by one.
					for (int i = 0; i < m_EditCsvPatternInfo.StepInfo.Length; i++) {
						m_EditCsvPatternInfo.StepInfo [i].StepNo = i + 1;
					}
				}
			} catch (Exception ex) {
				Public.MessageBoxShow (ex.Message, MethodBase.GetCurrentMethod ().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod ().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				GC.Collect ();
				GC.WaitForPendingFinalizers ();
			}
		}
		
		/// <summary>
		/// Removes step StepNo (1-based) by copying the steps before and after it into an array one
		/// shorter. Example: with 4 steps and StepNo 2, slot 0 keeps old step 1, old steps 3 and 4
		/// move to slots 1 and 2, and renumbering gives steps 1 to 3. Deleting the only step leaves
		/// an empty array, not null.
		/// </summary>
		private void mDeleteDataEditStep(int StepNo)
		{
			try {
				// With an empty table the requested length is -1 and the allocation throws. A
				// StepNo of 0 or less gives a negative copy count, and one past the end gives a
				// copy longer than the target; both throw. Each of these happens before StepInfo
				// is replaced, so the table is left unchanged.
				CsvPattern.STEP_INFO[] tmpStepInfo = new CsvPattern.STEP_INFO[m_EditCsvPatternInfo.StepInfo.Length - 1];
				Array.Copy (m_EditCsvPatternInfo.StepInfo, 0, tmpStepInfo, 0, StepNo - 1);
				Array.Copy (m_EditCsvPatternInfo.StepInfo, StepNo, tmpStepInfo, StepNo - 1, m_EditCsvPatternInfo.StepInfo.Length - StepNo);
				
				m_EditCsvPatternInfo.StepInfo = null;
				m_EditCsvPatternInfo.StepInfo = new CsvPattern.STEP_INFO[tmpStepInfo.Length];
				Array.Copy (tmpStepInfo, m_EditCsvPatternInfo.StepInfo, tmpStepInfo.Length);
				
				if (m_EditCsvPatternInfo.StepInfo != null) {
					// Every step after the removed one has its StepNo lowered by one here, so
					// numbering stays contiguous from 1.
					for (int i = 0; i < m_EditCsvPatternInfo.StepInfo.Length; i++) {
						m_EditCsvPatternInfo.StepInfo [i].StepNo = i + 1;
					}
				}
			} catch (Exception ex) {
				Public.MessageBoxShow (ex.Message, MethodBase.GetCurrentMethod ().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod ().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				GC.Collect ();
				GC.WaitForPendingFinalizers ();
			}
		}
	}
}
