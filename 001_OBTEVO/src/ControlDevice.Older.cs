/*
 * Runs a step pattern on each test channel by driving one power supply and one electronic load per
 * channel, and reports readings through a callback. StartTest opens the devices and starts two
 * threads that share m_DeviceStatusInfo under m_ObjectLockDevice. mThreadSendStep writes each
 * channel's current step to the devices. mThreadWatchDevice samples readings at a fixed interval,
 * checks limits and end conditions, and advances steps and repeats. The threads hand off through
 * the static flags m_blnGetStatus and m_blnStartFlg, and both stop when StopTest raises
 * m_blnEndFlg. SetTestStatus stages per-channel status requests, which the monitor thread applies
 * at its next sample.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;

namespace OBTEVO
{
	/// <summary>
	/// The public methods other than mWriteLog catch their own exceptions, show them in a message
	/// box and return a failure value where they have one. Most of them also force a full garbage
	/// collection before returning. The calls go in this order: construction or Initialize, then
	/// StartTest, then any number of SetTestStatus calls, then StopTest, and finally Terminate or
	/// Dispose.
	/// </summary>
	public class ControlDevice : IDisposable
	{
		#region "Property statement"

		/// <summary>
		/// Per-channel state of a running test. Because this is a struct, assigning an element
		/// copies its fields. That is how the threads take snapshots such as ptDeviceStatus[i] =
		/// m_DeviceStatusInfo[i], and writing a field of such a copy leaves the live element
		/// untouched.
		/// </summary>
		public struct DEVICE_STATUS_INFO
		{
			/// <summary>
			/// Supplies the PC addresses passed to DeviceOpen and the power supply and load channel
			/// numbers used in every device call for this channel.
			/// </summary>
			public CsvChannel.CSV_CHANNEL_INFO CsvChannelInfo;
			/// <summary>
			/// Holds the step list and repeat count of the pattern. StepInfo is indexed by StepNo -
			/// 1, and its RepeatCnt bounds the monitor thread's repeat counter.
			/// </summary>
			public CsvPattern.CSV_PATTERN_INFO CsvPatternInfo;

			/// <summary>
			/// Handles from DeviceOpen in StartTest. A handle of -1 is accepted only when the
			/// series for that device is configured as None.
			/// </summary>
			public int PowerSupplyDeviceHandle;
			public int ElectronicLoadDeviceHandle;

			/// <summary>
			/// On, Off or Error, set by the monitor thread or staged by SetTestStatus. Only On
			/// channels are sampled, checked and advanced. When the status differs from the last
			/// state the send thread acted on, that thread switches the old step's output off.
			/// </summary>
			public Public.TestStatus TestStatus;
			/// <summary>
			/// Start of the whole run, stamped by the monitor thread. TestTime therefore covers
			/// every repeat, and it restarts only when SetTestStatus turns the channel On again.
			/// </summary>
			public DateTime TestStartTime;
			/// <summary>
			/// Seconds since TestStartTime, recomputed from DateTime.Now at each sample while the
			/// channel is On.
			/// </summary>
			public float TestTime;

			/// <summary>
			/// 1-based pass number through the pattern. The channel goes Off once this exceeds
			/// CsvPatternInfo.RepeatCnt.
			/// </summary>
			public int RepeatCnt;
			/// <summary>
			/// 1-based index into CsvPatternInfo.StepInfo. A value of 0 marks a restart staged by
			/// SetTestStatus, and whichever worker thread reaches the channel first moves it to 1.
			/// </summary>
			public int StepNo;
			public DateTime StepStartTime;
			/// <summary>
			/// Seconds since StepStartTime; a step's time end condition is judged on this same
			/// value.
			/// </summary>
			public float StepTime;

			/// <summary>
			/// Last reading for the channel, narrowed to float from the double values that the
			/// device reads return.
			/// </summary>
			public float Voltage;
			public float Current;
		}
		#endregion

		#region "Private variable declaration"
		/// <summary>
		/// Worker threads created by StartTest; StopTest aborts and joins them.
		/// </summary>
		private Thread m_ThreadWatchDevice;
		private Thread m_ThreadSendStep;
		/// <summary>
		/// Invoked on the monitor thread, not on the UI thread, so a receiver that updates Windows
		/// Forms controls has to marshal the call itself.
		/// </summary>
		private DelegateCallBackDeviceStatusInfo m_CallBackDeviceStatusInfo;

		/// <summary>
		/// Live channel state, written by both worker threads under m_ObjectLockDevice. Both
		/// threads size their local arrays from it once, so its length must stay fixed while they
		/// run.
		/// </summary>
		private DEVICE_STATUS_INFO[] m_DeviceStatusInfo;
		/// <summary>
		/// Staging area written by SetTestStatus and read by the monitor thread, both under
		/// m_SetStatusLockDevice. Only TestStatus, RepeatCnt and StepNo are ever set in it.
		/// </summary>
		private DEVICE_STATUS_INFO[] m_ChangeDeviceStatusInfo;
		/// <summary>
		/// Tells the monitor thread that a channel has a new request in m_ChangeDeviceStatusInfo.
		/// The flag is cleared once the request is applied, so two requests made between samples
		/// collapse into the later one.
		/// </summary>
		private bool[] m_blnChangeStatus;
		
		/// <summary>
		/// Device layer used for every open, read, write and close. The constructor creates it and
		/// Initialize creates it again; Dispose and Terminate set it to null.
		/// </summary>
		private ControlRegulation m_ControlRegulation;

		/// <summary>
		/// This flag and the ones below are static, so every ControlDevice instance in the process
		/// shares them. The monitor thread raises m_blnGetStatus after each sample. Once
		/// m_blnStartFlg is set, the send thread lowers it when it takes a pass.
		/// </summary>
		private static bool m_blnGetStatus;
		/// <summary>
		/// Raised by the send thread at the end of its first pass and lowered by StartTest. The
		/// monitor thread starts sampling only after it is set.
		/// </summary>
		private static bool m_blnStartFlg;
		/// <summary>
		/// Raised by StopTest to end both worker loops and cleared again in StopTest's finally
		/// block.
		/// </summary>
		private static bool m_blnEndFlg;
		
		/// <summary>
		/// Each worker raises its flag when it starts and clears it on the way out, and
		/// mThreadTestEndWeit polls both flags.
		/// </summary>
		private static bool m_blnThreadWatchDeviceStart;
		private static bool m_blnThreadSendStepStart;
		/// <summary>
		/// Each StartTest creates both locks and StopTest sets them to null. m_ObjectLockDevice
		/// keeps a send pass and a monitor sample from overlapping, and m_SetStatusLockDevice
		/// guards the staged requests.
		/// </summary>
		private static object m_ObjectLockDevice;
		private static object m_SetStatusLockDevice;
		/// <summary>
		/// Instance lock used by mWriteLog, so the two worker threads and the calling thread append
		/// one line at a time.
		/// </summary>
		private object m_WriteLogLock;
		#endregion

		#region "Constructor/but function"
		public ControlDevice()
		  : base()
		{
			// The device layer is created here, so GetWatchTime and DeviceOpen also work before
			// Initialize. If construction fails, the error is only shown, and both
			// m_ControlRegulation and m_WriteLogLock stay null.
			try
			{
				// Generation of device control class
				m_ControlRegulation = new ControlRegulation();

				// The log lock is created once per instance; neither Initialize nor StartTest
				// replaces it.
				m_WriteLogLock = new object();
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void IDisposable.Dispose()
		{
			// Reachable only through an IDisposable reference, such as a using block. There is no
			// null check, so disposing after Terminate throws on the null m_ControlRegulation, and
			// that exception is shown in a message box.
			try
			{
				// Release of device

				m_ControlRegulation.DeviceCloseAll();
				// With the field null, any later device call on this instance throws and is
				// reported, instead of reaching closed devices.
				m_ControlRegulation = null;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Initial processing
		/// </summary>
		/// <param name="CsvChannelInfo">Channel information</param>
		/// <returns></returns>
		public bool Initialize(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
		{
			// Creates a new ControlRegulation and logs the call. Returns false, after showing the
			// exception, only if that construction or the log write throws.
			try
			{
				// Generation of device control class
				m_ControlRegulation = new ControlRegulation();

				mWriteLog("Initialize", "Initialize of a device control class");

				return true;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// End process
		/// </summary>
		/// <returns></returns>
		public bool Terminate()
		{
			// Closes every device and drops the device layer. The null check lets Terminate run
			// twice, but a later StartTest, GetWatchTime or DeviceOpen then fails on the null
			// reference and reports it in a message box.
			try
			{
				// Release of device
				if (m_ControlRegulation != null)
				{
					m_ControlRegulation.DeviceCloseAll();
				}

				m_ControlRegulation = null;

				// The log line is written after the devices are closed. A failure while logging
				// therefore still leaves the devices closed, but Terminate returns false.
				mWriteLog("End", "End of a device control class");
				return true;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Start of monitoring
		/// </summary>
		/// <param name="DeviceStatusInfo">Device status information</param>
		/// <param name="CallBackDeviceStatusInfo">Callback method</param>
		/// <returns></returns>
		public bool StartTest(DEVICE_STATUS_INFO[] DeviceStatusInfo, DelegateCallBackDeviceStatusInfo CallBackDeviceStatusInfo)
		{
			// Opens both devices for every channel, copies the caller's channel states, resets the
			// handshake state and starts the two workers. If a required device fails to open, it
			// returns false before any thread starts, and devices already opened for earlier
			// channels stay open until the next DeviceCloseAll. The caller's array is copied
			// element by element, so later changes to it do not reach the threads.
			int i = 0;
			int j = 0;

			try
			{
				// Delegate extraction
				m_CallBackDeviceStatusInfo = CallBackDeviceStatusInfo;

				// Free unused device
				m_ControlRegulation.DeviceCloseAll();

				// Start process

				// Set device status information
				m_DeviceStatusInfo = new DEVICE_STATUS_INFO[DeviceStatusInfo.Length];
				m_ChangeDeviceStatusInfo = new DEVICE_STATUS_INFO[DeviceStatusInfo.Length];
				// All request flags start false, so the monitor thread finds no pending request at
				// its first sample.
				m_blnChangeStatus = new bool[DeviceStatusInfo.Length];
				for (i = 0; i < m_DeviceStatusInfo.Length; i++)
				{
					m_DeviceStatusInfo[i] = DeviceStatusInfo[i];

					m_blnChangeStatus[i] = false;

					// Type 0 selects the power supply and type 1 the load, as DeviceOpen's
					// parameter note states. Series, model and interface come from the global
					// settings, so only the address differs per channel.
					m_DeviceStatusInfo[i].PowerSupplyDeviceHandle = m_ControlRegulation.DeviceOpen(
						0, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface
						, m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyPcAddress);

					// A -1 handle counts as a failure only when a power supply series is
					// configured. With series None, a channel runs without that device.
					if ((m_DeviceStatusInfo[i].PowerSupplyDeviceHandle == -1) && (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)))
					{
						// The message identifies the failing channel by its ChannelNo, not by its
						// position in the array.
						Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012")
							 + System.Environment.NewLine
							 + Localize.GetResourceString("Msg Title 0003") + " : "
							 + Convert.ToString(m_DeviceStatusInfo[i].CsvChannelInfo.ChannelNo), Localize.GetResourceString("Ctr Text 0004"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}

					m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle = m_ControlRegulation.DeviceOpen(
						1, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface
						, m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadPcAddress);

					if ((m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle == -1) && (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
					{
						Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012")
							+ System.Environment.NewLine
							+ Localize.GetResourceString("Msg Title 0003") + " : "
							 + Convert.ToString(m_DeviceStatusInfo[i].CsvChannelInfo.ChannelNo), Localize.GetResourceString("Ctr Text 0004"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}

				// Initialize variables
				for (j = 0; j < m_DeviceStatusInfo.Length; j++)
				{
					// MinValue is only a placeholder. The monitor thread overwrites both times
					// with the real start once the first steps have been sent.
					m_DeviceStatusInfo[j].TestStartTime = DateTime.MinValue;
					m_DeviceStatusInfo[j].StepStartTime = m_DeviceStatusInfo[j].TestStartTime;
				}

				// Cleared so the new monitor thread waits for the new send thread's first pass,
				// not for a flag left over from an earlier run.
				m_blnStartFlg = false;

				// The locks are created fresh on each StartTest and set to null by StopTest.
				// SetTestStatus called outside a running test therefore fails on a null lock.
				m_ObjectLockDevice = new object();
				m_SetStatusLockDevice = new object();

				// Start threads
				m_ThreadSendStep = new Thread(new ThreadStart(mThreadSendStep));
				// The send thread starts first. The monitor thread sets m_blnGetStatus and waits
				// for m_blnStartFlg, which only the send thread sets after the first steps are
				// sent.
				m_ThreadSendStep.Start();
				m_ThreadWatchDevice = new Thread(new ThreadStart(mThreadWatchDevice));
				m_ThreadWatchDevice.Start();

				mWriteLog("Test Start", "Test Start");

				return true;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Change of test status
		/// </summary>
		/// <param name="ChannelNo">Channel Number</param>
		/// <param name="TestStatus">Test status</param>
		/// <param name="TestStartTime">Test start time</param>
		/// <returns></returns>
		public bool SetTestStatus(int ChannelNo, Public.TestStatus TestStatus, DateTime TestStartTime)
		{
			// Stages a new status for one channel, together with a restart at step 1 of repeat 1.
			// The change takes effect at the monitor thread's next sample, and a second call
			// before then replaces the first. For Off or Error only the status is applied; the
			// staged step and repeat are used only when the status is On.
			try
			{
				// Held only briefly. The monitor thread takes the same lock while copying
				// requests, so it never applies a request that is half written.
				lock (m_SetStatusLockDevice)
				{
					// ChannelNo is 1-based. ChannelNo 0, or one larger than the channel count,
					// throws, and that is reported through the message box.
					m_blnChangeStatus[ChannelNo - 1] = true;
					m_ChangeDeviceStatusInfo[ChannelNo - 1].TestStatus = TestStatus;
					// These values are only staged here. The monitor thread copies them at its
					// next sample, and it copies them only when the status is On. StepNo 0 makes
					// both threads begin again from step 1 of repeat 1.
					m_ChangeDeviceStatusInfo[ChannelNo - 1].RepeatCnt = 1;
					m_ChangeDeviceStatusInfo[ChannelNo - 1].StepNo = 0;
				}
				return true;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// End monitoring
		/// </summary>
		/// <returns></returns>
		public bool StopTest()
		{
			// Stops both workers, lets the send thread's finally block switch the outputs off,
			// clears the run state and closes every device. The order matters: the threads must be
			// gone before the locks and status arrays become null, and the outputs must be off
			// before DeviceCloseAll runs.
			try
			{
				// Stop threads
				m_blnEndFlg = true;
				// Threads wait for completion
				Thread W_ThreadTestEndWeit = new Thread(new ThreadStart(mThreadTestEndWeit));
				W_ThreadTestEndWeit.Start();
				// The short sleep gives the waiting thread time to start. It then polls until both
				// thread-start flags drop, pumping messages so that callbacks marshalled to the UI
				// are not blocked.
				System.Threading.Thread.Sleep(100);
				W_ThreadTestEndWeit.Join();

				// The null checks let StopTest run without a prior StartTest. In that case the
				// wait ends at once, because neither running flag was raised.
				if (m_ThreadSendStep != null)
				{
					// Abort is still applied after the wait, so a thread stuck inside a device
					// call is stopped. Joining afterwards ensures the finally block of
					// mThreadSendStep has switched the outputs off before the devices are closed.
					m_ThreadSendStep.Abort();
					m_ThreadSendStep.Join();
				}
				if (m_ThreadWatchDevice != null)
				{
					m_ThreadWatchDevice.Abort();
					m_ThreadWatchDevice.Join();
				}

				// Release of object
				if (m_ObjectLockDevice != null) { m_ObjectLockDevice = null; }
				// Locks and status arrays are cleared only after both joins, when no worker can
				// still reach them.
				if (m_SetStatusLockDevice != null) { m_SetStatusLockDevice = null; }
				if (m_DeviceStatusInfo != null) { m_DeviceStatusInfo = null; }
				if (m_ChangeDeviceStatusInfo != null) { m_ChangeDeviceStatusInfo = null; }

				// Release of device
				m_ControlRegulation.DeviceCloseAll();

				// The devices were closed just above, after the send thread's finally block had
				// already switched their outputs off with the handles still open.
				mWriteLog("Test End", "Test End");

				return true;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Initialize variables
				m_blnEndFlg = false;

				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		#endregion

		#region "Public function"
		/// <summary>
		/// Acquisition time check
		/// </summary>
		/// <param name="CsvChannelInfo">Channel information</param>
		/// <returns></returns>
		public double GetWatchTime(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
		{
			// Measures how long one read cycle takes. It opens both devices for every given
			// channel and waits one second, so the opening time is not counted. It then times an
			// optional error-status read plus a monitor read, first across all power supplies and
			// then across all loads, and returns the slower of the two in milliseconds. Every
			// device is closed before it returns. Calling it during a test closes that test's
			// devices, because the first step closes all of them.
			double dblTime = -1;
			double dblRapTime = 0;
			double dblMaxRapTime = 0;

			// Parallel arrays indexed like CsvChannelInfo, passed whole to the multi-channel read
			// calls so that one call covers every channel.
			int[] i_power_supply_handle = new int[CsvChannelInfo.Length];
			int[] i_electronic_load_handle = new int[CsvChannelInfo.Length];

			int[] i_power_supply_channel = new int[CsvChannelInfo.Length];
			int[] i_electronic_load_channel = new int[CsvChannelInfo.Length];

			double[] d_voltage = new double[CsvChannelInfo.Length];
			double[] d_current = new double[CsvChannelInfo.Length];
			double[] d_power = new double[CsvChannelInfo.Length];

			int[] i_device_error = new int[CsvChannelInfo.Length];

			try
			{
				// Free unused device
				m_ControlRegulation.DeviceCloseAll();

				// Start processing
				for (int i = 0; i < CsvChannelInfo.Length; i++)
				{
					// Use of a power supply
					i_power_supply_handle[i] = m_ControlRegulation.DeviceOpen(0, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface
						, CsvChannelInfo[i].PowerSupplyPcAddress);

					i_power_supply_channel[i] = CsvChannelInfo[i].PowerSupplyChannel;

					if ((i_power_supply_handle[i] == -1) && (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)))
					{
						// A failed open closes whatever this call has opened so far and returns -1
						// without timing anything.
						m_ControlRegulation.DeviceCloseAll();
						return dblTime;
					}

					// Use of an electronic load device
					i_electronic_load_handle[i] = m_ControlRegulation.DeviceOpen(1, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface
						, CsvChannelInfo[i].ElectronicLoadPcAddress);

					i_electronic_load_channel[i] = CsvChannelInfo[i].ElectronicLoadChannel;

					if ((i_electronic_load_handle[i] == -1) && (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
					{
						m_ControlRegulation.DeviceCloseAll();
						return dblTime;
					}
				}

				// waiting for 1s
				Thread.Sleep(1000);

				// Time measurement
				dblRapTime = 0;
				// TickCount is taken in milliseconds. The result is the slower of the two read
				// cycles, supply and load, and it includes the optional error-status read. The
				// value -1 means a device failed to open.
				dblMaxRapTime = Convert.ToDouble(Environment.TickCount);

				// Acquisition status
				if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
				{
					// The error-status read is part of the timed cycle only when NotCheckAlert is
					// 0, the same condition the monitor thread applies at each sample.
					m_ControlRegulation.DeviceGetErrorStatus(i_power_supply_handle, i_power_supply_channel, ref i_device_error);
				}

				// Acquisition of monitoring data
				m_ControlRegulation.DeviceGetMonitorPlural(i_power_supply_handle, i_power_supply_channel, ref d_current, ref d_voltage, ref d_power);

				// Time measurement
				dblRapTime = Convert.ToDouble(Environment.TickCount) - dblMaxRapTime;
				// dblTime starts at -1, so the first measurement always replaces it. Example: a
				// supply cycle of 120 ms and a load cycle of 180 ms take dblTime from -1 to 120
				// and then to 180, and 180 is returned.
				if (dblTime < dblRapTime)
				{
					dblTime = dblRapTime;
				}

				// Time measurement
				dblRapTime = 0;
				dblMaxRapTime = Convert.ToDouble(Environment.TickCount);

				// Get status
				if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
				{
					// The load reads reuse the same result arrays; only the elapsed time is used
					// from this read.
					m_ControlRegulation.DeviceGetErrorStatus(i_electronic_load_handle, i_electronic_load_channel, ref i_device_error);
				}

				// Acquisition of monitoring data
				m_ControlRegulation.DeviceGetMonitorPlural(i_electronic_load_handle, i_electronic_load_channel, ref d_current, ref d_voltage, ref d_power);

				// Time measurement
				dblRapTime = Convert.ToDouble(Environment.TickCount) - dblMaxRapTime;
				if (dblTime < dblRapTime)
				{
					dblTime = dblRapTime;
				}

				// Release of device
				m_ControlRegulation.DeviceCloseAll();

				mWriteLog("Data acquisition time judging", "Time：" + dblTime.ToString());
				return dblTime;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

				// On an exception it returns the slowest cycle measured so far, which is -1 if no
				// cycle finished.
				return dblTime;
			}
			finally
			{
				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Device opening
		/// </summary>
		/// <param name="Type">Type of device 0:Power supply 1:Electronic load</param>
		/// <param name="Series">Series</param>
		/// <param name="Model">Model</param>
		/// <param name="Interface">Interface type</param>
		/// <param name="PcAddress">Device address</param>
		/// <returns></returns>
		public int DeviceOpen(int Type, int Series, int Model, int Interface, int PcAddress)
		{
			// Passes straight through to ControlRegulation.DeviceOpen and logs the returned
			// handle. A -1 from the device layer is returned unchanged, and an exception also
			// yields -1, so a caller cannot tell the two cases apart.
			try
			{
				// Device opening
				int iRet = m_ControlRegulation.DeviceOpen(Type, Series, Model, Interface, PcAddress);

				mWriteLog("Device Open", "Device Number：" + iRet.ToString());
				return iRet;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
			finally
			{
				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		#endregion

		#region "Thread"
		/// <summary>
		/// Device monitor thread
		/// </summary>
		/// <remarks></remarks>
		private void mThreadWatchDevice()
		{
			// Sampling loop of a test. After the send thread has sent the first steps, it samples
			// every On channel once per DataSamplingInterval seconds. Each sample applies staged
			// requests, reads the devices, checks error limits and end conditions, and advances
			// StepNo and RepeatCnt. A snapshot then goes to the callback. When the last On channel
			// stops, one more callback passes the live array. The loop exits on m_blnEndFlg or on
			// an exception.
			bool blnFirst = true;
			bool blnError = false;
			bool blnEndData = false;
			bool blnCallBack = false;
			bool blnDeviceEndFlg = false;
			// Starts at -1 because the first sample is taken at once through blnFirst, which
			// brings the count to 0.
			int iGetCount = -1;
			// Reset after the start handshake below, so the sample schedule counts from that
			// moment and not from the thread start.
			int iStartTickCount = Environment.TickCount;
			// Each array below is sized once from m_DeviceStatusInfo. That array must be set
			// before this thread starts, which is why StartTest fills it before creating the
			// thread.
			Public.TestStatus[] iTestStatus = new Public.TestStatus[m_DeviceStatusInfo.Length];
			// Snapshot passed to the callback. It is allocated once and refilled by
			// mCopyDeviceStatusInfo at each sample.
			DEVICE_STATUS_INFO[] ptDeviceStatus = new DEVICE_STATUS_INFO[m_DeviceStatusInfo.Length];
			// Step each channel had at the previous sample, starting at 0. The limit checks
			// compare it with the current StepNo.
			int[] iStepNo = new int[m_DeviceStatusInfo.Length];
			// Readings for every channel come back from one DeviceGetMonitorPlural call, indexed
			// like m_DeviceStatusInfo.
			double[] dblVoltage = new double[m_DeviceStatusInfo.Length];
			double[] dblCurrent = new double[m_DeviceStatusInfo.Length];
			double[] dblPower = new double[m_DeviceStatusInfo.Length];
			// Per-channel read result from DeviceGetMonitorPlural; an entry of -1 is treated as a
			// reading error.
			int[] iOverflow = new int[m_DeviceStatusInfo.Length];

			int[] i_device_handle = new int[m_DeviceStatusInfo.Length];
			int[] i_device_channel = new int[m_DeviceStatusInfo.Length];
			// An entry of -1 is treated as a device alert for that channel.
			int[] i_device_error = new int[m_DeviceStatusInfo.Length];

			try
			{
				// Thread starting flag
				m_blnThreadWatchDeviceStart = true;

				// Initial processing of device information
				for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
				{
					// Set before m_blnGetStatus is raised, so the send thread's first pass reads
					// step 1 of repeat 1 for every channel.
					m_DeviceStatusInfo[i].RepeatCnt = 1;
					m_DeviceStatusInfo[i].StepNo = 1;
				}

				// Send allow status acquisition
				m_blnGetStatus = true;

				// Waiting start flag
				while (!m_blnStartFlg)
				{
					if (m_blnEndFlg)
					{
						// Leaving the wait through m_blnEndFlg still runs the start stamps below.
						// The main loop then sees the flag at once and clears the running flag.
						break;
					}
					System.Threading.Thread.Sleep(100);
				}

				// Get current time (ms)
				iStartTickCount = Environment.TickCount;
				// Stamps the run start for every channel; the same variable later holds the stamp
				// of each sample.
				DateTime dtStart = System.DateTime.Now;

				// Initialize of test start time
				for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
				{
					m_DeviceStatusInfo[i].TestStartTime = dtStart;
					m_DeviceStatusInfo[i].StepStartTime = dtStart;
				}

				// Samples follow the start time: a sample is due once elapsed milliseconds divided
				// by the interval in milliseconds exceeds iGetCount. The count rises by one per
				// sample, so after a stall the loop samples back to back until it catches up.
				// Otherwise it sleeps 20 ms between checks.
				while (true)
				{
					if (m_blnEndFlg)
					{
						// Thread end flag
						m_blnThreadWatchDeviceStart = false;
						break;
					}

					//If not the acquisition cycle time of device monitoring has elapsed
					if ((iGetCount >= (Environment.TickCount - iStartTickCount) / (Public.XmlSystemInfo.TestInfo.DataSamplingInterval * 1000)) && !blnFirst)
					{
						//Waiting
						System.Threading.Thread.Sleep(20);
					}
					else
					{
						blnFirst = false;

						//Increment of acquisition count
						iGetCount += 1;

						// Status change
						lock (m_SetStatusLockDevice)
						{
							// One stamp serves every request applied in this sample, so channels
							// turned On together share the same start time.
							dtStart = System.DateTime.Now;

							for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
							{
								if (m_blnChangeStatus[i])
								{
									m_blnChangeStatus[i] = false;

									// Off and Error requests change only the status; StepNo,
									// RepeatCnt and the two start times keep their values.
									m_DeviceStatusInfo[i].TestStatus = m_ChangeDeviceStatusInfo[i].TestStatus;
									if (m_ChangeDeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
									{
										// An On request stamps both start times, so TestTime and
										// StepTime count from this sample.
										m_DeviceStatusInfo[i].TestStartTime = dtStart;
										m_DeviceStatusInfo[i].RepeatCnt = m_ChangeDeviceStatusInfo[i].RepeatCnt;
										// A staged StepNo of 0 is copied as it is, and the channel
										// reaches step 1 before this sample ends.
										m_DeviceStatusInfo[i].StepNo = m_ChangeDeviceStatusInfo[i].StepNo;
										m_DeviceStatusInfo[i].StepStartTime = dtStart;
									}
								}
							}
						}

						// Monitored existence check
						blnCallBack = false;
						// The devices are read only if at least one channel is On.
						for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
						{
							if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
							{
								blnCallBack = true;
								break;
							}
						}

						if (!blnCallBack)
						{
							// No monitored channel
							if (blnDeviceEndFlg)
							{
								// Callback method
								m_CallBackDeviceStatusInfo(m_DeviceStatusInfo);
								// Cleared so the final callback fires once, not at every idle
								// sample. It is raised again after the next sample that has a
								// channel On.
								blnDeviceEndFlg = false;
							}
						}
						else
						{
							// Monitored existence
							lock (m_ObjectLockDevice)
							{
								// Readings and times of this sample are measured against this
								// stamp, taken after the lock has been acquired.
								dtStart = System.DateTime.Now;

								// Arrange of device handle
								for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
								{
									// Channels that are not On, or are still at StepNo 0, keep the
									// handle and channel entries from earlier samples.
									if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
									{
										if (m_DeviceStatusInfo[i].StepNo != 0)
										{
											iTestStatus[i] = m_DeviceStatusInfo[i].TestStatus;

											// StepNo is 1-based and indexes StepInfo, so StepNo -
											// 1 must stay inside StepInfo. StepMode 1 reads from
											// the power supply. StepMode 0 and 2 both read from
											// the electronic load.
											if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].StepMode == 1)
											{
												i_device_handle[i] = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
												i_device_channel[i] = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											}
											else if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].StepMode == 0 || m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].StepMode == 2)
											{
												i_device_handle[i] = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
												i_device_channel[i] = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
											}
										}
									}
								}

								// Get status
								if (Public.XmlSystemInfo.TestInfo.NotCheckAlert == 0)
								{
									m_ControlRegulation.DeviceGetErrorStatus(i_device_handle, i_device_channel, iTestStatus, ref i_device_error);
								}

								// Acquisition of monitoring data
								m_ControlRegulation.DeviceGetMonitorPlural(i_device_handle, i_device_channel, iTestStatus, ref dblCurrent, ref dblVoltage, ref dblPower, ref iOverflow);

								// Copy device status information
								mCopyDeviceStatusInfo(ref ptDeviceStatus, m_DeviceStatusInfo);

								// Readings and times go to both the live state and the snapshot,
								// but step, repeat and status changes go only to the live state.
								// The callback therefore reports each reading with the step it was
								// taken in.
								for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
								{
									blnEndData = false;
									blnError = false;
									// Channels that are not On are left untouched, and their
									// snapshot entry still holds the copy taken above.
									if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
									{
										// Set display data
										TimeSpan ts_time = (dtStart - m_DeviceStatusInfo[i].TestStartTime);
										m_DeviceStatusInfo[i].TestTime = Convert.ToSingle(ts_time.TotalSeconds);
										ptDeviceStatus[i].TestTime = Convert.ToSingle(ts_time.TotalSeconds);
										ts_time = (dtStart - m_DeviceStatusInfo[i].StepStartTime);
										m_DeviceStatusInfo[i].StepTime = Convert.ToSingle(ts_time.TotalSeconds);
										ptDeviceStatus[i].StepTime = Convert.ToSingle(ts_time.TotalSeconds);
										m_DeviceStatusInfo[i].Voltage = (float)dblVoltage[i];
										ptDeviceStatus[i].Voltage = (float)dblVoltage[i];
										m_DeviceStatusInfo[i].Current = (float)dblCurrent[i];
										ptDeviceStatus[i].Current = (float)dblCurrent[i];

										// Device side error judgment
										if (i_device_error[i] == -1)
										{
											// The device alert is checked even for a StepNo 0
											// channel, and it turns the channel to Error below.
											blnError = true;
											mWriteLog("Device surveillance", "Error detection／Alert judging：" + i_device_error[i].ToString());
										}

										// StepNo 0 here means a restart was applied earlier in
										// this sample. The limits are skipped, and the channel
										// moves to step 1 further down.
										if (m_DeviceStatusInfo[i].StepNo != 0)
										{
											// Device overflow judgment
											if (iOverflow[i] == -1)
											{
												// A reading error skips every limit and end check
												// for this sample.
												blnError = true;
												mWriteLog("Device surveillance", "Error detection／Reading error");
											}
											else
											{
												// Error judgment
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchVoltageHi)
												{
													// Each limit check also requires iStepNo[i] to equal
													// the current StepNo. iStepNo holds the step seen on
													// the previous sample, so the first sample after a
													// step change never trips a limit. This gives the
													// device one sample period to settle on the new
													// setting.
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.VoltageHi <= dblVoltage[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnError = true;
														mWriteLog("Device surveillance", "Error detection／Voltage monitoring maximum：" + dblVoltage[i].ToString());
													}
												}
												// Low limits are inclusive, as high limits are:
												// VoltageLo 2.5 trips on a reading of 2.5 or less,
												// and VoltageHi 4.2 trips on a reading of exactly
												// 4.2.
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchVoltageLo)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.VoltageLo >= dblVoltage[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnError = true;
														mWriteLog("Device surveillance", "Error detection／Voltage monitoring minimum：" + dblVoltage[i].ToString());
													}
												}
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchCurrentHi)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.CurrentHi <= dblCurrent[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnError = true;
														mWriteLog("Device surveillance", "Error detection／Current monitoring maximum：" + dblCurrent[i].ToString());
													}
												}
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.WatchCurrentLo)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].ErrorDetectionInfo.CurrentLo >= dblCurrent[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnError = true;
														mWriteLog("Device surveillance", "Error detection／Current monitoring minimum：" + dblCurrent[i].ToString());
													}
												}

												// End judgment
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchTime)
												{
													// The time end condition has no iStepNo guard.
													// ts_time at this point holds the step elapsed time,
													// because it was reassigned from StepStartTime
													// above.
													if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.Time <= ts_time.TotalSeconds)
													{
														// Example: a step with Time 60 ends at the first
														// sample taken 60 seconds or more after its
														// StepStartTime.
														blnEndData = true;
														mWriteLog("Device surveillance", "End conditions of a step／Time surveillance：" + ts_time.TotalSeconds.ToString());
													}
												}
												// The end conditions combine with OR, so any single
												// watched condition that is met ends the step.
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchVoltageHi)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.VoltageHi <= dblVoltage[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnEndData = true;
														mWriteLog("Device surveillance", "End conditions of a step／Voltage monitoring maximum：" + dblVoltage[i].ToString());
													}
												}
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchVoltageLo)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.VoltageLo >= dblVoltage[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnEndData = true;
														mWriteLog("Device surveillance", "End conditions of a step／Voltage monitoring minimum：" + dblVoltage[i].ToString());
													}
												}
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchCurrentHi)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.CurrentHi <= dblCurrent[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnEndData = true;
														mWriteLog("Device surveillance", "End conditions of a step／Current monitoring maximum：" + dblCurrent[i].ToString());
													}
												}
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchCurrentLo)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.CurrentLo >= dblCurrent[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnEndData = true;
														mWriteLog("Device surveillance", "End conditions of a step／Current monitoring minimum：" + dblCurrent[i].ToString());
													}
												}
												// Power has only a low end condition, judged on the
												// power value returned by DeviceGetMonitorPlural.
												if (m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.WatchPowerLo)
												{
													if ((m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1].EndConditionInfo.PowerLo >= dblPower[i]) && (iStepNo[i] == m_DeviceStatusInfo[i].StepNo))
													{
														blnEndData = true;
														mWriteLog("Device surveillance", "End conditions of a step／Power monitoring minimum：" + dblPower[i].ToString());
													}
												}
											}
										}
										//End of device overflow judgment

										iStepNo[i] = m_DeviceStatusInfo[i].StepNo;
										// An error takes precedence over a met end condition: the
										// channel stops at its current step instead of advancing.
										if (blnError)
										{
											//Test is in an error
											m_DeviceStatusInfo[i].TestStatus = Public.TestStatus.Error;
										}
										else if (blnEndData || m_DeviceStatusInfo[i].StepNo == 0)
										{
											//End of a step
											m_DeviceStatusInfo[i].StepNo += 1;
											// Example: with 3 steps and RepeatCnt 2 in the
											// pattern, step 3 ending makes StepNo 4. That is past
											// the length, so the count becomes 2 and the channel
											// restarts at step 1. After the second pass the count
											// becomes 3, which is above 2, so the channel goes
											// Off.
											if (m_DeviceStatusInfo[i].StepNo > m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo.Length)
											{
												//End of a pattern
												m_DeviceStatusInfo[i].RepeatCnt += 1;

												// Number of repetitions
												if (m_DeviceStatusInfo[i].RepeatCnt > m_DeviceStatusInfo[i].CsvPatternInfo.RepeatCnt)
												{
													// End of test
													m_DeviceStatusInfo[i].TestStatus = Public.TestStatus.Off;
													// StepNo is pulled back to the last valid step so
													// that later StepInfo[StepNo - 1] lookups, including
													// the send thread's old-step lookup, stay in range.
													m_DeviceStatusInfo[i].StepNo -= 1;
												}
												else
												{
													// The next repeat starts at step 1 with a new
													// StepStartTime. TestStartTime is kept, so TestTime
													// keeps running across repeats.
													m_DeviceStatusInfo[i].StepNo = 1;
													m_DeviceStatusInfo[i].StepStartTime = dtStart;
												}
											}
											else
											{
												// A normal step change restarts the step clock at
												// this sample's stamp, so the next step's time
												// condition counts from here.
												m_DeviceStatusInfo[i].StepStartTime = dtStart;
											}
										}
									}
								}
								//End block of arrangement of device information

								//Permission of acquisition of next
								m_blnGetStatus = true;
							}
							//End lock

							blnDeviceEndFlg = true;
							// The snapshot is sent after the lock is released, so the callback
							// does not block the send thread. The same ptDeviceStatus array is
							// reused at every sample, so a receiver that keeps a reference to it
							// sees it overwritten at the next sample.
							if (!m_blnEndFlg)
							{
								//Callback method

								m_CallBackDeviceStatusInfo(ptDeviceStatus);
							}
						}//End monitored existence check
					}

				}//End loop
			}
			catch (Exception ex)
			{
				// StopTest aborts this thread, so a ThreadAbortException is expected and is not
				// shown to the user.
				if (!(ex is ThreadAbortException))
				{
					Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// Clearing the flag on any exception lets StopTest's wait finish. Any exception
				// other than an abort also ends sampling for the rest of the run.
				m_blnThreadWatchDeviceStart = false;
			}
		}

		/// <summary>
		/// Step send thread
		/// </summary>
		/// <remarks></remarks>
		private void mThreadSendStep()
		{
			// Writes step settings to the devices. Each pass runs under m_ObjectLockDevice and
			// compares every channel with ptDeviceStatus, its copy from the previous pass. A first
			// pass or StepNo 0 sends the current step from scratch. A TestStatus change switches
			// the old step's output off and resends the step if the channel is On. A StepNo change
			// switches the output off only when device, mode or range differ, then writes the new
			// step. The finally block switches every output off.
			int i_device_handle = 0;
			int i_device_channel = 0;

			try
			{
				// blnStepChange is decided again for each channel in the step-change branch;
				// blnChange records only that some first step was sent.
				bool blnChange = false;
				bool blnStepChange = false;
				// Starts as default elements, with StepNo 0. After each pass it holds the state
				// this thread last acted on.
				DEVICE_STATUS_INFO[] ptDeviceStatus = new DEVICE_STATUS_INFO[m_DeviceStatusInfo.Length];
				CsvPattern.STEP_INFO newStepInfo = default(CsvPattern.STEP_INFO);
				CsvPattern.STEP_INFO oldStepInfo = default(CsvPattern.STEP_INFO);

				// Threads start flag
				m_blnThreadSendStepStart = true;

				while (true)
				{
					if (m_blnEndFlg)
					{
						// Roop escape
						break;
					}

					// A pass runs only after the monitor thread raises m_blnGetStatus, so each
					// channel's step changes at most once per sample.
					if (!m_blnGetStatus)
					{
						// Waiting for send next instruction
						System.Threading.Thread.Sleep(20);
					}
					else
					{
						// Before the start handshake the flag is left raised, so the pass that
						// follows the first one runs without waiting for a sample.
						if (m_blnStartFlg)
						{
							m_blnGetStatus = false;
						}

						// Arrangement processing the next step
						lock (m_ObjectLockDevice)
						{
							//Start change block
							for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
							{
								// Before m_blnStartFlg is set, every On channel gets its first
								// step sent on each pass. After that, only channels reset to
								// StepNo 0 by SetTestStatus come through here.
								if (!m_blnStartFlg || m_DeviceStatusInfo[i].StepNo == 0)
								{
									// Start processing or until the start step with start request
									if (m_DeviceStatusInfo[i].StepNo == 0)
									{
										// Moves a restart request to step 1 before the step is
										// read, whether or not the channel is On.
										m_DeviceStatusInfo[i].StepNo += 1;
									}

									if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
									{
										blnChange = true;
										// StepNo is at least 1 here, so StepNo - 1 stays a valid
										// index into StepInfo.
										newStepInfo = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1];

										// Send below the initial of initial step
										if (newStepInfo.StepMode == 0)
										{
											// Sleep
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											// A sleep step switches both outputs off and writes no
											// settings.
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

											mWriteLog("Step information transmission", "Start／Sleep／Channel：" + i_device_channel.ToString());
										}
										else if (newStepInfo.StepMode == 1)
										{
											// Charge
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											// A charge step writes voltage, current and power to
											// the power supply, then switches its output on. All
											// three writes pass DischargeCC as the mode argument.
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Voltage);
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Power);
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 1);

											mWriteLog("Step information transmission", "Start／Charge／Channel：" + i_device_channel.ToString());
										}
										else if (newStepInfo.StepMode == 2)
										{
											// Electrical discharge
											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;

											// The load series sets the command order. LW sets a
											// range and then the value for the chosen mode. LSA
											// sets the mode, then the ranges, then the values. A
											// series that is neither writes no settings, but the
											// output is still switched on below.
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LW))
											{
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
													}
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													// With CrShort set, only the Short range is selected
													// and no resistance value is written.
													if (newStepInfo.ParameterInfo.CrShort)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.Short);
													}
													else
													{
														if (newStepInfo.ParameterInfo.RangeCurrent == 1)
														{
															m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentL);
														}
														else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
														{
															m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentH);
														}
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
												{
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentL);
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentH);
													}
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCV, newStepInfo.ParameterInfo.Voltage);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													// Range check
													ControlRegulation.RANGE_MODE rangeMode;
													// The current and voltage ranges are combined into
													// one value with |. Example: RangeCurrent 2 and
													// RangeVoltage 1 send CurrentH | VoltageL in a
													// single DeviceSetRange call. A range setting other
													// than 1 or 2 leaves its part at 0.
													rangeMode = 0;
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														rangeMode = ControlRegulation.RANGE_MODE.CurrentL;
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														rangeMode = ControlRegulation.RANGE_MODE.CurrentH;
													}
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														rangeMode = rangeMode | ControlRegulation.RANGE_MODE.VoltageL;
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														rangeMode = rangeMode | ControlRegulation.RANGE_MODE.VoltageH;
													}

													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, rangeMode);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Current);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Power);
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LSA))
											{
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCRx10);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCVCC);
													// For the two CV modes the voltage range is set
													// right after the mode, before the current range
													// below.
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCVCR);
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
													}
												}

												// LSA has three current ranges, so RangeCurrent 2
												// maps to CurrentM here, while the LW branch maps 2
												// to CurrentH.
												if (newStepInfo.ParameterInfo.RangeCurrent == 1)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
												}
												else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
												}
												else if (newStepInfo.ParameterInfo.RangeCurrent == 3)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
												}

												// Values are written last, after the mode and
												// ranges, with the chosen discharge mode passed
												// alongside.
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													// CrOpen selects argument 4 instead of 3 for the
													// resistance write; the CRx10 and CVCR modes below
													// make the same choice.
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
												{
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCRx10, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCRx10, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCV, newStepInfo.ParameterInfo.Voltage);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Current);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Power);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCVCC, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCVCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Voltage);
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
											}
											// The output is switched on only after every range and
											// value for the step has been written.
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 1);

											mWriteLog("Step information transmission", "Start／Discharge／Channel：" + i_device_channel.ToString());
										}
									}
								}
								// End block of start flow
								else if ((ptDeviceStatus[i].TestStatus != m_DeviceStatusInfo[i].TestStatus) && (m_DeviceStatusInfo[i].StepNo != 0))
								{
									// ptDeviceStatus[i] starts as default on the first comparison.
									// If it still has StepNo 0 or no pattern, this lookup throws,
									// and the catch then ends the thread.
									oldStepInfo = ptDeviceStatus[i].CsvPatternInfo.StepInfo[ptDeviceStatus[i].StepNo - 1];
									// This branch runs when TestStatus differs from the last pass:
									// Off to On, On to Off at the end of a pattern, or On to
									// Error. The live StepNo is never 0 here, so this lookup stays
									// in range.
									newStepInfo = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1];

									// Judgment of device output stop
									if (oldStepInfo.StepMode == 1)
									{
										// Charge
										i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
										i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
										// The old step's output is switched off first, whatever
										// the new status. A sleep step had no output on, so
										// nothing is sent for it.
										m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);
									}
									else if (oldStepInfo.StepMode == 2)
									{
										// Electrical discharge
										i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
										i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
										m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);
									}

									// At start check of state change check
									if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
									{
										// Send new step
										if (newStepInfo.StepMode == 0)
										{
											// Sleep
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

											mWriteLog("Step information transmission", "Status change／Sleep：" + i_device_channel.ToString());
										}
										else if (newStepInfo.StepMode == 1)
										{
											// Charge
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Voltage);
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Power);
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 1);

											mWriteLog("Step information transmission", "Status change／Charge／Channel：" + i_device_channel.ToString());
										}
										else if (newStepInfo.StepMode == 2)
										{
											// Electrical discharge
											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;

											// Same per-series sequence as in the first-step
											// branch, driven by the live step.
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LW))
											{
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
													}
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													if (newStepInfo.ParameterInfo.CrShort)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.Short);
													}
													else
													{
														if (newStepInfo.ParameterInfo.RangeCurrent == 1)
														{
															m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentL);
														}
														else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
														{
															m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentH);
														}
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
												{
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentL);
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentH);
													}
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCV, newStepInfo.ParameterInfo.Voltage);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													// Range check
													ControlRegulation.RANGE_MODE rangeMode;
													rangeMode = 0;
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														rangeMode = ControlRegulation.RANGE_MODE.CurrentL;
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														rangeMode = ControlRegulation.RANGE_MODE.CurrentH;
													}
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														rangeMode |= ControlRegulation.RANGE_MODE.VoltageL;
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														rangeMode |= ControlRegulation.RANGE_MODE.VoltageH;
													}

													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, rangeMode);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Current);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Power);
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LSA))
											{
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCRx10);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCVCC);
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCVCR);
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
													}
												}

												if (newStepInfo.ParameterInfo.RangeCurrent == 1)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
												}
												else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
												}
												else if (newStepInfo.ParameterInfo.RangeCurrent == 3)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
												}

												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
												{
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCRx10, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCRx10, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCV, newStepInfo.ParameterInfo.Voltage);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Current);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Power);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCVCC, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCVCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Voltage);
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
											}
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 1);

											mWriteLog("Step information transmission", "Status change／Discharge／Channel：" + i_device_channel.ToString());
										}
									}
								}
								else if ((ptDeviceStatus[i].StepNo != m_DeviceStatusInfo[i].StepNo) && (m_DeviceStatusInfo[i].StepNo != 0))
								{
									// Judgment of step change
									blnStepChange = false;
									// The comparison runs whenever the previous pass recorded a
									// step, including a restart to step 1.
									if (ptDeviceStatus[i].StepNo > 0)
									{
										// If you move to the step of start of more than a start step
										oldStepInfo = ptDeviceStatus[i].CsvPatternInfo.StepInfo[ptDeviceStatus[i].StepNo - 1];
										// Nothing is sent to the devices in this block; it only
										// decides whether the output has to go off before the new
										// step is written.
										newStepInfo = m_DeviceStatusInfo[i].CsvPatternInfo.StepInfo[m_DeviceStatusInfo[i].StepNo - 1];
										// Output is switched off only when the device, discharge
										// mode or range changes. Otherwise the new values are
										// written while the output stays on, so there is no gap
										// between similar steps.
										if (oldStepInfo.StepMode != newStepInfo.StepMode)
										{
											// Step classification is different
											blnStepChange = true;
										}
										else if (newStepInfo.StepMode == 2 && oldStepInfo.ParameterInfo.DischargeMode != newStepInfo.ParameterInfo.DischargeMode)
										{
											// Discharge mode is not the same
											blnStepChange = true;
										}
										else if (newStepInfo.StepMode == 2)
										{
											//Setting of range is checked
											if (oldStepInfo.ParameterInfo.DischargeMode != newStepInfo.ParameterInfo.DischargeMode)
											{
												blnStepChange = true;
											}
											else if (oldStepInfo.ParameterInfo.RangeCurrent != newStepInfo.ParameterInfo.RangeCurrent)
											{
												// A change of current range also forces the output
												// off before the new range is written.
												blnStepChange = true;
											}
											else if (oldStepInfo.ParameterInfo.DischargeMode == 4 || oldStepInfo.ParameterInfo.DischargeMode == 5 || oldStepInfo.ParameterInfo.DischargeMode == 6)
											{
												// When the old discharge mode is 4, 5 or 6, a change
												// of voltage range also forces the output off.
												if (oldStepInfo.ParameterInfo.RangeVoltage != newStepInfo.ParameterInfo.RangeVoltage)
												{
													blnStepChange = true;
												}
											}
										}
									}

									// Example: going from a CC discharge step to a CR one switches
									// the load output off and then writes the CR step. Going
									// between two CC steps with the same range leaves the output
									// on while the new current is written.
									if (blnStepChange)
									{
										//Judgment of device output stop
										if (oldStepInfo.StepMode == 1)
										{
											// Charge
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);
										}
										else if (oldStepInfo.StepMode == 2)
										{
											// Electrical discharge
											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);
										}
									}

									// At start check
									if (m_DeviceStatusInfo[i].TestStatus == Public.TestStatus.On)
									{
										// Send a new step
										if (newStepInfo.StepMode == 0)
										{
											// Sleep
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

											mWriteLog("Step information transmission", "Step change／Sleep／Channel：" + i_device_channel.ToString());
										}
										else if (newStepInfo.StepMode == 1)
										{
											// Charge
											i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Voltage);
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
											m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Power);
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 1);

											mWriteLog("Step information transmission", "Step change／Charge／Channel：" + i_device_channel.ToString());
										}
										else if (newStepInfo.StepMode == 2)
										{
											// Electrical discharge
											i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
											i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;

											// Same per-series sequence as in the first-step
											// branch, so a step reached by advancing gets the same
											// commands as a first step.
											if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LW))
											{
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
													}
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													if (newStepInfo.ParameterInfo.CrShort)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.Short);
													}
													else
													{
														if (newStepInfo.ParameterInfo.RangeCurrent == 1)
														{
															m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentL);
														}
														else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
														{
															m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR, ControlRegulation.RANGE_MODE.CurrentH);
														}
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
												{
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentL);
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCV, ControlRegulation.RANGE_MODE.CurrentH);
													}
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCV, newStepInfo.ParameterInfo.Voltage);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													// Range check
													ControlRegulation.RANGE_MODE rangeMode;
													rangeMode = 0;
													if (newStepInfo.ParameterInfo.RangeCurrent == 1)
													{
														rangeMode = ControlRegulation.RANGE_MODE.CurrentL;
													}
													else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
													{
														rangeMode = ControlRegulation.RANGE_MODE.CurrentH;
													}
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														rangeMode = rangeMode | ControlRegulation.RANGE_MODE.VoltageL;
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														rangeMode = rangeMode | ControlRegulation.RANGE_MODE.VoltageH;
													}

													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, rangeMode);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Current);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Power);
												}
											}
											else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LSA))
											{
												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCR);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCRx10);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCVCC);
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
												{
													m_ControlRegulation.DeviceSetMode(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCVCR);
													if (newStepInfo.ParameterInfo.RangeVoltage == 1)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageL);
													}
													else if (newStepInfo.ParameterInfo.RangeVoltage == 2)
													{
														m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCP, ControlRegulation.RANGE_MODE.VoltageH);
													}
												}

												if (newStepInfo.ParameterInfo.RangeCurrent == 1)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentL);
												}
												else if (newStepInfo.ParameterInfo.RangeCurrent == 2)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentM);
												}
												else if (newStepInfo.ParameterInfo.RangeCurrent == 3)
												{
													m_ControlRegulation.DeviceSetRange(i_device_handle, i_device_channel, Public.DischargeMode.DischargeCC, ControlRegulation.RANGE_MODE.CurrentH);
												}

												if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCC))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCR))
												{
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCRx10))
												{
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCRx10, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCRx10, newStepInfo.ParameterInfo.Resistance);
													}
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCV))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCV, newStepInfo.ParameterInfo.Voltage);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCP))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Current);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 2, Public.DischargeMode.DischargeCP, newStepInfo.ParameterInfo.Power);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCC))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCVCC, newStepInfo.ParameterInfo.Voltage);
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 1, Public.DischargeMode.DischargeCVCC, newStepInfo.ParameterInfo.Current);
												}
												else if (newStepInfo.ParameterInfo.DischargeMode == Convert.ToInt32(Public.DischargeMode.DischargeCVCR))
												{
													m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 0, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Voltage);
													if (newStepInfo.ParameterInfo.CrOpen)
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 4, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Resistance);
													}
													else
													{
														m_ControlRegulation.DeviceSetValue(i_device_handle, i_device_channel, 3, Public.DischargeMode.DischargeCVCR, newStepInfo.ParameterInfo.Resistance);
													}
												}
											}
											m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 1);

											mWriteLog("Step information transmission", "Step change／Discharge／Channel：" + i_device_channel.ToString());
										}
									}
								}

								// Copy of device status
								ptDeviceStatus[i] = m_DeviceStatusInfo[i];
							}
							//End of step change block

							if (blnChange || !m_blnStartFlg)
							{
								// At change of value, or after the first pass with no channel On
								if (!m_blnStartFlg)
								{
									// At start, acquisition cycle time begins monitoring
									m_blnStartFlg = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A ThreadAbortException from StopTest is not shown. Any other exception is shown
				// and ends the thread, and the finally block still switches the outputs off.
				if (!(ex is ThreadAbortException))
				{
					Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			finally
			{
				// Release of device
				if (m_DeviceStatusInfo != null)
				{
					// Runs on every exit, an abort included, and switches both outputs of every
					// channel off, whether or not the channel was On.
					for (int i = 0; i < m_DeviceStatusInfo.Length; i++)
					{
						// Stop device output
						i_device_handle = m_DeviceStatusInfo[i].PowerSupplyDeviceHandle;
						i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.PowerSupplyChannel;
						m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);

						i_device_handle = m_DeviceStatusInfo[i].ElectronicLoadDeviceHandle;
						i_device_channel = m_DeviceStatusInfo[i].CsvChannelInfo.ElectronicLoadChannel;
						m_ControlRegulation.DeviceSetOnOff(i_device_handle, i_device_channel, 0);
					}
				}

				// Thread end flag
				m_blnThreadSendStepStart = false;

				// Garbage collection
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		#endregion

		#region "Public/Private/Protected function on the process of the basic"
		/// <summary>
		/// Duplication of the device status
		/// </summary>
		/// <param name="CopyDeviceStatusInfo">Device status copying destination</param>
		/// <param name="BaseDeviceStatusInfo">Copying source device status</param>
		/// <remarks></remarks>
		private void mCopyDeviceStatusInfo(ref DEVICE_STATUS_INFO[] CopyDeviceStatusInfo, DEVICE_STATUS_INFO[] BaseDeviceStatusInfo)
		{
			// Copies each field of every source element into the destination, first resizing the
			// destination if it is null or has a different length. Array.Resize keeps existing
			// elements, and the ref parameter hands any new array back to the caller. A null
			// source leaves the destination unchanged, and an exception is swallowed, leaving a
			// partial copy.
			try
			{
				if (BaseDeviceStatusInfo == null)
				{
					return;
				}

				if (CopyDeviceStatusInfo == null)
				{
					// Array.Resize on a null reference creates a new array of that length. Because
					// the parameter is ref, the caller gets the new array.
					Array.Resize(ref CopyDeviceStatusInfo, BaseDeviceStatusInfo.Length);
				}
				else if (CopyDeviceStatusInfo.Length != BaseDeviceStatusInfo.Length)
				{
					Array.Resize(ref CopyDeviceStatusInfo, BaseDeviceStatusInfo.Length);
				}

				for (int i = 0; i < BaseDeviceStatusInfo.Length; i++)
				{
					CopyDeviceStatusInfo[i].CsvChannelInfo = BaseDeviceStatusInfo[i].CsvChannelInfo;
					CopyDeviceStatusInfo[i].CsvPatternInfo = BaseDeviceStatusInfo[i].CsvPatternInfo;
					CopyDeviceStatusInfo[i].PowerSupplyDeviceHandle = BaseDeviceStatusInfo[i].PowerSupplyDeviceHandle;
					CopyDeviceStatusInfo[i].ElectronicLoadDeviceHandle = BaseDeviceStatusInfo[i].ElectronicLoadDeviceHandle;
					CopyDeviceStatusInfo[i].TestStatus = BaseDeviceStatusInfo[i].TestStatus;
					CopyDeviceStatusInfo[i].TestStartTime = BaseDeviceStatusInfo[i].TestStartTime;
					CopyDeviceStatusInfo[i].TestTime = BaseDeviceStatusInfo[i].TestTime;
					CopyDeviceStatusInfo[i].RepeatCnt = BaseDeviceStatusInfo[i].RepeatCnt;
					CopyDeviceStatusInfo[i].StepNo = BaseDeviceStatusInfo[i].StepNo;
					CopyDeviceStatusInfo[i].StepStartTime = BaseDeviceStatusInfo[i].StepStartTime;
					CopyDeviceStatusInfo[i].StepTime = BaseDeviceStatusInfo[i].StepTime;
					CopyDeviceStatusInfo[i].Voltage = BaseDeviceStatusInfo[i].Voltage;
					CopyDeviceStatusInfo[i].Current = BaseDeviceStatusInfo[i].Current;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Is waiting for the end thread
		/// </summary>
		/// <remarks></remarks>
		private void mThreadTestEndWeit()
		{
			// Polls every 100 ms, with no time limit, until both running flags are down. StopTest
			// therefore stays blocked for as long as either worker keeps its flag raised.
			try
			{
				// Wait until the device monitor thread and the send step thread end
				do
				{
					//Form system message queue to the process exists
					Application.DoEvents();

					System.Threading.Thread.Sleep(100);
				} while (m_blnThreadWatchDeviceStart || m_blnThreadSendStepStart);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Write the log file
		/// </summary>
		/// <param name="Title">Title</param>
		/// <param name="dispLog">Log contents</param>
		/// <returns></returns>
		public void mWriteLog(string Title, string dispLog)
		{
			// Logging is on only when LogFileSave is 1. Each day writes to its own file, named
			// yyyyMMdd_Device.log, under SystemFileFolder\Log.
			if (Public.XmlSystemInfo.SystemInfo.LogFileSave == 1)
			{
				// Appends one line per call and creates the Log folder on first use. Exceptions
				// are not caught here; they reach the caller, which may be a worker thread.
				string getString = "";

				// It is changed exclusively
				bool blnLock = false;
				try
				{
					// Both worker threads and the caller write here, so appends to the shared file
					// are serialised. The lock is released only if it was actually taken.
					Monitor.Enter(m_WriteLogLock, ref blnLock);

					if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\Log"))
					{
						Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\Log");
					}

					// Write log
					DateTime dtNow = System.DateTime.Now;
					// The file name is the current date as yyyyMMdd followed by _Device.log, so a
					// new file starts with the first write after midnight.
					string fName = string.Format("{0}\\{1}_Device.log", Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\Log", dtNow.ToString("yyyyMMdd"));

					// Opened in append mode with the Shift_Jis encoding and closed after each
					// line, so no file handle stays open between writes.
					using (StreamWriter stLOGFILE = new StreamWriter(fName, true, Encoding.GetEncoding("Shift_Jis")))
					{
						// Each line has the form [time] Title: text, with the time in the current
						// culture's long time format.
						getString = string.Format("[{0}] {1}: ", dtNow.ToLongTimeString(), Title);
						getString = getString + dispLog;
						stLOGFILE.WriteLine(getString);
						stLOGFILE.Close();
					}
				}
				finally
				{
					// It releases exclusively
					if (blnLock)
					{
						Monitor.Exit(m_WriteLogLock);
					}
				}
			}
		}
		#endregion
		// Delegate definition
		public delegate void DelegateCallBackDeviceStatusInfo(DEVICE_STATUS_INFO[] DeviceStatusInfo);
	}
}
