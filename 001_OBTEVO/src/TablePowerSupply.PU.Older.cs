/*
 * Builds m_TablePowerSupplyPUInfo, a fixed specification table for the PU power supply series,
 * indexed by the integer value of each PUModel member. The one method sizes the array from the
 * number of PUModel values and writes a placeholder record for None. It then writes one hard-coded
 * block per model: names, a MasterSlave value, a channel count, four interface flags and an array
 * of voltage, current and power ranges. Nothing in the method reads the table back or computes one
 * figure from another, so every number is a literal. Exceptions are reported in a message box and
 * swallowed, and a forced garbage collection follows in every case.
 */
using System;
using System.Windows.Forms;

using OBTEVO;

namespace OBTEVO
{
    ///
    /// TablePower Supplyデータ保持
    ///
    public partial class TablePowerSupply : IDisposable
    {
        //PUタイプ
        private void mInitTablePowerSupplyPUInfo()
        {
            // The whole fill runs inside this one try block. The method returns void and the catch
            // does not rethrow, so a caller gets no signal of failure beyond the message box. If
            // the element type is a struct, as the in-place writes below need, a slot the fill
            // never reached holds default fields: null SeriesName, ModelName and Range, and a zero
            // Model. Code that reads the table can therefore meet a null Range even in a slot
            // whose index is a valid PUModel value.
            try {
                // Read once and copied into the Series field of every record, None included, so
                // every record this method writes reports the PU series whatever its model.
                PowerSupplySeries iSeries = TablePowerSupply.PowerSupplySeries.PU;
                // The array length is the count of values Enum.GetValues returns for PUModel. If
                // the members are numbered 0 to 36 without gaps, that gives 37 slots, matching the
                // 37 blocks written here: one for None plus 36 models. Assigning the field
                // replaces any array left by an earlier call instead of updating it, so a caller
                // still holding the old array reference keeps seeing the old records. A PUModel
                // member that has no block below gets a slot left at default values.
                m_TablePowerSupplyPUInfo = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(TablePowerSupply.PUModel)).Length];
                // Convert.ToInt32 boxes the enum value and returns its underlying number, not its
                // position in the enum declaration. The slot chosen therefore depends on the
                // numeric values declared on PUModel. A member with an explicit value outside 0 to
                // Length - 1 makes the write through that index throw IndexOutOfRangeException,
                // and that ends the fill in the catch.
                int iIndex = Convert.ToInt32(TablePowerSupply.PUModel.None);
                // Each field is written straight into the array slot through the index, with no
                // element ever constructed. That changes the stored element in place only when the
                // element type is a struct. Array slots of a class type start out null, so this
                // first write would then throw NullReferenceException into the catch. The same
                // holds for the Range arrays filled the same way below.
                m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            // Model is set from the same iIndex that picks the slot, and every block repeats this.
            // So for each record written here, m_TablePowerSupplyPUInfo[record.Model] is the
            // record itself. A new block needs both uses of iIndex to come from the same enum
            // member for that to stay true.
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            // The series name is a separate string literal in each of the 37 blocks, not derived
            // from Series. A rename needs every occurrence changed, because nothing keeps the two
            // fields in step.
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            // The placeholder "-" marks the None slot. Every real model uses its catalogue-style
            // name instead, for example "PU6-100" or "PU600-5.5-S2". The dots and hyphens in those
            // names cannot appear in enum member names, so they are spelled only in these strings.
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "-";
            // None gets MasterSlave 0, while every one of the 36 model blocks below sets 3. The
            // value is stored as given, and this method attaches no further meaning to it.
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 0;
            // ChannelMax is 0 for None and 1 for every model below. A loop running from 0 to
            // ChannelMax - 1 therefore does nothing for the None record and runs once for a real
            // model.
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 0;
            // All four interface flags are false for None. Every model below sets GPIB and RS232C
            // to true and USB and LAN to false, so a filter on USB or LAN support finds no record
            // in this table.
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            // None gets a one-element Range array, and every model gets four. Code reading ranges
            // needs to bound its index by Range.Length, because Range[1] on the None record throws
            // IndexOutOfRangeException.
            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[1];

