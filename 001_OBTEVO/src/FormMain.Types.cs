/*
 * Nested types that FormMain uses for test monitoring and result analysis. ANALYSIS_INFO and
 * MONITOR_INFO each describe one channel and hold an array of CHART_INFO samples for plotting.
 * MONITOR_INFO also carries live step, timing and measurement values and a queue of pending
 * samples. The enums switch a channel's chart on or off and name the screen modes, and the
 * delegate type takes an array of device status records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace OBTEVO
{
	public partial class FormMain : System.Windows.Forms.Form, System.IDisposable
	{
		private struct ANALYSIS_INFO
		{
			public int ChannelNo;
			public string FileName;
			/// <summary>
			/// Chooses whether this channel's series is drawn; ChartColor gives its colour.
			/// </summary>
			public FormMain.ChartDisplay ChartDisplay;
			public Color ChartColor;
			/// <summary>
			/// Stored samples for this channel, one CHART_INFO per point, each with its repeat
			/// count, step number, step mode, time, voltage and current.
			/// </summary>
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

		private enum ChartDisplay
		{
			Off,
			On
		}


		/// <summary>
		/// Any method that takes one array of ControlDevice.DEVICE_STATUS_INFO and returns nothing
		/// fits this type.
		/// </summary>
		private delegate void DelegateCallBackDeviceStatusInfo(ControlDevice.DEVICE_STATUS_INFO[] DeviceStatusInfo);

		private enum GuiStatus
		{
			Test,
			Analysis,
			Edit,
			Device,
			Option
		}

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

			public float PE;

			public float Power;

			public float PCon;

			public FormMain.ChartDisplay ChartDisplay;

			public Color ChartColor;

			public FormMain.CHART_INFO[] ChartInfo;

			/// <summary>
			/// Queue of samples; being a reference type, copies of this struct share the same
			/// queue.
			/// </summary>
			public Queue<FormMain.CHART_INFO> Samples;

			public string OPSetup;

			public Public.TestStatus StepResult;
		}

		private struct wavestream
		{
			private string waveName;
		}
	}
}
