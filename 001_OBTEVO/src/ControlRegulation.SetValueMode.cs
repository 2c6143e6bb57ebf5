/*
 * Translates a request to set a value or an operating mode on a connected power supply or
 * electronic load into the command text that device family expects, then sends it. Each method
 * validates the device index, reads the type, series, interface and channel count from the shared
 * m_DeviceHandle array under m_DeviceLock, and picks a command prefix. For value commands, it
 * appends the number in invariant culture. Most paths send through mDeviceWrite, while
 * electronic-load series 1 goes through IF_50_Api.LW_SetLoadValue instead. Every method reports
 * failure as -1, including a bad index, an unsupported combination or any exception.
 */
using System;
using static OBTEVO.Public;

namespace OBTEVO
{
	internal partial class ControlRegulation
	{
		/// <summary>
		/// Sets one value (ValueType 0 voltage, 1 current, 2 power, 3 resistance, 4 resistance
		/// open/max with no number, 5 conductance, as the command words show) on channel ch. The
		/// prefix is chosen by device type, then series, then interface, channel count or
		/// DischargeMode. The result is whatever the final write returned, or -1 when no prefix
		/// matched, the series is not handled, or an exception was thrown.
		/// </summary>
		public int DeviceSetValue(int DeviceID, int ch, int ValueType, Public.DischargeMode DischargeMode, double SetValue)
		{
			try
			{
				var num = -1;
				var str = "";
				// The whole lookup and write runs under m_DeviceLock, so no other caller can write
				// to a device between the prefix choice and the send.
				lock (m_DeviceLock)
				{
					// The index guard runs first because every later branch indexes
					// m_DeviceHandle[DeviceID]. For example, with 3 handles, an ID of 3 or -1
					// returns -1.
					if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
						return -1;
					if (m_DeviceHandle[DeviceID].Type == DeviceType.DCPowerSupply)
					{
						// For series 6 and 7, the command word depends on the interface, and any
						// other interface leaves str empty and returns -1 below.
						if ((m_DeviceHandle[DeviceID].Series == 6) | (m_DeviceHandle[DeviceID].Series == 7))
						{
							if (ValueType == 0)
							{
								if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
									str = "PV ";
								else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
									str = "SOUR:VOLT ";
							}
							else if (ValueType == 1)
							{
								if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
									str = "PC ";
								else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
									str = "SOUR:CURR ";
							}

							if (str == "")
								return -1;
							// "##0.00" rounds to two decimals and always prints at least one
							// integer digit, so 12.345 becomes "12.35" and 0.5 becomes "0.50".
							// InvariantCulture keeps '.' as the separator whatever the PC's
							// locale.
							str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							// The same command is written twice, 50 ms apart, and num keeps only
							// the second write's result.
							num = mDeviceWrite(DeviceID, str);
							System.Threading.Thread.Sleep(50);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 2)
						{
							if (ValueType == 0)
							{
								if (m_DeviceHandle[DeviceID].ChannelCount == 1)
									str = ":VOLT ";
								else if (ch == 1)
									str = ":VOLT:A ";
								else if (ch == 2)
									str = ":VOLT:B ";
								// Packs the model into the high nibble and adds the master/slave
								// setting. For example, Model 1 with a setting of 8 gives 0x18,
								// and Model 3 with 4 gives 0x34. Only those two results halve the
								// voltage.
								var tmpDevModel = (m_DeviceHandle[DeviceID].Model << 4) + Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave;
								switch (tmpDevModel)
								{
									case 0x18:
									case 0x34:
										// The halving happens before formatting, so a requested
										// 24.0 is sent as "12.00". It applies only to voltage
										// (ValueType 0), not current or power.
										SetValue /= 2.0d;
										break;
								}
							}
							else if (ValueType == 1)
							{
								if (m_DeviceHandle[DeviceID].ChannelCount == 1)
									str = ":CURR ";
								else if (ch == 1)
									str = ":CURR:A ";
								else if (ch == 2)
									str = ":CURR:B ";
							}
							else if (ValueType == 2)
							{
								if (m_DeviceHandle[DeviceID].ChannelCount == 1)
									str = ":POW\t";
								else if (ch == 1)
									str = ":POW:A ";
								else if (ch == 2)
									str = ":POW:B ";
							}

							// A channel other than 1 or 2 on a multi-channel unit, or a ValueType
							// this series does not cover, leaves str empty and fails here without
							// writing.
							if (str == "")
								return -1;
							str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
							System.Threading.Thread.Sleep(50);
						}
						else if (m_DeviceHandle[DeviceID].Series == 3)
						{
							if (ValueType == 0)
								str = "VOLT\t";
							else if (ValueType == 1)
								str = "AMP ";
							if (str == "")
								return -1;
							str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 4)
						{
							if (ValueType == 0)
								str = "VOLT\t";
							else if (ValueType == 1)
								str = "AMP ";
							if (str == "")
								return -1;
							str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if ((m_DeviceHandle[DeviceID].Series == 1) | (m_DeviceHandle[DeviceID].Series == 11))
						{
							if (ValueType == 0)
								str = ":VOLT ";
							else if (ValueType == 1)
								str = ":CURR ";
							if (str == "")
								return -1;
							// Series 1 and 11 use three decimals, so 5.1234 is sent as "5.123".
							str += SetValue.ToString("##0.000", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 8)
						{
							if (ValueType == 0)
								str = ":VOLT ";
							else if (ValueType == 1)
								str = ":CURR ";
							if (str == "")
								return -1;
							str += SetValue.ToString("##0.000", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 9)
						{
							if (ValueType == 0)
							{
								if (m_DeviceHandle[DeviceID].ChannelCount == 1)
									str = ":VOLT ";
								else if (ch == 1)
									str = ":VOLT:A ";
								else if (ch == 2)
									str = ":VOLT:B ";
								// Same model/master-slave packing and halving rule as series 2.
								var tmpDevModel = (m_DeviceHandle[DeviceID].Model << 4) + Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave;
								switch (tmpDevModel)
								{
									case 0x18:
									case 0x34:
										SetValue /= 2.0d;
										break;
								}
							}
							else if (ValueType == 1)
							{
								if (m_DeviceHandle[DeviceID].ChannelCount == 1)
									str = ":CURR ";
								else if (ch == 1)
									str = ":CURR:A ";
								else if (ch == 2)
									str = ":CURR:B ";
							}
							else if (ValueType == 2)
							{
								if (m_DeviceHandle[DeviceID].ChannelCount == 1)
									str = ":POW\t";
								else if (ch == 1)
									str = ":POW:A ";
								else if (ch == 2)
									str = ":POW:B ";
							}

							if (str == "")
								return -1;
							str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 5)
						{
							if (ValueType == 0)
								str = ":VOLT ";
							else if (ValueType == 1)
								str = ":CURR ";
							if (str == "")
								return -1;
							str += SetValue.ToString("##0.000", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 10)
						{
							if (ValueType == 0)
								str = ":VOLT ";
							else if (ValueType == 1)
								str = ":CURR ";
							if (str == "")
								return -1;
							str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
					}
					else if (m_DeviceHandle[DeviceID].Type == DeviceType.ElectronicLoad)
					{
						// Series 1 loads bypass text commands and call LW_SetLoadValue with the
						// device's own handle ID. ValueType and DischargeMode are not used on this
						// path.
						if (m_DeviceHandle[DeviceID].Series == 1)
						{
							if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
							{
								num = IF_50_Api.LW_SetLoadValue(m_DeviceHandle[DeviceID].DeviceID, 1, ch, SetValue);
								System.Threading.Thread.Sleep(50);
								// A zero return counts as success and is turned into the length of
								// the formatted value, so 12.5 gives "12.5" and returns 4. Any
								// other return becomes -1. This ToString call passes no culture.
								if (num == 0)
									num = SetValue.ToString("###0.0###").Length;
								else
									num = -1;
							}
							else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) | (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
							{
								num = IF_50_Api.LW_SetLoadValue(m_DeviceHandle[DeviceID].DeviceID, 1, ch, SetValue);
								System.Threading.Thread.Sleep(50);
								if (num == 0)
									num = SetValue.ToString("###0.0###").Length;
								else
									num = -1;
							}
							else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
							{
								// LAN is not supported for this series and yields -1 without
								// calling the API.
								num = -1;
							}

							// The log entry is written for every interface, including the LAN and
							// failed cases.
							mWriteLog("Write Device", "Device\tID:" + DeviceID + " Device Type:" + m_DeviceHandle[DeviceID].Type + " Series:" + m_DeviceHandle[DeviceID].Series + " Model:" + m_DeviceHandle[DeviceID].Model + " Data:VALUE " + ch + "," + SetValue);
						}
						else if (m_DeviceHandle[DeviceID].Series == 2)
						{
							// Which prefix a ValueType gets depends on DischargeMode. A ValueType
							// that has no prefix for the current mode, such as ValueType 2 outside
							// CP, leaves str empty and returns -1.
							if (ValueType == 0)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCVCC)
									str = "VOLT:CVCC ";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
									str = "VOLT:CVCR ";
							}
							else if (ValueType == 1)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCC)
									str = "CURR\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
									str = "CURR:CVCC ";
							}
							else if (ValueType == 2)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCP)
									str = "POW ";
							}
							else if (ValueType == 3)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCR)
									str = "RESI\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
									str = "RESI\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
									str = "RESI:CVCR ";
							}
							else if (ValueType == 4)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCR)
									str = "RESI\tOPEN";
								else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
									str = "RESI\tOPEN";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
									str = "RESI:CVCR OPEN";
							}
							else if (ValueType == 5)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCR)
									str = "COND\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
									str = "COND\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
									str = "COND:CVCR ";
							}

							if (str == "")
								return -1;
							// ValueType 4 carries its own argument ("OPEN"), so no number is
							// appended.
							if (ValueType != 4)
								str += SetValue.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 3)
						{
							if (ValueType == 0)
							{
								// Series 3 accepts plain CV as well as the combined CVCC and CVCR
								// modes for a voltage setting.
								if ((DischargeMode == Public.DischargeMode.DischargeCVCC) | (DischargeMode == Public.DischargeMode.DischargeCVCR) | (DischargeMode == Public.DischargeMode.DischargeCV))
									str = "VOLT ";
							}
							else if (ValueType == 1)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCC)
									str = "CURR\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
									str = "OCP LIM;OCP ";
							}
							else if (ValueType == 2)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCP)
									str = "POW ";
							}
							else if (ValueType == 3)
								str = "RES ";
							else if (ValueType == 4)
								str = "RES MAX";
							else if (ValueType == 5)
								str = "COND ";

							if (str == "")
								return -1;
							if (ValueType != 4)
							{
								// Load series 3, 4 and 5 use four decimals, so 0.12345 is sent as
								// "0.1235".
								str += SetValue.ToString("##0.0000", System.Globalization.CultureInfo.InvariantCulture);
							}
							num = mDeviceWrite(DeviceID, str);
						}
						else if ((m_DeviceHandle[DeviceID].Series == 4) | (m_DeviceHandle[DeviceID].Series == 5))
						{
							if (ValueType == 0)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCVCC)
									str = "VOLT ";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
									str = "VOLT ";
							}
							else if (ValueType == 1)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCC)
									str = "CURR\t";
								else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
									str = "OCP LIM;OCP ";
							}
							else if (ValueType == 2)
							{
								if (DischargeMode == Public.DischargeMode.DischargeCP)
									str = "POW ";
							}
							else if (ValueType == 3)
								str = "RES ";
							else if (ValueType == 4)
								str = "RES MAX";
							else if (ValueType == 5)
								str = "COND ";

							if (str == "")
								return -1;
							if (ValueType != 4)
							{
								str += SetValue.ToString("##0.0000", System.Globalization.CultureInfo.InvariantCulture);
							}
							num = mDeviceWrite(DeviceID, str);
						}
					}
				}
				return num;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Overload that ignores device type and series: it always sends a channel-prefixed
		/// command, e.g. ch 2 and voltage 12 become ":chan 2;:volt:l1 12.0000". The DischargeMode
		/// only matters for ValueType 1 and 2.
		/// </summary>
		public int DeviceSetValue(int DeviceID, int ch, int ValueType, Public.DischargeMode DischargeMode, double SetValue, RANGE_MODE range)
		{
			try
			{
				var num = -1;
				var str = "";
				// The channel selector is built before the lock and prepended to every command
				// this overload sends.
				var ch_str = ":chan " + ch + ";";
				
				lock (m_DeviceLock)
				{
					// Only the index check and prefix choice are inside the lock, and the write
					// below happens after it is released.
					if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
						return -1;
					switch (ValueType)
					{
						case 0:
							str = ":volt:l1 ";
							break;
						case 1:
							if (DischargeMode == Public.DischargeMode.DischargeCC)
								str = ":curr:stat:l1 ";
							else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
								str = ":volt:curr ";
							else if(DischargeMode == Public.DischargeMode.DischargeCP)
								str = ":power:curr ";
							break;
						case 2:
							// In CP mode, ValueType 2 uses the same ":power:curr " prefix as
							// ValueType 1 in CP mode. Other modes use "power:l1 ".
							if (DischargeMode == Public.DischargeMode.DischargeCP)
								str = ":power:curr ";
							else str = "power:l1 ";
							break;
						case 3:
							str = ":res:l1 ";
							break;
						case 4:
						case 5:
							str += " ";
							break;
					}
				}

				if (ValueType != 4)
				{
					str += SetValue.ToString("##0.0000", System.Globalization.CultureInfo.InvariantCulture);
				}
				// Unlike the first overload, nothing checks for an empty prefix before writing.
				num = mDeviceWrite(DeviceID, ch_str + str);
				
				return num;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Switches the discharge mode of an electronic load. Only load series 2 and 3 send a
		/// "MODE" command. Every power supply series listed, load series 1, and load series 4 and 5
		/// give -1, as does any series or type not listed, because num starts at -1.
		/// </summary>
		public int DeviceSetMode(int DeviceID, int ch, Public.DischargeMode DischargeMode)
		{
			try
			{
				var num = -1;
				var str = "";
				lock (m_DeviceLock)
				{
					if (DeviceID > m_DeviceHandle.Length - 1 || DeviceID < 0)
						return -1;
					if (m_DeviceHandle[DeviceID].Type == DeviceType.DCPowerSupply)
					{
						if ((m_DeviceHandle[DeviceID].Series == 6) | (m_DeviceHandle[DeviceID].Series == 7))
						{
							return -1;
						}
						else if (m_DeviceHandle[DeviceID].Series == 2)
						{
							return -1;
						}
						else if (m_DeviceHandle[DeviceID].Series == 3)
						{
							return -1;
						}
						else if (m_DeviceHandle[DeviceID].Series == 4)
						{
							return -1;
						}
						else if ((m_DeviceHandle[DeviceID].Series == 1) | (m_DeviceHandle[DeviceID].Series == 11))
						{
							return -1;
						}
						else if (m_DeviceHandle[DeviceID].Series == 8)
						{
							return -1;
						}
						else if (m_DeviceHandle[DeviceID].Series == 9)
						{
							return -1;
						}
					}
					else if (m_DeviceHandle[DeviceID].Type == DeviceType.ElectronicLoad)
					{
						if (m_DeviceHandle[DeviceID].Series == 1)
						{
							return -1;
						}
						else if (m_DeviceHandle[DeviceID].Series == 2)
						{
							if (DischargeMode == Public.DischargeMode.DischargeCC)
								str = "MODE\tCC";
							else if (DischargeMode == Public.DischargeMode.DischargeCR)
								str = "MODE\tCR";
							else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
								str = "MODE\tCREX";
							else if (DischargeMode == Public.DischargeMode.DischargeCP)
								str = "MODE\tCP";
							else if (DischargeMode == Public.DischargeMode.DischargeCVCC)
								str = "MODE\tCVCC";
							else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
								str = "MODE\tCVCR";

							if (str == "")
								return -1;
							num = mDeviceWrite(DeviceID, str);
						}
						else if (m_DeviceHandle[DeviceID].Series == 3)
						{
							// Series 3 shares series 2's mode words, except that CVCC and CV both
							// map to "MODE\tCV".
							if (DischargeMode == Public.DischargeMode.DischargeCC)
								str = "MODE\tCC";
							else if (DischargeMode == Public.DischargeMode.DischargeCR)
								str = "MODE\tCR";
							else if (DischargeMode == Public.DischargeMode.DischargeCRx10)
								str = "MODE\tCREX";
							else if (DischargeMode == Public.DischargeMode.DischargeCP)
								str = "MODE\tCP";
							else if ((DischargeMode == Public.DischargeMode.DischargeCVCC) | (DischargeMode == Public.DischargeMode.DischargeCV))
								str = "MODE\tCV";
							else if (DischargeMode == Public.DischargeMode.DischargeCVCR)
								str = "MODE\tCVCR";

							// A DischargeMode with no mapping, such as plain CV on series 2, fails
							// here without writing.
							if (str == "")
								return -1;
							num = mDeviceWrite(DeviceID, str);
						}
						else if ((m_DeviceHandle[DeviceID].Series == 4) | (m_DeviceHandle[DeviceID].Series == 5))
						{
							num = -1;
						}
					}
				}
				// The result is the mDeviceWrite return for series 2 and 3 loads, and -1
				// otherwise.
				return num;
			}
			catch
			{
				return -1;
			}
		}
	}
}
