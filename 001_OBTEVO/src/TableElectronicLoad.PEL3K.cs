/*
 * Builds the in-memory specification table for one family of electronic loads, with one slot per
 * PEL3KModel member. Each slot holds series and model labels, interface and control-mode flags,
 * and voltage, current, power and resistance limits for H, M and L ranges. A slot's index is its
 * enum member's integer value, and Model repeats that value. Most slots hold one Range element,
 * but PEL3K_3111 holds extra elements sized from PEL3KPF1.Length. The shared field
 * m_TableElectronicLoadPEL3KInfo is rebuilt from scratch, errors are shown rather than rethrown,
 * and a forced garbage collection always follows.
 */
using System;

namespace OBTEVO
{
    public partial class TableElectronicLoad : IDisposable
    {
        /// <summary>
        /// PEL-3K テーブル初期化
        /// </summary>
        private void mInitTableElectronicLoadPEL3KInfo()
        {
            // Fills the spec table with one entry per PEL3KModel member. An exception at any line
            // below stops filling at that point and is only reported in a message box. Entries
            // after the failing line keep their default field values, and the caller gets no other
            // signal.
            try
            {
                // Every entry in this method gets this same Series value, including the two
                // entries whose SeriesName is "PEL3K".
                ElectronicLoadSeries LSG = ElectronicLoadSeries.LSG;
                // Allocates one slot per PEL3KModel member. Every index below comes from
                // Convert.ToInt32 on a member, so the enum values must run without gaps from 0 to
                // count-1. A value at or above the count throws IndexOutOfRangeException and
                // aborts the rest of the table. Members not written below keep default values,
                // with Range left null.
                m_TableElectronicLoadPEL3KInfo = new TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(PEL3KModel)).Length];

                //LSGｼﾘｰｽﾞ共通
                int iModel = 0;
                // Slots are written field by field without being constructed first. That works
                // only because the element type is a value type. If it became a class, every slot
                // would be null and this first write would throw.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                // Model always equals the slot index it is stored in, so code holding a Model
                // number can index this array directly. Keep the two in step when adding an entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                // Row 0 is a series-wide placeholder. It has no interfaces, no control modes and
                // all limits zero, while its Decimal fields still hold 3 rather than 0.
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                // Row 0 is written under the literal index 0 rather than through an enum member.
                // If some PEL3KModel member has the value 0, its block further down overwrites
                // every field set here, this dash included. Later blocks assign each field again
                // and replace Range with a new array, so nothing from this row survives in that
                // case.
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "-";	//LCDﾒｯｾｰｼﾞ制御に於いて[Data]ﾓｰﾄﾞのﾓﾃﾞﾙに対応する数値範囲の"-"の表示に用いる
                // Across this method MasterSlave always equals Range.Length minus one. It is 0
                // with a one-element Range here and in every single-range entry, and
                // PEL3KPF1.Length with PEL3KPF1.Length + 1 elements for PEL3K_3111. MasterSlave is
                // therefore also the highest valid Range index of each entry, and a new entry
                // should keep that relation.
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                // ChannelMax is 0 only in this placeholder row; every model entry below sets 1.
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 0;
                // All four interface flags are false only in this row. Every model entry below
                // sets GPIB and USB true, so a test for any enabled interface separates row 0 from
                // the real models. LAN is false in every entry this method writes, the placeholder
                // included.
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = false;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = false;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = false;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                // Every model entry below sets CC, CR, CV and CP true, so these four false flags
                // are another way row 0 differs from the real models. The flags that follow in
                // this group have the same value in every entry, as the next note explains.
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = false;
                // CRx10, CVCC, CVCR and Short are false in every entry this method writes,
                // placeholder included. No row in this table therefore enables any of those four
                // modes, and a caller filtering on them finds no match here.
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = false;
                // The placeholder also gets a one-element Range array, so Range[0] exists for
                // every entry this method writes.
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                // All H, M and L limits and resolutions of the placeholder stay zero; only the
                // Decimal fields are non-zero.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 0;
                // Range[0].H, M and L fields are written in place with no constructor call. That
                // works only while ELECTRONIC_LOAD_HML and the type of its H, M and L members are
                // value types. If either were a class, the first such write would throw
                // NullReferenceException, and the catch below would show it. Every later entry
                // would then stay unfilled.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0;
                // Each H, M and L group sets twenty fields in a fixed order: Voltage, Current,
                // Power, Resistance and ResistanceX10, each as Max, Min, Resolution and Decimal.
                // Every block in this method keeps that order, so two blocks can be compared line
                // by line when a value has to change or a field seems to be missing.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                // Range was allocated just above, so its elements already start at zero. The
                // explicit zero writes in this row change nothing at run time beyond the non-zero
                // Decimal fields. They only make the placeholder read like the model blocks below,
                // with every field listed.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                // ResistanceX10Decimal is 3 in every H and M group this method writes. Only the L
                // groups take other values: 7 for PEL3K_3021, PEL3K_3021H and the two PEL3K-named
                // entries, and 5 for PEL3K_3041 and PEL3K_3041H. It is 4 in PEL3K_3111 and all its
                // sub blocks, and 3 in every other entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;

