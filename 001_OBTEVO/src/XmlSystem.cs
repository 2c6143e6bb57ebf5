/*
 * Loads, creates and saves a hidden XML configuration file, mapping its System, ComIFPar, User,
 * Test, PowerSupply and ElectronicLoad sections onto nested XML_SYSTEM_INFO structs. Every method
 * takes the struct by ref and fills or reads the caller's copy in place. ReadXmlSystemFile reads
 * each value through Public.XmlGetData with a default and usually a min/max pair, and uses the
 * TargetSystem text to decide which device sections come from the file. On any failure it falls
 * back to mCreateDefaultSystemFile, which fills defaults through mSetDefaultValue and writes a
 * fresh file. WriteXmlSystemFile rewrites an existing file, and the file's folder comes from the
 * shared Public.gstrSystemFolderName.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;


namespace OBTEVO
{
    /// <summary>
    /// Static holder for the configuration layout: the value-type structs, the DEFAULT/MIN/MAX
    /// constants applied when reading, and the private element names. It keeps no state of its own.
    /// All state lives in the caller's XML_SYSTEM_INFO and in the shared
    /// Public.gstrSystemFolderName, which ReadXmlSystemFile may change.
    /// </summary>
    public static class XmlSystem
    {
        /// <summary>
        /// Whole configuration as one value type, with one member per top-level element under the
        /// Configuration root. Because it and all its members are structs, every method here takes
        /// it by ref. Without ref they would fill a local copy and the caller would see nothing.
        /// </summary>
        public struct XML_SYSTEM_INFO
        {
            /// <summary>
            /// Holds the System element. ProductName, SoftwareVersion and TrialVersion are written
            /// to the file, but ReadXmlSystemFile always sets them from constants and never from
            /// the file.
            /// </summary>
            public SYSTEM_INFO SystemInfo;
            /// <summary>
            /// Holds the User element: an access level and the administrator password text.
            /// </summary>
            public USER_INFO UserInfo;
            /// <summary>
            /// Holds the Test element, including resume fields that only WriteXmlSystemFile stores.
            /// </summary>
            public TEST_INFO TestInfo;
            /// <summary>
            /// Holds the PowerSupply element. It is read from the file only when the target enables
            /// the power supply; otherwise it is reset to defaults.
            /// </summary>
            public POWER_SUPPLY_INFO PowerSupplyInfo;
            /// <summary>
            /// Holds the ElectronicLoad element. It is read from the file only when the target
            /// enables the load; otherwise it is reset to defaults.
            /// </summary>
            public ELECTRONIC_LOAD_INFO ElectronicLoadInfo;
            /// <summary>
            /// Holds the ComIFPar section. A new file writes it right after System, but the read
            /// and write methods handle it last.
            /// </summary>
            public CIFPAR CIFPar;
        }
        /// <summary>
        /// Values of the System element, together with three fields that are derived from constants
        /// at read time.
        /// </summary>
        public struct SYSTEM_INFO
        {
            public string ProductName;
            public string SoftwareVersion;
            /// <summary>
            /// Never taken from the file. ReadXmlSystemFile starts it at true, and its finally
            /// block clears it only when TargetSystem is load, power or batc in any letter case.
            /// </summary>
            public bool TrialVersion;
            /// <summary>
            /// Free text that ReadXmlSystemFile matches case-insensitively. It decides whether the
            /// PowerSupply and ElectronicLoad sections are read from the file or reset to defaults.
            /// </summary>
            public string TargetSystem;
            /// <summary>
            /// Read within 0 to 3, default 1.
            /// </summary>
            public int Language;
            /// <summary>
            /// Folder strings are read with their default constants only and no range check.
            /// </summary>
            public string SystemFileFolder;
            public string TempFileFolder;
            public string PatternFileFolder;
            public string TestResultFileFolder;
            /// <summary>
            /// Read within 0 to 1, default 0.
            /// </summary>
            public int LogFileSave;
            /// <summary>
            /// Read within 0 to 10, default 1.
            /// </summary>
            public int LogFileMaintenanceDays;
            /// <summary>
            /// All eight chart limits are doubles read with 0 as the lower bound and
            /// Double.MaxValue as the upper bound. Nothing here compares a Max field with its
            /// matching Min field.
            /// </summary>
            public double TestChartVoltageMax;
            public double TestChartVoltageMin;
            public double TestChartCurrentMax;
            public double TestChartCurrentMin;
            public double AnalysisChartVoltageMax;
            public double AnalysisChartVoltageMin;
            public double AnalysisChartCurrentMax;
            public double AnalysisChartCurrentMin;
            /// <summary>
            /// Stored under the element name SysTimeFactor and read within 10 to 50, default 10.
            /// </summary>
            public int SystemTimerFactor;
            /// <summary>
            /// Stored as RecLength. It is read with 500 as the lower bound and the literal 7200 as
            /// the upper bound, default 500.
            /// </summary>
            public int RecordLength;          //SCOPE Length  300（10s）500（16.6s) 2000(66s) 4000(133.3s)

        }
        /// <summary>
        /// Values of the User element.
        /// </summary>
        public struct USER_INFO
        {
            /// <summary>
            /// Read within 0 to 1, default 0.
            /// </summary>
            public int UserLevel;
            /// <summary>
            /// Read with its default constant only and no range; written back as element text.
            /// </summary>
            public string AdministratorPassword;
        }
        /// <summary>
        /// Values of the Test element.
        /// </summary>
        public struct TEST_INFO
        {
            /// <summary>
            /// Read within 0 to 1000, default 0. The two intervals below have a lower bound of 1
            /// instead.
            /// </summary>
            public int MinimumInterval;
            /// <summary>
            /// Read within 1 to 1000, default 2; ChartUpdateInterval uses the same bounds.
            /// </summary>
            public int DataSamplingInterval;
            public int ChartUpdateInterval;
            /// <summary>
            /// 0 or 1, default 1. ReadXmlSystemFile forces it to 0 whenever TrialVersion ends up
            /// true.
            /// </summary>
            public int TestResultSave;
            public int NotCheckAlert;
            /// <summary>
            /// Stored under TestRepetRounds and read within 1 to 65535, default 1.
            /// </summary>
            public int FullTestRound;
            /// <summary>
            /// Stored under StopOnFail and read with a default of false only.
            /// </summary>
            public bool StopOnFail;
            /// <summary>
            /// Stored under TestStepUp and read with a default of false only.
            /// </summary>
            public bool FailStepUp;
            /// <summary>
            /// TestRound, LastTestStep and ExternFile are read with a default only.
            /// WriteXmlSystemFile stores them, but a newly created file has no elements for them.
            /// </summary>
            public int CurPatTestRound;
            public int CurPatTestLStep;
            public string ExtFile;
            /// <summary>
            /// Stored as ChartOffTimer and read within 3 to 40, default 20.
            /// </summary>
            public int ChartAutoOff;   //Chart自動OFFスイッチ ON = X(分) 
        }
        /// <summary>
        /// Values of the PowerSupply element.
        /// </summary>
        public struct POWER_SUPPLY_INFO
        {
            /// <summary>
            /// The read upper bound is the number of names in TablePowerSupply.PowerSupplySeries
            /// minus one, not the SERIES_MAX constant.
            /// </summary>
            public int PowerSupplySeries;
            public int PowerSupplyModel;
            /// <summary>
            /// Read within 0 to 100, default 0.
            /// </summary>
            public int PowerSupplyMasterSlave;
            /// <summary>
            /// Read within 0 to 4, default 0.
            /// </summary>
            public int PowerSupplyInterface;
            /// <summary>
            /// Nested float limits, each read with a lower bound of 0.
            /// </summary>
            public POWER_LIMIT_INFO PowerLimit;
        }
        /// <summary>
        /// Values of the ElectronicLoad element.
        /// </summary>
        public struct ELECTRONIC_LOAD_INFO
        {
            /// <summary>
            /// The read upper bound is the number of names in
            /// TableElectronicLoad.ElectronicLoadSeries minus one.
            /// </summary>
            public int ElectronicLoadSeries;
            public int ElectronicLoadModel;
            public int ElectronicLoadMasterSlave;
            /// <summary>
            /// Read within 0 to 6, default 0. The power supply interface uses 0 to 4 instead.
            /// </summary>
            public int ElectronicLoadInterface;
            public ELECTRONIC_LIMIT_INFO ElectronicLimit;
        }
        /// <summary>
        /// Read upper bounds are 2000, 100000 and 1000000 for voltage, current and power. All three
        /// default to 0.
        /// </summary>
        public struct POWER_LIMIT_INFO
        {
            public float Voltage;
            public float Current;
            public float Power;
        }
        /// <summary>
        /// Read upper bounds in field order are 2000, 1000000, 10000000, 4000000 and 4000000. All
        /// five default to 0.
        /// </summary>
        public struct ELECTRONIC_LIMIT_INFO
        {
            public float Voltage;
            public float Current;
            public float Power;
            public float Resistance;
            public float ResistanceX10;
        }
        /// <summary>
        /// Values of the ComIFPar element.
        /// </summary>
        public struct CIFPAR
        {
            /// <summary>
            /// Defaults to P_TAG_CDC_RAWLatency_ms (100). It is read within 0 to 1000, bounds
            /// written as literals in ReadXmlSystemFile rather than as constants.
            /// </summary>
            public int CDC_RAW_Latency;
        }
        //Target
        public const string P_TAG_SYSTEM_TARGET_INST = "Batc";

        //Key System Level
        public const string P_TAG_SYSTEM_KEY_PRODUCT_NAME_DEFAULT = "OBTEVO";
        /// <summary>
        /// Starting value of TrialVersion both in mSetDefaultValue and in ReadXmlSystemFile. The
        /// read path later clears it only for recognised device targets other than dev.
        /// </summary>
        public const bool P_TAG_SYSTEM_KEY_TRIAL_VERSION_DEFAULT = true;
        /// <summary>
        /// Base version text. ReadXmlSystemFile appends " DEMO" to it when the trial flag stays
        /// set.
        /// </summary>
        public const string P_TAG_SYSTEM_KEY_SOFTWARE_VERSION_DEFAULT = "VER2.12";
        public const string P_TAG_SYSTEM_KEY_COMPANYFOLDER_NAME_DEFAULT = @"C:\NORRIRIX\OBTEVO2";
        /// <summary>
        /// Language range 0 to 3, default 1, passed to XmlGetData in that order: default, min, max.
        /// </summary>
        public const int P_TAG_SYSTEM_KEY_LANGUAGE_DEFAULT = 1;
        public const int P_TAG_SYSTEM_KEY_LANGUAGE_MIN = 0;
        public const int P_TAG_SYSTEM_KEY_LANGUAGE_MAX = 3;
        public const string P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT = @"C:\NORRIRIX\OBTEVO2\System";
        public const string P_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER_DEFAULT = @"C:\NORRIRIX\OBTEVO2\Temp";
        public const string P_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER_DEFAULT = @"C:\NORRIRIX\OBTEVO2\Pattern";
        public const string P_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER_DEFAULT = @"C:\NORRIRIX\OBTEVO2\TestResult";
        /// <summary>
        /// Log saving is a 0/1 switch. Its MIN constant is also reused to turn off TestResultSave
        /// in trial mode.
        /// </summary>
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_DEFAULT = 0;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MIN = 0;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MAX = 1;
        /// <summary>
        /// Log maintenance days range from 0 to 10, default 1.
        /// </summary>
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_DEFAULT = 1;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MIN = 0;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MAX = 10;
        /// <summary>
        /// Chart constants come in DEFAULT/MIN/MAX triples per field. For example, the _MIN_MIN and
        /// _MIN_MAX names bound the Min field, so TEST_CHART_VOLTAGE_MIN is read within 0 and
        /// Double.MaxValue.
        /// </summary>
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_DEFAULT = 5;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_DEFAULT = 0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_DEFAULT = 2;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_DEFAULT = 0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_DEFAULT = 5;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_DEFAULT = 0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_DEFAULT = 2;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_DEFAULT = 0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MIN = 0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MAX = Double.MaxValue;
        public const int P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT = 10;     //システムタイマ初期値
        public const int P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT_MAX = 50;     //システムタイマ最大
        public const int P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT_MIN = 10;     //システムタイマ最小

        public const int P_TAG_SYSTEM_KEY_SYSTEM_RECORD_LENGTH_DEFAULT = 500;     //記録長初期値
        public const int P_TAG_SYSTEM_KEY_SYSTEM_RECORD_LENGTH_MIN = 500;     //記録長最小
        public const int P_TAG_SYSTEM_KEY_SYSTEM_RECORD_LENGTH_MAX = 4000;     //記録長最大


        //Key User Level
        public const int P_TAG_USER_KEY_USER_LEVEL_DEFAULT = 0;
        /// <summary>
        /// UserLevel is a two-value range, 0 to 1.
        /// </summary>
        public const int P_TAG_USER_KEY_USER_LEVEL_MIN = 0;
        public const int P_TAG_USER_KEY_USER_LEVEL_MAX = 1;
        public const string P_TAG_USER_KEY_ADMINISTRATOR_PASSWORD_DEFAULT = "";

        //Key Test Level
        public const int P_TAG_TEST_KEY_MINIMUM_INTERVAL_DEFAULT = 0;
        /// <summary>
        /// Test timing bounds. MinimumInterval may be 0, while the sampling and chart intervals
        /// start at 1. All three top out at 1000.
        /// </summary>
        public const int P_TAG_TEST_KEY_MINIMUM_INTERVAL_MIN = 0;
        public const int P_TAG_TEST_KEY_MINIMUM_INTERVAL_MAX = 1000;
        public const int P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_DEFAULT = 2;
        public const int P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MIN = 1;
        public const int P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX = 1000;
        public const int P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_DEFAULT = 2;
        public const int P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MIN = 1;
        public const int P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX = 1000;
        public const int P_TAG_TEST_KEY_TEST_RESULT_SAVE_DEFAULT = 1;
        public const int P_TAG_TEST_KEY_TEST_RESULT_SAVE_MIN = 0;
        public const int P_TAG_TEST_KEY_TEST_RESULT_SAVE_MAX = 1;
        public const int P_TAG_TEST_KEY_NOT_CHECK_ALERT_DEFAULT = 0;
        public const int P_TAG_TEST_KEY_NOT_CHECK_ALERT_MIN = 0;
        public const int P_TAG_TEST_KEY_NOT_CHECK_ALERT_MAX = 1;
        /// <summary>
        /// Repeat-round bounds 1 to 65535; the MAX constant is declared before MIN.
        /// </summary>
        public const int P_TAG_TEST_KEY_REPEAT_ROUNDS_DEFAULT = 1;
        public const int P_TAG_TEST_KEY_REPEAT_ROUNDS_MAX = 65535;
        public const int P_TAG_TEST_KEY_REPEAT_ROUNDS_MIN = 1;
        /// <summary>
        /// StopOnFail and FailStepUp defaults; these have no range constants.
        /// </summary>
        public const Boolean P_TAG_TEST_KEY_STOP_ON_FAIL_DEFAULT = false;
        public const Boolean P_TAG_TEST_KEY_FAIL_STEP_UP = false;
        /// <summary>
        /// Defaults for TestRound, LastTestStep and ExternFile. There are no range constants, so
        /// reads pass only these values.
        /// </summary>
        public const int P_TAG_TEST_KEY_CUR_PAT_TEST_ROUND = 0;
        public const int P_TAG_TEST_KEY_CUR_PAT_TEST_LASTSTEP = 1;
        public const string P_TAG_TEST_KEY_EXTFILE = "dummy";
        public const int P_TAG_TEST_KEY_CHARTSCWITCHOFF_DEFAULT = 20;          //Chart自動OFFスイッチ ON = X(分)   20minが初期値

        /// <summary>
        /// Bounds for ChartAutoOff, handed to XmlGetData in ReadXmlSystemFile.
        /// </summary>
        public const int P_TAG_TEST_KEY_CHARTSCWITCHOFF_MIN = 3;
        public const int P_TAG_TEST_KEY_CHARTSCWITCHOFF_MAX = 40;


        /// <summary>
        /// Section and key element names for the ComIFPar part of the file.
        /// </summary>
        private const string M_TAG_CIFPAR = "ComIFPar";
        private const string M_TAG_CDC_LATENCY = "CDC_RAWLatency";


        //Key Power Supply
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT = 0;
        /// <summary>
        /// Device series defaults are 0. The reads take their upper bound from the enum name count
        /// instead of these MAX values.
        /// </summary>
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MAX = 99;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MAX = 99;
        /// <summary>
        /// Master/slave values range from 0 to 100 for both device types.
        /// </summary>
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MAX = 100;
        /// <summary>
        /// The power supply interface range is 0 to 4.
        /// </summary>
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MAX = 4;
        /// <summary>
        /// Power limit defaults are all 0. The upper bounds rise from 2000 for voltage to 1000000
        /// for power.
        /// </summary>
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT = 0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MIN = 0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MAX = 2000f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT = 0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MIN = 0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MAX = 100000f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT = 0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MIN = 0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MAX = 1000000f;

        //Key Electronic Load
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MAX = 99;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MAX = 99;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MAX = 100;
        /// <summary>
        /// The electronic load interface range is 0 to 6, wider than the power supply's 0 to 4.
        /// </summary>
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MAX = 6;
        /// <summary>
        /// Electronic load limit bounds. The power upper bound (10000000) is ten times the power
        /// supply's.
        /// </summary>
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MIN = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MAX = 2000f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MIN = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MAX = 1000000f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MIN = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MAX = 10000000f;
        /// <summary>
        /// Resistance and ResistanceX10 share the same 0 to 4000000 range and default.
        /// </summary>
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MIN = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MAX = 4000000f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MIN = 0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MAX = 4000000f;
        /// <summary>
        /// Default for CIFPar.CDC_RAW_Latency, written into new files and used when the element is
        /// read.
        /// </summary>
        public const int P_TAG_CDC_RAWLatency_ms = 100;
        /// <summary>
        /// Begins with a backslash so it can be appended directly to a folder path without a
        /// trailing separator. Every file access here builds the path as
        /// Public.gstrSystemFolderName plus this name.
        /// </summary>
        private const string M_XML_SYSTEM_FILE = "\\OBTEVO.Config";
        /// <summary>
        /// Names of the top-level sections under the Configuration root. XmlElement's string
        /// indexer finds a child by exact, case-sensitive name and yields null when the section is
        /// absent.
        /// </summary>
        private const string M_TAG_SYSTEM = "System";
        private const string M_TAG_USER = "User";
        private const string M_TAG_TEST = "Test";
        private const string M_TAG_POWER_SUPPLY = "PowerSupply";
        private const string M_TAG_ELECTRONIC_LOAD = "ElectronicLoad";
        /// <summary>
        /// Key element names inside System. Renaming any of these stops existing files from
        /// matching that key.
        /// </summary>
        private const string M_TAG_SYSTEM_KEY_PRODUCT_NAME = "ProductName";
        private const string M_TAG_SYSTEM_KEY_SOFTWARE_VERSION = "SoftwareVersion";
        private const string M_TAG_SYSTEM_KEY_TRIAL_VERSION = "TrialVersion";
        private const string M_TAG_SYSTEM_KEY_TARGET_SYSTEM = "TargetSystem";
        private const string M_TAG_SYSTEM_KEY_LANGUAGE = "Language";
        private const string M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER = "SystemFileFolder";
        private const string M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER = "TempFileFolder";
        private const string M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER = "PatternFileFolder";
        private const string M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER = "TestResultFileFolder";
        private const string M_TAG_SYSTEM_KEY_LOG_FILE_SAVE = "LogFileSave";
        private const string M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS = "LogFileMaintenanceDays";
        private const string M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX = "TestChartVoltageMax";
        private const string M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN = "TestChartVoltageMin";
        private const string M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX = "TestChartCurrentMax";
        private const string M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN = "TestChartCurrentMin";
        private const string M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX = "AnalysisChartVoltageMax";
        private const string M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN = "AnalysisChartVoltageMin";
        private const string M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX = "AnalysisChartCurrentMax";
        private const string M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN = "AnalysisChartCurrentMin";
        /// <summary>
        /// The element name differs from the field name, SystemTimerFactor.
        /// </summary>
        private const string M_TAG_SYSTEM_KEY_SYSTIMER_FACTOR = "SysTimeFactor";
        /// <summary>
        /// The element name differs from the field name, RecordLength.
        /// </summary>
        private const string M_TAG_SYSTEM_KEY_RECORD_LENGTH = "RecLength";

        /// <summary>
        /// Key names inside the User section.
        /// </summary>
        private const string M_TAG_USER_KEY_USER_LEVEL = "UserLevel";
        private const string M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD = "AdministratorPassword";

        /// <summary>
        /// Key names inside the Test section.
        /// </summary>
        private const string M_TAG_TEST_KEY_MINIMUM_INTERVAL = "MinimumInterval";
        private const string M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL = "DataSamplingInterval";
        private const string M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL = "ChartUpdateInterval";
        private const string M_TAG_TEST_KEY_TEST_RESULT_SAVE = "TestResultSave";
        private const string M_TAG_TEST_KEY_NOT_CHECK_ALERT = "NotCheckAlert";
        private const string M_TAG_TEST_KEY_STOP_ON_FAIL = "StopOnFail";
        /// <summary>
        /// Element for FullTestRound.
        /// </summary>
        private const string M_TAG_TEST_KEY_REPEAT_ROUNDS = "TestRepetRounds";
        /// <summary>
        /// Element for FailStepUp.
        /// </summary>
        private const string M_TAG_TEST_KEY_FAIL_STEP_UP = "TestStepUp";
        /// <summary>
        /// Elements for the resume fields CurPatTestRound and CurPatTestLStep.
        /// </summary>
        private const string M_TAG_TEST_KEY_CUR_PAT_TEST_ROUND = "TestRound";
        private const string M_TAG_TEST_KEY_CUR_PAT_TEST_LASTSTEP = "LastTestStep";
        /// <summary>
        /// Element for ExtFile.
        /// </summary>
        private const string M_TAG_TEST_KEY_EXTFILE = "ExternFile";
        private const string M_TAG_TEST_KEY_CHARTOFF = "ChartOffTimer"; //Chart自動OFF機能　5.12/6h

        /// <summary>
        /// Key names inside the PowerSupply section.
        /// </summary>
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES = "PowerSupplySeries";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL = "PowerSupplyModel";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE = "PowerSupplyMasterSlave";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE = "PowerSupplyInterface";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_IPADDRESS = "PowerSupplyIpAddress";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE = "PowerLimitVoltage";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT = "PowerLimitCurrent";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER = "PowerLimitPower";

        /// <summary>
        /// Key names inside the ElectronicLoad section.
        /// </summary>
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES = "ElectronicLoadSeries";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL = "ElectronicLoadModel";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE = "ElectronicLoadMasterSlave";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE = "ElectronicLoadInterface";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_IPADDRESS = "ElectronicLoadIpAddress";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE = "ElectronicLimitVoltage";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT = "ElectronicLimitCurrent";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER = "ElectronicLimitPower";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE = "ElectronicLimitResistance";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10 = "ElectronicLimitResistanceX10";


        /// <summary>
        /// Writes a fresh configuration file of default values and leaves those defaults in the
        /// caller's struct. It returns true on success; otherwise it shows the exception text in a
        /// message box and returns false. ReadXmlSystemFile calls it from its catch block.
        /// </summary>
        private static bool mCreateDefaultSystemFile(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                // Makes sure the default system folder exists. When the file was missing,
                // ReadXmlSystemFile has already pointed Public.gstrSystemFolderName here, so the
                // save below lands in this folder.
                if (!Directory.Exists(P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT))
                { Directory.CreateDirectory(P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT); }
                XmlDocument xmlDocument = new XmlDocument();
                // Starts from a bare Configuration root declared as UTF-8. Whatever the old file
                // held is replaced, not merged.
                xmlDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><Configuration></Configuration>");
                XmlElement xmlRootElement = xmlDocument.DocumentElement;
                // Defaults must be in the struct before any element is built, because every
                // appended value is taken from the struct.
                mSetDefaultValue(ref xmlSystemInfo);

                //<System>
                XmlElement xmlSystemElement = xmlDocument.CreateElement(M_TAG_SYSTEM);
                // The System section takes every SYSTEM_INFO field, including TrialVersion.
                // Reading later ignores the stored product name, version and trial flag.
                xmlRootElement.AppendChild(xmlSystemElement);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_PRODUCT_NAME, xmlSystemInfo.SystemInfo.ProductName);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_SOFTWARE_VERSION, xmlSystemInfo.SystemInfo.SoftwareVersion);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TRIAL_VERSION, xmlSystemInfo.SystemInfo.TrialVersion);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_LANGUAGE, xmlSystemInfo.SystemInfo.Language);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER, xmlSystemInfo.SystemInfo.SystemFileFolder);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER, xmlSystemInfo.SystemInfo.TempFileFolder);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER, xmlSystemInfo.SystemInfo.PatternFileFolder);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER, xmlSystemInfo.SystemInfo.TestResultFileFolder);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_LOG_FILE_SAVE, xmlSystemInfo.SystemInfo.LogFileSave);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS, xmlSystemInfo.SystemInfo.LogFileMaintenanceDays);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.TestChartVoltageMax);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.TestChartVoltageMin);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.TestChartCurrentMax);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.TestChartCurrentMin);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin);
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_SYSTIMER_FACTOR, xmlSystemInfo.SystemInfo.SystemTimerFactor); //Sys Timer　と　Chart　整合性
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_TARGET_SYSTEM, xmlSystemInfo.SystemInfo.TargetSystem); //GUIのCha整合性
                Public.XmlAppendElement(xmlSystemElement, M_TAG_SYSTEM_KEY_RECORD_LENGTH, xmlSystemInfo.SystemInfo.RecordLength);
                //</System>

                //<ComIFPar>
                XmlElement xmlCIFParElement = xmlDocument.CreateElement(M_TAG_CIFPAR);
                // ComIFPar is written second here, with its single latency key.
                xmlRootElement.AppendChild(xmlCIFParElement);
                Public.XmlAppendElement(xmlCIFParElement, M_TAG_CDC_LATENCY, xmlSystemInfo.CIFPar.CDC_RAW_Latency);

                //</ComIFPar>

                //<User>
                XmlElement xmlUserElement = xmlDocument.CreateElement(M_TAG_USER);
                // User section with level and password from the defaults.
                xmlRootElement.AppendChild(xmlUserElement);
                Public.XmlAppendElement(xmlUserElement, M_TAG_USER_KEY_USER_LEVEL, xmlSystemInfo.UserInfo.UserLevel);
                Public.XmlAppendElement(xmlUserElement, M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD, xmlSystemInfo.UserInfo.AdministratorPassword);
                //</User>

                //<Test>
                XmlElement xmlTestElement = xmlDocument.CreateElement(M_TAG_TEST);
                // Test section. It has no TestRound, LastTestStep or ExternFile elements, so only
                // WriteXmlSystemFile ever adds values for them.
                xmlRootElement.AppendChild(xmlTestElement);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_MINIMUM_INTERVAL, xmlSystemInfo.TestInfo.MinimumInterval);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL, xmlSystemInfo.TestInfo.DataSamplingInterval);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL, xmlSystemInfo.TestInfo.ChartUpdateInterval);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_TEST_RESULT_SAVE, xmlSystemInfo.TestInfo.TestResultSave);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_NOT_CHECK_ALERT, xmlSystemInfo.TestInfo.NotCheckAlert);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_REPEAT_ROUNDS, xmlSystemInfo.TestInfo.FullTestRound);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_STOP_ON_FAIL, xmlSystemInfo.TestInfo.StopOnFail);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_FAIL_STEP_UP, xmlSystemInfo.TestInfo.FailStepUp);
                Public.XmlAppendElement(xmlTestElement, M_TAG_TEST_KEY_CHARTOFF, xmlSystemInfo.TestInfo.ChartAutoOff);  //chart自動OFF
                //</Test>

                //<PowerSupply>
                XmlElement xmlPowerSupplyElement = xmlDocument.CreateElement(M_TAG_POWER_SUPPLY);
                // PowerSupply is created with no key elements. Its default values exist only in
                // the struct until WriteXmlSystemFile stores them.
                xmlRootElement.AppendChild(xmlPowerSupplyElement);
                //</PowerSupply>

                //<ElectronicLoad>
                XmlElement xmlElectronicLoadElement = xmlDocument.CreateElement(M_TAG_ELECTRONIC_LOAD);
                // ElectronicLoad is also created empty, like PowerSupply.
                xmlRootElement.AppendChild(xmlElectronicLoadElement);
                //</ElectronicLoad>

                xmlDocument.Save(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);
                // Marks the saved file Hidden, replacing its other attributes. WriteXmlSystemFile
                // clears this again before it overwrites the file.
                File.SetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE, FileAttributes.Hidden);
                return true;
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus the method name, obtained
                // through reflection. Every catch block in the class uses the same pattern.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Assigns every field of every section from its DEFAULT constant, including the resume
        /// fields and the latency that ReadXmlSystemFile reads without a constant range. It is
        /// public, so a caller can reset a struct without touching the file. It returns nothing,
        /// and errors are only shown.
        /// </summary>
        public static void mSetDefaultValue(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                // Product name, version and trial flag match the values ReadXmlSystemFile puts
                // into these fields.
                xmlSystemInfo.SystemInfo.ProductName = P_TAG_SYSTEM_KEY_PRODUCT_NAME_DEFAULT;
                xmlSystemInfo.SystemInfo.SoftwareVersion = P_TAG_SYSTEM_KEY_SOFTWARE_VERSION_DEFAULT;
                xmlSystemInfo.SystemInfo.TrialVersion = P_TAG_SYSTEM_KEY_TRIAL_VERSION_DEFAULT;
                // The default target text matches the batc case, so a default file enables both
                // device sections and clears the trial flag on its next read.
                xmlSystemInfo.SystemInfo.TargetSystem = P_TAG_SYSTEM_TARGET_INST;
                xmlSystemInfo.SystemInfo.Language = P_TAG_SYSTEM_KEY_LANGUAGE_DEFAULT;
                xmlSystemInfo.SystemInfo.SystemFileFolder = P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT;
                xmlSystemInfo.SystemInfo.TempFileFolder = P_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER_DEFAULT;
                xmlSystemInfo.SystemInfo.PatternFileFolder = P_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER_DEFAULT;
                xmlSystemInfo.SystemInfo.TestResultFileFolder = P_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER_DEFAULT;
                xmlSystemInfo.SystemInfo.LogFileSave = P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_DEFAULT;
                xmlSystemInfo.SystemInfo.LogFileMaintenanceDays = P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_DEFAULT;
                xmlSystemInfo.SystemInfo.TestChartVoltageMax = P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_DEFAULT;
                xmlSystemInfo.SystemInfo.TestChartVoltageMin = P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_DEFAULT;
                xmlSystemInfo.SystemInfo.TestChartCurrentMax = P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_DEFAULT;
                xmlSystemInfo.SystemInfo.TestChartCurrentMin = P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_DEFAULT;
                xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax = P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_DEFAULT;
                xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin = P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_DEFAULT;
                xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax = P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_DEFAULT;
                xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin = P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_DEFAULT;
                xmlSystemInfo.SystemInfo.SystemTimerFactor = P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT;
                xmlSystemInfo.SystemInfo.RecordLength = P_TAG_SYSTEM_KEY_SYSTEM_RECORD_LENGTH_DEFAULT;
                // User defaults: level 0 and the default password constant.
                xmlSystemInfo.UserInfo.UserLevel = P_TAG_USER_KEY_USER_LEVEL_DEFAULT;
                xmlSystemInfo.UserInfo.AdministratorPassword = P_TAG_USER_KEY_ADMINISTRATOR_PASSWORD_DEFAULT;
                xmlSystemInfo.TestInfo.MinimumInterval = P_TAG_TEST_KEY_MINIMUM_INTERVAL_DEFAULT;
                xmlSystemInfo.TestInfo.DataSamplingInterval = P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_DEFAULT;
                xmlSystemInfo.TestInfo.ChartUpdateInterval = P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_DEFAULT;
                xmlSystemInfo.TestInfo.TestResultSave = P_TAG_TEST_KEY_TEST_RESULT_SAVE_DEFAULT;
                xmlSystemInfo.TestInfo.NotCheckAlert = P_TAG_TEST_KEY_NOT_CHECK_ALERT_DEFAULT;
                xmlSystemInfo.TestInfo.FullTestRound = P_TAG_TEST_KEY_REPEAT_ROUNDS_DEFAULT;
                xmlSystemInfo.TestInfo.StopOnFail = P_TAG_TEST_KEY_STOP_ON_FAIL_DEFAULT;
                xmlSystemInfo.TestInfo.FailStepUp = P_TAG_TEST_KEY_FAIL_STEP_UP;
                // LastTestStep defaults to 1 while TestRound defaults to 0.
                xmlSystemInfo.TestInfo.CurPatTestLStep = P_TAG_TEST_KEY_CUR_PAT_TEST_LASTSTEP;
                xmlSystemInfo.TestInfo.CurPatTestRound = P_TAG_TEST_KEY_CUR_PAT_TEST_ROUND;
                xmlSystemInfo.TestInfo.ExtFile = P_TAG_TEST_KEY_EXTFILE;
                xmlSystemInfo.TestInfo.ChartAutoOff = P_TAG_TEST_KEY_CHARTSCWITCHOFF_DEFAULT;

                // Device defaults are all 0, the same values the read path uses when a target
                // disables a device.
                xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT;
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT;
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT;
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT;
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT;
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT;
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT;
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT;
                // Latency default comes from P_TAG_CDC_RAWLatency_ms.
                xmlSystemInfo.CIFPar.CDC_RAW_Latency = P_TAG_CDC_RAWLatency_ms;
            }
            catch (Exception ex)
            {
                // Only assignments of constants run in the try block; a failure is shown and the
                // method returns normally.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Fills the caller's struct from the config file and returns true. If anything throws, it
        /// rebuilds a default file and returns whether that succeeded. The finally block runs on
        /// every path, including both true returns, and adjusts TrialVersion, SoftwareVersion and
        /// TestResultSave. It can do this after the return value is fixed because the struct
        /// arrives by ref.
        /// </summary>
        public static bool ReadXmlSystemFile(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            // Stays empty until the TargetSystem switch runs. An exception before the switch
            // therefore leaves the finally block treating the target as unrecognised.
            string strSysModel = "";
            string strFormText = "- LinkVIeW";

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlElement xmlRootElement = null;
                // Set by the TargetSystem switch. A device section is read from the file only when
                // its flag is true; otherwise it is reset to defaults.
                bool bPSEnable = false;
                bool bELEnable = false;
                // If no file exists in the current folder, the shared folder name switches to the
                // default folder for this and every later access. If the file is missing there
                // too, Load throws and the catch block creates it there.
                if (!File.Exists(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE))
                { Public.gstrSystemFolderName = P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT; }
                // A missing file, unreadable XML or a document with no root element all throw
                // inside this try and reach the fallback.
                xmlDocument.Load(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);
                xmlRootElement = xmlDocument.DocumentElement;

                //<System>
                xmlSystemInfo.SystemInfo.ProductName = P_TAG_SYSTEM_KEY_PRODUCT_NAME_DEFAULT;
                xmlSystemInfo.SystemInfo.SoftwareVersion = P_TAG_SYSTEM_KEY_SOFTWARE_VERSION_DEFAULT;
                xmlSystemInfo.SystemInfo.TrialVersion = P_TAG_SYSTEM_KEY_TRIAL_VERSION_DEFAULT;
                // TargetSystem is read first among file values because the device-section choice
                // below depends on it.
                xmlSystemInfo.SystemInfo.TargetSystem = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TARGET_SYSTEM, P_TAG_SYSTEM_TARGET_INST);
                // Each XmlGetData call gets the section element (null when the section is absent),
                // the key name, a default and usually min and max bounds.
                xmlSystemInfo.SystemInfo.Language = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_LANGUAGE, P_TAG_SYSTEM_KEY_LANGUAGE_DEFAULT, P_TAG_SYSTEM_KEY_LANGUAGE_MIN, P_TAG_SYSTEM_KEY_LANGUAGE_MAX);
                xmlSystemInfo.SystemInfo.SystemFileFolder = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER, P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.TempFileFolder = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER, P_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.PatternFileFolder = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER, P_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.TestResultFileFolder = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER, P_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.LogFileSave = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_LOG_FILE_SAVE, P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_DEFAULT, P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MIN, P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MAX);
                xmlSystemInfo.SystemInfo.LogFileMaintenanceDays = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS, P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_DEFAULT, P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MIN, P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MAX);
                xmlSystemInfo.SystemInfo.TestChartVoltageMax = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MAX);
                xmlSystemInfo.SystemInfo.TestChartVoltageMin = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MAX);
                xmlSystemInfo.SystemInfo.TestChartCurrentMax = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MAX);
                xmlSystemInfo.SystemInfo.TestChartCurrentMin = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MAX);
                // SysTimeFactor bounds are the DEFAULT_MIN and DEFAULT_MAX constants, 10 and 50.
                xmlSystemInfo.SystemInfo.SystemTimerFactor = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_SYSTIMER_FACTOR, P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT, P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT_MIN, P_TAG_SYSTEM_KEY_SYSTIMER_FACTOR_DEFAULT_MAX);
                // The upper bound here is the literal 7200, above the RECORD_LENGTH_MAX constant
                // of 4000, so stored values up to 7200 are accepted.
                xmlSystemInfo.SystemInfo.RecordLength = Public.XmlGetData(xmlRootElement[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_RECORD_LENGTH, P_TAG_SYSTEM_KEY_SYSTEM_RECORD_LENGTH_DEFAULT, P_TAG_SYSTEM_KEY_SYSTEM_RECORD_LENGTH_MIN, 7200);

                // Matching is done on a lower-cased copy, so "Batc", "BATC" and "batc" all pick
                // the batc case. For example, "Power" sets strSysModel to "psx" and enables only
                // the power supply. The ElectronicLoad fields are then reset to defaults below,
                // and finally clears the trial flag.
                switch (xmlSystemInfo.SystemInfo.TargetSystem.ToLower())
                {
                    // load enables only the electronic load section.
                    case "load":
                        strSysModel = "elx";
                        strFormText = " [LinkVIeW-E]";
                        bELEnable = true;
                        break;
                    case "power":
                        strSysModel = "psx";
                        strFormText = " [LinkVIeW-P]";
                        bPSEnable = true;
                        break;
                    // batc enables both device sections and, like load and power, clears the trial
                    // flag in finally.
                    case "batc":
                        strSysModel = "bcx";
                        strFormText = " [LinkVIeW-B]";
                        bELEnable = true;
                        bPSEnable = true;
                        break;
                    // dev enables both devices but sets strSysModel to "develop". The finally
                    // block excludes that value, so the trial flag stays true.
                    case "dev":
                        strSysModel = "develop";
                        bELEnable = true;
                        bPSEnable = true;
                        break;
                    // Any other text, including an empty string, enables both devices but leaves
                    // strSysModel empty. The trial flag therefore stays set, as it does for dev.
                    default:
                        strSysModel = "";
                        bELEnable = true;
                        bPSEnable = true;
                        break;
                }

                //</System>

                //<User>
                xmlSystemInfo.UserInfo.UserLevel = Public.XmlGetData(xmlRootElement[M_TAG_USER], M_TAG_USER_KEY_USER_LEVEL, P_TAG_USER_KEY_USER_LEVEL_DEFAULT, P_TAG_USER_KEY_USER_LEVEL_MIN, P_TAG_USER_KEY_USER_LEVEL_MAX);
                xmlSystemInfo.UserInfo.AdministratorPassword = Public.XmlGetData(xmlRootElement[M_TAG_USER], M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD, P_TAG_USER_KEY_ADMINISTRATOR_PASSWORD_DEFAULT);
                //</User>

                //<Test>
                xmlSystemInfo.TestInfo.MinimumInterval = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_MINIMUM_INTERVAL, P_TAG_TEST_KEY_MINIMUM_INTERVAL_DEFAULT, P_TAG_TEST_KEY_MINIMUM_INTERVAL_MIN, P_TAG_TEST_KEY_MINIMUM_INTERVAL_MAX);
                xmlSystemInfo.TestInfo.DataSamplingInterval = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL, P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_DEFAULT, P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MIN, P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX);
                xmlSystemInfo.TestInfo.ChartUpdateInterval = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL, P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_DEFAULT, P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MIN, P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX);
                xmlSystemInfo.TestInfo.TestResultSave = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_TEST_RESULT_SAVE, P_TAG_TEST_KEY_TEST_RESULT_SAVE_DEFAULT, P_TAG_TEST_KEY_TEST_RESULT_SAVE_MIN, P_TAG_TEST_KEY_TEST_RESULT_SAVE_MAX);
                xmlSystemInfo.TestInfo.NotCheckAlert = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_NOT_CHECK_ALERT, P_TAG_TEST_KEY_NOT_CHECK_ALERT_DEFAULT, P_TAG_TEST_KEY_NOT_CHECK_ALERT_MIN, P_TAG_TEST_KEY_NOT_CHECK_ALERT_MAX);
                xmlSystemInfo.TestInfo.FullTestRound = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_REPEAT_ROUNDS, P_TAG_TEST_KEY_REPEAT_ROUNDS_DEFAULT, P_TAG_TEST_KEY_REPEAT_ROUNDS_MIN, P_TAG_TEST_KEY_REPEAT_ROUNDS_MAX);
                // StopOnFail, FailStepUp and the three resume fields are read with a default only
                // and no range.
                xmlSystemInfo.TestInfo.StopOnFail = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_STOP_ON_FAIL, P_TAG_TEST_KEY_STOP_ON_FAIL_DEFAULT);
                xmlSystemInfo.TestInfo.FailStepUp = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_FAIL_STEP_UP, P_TAG_TEST_KEY_FAIL_STEP_UP);
                xmlSystemInfo.TestInfo.CurPatTestRound = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_CUR_PAT_TEST_ROUND, P_TAG_TEST_KEY_CUR_PAT_TEST_ROUND);
                xmlSystemInfo.TestInfo.CurPatTestLStep = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_CUR_PAT_TEST_LASTSTEP, P_TAG_TEST_KEY_CUR_PAT_TEST_LASTSTEP);
                xmlSystemInfo.TestInfo.ExtFile = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_EXTFILE, P_TAG_TEST_KEY_EXTFILE);
                // ChartAutoOff is clamped to the 3 to 40 constants, default 20.
                xmlSystemInfo.TestInfo.ChartAutoOff = Public.XmlGetData(xmlRootElement[M_TAG_TEST], M_TAG_TEST_KEY_CHARTOFF, P_TAG_TEST_KEY_CHARTSCWITCHOFF_DEFAULT, P_TAG_TEST_KEY_CHARTSCWITCHOFF_MIN, P_TAG_TEST_KEY_CHARTSCWITCHOFF_MAX);
                //</Test>

                if (bPSEnable)
                {
                    //<PowerSupply>
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MIN, Enum.GetNames(typeof(TablePowerSupply.PowerSupplySeries)).Count() - 1);
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MAX);
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MAX);
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MAX);
                    xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MAX);
                    xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MAX);
                    xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MAX);
                    //</PowerSupply>
                }
                else
                {
                    // For a target without a power supply, the fields are reset instead of kept.
                    // File values are ignored, and a later WriteXmlSystemFile stores these
                    // defaults over them.
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT;
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT;
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT;
                    xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT;
                    xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT;
                    xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT;
                    xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT;
                }

                // bELEnable is true for load, batc, dev and any unrecognised target; only power
                // leaves it false.
                if (bELEnable)
                {
                    //<ElectronicLoad>
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MIN, Enum.GetNames(typeof(TableElectronicLoad.ElectronicLoadSeries)).Count() - 1);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MAX);
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MAX);
                    //</ElectronicLoad>
                }
                else
                {
                    // For the power-only target, load fields are reset to defaults and later
                    // written back as such.
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT;
                    xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT;
                }

                //<ComIFPar>
                xmlSystemInfo.CIFPar.CDC_RAW_Latency = Public.XmlGetData(xmlRootElement[M_TAG_CIFPAR], M_TAG_CDC_LATENCY, P_TAG_CDC_RAWLatency_ms, 0, 1000);
                //</ComIFPar>
                return true;
            }

            catch (Exception ex)
            {
                // Any failure above lands here, from a missing or malformed file to an exception
                // thrown during a read. The default file replaces what was on disk, and
                // mSetDefaultValue overwrites fields already read. On this path the caller never
                // keeps a partly read struct.
                if (mCreateDefaultSystemFile(ref xmlSystemInfo))
                {
                    // Returns true even though the file's values were discarded; the finally block
                    // still runs before the caller resumes.
                    return true;
                }
                else
                {
                    // The original read error is shown only when rebuilding also failed, after
                    // mCreateDefaultSystemFile has shown its own error.
                    Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            finally
            {
                // Recognised targets other than dev clear the trial flag. An empty strSysModel,
                // from an unknown target or an exception before the switch, leaves the flag
                // unchanged.
                if (strSysModel != "")
                {
                    if(strSysModel != "develop")  //DEMO 解除
                    {
                        xmlSystemInfo.SystemInfo.TrialVersion = false;
                    }
                }
                // For a freshly created file, mSetDefaultValue set TrialVersion true and the
                // switch never ran, so strSysModel is empty. SoftwareVersion becomes the default
                // plus " DEMO" and TestResultSave becomes 0. The file written just before still
                // holds the plain version.
                if (xmlSystemInfo.SystemInfo.TrialVersion)
                {
                    xmlSystemInfo.SystemInfo.SoftwareVersion = xmlSystemInfo.SystemInfo.SoftwareVersion + " DEMO";
                    // Uses LOG_FILE_SAVE_MIN, 0, to turn result saving off in trial mode.
                    xmlSystemInfo.TestInfo.TestResultSave = P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MIN;
                }
            }
        }
        /// <summary>
        /// Reads only PowerSupply and ElectronicLoad from the named file into the caller's struct,
        /// with the same ranges as ReadXmlSystemFile but regardless of TargetSystem. There is no
        /// fallback: an error is shown and false returned. Fields assigned before the failure keep
        /// their new values, and all other sections are untouched.
        /// </summary>
        public static bool ReadXmlSystemFilePowerSupplyElectronicLoad(string FileName, ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlElement xmlRootElement = null;
                // FileName is used exactly as given, not combined with
                // Public.gstrSystemFolderName.
                xmlDocument.Load(FileName);
                xmlRootElement = xmlDocument.DocumentElement;

                //<PowerSupply>
                xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MIN, Enum.GetNames(typeof(TablePowerSupply.PowerSupplySeries)).Count() - 1);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = Public.XmlGetData(xmlRootElement[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MAX);
                //</PowerSupply>

                //<ElectronicLoad>
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MIN, Enum.GetNames(typeof(TableElectronicLoad.ElectronicLoadSeries)).Count() - 1);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = Public.XmlGetData(xmlRootElement[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MAX);
                //</ElectronicLoad>
                return true;
            }
            catch (Exception ex)
            {
                // The error is only shown; the caller decides what to do with the partly updated
                // struct.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Saves every field of the caller's struct into the existing config file and returns true.
        /// A missing file or any XML or I/O error is shown and returns false, since nothing here
        /// creates the file. The struct is passed by ref but never modified.
        /// </summary>
        public static bool WriteXmlSystemFile(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                // File.GetAttributes throws when the file does not exist, so writing before any
                // successful read or creation fails here. The Hidden attribute set at creation is
                // cleared first, because Windows refuses to create a file over an existing hidden
                // one.
                if (File.GetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE) != FileAttributes.Normal)
                { File.SetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE, FileAttributes.Normal); }
                XmlDocument xmlDocument = new XmlDocument();
                // Keeps the file's existing whitespace and layout, so only the element values
                // change on save.
                xmlDocument.PreserveWhitespace = true;
                xmlDocument.Load(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);
                XmlElement xmlRootElement = xmlDocument.DocumentElement;

                //<System>
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_PRODUCT_NAME, xmlSystemInfo.SystemInfo.ProductName);
                // After a trial-mode read the struct's version carries the " DEMO" suffix and is
                // written that way. ReadXmlSystemFile never reads it back, taking the version from
                // its constant instead.
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_SOFTWARE_VERSION, xmlSystemInfo.SystemInfo.SoftwareVersion);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TRIAL_VERSION, xmlSystemInfo.SystemInfo.TrialVersion);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_LANGUAGE, xmlSystemInfo.SystemInfo.Language);
                // TargetSystem is written from the struct, so changing it here changes which
                // device sections the next ReadXmlSystemFile reads.
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TARGET_SYSTEM, xmlSystemInfo.SystemInfo.TargetSystem);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER, xmlSystemInfo.SystemInfo.SystemFileFolder);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER, xmlSystemInfo.SystemInfo.TempFileFolder);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER, xmlSystemInfo.SystemInfo.PatternFileFolder);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER, xmlSystemInfo.SystemInfo.TestResultFileFolder);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_LOG_FILE_SAVE, xmlSystemInfo.SystemInfo.LogFileSave);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS, xmlSystemInfo.SystemInfo.LogFileMaintenanceDays);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.TestChartVoltageMax);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.TestChartVoltageMin);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.TestChartCurrentMax);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.TestChartCurrentMin);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_SYSTIMER_FACTOR, xmlSystemInfo.SystemInfo.SystemTimerFactor);
                Public.XmlSetData(xmlRootElement, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_RECORD_LENGTH, xmlSystemInfo.SystemInfo.RecordLength);
                //</System>

                //<User>
                Public.XmlSetData(xmlRootElement, M_TAG_USER, M_TAG_USER_KEY_USER_LEVEL, xmlSystemInfo.UserInfo.UserLevel);
                Public.XmlSetData(xmlRootElement, M_TAG_USER, M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD, xmlSystemInfo.UserInfo.AdministratorPassword);
                //</User>

                //<Test>
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_MINIMUM_INTERVAL, xmlSystemInfo.TestInfo.MinimumInterval);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL, xmlSystemInfo.TestInfo.DataSamplingInterval);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL, xmlSystemInfo.TestInfo.ChartUpdateInterval);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_TEST_RESULT_SAVE, xmlSystemInfo.TestInfo.TestResultSave);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_NOT_CHECK_ALERT, xmlSystemInfo.TestInfo.NotCheckAlert);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_REPEAT_ROUNDS, xmlSystemInfo.TestInfo.FullTestRound);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_STOP_ON_FAIL, xmlSystemInfo.TestInfo.StopOnFail);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_FAIL_STEP_UP, xmlSystemInfo.TestInfo.FailStepUp);
                // The resume fields and ExternFile are written here, although a newly created file
                // has no elements for them.
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_CUR_PAT_TEST_ROUND, xmlSystemInfo.TestInfo.CurPatTestRound);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_CUR_PAT_TEST_LASTSTEP, xmlSystemInfo.TestInfo.CurPatTestLStep);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_EXTFILE, xmlSystemInfo.TestInfo.ExtFile);
                Public.XmlSetData(xmlRootElement, M_TAG_TEST, M_TAG_TEST_KEY_CHARTOFF, xmlSystemInfo.TestInfo.ChartAutoOff);  //chart自動OFF
                //</Test>

                //<PowerSupply>
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES, xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries);
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL, xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel);
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE, xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave);
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE, xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface);
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE, xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage);
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT, xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current);
                Public.XmlSetData(xmlRootElement, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER, xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power);
                //</PowerSupply>

                //<ElectronicLoad>
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance);
                Public.XmlSetData(xmlRootElement, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10);
                //</ElectronicLoad>

                //<ComIFPar>
                Public.XmlSetData(xmlRootElement, M_TAG_CIFPAR, M_TAG_CDC_LATENCY, xmlSystemInfo.CIFPar.CDC_RAW_Latency);

                //</ComIFPar>

                xmlDocument.Save(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);
                // Restores Hidden after the save. Because the check compares with Hidden alone,
                // any extra attribute also causes a reset to exactly Hidden.
                if (File.GetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE) != FileAttributes.Hidden)
                { File.SetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE, FileAttributes.Hidden); }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from a missing file through the save, is shown and reported as
                // false; the file may be left without its Hidden attribute.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
        }
    }

}
