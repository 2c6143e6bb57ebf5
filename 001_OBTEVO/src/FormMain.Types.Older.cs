/*
 * Declares the private nested types that FormMain works with: a per-channel monitoring record, a
 * per-file analysis record, the chart sample struct both of them hold as an array, two int-backed
 * enums and a delegate type for a device status array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{           //'클래스 선언부'=======================================================================================================================
    ///<summary>
    ///메인폼
    ///</summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// ChartInfo is an array, so copying this struct copies only the reference, and both copies
        /// then share the same samples.
        /// </summary>
        private struct ANALYSIS_INFO
        {
            public int ChannelNo;
            public string FileName;
            public FormMain.ChartDisplay ChartDisplay;
            public Color ChartColor;
            public FormMain.CHART_INFO[] ChartInfo;
        }

        private struct CHART_INFO
        {
            public int RepeatCnt;
            public int StepNo;
            public int StepMode;
            public float Time;
            public float Voltage;
            public float Current;
        }

        /// <summary>
        /// Off is 0, which is the default for an unset field, so a fresh ANALYSIS_INFO or
        /// MONITOR_INFO starts with its chart off.
        /// </summary>
        private enum ChartDisplay : int
        {
            Off = 0,
            On = 1,
        }

        private delegate void DelegateCallBackDeviceStatusInfo(ControlDevice.DEVICE_STATUS_INFO[] DeviceStatusInfo);

        private enum GuiStatus : int
        {
            Test = 0,
            Analysis = 1,
            Edit = 2,
            Device = 3,
            Option = 4,
        }

        /// <summary>
        /// Carries the same three chart fields as ANALYSIS_INFO, plus test and step fields for the
        /// channel given in ChannelNo.
        /// </summary>
        private struct MONITOR_INFO
        {
            public int ChannelNo;
            public int PatternNo;
            public Public.TestStatus TestStatus;
            public DateTime TestStartTime;
            public float TestTime;
            public int RepeatCnt;
            public int StepNo;
            public Public.StepMode StepMode;
            public Public.DischargeMode DischargeMode;
            public DateTime StepStartTime;
            public float StepTime;
            public float Voltage;
            public float Current;
            public FormMain.ChartDisplay ChartDisplay;
            public Color ChartColor;
            public FormMain.CHART_INFO[] ChartInfo;
        }
    }
}