                //Model=PEL3K_3021=2
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3021);
                // The slot comes from the enum member, not from a running counter, so the order of
                // the blocks does not matter. Two blocks naming the same member would overwrite
                // each other silently.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                // SeriesName is free text and is not derived from Series. Each block sets both by
                // hand, so a new entry has to keep them in agreement itself. The two PEL3K-named
                // entries near the end show the pair can legitimately differ, so neither field can
                // be reconstructed from the other.
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-175";
                // MasterSlave 0 goes with the single-element Range below.
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                // GPIB, RS-232C and USB are on and LAN is off for every LSG-named entry in this
                // method. The two entries named "PEL3K" differ only in having RS-232C off.
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                // The control-mode flags are identical across the LSG-named entries: CC, CR, CV,
                // CP and Open are on; CRx10, CVCC, CVCR and Short are off.
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                // This model has a single Range element: one set of H, M and L limits with no sub
                // combinations.
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                // The H, M and L limits in this block step by a factor of ten. L voltage max 15.75
                // is 157.5 / 10. M and L current max are 3.675 and 0.3675 against 36.75. M and L
                // power max are 18.375 and 1.8375 against 183.75.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;  //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                // H VoltageMin equals the H VoltageResolution of 0.01, so the smallest non-zero
                // voltage limit is exactly one resolution step above zero. The L group pairs 0.001
                // with 0.001 in the same way. PEL3K_3041 and Range[0] of PEL3K_3111 use the same
                // two pairs.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;   //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値		Ver.1.0.4.0 Update:2019/04/10 0.001→0.01		
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;   //数値ﾚﾝｼﾞ(Convert小数部桁数)   Ver.1.0.4.0 Update:2019/04/10 3→2
                // H power max is five times H current max: 36.75 × 5 = 183.75. The same ratio
                // holds for the other single 157.5 V units below: 73.5 gives 367.5 and 220.5 gives
                // 1102.5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 36.75f;
                // Every CurrentMin and PowerMin this method writes is 0. Only voltage and
                // resistance ever get a non-zero minimum. A non-zero lower bound for current or
                // power would be the first of its kind in this table.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                // Following the Decimal rule described further down, resolutions 0.001, 0.0001 and
                // 0.00001 go with CurrentDecimal 4, 5 and 6. Each current range also spans the
                // same number of resolution steps: 36.75 / 0.001 = 3.675 / 0.0001 = 0.3675 /
                // 0.00001 = 36750. Changing one range's max without its resolution breaks that
                // equal count.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 4;   //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 183.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power resolution shrinks tenfold with each range (0.01, 0.001 and 0.0001), in
                // step with PowerMax. Every power range therefore has the same number of steps:
                // 183.75 / 0.01 = 18.375 / 0.001 = 1.8375 / 0.0001 = 18375. PowerDecimal 3, 4 and
                // 5 are each one above those resolutions' fraction digits.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // Resistance runs opposite to current. The max grows tenfold from H to L (2500,
                // 25000, 250000), while the resolution shrinks tenfold (0.0004, 0.00004,
                // 0.000004).
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 2500;
                // ResistanceMin grows about tenfold per range: 0.04286, 0.42857, 4.28567.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.04286f;
                // In each range the resistance resolution is the reciprocal of ResistanceMax: 1 /
                // 2500 = 0.0004, 1 / 25000 = 0.00004 and 1 / 250000 = 0.000004. PEL3K_3041,
                // PEL3K_3111 and the combined 157.5 V entries keep the same relation. Changing a
                // ResistanceMax without its resolution breaks it.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0004f;
                // In this block each Decimal is one more than the fraction digits of its
                // resolution for current, power and resistance. For example, resolution 0.0004 has
                // 4 digits and Decimal is 5; 0.000004 has 6 and Decimal is 7. Voltage Decimal
                // equals the resolution digits: 0.01 goes with 2 and 0.001 with 3.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 5;  //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 250000;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.04f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3; //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M voltage limits are zero in every entry of this method. Voltage carries only H
                // and L values, while current, power and resistance use all three ranges.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                // M VoltageDecimal stays 3 even with zero limits, as in the placeholder row. Sub1
                // of the 3111 entry is the only place it is set to 0.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 3.675f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 5;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 18.375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 4;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 25000;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.42857f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 6;    //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M ResistanceX10Max 2450 and L 245 fall tenfold from M to L, while H holds
                // 250000. The ResistanceX10 limits therefore do not follow the tenfold rise from H
                // to L that ResistanceMax shows in this entry. They cannot be derived from the
                // plain resistance limits and have to be set on their own.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 2450f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0f;
                // M ResistanceX10Resolution repeats the H value 0.04, with the same Decimal 3.
                // Only the L group below switches to a finer resolution and a larger Decimal.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.04f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3; //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // L voltage max is a tenth of H (157.5 / 10 = 15.75), and L VoltageMin 0.001 is a
                // tenth of H VoltageMin 0.01.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.75f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;       //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 0.3675f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 6;       //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 1.8375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 5;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 250000;
                // The L minimum is about H VoltageMax divided by H CurrentMax: 157.5 / 36.75 =
                // 4.2857. M and H take a tenth and a hundredth of that. The same division gives
                // 157.5 / 73.5 = 2.14286 for PEL3K_3041 and 157.5 / 220.5 = 0.71428 for
                // PEL3K_3111, which are exactly their L minimums.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 4.28567f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.000004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 7;    //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 245f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0f;
                // In L the ResistanceX10 resolution and Decimal match the plain resistance ones,
                // 0.000004 and 7. The H and M ResistanceX10 groups keep 0.04 and 3 instead.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.000004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 7; //数値ﾚﾝｼﾞ(Convert小数部桁数)