            // None's voltage limits are both 0, so a check of the form Min <= v <= Max against
            // this range accepts only 0. A step of 0 means any quotient of a limit by this
            // resolution is a division by zero in float, which gives NaN rather than an exception.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0f;
            // VoltageDecimal is 3 here even though the resolution is 0, and it stays 3 in every
            // range of every model whatever the step. The two fields are set independently in this
            // table.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // The current limits and step for None are zeroed the same way as its voltage, so no
            // current value other than 0 passes a Min/Max check against this placeholder.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            // The three power fields are 0 here and in all 145 range records written by this
            // method, so PowerMax never exceeds PowerMin anywhere in this table.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            // This is the first real model. VoltageMax 6.3 is 1.05 times the 6 in "PU6-100", and
            // range 0's CurrentMax of 105 is 1.05 times the 100. Most blocks follow that factor,
            // for example PU8-90 (8.4 and 94.5) and PU30-25 (31.5 and 26.25). Nothing derives one
            // number from another, so a block copied from this one needs its index, ModelName and
            // all limit and step literals changed together.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU6_100);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU6-100";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            // Each real model gets four ranges. Across them, VoltageMax, VoltageMin and
            // VoltageResolution never change. CurrentMax and CurrentResolution are multiplied by
            // 1, 2, 3 and 4 in turn: here 105, 210, 315 and 420 with steps 0.1, 0.2, 0.3 and 0.4.
            // The slots are filled by number, so Range[k] carries the multiplier k + 1 for k from
            // 0 to 3.
            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            // VoltageMin is 0 in every range of every model. Here VoltageMax 6.3 over
            // VoltageResolution 0.001 gives 6300 steps between the limits. The voltage fields are
            // copied unchanged into Range[1] to Range[3], so the voltage step count stays 6300
            // whichever range is chosen.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            // 0.001f and the other step literals are float approximations, not exact decimals. A
            // quotient such as 6.3f / 0.001f can land a hair away from 6300 instead of exactly on
            // it, so truncating such a quotient can give one step fewer than rounding it.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Range 0's current runs to 105 in steps of 0.1, which is 1050 steps. Range 3 below
            // has 420 over 0.4, also 1050. The number of current steps stays fixed as the range
            // widens, and only the step coarsens. That equal-count rule holds exactly for most
            // models here; where a CurrentMax literal was rounded it holds only approximately.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            // Range 1 doubles range 0: CurrentMax 210 = 2 × 105 and CurrentResolution 0.2 = 2 ×
            // 0.1. CurrentDecimal stays 3 although the step has a single decimal digit, so Decimal
            // does not follow Resolution anywhere in this table.
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 210f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            // Range 3 is the widest, at 420 = 4 × 105 with step 0.4. The same 420 appears later as
            // range 0's CurrentMax of PU8-400-S2, so a current limit alone does not identify which
            // model or range a record came from.
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 420f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU8-90 keeps PU6-100's 0.001 voltage step, giving 8.4 / 0.001 = 8400 voltage steps.
            // Its range 0 current step, however, is 0.01 instead of 0.1. With CurrentMax 94.5 that
            // gives 9450 current steps against PU6-100's 1050, so the current granularity cannot
            // be inferred from the series or from a neighbouring model.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU8_90);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU8-90";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 94.5 is 1.05 × 90. The later ranges are 189, 283.5 and 378 with steps 0.02, 0.03 and
            // 0.04. Each quotient is 9450, for example 283.5 / 0.03 and 378 / 0.04.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 94.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 189f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 283.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 378f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // Enum member PU12_5_60 maps to ModelName "PU12.5-60". The first underscore
            // corresponds to the decimal point in the string, and the second to the hyphen. The
            // voltage step rises here to 0.01, and every model from this one through PU80-9.5
            // keeps that step.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU12_5_60);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU12.5-60";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            // VoltageMax is written as 13.1 here, whereas PU12.5-120 further down writes 13.12. At
            // step 0.01 these give 1310 and 1312 voltage steps. 12.5 × 1.05 is 13.125, so the two
            // literals are that product rounded to different places.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 13.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Range 0's current is 63 = 1.05 × 60 at step 0.01, which is 6300 steps. Ranges 1 to 3
            // are 126, 189 and 252. The 189 of range 2 equals range 1's CurrentMax of PU8-90, so a
            // match on a limit value alone is ambiguous between models.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 13.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 126f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 13.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 189f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 13.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 252f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU20-38 has voltage 21 = 1.05 × 20 and range 0 current 39.9 = 1.05 × 38. Its four
            // current limits, 39.9, 79.8, 119.7 and 159.6, are repeated exactly by PU40-38 below,
            // which differs only in VoltageMax 42. An edit to one of the two blocks does not carry
            // to the other.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU20_38);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU20-38";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 39.9 over 0.01 gives 3990 current steps in range 0, and 159.6 over 0.04 in range 3
            // gives the same 3990. The voltage has 21 / 0.01 = 2100 steps in every range.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 39.9f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 79.8f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 119.7f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 159.6f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU30-25 has VoltageMax 31.5 and range 0 CurrentMax 26.25, each 1.05 times the
            // matching number in the name. Its current limits 26.25, 52.5, 78.75 and 105 recur
            // unchanged in PU60-25 further down, where only the voltage differs.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU30_25);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU30-25";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 26.25 needs two decimals and CurrentResolution is 0.01, so the limit lands exactly
            // on step 2625. Range 2's 78.75 over 0.03 and range 3's 105 over 0.04 also give 2625.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 26.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 52.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 78.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU40-19 has limits 42 and 19.95. The 19.95 of range 0 is also range 1 of PU80-9.5
            // and range 0 of PU80-19, and this model's range 1 of 39.9 equals range 0 of PU20-38.
            // A range record on its own therefore does not reveal its model.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU40_19);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU40-19";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 19.95 / 0.01 = 1995 steps in range 0, and range 2's 59.85 / 0.03 is also 1995. The
            // voltage gives 42 / 0.01 = 4200 steps in each range.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 19.95f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 39.9f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 59.85f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 79.8f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU60_12_5 maps to "PU60-12.5". Range 0's CurrentMax of 13.12 is 12.5 × 1.05 = 13.125
            // cut to two decimals. Ranges 1 to 3 are 26.24, 39.36 and 52.48, exact multiples of
            // the rounded 13.12 rather than of 13.125. PU20-165-S2 below instead scales its later
            // ranges from the unrounded product.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU60_12_5);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU60-12.5";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // At step 0.01 the range 0 count is 13.12 / 0.01 = 1312, and range 3's 52.48 / 0.04 is
            // also 1312, so this model keeps an exact equal step count despite the rounding. The
            // voltage gives 63 / 0.01 = 6300 steps.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 13.12f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 26.24f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 39.36f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 52.48f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU80-9.5 is the first model whose current step drops to 0.001. Each later block up
            // to PU600-1.3 keeps that 0.001 step in range 0, so the twelve blocks from PU6-100 to
            // PU600-1.3 use three different current steps: 0.1, 0.01 and 0.001.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU80_9_5);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU80-9.5";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 9.975 = 1.05 × 9.5 needs three decimals, which the 0.001 step can reach exactly,
            // giving 9975 steps. The later ranges, 19.95, 29.925 and 39.9 over 0.002, 0.003 and
            // 0.004, each give 9975. PU80-19 below has the same VoltageMax of 84 but a range 0
            // step of 0.01.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 9.975f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 19.95f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 29.925f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 39.9f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // From PU100-7.5 upward the voltage step becomes 0.1, so VoltageMax 105 / 0.1 = 1050
            // steps. In this method, every model with a VoltageMax of 105 or more uses 0.1, and
            // every model at 84 or below uses 0.01 or 0.001.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU100_7_5);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU100-7.5";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 7.875 = 1.05 × 7.5 at step 0.001 gives 7875 steps. Ranges 1 to 3 are 15.75, 23.625
            // and 31.5, each also 7875 steps at steps 0.002 to 0.004. 15.75 here matches range 0
            // of PU100-15.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 7.875f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 23.625f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU150-5 has VoltageMax 157.5 = 1.05 × 150 and range 0 CurrentMax 5.25 = 1.05 × 5.
            // Its current limits 5.25, 10.5, 15.75 and 21, with steps 0.001 to 0.004, are repeated
            // by PU300-5 below, which differs only in VoltageMax 315.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU150_5);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU150-5";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 5.25 / 0.001 = 5250 current steps, and range 3's 21 / 0.004 is also 5250. The
            // voltage has 157.5 / 0.1 = 1575 steps in each range.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 5.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU300-2.5 has VoltageMax 315 and range 0 CurrentMax 2.625, each 1.05 times the
            // numbers in the name. The enum member writes 2_5 where the string has 2.5, the same
            // spelling as PU12_5_60.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU300_2_5);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU300-2.5";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 2.625 over 0.001 gives 2625 steps. Range 1's 5.25 / 0.002, range 2's 7.875 / 0.003
            // and range 3's 10.5 / 0.004 each give 2625.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 2.625f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 5.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 7.875f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU600-1.3 has the highest VoltageMax in the table, 630, which it shares only with
            // PU600-2.6 and PU600-5.5-S2. Its range 0 CurrentMax of 1.365 is the smallest current
            // limit written anywhere in this method.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU600_1_3);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU600-1.3";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 1.365 = 1.05 × 1.3. At step 0.001 that is 1365 steps, and 5.46 / 0.004 in range 3 is
            // also 1365. The voltage runs 630 / 0.1 = 6300 steps.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 1.365f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 2.73f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 4.095f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 5.46f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // A second run of twelve blocks starts here, PU6-200 through PU600-2.6. Each has the
            // same voltage as a model in the first run and twice the current number in its name.
            // For example, PU6-200's range 0 limit of 210 equals range 1 of PU6-100. The current
            // steps do not follow one rule across the pairs, so each block has to be read on its
            // own.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU6_200);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU6-200";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 210 / 0.1 = 2100 steps, and range 3 reaches 840 with step 0.4, again 2100. The steps
            // match PU6-100's, so doubling the limit here doubled the step count rather than the
            // step size.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 210f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 420f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 6.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 840f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU8-180 keeps VoltageMax 8.4 and the 0.001 voltage step from PU8-90. Its range 0
            // current step is 0.1, ten times PU8-90's 0.01, so this pair does not keep a shared
            // current step.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU8_180);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU8-180";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 189 / 0.1 = 1890 steps. Ranges 378, 567 and 756 follow at steps 0.2, 0.3 and 0.4,
            // each also 1890. The 378 of range 1 equals range 3 of PU8-90 and range 2 of
            // PU12.5-120.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 189f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 378f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 567f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 756f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU12.5-120 writes VoltageMax as 13.12 where PU12.5-60 writes 13.1, so the two models
            // report different voltage ceilings and step counts: 1312 against 1310 at step 0.01.
            // Its current step of 0.1 is ten times PU12.5-60's.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU12_5_120);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU12.5-120";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 13.12f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 126 = 1.05 × 120, and 126 / 0.1 = 1260 steps, matched by 504 / 0.4 in range 3. 126
            // also appears as range 1 of PU12.5-60.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 126f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 13.12f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 252f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 13.12f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 378f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 13.12f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 504f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU20-76 keeps PU20-38's 0.01 current step instead of moving to 0.1. Its range 0
            // limit of 79.8 therefore has 7980 steps, twice PU20-38's 3990. Its limits from 79.8
            // to 319.2 are PU20-38's doubled.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU20_76);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU20-76";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 79.8 = 1.05 × 76, and range 3's 319.2 / 0.04 = 7980 steps. 79.8 also appears as
            // range 1 of PU20-38, range 3 of PU40-19, range 1 of PU40-38 and range 3 of PU80-19.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 79.8f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 159.6f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 239.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 319.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU30-50 has limits 31.5 and 52.5, both 1.05 times the numbers in the name, with the
            // same 0.01 current step as PU30-25. Range 0 holds 5250 steps, and range 3's 210 /
            // 0.04 gives the same.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU30_50);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU30-50";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 52.5 is also range 1 of PU30-25 and of PU60-25, and range 2's 157.5 is the same
            // number as the VoltageMax of the 150-named models. The fields a value sits in, not
            // the value itself, tell them apart.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 52.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 210f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU40-38 repeats PU20-38's current limits and steps exactly, 39.9 to 159.6 at 0.01 to
            // 0.04. It differs only in VoltageMax, 42 against 21, which is 4200 voltage steps
            // against 2100.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU40_38);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU40-38";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 39.9 / 0.01 = 3990 steps in range 0. 39.9 is twice PU40-19's 19.95, consistent with
            // the doubled current number in the name.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 39.9f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 79.8f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 119.7f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 159.6f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU60-25 repeats PU30-25's current limits 26.25, 52.5, 78.75 and 105, with VoltageMax
            // 63 in place of 31.5. Its range 0 limit of 26.25 is 1.05 × 25, while doubling
            // PU60-12.5's range 0 of 13.12 gives 26.24. The two 60-named models therefore do not
            // sit at an exact 2:1 ratio in the second decimal.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU60_25);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU60-25";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 26.25 / 0.01 = 2625 steps, and range 3's 105 / 0.04 = 2625. The voltage gives 63 /
            // 0.01 = 6300 steps in each range.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 26.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 52.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 78.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU80-19 shares VoltageMax 84 with PU80-9.5 but uses a 0.01 current step where
            // PU80-9.5 uses 0.001. Its range 0 limit of 19.95 therefore has 1995 steps against
            // PU80-9.5's 9975.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU80_19);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU80-19";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 19.95 = 1.05 × 19. Ranges 39.9, 59.85 and 79.8 follow, the same four limits that
            // PU40-19 holds, each at 1995 steps.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 19.95f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 39.9f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 59.85f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 79.8f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU100-15 has VoltageMax 105 with step 0.1 and range 0 current 15.75 with step 0.01.
            // That step is ten times PU100-7.5's 0.001.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU100_15);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU100-15";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 15.75 / 0.01 = 1575 steps, and range 3's 63 / 0.04 is also 1575. 15.75 is also range
            // 1 of PU100-7.5 and range 2 of both PU150-5 and PU300-5.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 47.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU150-10 has limits 157.5 and 10.5 with a 0.01 current step. Its range 0 limit of
            // 10.5 equals range 1 of PU150-5, range 3 of PU300-2.5 and range 1 of PU300-5.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU150_10);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU150-10";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 10.5 / 0.01 = 1050 steps, and range 3's 42 / 0.04 = 1050. The voltage has 157.5 /
            // 0.1 = 1575 steps in each range.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU300-5 keeps the 0.001 current step of PU300-2.5 rather than moving to 0.01 as
            // PU150-10 did, so its 5.25 limit spans 5250 steps. Its four current limits are
            // identical to PU150-5's.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU300_5);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU300-5";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Range 3's 21 / 0.004 = 5250, the same count as range 0. The voltage has 315 / 0.1 =
            // 3150 steps in each range.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 5.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU600-2.6 has limits 630 and 2.73 = 1.05 × 2.6. Its ranges go 2.73, 5.46, 8.19 and
            // 10.92, and 2.73 and 5.46 equal PU600-1.3's ranges 1 and 3.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU600_2_6);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU600-2.6";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 2.73 / 0.001 = 2730 steps, and 10.92 / 0.004 = 2730. Range 2's 8.19 / 0.003 gives
            // the same count.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 2.73f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 5.46f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 8.19f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 10.92f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // The last twelve blocks have enum members ending in _S2 and ModelNames ending in
            // "-S2". The suffix appears only in those two places and in no other field. PU8-400-S2
            // holds the largest current limits in the table, reaching 1680 in range 3.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU8_400_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU8-400-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 420 = 1.05 × 400 at step 0.1, which is 4200 steps, and 1680 / 0.4 = 4200 in range 3.
            // The voltage keeps 8.4 at step 0.001, as in the other 8-named models.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 420f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 840f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 1260f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 8.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 1680f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU10-330-S2 is the only 10-named model. Its VoltageMax of 10.5 = 1.05 × 10 uses step
            // 0.01, giving 1050 voltage steps, whereas the 8-named models use 0.001.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU10_330_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU10-330-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 346.5 = 1.05 × 330 at step 0.1 gives 3465 steps, and 1386 / 0.4 in range 3 gives
            // 3465. Range 1's 693 equals range 2 of PU15-220-S2.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 346.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 693f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 1039.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 10.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 1386f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU15-220-S2 has VoltageMax 15.75 = 1.05 × 15 with step 0.01, which is 1575 steps.
            // That voltage ceiling appears in no other block.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU15_220_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU15-220-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 231 = 1.05 × 220, and 231 / 0.1 = 2310 steps, matched by 924 / 0.4 in range 3. 693
            // in range 2 also shows up as range 1 of PU10-330-S2 and range 3 of PU20-165-S2.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 231f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 462f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 693f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 15.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 924f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // For PU20-165-S2, 165 × 1.05 is 173.25, written here as 173.3. The later ranges,
            // 346.5, 519.8 and 693, are 2, 3 and 4 times 173.25, with 519.75 shown as 519.8. The
            // step counts therefore differ slightly by range: 1733 in range 0, 1732.5 in ranges 1
            // and 3, and about 1732.67 in range 2.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU20_165_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU20-165-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Range 0's step is 0.1, ten times PU20-76's 0.01. Among the S2 models, those named 30
            // and below use 0.1 current steps, while those named 40 and above use 0.01 or 0.001.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 173.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 346.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 519.8f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 21f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 693f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU30-110-S2 has limits 31.5 and 115.5 = 1.05 × 110. A step of 0.1 gives 1155 current
            // steps per range, for example 462 / 0.4 in range 3.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU30_110_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU30-110-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Ranges 1 to 3 are 231, 346.5 and 462, which are 2, 3 and 4 × 115.5, with steps 0.2
            // to 0.4. 346.5 equals range 0 of PU10-330-S2.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 115.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 231f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 346.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 31.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 462f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU40-85-S2 is the first S2 model with a 0.01 current step. 89.25 = 1.05 × 85 gives
            // 8925 steps, and 357 / 0.04 in range 3 also gives 8925.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU40_85_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU40-85-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // The voltage gives 42 / 0.01 = 4200 steps, the same as PU40-19 and PU40-38, so the
            // three 40-named models differ only in their current fields besides Model and
            // ModelName.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 89.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 178.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 267.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 42f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 357f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU60-55-S2 has limits 63 and 57.75. 57.75 / 0.01 = 5775 steps, and 231 / 0.04 =
            // 5775. Range 2's 173.25 is the unrounded 1.05 × 165 that PU20-165-S2 writes as 173.3.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU60_55_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU60-55-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Range 1's 115.5 matches range 0 of PU30-110-S2, and range 3's 231 matches range 0 of
            // PU15-220-S2, so S2 models share limits at different range indices.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 57.75f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 115.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 173.25f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 63f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 231f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU80-42-S2 has limits 84 and 44.1 = 1.05 × 42. That is 4410 steps at 0.01, and 176.4
            // / 0.04 = 4410.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU80_42_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU80-42-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 88.2, 132.3 and 176.4 follow as 2, 3 and 4 × 44.1. One decimal suffices for all four
            // limits, although each step has two.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 44.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 88.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 132.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 84f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 176.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU100-33-S2 has VoltageMax 105 at step 0.1 and range 0 current 34.65 = 1.05 × 33 at
            // step 0.01. That is 3465 steps, the same count as PU10-330-S2, and range 2's 103.95 /
            // 0.03 also gives 3465.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU100_33_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU100-33-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 69.3 in range 1 equals range 2 of PU150-22-S2. 138.6 in range 3 is the largest
            // current limit among the three 100-named models.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 34.65f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 69.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 103.95f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 105f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 138.6f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU150-22-S2 has limits 157.5 and 23.1 = 1.05 × 22. That is 2310 steps at 0.01, and
            // 92.4 / 0.04 = 2310.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU150_22_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU150-22-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // The voltage keeps 157.5 / 0.1 = 1575 steps, as in PU150-5 and PU150-10. Besides
            // Model and ModelName, only the current fields tell the three 150-named models apart.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 23.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 46.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 69.3f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 157.5f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 92.4f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // PU300-11-S2 has limits 315 and 11.55 = 1.05 × 11. That is 1155 steps at 0.01, and
            // 46.2 / 0.04 = 1155. 11.55 is also range 1 of PU600-5.5-S2.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU300_11_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU300-11-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // Ranges 23.1, 34.65 and 46.2 follow. 34.65 is also range 0 of PU100-33-S2, so one
            // current limit can be shared by models with different voltage ceilings.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 11.55f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.01f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 23.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.02f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 34.65f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.03f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 315f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 46.2f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.04f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;

