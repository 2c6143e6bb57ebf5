/*
 * Fills a lookup table with the fixed capabilities of each PSB2K model: series and model names,
 * channel count, a master-slave count, which remote interfaces exist, and one or more voltage,
 * current and power range records. The single method allocates one slot per member of the
 * PSB2KModel enum. It then writes each model's slot at the index given by that member's integer
 * value, so later reads can index the array directly by model. Every slot carries the same series
 * value and the "PSB2K" series name. Any exception is reported in a message box instead of
 * propagating, and a forced garbage collection runs whether or not filling succeeded.
 */
using System;

using System.Windows.Forms;
using System.Reflection;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// Each call to mInitTablePowerSupplyPSB2KInfo assigns a fresh array here rather than
        /// updating the old one, so references taken before a later call keep the previous table.
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPSB2KInfo;

        /// <summary>
        /// Has no parameters or return value; its only output is the field above. Entries are
        /// written one model at a time with the same block of assignments, so adding a model means
        /// adding a PSB2KModel member and a matching block here. A member without a block keeps
        /// whatever a newly allocated array slot holds.
        /// </summary>
        private void mInitTablePowerSupplyPSB2KInfo()
        {
            // The try also covers the allocation, so a failure leaves the field as it stood at
            // that moment: the old array if allocation failed, or the new, partly filled array if
            // a later assignment threw. Nothing is rethrown, so the caller carries on normally
            // after the message box.
            try
            {
                // Holds the one series value stamped into the Series field of every entry below.
                PowerSupplySeries ePowerSupplySeries;

                // Reused for every model block and reassigned to the next model's index before
                // that model's fields are written, so a block copied without updating its index
                // line would overwrite the previous model's slot.
                int nIndexElement;

                ePowerSupplySeries = PowerSupplySeries.PSB2K;
                // Sized by the count of enum members, not by the largest member value. Indexing by
                // Convert.ToInt32 therefore relies on the members covering 0 to Length-1. A member
                // whose value is at or beyond Length raises IndexOutOfRangeException, which the
                // catch below turns into a message box. For example, six members numbered 0 to 5
                // give a length of 6, and every index fits.
                m_TablePowerSupplyPSB2KInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSB2KModel)).Length];


                // The None slot is filled like a real model but with all limits zero, no
                // interfaces and "-" as its model name, giving a complete entry for the no-model
                // case.
                nIndexElement = Convert.ToInt32(PSB2KModel.None);

                m_TablePowerSupplyPSB2KInfo[nIndexElement].Series = ePowerSupplySeries;
                // Model stores the slot's own index, so an entry read back from the table still
                // tells which PSB2KModel it describes.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Model = nIndexElement;
                // SeriesName is the same literal in every entry, while ModelName repeats the enum
                // member's name as plain text, so renaming a PSB2KModel member leaves this text
                // unchanged.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].SeriesName = "PSB2K";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ModelName = "-";
                // MasterSlave is 0 here and for every single-range model below. In each entry of
                // this table the Range array has MasterSlave + 1 elements (0 gives 1, 4 gives 5, 8
                // gives 9), though nothing in this method enforces that link.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].MasterSlave = 0;
                // ChannelMax 0 marks the None entry; the real models here have 1, except PSB2400L2
                // with 2.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ChannelMax = 0;
                // The four interface flags are all false only in the None entry; every real model
                // below sets GPIB, RS232C and USB to true and LAN to false.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceGPIB = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceRS232C = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceUSB = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceLAN = false;
                // Even the None entry gets a one-element Range array, so every slot written here
                // has a Range[0].
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMax = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageResolution = 0;
                // The decimal fields are 3 in every range of this table, including the zeroed None
                // range, and do not change with the resolution value.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMax = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentResolution = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerResolution = 0;

                // PSB2400L is the largest entry, with nine ranges and MasterSlave 8.
                nIndexElement = Convert.ToInt32(PSB2KModel.PSB2400L);

                m_TablePowerSupplyPSB2KInfo[nIndexElement].Series = ePowerSupplySeries;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Model = nIndexElement;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].SeriesName = "PSB2K";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ModelName = "PSB2400L";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].MasterSlave = 8;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ChannelMax = 1;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceGPIB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceRS232C = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceUSB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceLAN = false;
                // Ranges 0 to 7 keep 82 V and step the current in multiples of 41 A: 41, 82, 123,
                // 123, 164, 205, 246 and 287. Range 2 and Range 3 hold the same limits, so from
                // Range 4 onward index k gives k × 41 A (Range 4 is 164 A), while below that index
                // k gives (k+1) × 41 A.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range = new POWER_SUPPLY_RANGE[9];
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMax = 82.0F;
                // VoltageMin, CurrentMin and PowerMin are 0 in every range of every model, so the
                // lower limit never depends on the selected range.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMax = 41.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentDecimal = 3;
                // In ranges 0 to 7, PowerMax is ten times CurrentMax: 41 A gives 410 W here, and
                // 287 A gives 2870 W in Range 7. It is not voltage times current, since 82 × 41
                // would be 3362.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMax = 410.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMin = 0;
                // PowerResolution is set per range (10, 100, 99, 99, 100, 100, 96, 98 and 1 W
                // across this model) and is not derived from any other field.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerResolution = 10.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageMax = 82.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentMin = 0;
                // CurrentResolution is likewise set range by range (0.01, 0.1, 0.09, 0.08, 0.06,
                // 0.07) rather than computed from CurrentMax.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentResolution = 0.1F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].PowerMax = 820F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].PowerResolution = 100F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentMax = 123F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentResolution = 0.09F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].PowerMax = 1230F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].PowerResolution = 99F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentMax = 123F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentResolution = 0.09F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].PowerMax = 1230F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].PowerResolution = 99F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentMax = 164F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentResolution = 0.08F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].PowerMax = 1640F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].PowerResolution = 100F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].CurrentMax = 205F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].CurrentResolution = 0.1F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].PowerMax = 2050F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[5].PowerResolution = 100F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].CurrentMax = 246F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].CurrentResolution = 0.06F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].PowerMax = 2460F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[6].PowerResolution = 96F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].CurrentMax = 287F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].CurrentResolution = 0.07F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].PowerMax = 2870F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[7].PowerResolution = 98F;
                // Range 8 leaves the pattern. Voltage doubles to 164 V while current drops back to
                // 41 A, PowerMax is 820 W, and PowerResolution is 1 W.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].VoltageMax = 164F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].CurrentMax = 41F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].CurrentResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].PowerMax = 820F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[8].PowerResolution = 1F;

                // PSB2400L2 is the only entry with two channels. Its single range holds 84 V, 42 A
                // and 420 W, slightly above the 82 V and 41 A of PSB2400L Range 0.
                nIndexElement = Convert.ToInt32(PSB2KModel.PSB2400L2);

                m_TablePowerSupplyPSB2KInfo[nIndexElement].Series = ePowerSupplySeries;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Model = nIndexElement;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].SeriesName = "PSB2K";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ModelName = "PSB2400L2";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].MasterSlave = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ChannelMax = 2;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceGPIB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceRS232C = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceUSB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceLAN = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMax = 84.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMax = 42F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMax = 420F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerResolution = 10F;

                // PSB2800L follows the PSB2400L layout with MasterSlave 4 and five ranges. Ranges
                // 0 to 3 keep 82 V, with current in steps of 82 A (82, 164, 246, 328) and PowerMax
                // at ten times the current. Range 4 switches to 164 V and 82 A.
                nIndexElement = Convert.ToInt32(PSB2KModel.PSB2800L);

                m_TablePowerSupplyPSB2KInfo[nIndexElement].Series = ePowerSupplySeries;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Model = nIndexElement;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].SeriesName = "PSB2K";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ModelName = "PSB2800L";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].MasterSlave = 4;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ChannelMax = 1;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceGPIB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceRS232C = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceUSB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceLAN = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range = new POWER_SUPPLY_RANGE[5];
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMax = 82.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMax = 820F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerResolution = 10F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentMax = 164F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentResolution = 0.1F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].PowerMax = 1640F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[1].PowerResolution = 100F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentMax = 246F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentResolution = 0.1F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].PowerMax = 2460F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[2].PowerResolution = 99F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentMax = 328F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentResolution = 0.1F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].PowerMax = 3280F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[3].PowerResolution = 100F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageMax = 164F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageMin = 0;
                // This is the only range in the table with a voltage resolution of 0.02 instead of
                // 0.01. PSB2400L Range 8 reaches the same 164 V with 0.01.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageResolution = 0.02F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentMax = 82F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentResolution = 0.1F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].PowerMax = 1640F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[4].PowerResolution = 10F;

                // The two H models share 840 V, a single range and MasterSlave 0, and differ in
                // current and power. PSB2400H has 3.15 A and 420 W, while PSB2800H has 6.3 A and
                // 840 W, so doubling the current doubles PowerMax.
                nIndexElement = Convert.ToInt32(PSB2KModel.PSB2400H);

                m_TablePowerSupplyPSB2KInfo[nIndexElement].Series = ePowerSupplySeries;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Model = nIndexElement;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].SeriesName = "PSB2K";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ModelName = "PSB2400H";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].MasterSlave = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ChannelMax = 1;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceGPIB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceRS232C = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceUSB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceLAN = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range = new POWER_SUPPLY_RANGE[1];
                // Voltage resolution stays 0.01 even at 840 V, the same step used on the 82 V
                // models.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMax = 840.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageDecimal = 3;
                // Unlike the L models, PowerMax here is not ten times CurrentMax: 3.15 A is paired
                // with 420 W.
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMax = 3.15F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMax = 420.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerResolution = 10F;

                nIndexElement = Convert.ToInt32(PSB2KModel.PSB2800H);

                m_TablePowerSupplyPSB2KInfo[nIndexElement].Series = ePowerSupplySeries;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Model = nIndexElement;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].SeriesName = "PSB2K";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ModelName = "PSB2800H";
                m_TablePowerSupplyPSB2KInfo[nIndexElement].MasterSlave = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].ChannelMax = 1;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceGPIB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceRS232C = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceUSB = true;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].InterfaceLAN = false;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMax = 840.0F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMax = 6.3F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentResolution = 0.01F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMax = 840F;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSB2KInfo[nIndexElement].Range[0].PowerResolution = 10F;


            }
            catch (Exception ex)
            {
                // The caption is built from the reflected type and method names, giving
                // "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSB2KInfo"; renaming the class,
                // namespace or method changes what the operator sees.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after both success and failure. GC.Collect forces a collection of all
                // generations, and the next call blocks this thread until the finalizer queue has
                // drained, so every call to this method pays that pause.
                GC.Collect();
                // Objects whose finalizers run during this wait are not reclaimed by the
                // collection above; only a later collection frees them.
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
