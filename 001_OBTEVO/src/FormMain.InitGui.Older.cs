/*
 * Fills the main window's controls from the settings held in Public.XmlSystemInfo. mInitGui first
 * places the test, analysis, edit, device and option panels at one shared origin. It then resets
 * both charts and their axis-range inputs. Next it loads the power supply and electronic load
 * selectors in dependency order: series first, then model, then master/slave, interface, limits
 * and channel, which all take the series and mostly the model too. The device tables and their
 * series-info arrays are only read here. One try block covers every step, so the first exception
 * skips all later steps and is reported in a message box.
 */
using System;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace OBTEVO {
	public partial class FormMain : Form {
	
		/// <summary>
		/// Dereferenced without a null check in mInitGui; if it is still null there, the first call
		/// on it throws and every later initialisation step is skipped.
		/// </summary>
		private TablePowerSupply m_TablePowerSupply;
		
		private TableElectronicLoad m_TableElectronicLoad;
		
		/// <summary>
		/// Indexed directly by the stored PowerSupplySeries number to pick the device picture, so
		/// it needs an entry for every series value the settings can hold.
		/// </summary>
		private TablePowerSupply.TABLE_POWER_SUPPLY_SERIES_INFO[] m_TablePowerSupplySeriesInfo;
		
		/// <summary>
		/// Indexed directly by the stored ElectronicLoadSeries number, with the same rule as the
		/// power supply array.
		/// </summary>
		private TableElectronicLoad.TABLE_ELECTRONIC_LOAD_SERIES_INFO[] m_TableElectronicLoadSeriesInfo;
		
		private Panel panelOption;
		
		private ComboBox comboBoxOptionDisplayLanguage;
		
		private ComboBox comboBoxDeviceChannelEditPowerSupplyChannel;
		
		private ComboBox comboBoxDeviceChannelEditElectronicLoadChannel;
		
		private SplitContainer splitContainerTest;
		
		private SplitContainer splitContainerEdit;
		
		private PictureBox pictureBoxDevicePowerSupply;
		
		private PictureBox pictureBoxDeviceElectronicLoad;
		
		private TextBox textBoxOptionUserPassword;
		
		private System.Windows.Forms.DataVisualization.Charting.Chart chartTestChart;
		
		private TextBox textBoxOptionFolderTemp;
		
		private TextBox textBoxOptionFolderSystem;
		
		private TextBox textBoxOptionFolderPattern;
		
		private NumericUpDown numericUpDownOptionTestDataSamplingInterval;
		
		private NumericUpDown numericUpDownOptionTestChartUpdateInterval;
		
		private NumericUpDown numericUpDownTestChartCurrentMin;
		
		private NumericUpDown numericUpDownTestChartCurrentMax;
		
		private NumericUpDown numericUpDownTestChartVoltageMin;		
		
		private NumericUpDown numericUpDownTestChartVoltageMax;		
		
		private SplitContainer splitContainerAnalysis;
		
		private System.Windows.Forms.DataVisualization.Charting.Chart chartAnalysisChart;
		
		private TextBox textBoxOptionFolderTestResult;
		
		private CheckBox checkBoxOptionTestSaveTestResult;
		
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
		
		private ComboBox comboBoxEditStepEditModeDischargeRangeVoltage;
		
		private ComboBox comboBoxEditStepEditModeDischargeRangeCurrent;
		
		private NumericUpDown numericUpDownDeviceElectronicLoadLimitResistanceX10;
		
		private CheckBox checkBoxOptionLogSave;
		
		private NumericUpDown numericUpDownOptionLogMaintenanceDays;
		
		private CheckBox checkBoxOptionTestNotCheckAlert;
		
		private NumericUpDown numericUpDownAnalysisChartCurrentMax;
		
		private NumericUpDown numericUpDownAnalysisChartVoltageMin;
		
		private NumericUpDown numericUpDownAnalysisChartCurrentMin;
		
		private NumericUpDown numericUpDownAnalysisChartVoltageMax;
		
		private SplitContainer splitContainerDevice;
		
		private ComboBox comboBoxDevicePowerSupplyMasterSlave;
		
		private ComboBox comboBoxDeviceElectronicLoadMasterSlave;		
		
		/// <summary>
		/// Applied both to the test chart and to its first chart area, so the plot region matches
		/// the surrounding chart background.
		/// </summary>
		private Color m_BackColorTestChart;
		
		private Color m_BackColorAnalysisChart;
		
		// GUIを初期化する
		// 引　数  ：なし
		// 戻り値  ：なし
		
		private void mInitGui() {
			// Steps run strictly in this order. A failure part way leaves the earlier controls
			// filled and the later ones at their designer values.
			try {
				// パネルの位置を決める
				
				splitContainerTest.Left = 0;
				// Every other panel copies splitContainerTest's Left and Top, so changing these
				// two values moves all five together.
				splitContainerTest.Top = 60;
				splitContainerAnalysis.Left = splitContainerTest.Left;
				splitContainerAnalysis.Top = splitContainerTest.Top;
				splitContainerEdit.Left = splitContainerTest.Left;
				splitContainerEdit.Top = splitContainerTest.Top;
				splitContainerDevice.Left = splitContainerTest.Left;
				splitContainerDevice.Top = splitContainerTest.Top;
				panelOption.Left = splitContainerTest.Left;
				panelOption.Top = splitContainerTest.Top;
				
				// テスト時のグラフの初期化
				
				chartTestChart.Series.Clear();
				// Series.Clear drops any series already on the chart. Only ChartAreas[0] is
				// recoloured, so a chart with no area throws here.
				chartTestChart.BackColor = m_BackColorTestChart;
				chartTestChart.ChartAreas[0].BackColor = m_BackColorTestChart;
				// The stored value is cast to double and then to decimal. A value outside
				// decimal's range throws OverflowException. A value outside the control's Minimum
				// to Maximum throws ArgumentOutOfRangeException. Either one ends initialisation at
				// this line.
				numericUpDownTestChartVoltageMax.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.TestChartVoltageMax;
				numericUpDownTestChartVoltageMin.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.TestChartVoltageMin;
				numericUpDownTestChartCurrentMax.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.TestChartCurrentMax;
				numericUpDownTestChartCurrentMin.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.TestChartCurrentMin;
				mInitGuiTestMonitor();
				
				// 解析時のグラフの初期化
				
				chartAnalysisChart.Series.Clear();
				chartAnalysisChart.BackColor = m_BackColorAnalysisChart;
				chartAnalysisChart.ChartAreas[0].BackColor = m_BackColorAnalysisChart;
				// The analysis ranges use the same double-to-decimal casts and have the same
				// failure cases as the test chart ranges.
				numericUpDownAnalysisChartVoltageMax.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMax;
				numericUpDownAnalysisChartVoltageMin.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.AnalysisChartVoltageMin;
				numericUpDownAnalysisChartCurrentMax.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMax;
				numericUpDownAnalysisChartCurrentMin.Value = (decimal)(double) Public.XmlSystemInfo.SystemInfo.AnalysisChartCurrentMin;
				mInitGuiAnalysisResult();
				
				// テーブル編集の初期化
				
				mInitGuiEditPatternTable();
				mInitGuiEditStepTable();
				// Both range lists are built from the configured load series and model. The fourth
				// argument is the only difference: 0 goes with the current-range box and 1 with
				// the voltage-range box.
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadRange(
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
					comboBoxEditStepEditModeDischargeRangeCurrent,
					0,
					-1);
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadRange(
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
					comboBoxEditStepEditModeDischargeRangeVoltage,
					1,
					-1);
				
				// 電源デバイスの初期化
				
				m_TablePowerSupply.DispComboBoxTablePowerSupplySeries(
					comboBoxDevicePowerSupplySeries,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries);
				// The series number is used as a raw array index. With three series entries, a
				// stored value of 3 throws IndexOutOfRangeException and skips everything after
				// this line.
				pictureBoxDevicePowerSupply.Image = m_TablePowerSupplySeriesInfo[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries].SeriesImage.Image;
				// The model, master/slave and interface calls all take the stored series, and the
				// last two also take the model, so the series list is filled before them.
				m_TablePowerSupply.DispComboBoxTablePowerSupplyModel(
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries,
					comboBoxDevicePowerSupplyModel,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel);
				m_TablePowerSupply.DispComboBoxTablePowerSupplyMasterSlave(
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel,
					comboBoxDevicePowerSupplyMasterSlave,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave);
				m_TablePowerSupply.DispComboBoxTablePowerSupplyInterface(
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel,
					comboBoxDevicePowerSupplyInterface,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface);
				// Runs after the series, model, master/slave and interface lists have been loaded,
				// and before the channel list.
				mSetEditPowerSupplyLimit();
				// Receives the same series and model as the calls above, with -1 as the last
				// argument.
				m_TablePowerSupply.DispComboBoxTablePowerSupplyChannel(
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries,
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel,
					comboBoxDeviceChannelEditPowerSupplyChannel,
					-1);
				
				// 負荷デバイスの初期化
				
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadSeries(
					comboBoxDeviceElectronicLoadSeries,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries);
				// Like the power supply picture, this depends on the stored load series being a
				// valid index into m_TableElectronicLoadSeriesInfo.
				pictureBoxDeviceElectronicLoad.Image = m_TableElectronicLoadSeriesInfo[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries].SeriesImage.Image;
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadModel(
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
					comboBoxDeviceElectronicLoadModel,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel);
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadMasterSlave(
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
					comboBoxDeviceElectronicLoadMasterSlave,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave);
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadInterface(
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
					comboBoxDeviceElectronicLoadInterface,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface);
				// Called at the same point in the sequence as the power supply limit step: after
				// the interface list and before the channel list.
				mSetEditElectronicloadLimit();
				m_TableElectronicLoad.DispComboBoxTableElectronicLoadChannel(
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
					Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel,
					comboBoxDeviceChannelEditElectronicLoadChannel,
					-1);
				
				// Each limit goes through decimal before becoming a double. Convert.ToDecimal
				// rounds to a fixed count of significant digits, 7 for float and 15 for double. So
				// a float 12.3 arrives as 12.3 rather than 12.300000190734863. NaN, or a value
				// beyond decimal's range, throws OverflowException.
				mSetNumericUpDownValue(
					numericUpDownDevicePowerSupplyLimitVoltage,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage)),
					float.MaxValue,
					0);
				mSetNumericUpDownValue(
					numericUpDownDevicePowerSupplyLimitCurrent,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Current)),
					float.MaxValue,
					0);
				mSetNumericUpDownValue(
					numericUpDownDevicePowerSupplyLimitPower,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Power)),
					float.MaxValue,
					0);
				// The load limits use the same decimal round trip and the same float.MaxValue and
				// 0 arguments as the supply limits.
				mSetNumericUpDownValue(
					numericUpDownDeviceElectronicLoadLimitVoltage,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)),
					float.MaxValue,
					0);
				mSetNumericUpDownValue(
					numericUpDownDeviceElectronicLoadLimitCurrent,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)),
					float.MaxValue,
					0);
				mSetNumericUpDownValue(
					numericUpDownDeviceElectronicLoadLimitPower,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)),
					float.MaxValue,
					0);
				mSetNumericUpDownValue(
					numericUpDownDeviceElectronicLoadLimitResistance,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)),
					float.MaxValue,
					0);
				// The ResistanceX10 input is filled the same way as the plain resistance input,
				// from its own stored field.
				mSetNumericUpDownValue(
					numericUpDownDeviceElectronicLoadLimitResistanceX10,
					Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10)),
					float.MaxValue,
					0);
				
				// デバイスの制限値の初期化
				
				mSetDeviceLimit(2, false);
				
				// チャンネルの初期化
				
				mInitGuiDeviceChannelTable();
				
				// オプションの値を設定する
				
				comboBoxOptionDisplayLanguage.Enabled = false;
				// Enabled is cleared around the assignment, so a handler that tests Enabled can
				// tell this programmatic selection from a user choice. SelectedIndexChanged still
				// fires. A stored language outside the item list throws
				// ArgumentOutOfRangeException.
				comboBoxOptionDisplayLanguage.SelectedIndex = Public.XmlSystemInfo.SystemInfo.Language;
				comboBoxOptionDisplayLanguage.Enabled = true;
				// The mask character is set before Text, so the stored password is masked from its
				// first display.
				textBoxOptionUserPassword.PasswordChar = '*';
				textBoxOptionUserPassword.Text = Public.XmlSystemInfo.UserInfo.AdministratorPassword;
				textBoxOptionFolderSystem.Text = Public.XmlSystemInfo.SystemInfo.SystemFileFolder;
				textBoxOptionFolderTemp.Text = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
				textBoxOptionFolderPattern.Text = Public.XmlSystemInfo.SystemInfo.PatternFileFolder;
				textBoxOptionFolderTestResult.Text = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder;
				// A nonzero MinimumInterval is passed as the last argument. For example, 50 gives
				// 1000 and 50.
				if (Public.XmlSystemInfo.TestInfo.MinimumInterval != 0) {
					mSetNumericUpDownValue(
						numericUpDownOptionTestDataSamplingInterval,
						Public.XmlSystemInfo.TestInfo.DataSamplingInterval,
						1000,
						Public.XmlSystemInfo.TestInfo.MinimumInterval);
					mSetNumericUpDownValue(
						numericUpDownOptionTestChartUpdateInterval,
						Public.XmlSystemInfo.TestInfo.ChartUpdateInterval,
						1000, Public.XmlSystemInfo.TestInfo.MinimumInterval);
				} else {
					// When MinimumInterval is 0, the last argument falls back to 1, so both
					// intervals get 1000 and 1.
					mSetNumericUpDownValue(
						numericUpDownOptionTestDataSamplingInterval,
						Public.XmlSystemInfo.TestInfo.DataSamplingInterval,
						1000, 1);
					mSetNumericUpDownValue(
						numericUpDownOptionTestChartUpdateInterval,
						Public.XmlSystemInfo.TestInfo.ChartUpdateInterval,
						1000, 1);
				}
				// Only the exact value 1 checks the box. Any other stored value, such as 0, 2 or
				// -1, leaves it unchecked. The same applies to the two flags below.
				if (Public.XmlSystemInfo.TestInfo.TestResultSave == 1) {
					checkBoxOptionTestSaveTestResult.CheckState = CheckState.Checked;
				} else {
					checkBoxOptionTestSaveTestResult.CheckState = CheckState.Unchecked;
				}
				if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 1) {
					checkBoxOptionTestNotCheckAlert.CheckState = CheckState.Checked;
				} else {
					checkBoxOptionTestNotCheckAlert.CheckState = CheckState.Unchecked;
				}
				if (Public.XmlSystemInfo.SystemInfo.LogFileSave == 1) {
					checkBoxOptionLogSave.CheckState = CheckState.Checked;
				} else {
					checkBoxOptionLogSave.CheckState = CheckState.Unchecked;
				}
				// The retention days input gets 10 and 0 as its extra arguments, unlike the 1000
				// used for the intervals.
				mSetNumericUpDownValue(
					numericUpDownOptionLogMaintenanceDays,
					Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays,
					10, 0);
				
			} catch (Exception exp) {
				// The caption is built by reflection from the declaring type and the method name,
				// giving "OBTEVO.FormMain.mInitGui". No exception reaches the caller.
				Public.MessageBoxShow(
					exp.Message,
					MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." +
					MethodInfo.GetCurrentMethod().Name,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			} finally {
				// This runs on success and on failure. WaitForPendingFinalizers blocks the calling
				// UI thread until all queued finalizers have finished.
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
	}
}
