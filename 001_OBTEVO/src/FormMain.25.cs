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
        private GuiStatus m_GuiStatus;
        private Public.TestStatus m_TestStatus;
        private FormPassword m_FormPassword;
        private TablePowerSupply m_TablePowerSupply;
        private TableElectronicLoad m_TableElectronicLoad;
        private ControlDevice m_ControlDevice;
        /// <summary>
        /// One array of channel records and one of pattern records. Both stay null until assigned,
        /// so code that walks them must check for null or run only after they are filled.
        /// </summary>
        private CsvChannel.CSV_CHANNEL_INFO[] m_CsvChannelInfo;
        private CsvPattern.CSV_PATTERN_INFO[] m_CsvPatternInfo;

        /// <summary>
        /// A single pattern record, kept apart from the m_CsvPatternInfo array, so edits on it can
        /// be held without touching the stored set.
        /// </summary>
        private CsvPattern.CSV_PATTERN_INFO m_EditCsvPatternInfo;
        /// <summary>
        /// MONITOR_INFO and ANALYSIS_INFO are nested in FormMain, so the FormMain. prefix names
        /// this class's own types.
        /// </summary>
        private FormMain.MONITOR_INFO[] m_MonitorInfo;
        private FormMain.ANALYSIS_INFO[] m_AnalysisInfo;
        /// <summary>
        /// DataGridView reuses its editing control from one cell edit to the next, so a reference
        /// held here can point at a control now editing a different cell.
        /// </summary>
        private DataGridViewComboBoxEditingControl m_DataGridViewComboBox;
        /// <summary>
        /// Series-level and model-level tables are kept in separate arrays for power supplies and
        /// for electronic loads. The two kinds have different record types and cannot share an
        /// array.
        /// </summary>
        private TablePowerSupply.TABLE_POWER_SUPPLY_SERIES_INFO[] m_TablePowerSupplySeriesInfo;
        private TableElectronicLoad.TABLE_ELECTRONIC_LOAD_SERIES_INFO[] m_TableElectronicLoadSeriesInfo;
        private TablePowerSupply.TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyInfo;
        private TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadInfo;
        /// <summary>
        /// A single flag at form scope, seen by every handler in the class.
        /// </summary>
        private bool m_DispControl;

        /// <summary>
        /// A plain int with no null state. Any "nothing selected" case has to be shown by a chosen
        /// value rather than by null.
        /// </summary>
        private int m_PatternNoSelected;
        private IContainer components;
        private StatusStrip statusStripMain;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButtonTest;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonOption;
        private ToolStripButton toolStripButtonHelp;
        private Panel panelOption;
        private GroupBox groupBoxEditStepTable;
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
        private GroupBox groupBoxEditPatternEdit;
        private GroupBox groupBoxEditStepEditMode;
        private TextBox textBoxEditPatternEditName;
        private TextBox textBoxEditPatternEditNo;
        private Label labelEditPatternEditName;
        private RadioButton radioButtonEditStepEditModeCharge;
        private RadioButton radioButtonEditStepEditModeSleep;
        private RadioButton radioButtonEditStepEditModeDischarge;
        private Label labelEditPatternEditNo;
        private GroupBox groupBoxOptionDisplay;
        private Label labelOptionDisplayLanguage;
        private ComboBox comboBoxOptionDisplayLanguage;
        private GroupBox groupBoxDevicePowerSupply;
        private Button buttonDeviceChannelEditPowerSupply;
        private GroupBox groupBoxDeviceElectronicLoad;
        private Button buttonDeviceChannelEditElectronicLoad;
        private GroupBox groupBoxDeviceChannelTable;
        private DataGridView dataGridViewDeviceChannelTable;
        private GroupBox groupBoxDeviceChannelEdit;
        private Button buttonDeviceChannelDelete;
        private Button buttonDeviceChannelInsert;
        private Button buttonDeviceChannelSave;
        private Button buttonDeviceChannelRead;
        private ToolStripButton toolStripButtonDevice;
        private NumericUpDown numericUpDownDeviceChannelEditPowerSupplyPcAddress;
        private Label labelDeviceChannelEditPowerSupplyPcAddress;
        private NumericUpDown numericUpDownDeviceChannelEditElectronicLoadPcAddress;
        private Label labelDeviceChannelEditElectronicLoadPcAddress;
        private Label labelDeviceChannelEditPowerSupplyChannel;
        private Label labelDeviceChannelEditElectronicLoadChannel;
        private ComboBox comboBoxDeviceChannelEditPowerSupplyChannel;
        private ComboBox comboBoxDeviceChannelEditElectronicLoadChannel;
        private SplitContainer splitContainerTest;
        private CheckBox checkBoxTestChartCurrent;
        private CheckBox checkBoxTestChartVoltage;
        private SplitContainer splitContainerDeviceChannel;
        private SplitContainer splitContainerEdit;
        private SplitContainer splitContainerEditStep;
        private DataGridView dataGridViewTestMonitor;
        private PictureBox pictureBoxDevicePowerSupply;
        private PictureBox pictureBoxDeviceElectronicLoad;
        private ToolStripDropDownButton toolStripDropDownButtonUser;
        private ToolStripMenuItem toolStripMenuItemUserAdministrator;
        private ToolStripMenuItem toolStripMenuItemUserOperator;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private GroupBox groupBoxOptionUser;
        private Label labelOptionUserPassword;
        private TextBox textBoxOptionUserPassword;
        private Button buttonOptionUserUpdate;
        private Button buttonTestMonitorPlay;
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
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTestChart;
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
        private ToolStripButton toolStripButtonAnalysis;
        private SplitContainer splitContainerAnalysis;
        private Button buttonAnalysisChartPrint;
        private SplitContainer splitContainerAnalysisChart;
        /// <summary>
        /// The analysis chart is a separate Chart instance from the live test chart, so settings on
        /// one do not carry over to the other.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartAnalysisChart;
        private DataGridView dataGridViewAnalysisResult;
        private Button buttonOptionFolderTestResult;
        private Label labelOptionFolderTestResult;
        private TextBox textBoxOptionFolderTestResult;
        private CheckBox checkBoxOptionTestSaveTestResult;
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
        private ComboBox comboBoxDeviceElectronicLoadModel;
        private Label labelDeviceElectronicLoadSeries;
        private ComboBox comboBoxDeviceElectronicLoadSeries;
        private Label labelDevicePowerSupplyModel;
        private ComboBox comboBoxDevicePowerSupplyModel;
        private Label labelDevicePowerSupplySeries;
        private ComboBox comboBoxDevicePowerSupplySeries;
        private NumericUpDown numericUpDownDevicePowerSupplyLimitPower;
        private Label labelDevicePowerSupplyLimitPower;
        private NumericUpDown numericUpDownDevicePowerSupplyLimitCurrent;
        private Label labelDevicePowerSupplyLimitCurrent;
        private NumericUpDown numericUpDownDevicePowerSupplyLimitVoltage;
        private Label labelDevicePowerSupplyLimitVoltage;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitResistance;
        private Label labelDeviceElectronicLoadLimitResistance;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitPower;
        private Label labelDeviceElectronicLoadLimitPower;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitCurrent;
        private Label labelDeviceElectronicLoadLimitCurrent;
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitVoltage;
        private Label labelDeviceElectronicLoadLimitVoltage;
        private Label labelDevicePowerSupplyInterface;
        private ComboBox comboBoxDevicePowerSupplyInterface;
        private Label labelDeviceElectronicLoadInterface;
        private ComboBox comboBoxDeviceElectronicLoadInterface;
        private GroupBox groupBoxEditStepEditModeDischarge;
        private GroupBox groupBoxEditStepEditModeCharge;
        private GroupBox groupBoxEditStepEditModeSleep;
        private NumericUpDown numericUpDownEditStepEditModeSleepWatchTime;
        private Label labelEditStepEditModeSleepWatchTime;
        private Label labelEditStepEditModeChargeEndCondition;
        private Label labelEditStepEditModeChargeParameter;
        private NumericUpDown numericUpDownEditStepEditModeChargeEndConditionCurrentLo;
        private NumericUpDown numericUpDownEditStepEditModeChargeEndConditionVoltageHi;
        private NumericUpDown numericUpDownEditStepEditModeChargeEndConditionWatchTime;
        private CheckBox checkBoxEditStepEditModeChargeEndConditionCurrentLo;
        private CheckBox checkBoxEditStepEditModeChargeEndConditionVoltageHi;
        private CheckBox checkBoxEditStepEditModeChargeEndConditionWatchTime;
        private Label labelEditStepEditModeChargeParameterPower;
        private NumericUpDown numericUpDownEditStepEditModeChargeParameterPower;
        private Label labelEditStepEditModeChargeParameterCurrent;
        private Label labelEditStepEditModeChargeParameterVoltage;
        private NumericUpDown numericUpDownEditStepEditModeChargeParameterVoltage;
        private NumericUpDown numericUpDownEditStepEditModeChargeParameterCurrent;
        /// <summary>
        /// Each discharge mode has its own RadioButton. Only buttons sharing a parent container
        /// clear one another when checked.
        /// </summary>
        private RadioButton radioButtonEditStepEditModeDischargeModeCR;
        private RadioButton radioButtonEditStepEditModeDischargeModeCC;
        private RadioButton radioButtonEditStepEditModeDischargeModeCR10;
        private Label labelEditStepEditModeDischargeParameterResistance;
        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterResistance;
        private Label labelEditStepEditModeDischargeParameterPower;
        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterPower;
        private Label labelEditStepEditModeDischargeParameterCurrent;
        private Label labelEditStepEditModeDischargeParameterVoltage;
        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterVoltage;
        private NumericUpDown numericUpDownEditStepEditModeDischargeParameterCurrent;
        private RadioButton radioButtonEditStepEditModeDischargeModeCV;
        private Label labelEditStepEditModeDischargeRangeVoltage;
        private ComboBox comboBoxEditStepEditModeDischargeRangeVoltage;
        private Label labelEditStepEditModeDischargeRange;
        private RadioButton radioButtonEditStepEditModeDischargeModeCVCR;
        private RadioButton radioButtonEditStepEditModeDischargeModeCVCC;
        private RadioButton radioButtonEditStepEditModeDischargeModeCP;
        private Label labelEditStepEditModeDischargeMode;
        private Label labelEditStepEditModeDischargeRangeCurrent;
        private ComboBox comboBoxEditStepEditModeDischargeRangeCurrent;
        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionCurrentLo;
        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionVoltageLo;
        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionWatchTime;
        private CheckBox checkBoxEditStepEditModeDischargeEndConditionCurrentLo;
        private CheckBox checkBoxEditStepEditModeDischargeEndConditionVoltageLo;
        private CheckBox checkBoxEditStepEditModeDischargeEndConditionWatchTime;
        private Label labelEditStepEditModeDischargeEndCondition;
        private Label labelEditStepEditModeDischargeParameter;
        private Label labelEditStepEditModeSleepEndCondition;
        private CheckBox checkBoxEditStepEditModeDischargeModeCrOpen;
        private CheckBox checkBoxEditStepEditModeDischargeModeCrShort;
        private Label labelEditStepEditModeDischargeErrorDetection;
        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo;
        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo;
        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi;
        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi;
        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo;
        private NumericUpDown numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi;
        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo;
        private CheckBox checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi;
        private Label labelEditStepEditModeSleepErrorDetection;
        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo;
        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionCurrentLo;
        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi;
        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionCurrentHi;
        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo;
        private NumericUpDown numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi;
        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionVoltageLo;
        private CheckBox checkBoxEditStepEditModeSleepErrorDetectionVoltageHi;
        private Label labelEditStepEditModeChargeErrorDetection;
        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo;
        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionCurrentLo;
        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi;
        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionCurrentHi;
        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo;
        private NumericUpDown numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi;
        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionVoltageLo;
        private CheckBox checkBoxEditStepEditModeChargeErrorDetectionVoltageHi;
        private NumericUpDown numericUpDownEditStepEditModeDischargeEndConditionPowerLo;
        private CheckBox checkBoxEditStepEditModeDischargeEndConditionPowerLo;
        /// <summary>
        /// The x10 resistance limit has its own input, separate from
        /// numericUpDownDeviceElectronicLoadLimitResistance, so the two values are stored and
        /// checked independently.
        /// </summary>
        private NumericUpDown numericUpDownDeviceElectronicLoadLimitResistanceX10;
        private Label labelDeviceElectronicLoadLimitResistanceX10;
        private Button buttonDeviceChannelTimeTest;
        private Label labelAnalysisPrintTitle;
        private TextBox textBoxAnalysisPrintTitle;
        private CheckBox checkBoxAnalysisChartVoltage;
        private CheckBox checkBoxAnalysisChartCurrent;
        private CheckBox checkBoxAnalysisChartStep;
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
        private SplitContainer splitContainerDevice;
        private GroupBox groupBoxDeviceChannelEditElectronicLoad;
        private GroupBox groupBoxDeviceChannelEditPowerSupply;
        private Button buttonDeviceUpdate;
        private ComboBox comboBoxDevicePowerSupplyMasterSlave;
        private Label labelDevicePowerSupplyMasterSlave;
        private ComboBox comboBoxDeviceElectronicLoadMasterSlave;
        private Label labelDeviceElectronicLoadMasterSlave;
        private Button buttonTestMonitorStop;
        private TextBox textBoxDeviceChannelEditElectronicLoadIpAddress;
        private Label labelDeviceChannelEditElectronicLoadIpAddress;
        private TextBox textBoxDeviceChannelEditPowerSupplyIpAddress;
        private Label labelDeviceChannelEditPowerSupplyIpAddress;
        private Button buttonOptionImportExportExport;
        private Button buttonOptionImportExportImport;
        private GroupBox groupBoxOptionImportExport;
    }
}
