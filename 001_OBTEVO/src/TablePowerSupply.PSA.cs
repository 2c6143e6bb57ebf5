/*
 * Fills the PS-A model table with one TABLE_POWER_SUPPLY_INFO entry per PSAModel value, each
 * stored at the integer of its enum value. Each entry holds the series and model identity, display
 * names, master/slave and channel counts, flags for the GPIB, RS-232C, USB and LAN interfaces, and
 * one or two POWER_SUPPLY_RANGE records with voltage, current and power limits, step sizes and
 * decimal counts. The method writes straight into the class field and returns nothing, so code
 * that reads the table depends on it having run first. An exception stops the filling partway and
 * is shown in a message box rather than rethrown. A forced garbage collection follows whether the
 * filling succeeded or failed.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
	
	public partial class TablePowerSupply : IDisposable
	{
		#region " GPIB/Serialデータ情報テーブル "
		/// <summary>
		/// GPIB/Serialデータ情報テーブル・PowerSupply・PS-Aデータ情報の初期化
		/// </summary>
		private void mInitTablePowerSupplyPSAInfo() 
		{
			
			//==============================================================
			//PS-A
			
			try
			{
				// Every entry below gets this same series value and the same "PS-A" series name,
				// so only the model fields and ranges tell the entries apart.
				PowerSupplySeries tSeries = PowerSupplySeries.PSA;
				// The array has one slot per PSAModel member, and each block uses the member's
				// integer value as its index, so those values must lie in 0..Length-1. A value at
				// or past Length throws IndexOutOfRangeException, which the catch reports, and
				// later entries stay unfilled. Each call replaces any earlier array. Slots for
				// members that have no block keep their default values: null names, false flags,
				// zero counts and a null Range.
				m_TablePowerSupplyPSAInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSAModel)).Length];
				
				// PSモデル／無し（-）（お任せ）
				int tModel = System.Convert.ToInt32((object)PSAModel.None);
				// These writes go straight to the array element, so TABLE_POWER_SUPPLY_INFO must
				// be a value type. In a new array of a reference type every element would be null
				// and this line would throw. The None row written here is the placeholder choice:
				// it has no channels and no interfaces.
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				// Model stores the same integer that was used as the index, so every entry written
				// here satisfies table[i].Model == i.
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				// The None row uses "-" as its model name. Every real model below uses a name such
				// as "PS6-66A", written with a hyphen and dots, while the enum members use
				// underscores.
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "-";
				
				// MasterSlave is 0 here and for PS6-133A, and 1 for every other model in this
				// method.
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 0;
				// ChannelMax is 0 only for None. Each real model in this method has 1.
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 0;
				// All four interface flags are false for None. Every real model below sets GPIB,
				// RS-232C and USB to true and LAN to false.
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = false;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = false;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = false;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// None still gets a one-element Range array, so code that reads Range[0] from this
				// row finds zeros, not a null array. The member writes that follow need
				// POWER_SUPPLY_RANGE to be a value type, just as the outer table does.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[1];
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0;
				// The decimal counts are 3 even in this all-zero row, the same 3 used for voltage
				// and current in every range of every model below.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				// Power maximum, minimum and resolution are 0 in this row and in every range of
				// every model in this method, so no power limit is recorded for PS-A.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0;
				
				// PSモデル／6Ｖ　66Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS6_66A);
				// tModel now holds PSAModel.PS6_66A as an integer. The writes that follow fill the
				// slot at that index, which until now held default values.
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS6-66A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// This model has two ranges: index 0 follows the H comment and index 1 the L
				// comment. Both share a voltage limit of 6.15 V, but the current limit is 67.65 A
				// in H and 135.3 A in L, exactly twice as much.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 6.15f;
				// Every minimum in this method is 0, so each range runs from 0 up to its maximum.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				// Voltage steps of 0.001 V appear only in the two 6 V models. The 10 V and higher
				// models use 0.01 V.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.001f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// The limits are 1.025 times the rated figures: 6.15 = 6 × 1.025 for voltage and
				// 67.65 = 66 × 1.025 for current. The same 2.5% margin holds throughout this
				// method.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 67.65f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				// The H range steps current by 0.01 A. The L range below steps by 0.1 A, the
				// coarser step going with the doubled maximum.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 6.15f;
				// The L range repeats the H voltage settings unchanged. Only the current maximum
				// and the current step differ.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.001f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				// 135.3 = 132 × 1.025, which is twice the H maximum of 67.65.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 135.3f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.1f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／6Ｖ　133Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS6_133A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS6-133A";
				
				// PS6-133A is the only real model in this method with MasterSlave 0.
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 0;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// This model has only one range, so Range[1] does not exist. Code that reads the L
				// range must check Range.Length first, or index 1 throws.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[1];
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 6.15f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.001f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 136.3 comes from 133 × 1.025 = 136.325, rounded to one decimal, with a step of
				// 0.1 A like the large L ranges.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 136.3f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.1f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				
				// PSモデル／10Ｖ　40Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS10_40A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS10-40A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// All three 10 V models have two ranges with a voltage limit of 10.25 = 10 ×
				// 1.025. Their L current is 246 A (= 240 × 1.025), while the H current follows the
				// rated figure: 41, 82 and 123 A.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				// The voltage step is 0.01 V here, ten times coarser than on the 6 V models,
				// although the decimal count stays at 3.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 41.0 = 40 × 1.025, so the L maximum of 246 A is six times this H maximum.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 41.0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				// PS10-40A and PS10-80A use 0.01 A steps in both ranges, even at 246 A.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				// 246 A is the L maximum shared by every 10 V model.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 246f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／10Ｖ　80Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS10_80A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS10-80A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// The layout is the same as PS10-40A. Only the H current maximum changes.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 82 = 80 × 1.025, so the shared L maximum of 246 A is three times it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 82f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 246f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／10Ｖ　120Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS10_120A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS10-120A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// This is the third 10 V model, with the same voltage limits and the same L
				// maximum as the two above.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 123 = 120 × 1.025, and L's 246 A is exactly twice that.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 123f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				// Unlike the other 10 V models, this one steps current by 0.1 A in both H and L.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.1f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 246f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				// The same 0.1 A step as in H, where the other 10 V models use 0.01 A for their
				// 246 A L range.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.1f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				//  PSモデル／20Ｖ　20Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS20_20A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS20-20A";
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// All three 20 V models use a voltage limit of 20.5 = 20 × 1.025 in both ranges
				// and an L current of 123 A. Their H current tracks the rating: 20.5, 41.0 and
				// 61.5 A.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 20.5 = 20 × 1.025, so the H and L current maxima differ sixfold (20.5 against
				// 123).
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				// The same 123 A L maximum as the largest 10 V model's H range, here with a finer
				// 0.01 A step.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 123f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				//  PSモデル／20Ｖ　40Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS20_40A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS20-40A";
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// The same layout as PS20-20A. Only the H current maximum differs.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 41.0 = 40 × 1.025, and L's 123 A is three times it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 41.0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 123f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				//  PSモデル／20Ｖ　60Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS20_60A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS20-60A";
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// This is the last 20 V model. Both ranges again use 0.01 V and 0.01 A steps.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 61.5 = 60 × 1.025, and L's 123 A is exactly twice it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 123f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／40Ｖ　10Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS40_10A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS40-10A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// All three 40 V models use a voltage limit of 41 = 40 × 1.025 in both ranges and
				// an L current of 61.5 A. Their H current is 10.25, 20.5 and 30.75 A.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 10.25 = 10 × 1.025, and L's 61.5 A is six times it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 10.25f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				// 61.5 A is the L maximum shared by all three 40 V models.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				//  PSモデル／40Ｖ　20Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS40_20A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS40-20A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// The same layout as PS40-10A with a larger H current.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 20.5 = 20 × 1.025, and L's 61.5 A is three times it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				//  PSモデル／40Ｖ　30Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS40_30A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS40-30A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// This is the last 40 V model. Both ranges step by 0.01 V and 0.01 A.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 30.75 = 30 × 1.025, and L's 61.5 A is exactly twice it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 30.75f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／60Ｖ　6.6Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS60_6_6A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				// The display name keeps the decimal point, "6.6A", which the enum identifier
				// PS60_6_6A cannot hold.
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS60-6.6A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// All three 60 V models use a voltage limit of 61.5 = 60 × 1.025 in both ranges
				// and an L current of 41 A. Their H current is 6.76, 13.63 and 20.5 A.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 6.6 × 1.025 = 6.765, stored with two decimals as 6.76.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 6.76f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				// 41 A is the L maximum shared by all three 60 V models, about six times the H
				// maximum here.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／60Ｖ　13.3Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS60_13_3A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				// This name also keeps its decimal point, where the enum member PS60_13_3A uses
				// underscores.
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS60-13.3A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 13.3 × 1.025 = 13.6325, stored as 13.63, so L's 41 A is about three times it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 13.63f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
				
				// PSモデル／60Ｖ　20Ａ
				tModel = Convert.ToInt32((object)PSAModel.PS60_20A);
				m_TablePowerSupplyPSAInfo[tModel].Series = tSeries;
				m_TablePowerSupplyPSAInfo[tModel].Model = tModel;
				m_TablePowerSupplyPSAInfo[tModel].SeriesName = "PS-A";
				m_TablePowerSupplyPSAInfo[tModel].ModelName = "PS60-20A";
				
				m_TablePowerSupplyPSAInfo[tModel].MasterSlave = 1;
				m_TablePowerSupplyPSAInfo[tModel].ChannelMax = 1;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceGPIB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceRS232C = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceUSB = true;
				m_TablePowerSupplyPSAInfo[tModel].InterfaceLAN = false;
				// This is the last model in the table, with the same two-range layout as the other
				// 60 V models.
				m_TablePowerSupplyPSAInfo[tModel].Range = new POWER_SUPPLY_RANGE[2];
				//RangeモードがH
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].VoltageDecimal = 3;
				// 20.5 = 20 × 1.025, and L's 41 A is exactly twice it.
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMax = 20.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[0].PowerResolution = 0f;
				//RangeモードがL
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMax = 61.5f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].VoltageDecimal = 3;
				// The same 41 A L maximum as the other 60 V models, with a 0.01 A step.
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMax = 41f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentResolution = 0.01f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].CurrentDecimal = 3;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMax = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerMin = 0f;
				m_TablePowerSupplyPSAInfo[tModel].Range[1].PowerResolution = 0f;
			}
			catch (Exception ex)
			{
				// An exception in the try block ends the filling at that point. The entries
				// already written stay in the field, and the remaining slots keep their default
				// values. The error is shown in a dialog and not rethrown, so the caller gets no
				// exception. The caption is the declaring type's full name plus the method name,
				// for example "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSAInfo".
				Public.MessageBoxShow(ex.Message, 
                                      System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + 
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// This runs after both success and failure and forces a full collection on every
				// call.
				GC.Collect();
				// This blocks the calling thread until the finalizers queued by the collection
				// above have run. Objects freed by those finalizers are reclaimed only by a later
				// collection.
				GC.WaitForPendingFinalizers();
			}
		}
		#endregion
	}
}
