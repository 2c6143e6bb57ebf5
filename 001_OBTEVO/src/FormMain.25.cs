using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NationalInstruments;
using NationalInstruments.NI4882;
using System.Management;

namespace OBTEVO
{
    [DesignerGenerated]
    public partial class FormMain : Form
    {
        /// <summary>
        /// Test and GUI state live on the form instance, so every handler in this partial class
        /// shares one copy of each.
        /// </summary>
        /// <summary>
        /// One array of channel records and one of pattern records. Both stay null until assigned,
        /// so code that walks them must check for null or run only after they are filled.
        /// </summary>

        /// <summary>
        /// A single pattern record, kept apart from the m_CsvPatternInfo array, so edits on it can
        /// be held without touching the stored set.
        /// </summary>
        /// <summary>
        /// MONITOR_INFO and ANALYSIS_INFO are nested in FormMain, so the FormMain. prefix names
        /// this class's own types.
        /// </summary>
        /// <summary>
        /// DataGridView reuses its editing control from one cell edit to the next, so a reference
        /// held here can point at a control now editing a different cell.
        /// </summary>
        /// <summary>
        /// Series-level and model-level tables are kept in separate arrays for power supplies and
        /// for electronic loads. The two kinds have different record types and cannot share an
        /// array.
        /// </summary>
        /// <summary>
        /// A single flag at form scope, seen by every handler in the class.
        /// </summary>

