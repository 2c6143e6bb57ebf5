/*
 * Builds the lookup table for the PU power supply series. The table is an array with one
 * TABLE_POWER_SUPPLY_INFO slot per PUModel member, held in m_TablePowerSupplyPUInfo and indexed by
 * that member's integer value. The single method allocates the array and then fills the None slot,
 * followed by each named model in turn. Each slot gets its series, names, master/slave code,
 * channel count, interface flags and an array of POWER_SUPPLY_RANGE entries. Every named model
 * gets four ranges that share their voltage fields; only the current limit and current resolution
 * change, growing by whole multiples of range 0. A failure is shown in a message box instead of
 * being thrown, and a forced garbage collection runs whether or not the fill finished.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    /// <summary>
    /// 電源装置列表クラス（テーブル構築）
    /// </summary>
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// 電源装置（PU）のテーブル生成
        /// </summary>
        private void mInitTablePowerSupplyPUInfo()
        {
            // Every model block sits inside this one try. An exception in any block stops the fill
            // at that point, and the blocks after it are never reached. One example is an enum
            // value too large for the array. Slots already written keep their values, so the table
            // can end up partly filled without the method returning any sign of it.
            try
            {
                // SERIES goes into every slot, the None placeholder included, so the Series field
                // alone cannot tell a real model from the placeholder; ModelName and ChannelMax
                // can. The array below is sized by the number of PUModel members. Adding a member
                // grows the table, but the new slot stays zeroed, with null names and a null
                // Range, until a block below writes it.
                const PowerSupplySeries SERIES = PowerSupplySeries.PU;
                //-------------------------------------------------------
                m_TablePowerSupplyPUInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PUModel)).Length];
                //-------------------------------------------------------
                int iINDEX = Convert.ToInt32(PUModel.None);
                // Slots are addressed by Convert.ToInt32 of the enum member, so each member's
                // value must lie from 0 to the member count minus 1; a larger value throws
                // IndexOutOfRangeException and ends the fill. The fields are written straight into
                // the array slot without creating an element first. That works only when
                // TABLE_POWER_SUPPLY_INFO is a value type; with a reference type this first write
                // would throw NullReferenceException.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                // Model stores the same integer as the slot index. For any slot written in this
                // method, m_TablePowerSupplyPUInfo[i].Model equals i, so casting Model back to
                // PUModel gives the member that owns the slot.
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                // The dash name and the zero channel count below are what set this placeholder
                // apart from the real models. Each named model in this method gets ChannelMax 1
                // and a real model name string.
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "-";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 0;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 0;
                // Only this placeholder slot has all four interface flags false. Each of the 36
                // named models below gets GPIB and RS-232C true and USB and LAN false.
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[1];
                // The placeholder gets a one-element Range array, not four like the named models,
                // so Range[1] to Range[3] on this slot throw IndexOutOfRangeException. Its voltage
                // and current limits and resolutions are all 0, so minimum and maximum coincide at
                // zero.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0f;
                // Both decimal counts are 3 here, as in every range of every model in this method,
                // which makes them the only nonzero values in the placeholder range.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;
                // PowerMax, PowerMin and PowerResolution are 0 in this range and in every range of
                // every model written by this method, so the table records no power limit for any
                // PU model.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU6-100 6（V）100（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU6_100);
                // PU6-100 block, slot PUModel.PU6_100. Each block from here on follows the same
                // order: identity fields, interface flags, then a four-element Range array filled
                // in index order. The Range array must be assigned before any Range[k] write,
                // because a slot's Range is null until then and a write through it would throw
                // NullReferenceException.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                // The model name string is written by hand with a hyphen, while the enum member
                // uses an underscore. The two are not derived from each other, so renaming one
                // leaves the other unchanged.
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU6-100";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                // GPIB and RS-232C true with USB and LAN false is the combination given to each of
                // the 36 named models in this method.
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 6.3 V is 1.05 times the 6 V in the heading. All four ranges of this model repeat
                // the same voltage maximum of 6.3, minimum of 0 and resolution of 0.001; only the
                // current fields change from range to range.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3; // 小数点以下表示桁数
                // 105 A is 1.05 times the 100 A in the heading, at a current resolution of 0.1.
                // The limit-to-resolution ratio is 105 / 0.1 = 1050.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1 doubles both current figures of range 0: 210 A with resolution 0.2, so
                // the ratio stays 210 / 0.2 = 1050.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 210f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2 triples them: 315 = 3 × 105 and 0.3 = 3 × 0.1, ratio still 1050.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3 quadruples them: 420 = 4 × 105 and 0.4 = 4 × 0.1. Range k therefore
                // holds (k + 1) times the range 0 current limit and resolution. Every four-range
                // model below follows this rule, so the ratio is constant within each model.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 420f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
                //-------------------------------------------------------
                // PU8-90 8（V）90（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU8_90);
                // PU8-90 block, slot PUModel.PU8_90. As in each block, Series, Model and both
                // names are written before the capability fields, and Model again equals the slot
                // index.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                // The name string "PU8-90" is independent of the enum member name PU8_90, and
                // changing one does not change the other.
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU8-90";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 8.4 V is 1.05 × 8 V. Like the 6 V models, the 8 V models use a voltage
                // resolution of 0.001; all four ranges repeat these three voltage values.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 94.5 A is 1.05 × 90 A. The current resolution is 0.01, a tenth of PU6-100's, so
                // the ratio is 94.5 / 0.01 = 9450, nine times that model's 1050.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 94.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1 is range 0 doubled: 189 A at 0.02, ratio 9450.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 189f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2 is range 0 tripled: 283.5 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 283.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3 is range 0 quadrupled: 378 A at 0.04, which completes the (k + 1)
                // scaling for this model.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 378f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
                //-------------------------------------------------------
                // PU12.5-60 12.5（V）60（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU12_5_60);
                // PU12.5-60 block. The enum member PU12_5_60 writes the decimal point of 12.5 as
                // an underscore, while the name string below keeps "PU12.5-60".
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU12.5-60";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 13.1 V sits just under 1.05 × 12.5 V = 13.125 V. From this model up to the 80 V
                // model in this set, the voltage resolution is 0.01 rather than 0.001.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 13.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 63 A is 1.05 × 60 A at resolution 0.01, a ratio of 6300.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 13.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 126 A at 0.02, twice range 0.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 126f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 13.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 189 A at 0.03, three times range 0.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 189f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 13.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 252 A at 0.04, four times range 0.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 252f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU20-38 20（V）38（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU20_38);
                // PU20-38 block, slot PUModel.PU20_38. Each block rewrites every field of its
                // slot, including a fresh Range array. If two enum members ever shared a value,
                // the later block would silently replace the earlier one's entry.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU20-38";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 21 V is 1.05 × 20 V, with resolution 0.01 in all four ranges.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 39.9 A is 1.05 × 38 A at resolution 0.01, a ratio of 3990.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 39.9f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 79.8 A at 0.02, range 0 doubled.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 79.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 119.7 A at 0.03, range 0 tripled.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 119.7f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 159.6 A at 0.04, range 0 quadrupled.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 159.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU30-25 30（V）25（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU30_25);
                // PU30-25 block, slot PUModel.PU30_25. MasterSlave gets 3 and ChannelMax 1, the
                // same pair given to every named model in this method.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU30-25";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 31.5 V is 1.05 × 30 V at resolution 0.01, repeated in all four ranges.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 26.25 A is 1.05 × 25 A at 0.01, a ratio of 2625.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 26.25f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 52.5 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 52.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 78.75 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 78.75f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 105 A at 0.04, four times 26.25.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU40-19 40（V）19（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU40_19);
                // PU40-19 block, slot PUModel.PU40_19, following the same field order as the
                // blocks above.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU40-19";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 42 V is 1.05 × 40 V at resolution 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 19.95 A is 1.05 × 19 A at 0.01, a ratio of 1995.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 19.95f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 39.9 A at 0.02, twice 19.95.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 39.9f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 59.85 A at 0.03, three times 19.95.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 59.85f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 79.8 A at 0.04, four times 19.95.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 79.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU60-12.5 60（V）12.5（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU60_12_5);
                // PU60-12.5 block. The enum member PU60_12_5 again turns the decimal point into an
                // underscore, and the name string keeps "PU60-12.5".
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU60-12.5";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 63 V is 1.05 × 60 V at resolution 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 13.12 A sits just under 1.05 × 12.5 A = 13.125 A. The uppercase F suffix gives
                // the same single-precision float as the lowercase f used elsewhere.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 13.12F;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 26.24 A = 2 × 13.12 at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 26.24F;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 39.36 A = 3 × 13.12 at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 39.36f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 52.48 A = 4 × 13.12 at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 52.48F;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU80-9.5 80（V）9.5（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU80_9_5);
                // PU80-9.5 block, slot PUModel.PU80_9_5, the first model of this set whose heading
                // current is below 10 A.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU80-9.5";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 84 V is 1.05 × 80 V, the last model in this set with voltage resolution 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 9.975 A is 1.05 × 9.5 A. From this model to the end of the set, the range 0
                // current resolution is 0.001, giving a ratio of 9.975 / 0.001 = 9975.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 9.975f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 19.95 A at 0.002, range 0 doubled.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 19.95f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 29.925 A at 0.003, range 0 tripled.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 29.925f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 39.9 A at 0.004, range 0 quadrupled.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 39.9f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU100-7.5 100（V）7.5（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU100_7_5);
                // PU100-7.5 block, slot PUModel.PU100_7_5.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU100-7.5";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 105 V is 1.05 × 100 V. For the 100 V models and above, the voltage resolution
                // becomes 0.1, a hundred times coarser than the 0.001 of the 6 V and 8 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 7.875 A is 1.05 × 7.5 A at 0.001, a ratio of 7875.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 7.875f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 15.75 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 15.75f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 23.625 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 23.625f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 31.5 A at 0.004.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU150-5 150（V）5（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU150_5);
                // PU150-5 block, slot PUModel.PU150_5.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU150-5";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 157.5 V is 1.05 × 150 V at resolution 0.1.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 5.25 A is 1.05 × 5 A at 0.001, a ratio of 5250.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 5.25f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 10.5 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 15.75 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 15.75f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 21 A at 0.004.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU300-2.5 300（V）2.5（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU300_2_5);
                // PU300-2.5 block, slot PUModel.PU300_2_5.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU300-2.5";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 315 V is 1.05 × 300 V at resolution 0.1.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 2.625 A is 1.05 × 2.5 A at 0.001, a ratio of 2625.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 2.625f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 5.25 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 5.25f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 7.875 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 7.875f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 10.5 A at 0.004.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU600-1.3 600（V）1.3（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU600_1_3);
                // PU600-1.3 block, slot PUModel.PU600_1_3, the last of the first twelve named
                // models.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU600-1.3";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 630 V is 1.05 × 600 V. This is the highest voltage limit in the table, shared
                // only by the other 600 V models, PU600-2.6 and PU600-4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 1.365 A is 1.05 × 1.3 A at 0.001. It is the smallest range 0 current limit in
                // the table, with a ratio of 1365.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 1.365f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 2.73 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 2.73f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 4.095 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 4.095f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 5.46 A at 0.004, four times 1.365.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 5.46f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU6-200 6（V）200（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU6_200);
                // PU6-200 block, slot PUModel.PU6_200. It starts a second set of twelve models,
                // each with the same voltage as one model of the first set and double its heading
                // current: 200 A here against 100 A for PU6-100.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU6-200";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // The voltage fields, 6.3 V at 0.001, are identical to PU6-100's.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3; // 小数点以下表示桁数
                // 210 A is 1.05 × 200 A. The resolution stays 0.1 as for PU6-100, so the ratio
                // doubles to 210 / 0.1 = 2100.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 210f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 420 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 420f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 630 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 6.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 840 A at 0.4, following the (k + 1) × 210 pattern.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 840f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
                //-------------------------------------------------------
                // PU8-180 8（V）180（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU8_180);
                // PU8-180 block, slot PUModel.PU8_180, the 8 V partner of PU8-90 with twice the
                // heading current.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU8-180";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 8.4 V at 0.001, the same voltage fields as PU8-90.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 189 A is 1.05 × 180 A. The resolution here is 0.1, ten times PU8-90's 0.01, so
                // the ratio is 1890 instead of 9450.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 189f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 378 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 378f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 567 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 567f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 756 A at 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 756f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
                //-------------------------------------------------------
                // PU12.5-120 12.5（V）120（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU12_5_120);
                // PU12.5-120 block. The enum member PU12_5_120 and the name string "PU12.5-120"
                // differ only in how the decimal point is spelled.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU12.5-120";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 13.12 V sits just under 1.05 × 12.5 V = 13.125 V, at resolution 0.01 in all four
                // ranges.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 13.12f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 126 A is 1.05 × 120 A at 0.1, a ratio of 1260.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 126f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 13.12f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 252 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 252f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 13.12f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 378 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 378f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 13.12f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 504 A at 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 504f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU20-76 20（V）76（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU20_76);
                // PU20-76 block, slot PUModel.PU20_76, the 20 V partner of PU20-38 with double the
                // heading current.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU20-76";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 21 V at 0.01, the same voltage fields as PU20-38.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 79.8 A is 1.05 × 76 A. From this model through PU150-10, the range 0 current
                // resolution is 0.01, so the ratio here is 7980.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 79.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 159.6 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 159.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 239.4 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 239.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 319.2 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 319.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
                //-------------------------------------------------------
                // PU30-50 30（V）50（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU30_50);
                // PU30-50 block, slot PUModel.PU30_50.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU30-50";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 31.5 V at 0.01, the same as PU30-25.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 52.5 A is 1.05 × 50 A at 0.01, a ratio of 5250.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 52.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 105 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 157.5 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 210 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 210f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU40-38 40（V）38（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU40_38);
                // PU40-38 block, slot PUModel.PU40_38. Its four current limits and resolutions
                // match PU20-38's exactly; the two entries differ only in names, index and voltage
                // fields.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU40-38";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 42 V is 1.05 × 40 V at 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 39.9 A is 1.05 × 38 A at 0.01, a ratio of 3990.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 39.9f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 79.8 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 79.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 119.7 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 119.7f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 159.6 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 159.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU60-25 60（V）25（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU60_25);
                // PU60-25 block, slot PUModel.PU60_25. Its current fields match PU30-25's range
                // for range; only the voltage fields and names differ.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU60-25";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 63 V is 1.05 × 60 V at 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 26.25 A is 1.05 × 25 A at 0.01, a ratio of 2625.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 26.25f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 52.5 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 52.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 78.75 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 78.75f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 105 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU80-19 80（V）19（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU80_19);
                // PU80-19 block, slot PUModel.PU80_19. Its current fields repeat PU40-19's four
                // ranges exactly.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU80-19";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 84 V is 1.05 × 80 V at 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 19.95 A is 1.05 × 19 A at 0.01, a ratio of 1995.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 19.95f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 39.9 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 39.9f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 59.85 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 59.85f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 79.8 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 79.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU100-15 100（V）15（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU100_15);
                // PU100-15 block, slot PUModel.PU100_15.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU100-15";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 105 V at 0.1, the voltage resolution used by every model of 100 V or more.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 15.75 A is 1.05 × 15 A. The resolution is 0.01, ten times PU100-7.5's 0.001, so
                // the ratio is 1575.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 15.75f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 31.5 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 47.25 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 47.25f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 63 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU150-10 150（V）10（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU150_10);
                // PU150-10 block, slot PUModel.PU150_10, the last model of this set with range 0
                // current resolution 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU150-10";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 157.5 V is 1.05 × 150 V at 0.1.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 10.5 A is 1.05 × 10 A at 0.01, a ratio of 1050.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 21 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 31.5 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 42 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU300-5 300（V）5（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU300_5);
                // PU300-5 block, slot PUModel.PU300_5. Its current fields repeat PU150-5's four
                // ranges exactly.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU300-5";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 315 V is 1.05 × 300 V at 0.1.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 5.25 A is 1.05 × 5 A. The resolution falls back to 0.001 here, a ratio of 5250.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 5.25f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 10.5 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 15.75 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 15.75f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 21 A at 0.004.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU600-2.6 600（V）2.6（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU600_2_6);
                // PU600-2.6 block, slot PUModel.PU600_2_6, the 600 V partner of PU600-1.3 with
                // double the heading current.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU600-2.6";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 630 V at 0.1, the same as PU600-1.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 2.73 A is 1.05 × 2.6 A at 0.001, a ratio of 2730.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 2.73f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 5.46 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 5.46f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 8.19 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 8.19f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 10.92 A at 0.004, four times 2.73.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 10.92f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //-------------------------------------------------------
                // PU8-300 8（V）300（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU8_300);
                // PU8-300 block, slot PUModel.PU8_300. It is the first of the last twelve models,
                // which run from 8 V up to 600 V like the earlier sets.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU8-300";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 8.4 V at 0.001, the same voltage fields as the other 8 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 315 A is 1.05 × 300 A at 0.1, a ratio of 3150.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 630 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 945 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 945f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 1260 A at 0.4, the largest current limit anywhere in the table.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 1260f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
                //#############################################################################
                // PU10-240 10（V）240（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU10_240);
                // PU10-240 block, slot PUModel.PU10_240. 10 V is a voltage that appears only in
                // this set.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU10-240";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 10.5 V is 1.05 × 10 V. Unlike the 6 V and 8 V models, this voltage uses
                // resolution 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 252 A is 1.05 × 240 A at 0.1, a ratio of 2520.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 252f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 504 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 504f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 756 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 756f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 10.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 1008 A at 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 1008f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU16-150 16（V）150（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU16_150);
                // PU16-150 block, slot PUModel.PU16_150. 16 V also appears only in this set.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU16-150";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 16.8 V is 1.05 × 16 V at 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 157.5 A is 1.05 × 150 A at 0.1, a ratio of 1575.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 315 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 472.5 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 472.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 630 A at 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU20-120 20（V）120（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU20_120);
                // PU20-120 block, slot PUModel.PU20_120. Its four current ranges equal
                // PU12.5-120's: 126, 252, 378 and 504 A at 0.1 to 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU20-120";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 21 V at 0.01, the same as the other 20 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 126 A is 1.05 × 120 A at 0.1, a ratio of 1260.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 126f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 252 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 252f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 378 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 378f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 21f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 504 A at 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 504f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU30-80 30（V）80（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU30_80);
                // PU30-80 block, slot PUModel.PU30_80, the last model in this set with range 0
                // current resolution 0.1.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU30-80";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 31.5 V at 0.01, the same as the other 30 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 84 A is 1.05 × 80 A at 0.1, a ratio of 840.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 168 A at 0.2.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 168f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 252 A at 0.3.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 252f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.3f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 336 A at 0.4.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 336f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU40-60 40（V）60（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU40_60);
                // PU40-60 block, slot PUModel.PU40_60. From here through PU300-8, the range 0
                // current resolution is 0.01. Its current fields match PU12.5-60's four ranges
                // exactly.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU40-60";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 42 V at 0.01, the same as the other 40 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 63 A is 1.05 × 60 A at 0.01, a ratio of 6300.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 126 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 126f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 189 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 189f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 252 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 252f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU60-40 60（V）40（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU60_40);
                // PU60-40 block, slot PUModel.PU60_40.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU60-40";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 63 V at 0.01, the same as the other 60 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 42 A is 1.05 × 40 A at 0.01, a ratio of 4200.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 42f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 84 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 126 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 126f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 168 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 168f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU80-30 80（V）30（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU80_30);
                // PU80-30 block, slot PUModel.PU80_30.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU80-30";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 84 V at 0.01, the same as the other 80 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 31.5 A is 1.05 × 30 A at 0.01, a ratio of 3150.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 31.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 63 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 63f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 94.5 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 94.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 84f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 126 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 126f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU100-24 100（V）24（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU100_24);
                // PU100-24 block, slot PUModel.PU100_24.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU100-24";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 105 V at 0.1, the same as the other 100 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 25.2 A is 1.05 × 24 A at 0.01, a ratio of 2520.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 25.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 50.4 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 50.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 75.6 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 75.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 105f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 100.8 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 100.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU150-16 150（V）16（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU150_16);
                // PU150-16 block, slot PUModel.PU150_16.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU150-16";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 157.5 V at 0.1, the same as the other 150 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 16.8 A is 1.05 × 16 A at 0.01, a ratio of 1680.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 33.6 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 33.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 50.4 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 50.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 157.5f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 67.2 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 67.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU300-8 300（V）8（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU300_8);
                // PU300-8 block, slot PUModel.PU300_8, the last model with range 0 current
                // resolution 0.01.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU300-8";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 315 V at 0.1, the same as the other 300 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 8.4 A is 1.05 × 8 A at 0.01, a ratio of 840.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.01f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 16.8 A at 0.02.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.02f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 25.2 A at 0.03.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 25.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.03f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 315f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 33.6 A at 0.04.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 33.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.04f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;

                //#############################################################################
                // PU600-4 600（V）4（A）
                //-------------------------------------------------------
                iINDEX = Convert.ToInt32(PUModel.PU600_4);
                // PU600-4 block, slot PUModel.PU600_4, the last block written. Any PUModel member
                // not handled by one of the blocks above keeps a zeroed slot.
                m_TablePowerSupplyPUInfo[iINDEX].Series = SERIES;
                m_TablePowerSupplyPUInfo[iINDEX].Model = iINDEX;
                m_TablePowerSupplyPUInfo[iINDEX].SeriesName = "PU";
                m_TablePowerSupplyPUInfo[iINDEX].ModelName = "PU600-4";
                m_TablePowerSupplyPUInfo[iINDEX].MasterSlave = 3;               // 0:非対応　1:Master　2:Slave　3:Master/Slave　
                m_TablePowerSupplyPUInfo[iINDEX].ChannelMax = 1;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceGPIB = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceRS232C = true;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceUSB = false;
                m_TablePowerSupplyPUInfo[iINDEX].InterfaceLAN = false;
                //range 
                m_TablePowerSupplyPUInfo[iINDEX].Range = new POWER_SUPPLY_RANGE[4];
                // 630 V at 0.1, shared by all three 600 V models.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].VoltageDecimal = 3;    // 小数点以下表示桁数
                // 4.2 A is 1.05 × 4 A at 0.001, a ratio of 4200.
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMax = 4.2f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[0].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 1: 8.4 A at 0.002.
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMax = 8.4f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentResolution = 0.002f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[1].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 2: 12.6 A at 0.003.
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMax = 12.6f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentResolution = 0.003f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[2].PowerResolution = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMax = 630f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageResolution = 0.1f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].VoltageDecimal = 3;    // 小数点以下表示桁数
                // Range 3: 16.8 A at 0.004.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMax = 16.8f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentMin = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentResolution = 0.004f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].CurrentDecimal = 3;    // 小数点以下表示桁数
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMax = 0f;
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerMin = 0f;
                // This is the final write. Reaching it means every block ran without an exception,
                // after which control passes straight to finally.
                m_TablePowerSupplyPUInfo[iINDEX].Range[3].PowerResolution = 0f;
            }
            catch (Exception ex)
            {
                // The title is built from the declaring type and method, which gives
                // "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPUInfo". The exception is not
                // rethrown. The caller therefore carries on with an array in which the failing
                // block may be half written and every later slot keeps its zeroed defaults.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // GC.Collect forces a full collection of all generations and blocks the calling
                // thread until it ends. Because it sits in finally, it runs after a complete fill
                // and after a reported failure alike.
                System.GC.Collect();
                // WaitForPendingFinalizers then blocks until the finalizer queue has drained, so
                // finalizers of objects freed by the collection just above have run before the
                // method returns.
                System.GC.WaitForPendingFinalizers();
            }

        }

    }
}
