/*
 * Fills the PSF lookup table with fixed specifications for each model: one entry per PSFModel enum
 * value. Each entry holds series and model names, a channel count, a master/slave value, interface
 * flags, and one or more ranges of voltage, current and power limits with resolutions and decimal
 * places. The array is sized from the enum, and each entry is addressed by its enum value's
 * integer, so an entry's position equals its Model field. Any exception is shown in an error
 * message box and swallowed, and a forced garbage collection runs at the end either way.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// Replaces m_TablePowerSupplyPSFInfo with a freshly allocated array on each call and
        /// returns nothing; the result is only reachable through that field. If a step throws, the
        /// error is reported and the method still returns normally, and every slot after the
        /// failing step keeps its freshly allocated state.
        /// </summary>
        private void mInitTablePowerSupplyPSFInfo() {
            try       {
                // Held in a local so every entry below gets the same series value; the text "PSF"
                // stored in SeriesName is written separately for each entry and is not derived
                // from this value.
                PowerSupplySeries Series = PowerSupplySeries.PSF;
                // Allocates one slot per declared PSFModel member; the + 0 adds no extra slots.
                // Slots are later indexed by each member's integer value, so the table relies on
                // those values running from 0 to the member count minus one. Any other value
                // raises IndexOutOfRangeException at that entry's first assignment, which the
                // catch block reports.
                m_TablePowerSupplyPSFInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSFModel)).Length + 0];
                int i;

                // The None slot is a zero placeholder with "-" as its model name, no channels and
                // no interfaces. Its single range has all limits and resolutions at 0, and only
                // the decimal counts are 3, as in every other entry.
                i = Convert.ToInt32(PSFModel.None);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                // Model stores the slot index rather than the enum member, so for every entry
                // Model equals Convert.ToInt32 of the PSFModel member it describes. For example,
                // the PSF_400L entry sits at and reports index Convert.ToInt32(PSFModel.PSF_400L).
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "-";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 0;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 0;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = false;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = false;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = false;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                // Even the placeholder gets a one-element Range array, so Range[0] exists for None
                // as well as for the real models.
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0;
                // Voltage and current decimal counts are 3 in every range of every entry here,
                // independent of the resolution beside them. For example, PSF-1200L pairs a 0.1
                // current resolution with 3 decimals.
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 0;

                // PSF-400L is a single channel with MasterSlave 1 and two ranges sharing an 82 V
                // ceiling. A pattern holds for all the L models: PowerMax is ten times CurrentMax,
                // for example 41 to 410 in Range[0] and 287 to 2870 in Range[1].
                i = Convert.ToInt32(PSFModel.PSF_400L);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-400L";
                // MasterSlave is 1 for each single-channel model in the table and 0 for the None
                // placeholder and the two-channel PSF-400L2; the table only stores the number.
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB, RS-232C and USB are flagged true for each real model, while InterfaceLAN
                // is false for every entry, the placeholder included.
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                // Of the two ranges, Range[0] carries the smaller current and power ceilings with
                // finer steps (0.01 A, 10 W). Range[1] carries the larger ceilings with coarser
                // steps (0.1 A, 100 W) at the same voltage limit.
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 41;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 410;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 287;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 2870;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 100;

                //----------
                i = Convert.ToInt32(PSFModel.PSF_400L2);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-400L2";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 0;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 2;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                // Range has length 1 here, so indexing Range[1] for this model throws
                // IndexOutOfRangeException, unlike the other real models.
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 41;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 410;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;

                //----------
                i = Convert.ToInt32(PSFModel.PSF_800L);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-800L";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // This 82 is a current ceiling that merely equals the 82 V voltage ceiling set two
                // lines above; the two fields are set independently.
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 328;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 3280;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 100;

                //----------
                i = Convert.ToInt32(PSFModel.PSF_1200L);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-1200L";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 123;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 1230;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 100;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // With PSF-400L's second range reused here, the ratio between the two ranges falls
                // to 2870 / 1230, about 2.33, against 2870 / 410 = 7 for PSF-400L.
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 287;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 2870;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 100;


                //----------
                i = Convert.ToInt32(PSFModel.PSF_1600L);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-1600L";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 164;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 1640;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 100;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 328;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 3280;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 100;

                //----------
                i = Convert.ToInt32(PSFModel.PSF_400H);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-400H";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // Fractional ceilings are written as float literals, so 3.07f holds the nearest
                // binary float value rather than exactly 3.07.
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 3.07f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 410;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // Range[1] doubles the power ceiling of Range[0] (410 W to 820 W), while current
                // rises from 3.07 A to 6.10 A, not to twice 3.07. Its power step is 20, not the
                // 100 used by the L models' second ranges.
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 6.10f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 20;

                //----------
                i = Convert.ToInt32(PSFModel.PSF_800H);
                m_TablePowerSupplyPSFInfo[i].Series = Series;
                m_TablePowerSupplyPSFInfo[i].Model = i;
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-800H";
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 6.15f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 820;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 12.30f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = 0.1f;
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 1640;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 20;
            }
            catch (Exception ex)
            {
                // Shows the exception text in an error box whose caption is built by reflection
                // from the declaring type's full name and the method name, giving
                // "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSFInfo". The exception is not
                // rethrown, so the method returns normally after the box is closed.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                // Runs on both the success and the error path. It forces a full collection and
                // then blocks until pending finalizers have run, so every call of this method also
                // pays for a blocking collection.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    };
}
