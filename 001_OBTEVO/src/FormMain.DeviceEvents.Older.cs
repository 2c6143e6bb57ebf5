/*
 * Handles the main form's device-tab and option-tab control events. On the device tab it picks
 * power-supply and electronic-load series and models, and it snaps limit values to the resolution
 * of the selected range. On the option tab it edits settings and imports or exports the config,
 * channel and pattern files. Each handler ignores a disabled sender, shows the wait cursor,
 * branches on which control raised the event, and resets the cursor in finally; any exception is
 * shown in an error box. Settings live in the shared Public.XmlSystemInfo, and most option changes
 * are written to the system file at once through XmlSystem.WriteXmlSystemFile.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : Form, IDisposable
    {
        // DataGridView - セルにエンター
        private void dataGridViewDevice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A disabled sender means nothing is done. The return still passes through
                // finally, so the cursor is set back to Default even though it was never changed.
                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                // Only the channel table gets an extra step here. Any other grid goes straight to
                // the enable refresh below.
                if (((Control)sender) == this.dataGridViewDeviceChannelTable)
                {
                    if (this.dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        // Convert.ToInt32 turns a null cell value into 0, but it throws on DBNull
                        // or on text that is not a number. Such an exception lands in the catch
                        // block and shows the error box.
                        int ChannelNo = System.Convert.ToInt32(this.dataGridViewDeviceChannelTable["ChannelNo", this.dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
                    }
                }
                // Recomputes which device controls are enabled now that the selected cell has
                // moved: device-level controls first, then channel-level controls.
                mSetEnableDevice();
                mSetEnableDeviceChannel();
            }
            catch (Exception ex)
            {
                // The box title is built by reflection as the full class name plus the method
                // name, so it reads OBTEVO.FormMain.dataGridViewDevice_CellEnter.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit path, including the early return and the error path, so the
                // wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }
        
        // コンボボックス - 選択したインデックスが変更
        private void comboBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int FlagFile;

                // Same disabled-sender guard as the grid handler; the finally block still runs on
                // this return.
                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                // FlagFile stays -1 unless a series other than the first list entry (index 0) is
                // chosen, and then it becomes 1. Only the model-list fill receives it; the other
                // fills are always passed -1.
                FlagFile = -1;
                if (((Control)sender) == this.comboBoxDevicePowerSupplySeries)
                {
                    if(this.comboBoxDevicePowerSupplySeries.SelectedIndex != 0) FlagFile = 1;
                    // Loads the table of the chosen series into the member m_TablePowerSupplyInfo,
                    // keyed only by the series index.
                    m_TablePowerSupply.GetTablePowerSupply(this.comboBoxDevicePowerSupplySeries.SelectedIndex, ref m_TablePowerSupplyInfo);
                    // The series picture comes from the series-info list at the same index as the
                    // combo box selection.
                    this.pictureBoxDevicePowerSupply.Image = this.m_TablePowerSupplySeriesInfo[this.comboBoxDevicePowerSupplySeries.SelectedIndex].SeriesImage.Image;
                    // The model list must be refilled before the next three calls, because they
                    // read comboBoxDevicePowerSupplyModel.SelectedIndex. That index only matches
                    // the new series after this refill.
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyModel(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel, FlagFile);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyMasterSlave(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, this.comboBoxDevicePowerSupplyMasterSlave, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyInterface(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, this.comboBoxDevicePowerSupplyInterface, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyChannel(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, this.comboBoxDeviceChannelEditPowerSupplyChannel, -1);
                    // Every power-supply branch calls mSetDeviceLimit with 0, and every
                    // electronic-load branch calls it with 1; all calls here pass true.
                    mSetDeviceLimit(0, true);
                }
                else if (((Control)sender) == this.comboBoxDevicePowerSupplyModel)
                {
                    // With a real series chosen and the model at entry 0, the model is moved to
                    // entry 1. Setting SelectedIndex raises this event again, so a nested call
                    // runs this same branch with model 1 first. The outer call then repeats the
                    // same three fills and the limit update.
                    if((this.comboBoxDevicePowerSupplySeries.SelectedIndex != 0) && (this.comboBoxDevicePowerSupplyModel.SelectedIndex == 0)) this.comboBoxDevicePowerSupplyModel.SelectedIndex = 1;
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyMasterSlave(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, this.comboBoxDevicePowerSupplyMasterSlave, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyInterface(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, this.comboBoxDevicePowerSupplyInterface, -1);
                    m_TablePowerSupply.DispComboBoxTablePowerSupplyChannel(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, this.comboBoxDeviceChannelEditPowerSupplyChannel, -1);
                    mSetDeviceLimit(0, true);
                }
                else if (((Control)sender) == this.comboBoxDevicePowerSupplyMasterSlave)
                {
                    // A master/slave change only recomputes the power-supply limits; the lists are
                    // left as they are.
                    mSetDeviceLimit(0, true);
                }
                else if (((Control)sender) == this.comboBoxDevicePowerSupplyInterface)
                {
                }
                else if (((Control)sender) == this.comboBoxDeviceElectronicLoadSeries)
                {
                    // Mirrors the power-supply series branch for the electronic load, with the
                    // same FlagFile rule and the same fill order.
                    if (this.comboBoxDeviceElectronicLoadSeries.SelectedIndex != 0) FlagFile = 1;
                    m_TableElectronicLoad.GetTableElectronicLoad(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, ref m_TableElectronicLoadInfo);
                    this.pictureBoxDeviceElectronicLoad.Image = this.m_TableElectronicLoadSeriesInfo[this.comboBoxDeviceElectronicLoadSeries.SelectedIndex].SeriesImage.Image;
                    // The model list is filled before master/slave, interface and channel, which
                    // all read its SelectedIndex.
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadModel(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel, FlagFile);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadMasterSlave(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, this.comboBoxDeviceElectronicLoadMasterSlave, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadInterface(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, this.comboBoxDeviceElectronicLoadInterface, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadChannel(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, this.comboBoxDeviceChannelEditElectronicLoadChannel, -1);
                    mSetDeviceLimit(1, true);
                }
                else if (((Control)sender) == this.comboBoxDeviceElectronicLoadModel)
                {
                    // Same forced move to model entry 1 as the power-supply model branch, with the
                    // same nested event call.
                    if ((this.comboBoxDeviceElectronicLoadSeries.SelectedIndex != 0) && (this.comboBoxDeviceElectronicLoadModel.SelectedIndex == 0)) this.comboBoxDeviceElectronicLoadModel.SelectedIndex = 1;
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadMasterSlave(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, this.comboBoxDeviceElectronicLoadMasterSlave, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadInterface(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, this.comboBoxDeviceElectronicLoadInterface, -1);
                    m_TableElectronicLoad.DispComboBoxTableElectronicLoadChannel(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, this.comboBoxDeviceChannelEditElectronicLoadChannel, -1);
                    mSetDeviceLimit(1, true);
                }
                else if (((Control)sender) == this.comboBoxDeviceElectronicLoadMasterSlave)
                {
                    mSetDeviceLimit(1, true);
                }
                else if (((Control)sender) == this.comboBoxDeviceElectronicLoadInterface)
                {
                }
                else if(((Control)sender) == this.comboBoxDeviceChannelEditPowerSupplyChannel)
                {
                }
                else if (((Control)sender) == this.comboBoxDeviceChannelEditElectronicLoadChannel)
                {
                }
                // Reached after every branch, including the empty interface and channel ones, so
                // the enable state is refreshed on any selection change.
                mSetEnableDevice();
                mSetEnableDeviceChannel();
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        
        // NumericUpDown - 値が変更
        private void numericUpDownDevice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Data1 stays 0 when the sender matches no branch below. The snapping step then
                // leaves the value untouched.
                Decimal Data0 = 0.0M;
                Decimal Data1 = 0.0M;
                // These are fresh local records, filled per branch by a series-plus-model lookup.
                // The member table records are not passed to these lookups.
                TablePowerSupply.TABLE_POWER_SUPPLY_INFO TablePowerSupply;
                TablePowerSupply = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();
                TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO TableElectronicLoad;
                TableElectronicLoad = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();

                // Disabled controls are skipped. The finally block still resets the cursor.
                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                // The value is passed through a single-precision float before returning to
                // decimal, so only about seven significant digits survive the round trip.
                Data0 = System.Convert.ToDecimal(System.Convert.ToSingle(((NumericUpDown)sender).Value));
                if (((Control)sender) == this.numericUpDownDevicePowerSupplyLimitVoltage)
                {
                    // The resolution comes from the table of the selected series and model, at the
                    // Range entry picked by the master/slave combo box index.
                    this.m_TablePowerSupply.GetTablePowerSupply(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, ref TablePowerSupply);
                    Data1 = System.Convert.ToDecimal(TablePowerSupply.Range[this.comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageResolution);
                }
                else if (((Control)sender) == this.numericUpDownDevicePowerSupplyLimitCurrent)
                {
                    this.m_TablePowerSupply.GetTablePowerSupply(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, ref TablePowerSupply);
                    Data1 = System.Convert.ToDecimal(TablePowerSupply.Range[this.comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentResolution);
                }
                else if (((Control)sender) == this.numericUpDownDevicePowerSupplyLimitPower)
                {
                    this.m_TablePowerSupply.GetTablePowerSupply(this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, ref TablePowerSupply);
                    Data1 = System.Convert.ToDecimal(TablePowerSupply.Range[this.comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerResolution);
                }
                else if (((Control)sender) == this.numericUpDownDeviceElectronicLoadLimitVoltage)
                {
                    // Every electronic-load limit reads its resolution from the H member of the
                    // chosen range.
                    this.m_TableElectronicLoad.GetTableElectronicLoad(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, ref TableElectronicLoad);
                    Data1 = System.Convert.ToDecimal(TableElectronicLoad.Range[this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageResolution);
                }
                else if (((Control)sender) == this.numericUpDownDeviceElectronicLoadLimitCurrent)
                {
                    this.m_TableElectronicLoad.GetTableElectronicLoad(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, ref TableElectronicLoad);
                    Data1 = System.Convert.ToDecimal(TableElectronicLoad.Range[this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentResolution);
                }
                else if (((Control)sender) == this.numericUpDownDeviceElectronicLoadLimitPower)
                {
                    this.m_TableElectronicLoad.GetTableElectronicLoad(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, ref TableElectronicLoad);
                    Data1 = System.Convert.ToDecimal(TableElectronicLoad.Range[this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerResolution);
                }
                else if (((Control)sender) == this.numericUpDownDeviceElectronicLoadLimitResistance)
                {
                    this.m_TableElectronicLoad.GetTableElectronicLoad(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, ref TableElectronicLoad);
                    // The resistance step is rounded down to ResistanceDecimal places by
                    // Public.ToRoundDown before the conversion to decimal.
                    Data1 = System.Convert.ToDecimal(Public.ToRoundDown(TableElectronicLoad.Range[this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.ResistanceResolution, TableElectronicLoad.Range[this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.ResistanceDecimal));
                }
                else if (((Control)sender) == this.numericUpDownDeviceElectronicLoadLimitResistanceX10)
                {
                    this.m_TableElectronicLoad.GetTableElectronicLoad(this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, ref TableElectronicLoad);
                    Data1 = System.Convert.ToDecimal(TableElectronicLoad.Range[this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.ResistanceX10Resolution);
                }

                // The two resistance controls are left out of the snapping below, so their values
                // stay exactly as entered.
                if( (((Control)sender) != this.numericUpDownDeviceElectronicLoadLimitResistance) && (((Control)sender) != this.numericUpDownDeviceElectronicLoadLimitResistanceX10) )
                {
                    // A resolution of zero or less skips snapping. This avoids a division by zero
                    // and leaves the value unchanged.
                    if (Data1 > 0.0M)
                    {
                        // The value is floored to a whole multiple of the resolution, then clamped
                        // to Minimum and Maximum. Example: 12.347 with a step of 0.01 gives
                        // floor(1234.7) = 1234, so 12.34. Writing Value raises this event again,
                        // but that pass computes the same multiple, so nothing changes further.
                        if (((NumericUpDown)sender).Minimum > System.Math.Floor(Data0 / Data1) * Data1)
                        {
                            ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum;
                        }
                        else if (((NumericUpDown)sender).Maximum < System.Math.Floor(Data0 / Data1) * Data1)
                        {
                            ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum;
                        }
                        else
                        {
                            ((NumericUpDown)sender).Value = System.Math.Floor(Data0 / Data1) * Data1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error with the class and method name as the title, like the other
                // handlers.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Resets the cursor whether snapping happened or not.
                Cursor = Cursors.Default;
            }
        }

        // コンボボックス - 選択したインデックスが変更
        private void comboBoxOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                // Only the language combo box is handled here; other senders only toggle the
                // cursor.
                if (((Control)sender) == this.comboBoxOptionDisplayLanguage)
                {
                    // The language is stored as the combo box index and passed straight to
                    // mLocalizeGui. This handler makes no call to write the system file.
                    Public.XmlSystemInfo.SystemInfo.Language = this.comboBoxOptionDisplayLanguage.SelectedIndex;
                    mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Every run forces a full garbage collection and waits for pending finalizers
                // before the cursor is reset, on the error path as well.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        // ボタン
        private void buttonOption_Click(object sender, EventArgs e)
        {
            try
            {

                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                if (((Control)sender) == this.buttonOptionUserUpdate)
                {
                    // The password is taken from the text box exactly as typed and saved to the
                    // system file straight away.
                    Public.XmlSystemInfo.UserInfo.AdministratorPassword = this.textBoxOptionUserPassword.Text;
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                }
                else if (((Control)sender) == this.buttonOptionFolderSystem)
                {
                    // The using block disposes the dialog whether or not a folder is chosen.
                    using (FolderBrowserDialog folderBrowserDialogTemp = new FolderBrowserDialog())
                    {
                        // The dialog opens at the path shown in the text box.
                        folderBrowserDialogTemp.SelectedPath = this.textBoxOptionFolderSystem.Text;
                        if (folderBrowserDialogTemp.ShowDialog() == DialogResult.OK)
                        {
                            // After the dialog closes, the form is repainted and the wait cursor
                            // is set again before the file write.
                            this.Refresh();
                            Cursor = Cursors.WaitCursor;
                            this.textBoxOptionFolderSystem.Text = folderBrowserDialogTemp.SelectedPath;
                            // The text box, the in-memory setting and the system file are all
                            // updated in the same step, so they stay in agreement.
                            Public.XmlSystemInfo.SystemInfo.SystemFileFolder = folderBrowserDialogTemp.SelectedPath;
                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }
                    }
                }
                else if (((Control)sender) == this.buttonOptionFolderTemp)
                {
                    using (FolderBrowserDialog folderBrowserDialogTemp = new FolderBrowserDialog())
                    {
                        // Same flow as the system folder, applied to TempFileFolder.
                        folderBrowserDialogTemp.SelectedPath = this.textBoxOptionFolderTemp.Text;
                        if (folderBrowserDialogTemp.ShowDialog() == DialogResult.OK)
                        {
                            this.Refresh();
                            Cursor = Cursors.WaitCursor;
                            this.textBoxOptionFolderTemp.Text = folderBrowserDialogTemp.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.TempFileFolder = folderBrowserDialogTemp.SelectedPath;
                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }
                    }
                }
                else if (((Control)sender) == this.buttonOptionFolderPattern)
                {
                    using (FolderBrowserDialog folderBrowserDialogTemp = new FolderBrowserDialog())
                    {
                        // Same flow again, applied to PatternFileFolder.
                        folderBrowserDialogTemp.SelectedPath = this.textBoxOptionFolderPattern.Text;
                        if (folderBrowserDialogTemp.ShowDialog() == DialogResult.OK)
                        {
                            this.Refresh();
                            Cursor = Cursors.WaitCursor;
                            this.textBoxOptionFolderPattern.Text = folderBrowserDialogTemp.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.PatternFileFolder = folderBrowserDialogTemp.SelectedPath;
                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }
                    }
                }
                else if (((Control)sender) == this.buttonOptionFolderTestResult)
                {
                    using (FolderBrowserDialog folderBrowserDialogTemp = new FolderBrowserDialog())
                    {
                        // Same flow again, applied to TestResultFileFolder.
                        folderBrowserDialogTemp.SelectedPath = this.textBoxOptionFolderTestResult.Text;
                        if (folderBrowserDialogTemp.ShowDialog() == DialogResult.OK)
                        {
                            this.Refresh();
                            Cursor = Cursors.WaitCursor;
                            this.textBoxOptionFolderTestResult.Text = folderBrowserDialogTemp.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.TestResultFileFolder = folderBrowserDialogTemp.SelectedPath;
                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }
                    }
                }
                else if (((Control)sender) == this.buttonOptionImportExportImport)
                {
                    using (FolderBrowserDialog folderBrowserDialogTemp = new FolderBrowserDialog())
                    {
                        // The import dialog hides the new-folder button and starts in
                        // TempFileFolder. Its description and the confirmation texts come from
                        // localized resources.
                        folderBrowserDialogTemp.Description = Localize.GetResourceString("Msg Text 0026");
                        folderBrowserDialogTemp.ShowNewFolderButton = false;
                        folderBrowserDialogTemp.SelectedPath = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
                        if (folderBrowserDialogTemp.ShowDialog() == DialogResult.OK)
                        {
                            // Nothing is copied unless the user confirms with OK; Cancel leaves
                            // every file and setting unchanged.
                            if (DialogResult.OK == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0028"), Localize.GetResourceString("Ctr Text Import"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                string TempAllFile;
                                string TempTakeInFile;
                                this.Refresh();
                                Cursor = Cursors.WaitCursor;
                                // OBTEVO.Config and Channel.CSV are copied with no existence check.
                                // If either is missing, File.Copy throws and the import stops
                                // there, and files already copied stay in place.
                                TempAllFile = folderBrowserDialogTemp.SelectedPath + "\\" + "OBTEVO.Config";
                                TempTakeInFile = Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "OBTEVO.Config";
                                System.IO.File.Copy(TempAllFile, TempTakeInFile, true);
                                TempAllFile = folderBrowserDialogTemp.SelectedPath + "\\" + "Channel.CSV";
                                TempTakeInFile = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + "Channel.CSV";
                                System.IO.File.Copy(TempAllFile, TempTakeInFile, true);
                                // Pattern files are numbered 000 to 099. The "000" format pads the
                                // number, so 7 becomes 007.CSV. Numbers with no file in the source
                                // folder are skipped, and matching destination files are then left
                                // as they were.
                                for (int iTempFileNumber = 0; iTempFileNumber < 100; iTempFileNumber++)
                                {
                                    TempAllFile = folderBrowserDialogTemp.SelectedPath + "\\" + iTempFileNumber.ToString("000") + ".CSV";
                                    TempTakeInFile = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + iTempFileNumber.ToString("000") + ".CSV";
                                    if (System.IO.File.Exists(TempAllFile))
                                    {
                                        System.IO.File.Copy(TempAllFile, TempTakeInFile, true);
                                    }
                                }
                                // The power-supply and electronic-load settings are read from the
                                // imported config, and the system file is then written back. This
                                // write replaces the OBTEVO.Config copied above with the merged
                                // settings.
                                XmlSystem.ReadXmlSystemFilePowerSupplyElectronicLoad(folderBrowserDialogTemp.SelectedPath + "\\" + "OBTEVO.Config", ref Public.XmlSystemInfo);
                                XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                                // The channel and pattern data are reloaded from the updated
                                // pattern folder into the member structures.
                                mReadCsvChannelFile(ref m_CsvChannelInfo);
                                mReadAllCsvPatternFile(ref m_CsvPatternInfo);
                                // The monitor info is built from the two structures read just
                                // above, so the reads must come first.
                                mInitMonitorInfo(this.m_CsvChannelInfo, this.m_CsvPatternInfo, ref this.m_MonitorInfo);
                                // The GUI is rebuilt, and then the language texts are applied
                                // again. After that, the test, analysis, pattern-edit and device
                                // views are redrawn from the reloaded data, and their enable
                                // states are refreshed.
                                mInitGui();
                                mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                                mDisplayDataTestMonitor(this.m_MonitorInfo, this.m_CsvChannelInfo, this.m_CsvPatternInfo);
                                mSetEnableTest();
                                mDisplayDataAnalysisChannelFile();
                                mDisplayDataEditPatternTable(this.m_CsvPatternInfo);
                                mSetEnableEditStep();
                                mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);
                                mSetEnableDevice();
                                mSetEnableDeviceChannel();
                            }
                        }
                    }
                }
                else if (((Control)sender) == this.buttonOptionImportExportExport)
                {
                    using (FolderBrowserDialog folderBrowserDialogTemp = new FolderBrowserDialog())
                    {
                        // The export dialog allows creating a folder and starts in TempFileFolder.
                        folderBrowserDialogTemp.Description = Localize.GetResourceString("Msg Text 0027");
                        folderBrowserDialogTemp.ShowNewFolderButton = true;
                        folderBrowserDialogTemp.SelectedPath = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
                        if (folderBrowserDialogTemp.ShowDialog() == DialogResult.OK)
                        {
                            // Exporting only starts after OK in the localized confirmation box.
                            if (DialogResult.OK == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0029"), Localize.GetResourceString("Ctr Text Export"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                string TempAllFile;
                                string TempTakeInFile;
                                this.Refresh();
                                Cursor = Cursors.WaitCursor;
                                // A subfolder is named from the current local time: four-digit
                                // year, month and day, a hyphen, then 24-hour hours, minutes and
                                // seconds.
                                string TempMakeFolder = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                                // Two exports within the same second share one subfolder, and the
                                // copies overwrite the earlier files.
                                if (System.IO.Directory.Exists(folderBrowserDialogTemp.SelectedPath + "\\" + TempMakeFolder) == false)
                                {
                                    System.IO.Directory.CreateDirectory(folderBrowserDialogTemp.SelectedPath + "\\" + TempMakeFolder);
                                }
                                // Copies the same file set as the import, in the other direction.
                                // A missing config or Channel.CSV throws here and leaves the
                                // subfolder only partly filled.
                                TempAllFile = Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "OBTEVO.Config";
                                TempTakeInFile = folderBrowserDialogTemp.SelectedPath + "\\" + TempMakeFolder + "\\" + "OBTEVO.Config";
                                System.IO.File.Copy(TempAllFile, TempTakeInFile, true);
                                TempAllFile = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + "Channel.CSV";
                                TempTakeInFile = folderBrowserDialogTemp.SelectedPath + "\\" + TempMakeFolder + "\\" + "Channel.CSV";
                                System.IO.File.Copy(TempAllFile, TempTakeInFile, true);
                                // Only pattern files that exist among 000.CSV to 099.CSV are
                                // copied. The export reloads nothing and leaves all settings
                                // unchanged.
                                for (int iTempFileNumber = 0; iTempFileNumber < 100; iTempFileNumber++)
                                {
                                    TempAllFile = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + iTempFileNumber.ToString("000") + ".CSV";
                                    TempTakeInFile = folderBrowserDialogTemp.SelectedPath + "\\" + TempMakeFolder + "\\" + iTempFileNumber.ToString("000") + ".CSV";
                                    if (System.IO.File.Exists(TempAllFile))
                                    {
                                        System.IO.File.Copy(TempAllFile, TempTakeInFile, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Copy or folder errors from any branch end up here and are shown to the user.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The same forced collection as in the language handler runs after every button
                // click.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }
        
        // NumericUpDown - 値が変更
        private void numericUpDownOption_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                if (((Control)sender) == this.numericUpDownOptionTestDataSamplingInterval)
                {
                    // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to
                    // even: 2.5 becomes 2 and 3.5 becomes 4. The system file is written on every
                    // value change.
                    Public.XmlSystemInfo.TestInfo.DataSamplingInterval = System.Convert.ToInt32(this.numericUpDownOptionTestDataSamplingInterval.Value);
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                }
                else if (((Control)sender) == this.numericUpDownOptionTestChartUpdateInterval)
                {
                    // Same conversion and write, applied to the chart update interval.
                    Public.XmlSystemInfo.TestInfo.ChartUpdateInterval = System.Convert.ToInt32(this.numericUpDownOptionTestChartUpdateInterval.Value);
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                }
                else if (((Control)sender) == this.numericUpDownOptionLogMaintenanceDays)
                {
                    // Same conversion and write, applied to the number of log maintenance days.
                    Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays = System.Convert.ToInt32(this.numericUpDownOptionLogMaintenanceDays.Value);
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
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
                Cursor = Cursors.Default;
            }
        }

        // CheckBox - CheckedChanged イベントが発生
        private void checkBoxOption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                if (((Control)sender) == this.checkBoxOptionTestSaveTestResult)
                {
                    // Checked stores 1; any other state, Unchecked or Indeterminate, stores 0.
                    if (this.checkBoxOptionTestSaveTestResult.CheckState == CheckState.Checked)
                    {
                        Public.XmlSystemInfo.TestInfo.TestResultSave = 1;
                    }
                    else
                    {
                        Public.XmlSystemInfo.TestInfo.TestResultSave = 0;
                    }
                    // Every toggle is written to the system file at once.
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                }
                else if (((Control)sender) == this.checkBoxOptionTestNotCheckAlert)
                {
                    // Same 1-or-0 mapping, applied to NotCheckAlert.
                    if (this.checkBoxOptionTestNotCheckAlert.CheckState == CheckState.Checked)
                    {
                        Public.XmlSystemInfo.TestInfo.NotCheckAlert = 1;
                    }
                    else
                    {
                        Public.XmlSystemInfo.TestInfo.NotCheckAlert = 0;
                    }
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                }
                else if (((Control)sender) == this.checkBoxOptionLogSave)
                {
                    // Same 1-or-0 mapping, applied to LogFileSave, which is part of SystemInfo and
                    // not TestInfo.
                    if (this.checkBoxOptionLogSave.CheckState == CheckState.Checked)
                    {
                        Public.XmlSystemInfo.SystemInfo.LogFileSave = 1;
                    }
                    else
                    {
                        Public.XmlSystemInfo.SystemInfo.LogFileSave = 0;
                    }
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The forced collection runs here too, after each checkbox change.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }
    }
}
