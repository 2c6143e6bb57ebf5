/*
 * Event handlers for the step-editing part of the main form: a checkbox click, double-clicks on
 * the pattern and step grids, repaints of the step grid, and changes in the two discharge range
 * combo boxes. Each handler returns at once if its sender is disabled, shows the wait cursor, and
 * on its normal path ends by calling mSetEnableEditStep to refresh which edit controls are
 * enabled. A pattern double-click loads that pattern into m_EditCsvPatternInfo, which then fills
 * the step grid. A step double-click shows that step and sets the power supply and electronic load
 * limits. The paint handler places header labels over the step grid, using the cell widths of its
 * first row.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FRAM;
using LOGCSV;
using RETRYLOG;
using SHARE;
using SOUND;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles a click on the edit checkbox. It does nothing while the sender is disabled or
        /// while m_DispControl is true; otherwise it only refreshes the enabled state of the edit
        /// step controls.
        /// </summary>
        void checkBoxEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Casting sender to Control throws InvalidCastException for a sender that is not a
                // control; the catch below shows that as a message box.
                if (!((Control)sender).Enabled) return;
                if (m_DispControl) return;
                // Both returns above are inside the try, so the finally block still runs on them:
                // the forced collection and the cursor reset happen even when nothing else was
                // done.
                Cursor = Cursors.WaitCursor;
                //編集ステップの表示制御を行います。
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                // The title is built from the reflected type and the method name, for example
                // "OBTEVO.FormMain.checkBoxEdit_Click", so the box shows which handler failed.
                Public.MessageBoxShow(ex.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Forces a full garbage collection and then blocks until pending finalizers have
                // run. This happens on every exit from the handler, and the UI thread waits for it
                // to finish.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// One handler serves both the pattern grid and the step grid. It tells them apart by
        /// comparing the sender's reference with each grid field, and any other sender goes
        /// straight to mSetEnableEditStep.
        /// </summary>
        void dataGridViewEdit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled) return;
                Cursor = Cursors.WaitCursor;
                // The casts to Object force a reference comparison, so the branch is taken only
                // for this exact grid instance.
                if ((Object)sender == (Object)this.dataGridViewEditPatternTable)
                {
                    //編集パターン一覧のデータグリッドビューがダブルクリックされた場合
                    if (dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // カレントセルが存在する場合
                        int PatternNo = System.Convert.ToInt32(dataGridViewEditPatternTable["PatternNo", dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                        // The PatternNo cell of the current row is read with Convert.ToInt32,
                        // which returns 0 for a null value and throws for non-numeric text. The
                        // pattern read for that number is written through the ref parameter into
                        // m_EditCsvPatternInfo, which the next two steps use.
                        mReadCsvPatternFile(PatternNo, ref m_EditCsvPatternInfo);
                        // The step grid's current cell is cleared before it is refilled from the
                        // newly loaded pattern, so no cell selected under the previous pattern
                        // stays current.
                        dataGridViewEditStepTable.CurrentCell = null;
                        // Fills the step table from the pattern just loaded into
                        // m_EditCsvPatternInfo.
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    }
                }
                else if ((Object)sender == (Object)this.dataGridViewEditStepTable)
                {
                    //編集ステップテーブルのデータグリッドビューがダブルクリックされた場合
                    if (dataGridViewEditStepTable.CurrentCell != null)
                    {
                        // カレントセルが存在する場合
                        int StepNo = System.Convert.ToInt32(dataGridViewEditStepTable["StepNo", dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        // ********************************************
                        mDisplayDataEditStep(StepNo);
                        // εpower supplyに現在の編集ステップを設定する。
                        // εelectronic loadに現在の編集ステップを設定する。
                        // **************************************************
                        mSetEditPowerSupplyLimit();
                        // The step is shown both before and after the two limit calls. The first
                        // call gives the limit setters the chosen step, and the second redraws it
                        // once the limits are in place, so dropping either call changes what the
                        // setters see or what remains on screen.
                        mSetEditElectronicloadLimit();
                        // 編集ステップを表示する。
                        // **************************************************
                        mDisplayDataEditStep(StepNo);
                    }
                }
                //編集ステップの表示制御を行います。
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                // Same reporting as the other handlers; the reflected method name in the title
                // identifies this handler.
                Public.MessageBoxShow(ex.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The forced collection also runs after each double-click, including when the
                // sender was disabled or had no current cell.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on every repaint of any control it is attached to, but only the step grid gets
        /// header layout. It also sets the wait cursor and forces a collection on each repaint.
        /// </summary>
        void dataGridViewEdit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled) return;
                Cursor = Cursors.WaitCursor;
                // Other senders skip the layout and only refresh the enabled state of the edit
                // controls.
                if ((Object)sender == (Object)dataGridViewEditStepTable)
                {
                    //編集ステップテーブルのデータグリッドビュー
                    if (dataGridViewEditStepTable.RowCount > 0)
                    {
                        // ********************************************
                        // カラムヘッダテキストのクリアを行います。
                        // ********************************************
                        labelEditStepTableNo.Visible = false;
                        // The header labels are hidden first, so they are not seen while being
                        // moved and resized below.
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
                        // ********************************************
                        // カラムヘッダテキストの表示位置と表示幅を設定します。
                        // ********************************************
                        labelEditStepTableNo.Left = this.dataGridViewEditStepTable.Left;
                        // Widths come from the cells of row 0, which exists because RowCount is
                        // greater than zero in this branch. The step-number and mode labels are
                        // one pixel wider than their cells: with a 40-pixel StepNo cell, the No
                        // label is 41 wide and the Mode label starts at the grid's Left plus 41.
                        labelEditStepTableNo.Width = this.dataGridViewEditStepTable["StepNo", 0].Size.Width + 1;
                        labelEditStepTableMode.Left = labelEditStepTableNo.Left + labelEditStepTableNo.Width;
                        labelEditStepTableMode.Width = this.dataGridViewEditStepTable["StepMode", 0].Size.Width + 1;
                        labelEditStepTableParameter.Left = labelEditStepTableMode.Left + labelEditStepTableMode.Width;
                        labelEditStepTableParameter.Width = this.dataGridViewEditStepTable["Parameter", 0].Size.Width;
                        labelEditStepTableEndCondition.Left = labelEditStepTableParameter.Left + labelEditStepTableParameter.Width;
                        // The end-condition label is a group header over seven columns: Time and
                        // the Hi/Lo pairs for voltage, current and power. Its width is the sum of
                        // those seven cell widths.
                        labelEditStepTableEndCondition.Width = this.dataGridViewEditStepTable["EndConditionTime", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionVoltageHi", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionVoltageLo", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionCurrentHi", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionCurrentLo", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionPowerHi", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionPowerLo", 0].Size.Width;
                        // The Time label starts at the same x as the end-condition group label, so
                        // the two form two header tiers over the same columns.
                        labelEditStepTableEndConditionTime.Left = labelEditStepTableParameter.Left + labelEditStepTableParameter.Width;
                        labelEditStepTableEndConditionTime.Width = this.dataGridViewEditStepTable["EndConditionTime", 0].Size.Width;
                        labelEditStepTableEndConditionVoltage.Left = labelEditStepTableEndConditionTime.Left + labelEditStepTableEndConditionTime.Width;
                        // The voltage label spans its Hi and Lo columns, and the Hi label starts
                        // at the same x, sitting under it. Example: if Time starts at 300 and is
                        // 60 wide, with 50-pixel Hi and Lo cells, Voltage spans 360 to 460, Hi
                        // starts at 360 and Lo at 410.
                        labelEditStepTableEndConditionVoltage.Width = this.dataGridViewEditStepTable["EndConditionVoltageHi", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionVoltageLo", 0].Size.Width;
                        labelEditStepTableEndConditionVoltageHi.Left = labelEditStepTableEndConditionTime.Left + labelEditStepTableEndConditionTime.Width;
                        labelEditStepTableEndConditionVoltageHi.Width = this.dataGridViewEditStepTable["EndConditionVoltageHi", 0].Size.Width;
                        labelEditStepTableEndConditionVoltageLo.Left = labelEditStepTableEndConditionVoltageHi.Left + labelEditStepTableEndConditionVoltageHi.Width;
                        labelEditStepTableEndConditionVoltageLo.Width = this.dataGridViewEditStepTable["EndConditionVoltageLo", 0].Size.Width;
                        // The current group starts right after the voltage group label; continuing
                        // the example, Current and CurrentHi both start at 460.
                        labelEditStepTableEndConditionCurrent.Left = labelEditStepTableEndConditionVoltage.Left + labelEditStepTableEndConditionVoltage.Width;
                        labelEditStepTableEndConditionCurrent.Width = this.dataGridViewEditStepTable["EndConditionCurrentHi", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionCurrentLo", 0].Size.Width;
                        labelEditStepTableEndConditionCurrentHi.Left = labelEditStepTableEndConditionVoltage.Left + labelEditStepTableEndConditionVoltage.Width;
                        labelEditStepTableEndConditionCurrentHi.Width = this.dataGridViewEditStepTable["EndConditionCurrentHi", 0].Size.Width;
                        labelEditStepTableEndConditionCurrentLo.Left = labelEditStepTableEndConditionCurrentHi.Left + labelEditStepTableEndConditionCurrentHi.Width;
                        labelEditStepTableEndConditionCurrentLo.Width = this.dataGridViewEditStepTable["EndConditionCurrentLo", 0].Size.Width;
                        // The power group follows the current group in the same way, with PowerHi
                        // under its left edge and PowerLo after PowerHi.
                        labelEditStepTableEndConditionPower.Left = labelEditStepTableEndConditionCurrent.Left + labelEditStepTableEndConditionCurrent.Width;
                        labelEditStepTableEndConditionPower.Width = this.dataGridViewEditStepTable["EndConditionPowerHi", 0].Size.Width + this.dataGridViewEditStepTable["EndConditionPowerLo", 0].Size.Width;
                        labelEditStepTableEndConditionPowerHi.Left = labelEditStepTableEndConditionCurrent.Left + labelEditStepTableEndConditionCurrent.Width;
                        labelEditStepTableEndConditionPowerHi.Width = this.dataGridViewEditStepTable["EndConditionPowerHi", 0].Size.Width;
                        labelEditStepTableEndConditionPowerLo.Left = labelEditStepTableEndConditionPowerHi.Left + labelEditStepTableEndConditionPowerHi.Width;
                        labelEditStepTableEndConditionPowerLo.Width = this.dataGridViewEditStepTable["EndConditionPowerLo", 0].Size.Width;
                        // The error-detection group starts right after the whole end-condition
                        // group and covers four columns: voltage Hi/Lo and current Hi/Lo.
                        labelEditStepTableErrorDetection.Left = labelEditStepTableEndCondition.Left + labelEditStepTableEndCondition.Width;
                        labelEditStepTableErrorDetection.Width = this.dataGridViewEditStepTable["ErrorDetectionVoltageHi", 0].Size.Width + this.dataGridViewEditStepTable["ErrorDetectionVoltageLo", 0].Size.Width + this.dataGridViewEditStepTable["ErrorDetectionCurrentHi", 0].Size.Width + this.dataGridViewEditStepTable["ErrorDetectionCurrentLo", 0].Size.Width;
                        // The voltage group label and its Hi label share the group's left edge,
                        // just as in the end-condition tier.
                        labelEditStepTableErrorDetectionVoltage.Left = labelEditStepTableEndCondition.Left + labelEditStepTableEndCondition.Width;
                        labelEditStepTableErrorDetectionVoltage.Width = this.dataGridViewEditStepTable["ErrorDetectionVoltageHi", 0].Size.Width + this.dataGridViewEditStepTable["ErrorDetectionVoltageLo", 0].Size.Width;
                        labelEditStepTableErrorDetectionVoltageHi.Left = labelEditStepTableEndCondition.Left + labelEditStepTableEndCondition.Width;
                        labelEditStepTableErrorDetectionVoltageHi.Width = this.dataGridViewEditStepTable["ErrorDetectionVoltageHi", 0].Size.Width;
                        labelEditStepTableErrorDetectionVoltageLo.Left = labelEditStepTableErrorDetectionVoltageHi.Left + labelEditStepTableErrorDetectionVoltageHi.Width;
                        labelEditStepTableErrorDetectionVoltageLo.Width = this.dataGridViewEditStepTable["ErrorDetectionVoltageLo", 0].Size.Width;
                        // The error-detection current labels are placed after the voltage group
                        // label and are sized from the two current columns.
                        labelEditStepTableErrorDetectionCurrent.Left = labelEditStepTableErrorDetectionVoltage.Left + labelEditStepTableErrorDetectionVoltage.Width;
                        labelEditStepTableErrorDetectionCurrent.Width = this.dataGridViewEditStepTable["ErrorDetectionCurrentHi", 0].Size.Width + this.dataGridViewEditStepTable["ErrorDetectionCurrentLo", 0].Size.Width;
                        labelEditStepTableErrorDetectionCurrentHi.Left = labelEditStepTableErrorDetectionVoltage.Left + labelEditStepTableErrorDetectionVoltage.Width;
                        labelEditStepTableErrorDetectionCurrentHi.Width = this.dataGridViewEditStepTable["ErrorDetectionCurrentHi", 0].Size.Width;
                        labelEditStepTableErrorDetectionCurrentLo.Left = labelEditStepTableErrorDetectionCurrentHi.Left + labelEditStepTableErrorDetectionCurrentHi.Width;
                        labelEditStepTableErrorDetectionCurrentLo.Width = this.dataGridViewEditStepTable["ErrorDetectionCurrentLo", 0].Size.Width;
                        // ********************************************
                        // カラムヘッダテキストを表示します。
                        // ********************************************
                        labelEditStepTableNo.Visible = true;
                        // The labels are shown again only after every position and width has been
                        // set.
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
                        // ********************************************
                        // カラムヘッダテキストのクリアを行います。
                        // ********************************************
                        labelEditStepTableNo.Visible = false;
                        // With no rows there is no row 0 to measure, so every header label is
                        // hidden, the step-number label included.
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
                //編集ステップの表示制御を行います。
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                // Errors here, such as a missing column name in the cell lookups, are shown as a
                // message box instead of ending the paint.
                Public.MessageBoxShow(ex.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Because this finally runs on every repaint, even one whose sender is disabled,
                // each repaint of an attached control waits for a full collection.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles a change in a discharge combo box. The current-range and voltage-range boxes
        /// each recompute the electronic load limit, and any other sender only refreshes the
        /// enabled state of the edit controls.
        /// </summary>
        void comboBoxEditStepEditModeDischarge_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled) return;
                Cursor = Cursors.WaitCursor;
                // ********************************************
                //electronicloadに現在の編集ステップを設定する
                // ********************************************
                if ((Object)sender == (Object)this.comboBoxEditStepEditModeDischargeRangeCurrent)
                {
                    // A change of current range recomputes the electronic load limit for the step
                    // being edited.
                    mSetEditElectronicloadLimit();
                }
                else if ((Object)sender == (Object)this.comboBoxEditStepEditModeDischargeRangeVoltage)
                {
                    // A change of voltage range runs the same limit update as the current-range
                    // box.
                    mSetEditElectronicloadLimit();
                }
                //編集ステップの表示制御を行います。
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                // Same reporting as the other handlers; the title names this handler.
                Public.MessageBoxShow(ex.Message, MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Unlike the other handlers, this finally only restores the cursor and forces no
                // garbage collection.
                Cursor = Cursors.Default;
            }
        }
    }
}