            // This is the last block. PU600_5_5_S2 maps to "PU600-5.5-S2": the enum member cannot
            // hold "." or "-", so both become underscores, and only the ModelName string shows
            // which is which. A PUModel member numbered after this one would keep default values
            // in its slot.
            iIndex = Convert.ToInt32(TablePowerSupply.PUModel.PU600_5_5_S2);
            m_TablePowerSupplyPUInfo[iIndex].Series = iSeries;
            m_TablePowerSupplyPUInfo[iIndex].Model = iIndex;
            m_TablePowerSupplyPUInfo[iIndex].SeriesName = "PU";
            m_TablePowerSupplyPUInfo[iIndex].ModelName = "PU600-5.5-S2";
            m_TablePowerSupplyPUInfo[iIndex].MasterSlave = 3;
            m_TablePowerSupplyPUInfo[iIndex].ChannelMax = 1;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceGPIB = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceRS232C = true;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceUSB = false;
            m_TablePowerSupplyPUInfo[iIndex].InterfaceLAN = false;

            m_TablePowerSupplyPUInfo[iIndex].Range = new TablePowerSupply.POWER_SUPPLY_RANGE[4];

            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].VoltageDecimal = 3;

            // 5.775 = 1.05 × 5.5 needs the 0.001 step, giving 5775 steps in each range, for
            // example 17.325 / 0.003 and 23.1 / 0.004. This is the only S2 model with a 0.001
            // current step.
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMax = 5.775f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentResolution = 0.001f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[0].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMax = 11.55f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentResolution = 0.002f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[1].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMax = 17.325f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentResolution = 0.003f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[2].PowerResolution = 0f;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMax = 630f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageResolution = 0.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].VoltageDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMax = 23.1f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentResolution = 0.004f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].CurrentDecimal = 3;

            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMax = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerMin = 0f;
            m_TablePowerSupplyPUInfo[iIndex].Range[3].PowerResolution = 0f;
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the operator and not rethrown, so the method always
                // returns normally. Entries after the failing statement keep their default values.
                // If the failure comes before the array is assigned, m_TablePowerSupplyPUInfo
                // keeps whatever it held before. The caption is the declaring type's full name
                // plus the method name, for example
                // "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPUInfo".
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs whether the fill finished or failed, and only after the catch's modal
                // message box has been closed. GC.Collect forces a full collection and blocks the
                // calling thread while it runs. An array from an earlier call becomes collectable
                // once the field holds the new array, provided nothing else still refers to it.
                System.GC.Collect();
                // This blocks until the finalizer thread has run the finalizers queued by that
                // collection, so those objects are finalized before the method returns. The memory
                // of finalized objects is reclaimed only by a later collection.
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
