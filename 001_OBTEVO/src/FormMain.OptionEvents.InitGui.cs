/*
 * Handles the Options page of the main form and fills controls on every page from the shared
 * settings object Public.XmlSystemInfo. Each option button, numeric box and check box writes its
 * change into that object and saves it at once with XmlSystem.WriteXmlSystemFile. Import copies
 * the config, Channel.CSV, an optional canCMD.xml and up to 100 numbered pattern CSVs from a
 * chosen folder into the system and pattern folders. It then reloads channel and pattern data,
 * runs mInitGui again and redraws each page. Export copies the same set of files into a new
 * timestamped subfolder. mInitGui pushes stored values into the test, analysis, edit, device and
 * option controls.
 */
#region <<Using>>
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
#endregion

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form , System.IDisposable
    {
        #region <<Gui Function Event>>
        /// <summary>
        /// One handler serves several option buttons and picks the action by comparing the sender's
        /// reference with each button field. A sender that matches none does nothing, but the
        /// finally block still runs. Any exception is shown in an error box instead of reaching the
        /// caller.
        /// </summary>
        void buttonOption_Click(object sender, System.EventArgs e)
        {
			try
			{
				// A disabled sender returns at once. The return still passes through finally, so
				// the cursor is set back to default.
				if (((System.Windows.Forms.Control)sender).Enabled == false) return;
				// The wait cursor stays until the finally block restores the default cursor.
				Cursor = Cursors.WaitCursor;
				if ((System.Windows.Forms.Control)sender == buttonOptionUserUpdate)
				{
                    {
                        // The text is stored exactly as typed, with no check, and the whole
                        // settings object is written back to disk.
                        Public.XmlSystemInfo.UserInfo.AdministratorPassword = textBoxOptionUserPassword.Text;
                        XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                    }
                }
				else if ((System.Windows.Forms.Control)sender == buttonOptionFolderSystem)
				{
                    // The dialog is disposed by the using block and opens at the path in the text
                    // box. Cancel leaves the text box, the setting and the file unchanged.
                    using (var fbd = new FolderBrowserDialog())
                    {
                        fbd.SelectedPath = textBoxOptionFolderSystem.Text;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            // Refresh repaints what the dialog covered, and the wait cursor is
                            // shown again for the file write.
                            Refresh();Cursor = Cursors.WaitCursor;
                            // The text box and the setting get the same path so they stay in step,
                            // and the file write follows.
                            textBoxOptionFolderSystem.Text = fbd.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.SystemFileFolder = fbd.SelectedPath;

                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }

                    }
                }
				else if ((System.Windows.Forms.Control)sender == buttonOptionFolderTemp)
				{
                    // Same pattern as the system folder button, applied to the temp folder.
                    using (var fbd = new FolderBrowserDialog())
                    {
                        fbd.SelectedPath = textBoxOptionFolderTemp.Text;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            Refresh();Cursor = Cursors.WaitCursor;
                            textBoxOptionFolderTemp.Text = fbd.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.TempFileFolder = fbd.SelectedPath;

                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }

                    }


				}
				else if ((System.Windows.Forms.Control)sender == buttonOptionFolderPattern)
				{
                    // Same pattern, applied to the pattern folder.
                    using (var fbd = new FolderBrowserDialog())
                    {
                        fbd.SelectedPath = textBoxOptionFolderPattern.Text;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            Refresh();Cursor = Cursors.WaitCursor;
                            textBoxOptionFolderPattern.Text = fbd.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.PatternFileFolder = fbd.SelectedPath;

                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }

                    }


				}
				else if ((System.Windows.Forms.Control)sender == buttonOptionFolderTestResult)
				{
                    // Same pattern, applied to the test result folder.
                    using (var fbd = new FolderBrowserDialog())
                    {
                        fbd.SelectedPath = textBoxOptionFolderTestResult.Text;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            Refresh();Cursor = Cursors.WaitCursor;
                            textBoxOptionFolderTestResult.Text = fbd.SelectedPath;
                            Public.XmlSystemInfo.SystemInfo.TestResultFileFolder = fbd.SelectedPath;

                            XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                        }

                    }


				}
				else if ((System.Windows.Forms.Control)sender == buttonOptionImportExportImport)
				{
                    // The import dialog opens at the temp folder.
                    using (var fbd = new FolderBrowserDialog())
                    {
                        fbd.SelectedPath = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
                        // The description shows the localized prompt, with the starting path on a
                        // second line.
                        fbd.Description = Localize.GetResourceString("Msg Text 0026") + "\n" + fbd.SelectedPath;
                        // The new folder button is hidden because the import source must already
                        // hold the files.
                        fbd.ShowNewFolderButton = false;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            // TopMost keeps the form above other windows while the confirmation is
                            // open. Both outcomes below set it back to false.
                            TopMost = true;
                            if (DialogResult.OK == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0028")
                                , Localize.GetResourceString("Ctr Text Import")
                                , MessageBoxButtons.OKCancel
                                , MessageBoxIcon.Question))
                            {
                                Refresh();Cursor = Cursors.WaitCursor;

                                // Paths are joined with a literal backslash rather than
                                // Path.Combine, so the selected path and the folder settings are
                                // used exactly as stored.
                                String source = fbd.SelectedPath + "\\OBTEVO.Config";
                                String target = Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\OBTEVO.Config";
                                // OBTEVO.Config and Channel.CSV are required, and a missing one
                                // throws into the catch below. Files copied before the throw stay
                                // overwritten, so a missing Channel.CSV leaves the new
                                // OBTEVO.Config in place.
                                System.IO.File.Copy(source, target, true);
                                // Channel.CSV goes to the pattern folder, not the system folder
                                // where the config goes.
                                source = fbd.SelectedPath + "\\Channel.CSV";
                                target = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";
                                System.IO.File.Copy(source, target, true);
								// canCMD.xml is optional. It is copied only when present, and
								// otherwise any existing target file is kept.
								source = fbd.SelectedPath + "\\canCMD.xml";
								if (System.IO.File.Exists(source))
								{
									target = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\canCMD.xml";
									System.IO.File.Copy(source, target, true);
								}

								// Pattern files 001.CSV to 100.CSV are copied; for example, 7
								// gives 007.CSV. Numbers missing from the source are skipped.
								// Target files with those numbers are left in place, not deleted.
								for (int i = 1; i <= 100; i++)
                                {
                                    source = fbd.SelectedPath + "\\" + i.ToString("000") + ".CSV";
                                    target = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + i.ToString("000") + ".CSV";
                                    if (System.IO.File.Exists(source))
                                    {
                                        System.IO.File.Copy(source, target, true);
                                    }
                                }
                                // The config is read from the source folder into
                                // Public.XmlSystemInfo and the in-memory object is then written
                                // through XmlSystem. The saved settings therefore come from that
                                // object, not only from the raw copy made above.
                                XmlSystem.ReadXmlSystemFilePowerSupplyElectronicLoad(fbd.SelectedPath + "\\OBTEVO.Config", ref Public.XmlSystemInfo);
                                XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

                                // Channel data is loaded before pattern data, and both are loaded
                                // before the monitor info is built, because mInitMonitorInfo takes
                                // both as input.
                                mReadCsvChannelFile(ref m_CsvChannelInfo);
                                mReadAllCsvPatternFile(ref m_CsvPatternInfo);
                                mInitMonitorInfo(m_CsvChannelInfo
                                    , m_CsvPatternInfo
                                    , ref m_MonitorInfo);
                                // All controls are bound again from the updated settings, then
                                // localized, so text on the refilled controls follows the stored
                                // language.
                                mInitGui();
                                mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                                // The test monitor, analysis, edit and device pages are redrawn
                                // from the reloaded data, and each page's enable state is set
                                // again after its display call.
                                mDisplayDataTestMonitor(m_MonitorInfo
                                    , m_CsvChannelInfo
                                    , m_CsvPatternInfo);
                                mSetEnableTest();

                                mDisplayDataAnalysisChannelFile();

                                mDisplayDataEditPatternTable(m_CsvPatternInfo);
                                mSetEnableEditStep();

                                mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
                                mSetEnableDevice();
                                mSetEnableDeviceChannel();

                                // TopMost is cleared before the completion box, which is shown
                                // with MessageBox.Show directly and includes the source path.
                                TopMost = false;
                                System.Windows.Forms.MessageBox.Show(Localize.GetResourceString("Msg Text 0034") + fbd.SelectedPath
                                    , Localize.GetResourceString("Ctr Text Import")
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                            }
                            else
                            {
                                // When the confirmation is cancelled, nothing is copied. The form
                                // is only repainted and TopMost is cleared.
                                Refresh();
                                TopMost = false;
                            }
                        }

                    }
				}
				else if ((System.Windows.Forms.Control)sender == buttonOptionImportExportExport)
				{
                    // The export dialog also opens at the temp folder.
                    using (var fbd = new FolderBrowserDialog())
                    {
                        fbd.SelectedPath = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
                        // The temp folder is created when missing so the dialog can start there.
                        if (Directory.Exists(fbd.SelectedPath) == false) Directory.CreateDirectory(fbd.SelectedPath);
                        fbd.Description = Localize.GetResourceString("Msg Text 0027") + "\n" + fbd.SelectedPath;
                        // The new folder button is shown here, because the export destination may
                        // be new.
                        fbd.ShowNewFolderButton = true;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            TopMost = true;
                            // The export goes ahead only on OK in the localized confirmation. Any
                            // other answer just repaints the form.
                            if (Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0029")
                                , Localize.GetResourceString("Ctr Text Export")
                                , MessageBoxButtons.OKCancel
                                , MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                Refresh();Cursor = Cursors.WaitCursor;

                                // The yyyyMMdd-HHmmss format gives an eight-digit date, a dash and
                                // a six-digit 24-hour time. Two exports in the same second share
                                // one folder, and the overwrite flag on each copy lets the second
                                // export replace the first export's files.
                                string targetDir = System.IO.Path.Combine(fbd.SelectedPath, System.DateTime.Now.ToString("yyyyMMdd-HHmmss"));
                                if (!System.IO.Directory.Exists(targetDir))
                                {
                                    System.IO.Directory.CreateDirectory(targetDir);
                                }

                                // The config is read from the system folder, and the other files
                                // below from the pattern folder. This flat layout matches what
                                // import expects, so an export folder can be picked as an import
                                // source.
                                String source = Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\OBTEVO.Config";
                                String target = targetDir + "\\OBTEVO.Config";
                                // As with import, OBTEVO.Config and Channel.CSV must exist. If one
                                // is missing, the copy throws and leaves a partly filled export
                                // folder.
                                System.IO.File.Copy(source, target, true);
                                source = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";
                                target = targetDir + "\\Channel.CSV";
                                System.IO.File.Copy(source, target, true);
								// As in import, canCMD.xml is copied only when it exists.
								source = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\canCMD.xml";
								if (System.IO.File.Exists(source))
								{
									target = targetDir + "\\canCMD.xml";
									System.IO.File.Copy(source, target, true);
								}
								// Same 001 to 100 loop as import. For example, 42 becomes 042.CSV,
								// and numbers with no file are skipped.
								for (int i = 1; i <= 100; i++)
                                {
                                    source = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + i.ToString("000") + ".CSV";
                                    target = targetDir + "\\" + i.ToString("000") + ".CSV";
                                    if (System.IO.File.Exists(source))
                                    {
                                        System.IO.File.Copy(source, target, true);
                                    }
                                }
                                    // The completion message ends with the full path of the
                                    // timestamped folder that was created.
                                    System.Windows.Forms.MessageBox.Show(Localize.GetResourceString("Msg Text 0035") + targetDir
                                    , Localize.GetResourceString("Ctr Text Export")
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                            }
                            else Refresh();
                            // TopMost is cleared after either answer to the confirmation.
                            TopMost = false;

                        }

                    }
				}
			}
			catch (System.Exception ex)
			{
                // The box title is built by reflection from the declaring type's full name and the
                // method name, for example OBTEVO.FormMain.buttonOption_Click.
                Public.MessageBoxShow(ex.Message
					, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
					, MessageBoxButtons.OK
					, MessageBoxIcon.Error);
			}
			finally
			{
			    // On every exit, including the early return and the catch path, a full collection
			    // runs and waits for pending finalizers, then the cursor is restored.
			    System.GC.Collect();
			    System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
			}
		}
        /// <summary>
        /// One handler serves the four option numeric boxes. Each branch stores its value in the
        /// settings and writes the file, so a sender that matches none writes nothing.
        /// </summary>
        void numericUpDownOption_ValueChanged(object sender, System.EventArgs e)
        {
			try
			{
				// A disabled box returns at once, so a value set while the box is disabled does
				// not save the file.
				if (((System.Windows.Forms.Control)sender).Enabled == false) return;
				Cursor = Cursors.WaitCursor;

				if ((System.Windows.Forms.Control)sender == numericUpDownOptionTestDataSamplingInterval)
				{
                    // Convert.ToInt32 on a decimal rounds to the nearest value, with halves going
                    // to the even number: 2.5 gives 2 and 3.5 gives 4.
                    Public.XmlSystemInfo.TestInfo.DataSamplingInterval = Convert.ToInt32(numericUpDownOptionTestDataSamplingInterval.Value);
					XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
				}
				else if ((System.Windows.Forms.Control)sender == numericUpDownOptionTestChartUpdateInterval)
				{
                    Public.XmlSystemInfo.TestInfo.ChartUpdateInterval = Convert.ToInt32(numericUpDownOptionTestChartUpdateInterval.Value);
					XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

				}
				else if ((System.Windows.Forms.Control)sender == numericUpDownOptionLogMaintenanceDays)
				{
                    Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays = Convert.ToInt32(numericUpDownOptionLogMaintenanceDays.Value);
					XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
				}
				else if ((System.Windows.Forms.Control)sender == numericUpDownRepetitiveTestRounds)
				{
                    // Unlike the branches above, this one casts. The cast cuts off the fraction
                    // toward zero, so 2.7 becomes 2.
                    Public.XmlSystemInfo.TestInfo.FullTestRound = (int)numericUpDownRepetitiveTestRounds.Value;
					XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
				}
			}
			catch (System.Exception ex)
			{
                Public.MessageBoxShow(ex.Message
					, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
					, MessageBoxButtons.OK
					, MessageBoxIcon.Error);
			}
			finally
			{
			    System.GC.Collect();
			    System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// One handler serves the option check boxes and picks the setting by the control's Name
		/// string, so renaming a control in the designer silently sends it to the default case.
		/// </summary>
		void checkBoxOption_CheckedChanged(object sender, System.EventArgs e)
        {
			
			try
			{
				if (((System.Windows.Forms.Control)sender).Enabled == false) return;
				Cursor = Cursors.WaitCursor;
				//체크박스가 열거형이 아닌 String 형태로 undefined 되어있음으로 이름으로 구분 
				switch (((System.Windows.Forms.Control)sender).Name)
				{
					case "checkBoxOptionTestSaveTestResult":
                        // Three settings are stored as int flags: unchecked gives 0 and checked
                        // gives 1.
                        Public.XmlSystemInfo.TestInfo.TestResultSave = ((System.Windows.Forms.CheckBox)sender).Checked == false ? 0 : 1;
						break;
					case "checkBoxOptionTestNotCheckAlert":
                        Public.XmlSystemInfo.TestInfo.NotCheckAlert = ((System.Windows.Forms.CheckBox)sender).Checked == false ? 0 : 1;
						break;
					case "checkBoxOptionLogSave":
                        Public.XmlSystemInfo.SystemInfo.LogFileSave = ((System.Windows.Forms.CheckBox)sender).Checked == false ? 0 : 1;
						break;
					case "chkbx_StopOnFail":
                        // StopOnFail and FailStepUp are stored as bool values, not as flags.
                        Public.XmlSystemInfo.TestInfo.StopOnFail = ((System.Windows.Forms.CheckBox)sender).Checked;
						break;
					case "checkBoxTestGropStepUp":
                        Public.XmlSystemInfo.TestInfo.FailStepUp = ((System.Windows.Forms.CheckBox)sender).Checked;
						break;
					default:
						break;
				}
				// The write runs after the switch for any enabled sender, including names that
				// match no case. Those rewrite the file with unchanged settings.
				XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
			}
			catch (System.Exception ex)
			{
                Public.MessageBoxShow(ex.Message
					, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
					, MessageBoxButtons.OK
					, MessageBoxIcon.Error);
			}
			finally
			{
			    System.GC.Collect();
			    System.GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
		}
	    #endregion

	    #region <<Subroutine>>
	    /// <summary>
	    /// Copies Public.XmlSystemInfo into controls on every page and lays out the page
	    /// containers. Import calls it again after reloading. A single try covers the whole body,
	    /// so the first exception skips every later step and shows an error box.
	    /// </summary>
	    void mInitGui()
		{
            try
            {
                #region <<Gui Info>>
                // Every page container and the option panel are placed at the same point (0, 55),
                // so they overlap in one area.
                splitContainerTest.Left = 0;
                splitContainerTest.Top = 55;
                splitContainerAnalysis.Left = splitContainerTest.Left;
                splitContainerAnalysis.Top = splitContainerTest.Top;
                splitContainerEdit.Left = splitContainerTest.Left;
                splitContainerEdit.Top = splitContainerTest.Top;
                splitContainerDevice.Left = splitContainerTest.Left;
                splitContainerDevice.Top = splitContainerTest.Top;
                panelOption.Left = splitContainerTest.Left;
                panelOption.Top = splitContainerTest.Top;

                #region <<Test Monitor>>
                // value holds the current-max times voltage-max product used further down.
                decimal value;
                value = 0;

                // Old series are removed, and both the chart and its first chart area take
                // m_BackColorTestChart.
                chartTestChart.Series.Clear();
                chartTestChart.BackColor = m_BackColorTestChart;
                chartTestChart.ChartAreas[0].BackColor = m_BackColorTestChart;
                // Setting a box redraws the axes and stores them back, so the product is taken first.
                value = ((decimal)Public.XmlSystemInfo.SystemInfo.TestChartCurrentMax * (decimal)Public.XmlSystemInfo.SystemInfo.TestChartVoltageMax);
                // These values go in unclamped. NumericUpDown.Value throws
                // ArgumentOutOfRangeException for a value outside the box's Minimum and Maximum,
                // which ends mInitGui in the catch.
                numericUpDownTestChartVoltageMax.Value = (decimal)Public.XmlSystemInfo.SystemInfo.TestChartVoltageMax;
                numericUpDownTestChartVoltageMin.Value = (decimal)Public.XmlSystemInfo.SystemInfo.TestChartVoltageMin;

                // The range is set before the value so the clamp below checks against these
                // bounds: 0.01 to 65535.
                numericUpDownTestChartCurrentMax.Maximum = (decimal)ushort.MaxValue;
                numericUpDownTestChartCurrentMax.Minimum = 0.01m;
                // The box is set to the product of current max and voltage max taken above, clamped
                // to its range. For example, 10 × 5 gives 50; 20000 × 5 gives 100000 and is cut to 65535;
                // a zero in either gives 0.01.
                if (value >= numericUpDownTestChartCurrentMax.Maximum) value = numericUpDownTestChartCurrentMax.Maximum;
                else if (value <= numericUpDownTestChartCurrentMax.Minimum) value = numericUpDownTestChartCurrentMax.Minimum;
                numericUpDownTestChartCurrentMax.Value = value;

                // The current minimum is set directly, with no clamp.
                numericUpDownTestChartCurrentMin.Value = (decimal)Public.XmlSystemInfo.SystemInfo.TestChartCurrentMin;

                // The test monitor and CAN parts are set up only after the chart range boxes are
                // filled.
                mInitGuiTestMonitor();
                CAN_UI_Init();
                #endregion

                #region <<Analysis>>
                // The analysis chart is reset the same way as the test chart, using its own back
                // color.
                chartAnalysisChart.Series.Clear();
                chartAnalysisChart.BackColor = m_BackColorAnalysisChart;
                chartAnalysisChart.ChartAreas[0].BackColor = m_BackColorAnalysisChart;
                // The four analysis range values are set unclamped, so an out-of-range setting
                // throws into the catch.
                numericUpDownAnalysisChartVoltageMax.Value = (decimal)Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMax;
                numericUpDownAnalysisChartVoltageMin.Value = (decimal)Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMin;
                numericUpDownAnalysisChartCurrentMax.Value = (decimal)Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMax;
                numericUpDownAnalysisChartCurrentMin.Value = (decimal)Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMin;
                

                mInitGuiAnalysisResult();
                #endregion

                #region <<Edit>>
                // The pattern and step tables are set up before the range combos that the step
                // editor uses.
                mInitGuiEditPatternTable();
                mInitGuiEditStepTable();

                // The electronic load range combos are filled from the stored series and model.
                // The two calls differ only in the target combo and the fourth argument: 0 for the
                // current combo and 1 for the voltage combo.
                m_TableElectronicLoad
                    .DispComboBoxTableElectronicLoadRange(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel
                                        , this.comboBoxEditStepEditModeDischargeRangeCurrent
                                        , 0
                                        , -1);
                m_TableElectronicLoad
                    .DispComboBoxTableElectronicLoadRange(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel
                                        , this.comboBoxEditStepEditModeDischargeRangeVoltage
                                        , 1
                                        , -1);
                #endregion

                #region <<Device>>
                // The power supply combos are filled in the order series, model, master/slave,
                // interface. Each call after the first takes the stored series and model.
                m_TablePowerSupply
                    .DispComboBoxTablePowerSupplySeries(this.comboBoxDevicePowerSupplySeries
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries);
                // The series image is looked up by the stored series index. An index the table
                // does not hold throws, and the rest of mInitGui is skipped.
                this.pictureBoxDevicePowerSupply.Image = m_TablePowerSupplySeriesInfo[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries].SeriesImage.Image;

                m_TablePowerSupply
                    .DispComboBoxTablePowerSupplyModel(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries
                                        , this.comboBoxDevicePowerSupplyModel
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel);
                m_TablePowerSupply
                    .DispComboBoxTablePowerSupplyMasterSlave(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel
                                        , this.comboBoxDevicePowerSupplyMasterSlave
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave);
                m_TablePowerSupply
                    .DispComboBoxTablePowerSupplyInterface(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel
                                        , this.comboBoxDevicePowerSupplyInterface
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface);
                // The limit step runs after all four power supply combos hold their stored
                // selections, and before the channel combo is filled.
                mSetEditPowerSupplyLimit();
                m_TablePowerSupply.DispComboBoxTablePowerSupplyChannel(
                                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries
                                        , Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel
                                        , this.comboBoxDeviceChannelEditPowerSupplyChannel
                                        , -1);

                // The electronic load combos are filled in the same order as the power supply
                // combos, from the ElectronicLoadInfo settings.
                m_TableElectronicLoad
                    .DispComboBoxTableElectronicLoadSeries(this.comboBoxDeviceElectronicLoadSeries
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries);
                // As for the power supply, a stored series index the table does not hold throws
                // here.
                this.pictureBoxDeviceElectronicLoad.Image = m_TableElectronicLoadSeriesInfo[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries].SeriesImage.Image;
                m_TableElectronicLoad
                    .DispComboBoxTableElectronicLoadModel(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                                        , this.comboBoxDeviceElectronicLoadModel
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel);
                m_TableElectronicLoad
                    .DispComboBoxTableElectronicLoadMasterSlave(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel
                                        , this.comboBoxDeviceElectronicLoadMasterSlave
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave);
                m_TableElectronicLoad
                    .DispComboBoxTableElectronicLoadInterface(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel
                                        , this.comboBoxDeviceElectronicLoadInterface
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface);
                mSetEditElectronicloadLimit();


                m_TableElectronicLoad.DispComboBoxTableElectronicLoadChannel(
                                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                                        , Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel
                                        , this.comboBoxDeviceChannelEditElectronicLoadChannel
                                        , -1);
                this.mSetNumericUpDownValue(this.numericUpDownDevicePowerSupplyLimitVoltage, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage)), 2000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDevicePowerSupplyLimitCurrent, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Current)), 100000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDevicePowerSupplyLimitPower, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Power)), 1000000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDeviceElectronicLoadLimitVoltage, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)), 2000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDeviceElectronicLoadLimitCurrent, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)), 1000000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDeviceElectronicLoadLimitPower, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)), 10000000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDeviceElectronicLoadLimitResistance, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)), 4000000, 0);
                this.mSetNumericUpDownValue(this.numericUpDownDeviceElectronicLoadLimitResistanceX10, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10)), 4000000, 0);
                // Runs after all seven limit boxes are filled.
                mSetDeviceLimit(2, false);

                // TargetSystem is lowercased, so "LOAD" and "Load" both match. "load" locks the
                // power supply series combo, "power" locks the electronic load series combo, and
                // any other value leaves both enabled. A null value throws into the catch.
                switch (Public.XmlSystemInfo.SystemInfo.TargetSystem.ToLower())
                {
                    case "load": comboBoxDevicePowerSupplySeries.Enabled = false; break;
                    case "power": comboBoxDeviceElectronicLoadSeries.Enabled = false; break;
                    case "batc": break;
                    case "dev": break;
                    default: break;
                }
                #endregion

                #region <<Device Channel Table>>
                // The device channel table is set up after both channel combos are filled.
                mInitGuiDeviceChannelTable();
                #endregion

                #region <<Option>>
                // The combo is disabled while its index is set. The handlers here use the same
                // guard and return early for a disabled sender. It is enabled again right away.
                comboBoxOptionDisplayLanguage.Enabled = false;
                comboBoxOptionDisplayLanguage.SelectedIndex = Public.XmlSystemInfo.SystemInfo.Language;
                comboBoxOptionDisplayLanguage.Enabled = true;
                // The stored password is shown masked, each character drawn as '*'.
                textBoxOptionUserPassword.PasswordChar = '*';
                textBoxOptionUserPassword.Text = Public.XmlSystemInfo.UserInfo.AdministratorPassword;
                textBoxOptionFolderSystem.Text = Public.XmlSystemInfo.SystemInfo.SystemFileFolder;
                textBoxOptionFolderTemp.Text = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
                textBoxOptionFolderPattern.Text = Public.XmlSystemInfo.SystemInfo.PatternFileFolder;
                textBoxOptionFolderTestResult.Text = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder;
                // A nonzero MinimumInterval replaces the constant minimum for both interval boxes.
                // For example, 100 makes 100 the lower bound of both, while 0 falls back to
                // XmlSystem's own minimum constants.
                if (Public.XmlSystemInfo.TestInfo.MinimumInterval != 0)
                {
                    mSetNumericUpDownValue(numericUpDownOptionTestDataSamplingInterval, Public.XmlSystemInfo.TestInfo.DataSamplingInterval, XmlSystem.P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX, Public.XmlSystemInfo.TestInfo.MinimumInterval);
                    mSetNumericUpDownValue(numericUpDownOptionTestChartUpdateInterval, Public.XmlSystemInfo.TestInfo.ChartUpdateInterval, XmlSystem.P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX, Public.XmlSystemInfo.TestInfo.MinimumInterval);
                }
                else
                {
                    mSetNumericUpDownValue(numericUpDownOptionTestDataSamplingInterval, Public.XmlSystemInfo.TestInfo.DataSamplingInterval, XmlSystem.P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX, XmlSystem.P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MIN);
                    mSetNumericUpDownValue(numericUpDownOptionTestChartUpdateInterval, Public.XmlSystemInfo.TestInfo.ChartUpdateInterval, XmlSystem.P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX, XmlSystem.P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MIN);
                }

                // Only a stored 1 checks the box. Any other value, such as 0 or 2, leaves it
                // unchecked.
                if (Public.XmlSystemInfo.TestInfo.TestResultSave == 1)
                {
                    checkBoxOptionTestSaveTestResult.CheckState = CheckState.Checked;
                }
                else
                {
                    checkBoxOptionTestSaveTestResult.CheckState = CheckState.Unchecked;
                }
                if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 1)
                {
                    checkBoxOptionTestNotCheckAlert.CheckState = CheckState.Checked;
                }
                else
                {
                    checkBoxOptionTestNotCheckAlert.CheckState = CheckState.Unchecked;
                }
                // These two settings are bool values, so they map straight to Checked or
                // Unchecked.
                chkbx_StopOnFail.CheckState = Public.XmlSystemInfo.TestInfo.StopOnFail ? CheckState.Checked : CheckState.Unchecked;
                checkBoxTestGropStepUp.CheckState = Public.XmlSystemInfo.TestInfo.FailStepUp ? CheckState.Checked : CheckState.Unchecked;

                // The repeat count is assigned without a clamp, so a stored count outside the
                // box's range throws into the catch.
                numericUpDownRepetitiveTestRounds.Value = Public.XmlSystemInfo.TestInfo.FullTestRound;


                if (Public.XmlSystemInfo.SystemInfo.LogFileSave == 1)
                {
                    checkBoxOptionLogSave.CheckState = CheckState.Checked;
                }
                else
                {
                    checkBoxOptionLogSave.CheckState = CheckState.Unchecked;
                }
                // Log maintenance days are bounded from 0 to 10 through the helper.
                mSetNumericUpDownValue(numericUpDownOptionLogMaintenanceDays, Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays, 10, 0);

                #endregion

                #endregion

            }
            catch (System.Exception ex)
            {
                // Errors get the same reflection-built title as the handlers, here naming
                // mInitGui.
                Public.MessageBoxShow(ex.Message
                    , System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
            }
            finally
            {
                // Unlike the handlers, this finally only forces a collection. It does not touch
                // the cursor, so a wait cursor set by a caller stays until that caller resets it.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        #endregion
    }
}
