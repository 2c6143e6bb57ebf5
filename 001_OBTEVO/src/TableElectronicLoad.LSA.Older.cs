/*
 * Builds the lookup table of LSA-series electronic load models. There is one
 * TABLE_ELECTRONIC_LOAD_INFO entry per LSAModel value, stored at the slot that value names. Each
 * entry holds display names, MasterSlave and ChannelMax counts, interface and control-mode flags,
 * and a Range array of limits. Every real model gets five ranges, and each range has H, M and L
 * levels, each carrying Max, Min, Resolution and Decimal for voltage, current, power, resistance
 * and resistance ×10. Every call builds a fresh array and assigns it to
 * m_TableElectronicLoadLSAInfo, so nothing from an earlier call survives. Any exception is shown
 * in a message box instead of being rethrown, and a garbage collection always runs before the
 * method returns.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class TableElectronicLoad : IDisposable
    {
        #region --- Table Electronic Load (Initialize) ---
        /// <summary>
        /// Table Electronic Load Information(LSA)
        /// </summary>
        private void mInitTableElectronicLoadLSAInfo()
        {
            // The whole fill sits inside one try block, so the first exception stops the method at
            // that statement and skips every model after it. The caller gets no exception and no
            // return value that says the table is incomplete.
            try
            {
                // Every entry written here is stamped with this one series value, so the whole
                // table is for the LSA series only.
                TableElectronicLoad.ElectronicLoadSeries electronicLoadSeries = TableElectronicLoad.ElectronicLoadSeries.LSA;

                // The array is sized from the number of LSAModel members, and each model below is
                // stored at the slot given by its enum value. This only lines up when the enum
                // values run 0..Count-1 with no gaps. A model value outside that span throws
                // IndexOutOfRangeException, which the catch below reports. Any enum member not
                // filled in below keeps its default slot, with a null Range and null names.
                this.m_TableElectronicLoadLSAInfo = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(TableElectronicLoad.LSAModel)).Length];

                // The None slot is filled with zero limits and a one-element Range. A lookup for
                // "no model" then finds a usable entry instead of a null Range array.
                int nIndex = Convert.ToInt32(TableElectronicLoad.LSAModel.None);
                // Fields are written straight through the array element. This works only because
                // the elements are value types held in the array; if they were reference types,
                // each slot would be null and this line would throw.
                this.m_TableElectronicLoadLSAInfo[nIndex].Series = electronicLoadSeries;
                // Model holds the same integer as the slot index, so an entry can be traced back
                // to its LSAModel value.
                this.m_TableElectronicLoadLSAInfo[nIndex].Model = nIndex;
                // SeriesName is the same "LSA" string for every entry, so None still reports the
                // series. Its ModelName is a dash, which keeps the name non-null even though no
                // real model stands behind it.
                this.m_TableElectronicLoadLSAInfo[nIndex].SeriesName = @"LSA";
                this.m_TableElectronicLoadLSAInfo[nIndex].ModelName = @"-";
                // MasterSlave is 0 here, against 4 for each of the three real models below.
                this.m_TableElectronicLoadLSAInfo[nIndex].MasterSlave = 0;
                // A ChannelMax of 0 marks the None entry as having no channel. The real models
                // below use 1.
                this.m_TableElectronicLoadLSAInfo[nIndex].ChannelMax = 0;
                // All four interface flags are false for None, so testing any interface on this
                // entry gives false.
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceGPIB = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceRS232C = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceUSB = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceLAN = false;
                // Every control-mode flag is written out as false even though false is the default
                // for a bool field. This keeps the None block in the same field order as the model
                // blocks that follow.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCC = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCR = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCRx10 = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCV = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCP = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCC = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCR = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlShort = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlOpen = false;
                // This is a single zeroed range. Code that indexes Range[0] still works for None,
                // but any index above 0 is out of bounds here, unlike the five ranges of the real
                // models.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range = new TableElectronicLoad.ELECTRONIC_LOAD_HML[1];
                // Each quantity uses the same four fields in the same order: Max, Min, Resolution,
                // then Decimal. For None, Max and Min are both 0, so the span at this level is a
                // single point at zero.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageResolution = 0.0f;
                // The decimal counts stay at 3 even though every limit is zero, so a value shown
                // for None still formats as 0.000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageDecimal = 3;
                // Current for None repeats the zero pattern of voltage, with the decimal count
                // kept at 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentDecimal = 3;
                // Power for None is zero in Max, Min and Resolution as well, with decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerDecimal = 3;
                // Resistance for None is zero in its limits and resolution.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceDecimal = 3;
                // Resistance ×10 for None follows the same pattern, which completes the H level of
                // the single range.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Max = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Resolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Decimal = 3;
                // The M level of the None range repeats the H zeros field for field, decimal
                // counts included.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Max = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Resolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Decimal = 3;
                // The L level does the same, so all three levels of the one None range hold
                // identical zero limits and a decimal count of 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Max = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Resolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Decimal = 3;

                // Each model block follows the same order. Identity comes first, then interface
                // and control flags, then Range is allocated, then every Range[k].H/M/L field is
                // filled. Range must be allocated before any Range[k] write, or those writes
                // throw.
                nIndex = Convert.ToInt32(TableElectronicLoad.LSAModel.LSA_165); //--- LSA-165
                // Series comes from the local value set once at the top, so this entry reports the
                // same series as None and the two models after it.
                this.m_TableElectronicLoadLSAInfo[nIndex].Series = electronicLoadSeries;
                this.m_TableElectronicLoadLSAInfo[nIndex].Model = nIndex;
                this.m_TableElectronicLoadLSAInfo[nIndex].SeriesName = @"LSA";
                this.m_TableElectronicLoadLSAInfo[nIndex].ModelName = @"LSA-165";
                // MasterSlave is 4 for every real LSA model and 0 for None.
                this.m_TableElectronicLoadLSAInfo[nIndex].MasterSlave = 4;
                // ChannelMax is 1 for each real model, so a count of channels taken from this
                // table gives exactly one.
                this.m_TableElectronicLoadLSAInfo[nIndex].ChannelMax = 1;
                // GPIB, RS232C and USB are true and LAN is false. All three real models share this
                // interface set.
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceGPIB = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceRS232C = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceUSB = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceLAN = false;
                // CC, CR and CRx10 are all true here and for the other two real models. CRx10
                // pairs with the ResistanceX10 fields that every level fills below.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCC = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCR = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCRx10 = true;
                // CV alone is false while CVCC and CVCR are true, so a combined mode can be
                // allowed without plain CV.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCV = false;
                // CP is true for all three real models in this table.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCP = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCC = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCR = true;
                // Short is false and Open is true for every real model in this table.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlShort = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlOpen = true;
                // There are five ranges for this model. Range[k] scales linearly with k+1. H
                // CurrentMax runs 33.825, 67.65, 101.475, 135.3, 169.125 (33.825 × 1..5). Its
                // resolution runs 0.001 × 1..5. H PowerMax is about 169.13 × 1..5.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range = new TableElectronicLoad.ELECTRONIC_LOAD_HML[5];
                //--- H ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMax = 153.75f;
                // VoltageMin is 0.1 in every H and L level of every real model. CurrentMin,
                // PowerMin, ResistanceMin and ResistanceX10Min are all 0, so voltage is the only
                // quantity with a nonzero lower limit. H voltage spans 153.75 / 0.01 = 15375 steps
                // of resolution.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMin = 0.1f;
                // VoltageResolution 0.01 gives two decimals, while VoltageDecimal below shows 3.
                // The display precision is not derived from the resolution here.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageDecimal = 3;
                // CurrentMax × VoltageMax gives the power scale. For example, 33.825 A × 5 ≈
                // 169.13 W (PowerMax), using the 5 V factor that PowerMax / CurrentMax gives in
                // every range.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMax = 33.825f;
                // CurrentMin is 0 at every level of every model, so each current span starts at
                // zero.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMin = 0.0f;
                // A CurrentResolution of 0.001 against CurrentMax 33.825 gives 33.825 / 0.001 =
                // 33825 steps. Most levels and ranges of LSA-165 and LSA-330 keep that same step
                // count, because Max and Resolution scale together.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentDecimal = 3;
                // A PowerMax of 169.13 at PowerResolution 0.01 gives 16913 steps. The L level
                // below keeps the same count (1.6913 / 0.0001), and each later range multiplies
                // both numbers by the same factor.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMax = 169.13f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerDecimal = 3;
                // ResistanceMax shrinks as the range grows. 1818.18 here becomes 909.091, 606.061,
                // 454.545 and 363.636, that is 1818.18 / (k+1). The resolution grows the other
                // way: 0.55 × (k+1).
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMax = 1818.18f;
                // The product ResistanceMax × ResistanceResolution is about 1000 here (1818.18 ×
                // 0.55 ≈ 1000). The same product recurs in the resistance entries below, where
                // each larger range divides the maximum by k+1 and multiplies the resolution by
                // k+1.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceResolution = 0.55f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceDecimal = 3;
                // Each ResistanceX10 limit is ten times the plain resistance limit. The X10
                // resolution is one tenth: 18181.8 with 0.055, against 1818.18 with 0.55.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Max = 18181.8f;
                // The X10 pair keeps the same product: 18181.8 × 0.055 ≈ 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Resolution = 0.055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageDecimal = 3;
                // M current is one tenth of H: 3.3825 against 33.825. The resolution is also one
                // tenth, 0.0001 against 0.001, and CurrentDecimal rises from 3 to 4 to match.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMax = 3.3825f;
                // M CurrentMin is 0, and 3.3825 / 0.0001 gives the same 33825 steps as H.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentResolution = 0.0001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentDecimal = 4;
                // M PowerMax (16.193) does not follow the exact tenth of H (169.13 → 16.913) that
                // the L level keeps (1.6913). The value is kept as written.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMax = 16.193f;
                // M PowerResolution 0.001 keeps PowerDecimal at 3, one place finer than H's 0.01.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerDecimal = 3;
                // M ResistanceMax equals H ResistanceX10Max (18181.8). This one-decade step
                // carries on through L, which reaches 181818.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMax = 18181.8f;
                // M resistance gives 18181.8 × 0.055 ≈ 1000, the same product as H, with the
                // decimal count still at 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceResolution = 0.055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceDecimal = 3;
                // M ResistanceX10Max is 181818 at resolution 0.0055. That resolution has four
                // decimal places, and ResistanceX10Decimal is 4 to match.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Max = 181818.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Resolution = 0.0055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Decimal = 4;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageDecimal = 3;
                // L current is one hundredth of H (0.33825 against 33.825). The resolution is
                // 0.00001, so CurrentDecimal is 5.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMax = 0.33825f;
                // L CurrentMin is 0, and 0.33825 / 0.00001 again gives 33825 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentResolution = 0.00001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentDecimal = 5;
                // L PowerMax is one hundredth of H PowerMax (169.13 → 1.6913). The 0.0001
                // resolution needs PowerDecimal 4.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMax = 1.6913f;
                // L PowerMin is 0, so L power runs from zero to 1.6913 W in this range.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerResolution = 0.0001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerDecimal = 4;
                // L ResistanceMax 181818 equals M ResistanceX10Max, and its resolution 0.0055
                // equals M's X10 resolution. Each level's plain resistance therefore starts where
                // the X10 span of the level above ends, since H X10 (18181.8) likewise equals M
                // plain.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMax = 181818.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceResolution = 0.0055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceDecimal = 4;
                // L ResistanceX10Max of 1818180 is the largest limit in this model. It is stored
                // as a float, which holds about 7 significant digits, so the value is exact here.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Max = 1818180.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Resolution = 0.00055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Decimal = 5;

                // Range[1] doubles Range[0] for current and power (67.65 A, 338.26 W). It halves
                // the resistance limits (909.091 Ω).
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageDecimal = 3;
                // The current resolution grows with the range (0.002 = 0.001 × 2), so the step
                // count stays about 33825 in every range.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentMax = 67.65f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentResolution = 0.002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentDecimal = 3;
                // PowerMax 338.26 is 169.13 × 2, and resolution 0.02 is 0.01 × 2, which keeps
                // 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerMax = 338.26f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerResolution = 0.02f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerDecimal = 3;
                // ResistanceMax 909.091 is 1818.18 / 2, while the resolution doubles to 1.1. So
                // 909.091 × 1.1 ≈ 1000, the same product as Range[0].
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceMax = 909.091f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceResolution = 1.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceDecimal = 3;
                // ResistanceX10 is ten times the plain limit, 9090.91, at one tenth of its
                // resolution, 0.11, so the product stays about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Max = 9090.91f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Resolution = 0.11f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageDecimal = 3;
                // M current decimals stay at 4 here because the resolution 0.0002 still fits in
                // four places.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentMax = 6.765f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentResolution = 0.0002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentDecimal = 4;
                // M PowerMax 33.826 is one tenth of H's 338.26, and resolution 0.002 keeps 16913
                // steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerMax = 33.826f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerResolution = 0.002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerDecimal = 3;
                // M ResistanceMax 9090.91 equals this range's H ResistanceX10Max, the same decade
                // hand-off between levels as in Range[0].
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceMax = 9090.91f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceResolution = 0.11f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceDecimal = 3;
                // M X10 is 90909.1 at 0.011, with the decimal count left at 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Max = 90909.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Resolution = 0.011f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageDecimal = 3;
                // L current 0.6765 is 6.765 / 10 at 0.00002, with five decimals, which again gives
                // 33825 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentMax = 0.6765f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentResolution = 0.00002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentDecimal = 5;
                // L power 3.3826 at 0.0002 uses four decimals and keeps 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerMax = 3.3826f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerResolution = 0.0002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerDecimal = 4;
                // L ResistanceMax 90909.1 equals M X10Max here, at resolution 0.011.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceMax = 90909.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceResolution = 0.011f;
                // Unlike Range[0] L, ResistanceDecimal is 3 here even though the resolution is
                // 0.011. The decimal count is set per entry, not derived from the resolution.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceDecimal = 3;
                // L X10 reaches 909091 at 0.0011 with four decimals, compared with five decimals
                // for Range[0] L X10 at 0.00055.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Max = 909091.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Resolution = 0.0011f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Decimal = 4;

                // Range[2] is Range[0] × 3: 101.475 A, 507.39 W, 606.061 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentMax = 101.475f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentMin = 0.0f;
                // CurrentResolution 0.003 is 0.001 × 3, which keeps 101.475 / 0.003 = 33825 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentResolution = 0.003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerMax = 507.39f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerMin = 0.0f;
                // PowerResolution 0.03 gives 507.39 / 0.03 = 16913 steps, matching Range[0] and
                // Range[1].
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerResolution = 0.03f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceMax = 606.061f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceMin = 0.0f;
                // ResistanceResolution 1.65 is 0.55 × 3, and 606.061 × 1.65 ≈ 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceResolution = 1.65f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Max = 6060.61f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Min = 0.0f;
                // H X10 is 6060.61 at 0.165, ten times the plain maximum at one tenth of its
                // resolution.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Resolution = 0.165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageDecimal = 3;
                // M current 10.1475 is 101.475 / 10 at 0.0003, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentMax = 10.1475f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentResolution = 0.0003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentDecimal = 4;
                // M power 50.739 is one tenth of H's 507.39, at resolution 0.003.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerMax = 50.739f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerResolution = 0.003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerDecimal = 3;
                // M resistance 6060.61 equals H X10Max, at resolution 0.165.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceMax = 6060.61f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceResolution = 0.165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceDecimal = 3;
                // M X10 is 60606.1 at 0.0165 with four decimals, one more than the 3 used for M
                // X10 in Range[1] at 0.011.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Max = 60606.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Resolution = 0.0165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Decimal = 4;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageDecimal = 3;
                // L current 1.01475 at 0.00003 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentMax = 1.01475f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentResolution = 0.00003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentDecimal = 5;
                // L power 5.0739 at 0.0003 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerMax = 5.0739f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerResolution = 0.0003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerDecimal = 4;
                // L ResistanceMax 60606.1 at 0.0165 has ResistanceDecimal 4, while Range[1] L used
                // 3 at 0.011. Each decimal count is set entry by entry.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceMax = 60606.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceResolution = 0.0165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceDecimal = 4;
                // L X10 is 606061 at 0.00165, with five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Max = 606061.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Resolution = 0.00165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Decimal = 5;

                // Range[3] is Range[0] × 4: 135.3 A, 676.52 W, 454.545 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageDecimal = 3;
                // H current 135.3 at 0.004 keeps 33825 steps (135.3 / 0.004).
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentMax = 135.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentResolution = 0.004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentDecimal = 3;
                // H power 676.52 at 0.04 gives 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerMax = 676.52f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerResolution = 0.04f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerDecimal = 3;
                // H resistance 454.545 at 2.2 gives 454.545 × 2.2 ≈ 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceMax = 454.545f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceResolution = 2.2f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceDecimal = 3;
                // H X10 is 4545.45 at 0.22.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Max = 4545.45f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Resolution = 0.22f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageDecimal = 3;
                // M current 13.53 at 0.0004 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentMax = 13.53f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentResolution = 0.0004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentDecimal = 4;
                // M power 67.652 at 0.004 is one tenth of H.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerMax = 67.652f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerResolution = 0.004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerDecimal = 3;
                // M resistance 4545.45 equals H X10Max, at 0.22.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceMax = 4545.45f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceResolution = 0.22f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceDecimal = 3;
                // M X10 is 45454.5 at 0.022 with decimal count 3, the same count Range[1] M X10
                // used for 0.011.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Max = 45454.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Resolution = 0.022f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageDecimal = 3;
                // L current 1.353 at 0.00004 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentMax = 1.353f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentResolution = 0.00004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentDecimal = 5;
                // L power 6.7652 at 0.0004 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerMax = 6.7652f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerResolution = 0.0004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerDecimal = 4;
                // L resistance 45454.5 at 0.022 uses decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceMax = 45454.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceResolution = 0.022f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceDecimal = 3;
                // L X10 is 454545 at 0.0022, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Max = 454545.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Resolution = 0.0022f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Decimal = 4;

                // Range[4] is Range[0] × 5: 169.125 A, 845.65 W, 363.636 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageDecimal = 3;
                // H current 169.125 at 0.005 gives 33825 steps and is the largest current of
                // LSA-165.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentMax = 169.125f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentResolution = 0.005f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentDecimal = 3;
                // H power 845.65 at 0.05 gives 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerMax = 845.65f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerResolution = 0.05f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerDecimal = 3;
                // H resistance 363.636 at 2.75 is the smallest ResistanceMax of LSA-165, and the
                // product is still ≈ 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceMax = 363.636f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceResolution = 2.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceDecimal = 3;
                // H X10 is 3636.36 at 0.275.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Max = 3636.36f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Resolution = 0.275f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageDecimal = 3;
                // M current 16.9125 at 0.0005 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentMax = 16.9125f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentResolution = 0.0005f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentDecimal = 4;
                // M power 84.565 at 0.005 is one tenth of H's 845.65.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerMax = 84.565f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerResolution = 0.005f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerDecimal = 3;
                // M resistance 3636.36 at 0.275 equals H X10.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceMax = 3636.36f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceResolution = 0.275f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceDecimal = 3;
                // M X10 is 36363.6 at 0.0275, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Max = 36363.6f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Resolution = 0.0275f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Decimal = 4;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageDecimal = 3;
                // L current 1.69125 at 0.00005 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentMax = 1.69125f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentResolution = 0.00005f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentDecimal = 5;
                // L power 8.4565 at 0.0005 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerMax = 8.4565f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerResolution = 0.0005f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerDecimal = 4;
                // L resistance 36363.6 at 0.0275 uses decimal count 4.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceMax = 36363.6f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceResolution = 0.0275f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceDecimal = 4;
                // L X10 is 363636 at 0.00275 with five decimals. These are the last LSA-165
                // writes, so all five allocated ranges are filled before the next model starts.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Max = 363636.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Resolution = 0.00275f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Decimal = 5;

                // LSA-330 starts at twice LSA-165. Its Range[0] repeats LSA-165 Range[1] (67.65 A,
                // 338.26 W, 909.091 Ω), and Range[k] is that base × (k+1).
                nIndex = Convert.ToInt32(TableElectronicLoad.LSAModel.LSA_330); //--- LSA-330
                // The LSA-330 identity block uses the same order as LSA-165: Series, Model as the
                // slot index, then the shared series name.
                this.m_TableElectronicLoadLSAInfo[nIndex].Series = electronicLoadSeries;
                this.m_TableElectronicLoadLSAInfo[nIndex].Model = nIndex;
                this.m_TableElectronicLoadLSAInfo[nIndex].SeriesName = @"LSA";
                this.m_TableElectronicLoadLSAInfo[nIndex].ModelName = @"LSA-330";
                // MasterSlave 4 and ChannelMax 1 repeat the LSA-165 values.
                this.m_TableElectronicLoadLSAInfo[nIndex].MasterSlave = 4;
                this.m_TableElectronicLoadLSAInfo[nIndex].ChannelMax = 1;
                // The interface set matches LSA-165: GPIB, RS232C and USB true, LAN false.
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceGPIB = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceRS232C = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceUSB = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceLAN = false;
                // The control-mode set also matches: CV false, Short false, Open true, and the
                // rest true.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCC = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCR = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCRx10 = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCV = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCP = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCC = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCR = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlShort = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlOpen = true;
                // There are five ranges again, so callers can index Range[0..4] for every real
                // model in this series.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range = new TableElectronicLoad.ELECTRONIC_LOAD_HML[5];
                //--- H ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageDecimal = 3;
                // H current 67.65 at 0.002 gives 33825 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMax = 67.65f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentResolution = 0.002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentDecimal = 3;
                // H power 338.26 at 0.02 gives 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMax = 338.26f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerResolution = 0.02f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerDecimal = 3;
                // H resistance 909.091 at 1.1 gives a product of about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMax = 909.091f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceResolution = 1.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceDecimal = 3;
                // H X10 is 9090.91 at 0.11.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Max = 9090.91f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Resolution = 0.11f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageDecimal = 3;
                // M current 6.765 at 0.0002 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMax = 6.765f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentResolution = 0.0002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentDecimal = 4;
                // M power 33.826 at 0.002.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMax = 33.826f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerResolution = 0.002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerDecimal = 3;
                // M resistance 9090.91 equals H X10Max.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMax = 9090.91f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceResolution = 0.11f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceDecimal = 3;
                // M X10 is 90909.1 at 0.011, with decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Max = 90909.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Resolution = 0.011f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageDecimal = 3;
                // L current 0.6765 at 0.00002 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMax = 0.6765f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentResolution = 0.00002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentDecimal = 5;
                // L power 3.3826 at 0.0002 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMax = 3.3826f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerResolution = 0.0002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerDecimal = 4;
                // L resistance 90909.1 at 0.011 uses decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMax = 90909.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceResolution = 0.011f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceDecimal = 3;
                // L X10 is 909091 at 0.0011, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Max = 909091.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Resolution = 0.0011f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Decimal = 4;

                // Range[1] of LSA-330 is twice its Range[0]. This gives the same numbers as
                // LSA-165 Range[3]: 135.3 A, 676.52 W, 454.545 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageDecimal = 3;
                // H current 135.3 at 0.004 keeps 33825 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentMax = 135.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentResolution = 0.004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentDecimal = 3;
                // H power 676.52 at 0.04.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerMax = 676.52f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerResolution = 0.04f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerDecimal = 3;
                // H resistance 454.545 at 2.2.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceMax = 454.545f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceResolution = 2.2f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceDecimal = 3;
                // H X10 is 4545.45 at 0.22.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Max = 4545.45f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Resolution = 0.22f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageDecimal = 3;
                // M current 13.53 at 0.0004.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentMax = 13.53f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentResolution = 0.0004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentDecimal = 4;
                // M power 67.652 at 0.004.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerMax = 67.652f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerResolution = 0.004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerDecimal = 3;
                // M resistance 4545.45 at 0.22.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceMax = 4545.45f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceResolution = 0.22f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceDecimal = 3;
                // M X10 is 45454.5 at 0.022, with decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Max = 45454.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Resolution = 0.022f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageDecimal = 3;
                // L current 1.353 at 0.00004 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentMax = 1.353f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentResolution = 0.00004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentDecimal = 5;
                // L power 6.7652 at 0.0004 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerMax = 6.7652f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerResolution = 0.0004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerDecimal = 4;
                // L resistance 45454.5 at 0.022.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceMax = 45454.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceResolution = 0.022f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceDecimal = 3;
                // L X10 is 454545 at 0.0022, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Max = 454545.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Resolution = 0.0022f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Decimal = 4;

                // From Range[2] on, LSA-330 limits go past anything in LSA-165, while voltage
                // still stays the same.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageDecimal = 3;
                // Range[2] is 202.95 A = 67.65 × 3, with resolution 0.006 = 0.002 × 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentMax = 202.95f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentResolution = 0.006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentDecimal = 3;
                // PowerMax 1014.78 is 338.26 × 3 at resolution 0.06, which keeps 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerMax = 1014.78f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerResolution = 0.06f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerDecimal = 3;
                // ResistanceMax 303.03 is 909.091 / 3 at 3.3, and 303.03 × 3.3 ≈ 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceMax = 303.03f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceResolution = 3.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceDecimal = 3;
                // H X10 is 3030.3 at 0.33, the same as LSA-1000 Range[0] H below.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Max = 3030.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Resolution = 0.33f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageDecimal = 3;
                // M current 20.295 at 0.0006 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentMax = 20.295f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentResolution = 0.0006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentDecimal = 4;
                // M power 101.478 at 0.006 is one tenth of H.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerMax = 101.478f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerResolution = 0.006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerDecimal = 3;
                // M resistance 3030.3 at 0.33.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceMax = 3030.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceResolution = 0.33f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceDecimal = 3;
                // M X10 is 30303 at 0.033, with decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Max = 30303.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Resolution = 0.033f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentMax = 2.0395f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentMin = 0.0f;
                // L CurrentResolution 0.00006 is one tenth of M's 0.0006, with five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentResolution = 0.00006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentDecimal = 5;
                // L power 10.1478 at 0.0006 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerMax = 10.1478f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerResolution = 0.0006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerDecimal = 4;
                // L resistance 30303 at 0.033 equals M X10Max.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceMax = 30303.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceResolution = 0.033f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceDecimal = 3;
                // L X10 is 303030 at 0.0033, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Max = 303030.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Resolution = 0.0033f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Decimal = 4;

                // Range[3] voltage is unchanged.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageDecimal = 3;
                // Range[3] is 270.6 A = 67.65 × 4, with PowerMax 1353.04 = 338.26 × 4.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentMax = 270.6f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentMin = 0.0f;
                // CurrentResolution 0.008 is 0.002 × 4, so 270.6 / 0.008 = 33825 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentResolution = 0.008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerMax = 1353.04f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerMin = 0.0f;
                // PowerResolution 0.08 gives 1353.04 / 0.08 = 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerResolution = 0.08f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerDecimal = 3;
                // ResistanceMax 227.273 is 909.091 / 4 at 4.4, so the product stays about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceMax = 227.273f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceResolution = 4.4f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceDecimal = 3;
                // H X10 is 2272.73 at 0.44.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Max = 2272.73f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Resolution = 0.44f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageDecimal = 3;
                // M current 27.06 at 0.0008 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentMax = 27.06f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentResolution = 0.0008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentDecimal = 4;
                // M power 135.304 at 0.008.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerMax = 135.304f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerResolution = 0.008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerDecimal = 3;
                // M resistance 2272.73 at 0.44.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceMax = 2272.73f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceResolution = 0.44f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceDecimal = 3;
                // M X10 is 22727.3 at 0.044, with decimal count 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Max = 22727.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Resolution = 0.044f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageDecimal = 3;
                // L current maximum here is 2.706 A.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentMax = 2.706f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentMin = 0.0f;
                // L CurrentResolution here is 0.00008, one tenth of M, so CurrentDecimal is 5
                // like the other L entries.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentResolution = 0.00008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentDecimal = 5;
                // L power 13.5304 at 0.0008 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerMax = 13.5304f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerResolution = 0.0008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerDecimal = 4;
                // L resistance 22727.3 at 0.044.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceMax = 22727.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceResolution = 0.044f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceDecimal = 3;
                // L X10 is 227273 at 0.0044, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Max = 227273.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Resolution = 0.0044f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Decimal = 4;

                // Range[4] is the last LSA-330 range, with the same voltage.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageDecimal = 3;
                // Range[4] is 338.25 A = 67.65 × 5. This is ten times LSA-165 Range[4] M (33.825),
                // and the M and L levels here repeat those LSA-165 values.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentMax = 338.25f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentMin = 0.0f;
                // CurrentResolution 0.01 is 0.002 × 5, and CurrentDecimal stays 3.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentDecimal = 3;
                // PowerMax 1691.3 is 338.26 × 5 at 0.1, giving 16913 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerMax = 1691.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerResolution = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerDecimal = 3;
                // ResistanceMax 181.818 at 5.5 is the smallest LSA-330 resistance limit, and the
                // product stays about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceMax = 181.818f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceResolution = 5.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceDecimal = 3;
                // H X10 is 1818.18 at 0.55. These are the plain-resistance numbers of LSA-165
                // Range[0] H.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Max = 1818.18f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Resolution = 0.55f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageDecimal = 3;
                // M current 33.825 at 0.001 keeps CurrentDecimal at 3, one place fewer than M in
                // the other ranges. These are the numbers of LSA-165 Range[0] H current.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentMax = 33.825f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentDecimal = 3;
                // M power 169.13 at 0.01 also equals LSA-165 Range[0] H power.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerMax = 169.13f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerDecimal = 3;
                // M resistance 1818.18 at 0.55.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceMax = 1818.18f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceResolution = 0.55f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceDecimal = 3;
                // M X10 is 18181.8 at 0.055.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Max = 18181.8f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Resolution = 0.055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageDecimal = 3;
                // L current 3.3825 at 0.0001 uses four decimals, where other L current entries use
                // five.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentMax = 3.3825f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentResolution = 0.0001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentDecimal = 4;
                // L power 16.913 at 0.001 uses three decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerMax = 16.913f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerDecimal = 3;
                // L resistance 18181.8 at 0.055.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceMax = 18181.8f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceResolution = 0.055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceDecimal = 3;
                // L X10 is 181818 at 0.0055 with four decimals, which ends the LSA-330 block.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Max = 181818.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Resolution = 0.0055f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Decimal = 4;

                // LSA-1000 uses a base of 205.002 A and 1025 W per range step. Range[k] is that
                // base × (k+1), and ResistanceMax is 303.03 / (k+1).
                nIndex = Convert.ToInt32(TableElectronicLoad.LSAModel.LSA_1000); //--- LSA-1000
                // The LSA-1000 identity block follows the same order, with Model set to its slot
                // index.
                this.m_TableElectronicLoadLSAInfo[nIndex].Series = electronicLoadSeries;
                this.m_TableElectronicLoadLSAInfo[nIndex].Model = nIndex;
                this.m_TableElectronicLoadLSAInfo[nIndex].SeriesName = @"LSA";
                this.m_TableElectronicLoadLSAInfo[nIndex].ModelName = @"LSA-1000";
                // MasterSlave 4 and ChannelMax 1 match the other real models.
                this.m_TableElectronicLoadLSAInfo[nIndex].MasterSlave = 4;
                this.m_TableElectronicLoadLSAInfo[nIndex].ChannelMax = 1;
                // The interface flags match the other two models.
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceGPIB = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceRS232C = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceUSB = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].InterfaceLAN = false;
                // The control flags match too, so the three real models differ only in Range data.
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCC = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCR = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCRx10 = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCV = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCP = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCC = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlCVCR = true;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlShort = false;
                this.m_TableElectronicLoadLSAInfo[nIndex].ControlOpen = true;
                // With this allocation, all three real models have Range[0..4]. Only None has a
                // single range.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range = new TableElectronicLoad.ELECTRONIC_LOAD_HML[5];
                //--- H ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.VoltageDecimal = 3;
                // H current 205.002 at 0.006 gives about 34167 steps, slightly more than the 33825
                // used by the other two models.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMax = 205.002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentResolution = 0.006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.CurrentDecimal = 3;
                // PowerMax is a round 1025.0 with resolution 0.1. The power resolution here does
                // not scale by a tenth per level the way the current resolution does.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMax = 1025.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerMin = 0.0f;
                // H power resolution goes 0.1, 0.2, 0.3, 0.4, 0.5 across the ranges, while M and L
                // use one tenth and one hundredth of each.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerResolution = 0.1f;
                // PowerDecimal stays 3 although the resolution is 0.1. 1025 / 0.1 gives 10250
                // power steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.PowerDecimal = 3;
                // ResistanceMax 303.03 at 3.3 is the same pair as LSA-330 Range[2] H, with a
                // product of about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMax = 303.03f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceResolution = 3.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceDecimal = 3;
                // H X10 is 3030.3 at 0.33.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Max = 3030.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Resolution = 0.33f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.VoltageDecimal = 3;
                // M current 20.5002 at 0.0006 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMax = 20.5002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentResolution = 0.0006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.CurrentDecimal = 4;
                // M power 102.5 at 0.01 is H / 10 with resolution / 10, so it keeps 10250 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMax = 102.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.PowerDecimal = 3;
                // M resistance 3030.3 at 0.33.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMax = 3030.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceResolution = 0.33f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceDecimal = 3;
                // M X10 is 30303 at 0.033.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Max = 30303.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Resolution = 0.033f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.VoltageDecimal = 3;
                // L current 2.05002 at 0.00006 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMax = 2.05002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentResolution = 0.00006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.CurrentDecimal = 5;
                // L power 10.25 at 0.001 keeps PowerDecimal 3 and 10250 steps, while the L power
                // of the other two models uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMax = 10.25f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.PowerDecimal = 3;
                // L ResistanceMax is one tenth of L ResistanceX10Max (303030) in this range, the
                // same tenfold gap as elsewhere.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMax = 30303.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceResolution = 0.033f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceDecimal = 3;
                // L X10 is 303030 at 0.0033, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Max = 303030.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Resolution = 0.0033f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[0].L.ResistanceX10Decimal = 4;

                // Range[1] voltage is unchanged.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.VoltageDecimal = 3;
                // Range[1] is Range[0] × 2: 410.004 A, 2050 W, 151.515 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentMax = 410.004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentMin = 0.0f;
                // CurrentResolution 0.012 is 0.006 × 2.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentResolution = 0.012f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.CurrentDecimal = 3;
                // PowerMax 2050 at 0.2 keeps 10250 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerMax = 2050.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerResolution = 0.2f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.PowerDecimal = 3;
                // ResistanceMax 151.515 at 6.6 gives a product of about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceMax = 151.515f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceResolution = 6.6f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceDecimal = 3;
                // H X10 is 1515.15 at 0.66.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Max = 1515.15f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Resolution = 0.66f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.VoltageDecimal = 3;
                // M current 41.0004 at 0.0012 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentMax = 41.0004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentResolution = 0.0012f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.CurrentDecimal = 4;
                // M power 205 at 0.02 gives 10250 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerMax = 205.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerResolution = 0.02f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.PowerDecimal = 3;
                // M resistance 1515.15 at 0.66.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceMax = 1515.15f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceResolution = 0.66f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceDecimal = 3;
                // M X10 is 15151.5 at 0.066.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Max = 15151.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Resolution = 0.066f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentMax = 4.1004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentMin = 0.0f;
                // L CurrentResolution 0.00012 is one tenth of M's, with five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentResolution = 0.00012f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.CurrentDecimal = 5;
                // L power 20.5 at 0.002 uses three decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerMax = 20.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerResolution = 0.002f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.PowerDecimal = 3;
                // L resistance 15151.5 at 0.066.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceMax = 15151.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceResolution = 0.066f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceDecimal = 3;
                // L X10 is 151515 at 0.0066, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Max = 151515.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Resolution = 0.0066f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[1].L.ResistanceX10Decimal = 4;

                // Range[2] voltage is unchanged.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.VoltageDecimal = 3;
                // Range[2] is Range[0] × 3: 615.006 A, 3075 W, 101.01 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentMax = 615.006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentMin = 0.0f;
                // CurrentResolution 0.018 is 0.006 × 3, giving 615.006 / 0.018 ≈ 34167 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentResolution = 0.018f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.CurrentDecimal = 3;
                // PowerMax 3075 at 0.3 gives 10250 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerMax = 3075.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerResolution = 0.3f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.PowerDecimal = 3;
                // ResistanceMax 101.01 at 9.9 gives a product of about 1000.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceMax = 101.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceResolution = 9.9f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceDecimal = 3;
                // H X10 is 1010.1 at 0.99.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Max = 1010.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Resolution = 0.99f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.VoltageDecimal = 3;
                // M current 61.5006 at 0.0018 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentMax = 61.5006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentResolution = 0.0018f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.CurrentDecimal = 4;
                // M power 307.5 at 0.03.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerMax = 307.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerResolution = 0.03f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.PowerDecimal = 3;
                // M resistance 1010.1 at 0.99.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceMax = 1010.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceResolution = 0.99f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceDecimal = 3;
                // M X10 is 10101 at 0.099.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Max = 10101.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Resolution = 0.099f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.VoltageDecimal = 3;
                // L current 6.15006 at 0.00018 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentMax = 6.15006f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentResolution = 0.00018f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.CurrentDecimal = 5;
                // L power 30.75 at 0.003 uses three decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerMax = 30.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerResolution = 0.003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.PowerDecimal = 3;
                // L resistance 10101 at 0.099.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceMax = 10101.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceResolution = 0.099f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceDecimal = 3;
                // L X10 is 101010 at 0.0099, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Max = 101010.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Resolution = 0.0099f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[2].L.ResistanceX10Decimal = 4;

                // Range[3] voltage is unchanged.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.VoltageDecimal = 3;
                // Range[3] is Range[0] × 4: 820.008 A, 4100 W, 75.7576 Ω.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentMax = 820.008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentMin = 0.0f;
                // CurrentResolution 0.024 is 0.006 × 4.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentResolution = 0.024f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.CurrentDecimal = 3;
                // PowerMax 4100 at 0.4 gives 10250 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerMax = 4100.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerResolution = 0.4f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.PowerDecimal = 3;
                // ResistanceMax 75.7576 at 13.2 still gives 75.7576 × 13.2 ≈ 1000, even though the
                // resolution is now larger than one ohm.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceMax = 75.7576f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceResolution = 13.2f;
                // ResistanceDecimal rises to 4 here because 75.7576 carries four decimals, even
                // though its resolution is 13.2.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceDecimal = 4;
                // H X10 757.576 at 1.32 goes back to decimal count 3, one fewer than the plain
                // resistance above.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Max = 757.576f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Resolution = 1.32f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentMax = 82.008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentMin = 0.0f;
                // M CurrentResolution 0.0024 uses four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentResolution = 0.0024f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.CurrentDecimal = 4;
                // M power 410 at 0.04.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerMax = 410.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerResolution = 0.04f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.PowerDecimal = 3;
                // M resistance 757.576 at 1.32.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceMax = 757.576f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceResolution = 1.32f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceDecimal = 3;
                // M X10 is 7575.76 at 0.132.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Max = 7575.76f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Resolution = 0.132f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.VoltageDecimal = 3;
                // L current 8.20008 at 0.00024 uses five decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentMax = 8.20008f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentResolution = 0.00024f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.CurrentDecimal = 5;
                // L power 41 at 0.004.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerMax = 41.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerResolution = 0.004f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.PowerDecimal = 3;
                // L resistance 7575.76 at 0.132.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceMax = 7575.76f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceResolution = 0.132f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceDecimal = 3;
                // L X10 is 75757.6 at 0.0132, with four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Max = 75757.6f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Resolution = 0.0132f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[3].L.ResistanceX10Decimal = 4;

                // Range[4] is the last range written in the whole table, with the same voltage.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageMax = 153.75f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageResolution = 0.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.VoltageDecimal = 3;
                // Range[4] is Range[0] × 5: 1025.01 A, 5125 W, 60.6061 Ω. This is the largest
                // current in the table.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentMax = 1025.01f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentMin = 0.0f;
                // CurrentResolution 0.03 is 0.006 × 5, giving 1025.01 / 0.03 ≈ 34167 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentResolution = 0.03f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.CurrentDecimal = 3;
                // PowerMax 5125 at 0.5 gives 10250 steps.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerMax = 5125.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerResolution = 0.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.PowerDecimal = 3;
                // ResistanceMax 60.6061 at 16.5 is the smallest resistance limit in the table,
                // with a product of about 1000 and four decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceMax = 60.6061f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceResolution = 16.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceDecimal = 4;
                // H X10 is 606.061 at 1.65.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Max = 606.061f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Resolution = 1.65f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].H.ResistanceX10Decimal = 3;
                //--- M ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageMax = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageResolution = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentMax = 102.51f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentMin = 0.0f;
                // M CurrentResolution 0.003 is one tenth of H's 0.03.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentResolution = 0.003f;
                // M CurrentDecimal is 3 here because the resolution 0.003 needs only three places.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.CurrentDecimal = 3;
                // M power 512.5 at 0.05.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerMax = 512.5f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerResolution = 0.05f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.PowerDecimal = 3;
                // M resistance 606.061 at 1.65.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceMax = 606.061f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceResolution = 1.65f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceDecimal = 3;
                // M X10 is 6060.61 at 0.165.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Max = 6060.61f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Resolution = 0.165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].M.ResistanceX10Decimal = 3;
                //--- L ---
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageMax = 15.375f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageMin = 0.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageResolution = 0.001f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.VoltageDecimal = 3;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentMax = 10.2501f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentMin = 0.0f;
                // L CurrentResolution 0.0003 with four decimals, one place fewer than the other
                // LSA-1000 L current entries.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentResolution = 0.0003f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.CurrentDecimal = 4;
                // L power 51.25 at 0.005 uses three decimals.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerMax = 51.25f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerResolution = 0.005f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.PowerDecimal = 3;
                // L resistance 6060.61 at 0.165.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceMax = 6060.61f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceMin = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceResolution = 0.165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceDecimal = 3;
                // L X10 60606.1 at 0.0165 is the final write. Reaching it means the try completes
                // normally and control passes straight to the finally block.
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Max = 60606.1f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Min = 0.0f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Resolution = 0.0165f;
                this.m_TableElectronicLoadLSAInfo[nIndex].Range[4].L.ResistanceX10Decimal = 4;
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the table partly filled. Entries written before the
                // fault keep their values, and later slots stay at their defaults. The method's
                // full name is used as the message box caption.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A full collection runs after every call, whether it succeeds or fails. This
                // blocks the calling thread until it finishes.
                GC.Collect(); //--- 強制回收記憶體
                // This waits for finalizers queued by the collection above. Objects they free are
                // reclaimed only by a later collection.
                GC.WaitForPendingFinalizers(); //--- 訊務現存任何操作完成後且終止對像時才返回
            }
        }
        #endregion
    }
}
