/*
 * Handles the main form's device page events: clicks on the channel table, the series, model,
 * master/slave and interface selectors for the power supply and the electronic load, the limit
 * boxes, and the display language option. A series change loads that series' table data. It then
 * refills the dependent selectors in a fixed order: model, master/slave, interface, channel.
 * mSetDeviceLimit then resets the limits. The limit boxes snap their values to resolutions read
 * from the same tables, picking the range entry by the master/slave selection. The selection and
 * value handlers disable their sender while they work, so changes they make to that same control
 * come back through their own guard and return at once.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Runtime;
using System.Security.Policy;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Management;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.NI4882;

namespace OBTEVO
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Selecting an entry here runs comboBoxOption_SelectedIndexChanged, which stores the index
        /// as the display language.
        /// </summary>
        private ComboBox comboBoxOptionDisplayLanguage;

        private DataGridView dataGridViewDeviceChannelTable;

        /// <summary>
        /// Filled by the table objects' channel display methods whenever the power supply series or
        /// model changes.
        /// </summary>
        private ComboBox comboBoxDeviceChannelEditPowerSupplyChannel;
        private ComboBox comboBoxDeviceChannelEditElectronicLoadChannel;
        private PictureBox pictureBoxDevicePowerSupply;
        private PictureBox pictureBoxDeviceElectronicLoad;
        private ComboBox comboBoxDeviceElectronicLoadModel;
        private ComboBox comboBoxDeviceElectronicLoadSeries;
        private ComboBox comboBoxDevicePowerSupplyModel;
        private ComboBox comboBoxDevicePowerSupplySeries;
        private NumericUpDown numericUpDownDevicePowerSupplyLimitPower;
        private NumericUpDown numericUpDownDevicePowerSupplyLimitCurrent;
        private NumericUpDown numericUpDownDevicePowerSupplyLimitVoltage;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitResistance;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitPower;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitCurrent;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitVoltage;

        private ComboBox comboBoxDevicePowerSupplyInterface;
        private ComboBox comboBoxDeviceElectronicLoadInterface;
        /// <summary>
        /// Goes through the same resistance branch of numericUpDownDevice_ValueChanged as
        /// numericUpDownDeviceElectronicLoadLimitResistance.
        /// </summary>
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitResistanceX10;
        private ComboBox comboBoxDevicePowerSupplyMasterSlave;
        private ComboBox comboBoxDeviceElectronicLoadMasterSlave;





        /// <summary>
        /// Double-clicking a channel table row shows that channel's data for editing, then
        /// recomputes which device and channel controls are enabled.
        /// </summary>
        private void dataGridViewDevice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A disabled grid ignores the event, so clicks made while the page is locked
                // change nothing.
                if (!((Control)sender).Enabled) return;

                this.Cursor = Cursors.WaitCursor;

                if ((Control)sender == dataGridViewDeviceChannelTable)
                {
                    if (dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        // The channel is found by the row's ChannelNo cell, not by the row index,
                        // so sorting the grid does not change which channel opens.
                        int nIndex = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
                        mDisplayDataDeviceChannel(nIndex);

                    }
                }

                // The device state is refreshed before the channel state, the same order every
                // handler here uses.
                mSetEnableDevice();
                mSetEnableDeviceChannel();

            }
            catch (Exception Exp)
            {
                // The dialog title is the declaring type's full name plus the method name, so a
                // shown error names the handler it came from.
                Public.MessageBoxShow(Exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Forces a full garbage collection and waits for pending finalizers before the
                // cursor goes back to normal.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A single click does not load the channel. It only refreshes the enable state of the
        /// device and channel controls, so buttons follow the current selection.
        /// </summary>
        private void dataGridViewDevice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled) return;

                this.Cursor = Cursors.WaitCursor;

                if ((Control)sender == dataGridViewDeviceChannelTable)
                {
                    if (dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        int nIndex = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);

                    }
                }

                mSetEnableDevice();
                mSetEnableDeviceChannel();

            }
            catch (Exception Exp)
            {
                Public.MessageBoxShow(Exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Runs whenever the grid's current cell changes, including keyboard moves, and does the
        /// same enable refresh as a click.
        /// </summary>
        private void dataGridViewDevice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled) return;

                this.Cursor = Cursors.WaitCursor;

                if ((Control)sender == dataGridViewDeviceChannelTable)
                {
                    if (dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        int nIndex = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);

                    }
                }

                mSetEnableDevice();
                mSetEnableDeviceChannel();

            }
            catch (Exception Exp)
            {
                Public.MessageBoxShow(Exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Keeps the device selectors consistent with one another. For either device, a series
        /// change reloads the model list and everything below it. A model change reloads
        /// master/slave, interface and channel. A master/slave change only resets the limits. The
        /// interface and channel selectors cause no change beyond the enable refresh at the end.
        /// </summary>
        private void comboBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index to preselect in the model list. -1 is passed for series 0, and 1 for the
                // other series handled below.
                int nIndex = -1;
                // The disabled check and the disabling that follows stop re-entry: a SelectedIndex
                // this handler sets on its own sender raises the event again, and that call
                // returns here.
                if (!((Control)sender).Enabled) return;

                ((Control)sender).Enabled = false;

                this.Cursor = Cursors.WaitCursor;

                if ((Control)sender == comboBoxDevicePowerSupplySeries)
                {
                    if (comboBoxDevicePowerSupplySeries.SelectedIndex != 0) nIndex = 1;

                    // Loads the selected series' table into m_TablePowerSupplyInfo before any of
                    // the lists below are rebuilt.
                    m_TablePowerSupply.GetTablePowerSupply(comboBoxDevicePowerSupplySeries.SelectedIndex, ref m_TablePowerSupplyInfo);
                    pictureBoxDevicePowerSupply.Image = m_TablePowerSupplySeriesInfo[comboBoxDevicePowerSupplySeries.SelectedIndex].SeriesImage.Image;
                    // The model list must be filled first, because the next three calls read
                    // comboBoxDevicePowerSupplyModel.SelectedIndex to choose what to show.
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyModel(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel, nIndex);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyMasterSlave(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, comboBoxDevicePowerSupplyMasterSlave, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyInterface(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, comboBoxDevicePowerSupplyInterface, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyChannel(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, comboBoxDeviceChannelEditPowerSupplyChannel, -1);

                    // Device 0 is the power supply. The limit boxes are reset to match the new
                    // series and model.
                    mSetDeviceLimit(0, true);

                }
                else if ((Control)sender == comboBoxDevicePowerSupplyModel)
                {
                    // Model index 0 is only allowed while series 0 is selected. With any other
                    // series it is moved to 1 before the lists are rebuilt.
                    if (comboBoxDevicePowerSupplySeries.SelectedIndex != 0 && comboBoxDevicePowerSupplyModel.SelectedIndex == 0)
                    {
                        // Setting the index from inside the handler raises SelectedIndexChanged
                        // again. The sender is disabled at this point, so that call returns at
                        // once.
                        comboBoxDevicePowerSupplyModel.SelectedIndex = 1;
                    }
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyMasterSlave(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, comboBoxDevicePowerSupplyMasterSlave, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyInterface(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, comboBoxDevicePowerSupplyInterface, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyChannel(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, comboBoxDeviceChannelEditPowerSupplyChannel, -1);

                    mSetDeviceLimit(0, true);

                }
                else if ((Control)sender == comboBoxDevicePowerSupplyMasterSlave)
                {
                    // The master/slave choice selects the range entry that the limits and
                    // resolutions come from, so only the limits are reset.
                    mSetDeviceLimit(0, true);

                }
                else if ((Control)sender == comboBoxDevicePowerSupplyInterface)
                {

                }
                else if ((Control)sender == comboBoxDeviceElectronicLoadSeries)
                {
                    // Series 0 leaves the model unselected (-1). Series 1 to 5 preselect model 1.
                    // Any other index keeps the initial -1.
                    switch (comboBoxDeviceElectronicLoadSeries.SelectedIndex)
                    {
                        case 0:
                            nIndex = -1; break;
                        case 1:
                        case 2:
                            nIndex = 1; break;
                        case 3:
                        case 4:
                        case 5:
                            nIndex = 1; break;
                    }

                    // Same sequence as the power supply branch, using the electronic load table,
                    // its selectors and the electronic load channel list.
                    m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex, ref m_TableElectronicLoadInfo);
                    pictureBoxDeviceElectronicLoad.Image = m_TableElectronicLoadSeriesInfo[comboBoxDeviceElectronicLoadSeries.SelectedIndex].SeriesImage.Image;
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadModel(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel, nIndex);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadMasterSlave(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, comboBoxDeviceElectronicLoadMasterSlave, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadInterface(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, comboBoxDeviceElectronicLoadInterface, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadChannel(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, comboBoxDeviceChannelEditElectronicLoadChannel, -1);

                    // Device 1 is the electronic load.
                    mSetDeviceLimit(1, true);

                }
                else if ((Control)sender == comboBoxDeviceElectronicLoadModel)
                {
                    // Same rule as for the power supply: model 0 only stays selected with series
                    // 0.
                    if (comboBoxDeviceElectronicLoadSeries.SelectedIndex != 0 && comboBoxDeviceElectronicLoadModel.SelectedIndex == 0)
                    {
                        comboBoxDeviceElectronicLoadModel.SelectedIndex = 1;
                    }
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadMasterSlave(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, comboBoxDeviceElectronicLoadMasterSlave, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadInterface(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, comboBoxDeviceElectronicLoadInterface, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadChannel(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, comboBoxDeviceChannelEditElectronicLoadChannel, -1);

                    mSetDeviceLimit(1, true);

                }
                else if ((Control)sender == comboBoxDeviceElectronicLoadMasterSlave)
                {
                    mSetDeviceLimit(1, true);

                }
                else if ((Control)sender == comboBoxDeviceElectronicLoadInterface)
                {

                }
                else if ((Control)sender == comboBoxDeviceChannelEditPowerSupplyChannel)
                {

                }
                else if ((Control)sender == comboBoxDeviceChannelEditElectronicLoadChannel)
                {

                }

                // Runs after any selector change, including those with empty branches, so control
                // enablement always follows the new selection.
                mSetEnableDevice();
                mSetEnableDeviceChannel();

            }
            catch (Exception Exp)
            {
                Public.MessageBoxShow(Exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restoring the cursor and enabling the sender in finally means an exception
                // cannot leave the selector locked.
                this.Cursor = Cursors.Default;

                ((Control)sender).Enabled = true;
            }
        }


        /// <summary>
        /// Adjusts a limit box after its value changes. The step size comes from the resolution of
        /// the selected series, model and master/slave range. Resistance boxes of LSG loads move
        /// through reciprocal steps. Other boxes are rounded down to a whole number of steps and
        /// kept within Minimum and Maximum.
        /// </summary>
        private void numericUpDownDevice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // These stay at None and 0 unless the resistance branch runs, so only resistance
                // boxes reach the LSG handling below.
                TableElectronicLoad.ElectronicLoadSeries nElectronicLoadSeries = TableElectronicLoad.ElectronicLoadSeries.None;
                int nElectronicLoadModel = 0;

                // Setting Value later in this handler raises ValueChanged again. With the sender
                // disabled, that nested call returns here and does not adjust the value twice.
                if (!((Control)sender).Enabled) return;
                ((Control)sender).Enabled = false;

                this.Cursor = Cursors.WaitCursor;

                // lvalue is the box's numeric Value when the handler starts. The resistance branch
                // compares it with the box's Text.
                decimal lvalue = ((NumericUpDown)sender).Value;
                decimal increment = 0;

                if ((Control)sender == numericUpDownDevicePowerSupplyLimitVoltage)
                {
                    TablePowerSupply.TABLE_POWER_SUPPLY_INFO pTablePowerSupply = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();
                    m_TablePowerSupply.GetTablePowerSupply(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, ref pTablePowerSupply);

                    // The master/slave selection is used as the index into the model's range
                    // array, so each master/slave choice has its own resolutions.
                    increment = Convert.ToDecimal(pTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageResolution);


                }
                else if ((Control)sender == numericUpDownDevicePowerSupplyLimitCurrent)
                {
                    TablePowerSupply.TABLE_POWER_SUPPLY_INFO pTablePowerSupply = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();
                    m_TablePowerSupply.GetTablePowerSupply(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, ref pTablePowerSupply);

                    // Current steps use the current resolution of the same range entry.
                    increment = Convert.ToDecimal(pTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentResolution);


                }
                else if ((Control)sender == numericUpDownDevicePowerSupplyLimitPower)
                {
                    TablePowerSupply.TABLE_POWER_SUPPLY_INFO pTablePowerSupply = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();
                    m_TablePowerSupply.GetTablePowerSupply(comboBoxDevicePowerSupplySeries.SelectedIndex, comboBoxDevicePowerSupplyModel.SelectedIndex, ref pTablePowerSupply);

                    // Power steps use the power resolution of the same range entry.
                    increment = Convert.ToDecimal(pTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerResolution);


                }
                else if ((Control)sender == numericUpDownDeviceElectronicLoadLimitVoltage)
                {
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO pTableElectronicLoad = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                    m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, ref pTableElectronicLoad);

                    // Electronic load voltage, current and power resolutions are taken from the
                    // H entry of the selected range, as mSetDeviceLimit does.
                    increment = Convert.ToDecimal(pTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageResolution);


                }
                else if ((Control)sender == numericUpDownDeviceElectronicLoadLimitCurrent)
                {
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO pTableElectronicLoad = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                    m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, ref pTableElectronicLoad);

                    increment = Convert.ToDecimal(pTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentResolution);


                }
                else if ((Control)sender == numericUpDownDeviceElectronicLoadLimitPower)
                {
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO pTableElectronicLoad = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                    m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, ref pTableElectronicLoad);

                    increment = Convert.ToDecimal(pTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerResolution);


                }
                else if ((Control)sender == numericUpDownDeviceElectronicLoadLimitResistance ||
                         (Control)sender == numericUpDownDeviceElectronicLoadLimitResistanceX10)
                {
                    // Both resistance boxes read the same table entry. The series and model are
                    // kept for the switch after the increment is set.
                    TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO pTableElectronicLoad = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                    m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex, comboBoxDeviceElectronicLoadModel.SelectedIndex, ref pTableElectronicLoad);

                    // The resistance step is the resolution of the range mSetDeviceLimit gives the
                    // box: M for LSG models 4 to 7 and 11 to 14, L otherwise.
                    var range = pTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex];
                    bool lsgM = pTableElectronicLoad.Series == TableElectronicLoad.ElectronicLoadSeries.LSG && (pTableElectronicLoad.Model >= 4 && pTableElectronicLoad.Model <= 7 || pTableElectronicLoad.Model >= 11 && pTableElectronicLoad.Model <= 14);
                    increment = Convert.ToDecimal(lsgM ? range.M.ResistanceResolution : range.L.ResistanceResolution);
                    nElectronicLoadSeries = pTableElectronicLoad.Series;
                    nElectronicLoadModel = pTableElectronicLoad.Model;
                }

                ((NumericUpDown)sender).Increment = increment;

                if ((Control)sender == numericUpDownDeviceElectronicLoadLimitResistance ||
                    (Control)sender == numericUpDownDeviceElectronicLoadLimitResistanceX10)
                {
                    // value is parsed from the box's Text and compared with lvalue to find how
                    // many increments, and in which direction, separate the two.
                    decimal value = Convert.ToDecimal(((Control)sender).Text);
                    decimal count;
                    decimal resistance;
                    // LW, LSA, PEL2002, PEL2004 and None leave the box as it is after its
                    // increment is set. Only LSG is stepped.
                    switch(nElectronicLoadSeries)
                    {
                        case TableElectronicLoad.ElectronicLoadSeries.None:
                        case TableElectronicLoad.ElectronicLoadSeries.LW:
                        case TableElectronicLoad.ElectronicLoadSeries.LSA:
                            break;
                        case TableElectronicLoad.ElectronicLoadSeries.PEL2002:
                        case TableElectronicLoad.ElectronicLoadSeries.PEL2004:
                            break;
                        case TableElectronicLoad.ElectronicLoadSeries.LSG:
                            // Example: increment 0.001, lvalue 0.5 and Text 0.501 give count =
                            // round(0.001 / 0.001) = 1.
                            count = Math.Round((value - lvalue) / ((NumericUpDown)sender).Increment);
                            // The reciprocal of the value measured in increments, rounded to a
                            // whole number. For lvalue 0.5 and increment 0.001 this is round(1 /
                            // 0.0005) = 2000.
                            resistance = Math.Round((decimal)1 / (lvalue * ((NumericUpDown)sender).Increment));

                            // Only a difference of exactly one increment either way moves the
                            // reciprocal. Any other count leaves it unchanged before the value is
                            // rebuilt.
                            switch((long)count)
                            {
                                case -1:
                                    // A reciprocal of 1 is not lowered to 0, so the division that
                                    // rebuilds the value can never divide by zero.
                                    if (resistance == (decimal)1) count = 0;
                                    resistance += count;
                                    break;
                                case 1:
                                    resistance += count;
                                    break;
                                default:
                                    break;
                            }
                            // Turns the reciprocal back into a value. Continuing the example, 2000
                            // + 1 = 2001 becomes 1 / (2001 × 0.001) ≈ 0.49975. A reciprocal below
                            // 1 is passed on unchanged to the clamp below.
                            if (resistance >= (decimal)1) resistance = (decimal)1 / (resistance * ((NumericUpDown)sender).Increment);

                            // Clamping before assignment keeps the Value setter from throwing when
                            // the result falls outside the box's Minimum and Maximum.
                            if (resistance < ((NumericUpDown)sender).Minimum) resistance = ((NumericUpDown)sender).Minimum;
                            else if (resistance > ((NumericUpDown)sender).Maximum) resistance = ((NumericUpDown)sender).Maximum;

                            ((NumericUpDown)sender).Value = resistance;

                            break;
                    }

                }
                else
                {
                    // A zero increment skips snapping, so the value is kept as entered.
                    if (increment > 0)
                    {
                        // Rounds down to a multiple of the increment. Example: increment 0.01,
                        // lvalue 1.237 gives floor(123.7) × 0.01 = 1.23. The Maximum check uses
                        // the next step up: with Maximum 30, lvalue 30 tests 30.01 and is set to
                        // 30, while 29.995 tests 30.00 and becomes 29.99.
                        if (((NumericUpDown)sender).Minimum > Math.Floor(lvalue / increment) * increment)
                        {
                            ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum;
                        }
                        else if (((NumericUpDown)sender).Maximum < (Math.Floor(lvalue / increment) + 1) * increment)
                        {
                            ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum;
                        }
                        else
                        {
                            ((NumericUpDown)sender).Value = Math.Floor(lvalue / increment) * increment;
                        }
                    }
                }

            }
            catch (System.Exception Exp)
            {
                // Unlike the other handlers, the method name is added to the message text, and the
                // dialog title is fixed as FATAL.
                Public.MessageBoxShow(Exp.Message + "\n" + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, "FATAL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ((Control)sender).Enabled = true;

                this.Cursor = Cursors.Default;

            }
        }

        private void GWPELSimens_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies option changes. Only the display language selector is handled, and this handler
        /// does not disable its sender.
        /// </summary>
        private void comboBoxOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled) return;

                this.Cursor = Cursors.WaitCursor;

                if ((Control)sender == comboBoxOptionDisplayLanguage)
                {
                    // The selected index is written into the shared system info first, so
                    // mLocalizeGui and any later reads of Language see the same value.
                    Public.XmlSystemInfo.SystemInfo.Language = comboBoxOptionDisplayLanguage.SelectedIndex;
                    mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);

                }
            }
            catch (Exception Exp)
            {
                Public.MessageBoxShow(Exp.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Forces a full garbage collection and waits for finalizers after relocalizing, as
                // the double-click handler does.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

    }
}
