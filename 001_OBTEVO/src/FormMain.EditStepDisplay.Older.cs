/*
 * Fills the step-editing controls on the main form from one stored step of the pattern being
 * edited. The step's mode picks one of the Sleep, Charge or Discharge branches, and that branch
 * writes only its own group of radio buttons, check boxes, numeric boxes and combo boxes. The
 * m_DispControl flag is set to true while the controls are written and back to false before
 * mSetEnableEditStep runs, so that call sees it cleared. Any exception is shown in a message box
 * and not rethrown, and a full garbage collection runs at the end of every call.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
		/// <summary>
		/// StepNo is 1-based: step 1 reads StepInfo[0]. A StepNo of 0 or one past the last step
		/// makes the indexing throw, and the catch below reports it without filling any controls.
		/// </summary>
		private void mDisplayDataEditStep(int StepNo)
		{
			// The whole fill sits in one try. An exception partway through leaves the controls
			// already written and the rest untouched, and mSetEnableEditStep is then skipped.
			try
			{
				// コントロール表示有無
				m_DispControl = true;

				// 修正STEPモード毎に初期化
				if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].StepMode == Convert.ToInt32(Public.StepMode.Sleep))
				{
					// Sleepモードラジオボタン選択
					radioButtonEditStepEditModeSleep.Checked = true;

					// 終了条件：待ち時間
					numericUpDownEditStepEditModeSleepWatchTime.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime;
					// The Sleep branch has no watch-time check box. Only the numeric box's Enabled
					// state follows the stored WatchTime flag, and its value is still written when
					// that flag is false.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepWatchTime, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time);

					// エラー検出：電圧上限
					checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi;
					// For error-detection limits only the check box is written. The numeric box's
					// Enabled state is not changed anywhere in this method.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi);

					// エラー検出：電圧下限
					checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo);

					// エラー検出：電流上限
					checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi);

					// エラー検出：電流下限
					checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo;
					// If StepMode matches none of the three modes, no branch runs, no radio button
					// changes, and the code goes straight on to clearing the flag and
					// mSetEnableEditStep.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo);
				}
				else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].StepMode == Convert.ToInt32(Public.StepMode.Charge))
				{
					// Chargeモードラジオボタン選択
					radioButtonEditStepEditModeCharge.Checked = true;

					// パラメータ：電圧
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeParameterVoltage, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Voltage);

					// パラメータ：電流
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeParameterCurrent, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Current);

					// パラメータ：電力
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeParameterPower, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Power);

					// 終了条件：待ち時間
					checkBoxEditStepEditModeChargeEndConditionWatchTime.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime;
					// Check box and numeric box get the same flag, so a limit that is not watched
					// is shown unticked with its value greyed out but kept.
					numericUpDownEditStepEditModeChargeEndConditionWatchTime.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime;
					// The value is written even when the box has just been disabled, so re-ticking
					// the check box shows the stored time instead of a stale one.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeEndConditionWatchTime, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time);

					// 終了条件：電圧上限
					checkBoxEditStepEditModeChargeEndConditionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageHi;
					numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Enabled= m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageHi;
					// Charge end conditions are the upper voltage limit and the lower current
					// limit. The Discharge branch uses lower limits of voltage, current and power
					// instead.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeEndConditionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageHi);

					// 終了条件：電流下限
					checkBoxEditStepEditModeChargeEndConditionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo;
					numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeEndConditionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentLo);

					// エラー検出：電圧上限
					checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi;
					// Charge shares the same four error-detection limits as Sleep and Discharge,
					// and it writes them the same way.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi);

					// エラー検出：電圧下限
					checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo);

					// エラー検出：電流上限
					checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi);

					// エラー検出：電流下限
					checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo);
				}
				else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].StepMode == Convert.ToInt32(Public.StepMode.Discharge))
				{
					// Dischargeモードラジオボタン選択
					radioButtonEditStepEditModeDischarge.Checked = true;

					// パラメータ：電圧
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeParameterVoltage, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Voltage);

					// パラメータ：電流
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeParameterCurrent, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Current);

					// パラメータ：電力
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeParameterPower, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Power);

					// パラメータ：抵抗
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeParameterResistance, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.Resistance);

					// パラメータ：CR短絡
					checkBoxEditStepEditModeDischargeModeCrShort.Checked = false;

					// パラメータ：CR開放
					checkBoxEditStepEditModeDischargeModeCrOpen.Checked = false;

					// モード
					if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 0)
					{
						// DischargeMode 0 selects CC. Values 0 to 6 each map to one radio button;
						// any other value leaves the previous selection in place.
						radioButtonEditStepEditModeDischargeModeCC.Checked = true;
					}
					else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 1)
					{
						// Only modes 1, 2 and 6 copy the CR short and open flags. The boxes were
						// cleared above, so a step stored as mode 3 with CrShort true still shows
						// CrShort unticked.
						radioButtonEditStepEditModeDischargeModeCR.Checked = true;

						// パラメータ：CR短絡
						if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort) { checkBoxEditStepEditModeDischargeModeCrShort.Checked = true; }

						// パラメータ：CR開放
						if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen) { checkBoxEditStepEditModeDischargeModeCrOpen.Checked = true; }
					}
					else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 2)
					{
						// Mode 2 follows the same CR short and open rule as mode 1.
						radioButtonEditStepEditModeDischargeModeCR10.Checked = true;

						// パラメータ：CR短絡
						if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort) { checkBoxEditStepEditModeDischargeModeCrShort.Checked = true; }

						// パラメータ：CR開放
						if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen) { checkBoxEditStepEditModeDischargeModeCrOpen.Checked = true; }
					}
					else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 3)
					{
						// Mode 3, and modes 4 and 5 below, keep both CR check boxes unticked
						// whatever the stored flags hold.
						radioButtonEditStepEditModeDischargeModeCV.Checked = true;
					}
					else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 4)
					{
						radioButtonEditStepEditModeDischargeModeCP.Checked = true;
					}
					else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 5)
					{
						radioButtonEditStepEditModeDischargeModeCVCC.Checked = true;
					}
					else if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.DischargeMode == 6)
					{
						// Mode 6 is the third and last mode that copies the CR short and open
						// flags.
						radioButtonEditStepEditModeDischargeModeCVCR.Checked = true;

						// パラメータ：CR短絡
						if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrShort) { checkBoxEditStepEditModeDischargeModeCrShort.Checked = true; }

						// パラメータ：CR開放
						if (m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.CrOpen) { checkBoxEditStepEditModeDischargeModeCrOpen.Checked = true; }
					}

					// パラメータ：電流レンジ
					comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeCurrent;

					// パラメータ：電圧レンジ
					comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ParameterInfo.RangeVoltage;

					// 終了条件：待ち時間
					checkBoxEditStepEditModeDischargeEndConditionWatchTime.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime;
					// The watch-time box is enabled only when the stored WatchTime flag is set,
					// matching the check box above.
					numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchTime;
					// Unlike the other fields, this value is first assigned straight to Value. A
					// NumericUpDown throws if the value lies outside its Minimum–Maximum range,
					// which jumps to the catch and leaves the remaining Discharge fields unfilled.
					numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Value = Convert.ToDecimal(m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time);
					// The same time is then written again through the shared helper, so the box
					// ends up holding whatever that helper sets.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeEndConditionWatchTime, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.Time);

					// 終了条件：電圧下限
					checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageLo;
					// Each Discharge end condition pairs a check box with a numeric box. The box's
					// Enabled state mirrors the flag, and its value is always written.
					numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchVoltageLo;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeEndConditionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.VoltageLo);

					// 終了条件：電流下限
					checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo;
					numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchCurrentLo;
					// Lower current limit for ending the step, handled like the voltage limit
					// above.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeEndConditionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.CurrentLo);

					// 終了条件：電力下限
					checkBoxEditStepEditModeDischargeEndConditionPowerLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerLo;
					numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Enabled = m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.WatchPowerLo;
					// The lower power limit exists only in the Discharge branch.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeEndConditionPowerLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].EndConditionInfo.PowerLo);

					// エラー検出：電圧上限
					checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageHi;
					// Discharge error limits set only the check box and value, like the other two
					// modes.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageHi);

					// エラー検出：電圧下限
					checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchVoltageLo;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.VoltageLo);

					// エラー検出：電流上限
					checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentHi;
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentHi);

					// エラー検出：電流下限
					checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Checked = m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.WatchCurrentLo;
					// This is the last control in the Discharge group. Combo box indexes written
					// earlier in this branch must lie within the item range, or the assignment
					// throws into the catch.
					mSetNumericUpDownValue(numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo, m_EditCsvPatternInfo.StepInfo[StepNo - 1].ErrorDetectionInfo.CurrentLo);
				}

				// コントロール表示有り
				m_DispControl = false;

				// コントロール表示制御
				mSetEnableEditStep();
			}
			catch (Exception ex)
			{
				// The title joins the declaring type and method, giving
				// "OBTEVO.FormMain.mDisplayDataEditStep". Only OK is offered, and the exception
				// ends here, so the caller carries on as though the call had succeeded.
				Public.MessageBoxShow(ex.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Clears the flag again here because the earlier reset is skipped when an
				// exception occurs. This way it is false on every exit path.
				m_DispControl = false;
				// A full collection is forced on every call, success or failure.
				GC.Collect();
				// Blocks until pending finalizers have run, so the method does not return before
				// that work is done.
				GC.WaitForPendingFinalizers();
			}
		}
	}
}
