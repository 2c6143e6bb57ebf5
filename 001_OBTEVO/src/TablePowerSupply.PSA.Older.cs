/*
 * Builds the lookup table of PS-A series power supply models: one TABLE_POWER_SUPPLY_INFO element
 * per PSAModel value. Each element holds the series, its own index, display names, master/slave
 * and channel counts, interface flags, and one or two voltage/current ranges.
 * mInitTablePowerSupplyPSAInfo replaces m_TablePowerSupplyPSAInfo with a fresh array on every
 * call, then fills the None row and each model row in turn. It finds each element through the
 * integer value of the model's PSAModel member. An exception stops the fill partway and is
 * reported through Public.MessageBoxShow, and a forced garbage collection runs on every exit.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBTEVO
{
    /// <summary>
    /// パワーサプライ テーブル
    /// </summary>
    public partial class TablePowerSupply : IDisposable
    {
        #region パワーサプライ PS-A Initialize

        // 初期化 PowerSupply PS-A
        void mInitTablePowerSupplyPSAInfo()
        {
            // The whole fill sits inside one try, so a failure in any row does not reach the
            // caller. One such failure is an IndexOutOfRangeException when a PSAModel value falls
            // outside 0..Length-1. Rows written before the failure stay in the array, and every
            // later row keeps its default element with null names and a null Range.
            try
            {
                // The same series value is written into every row, the None row included, so any
                // element can be traced back to the PS-A series without knowing which array it
                // came from.
                PowerSupplySeries series = PowerSupplySeries.PSA;

                // The array length is the number of PSAModel members. If the enum holds None plus
                // the fourteen models filled below, the length is 15 and the valid indices are
                // 0..14. This holds only when the member values run from 0 upward without gaps.
                // Any PSAModel member not assigned below keeps a default element.
                m_TablePowerSupplyPSAInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSAModel)).Length];

                // Convert.ToInt32 turns the enum member into its underlying integer, which becomes
                // the array index. The single variable nIndex is reassigned before each row, so
                // every block must set it first before writing fields, or its writes land in the
                // previous model's row.
                int nIndex = Convert.ToInt32(PSAModel.None);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                // Model stores the element's own array index. So for every row written here,
                // m_TablePowerSupplyPSAInfo[i].Model == i, and code holding only an element can
                // recover which PSAModel it describes.
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                // Every row in this method uses the same series display name, "PS-A". Only
                // ModelName tells the rows apart as text.
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                // The None row gets "-" as its model name instead of a null string, so a display
                // of this row has text to show.
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "-";
                // The None row reports zero master/slave and zero channels. Every real model below
                // has ChannelMax 1.
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 0;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 0;
                // All four interface flags are false for None. In contrast, every model row in
                // this method enables GPIB, RS-232C and USB and leaves LAN false.
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = false;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = false;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = false;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                // Even the placeholder row gets a one-element Range array. Range is then never
                // null for None, and Range[0] can be read with all limits at zero.
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 0;
                // VoltageDecimal and CurrentDecimal are 3 in every range this method writes,
                // including this all-zero one. So the digit count does not depend on which row or
                // range is read.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                // The three power fields are 0 in every range of every row in this method. Any
                // power limit for these models is not carried in this table.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;

                #region "PS6-66A"
                // PS6-66A has two ranges with the same voltage limit, 6.15 V, and different
                // current limits and steps. Range[0] allows 67.65 A in 0.01 A steps, and Range[1]
                // allows 135.3 A in 0.1 A steps.
                nIndex = Convert.ToInt32(PSAModel.PS6_66A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS6-66A";
                // MasterSlave is 1 for this model and for every other model row except PS6-133A,
                // which stores 0.
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                // The interface pattern set here, GPIB, RS-232C and USB true with LAN false,
                // repeats unchanged in every model row that follows.
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                // Range is created with length 2, so only indices 0 and 1 are valid. The writes
                // below fill Range[0] completely before Range[1].
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 6.15f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                // The step is written as a multiple of a unit: 1 * 0.001f gives 0.001 V. With
                // VoltageMax 6.15 that is about 6150 steps from 0. Both PS6 rows use this 0.001 V
                // step, while every later model uses 0.01 V.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.001f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // With CurrentResolution 0.01 A, the 67.65 A limit spans about 6765 steps from 0.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 67.65f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                // Range[1] repeats the Range[0] voltage limits literally. Changing one range's
                // voltage does not change the other.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 6.15f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.001f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // The second range doubles the current limit: 67.65 × 2 = 135.3 A.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 135.3f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                // The current step in Range[1] is ten times coarser than in Range[0]. At 0.1 A,
                // the 135.3 A limit spans about 1353 steps, yet CurrentDecimal stays 3.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.1f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS6-133A"
                // PS6-133A is the only model row here with a single range and MasterSlave 0. Its
                // one range combines the 6.15 V limit with a 136.3 A current limit at 0.1 A steps.
                nIndex = Convert.ToInt32(PSAModel.PS6_133A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS6-133A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 0;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                // Range has length 1 for this model, so reading Range[1] here throws
                // IndexOutOfRangeException. Code that walks ranges has to use Range.Length rather
                // than assume two.
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 6.15f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.001f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // At the 0.1 A step, the 136.3 A limit spans about 1363 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 136.3f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.1f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                #endregion

                #region "PS10-40A"
                // The PS10 rows share the 10.25 V limit with 0.01 V steps, about 1025 steps from
                // 0. They differ only in current limits and current step.
                nIndex = Convert.ToInt32(PSAModel.PS10_40A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS10-40A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                // 10.25 V at 0.01 V gives about 1025 steps. Because 0.01f is a binary float, a
                // step count computed by division may come out slightly off a whole number.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 10.25f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // Range[0] of PS10-40A allows 41 A at 0.01 A, about 4100 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 10.25f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // Range[1] allows 246 A, six times the 41 A of Range[0], still at 0.01 A steps. So
                // this range spans about 24600 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 246;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS10-80A"
                // PS10-80A keeps 10.25 V in both ranges. Its current limits are 82 A in Range[0]
                // and 246 A in Range[1].
                nIndex = Convert.ToInt32(PSAModel.PS10_80A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS10-80A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 10.25f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 82 A at 0.01 A is about 8200 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 82;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                // CurrentResolution is 0.01 in both ranges of this row, and CurrentDecimal is 3.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                // Range[1].VoltageMax is read back from Range[0] rather than written as a literal.
                // It therefore comes out as 10.25 only because the Range[0] assignment above runs
                // first. Moving this line earlier would copy 0.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // All three PS10 models use 246 A as the Range[1] current limit. Here it is three
                // times the 82 A of Range[0].
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 246;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS10-120A"
                // PS10-120A also keeps 10.25 V. It is the only PS10 row with a 0.1 A current step,
                // in both ranges.
                nIndex = Convert.ToInt32(PSAModel.PS10_120A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS10-120A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 10.25f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 123 A at the 0.1 A step is about 1230 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 123;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.1f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                // As in PS10-80A, the second range copies VoltageMax from the first, so it depends
                // on the Range[0] line above having run.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // 246 A is twice the 123 A of Range[0]. At 0.1 A this gives about 2460 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 246;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.1f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS20-20A"
                // The PS20 rows share 20.5 V in both ranges with 0.01 V steps, about 2050 steps.
                // Range[1] current is 123 A in every PS20 row.
                nIndex = Convert.ToInt32(PSAModel.PS20_20A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS20-20A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // For PS20-20A, the voltage and current limits of Range[0] are the same number,
                // 20.5.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // 123 A is six times the 20.5 A of Range[0]. At 0.01 A this spans about 12300
                // steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 123;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS20-40A"
                // PS20-40A pairs 20.5 V with 41 A in Range[0] and 123 A, three times that, in
                // Range[1].
                nIndex = Convert.ToInt32(PSAModel.PS20_40A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS20-40A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 41 A at 0.01 A is about 4100 steps, the same current range as PS10-40A Range[0]
                // but with twice the voltage limit.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 123;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS20-60A"
                // PS20-60A pairs 20.5 V with 61.5 A in Range[0] and 123 A, twice that, in
                // Range[1].
                nIndex = Convert.ToInt32(PSAModel.PS20_60A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS20-60A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 61.5 A at 0.01 A is about 6150 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 123;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS40-10A"
                // The PS40 rows share a 41 V limit in both ranges at 0.01 V, about 4100 steps.
                // Range[1] current is 61.5 A in every PS40 row.
                nIndex = Convert.ToInt32(PSAModel.PS40_10A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS40-10A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // Range[0] of PS40-10A allows 10.25 A, about 1025 steps at 0.01 A. That is the
                // same number as the PS10 voltage limit.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 10.25f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // 61.5 A is six times the 10.25 A of Range[0].
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS40-20A"
                // PS40-20A pairs 41 V with 20.5 A in Range[0] and 61.5 A, three times that, in
                // Range[1].
                nIndex = Convert.ToInt32(PSAModel.PS40_20A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS40-20A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 20.5 A at 0.01 A is about 2050 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS40-30A"
                // PS40-30A pairs 41 V with 30.75 A in Range[0] and 61.5 A, twice that, in
                // Range[1].
                nIndex = Convert.ToInt32(PSAModel.PS40_30A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS40-30A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 30.75 A at 0.01 A is about 3075 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 30.75f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS60-6.6A"
                // The PS60 rows share a 61.5 V limit in both ranges at 0.01 V, about 6150 steps.
                // Range[1] current is 41 A in every PS60 row. The enum member spells the dot as an
                // underscore (PS60_6_6A), while ModelName keeps "PS60-6.6A".
                nIndex = Convert.ToInt32(PSAModel.PS60_6_6A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS60-6.6A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // Range[0] of PS60-6.6A allows 6.76 A, about 676 steps at 0.01 A.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 6.76f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                // Range[1] raises the current limit to 41 A, about 4100 steps at the same 0.01 A
                // step.
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS60-13.3A"
                // PS60-13.3A pairs 61.5 V with 13.63 A in Range[0] and 41 A in Range[1]. Again the
                // enum member uses underscores where ModelName has a dot.
                nIndex = Convert.ToInt32(PSAModel.PS60_13_3A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS60-13.3A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 13.63 A at 0.01 A is about 1363 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 13.63f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion

                #region "PS60-20A"
                // PS60-20A is the last row filled. It pairs 61.5 V with 20.5 A in Range[0] and 41
                // A, twice that, in Range[1].
                nIndex = Convert.ToInt32(PSAModel.PS60_20A);
                m_TablePowerSupplyPSAInfo[nIndex].Series = series;
                m_TablePowerSupplyPSAInfo[nIndex].Model = nIndex;
                m_TablePowerSupplyPSAInfo[nIndex].SeriesName = "PS-A";
                m_TablePowerSupplyPSAInfo[nIndex].ModelName = "PS60-20A";
                m_TablePowerSupplyPSAInfo[nIndex].MasterSlave = 1;
                m_TablePowerSupplyPSAInfo[nIndex].ChannelMax = 1;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceGPIB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceRS232C = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceUSB = true;
                m_TablePowerSupplyPSAInfo[nIndex].InterfaceLAN = false;
                m_TablePowerSupplyPSAInfo[nIndex].Range = new POWER_SUPPLY_RANGE[2];
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].VoltageDecimal = 3;
                // 20.5 A at 0.01 A is about 2050 steps.
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMax = 20.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[0].PowerResolution = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMax = 61.5f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].VoltageDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMax = 41;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentResolution = 1 * 0.01f;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].CurrentDecimal = 3;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMax = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerMin = 0;
                m_TablePowerSupplyPSAInfo[nIndex].Range[1].PowerResolution = 0;
                #endregion
            }
            catch (Exception err)
            {
                // The caller does not see the exception, only this call. It passes the exception
                // text and a caption built from the reflected type's full name and this method's
                // name, for example "OBTEVO.TablePowerSupply.mInitTablePowerSupplyPSAInfo", along
                // with an OK button and a Hand icon.
                Public.MessageBoxShow(err.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ガーベッジコレクション。未使用となっているメモリを開放する
                System.GC.Collect();
                // Being in finally, this pair runs after both a complete fill and a failed one. It
                // blocks until the finalizers queued by the preceding collection have finished.
                System.GC.WaitForPendingFinalizers();
            }
        }

        #endregion
    }
}
