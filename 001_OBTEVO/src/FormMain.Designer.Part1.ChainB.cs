using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using NationalInstruments.NI4882;
using OBTEVO.DataModel;

namespace OBTEVO {
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class FormMain : Form {
        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            statusStripMain = new System.Windows.Forms.StatusStrip();
            toolStripMain = new System.Windows.Forms.ToolStrip();
            toolStripButtonTest = new System.Windows.Forms.ToolStripButton();
            toolStripButtonAnalysis = new System.Windows.Forms.ToolStripButton();
            toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            toolStripButtonDevice = new System.Windows.Forms.ToolStripButton();
            toolStripButtonOption = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripDropDownButtonUser = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripMenuItemUserOperator = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemUserAdministrator = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            splitContainerTest = new System.Windows.Forms.SplitContainer();
            buttonTestMonitorStop = new System.Windows.Forms.Button();
            chartTestChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            contextMenuStripTestChart = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemTestChartDisplay = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartDisplayLegend = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartDisplayVoltage = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartDisplayCurrent = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartColor = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartColorWhite = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartColorGray = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestChartColorBlack = new System.Windows.Forms.ToolStripMenuItem();
            checkBoxTestChartVoltage = new System.Windows.Forms.CheckBox();
            checkBoxTestChartCurrent = new System.Windows.Forms.CheckBox();
            numericUpDownTestChartCurrentMax = new System.Windows.Forms.NumericUpDown();
            buttonTestMonitorPlay = new System.Windows.Forms.Button();
            numericUpDownTestChartVoltageMin = new System.Windows.Forms.NumericUpDown();
            numericUpDownTestChartCurrentMin = new System.Windows.Forms.NumericUpDown();
            numericUpDownTestChartVoltageMax = new System.Windows.Forms.NumericUpDown();
            dataGridViewTestMonitor = new System.Windows.Forms.DataGridView();
            contextMenuStripTestMonitor = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemTestMonitorPattern = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorPatternAllSame = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorPatternAllOff = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorTest = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorTestAllOn = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorTestAllOff = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorChart = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorChartAllOn = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemTestMonitorChartAllOff = new System.Windows.Forms.ToolStripMenuItem();
            groupBoxEditStepEdit = new System.Windows.Forms.GroupBox();
            groupBoxEditStepEditMode = new System.Windows.Forms.GroupBox();
            radioButtonEditStepEditModeCharge = new System.Windows.Forms.RadioButton();
            radioButtonEditStepEditModeSleep = new System.Windows.Forms.RadioButton();
            radioButtonEditStepEditModeDischarge = new System.Windows.Forms.RadioButton();
            groupBoxEditStepEditModeDischarge = new System.Windows.Forms.GroupBox();
            numericUpDownEditStepEditModeDischargeEndConditionPowerLo = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeDischargeEndConditionPowerLo = new System.Windows.Forms.CheckBox();
            labelEditStepEditModeDischargeErrorDetection = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeDischargeModeCrOpen = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeDischargeModeCrShort = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeDischargeEndConditionCurrentLo = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeDischargeEndConditionVoltageLo = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeDischargeEndConditionWatchTime = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeDischargeEndConditionCurrentLo = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeDischargeEndConditionVoltageLo = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeDischargeEndConditionWatchTime = new System.Windows.Forms.CheckBox();
            labelEditStepEditModeDischargeEndCondition = new System.Windows.Forms.Label();
            labelEditStepEditModeDischargeParameter = new System.Windows.Forms.Label();
            labelEditStepEditModeDischargeRangeVoltage = new System.Windows.Forms.Label();
            comboBoxEditStepEditModeDischargeRangeVoltage = new System.Windows.Forms.ComboBox();
            labelEditStepEditModeDischargeRange = new System.Windows.Forms.Label();
            radioButtonEditStepEditModeDischargeModeCVCR = new System.Windows.Forms.RadioButton();
            radioButtonEditStepEditModeDischargeModeCVCC = new System.Windows.Forms.RadioButton();
            radioButtonEditStepEditModeDischargeModeCP = new System.Windows.Forms.RadioButton();
            labelEditStepEditModeDischargeMode = new System.Windows.Forms.Label();
            labelEditStepEditModeDischargeRangeCurrent = new System.Windows.Forms.Label();
            comboBoxEditStepEditModeDischargeRangeCurrent = new System.Windows.Forms.ComboBox();
            radioButtonEditStepEditModeDischargeModeCR = new System.Windows.Forms.RadioButton();
            radioButtonEditStepEditModeDischargeModeCC = new System.Windows.Forms.RadioButton();
            labelEditStepEditModeDischargeParameterResistance = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeDischargeParameterResistance = new System.Windows.Forms.NumericUpDown();
            labelEditStepEditModeDischargeParameterPower = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeDischargeParameterPower = new System.Windows.Forms.NumericUpDown();
            labelEditStepEditModeDischargeParameterCurrent = new System.Windows.Forms.Label();
            labelEditStepEditModeDischargeParameterVoltage = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeDischargeParameterVoltage = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeDischargeParameterCurrent = new System.Windows.Forms.NumericUpDown();
            radioButtonEditStepEditModeDischargeModeCR10 = new System.Windows.Forms.RadioButton();
            radioButtonEditStepEditModeDischargeModeCV = new System.Windows.Forms.RadioButton();
            groupBoxEditStepEditModeCharge = new System.Windows.Forms.GroupBox();
            labelEditStepEditModeChargeErrorDetection = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeChargeErrorDetectionCurrentLo = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeChargeErrorDetectionCurrentHi = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeChargeErrorDetectionVoltageLo = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeChargeErrorDetectionVoltageHi = new System.Windows.Forms.CheckBox();
            labelEditStepEditModeChargeEndCondition = new System.Windows.Forms.Label();
            labelEditStepEditModeChargeParameter = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeChargeEndConditionCurrentLo = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeChargeEndConditionVoltageHi = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeChargeEndConditionWatchTime = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeChargeEndConditionCurrentLo = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeChargeEndConditionVoltageHi = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeChargeEndConditionWatchTime = new System.Windows.Forms.CheckBox();
            labelEditStepEditModeChargeParameterPower = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeChargeParameterPower = new System.Windows.Forms.NumericUpDown();
            labelEditStepEditModeChargeParameterCurrent = new System.Windows.Forms.Label();
            labelEditStepEditModeChargeParameterVoltage = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeChargeParameterVoltage = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeChargeParameterCurrent = new System.Windows.Forms.NumericUpDown();
            groupBoxEditStepEditModeSleep = new System.Windows.Forms.GroupBox();
            labelEditStepEditModeSleepErrorDetection = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeSleepErrorDetectionCurrentLo = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeSleepErrorDetectionCurrentHi = new System.Windows.Forms.CheckBox();
            numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo = new System.Windows.Forms.NumericUpDown();
            numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi = new System.Windows.Forms.NumericUpDown();
            checkBoxEditStepEditModeSleepErrorDetectionVoltageLo = new System.Windows.Forms.CheckBox();
            checkBoxEditStepEditModeSleepErrorDetectionVoltageHi = new System.Windows.Forms.CheckBox();
            labelEditStepEditModeSleepEndCondition = new System.Windows.Forms.Label();
            numericUpDownEditStepEditModeSleepWatchTime = new System.Windows.Forms.NumericUpDown();
            labelEditStepEditModeSleepWatchTime = new System.Windows.Forms.Label();
            groupBoxEditPatternEdit = new System.Windows.Forms.GroupBox();
            numericUpDownEditPatternEditRepeatCnt = new System.Windows.Forms.NumericUpDown();
            labelEditPatternEditRepeatCnt = new System.Windows.Forms.Label();
            labelEditPatternEditName = new System.Windows.Forms.Label();
            labelEditPatternEditNo = new System.Windows.Forms.Label();
            textBoxEditPatternEditName = new System.Windows.Forms.TextBox();
            textBoxEditPatternEditNo = new System.Windows.Forms.TextBox();
            groupBoxEditStepTable = new System.Windows.Forms.GroupBox();
            labelEditStepTableEndConditionCurrentHi = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionCurrentLo = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionPowerLo = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionPowerHi = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionVoltageLo = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionVoltageHi = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionVoltage = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionTime = new System.Windows.Forms.Label();
            labelEditStepTableParameter = new System.Windows.Forms.Label();
            labelEditStepTableMode = new System.Windows.Forms.Label();
            labelEditStepTableNo = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionPower = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetectionCurrentLo = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetectionCurrentHi = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetectionVoltageLo = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetectionVoltageHi = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetectionCurrent = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetectionVoltage = new System.Windows.Forms.Label();
            labelEditStepTableEndConditionCurrent = new System.Windows.Forms.Label();
            labelEditStepTableErrorDetection = new System.Windows.Forms.Label();
            labelEditStepTableEndCondition = new System.Windows.Forms.Label();
            dataGridViewEditStepTable = new System.Windows.Forms.DataGridView();
            contextMenuStripEditStepTable = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemEditStepTableRead = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemEditStepTableSave = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemEditStepTableInsert = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemEditStepTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            groupBoxEditPatternTable = new System.Windows.Forms.GroupBox();
            dataGridViewEditPatternTable = new System.Windows.Forms.DataGridView();
            contextMenuStripEditPatternTable = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemEditPatternTableRead = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemEditPatternTableSave = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemEditPatternTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            panelOption = new System.Windows.Forms.Panel();
            groupBoxOptionImportExport = new System.Windows.Forms.GroupBox();
            buttonOptionImportExportExport = new System.Windows.Forms.Button();
            buttonOptionImportExportImport = new System.Windows.Forms.Button();
            groupBoxOptionLog = new System.Windows.Forms.GroupBox();
            checkBoxOptionLogSave = new System.Windows.Forms.CheckBox();
            numericUpDownOptionLogMaintenanceDays = new System.Windows.Forms.NumericUpDown();
            labelOptionLogMaintenanceDays = new System.Windows.Forms.Label();
            groupBoxOptionTest = new System.Windows.Forms.GroupBox();
            checkBoxOptionTestNotCheckAlert = new System.Windows.Forms.CheckBox();
            checkBoxOptionTestSaveTestResult = new System.Windows.Forms.CheckBox();
            numericUpDownOptionTestChartUpdateInterval = new System.Windows.Forms.NumericUpDown();
            labelOptionTestChartUpdateInterval = new System.Windows.Forms.Label();
            numericUpDownOptionTestDataSamplingInterval = new System.Windows.Forms.NumericUpDown();
            labelOptionTestDataSamplingInterval = new System.Windows.Forms.Label();
            groupBoxOptionFolder = new System.Windows.Forms.GroupBox();
            buttonOptionFolderTestResult = new System.Windows.Forms.Button();
            labelOptionFolderTestResult = new System.Windows.Forms.Label();
            textBoxOptionFolderTestResult = new System.Windows.Forms.TextBox();
            buttonOptionFolderPattern = new System.Windows.Forms.Button();
            buttonOptionFolderTemp = new System.Windows.Forms.Button();
            buttonOptionFolderSystem = new System.Windows.Forms.Button();
            labelOptionFolderPattern = new System.Windows.Forms.Label();
            textBoxOptionFolderPattern = new System.Windows.Forms.TextBox();
            labelOptionFolderTemp = new System.Windows.Forms.Label();
            textBoxOptionFolderTemp = new System.Windows.Forms.TextBox();
            labelOptionFolderSystem = new System.Windows.Forms.Label();
            textBoxOptionFolderSystem = new System.Windows.Forms.TextBox();
            groupBoxOptionUser = new System.Windows.Forms.GroupBox();
            buttonOptionUserUpdate = new System.Windows.Forms.Button();
            labelOptionUserPassword = new System.Windows.Forms.Label();
            textBoxOptionUserPassword = new System.Windows.Forms.TextBox();
            groupBoxOptionDisplay = new System.Windows.Forms.GroupBox();
            labelOptionDisplayLanguage = new System.Windows.Forms.Label();
            comboBoxOptionDisplayLanguage = new System.Windows.Forms.ComboBox();
            numericUpDownDeviceElectronicLoadLimitResistanceX10 = new System.Windows.Forms.NumericUpDown();
            labelDeviceElectronicLoadLimitResistanceX10 = new System.Windows.Forms.Label();
            labelDeviceElectronicLoadInterface = new System.Windows.Forms.Label();
            comboBoxDeviceElectronicLoadInterface = new System.Windows.Forms.ComboBox();
            numericUpDownDeviceElectronicLoadLimitResistance = new System.Windows.Forms.NumericUpDown();
            labelDeviceElectronicLoadLimitResistance = new System.Windows.Forms.Label();
            numericUpDownDeviceElectronicLoadLimitPower = new System.Windows.Forms.NumericUpDown();
            labelDeviceElectronicLoadLimitPower = new System.Windows.Forms.Label();
            numericUpDownDeviceElectronicLoadLimitCurrent = new System.Windows.Forms.NumericUpDown();
            labelDeviceElectronicLoadLimitCurrent = new System.Windows.Forms.Label();
            numericUpDownDeviceElectronicLoadLimitVoltage = new System.Windows.Forms.NumericUpDown();
            labelDeviceElectronicLoadLimitVoltage = new System.Windows.Forms.Label();
            labelDeviceElectronicLoadModel = new System.Windows.Forms.Label();
            comboBoxDeviceElectronicLoadModel = new System.Windows.Forms.ComboBox();
            labelDeviceElectronicLoadSeries = new System.Windows.Forms.Label();
            comboBoxDeviceElectronicLoadSeries = new System.Windows.Forms.ComboBox();
            labelDevicePowerSupplyInterface = new System.Windows.Forms.Label();
            comboBoxDevicePowerSupplyInterface = new System.Windows.Forms.ComboBox();
            numericUpDownDevicePowerSupplyLimitPower = new System.Windows.Forms.NumericUpDown();
            labelDevicePowerSupplyLimitPower = new System.Windows.Forms.Label();
            numericUpDownDevicePowerSupplyLimitCurrent = new System.Windows.Forms.NumericUpDown();
            labelDevicePowerSupplyLimitCurrent = new System.Windows.Forms.Label();
            numericUpDownDevicePowerSupplyLimitVoltage = new System.Windows.Forms.NumericUpDown();
            labelDevicePowerSupplyLimitVoltage = new System.Windows.Forms.Label();
            labelDevicePowerSupplyModel = new System.Windows.Forms.Label();
            comboBoxDevicePowerSupplyModel = new System.Windows.Forms.ComboBox();
            labelDevicePowerSupplySeries = new System.Windows.Forms.Label();
            comboBoxDevicePowerSupplySeries = new System.Windows.Forms.ComboBox();
            groupBoxDevicePowerSupply = new System.Windows.Forms.GroupBox();
            comboBoxDevicePowerSupplyMasterSlave = new System.Windows.Forms.ComboBox();
            labelDevicePowerSupplyMasterSlave = new System.Windows.Forms.Label();
            pictureBoxDevicePowerSupply = new System.Windows.Forms.PictureBox();
            comboBoxDeviceChannelEditPowerSupplyChannel = new System.Windows.Forms.ComboBox();
            labelDeviceChannelEditPowerSupplyChannel = new System.Windows.Forms.Label();
            numericUpDownDeviceChannelEditPowerSupplyPcAddress = new System.Windows.Forms.NumericUpDown();
            buttonDeviceChannelEditPowerSupply = new System.Windows.Forms.Button();
            labelDeviceChannelEditPowerSupplyPcAddress = new System.Windows.Forms.Label();
            groupBoxDeviceElectronicLoad = new System.Windows.Forms.GroupBox();
            comboBoxDeviceElectronicLoadMasterSlave = new System.Windows.Forms.ComboBox();
            labelDeviceElectronicLoadMasterSlave = new System.Windows.Forms.Label();
            pictureBoxDeviceElectronicLoad = new System.Windows.Forms.PictureBox();
            comboBoxDeviceChannelEditElectronicLoadChannel = new System.Windows.Forms.ComboBox();
            labelDeviceChannelEditElectronicLoadChannel = new System.Windows.Forms.Label();
            numericUpDownDeviceChannelEditElectronicLoadPcAddress = new System.Windows.Forms.NumericUpDown();
            buttonDeviceChannelEditElectronicLoad = new System.Windows.Forms.Button();
            labelDeviceChannelEditElectronicLoadPcAddress = new System.Windows.Forms.Label();
            groupBoxDeviceChannelTable = new System.Windows.Forms.GroupBox();
            dataGridViewDeviceChannelTable = new System.Windows.Forms.DataGridView();
            contextMenuStripDeviceChannelTable = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemDeviceChannelTableRead = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemDeviceChannelTableSave = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemDeviceChannelTableInsert = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemDeviceChannelTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            groupBoxDeviceChannelEdit = new System.Windows.Forms.GroupBox();
            groupBoxDeviceChannelEditElectronicLoad = new System.Windows.Forms.GroupBox();
            textBoxDeviceChannelEditElectronicLoadIpAddress = new System.Windows.Forms.TextBox();
            labelDeviceChannelEditElectronicLoadIpAddress = new System.Windows.Forms.Label();
            groupBoxDeviceChannelEditPowerSupply = new System.Windows.Forms.GroupBox();
            textBoxDeviceChannelEditPowerSupplyIpAddress = new System.Windows.Forms.TextBox();
            labelDeviceChannelEditPowerSupplyIpAddress = new System.Windows.Forms.Label();
            textBoxDeviceChannelEditChannelName = new System.Windows.Forms.TextBox();
            labelDeviceChannelEditChannelName = new System.Windows.Forms.Label();
            splitContainerDeviceChannel = new System.Windows.Forms.SplitContainer();
            buttonDeviceChannelTimeTest = new System.Windows.Forms.Button();
            buttonDeviceChannelRead = new System.Windows.Forms.Button();
            buttonDeviceChannelDelete = new System.Windows.Forms.Button();
            buttonDeviceChannelInsert = new System.Windows.Forms.Button();
            buttonDeviceChannelSave = new System.Windows.Forms.Button();
            splitContainerEdit = new System.Windows.Forms.SplitContainer();
            buttonEditPatternRead = new System.Windows.Forms.Button();
            buttonEditPatternDelete = new System.Windows.Forms.Button();
            buttonEditPatternSave = new System.Windows.Forms.Button();
            splitContainerEditStep = new System.Windows.Forms.SplitContainer();
            buttonEditStepDelete = new System.Windows.Forms.Button();
            buttonEditStepInsert = new System.Windows.Forms.Button();
            buttonEditStepRead = new System.Windows.Forms.Button();
            buttonEditStepSave = new System.Windows.Forms.Button();
            timerTestDisplay = new System.Windows.Forms.Timer(components);
            splitContainerAnalysis = new System.Windows.Forms.SplitContainer();
            treeViewAnalysisChannelFile = new System.Windows.Forms.TreeView();
            contextMenuStripAnalysisChannelFile = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemAnalysisChannelFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChannelFileRename = new System.Windows.Forms.ToolStripMenuItem();
            splitContainerAnalysisChart = new System.Windows.Forms.SplitContainer();
            numericUpDownAnalysisChartCurrentMax = new System.Windows.Forms.NumericUpDown();
            numericUpDownAnalysisChartVoltageMin = new System.Windows.Forms.NumericUpDown();
            numericUpDownAnalysisChartCurrentMin = new System.Windows.Forms.NumericUpDown();
            numericUpDownAnalysisChartVoltageMax = new System.Windows.Forms.NumericUpDown();
            checkBoxAnalysisChartStep = new System.Windows.Forms.CheckBox();
            checkBoxAnalysisChartVoltage = new System.Windows.Forms.CheckBox();
            checkBoxAnalysisChartCurrent = new System.Windows.Forms.CheckBox();
            labelAnalysisPrintTitle = new System.Windows.Forms.Label();
            textBoxAnalysisPrintTitle = new System.Windows.Forms.TextBox();
            buttonAnalysisChartUpdate = new System.Windows.Forms.Button();
            chartAnalysisChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            contextMenuStripAnalysisChart = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemAnalysisChartDisplay = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartDisplayLegend = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartDisplayVoltage = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartDisplayCurrent = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartColor = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartColorWhite = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartColorGray = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisChartColorBlack = new System.Windows.Forms.ToolStripMenuItem();
            buttonAnalysisChartPrint = new System.Windows.Forms.Button();
            dataGridViewAnalysisResult = new System.Windows.Forms.DataGridView();
            contextMenuStripAnalysisResult = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemAnalysisResultChart = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisResultChartAllOn = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAnalysisResultChartAllOff = new System.Windows.Forms.ToolStripMenuItem();
            imageListMain = new System.Windows.Forms.ImageList(components);
            splitContainerDevice = new System.Windows.Forms.SplitContainer();
            buttonDeviceUpdate = new System.Windows.Forms.Button();
            toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerTest)).BeginInit();
            splitContainerTest.Panel1.SuspendLayout();
            splitContainerTest.Panel2.SuspendLayout();
            splitContainerTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chartTestChart)).BeginInit();
            contextMenuStripTestChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTestChartCurrentMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTestChartVoltageMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTestChartCurrentMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownTestChartVoltageMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewTestMonitor)).BeginInit();
            contextMenuStripTestMonitor.SuspendLayout();
            groupBoxEditStepEdit.SuspendLayout();
            groupBoxEditStepEditMode.SuspendLayout();
            groupBoxEditStepEditModeDischarge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeEndConditionPowerLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeEndConditionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeEndConditionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeEndConditionWatchTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeParameterResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeParameterPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeParameterVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeDischargeParameterCurrent)).BeginInit();
            groupBoxEditStepEditModeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeEndConditionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeEndConditionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeEndConditionWatchTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeParameterPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeParameterVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeChargeParameterCurrent)).BeginInit();
            groupBoxEditStepEditModeSleep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditStepEditModeSleepWatchTime)).BeginInit();
            groupBoxEditPatternEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEditPatternEditRepeatCnt)).BeginInit();
            groupBoxEditStepTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewEditStepTable)).BeginInit();
            contextMenuStripEditStepTable.SuspendLayout();
            groupBoxEditPatternTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewEditPatternTable)).BeginInit();
            contextMenuStripEditPatternTable.SuspendLayout();
            panelOption.SuspendLayout();
            groupBoxOptionImportExport.SuspendLayout();
            groupBoxOptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOptionLogMaintenanceDays)).BeginInit();
            groupBoxOptionTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOptionTestChartUpdateInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOptionTestDataSamplingInterval)).BeginInit();
            groupBoxOptionFolder.SuspendLayout();
            groupBoxOptionUser.SuspendLayout();
            groupBoxOptionDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceElectronicLoadLimitResistanceX10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceElectronicLoadLimitResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceElectronicLoadLimitPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceElectronicLoadLimitCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceElectronicLoadLimitVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDevicePowerSupplyLimitPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDevicePowerSupplyLimitCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDevicePowerSupplyLimitVoltage)).BeginInit();
            groupBoxDevicePowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDevicePowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceChannelEditPowerSupplyPcAddress)).BeginInit();
            groupBoxDeviceElectronicLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDeviceElectronicLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDeviceChannelEditElectronicLoadPcAddress)).BeginInit();
            groupBoxDeviceChannelTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewDeviceChannelTable)).BeginInit();
            contextMenuStripDeviceChannelTable.SuspendLayout();
            groupBoxDeviceChannelEdit.SuspendLayout();
            groupBoxDeviceChannelEditElectronicLoad.SuspendLayout();
            groupBoxDeviceChannelEditPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerDeviceChannel)).BeginInit();
            splitContainerDeviceChannel.Panel1.SuspendLayout();
            splitContainerDeviceChannel.Panel2.SuspendLayout();
            splitContainerDeviceChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerEdit)).BeginInit();
            splitContainerEdit.Panel1.SuspendLayout();
            splitContainerEdit.Panel2.SuspendLayout();
            splitContainerEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerEditStep)).BeginInit();
            splitContainerEditStep.Panel1.SuspendLayout();
            splitContainerEditStep.Panel2.SuspendLayout();
            splitContainerEditStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerAnalysis)).BeginInit();
            splitContainerAnalysis.Panel1.SuspendLayout();
            splitContainerAnalysis.Panel2.SuspendLayout();
            splitContainerAnalysis.SuspendLayout();
            contextMenuStripAnalysisChannelFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerAnalysisChart)).BeginInit();
            splitContainerAnalysisChart.Panel1.SuspendLayout();
            splitContainerAnalysisChart.Panel2.SuspendLayout();
            splitContainerAnalysisChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownAnalysisChartCurrentMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownAnalysisChartVoltageMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownAnalysisChartCurrentMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownAnalysisChartVoltageMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chartAnalysisChart)).BeginInit();
            contextMenuStripAnalysisChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewAnalysisResult)).BeginInit();
            contextMenuStripAnalysisResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerDevice)).BeginInit();
            splitContainerDevice.Panel1.SuspendLayout();
            splitContainerDevice.Panel2.SuspendLayout();
            splitContainerDevice.SuspendLayout();
            this.SuspendLayout();
            //
            // statusStripMain
            //
            statusStripMain.Location = new System.Drawing.Point(0, 708);
            statusStripMain.Name = "statusStripMain";
            statusStripMain.Size = new System.Drawing.Size(1264, 22);
            statusStripMain.TabIndex = 1;
            //
            // toolStripMain
            //
            toolStripMain.BackColor = System.Drawing.SystemColors.Control;
            toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripButtonTest,
                toolStripButtonAnalysis,
                toolStripButtonEdit,
                toolStripButtonDevice,
                toolStripButtonOption,
                toolStripSeparator1,
                toolStripDropDownButtonUser,
                toolStripSeparator2,
                toolStripButtonHelp});
            toolStripMain.Location = new System.Drawing.Point(0, 0);
            toolStripMain.Name = "toolStripMain";
            toolStripMain.Size = new System.Drawing.Size(1264, 55);
            toolStripMain.TabIndex = 0;
            //
            // toolStripButtonTest
            //
            toolStripButtonTest.BackColor = System.Drawing.SystemColors.Control;
            toolStripButtonTest.Checked = true;
            toolStripButtonTest.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripButtonTest.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            toolStripButtonTest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTest.Image")));
            toolStripButtonTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButtonTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonTest.Name = "toolStripButtonTest";
            toolStripButtonTest.Size = new System.Drawing.Size(92, 52);
            toolStripButtonTest.Text = "試験";
            toolStripButtonTest.Click += new System.EventHandler(toolStripButton_Click);
            //
            // toolStripButtonAnalysis
            //
            toolStripButtonAnalysis.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            toolStripButtonAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAnalysis.Image")));
            toolStripButtonAnalysis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButtonAnalysis.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonAnalysis.Name = "toolStripButtonAnalysis";
            toolStripButtonAnalysis.Size = new System.Drawing.Size(92, 52);
            toolStripButtonAnalysis.Text = "解析";
            toolStripButtonAnalysis.Click += new System.EventHandler(toolStripButton_Click);
            //
            // toolStripButtonEdit
            //
            toolStripButtonEdit.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonEdit.Name = "toolStripButtonEdit";
            toolStripButtonEdit.Size = new System.Drawing.Size(92, 52);
            toolStripButtonEdit.Text = "編集";
            toolStripButtonEdit.Click += new System.EventHandler(toolStripButton_Click);
            //
            // toolStripButtonDevice
            //
            toolStripButtonDevice.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            toolStripButtonDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDevice.Image")));
            toolStripButtonDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButtonDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonDevice.Name = "toolStripButtonDevice";
            toolStripButtonDevice.Size = new System.Drawing.Size(92, 52);
            toolStripButtonDevice.Text = "装置";
            toolStripButtonDevice.Click += new System.EventHandler(toolStripButton_Click);
            //
            // toolStripButtonOption
            //
            toolStripButtonOption.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            toolStripButtonOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOption.Image")));
            toolStripButtonOption.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButtonOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonOption.Name = "toolStripButtonOption";
            toolStripButtonOption.Size = new System.Drawing.Size(117, 52);
            toolStripButtonOption.Text = "オプション";
            toolStripButtonOption.Click += new System.EventHandler(toolStripButton_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            //
            // toolStripDropDownButtonUser
            //
            toolStripDropDownButtonUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemUserOperator,
                toolStripMenuItemUserAdministrator});
            toolStripDropDownButtonUser.Image = OBTEVO.Properties.Resources.User_32;
            toolStripDropDownButtonUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripDropDownButtonUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButtonUser.Name = "toolStripDropDownButtonUser";
            toolStripDropDownButtonUser.Size = new System.Drawing.Size(113, 52);
            toolStripDropDownButtonUser.Text = "オペレータ";
            //
            // toolStripMenuItemUserOperator
            //
            toolStripMenuItemUserOperator.Checked = true;
            toolStripMenuItemUserOperator.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItemUserOperator.Name = "toolStripMenuItemUserOperator";
            toolStripMenuItemUserOperator.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItemUserOperator.Text = "オペレータ";
            toolStripMenuItemUserOperator.Click += new System.EventHandler(toolStripMenuItem_Click);
            //
            // toolStripMenuItemUserAdministrator
            //
            toolStripMenuItemUserAdministrator.Name = "toolStripMenuItemUserAdministrator";
            toolStripMenuItemUserAdministrator.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItemUserAdministrator.Text = "管理者";
            toolStripMenuItemUserAdministrator.Click += new System.EventHandler(toolStripMenuItem_Click);
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            //
            // toolStripButtonHelp
            //
            toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButtonHelp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHelp.Image")));
            toolStripButtonHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonHelp.Name = "toolStripButtonHelp";
            toolStripButtonHelp.Size = new System.Drawing.Size(98, 52);
            toolStripButtonHelp.Text = "ヘルプ";
            toolStripButtonHelp.Click += new System.EventHandler(toolStripButton_Click);
            //
            // splitContainerTest
            //
            splitContainerTest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            splitContainerTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainerTest.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            splitContainerTest.Location = new System.Drawing.Point(0, 66);
            splitContainerTest.Name = "splitContainerTest";
            splitContainerTest.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainerTest.Panel1.Controls.Add(buttonTestMonitorStop);
            splitContainerTest.Panel1.Controls.Add(chartTestChart);
            splitContainerTest.Panel1.Controls.Add(checkBoxTestChartVoltage);
            splitContainerTest.Panel1.Controls.Add(checkBoxTestChartCurrent);
            splitContainerTest.Panel1.Controls.Add(numericUpDownTestChartCurrentMax);
            splitContainerTest.Panel1.Controls.Add(buttonTestMonitorPlay);
            splitContainerTest.Panel1.Controls.Add(numericUpDownTestChartVoltageMin);
            splitContainerTest.Panel1.Controls.Add(numericUpDownTestChartCurrentMin);
            splitContainerTest.Panel1.Controls.Add(numericUpDownTestChartVoltageMax);
            splitContainerTest.Panel1MinSize = 364;
            splitContainerTest.Panel2.Controls.Add(dataGridViewTestMonitor);
            splitContainerTest.Panel2MinSize = 200;
            splitContainerTest.Size = new System.Drawing.Size(1264, 648);
            splitContainerTest.SplitterDistance = 364;
            splitContainerTest.TabIndex = 1;
            //
            // buttonTestMonitorStop
            //
            buttonTestMonitorStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonTestMonitorStop.BackColor = System.Drawing.SystemColors.Control;
            buttonTestMonitorStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonTestMonitorStop.Image")));
            buttonTestMonitorStop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonTestMonitorStop.Location = new System.Drawing.Point(1176, 72);
            buttonTestMonitorStop.Name = "buttonTestMonitorStop";
            buttonTestMonitorStop.Size = new System.Drawing.Size(75, 56);
            buttonTestMonitorStop.TabIndex = 63;
            buttonTestMonitorStop.Text = "停止";
            buttonTestMonitorStop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            buttonTestMonitorStop.UseVisualStyleBackColor = true;
            buttonTestMonitorStop.Click += new System.EventHandler(buttonTest_Click);
            //
            // chartTestChart
            //
            chartTestChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            chartTestChart.ChartAreas.Add(chartArea1);
            chartTestChart.ContextMenuStrip = contextMenuStripTestChart;
            legend1.Name = "Legend1";
            chartTestChart.Legends.Add(legend1);
            chartTestChart.Location = new System.Drawing.Point(10, 10);
            chartTestChart.Name = "chartTestChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            chartTestChart.Series.Add(series1);
            chartTestChart.Size = new System.Drawing.Size(1160, 344);
            chartTestChart.TabIndex = 2;
            chartTestChart.TabStop = false;
            //
            // contextMenuStripTestChart
            //
            contextMenuStripTestChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemTestChartDisplay,
                toolStripMenuItemTestChartColor});
            contextMenuStripTestChart.Name = "contextMenuStripTestChart";
            contextMenuStripTestChart.Size = new System.Drawing.Size(101, 48);
            //
            // toolStripMenuItemTestChartDisplay
            //
            toolStripMenuItemTestChartDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemTestChartDisplayLegend,
                toolStripMenuItemTestChartDisplayVoltage,
                toolStripMenuItemTestChartDisplayCurrent});
            toolStripMenuItemTestChartDisplay.Name = "toolStripMenuItemTestChartDisplay";
            toolStripMenuItemTestChartDisplay.Size = new System.Drawing.Size(100, 22);
            toolStripMenuItemTestChartDisplay.Text = "表示";
            //
            // toolStripMenuItemTestChartDisplayLegend
            //
            toolStripMenuItemTestChartDisplayLegend.Checked = true;
            toolStripMenuItemTestChartDisplayLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItemTestChartDisplayLegend.Name = "toolStripMenuItemTestChartDisplayLegend";
            toolStripMenuItemTestChartDisplayLegend.Size = new System.Drawing.Size(100, 22);
            toolStripMenuItemTestChartDisplayLegend.Text = "凡例";
            toolStripMenuItemTestChartDisplayLegend.Click += new System.EventHandler(toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestChartDisplayVoltage
            //
            toolStripMenuItemTestChartDisplayVoltage.Checked = true;
            toolStripMenuItemTestChartDisplayVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItemTestChartDisplayVoltage.Name = "toolStripMenuItemTestChartDisplayVoltage";
            toolStripMenuItemTestChartDisplayVoltage.Size = new System.Drawing.Size(100, 22);
            toolStripMenuItemTestChartDisplayVoltage.Text = "電圧";
            toolStripMenuItemTestChartDisplayVoltage.Click += new System.EventHandler(toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestChartDisplayCurrent
            //
            toolStripMenuItemTestChartDisplayCurrent.Checked = true;
            toolStripMenuItemTestChartDisplayCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItemTestChartDisplayCurrent.Name = "toolStripMenuItemTestChartDisplayCurrent";
            toolStripMenuItemTestChartDisplayCurrent.Size = new System.Drawing.Size(100, 22);
            toolStripMenuItemTestChartDisplayCurrent.Text = "電流";
            toolStripMenuItemTestChartDisplayCurrent.Click += new System.EventHandler(toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestChartColor
            //
            toolStripMenuItemTestChartColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemTestChartColorWhite,
                toolStripMenuItemTestChartColorGray,
                toolStripMenuItemTestChartColorBlack});
            toolStripMenuItemTestChartColor.Name = "toolStripMenuItemTestChartColor";
            toolStripMenuItemTestChartColor.Size = new System.Drawing.Size(100, 22);
            toolStripMenuItemTestChartColor.Text = "色";
            //
            // toolStripMenuItemTestChartColorWhite
            //
            toolStripMenuItemTestChartColorWhite.Checked = true;
            toolStripMenuItemTestChartColorWhite.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItemTestChartColorWhite.Name = "toolStripMenuItemTestChartColorWhite";
            toolStripMenuItemTestChartColorWhite.Size = new System.Drawing.Size(88, 22);
            toolStripMenuItemTestChartColorWhite.Text = "白";
            toolStripMenuItemTestChartColorWhite.Click += new System.EventHandler(toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestChartColorGray
            //
            toolStripMenuItemTestChartColorGray.Name = "toolStripMenuItemTestChartColorGray";
            toolStripMenuItemTestChartColorGray.Size = new System.Drawing.Size(88, 22);
            toolStripMenuItemTestChartColorGray.Text = "灰";
            toolStripMenuItemTestChartColorGray.Click += new System.EventHandler(toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestChartColorBlack
            //
            toolStripMenuItemTestChartColorBlack.Name = "toolStripMenuItemTestChartColorBlack";
            toolStripMenuItemTestChartColorBlack.Size = new System.Drawing.Size(88, 22);
            toolStripMenuItemTestChartColorBlack.Text = "黒";
            toolStripMenuItemTestChartColorBlack.Click += new System.EventHandler(toolStripMenuItemTest_Click);
            //
            // checkBoxTestChartVoltage
            //
            checkBoxTestChartVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxTestChartVoltage.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxTestChartVoltage.Checked = true;
            checkBoxTestChartVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxTestChartVoltage.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTestChartVoltage.Image")));
            checkBoxTestChartVoltage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            checkBoxTestChartVoltage.Location = new System.Drawing.Point(1176, 134);
            checkBoxTestChartVoltage.Name = "checkBoxTestChartVoltage";
            checkBoxTestChartVoltage.Size = new System.Drawing.Size(75, 56);
            checkBoxTestChartVoltage.TabIndex = 4;
            checkBoxTestChartVoltage.Text = "電圧[V]";
            checkBoxTestChartVoltage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            checkBoxTestChartVoltage.UseVisualStyleBackColor = true;
            checkBoxTestChartVoltage.Click += new System.EventHandler(checkBoxTest_Click);
            //
            // checkBoxTestChartCurrent
            //
            checkBoxTestChartCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxTestChartCurrent.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxTestChartCurrent.Checked = true;
            checkBoxTestChartCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxTestChartCurrent.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTestChartCurrent.Image")));
            checkBoxTestChartCurrent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            checkBoxTestChartCurrent.Location = new System.Drawing.Point(1176, 246);
            checkBoxTestChartCurrent.Name = "checkBoxTestChartCurrent";
            checkBoxTestChartCurrent.Size = new System.Drawing.Size(75, 56);
            checkBoxTestChartCurrent.TabIndex = 7;
            checkBoxTestChartCurrent.Text = "電流[A]";
            checkBoxTestChartCurrent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            checkBoxTestChartCurrent.UseVisualStyleBackColor = true;
            checkBoxTestChartCurrent.Click += new System.EventHandler(checkBoxTest_Click);
            //
            // numericUpDownTestChartCurrentMax
            //
            numericUpDownTestChartCurrentMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            numericUpDownTestChartCurrentMax.DecimalPlaces = 3;
            numericUpDownTestChartCurrentMax.Location = new System.Drawing.Point(1176, 308);
            numericUpDownTestChartCurrentMax.Maximum = new decimal(new int[] { 1680, 0, 0, 0 });
            numericUpDownTestChartCurrentMax.Name = "numericUpDownTestChartCurrentMax";
            numericUpDownTestChartCurrentMax.Size = new System.Drawing.Size(75, 19);
            numericUpDownTestChartCurrentMax.TabIndex = 8;
            numericUpDownTestChartCurrentMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericUpDownTestChartCurrentMax.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            //
            // buttonTestMonitorPlay
            //
            buttonTestMonitorPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonTestMonitorPlay.BackColor = System.Drawing.SystemColors.Control;
            buttonTestMonitorPlay.Image = ((System.Drawing.Image)(resources.GetObject("buttonTestMonitorPlay.Image")));
            buttonTestMonitorPlay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonTestMonitorPlay.Location = new System.Drawing.Point(1176, 10);
            buttonTestMonitorPlay.Name = "buttonTestMonitorPlay";
            buttonTestMonitorPlay.Size = new System.Drawing.Size(75, 56);
            buttonTestMonitorPlay.TabIndex = 3;
            buttonTestMonitorPlay.Text = "開始";
            buttonTestMonitorPlay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            buttonTestMonitorPlay.UseVisualStyleBackColor = true;
            buttonTestMonitorPlay.Click += new System.EventHandler(buttonTest_Click);
            //
            // numericUpDownTestChartVoltageMin
            //
            numericUpDownTestChartVoltageMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            numericUpDownTestChartVoltageMin.DecimalPlaces = 3;
            numericUpDownTestChartVoltageMin.Location = new System.Drawing.Point(1176, 221);
            numericUpDownTestChartVoltageMin.Maximum = new decimal(new int[] { 840, 0, 0, 0 });
            numericUpDownTestChartVoltageMin.Name = "numericUpDownTestChartVoltageMin";
            numericUpDownTestChartVoltageMin.Size = new System.Drawing.Size(75, 19);
            numericUpDownTestChartVoltageMin.TabIndex = 6;
            numericUpDownTestChartVoltageMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // numericUpDownTestChartCurrentMin
            //
            numericUpDownTestChartCurrentMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            numericUpDownTestChartCurrentMin.DecimalPlaces = 3;
            numericUpDownTestChartCurrentMin.Location = new System.Drawing.Point(1176, 333);
            numericUpDownTestChartCurrentMin.Maximum = new decimal(new int[] { 1680, 0, 0, 0 });
            numericUpDownTestChartCurrentMin.Name = "numericUpDownTestChartCurrentMin";
            numericUpDownTestChartCurrentMin.Size = new System.Drawing.Size(75, 19);
            numericUpDownTestChartCurrentMin.TabIndex = 9;
            numericUpDownTestChartCurrentMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // numericUpDownTestChartVoltageMax
            //
            numericUpDownTestChartVoltageMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