                //Model=PEL3K_3041=3
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3041);
                // Same layout as the entry above, with current and power doubled and resistance
                // halved. H current 73.5 = 2 × 36.75, power 367.5 = 2 × 183.75, and resistance max
                // 1250 = 2500 / 2.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-350";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                // The H voltage limits repeat PEL3K_3021 exactly: 157.5, 0.01, 0.01 and Decimal 2.
                // The doubling described above applies only to current, power and resistance, not
                // to voltage.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 73.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                // Current resolution doubles as well: 0.002 against 0.001 above. M and L follow at
                // 0.0002 and 0.00002.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 4;            //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 3→4
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 367.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power resolution stays at the PEL3K_3021 values of 0.01, 0.001 and 0.0001 even
                // though PowerMax doubles. Each power range here therefore spans twice as many
                // steps: 367.5 / 0.01 = 36750 against 18375. Current keeps 36750 steps because its
                // resolution doubled together with its max.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // Resistance min 0.02143 is half of 0.04286 above, in line with the doubled
                // current. M and L follow at 0.21429 and 2.14286.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 1250;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.02143f;
                // The reciprocal relation of PEL3K_3021 holds here too: 1 / 1250 = 0.0008, 1 /
                // 12500 = 0.00008 and 1 / 125000 = 0.000008. ResistanceDecimal 5, 6 and 7 are
                // again one above the fraction digits of each resolution.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0008f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 5;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // ResistanceX10 steps tenfold across H, M and L (9090.91, 90909.1, 909091). Its
                // resolution shrinks tenfold (0.11, 0.011, 0.0011).
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 9090.91f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.11f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;                //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;                //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;         //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M and L current max are a tenth and a hundredth of H: 7.35 and 0.735 against
                // 73.5. Power follows the same steps: 36.75 and 3.675 against 367.5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 7.35f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 5;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 36.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 4;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 12500;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.21429f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00008f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 6;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 90909.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.011f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.375f;       //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;        //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 0.735f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 6;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 3.675f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 5;           //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 125000;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 2.14286f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.000008f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 7;       //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // 909091 is an integer below 2^24, so the float field holds it exactly. The H and
                // M values 9090.91 and 90909.1 have no exact binary form and are stored as the
                // nearest float.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 909091;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.0011f;
                // Decimal 5 is one more than the four fraction digits of 0.0011. The H resolution
                // 0.11 has two digits and Decimal 3, which is also one more. M resolution 0.011
                // has three digits and keeps Decimal 3.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 5;    //数値ﾚﾝｼﾞ(Convert小数部桁数)

                //Model=PEL3K_3111=4
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3111);
                // This entry is the base that the sub blocks below and the combined entries
                // further down are scaled from.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050";
                // MasterSlave holds PEL3KPF1.Length, and the same length sizes Range below as
                // Length + 1. Element 0 is the unit alone and each further element is one of the
                // sub blocks written after it. This is the only entry with a non-zero MasterSlave
                // and the only one with more than one Range element.
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = PEL3KPF1.Length;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                // Interface and control flags exist once per entry, not per Range element. Every
                // Range element of this entry, the main unit and the sub blocks alike, therefore
                // shares the same capabilities, and only the limits differ between elements.
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                // iRange is advanced only by the "iRange += 1" steps below and reaches 4.
                // PEL3KPF1.Length must therefore be at least 4, or the sub4 writes throw
                // IndexOutOfRangeException and every entry after this one is left unfilled. If
                // Length is larger than 4, the extra Range elements keep all-zero limits and
                // Decimals of 0.
                int iRange = 0;
                // A new array is assigned, so a repeated call rebuilds Range from zeroed elements
                // rather than keeping values from an earlier call.
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[PEL3KPF1.Length + 1];
                //Main <・H
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;     //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;      //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // Main-unit H current 220.5 and power 1102.5 are the base that the sub blocks
                // multiply: sub1 by 2, sub2 by 3, sub3 by 4 and sub4 by 5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 220.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                // Each current range keeps the same step count: 220.5 / 0.01 = 22.05 / 0.001 =
                // 2.205 / 0.0001 = 22050. CurrentDecimal 3, 4 and 5 stay one above the fraction
                // digits of those resolutions. The sub blocks and the combined 157.5 V entries
                // keep this 22050-step count by scaling resolution together with the max.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;       //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 1102.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power likewise keeps one step count per range: 1102.5 / 0.1 = 110.25 / 0.01 =
                // 11.025 / 0.001 = 11025. PowerDecimal is 3 in all three ranges here, so it does
                // not grow with the finer resolution as it does in PEL3K_3021 (3, 4 and 5).
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // Resistance max is divided by the same factor in the sub blocks: 416.6667 / 2 =
                // 208.333, / 3 = 138.889, / 4 = 104.167 and / 5 = 83.33.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 416.6667f;
                // The H minimum 0.00714 is a hundredth of the L minimum 0.71428, and M holds a
                // tenth, the same spread as in PEL3K_3021. Each sub block divides all three
                // minimums by its own factor.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.00714f;
                // Resistance resolution is multiplied by the factor: 0.0024 × 2 = 0.0048, × 3 =
                // 0.0072, × 4 = 0.0096 and × 5 = 0.012.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0024f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;   //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 5→3
                // ResistanceX10 steps tenfold across the ranges: 3030.3, 30303 and 303030. Its
                // resolution shrinks tenfold: 0.33, 0.033 and 0.0033.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 3030.3f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;  //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M and L current are a tenth and a hundredth of H: 22.05 and 2.205 against 220.5.
                // Power follows: 110.25 and 11.025 against 1102.5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 22.05f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;        //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 3→4
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 110.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                // Resistance max rises tenfold from H to L (416.6667, 4166.67 and 41666.7). Each
                // resolution is the reciprocal of its max: 0.0024, 0.00024 and 0.000024.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 4166.67f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.07143f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00024f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;    //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 6→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 30303f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.033f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;  //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.375f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;       //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 2.205f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 11.025f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 41666.7f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0.71428f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.000024f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;    //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 7→3 一つ設定誤り発見
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 303030f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.0033f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 4;  //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 上位下位どちらか片方しか設定していなかったが2.333f/2100で計算し4を付加
                //sub1 --⇒H
                iRange += 1;
                // In sub1 the voltage limits repeat the main unit, and only current, power and
                // resistance scale, by a factor of 2 against Range[0]: 441 = 2 × 220.5 and 2205 =
                // 2 × 1102.5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMax = 157.5f;		//数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMin = 0.01f;		//数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageResolution = 0.01f;	//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageDecimal = 2;      //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMax = 441f;       //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMin = 0;          //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // Current and power resolution double as well: 0.02 and 0.2 against 0.01 and 0.1
                // in Range[0].
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentResolution = 0.02f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentDecimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMax = 2205f;        //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMin = 0;            //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値 
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerResolution = 0.2f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値 
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMax = 208.333f;
                // ResistanceMin is divided by the same factor as ResistanceMax: 0.00714 / 2 =
                // 0.00357. M and L follow at 0.0357 and 0.357, each tenfold above the previous
                // range.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMin = 0.00357f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceResolution = 0.0048f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceDecimal = 4;  //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 3→4
                // ResistanceX10 limits and resolution are zero in every sub block; only Range[0]
                // of this entry carries them.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Max = 0;   //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Min = 0;   //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Decimal = 3;   //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMax = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMin = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageResolution = 0;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                // This is the only M VoltageDecimal of 0 in the method; every other entry keeps 3
                // here.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageDecimal = 0;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M and L current in sub1 are a tenth and a hundredth of its H value: 44.1 and
                // 4.41 against 441.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMax = 44.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // M and L current resolutions are 0.002 and 0.0002, twice the main-unit values.
                // Every current range of sub1 therefore keeps the 22050 steps of Range[0]: 441 /
                // 0.02 = 44.1 / 0.002 = 4.41 / 0.0002 = 22050.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentDecimal = 4;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M power 220.5 is a tenth of 2205 and L power 22.05 is a hundredth. With
                // resolutions 0.02 and 0.002, both keep the 11025 steps of the main unit, as H
                // does with 2205 / 0.2.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMax = 220.5f;         //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMin = 0;              //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerResolution = 0.02f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M resistance max 2083.33 is ten times H (208.333). Its resolution 0.00048 is the
                // reciprocal 1 / 2083.33, keeping the relation of Range[0].
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMax = 2083.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMin = 0.0357f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceResolution = 0.00048f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceDecimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 4→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Decimal = 3;   //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMax = 15.375f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値 
                // L VoltageMin in the sub blocks is 0.01 for sub1 and sub2 and 0.1 for sub3 and
                // sub4, against 0.001 in Range[0].
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMin = 0.01f;        //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値 
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageResolution = 0.001f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMax = 4.41f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentResolution = 0.0002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentDecimal = 5;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMax = 22.05f;         //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMin = 0;              //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerResolution = 0.002f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMax = 20873f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMin = 0.357f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceResolution = 0.000048f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceDecimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 7→3 
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Decimal = 4;  //数値ﾚﾝｼﾞ(Convert小数部桁数)   Ver.1.0.3.0 Update:2019/03/06 上位下位どちらか片方しか設定していなかったが4で設定 			
                //sub2 --⇒M
                iRange += 1;
                // Sub2 uses a factor of 3 against Range[0]: 661.5 = 3 × 220.5, 3307.5 = 3 × 1102.5
                // and 138.88889 = 416.6667 / 3. The combined entry 3322 further down reuses these
                // H values.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMax = 157.5f;		//数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMin = 0.01f;		//数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageResolution = 0.01f;	//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageDecimal = 2;      //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMax = 661.5f;     //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMin = 0;          //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // Current resolution 0.03 is 3 × 0.01, so the H current range still spans 661.5 /
                // 0.03 = 22050 steps. That is the same count as Range[0] and sub1.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentResolution = 0.03f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentDecimal = 3;     //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMax = 3307.5f;      //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMin = 0;            //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                // Power resolution 0.3 is 3 × 0.1 and keeps 3307.5 / 0.3 = 11025 steps, the count
                // of every other power range in this entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerResolution = 0.3f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMax = 138.88889f;
                // ResistanceMin 0.00238 is 0.00714 / 3, the main-unit minimum divided by the sub2
                // factor.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMin = 0.00238f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceResolution = 0.0072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceDecimal = 3;  //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 4→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Max = 0;   //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Min = 0;   //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Decimal = 3;   //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMax = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMin = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageResolution = 0;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M and L current are a tenth and a hundredth of the sub2 H value: 66.15 and 6.615
                // against 661.5. Resistance max grows tenfold: 138.88889, 1388.889 and 13888.889.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMax = 66.15f;       //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // M current resolution 0.003 keeps 66.15 / 0.003 = 22050 steps, and L does the
                // same with 6.615 / 0.0003. M and L power, 330.75 and 33.075, keep 11025 steps
                // with 0.03 and 0.003.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentResolution = 0.003f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentDecimal = 4;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMax = 330.75f;		//数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMin = 0;            //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerResolution = 0.03f; //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMax = 1388.889f;         //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                // The M minimum 0.02381 is ten times the H minimum 0.00238, and L follows at
                // 0.23809.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMin = 0.02381f;
                // M resolution 0.00072 is 1 / 1388.889, keeping the reciprocal relation. L has
                // 0.000072 = 1 / 13888.889.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceResolution = 0.00072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceDecimal = 3;    //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06 6→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値	Ver.1.0.8.0 Update:2019/07/03 0.000072→0
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Decimal = 3;  //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMax = 15.375f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMin = 0.01f;        //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値 
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageResolution = 0.001f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMax = 6.615f;       //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentResolution = 0.0003f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentDecimal = 5;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMax = 33.075f;        //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMin = 0;              //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerResolution = 0.003f;  //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMax = 13888.889f;        //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値   Ver.1.0.3.0 Update:2019/03/06 13888.8f→13888.889f
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMin = 0.23809f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceResolution = 0.000072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceDecimal = 3;    //数値ﾚﾝｼﾞ(Convert小数部桁数)   Ver.1.0.3.0 Update:2019/03/06  7→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                // L ResistanceX10Decimal is 4 in every sub block and in Range[0], while H and M
                // keep 3. In the sub blocks these Decimals are paired with zero ResistanceX10
                // limits and resolutions.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Decimal = 4;
                //sub3 --⇒Lｼﾌﾄｽﾀｰ ON時抵抗値較正 Slaveが同時にLow
                iRange += 1;
                // Sub3 uses a factor of 4: 882 = 4 × 220.5, 4410 = 4 × 1102.5 and 104.167 =
                // 416.6667 / 4.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMax = 157.5f;		//数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMin = 0.01f;		//数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageResolution = 0.01f;	//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageDecimal = 2;      //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMax = 882f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // Current resolution 0.04 = 4 × 0.01 keeps 882 / 0.04 = 22050 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentResolution = 0.04f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMax = 4410f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMin = 0;              //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                // Power resolution 0.4 = 4 × 0.1 keeps 4410 / 0.4 = 11025 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerResolution = 0.4f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMax = 104.167f;
                // ResistanceMin 0.00179 is 0.00714 / 4 = 0.001785, rounded to five decimals.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMin = 0.00179f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceResolution = 0.0096f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceDecimal = 3;    //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06  4→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Decimal = 3;  //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMax = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMin = 0;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageResolution = 0;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M and L current are 88.2 and 8.82 against 882. Resistance max grows tenfold:
                // 104.167, 1041.667 and 10416.667.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMax = 88.2f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // M current 88.2 with resolution 0.004 keeps 22050 steps, and M power 441 with
                // 0.04 keeps 11025. The L group repeats this with 8.82 / 0.0004 and 44.1 / 0.004.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentResolution = 0.004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentDecimal = 4;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMax = 441f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMin = 0;              //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerResolution = 0.04f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMax = 1041.667f;
                // The M minimum 0.01786 is ten times the H minimum, and L follows at 0.17857.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMin = 0.01786f;
                // M resolution 0.00096 is 1 / 1041.667, and L uses 0.000096 = 1 / 10416.667.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceResolution = 0.00096f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceDecimal = 3;     //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06  4→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Decimal = 3;  //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMax = 15.375f;      //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値	Ver.1.0.6.0 Update:2019/06/03 15.75f→15.375f
                // From sub3 on, L VoltageMin is 0.1, a hundred times the L resolution 0.001 it is
                // paired with.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMin = 0.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageResolution = 0.001f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageDecimal = 3;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMax = 8.82f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentResolution = 0.0004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentDecimal = 5;        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMax = 44.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMin = 0;              //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerResolution = 0.004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMax = 10416.667f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMin = 0.17857f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceResolution = 0.000096f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceDecimal = 3;    //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 7→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Max = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Min = 0;      //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Resolution = 0;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Decimal = 4;  //数値ﾚﾝｼﾞ(Convert小数部桁数)   Ver.1.0.3.0 Update:2019/03/06 上位下位どちらか片方しか設定していなかったが4で設定
                //sub4
                iRange += 1;
                // Sub4 uses a factor of 5: 1102.5 = 5 × 220.5, 5512.5 = 5 × 1102.5 and 83.33 =
                // 416.6667 / 5. The combined entry 3533 below repeats these H values.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMax = 157.5f;
                // Sub4 is sub3 scaled field by field. Current and power limits and their
                // resolutions grow by 5/4: 882 × 1.25 = 1102.5, 4410 × 1.25 = 5512.5 and 0.04 ×
                // 1.25 = 0.05. Resistance limits shrink by 4/5 (104.167 × 0.8 = 83.33), while
                // resistance resolution grows by 5/4 (0.0096 × 1.25 = 0.012). Voltage limits and
                // all Decimals stay those of sub3.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageMin = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMax = 1102.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentMin = 0;
                // 1102.5 / 0.05 = 22050 steps, the count every current range of PEL3K_3111 keeps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentResolution = 0.05f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMax = 5512.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerMin = 0;
                // 5512.5 / 0.5 = 11025 steps, matching the other power ranges of this entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerResolution = 0.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMax = 83.33f;
                // 0.00714 / 5 = 0.001428, written here as 0.00143.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceMin = 0.00143f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceResolution = 0.012f;
                // ResistanceDecimal is 3 in every range of Range[0] and of the sub blocks, except
                // H of sub1, which is 4.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.VoltageDecimal = 3;
                // M and L current are 110.25 and 11.025 against 1102.5. Resistance max grows
                // tenfold: 83.33, 833.33 and 8333.33.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMax = 110.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentMin = 0;
                // M current 110.25 / 0.005 and L current 11.025 / 0.0005 both give 22050 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentResolution = 0.005f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.CurrentDecimal = 4;
                // M power 551.25 / 0.05 and L power 55.125 / 0.005 both give 11025 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMax = 551.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerResolution = 0.05f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMax = 833.33f;
                // The M minimum 0.01429 is ten times the H minimum, and L follows at 0.14286.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceMin = 0.01429f;
                // M resolution 0.0012 is 1 / 833.33, and L uses 0.00012 = 1 / 8333.33.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceResolution = 0.0012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].M.ResistanceX10Decimal = 3;
                // L VoltageMax 15.375 is the same in Range[0] and in all four sub blocks.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMax = 15.375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageMin = 0.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMax = 11.025f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentResolution = 0.0005f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMax = 55.125f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerResolution = 0.005f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMax = 8333.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceMin = 0.14286f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceResolution = 0.00012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Resolution = 0;
                // This is the last Range element written for this entry. iRange ends at 4 and is
                // not read again. The blocks below reuse iModel but always address Range[0]
                // directly.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[iRange].L.ResistanceX10Decimal = 4;

                //Model=PEL3K_3322=5 MIX-3K1 [LSG-1050+1x2100] [PEL-3022+MIX-3K1]
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3322);
                // This combined configuration is stored as a single Range element, so it is looked
                // up like a single unit. Its H current, power and resistance values match sub2 of
                // 3111, a factor of 3 on the main unit.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050+1x2100S";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];    //単独
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // H current resolution 0.03 is 3 × 0.01 of the 3111 main unit, and power
                // resolution 0.3 is 3 × 0.1.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 661.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;                                   //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;                               //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 3307.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;                                     //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.3f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;                                 //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // This entry writes 138.889 where sub2 of PEL3K_3111 writes 138.88889. Near 138,
                // floats are about 0.000015 apart, so the two constants become different float
                // values, and an equality test between the two entries fails.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 138.889f;
                // ResistanceMin 0.00238 and resolution 0.0072 are the sub2 values as well.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.00238f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)  Ver.1.0.3.0 Update:2019/03/06 5→3
                // All ResistanceX10 limits and resolutions of this entry are zero, as in the sub
                // blocks. Among the combined 157.5 V entries, only PEL3K_3533 and PEL3K_3744 fill
                // the H and M ResistanceX10 groups.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;       //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;                 //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;                 //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;          //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // The M group repeats sub2 too: current 66.15 with resolution 0.003, power 330.75
                // with 0.03, and resistance 1388.889 with 0.00072.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 66.15f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;                                   //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;                               //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 330.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;                                     //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;                                 //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 1388.889f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.02381f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;          //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06  6→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;       //数値ﾚﾝｼﾞ(Convert小数部桁数)	
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.375f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                // L VoltageMin is 0.001 here, as in Range[0] of PEL3K_3111, rather than the 0.01
                // of sub2. The L group is where this entry and sub2 part ways.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値 
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // In the combined entries, L current and power equal the M values (here 66.15 and
                // 330.75) instead of being a tenth of them. L ResistanceMax also equals M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 66.15f;            //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値			
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;                 //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.003f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 4;             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 330.75f;				  //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;                   //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.03f;       //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;               //数値ﾚﾝｼﾞ(Convert小数部桁数)Ver.1.0.3.0 Update:2019/03/06 5→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 1388.889f;
                // L ResistanceMin is 0 in the combined entries built on the 3111 main unit, unlike
                // every single-unit entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.00072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;         //Convert小数部桁数Ver.1.0.3.0 Update:2019/03/06	5→3 規定2100÷(0.35×0.6) 2020/10/29
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;      //数値ﾚﾝｼﾞ(Convert小数部桁数)	

                //Model=PEL3K_3533=6 [LSG-1050+2x2100S] [PEL-3033+MIX-3K3]
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3533);
                // Factor 5 against the 3111 main unit, matching sub4: H current 1102.5, power
                // 5512.5, resistance max 83.333 and resistance resolution 0.012.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050+2x2100S";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];    //単独
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 1102.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;                                   //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // 1102.5 / 0.05 = 22050 and 5512.5 / 0.5 = 11025 steps, the same counts as the
                // main unit.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.05f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;                            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 5512.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;                                     //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;                                 //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 83.333f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.001437f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // ResistanceX10 limits here equal the plain resistance values: 83.33 and 833.33,
                // with resolutions 0.012 and 0.0012.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 83.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;       //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;                 //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;                 //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;          //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M current 110.25 with resolution 0.005 and M power 551.25 repeat sub4 of
                // PEL3K_3111. The L group below repeats M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 110.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;                                   //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.005f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;                            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 551.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;                                     //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;                                 //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 833.333f;
                // M ResistanceMin 0.01429 and resolution 0.0012 match sub4 of PEL3K_3111.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.01429f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.0012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 833.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.0012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;      //数値ﾚﾝｼﾞ(Convert小数部桁数)	
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.375f;        //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                // The L voltage fields (15.375, 0.001, 0.001 and Decimal 3) are the same in all
                // four combined 157.5 V entries.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;         //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 110.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;              //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.005f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 551.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;                //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 833.333f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.0012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;    //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06	7→3 
                // Only the L ResistanceX10 group is zero in this entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;        //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;    //数値ﾚﾝｼﾞ(Convert小数部桁数)

                //Model=PEL3K_3744=7 [LSG-1050+3x2100S] [PEL-3033+MIX-3K4]
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3744);
                // Factor 7 against the 3111 main unit. That gives 7 × 220.5 = 1543.5 and 7 ×
                // 1102.5 = 7717.5, with 416.6667 / 7 = 59.5238. Current resolution is 7 × 0.01 =
                // 0.07 and resistance resolution 7 × 0.0024 = 0.0168.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050+3x2100S";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];    //単独
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 1543.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;                               //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.07f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;                        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 7717.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;                                 //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                // 7717.5 / 0.7 = 11025 steps, like the other combined entries, and current keeps
                // 1543.5 / 0.07 = 22050.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.7f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;                             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 59.523808f;
                // ResistanceMin 0.00102 is 0.00714 / 7.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.00102f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;       //Convert小数部桁数
                // ResistanceX10 limits and resolutions repeat the plain resistance values for H
                // and M, as in the 3533 entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 59.5238f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;        //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.0168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;    //Convert小数部桁数
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;              //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;              //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;       //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M current 154.35 and power 771.75 are a tenth of H. Their resolutions 0.007 and
                // 0.07 keep the step counts 22050 and 11025.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 154.35f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;                           //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.007f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;                      //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 771.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;                             //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.07f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;                        //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 595.23895f;
                // The M minimum 0.0102 is ten times the H minimum. The M resolution 0.00168 is 1 /
                // 595.238, a tenth of the H resolution.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.0102f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;           //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06	6→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 595.2389f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.00168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;       //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06	4→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.375f;        //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                // The L group from here down repeats M for current, power and resistance max and
                // resolution. Only the voltage fields, a zero ResistanceMin and zero ResistanceX10
                // fields set it apart.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;         //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;          //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 154.35f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.007f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 771.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;                //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.07f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 595.23895f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.00168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;      //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06	7→3 
                // L ResistanceX10 is zero while H and M carry values, the same split as in
                // PEL3K_3533.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;        //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;   //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06	4→3

                //Model=PEL3K_3955=8 [LSG-1050+4x2100S] [PEL-3033+MIX-3K5]
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3955);
                // Factor 9 against the 3111 main unit. That gives 9 × 220.5 = 1984.5 and 9 ×
                // 1102.5 = 9922.5, with 416.6667 / 9 = 46.296. Current resolution is 9 × 0.01 =
                // 0.09 and resistance resolution 9 × 0.0024 = 0.0216.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050+4x2100S";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];    //単独
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.01f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;     //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 1984.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;                                   //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.09f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;                               //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 9922.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;                                     //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                // 9922.5 / 0.9 = 11025 and 1984.5 / 0.09 = 22050 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.9f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;                                 //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 46.296f;
                // ResistanceMin 0.00079 is 0.00714 / 9 = 0.000793, rounded.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.00079f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0216f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;          //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06 5→3
                // Unlike PEL3K_3533 and PEL3K_3744, every ResistanceX10 group of this entry is
                // zero.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;       //Convert小数部桁数
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;                 //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;                 //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;          //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M current 198.45 / 0.009 = 22050 and M power 992.25 / 0.09 = 11025 steps. The L
                // group below takes the same values.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 198.45f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;                                   //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.009f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;                               //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 992.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;                                     //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.09f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;                                 //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // M resistance max 462.962 is ten times H, and its resolution 0.00216 is 1 /
                // 462.962. The M minimum 0.00794 is also ten times H.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 462.962f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.00794f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00216f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;       //Convert小数部桁数  Ver.1.0.3.0 Update:2019/03/06 6→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;           //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;       //Convert小数部桁数
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.375f;        //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.001f;			//数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;      //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;             //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 198.45f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;            //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.009f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 992.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;                          //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.09f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;                      //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 462.962f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.00216f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;         //Convert小数部桁数Ver.1.0.3.0 Update:2019/03/06	6→3
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;      //Convert小数部桁数

                //Model=PEL3K_3021H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3021H);
                // This is the higher-voltage counterpart of 3021. H voltage max is 840 and L is
                // 84, a tenth. Power limits stay those of 3021 (183.75, 18.375, 1.8375), while H
                // current drops to a quarter: 36.75 / 4 = 9.1875.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-175H";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                // Voltage min and resolution are 0.02 for H and 0.002 for L, double the 0.01 and
                // 0.001 of the 157.5 V entries.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                // H VoltageMin equals its resolution 0.02, and L pairs 0.002 with 0.002. This is
                // the same min-equals-resolution pairing as in the 157.5 V single units.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 9.1875f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                // H current resolution 0.0003 gives 9.1875 / 0.0003 = 30625 steps. M and L keep
                // that count with 0.91875 / 0.00003 and 0.091875 / 0.000003.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.0003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 183.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power resolution and Decimal repeat PEL3K_3021 in all three ranges (0.01 with 3,
                // 0.001 with 4, 0.0001 with 5). That matches the unchanged power limits, so each
                // range still spans 18375 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                // Resistance steps tenfold: 33333.3, 333333.3 and 3333333.3. Resolution runs
                // 0.00003, 0.000003 and 0.0000003, with Decimal 5, 6 and 7.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 33333.3f;
                // ResistanceMin steps tenfold as well: 0.57142, 5.7142 and 57.142. Resolution is
                // again the reciprocal of the max, for example 1 / 33333.3 = 0.00003.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.57142f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.00003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 5;
                // The H and M ResistanceX10 groups repeat PEL3K_3021 exactly: 250000 and 2450,
                // resolution 0.04 and Decimal 3. They are not scaled with the changed voltage and
                // current.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 250000f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.04f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                // M and L current are a tenth and a hundredth of H: 0.91875 and 0.091875 against
                // 9.1875. Resolution shrinks the same way: 0.0003, 0.00003 and 0.000003.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 0.91875f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.00003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 18.375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 333333.3f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 5.7142f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.000003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 6;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 2450f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.04f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 0.091875f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.000003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 6;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 1.8375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 5;
                // The float field keeps about seven significant digits, so 3333333.3f is stored as
                // 3333333.25; the last written digit does not survive.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 3333333.3f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 57.142f;
                // In this entry each ResistanceDecimal equals the fraction digits of its
                // resolution: 0.00003 with 5, 0.000003 with 6 and 0.0000003 with 7. It is not one
                // above them as in PEL3K_3021.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.0000003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 7;
                // L ResistanceX10 repeats the 3021 values: 245, resolution 0.000004 and 7 fraction
                // digits.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 245f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.000004f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 7;

                //Model=PEL3K_3041H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3041H);
                // H current 18.375 = 73.5 / 4, a quarter of 3041. Power and ResistanceX10 values
                // are those of 3041: 367.5, then 9090.91, 90909.1 and 909091.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-350H";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                // Voltage fields are identical to PEL3K_3021H in H and L: 840 and 84, with minimum
                // and resolution 0.02 and 0.002.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 18.375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                // H current resolution 0.0006 gives 18.375 / 0.0006 = 30625 steps, the PEL3K_3021H
                // count. M and L keep it with 0.00006 and 0.000006.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.0006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 367.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power resolution and Decimal repeat PEL3K_3041 in every range (0.01 with 3,
                // 0.001 with 4, 0.0001 with 5). Each power range therefore spans 36750 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                // Resistance max steps tenfold: 16666.7, 166666.7 and 1666666.7. Min steps the
                // same way: 0.2857, 2.857 and 28.57.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 16666.7f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.2857f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 9090.91f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.11f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                // M current 1.8375 and L current 0.18375 are a tenth and a hundredth of H. M and L
                // power, 36.75 and 3.675, match PEL3K_3041.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 1.8375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.00006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 36.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 166666.7f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 2.857f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 6;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 90909.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.011f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 0.18375f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.000006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 6;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 3.675f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 5;
                // As a float, 1666666.7f is stored as 1666666.75.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 1666666.7f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 28.57f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.000006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 7;
                // L ResistanceX10 repeats PEL3K_3041: 909091, resolution 0.0011 and Decimal 5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 909091f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.0011f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 5;

                //Model=PEL3K_3111H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3111H);
                // Power limits in H and M match Range[0] of 3111 (1102.5 and 110.25). H current
                // 55.126 is about a quarter of 220.5, and ResistanceX10 for H and M repeats 3030.3
                // and 30303.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050H";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                // Voltage limits are the same as in the other high-voltage entries: 840 and 84,
                // with 0.02 and 0.002 as minimum and resolution.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 55.126f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.003f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 1102.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power resolution 0.1, 0.01 and 0.001 with Decimal 3 in every range repeats
                // Range[0] of PEL3K_3111. Each range therefore keeps 11025 steps, for example
                // 1102.5 / 0.1.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 5555.56f;
                // ResistanceMin steps tenfold across the ranges: 0.090703, 0.90703 and 9.0703.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.090703f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0018f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 3030.3f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                // M and L current step tenfold from H: 5.5126 and 0.55126 against 55.126.
                // Resistance max does the same: 5555.56, 55555.56 and 555555.56.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 5.5126f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 110.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 55555.56f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.90703f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00018f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 30303f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.033f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 0.55126f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;
                // L power 11.025 is a tenth of M, the single-unit pattern. The combined entries
                // below instead set L power equal to M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 11.025f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                // As a float, 555555.56f is stored as 555555.5625, since values this large carry
                // only about seven significant digits.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 555555.56f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 9.0703f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.000018f;
                // ResistanceDecimal is 3 in all three ranges of this entry, whatever the
                // resolution.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;
                // Only the L ResistanceX10 group is zero here; H and M carry the values of
                // PEL3K_3111.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;

                //Model=PEL3K_3322H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3322H);
                // H current 165.378 = 3 × 55.126 and power 3307.5 = 3 × 1102.5, the same factor 3
                // as the 3322 entry.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050H+1x2100SH";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                // M and L current step tenfold from H: 16.5378 and 1.65378. L power equals M power
                // (330.75), as in the combined 157.5 V entries.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 165.378f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 3307.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power limits and resolutions repeat PEL3K_3322 in every range: 3307.5 with 0.3,
                // and 330.75 with 0.03 for both M and L. H and M each span 11025 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.3f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                // Resistance max and min step tenfold across the ranges: 1851.851, 18518.51 and
                // 185185.1, and 0.03173, 0.3173 and 3.173. The H and M resolutions, 0.0072 and
                // 0.00072, are those of PEL3K_3322.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 1851.851f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.03173f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;
                // Every ResistanceX10 limit and resolution of this entry is zero, as in
                // PEL3K_3322.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 16.5378f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 330.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 18518.51f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.3173f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                // L current 1.65378 is a tenth of M, while L power stays equal to M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 1.65378f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00006f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 330.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                // As a float, 185185.1f is stored as 185185.09375.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 185185.1f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 3.173f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.000072f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;

                //Model=PEL3K_3533H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3533H);
                // H current 275.63 = 5 × 55.126 and power 5512.5 = 5 × 1102.5. ResistanceX10 for H
                // and M copies the 3533 values 83.33 and 833.33.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050H+2x2100SH";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 275.63f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                // Current resolution shrinks tenfold with the max, so each range spans the same
                // count: 275.63 / 0.01 = 27.563 / 0.001 = 2.7563 / 0.0001 = 27563.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.01f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 5512.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power limits and resolutions repeat PEL3K_3533 in every range: 5512.5 with 0.5,
                // and 551.25 with 0.03 for M and L.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                // Resistance max steps tenfold (1111.11, 11111.11 and 111111.11). So do the
                // minimums (0.01916, 0.1916 and 1.916) and the resolutions (0.009, 0.0009 and
                // 0.00009).
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 1111.11f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.01916f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.009f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 83.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                // M current 27.563 is a tenth of H. L current below is a tenth of M, while L power
                // equals M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 27.563f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 551.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 11111.11f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.1916f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.0009f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 833.33f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.0012f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 2.7563f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.0001f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 551.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.03f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                // As a float, 111111.11f is stored as 111111.109375.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 111111.11f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 1.916f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.00009f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;
                // Only the L ResistanceX10 group is zero here, as in PEL3K_3533.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;

                //Model=PEL3K_3744H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3744H);
                // Power 7717.5 = 7 × 1102.5. ResistanceX10 for H and M copies the 3744 values
                // 59.5238 and 595.2389.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050H+3x2100SH";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 385.868f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.014f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 7717.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power limits and resolutions repeat PEL3K_3744: 7717.5 with 0.7 in H, and 771.75
                // with 0.07 in M and L. H and M each span 11025 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.7f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                // Resistance max, min and resolution all step tenfold across the ranges: 793.65,
                // 7936.5 and 79365; 0.0136, 0.136 and 1.36; 0.00126, 0.000126 and 0.0000126.
                // ResistanceDecimal is 4 in H and 3 in M and L.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 793.65f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.0136f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.00126f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 59.5238f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.0168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                // M current 38.5868 is a tenth of H. L current is a tenth of M, while L power
                // equals M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 38.5868f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0014f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 771.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.07f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 7936.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.136f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.000126f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 595.2389f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.00168f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 3.85868f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00014f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 771.75f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.07f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                // 79365 is an integer below 2^24, so the float holds it exactly.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 79365f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 1.36f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.0000126f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;
                // Only the L ResistanceX10 group is zero here, as in PEL3K_3744.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;

                //Model=PEL3K_3955H
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3955H);
                // H current 496.125 = 9 × 55.125 and power 9922.5 = 9 × 1102.5. Resistance max
                // steps tenfold: 617.28, 6172.8 and 61728.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "LSG";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "LSG-1050H+4x2100SH";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = true;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 840f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.02f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 2;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 496.125f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.018f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 9922.5f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;
                // Power limits and resolutions repeat PEL3K_3955: 9922.5 with 0.9 in H, and 992.25
                // with 0.09 in M and L. Every power range spans 11025 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.9f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 617.28f;
                // Resistance min and resolution step tenfold across the ranges: 0.01053, 0.1053
                // and 1.053, and 0.00162, 0.000162 and 0.0000162. ResistanceDecimal is 4 in H and
                // 3 in M and L, as in PEL3K_3744H.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.01053f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.00162f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 4;
                // Every ResistanceX10 group is zero here, matching PEL3K_3955.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;
                // M current 49.6125 is a tenth of H. L current is a tenth of M, while L power
                // equals M.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 49.6125f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0018f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 4;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 992.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.09f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 6172.8f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0.1053f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.000162f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 84f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 4.96125f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00018f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 992.25f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.09f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 3;
                // 61728 is an integer below 2^24, so the float holds it exactly.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 61728f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 1.053f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.0000162f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 3;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 3;

                //Model=PEL3K_3031E=9
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3031E);
                // Series is the same LSG value as every other entry while SeriesName is "PEL3K".
                // Code grouping by Series keeps this entry with the rest; code grouping by name
                // separates it.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "PEL3K";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "PEL-3031E";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                // RS-232C and Open control are off only in the two "PEL3K"-named entries; every
                // LSG-named entry sets both on.
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = false;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = false;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];    //単独
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 157.5f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                // VoltageMin is 1 in both H and L, against 0.01 and 0.001 in the other 157.5 V
                // entries.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 1;                //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                // VoltageResolution 0.005 gives 157.5 / 0.005 = 31500 steps, and the L pair 15.75
                // / 0.0005 gives the same count. VoltageDecimal is 4 in both ranges.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.005f;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 4;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // The product is ten times the L current max of 6.3 below, computed in float at
                // compile time.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 6.3f * 10;            //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // Current resolution 0.002 gives 63 / 0.002 = 31500 steps, and L gives 6.3 /
                // 0.0002 = 31500. Voltage, current and power of this entry all share that step
                // count.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.002f;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 4;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // H power 315 is ten times L power 31.5. H resistance is a tenth of L: max 500
                // against 5000 and min 0.016 against 0.16.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 315f;               //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                // 315 / 0.01 and 31.5 / 0.001 are both 31500 steps.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.01f;       //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 500f;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.016f;        //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                // Resistance resolution grows with the max in this entry: 0.0002 for 500 in H and
                // 0.002 for 5000 in L, ten times each. ResistanceDecimal is 5 in H and 4 in L.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.0002f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 5;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // ResistanceX10 max and min are zero while resolution and Decimal are set. Those
                // values, 0.04 with 3 here and 0.000004 with 7 in L, are the ones PEL3K_3021 uses.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.04f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;      //Convert小数部桁数
                // M current, power and resistance limits are zero in both "PEL3K"-named entries;
                // only their M resolutions and Decimals are set.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;                //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;                //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;         //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // The M resolutions and Decimals (0.0001 with 5, 0.001 with 4, 0.00004 with 6 and
                // 0.04 with 3) are exactly the ones PEL3K_3021 uses in its M group.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0001f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 5;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.001f;      //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 4;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 0;             //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0;             //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00004f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 6;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.04f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;      //Convert小数部桁数
                // L VoltageMax 15.75 is a tenth of H, as in PEL3K_3021.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 15.75f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 1;                //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.0005f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 4;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 6.3f;             //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値		Ver.1.0.6.0 Update:2019/06/03 6.312f→6.3f
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値Ver.1.0.6.0 Update:2019/06/03 0.006f→0
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.0002f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 5;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 31.5f;              //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.001f;      //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 4;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 5000f;         //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 0.16f;         //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.002f; //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 4;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.000004f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 7;     //Convert小数部桁数

                //Model=PEL3K_3032E=10
                iModel = Convert.ToInt32(PEL3KModel.PEL3K_3032E);
                // Same flags as the entry above. Only the limits differ: higher voltage, lower
                // current and the same power.
                m_TableElectronicLoadPEL3KInfo[iModel].Series = LSG;
                m_TableElectronicLoadPEL3KInfo[iModel].Model = iModel;
                m_TableElectronicLoadPEL3KInfo[iModel].SeriesName = "PEL3K";
                m_TableElectronicLoadPEL3KInfo[iModel].ModelName = "PEL-3032E";
                m_TableElectronicLoadPEL3KInfo[iModel].MasterSlave = 0;
                m_TableElectronicLoadPEL3KInfo[iModel].ChannelMax = 1;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceGPIB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceRS232C = false;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceUSB = true;
                m_TableElectronicLoadPEL3KInfo[iModel].InterfaceLAN = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCC = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCR = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCRx10 = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCV = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCP = true;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCC = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlCVCR = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlShort = false;
                m_TableElectronicLoadPEL3KInfo[iModel].ControlOpen = false;
                m_TableElectronicLoadPEL3KInfo[iModel].Range = new ELECTRONIC_LOAD_HML[1];    //単独
                // Voltage max is 525 for H and 52.5 for L, with a minimum of 2.5 in both ranges.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMax = 525f;           //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageMin = 2.5f;                //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                // Voltage resolution is 0.01 in H and 0.001 in L, giving 525 / 0.01 = 52.5 / 0.001
                // = 52500 steps. VoltageDecimal 3 and 4 are each one above the fraction digits of
                // those resolutions.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageResolution = 0.01f;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.VoltageDecimal = 3;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // Current is a quarter of the entry above: 15.75 = 63 / 4 in H and 1.575 = 6.3 / 4
                // in L. Power stays 315 and 31.5.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMax = 15.75f;               //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                // Current resolution 0.0005 gives 15.75 / 0.0005 = 31500 steps, and L gives 1.575
                // / 0.00005 = 31500. That is the same count as the entry above.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentResolution = 0.0005f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.CurrentDecimal = 4;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMax = 315f;               //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerMin = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                // Power limits and resolutions equal the entry above: 315 with 0.01 and 31.5 with
                // 0.001.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerResolution = 0.01f;       //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.PowerDecimal = 3;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // Resistance is ten times the entry above: max 5000 and 50000 against 500 and
                // 5000, and min 0.16 and 1.6 against 0.016 and 0.16.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMax = 5000f;         //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceMin = 0.16f;         //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceResolution = 0.00002f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceDecimal = 6;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                // The ResistanceX10 fields of every range equal those of the entry above. H and M
                // have zero limits, resolution 0.04 and Decimal 3; L has 0.000004 and 7.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Resolution = 0.04f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].H.ResistanceX10Decimal = 3;      //Convert小数部桁数
                // The M group is identical to the entry above: zero limits with resolutions
                // 0.0001, 0.001, 0.00004 and 0.04.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMax = 0;                //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageMin = 0;                //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageResolution = 0;         //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.VoltageDecimal = 3;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMax = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentResolution = 0.0001f;   //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.CurrentDecimal = 5;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMax = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerMin = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerResolution = 0.001f;      //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.PowerDecimal = 4;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMax = 0;             //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceMin = 0;             //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceResolution = 0.00004f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceDecimal = 6;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Resolution = 0.04f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].M.ResistanceX10Decimal = 3;      //Convert小数部桁数
                // L VoltageMax 52.5 is a tenth of H, and L VoltageMin 2.5 equals H.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMax = 52.5f;            //数値ﾚﾝｼﾞ(電圧)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageMin = 2.5f;             //数値ﾚﾝｼﾞ(電圧)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageResolution = 0.001f;    //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.VoltageDecimal = 4;            //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMax = 1.575f;           //数値ﾚﾝｼﾞ(電流)　　　　 最大規格値		Ver.1.0.6.0 Update:2019/06/03 1.572f→1.575f
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentMin = 0;                //数値ﾚﾝｼﾞ(電流)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentResolution = 0.00005f; //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.CurrentDecimal = 6;
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMax = 31.5f;              //数値ﾚﾝｼﾞ(電力)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerMin = 0;                  //数値ﾚﾝｼﾞ(電力)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerResolution = 0.001f;      //数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.PowerDecimal = 4;              //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMax = 50000f;        //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceMin = 1.6f;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceResolution = 0.0002f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceDecimal = 4;         //数値ﾚﾝｼﾞ(Convert小数部桁数)
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Max = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最大規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Min = 0;          //数値ﾚﾝｼﾞ(抵抗)　　　　 最小規格値
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Resolution = 0.000004f;//数値ﾚﾝｼﾞ(表示有効桁)  最小分解能規格値
                // This is the last field written. Reaching the end of the try means row 0 and all
                // sixteen enum-indexed entries are complete; only an exception stops earlier.
                m_TableElectronicLoadPEL3KInfo[iModel].Range[0].L.ResistanceX10Decimal = 7;     //Convert小数部桁数


            }
            catch (Exception ex)
            {
                // The error is shown, not rethrown, so a caller cannot tell a partial table from a
                // complete one. The box title is the declaring type's full name plus this method's
                // name, read through reflection when the exception is caught.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every call, whether the table was filled or not.
                // WaitForPendingFinalizers blocks the calling thread until the finalizer queue is
                // drained, so each call pays for a full collection and finalizer pass on top of
                // the table fill.
                GC.Collect();
                // Objects whose finalizers run during this wait are reclaimed only by a later
                // collection, since no second GC.Collect follows.
                GC.WaitForPendingFinalizers();
            }
        }

    }
}
