/*
 * Keeps the device-setup controls of the main form in step with the selected or saved instruments.
 * mSetDeviceLimit reads the range table entry for the chosen power supply and/or electronic load
 * series, model and master/slave index, then pushes its bounds into the limit NumericUpDown
 * controls. It either jumps each limit to its maximum or keeps what the user typed.
 * mSetEnableDevice hides limit controls that the selected series index does not use, and
 * mSetEnableDeviceChannel enables the channel table and edit groups and shows address fields
 * according to the saved configuration in Public.XmlSystemInfo. mSetOptionPrinter fills a combo
 * box with installed printers and selects a requested one or the default, and each method reports
 * its own exceptions in a message box instead of passing them to the caller.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : Form, IDisposable
    {
        /// <summary>
        /// DeviceType picks which instruments to update: 0 is the power supply only, 1 the
        /// electronic load only and 2 both; any other value touches nothing. With SetMaxValue true
        /// each limit is set to its range maximum; with false the control keeps its current Value
        /// and only receives the new bounds. Every call to mSetNumericUpDownValue passes, in this
        /// order, the control, the value, then max, min, resolution and decimal count from one
        /// Range entry.
        /// </summary>
        private void mSetDeviceLimit(int DeviceType, bool SetMaxValue)
        {
            try
            {
                // The power supply block runs before the load block, so with DeviceType 2 both
                // groups are refreshed in one call.
                if (DeviceType == 0 || DeviceType == 2)
                {
                    var g = default(TablePowerSupply.TABLE_POWER_SUPPLY_INFO);
                    // The series and model combo indexes select the table row, and g is filled
                    // through ref. The master/slave combo index then picks the Range entry, so an
                    // index outside Range throws and ends up in the catch below, skipping every
                    // control not yet set.
                    m_TablePowerSupply.GetTablePowerSupply(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, ref g);
                    if (SetMaxValue)
                    {
                        // Value and maximum are both VoltageMax here, so the limit lands on the
                        // top of the range. Each number is routed through decimal before double;
                        // if the field is a float, Convert.ToDecimal rounds it to seven
                        // significant digits, so 0.1f arrives as 0.1 rather than
                        // 0.100000001490116.
                        mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitVoltage, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageResolution)), g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageDecimal);
                        mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitCurrent, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentResolution)), g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentDecimal);
                        mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitPower, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerResolution)), g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerDecimal);
                    }
                    else
                    {
                        // Passing the control's own Value keeps the user's entry while the bounds,
                        // step and decimals follow the newly selected model. What the user finally
                        // sees for an entry outside the new range depends on how
                        // mSetNumericUpDownValue handles it.
                        mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitVoltage, Convert.ToDouble(Convert.ToDecimal(numericUpDownDevicePowerSupplyLimitVoltage.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageResolution)), g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageDecimal);
                        mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitCurrent, Convert.ToDouble(Convert.ToDecimal(numericUpDownDevicePowerSupplyLimitCurrent.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentResolution)), g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentDecimal);
                        mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitPower, Convert.ToDouble(Convert.ToDecimal(numericUpDownDevicePowerSupplyLimitPower.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerResolution)), g.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerDecimal);
                    }
                }

                // This is not an else: DeviceType 2 matches both this test and the one above.
                if (DeviceType == 1 || DeviceType == 2)
                {
                    var g = default(TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO);
                    // This is the same lookup as for the power supply, but from the load table and
                    // the load combo boxes; this g is a separate variable scoped to this block.
                    m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, ref g);
                    // Voltage, current and power bounds always come from the H sub-range of the
                    // entry, while resistance uses M or L depending on series and model below.
                    if (SetMaxValue)
                    {
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitVoltage, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageDecimal);
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitCurrent, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentDecimal);
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitPower, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerDecimal);
                        // Only the LSG series splits on model; every other series takes the L
                        // resistance range in the default case.
                        switch (g.Series)
                        {
                            case TableElectronicLoad.ElectronicLoadSeries.LSG:
                                {
                                    var argvalue = g.Model;
                                    switch (argvalue)
                                    {
                                        // These eight model numbers take resistance bounds from
                                        // the M sub-range. The same list is repeated in the if
                                        // further down, so both places must change together.
                                        case 4:
                                        case 5:
                                        case 6:
                                        case 7:
                                        case 11:
                                        case 12:
                                        case 13:
                                        case 14:
                                            {
                                                mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceDecimal);
                                                break;
                                            }

                                        default:
                                            {
                                                mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceDecimal);
                                                break;
                                            }
                                    }

                                    break;
                                }

                            // Here the X10 resistance control is refreshed only when the table
                            // marks the model with ControlCRx10, and never for LSG models in the
                            // max branch; otherwise its previous bounds stay as they were.
                            default:
                                {
                                    mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceDecimal);
                                    if (g.ControlCRx10)
                                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistanceX10, Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Max)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Max)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Min)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Resolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Decimal);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // The keep-value branch mirrors the max branch but chooses the resistance
                        // range with one condition instead of the nested switch.
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitVoltage, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitVoltage.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageDecimal);
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitCurrent, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitCurrent.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentDecimal);
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitPower, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitPower.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerDecimal);
                        // This is the same series and model test as the switch above: LSG with
                        // model 4 to 7 or 11 to 14 uses M, and anything else uses L. For example,
                        // LSG model 5 reads M.ResistanceMax, while LSG model 8 reads
                        // L.ResistanceMax.
                        if (g.Series == TableElectronicLoad.ElectronicLoadSeries.LSG && (g.Model == 4 || g.Model == 5 || g.Model == 6 || g.Model == 7 || g.Model == 11 || g.Model == 12 || g.Model == 13 || g.Model == 14))
                            mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistance.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].M.ResistanceDecimal);
                        else
                            mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistance.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMin)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceResolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceDecimal);
                        // Unlike the max branch, the X10 control is given L.ResistanceX10 bounds
                        // here regardless of ControlCRx10 or series.
                        mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistanceX10, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistanceX10.Value)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Max)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Min)), Convert.ToDouble(Convert.ToDecimal(g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Resolution)), g.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Decimal);
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption is built from the reflected type and method, giving text such as
                // OBTEVO.FormMain.mSetDeviceLimit, so the message box names where the exception
                // came from.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Toggles Visible, not Enabled, so hidden controls keep their values. The choice is made
        /// from the combo SelectedIndex positions, not from the series enums read from the tables.
        /// </summary>
        private void mSetEnableDevice()
        {
            try
            {
                // Series indexes 3, 4, 6 and 7 hide the power limit label and control; every other
                // index, including -1 with nothing selected, shows them.
                switch (comboBoxDevicePowerSupplySeries.SelectedIndex)
                {
                    case 3:
                    case 4:
                    case 6:
                    case 7:
                        {
                            labelDevicePowerSupplyLimitPower.Visible = false;
                            numericUpDownDevicePowerSupplyLimitPower.Visible = false;
                            break;
                        }

                    default:
                        {
                            labelDevicePowerSupplyLimitPower.Visible = true;
                            numericUpDownDevicePowerSupplyLimitPower.Visible = true;
                            break;
                        }
                }

                // For the load, indexes 0, 1, 3, 4 and 5 hide the X10 resistance limit and only
                // index 2 shows it. Any other index, such as -1 or 6, leaves its visibility as it
                // was.
                switch (comboBoxDeviceElectronicLoadSeries.SelectedIndex)
                {
                    case 0:
                    case 1:
                    case 3:
                    case 4:
                    case 5:
                        {
                            labelDeviceElectronicLoadLimitResistanceX10.Visible = false;
                            numericUpDownDeviceElectronicLoadLimitResistanceX10.Visible = false;
                            break;
                        }

                    case 2:
                        {
                            labelDeviceElectronicLoadLimitResistanceX10.Visible = true;
                            numericUpDownDeviceElectronicLoadLimitResistanceX10.Visible = true;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works from the saved configuration in Public.XmlSystemInfo rather than the combo boxes,
        /// so it reflects what has been stored. An instrument counts as absent when its series is
        /// None, its model is 0 or its interface is None; any one of the three is enough.
        /// </summary>
        private void mSetEnableDeviceChannel()
        {
            try
            {
                // When both instruments are absent, the channel table, its buttons and all edit
                // groups are disabled.
                if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None) || Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel == 0 || Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.None)) && (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None) || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel == 0 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.None)))
                {
                    groupBoxDeviceChannelTable.Enabled = false;
                    buttonDeviceChannelRead.Enabled = false;
                    buttonDeviceChannelSave.Enabled = false;
                    buttonDeviceChannelInsert.Enabled = false;
                    buttonDeviceChannelDelete.Enabled = false;
                    buttonDeviceChannelTimeTest.Enabled = false;
                    groupBoxDeviceChannelEdit.Enabled = false;
                    groupBoxDeviceChannelEditPowerSupply.Enabled = false;
                    groupBoxDeviceChannelEditElectronicLoad.Enabled = false;
                }

                else if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None) || Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel == 0) || Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.None))
                {
                    // This branch is reached only when the load is present, since the case with
                    // both absent was handled first, so only the power supply edit group is
                    // disabled.
                    groupBoxDeviceChannelTable.Enabled = true;
                    buttonDeviceChannelRead.Enabled = true;
                    buttonDeviceChannelSave.Enabled = true;
                    buttonDeviceChannelInsert.Enabled = true;
                    buttonDeviceChannelDelete.Enabled = true;
                    buttonDeviceChannelTimeTest.Enabled = true;
                    groupBoxDeviceChannelEdit.Enabled = true;
                    groupBoxDeviceChannelEditPowerSupply.Enabled = false;
                    groupBoxDeviceChannelEditElectronicLoad.Enabled = true;
                }

                else if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None) || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel == 0) || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.None))
                {
                    // This branch is reached only when the power supply is present, and only the
                    // load edit group is disabled. For example, a power supply with its series
                    // set, model 3 and LAN, plus a load whose interface is None, lands here.
                    groupBoxDeviceChannelTable.Enabled = true;
                    buttonDeviceChannelRead.Enabled = true;
                    buttonDeviceChannelSave.Enabled = true;
                    buttonDeviceChannelInsert.Enabled = true;
                    buttonDeviceChannelDelete.Enabled = true;
                    buttonDeviceChannelTimeTest.Enabled = true;
                    groupBoxDeviceChannelEdit.Enabled = true;
                    groupBoxDeviceChannelEditPowerSupply.Enabled = true;
                    groupBoxDeviceChannelEditElectronicLoad.Enabled = false;
                }

                else
                {
                    // Both instruments are present, so every channel control is enabled.
                    groupBoxDeviceChannelTable.Enabled = true;
                    buttonDeviceChannelRead.Enabled = true;
                    buttonDeviceChannelSave.Enabled = true;
                    buttonDeviceChannelInsert.Enabled = true;
                    buttonDeviceChannelDelete.Enabled = true;
                    buttonDeviceChannelTimeTest.Enabled = true;
                    groupBoxDeviceChannelEdit.Enabled = true;
                    groupBoxDeviceChannelEditPowerSupply.Enabled = true;
                    groupBoxDeviceChannelEditElectronicLoad.Enabled = true;
                }

                // Address fields depend only on the interface value, independently of the enable
                // logic above: None hides both the PC address and the IP address fields.
                if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.None))
                {
                    labelDeviceChannelEditPowerSupplyPcAddress.Visible = false;
                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = false;
                    labelDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                    textBoxDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.GP_IB))
                {
                    // GP_IB, RS232C and USB each show the PC address and hide the IP address.
                    labelDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    labelDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                    textBoxDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.RS232C))
                {
                    labelDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    labelDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                    textBoxDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.USB))
                {
                    labelDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    labelDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                    textBoxDeviceChannelEditPowerSupplyIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.LAN))
                {
                    // LAN shows both fields. An interface value matching none of these branches
                    // leaves the fields' visibility unchanged.
                    labelDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;
                    labelDeviceChannelEditPowerSupplyIpAddress.Visible = true;
                    textBoxDeviceChannelEditPowerSupplyIpAddress.Visible = true;
                }

                // The load address fields follow the same interface rules as the power supply ones
                // above.
                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.None))
                {
                    labelDeviceChannelEditElectronicLoadPcAddress.Visible = false;
                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = false;
                    labelDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                    textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.GP_IB))
                {
                    labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    labelDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                    textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.RS232C))
                {
                    labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    labelDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                    textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.USB))
                {
                    labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    labelDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                    textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
                }

                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.LAN))
                {
                    labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;
                    labelDeviceChannelEditElectronicLoadIpAddress.Visible = true;
                    textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = true;
                }
            }
            catch (Exception e)
            {
                Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Appends every installed printer to comboxPrinter and selects PrinterName, falling back
        /// to the system default printer when PrinterName is not installed. Items already in the
        /// combo box are not cleared, and the selected index is counted from the printers added
        /// here.
        /// </summary>
        private void mSetOptionPrinter(string PrinterName, ComboBox comboxPrinter)
        {
            try
            {
                var flag = false;
                // flag records whether PrinterName was found; i is the index to select and stays 0
                // when no name matches.
                var DefaltPrinterName = "";
                var InstalledPrinters = new string[] { };
                int i = 0;
                {
                    // A fresh PrintDocument's PrinterSettings name the default printer; the
                    // document is needed only for that name and is disposed at once.
                    var PrintPageSetup = new System.Drawing.Printing.PrintDocument();
                    DefaltPrinterName = PrintPageSetup.PrinterSettings.PrinterName;
                    PrintPageSetup.Dispose();
                }

                foreach (string strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    // The array grows by one element per printer and keeps the order of
                    // InstalledPrinters.
                    Array.Resize(ref InstalledPrinters, InstalledPrinters.Length + 1);
                    InstalledPrinters[InstalledPrinters.Length - 1] = strPrinter;
                    // The comparison is exact and case-sensitive, so a stored name differing only
                    // in case counts as not installed.
                    if (strPrinter == PrinterName)
                    {
                        flag = true;
                    }
                }

                if (!flag)
                {
                    // If the default printer is not in the list either, no index matches below and
                    // i stays 0, so the first printer is selected.
                    PrinterName = DefaltPrinterName;
                }

                {
                    var withBlock = comboxPrinter;
                    int ii = 0;
                    while (ii < InstalledPrinters.Length)
                    {
                        withBlock.Items.Add(InstalledPrinters[ii]);
                        // When a name appears more than once the last match wins, since i is
                        // overwritten. For example, with A, B and C installed, PrinterName B gives
                        // i = 1; PrinterName X with default C becomes C and gives i = 2.
                        if (InstalledPrinters[ii] == PrinterName)
                        {
                            i = ii;
                        }

                        // Interlocked.Increment here simply adds one to the local ii.
                        System.Threading.Interlocked.Increment(ref ii);
                    }

                    // With no printers installed, this loop adds no items, and if the combo box
                    // has none already, setting index 0 throws ArgumentOutOfRangeException, which
                    // the catch reports.
                    withBlock.SelectedIndex = i;
                }
            }
            catch (Exception e)
            {
                Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
    }
}
