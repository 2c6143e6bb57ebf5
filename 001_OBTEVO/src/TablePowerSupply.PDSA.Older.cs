/*
 * Builds a fixed lookup table of PDS-A power supply models and hands the shared series table to
 * callers. mInitTablePowerSupplyPDSAInfo sizes m_TablePowerSupplyPDSAInfo by the number of
 * PDSAModel values. It fills the slot whose index equals each model's enum value with names,
 * channel and interface flags, and one or two voltage/current ranges. Code that reads that table
 * depends on this call having run first, since nothing else here fills it.
 * GetTablePowerSupplySeries returns m_TablePowerSupplySeriesInfo, which is filled elsewhere in the
 * class. Both methods show any exception in a message box instead of throwing, and force a garbage
 * collection on every exit.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// 디지털 파워서플라이 테이블 정보를 구성한다.
        /// ex) mInitTablePowerSupplyPDSAInfo()
        /// </summary>
        void mInitTablePowerSupplyPDSAInfo()
        {
            // iIndex is reused for every model. Each block sets it from the enum value and then
            // sends every write to that slot, so a block copied for a new model must reset it
            // first, or it overwrites the previous model's entry.
            int iIndex;
            // Series is set once and copied into every entry, so all slots built here report the
            // PDS-A series whatever the model.
            PowerSupplySeries Series;

            // An exception inside, such as an enum value outside 0..Length-1 raising
            // IndexOutOfRangeException, stops the filling at that point. Slots after the failing
            // one keep the contents the new array gave them, and the method still returns
            // normally.
            try
            {
                Series = PowerSupplySeries.PDSA;

                //파워 서플라이 테이블 - PDS-A 시리즈
                m_TablePowerSupplyPDSAInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PDSAModel)).Length];
                // PDS-A_None
                iIndex = Convert.ToInt32(PDSAModel.None);
                // The None slot is a placeholder record: "-" as model name, zero channels, no
                // interfaces and one all-zero range, so a lookup on PDSAModel.None still lands on
                // a filled entry.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                // Model stores the slot's own index, so any entry maps back to its PDSAModel
                // value; this holds for every block because each one assigns iIndex here.
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "-";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 0;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 0;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = false;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = false;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = false;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                // None gets a single range, while each of the eight real models below gets two, so
                // the number of ranges differs per entry and has to be read from Range.Length.
                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0f;
                // The decimal counts stay at 3 even though this range's limits and resolutions are
                // all zero; 3 is the value every range in this table uses for both voltage and
                // current.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                // The power limits are zero here and in every model entry below, so no entry in
                // this table carries a power figure.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;


                //PDSA - PDS20-10A
                iIndex = Convert.ToInt32(PDSAModel.PDS20_10A);
                // This is the first real model. Every model block repeats one pattern: series and
                // name fields, then the MasterSlave and ChannelMax counts, then the interface
                // flags, then a two-element Range array.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                // SeriesName is the same "PDS-A" literal in all nine entries, so ModelName is the
                // only text that tells the entries apart.
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS20-10A";
                // Every real model here sets MasterSlave and ChannelMax to 1, against 0 for the
                // None slot.
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                // The interface flags are identical for all eight models: GPIB, RS-232C and USB
                // true, LAN false. Only None has every flag false.
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                // Range is allocated per entry before its elements are written. Range[0] and
                // Range[1] share voltage limits and resolutions and differ only in CurrentMax.
                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                // Every Range[0] maximum in this table is the figure in the model name times
                // 1.025. Here 20 V gives 20.5 and 10 A gives 10.25; a new model entry following
                // the same pattern would use the same factor.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                // The resolution is 0.01 for voltage and current in every range of every model,
                // with decimals fixed at 3.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 10.25f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;

                // Range[1] keeps Range[0]'s voltage limits (0 to 20.5) but triples its current:
                // 10.25 × 3 = 30.75. Every model below uses the same factor of three between its
                // two ranges.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 30.75f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS20-18A
                iIndex = Convert.ToInt32(PDSAModel.PDS20_18A);
                // PDS20-18A has the same 20 V limits as PDS20-10A; only ModelName and the two
                // current maxima change.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS20-18A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                // This is again a two-range array; Range[0] is the lower-current range and
                // Range[1] the tripled one.
                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // 18 A × 1.025 = 18.45 for Range[0]. Range[1] below triples it.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 18.45f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;
                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                // 18.45 × 3 = 55.35, while the voltage stays at 20.5 in both ranges.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 55.35f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS20-36A
                iIndex = Convert.ToInt32(PDSAModel.PDS20_36A);
                // PDS20-36A is the highest-current 20 V model in the table.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS20-36A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // 36 A × 1.025 = 36.9. The same number appears as VoltageMax for the 36 V models
                // below, but here it is a current limit.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;

                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                // 36.9 × 3 = 110.7, the largest CurrentMax anywhere in the table.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 110.7f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS36-6A
                iIndex = Convert.ToInt32(PDSAModel.PDS36_6A);
                // PDS36-6A is the first 36 V model: VoltageMax becomes 36 × 1.025 = 36.9 in both
                // ranges, while resolutions and decimals are unchanged.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS36-6A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // 6 A × 1.025 = 6.15 for Range[0]. Range[1] gets 6.15 × 3 = 18.45.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 6.15f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;
                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                // 6.15 × 3 = 18.45. This equals PDS20-18A's Range[0] current, so matching current
                // limits alone do not identify a model.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 18.45f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS36-10A
                iIndex = Convert.ToInt32(PDSAModel.PDS36_10A);
                // PDS36-10A has the same current pair as PDS20-10A (10.25 and 30.75). The two
                // entries differ only in VoltageMax and ModelName.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS36-10A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // 10 A × 1.025 = 10.25. Range[1] below gives 30.75.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 10.25f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;
                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 30.75f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS36-20A
                iIndex = Convert.ToInt32(PDSAModel.PDS36_20A);
                // PDS36-20A is the last 36 V model; its voltage limits match the two blocks above.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS36-20A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // 20 A × 1.025 = 20.5, the same number as the 20 V models' VoltageMax, but here it
                // is a current limit.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 20.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;
                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                // 20.5 × 3 = 61.5, which equals the 60 V models' VoltageMax below.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 61.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS60-6A
                iIndex = Convert.ToInt32(PDSAModel.PDS60_6A);
                // PDS60-6A is the first 60 V model: VoltageMax is 60 × 1.025 = 61.5 in both
                // ranges.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS60-6A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 61.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // This block uses the same current pair as PDS36-6A (6.15 and 18.45); only the
                // voltage limit differs.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 6.15f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;
                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 61.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;
                
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 18.45f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;
                
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;


                //PDSA - PDS60-12A
                iIndex = Convert.ToInt32(PDSAModel.PDS60_12A);
                // PDS60-12A is the last entry written. If PDSAModel has values beyond the nine
                // used here, their slots are never filled by this method.
                m_TablePowerSupplyPDSAInfo[iIndex].Series = Series;
                m_TablePowerSupplyPDSAInfo[iIndex].Model = iIndex;
                m_TablePowerSupplyPDSAInfo[iIndex].SeriesName = "PDS-A";
                m_TablePowerSupplyPDSAInfo[iIndex].ModelName = "PDS60-12A";
                m_TablePowerSupplyPDSAInfo[iIndex].MasterSlave = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].ChannelMax = 1;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceUSB = true;
                m_TablePowerSupplyPDSAInfo[iIndex].InterfaceLAN = false;

                m_TablePowerSupplyPDSAInfo[iIndex].Range = new POWER_SUPPLY_RANGE[2];
                //-Range[0] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMax = 61.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].VoltageDecimal = 3;

                // 12 A × 1.025 = 12.3 for Range[0].
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMax = 12.3f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[0].PowerResolution = 0f;
                //-Range[1] : 
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMax = 61.5f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].VoltageDecimal = 3;

                // 12.3 × 3 = 36.9 for the high-current range.
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMax = 36.9f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentResolution = 0.01f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].CurrentDecimal = 3;

                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPDSAInfo[iIndex].Range[1].PowerResolution = 0f;
            }
            catch (Exception ex)
            {
                // The message box is captioned with the declaring type's full name plus the method
                // name and shows the exception text. Nothing is rethrown, so the caller gets no
                // sign from this method that the table may be only partly filled.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs after success or failure alike. GC.Collect followed by
                // WaitForPendingFinalizers blocks the calling thread until the queued finalizers
                // have run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// 디지털 파워서플라이 테이블 정보를 전달한다.
        /// ex) GetTablePowerSupplySeries(ref TABLE_POWER_SUPPLY_SERIES_INFO[] TableInfo)
        /// </summary>
        /// <param name="TablePowerSupplySeriesInfo">테이블 파워서플라이 시리즈 정보</param>
        /// <returns>true/false</returns>
        public bool GetTablePowerSupplySeries(ref TABLE_POWER_SUPPLY_SERIES_INFO[] TablePowerSupplySeriesInfo)
        {
            // The method returns true once the reference has been handed over, and false only when
            // an exception was caught.
            try
            {
                // Reading Length throws if m_TablePowerSupplySeriesInfo is null. The catch then
                // reports the error and returns false, and the caller's variable keeps whatever it
                // held before the call.
                TablePowerSupplySeriesInfo = new TABLE_POWER_SUPPLY_SERIES_INFO[m_TablePowerSupplySeriesInfo.Length];
                // The caller receives the class's own array instance rather than a copy, so any
                // element it changes is changed for every other reader of the series table.
                TablePowerSupplySeriesInfo = m_TablePowerSupplySeriesInfo;
                return true;
            }
            catch (Exception ex)
            {
                // This reports errors the same way as the init method, and MessageBoxButtons.OK
                // means the caller waits until the box is dismissed.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The same forced collection and finalizer wait run on every call to this getter,
                // whether it returns true or false.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
