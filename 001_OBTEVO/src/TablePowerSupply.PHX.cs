/*
 * Builds a fixed lookup table of PHX power-supply models in the instance field
 * m_TablePowerSupplyPHXInfo. Each entry holds a model's identity, channel count, interface flags
 * and one output range with voltage, current and power limits and resolutions. The array is sized
 * from the number of PHXModel members, and each model is filed at its member's integer value, so
 * the enum value doubles as the table index. A single try covers allocation and every entry. Any
 * failure is reported in a message box, and a finally block forces a garbage collection whether or
 * not the table was completed.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using System.IO.Ports;
using System.Management;


namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// Returns nothing; its only result is the new array stored in the field. Each call
        /// allocates a fresh array and rebinds the field to it, so a second call discards the
        /// earlier table rather than patching it. The blocks below fill one entry each, writing
        /// fields in place through the array index instead of building an element and assigning it.
        /// </summary>
        private void mInitTablePowerSupplyPHXInfo()
        {
            // One try wraps the whole table. An exception in any block skips every later block, so
            // the field can hold a partly filled table after an error.
            try
            {
                // One local series value is copied into every entry's Series field, so all
                // entries, the None placeholder included, report the same series.
                PowerSupplySeries eSeries = PowerSupplySeries.PHX;

                // Length is the count of PHXModel members, and each entry is later found by its
                // member's integer value, so indexing only works while those values run 0 to
                // Length-1. For example, 15 members numbered 0 to 14 give 15 slots. A member whose
                // value is Length or more makes the indexer throw IndexOutOfRangeException, which
                // lands in the catch. Slots that no block below writes keep their default values.
                m_TablePowerSupplyPHXInfo = new TABLE_POWER_SUPPLY_INFO[System.Enum.GetValues(enumType: typeof(PHXModel)).Length];

                // ii is reused as the slot index for every block and is reassigned at the top of
                // each one. A block therefore writes only its own entry. If two members shared one
                // integer value, the later block would overwrite the earlier one.
                int ii;

                // None
                ii = Convert.ToInt32(value: PHXModel.None);

                // The None placeholder gets the same series as real models, so a series check
                // alone cannot tell it apart from them. Its zero ChannelMax and zero limits are
                // what mark it as empty.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                // Model stores the slot index itself, so an entry read out of the table still
                // carries the integer it was filed under. For None, that is None's own enum value.
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                // A dash stands in for a model name, so the None entry has a non-null ModelName
                // string like every real model.
                m_TablePowerSupplyPHXInfo[ii].ModelName = "-";

                // MasterSlave is 0 here and in every model block below. No entry in this table
                // sets any other value.
                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                // Zero channels marks the placeholder. Every real model below sets 1.
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 0;

                // All four interface flags are false for None. Every real model below sets only
                // the RS232C flag true.
                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // None still gets a one-element Range array, so reading Range[0] of the
                // placeholder yields zeros rather than failing on a null array.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(0d);
                // Lower bounds are 0 here and in every block below, so every model's range starts
                // at zero output.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0d);
                // The placeholder uses 3 decimals for voltage, while every real model below uses
                // 4.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 3;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0d);
                // The placeholder's current decimal count of 3 likewise differs from the 4 used by
                // every real model.
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 3;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(0d);
                // The placeholder's power limits and resolution are all zero, which completes an
                // entry with no usable range.
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0d);


                // PHX30-200FC: 30 V, 200 A
                ii = Convert.ToInt32(value: PHXModel.PHX30_200FC);

                // From here, every model block writes the same fields in the same order with the
                // same fixed values. Only ModelName, the slot index, VoltageMax, CurrentMax and
                // PowerMax differ. A new model needs a new PHXModel member and a block like this
                // one.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                // The name text uses a hyphen where the enum member, being a C# identifier, uses
                // an underscore, so the two cannot be converted into each other by a plain
                // ToString or Parse.
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX30-200FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                // Each real model has exactly one channel, which matches the single-element Range
                // array below.
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                // RS232C is the only interface flagged for this and every other real model.
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // 31.5 is 30 × 1.05, five percent above the 30 V in the heading. The same rule
                // gives every voltage maximum: 63 = 60 × 1.05, 525 = 500 × 1.05 and 1050 = 1000 ×
                // 1.05.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(31.5d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                // The voltage step is 0.002 for every model. For this one, 31.5 / 0.002 gives
                // 15750 steps across the range.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(210d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                // The current step is 0.001 for every model. Here, 210 / 0.001 gives 210000 steps.
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                // The power step of 0.1 is the same for every model.
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX30-400FC: 30 V, 400 A
                ii = Convert.ToInt32(value: PHXModel.PHX30_400FC);

                // This entry differs from PHX30-200FC only in its name, its index and the current
                // and power maxima below.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX30-400FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(31.5d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(420d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX60-100FC: 60 V, 100 A
                ii = Convert.ToInt32(value: PHXModel.PHX60_100FC);

                // This is the first 60 V model. Voltage doubles while current halves against
                // PHX30-200FC, so the power limit comes out the same.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX60-100FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // 63 is 60 × 1.05.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(63d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(105d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);



                // PHX60-200FC: 60 V, 200 A
                ii = Convert.ToInt32(value: PHXModel.PHX60_200FC);

                // This entry pairs the 60 V limits with the 200 A current limit.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX60-200FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(63d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(210d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX500-12FC: 500 V, 12.6 A
                ii = Convert.ToInt32(value: PHXModel.PHX500_12FC);

                // This is the first 500 V model. Its heading already states the current with the
                // margin applied, 12.6 A rather than 12 A.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX500-12FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // 525 is 500 × 1.05.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(525d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(12.6d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);



                // PHX500-24FC: 500 V, 25.2 A
                ii = Convert.ToInt32(value: PHXModel.PHX500_24FC);

                // This entry doubles the current of PHX500-12FC at the same voltage.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX500-24FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(525d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(25.2d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);

                // PHX1000-6FC: 1000 V, 6.3 A
                ii = Convert.ToInt32(value: PHXModel.PHX1000_6FC);

                // This is the first 1000 V model, with the lowest current limit in the table.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX1000-6FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // 1050 is 1000 × 1.05, the highest voltage limit in the table.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(1050d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(6.3d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX1000-12FC: 1000 V, 12.6 A
                ii = Convert.ToInt32(value: PHXModel.PHX1000_12FC);

                // This is the last FC entry; it doubles the PHX1000-6FC current.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX1000-12FC";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(1050d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(12.6d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX series


                // PHX30-200FD: 30 V, 200 A
                ii = Convert.ToInt32(value: PHXModel.PHX30_200FD);

                // The FD group starts here. Each FD block repeats the FC block of the same rating
                // value for value, with only ModelName and the slot index changed. A correction to
                // one group's limits has to be made in both places.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX30-200FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // Same 31.5 limit as PHX30-200FC, that is 30 × 1.05.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(31.5d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(210d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX30-400FD: 30 V, 400 A
                ii = Convert.ToInt32(value: PHXModel.PHX30_400FD);

                // This entry mirrors PHX30-400FC.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX30-400FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(31.5d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(420d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX60-100FD: 60 V, 100 A
                ii = Convert.ToInt32(value: PHXModel.PHX60_100FD);

                // This entry mirrors PHX60-100FC.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX60-100FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(63d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(105d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);



                // PHX60-200FD: 60 V, 200 A
                ii = Convert.ToInt32(value: PHXModel.PHX60_200FD);

                // This entry mirrors PHX60-200FC.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX60-200FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(63d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(210d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX500-12FD: 500 V, 12.6 A
                ii = Convert.ToInt32(value: PHXModel.PHX500_12FD);

                // This entry mirrors PHX500-12FC.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX500-12FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // 525 is 500 × 1.05.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(525d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(12.6d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);



                // PHX500-24FD: 500 V, 25.2 A
                ii = Convert.ToInt32(value: PHXModel.PHX500_24FD);

                // This entry mirrors PHX500-24FC.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX500-24FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(525d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(25.2d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);

                // PHX1000-6FD: 1000 V, 6.3 A
                ii = Convert.ToInt32(value: PHXModel.PHX1000_6FD);

                // This entry mirrors PHX1000-6FC.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX1000-6FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                // 1050 is 1000 × 1.05.
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(1050d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(6.3d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(6300);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);


                // PHX1000-12FD: 1000 V, 12.6 A
                ii = Convert.ToInt32(value: PHXModel.PHX1000_12FD);

                // This is the last block, mirroring PHX1000-12FC. After it, every PHXModel member
                // named in this method has an entry.
                m_TablePowerSupplyPHXInfo[ii].Series = eSeries;
                m_TablePowerSupplyPHXInfo[ii].Model = ii;

                m_TablePowerSupplyPHXInfo[ii].SeriesName = "PHX";
                m_TablePowerSupplyPHXInfo[ii].ModelName = "PHX1000-12FD";

                m_TablePowerSupplyPHXInfo[ii].MasterSlave = 0;
                m_TablePowerSupplyPHXInfo[ii].ChannelMax = 1;

                m_TablePowerSupplyPHXInfo[ii].InterfaceGPIB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceRS232C = true;
                m_TablePowerSupplyPHXInfo[ii].InterfaceUSB = false;
                m_TablePowerSupplyPHXInfo[ii].InterfaceLAN = false;

                // Output voltage range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMax = (float)(1050d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageResolution = (float)(0.002d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].VoltageDecimal = 4;  // 欲測最小值：mV

                // Output current range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMax = (float)(12.6d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentResolution = (float)(0.001d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].CurrentDecimal = 4;  // 欲測最小值：mA

                // Output power range, resolution
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMax = (float)(12600);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerMin = (float)(0d);
                m_TablePowerSupplyPHXInfo[ii].Range[0].PowerResolution = (float)(0.1d);
            }

            catch (Exception err)
            {
                // Any exception ends up here. It is shown in an error box whose caption is the
                // reflected class name plus the method name, for example
                // OBTEVO.TablePowerSupply.mInitTablePowerSupplyPHXInfo, and then swallowed.
                // Whatever entries were filled before the throw stay in the table.
                Public.MessageBoxShow(message: err.Message, titleName: MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, buttonStyle: MessageBoxButtons.OK, iconStyle: MessageBoxIcon.Error);
            }

            finally
            {
                // This runs after both a completed table and a caught exception. It forces a
                // blocking collection of all generations. The new table survives it because the
                // field still references it.
                GC.Collect();
                // Blocks until finalizers queued by the collection above have run. Objects
                // finalized here are reclaimed only by a later collection.
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
