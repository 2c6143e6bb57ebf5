/*
 * Fills the PSW specification table held in m_TablePowerSupplyPSWInfo. The table has one
 * TABLE_POWER_SUPPLY_INFO value per PSWModel member, carrying series and model names, a
 * MasterSlave value, channel count, interface flags and three per-range sets of voltage, current
 * and power limits with their steps and display decimals. The single method swaps in a new array
 * sized from the enum, then writes each model's block in place at the enum's integer index, so the
 * enum layout and the list of blocks must stay in step. Any exception is caught and shown in a
 * message box, not thrown. Every call ends with a forced garbage collection and a wait for
 * finalizers.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBTEVO
{
	public partial class TablePowerSupply
	{
		#region "Method - Private"

		#region "mInitTablePowerSupplyPSWInfo"
		/// <summary>
		/// Builds the PSW specification table: one entry per PSWModel member, stored at the index
		/// equal to the member's integer value. Each call allocates a fresh array, so references
		/// taken to the old table keep the old data.
		/// </summary>
		private void mInitTablePowerSupplyPSWInfo()
		{
			// The whole fill, from Enum.GetValues to the last PSW-1080H800 field, shares this one
			// try. Within it, only the enum lookups and the array indexing can throw, since the
			// constant field writes cannot. So each block's index checks are what decide whether
			// the fill reaches the end.
			try
			{
				// Every entry, the None entry included, is stamped with this series.
				TablePowerSupply.PowerSupplySeries theSeries = TablePowerSupply.PowerSupplySeries.PSW;
				// The table is sized by the number of PSWModel members. Every entry below is
				// indexed by Convert.ToInt32 of a member, so the members must run 0, 1, 2 …
				// without gaps. A member whose value reaches the array length throws
				// IndexOutOfRangeException, which the catch reports and which leaves all later
				// models unset. The field is replaced before any entry is filled, so after such a
				// failure it holds a partly filled new table, not the previous one.
				m_TablePowerSupplyPSWInfo = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSWModel)).Length];
				// Any PSWModel member that gets no block in this method keeps the array's default
				// entry, with a null ModelName and a null Range array.
				int theModelID;
				//
				// PSW, -
				//
				theModelID = Convert.ToInt32(PSWModel.None);
				// Fields are written straight into the array element with no per-entry
				// construction. That only works while TABLE_POWER_SUPPLY_INFO is a value type.
				// Were it a class, every element would start null and this first assignment would
				// throw.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				// Model holds the entry's own index, so an entry taken out of the table can be
				// traced back to its slot and its PSWModel value.
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				// ToString on an enum value gives the member name, so SeriesName reads "PSW".
				// Renaming that member changes this stored text for every entry.
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				// "-" is the display name of the no-model entry. Its limits, resolutions and
				// ChannelMax are all zero.
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "-";
				// MasterSlave is 0 only on this None entry, and every one of the fifteen model
				// blocks below sets 2. This method stores the number as given and never reads or
				// compares it.
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 0;
				// ChannelMax of 0 appears only here. Each model entry sets 1, so the None entry is
				// the one place where the channel count is zero.
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 0;
				// The array was just allocated, so these false flags, like the zero limits further
				// down, match what the entry already held. Removing any of them would not change
				// the stored value.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = false;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = false;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = false;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				// The same applies to POWER_SUPPLY_RANGE, whose elements are set in place after
				// the array is created. With this one-element Range, reading Range[0] on the None
				// entry yields zero limits instead of failing on a null array.
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[1];
				// The None entry has only Range[0], while every model entry carries three ranges.
				// Reading Range[1] or Range[2] from None therefore throws IndexOutOfRangeException
				// where the same read on a model succeeds.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				// A VoltageResolution of 0 here is the same zero that PowerResolution holds on
				// every entry. None is the only entry whose voltage and current steps are also
				// zero.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.0F;
				// Decimal counts are non-zero even though every limit here is zero. This entry
				// uses 3 places for both voltage and current.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 3;
				// CurrentMin and CurrentMax are both 0, so the None entry's current window shrinks
				// to the single value 0. Its voltage and power windows do the same.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 3;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				//
				// PSW, PSW-360L30
				//
				theModelID = Convert.ToInt32(PSWModel.PSW30_36);
				// theSeries is set once, before the allocation, and is the same for every entry.
				// SeriesName two lines down is built from PowerSupplySeries.PSW directly and not
				// from theSeries. If someone changed only the local, Series and SeriesName would
				// disagree on every entry.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				// Model receives the plain integer from theModelID and not the PSWModel value.
				// Turning an entry's Model back into a PSWModel needs an explicit cast.
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				// The display name is set by hand and not derived from the PSWModel member name. A
				// new model needs both a member and a block like this one with its own name
				// string.
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-360L30";
				// MasterSlave is 2 in all fifteen model blocks. The None entry's 0 is the only
				// other value in the table.
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				// GPIB, RS-232C and USB are true in every model block and false only on None. A
				// filter on any one of these flags returns every model entry and leaves out only
				// None.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				// LAN is false for every model in this table. The None entry has all four
				// interface flags false.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				// The three ranges of this model share one voltage limit. Current and power maxima
				// are 1×, 2× and 3× those of Range[0]: 37.8, 75.6, 113.4 A and 378, 756, 1134 W.
				// Current resolution steps up the same way: 0.001, 0.002, 0.003.
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// 31.5 is 1.05 × 30. Likewise 37.8 = 1.05 × 36 and 378 = 1.05 × 360, so these
				// maxima sit 5 % above round figures.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 31.5F;
				// VoltageMin, CurrentMin and PowerMin are 0 in every range of every entry. Each
				// window therefore starts at zero, and only the maxima, steps and decimals tell
				// the ranges apart.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				// 0.001 V is the voltage step in every range of every model, whatever the maximum.
				// That gives 31 500 steps to 31.5 V here, 84 000 to 84 V, 168 000 to 168 V, 262
				// 500 to 262.5 V and 840 000 to 840 V.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				// Four decimals against a 0.001 step means a limit of 31.5 is shown as 31.5000,
				// one digit finer than the step.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 37.8F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				// Across all fifteen models, CurrentResolution follows the range index: 0.001 A in
				// Range[0], 0.002 A in Range[1] and 0.003 A in Range[2]. The step count of
				// Range[0] therefore carries over to the other two whenever their maxima are exact
				// multiples.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				// The float literal 0.001F cannot be held exactly in binary and is stored a little
				// above 0.001. Dividing a maximum by it in float arithmetic can land a hair off
				// the whole step counts quoted in these comments.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// Voltage and current maxima together exceed the power maximum: 31.5 V × 37.8 A =
				// 1190.7 W against 378 W. A setting inside both the voltage and current limits can
				// therefore still be above PowerMax.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 378.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				// PowerResolution is 0 in every range of every entry in this table, so no power
				// step is defined here.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				// Range[1] and Range[2] repeat Range[0]'s voltage fields exactly, and only the
				// current and power fields change from one range to the next. This holds in every
				// model of the table.
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 75.6F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				// A 0.002 A step over 75.6 A gives 37 800 steps, the same count as 0.001 A over
				// 37.8 A in Range[0].
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				// CurrentDecimal drops to 3 in Range[1] and Range[2] of this model only, and every
				// other model keeps 4 in all three ranges. So 75.6 A shows as 75.600 here, and the
				// same 75.6 A shows as 75.6000 in PSW-720L30 Range[0].
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 3;
				// 31.5 V × 75.6 A = 2381.4 W, over three times this 756 W limit, so a voltage and
				// current pair inside both windows can still pass the power limit.
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 113.4F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				// 0.003 A over 113.4 A again gives 37 800 steps. The step count stays fixed while
				// range and step both triple.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				// With 3 decimals and a 0.003 A step, the displayed grid and the step grid line
				// up. 113.4 shows as 113.400, and one step changes the third decimal by 3.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 3;
				// 31.5 V × 113.4 A = 3572.1 W against the 1134 W written here.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-720L30
				//
				theModelID = Convert.ToInt32(PSWModel.PSW30_72);
				// Range[0] of this model equals Range[1] of PSW-360L30: 75.6 A and 756 W. Its
				// ranges continue as 151.2 A / 1512 W and 226.8 A / 2268 W, again 1×, 2×, 3×.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				// The figure in the name, 720, equals Range[0] PowerMax 756 divided by 1.05, just
				// as 360 and 1080 match 378 and 1134 in the other blocks.
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-720L30";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				// Each model allocates exactly three ranges right before writing Range[0] to
				// Range[2]. A shorter array here would make the later Range writes throw, and
				// through the shared try the fill would stop before every later model.
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// Voltage stays 31.5 V, the same 1.05 × 30 limit as the other two L30 models.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 75.6/0.001, 151.2/0.002 and 226.8/0.003 each come to 75 600 current steps, so
				// all three ranges of this model share one step count.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 75.6F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 151.2F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 1512.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 226.8F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				// 31.5 V × 226.8 A = 7144.2 W, while this range's power limit is 2268 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-1080L30
				//
				theModelID = Convert.ToInt32(PSWModel.PSW30_108);
				// Range[0] here matches Range[2] of PSW-360L30: 113.4 A and 1134 W. Range[1]
				// doubles this to 226.8 A and 2268 W.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-1080L30";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// All three L30 models repeat 31.5, 0.001 and 4 in every range. Changing the L30
				// voltage limit means editing nine Range blocks across the three models.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 113.4/0.001, 226.8/0.002 and 340.2/0.003 each give 113 400 current steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 113.4F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				// PSW-720L30 Range[2] holds the same 226.8 A and 2268 W as this Range[1], so the
				// two entries share one current and power window at that point.
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 226.8F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 31.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 340.2 is 3 × 113.4, and the 3402 W two lines down is 3 × 1134, completing the
				// 1×, 2×, 3× run that Range[0] and Range[1] begin.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 340.2F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 3402.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-360L80
				//
				theModelID = Convert.ToInt32(PSWModel.PSW80_13_5);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-360L80";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// 84 is 1.05 × 80. All three L80 models share this voltage limit in every range.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 84 V × 14.18 A = 1191.12 W, against the 378 W limit written three lines down.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 14.18F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 378.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				// 28.35 A over a 0.002 A step gives 14 175 steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 28.35F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 84 V × 42.52 A = 3571.68 W, against this range's 1134 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 42.52F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-720L80
				//
				theModelID = Convert.ToInt32(PSWModel.PSW80_27);
				// Range[0] through Range[2] carry 28.35, 56.7 and 85.05 A with 756, 1512 and 2268
				// W, a 1×, 2×, 3× progression.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-720L80";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 28.35/0.001, 56.7/0.002 and 85.05/0.003 each give 28 350 current steps. 28.35 A
				// here is also the Range[1] current of PSW-360L80.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 28.35F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 56.7F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 1512.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 84 V × 85.05 A = 7144.2 W against 2268 W, the same product as PSW-720L30's top
				// range, because 84 × 85.05 and 31.5 × 226.8 agree.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 85.05F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-1080L80
				//
				theModelID = Convert.ToInt32(PSWModel.PSW80_40_5);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-1080L80";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 42.5, 85 and 127.5 A run 1×, 2×, 3× across the ranges. Each gives 42 500 steps
				// at 0.001, 0.002 and 0.003 A.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 42.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 84 V × 42.5 A = 3570 W against the 1134 W limit.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				// 85.0F and 85F are the same float, so the trailing .0 changes nothing stored.
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 85.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 84.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 127.5 A pairs with 3402 W, the same Range[2] power as PSW-1080L30, PSW-1080M160,
				// PSW-1080M250 and PSW-1080H800.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 127.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 3402.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-360M160
				//
				theModelID = Convert.ToInt32(PSWModel.PSW160_7_2);
				// The three M160 models follow the L-model pattern with a 168 V limit. Range[0]
				// power grows 378, 756, 1134 W across the 360, 720 and 1080 models.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-360M160";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// 168 is 1.05 × 160.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 7.56 is 1.05 × 7.2; the later ranges carry 15.12 and 22.68 A.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 7.56F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				// 7.56/0.001, 15.12/0.002 and 22.68/0.003 each give 7 560 current steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 168 V × 7.56 A = 1270.08 W, far above this 378 W limit, so the power limit
				// governs before both others are reached.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 378.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 15.12F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 22.68 A here equals Range[0] of PSW-1080M160, and 15.12 A in Range[1] equals
				// Range[0] of PSW-720M160. The M160 models overlap in the same staircase as the
				// L30 ones.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 22.68F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-720M160
				//
				theModelID = Convert.ToInt32(PSWModel.PSW160_14_4);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-720M160";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 15.12 is 1.05 × 14.4. This model's current runs 15.12, 30.24 and 45.36 A against
				// 756, 1512 and 2268 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 15.12F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 168 V × 15.12 A = 2540.16 W against 756 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 30.24F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 1512.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 45.36 is 3 × 15.12 and is also the Range[1] current of PSW-1080M160.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 45.36F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-1080M160
				//
				theModelID = Convert.ToInt32(PSWModel.PSW160_21_6);
				// Current runs 22.68, 45.36, 68.04 A and power 1134, 2268, 3402 W across the three
				// ranges.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-1080M160";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 22.68 is 1.05 × 21.6. 22.68/0.001, 45.36/0.002 and 68.04/0.003 each give 22 680
				// steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 22.68F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 168 V × 22.68 A = 3810.24 W against 1134 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 45.36F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 168.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 68.04 A with 3402 W is the highest current and power pair among the M160
				// entries.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 68.04F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 3402.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-360M250
				//
				theModelID = Convert.ToInt32(PSWModel.PSW250_4_5);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-360M250";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// 262.5 is 1.05 × 250. All three M250 models use this voltage limit.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 4.725 is 1.05 × 4.5. Range[1] doubles it to 9.45 A.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 4.725F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				// 4.725/0.001 and 9.45/0.002 both give 4 725 current steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 262.5 V × 4.725 A = 1240.3125 W against the 378 W written here.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 378.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				// 9.45 A also opens PSW-720M250 as its Range[0] current, so the M250 models
				// overlap the same way as the M160 ones.
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 9.45F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// The literal 14.174999 is a float just below 14.175, and the 14.175 stored in
				// PSW-1080M250 Range[0] is a distinct float just above it. With CurrentDecimal 4
				// both print as 14.1750.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 14.174999F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-720M250
				//
				theModelID = Convert.ToInt32(PSWModel.PSW250_9);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-720M250";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 9.45 is 1.05 × 9. Current here runs 9.45, 18.9 and 28.349998 A against 756, 1512
				// and 2268 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 9.45F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 18.9F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 1512.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// The literal 28.349998 is a float just below 28.35. It is not the same float as
				// the 28.35 held in PSW-720L80 Range[0] and PSW-1080M250 Range[1], though with
				// four decimals it prints as 28.3500 too.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 28.349998F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-1080M250
				//
				theModelID = Convert.ToInt32(PSWModel.PSW250_13_5);
				// Current runs 14.175, 28.35, 42.525 A and power 1134, 2268, 3402 W, the 1×, 2×,
				// 3× progression.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-1080M250";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 14.175 is 1.05 × 13.5.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 14.175F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 262.5 V × 14.175 A = 3720.9375 W against the 1134 W limit.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 28.35F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 262.5F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 42.525 is 3 × 14.175. The values 14.175/0.001, 28.35/0.002 and 42.525/0.003 each
				// give 14 175 current steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 42.525F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 3402.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-360H800
				//
				theModelID = Convert.ToInt32(PSWModel.PSW800_1_44);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-360H800";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				// 840 is 1.05 × 800. All three H800 models use this voltage limit.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 1.512 is 1.05 × 1.44. Range[1] doubles it to 3.024 A and Range[2] triples it to
				// 4.536 A.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 1.512F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				// 1.512/0.001, 3.024/0.002 and 4.536/0.003 each give 1 512 current steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 840 V × 1.512 A = 1270.08 W against a 378 W limit.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 378.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 3.024F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 840 V × 4.536 A = 3810.24 W against this range's 1134 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 4.536F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-720H800
				//
				theModelID = Convert.ToInt32(PSWModel.PSW800_2_88);
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-720H800";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// Current here runs 3.02, 6.04 and 9.059999 A, a 1×, 2×, 3× run of 3.02.
				// 3.02/0.001 and 6.04/0.002 both give 3 020 steps.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 3.02F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 840 V × 3.02 A = 2536.8 W against 756 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 756.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 6.04F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 1512.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				// 3 × 3.02 is 9.06. The stored literal 9.059999 is the float just below 9.06's own
				// float, and with CurrentDecimal 4 it prints as 9.0600.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 9.059999F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
				//
				// PSW, PSW-1080H800
				//
				theModelID = Convert.ToInt32(PSWModel.PSW800_4_32);
				// Power runs 1134, 2268, 3402 W across the three ranges, the same figures as the
				// other 1080 models.
				m_TablePowerSupplyPSWInfo[theModelID].Series = theSeries;
				m_TablePowerSupplyPSWInfo[theModelID].Model = theModelID;
				m_TablePowerSupplyPSWInfo[theModelID].SeriesName = PowerSupplySeries.PSW.ToString();
				m_TablePowerSupplyPSWInfo[theModelID].ModelName = "PSW-1080H800";
				m_TablePowerSupplyPSWInfo[theModelID].MasterSlave = 2;
				m_TablePowerSupplyPSWInfo[theModelID].ChannelMax = 1; // Single channel instrument.
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceGPIB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceRS232C = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceUSB = true;
				m_TablePowerSupplyPSWInfo[theModelID].InterfaceLAN = false;
				m_TablePowerSupplyPSWInfo[theModelID].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[3];
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].VoltageDecimal = 4;
				// 4.54, 9.08 and 13.62 A run 1×, 2×, 3×. Each gives 4 540 steps at 0.001, 0.002
				// and 0.003 A.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMax = 4.54F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].CurrentDecimal = 4;
				// 840 V × 4.54 A = 3813.6 W against 1134 W.
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMax = 1134.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[0].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMax = 9.08F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentResolution = 0.002F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMax = 2268.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[1].PowerResolution = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMax = 840.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageResolution = 0.001F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].VoltageDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMax = 13.62F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentMin = 0.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentResolution = 0.003F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].CurrentDecimal = 4;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMax = 3402.0F;
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerMin = 0.0F;
				// This is the table's last write. Once it runs, every block has been filled, and
				// control passes to the finally block, which also runs when an earlier step threw.
				m_TablePowerSupplyPSWInfo[theModelID].Range[2].PowerResolution = 0.0F;
			}
			catch (System.Exception ex)
			{
				// Any exception during the fill is shown in a message box captioned with the
				// method's full name, here "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSWInfo",
				// and then swallowed. The method returns normally and the caller gets no sign that
				// entries are missing.
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// This runs on success and on failure alike and forces a full collection of all
				// generations.
				GC.Collect();
				// The calling thread blocks here until every pending finalizer has run, so the
				// method does not return before the finalizer queue drains.
				GC.WaitForPendingFinalizers();
			}
		}
		#endregion

		#endregion
	}
}
