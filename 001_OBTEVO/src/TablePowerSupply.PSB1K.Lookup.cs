/*
 * Builds the PSB1K model table, reads and writes per-series tables as XML files, and serves these
 * tables to callers and to Windows Forms combo boxes. The init method fills one array row for each
 * PSB1KModel value. Export and import each handle one whole series table per file. The getters and
 * display methods choose a table by series number through parallel switch statements, and most
 * fall back to the None table. All of them share this partial class's per-series array fields, so
 * an import replaces what later getters and combo boxes return. The getters and display methods
 * catch failures, show them in a message box captioned with the class and method name, and return
 * false; the init method only shows the message, and the XML methods let exceptions reach their
 * caller.
 */
using System;

using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBTEVO
{
	public partial class TablePowerSupply : IDisposable
	{
		// <summary>
		// 	概　要 : PSB1Kシリーズ情報を設定する。
		// </summary>
		private void mInitTablePowerSupplyPSB1KInfo()
		{
			// Each row is written at its enum value's integer index. Every value used must
			// therefore be below the array length, or the write throws and lands in the catch. Any
			// rows set before the throw stay filled.
			try {
				PowerSupplySeries mType = PowerSupplySeries.PSB1K;

				// The length is the number of PSB1KModel values, so adding a model to that enum
				// enlarges the table. The new row keeps default contents until a block below fills
				// it.
				m_TablePowerSupplyPSB1KInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSB1KModel)).Length];
				// PSB1K None情報
				int mModel = Convert.ToInt32(PFRModel.None);
				// This placeholder row appears as "-" when DispComboBoxTablePowerSupplyModel lists
				// the table. It has no channels, no interfaces and every limit set to zero.
				m_TablePowerSupplyPSB1KInfo[mModel].Series = mType;
				m_TablePowerSupplyPSB1KInfo[mModel].Model = mModel;
				m_TablePowerSupplyPSB1KInfo[mModel].SeriesName = "PSB1K";
				m_TablePowerSupplyPSB1KInfo[mModel].ModelName = "-";
				m_TablePowerSupplyPSB1KInfo[mModel].MasterSlave = 0;           //0:None 1:Master 2:Slave
				m_TablePowerSupplyPSB1KInfo[mModel].ChannelMax = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceGPIB = false;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceRS232C = false;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceUSB = false;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceLAN = false;
				// Every PSB1K row gets exactly one range, so all of its limits live in Range[0].
				m_TablePowerSupplyPSB1KInfo[mModel].Range = new POWER_SUPPLY_RANGE[1];
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMax = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageResolution = 0;
				// The placeholder uses 3 decimals, while each real model below uses 4.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageDecimal = 3;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMax = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentResolution = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMax = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerResolution = (float)0;

				// PSB1K PSB1400L情報
				mModel = Convert.ToInt32(PSB1KModel.PSB1400L);
				// PSB1400L has one channel and is reachable over GPIB, RS-232C and USB, but not
				// LAN.
				m_TablePowerSupplyPSB1KInfo[mModel].Series = mType;
				m_TablePowerSupplyPSB1KInfo[mModel].Model = mModel;
				m_TablePowerSupplyPSB1KInfo[mModel].SeriesName = "PSB1K";
				m_TablePowerSupplyPSB1KInfo[mModel].ModelName = "PSB1400L";
				m_TablePowerSupplyPSB1KInfo[mModel].MasterSlave = 0;           //0:None 1:Master 2:Slave
				m_TablePowerSupplyPSB1KInfo[mModel].ChannelMax = 1;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceUSB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceLAN = false;
				m_TablePowerSupplyPSB1KInfo[mModel].Range = new POWER_SUPPLY_RANGE[1];
				// Voltage runs from 0 to 44 in steps of 0.002, and current from 0 to 44 in steps
				// of 0.001.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMax = 44;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageResolution = (float)0.002;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageDecimal = 4;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMax = 44;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentResolution = (float)0.001;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentDecimal = 4;
				// The power ceiling is written as a product: 44 * 10 stores 440, with a step of
				// 0.1.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMax = 44 * 10;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerResolution = (float)0.1;

				// PSB1K PSB1400M情報
				mModel = Convert.ToInt32(PSB1KModel.PSB1400M);
				m_TablePowerSupplyPSB1KInfo[mModel].Series = mType;
				m_TablePowerSupplyPSB1KInfo[mModel].Model = mModel;
				m_TablePowerSupplyPSB1KInfo[mModel].SeriesName = "PSB1K";
				m_TablePowerSupplyPSB1KInfo[mModel].ModelName = "PSB1400M";
				m_TablePowerSupplyPSB1KInfo[mModel].MasterSlave = 0;           //0:None 1:Master 2:Slave
				m_TablePowerSupplyPSB1KInfo[mModel].ChannelMax = 1;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceUSB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceLAN = false;
				m_TablePowerSupplyPSB1KInfo[mModel].Range = new POWER_SUPPLY_RANGE[1];
				// PSB1400M has the same interfaces and resolutions as PSB1400L, but voltage runs 0
				// to 176 and current 0 to 11.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMax = 176;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageResolution = (float)0.002;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageDecimal = 4;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMax = 11;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentResolution = (float)0.001;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMax = 44 * 10;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerResolution = (float)0.1;

				// PSB1K PSB1800L情報
				mModel = Convert.ToInt32(PSB1KModel.PSB1800L);
				m_TablePowerSupplyPSB1KInfo[mModel].Series = mType;
				m_TablePowerSupplyPSB1KInfo[mModel].Model = mModel;
				m_TablePowerSupplyPSB1KInfo[mModel].SeriesName = "PSB1K";
				m_TablePowerSupplyPSB1KInfo[mModel].ModelName = "PSB1800L";
				m_TablePowerSupplyPSB1KInfo[mModel].MasterSlave = 0;           //0:None 1:Master 2:Slave
				m_TablePowerSupplyPSB1KInfo[mModel].ChannelMax = 1;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceUSB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceLAN = false;
				m_TablePowerSupplyPSB1KInfo[mModel].Range = new POWER_SUPPLY_RANGE[1];
				// PSB1800L has voltage 0 to 44 and current 0 to 88.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMax = 44;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageResolution = (float)0.002;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageDecimal = 4;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMax = 88;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentResolution = (float)0.001;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentDecimal = 4;
				// 88 * 10 stores a power ceiling of 880.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMax = 88 * 10;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerResolution = (float)0.1;

				// PSB1K PSB1800M情報
				mModel = Convert.ToInt32(PSB1KModel.PSB1800M);
				m_TablePowerSupplyPSB1KInfo[mModel].Series = mType;
				m_TablePowerSupplyPSB1KInfo[mModel].Model = mModel;
				m_TablePowerSupplyPSB1KInfo[mModel].SeriesName = "PSB1K";
				m_TablePowerSupplyPSB1KInfo[mModel].ModelName = "PSB1800M";
				m_TablePowerSupplyPSB1KInfo[mModel].MasterSlave = 0;           //0:None 1:Master 2:Slave
				m_TablePowerSupplyPSB1KInfo[mModel].ChannelMax = 1;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceUSB = true;
				m_TablePowerSupplyPSB1KInfo[mModel].InterfaceLAN = false;
				m_TablePowerSupplyPSB1KInfo[mModel].Range = new POWER_SUPPLY_RANGE[1];
				// PSB1800M has voltage 0 to 176 and current 0 to 22, with the same 880 power
				// ceiling as PSB1800L.
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMax = 176;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageResolution = (float)0.002;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].VoltageDecimal = 4;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMax = 22;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentResolution = (float)0.001;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMax = 88 * 10;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerMin = 0;
				m_TablePowerSupplyPSB1KInfo[mModel].Range[0].PowerResolution = (float)0.1;
			} catch (Exception Ex) {
				// The caption is the full class name plus the method name, for example
				// "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSB1KInfo". The method then ends
				// normally.
				Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				// Forces a full garbage collection and waits for finalizers on every exit, whether
				// the method succeeded or failed. The same pair closes each getter below.
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		/// <summary>
		///  ＰＳ情報を XMLファイルにEXPORTする。
		///  作成日時 : 2020.06.12
		/// </summary>
		/// <param name="ss">ＰＳシリーズ</param>
		private void powerXmlExport(PowerSupplySeries ss)
		{
			// Writes the chosen series table as an XML array of TABLE_POWER_SUPPLY_INFO.
			// powerXmlImport reads back the same shape, so changing that type changes which
			// existing files can be read.
			XmlSerializer serializer = new XmlSerializer(typeof(TABLE_POWER_SUPPLY_INFO[]));
			// The target file is PS_ plus the series name plus .xml in a fixed system folder, for
			// example PS_PSB1K.xml. StreamWriter creates the file or overwrites an existing one.
			System.IO.StreamWriter sw = new System.IO.StreamWriter(
				string.Format("{0}\\{1}", "C:\\NORRIRIX\\OBTEVO2\\System", "PS_" + ss.ToString() + ".xml")
			);

			// Series without a case here, such as None, export the None table.
			TABLE_POWER_SUPPLY_INFO[] src = m_TablePowerSupplyNoneInfo;
			switch (ss) {
				case PowerSupplySeries.PDSA:
					src = m_TablePowerSupplyPDSAInfo;
					break;
				case PowerSupplySeries.PSA:
					src = m_TablePowerSupplyPSAInfo;
					break;
				case PowerSupplySeries.PSB2K:
					src = m_TablePowerSupplyPSB2KInfo;
					break;
				case PowerSupplySeries.PSF:
					src = m_TablePowerSupplyPSFInfo;
					break;
				case PowerSupplySeries.PSU:
					src = m_TablePowerSupplyPSUInfo;
					break;
				case PowerSupplySeries.PSW:
					src = m_TablePowerSupplyPSWInfo;
					break;
				case PowerSupplySeries.PU:
					src = m_TablePowerSupplyPUInfo;
					break;
				case PowerSupplySeries.PU2U:             // Add Ver4.0.2010.1400/TSA4380R98
					src = m_TablePowerSupplyPU2UInfo;
					break;
                case PowerSupplySeries.PFR:             // 2023.08.31
                    src = m_TablePowerSupplyPFRInfo;
                    break;
                case PowerSupplySeries.PHX:             // 2023.08.31
                    src = m_TablePowerSupplyPHXInfo;
                    break;

				case PowerSupplySeries.PSB1K:             // 2024.11.12
					src = m_TablePowerSupplyPSB1KInfo;
					break;
			}

			// There is no try block, so a file or serialization error propagates to the caller.
			serializer.Serialize(sw, src);
			sw.Close();
		}

		/// <summary>
		///  XMLファイルからＰＳ情報をIMPORTする。
		///  作成日時 : 2020.06.12
		/// </summary>
		/// <param name="ss">ＰＳシリーズ</param>
		private bool powerXmlImport(PowerSupplySeries ss)
		{
			// Builds the same file name as powerXmlExport, so a file written there is found here.
			string path = string.Format("{0}\\{1}", "C:\\NORRIRIX\\OBTEVO2\\System", "PS_" + ss.ToString() + ".xml");

			// A missing file returns false and leaves every table unchanged.
			if (!System.IO.File.Exists(path)) {
				return false;
			} else {
				XmlSerializer deserializer = new XmlSerializer(typeof(TABLE_POWER_SUPPLY_INFO[]));

				// ファイルを開く
				System.IO.StreamReader rd = new System.IO.StreamReader(path);

				// XMLファイルから読み込み、逆シリアル化する		
				TABLE_POWER_SUPPLY_INFO[] tmpPowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO[])deserializer.Deserialize(rd);
				// The deserialized array replaces the whole table for this series, whatever its
				// length. If the file has fewer rows, model indexes past its end make the
				// two-argument GetTablePowerSupply return false.
				switch (ss) {
					case PowerSupplySeries.PDSA:
						m_TablePowerSupplyPDSAInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PSA:
						m_TablePowerSupplyPSAInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PSB2K:
						m_TablePowerSupplyPSB2KInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PSF:
						m_TablePowerSupplyPSFInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PSU:
						m_TablePowerSupplyPSUInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PSW:
						m_TablePowerSupplyPSWInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PU:
						m_TablePowerSupplyPUInfo = tmpPowerSupplyInfo;
						break;
					case PowerSupplySeries.PU2U:               // Add Ver4.0.2010.1400/TSA4380R98
						m_TablePowerSupplyPU2UInfo = tmpPowerSupplyInfo;
						break;
                    case PowerSupplySeries.PFR:                 // 2023.08.31
                        m_TablePowerSupplyPFRInfo = tmpPowerSupplyInfo;
                        break;
                    case PowerSupplySeries.PHX:                 // 2023.08.31
                        m_TablePowerSupplyPHXInfo = tmpPowerSupplyInfo;
                        break;

					case PowerSupplySeries.PSB1K:               // 2024.11.12
						m_TablePowerSupplyPSB1KInfo = tmpPowerSupplyInfo;
						break;

					// Any other series, including None, overwrites the None table, which the
					// getters and the export also use as their fallback.
					default:
						m_TablePowerSupplyNoneInfo = tmpPowerSupplyInfo;
						break;
				}
				// XMLファイルを閉じる
				rd.Close();
				// Reached only after deserializing and assigning the table, so true means the
				// series table was replaced.
				return true;
			}
		}

		/// <summary>
		///  Series Type指定
		///  作成日時 : 2020.06.12
		/// </summary>
		public bool GetTablePowerSupplySeries(ref TABLE_POWER_SUPPLY_SERIES_INFO[] TablePowerSupplySeriesInfo)
		{
			try {
				// The caller receives the shared series array itself, not a copy, because the
				// freshly allocated array is replaced at once. Edits made through the ref
				// parameter change what every later call and DispComboBoxTablePowerSupplySeries
				// see. If the field is null, reading Length throws, and the method reports the
				// error and returns false.
				TablePowerSupplySeriesInfo = new TABLE_POWER_SUPPLY_SERIES_INFO[m_TablePowerSupplySeriesInfo.Length];
				TablePowerSupplySeriesInfo = m_TablePowerSupplySeriesInfo;

				return true;

			} catch (Exception Ex) {
				Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		///  Series Type指定
		///  作成日時 : 2020.06.12
		/// </summary>
		public bool GetTablePowerSupply(Int32 Series, ref TABLE_POWER_SUPPLY_INFO[] TablePowerSupplyInfo)
		{
			try {
				// Series arrives as an int and is compared against PowerSupplySeries values. Any
				// number without a case falls to the None table instead of failing.
				switch (Series) {
					case (int)PowerSupplySeries.PU:
						// As in GetTablePowerSupplySeries, each case hands back the shared table
						// itself, so later imports and edits through it are visible to every
						// holder.
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPUInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPUInfo;
						break;
					case (int)PowerSupplySeries.PU2U:             //Add Ver4.0.2010.1400/TSA4380R98
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPU2UInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPU2UInfo;
						break;
					case (int)PowerSupplySeries.PSF:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSFInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPSFInfo;
						break;
					case (int)PowerSupplySeries.PSA:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSAInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPSAInfo;
						break;
					case (int)PowerSupplySeries.PDSA:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPDSAInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPDSAInfo;
						break;
					case (int)PowerSupplySeries.PSW:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSWInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPSWInfo;
						break;
					case (int)PowerSupplySeries.PSU:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSUInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPSUInfo;
						break;
					case (int)PowerSupplySeries.PSB2K:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSB2KInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPSB2KInfo;
						break;
                    case (int)PowerSupplySeries.PFR:                   //2023.08.31
                        TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPFRInfo.Length];
                        TablePowerSupplyInfo = m_TablePowerSupplyPFRInfo;
                        break;
					case (int)PowerSupplySeries.PHX:                   //2023.08.31
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPHXInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPHXInfo;
						break;

					case (int)PowerSupplySeries.PSB1K:                   // 2024.11.12
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSB1KInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyPSB1KInfo;
						break;

					// The None table serves unmatched series, including None itself.
					default:
						TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyNoneInfo.Length];
						TablePowerSupplyInfo = m_TablePowerSupplyNoneInfo;
						break;
				}
				return true;

			} catch (Exception Ex) {
				Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		///  Series Type, Model Type指定
		///  作成日時 : 2020.06.12
		/// </summary>
		public bool GetTablePowerSupply(Int32 Series, Int32 Model, ref TABLE_POWER_SUPPLY_INFO TablePowerSupplyInfo)
		{
			try {
				// Model indexes straight into the chosen table. A negative value, or one equal to
				// or beyond the table length, throws IndexOutOfRangeException; the catch reports
				// it and returns false before the ref argument is assigned.
				switch (Series) {
					case (int)PowerSupplySeries.PU:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPUInfo[Model];
						break;
					case (int)PowerSupplySeries.PU2U:             //Add Ver4.0.2010.1400/TSA4380R98
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPU2UInfo[Model];
						break;
					case (int)PowerSupplySeries.PSF:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPSFInfo[Model];
						break;
					case (int)PowerSupplySeries.PSA:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPSAInfo[Model];
						break;
					case (int)PowerSupplySeries.PDSA:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPDSAInfo[Model];
						break;
					case (int)PowerSupplySeries.PSW:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPSWInfo[Model];
						break;
					case (int)PowerSupplySeries.PSU:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPSUInfo[Model];
						break;
					case (int)PowerSupplySeries.PSB2K:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPSB2KInfo[Model];
						break;
                    case (int)PowerSupplySeries.PFR:           //2023.08.31
                        TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPFRInfo[Model];
                        break;
					case (int)PowerSupplySeries.PHX:           //2023.08.31
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPHXInfo[Model];
						break;

					case (int)PowerSupplySeries.PSB1K:           //2024.11.12
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyPSB1KInfo[Model];
						break;

					// An unmatched series is looked up in the None table by the same Model index.
					default:
						TablePowerSupplyInfo = (TABLE_POWER_SUPPLY_INFO)m_TablePowerSupplyNoneInfo[Model];
						break;
				}
				return true;

			} catch (Exception Ex) {
				Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Lists one entry per series row in table order, so an item's index equals its row in
		/// m_TablePowerSupplySeriesInfo. This index is the one to pass back as Selectindex.
		/// </summary>
		public bool DispComboBoxTablePowerSupplySeries(ComboBox comboxDispPower, Int32 Selectindex)
		{
			try {
                comboxDispPower.Enabled = false;

				comboxDispPower.Items.Clear();
				comboxDispPower.BeginUpdate();
				for (int i = 0; i < m_TablePowerSupplySeriesInfo.Length; i++) {
					comboxDispPower.Items.Add(m_TablePowerSupplySeriesInfo[i].SeriesName);
				}

				// Both -1 and an index past the end select item 0. For example, with 11 series
				// rows, 11 or -1 gives 0 and 3 gives 3. Other negative values reach SelectedIndex,
				// throw, and end in the catch with false.
				if (Selectindex == -1 || Selectindex >= m_TablePowerSupplySeriesInfo.Length) {
					comboxDispPower.SelectedIndex = 0;
				} else {
					comboxDispPower.SelectedIndex = Selectindex;
				}

                comboxDispPower.EndUpdate();

				comboxDispPower.Enabled = true;
				return true;

			} catch (Exception Ex) {
				Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			} finally {

			}
		}

		/// <summary>
		/// Lists the model names of one series table in row order, so the selected index is the
		/// Model index that GetTablePowerSupply(Series, Model, ...) expects.
		/// </summary>
		public bool DispComboBoxTablePowerSupplyModel(Int32 Series, ComboBox comboxDispPower, Int32 Selectindex)
		{
			try {
				// Starts from the None table, which the None case below keeps.
				TABLE_POWER_SUPPLY_INFO[] ModelList = m_TablePowerSupplyNoneInfo;

				switch (Series) {
					case (int)PowerSupplySeries.PU:
						ModelList = m_TablePowerSupplyPUInfo;
						break;
					case (int)PowerSupplySeries.PU2U:             //Add Ver4.0.2010.1400/TSA4380R98
						ModelList = m_TablePowerSupplyPU2UInfo;
						break;
					case (int)PowerSupplySeries.PSF:
						ModelList = m_TablePowerSupplyPSFInfo;
						break;
					case (int)PowerSupplySeries.PSA:
						ModelList = m_TablePowerSupplyPSAInfo;
						break;
					case (int)PowerSupplySeries.PDSA:
						ModelList = m_TablePowerSupplyPDSAInfo;
						break;
					case (int)PowerSupplySeries.PSW:
						ModelList = m_TablePowerSupplyPSWInfo;
						break;
					case (int)PowerSupplySeries.PSU:
						ModelList = m_TablePowerSupplyPSUInfo;
						break;
					case (int)PowerSupplySeries.PSB2K:
						ModelList = m_TablePowerSupplyPSB2KInfo;
						break;
                    case (int)PowerSupplySeries.PFR:           //2023.08.31
                        ModelList = m_TablePowerSupplyPFRInfo;
                        break;
					case (int)PowerSupplySeries.PHX:           //2023.08.31
						ModelList = m_TablePowerSupplyPHXInfo;
						break;

					case (int)PowerSupplySeries.PSB1K:           // 2024.11.12
						ModelList = m_TablePowerSupplyPSB1KInfo;
						break;
					case (int)PowerSupplySeries.None:
						break;
					// Unlike the getters, an unknown series number returns false here without
					// touching the combo box.
					default:
						return false;
				}

                comboxDispPower.Enabled = false;

				comboxDispPower.Items.Clear();
				comboxDispPower.BeginUpdate();
				foreach (var v in ModelList) {
					comboxDispPower.Items.Add(v.ModelName);
				}

				// Applies the same rule as the series box, but against the chosen table's length.
				// With Selectindex -1, item 0 is selected.
				if (Selectindex == -1 || Selectindex >= ModelList.Length) {
					comboxDispPower.SelectedIndex = 0;
				} else {
					comboxDispPower.SelectedIndex = Selectindex;
				}
                comboxDispPower.EndUpdate();

				comboxDispPower.Enabled = true;
				return true;

			} catch (Exception Ex) {
				Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			} finally {

			}

        }
    }
}
