/*
 * Event handlers for the step editor on the main form: radio buttons, check boxes, the pattern and
 * step grids, and the discharge range combo boxes. Every handler ignores events from a disabled
 * sender, shows a wait cursor, does its work and then calls mSetEnableEditStep so the editor's
 * enabled state follows the new input. Double-clicking a pattern row loads that pattern's CSV data
 * into the shared m_EditCsvPatternInfo and redraws the step table. Double-clicking a step row
 * shows that step and recomputes the power-supply and electronic-load limits. The step-table paint
 * handler places the header labels above the grid's columns, sizing them from the cells of row 0.
 */
using System;
using System.Reflection;
using System.Windows.Forms;


namespace OBTEVO
{
    public partial class FormMain : Form, IDisposable
    {
        #region EVENT処理

        #region ★★radioButtonEdit_Click ラジオボタンクリック
        /// <summary>
        /// Handles clicks on the step-mode and discharge-mode radio buttons. It returns early for a
        /// disabled sender or while m_DispControl is true, so in that state a click changes nothing
        /// and no limits are recalculated.
        /// </summary>
        private void radioButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before the wait cursor is set, but the finally block still runs
                // on the early return, so the forced collection happens even for ignored clicks.
                if ((((Control)sender).Enabled == false) || (m_DispControl == true)) { return; }
                Cursor = Cursors.WaitCursor;

