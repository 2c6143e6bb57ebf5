using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region InitializeComponent
        /// <summary>
        /// デザイナーのサポートに必要があります。コードエディターでこのメソッドのコンテンツ
        /// をコード ファイル フォームに変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelFolderLocation = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonTest = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAnalysis = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDevice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonUser = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemUserOperator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUserAdministrator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.splitContainerTest = new System.Windows.Forms.SplitContainer();
            this.buttonTestMonitorStop = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkedListBoxChartControl = new System.Windows.Forms.CheckedListBox();
            this.checkBoxTestChartVoltage = new System.Windows.Forms.CheckBox();
            this.numericUpDownTestChartVoltageMax = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTestChartCurrent = new System.Windows.Forms.CheckBox();
            this.numericUpDownTestChartCurrentMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTestChartCurrentMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTestChartVoltageMin = new System.Windows.Forms.NumericUpDown();
            this.chartTestChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStripTestChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTestChartDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartDisplayLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartDisplayVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartDisplayCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartColorWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartColorGray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestChartColorBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewTestMonitor = new System.Windows.Forms.DataGridView();
            this.contextMenuStripTestMonitor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTestMonitorPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorPatternAllSame = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorPatternAllOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorTestAllOn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorTestAllOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorChartAllOn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTestMonitorChartAllOff = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewStepResult = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageListTestState = new System.Windows.Forms.ImageList(this.components);
            this.listViewChanTestStatus = new System.Windows.Forms.ListView();
            this.ChanName = new System.Windows.Forms.ColumnHeader();
            this.TestResult = new System.Windows.Forms.ColumnHeader();
            this.ComInfo = new System.Windows.Forms.ColumnHeader();
            this.StepState = new System.Windows.Forms.ColumnHeader();
            this.label_ListChanStat = new System.Windows.Forms.Label();
            this.label_ChanStepResult = new System.Windows.Forms.Label();
            this.dataGridViewMixedTest = new System.Windows.Forms.DataGridView();
            this.MpkID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTimeStamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRWType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MFType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MContext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTPF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainerCANZLG = new System.Windows.Forms.SplitContainer();
            this.btCAN_connect = new System.Windows.Forms.Button();
            this.gBoxCAN_devs = new System.Windows.Forms.GroupBox();
            this.cbBoxCAN_TYPE = new System.Windows.Forms.ComboBox();
            this.labelCAN_Type = new System.Windows.Forms.Label();
            this.gBoxCAN_param = new System.Windows.Forms.GroupBox();
            this.cbBox_BTR = new System.Windows.Forms.ComboBox();
            this.labelCAN_Mode = new System.Windows.Forms.Label();
            this.cbBoxCAN_MODE = new System.Windows.Forms.ComboBox();
            this.numACC = new System.Windows.Forms.NumericUpDown();
            this.numMSK = new System.Windows.Forms.NumericUpDown();
            this.numTimer1 = new System.Windows.Forms.NumericUpDown();
            this.numTimer0 = new System.Windows.Forms.NumericUpDown();
            this.labelCAN_Timer1 = new System.Windows.Forms.Label();
            this.cbBoxCAN_Filter = new System.Windows.Forms.ComboBox();
            this.labelCAN_BaudRate = new System.Windows.Forms.Label();
            this.labelCAN_Filter = new System.Windows.Forms.Label();
            this.labelCAN_Mask = new System.Windows.Forms.Label();
            this.labelCAN_Timer0 = new System.Windows.Forms.Label();
            this.labelCAN_AccCode = new System.Windows.Forms.Label();
            this.cbBoxCAN_Port = new System.Windows.Forms.ComboBox();
            this.cbBoxCAN_IDN = new System.Windows.Forms.ComboBox();
            this.labelCAN_PortNo = new System.Windows.Forms.Label();
            this.labelCAN_DevIndex = new System.Windows.Forms.Label();
            this.btCAN_Stop = new System.Windows.Forms.Button();
            this.gBoxCAN_TxSet = new System.Windows.Forms.GroupBox();
            this.numericUpDownCycleCounts = new System.Windows.Forms.NumericUpDown();
            this.numUpDownCANTxDelay = new System.Windows.Forms.NumericUpDown();
            this.rptTimeSlice = new System.Windows.Forms.NumericUpDown();
            this.dgvTxBatch = new System.Windows.Forms.DataGridView();
            this.SendYN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AssociatedStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FFMT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContextMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rptTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmdType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ActionType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dlySend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbBox_FrameFormat = new System.Windows.Forms.ComboBox();
            this.numCAN_FRAMEID = new System.Windows.Forms.NumericUpDown();
            this.cbBox_FrameType = new System.Windows.Forms.ComboBox();
            this.btBatch = new System.Windows.Forms.Button();
            this.btCAN_Send = new System.Windows.Forms.Button();
            this.labelFrame_Format = new System.Windows.Forms.Label();
            this.labelFrame_Type = new System.Windows.Forms.Label();
            this.labelFrameListLoops = new System.Windows.Forms.Label();
            this.cbBox_SendType = new System.Windows.Forms.ComboBox();
            this.labelRepeatTimeSlice = new System.Windows.Forms.Label();
            this.labelFrame_Interval = new System.Windows.Forms.Label();
            this.labelCAN_OPType = new System.Windows.Forms.Label();
            this.textBox_Data = new System.Windows.Forms.TextBox();
            this.labelFrame_Context = new System.Windows.Forms.Label();
            this.labelFrameID = new System.Windows.Forms.Label();
            this.btCAN_START = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewLog_Tx = new System.Windows.Forms.DataGridView();
            this.pkIDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTimeTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameIDTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameTypeTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameFMTTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameContentTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssoStepTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCAN_RxList = new System.Windows.Forms.Label();
            this.dataGridViewLog_Rx = new System.Windows.Forms.DataGridView();
            this.pkIDr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTimeRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANTimeRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameIdRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameTypeRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameFMTRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameContentRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AStepRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCAN_TXList = new System.Windows.Forms.Label();
            this.buttonTestMonitorPlay = new System.Windows.Forms.Button();
            this.toolStripTest = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLableActiveState = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRunView = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxRunView = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxResultView = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonAuto = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxSeqFileSelect = new System.Windows.Forms.ToolStripComboBox();
            this.progressBarDetction = new System.Windows.Forms.ProgressBar();
            this.groupBoxEditStepEdit = new System.Windows.Forms.GroupBox();
            this.groupBoxEditStepEditModeDischarge = new System.Windows.Forms.GroupBox();
            this.radioButtonEditStepEditModeDischargeModeCVCR = new System.Windows.Forms.RadioButton();
            this.radioButtonEditStepEditModeDischargeModeCVCC = new System.Windows.Forms.RadioButton();
            this.radioButtonEditStepEditModeDischargeModeCP = new System.Windows.Forms.RadioButton();
            this.radioButtonEditStepEditModeDischargeModeCV = new System.Windows.Forms.RadioButton();
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo = new System.Windows.Forms.CheckBox();
            this.labelEditStepEditModeDischargeErrorDetection = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeDischargeModeCrOpen = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeDischargeModeCrShort = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime = new System.Windows.Forms.CheckBox();
            this.labelEditStepEditModeDischargeEndCondition = new System.Windows.Forms.Label();
            this.labelEditStepEditModeDischargeParameter = new System.Windows.Forms.Label();
            this.labelEditStepEditModeDischargeRangeVoltage = new System.Windows.Forms.Label();
            this.comboBoxEditStepEditModeDischargeRangeVoltage = new System.Windows.Forms.ComboBox();
            this.labelEditStepEditModeDischargeRange = new System.Windows.Forms.Label();
            this.labelEditStepEditModeDischargeMode = new System.Windows.Forms.Label();
            this.labelEditStepEditModeDischargeRangeCurrent = new System.Windows.Forms.Label();
            this.comboBoxEditStepEditModeDischargeRangeCurrent = new System.Windows.Forms.ComboBox();
            this.radioButtonEditStepEditModeDischargeModeCR = new System.Windows.Forms.RadioButton();
            this.radioButtonEditStepEditModeDischargeModeCC = new System.Windows.Forms.RadioButton();
            this.labelEditStepEditModeDischargeParameterResistance = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeDischargeParameterResistance = new System.Windows.Forms.NumericUpDown();
            this.labelEditStepEditModeDischargeParameterPower = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeDischargeParameterPower = new System.Windows.Forms.NumericUpDown();
            this.labelEditStepEditModeDischargeParameterCurrent = new System.Windows.Forms.Label();
            this.labelEditStepEditModeDischargeParameterVoltage = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeDischargeParameterVoltage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeDischargeParameterCurrent = new System.Windows.Forms.NumericUpDown();
            this.radioButtonEditStepEditModeDischargeModeCR10 = new System.Windows.Forms.RadioButton();
            this.groupBoxEditStepEditModeCharge = new System.Windows.Forms.GroupBox();
            this.labelEditStepEditModeChargeErrorDetection = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi = new System.Windows.Forms.CheckBox();
            this.labelEditStepEditModeChargeEndCondition = new System.Windows.Forms.Label();
            this.labelEditStepEditModeChargeParameter = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime = new System.Windows.Forms.CheckBox();
            this.labelEditStepEditModeChargeParameterPower = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeChargeParameterPower = new System.Windows.Forms.NumericUpDown();
            this.labelEditStepEditModeChargeParameterCurrent = new System.Windows.Forms.Label();
            this.labelEditStepEditModeChargeParameterVoltage = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeChargeParameterVoltage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeChargeParameterCurrent = new System.Windows.Forms.NumericUpDown();
            this.groupBoxEditStepEditMode = new System.Windows.Forms.GroupBox();
            this.radioButtonEditStepEditModeCharge = new System.Windows.Forms.RadioButton();
            this.radioButtonEditStepEditModeSleep = new System.Windows.Forms.RadioButton();
            this.radioButtonEditStepEditModeDischarge = new System.Windows.Forms.RadioButton();
            this.groupBoxEditStepEditModeSleep = new System.Windows.Forms.GroupBox();
            this.labelEditStepEditModeSleepErrorDetection = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi = new System.Windows.Forms.CheckBox();
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo = new System.Windows.Forms.CheckBox();
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi = new System.Windows.Forms.CheckBox();
            this.labelEditStepEditModeSleepEndCondition = new System.Windows.Forms.Label();
            this.numericUpDownEditStepEditModeSleepWatchTime = new System.Windows.Forms.NumericUpDown();
            this.labelEditStepEditModeSleepWatchTime = new System.Windows.Forms.Label();
            this.groupBoxEditPatternEdit = new System.Windows.Forms.GroupBox();
            this.numericUpDownEditPatternEditRepeatCnt = new System.Windows.Forms.NumericUpDown();
            this.labelEditPatternEditRepeatCnt = new System.Windows.Forms.Label();
            this.labelEditPatternEditName = new System.Windows.Forms.Label();
            this.labelEditPatternEditNo = new System.Windows.Forms.Label();
            this.textBoxEditPatternEditName = new System.Windows.Forms.TextBox();
            this.textBoxEditPatternEditNo = new System.Windows.Forms.TextBox();
            this.groupBoxEditStepTable = new System.Windows.Forms.GroupBox();
            this.labelEditStepTableEndConditionCurrentHi = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionCurrentLo = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionPowerLo = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionPowerHi = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionVoltageLo = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionVoltageHi = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionVoltage = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionTime = new System.Windows.Forms.Label();
            this.labelEditStepTableParameter = new System.Windows.Forms.Label();
            this.labelEditStepTableMode = new System.Windows.Forms.Label();
            this.labelEditStepTableNo = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionPower = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetectionCurrentLo = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetectionCurrentHi = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetectionVoltageLo = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetectionVoltageHi = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetectionCurrent = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetectionVoltage = new System.Windows.Forms.Label();
            this.labelEditStepTableEndConditionCurrent = new System.Windows.Forms.Label();
            this.labelEditStepTableErrorDetection = new System.Windows.Forms.Label();
            this.labelEditStepTableEndCondition = new System.Windows.Forms.Label();
            this.dataGridViewEditStepTable = new System.Windows.Forms.DataGridView();
            this.contextMenuStripEditStepTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditStepTableRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditStepTableSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditStepTableInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditStepTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxEditPatternTable = new System.Windows.Forms.GroupBox();
            this.dataGridViewEditPatternTable = new System.Windows.Forms.DataGridView();
            this.contextMenuStripEditPatternTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditPatternTableRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditPatternTableSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditPatternTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panelOption = new System.Windows.Forms.Panel();
            this.groupBoxExChangFile = new System.Windows.Forms.GroupBox();
            this.buttonExtFileConvert = new System.Windows.Forms.Button();
            this.groupBoxOptionImportExport = new System.Windows.Forms.GroupBox();
            this.buttonOptionImportExportExport = new System.Windows.Forms.Button();
            this.buttonOptionImportExportImport = new System.Windows.Forms.Button();
            this.groupBoxOptionLog = new System.Windows.Forms.GroupBox();
            this.checkBoxOptionLogSave = new System.Windows.Forms.CheckBox();
            this.numericUpDownOptionLogMaintenanceDays = new System.Windows.Forms.NumericUpDown();
            this.labelOptionLogMaintenanceDays = new System.Windows.Forms.Label();
            this.groupBoxOptionTest = new System.Windows.Forms.GroupBox();
            this.checkBoxTestGropStepUp = new System.Windows.Forms.CheckBox();
            this.chkbx_StopOnFail = new System.Windows.Forms.CheckBox();
            this.checkBoxOptionTestNotCheckAlert = new System.Windows.Forms.CheckBox();
            this.checkBoxOptionTestSaveTestResult = new System.Windows.Forms.CheckBox();
            this.numericUpDownOptionTestChartUpdateInterval = new System.Windows.Forms.NumericUpDown();
            this.labelOptionTestChartUpdateInterval = new System.Windows.Forms.Label();
            this.numericUpDownRepetitiveTestRounds = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOptionTestDataSamplingInterval = new System.Windows.Forms.NumericUpDown();
            this.testoptionRepetitiveTestRound = new System.Windows.Forms.Label();
            this.labelOptionTestDataSamplingInterval = new System.Windows.Forms.Label();
            this.groupBoxOptionFolder = new System.Windows.Forms.GroupBox();
            this.buttonOptionFolderTestResult = new System.Windows.Forms.Button();
            this.labelOptionFolderTestResult = new System.Windows.Forms.Label();
            this.textBoxOptionFolderTestResult = new System.Windows.Forms.TextBox();
            this.buttonOptionFolderPattern = new System.Windows.Forms.Button();
            this.buttonOptionFolderTemp = new System.Windows.Forms.Button();
            this.buttonOptionFolderSystem = new System.Windows.Forms.Button();
            this.labelOptionFolderPattern = new System.Windows.Forms.Label();
            this.textBoxOptionFolderPattern = new System.Windows.Forms.TextBox();
            this.labelOptionFolderTemp = new System.Windows.Forms.Label();
            this.textBoxOptionFolderTemp = new System.Windows.Forms.TextBox();
            this.labelOptionFolderSystem = new System.Windows.Forms.Label();
            this.textBoxOptionFolderSystem = new System.Windows.Forms.TextBox();
            this.groupBoxOptionUser = new System.Windows.Forms.GroupBox();
            this.buttonOptionUserUpdate = new System.Windows.Forms.Button();
            this.labelOptionUserPassword = new System.Windows.Forms.Label();
            this.textBoxOptionUserPassword = new System.Windows.Forms.TextBox();
            this.groupBoxOptionDisplay = new System.Windows.Forms.GroupBox();
            this.labelOptionDisplayLanguage = new System.Windows.Forms.Label();
            this.comboBoxOptionDisplayLanguage = new System.Windows.Forms.ComboBox();
            this.numericUpDownDeviceElectronicLoadLimitResistanceX10 = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceElectronicLoadLimitResistanceX10 = new System.Windows.Forms.Label();
            this.labelDeviceElectronicLoadInterface = new System.Windows.Forms.Label();
            this.comboBoxDeviceElectronicLoadInterface = new System.Windows.Forms.ComboBox();
            this.numericUpDownDeviceElectronicLoadLimitResistance = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceElectronicLoadLimitResistance = new System.Windows.Forms.Label();
            this.numericUpDownDeviceElectronicLoadLimitPower = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceElectronicLoadLimitPower = new System.Windows.Forms.Label();
            this.numericUpDownDeviceElectronicLoadLimitCurrent = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceElectronicLoadLimitCurrent = new System.Windows.Forms.Label();
            this.numericUpDownDeviceElectronicLoadLimitVoltage = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceElectronicLoadLimitVoltage = new System.Windows.Forms.Label();
            this.labelDeviceElectronicLoadModel = new System.Windows.Forms.Label();
            this.comboBoxDeviceElectronicLoadModel = new System.Windows.Forms.ComboBox();
            this.labelDeviceElectronicLoadSeries = new System.Windows.Forms.Label();
            this.comboBoxDeviceElectronicLoadSeries = new System.Windows.Forms.ComboBox();
            this.labelDevicePowerSupplyInterface = new System.Windows.Forms.Label();
            this.comboBoxDevicePowerSupplyInterface = new System.Windows.Forms.ComboBox();
            this.numericUpDownDevicePowerSupplyLimitPower = new System.Windows.Forms.NumericUpDown();
            this.labelDevicePowerSupplyLimitPower = new System.Windows.Forms.Label();
            this.numericUpDownDevicePowerSupplyLimitCurrent = new System.Windows.Forms.NumericUpDown();
            this.labelDevicePowerSupplyLimitCurrent = new System.Windows.Forms.Label();
            this.numericUpDownDevicePowerSupplyLimitVoltage = new System.Windows.Forms.NumericUpDown();
            this.labelDevicePowerSupplyLimitVoltage = new System.Windows.Forms.Label();
            this.labelDevicePowerSupplyModel = new System.Windows.Forms.Label();
            this.comboBoxDevicePowerSupplyModel = new System.Windows.Forms.ComboBox();
            this.labelDevicePowerSupplySeries = new System.Windows.Forms.Label();
            this.comboBoxDevicePowerSupplySeries = new System.Windows.Forms.ComboBox();
            this.groupBoxDevicePowerSupply = new System.Windows.Forms.GroupBox();
            this.comboBoxDevicePowerSupplyMasterSlave = new System.Windows.Forms.ComboBox();
            this.labelDevicePowerSupplyMasterSlave = new System.Windows.Forms.Label();
            this.pictureBoxDevicePowerSupply = new System.Windows.Forms.PictureBox();
            this.comboBoxDeviceChannelEditPowerSupplyChannel = new System.Windows.Forms.ComboBox();
            this.labelDeviceChannelEditPowerSupplyChannel = new System.Windows.Forms.Label();
            this.numericUpDownDeviceChannelEditPowerSupplyPcAddress = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceChannelEditPowerSupplyPcAddress = new System.Windows.Forms.Label();
            this.groupBoxDeviceElectronicLoad = new System.Windows.Forms.GroupBox();
            this.comboBoxDeviceElectronicLoadMasterSlave = new System.Windows.Forms.ComboBox();
            this.labelDeviceElectronicLoadMasterSlave = new System.Windows.Forms.Label();
            this.pictureBoxDeviceElectronicLoad = new System.Windows.Forms.PictureBox();
            this.comboBoxDeviceChannelEditElectronicLoadChannel = new System.Windows.Forms.ComboBox();
            this.labelDeviceChannelEditElectronicLoadChannel = new System.Windows.Forms.Label();
            this.numericUpDownDeviceChannelEditElectronicLoadPcAddress = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceChannelEditElectronicLoadPcAddress = new System.Windows.Forms.Label();
            this.groupBoxDeviceChannelTable = new System.Windows.Forms.GroupBox();
            this.dataGridViewDeviceChannelTable = new System.Windows.Forms.DataGridView();
            this.contextMenuStripDeviceChannelTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDeviceChannelTableRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeviceChannelTableSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeviceChannelTableInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeviceChannelTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxDeviceChannelEdit = new System.Windows.Forms.GroupBox();
            this.groupBoxDeviceChannelEditElectronicLoad = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceChannelEditElectronicLoadIpAddress = new System.Windows.Forms.TextBox();
            this.labelDeviceChannelEditElectronicLoadIpAddress = new System.Windows.Forms.Label();
            this.buttonDeviceChannelEditElectronicLoad = new System.Windows.Forms.Button();
            this.groupBoxDeviceChannelEditPowerSupply = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceChannelEditPowerSupplyIpAddress = new System.Windows.Forms.TextBox();
            this.labelDeviceChannelEditPowerSupplyIpAddress = new System.Windows.Forms.Label();
            this.buttonDeviceChannelEditPowerSupply = new System.Windows.Forms.Button();
            this.textBoxDeviceChannelEditChannelName = new System.Windows.Forms.TextBox();
            this.labelDeviceChannelEditChannelName = new System.Windows.Forms.Label();
            this.splitContainerDeviceChannel = new System.Windows.Forms.SplitContainer();
            this.buttonDeviceChannelTimeTest = new System.Windows.Forms.Button();
            this.buttonDeviceChannelRead = new System.Windows.Forms.Button();
            this.buttonDeviceChannelDelete = new System.Windows.Forms.Button();
            this.buttonDeviceChannelInsert = new System.Windows.Forms.Button();
            this.buttonDeviceChannelSave = new System.Windows.Forms.Button();
            this.splitContainerEdit = new System.Windows.Forms.SplitContainer();
            this.buttonEditPatternRead = new System.Windows.Forms.Button();
            this.buttonEditCANPattern = new System.Windows.Forms.Button();
            this.buttonEditPatternDelete = new System.Windows.Forms.Button();
            this.buttonEditPatternSave = new System.Windows.Forms.Button();
            this.splitContainerEditStep = new System.Windows.Forms.SplitContainer();
            this.buttonEditStepDelete = new System.Windows.Forms.Button();
            this.buttonEditStepInsert = new System.Windows.Forms.Button();
            this.buttonEditStepRead = new System.Windows.Forms.Button();
            this.buttonEditStepSave = new System.Windows.Forms.Button();
            this.timerTestDisplay = new System.Windows.Forms.Timer(this.components);
            this.splitContainerAnalysis = new System.Windows.Forms.SplitContainer();
            this.treeViewAnalysisChannelFile = new System.Windows.Forms.TreeView();
            this.contextMenuStripAnalysisChannelFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAnalysisChannelFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChannelFileRename = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerAnalysisChart = new System.Windows.Forms.SplitContainer();
            this.numericUpDownAnalysisChartCurrentMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAnalysisChartVoltageMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAnalysisChartCurrentMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAnalysisChartVoltageMax = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAnalysisChartStep = new System.Windows.Forms.CheckBox();
            this.checkBoxAnalysisChartVoltage = new System.Windows.Forms.CheckBox();
            this.checkBoxAnalysisChartCurrent = new System.Windows.Forms.CheckBox();
            this.labelAnalysisPrintTitle = new System.Windows.Forms.Label();
            this.textBoxAnalysisPrintTitle = new System.Windows.Forms.TextBox();
            this.buttonAnalysisChartUpdate = new System.Windows.Forms.Button();
            this.chartAnalysisChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStripAnalysisChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAnalysisChartDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartDisplayLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartDisplayVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartDisplayCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartColorWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartColorGray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisChartColorBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonAnalysisChartPrint = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dataGridViewAnalysisResult = new System.Windows.Forms.DataGridView();
            this.contextMenuStripAnalysisResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAnalysisResultChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisResultChartAllOn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalysisResultChartAllOff = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerDevice = new System.Windows.Forms.SplitContainer();
            this.buttonDeviceUpdate = new System.Windows.Forms.Button();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.timerCANUpdata = new System.Windows.Forms.Timer(this.components);
            this.imageListAutoManual = new System.Windows.Forms.ImageList(this.components);
            this.panelProgress = new System.Windows.Forms.Panel();
            this.label_Detect = new System.Windows.Forms.Label();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.statusStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTest)).BeginInit();
            this.splitContainerTest.Panel1.SuspendLayout();
            this.splitContainerTest.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartVoltageMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartCurrentMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartCurrentMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartVoltageMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTestChart)).BeginInit();
            this.contextMenuStripTestChart.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTestMonitor)).BeginInit();
            this.contextMenuStripTestMonitor.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMixedTest)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCANZLG)).BeginInit();
            this.splitContainerCANZLG.Panel1.SuspendLayout();
            this.splitContainerCANZLG.Panel2.SuspendLayout();
            this.splitContainerCANZLG.SuspendLayout();
            this.gBoxCAN_devs.SuspendLayout();
            this.gBoxCAN_param.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer0)).BeginInit();
            this.gBoxCAN_TxSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCycleCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownCANTxDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTimeSlice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCAN_FRAMEID)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog_Tx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog_Rx)).BeginInit();
            this.toolStripTest.SuspendLayout();
            this.groupBoxEditStepEdit.SuspendLayout();
            this.groupBoxEditStepEditModeDischarge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterCurrent)).BeginInit();
            this.groupBoxEditStepEditModeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeEndConditionWatchTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeParameterPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeParameterVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeParameterCurrent)).BeginInit();
            this.groupBoxEditStepEditMode.SuspendLayout();
            this.groupBoxEditStepEditModeSleep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepWatchTime)).BeginInit();
            this.groupBoxEditPatternEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditPatternEditRepeatCnt)).BeginInit();
            this.groupBoxEditStepTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEditStepTable)).BeginInit();
            this.contextMenuStripEditStepTable.SuspendLayout();
            this.groupBoxEditPatternTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEditPatternTable)).BeginInit();
            this.contextMenuStripEditPatternTable.SuspendLayout();
            this.panelOption.SuspendLayout();
            this.groupBoxExChangFile.SuspendLayout();
            this.groupBoxOptionImportExport.SuspendLayout();
            this.groupBoxOptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionLogMaintenanceDays)).BeginInit();
            this.groupBoxOptionTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionTestChartUpdateInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepetitiveTestRounds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionTestDataSamplingInterval)).BeginInit();
            this.groupBoxOptionFolder.SuspendLayout();
            this.groupBoxOptionUser.SuspendLayout();
            this.groupBoxOptionDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitResistanceX10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDevicePowerSupplyLimitPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDevicePowerSupplyLimitCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDevicePowerSupplyLimitVoltage)).BeginInit();
            this.groupBoxDevicePowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevicePowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceChannelEditPowerSupplyPcAddress)).BeginInit();
            this.groupBoxDeviceElectronicLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceElectronicLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceChannelEditElectronicLoadPcAddress)).BeginInit();
            this.groupBoxDeviceChannelTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceChannelTable)).BeginInit();
            this.contextMenuStripDeviceChannelTable.SuspendLayout();
            this.groupBoxDeviceChannelEdit.SuspendLayout();
            this.groupBoxDeviceChannelEditElectronicLoad.SuspendLayout();
            this.groupBoxDeviceChannelEditPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDeviceChannel)).BeginInit();
            this.splitContainerDeviceChannel.Panel1.SuspendLayout();
            this.splitContainerDeviceChannel.Panel2.SuspendLayout();
            this.splitContainerDeviceChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEdit)).BeginInit();
            this.splitContainerEdit.Panel1.SuspendLayout();
            this.splitContainerEdit.Panel2.SuspendLayout();
            this.splitContainerEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEditStep)).BeginInit();
            this.splitContainerEditStep.Panel1.SuspendLayout();
            this.splitContainerEditStep.Panel2.SuspendLayout();
            this.splitContainerEditStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAnalysis)).BeginInit();
            this.splitContainerAnalysis.Panel1.SuspendLayout();
            this.splitContainerAnalysis.Panel2.SuspendLayout();
            this.splitContainerAnalysis.SuspendLayout();
            this.contextMenuStripAnalysisChannelFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAnalysisChart)).BeginInit();
            this.splitContainerAnalysisChart.Panel1.SuspendLayout();
            this.splitContainerAnalysisChart.Panel2.SuspendLayout();
            this.splitContainerAnalysisChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartCurrentMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartVoltageMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartCurrentMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartVoltageMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAnalysisChart)).BeginInit();
            this.contextMenuStripAnalysisChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAnalysisResult)).BeginInit();
            this.contextMenuStripAnalysisResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDevice)).BeginInit();
            this.splitContainerDevice.Panel1.SuspendLayout();
            this.splitContainerDevice.Panel2.SuspendLayout();
            this.splitContainerDevice.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStripMain
            // 
            this.statusStripMain.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelFolderLocation});
            this.statusStripMain.Location = new System.Drawing.Point(0, 669);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1273, 22);
            this.statusStripMain.TabIndex = 1;
            // 
            // toolStripStatusLabelFolderLocation
            // 
            this.toolStripStatusLabelFolderLocation.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelFolderLocation.Image")));
            this.toolStripStatusLabelFolderLocation.Name = "toolStripStatusLabelFolderLocation";
            this.toolStripStatusLabelFolderLocation.Size = new System.Drawing.Size(16, 17);
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTest,
            this.toolStripButtonAnalysis,
            this.toolStripButtonEdit,
            this.toolStripButtonDevice,
            this.toolStripButtonOption,
            this.toolStripSeparator1,
            this.toolStripDropDownButtonUser,
            this.toolStripSeparator2,
            this.toolStripButtonHelp});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1273, 55);
            this.toolStripMain.TabIndex = 0;
            // 
            // toolStripButtonTest
            // 
            this.toolStripButtonTest.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonTest.Checked = true;
            this.toolStripButtonTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonTest.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripButtonTest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTest.Image")));
            this.toolStripButtonTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTest.Name = "toolStripButtonTest";
            this.toolStripButtonTest.Size = new System.Drawing.Size(92, 52);
            this.toolStripButtonTest.Text = "試験";
            this.toolStripButtonTest.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonAnalysis
            // 
            this.toolStripButtonAnalysis.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.toolStripButtonAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAnalysis.Image")));
            this.toolStripButtonAnalysis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAnalysis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAnalysis.Name = "toolStripButtonAnalysis";
            this.toolStripButtonAnalysis.Size = new System.Drawing.Size(92, 52);
            this.toolStripButtonAnalysis.Text = "解析";
            this.toolStripButtonAnalysis.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(92, 52);
            this.toolStripButtonEdit.Text = "編集";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonDevice
            // 
            this.toolStripButtonDevice.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripButtonDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDevice.Image")));
            this.toolStripButtonDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDevice.Name = "toolStripButtonDevice";
            this.toolStripButtonDevice.Size = new System.Drawing.Size(92, 52);
            this.toolStripButtonDevice.Text = "装置";
            this.toolStripButtonDevice.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonOption
            // 
            this.toolStripButtonOption.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripButtonOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOption.Image")));
            this.toolStripButtonOption.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOption.Name = "toolStripButtonOption";
            this.toolStripButtonOption.Size = new System.Drawing.Size(117, 52);
            this.toolStripButtonOption.Text = "オプション";
            this.toolStripButtonOption.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripDropDownButtonUser
            // 
            this.toolStripDropDownButtonUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUserOperator,
            this.toolStripMenuItemUserAdministrator});
            this.toolStripDropDownButtonUser.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonUser.Image")));
            this.toolStripDropDownButtonUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButtonUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonUser.Name = "toolStripDropDownButtonUser";
            this.toolStripDropDownButtonUser.Size = new System.Drawing.Size(97, 52);
            this.toolStripDropDownButtonUser.Text = "オペレータ";
            // 
            // toolStripMenuItemUserOperator
            // 
            this.toolStripMenuItemUserOperator.Checked = true;
            this.toolStripMenuItemUserOperator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemUserOperator.Name = "toolStripMenuItemUserOperator";
            this.toolStripMenuItemUserOperator.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItemUserOperator.Text = "オペレータ";
            this.toolStripMenuItemUserOperator.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItemUserAdministrator
            // 
            this.toolStripMenuItemUserAdministrator.Name = "toolStripMenuItemUserAdministrator";
            this.toolStripMenuItemUserAdministrator.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItemUserAdministrator.Text = "管理者";
            this.toolStripMenuItemUserAdministrator.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHelp.Image")));
            this.toolStripButtonHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(98, 52);
            this.toolStripButtonHelp.Text = "ヘルプ";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // splitContainerTest
            // 
            this.splitContainerTest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerTest.Location = new System.Drawing.Point(0, 54);
            this.splitContainerTest.Name = "splitContainerTest";
            this.splitContainerTest.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTest.Panel1
            // 
            this.splitContainerTest.Panel1.Controls.Add(this.buttonTestMonitorStop);
            this.splitContainerTest.Panel1.Controls.Add(this.tabControl1);
            this.splitContainerTest.Panel1.Controls.Add(this.buttonTestMonitorPlay);
            this.splitContainerTest.Panel1.Controls.Add(this.toolStripTest);
            this.splitContainerTest.Panel1MinSize = 364;
            this.splitContainerTest.Panel2Collapsed = true;
            this.splitContainerTest.Panel2MinSize = 0;
            this.splitContainerTest.Size = new System.Drawing.Size(1273, 637);
            this.splitContainerTest.SplitterDistance = 586;
            this.splitContainerTest.TabIndex = 1;
            // 
            // buttonTestMonitorStop
            // 
            this.buttonTestMonitorStop.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTestMonitorStop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTestMonitorStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonTestMonitorStop.Image")));
            this.buttonTestMonitorStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTestMonitorStop.Location = new System.Drawing.Point(79, 1);
            this.buttonTestMonitorStop.Name = "buttonTestMonitorStop";
            this.buttonTestMonitorStop.Size = new System.Drawing.Size(77, 38);
            this.buttonTestMonitorStop.TabIndex = 63;
            this.buttonTestMonitorStop.Text = "停止";
            this.buttonTestMonitorStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestMonitorStop.UseVisualStyleBackColor = true;
            this.buttonTestMonitorStop.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(-2, 40);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(1275, 596);
            this.tabControl1.TabIndex = 64;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
        #endregion
    }
}
