using System;
using System.IO.Ports;
using System.Windows.Forms;
using NationalInstruments.NI4882;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
		/// <summary>
		/// Fills the PDS-A table with the placeholder entry and eight models. A PDSAModel member
		/// with no block here keeps the default values the array was created with. Adding an enum
		/// member grows the array but does not fill its entry.
		/// </summary>
		private void mInitTablePowerSupplyPDSAInfo()
		{
			// Any exception is reported and not rethrown, so the method returns normally. Entries
			// filled before the failing block stay set, and the rest keep their defaults.
			try
			{
				// シリーズ
				PowerSupplySeries tpsSeries = PowerSupplySeries.PDSA;

				// 配列を作成
				m_TablePowerSupplyPDSAInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PDSAModel)).Length];

				// Each block below sets iIndex first and then writes only through it. A block
				// copied for a new model needs only the enum member and the values changed.
				int iIndex;

				// Placeholder for no model: no channels, no interfaces and all limits zero.
				iIndex = Convert.ToInt32(PDSAModel.None);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				// Model holds the same integer as the array position, so an entry found by
				// position maps back to its enum member.
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "-";											// 型式名
				// MasterSlave is an integer flag rather than a bool. 0 means master/slave cannot
				// be set and 1 means it can; every real model in this table uses 1.
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 0;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 0;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = false;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = false;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = false;									// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				// One zeroed range is still allocated, so Range[0] exists even for the
				// placeholder. Its decimals stay at 3, like the real models.
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[1];						// レンジ =無し
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 0.0f;								// 電圧　出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.0f;						// 電圧　分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 0.0f;								// 電流　出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.0f;						// 電流　分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　小数点以下の桁数
				// Power limits and power resolution are zero in every PDS-A entry, the placeholder
				// and the models alike.
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　分解能

				// PDS20-10A
				iIndex = Convert.ToInt32(PDSAModel.PDS20_10A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS20-10A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				// Every model in this series has GPIB, RS-232C and USB, and none has LAN.
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				// Range must be allocated before any Range[i] write, or those writes hit a null
				// array. Its length fixes the valid indices at 0 and 1. A third range written
				// without enlarging the array throws IndexOutOfRangeException, which the catch
				// reports, leaving this model and all later ones incomplete.
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				// The limits sit 2.5 % above the figures in the model name: 20 V × 1.025 = 20.5 V
				// and 10 A × 1.025 = 10.25 A. Both ranges share the same voltage ceiling, and
				// range 2 raises only the current ceiling.
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 20.5f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				// Resolution and displayed decimals are set separately: a 0.01 step is shown with
				// 3 decimals, so 20.5 V appears as 20.500.
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;							// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 10.25f;							// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 20.5f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				// Range 2 allows three times the current of range 1: 10.25 A × 3 = 30.75 A.
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 30.75f;							// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS20-18A uses the same layout as the block above; only the model name and the
				// current limits differ.
				iIndex = Convert.ToInt32(PDSAModel.PDS20_18A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS20-18A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 20.5f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;							// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 18.45f;							// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 20.5f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 55.35f;								// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS20-36A: the range 2 current is 36.9 A × 3 = 110.7 A.
				iIndex = Convert.ToInt32(PDSAModel.PDS20_36A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS20-36A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 20.5f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 36.9f;								// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 20.5f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 110.7f;							// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS36-6A starts the 36.9 V models, since 36 V × 1.025 = 36.9 V. Range 1 allows 6
				// A × 1.025 = 6.15 A, and range 2 triples that to 18.45 A.
				iIndex = Convert.ToInt32(PDSAModel.PDS36_6A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS36-6A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 36.9f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 6.15f;								// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 36.9f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 18.45f;							// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS36-10A uses the same current pair as PDS20-10A, 10.25 A and 30.75 A, with the
				// higher 36.9 V ceiling.
				iIndex = Convert.ToInt32(PDSAModel.PDS36_10A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS36-10A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 36.9f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 10.25f;							// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 36.9f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 30.75f;							// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS36-20A: 20 A × 1.025 = 20.5 A in range 1, tripled to 61.5 A in range 2.
				iIndex = Convert.ToInt32(PDSAModel.PDS36_20A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS36-20A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 36.9f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 20.5f;								// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 36.9f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 61.5f;								// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS60-6A: the voltage ceiling is 60 V × 1.025 = 61.5 V in both ranges, and the
				// currents match PDS36-6A.
				iIndex = Convert.ToInt32(PDSAModel.PDS60_6A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS60-6A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 61.5f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 6.15f;								// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 61.5f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 18.45f;							// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

				// PDS60-12A: 12 A × 1.025 = 12.3 A in range 1, tripled to 36.9 A in range 2.
				iIndex = Convert.ToInt32(PDSAModel.PDS60_12A);
				m_TablePowerSupplyPDSAInfo[iIndex].Series = tpsSeries;										// シリーズ 
				m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;											// 型式
				m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";									// シリーズ名
				m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS60-12A";									// 型式名
				m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;											// 0：マスター/スレーブ設定不可、1：マスター/スレーブ設定可
				m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;											// チャンネル数
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;									// GPIB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;									// RS232C
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;										// USB
				m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;									// LAN
				m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];						// レンジ 
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 61.5f;								// 電圧　レンジ１ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0.0f;								// 電圧　レンジ１ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;						// 電圧　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;								// 電圧　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 12.3f;								// 電流　レンジ１ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0.0f;								// 電流　レンジ１ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;						// 電流　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;								// 電流　レンジ１ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0.0f;								// 電力　レンジ１ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0.0f;								// 電力　レンジ１ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0.0f;							// 電力　レンジ１ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 61.5f;								// 電圧　レンジ２ 出力最大値（V）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0.0f;								// 電圧　レンジ２ 最小値（V）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;						// 電圧　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;								// 電圧　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 36.9f;								// 電流　レンジ２ 出力最大値（A）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0.0f;								// 電流　レンジ２ 最小値（A）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;						// 電流　レンジ２ 分解能
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;								// 電流　レンジ２ 小数点以下の桁数
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0.0f;								// 電力　レンジ２ 出力最大値（W）
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0.0f;								// 電力　レンジ２ 最小値（W）=0
				m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0.0f;							// 電力　レンジ２ 分解能

			}
			catch (Exception ex)
			{
				// The caption is built by reflection rather than written as a literal, giving
				// "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPDSAInfo", so it follows the method
				// if it is renamed. Only ex.Message is passed, not the stack trace.
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs after both success and failure. Collect comes first so that objects it
				// finds unreachable have their finalizers queued before WaitForPendingFinalizers
				// blocks on them.
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
        }


    }
}