                // Each listed sender has an empty branch, and a sender not in the list skips them
                // all, so every click that passes the guard reaches the same two refresh calls
                // below.
                if ((Control)sender == radioButtonEditStepEditModeSleep) { }
                else if ((Control)sender == radioButtonEditStepEditModeCharge) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischarge) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCC) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCR) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCR10) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCV) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCP) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCVCC) { }
                else if ((Control)sender == radioButtonEditStepEditModeDischargeModeCVCR) { }

                // The enabled state of the step fields is refreshed first and the electronic-load
                // limits second; mode changes are the only path in this file that recalculates
                // load limits without a grid double-click or a range change.
                mSetEnableEditStep();
                mSetEditElectronicloadLimit();
            }
            catch (Exception exp) { Public.MessageBoxShow(exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            finally { System.GC.Collect(); System.GC.WaitForPendingFinalizers(); Cursor = Cursors.Default; }
        }
        #endregion

        #region ★★checkBoxEdit_Click チェックボックスクリック
        /// <summary>
        /// Handles clicks on the end-condition, error-detection and CR short/open check boxes. Like
        /// the radio-button handler it is blocked while m_DispControl is true, but it only
        /// refreshes enabled state and never recalculates limits.
        /// </summary>
        private void checkBoxEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if ((((Control)sender).Enabled == false) || (m_DispControl == true)) { return; }
                Cursor = Cursors.WaitCursor;

                // None of these branches does any work, so every check box that passes the guard
                // leads to the same enable refresh.
                if ((Control)sender == checkBoxEditStepEditModeDischargeModeCrShort) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeModeCrOpen) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeEndConditionWatchTime) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeEndConditionVoltageHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeEndConditionCurrentLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeEndConditionWatchTime) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeEndConditionVoltageLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeEndConditionCurrentLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeEndConditionPowerLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeSleepErrorDetectionVoltageHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeSleepErrorDetectionVoltageLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeSleepErrorDetectionCurrentHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeSleepErrorDetectionCurrentLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeErrorDetectionVoltageHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeErrorDetectionVoltageLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeErrorDetectionCurrentHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeChargeErrorDetectionCurrentLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi) { }
                else if ((Control)sender == checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo) { }

                // A ticked end condition or error detection typically decides whether its value
                // fields can be edited, and this call is the only place in the handler where that
                // state is brought up to date.
                mSetEnableEditStep();
            }
            catch (Exception exp) { Public.MessageBoxShow(exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            finally { System.GC.Collect(); System.GC.WaitForPendingFinalizers(); Cursor = Cursors.Default; }
        }
        #endregion

        #region ★★dataGridViewEdit_CellDoubleClick データグリッドビュー セルダブルクリック
        /// <summary>
        /// Handles double-clicks on either edit grid, choosing the work by which grid raised the
        /// event. Unlike the click handlers it has no m_DispControl check, so it also runs while
        /// that flag is set.
        /// </summary>
        private void dataGridViewEdit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                Cursor = Cursors.WaitCursor;

                // Pattern grid: reads the pattern number from the current row, loads that pattern
                // and shows its steps.
                if ((Control)sender == dataGridViewEditPatternTable)
                {
                    // With no current cell nothing is loaded, though the enable refresh at the end
                    // still runs.
                    if (dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // The number comes from the PatternNo column of the current cell's row,
                        // not from the clicked cell, so a double-click on any column of a row
                        // gives the same pattern. A null cell value converts to 0; a non-numeric
                        // value throws and ends in the error message box.
                        int intTmp = Convert.ToInt32(dataGridViewEditPatternTable["PatternNo", dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                        // The pattern data is written into the shared field by reference, so the
                        // step-table display on the following lines and any later step edits read
                        // this newly loaded pattern.
                        mReadCsvPatternFile(intTmp, ref m_EditCsvPatternInfo);
                        // Clearing the step grid's current cell before refilling it means no cell
                        // from the previous pattern's steps stays selected in the new table.
                        dataGridViewEditStepTable.CurrentCell = null;
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    }
                }
                else if ((Control)sender == dataGridViewEditStepTable)
                {
                    // Step grid: the StepNo column of the current row picks the step whose values
                    // go into the editor controls.
                    if (dataGridViewEditStepTable.CurrentCell != null)
                    {
                        int intTmp = Convert.ToInt32(dataGridViewEditStepTable["StepNo", dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        // The step is displayed both before and after the two limit calls, so the
                        // limits are computed with this step already on screen and the step's
                        // values are written again once the new limits are in place.
                        mDisplayDataEditStep(intTmp);
                        mSetEditPowerSupplyLimit();
                        mSetEditElectronicloadLimit();
                        mDisplayDataEditStep(intTmp);
                    }
                }
                // Reached for both grids and for a double-click on any other control wired to this
                // handler.
                mSetEnableEditStep();
            }
            catch (Exception exp) { Public.MessageBoxShow(exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            finally { System.GC.Collect(); System.GC.WaitForPendingFinalizers(); Cursor = Cursors.Default; }
        }
        #endregion

        #region ★★dataGridViewEdit_Paint データグリッドビュー 描画
        /// <summary>
        /// Runs on every paint of a wired grid and lays the step-table header labels over its
        /// columns. For the step grid with at least one row, the labels are hidden, positioned from
        /// the widths of the row-0 cells and shown again; with no rows they stay hidden.
        /// </summary>
        private void dataGridViewEdit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) { return; }
                Cursor = Cursors.WaitCursor;

                // Only the step grid has header labels; a paint of any other grid wired here just
                // refreshes enabled state.
                if ((Control)sender == dataGridViewEditStepTable)
                {
                    // Row 0 must exist because every width below is read from a cell in that row;
                    // on an empty grid the indexer would fail, so the else branch only hides the
                    // labels.
                    if (dataGridViewEditStepTable.RowCount > 0)
                    {
                        labelEditStepTableNo.Visible = false;
                        labelEditStepTableMode.Visible = false;
                        labelEditStepTableParameter.Visible = false;
                        labelEditStepTableEndCondition.Visible = false;
                        labelEditStepTableEndConditionTime.Visible = false;
                        labelEditStepTableEndConditionVoltage.Visible = false;
                        labelEditStepTableEndConditionVoltageHi.Visible = false;
                        labelEditStepTableEndConditionVoltageLo.Visible = false;
                        labelEditStepTableEndConditionCurrent.Visible = false;
                        labelEditStepTableEndConditionCurrentHi.Visible = false;
                        labelEditStepTableEndConditionCurrentLo.Visible = false;
                        labelEditStepTableEndConditionPower.Visible = false;
                        labelEditStepTableEndConditionPowerHi.Visible = false;
                        labelEditStepTableEndConditionPowerLo.Visible = false;
                        labelEditStepTableErrorDetection.Visible = false;
                        labelEditStepTableErrorDetectionVoltage.Visible = false;
                        labelEditStepTableErrorDetectionVoltageHi.Visible = false;
                        labelEditStepTableErrorDetectionVoltageLo.Visible = false;
                        labelEditStepTableErrorDetectionCurrent.Visible = false;
                        labelEditStepTableErrorDetectionCurrentHi.Visible = false;
                        labelEditStepTableErrorDetectionCurrentLo.Visible = false;

                        // Each label's Left is the previous label's Left plus its Width, so the
                        // headers form one chain starting at the grid's left edge. For example,
                        // with a StepNo cell 40 wide, the No label is 41 wide and the Mode label
                        // starts 41 to the right of the grid.
                        labelEditStepTableNo.Left = dataGridViewEditStepTable.Left;
                        labelEditStepTableNo.Width = dataGridViewEditStepTable["StepNo", 0].Size.Width + 1;
                        labelEditStepTableMode.Left = labelEditStepTableNo.Left + labelEditStepTableNo.Width;
                        labelEditStepTableMode.Width = dataGridViewEditStepTable["StepMode", 0].Size.Width + 1;
                        labelEditStepTableParameter.Left = labelEditStepTableMode.Left + labelEditStepTableMode.Width;
                        // The No and Mode labels get one extra unit of width and the Parameter
                        // label none. With StepMode 80 wide, Parameter starts at grid Left plus 41
                        // plus 81, that is 122.
                        labelEditStepTableParameter.Width = dataGridViewEditStepTable["Parameter", 0].Size.Width;
                        labelEditStepTableEndCondition.Left = labelEditStepTableParameter.Left + labelEditStepTableParameter.Width;
                        // The end-condition group label spans the summed widths of all seven
                        // end-condition columns, from time through power low.
                        labelEditStepTableEndCondition.Width = dataGridViewEditStepTable["EndConditionTime", 0].Size.Width + dataGridViewEditStepTable["EndConditionVoltageHi", 0].Size.Width + dataGridViewEditStepTable["EndConditionVoltageLo", 0].Size.Width + dataGridViewEditStepTable["EndConditionCurrentHi", 0].Size.Width + dataGridViewEditStepTable["EndConditionCurrentLo", 0].Size.Width + dataGridViewEditStepTable["EndConditionPowerHi", 0].Size.Width + dataGridViewEditStepTable["EndConditionPowerLo", 0].Size.Width;
                        // The first sub-label of a group takes the same Left as its group label,
                        // and each following sub-label is chained from the previous one.
                        labelEditStepTableEndConditionTime.Left = labelEditStepTableParameter.Left + labelEditStepTableParameter.Width;
                        labelEditStepTableEndConditionTime.Width = dataGridViewEditStepTable["EndConditionTime", 0].Size.Width;
                        labelEditStepTableEndConditionVoltage.Left = labelEditStepTableEndConditionTime.Left + labelEditStepTableEndConditionTime.Width;
                        // The voltage, current and power group labels each span their Hi and Lo
                        // columns. The current and power groups chain from the previous group
                        // label rather than from the Lo sub-label, which ends at the same
                        // position.
                        labelEditStepTableEndConditionVoltage.Width = dataGridViewEditStepTable["EndConditionVoltageHi", 0].Size.Width + dataGridViewEditStepTable["EndConditionVoltageLo", 0].Size.Width;
                        labelEditStepTableEndConditionVoltageHi.Left = labelEditStepTableEndConditionTime.Left + labelEditStepTableEndConditionTime.Width;
                        labelEditStepTableEndConditionVoltageHi.Width = dataGridViewEditStepTable["EndConditionVoltageHi", 0].Size.Width;
                        labelEditStepTableEndConditionVoltageLo.Left = labelEditStepTableEndConditionVoltageHi.Left + labelEditStepTableEndConditionVoltageHi.Width;
                        labelEditStepTableEndConditionVoltageLo.Width = dataGridViewEditStepTable["EndConditionVoltageLo", 0].Size.Width;
                        labelEditStepTableEndConditionCurrent.Left = labelEditStepTableEndConditionVoltage.Left + labelEditStepTableEndConditionVoltage.Width;
                        labelEditStepTableEndConditionCurrent.Width = dataGridViewEditStepTable["EndConditionCurrentHi", 0].Size.Width + dataGridViewEditStepTable["EndConditionCurrentLo", 0].Size.Width;
                        labelEditStepTableEndConditionCurrentHi.Left = labelEditStepTableEndConditionVoltage.Left + labelEditStepTableEndConditionVoltage.Width;
                        labelEditStepTableEndConditionCurrentHi.Width = dataGridViewEditStepTable["EndConditionCurrentHi", 0].Size.Width;
                        labelEditStepTableEndConditionCurrentLo.Left = labelEditStepTableEndConditionCurrentHi.Left + labelEditStepTableEndConditionCurrentHi.Width;
                        labelEditStepTableEndConditionCurrentLo.Width = dataGridViewEditStepTable["EndConditionCurrentLo", 0].Size.Width;
                        labelEditStepTableEndConditionPower.Left = labelEditStepTableEndConditionCurrent.Left + labelEditStepTableEndConditionCurrent.Width;
                        labelEditStepTableEndConditionPower.Width = dataGridViewEditStepTable["EndConditionPowerHi", 0].Size.Width + dataGridViewEditStepTable["EndConditionPowerLo", 0].Size.Width;
                        labelEditStepTableEndConditionPowerHi.Left = labelEditStepTableEndConditionCurrent.Left + labelEditStepTableEndConditionCurrent.Width;
                        labelEditStepTableEndConditionPowerHi.Width = dataGridViewEditStepTable["EndConditionPowerHi", 0].Size.Width;
                        labelEditStepTableEndConditionPowerLo.Left = labelEditStepTableEndConditionPowerHi.Left + labelEditStepTableEndConditionPowerHi.Width;
                        labelEditStepTableEndConditionPowerLo.Width = dataGridViewEditStepTable["EndConditionPowerLo", 0].Size.Width;
                        // The error-detection group starts where the end-condition group ends.
                        // With seven end-condition columns of 50 each, it starts 350 to the right
                        // of the end-condition label's Left.
                        labelEditStepTableErrorDetection.Left = labelEditStepTableEndCondition.Left + labelEditStepTableEndCondition.Width;
                        // Spans the four error-detection columns: voltage high and low, then
                        // current high and low.
                        labelEditStepTableErrorDetection.Width = dataGridViewEditStepTable["ErrorDetectionVoltageHi", 0].Size.Width + dataGridViewEditStepTable["ErrorDetectionVoltageLo", 0].Size.Width + dataGridViewEditStepTable["ErrorDetectionCurrentHi", 0].Size.Width + dataGridViewEditStepTable["ErrorDetectionCurrentLo", 0].Size.Width;
                        labelEditStepTableErrorDetectionVoltage.Left = labelEditStepTableEndCondition.Left + labelEditStepTableEndCondition.Width;
                        labelEditStepTableErrorDetectionVoltage.Width = dataGridViewEditStepTable["ErrorDetectionVoltageHi", 0].Size.Width + dataGridViewEditStepTable["ErrorDetectionVoltageLo", 0].Size.Width;
                        labelEditStepTableErrorDetectionVoltageHi.Left = labelEditStepTableEndCondition.Left + labelEditStepTableEndCondition.Width;
                        labelEditStepTableErrorDetectionVoltageHi.Width = dataGridViewEditStepTable["ErrorDetectionVoltageHi", 0].Size.Width;
                        labelEditStepTableErrorDetectionVoltageLo.Left = labelEditStepTableErrorDetectionVoltageHi.Left + labelEditStepTableErrorDetectionVoltageHi.Width;
                        labelEditStepTableErrorDetectionVoltageLo.Width = dataGridViewEditStepTable["ErrorDetectionVoltageLo", 0].Size.Width;
                        labelEditStepTableErrorDetectionCurrent.Left = labelEditStepTableErrorDetectionVoltage.Left + labelEditStepTableErrorDetectionVoltage.Width;
                        labelEditStepTableErrorDetectionCurrent.Width = dataGridViewEditStepTable["ErrorDetectionCurrentHi", 0].Size.Width + dataGridViewEditStepTable["ErrorDetectionCurrentLo", 0].Size.Width;
                        // The current Hi sub-label starts at the end of the voltage group, which
                        // equals the end of the voltage Lo sub-label, since the group width is the
                        // sum of its two columns.
                        labelEditStepTableErrorDetectionCurrentHi.Left = labelEditStepTableErrorDetectionVoltage.Left + labelEditStepTableErrorDetectionVoltage.Width;
                        labelEditStepTableErrorDetectionCurrentHi.Width = dataGridViewEditStepTable["ErrorDetectionCurrentHi", 0].Size.Width;
                        labelEditStepTableErrorDetectionCurrentLo.Left = labelEditStepTableErrorDetectionCurrentHi.Left + labelEditStepTableErrorDetectionCurrentHi.Width;
                        labelEditStepTableErrorDetectionCurrentLo.Width = dataGridViewEditStepTable["ErrorDetectionCurrentLo", 0].Size.Width;

                        // Shown only once every label has its final Left and Width.
                        labelEditStepTableNo.Visible = true;
                        labelEditStepTableMode.Visible = true;
                        labelEditStepTableParameter.Visible = true;
                        labelEditStepTableEndCondition.Visible = true;
                        labelEditStepTableEndConditionTime.Visible = true;
                        labelEditStepTableEndConditionVoltage.Visible = true;
                        labelEditStepTableEndConditionVoltageHi.Visible = true;
                        labelEditStepTableEndConditionVoltageLo.Visible = true;
                        labelEditStepTableEndConditionCurrent.Visible = true;
                        labelEditStepTableEndConditionCurrentHi.Visible = true;
                        labelEditStepTableEndConditionCurrentLo.Visible = true;
                        labelEditStepTableEndConditionPower.Visible = true;
                        labelEditStepTableEndConditionPowerHi.Visible = true;
                        labelEditStepTableEndConditionPowerLo.Visible = true;
                        labelEditStepTableErrorDetection.Visible = true;
                        labelEditStepTableErrorDetectionVoltage.Visible = true;
                        labelEditStepTableErrorDetectionVoltageHi.Visible = true;
                        labelEditStepTableErrorDetectionVoltageLo.Visible = true;
                        labelEditStepTableErrorDetectionCurrent.Visible = true;
                        labelEditStepTableErrorDetectionCurrentHi.Visible = true;
                        labelEditStepTableErrorDetectionCurrentLo.Visible = true;
                    }
                    else
                    {
                        // With no rows there are no row-0 cells to measure, so all header labels
                        // are hidden.
                        labelEditStepTableNo.Visible = false;
                        labelEditStepTableMode.Visible = false;
                        labelEditStepTableParameter.Visible = false;
                        labelEditStepTableEndCondition.Visible = false;
                        labelEditStepTableEndConditionTime.Visible = false;
                        labelEditStepTableEndConditionVoltage.Visible = false;
                        labelEditStepTableEndConditionVoltageHi.Visible = false;
                        labelEditStepTableEndConditionVoltageLo.Visible = false;
                        labelEditStepTableEndConditionCurrent.Visible = false;
                        labelEditStepTableEndConditionCurrentHi.Visible = false;
                        labelEditStepTableEndConditionCurrentLo.Visible = false;
                        labelEditStepTableEndConditionPower.Visible = false;
                        labelEditStepTableEndConditionPowerHi.Visible = false;
                        labelEditStepTableEndConditionPowerLo.Visible = false;
                        labelEditStepTableErrorDetection.Visible = false;
                        labelEditStepTableErrorDetectionVoltage.Visible = false;
                        labelEditStepTableErrorDetectionVoltageHi.Visible = false;
                        labelEditStepTableErrorDetectionVoltageLo.Visible = false;
                        labelEditStepTableErrorDetectionCurrent.Visible = false;
                        labelEditStepTableErrorDetectionCurrentHi.Visible = false;
                        labelEditStepTableErrorDetectionCurrentLo.Visible = false;
                    }
                }

                // Runs after every paint of a wired grid, whether or not it has rows.
                mSetEnableEditStep();
            }
            catch (Exception exp) { Public.MessageBoxShow(exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            finally { System.GC.Collect(); System.GC.WaitForPendingFinalizers(); Cursor = Cursors.Default; }
        }
        #endregion

        #region ★★comboBoxEdit_SelectedIndexChanged コンボボックス 選択変更
        /// <summary>
        /// Handles selection changes on the discharge current and voltage range combo boxes. Both
        /// recalculate the electronic-load limits and then refresh enabled state; a selection
        /// change made while a box is disabled is ignored.
        /// </summary>
        private void comboBoxEditStepEditModeDischarge_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No m_DispControl check here, so a range change made from code while that flag is
                // set still recalculates the limits.
                if (((Control)sender).Enabled == false) { return; }
                Cursor = Cursors.WaitCursor;

                // The current and voltage ranges lead to the same recalculation; a different
                // sender only gets the enable refresh.
                if ((Control)sender == comboBoxEditStepEditModeDischargeRangeCurrent)
                {
                    mSetEditElectronicloadLimit();
                }
                else if ((Control)sender == comboBoxEditStepEditModeDischargeRangeVoltage)
                {
                    mSetEditElectronicloadLimit();
                }

                // Runs after the limit recalculation for either range box.
                mSetEnableEditStep();
            }
            catch (Exception exp) { Public.MessageBoxShow(exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            finally { Cursor = Cursors.Default; }
        }
        #endregion

        #endregion
    }
}