        /// <summary>
        /// A plain int with no null state. Any "nothing selected" case has to be shown by a chosen
        /// value rather than by null.
        /// </summary>
        private ToolStrip toolStripMain;
        private GroupBox groupBoxEditPatternTable;
        private GroupBox groupBoxEditStepEdit;
        private Button buttonEditPatternDelete;
        private Button buttonEditPatternSave;
        private Button buttonEditPatternRead;
        private DataGridView dataGridViewEditPatternTable;
        private DataGridView dataGridViewEditStepTable;
        private Button buttonEditStepDelete;
        private Button buttonEditStepInsert;
        private Button buttonEditStepSave;
        private Button buttonEditStepRead;
        private GroupBox groupBoxEditStepEditMode;
        private TextBox textBoxEditPatternEditName;
        private TextBox textBoxEditPatternEditNo;
        private Label labelEditPatternEditName;
        private Label labelEditPatternEditNo;
        private GroupBox groupBoxOptionDisplay;
        private Label labelOptionDisplayLanguage;
        private GroupBox groupBoxDevicePowerSupply;
        private Button buttonDeviceChannelEditPowerSupply;
        private GroupBox groupBoxDeviceElectronicLoad;
        private Button buttonDeviceChannelEditElectronicLoad;
        private GroupBox groupBoxDeviceChannelTable;
        private GroupBox groupBoxDeviceChannelEdit;
        private Button buttonDeviceChannelDelete;
        private Button buttonDeviceChannelInsert;
        private Button buttonDeviceChannelSave;
        private Button buttonDeviceChannelRead;
        private NumericUpDown numericUpDownDeviceChannelEditPowerSupplyPcAddress;
        private Label labelDeviceChannelEditPowerSupplyPcAddress;
        private NumericUpDown numericUpDownDeviceChannelEditElectronicLoadPcAddress;
        private Label labelDeviceChannelEditElectronicLoadPcAddress;
        private Label labelDeviceChannelEditPowerSupplyChannel;
        private Label labelDeviceChannelEditElectronicLoadChannel;
        private CheckBox checkBoxTestChartCurrent;
        private CheckBox checkBoxTestChartVoltage;
        private SplitContainer splitContainerDeviceChannel;
        private SplitContainer splitContainerEditStep;
        private DataGridView dataGridViewTestMonitor;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private GroupBox groupBoxOptionUser;
        private Label labelOptionUserPassword;
        private TextBox textBoxOptionUserPassword;
        private Button buttonOptionUserUpdate;
        private Label labelEditPatternEditRepeatCnt;
        private NumericUpDown numericUpDownEditPatternEditRepeatCnt;
        /// <summary>
        /// Fully qualified so this is the Windows Forms timer. Its Tick runs on the UI thread, so
        /// handlers can touch controls directly, and a slow handler holds up the UI.
        /// </summary>
        private System.Windows.Forms.Timer timerTestDisplay;
        /// <summary>
        /// Fully qualified because this file has no using for
        /// System.Windows.Forms.DataVisualization.Charting.
        /// </summary>
        private GroupBox groupBoxOptionFolder;
        private Label labelOptionFolderTemp;
        private TextBox textBoxOptionFolderTemp;
        private Label labelOptionFolderSystem;
        private TextBox textBoxOptionFolderSystem;
        private Label labelOptionFolderPattern;
        private TextBox textBoxOptionFolderPattern;
        private Button buttonOptionFolderPattern;
        private Button buttonOptionFolderTemp;
        private Button buttonOptionFolderSystem;
        private GroupBox groupBoxOptionTest;
        private NumericUpDown numericUpDownOptionTestDataSamplingInterval;
        private Label labelOptionTestDataSamplingInterval;
        private NumericUpDown numericUpDownOptionTestChartUpdateInterval;
        private Label labelOptionTestChartUpdateInterval;
        private ContextMenuStrip contextMenuStripTestMonitor;
        private ToolStripMenuItem toolStripMenuItemTestMonitorPattern;
        private ToolStripMenuItem toolStripMenuItemTestMonitorPatternAllSame;
        private ToolStripMenuItem toolStripMenuItemTestMonitorPatternAllOff;
        private ToolStripMenuItem toolStripMenuItemTestMonitorTest;
        private ToolStripMenuItem toolStripMenuItemTestMonitorTestAllOn;
        private ToolStripMenuItem toolStripMenuItemTestMonitorTestAllOff;
        private ToolStripMenuItem toolStripMenuItemTestMonitorChart;
        private ToolStripMenuItem toolStripMenuItemTestMonitorChartAllOn;
        private ToolStripMenuItem toolStripMenuItemTestMonitorChartAllOff;
        private ContextMenuStrip contextMenuStripTestChart;
        private ToolStripMenuItem toolStripMenuItemTestChartDisplay;
        private ToolStripMenuItem toolStripMenuItemTestChartDisplayVoltage;
        private ToolStripMenuItem toolStripMenuItemTestChartDisplayCurrent;
        /// <summary>
        /// Min and max for each chart axis are separate NumericUpDown controls, so nothing here
        /// stops min from exceeding max.
        /// </summary>
        private NumericUpDown numericUpDownTestChartCurrentMin;
        private NumericUpDown numericUpDownTestChartCurrentMax;
        private NumericUpDown numericUpDownTestChartVoltageMin;
        private NumericUpDown numericUpDownTestChartVoltageMax;
        private ToolStripMenuItem toolStripMenuItemTestChartDisplayLegend;
        private ContextMenuStrip contextMenuStripEditPatternTable;
        private ToolStripMenuItem toolStripMenuItemEditPatternTableRead;
        private ToolStripMenuItem toolStripMenuItemEditPatternTableSave;
        private ToolStripMenuItem toolStripMenuItemEditPatternTableDelete;
        private ContextMenuStrip contextMenuStripEditStepTable;
        private ToolStripMenuItem toolStripMenuItemEditStepTableRead;
        private ToolStripMenuItem toolStripMenuItemEditStepTableSave;
        private ToolStripMenuItem toolStripMenuItemEditStepTableInsert;
        private ToolStripMenuItem toolStripMenuItemEditStepTableDelete;
        private ContextMenuStrip contextMenuStripDeviceChannelTable;
        private ToolStripMenuItem toolStripMenuItemDeviceChannelTableRead;
        private ToolStripMenuItem toolStripMenuItemDeviceChannelTableSave;
        private ToolStripMenuItem toolStripMenuItemDeviceChannelTableInsert;
        private ToolStripMenuItem toolStripMenuItemDeviceChannelTableDelete;
        private Label labelEditStepTableMode;
        private Label labelEditStepTableNo;
        private Label labelEditStepTableParameter;
        private Label labelEditStepTableErrorDetection;
        private Label labelEditStepTableEndCondition;
        private Label labelEditStepTableEndConditionTime;
        private Label labelEditStepTableEndConditionCurrent;
        private Label labelEditStepTableEndConditionVoltage;
        private Label labelEditStepTableErrorDetectionCurrent;
        private Label labelEditStepTableErrorDetectionVoltage;
        private Label labelEditStepTableEndConditionVoltageLo;
        private Label labelEditStepTableEndConditionVoltageHi;
        private Label labelEditStepTableEndConditionCurrentLo;
        private Label labelEditStepTableEndConditionCurrentHi;
        private Label labelEditStepTableErrorDetectionCurrentLo;
        private Label labelEditStepTableErrorDetectionCurrentHi;
        private Label labelEditStepTableErrorDetectionVoltageLo;
        private Label labelEditStepTableErrorDetectionVoltageHi;
        private Button buttonAnalysisChartPrint;
        private SplitContainer splitContainerAnalysisChart;
        /// <summary>
        /// The analysis chart is a separate Chart instance from the live test chart, so settings on
        /// one do not carry over to the other.
        /// </summary>
        private Button buttonOptionFolderTestResult;
        private Label labelOptionFolderTestResult;
        private TextBox textBoxOptionFolderTestResult;
        private ImageList imageListMain;
        private TreeView treeViewAnalysisChannelFile;
        private Button buttonAnalysisChartUpdate;
        private ContextMenuStrip contextMenuStripAnalysisChannelFile;
        private ToolStripMenuItem toolStripMenuItemAnalysisChannelFileDelete;
        private TextBox textBoxDeviceChannelEditChannelName;
        private Label labelDeviceChannelEditChannelName;
        private ContextMenuStrip contextMenuStripAnalysisChart;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartDisplay;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartDisplayLegend;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartDisplayVoltage;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartDisplayCurrent;
        private ContextMenuStrip contextMenuStripAnalysisResult;
        private ToolStripMenuItem toolStripMenuItemAnalysisResultChart;
        private ToolStripMenuItem toolStripMenuItemAnalysisResultChartAllOn;
        private ToolStripMenuItem toolStripMenuItemAnalysisResultChartAllOff;
        private Label labelDeviceElectronicLoadModel;
        private Label labelDeviceElectronicLoadSeries;
        private Label labelDevicePowerSupplyModel;
        private Label labelDevicePowerSupplySeries;
        private Label labelDevicePowerSupplyLimitPower;
        private Label labelDevicePowerSupplyLimitCurrent;
        private Label labelDevicePowerSupplyLimitVoltage;
        private Label labelDeviceElectronicLoadLimitResistance;
        private Label labelDeviceElectronicLoadLimitPower;
        private Label labelDeviceElectronicLoadLimitCurrent;
        private Label labelDeviceElectronicLoadLimitVoltage;
        private Label labelDevicePowerSupplyInterface;
        private Label labelDeviceElectronicLoadInterface;
        private GroupBox groupBoxEditStepEditModeDischarge;
        private GroupBox groupBoxEditStepEditModeCharge;
        private GroupBox groupBoxEditStepEditModeSleep;
        private Label labelEditStepEditModeSleepWatchTime;
        private Label labelEditStepEditModeChargeEndCondition;
        private Label labelEditStepEditModeChargeParameter;
        private Label labelEditStepEditModeChargeParameterPower;
        private Label labelEditStepEditModeChargeParameterCurrent;
        private Label labelEditStepEditModeChargeParameterVoltage;
        /// <summary>
        /// Each discharge mode has its own RadioButton. Only buttons sharing a parent container
        /// clear one another when checked.
        /// </summary>
        private Label labelEditStepEditModeDischargeParameterResistance;
        private Label labelEditStepEditModeDischargeParameterPower;
        private Label labelEditStepEditModeDischargeParameterCurrent;
        private Label labelEditStepEditModeDischargeParameterVoltage;
        private Label labelEditStepEditModeDischargeRangeVoltage;
        private Label labelEditStepEditModeDischargeRange;
        private Label labelEditStepEditModeDischargeMode;
        private Label labelEditStepEditModeDischargeRangeCurrent;
        private Label labelEditStepEditModeDischargeEndCondition;
        private Label labelEditStepEditModeDischargeParameter;
        private Label labelEditStepEditModeSleepEndCondition;
        private Label labelEditStepEditModeDischargeErrorDetection;
        private Label labelEditStepEditModeSleepErrorDetection;
        private Label labelEditStepEditModeChargeErrorDetection;
        /// <summary>
        /// The x10 resistance limit has its own input, separate from
        /// numericUpDownDeviceElectronicLoadLimitResistance, so the two values are stored and
        /// checked independently.
        /// </summary>
        private Label labelDeviceElectronicLoadLimitResistanceX10;
        private Button buttonDeviceChannelTimeTest;
        private Label labelAnalysisPrintTitle;
        private CheckBox checkBoxAnalysisChartVoltage;
        private CheckBox checkBoxAnalysisChartCurrent;
        private GroupBox groupBoxOptionLog;
        private CheckBox checkBoxOptionLogSave;
        private NumericUpDown numericUpDownOptionLogMaintenanceDays;
        private Label labelOptionLogMaintenanceDays;
        private CheckBox checkBoxOptionTestNotCheckAlert;
        private Label labelEditStepTableEndConditionPowerLo;
        private Label labelEditStepTableEndConditionPowerHi;
        private Label labelEditStepTableEndConditionPower;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartColor;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartColorWhite;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartColorGray;
        private ToolStripMenuItem toolStripMenuItemAnalysisChartColorBlack;
        private ToolStripMenuItem toolStripMenuItemTestChartColor;
        private ToolStripMenuItem toolStripMenuItemTestChartColorWhite;
        private ToolStripMenuItem toolStripMenuItemTestChartColorGray;
        private ToolStripMenuItem toolStripMenuItemTestChartColorBlack;
        private ToolStripMenuItem toolStripMenuItemAnalysisChannelFileRename;
        private NumericUpDown numericUpDownAnalysisChartCurrentMax;
        private NumericUpDown numericUpDownAnalysisChartVoltageMin;
        private NumericUpDown numericUpDownAnalysisChartCurrentMin;
        private NumericUpDown numericUpDownAnalysisChartVoltageMax;
        private GroupBox groupBoxDeviceChannelEditElectronicLoad;
        private GroupBox groupBoxDeviceChannelEditPowerSupply;
        private Button buttonDeviceUpdate;
        private Label labelDevicePowerSupplyMasterSlave;
        private Label labelDeviceElectronicLoadMasterSlave;
        private TextBox textBoxDeviceChannelEditElectronicLoadIpAddress;
        private Label labelDeviceChannelEditElectronicLoadIpAddress;
        private TextBox textBoxDeviceChannelEditPowerSupplyIpAddress;
        private Label labelDeviceChannelEditPowerSupplyIpAddress;
        private Button buttonOptionImportExportExport;
        private Button buttonOptionImportExportImport;
        private GroupBox groupBoxOptionImportExport;
        private DataGridViewTextBoxColumn AStepRx;
        private DataGridViewComboBoxColumn ActionType;
        private DataGridViewTextBoxColumn AssoStepTx;
        private DataGridViewTextBoxColumn AssociatedStep;
        private DataGridViewTextBoxColumn CANTimeRx;
        private ColumnHeader ChanName;
        private DataGridViewComboBoxColumn CmdType;
        private ColumnHeader ComInfo;
        private DataGridViewTextBoxColumn ContextMask;
        private DataGridViewTextBoxColumn DateTimeRx;
        private DataGridViewTextBoxColumn DateTimeTx;
        private DataGridViewTextBoxColumn FContent;
        private DataGridViewComboBoxColumn FFMT;
        private DataGridViewTextBoxColumn FID;
        private DataGridViewComboBoxColumn FType;
        private DataGridViewTextBoxColumn FrameContentRx;
        private DataGridViewTextBoxColumn FrameContentTx;
        private DataGridViewTextBoxColumn FrameFMTRx;
        private DataGridViewTextBoxColumn FrameFMTTx;
        private DataGridViewTextBoxColumn FrameIDTx;
        private DataGridViewTextBoxColumn FrameIdRx;
        private DataGridViewTextBoxColumn FrameTypeRx;
        private DataGridViewTextBoxColumn FrameTypeTx;
        private DataGridViewTextBoxColumn MAStep;
        private DataGridViewTextBoxColumn MContext;
        private DataGridViewTextBoxColumn MDateTime;
        private DataGridViewTextBoxColumn MFID;
        private DataGridViewTextBoxColumn MFType;
        private DataGridViewTextBoxColumn MFormat;
        private DataGridViewTextBoxColumn MRWType;
        private DataGridViewTextBoxColumn MTPF;
        private DataGridViewTextBoxColumn MTimeStamp;
        private DataGridViewTextBoxColumn MpkID;
        private DataGridViewCheckBoxColumn SendYN;
        private ColumnHeader StepState;
        private ColumnHeader TestResult;
        private Button btBatch;
        private Button btCAN_START;
        private Button btCAN_Stop;
        private Button buttonEditCANPattern;
        private Button buttonExtFileConvert;
        private ComboBox cbBoxCAN_Filter;
        private ComboBox cbBoxCAN_IDN;
        private ComboBox cbBoxCAN_MODE;
        private ComboBox cbBoxCAN_Port;
        private ComboBox cbBoxCAN_TYPE;
        private ComboBox cbBox_BTR;
        private ComboBox cbBox_FrameFormat;
        private ComboBox cbBox_FrameType;
        private ComboBox cbBox_SendType;
        private CheckBox checkBoxTestGropStepUp;
        private CheckedListBox checkedListBoxChartControl;
        private CheckBox chkbx_StopOnFail;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private DataGridView dataGridViewLog_Tx;
        private DataGridView dataGridViewMixedTest;
        private DataGridView dgvTxBatch;
        private DataGridViewTextBoxColumn dlySend;
        private GroupBox gBoxCAN_TxSet;
        private GroupBox gBoxCAN_devs;
        private GroupBox gBoxCAN_param;
        private GroupBox groupBoxExChangFile;
        private ImageList imageListAutoManual;
        private ImageList imageListTestState;
        private Label labelCAN_AccCode;
        private Label labelCAN_BaudRate;
        private Label labelCAN_DevIndex;
        private Label labelCAN_Filter;
        private Label labelCAN_Mask;
        private Label labelCAN_Mode;
        private Label labelCAN_OPType;
        private Label labelCAN_PortNo;
        private Label labelCAN_RxList;
        private Label labelCAN_TXList;
        private Label labelCAN_Timer0;
        private Label labelCAN_Timer1;
        private Label labelCAN_Type;
        private Label labelFrameID;
        private Label labelFrameListLoops;
        private Label labelFrame_Context;
        private Label labelFrame_Format;
        private Label labelFrame_Interval;
        private Label labelFrame_Type;
        private Label labelRepeatTimeSlice;
        private Label label_ChanStepResult;
        private Label label_Detect;
        private Label label_ListChanStat;
        private ListBox listBox1;
        private NumericUpDown numACC;
        private NumericUpDown numCAN_FRAMEID;
        private NumericUpDown numMSK;
        private NumericUpDown numTimer0;
        private NumericUpDown numTimer1;
        private NumericUpDown numUpDownCANTxDelay;
        private NumericUpDown numericUpDownCycleCounts;
        private NumericUpDown numericUpDownRepetitiveTestRounds;
        private Panel panelProgress;
        private DataGridViewTextBoxColumn pkIDr;
        private DataGridViewTextBoxColumn pkIDt;
        private ProgressBar progressBarDetction;
        private NumericUpDown rptTimeSlice;
        private DataGridViewTextBoxColumn rptTimes;
        private SplitContainer splitContainerCANZLG;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TableLayoutPanel tableLayoutPanel1;
        private Label testoptionRepetitiveTestRound;
        private TextBox textBox_Data;
        private System.Windows.Forms.Timer timerCANUpdata;
        private System.Windows.Forms.Timer timerProgress;
        private ToolStripButton toolStripButtonAuto;
        private ToolStripButton toolStripButtonRunView;
        private ToolStripComboBox toolStripComboBoxResultView;
        private ToolStripComboBox toolStripComboBoxRunView;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripStatusLabel toolStripStatusLabelFolderLocation;
        private ToolStrip toolStripTest;
    }
}
