/*
 * Fills the PU2U lookup table, m_TablePowerSupplyPU2UInfo, with one TABLE_POWER_SUPPLY_INFO per
 * PU2UModel value. Each entry holds series and model names, master/slave and channel counts,
 * interface flags, and per-range voltage and current limits with their step sizes and decimal
 * counts. The single method allocates an array sized to the enum and writes each entry in place
 * through the enum's integer value. It starts with an all-zero None entry, then fills twelve
 * "PU2U" and twelve "PU" model blocks that share one layout. Any exception ends the fill and is
 * reported through Public.MessageBoxShow without being rethrown, and a full garbage collection
 * runs on every exit.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
	///*************************************************
	///  概要  ： 電源管理用テーブルクラスの定義
	///*************************************************
	public partial class TablePowerSupply : IDisposable
	{
        ///*************************************************
        ///  概要  ： 初期化処理
        ///*************************************************
        private void mInitTablePowerSupplyPU2UInfo()
        {
            // Builds m_TablePowerSupplyPU2UInfo with one entry per PU2UModel member, so a lookup
            // by model is a plain array index. A fresh array is assigned on each call, so calling
            // this again rebuilds the whole table rather than patching it. Every model entry gets
            // four ranges, and the None entry gets one range of zeros. If anything throws, the
            // fill stops at that point. Entries written before the failure keep their values, and
            // the rest stay at their defaults: zero numbers, false flags, null strings and a null
            // Range.
            try
            {
                ///************************************************************
                ///  概要  ：S2シリーズ
                ///************************************************************
                m_TablePowerSupplyPU2UInfo = new TABLE_POWER_SUPPLY_INFO[System.Enum.GetValues(typeof(PU2UModel)).Length];
                // This one Series value is stored in every entry, including the later entries
                // whose SeriesName is "PU". Series therefore cannot tell the two name groups
                // apart; only Model or SeriesName can.
                PowerSupplySeries Series = PowerSupplySeries.PU2U;

                ///************************************************************
                ///  概要  ： PU2Uシリーズ
                ///************************************************************
                ///************************************************************
                /// None
                ///************************************************************
                int Index = System.Convert.ToInt32(PU2UModel.None);
                // Index is the integer value of the enum member, and the array length is the
                // number of enum members. So the members must run from 0 to Length - 1 with no
                // gaps or repeats. A value at or past Length throws IndexOutOfRangeException. That
                // lands in the catch and leaves every later entry at its default. The member
                // writes go straight into the array element without constructing it first, which
                // only works while TABLE_POWER_SUPPLY_INFO is a value type; a reference-type
                // element would still be null at this point.
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                // Model repeats the array index, so an entry passed on by itself still carries the
                // slot it came from.
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                // The None entry carries the same "PU2U" SeriesName as the first model group, so
                // grouping or filtering entries by SeriesName alone puts None among those models;
                // telling it apart needs ModelName "-" or ChannelMax 0.
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // "-" marks the empty entry. It is the only entry with MasterSlave 0, ChannelMax 0
                // and every interface flag false.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "-";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 0;
                // With ChannelMax 0, a loop from channel 0 to ChannelMax - 1 runs no times for
                // this entry, while every model entry gives exactly one pass, for channel 0.
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 0;
                // Since all four flags are false here, a check that needs at least one available
                // interface fails for None and passes for every model entry, each of which has
                // GPIB and RS232C set.
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                // The None entry gets one range, while every model entry below gets four. Code
                // that walks the ranges must bound the loop by Range.Length rather than a fixed 4,
                // or Range[1] to Range[3] throw for this entry. As with the outer table, each
                // POWER_SUPPLY_RANGE element is written in place, so it has to be a value type.
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[1];
                // All limits and resolutions here are zero, so Min equals Max for voltage, current
                // and power in this entry.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                // VoltageResolution is a float, so dividing by this zero throws nothing: a nonzero
                // value divided by it gives positive or negative Infinity, and zero divided by it
                // gives NaN. A step count or rounding routine fed the None entry gets those values
                // rather than an exception.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.0f;
                // VoltageDecimal stays 3 even though every limit here is zero, so the decimal
                // counts are the same in all entries and cannot be used to spot the empty one.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                // CurrentMin and CurrentMax are both zero, so clamping any requested current into
                // this range yields 0; the zero CurrentResolution has the same float division
                // behavior as VoltageResolution above.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                // PowerMax is zero here as in every other entry of this table, so the None entry
                // differs from the models only in its voltage and current fields, its flags, its
                // counts and its one-element Range.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                ///************************************************************
                ///************************************************************
                /// PU8_400_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU8_400_S2);
                // Index was just reassigned from this block's enum member, and every write in the
                // block goes through it. A block copied without its own Index line would overwrite
                // the previous model's entry and leave its own slot at defaults, with no error
                // raised.
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                // SeriesName "PU2U" goes with the _S2 suffix on the enum names, from this entry
                // through PU600_5_5_S2; the enum names drop the suffix exactly where SeriesName
                // switches to "PU".
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // The limits below are 1.05 times the figures in ModelName: VoltageMax 8.4 = 8 ×
                // 1.05, and Range[0].CurrentMax 420 = 400 × 1.05. ModelName is display text with a
                // hyphen, so it cannot be produced from the enum name by swapping characters.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU8-400";
                // MasterSlave is 3 for every model in this table and 0 only for the None entry.
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                // ChannelMax is 1 for every model entry, so channel index 0 is the only valid one;
                // ChannelMax 0 occurs only in None.
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                // Every model in this table has GPIB and RS232C set and USB and LAN cleared; only
                // the None entry clears all four flags.
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                // Every model entry follows one four-range pattern. Voltage limits and
                // VoltageResolution are the same in all four ranges. CurrentMax and
                // CurrentResolution in Range[k] are (k + 1) times those of Range[0]. For PU8-400
                // that gives 420, 840, 1260 and 1680 with steps 0.1, 0.2, 0.3 and 0.4.
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 8.4 / 0.001 = 8400 voltage steps from VoltageMin to VoltageMax, and the voltage
                // settings are the same in all four ranges of this entry.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 8.4f;
                // VoltageMin and CurrentMin are zero in every range of every entry, so each range
                // starts at zero and its span equals its maximum, which is what makes Max /
                // Resolution the step count.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                // VoltageResolution follows the voltage maximum across the table: 0.001 for the
                // 8.4 models, 0.01 for maxima from 10.5 to 84, and 0.1 for 105 and above.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.001f;
                // VoltageDecimal and CurrentDecimal are 3 in every entry whatever the resolution.
                // So a 0.1 step still carries three decimal places, and neither count can be
                // worked out from the resolution.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 420.0f;
                // Because CurrentMin is zero, a range check against the selected range reduces to
                // 0 <= value <= CurrentMax.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                // The number of current steps is the same in all four ranges because CurrentMax
                // and CurrentResolution scale together: 420 / 0.1 = 4200 here, and 1680 / 0.4 =
                // 4200 in Range[3].
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                // PowerMax, PowerMin and PowerResolution are zero in every entry of this table, so
                // only voltage and current carry limits.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                // Range[1] is twice Range[0] in current: 840 = 2 × 420 with step 0.2 = 2 × 0.1.
                // The voltage values are copied unchanged.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                // The voltage values are written out again for each range rather than shared, so
                // changing a voltage limit or step for a model means editing the same field in all
                // four ranges of its block; an edit to one range leaves the others unchanged.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 840.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                // 0.2f, like 0.1f and every other decimal step here, has no exact binary float
                // value, so CurrentMax / CurrentResolution worked out in float can come out a
                // little above or below 4200. A step count derived from these fields needs
                // rounding to the nearest whole number, since truncation can lose one step.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                // Range[2] is three times Range[0] in current: 1260 = 3 × 420 with step 0.3.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 1260.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                // Range[3] is four times Range[0] in current: 1680 = 4 × 420 with step 0.4, which
                // is still 4200 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // CurrentMax and CurrentResolution both rise strictly with the range index in
                // every model entry, so scanning Range[0] to Range[3] in order first finds the
                // range with the finest step that still reaches a given current. Range[3] is the
                // last element; an index of 4 or more throws IndexOutOfRangeException.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 1680.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU10_330_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU10_330_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 10.5 = 10 × 1.05 and 346.5 = 330 × 1.05.
                // From this entry on, VoltageResolution is 0.01 instead of the 0.001 used for the
                // 8.4 maximum.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU10-330";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 10.5 / 0.01 = 1050 voltage steps. The maximum is 1.25 times the 8.4 of PU8-400,
                // but the step is ten times coarser, so the count is 8400 × 1.25 / 10.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 346.5 / 0.1 = 3465 steps. The later ranges hold 693, 1039.5 and 1386, which are
                // 2, 3 and 4 times 346.5 with steps 0.2, 0.3 and 0.4, and also give 3465 steps
                // each.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 346.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 693 appears again as Range[2] of PU15-220 and Range[3] of PU20-165, so a
                // CurrentMax value alone does not identify a model or a range; the entry index and
                // range index are needed.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 693f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 1039.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 1386 = 4 × 346.5 and 1386 / 0.4 = 3465, the same step count as Range[0].
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 1386f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU15_220_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU15_220_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 15.75 = 15 × 1.05 and 231 = 220 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU15-220";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 15.75 / 0.01 = 1575 voltage steps. 15.75 has two decimals, which the 0.01 step
                // reaches exactly, and VoltageDecimal 3 is one place more than the step needs.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 15.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 231 / 0.1 = 2310 steps. Ranges 1 to 3 hold 462, 693 and 924, which are 2, 3 and
                // 4 times 231.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 231.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 15.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 462 / 0.2 = 2310 steps, the same count as Range[0]; 462 is also Range[3] of
                // PU30-110.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 462f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 15.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 693 / 0.3 = 2310 steps, so this value holds a different place in each of the
                // three entries that use it.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 693f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 15.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 924 / 0.4 = 2310 steps, so all four ranges of this entry divide into the same
                // number of steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 924f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU20_165_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU20_165_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 21 = 20 × 1.05 and 165 × 1.05 = 173.25.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU20-165";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 21 / 0.01 = 2100 voltage steps. PU20-250 in the "PU" group has the same
                // VoltageMax, written as 21f there; 21f and 21.0f are the same float value.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 21.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 173.3 is 173.25 written to one decimal, and 519.8 in Range[2] is 3 × 173.25 =
                // 519.75 written the same way. Range[1] 346.5 and Range[3] 693 are exact
                // multiples, 2 and 4 times 173.25.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 173.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 21.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // Because Range[0] is 173.3 rather than 173.25, the maxima here are not whole
                // multiples of their steps: 173.3 / 0.1 = 1733, 346.5 / 0.2 = 1732.5 and 693 / 0.4
                // = 1732.5. Code that assumes Max / Resolution is a whole number gets a fraction
                // for this entry, unlike every other entry.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 346.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 21.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 519.8 / 0.3 is about 1732.67. Counted from zero, this maximum falls between two
                // steps, 1732 × 0.3 = 519.6 and 1733 × 0.3 = 519.9.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 519.8f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 21.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 693 = 4 × 173.25 exactly, so Range[1] and Range[3] follow the unrounded figure,
                // while Range[0] and Range[2] carry the one-decimal rounded values.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 693f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU30_110_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU30_110_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 31.5 = 30 × 1.05 and 115.5 = 110 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU30-110";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 31.5 / 0.01 = 3150 voltage steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 115.5 / 0.1 = 1155 steps. Ranges 1 to 3 hold 231, 346.5 and 462, which are 2, 3
                // and 4 times 115.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 115.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                // In Range[0] the current step follows the voltage maximum in both name groups:
                // 0.1 up to a VoltageMax of 31.5, 0.01 from 42 to 315, and 0.001 at 630. This
                // entry, at 31.5, is the last "PU2U" model with the 0.1 step.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 231 / 0.2 = 1155 steps; 231 is also Range[0] of PU15-220 and Range[3] of
                // PU60-55.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 231.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 346.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 462 / 0.4 = 1155 steps, the same as each lower range of this entry.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 462f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU40_85_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU40_85_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 42 = 40 × 1.05 and 89.25 = 85 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU40-85";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 42 / 0.01 = 4200 voltage steps, written as 42f; 42f and 42.0f are the same float
                // value.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 89.25 has two decimals, and the 0.01 step below reaches it exactly; this entry's
                // whole current column reappears in PU60-85.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 89.25f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                // From this entry on, CurrentResolution drops to 0.01 with 0.02, 0.03 and 0.04 in
                // the later ranges. The step count is 89.25 / 0.01 = 8925, and 357 / 0.04 in
                // Range[3] also gives 8925.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 178.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                // 0.02 is twice the Range[0] step, and 178.5 / 0.02 = 8925 as in Range[0].
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 267.75 = 3 × 89.25, and 267.75 / 0.03 = 8925 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 267.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 357f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU60_55_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU60_55_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 63 = 60 × 1.05 and 57.75 = 55 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU60-55";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 63 / 0.01 = 6300 voltage steps. This block writes 63.0f here and 63f in the
                // later ranges; both literals give the same float value.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 63.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 57.75 / 0.01 = 5775 steps. Ranges 1 to 3 hold 115.5, 173.25 and 231, which are
                // 2, 3 and 4 times 57.75.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 57.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 115.5 / 0.02 = 5775 steps; 115.5 is also Range[0] of PU30-110.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 115.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 173.25 / 0.03 = 5775 steps. This is the exact 3 × 57.75, with no rounding.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 173.25f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 231 / 0.04 = 5775 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 231f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU80_42_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU80_42_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 84 = 80 × 1.05 and 44.1 = 42 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU80-42";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 84 / 0.01 = 8400 voltage steps. This is the same count the 8.4 entries get from
                // 8.4 / 0.001, because both the maximum and the step are ten times larger here.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 84.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 44.1 / 0.01 = 4410 steps. Ranges 1 to 3 hold 88.2, 132.3 and 176.4, which are 2,
                // 3 and 4 times 44.1.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 44.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 84.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 88.2 / 0.02 = 4410 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 88.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 84.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 132.3 / 0.03 = 4410 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 132.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 84.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 176.4 / 0.04 = 4410 steps; 176.4 is the largest current limit of this entry.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 176.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU100_33_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU100_33_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 105 = 100 × 1.05 and 34.65 = 33 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU100-33";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 105 / 0.1 = 1050 voltage steps, the same count the 10.5 entries get with their
                // 0.01 step.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                // At a 105 maximum and above, VoltageResolution becomes 0.1.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 34.65 / 0.01 = 3465 steps. Ranges 1 to 3 hold 69.3, 103.95 and 138.6, which are
                // 2, 3 and 4 times 34.65.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 34.65f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 69.3 / 0.02 = 3465 steps; 69.3 is also Range[2] of PU150-22.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 69.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 103.95 = 3 × 34.65 exactly, and 103.95 / 0.03 = 3465 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 103.95f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 138.6 / 0.04 = 3465 steps. PU10-330 also has 3465 steps in each range, with
                // current limits ten times these: 346.5, 693, 1039.5 and 1386.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 138.6f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU150_22_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU150_22_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 157.5 = 150 × 1.05 and 23.1 = 22 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU150-22";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 157.5 / 0.1 = 1575 voltage steps, the same count PU15-220 gets from 15.75 /
                // 0.01.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 23.1 / 0.01 = 2310 steps. Ranges 1 to 3 hold 46.2, 69.3 and 92.4, which are 2, 3
                // and 4 times 23.1.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 23.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 46.2 / 0.02 = 2310 steps; 46.2 is also Range[3] of PU300-11.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 46.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 69.3 / 0.03 = 2310 steps. The same 69.3 is Range[1] of PU100-33, where it gives
                // 3465 steps of 0.02.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 69.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 92.4 / 0.04 = 2310 steps. PU15-220 also has 2310 steps per range, with current
                // limits ten times these: 231, 462, 693 and 924.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 92.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU300_11_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU300_11_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // Limits are 1.05 times the name figures: 315 = 300 × 1.05 and 11.55 = 11 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU300-11";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 315 / 0.1 = 3150 voltage steps, the same count the 31.5 entries get with their
                // 0.01 step.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 11.55 / 0.01 = 1155 steps. Ranges 1 to 3 hold 23.1, 34.65 and 46.2, which are 2,
                // 3 and 4 times 11.55.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 11.55f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 23.1 / 0.02 = 1155 steps; 23.1 is also Range[0] of PU150-22 and Range[3] of
                // PU600-5.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 23.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 34.65 / 0.03 = 1155 steps; 34.65 is also Range[0] of PU100-33.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 34.65f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 46.2 / 0.04 = 1155 steps. PU30-110 has the same 1155 steps per range, with
                // current limits ten times these.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 46.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU600_5_5_S2
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU600_5_5_S2);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU2U";
                // The name keeps a decimal point ("5.5") where the enum name PU600_5_5_S2 has an
                // underscore. Limits are 1.05 times the name figures: 630 = 600 × 1.05 and 5.775 =
                // 5.5 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU600-5.5";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 630 / 0.1 = 6300 voltage steps; 630 is the largest VoltageMax in the table.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // CurrentResolution drops again, to 0.001, with 0.002, 0.003 and 0.004 in the
                // later ranges. The step count is 5.775 / 0.001 = 5775, and 23.1 / 0.004 in
                // Range[3] also gives 5775.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 5.775f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 11.55 / 0.002 = 5775 steps; 11.55 is also Range[0] of PU300-11.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 11.55f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 17.325, like 5.775 in Range[0], has three decimals, and 17.325 / 0.003 = 5775
                // steps. CurrentDecimal 3 is exactly enough places for these limits and for the
                // 0.001 to 0.004 steps of this entry.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 17.325f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 23.1 / 0.004 = 5775 steps. PU60-55 has the same 5775 steps per range, with
                // current limits ten times these: 57.75, 115.5, 173.25 and 231.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 23.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU8_600
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU8_600);
                // The "PU" group starts here. Its entries use the same slots, field order and
                // four-range layout as the "PU2U" group, and only the enum member, SeriesName,
                // ModelName and numbers change.
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                // From here on SeriesName is "PU" and the enum names lose the _S2 suffix, but
                // Series stays PowerSupplySeries.PU2U. These entries share the same array and the
                // same enum as the "PU2U" entries above.
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 8.4 = 8 × 1.05 and 630 = 600 × 1.05.
                // VoltageResolution goes back to 0.001 for the 8.4 maximum.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU8-600";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 8.4 / 0.001 = 8400 voltage steps. This is the same voltage column as PU8-400;
                // the two entries differ in current, names and index.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 630 / 0.1 = 6300 steps. Ranges 1 to 3 hold 1260, 1890 and 2520, which are 2, 3
                // and 4 times 630.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 630.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 1260 / 0.2 = 6300 steps. 1260 is also Range[2] of PU8-400, where it is split
                // into 4200 steps of 0.3.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 1260.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 1890 / 0.3 = 6300 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 1890.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 8.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 2520 is the largest CurrentMax in the table, and 2520 / 0.4 = 6300 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 2520.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU10_500
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU10_500);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // VoltageMax 10.5 = 10 × 1.05, with VoltageResolution 0.01 as for the other 10.5
                // maximum.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU10-500";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 10.5 / 0.01 = 1050 voltage steps, the same voltage column as PU10-330.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 504 / 0.1 = 5040 steps. Ranges 1 to 3 hold 1008, 1512 and 2016, which are 2, 3
                // and 4 times 504, with steps 0.2, 0.3 and 0.4.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 504.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 1008 / 0.2 = 5040 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 1008.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 1512 / 0.3 = 5040 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 1512.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 10.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 2016 / 0.4 = 5040 steps; only PU8-600 has a larger Range[3] current, 2520.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 2016.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU16_310
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU16_310);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 16.8 = 16 × 1.05 and 325.5 = 310 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU16-310";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 16.8 / 0.01 = 1680 voltage steps. 16.8 appears only in this entry; the "PU2U"
                // group's model nearest in voltage uses 15.75 instead.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 16.8f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 325.5 / 0.1 = 3255 steps. Ranges 1 to 3 hold 651, 976.5 and 1302, which are 2, 3
                // and 4 times 325.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 325.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 16.8f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 651 / 0.2 = 3255 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 651f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 16.8f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 976.5 / 0.3 = 3255 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 976.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 16.8f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 1302 / 0.4 = 3255 steps, the same count in all four ranges.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 1302f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU20_250
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU20_250);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 21 = 20 × 1.05 and 262.5 = 250 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU20-250";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 21 / 0.01 = 2100 voltage steps, the same voltage column as PU20-165.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 21f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 262.5 / 0.1 = 2625 steps. Range[1] 525 is 2 × 262.5 and Range[3] 1050 is 4 ×
                // 262.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 262.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 21f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 525 / 0.2 = 2625 steps; 525 is also Range[3] of PU40-125.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 525f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 21f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 787.5 = 3 × 262.5, and 787.5 / 0.3 = 2625 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 787.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 21f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 1050 / 0.4 = 2625 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 1050f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU30_170
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU30_170);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 31.5 = 30 × 1.05 and 178.5 = 170 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU30-170";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 31.5 / 0.01 = 3150 voltage steps. This is the last "PU" entry whose Range[0]
                // current step is 0.1.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 178.5 / 0.1 = 1785 steps. Ranges 1 to 3 hold 357, 535.5 and 714, which are 2, 3
                // and 4 times 178.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 178.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 357 / 0.2 = 1785 steps; 357 is also Range[3] of PU40-85 and PU60-85.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 357f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 535.5 / 0.3 = 1785 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 535.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 31.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 714 / 0.4 = 1785 steps. PU300-17 has the same 1785 steps per range, with current
                // limits one tenth of these: 17.85, 35.7, 53.55 and 71.4.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 714f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU40_125
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU40_125);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 42 = 40 × 1.05 and 131.25 = 125 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU40-125";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 42 / 0.01 = 4200 voltage steps. From this VoltageMax on, Range[0] uses a 0.01
                // current step. So this entry gets 0.01 although its 131.25 is above the 115.5
                // that PU30-110 covers with 0.1; the step depends on the voltage, not the current.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // CurrentResolution is 0.01 here, giving 131.25 / 0.01 = 13125 steps. Ranges 1 to
                // 3 hold 262.5, 393.75 and 525, which are 2, 3 and 4 times 131.25.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 131.25f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 262.5 / 0.02 = 13125 steps; 262.5 is also Range[0] of PU20-250, where it is 2625
                // steps of 0.1.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 262.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 393.75 / 0.03 = 13125 steps, the largest per-range step count in the table.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 393.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 42f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 525 / 0.04 = 13125 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 525f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU60_85
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU60_85);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 63 = 60 × 1.05 and 89.25 = 85 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU60-85";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 63 / 0.01 = 6300 voltage steps, the same voltage column as PU60-55.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // The current column 89.25, 178.5, 267.75 and 357 is the same as PU40-85, and
                // gives 8925 steps per range.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 89.25f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 178.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 267.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 63f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 357f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU80_65
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU80_65);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 84 = 80 × 1.05 and 68.25 = 65 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU80-65";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 84 / 0.01 = 8400 voltage steps, the same voltage column as PU80-42.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 84f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 68.25 / 0.01 = 6825 steps. Ranges 1 to 3 hold 136.5, 204.75 and 273, which are
                // 2, 3 and 4 times 68.25.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 68.25f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 84f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 136.5 / 0.02 = 6825 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 136.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 84f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 204.75 / 0.03 = 6825 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 204.75f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 84f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 273 / 0.04 = 6825 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 273f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU100_50
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU100_50);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 105 = 100 × 1.05 and 52.5 = 50 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU100-50";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 105 / 0.1 = 1050 voltage steps, the same voltage column as PU100-33.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 52.5 / 0.01 = 5250 steps. Ranges 1 to 3 hold 105, 157.5 and 210, which are 2, 3
                // and 4 times 52.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 52.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // CurrentMax is 105 here, the same number as VoltageMax in this range. The two
                // fields are separate limits that happen to match, so neither can stand in for the
                // other.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 157.5 / 0.03 = 5250 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 105f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 210 / 0.04 = 5250 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 210f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU150_34
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU150_34);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 157.5 = 150 × 1.05 and 35.7 = 34 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU150-34";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 157.5 / 0.1 = 1575 voltage steps, the same voltage column as PU150-22.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 35.7 / 0.01 = 3570 steps. Ranges 1 to 3 hold 71.4, 107.1 and 142.8, which are 2,
                // 3 and 4 times 35.7.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 35.7f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 71.4 / 0.02 = 3570 steps; 71.4 is also Range[3] of PU300-17.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 71.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 107.1 / 0.03 = 3570 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 107.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 157.5f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 142.8 / 0.04 = 3570 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 142.8f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU300_17
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU300_17);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // Limits are 1.05 times the name figures: 315 = 300 × 1.05 and 17.85 = 17 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU300-17";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 315 / 0.1 = 3150 voltage steps, the same voltage column as PU300-11.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // 17.85 / 0.01 = 1785 steps. Ranges 1 to 3 hold 35.7, 53.55 and 71.4, which are 2,
                // 3 and 4 times 17.85.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 17.85f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 35.7 / 0.02 = 1785 steps; 35.7 is also Range[0] of PU150-34 and Range[3] of
                // PU600-8.5.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 35.7f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 53.55 / 0.03 = 1785 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 53.55f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 315f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                // 71.4 / 0.04 = 1785 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 71.4f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;

                ///************************************************************
                /// PU600_8_5
                ///************************************************************
                Index = System.Convert.ToInt32(PU2UModel.PU600_8_5);
                m_TablePowerSupplyPU2UInfo[Index].Series = Series;
                m_TablePowerSupplyPU2UInfo[Index].Model = Index;
                m_TablePowerSupplyPU2UInfo[Index].SeriesName = "PU";
                // The name keeps a decimal point ("8.5") where the enum name PU600_8_5 has an
                // underscore. Limits are 1.05 times the name figures: 630 = 600 × 1.05 and 8.925 =
                // 8.5 × 1.05.
                m_TablePowerSupplyPU2UInfo[Index].ModelName = "PU600-8.5";
                m_TablePowerSupplyPU2UInfo[Index].MasterSlave = 3;
                m_TablePowerSupplyPU2UInfo[Index].ChannelMax = 1;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceGPIB = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceRS232C = true;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceUSB = false;
                m_TablePowerSupplyPU2UInfo[Index].InterfaceLAN = false;
                m_TablePowerSupplyPU2UInfo[Index].Range = new POWER_SUPPLY_RANGE[4];
                // 630 / 0.1 = 6300 voltage steps, the same voltage column as PU600-5.5. This is
                // the last entry the method writes.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].VoltageDecimal = 3;
                // CurrentResolution is 0.001 here, giving 8.925 / 0.001 = 8925 steps. Ranges 1 to
                // 3 hold 17.85, 26.775 and 35.7, which are 2, 3 and 4 times 8.925, with steps
                // 0.002 to 0.004.
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMax = 8.925f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[0].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].VoltageDecimal = 3;
                // 17.85 / 0.002 = 8925 steps; 17.85 is also Range[0] of PU300-17.
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMax = 17.85f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[1].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].VoltageDecimal = 3;
                // 26.775 has three decimals, and 26.775 / 0.003 = 8925 steps.
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMax = 26.775f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[2].PowerResolution = 0.0f;

                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMax = 630f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMax = 35.7f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentMin = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMax = 0.0f;
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerMin = 0.0f;
                // Twenty-five entries have now been written: None, twelve "PU2U" models and twelve
                // "PU" models. A PU2UModel member with no block above would keep a default entry
                // with null names and a null Range, so code reading Range or ModelName from such
                // an entry must handle null.
                m_TablePowerSupplyPU2UInfo[Index].Range[3].PowerResolution = 0.0f;
                ///************************************************************
            }
            catch (Exception ex)
            {
                // The caption is the reflected type name plus the method name, giving
                // "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPU2UInfo". The exception is not
                // rethrown, so the method returns normally after the message with the table only
                // partly filled.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // This runs on both the success and the failure path. GC.Collect forces a full
                // collection, and WaitForPendingFinalizers then blocks the calling thread until
                // the finalizer queue is empty, so the method does not return before both finish.
                GC.Collect();
                // Being in finally, these calls also run when Public.MessageBoxShow itself throws,
                // before that exception leaves the method. WaitForPendingFinalizers waits only for
                // the finalizers pending now; memory those finalizers release is reclaimed only by
                // a later collection.
                GC.WaitForPendingFinalizers();
            }
        }
	}
}
