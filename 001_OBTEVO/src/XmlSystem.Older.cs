/*
 * Maps the program's settings between one hidden XML config file and the nested XML_SYSTEM_INFO
 * struct. The file lives in the folder named by the shared Public.gstrSystemFolderName.
 * ReadXmlSystemFile loads the file into the struct; if the file is missing it retries in the
 * default folder, and if loading fails it rebuilds a default file through mCreateDefaultSystemFile
 * and mSetDefaultValue. WriteXmlSystemFile loads the existing file and updates every key in place,
 * so it expects a read or rebuild to have produced the file first.
 * ReadXmlSystemFilePowerSupplyElectronicLoad refreshes only the two instrument sections from any
 * file path. Every method takes the struct by ref, reports exceptions in a message box and returns
 * false instead of throwing.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

using System.Reflection;

namespace OBTEVO
{
    /// <summary>
    /// Static class with no instance state. The only shared mutable value it touches is
    /// Public.gstrSystemFolderName, which ReadXmlSystemFile may overwrite for the whole program.
    /// </summary>
    public static class XmlSystem
    {
        #region struct
        /// <summary>
        /// Limits for the electronic load, held as float. Each one defaults to 0 and is read
        /// against the bounds 0 and float.MaxValue. In the file they sit as flat keys in the
        /// ElectronicLoad section, not as a nested element.
        /// </summary>
        public struct ELECTRONIC_LIMIT_INFO
        {
            public float Voltage;
            public float Current;
            public float Power;
            public float Resistance;
            /// <summary>
            /// Has its own key, ElectronicLimitResistanceX10, with the same 0 default and bounds as
            /// Resistance; no code here links the two values.
            /// </summary>
            public float ResistanceX10;
        }

        /// <summary>
        /// Electronic load selection, stored as integer indices, plus its limits. Create, read and
        /// write all flatten this into the children of one ElectronicLoad element.
        /// </summary>
        public struct ELECTRONIC_LOAD_INFO
        {
            /// <summary>
            /// Read with bounds 0 to 2, default 0.
            /// </summary>
            public int ElectronicLoadSeries;
            /// <summary>
            /// Read with bounds 0 to 16, default 0.
            /// </summary>
            public int ElectronicLoadModel;
            /// <summary>
            /// Read with lower bound 0 and upper bound int.MaxValue, so the upper bound never
            /// narrows the range.
            /// </summary>
            public int ElectronicLoadMasterSlave;
            /// <summary>
            /// Read with bounds 0 to 4, default 0.
            /// </summary>
            public int ElectronicLoadInterface;
            public ELECTRONIC_LIMIT_INFO ElectronicLimit;
        }

        /// <summary>
        /// Power supply limits as float, each with default 0 and bounds 0 to float.MaxValue. They
        /// are stored as the PowerLimit keys in the PowerSupply section.
        /// </summary>
        public struct POWER_LIMIT_INFO
        {
            public float Voltage;
            public float Current;
            public float Power;
        }

        /// <summary>
        /// Power supply selection as integer indices plus its limits, flattened into the
        /// PowerSupply section of the file.
        /// </summary>
        public struct POWER_SUPPLY_INFO
        {
            /// <summary>
            /// Read with bounds 0 to 4, default 0.
            /// </summary>
            public int PowerSupplySeries;
            /// <summary>
            /// Read with bounds 0 to 14, default 0.
            /// </summary>
            public int PowerSupplyModel;
            /// <summary>
            /// Lower bound 0 and upper bound int.MaxValue, like the electronic load's master/slave
            /// value.
            /// </summary>
            public int PowerSupplyMasterSlave;
            /// <summary>
            /// Read with bounds 0 to 4, default 0.
            /// </summary>
            public int PowerSupplyInterface;
            public POWER_LIMIT_INFO PowerLimit;
        }

        /// <summary>
        /// General settings. ProductName, SoftwareVersion and TrialVersion are written to the file,
        /// but ReadXmlSystemFile always sets them from the constants, so the file's values for
        /// those three never reach the struct.
        /// </summary>
        public struct SYSTEM_INFO
        {
            public string ProductName;
            public string SoftwareVersion;
            /// <summary>
            /// The finally block of ReadXmlSystemFile checks this flag: when it is true,
            /// SoftwareVersion gets " DEMO" appended and TestResultSave is forced to 0.
            /// </summary>
            public bool TrialVersion;
            /// <summary>
            /// Read with bounds 0 to 3, default 1.
            /// </summary>
            public int Language;
            /// <summary>
            /// The methods here find the file through Public.gstrSystemFolderName and never through
            /// this field, which is only stored and loaded as a string value.
            /// </summary>
            public string SystemFileFolder;
            public string TempFileFolder;
            public string PatternFileFolder;
            public string TestResultFileFolder;
            /// <summary>
            /// Read with bounds 0 to 1, default 0.
            /// </summary>
            public int LogFileSave;
            /// <summary>
            /// Read with bounds 0 to 10, default 1.
            /// </summary>
            public int LogFileMaintenanceDays;
            /// <summary>
            /// Chart axis limits as double. The defaults are 5.0 for the voltage maximum, 2.0 for
            /// the current maximum and 0.0 for both minimums. Each is bounded on its own between 0
            /// and double.MaxValue, and nothing in this class relates a minimum to its maximum.
            /// </summary>
            public double TestChartVoltageMax;
            public double TestChartVoltageMin;
            public double TestChartCurrentMax;
            public double TestChartCurrentMin;
            /// <summary>
            /// The analysis chart uses the same defaults and bounds as the test chart, but through
            /// separate keys, so the two charts can be set apart.
            /// </summary>
            public double AnalysisChartVoltageMax;
            public double AnalysisChartVoltageMin;
            public double AnalysisChartCurrentMax;
            public double AnalysisChartCurrentMin;
        }
        /// <summary>
        /// Test timing and switches. DataSamplingInterval and ChartUpdateInterval are read with
        /// bounds 1 to 1000 and default 2. MinimumInterval may be 0, with default 0 and the same
        /// upper bound.
        /// </summary>
        public struct TEST_INFO
        {
            public int MinimumInterval;
            public int DataSamplingInterval;
            public int ChartUpdateInterval;
            /// <summary>
            /// Read with bounds 0 to 1. On a trial read it is forced to 0 whatever the file holds.
            /// </summary>
            public int TestResultSave;
            /// <summary>
            /// Read with bounds 0 to 1, default 0.
            /// </summary>
            public int NotCheckAlert;
        }
        /// <summary>
        /// User settings. UserLevel is read with bounds 0 to 1, default 0.
        /// </summary>
        public struct USER_INFO
        {
            public int UserLevel;
            /// <summary>
            /// Read and written like the other string settings: one string default and no range
            /// bounds.
            /// </summary>
            public string AdministratorPassword;
        }
        /// <summary>
        /// The aggregate every method receives by ref. Because it is a struct passed by ref, each
        /// assignment goes straight into the caller's variable. Fields assigned before an exception
        /// therefore stay changed even when the method returns false.
        /// </summary>
        public struct XML_SYSTEM_INFO
        {
            public SYSTEM_INFO SystemInfo;
            public USER_INFO UserInfo;
            public TEST_INFO TestInfo;
            public POWER_SUPPLY_INFO PowerSupplyInfo;
            public ELECTRONIC_LOAD_INFO ElectronicLoadInfo;
        }
        #endregion
        #region "const"
        /// <summary>
        /// Starts with a backslash so it can be appended to a folder path that has no trailing
        /// separator. Every method builds the full file path as Public.gstrSystemFolderName plus
        /// this constant.
        /// </summary>
        private const string M_XML_SYSTEM_FILE = "\\OBTEVO.Config";
        /// <summary>
        /// Section element names under the Configuration root. Reads find each section with the
        /// XmlElement indexer, which returns the first child element of that name, or null when
        /// none exists.
        /// </summary>
        private const string M_TAG_SYSTEM = "System";
        private const string M_TAG_USER = "User";

        private const string M_TAG_TEST = "Test";
        private const string M_TAG_POWER_SUPPLY = "PowerSupply";
        private const string M_TAG_ELECTRONIC_LOAD = "ElectronicLoad";

        /// <summary>
        /// Key element names inside the sections. Create, read and write share these names, so
        /// renaming one changes the file format, and existing files would stop supplying that key.
        /// </summary>
        private const string M_TAG_SYSTEM_KEY_PRODUCT_NAME = "ProductName";
        private const string M_TAG_SYSTEM_KEY_SOFTWARE_VERSION = "SoftwareVersion";
        private const string M_TAG_SYSTEM_KEY_TRIAL_VERSION = "TrialVersion";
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
        private const string M_TAG_USER_KEY_USER_LEVEL = "UserLevel";
        private const string M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD = "AdministratorPassword";
        private const string M_TAG_TEST_KEY_MINIMUM_INTERVAL = "MinimumInterval";
        private const string M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL = "DataSamplingInterval";
        private const string M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL = "ChartUpdateInterval";
        private const string M_TAG_TEST_KEY_TEST_RESULT_SAVE = "TestResultSave";
        private const string M_TAG_TEST_KEY_NOT_CHECK_ALERT = "NotCheckAlert";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES = "PowerSupplySeries";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL = "PowerSupplyModel";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE = "PowerSupplyMasterSlave";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE = "PowerSupplyInterface";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE = "PowerLimitVoltage";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT = "PowerLimitCurrent";
        private const string M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER = "PowerLimitPower";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES = "ElectronicLoadSeries";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL = "ElectronicLoadModel";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE = "ElectronicLoadMasterSlave";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE = "ElectronicLoadInterface";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE = "ElectronicLimitVoltage";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT = "ElectronicLimitCurrent";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER = "ElectronicLimitPower";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE = "ElectronicLimitResistance";
        private const string M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10 = "ElectronicLimitResistanceX10";

        /// <summary>
        /// Public defaults and bounds. mSetDefaultValue copies the DEFAULT values into the struct.
        /// The read methods pass DEFAULT, and for numbers also MIN and MAX, to Public.XmlGetData
        /// for each key.
        /// </summary>
        public const string P_TAG_SYSTEM_KEY_PRODUCT_NAME_DEFAULT = "OBTEVO";
        /// <summary>
        /// Copied into SoftwareVersion on every successful read, before the trial handling appends
        /// " DEMO" to it.
        /// </summary>
        public const string P_TAG_SYSTEM_KEY_SOFTWARE_VERSION_DEFAULT = "VER1.05.01";
        /// <summary>
        /// ReadXmlSystemFile always assigns this constant, so the trial handling in its finally
        /// block always runs on a successful read.
        /// </summary>
        public const bool P_TAG_SYSTEM_KEY_TRIAL_VERSION_DEFAULT = true;
        public const string P_TAG_SYSTEM_KEY_COMPANYFOLDER_NAME_DEFAULT = "C:\\NORRIRIX\\OBTEVO";
        public const int P_TAG_SYSTEM_KEY_LANGUAGE_DEFAULT = 1;
        public const int P_TAG_SYSTEM_KEY_LANGUAGE_MIN = 0;
        public const int P_TAG_SYSTEM_KEY_LANGUAGE_MAX = 3;
        /// <summary>
        /// Fallback folder. ReadXmlSystemFile switches Public.gstrSystemFolderName to it when the
        /// file is missing, and mCreateDefaultSystemFile creates it on disk before saving.
        /// </summary>
        public const string P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT = "C:\\NORRIRIX\\OBTEVO\\System";
        public const string P_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER_DEFAULT = "C:\\NORRIRIX\\OBTEVO\\Temp";
        public const string P_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER_DEFAULT = "C:\\NORRIRIX\\OBTEVO\\Pattern";
        public const string P_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER_DEFAULT = "C:\\NORRIRIX\\OBTEVO\\TestResult";
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_DEFAULT = 0;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MIN = 0;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MAX = 1;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_DEFAULT = 1;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MIN = 0;
        public const int P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MAX = 10;
        /// <summary>
        /// A MAX constant of double.MaxValue leaves the lower bound of 0 as the only practical
        /// limit on these chart values.
        /// </summary>
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_DEFAULT = 5.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_DEFAULT = 0.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_DEFAULT = 2.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_DEFAULT = 0.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_DEFAULT = 5.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_DEFAULT = 0.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_DEFAULT = 2.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MAX = Double.MaxValue;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_DEFAULT = 0.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MIN = 0.0;
        public const double P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MAX = Double.MaxValue;
        public const int P_TAG_USER_KEY_USER_LEVEL_DEFAULT = 0;
        public const int P_TAG_USER_KEY_USER_LEVEL_MIN = 0;
        public const int P_TAG_USER_KEY_USER_LEVEL_MAX = 1;
        public const string P_TAG_USER_KEY_ADMINISTRATOR_PASSWORD_DEFAULT = "";
        /// <summary>
        /// The three interval settings share the upper bound 1000. Only MinimumInterval allows 0.
        /// </summary>
        public const int P_TAG_TEST_KEY_MINIMUM_INTERVAL_DEFAULT = 0;
        public const int P_TAG_TEST_KEY_MINIMUM_INTERVAL_MIN = 0;
        public const int P_TAG_TEST_KEY_MINIMUM_INTERVAL_MAX = 1000;
        public const int P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_DEFAULT = 2;
        public const int P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MIN = 1;
        public const int P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX = 1000;
        public const int P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_DEFAULT = 2;
        public const int P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MIN = 1;
        public const int P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX = 1000;
        public const int P_TAG_TEST_KEY_TEST_RESULT_SAVE_DEFAULT = 0;
        public const int P_TAG_TEST_KEY_TEST_RESULT_SAVE_MIN = 0;
        public const int P_TAG_TEST_KEY_TEST_RESULT_SAVE_MAX = 1;
        public const int P_TAG_TEST_KEY_NOT_CHECK_ALERT_DEFAULT = 0;
        public const int P_TAG_TEST_KEY_NOT_CHECK_ALERT_MIN = 0;
        public const int P_TAG_TEST_KEY_NOT_CHECK_ALERT_MAX = 1;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MAX = 4;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MAX = 14;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MIN = 0;
        /// <summary>
        /// An upper bound of int.MaxValue makes this range check accept every non-negative int.
        /// </summary>
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MAX = int.MaxValue;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MIN = 0;
        public const int P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MAX = 4;
        /// <summary>
        /// The power supply limits default to 0 and accept any non-negative float up to
        /// float.MaxValue.
        /// </summary>
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT = 0.0f;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MIN = (float)0.0;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MAX = (Single)float.MaxValue;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT = (float)0.0;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MIN = (float)0.0;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MAX = (float)float.MaxValue;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT = (float)0.0;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MIN = (float)0.0;
        public const float P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MAX = (float)float.MaxValue;

        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MAX = 2;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MAX = 16;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MAX = int.MaxValue;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MIN = 0;
        public const int P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MAX = 4;
        /// <summary>
        /// The electronic load limits follow the same pattern: default 0, bounds 0 to
        /// float.MaxValue.
        /// </summary>
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT = 0.0f;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MIN = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MAX = (float)float.MaxValue;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MIN = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MAX = (float)float.MaxValue;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MIN = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MAX = (float)float.MaxValue;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MIN = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MAX = (float)float.MaxValue;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MIN = (float)0.0;
        public const float P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MAX = (float)float.MaxValue;

        #endregion

        /// <summary>
        /// Rebuilds the config file from defaults. It resets the struct with mSetDefaultValue,
        /// writes the System, User and Test sections with one key per field, adds the PowerSupply
        /// and ElectronicLoad sections empty, saves and hides the file. It returns true on success.
        /// On an exception it shows a message box and returns false; by then the struct may already
        /// hold the defaults.
        /// </summary>
        private static bool mCreateDefaultSystemFile(ref XML_SYSTEM_INFO xmlSystemInfo)
        {

            try
            {
                // The folder created is the default folder, while the save targets
                // Public.gstrSystemFolderName. When ReadXmlSystemFile calls this after a missing
                // file, the two names are the same folder. After a malformed file, the target
                // folder exists because the file was found there.
                if (!Directory.Exists(P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT))
                {
                    Directory.CreateDirectory(P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT);
                }

                // A new document is built from scratch; nothing from the old file is carried over.
                XmlDocument xml_document = new XmlDocument();

                // Starts from an empty Configuration root with a UTF-8 declaration. Sections are
                // then appended in a fixed order: System, User, Test, PowerSupply, ElectronicLoad.
                xml_document.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + "<Configuration>" + "</Configuration>");

                XmlElement xml_element_root_list = xml_document.DocumentElement;

                // The defaults go into the caller's struct before anything is written, so the
                // saved file and the returned struct hold the same values.
                mSetDefaultValue(ref xmlSystemInfo);

                // Each section element is attached to the root first. Its keys are then appended
                // as children through Public.XmlAppendElement, in struct field order.
                XmlElement xml_element_child_node = xml_document.CreateElement(M_TAG_SYSTEM);
                xml_element_root_list.AppendChild(xml_element_child_node);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_PRODUCT_NAME, xmlSystemInfo.SystemInfo.ProductName);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_SOFTWARE_VERSION, xmlSystemInfo.SystemInfo.SoftwareVersion);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TRIAL_VERSION, xmlSystemInfo.SystemInfo.TrialVersion);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_LANGUAGE, xmlSystemInfo.SystemInfo.Language);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER, xmlSystemInfo.SystemInfo.SystemFileFolder);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER, xmlSystemInfo.SystemInfo.TempFileFolder);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER, xmlSystemInfo.SystemInfo.PatternFileFolder);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER, xmlSystemInfo.SystemInfo.TestResultFileFolder);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_LOG_FILE_SAVE, xmlSystemInfo.SystemInfo.LogFileSave);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS, xmlSystemInfo.SystemInfo.LogFileMaintenanceDays);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.TestChartVoltageMax);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.TestChartVoltageMin);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.TestChartCurrentMax);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.TestChartCurrentMin);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin);

                // Reusing the variable for the next section is harmless, because the earlier
                // element is already attached to the root.
                xml_element_child_node = xml_document.CreateElement(M_TAG_USER);
                xml_element_root_list.AppendChild(xml_element_child_node);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_USER_KEY_USER_LEVEL, xmlSystemInfo.UserInfo.UserLevel);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD, xmlSystemInfo.UserInfo.AdministratorPassword);

                xml_element_child_node = xml_document.CreateElement(M_TAG_TEST);
                xml_element_root_list.AppendChild(xml_element_child_node);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_TEST_KEY_MINIMUM_INTERVAL, xmlSystemInfo.TestInfo.MinimumInterval);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL, xmlSystemInfo.TestInfo.DataSamplingInterval);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL, xmlSystemInfo.TestInfo.ChartUpdateInterval);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_TEST_KEY_TEST_RESULT_SAVE, xmlSystemInfo.TestInfo.TestResultSave);
                Public.XmlAppendElement(xml_element_child_node, M_TAG_TEST_KEY_NOT_CHECK_ALERT, xmlSystemInfo.TestInfo.NotCheckAlert);

                // The instrument sections are written with no child keys. The struct still carries
                // the instrument defaults set by mSetDefaultValue.
                xml_element_child_node = xml_document.CreateElement(M_TAG_POWER_SUPPLY);
                xml_element_root_list.AppendChild(xml_element_child_node);
                xml_element_child_node = xml_document.CreateElement(M_TAG_ELECTRONIC_LOAD);
                xml_element_root_list.AppendChild(xml_element_child_node);

                // The file is saved to the shared folder with PreserveWhitespace left false, so
                // XmlDocument writes indented output. The next statement replaces all of the
                // file's attributes with Hidden alone; WriteXmlSystemFile clears that before its
                // own save.
                xml_document.Save(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);

                // File Hidden設定
                File.SetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE, FileAttributes.Hidden);

                return true;
            }
            catch (Exception err)
            {
                // The caption is built by reflection as the declaring type's full name, a dot, and
                // the method name, ending in XmlSystem.mCreateDefaultSystemFile. The body is the
                // exception message, with the Hand icon.
                Public.MessageBoxShow(err.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Reached only through the catch.
            return false; // エラー時の戻り値
        }

        /// <summary>
        /// Overwrites every struct field with its DEFAULT constant and touches no file. It is
        /// public, and mCreateDefaultSystemFile calls it before writing so that the struct and the
        /// new file agree.
        /// </summary>
        public static void mSetDefaultValue(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                xmlSystemInfo.SystemInfo.ProductName = P_TAG_SYSTEM_KEY_PRODUCT_NAME_DEFAULT;
                xmlSystemInfo.SystemInfo.SoftwareVersion = P_TAG_SYSTEM_KEY_SOFTWARE_VERSION_DEFAULT;
                xmlSystemInfo.SystemInfo.TrialVersion = P_TAG_SYSTEM_KEY_TRIAL_VERSION_DEFAULT;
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
                // The user and test defaults follow, then the instrument defaults, so every nested
                // struct is fully reset.
                xmlSystemInfo.UserInfo.UserLevel = P_TAG_USER_KEY_USER_LEVEL_DEFAULT;
                xmlSystemInfo.UserInfo.AdministratorPassword = P_TAG_USER_KEY_ADMINISTRATOR_PASSWORD_DEFAULT;
                xmlSystemInfo.TestInfo.MinimumInterval = P_TAG_TEST_KEY_MINIMUM_INTERVAL_DEFAULT;
                xmlSystemInfo.TestInfo.DataSamplingInterval = P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_DEFAULT;
                xmlSystemInfo.TestInfo.ChartUpdateInterval = P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_DEFAULT;
                xmlSystemInfo.TestInfo.TestResultSave = P_TAG_TEST_KEY_TEST_RESULT_SAVE_DEFAULT; ;
                xmlSystemInfo.TestInfo.NotCheckAlert = P_TAG_TEST_KEY_NOT_CHECK_ALERT_DEFAULT;
                // The nested limit structs are reset field by field through the outer struct. The
                // ref parameter makes these writes land in the caller's copy.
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
            }
            catch (Exception err)
            {
                Public.MessageBoxShow(err.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills the struct from the config file and returns true. If the load or a lookup throws,
        /// it rebuilds a default file and still returns true when the rebuild succeeds, so true
        /// does not prove the stored settings were read. False comes only when both the read and
        /// the rebuild fail; the caller then sees two message boxes, one from the rebuild and one
        /// from here.
        /// </summary>
        public static bool ReadXmlSystemFile(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                XmlDocument xml_doc = new XmlDocument();
                // A null XmlResolver stops Load from fetching external DTDs or entities that the
                // file refers to.
                xml_doc.XmlResolver = null;
                XmlElement rootEle = null;

                // When the file is absent from the current folder, the shared folder name is
                // switched to the default folder for this and all later calls, and loading is
                // tried there. If the file is missing there too, Load throws and the catch
                // rebuilds the file in that default folder.
                if (!File.Exists(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE))
                {
                    Public.gstrSystemFolderName = P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT;
                }

                xml_doc.Load(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);
                // rootEle is the Configuration element. A missing section makes rootEle[tag] null,
                // and that null is passed on to Public.XmlGetData as is.
                rootEle = xml_doc.DocumentElement;

                // These three lines ignore the file. For example, a file edited to hold
                // TrialVersion false still reads as a trial, because the constant true is assigned
                // here.
                xmlSystemInfo.SystemInfo.ProductName = P_TAG_SYSTEM_KEY_PRODUCT_NAME_DEFAULT;
                xmlSystemInfo.SystemInfo.SoftwareVersion = P_TAG_SYSTEM_KEY_SOFTWARE_VERSION_DEFAULT;
                xmlSystemInfo.SystemInfo.TrialVersion = P_TAG_SYSTEM_KEY_TRIAL_VERSION_DEFAULT;
                // Each numeric key is fetched with its default and its bounds; for Language these
                // are 1, 0 and 3.
                xmlSystemInfo.SystemInfo.Language = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_LANGUAGE, P_TAG_SYSTEM_KEY_LANGUAGE_DEFAULT, P_TAG_SYSTEM_KEY_LANGUAGE_MIN, P_TAG_SYSTEM_KEY_LANGUAGE_MAX);
                // Folder keys are fetched with a string default only, with no bounds.
                xmlSystemInfo.SystemInfo.SystemFileFolder = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER, P_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.TempFileFolder = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER, P_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.PatternFileFolder = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER, P_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.TestResultFileFolder = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER, P_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER_DEFAULT);
                xmlSystemInfo.SystemInfo.LogFileSave = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_LOG_FILE_SAVE, P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_DEFAULT, P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MIN, P_TAG_SYSTEM_KEY_LOG_FILE_SAVE_MAX);
                xmlSystemInfo.SystemInfo.LogFileMaintenanceDays = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS, P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_DEFAULT, P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MIN, P_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS_MAX);
                xmlSystemInfo.SystemInfo.TestChartVoltageMax = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX_MAX);
                xmlSystemInfo.SystemInfo.TestChartVoltageMin = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN_MAX);
                xmlSystemInfo.SystemInfo.TestChartCurrentMax = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX_MAX);
                xmlSystemInfo.SystemInfo.TestChartCurrentMin = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_DEFAULT, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MIN, P_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX_MAX);
                xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin = Public.XmlGetData(rootEle[M_TAG_SYSTEM], M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_DEFAULT, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MIN, P_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN_MAX);
                // User section keys; the level is bounded 0 to 1 and the password takes only a
                // string default.
                xmlSystemInfo.UserInfo.UserLevel = Public.XmlGetData(rootEle[M_TAG_USER], M_TAG_USER_KEY_USER_LEVEL, P_TAG_USER_KEY_USER_LEVEL_DEFAULT, P_TAG_USER_KEY_USER_LEVEL_MIN, P_TAG_USER_KEY_USER_LEVEL_MAX);
                xmlSystemInfo.UserInfo.AdministratorPassword = Public.XmlGetData(rootEle[M_TAG_USER], M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD, P_TAG_USER_KEY_ADMINISTRATOR_PASSWORD_DEFAULT);
                // Test section keys, each with the default and bounds listed with TEST_INFO.
                xmlSystemInfo.TestInfo.MinimumInterval = Public.XmlGetData(rootEle[M_TAG_TEST], M_TAG_TEST_KEY_MINIMUM_INTERVAL, P_TAG_TEST_KEY_MINIMUM_INTERVAL_DEFAULT, P_TAG_TEST_KEY_MINIMUM_INTERVAL_MIN, P_TAG_TEST_KEY_MINIMUM_INTERVAL_MAX);
                xmlSystemInfo.TestInfo.DataSamplingInterval = Public.XmlGetData(rootEle[M_TAG_TEST], M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL, P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_DEFAULT, P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MIN, P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX);
                xmlSystemInfo.TestInfo.ChartUpdateInterval = Public.XmlGetData(rootEle[M_TAG_TEST], M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL, P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_DEFAULT, P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MIN, P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX);
                xmlSystemInfo.TestInfo.TestResultSave = Public.XmlGetData(rootEle[M_TAG_TEST], M_TAG_TEST_KEY_TEST_RESULT_SAVE, P_TAG_TEST_KEY_TEST_RESULT_SAVE_DEFAULT, P_TAG_TEST_KEY_TEST_RESULT_SAVE_MIN, P_TAG_TEST_KEY_TEST_RESULT_SAVE_MAX);
                xmlSystemInfo.TestInfo.NotCheckAlert = Public.XmlGetData(rootEle[M_TAG_TEST], M_TAG_TEST_KEY_NOT_CHECK_ALERT, P_TAG_TEST_KEY_NOT_CHECK_ALERT_DEFAULT, P_TAG_TEST_KEY_NOT_CHECK_ALERT_MIN, P_TAG_TEST_KEY_NOT_CHECK_ALERT_MAX);
                // The instrument keys are read with the same calls as in
                // ReadXmlSystemFilePowerSupplyElectronicLoad. A change to one list needs the same
                // change in the other.
                xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MAX);

                // The finally block still runs after this return and may change the struct before
                // the caller sees it.
                return true;
            }
            catch (Exception err)
            {
                // ファイル再作成
                if (mCreateDefaultSystemFile(ref xmlSystemInfo))
                {
                    // On this recovery path mCreateDefaultSystemFile resets the whole struct to
                    // defaults and writes a new file. Any values read before the exception are
                    // discarded, and the method reports success.
                    return true;
                }
                // Reached when the rebuild also failed. Its own message box has already been
                // shown, and this one reports the original read error.
                Public.MessageBoxShow(err.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every exit. On success TrialVersion always holds the constant true, so
                // each read appends " DEMO" to SoftwareVersion and sets TestResultSave to 0. On
                // the recovery path mSetDefaultValue has also set TrialVersion true, unless the
                // rebuild threw before reaching it.
                if (xmlSystemInfo.SystemInfo.TrialVersion)
                {
                    xmlSystemInfo.SystemInfo.SoftwareVersion = xmlSystemInfo.SystemInfo.SoftwareVersion + " DEMO";
                    // テスト結果データは非保存
                    xmlSystemInfo.TestInfo.TestResultSave = 0;
                }
            }
            // Reached only when both reading and rebuilding failed.
            return false; // エラー時の戻り値
        }

        /// <summary>
        /// Loads a file from any full path and overwrites only PowerSupplyInfo and
        /// ElectronicLoadInfo; the system, user and test settings stay as they were. Unlike
        /// ReadXmlSystemFile it never rebuilds a file and applies no trial handling. A failure
        /// shows a message box and returns false, keeping the fields assigned before the exception.
        /// </summary>
        public static bool ReadXmlSystemFilePowerSupplyElectronicLoad(string FileName, ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                XmlDocument xml_doc = new XmlDocument();
                // A null resolver, as in ReadXmlSystemFile, keeps Load from fetching external
                // references.
                xml_doc.XmlResolver = null;
                XmlElement rootEle = null;

                // FileName is used as given and is not combined with Public.gstrSystemFolderName.
                // The file needs a root element whose PowerSupply and ElectronicLoad children use
                // the same key names as the config file.
                xml_doc.Load(FileName);
                rootEle = xml_doc.DocumentElement;

                // Each line passes the key's DEFAULT, MIN and MAX constants, exactly as the full
                // read does.
                xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_MASTER_SLAVE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT_MAX);
                xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = Public.XmlGetData(rootEle[M_TAG_POWER_SUPPLY], M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_DEFAULT, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MIN, P_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER_MAX);
                // The ElectronicLoad lookups follow the PowerSupply ones; the two sections are
                // read independently, so one may be absent while the other is present.
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_MASTER_SLAVE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_VOLTAGE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_CURRENT_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_POWER_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_MAX);
                xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = Public.XmlGetData(rootEle[M_TAG_ELECTRONIC_LOAD], M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_DEFAULT, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MIN, P_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_LIMIT_RESISTANCE_X10_MAX);

                // True means only that no exception occurred while loading and reading these keys.
                return true;
            }
            catch (Exception err)
            {
                // The caption ends in XmlSystem.ReadXmlSystemFilePowerSupplyElectronicLoad, which
                // tells this failure apart from the full read.
                Public.MessageBoxShow(err.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Saves every struct field into the existing config file. It loads the file, updates each
        /// section and key in place through Public.XmlSetData, saves, and hides the file again. The
        /// file must already exist: GetAttributes throws on a missing file, and the method then
        /// shows a message box and returns false.
        /// </summary>
        public static bool WriteXmlSystemFile(ref XML_SYSTEM_INFO xmlSystemInfo)
        {
            try
            {
                // File Hidden解除
                if (File.GetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE) != FileAttributes.Normal)
                {
                    // The comparison is exact, so a combination such as Hidden with Archive counts
                    // as not Normal and is reset to Normal alone. Clearing Hidden matters because
                    // Windows refuses to overwrite a hidden file with the create-mode open that
                    // Save uses.
                    File.SetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE, FileAttributes.Normal);
                }

                XmlDocument xml_doc = new XmlDocument();
                // External references are not resolved during this load either.
                xml_doc.XmlResolver = null;

                // Keeps the whitespace of the loaded file, so the save reproduces its existing
                // layout instead of reindenting it.
                xml_doc.PreserveWhitespace = true;
                xml_doc.Load(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);

                // Updates go through the root with a section name and a key name, not through
                // cached section elements.
                XmlElement xml_element_root_list = xml_doc.DocumentElement;

                // Values are written in the same groups and order as the struct fields.
                // ProductName, SoftwareVersion and TrialVersion are stored here, but the full read
                // never takes them back.
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_PRODUCT_NAME, xmlSystemInfo.SystemInfo.ProductName);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_SOFTWARE_VERSION, xmlSystemInfo.SystemInfo.SoftwareVersion);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TRIAL_VERSION, xmlSystemInfo.SystemInfo.TrialVersion);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_LANGUAGE, xmlSystemInfo.SystemInfo.Language);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_SYSTEM_FILE_FOLDER, xmlSystemInfo.SystemInfo.SystemFileFolder);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEMP_FILE_FOLDER, xmlSystemInfo.SystemInfo.TempFileFolder);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_PATTERN_FILE_FOLDER, xmlSystemInfo.SystemInfo.PatternFileFolder);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_RESULT_FILE_FOLDER, xmlSystemInfo.SystemInfo.TestResultFileFolder);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_LOG_FILE_SAVE, xmlSystemInfo.SystemInfo.LogFileSave);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_LOG_FILE_MAINTENANCE_DAYS, xmlSystemInfo.SystemInfo.LogFileMaintenanceDays);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.TestChartVoltageMax);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.TestChartVoltageMin);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.TestChartCurrentMax);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_TEST_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.TestChartCurrentMin);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MAX, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMax);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_VOLTAGE_MIN, xmlSystemInfo.SystemInfo.AnalysisChartVoltageMin);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MAX, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMax);
                Public.XmlSetData(xml_element_root_list, M_TAG_SYSTEM, M_TAG_SYSTEM_KEY_ANALYSIS_CHART_CURRENT_MIN, xmlSystemInfo.SystemInfo.AnalysisChartCurrentMin);
                // User and Test keys follow the same section-and-key pattern.
                Public.XmlSetData(xml_element_root_list, M_TAG_USER, M_TAG_USER_KEY_USER_LEVEL, xmlSystemInfo.UserInfo.UserLevel);
                Public.XmlSetData(xml_element_root_list, M_TAG_USER, M_TAG_USER_KEY_ADMINISTRATOR_PASSWORD, xmlSystemInfo.UserInfo.AdministratorPassword);
                Public.XmlSetData(xml_element_root_list, M_TAG_TEST, M_TAG_TEST_KEY_MINIMUM_INTERVAL, xmlSystemInfo.TestInfo.MinimumInterval);
                Public.XmlSetData(xml_element_root_list, M_TAG_TEST, M_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL, xmlSystemInfo.TestInfo.DataSamplingInterval);
                Public.XmlSetData(xml_element_root_list, M_TAG_TEST, M_TAG_TEST_KEY_CHART_UPDATE_INTERVAL, xmlSystemInfo.TestInfo.ChartUpdateInterval);
                Public.XmlSetData(xml_element_root_list, M_TAG_TEST, M_TAG_TEST_KEY_TEST_RESULT_SAVE, xmlSystemInfo.TestInfo.TestResultSave);
                Public.XmlSetData(xml_element_root_list, M_TAG_TEST, M_TAG_TEST_KEY_NOT_CHECK_ALERT, xmlSystemInfo.TestInfo.NotCheckAlert);
                // Instrument keys are written into the PowerSupply and ElectronicLoad sections,
                // which mCreateDefaultSystemFile leaves empty.
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_SERIES, xmlSystemInfo.PowerSupplyInfo.PowerSupplySeries);
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MODEL, xmlSystemInfo.PowerSupplyInfo.PowerSupplyModel);
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_MASTER_SLAVE, xmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave);
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_SUPPLY_INTERFACE, xmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface);
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_VOLTAGE, xmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage);
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_CURRENT, xmlSystemInfo.PowerSupplyInfo.PowerLimit.Current);
                Public.XmlSetData(xml_element_root_list, M_TAG_POWER_SUPPLY, M_TAG_POWER_SUPPLY_KEY_POWER_LIMIT_POWER, xmlSystemInfo.PowerSupplyInfo.PowerLimit.Power);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_SERIES, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MODEL, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_MASTER_SLAVE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LOAD_INTERFACE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_VOLTAGE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_CURRENT, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_POWER, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance);
                Public.XmlSetData(xml_element_root_list, M_TAG_ELECTRONIC_LOAD, M_TAG_ELECTRONIC_LOAD_KEY_ELECTRONIC_LIMIT_RESISTANCE_X10, xmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10);
                // Saved back to the same path it was loaded from, built from the shared folder
                // name.
                xml_doc.Save(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE);

                // File Hidden設定
                if (File.GetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE) != FileAttributes.Hidden)
                {
                    // The comparison is exact again. If the saved file lacks Hidden or carries any
                    // other attribute besides it, the attributes are replaced with Hidden alone.
                    File.SetAttributes(Public.gstrSystemFolderName + M_XML_SYSTEM_FILE, FileAttributes.Hidden);
                }

                // True means the file was loaded, updated, saved and hidden with no exception.
                return true;
            }
            catch (Exception err)
            {
                // An exception at any step lands here, including a missing file, a refused save or
                // a failing attribute change. Steps already done, such as clearing Hidden, are not
                // undone.
                Public.MessageBoxShow(err.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Returned after the message box, so callers must check the result to learn that
            // nothing, or only part, was saved.
            return false;
        }
    }
}
