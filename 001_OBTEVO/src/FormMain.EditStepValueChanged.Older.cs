/*
 * Two WinForms event handlers on the main form. The first snaps an edited charge or discharge
 * setpoint down to a multiple of the instrument's resolution and then clamps it to the control's
 * Minimum and Maximum. It reads that resolution from the power-supply table for charge controls
 * and from the electronic-load table for discharge controls. Each lookup uses the configured
 * series and model, and the Range entry indexed by the master/slave setting. The second handler
 * forwards device-channel menu clicks to the matching buttons and then refreshes enable states
 * through mSetEnableDevice and mSetEnableDeviceChannel. Both show a wait cursor, report exceptions
 * through Public.MessageBoxShow and restore the UI in finally.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using NationalInstruments.NI4882;
using System.Management;

namespace OBTEVO
{
    // 폼
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared ValueChanged handler for the step-edit NumericUpDown controls. It is identified
        /// by comparing sender against each known control.
        /// </summary>
        private void numericUpDownEdit_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Assigning Value at the end raises ValueChanged again synchronously; because
                // sender is disabled by then, that nested call returns here instead of rounding a
                // second time.
                if (((Control)sender).Enabled == false) return;
                ((Control)sender).Enabled = false;
                Cursor = Cursors.WaitCursor;

                // The value passes through single precision, and Convert.ToDecimal(Single) keeps
                // at most seven significant digits. For example, 12.3456789 becomes 12.34568
                // before snapping.
                decimal decimalValue = Convert.ToDecimal(Convert.ToSingle(((NumericUpDown)sender).Value));
                // Zero means no resolution applies, and the snapping block below is then skipped.
                // This happens for an unmatched sender, for a series other than 1 or 2, for a
                // range index with no case, or when neither resistance mode radio button is
                // checked. In those cases the typed value is left untouched.
                decimal decimalResolution = 0M;

                if ((Control)sender == this.numericUpDownEditStepEditModeChargeParameterVoltage)
                {
                    // Charge setpoints come from the power-supply table. The Range array is
                    // indexed directly by the master/slave setting, so that value must be a valid
                    // index, or the catch block reports the exception.
                    TablePowerSupply.TABLE_POWER_SUPPLY_INFO PowerSupplyInfo = default(TablePowerSupply.TABLE_POWER_SUPPLY_INFO);
                    m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref PowerSupplyInfo);
                    decimalResolution = Convert.ToDecimal(PowerSupplyInfo.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].VoltageResolution);
                }
                else if ((Control)sender == this.numericUpDownEditStepEditModeChargeParameterCurrent)
                {
                    // Same power-supply lookup as for voltage, but it reads the current
                    // resolution.
                    TablePowerSupply.TABLE_POWER_SUPPLY_INFO PowerSupplyInfo = default(TablePowerSupply.TABLE_POWER_SUPPLY_INFO);
                    m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref PowerSupplyInfo);
                    decimalResolution = Convert.ToDecimal(PowerSupplyInfo.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].CurrentResolution);
                }
                else if ((Control)sender == this.numericUpDownEditStepEditModeChargeParameterPower)
                {
                    // Same power-supply lookup again, reading the power resolution.
                    TablePowerSupply.TABLE_POWER_SUPPLY_INFO PowerSupplyInfo = default(TablePowerSupply.TABLE_POWER_SUPPLY_INFO);
                    m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref PowerSupplyInfo);
                    decimalResolution = Convert.ToDecimal(PowerSupplyInfo.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].PowerResolution);
                }
                else if ((Control)sender == this.numericUpDownEditStepEditModeDischargeParameterVoltage)
                {
                    // Discharge setpoints come from the electronic-load table. The series decides
                    // how the range combo index maps onto the L, M and H sub-ranges.
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO ElectronicLoadInfo = default(TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO);
                    m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref ElectronicLoadInfo);
                    switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                    {
                        case 1u:
                            // Series 1 picks the voltage resolution from the current-range combo.
                            // Index 1 maps to L and index 2 maps to H; index 0 or any other index
                            // leaves the resolution at zero.
                            switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution);
                                    break;
                            }
                            break;
                        case 2u:
                            // Series 2 picks the voltage resolution from the voltage-range combo
                            // instead, still with only L at index 1 and H at index 2.
                            switch (this.comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution);
                                    break;
                            }
                            break;
                    }
                }
                else if ((Control)sender == this.numericUpDownEditStepEditModeDischargeParameterCurrent)
                {
                    // Current resolution uses two sub-ranges for series 1 and three for series 2.
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO ElectronicLoadInfo = default(TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO);
                    m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref ElectronicLoadInfo);
                    switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                    {
                        case 1u:
                            switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                                    break;
                            }
                            break;
                        case 2u:
                            // For series 2 the current-range combo offers three sub-ranges: 1 is
                            // L, 2 is M and 3 is H. This differs from series 1, where index 2
                            // means H.
                            switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution);
                                    break;
                                case 3:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                                    break;
                            }
                            break;
                    }
                }
                else if ((Control)sender == this.numericUpDownEditStepEditModeDischargeParameterPower)
                {
                    // Power resolution follows the same range mapping as current: L/H for series 1
                    // and L/M/H for series 2, all keyed by the current-range combo.
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO ElectronicLoadInfo = default(TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO);
                    m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref ElectronicLoadInfo);
                    switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                    {
                        case 1u:
                            switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                                    break;
                            }
                            break;
                        case 2u:
                            switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution);
                                    break;
                                case 3:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                                    break;
                            }
                            break;
                    }
                }
                else if ((Control)sender == this.numericUpDownEditStepEditModeDischargeParameterResistance)
                {
                    // Resistance resolution is looked up with the same table and master/slave
                    // index as the other discharge setpoints.
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO ElectronicLoadInfo = default(TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO);
                    m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref ElectronicLoadInfo);
                    switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                    {
                        case 1u:
                            switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                            {
                                case 1:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                                    break;
                                case 2:
                                    decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                    break;
                            }
                            break;
                        case 2u:
                            // For series 2, the checked mode radio button chooses between the
                            // plain resistance resolution and the X10 resistance resolution. Each
                            // choice uses the L/M/H mapping from the current-range combo.
                            if (this.radioButtonEditStepEditModeDischargeModeCR.Checked)
                            {
                                switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                                {
                                    case 1:
                                        decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                                        break;
                                    case 2:
                                        decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution);
                                        break;
                                    case 3:
                                        decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                        break;
                                }
                            }
                            else if (this.radioButtonEditStepEditModeDischargeModeCR10.Checked)
                            {
                                switch (this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
                                {
                                    case 1:
                                        decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Resolution);
                                        break;
                                    case 2:
                                        decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Resolution);
                                        break;
                                    case 3:
                                        decimalResolution = Convert.ToDecimal(ElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Resolution);
                                        break;
                                }
                            }
                            break;
                    }
                }

                // Snapping applies only when a positive resolution was found, and the resistance
                // control is excluded from it. The & evaluates both operands, which has no side
                // effects here.
                if (((Control)sender != this.numericUpDownEditStepEditModeDischargeParameterResistance) & decimalResolution > 0M)
                {
                    // Example: value 1.237 with resolution 0.01 gives Floor(123.7) × 0.01 = 1.23.
                    // If Minimum is 1.5, the value becomes 1.5 instead. The bounds are compared
                    // against the snapped value, not the raw one. Math.Floor rounds toward
                    // negative infinity, so -1.237 becomes -1.24.
                    if (((NumericUpDown)sender).Minimum > Math.Floor(decimalValue / decimalResolution) * decimalResolution) 
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum;
                    else if (((NumericUpDown)sender).Maximum < Math.Floor(decimalValue / decimalResolution) * decimalResolution)
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum;
                    else ((NumericUpDown)sender).Value = Math.Floor(decimalValue / decimalResolution) * decimalResolution;
                }
            }
            catch (Exception exception)
            {
                // The caption is built by reflection as the declaring type's full name plus the
                // method name, for example OBTEVO.FormMain.numericUpDownEdit_ValueChanged.
                Public.MessageBoxShow(exception.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                ((Control)sender).Enabled = true;
                // This runs on every exit path, including the early return and exceptions, so the
                // control is re-enabled and the cursor reset each time.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared Click handler for the device-channel menu items. Each item delegates to the
        /// button with the same action, so the menu and the buttons share one implementation.
        /// </summary>
        private void toolStripMenuItemDevice_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the ValueChanged handler, this one does not disable sender while it
                // works.
                if (((ToolStripMenuItem)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableRead)
                {
                    // Button.PerformClick raises Click only when the button can be selected, so a
                    // disabled or hidden button turns this menu item into a no-op.
                    this.buttonDeviceChannelRead.PerformClick();
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableSave)
                {
                    // Saving goes through the same button-delegation path as reading.
                    this.buttonDeviceChannelSave.PerformClick();
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableInsert)
                {
                    // Insert delegates to its button the same way.
                    this.buttonDeviceChannelInsert.PerformClick();
                }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableDelete)
                {
                    // Delete delegates to its button the same way.
                    this.buttonDeviceChannelDelete.PerformClick();
                }

                // The enable states are refreshed after every click, including when sender matched
                // none of the items. This way menu and button availability reflect the result of
                // the action just performed.
                mSetEnableDevice();
                mSetEnableDeviceChannel();
            }
            catch (Exception exception)
            {
                // This reports errors from the delegated button handlers as well, because
                // PerformClick runs them inside this try block.
                Public.MessageBoxShow(exception.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // A full garbage collection is forced after each menu action, and the call then
                // blocks until pending finalizers have run. Both happen before the cursor is
                // reset.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // The cursor is restored on every exit path, including the early return for a
                // disabled item.
                Cursor = Cursors.Default;
            }
        }
    }
}
