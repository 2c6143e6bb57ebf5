/*
 * Fills a lookup table of fixed specifications for one family of power supplies, one entry per
 * member of the PSUModel enum, held in the m_TablePowerSupplyPSUInfo field that the rest of the
 * partial class shares. The single method sizes the array from the enum and then writes each
 * model's slot in turn. Each slot gets its identity fields, a set of interface flags and an array
 * of operating ranges with voltage, current and power limits, resolutions and display decimals.
 * Slots are addressed by the enum member's integer value, so readers of the table find a model by
 * converting its PSUModel value to int. Errors become a message box instead of an exception, and a
 * forced garbage collection runs on every exit.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// Rebuilds m_TablePowerSupplyPSUInfo from scratch on each call; it takes no input and
        /// returns nothing, so the field is its only result. Code that indexes that field by a
        /// PSUModel value needs this method to have run first, because until then the field holds
        /// whatever it held before. Each block follows one pattern: pick the slot with
        /// Convert.ToInt32 on the enum member, then assign fields one at a time. Adding a model
        /// means adding an enum member and a matching block here. A member with no block keeps
        /// default values: null strings, null Range, false flags and zero numbers.
        /// </summary>
        private void mInitTablePowerSupplyPSUInfo()
        {
            // The try covers the array allocation as well as every block, so any exception from
            // sizing, indexing or filling lands in the catch below. After the try or catch, the
            // finally calls GC.Collect and then GC.WaitForPendingFinalizers, which forces a full
            // collection and blocks until queued finalizers have run. This pause happens on
            // success and failure alike, so it is part of the cost of every call.
            try
            {
                // A const local, so each written slot, the None placeholder included, gets the
                // same series value. A slot that no block below writes keeps the default value of
                // PowerSupplySeries instead, and checking Series is one way to tell a written slot
                // from an untouched one, as long as the enum's default is not PSU.
                const PowerSupplySeries psuSeries = PowerSupplySeries.PSU;
                // The length is the count of PSUModel members, but the slots are addressed by each
                // member's integer value. The two agree only if the values run contiguously from
                // zero. The blocks below fill 15 slots, so with members valued 0 to 14 the array
                // has length 15 and every index fits. A member valued 15 or more would make its
                // block throw IndexOutOfRangeException, which the catch reports. The new array
                // replaces the old reference at once, so a failure further down leaves a partly
                // filled table in the field, not the earlier one.
                m_TablePowerSupplyPSUInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSUModel)).Length];

                // ── None ──
                int s = Convert.ToInt32(PSUModel.None);
                // Fields are written directly on array elements, as in
                // m_TablePowerSupplyPSUInfo[s].Series, and no slot is ever constructed. That works
                // because writing through an array element of a value type changes the stored
                // element in place. If TABLE_POWER_SUPPLY_INFO were a class, each slot would start
                // null and this first write would throw NullReferenceException. The same holds for
                // POWER_SUPPLY_RANGE elements inside each Range array.
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                // Model is set to the slot index itself, so every written entry satisfies
                // table[i].Model == i. Code that copies an entry out of the table can then find
                // the enum member again from Model alone. Every block below keeps this rule by
                // assigning s.
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                // A single dash rather than null, so code that reads ModelName gets a non-null
                // string for the None slot as well as for real models.
                m_TablePowerSupplyPSUInfo[s].ModelName = "-";
                // The None slot sets MasterSlave and ChannelMax to 0, while every model block
                // below sets them to 3 and 1. A check for a positive ChannelMax therefore tells
                // None apart from the real models in this table.
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 0;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 0;
                // All four interface flags are false for None. Every model block below sets GPIB,
                // RS232C and USB to true and LAN to false, so code that filters models by
                // interface finds the same answer for each model in this series.
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = false;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = false;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = false;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                // None gets one range where every model below gets four. Code that loops up to
                // Range.Length handles both cases, but code that reads Range[1] to Range[3] by
                // fixed index throws IndexOutOfRangeException on the None entry.
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[1];
                // Max, Min and Resolution are all zero for voltage here, and the same goes for
                // current and power below. Each range of None therefore allows only the single
                // value 0.
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 0;
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0;
                // The decimal count stays at 3 even though every limit is zero, so a None value
                // would still be formatted with three places, as 0.000. Every range of every model
                // in this table uses 3 for both VoltageDecimal and CurrentDecimal.
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 0;
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0;
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                // The range struct has no PowerDecimal assignment anywhere in this method.
                // Whatever field the struct may have for it keeps its default of zero in every
                // entry.
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0;
                // A PowerResolution of zero only occurs in the None entry; every real range below
                // has 0.01 to 0.04.
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0;

                // ── PSU6-200 ──
                s = Convert.ToInt32(PSUModel.PSU6_200);
                // Each model block follows the same layout as None: identity, interfaces, then
                // Range with four entries indexed 0 to 3. Within a model, VoltageMax and
                // VoltageResolution stay the same in all four ranges. CurrentMax, PowerMax,
                // CurrentResolution and PowerResolution in range n are (n+1) times the range 0
                // values. Every minimum is 0.
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                // ModelName is set by hand, separately from the enum member used for s. Nothing
                // here checks that the two match, so renaming either one means updating both.
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU6-200";
                // Same MasterSlave and ChannelMax values as every other model block in this table.
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                // Range is a fresh four-element array for this slot. Since POWER_SUPPLY_RANGE
                // elements are values, all their fields start at zero, and each one is then set
                // explicitly below.
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                // This is the only model in the table with VoltageResolution 0.001; every other
                // model uses 0.01. VoltageDecimal is 3 in both cases, so the voltage resolution
                // fits in the displayed places either way.
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 6.3f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.001f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // Range 0 current runs from 0 to 210 in steps of 0.1. The later ranges scale both
                // figures: 420 and 0.2, 630 and 0.3, 840 and 0.4.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 210f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                // Throughout this table, the range 0 PowerMax equals VoltageMax × CurrentMax ÷
                // 1.05. Here 6.3 × 210 = 1323, and 1323 ÷ 1.05 = 1260. Each model below obeys the
                // same relation, which is a quick check when adding or editing a block.
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1260f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 6.3f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.001f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                // Range 1 doubles the current figures of range 0 (210 → 420, 0.1 → 0.2) and the
                // power figures (1260 → 2520, 0.01 → 0.02), while voltage stays at 6.3 with step
                // 0.001.
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 420f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 2520f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 6.3f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.001f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                // Range 2 is three times range 0: current 3 × 210 = 630 with step 3 × 0.1 = 0.3,
                // and power 3 × 1260 = 3780 with step 0.03.
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 630f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 3780f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 6.3f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.001f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // Range 3 is four times range 0: current 4 × 210 = 840 with step 0.4, and power 4
                // × 1260 = 5040 with step 0.04. This pattern of one to four times is the same in
                // every model block that follows.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 840f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 5040f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU8-180 ──
                s = Convert.ToInt32(PSUModel.PSU8_180);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU8-180";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                // From this model on, VoltageResolution is 0.01, ten times the step of the block
                // above, while VoltageMax again stays the same (8.4) in all four ranges.
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 8.4f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 189f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                // Check with the power relation: 8.4 × 189 = 1587.6, and 1587.6 ÷ 1.05 = 1512. At
                // 1512 this is the lowest range 0 PowerMax among the real models in this table.
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1512f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 8.4f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 378f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3024f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 8.4f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 567f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4536f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 8.4f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 756f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                // Range 3 is four times range 0: 4 × 189 = 756 for current and 4 × 1512 = 6048 for
                // power.
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6048f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU12.5-120 ──
                s = Convert.ToInt32(PSUModel.PSU12_5_120);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU12.5-120";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                // 13.125 is exactly representable as a float, but values such as 0.01f, 0.1f or
                // 79.8f are not. Any code that compares against these limits or divides by these
                // steps works with the nearest float, not the decimal written here.
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 13.125f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 126f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                // 13.125 × 126 = 1653.75, and 1653.75 ÷ 1.05 = 1575. The same 1575 appears as
                // range 0 PowerMax in several blocks below, whose voltage and current pairs also
                // multiply to 1653.75.
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 13.125f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 252f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 13.125f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 378f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 13.125f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 504f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                // 4 × 1575 = 6300, the range 3 PowerMax shared by every model whose range 0 power
                // is 1575.
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU15-100 ──
                s = Convert.ToInt32(PSUModel.PSU15_100);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU15-100";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 15.75f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 15.75 × 105 = 1653.75, giving the same range 0 PowerMax of 1575 as the block
                // above, even though the voltage is higher and the current lower.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 15.75f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 210f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 15.75f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 315f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 15.75f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // Range 3 current is 4 × 105 = 420 with step 4 × 0.1 = 0.4.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 420f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU20-76 ──
                s = Convert.ToInt32(PSUModel.PSU20_76);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU20-76";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 21f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // Here range 0 has a current step of 0.01, not 0.1. The table splits in two groups
                // on this point: PSU6-200, PSU8-180, PSU12.5-120, PSU15-100, PSU30-50, PSU50-30
                // and PSU80-19 start at 0.1, while the rest start at 0.01. Either way the step
                // scales by one to four across ranges 0 to 3, here 0.01, 0.02, 0.03 and 0.04.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 79.8f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                // 21 × 79.8 = 1675.8, and 1675.8 ÷ 1.05 = 1596. The models whose range 0 power is
                // 1596 have pairs multiplying to 1675.8.
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1596f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 21f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 159.6f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3192f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 21f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 239.4f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4788f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 21f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 79.8 = 319.2 for current and 4 × 1596 = 6384 for power. 6384 is the range 3
                // power limit shared by the 1596 group.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 319.2f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6384f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU30-50 ──
                s = Convert.ToInt32(PSUModel.PSU30_50);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU30-50";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 31.5 × 52.5 = 1653.75, so range 0 PowerMax is 1575. This model uses the 0.1
                // starting current step.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 52.5f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 157.5f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 52.5 = 210 for current with step 0.4, and 4 × 1575 = 6300 for power.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 210f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU40-38 ──
                s = Convert.ToInt32(PSUModel.PSU40_38);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU40-38";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 42f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 42 × 39.9 = 1675.8, so range 0 PowerMax is 1596, with the 0.01 starting current
                // step.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 39.9f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1596f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 42f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 79.8f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3192f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 42f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 119.7f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4788f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 42f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 39.9 = 159.6 for current and 4 × 1596 = 6384 for power. Neither 39.9 nor
                // 159.6 is exact as a float.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 159.6f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6384f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU50-30 ──
                s = Convert.ToInt32(PSUModel.PSU50_30);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU50-30";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 52.5f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 52.5 × 31.5 = 1653.75, which gives range 0 PowerMax 1575. It is the same product
                // as the block two above, with voltage and current swapped.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 52.5f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 63f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 52.5f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 94.5f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 52.5f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 31.5 = 126 for current and 4 × 1575 = 6300 for power.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 126f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU60-25 ──
                s = Convert.ToInt32(PSUModel.PSU60_25);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU60-25";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 63f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 63 × 26.25 = 1653.75, which gives range 0 PowerMax 1575, with the 0.01 starting
                // current step.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 26.25f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 63f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 52.5f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 63f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                // Range 2 is 3 × 26.25 = 78.75 for current with step 0.03, and 3 × 1575 = 4725 for
                // power.
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 78.75f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 63f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU80-19 ──
                s = Convert.ToInt32(PSUModel.PSU80_19);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU80-19";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 84f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 84 × 19.95 = 1675.8, so range 0 PowerMax is 1596. This block has the 0.1
                // starting current step even though its current limit is among the lower ones in
                // the table.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 19.95f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.1f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1596f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 84f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 39.9f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.2f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3192f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 84f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                // Range 2 is 3 × 19.95 = 59.85 for current with step 0.3, and 3 × 1596 = 4788 for
                // power.
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 59.85f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.3f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4788f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 84f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 79.8f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.4f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6384f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU100-15 ──
                s = Convert.ToInt32(PSUModel.PSU100_15);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU100-15";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 105 × 15.75 = 1653.75, which gives range 0 PowerMax 1575, with the 0.01 starting
                // current step.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 15.75f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 47.25f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 105f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 15.75 = 63 for current with step 0.04, and 4 × 1575 = 6300 for power.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 63f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU150-10 ──
                s = Convert.ToInt32(PSUModel.PSU150_10);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU150-10";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 157.5f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 157.5 × 10.5 = 1653.75, which gives range 0 PowerMax 1575.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 10.5f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 157.5f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 21f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 157.5f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 31.5f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 157.5f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 10.5 = 42 for current with step 0.04, and 6300 for power.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 42f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU300-5 ──
                s = Convert.ToInt32(PSUModel.PSU300_5);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU300-5";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 315f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 315 × 5.25 = 1653.75, which gives range 0 PowerMax 1575. It uses the 0.01
                // starting current step.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 5.25f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1575f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 315f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 10.5f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3150f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 315f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 15.75f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4725f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 315f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 5.25 = 21 for current and 4 × 1575 = 6300 for power.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 21f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6300f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU400-38 ──
                s = Convert.ToInt32(PSUModel.PSU400_38);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU400-38";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 420f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 420 × 3.99 = 1675.8, and 1675.8 ÷ 1.05 = 1596. The current limit is the value
                // written here, whatever the digits in ModelName suggest.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 3.99f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1596f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 420f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 7.98f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3192f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 420f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 11.97f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4788f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 420f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                // 4 × 3.99 = 15.96 for current with step 0.04, and 4 × 1596 = 6384 for power.
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 15.96f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6384f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;

                // ── PSU600-26 ──
                s = Convert.ToInt32(PSUModel.PSU600_26);
                m_TablePowerSupplyPSUInfo[s].Series = psuSeries;
                m_TablePowerSupplyPSUInfo[s].Model = s;
                m_TablePowerSupplyPSUInfo[s].SeriesName = "PSU";
                m_TablePowerSupplyPSUInfo[s].ModelName = "PSU600-26";
                m_TablePowerSupplyPSUInfo[s].MasterSlave = 3;
                m_TablePowerSupplyPSUInfo[s].ChannelMax = 1;
                m_TablePowerSupplyPSUInfo[s].InterfaceGPIB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceRS232C = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceUSB = true;
                m_TablePowerSupplyPSUInfo[s].InterfaceLAN = false;
                m_TablePowerSupplyPSUInfo[s].Range = new POWER_SUPPLY_RANGE[4];
                m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMax = 630f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].VoltageDecimal = 3;
                // 630 × 2.73 = 1719.9, and 1719.9 ÷ 1.05 = 1638. That makes this the highest range
                // 0 PowerMax in the table, and the only model outside the 1512, 1575 and 1596
                // values.
                m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMax = 2.73f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[0].PowerMax = 1638f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[0].PowerResolution = 0.01f;
                m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMax = 630f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMax = 5.46f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentResolution = 0.02f; m_TablePowerSupplyPSUInfo[s].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[1].PowerMax = 3276f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[1].PowerResolution = 0.02f;
                m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMax = 630f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMax = 8.19f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentResolution = 0.03f; m_TablePowerSupplyPSUInfo[s].Range[2].CurrentDecimal = 3;
                // Range 2 is 3 × 2.73 = 8.19 for current and 3 × 1638 = 4914 for power.
                m_TablePowerSupplyPSUInfo[s].Range[2].PowerMax = 4914f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[2].PowerResolution = 0.03f;
                m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMax = 630f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageResolution = 0.01f; m_TablePowerSupplyPSUInfo[s].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMax = 10.92f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentResolution = 0.04f; m_TablePowerSupplyPSUInfo[s].Range[3].CurrentDecimal = 3;
                // 4 × 1638 = 6552, the largest PowerMax in any range of any entry. The block ends
                // the try, so if every block succeeds, the catch is skipped and only the finally's
                // garbage collection follows.
                m_TablePowerSupplyPSUInfo[s].Range[3].PowerMax = 6552f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerMin = 0f; m_TablePowerSupplyPSUInfo[s].Range[3].PowerResolution = 0.04f;
            }
            catch (Exception ex)
            {
                // The caption is the class's full name plus the method name, e.g.
                // "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSUInfo". The exception is not
                // rethrown, so the method returns normally with entries filled only up to the
                // failing block. The caller gets no signal other than the message box.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally { GC.Collect(); GC.WaitForPendingFinalizers(); }
        }
    }
}
