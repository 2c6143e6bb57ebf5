/*
 * Switches off the output or input of one instrument, or reads back its voltage, current and
 * power, depending on which method is called. Both methods take the static device lock, check that
 * DeviceID indexes m_DeviceHandle, and branch on the handle's Type, Series and sometimes
 * InterfaceType. Each branch either sends a text command through mDeviceWrite and reads the reply
 * with mDeviceRead, or calls IF_50_Api directly. The result is -1 for an out-of-range ID, an
 * unhandled Type or Series, or any exception. Otherwise it is the last driver result, with
 * IF_50_Api success mapped to 1.
 */
using NationalInstruments.NI4882;
using System;
using System.Globalization;
using System.Management;
using System.Net.Sockets;
using System.Threading;

namespace OBTEVO
{
	internal partial class ControlRegulation
	{
		/// <summary>
		/// Returns the result of the last write or driver call, or -1 when no command applies. For
		/// example, a Type 0 Series 6 handle on USB picks no command and returns -1 before any I/O.
		/// Any exception is swallowed and also gives -1.
		/// </summary>
		public int DeviceSetOff(int DeviceID)
		{
			int result;
			try
			{
				int num = -1;
				string textToWrite = "";
				object deviceLock = ControlRegulation.m_DeviceLock;
				// The lock object is static, so every instance shares it and only one device call
				// runs at a time. The 50 ms sleeps below are taken inside the lock and delay other
				// callers.
				lock (deviceLock)
				{
					// An index outside the handle array skips all branches, so num stays -1.
					if (DeviceID <= ControlRegulation.m_DeviceHandle.Length - 1 && DeviceID >= 0)
					{
						if (ControlRegulation.m_DeviceHandle[DeviceID].Type == 0)
						{
							// Series 6 and 7 choose their command by interface. Only RS232C and
							// GP-IB have a command, so any other interface sets none.
							if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 6 || ControlRegulation.m_DeviceHandle[DeviceID].Series == 7)
							{
								if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
								{
									textToWrite = "OUT 0";
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
								{
									textToWrite = "OUTP:STATE OFF";
								}
								// Returns -1 without touching the device when the interface
								// matched neither branch above.
								if (textToWrite == "")
								{
									result = -1;
									return result;
								}
								num = this.mDeviceWrite(DeviceID, textToWrite);
								// The same off command is sent twice, 50 ms apart. Only the second
								// write's result is returned.
								Thread.Sleep(50);
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 2)
							{
								textToWrite = ":OUTP0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 3)
							{
								textToWrite = "OUTPUT 0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 4)
							{
								textToWrite = "OUTPUT 0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 1 || ControlRegulation.m_DeviceHandle[DeviceID].Series == 11)
							{
								textToWrite = ":OUTP 0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 8)
							{
								textToWrite = ":OUTP 0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 9)
							{
								textToWrite = ":OUTP0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 5)
							{
								textToWrite = ":OUTP 0";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 10)
							{
								textToWrite = ":OUTP OFF";
								num = this.mDeviceWrite(DeviceID, textToWrite);
							}
						}
						else if (ControlRegulation.m_DeviceHandle[DeviceID].Type == 1)
						{
							// Case 1 calls IF_50_Api. Cases 4 and 5 send "abort". Every other
							// series, including 2 and 3, falls to the default "INP OFF" text
							// command.
							switch (ControlRegulation.m_DeviceHandle[DeviceID].Series)
							{
							case 1:
								// LAN has no off command for this series and returns -1 without a
								// driver call.
								if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
								{
									num = -1;
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
								{
									// The handle's own DeviceID field is passed to the driver, not
									// the array index used here. A driver return of 0 means
									// success and becomes 1. Any other value becomes -1.
									num = IF_50_Api.LW_SetMainInput(ControlRegulation.m_DeviceHandle[DeviceID].DeviceID, 0);
									Thread.Sleep(50);
									if (num == 0)
									{
										num = 1;
									}
									else
									{
										num = -1;
									}
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB || ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
								{
									num = IF_50_Api.LW_SetMainInput(ControlRegulation.m_DeviceHandle[DeviceID].DeviceID, 0);
									Thread.Sleep(50);
									if (num == 0)
									{
										num = 1;
									}
									else
									{
										num = -1;
									}
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
								{
									num = -1;
								}
								// This log entry is written for every interface, including LAN, where
								// nothing was sent.
								this.mWriteLog("Write Device", string.Concat(new string[]
								{
									"Device\tID:",
									DeviceID.ToString(),
									" Device Type:",
									ControlRegulation.m_DeviceHandle[DeviceID].Type.ToString(),
									" Series:",
									ControlRegulation.m_DeviceHandle[DeviceID].Series.ToString(),
									" Model:",
									ControlRegulation.m_DeviceHandle[DeviceID].Model.ToString(),
									" Data:MINPUT 0"
								}));
								break;
							case 4:
							case 5:
								textToWrite = "abort";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								break;
							default:
								textToWrite = "INP OFF";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								break;
							}
						}
					}
				}
				// Reached for every path that did not return early, including an unhandled Type or
				// Series, where num is still -1.
				return num;
			}
			catch
			{
			}
			result = -1;
			return result;
		}

		/// <summary>
		/// The ref values are overwritten only when a read succeeds and parses. Otherwise they keep
		/// what the caller passed in. If parsing throws part-way, fields assigned before the
		/// failing one stay changed while the method returns -1. A short reply reaches the catch
		/// through an out-of-range array index, and also returns -1.
		/// </summary>
		public int DeviceGetMonitor(int DeviceID, int ch, ref double GetCurrent, ref double GetVoltage, ref double GetPower)
		{
			int result;
			try
			{
				int num = -1;
				string textToWrite = "";
				object deviceLock = ControlRegulation.m_DeviceLock;
				lock (deviceLock)
				{
					// Same bounds rule as DeviceSetOff: an out-of-range ID leaves num at -1 and
					// writes nothing to the ref values.
					if (DeviceID <= ControlRegulation.m_DeviceHandle.Length - 1 && DeviceID >= 0)
					{
						if (ControlRegulation.m_DeviceHandle[DeviceID].Type == 0)
						{
							if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 6 || ControlRegulation.m_DeviceHandle[DeviceID].Series == 7)
							{
								if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
								{
									textToWrite = "MV?";
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
								{
									textToWrite = "MEASURE:VOLTAGE?";
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB)
								{
									num = -1;
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
								{
									num = -1;
								}
								// The write result is overwritten at once by the read result, so
								// only the read decides whether GetVoltage is set.
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								// A failed read is retried once with another read, without sending
								// the query again.
								if (num > 0)
								{
									GetVoltage = Convert.ToDouble(textToWrite);
								}
								else
								{
									num = this.mDeviceRead(DeviceID, ref textToWrite);
									if (num > 0)
									{
										GetVoltage = Convert.ToDouble(textToWrite);
									}
								}
								// The current query reuses the interface choice made for voltage.
								if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
								{
									textToWrite = "MC?";
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
								{
									textToWrite = "MEASURE:CURRENT?";
								}
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									GetCurrent = Convert.ToDouble(textToWrite);
									// Power is the product of the two readings. If the voltage
									// read failed, GetVoltage still holds its value from entry,
									// and that value is used here.
									GetPower = GetCurrent * GetVoltage;
								}
								else
								{
									num = this.mDeviceRead(DeviceID, ref textToWrite);
									if (num > 0)
									{
										GetCurrent = Convert.ToDouble(textToWrite);
										GetPower = GetCurrent * GetVoltage;
									}
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 2)
							{
								// A single-channel handle ignores ch. With more channels, ch 1
								// selects A and ch 2 selects B. Any other ch leaves no command and
								// returns -1 below.
								if (ControlRegulation.m_DeviceHandle[DeviceID].ChannelCount == 1)
								{
									textToWrite = ":MESA?";
								}
								else if (ch == 1)
								{
									textToWrite = ":MESA:A?";
								}
								else if (ch == 2)
								{
									textToWrite = ":MESA:B?";
								}
								if (textToWrite == "")
								{
									result = -1;
									return result;
								}
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									// The reply is comma-separated as voltage, current, power, so
									// power comes from the device rather than being computed.
									string[] array = textToWrite.Split(new char[]
									{
										','
									});
									GetVoltage = Convert.ToDouble(array[0]);
									GetCurrent = Convert.ToDouble(array[1]);
									GetPower = Convert.ToDouble(array[2]);
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 3)
							{
								textToWrite = "STATUS?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									// Fields 2 and 3 of the comma-separated status reply hold
									// voltage and current. For a reply "a,b,12.0,0.5", voltage is
									// 12.0, current 0.5 and power 6.0.
									string[] array = textToWrite.Split(new char[]
									{
										','
									});
									GetVoltage = Convert.ToDouble(array[2]);
									GetCurrent = Convert.ToDouble(array[3]);
									GetPower = GetVoltage * GetCurrent;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 4)
							{
								textToWrite = "STATUS?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									string[] array = textToWrite.Split(new char[]
									{
										','
									});
									GetVoltage = Convert.ToDouble(array[2]);
									GetCurrent = Convert.ToDouble(array[3]);
									GetPower = GetVoltage * GetCurrent;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 1 || ControlRegulation.m_DeviceHandle[DeviceID].Series == 11)
							{
								// Same layout as the status reply above: fields 2 and 3 are
								// voltage and current, and power is computed from them.
								textToWrite = ":MEAS:ALL?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									string[] array = textToWrite.Split(new char[]
									{
										','
									});
									GetVoltage = Convert.ToDouble(array[2]);
									GetCurrent = Convert.ToDouble(array[3]);
									GetPower = GetVoltage * GetCurrent;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 8)
							{
								textToWrite = ":MEAS:ALL?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									string[] array = textToWrite.Split(new char[]
									{
										','
									});
									GetVoltage = Convert.ToDouble(array[2]);
									GetCurrent = Convert.ToDouble(array[3]);
									GetPower = GetVoltage * GetCurrent;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 9)
							{
								if (ControlRegulation.m_DeviceHandle[DeviceID].ChannelCount == 1)
								{
									textToWrite = ":MESA?";
								}
								else if (ch == 1)
								{
									textToWrite = ":MESA:A?";
								}
								else if (ch == 2)
								{
									textToWrite = ":MESA:B?";
								}
								if (textToWrite == "")
								{
									result = -1;
									return result;
								}
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									string[] array = textToWrite.Split(new char[]
									{
										','
									});
									GetVoltage = Convert.ToDouble(array[0]);
									GetCurrent = Convert.ToDouble(array[1]);
									GetPower = Convert.ToDouble(array[2]);
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 5)
							{
								// One compound query returns three answers separated by ';' in the
								// order voltage, current, power.
								textToWrite = ":MEAS:VOLT?;CURR?;POW?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									string[] array = textToWrite.Split(new char[]
									{
										';'
									});
									GetVoltage = Convert.ToDouble(array[0]);
									GetCurrent = Convert.ToDouble(array[1]);
									GetPower = Convert.ToDouble(array[2]);
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 10)
							{
								textToWrite = ":MEAS:VOLT?;CURR?;POW?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									string[] array = textToWrite.Split(new char[]
									{
										';'
									});
									GetVoltage = double.Parse(array[0], NumberStyles.Float);
									GetCurrent = double.Parse(array[1], NumberStyles.Float);
									GetPower = double.Parse(array[2], NumberStyles.Float);
								}
							}
						}
						else if (ControlRegulation.m_DeviceHandle[DeviceID].Type == 1)
						{
							if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 1)
							{
								if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
								{
									// The driver fills this struct for channel ch. The "Write
									// Device" log line is written before the result is checked, so
									// it appears even when the call fails.
									IF_50_Api.MONITOR_DATA monitor_DATA = default(IF_50_Api.MONITOR_DATA);
									num = IF_50_Api.LW_GetMonitor(ControlRegulation.m_DeviceHandle[DeviceID].DeviceID, ch, ref monitor_DATA);
									this.mWriteLog("Write Device", string.Concat(new string[]
									{
										"Device\tID:",
										DeviceID.ToString(),
										" Device Type:",
										ControlRegulation.m_DeviceHandle[DeviceID].Type.ToString(),
										" Series:",
										ControlRegulation.m_DeviceHandle[DeviceID].Series.ToString(),
										" Model:",
										ControlRegulation.m_DeviceHandle[DeviceID].Model.ToString(),
										" Data:MONDATA?\t",
										ch.ToString()
									}));
									Thread.Sleep(50);
									// Only a driver return of 0 copies the three readings and
									// becomes 1. Any other value is returned unchanged, unlike
									// DeviceSetOff, which maps it to -1.
									if (num == 0)
									{
										GetVoltage = monitor_DATA.Voltage;
										GetCurrent = monitor_DATA.Current;
										GetPower = monitor_DATA.Wattage;
										num = 1;
										this.mWriteLog("Read Device ", string.Concat(new string[]
										{
											"Device\tID:",
											DeviceID.ToString(),
											" Device Type:",
											ControlRegulation.m_DeviceHandle[DeviceID].Type.ToString(),
											" Series:",
											ControlRegulation.m_DeviceHandle[DeviceID].Series.ToString(),
											" Model:",
											ControlRegulation.m_DeviceHandle[DeviceID].Model.ToString(),
											" Data:",
											monitor_DATA.Voltage.ToString(),
											",",
											monitor_DATA.Current.ToString(),
											",",
											monitor_DATA.Wattage.ToString()
										}));
									}
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB || ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
								{
									// Same driver path as GP-IB above, for USB and RS232C handles.
									IF_50_Api.MONITOR_DATA monitor_DATA = default(IF_50_Api.MONITOR_DATA);
									num = IF_50_Api.LW_GetMonitor(ControlRegulation.m_DeviceHandle[DeviceID].DeviceID, ch, ref monitor_DATA);
									this.mWriteLog("Write Device", string.Concat(new string[]
									{
										"Device\tID:",
										DeviceID.ToString(),
										" Device Type:",
										ControlRegulation.m_DeviceHandle[DeviceID].Type.ToString(),
										" Series:",
										ControlRegulation.m_DeviceHandle[DeviceID].Series.ToString(),
										" Model:",
										ControlRegulation.m_DeviceHandle[DeviceID].Model.ToString(),
										" Data:MONDATA?\t",
										ch.ToString()
									}));
									Thread.Sleep(50);
									if (num == 0)
									{
										GetVoltage = monitor_DATA.Voltage;
										GetCurrent = monitor_DATA.Current;
										GetPower = monitor_DATA.Wattage;
										num = 1;
										this.mWriteLog("Read Device ", string.Concat(new string[]
										{
											"Device\tID:",
											DeviceID.ToString(),
											" Device Type:",
											ControlRegulation.m_DeviceHandle[DeviceID].Type.ToString(),
											" Series:",
											ControlRegulation.m_DeviceHandle[DeviceID].Series.ToString(),
											" Model:",
											ControlRegulation.m_DeviceHandle[DeviceID].Model.ToString(),
											" Data:",
											monitor_DATA.Voltage.ToString(),
											",",
											monitor_DATA.Current.ToString(),
											",",
											monitor_DATA.Wattage.ToString()
										}));
									}
								}
								else if (ControlRegulation.m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
								{
									// The driver path is not used for LAN, so nothing is read.
									num = -1;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 2)
							{
								// Voltage and current are queried separately, with no retry.
								// Current and power are set only when the current read succeeds.
								textToWrite = "MEAS:VOLT?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									GetVoltage = Convert.ToDouble(textToWrite);
								}
								textToWrite = "MEAS:CURR?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									GetCurrent = Convert.ToDouble(textToWrite);
									GetPower = GetVoltage * GetCurrent;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 3)
							{
								textToWrite = "MEAS:VOLT?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									GetVoltage = Convert.ToDouble(textToWrite);
								}
								textToWrite = "MEAS:CURR?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								if (num > 0)
								{
									GetCurrent = Convert.ToDouble(textToWrite);
									GetPower = GetVoltage * GetCurrent;
								}
							}
							else if (ControlRegulation.m_DeviceHandle[DeviceID].Series == 4 || ControlRegulation.m_DeviceHandle[DeviceID].Series == 5)
							{
								// ch is sent in the command to select the channel before both
								// measurements. For ch 2 the text is ":chan
								// 2;:MEAS:VOLT?;:MEAS:CURR?".
								textToWrite = ":chan " + ch.ToString() + ";:MEAS:VOLT?;:MEAS:CURR?";
								num = this.mDeviceWrite(DeviceID, textToWrite);
								num = this.mDeviceRead(DeviceID, ref textToWrite);
								string[] array = textToWrite.Split(new char[]
								{
									';'
								});
								// Parsing depends only on the reply having at least two ';'
								// fields, not on the read result in num.
								if (array.Length > 1)
								{
									GetVoltage = Convert.ToDouble(array[0]);
									GetCurrent = Convert.ToDouble(array[1]);
									GetPower = GetVoltage * GetCurrent;
								}
							}
						}
					}
				}
				// Returns the last read or driver result. For Type 1 Series 1 on GP-IB, USB or
				// RS232C, a successful driver call has already been turned into 1.
				return num;
			}
			catch
			{
			}
			// Parse and index failures from any branch end here. Any ref values assigned before
			// the exception keep their new values.
			result = -1;
			return result;
		}
	}
}
