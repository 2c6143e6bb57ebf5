/*
 * Shared static helpers and constants for the rest of the program. It holds enums for discharge
 * and step modes, interfaces, test and system states and user levels, plus numeric device codes.
 * MessageBoxShow shows a modal box, and for Hand-icon errors it beeps and may append the message
 * to a daily log. The XML readers return a caller's default when an element is absent, and most
 * also do so when its value is out of range or fails to parse. Most other helpers report their own
 * failures through MessageBoxShow, whose log switch and folder, like the log cleanup's retention
 * period, are read from the shared XmlSystemInfo at each call.
 */
namespace OBTEVO
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Xml;
    using System.Windows.Forms;
    using System.Linq;
    using System.Reflection;
    using System.Management;

    /// <summary>
    /// Static class, so its members are reached as Public.Member without an instance; being static
    /// and non-generic is also what lets CloneObjectProperty be declared as an extension method.
    /// </summary>
    public static class Public
    {

        /// <summary>
        /// Members take implicit values from 0 in declaration order, so DischargeCC is 0 and
        /// DischargeCVCR is 6; inserting a member shifts every later integer value.
        /// </summary>
        public enum DischargeMode
        {
            DischargeCC,   /* Constant Current Discharge. 정전류로 전원부 전류를 설정하여 방전 */
            DischargeCR,   /* Constant Resistance Discharge. 정저항 방전 */
            DischargeCRx10,    /* 정저항 방전 전류 10배 */
            DischargeCV,   /* Constant Voltage Discharge. 정전압으로 전원부 전류를 설정하여 방전 */
            DischargeCP,    /* Constant Power. 정전력 방전 */
            DischargeCVCC, // 정전압하 정전류
            DischargeCVCR  // 정전압하 정저항
        }

        public enum StepMode
        {
            /// <summary>
            /// Implicit values Sleep 0, Charge 1, Discharge 2, so a default-initialized StepMode is
            /// Sleep.
            /// </summary>
            Sleep, Charge, Discharge
        }

        public enum Interface
        {
            /// <summary>
            /// None is 0, so a field of this enum that was never assigned reads as no interface.
            /// </summary>
            None,
            GP_IB,  /* GP-IB I/F. */
            RS232C, /* RS-232C I/F. */
            USB,    /* USB I/F. */
            LAN     /* LAN I/F. */
        }

        // ALT Test 상태값 구조체
        public enum TestStatus
        {
            /// <summary>
            /// Explicit values keep each state's integer fixed even if members are reordered; Off
            /// is 0 and is the default of an unassigned field.
            /// </summary>
            Off = 0,
            On = 1,
            Error = 2,
            Failed = 3,
            ForceStopped = 4
        }

        public enum SysRunningStates
        {
            /// <summary>
            /// Explicit values 0 to 9 fix each state's integer; Initialize is 0 and so is the
            /// default of an unassigned field.
            /// </summary>
            Initialize = 0, // 초기화 상태
            Running = 1,    // Run 상태
            Pause = 2,      // 일시 정지 상태
            Stop = 3,       // 정지 상태
            PowerErr = 4,   // 전원부 이상. 
            LoadErr = 5,    // 부하부 이상.
            Standby = 6,    // Reset 필요 상태. 주로 stop을 여러번 호출 했을 경우는 발생함.
            NotRdy = 7,     // Config파일을 가져옴
            TestErr = 8,    // 총시간 개별 진행시간이 모두 0인 경우
            TestFail = 9    // 사용자에 의해 강제 중지됨
        }

        public enum UserLevel
        {
            /// <summary>
            /// Operator is 0, so a level that was never assigned is the lower one.
            /// </summary>
            Operator = 0,   // 운영자(일반사용자)
            Administrator = 1   // 관리자
        }

        public const int P_CHANNEL_MAX = 56;       // 채널 최대 갯수
        public const int P_PATTERN_MAX = 100;      // 패턴 최대 갯수

        /// <summary>
        /// Single shared mutable instance; MessageBoxShow reads LogFileSave and SystemFileFolder
        /// from it, and DeleteLogFileMaintenanceDays also reads LogFileMaintenanceDays, each time
        /// they run, so later changes to these settings take effect on the next call.
        /// </summary>
        public static XmlSystem.XML_SYSTEM_INFO XmlSystemInfo = new XmlSystem.XML_SYSTEM_INFO();    // 시스템 클래스
        public static string gstrSystemFolderName = "ALTSYS";                                       // 시스템 폴더명

        /// <summary>
        /// Value type whose three flags are all false when it is default-initialized.
        /// </summary>
        public struct OpParameterState
        {
            public Boolean canTxCmdListChanged;
            public Boolean csvChannelListChanged;
            public Boolean csvPatternChanged;
        }

        /// <summary>
        /// Shows a blocking message box and returns the button the user pressed. The default button
        /// is picked from the button set, and Hand-icon messages get a beep before the box and, if
        /// logging is on, a log entry after it closes. Exceptions never leave the method; they are
        /// reported and turned into DialogResult.None.
        /// </summary>
        public static DialogResult MessageBoxShow(string message, string titleName, MessageBoxButtons buttonStyle, MessageBoxIcon iconStyle)
        {
            try
            {
                // Raised for the whole call and cleared in the finally block, so it is true only
                // while a box from this method is open or being logged.
                m_MessageBoxShow = true;
                if (iconStyle == MessageBoxIcon.Hand)
                {
                    Console.Beep();     // 에러를 출력하는 경우 소리를 발생하도록함
                }
                DialogResult msgResult = DialogResult.None;
                MessageBoxDefaultButton messageBoxDefaultButton = MessageBoxDefaultButton.Button1;
                // Each case picks the default so that Enter chooses the non-committing button: the
                // second button of OKCancel, AbortRetryIgnore and YesNo (Cancel, Ignore, No), the
                // third of YesNoCancel (Cancel), and the first for OK and RetryCancel. Any other
                // value keeps Button1.
                switch (buttonStyle)
                {
                    case MessageBoxButtons.OK:
                    case MessageBoxButtons.RetryCancel:
                        messageBoxDefaultButton = MessageBoxDefaultButton.Button1;
                        break;
                    case MessageBoxButtons.OKCancel:
                    case MessageBoxButtons.AbortRetryIgnore:
                    case MessageBoxButtons.YesNo:
                        messageBoxDefaultButton = MessageBoxDefaultButton.Button2;
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        messageBoxDefaultButton = MessageBoxDefaultButton.Button3;
                        break;
                }
       
                // ServiceNotification displays the box on the active desktop without an owner
                // window, so it does not depend on any form of this program being open.
                msgResult = MessageBox.Show(message, titleName, buttonStyle, iconStyle, messageBoxDefaultButton, MessageBoxOptions.ServiceNotification);
                if (iconStyle == MessageBoxIcon.Hand)   // Error인 경우
                {
                    // The log entry is written only after the user closes the box, because
                    // MessageBox.Show blocks; any LogFileSave value other than exactly 1 skips
                    // logging.
                    if (Public.XmlSystemInfo.SystemInfo.LogFileSave == 1)
                    {
                        // The Log folder under SystemFileFolder is created on demand, so the first
                        // logged error works even if the folder was never made.
                        if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log"))
                        {
                            Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log");
                        }
                        // The yyyyMMdd stamp names the file, giving one log per day, for example
                        // "<SystemFileFolder>\Log\yyyyMMdd_System.log"; the time part uses the
                        // current culture's long time format.
                        string currentDay = DateTime.Now.ToString("yyyyMMdd");
                        string currentTime = DateTime.Now.ToLongTimeString();
                        string fileName = String.Format("{0}\\{1}_System.log", Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log", currentDay);
                        StreamWriter file;
                        // An existing log for the day is appended to, so entries from the same day
                        // collect in one file in call order.
                        if (File.Exists(fileName))
                        {
                            file = File.AppendText(fileName);
                        }
                        else
                        {
                            file = File.CreateText(fileName);
                        }
                        // Each entry is one line: "[<long time>] <title>: <message>"; a message
                        // that itself contains line breaks spreads over several lines.
                        file.Write("[{0}] {1}: ", currentTime, titleName);
                        file.WriteLine(message);
                        // Closing flushes the text and releases the file so the next call can open
                        // it again.
                        file.Close();
                    }
                }
                return msgResult;
            }
            catch (Exception ex)
            {
                // Any failure, including one while writing the log, is shown in a plain box with
                // the Hand icon, and that box writes no log.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                // None is not a button result, so callers that test for OK or Yes treat a failure
                // as no choice.
                return DialogResult.None;
            }
            finally
            {
                // The flag is false on every exit.
                m_MessageBoxShow = false;
            }
        }
        /// <summary>
        /// 메시지 박스를 표시하고 선택된 값을 반환합니다.
        /// </summary>
        /// <param name="message">메시지 박스에 표시할 텍스트입니다.</param>
        /// <param name="titleName">메시지 박스의 타이틀바에 표시할 텍스트입니다.</param>
        /// <param name="buttonStyle">메시지 박스에 표시할 버튼 모양입니다.</param>
        /// <param name="iconStyle">메시지 박스에 표시할 아이콘 모양입니다.</param>
        /// <returns>상자의 . 해당 값을 반환합니다.</returns>
        private static bool m_MessageBoxShow;
        /// <summary>
        /// Same as the four-argument overload, except that run set to true suppresses the box
        /// entirely, and the result is then DialogResult.None. The beep and the log entry for
        /// Hand-icon messages still happen, so errors during a run are recorded without stopping
        /// for user input.
        /// </summary>
        public static DialogResult MessageBoxShow(string message, string titleName, MessageBoxButtons buttonStyle, MessageBoxIcon iconStyle, bool run)
        {
            try
            {
                m_MessageBoxShow = true;
                if (iconStyle == MessageBoxIcon.Hand)
                {
                    Console.Beep();     // 에러를 출력하는 경우 소리를 발생하도록함
                }
                DialogResult msgResult = DialogResult.None;
                MessageBoxDefaultButton messageBoxDefaultButton = MessageBoxDefaultButton.Button1;
                switch (buttonStyle)
                {
                    case MessageBoxButtons.OK:
                    case MessageBoxButtons.RetryCancel:
                        messageBoxDefaultButton = MessageBoxDefaultButton.Button1;
                        break;
                    case MessageBoxButtons.OKCancel:
                    case MessageBoxButtons.AbortRetryIgnore:
                    case MessageBoxButtons.YesNo:
                        messageBoxDefaultButton = MessageBoxDefaultButton.Button2;
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        messageBoxDefaultButton = MessageBoxDefaultButton.Button3;
                        break;
                }
                
                // When shown, the title is repeated under the message text; when run is true
                // msgResult stays None.
                if (!run) msgResult = MessageBox.Show(message + "\n" + titleName, titleName, buttonStyle, iconStyle, messageBoxDefaultButton, MessageBoxOptions.ServiceNotification);

                
                if (iconStyle == MessageBoxIcon.Hand)   // Error인 경우
                {
                    if (Public.XmlSystemInfo.SystemInfo.LogFileSave == 1)
                    {
                        if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log"))
                        {
                            Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log");
                        }
                        string currentDay = DateTime.Now.ToString("yyyyMMdd");
                        string currentTime = DateTime.Now.ToLongTimeString();
                        string fileName = String.Format("{0}\\{1}_System.log", Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log", currentDay);
                        StreamWriter file;
                        if (File.Exists(fileName))
                        {
                            file = File.AppendText(fileName);
                        }
                        else
                        {
                            file = File.CreateText(fileName);
                        }
                        file.Write("[{0}] {1}: ", currentTime, titleName);
                        file.WriteLine(message);
                        file.Close();
                    }
                }
                return msgResult;
            }
            catch (Exception ex)
            {
                // Unlike the four-argument overload, a failure here is reported through that
                // overload, so it beeps and, if logging is on, may be logged under the title
                // "OBTEVO.Public.MessageBoxShow".
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return DialogResult.None;
            }
            finally
            {
                m_MessageBoxShow = false;
            }
        }

        /// <summary>
        /// config Key에 해당하는 값을 Int로 변환하여 리턴한다. 범위값을 벗어나는 경우는 default값을 리턴한다.
        /// </summary>
        /// <param name="key">XML Config Key</param>
        /// <param name="defaultData">범위값을 벗어나는 경우 되돌려주는 값</param>
        /// <param name="minData">최솟값</param>
        /// <param name="maxData">최댓값</param>
        /// <returns></returns>
        public static int XmlGetData(XmlElement tag, string key, int defaultData, int minData, int maxData)
        {
            // Returns defaultData when tag is null or has no child named key, silently. It also
            // returns defaultData when the value lies outside minData..maxData, both ends
            // inclusive. When the text does not parse, an error box is shown first. With default
            // 5, range 0..10: "7" gives 7, "10" gives 10, "12" gives 5, "abc" shows a box and
            // gives 5. If minData is greater than maxData, no value passes.
            try
            {
                int tempInt = defaultData;
                if (tag != null)
                {
                    // The indexer returns the first child element with that name, or null if there
                    // is none.
                    if (tag[key] != null)
                    {
                        // An empty element has InnerText "", which is not a number, so it throws
                        // FormatException and ends in the error box; "3.5" or a value beyond the
                        // int range throws too.
                        int data = Convert.ToInt32(tag[key].InnerText);

                        if (minData <= data && data <= maxData)
                            tempInt = data;
                        else
                            tempInt = defaultData;
                    }
                }
                return tempInt;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// config Key에 해당하는 값을 float로 변환하여 리턴한다. 범위값을 벗어나는 경우는 default값을 리턴한다.
        /// </summary>
        /// <param name="key">XML Config Key</param>
        /// <param name="defaultData">범위값을 벗어나는 경우 되돌려주는 값</param>
        /// <param name="minData">최솟값</param>
        /// <param name="maxData">최댓값</param>
        /// <returns></returns>
        public static float XmlGetData(XmlElement tag, string key, float defaultData, float minData, float maxData)
        {
            // Float version of the ranged reader: absent tag or key gives defaultData silently;
            // out-of-range gives defaultData; unparseable text shows a box and gives defaultData.
            try
            {
                float tempInt = defaultData;
                if (tag != null)
                {
                    if (tag[key] != null)
                    {
                        // Convert.ToSingle parses with the current culture, so whether "1.5" or
                        // "1,5" is accepted depends on the machine's number format.
                        float data = Convert.ToSingle(tag[key].InnerText);

                        // NaN fails both comparisons and so yields defaultData; infinity passes
                        // only if a bound is itself infinite.
                        if (minData <= data && data <= maxData)
                            tempInt = data;
                        else
                            tempInt = defaultData;
                    }
                }
                return tempInt;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// config Key에 해당하는 값을 double로 변환하여 리턴한다. 범위값을 벗어나는 경우는 default값을 리턴한다.
        /// </summary>
        /// <param name="key">XML Config Key</param>
        /// <param name="defaultData">범위값을 벗어나는 경우 되돌려주는 값</param>
        /// <param name="minData">최솟값</param>
        /// <param name="maxData">최댓값</param>
        /// <returns></returns>
        public static double XmlGetData(XmlElement tag, string key, double defaultData, double minData, double maxData)
        {
            // Double version of the ranged reader, with the same fallbacks: missing tag or key
            // silently, out of range, or a parse failure after an error box.
            try
            {
                double tempInt = defaultData;
                if (tag != null)
                {
                    if (tag[key] != null)
                    {
                        // Parsing follows the current culture, as in the float overload.
                        double data = Convert.ToDouble(tag[key].InnerText);

                        // Bounds are inclusive: with range 0.0..5.0, "5.0" is accepted and "5.01"
                        // gives defaultData.
                        if (minData <= data && data <= maxData)
                            tempInt = data;
                        else
                            tempInt = defaultData;
                    }
                }
                return tempInt;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// config Key의 하위 Key에 해당하는 값을 double로 변환하여 리턴한다. 범위값을 벗어나는 경우는 default값을 리턴한다.
        /// </summary>
        /// <param name="key">상위 XML Config Key</param>
        /// <param name="childkey">하위 XML Config Key</param>
        /// <param name="defaultData">범위값을 벗어나는 경우 되돌려주는 값</param>
        /// <param name="minData">최솟값</param>
        /// <param name="maxData">최댓값</param>
        /// <returns></returns>
        public static double XmlGetData(XmlElement tag, string key, string childKey, double defaultData, double minData, double maxData)
        {
            // Reads a grandchild: the text of the childKey element inside the key element inside
            // tag. Any missing level gives defaultData without a message.
            try
            {
                double tempInt = defaultData;
                if (tag != null)
                {
                    if (tag[key] != null)
                    {
                        // Both levels must exist; for example tag containing a key element that
                        // holds a childKey element with text "3.3" yields 3.3 when the range
                        // allows it.
                        if (tag[key][childKey] != null)
                        {
                            double data = Convert.ToDouble(tag[key][childKey].InnerText);

                            if (minData <= data && data <= maxData)
                                tempInt = data;
                            else
                                tempInt = defaultData;
                        }
                    }
                }
                return tempInt;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// config Key에 해당하는 값을 string으로 변환하여 리턴한다. 범위값을 벗어나는 경우는 default값을 리턴한다.
        /// </summary>
        /// <param name="key">상위 XML Config Key</param>
        /// <param name="childkey">하위 XML Config Key</param>
        /// <param name="defaultData">범위값을 벗어나는 경우 되돌려주는 값</param>
        /// <returns></returns>
        public static string XmlGetData(XmlElement tag, string key, string defaultData)
        {
            // String reader with no range check. Only a null tag or a missing key element gives
            // defaultData.
            try
            {
                string tempString = defaultData;
                if (tag != null)
                {
                    if (tag[key] != null)
                    {
                        // Any text is returned as is, so an element that exists but is empty
                        // yields "", not defaultData.
                        tempString = Convert.ToString(tag[key].InnerText);
                    }
                }
                return tempString;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Integer reader without bounds: any parsable value, including negatives like "-7", is
        /// returned. Empty or non-numeric text shows an error box and gives defaultData.
        /// </summary>
        public static int XmlGetData(XmlElement tag, string key, int defaultData)
        {
            try
            {
                int tempInt = defaultData;
                if (tag != null)
                {
                    if (tag[key] != null)
                    {
                        tempInt = Convert.ToInt32(tag[key].InnerText);
                    }
                }
                return tempInt;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Boolean reader; a null tag or missing key keeps defaultData.
        /// </summary>
        public static bool XmlGetData(XmlElement tag, string key, bool defaultData)
        {
            try
            {
                bool tempInt = defaultData;
                if (tag != null)
                {
                    if (tag[key] != null)
                    {
                        // TryParse accepts "true" or "false" in any letter case, ignoring
                        // surrounding spaces. On any other text, such as "1" or "", it writes
                        // false over tempInt. So an invalid value reads as false rather than
                        // defaultData, and no message is shown.
                        bool.TryParse(tag[key].InnerText, out tempInt);
                    }
                }
                return tempInt;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return defaultData;
            }
            finally
            {

            }
        }

        /// <summary>
        /// System Environment의 파라메터를 Setting한다.
        /// </summary>
        /// <param name="tag">XML문서의 노드명을 지정한다.</param>
        /// <param name="key">XML문서의 노드의 속성명을 지정한다.</param>
        /// <param name="data">XML문서의 노드의 값을 지정한다.</param>
        public static void XmlSetData(XmlElement root, string tag, string key, object data)
        {
            // Writes data as the text of root/tag/key, creating the tag and key elements under
            // root when they are missing. Existing elements are reused, matching by first child
            // with the given name. Failures, such as a null root, are reported in an error box and
            // nothing is rethrown.
            try
            {
                // A null value is stored as empty text, which also keeps XmlAppendElement from
                // failing on null.
                if (data == null) data = "";
                // The tag element must exist before root[tag][key] can be looked up, so it is
                // created first.
                if (root[tag] == null)
                {
                    XmlElement element = root.OwnerDocument.CreateElement(tag);
                    root.AppendChild(element);
                }
                if (root[tag][key] == null)
                {
                    XmlAppendElement(root[tag], key, data);
                }
                else
                {
                    // Setting InnerText replaces all content of the existing key element,
                    // including any child elements, with a single text node.
                    root[tag][key].InnerText = Convert.ToString(data);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
            }
        }

        /// <summary>
        /// XML Document에 Element를 AppendChild하여 요소를 추가한다.
        /// </summary>
        /// <param name="parent">XML문서의 상위 element</param>
        /// <param name="nodeName">추가하기를 원하는 element name</param>
        /// <param name="nodeValue">추가하기를 원하는 element value</param>
        public static void XmlAppendElement(XmlElement parent, string nodeName, object nodeValue)
        {
            // Appends a new child element named nodeName to parent with nodeValue's string form as
            // its text. It does not check for an existing element of the same name, so calling it
            // twice makes duplicates; XmlSetData calls it only when the key element is missing.
            try
            {
                // A null nodeValue throws here, before anything is appended, so the parent is left
                // unchanged.
                string writeData = nodeValue.ToString();

                XmlElement element = parent.OwnerDocument.CreateElement(nodeName);
                parent.AppendChild(element);

                XmlText text = parent.OwnerDocument.CreateTextNode(writeData);
                // LastChild is the element appended just above, so the text lands inside the new
                // element rather than beside it.
                parent.LastChild.AppendChild(text);
            }
            catch (Exception ex)
            {
                // Errors go to the caller without a message box; XmlSetData's handler is the one
                // that reports them.
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Replaces ColorTbl with a new 256-entry gradient built from four ramps of 64 steps each.
        /// Red goes to magenta, magenta to blue, blue to cyan, then cyan to green. Index 0 is pure
        /// red (255,0,0), 64 is (255,0,255), 100 is (111,0,255), 128 is (0,0,255), 192 is
        /// (0,255,255) and 255 is (0,255,3). On failure the array is set to null.
        /// </summary>
        public static void GetColorTbl(ref Color[] ColorTbl)
        {
            try
            {
                ColorTbl = new Color[256];
                int idx = 0;
                int red = 0, green = 0, blue = 0;

                red = 0xff;
                green = 0x00;
                blue = 0x00;
                // Steps of 4 from 0 stop at 252, since 256 exceeds 255, giving exactly 64 entries;
                // the descending loops go 255, 251 … 3, also 64 entries. The four ramps together
                // fill indices 0 to 255 exactly.
                for (blue = 0x00; blue <= 0xff; blue += 0x04)
                {
                    ColorTbl[idx] = Color.FromArgb(red, green, blue);
                    idx++;
                }
                blue = 0xff;
                green = 0x00;
                for (red = 0xff; red >= 0x00; red -= 0x04)
                {
                    ColorTbl[idx] = Color.FromArgb(red, green, blue);
                    idx++;
                }
                red = 0x00;
                blue = 0xff;
                for (green = 0x00; green <= 0xff; green += 0x04)
                {
                    ColorTbl[idx] = Color.FromArgb(red, green, blue);
                    idx++;
                }
                red = 0x00;
                green = 0xff;
                blue = 0xff;
                for (blue = 0xff; blue >= 0x00; blue -= 0x04)
                {
                    ColorTbl[idx] = Color.FromArgb(red, green, blue);
                    idx++;
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ColorTbl = null;
            }
            finally
            {
                // A full garbage collection is forced and the caller waits for pending finalizers
                // on every call, success or failure.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Returns the folder that holds the entry assembly's file, or "" when there is no managed
        /// entry assembly, as when called from unmanaged code.
        /// </summary>
        public static string GetExeAppPath()
        {
            Assembly asm = Assembly.GetEntryAssembly();
            if (asm == null) return "";
            return Path.GetDirectoryName(asm.Location);
        }

        /// <summary>
        /// LOG File 유지 보수 기간에 입력된 기간 만큼 이전 데이타는 삭제하는 함수
        /// </summary>
        public static void DeleteLogFileMaintenanceDays()
        {
            // Deletes dated log files in the Log folder under SystemFileFolder that are at or past
            // the retention period. A period of zero or less keeps every file and skips the folder
            // check. An exception stops the pass and is shown in an error box; files already
            // deleted stay deleted.
            try
            {
                // 현재 날짜를 구한다.
                DateTime currentTime = DateTime.Now;
                string deletedDay = "";
                string fileFolderPath = Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\" + "Log";

                // EQ Config 에서 Log File 유지보수 기간을 읽는다.
                if (Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays > 0)
                {
                    if (!Directory.Exists(fileFolderPath))
                    {
                        Directory.CreateDirectory(fileFolderPath);
                    }
                    // The cutoff is today minus the configured days as a yyyyMMdd string; with 30
                    // days, a log stamped exactly 30 days ago is deleted and one stamped 29 days
                    // ago is kept.
                    deletedDay = currentTime.AddDays(-1 * Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays).ToString("yyyyMMdd");

                    String[] files = Directory.GetFiles(fileFolderPath, "*_System.log");

                    for (int i = 0; i < files.Length; i++)
                    {
                        // GetFiles returns paths that start with the folder path as given, so
                        // skipping that length plus the separator lands on the file name, whose
                        // first 8 characters are its yyyyMMdd stamp.
                        string dateonly = files[i].Substring(fileFolderPath.Length + 1, 8);

                        // String Compare
                        int result = dateonly.CompareTo(deletedDay);

                        if (result <= 0)
                        {
                            if (File.Exists(files[i]))
                            {
                                // Clearing attributes such as read-only first keeps File.Delete
                                // from refusing the file.
                                File.SetAttributes(files[i], FileAttributes.Normal);
                                File.Delete(files[i]);
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }

                    // The same cutoff and date rule is applied to the device logs in the same
                    // folder.
                    files = Directory.GetFiles(fileFolderPath, "*_Device.log");

                    for (int i = 0; i < files.Length; i++)
                    {
                        string dateonly = files[i].Substring(fileFolderPath.Length + 1, 8);

                        // String Compare
                        int result = dateonly.CompareTo(deletedDay);

                        if (result <= 0)
                        {
                            if (File.Exists(files[i]))
                            {
                                File.SetAttributes(files[i], FileAttributes.Normal);
                                File.Delete(files[i]);
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }

                    // And again to the regulation logs.
                    files = Directory.GetFiles(fileFolderPath, "*_Regulation.log");

                    for (int i = 0; i < files.Length; i++)
                    {
                        string dateonly = files[i].Substring(fileFolderPath.Length + 1, 8);

                        // String Compare
                        int result = dateonly.CompareTo(deletedDay);

                        if (result <= 0)
                        {
                            if (File.Exists(files[i]))
                            {
                                File.SetAttributes(files[i], FileAttributes.Normal);
                                File.Delete(files[i]);
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        // Round 함수
        //  6.10	-0.42	0.5739468	Round	Down	소수점 둘째자리 버림	6.1	-0.42	0.57
        //  6.10	-0.42	0.5739468	Round	Down	정수화 후 버림	6	-1	0
        //  6.10	-0.42	0.5739468	Round	Up	소수점 둘째자리 올림	6.2	-0.42	0.58
        //  6.10	-0.42	0.5739468	Round	Up	정수화 후 올림	7	0	1
        //  6.10	-0.42	0.5739468	Round	Half Adjust	소수점 둘째자리 반올림	6.1	-0.42	0.57
        //  6.10	-0.42	0.5739468	Round	Half Adjust	정수화 후 반올림	6	0	1

        // 버림	Round Down
        public static double ToRoundDown(double dValue, int iDigits)
        {
            // Truncates toward zero at iDigits decimals: 0.5739468 gives 0.57 and -0.427 gives
            // -0.42. The early return keeps values that already have that many decimals. For
            // example 0.29*100 is 28.999999999999996 in double, which Floor would turn into 0.28;
            // rounding gives 29, and 29/100 equals 0.29, so 0.29 is returned unchanged.
            double dCoef = System.Math.Pow(10, iDigits);
            double dScaled = System.Math.Round(dValue * dCoef);
            if (dScaled / dCoef == dValue) return dValue;

            return dValue > 0 ? System.Math.Floor(dValue * dCoef) / dCoef :
                                System.Math.Ceiling(dValue * dCoef) / dCoef;
        }
        public static float ToRoundDown(float sValue, int iDigits)
        {
            // Float version without the early return, so the result comes straight from Floor or
            // Ceiling of the float product; 0.5739468f with 2 digits gives 0.57.
            float sCoef = (float)System.Math.Pow(10, iDigits);

            return sValue > 0 ? (float)System.Math.Floor(sValue * sCoef) / sCoef :
                                (float)System.Math.Ceiling(sValue * sCoef) / sCoef;
        }
        public static int ToRoundDown(double dValue)
        {
            // Truncates toward zero to an int: 6.9 gives 6 and -0.42 gives 0, since Ceiling(-0.42)
            // is 0.
            return dValue > 0 ? (int)System.Math.Floor(dValue) :
                                (int)System.Math.Ceiling(dValue);
        }
        public static int ToRoundDown(float sValue)
        {
            // Same truncation for float: 6.1f gives 6, -1.7f gives -1.
            return sValue > 0 ? (int)System.Math.Floor(sValue) :
                                (int)System.Math.Ceiling(sValue);
        }

        // 올림	Round Up
        public static double ToRoundUp(double dValue, int iDigits)
        {
            // Rounds away from zero at iDigits decimals: 0.5739468 gives 0.58 and -0.427 gives
            // -0.43. The early return matters here too. 1.1*100 is 110.00000000000001, whose
            // Ceiling would make 1.11; rounding gives 110, and 110/100 equals 1.1, so 1.1 is
            // returned.
            double dCoef = System.Math.Pow(10, iDigits);
            double dScaled = System.Math.Round(dValue * dCoef);
            if (dScaled / dCoef == dValue) return dValue;

            return dValue > 0 ? System.Math.Ceiling(dValue * dCoef) / dCoef :
                                System.Math.Floor(dValue * dCoef) / dCoef;
        }
        public static float ToRoundUp(float sValue, int iDigits)
        {
            // Float version with no early return; 0.5739468f with 2 digits gives 0.58.
            float sCoef = (float)System.Math.Pow(10, iDigits);

            return sValue > 0 ? (float)System.Math.Ceiling(sValue * sCoef) / sCoef :
                                (float)System.Math.Floor(sValue * sCoef) / sCoef;
        }
        public static int ToRoundUp(double dValue)
        {
            // Rounds away from zero to an int: 6.1 gives 7 and -0.42 gives -1; whole numbers such
            // as 6.0 stay 6.
            return dValue > 0 ? (int)System.Math.Ceiling(dValue) :
                                (int)System.Math.Floor(dValue);
        }
        public static int ToRoundUp(float sValue)
        {
            // Same for float: 6.1f gives 7, -0.42f gives -1.
            return sValue > 0 ? (int)System.Math.Ceiling(sValue) :
                                (int)System.Math.Floor(sValue);
        }

        // 반올림	Round Half Adjust
        public static double ToRoundHalfAdjust(double dValue, int iDigits)
        {
            // Ordinary half-up rounding, with midpoints moving away from zero: 0.125 with 2 digits
            // gives 0.13, -2.5 with 0 digits gives -3.
            return System.Math.Round(dValue, iDigits, MidpointRounding.AwayFromZero);
        }
        public static float ToRoundHalfAdjust(float sValue, int iDigits)
        {
            // The float is widened to double before rounding, so the exact binary value of the
            // float is what gets rounded, and the result is narrowed back to float.
            return Convert.ToSingle(System.Math.Round(Convert.ToDouble(sValue), iDigits, MidpointRounding.AwayFromZero));
        }
        public static int ToRoundHalfAdjust(double dValue)
        {
            // Midpoints move away from zero (2.5 gives 3, -2.5 gives -3); Convert.ToInt32 throws
            // OverflowException if the rounded value does not fit in an int.
            return Convert.ToInt32(System.Math.Round(dValue, MidpointRounding.AwayFromZero));
        }
        public static int ToRoundHalfAdjust(float sValue)
        {
            // Same rounding for float via double: 6.5f gives 7.
            return Convert.ToInt32(System.Math.Round(Convert.ToDouble(sValue), MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Extension method that assigns each readable public property of source to the writable
        /// public property of dest with the same name. Property lists come from the compile-time
        /// types T and TU, so properties that exist only on a derived runtime type are skipped.
        /// Values are assigned rather than deep-copied, so reference-typed values end up shared by
        /// both objects. Mismatched types make SetValue throw, and nothing here catches it.
        /// </summary>
        public static void CloneObjectProperty<T, TU>(this T source, TU dest) 
        {
            // Iterate the Properties of the source instance and  
            // populate them from their destination counterparts   
            var sourceProps = typeof(T).GetProperties().Where(x => x.CanRead).ToList();
            var destProps = typeof(TU).GetProperties().Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in sourceProps)
            {
                // Names match exactly and case-sensitively; the first writable dest property with
                // that name is used, and unmatched source properties are ignored.
                var destProp = destProps.Any(x => x.Name == sourceProp.Name) ? destProps.First(x => x.Name == sourceProp.Name) : null;
                if (null != destProp)
                {
                    if (destProp.CanWrite) destProp.SetValue(dest, sourceProp.GetValue(source, null), null);
                }
            }
        }

        // Device constants
        // Type and series numbers of ControlRegulation's named branches: power supply 0 and
        // electronic load 1; series as TablePowerSupply.PowerSupplySeries (PSW 1 .. PSB1K 11) and
        // TableElectronicLoad.ElectronicLoadSeries (LW 1 .. PEL2004 5), matched by the commands each
        // branch sends. 0 reaches no branch.
        public const int FuncResultFail = -1;

        /// <summary>
        /// Several names share values: DCPowerSupply and DEVICE_POWER are 0, while ElectronicLoad,
        /// ProgramableLoad and DEVICE_LOAD are 1. A switch therefore cannot list two of these as
        /// separate case labels. Main 0 and Single 1 form a separate pair.
        /// </summary>
        public static class DeviceType
        {
            public const int DCPowerSupply = 0, ElectronicLoad = 1, ProgramableLoad = 1;
            public const int DEVICE_POWER = 0, DEVICE_LOAD = 1;
            public const int Main = 0, Single = 1;
        }

        public static class DeviceModel_POWER
        {
            /// <summary>
            /// Model codes start at 1, so 0 matches no power model.
            /// </summary>
            public const int MODEL_PCS2000_AC = 1, MODEL_DPS = 2, MODEL_DIGITAL_POWER = 3, MODEL_DIGITAL_POWER_NEW = 4,
                MODEL_PCS4000_DC = 5, MODEL_PWS = 6, MODEL_PPS = 7, MODEL_PIXIE = 8, MODEL_AC_DC = 9, MODEL_FINEZE = 10,
                MODEL_PCS2000_AC_3PHASE = 11;
        }

        public static class DeviceModel_LOAD
        {
            /// <summary>
            /// Model codes start at 1, so 0 matches no load model.
            /// </summary>
            public const int MODEL_IF = 1, MODEL_ELECTRONIC_2042_ELS91 = 2, MODEL_ELECTRONIC_2005_IT8500 = 3,
                MODEL_ELECTRONIC_2042_ELS61 = 4, MODEL_ELECTRONIC_2042_ELS62 = 5;
        }

        // LW models (TableElectronicLoad.LW) with one channel, whose switch-off also turns the main input off
        public static class DeviceModel_IF_LOAD
        {
            /// <summary>
            /// These reuse 4 and 5, the same integers as MODEL_ELECTRONIC_2042_ELS61 and ELS62 in
            /// DeviceModel_LOAD, so a model number only has meaning together with the class it is
            /// checked against.
            /// </summary>
            public const int MODEL_IF_LOAD_IF5424 = 4, MODEL_IF_LOAD_IF5425 = 5;
        }

        // OurMeasure serves the power supply branch; the load branch's LW (1) is not reached
        public static class DeviceSeries
        {
            /// <summary>
            /// None is 0 and the first group runs 1 to 10.
            /// </summary>
            public const int None = 0, Tdk1 = 1, ThorlabsDigitalPowerMeter = 2, Zplus = 3, ZR5 = 4, Lambda = 5,
                OurMeasure = 6, OurMeasureWithBreak = 7, AddTest1 = 8, Kikusui = 9, Keysight = 10;
            /// <summary>
            /// The second group reuses 2 to 5 from the first group: Traystar equals
            /// ThorlabsDigitalPowerMeter, Matsusada equals Zplus, Chroma equals ZR5 and KeysightDL
            /// equals Lambda. The device type decides which name a series number stands for.
            /// </summary>
            public const int Traystar = 2, Matsusada = 3, Chroma = 4, KeysightDL = 5;
        }

        public static class MainDevice
        {
            /// <summary>
            /// Codes run 1 to 11, so 0 matches no main device.
            /// </summary>
            public const int eFG_7000 = 1, XFR_V = 2, FG_7000 = 3, FG_8000 = 4, eFG_9000 = 5, XFC_FG0x = 6, YGF_FG0x = 7,
                eFG_8000 = 8, SYM_10000 = 9, GS200 = 10, SYM_9000 = 11;
        }

        public static class SingleDevice
        {
            /// <summary>
            /// Codes run 1 to 5, so 0 matches no single device, and values overlap those of
            /// MainDevice.
            /// </summary>
            public const int RE_2000 = 1, AFG_3000 = 2, AFG_2000 = 3, SPD_3606 = 4, SPD_3303X_E = 5;
        }
    }

}
