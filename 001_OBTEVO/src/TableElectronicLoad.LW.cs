/*
 * Builds the lookup table of LW-series electronic load models: a fresh array sized to the number
 * of LWModel members, with one slot per model, each stored at that model's integer value. Five
 * real models (LW75-151D, LW75-151Q, LW151-151D and the two LW301-151S variants) and a None
 * placeholder are written out in full, each with its series, slot number, names, channel count,
 * interface and control-mode flags, and a single range set holding H, M and L limits. Every block
 * writes only its own slot, so editing one model never changes another. Any exception stops the
 * filling, is shown in an error message box and is not rethrown, and a forced garbage collection
 * runs afterwards either way.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.NI4882;

namespace OBTEVO
{
    public partial class TableElectronicLoad : IDisposable
    {
        #region ---LW変数宣言
        //  0*********1*********2*********3*********4*********5*********6*********7**
        //  01234567890123456789012345678901234567890123456789012345678901234567890123456789
        //*******************************************************************************

        // 電子負荷詳細情報
        private void mInitTableElectronicLoadLWInfo()
        {
            // Everything from allocation to the last field sits in one try. An exception partway
            // leaves the new array partly filled: slots already written keep their values, later
            // slots stay at their defaults, and the caller gets no signal beyond the message box.
            try
            {
                // 電子負荷情報作成(LW)
                // ----- System.Enum.GetValues(typeof(*****)).Length 含んでいる値の個数を取得 -----
                ElectronicLoadSeries _Series = ElectronicLoadSeries.LW;

                // The length is the count of named LWModel members, and each model is stored at
                // its own integer value, so this only works while those values run from 0 to one
                // less than that count. A member with a negative or too-large value makes its
                // block throw IndexOutOfRangeException, which lands in the catch below. Calling
                // the method again discards the old array and builds a new one from scratch.
                m_TableElectronicLoadLWInfo = new TABLE_ELECTRONIC_LOAD_INFO[System.Enum.GetValues(typeof(LWModel)).Length];

                // LW
                {
                    // The None slot is filled first as a placeholder: ModelName is "-", every
                    // interface and control flag is false, ChannelMax is 0 and all H, M and L
                    // limits are zero. Writing it gives this slot non-null names and a non-null
                    // Range, unlike a slot that no block writes.
                    int _Max = Convert.ToInt32(LWModel.None);

                    // シリーズ
                    m_TableElectronicLoadLWInfo[_Max].Series = _Series;

                    // 番号
                    m_TableElectronicLoadLWInfo[_Max].Model = _Max;

                    // シリーズ名
                    m_TableElectronicLoadLWInfo[_Max].SeriesName = "LW";

                    // 型式
                    m_TableElectronicLoadLWInfo[_Max].ModelName = "-";

                    // マスタ･スレーブ 0=無,1=マスタ,2=スレーブ
                    m_TableElectronicLoadLWInfo[_Max].MasterSlave = 0;

                    // モジュールの最大数
                    m_TableElectronicLoadLWInfo[_Max].ChannelMax = 0;


                    // ---- インタフェース ----

                    // GPIB
                    m_TableElectronicLoadLWInfo[_Max].InterfaceGPIB = false;

                    // RS-232C
                    m_TableElectronicLoadLWInfo[_Max].InterfaceRS232C = false;

                    // USB (ピア to ピア)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceUSB = false;

                    // LAN (TCP/IP)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceLAN = false;
                    
                    
                    // ---- コントロール ----

                    // CC負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCC = false;

                    // CR負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCR = false;

                    // CRx10
                    m_TableElectronicLoadLWInfo[_Max].ControlCRx10 = false;

                    // CV定電圧負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCV = false;

                    // CP定電力負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCP = false;

                    // CV-CC
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCC = false;

                    // CV-CR
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCR = false;

                    // 短絡試験
                    m_TableElectronicLoadLWInfo[_Max].ControlShort = false;

                    // 開放試験
                    m_TableElectronicLoadLWInfo[_Max].ControlOpen = false;
                    
                    
                    // ---- レンジ ----
                    // モジュール内のレンジの数
                    m_TableElectronicLoadLWInfo[_Max].Range = new ELECTRONIC_LOAD_HML[1];

                    // Hレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMax =           0;
                    // In the placeholder the voltage span is zero wide with a zero step, so any
                    // step count derived as Max divided by Resolution would be 0 / 0, which is NaN
                    // in floating-point arithmetic rather than an exception.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageResolution =    0;
                    // Decimal fields stay at 3 even where every limit is zero. Across all entries
                    // in this method they are 3, except L CurrentDecimal, which is 4 for the LW75
                    // and LW151 models.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageDecimal =       3;
                    // Zero CurrentMax together with zero CurrentMin gives an empty current span,
                    // matching ControlCC being false for this entry.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentDecimal =       3;
                    // PowerMin is zero here, whereas every real model below sets an H PowerMin
                    // above zero (3.75, 7.5 or 15). This is the only entry whose H power span
                    // starts at zero.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerDecimal =         3;
                    // Resistance limits are all zero for the placeholder. In each real model H and
                    // L ResistanceMin are also 0, so only ResistanceMax and ResistanceResolution
                    // differ between models.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceDecimal =    3;
                    // The X10 resistance fields are zero in every range of every entry, matching
                    // ControlCRx10 being false for all six entries. Only the X10 Decimal fields
                    // carry a nonzero value, 3.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Decimal =    3;

                    // Mレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMax =           0;
                    // The M range is zero in every entry this method writes, real models included,
                    // so only H and L carry limits. A model with a middle range would need its M
                    // fields filled in its own block.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Decimal =    3;

                    // Lレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMax =           0;
                    // The L range of the placeholder repeats the H pattern, zero limits and steps
                    // with decimals at 3, so H, M and L of None are identical.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Resolution = 0;
                    // After this line the None block closes and its _Max goes out of scope. Each
                    // model is wrapped in its own braces so that every block can declare its own
                    // _Max.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Decimal =    3;
                }

                // LW75シリーズ
                {
                    // LW75-151D slot, with ChannelMax 2. Its flags are shared by all five real
                    // models: GPIB and USB true, RS-232C and LAN false, CC, CR, CV, CP and short
                    // test on, and CRx10, CV-CC, CV-CR and open test off.
                    int _Max = Convert.ToInt32(LWModel.LW75_151D);

                    // シリーズ
                    m_TableElectronicLoadLWInfo[_Max].Series = _Series;

                    // 番号
                    m_TableElectronicLoadLWInfo[_Max].Model = _Max;

                    // シリーズ名
                    m_TableElectronicLoadLWInfo[_Max].SeriesName = "LW";

                    // 型式
                    m_TableElectronicLoadLWInfo[_Max].ModelName = "LW75-151D";

                    // マスタ･スレーブ 0=無,1=マスタ,2=スレーブ
                    m_TableElectronicLoadLWInfo[_Max].MasterSlave = 0;

                    // モジュールの最大数
                    m_TableElectronicLoadLWInfo[_Max].ChannelMax = 2;


                    // ---- インタフェース ----

                    // GPIB
                    m_TableElectronicLoadLWInfo[_Max].InterfaceGPIB = true;

                    // RS-232C
                    m_TableElectronicLoadLWInfo[_Max].InterfaceRS232C = false;

                    // USB (ピア to ピア)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceUSB = true;

                    // LAN (TCP/IP)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceLAN = false;
                    
                    
                    // ---- コントロール ----

                    // CC負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCC = true;

                    // CR負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCR = true;

                    // CRx10
                    m_TableElectronicLoadLWInfo[_Max].ControlCRx10 = false;

                    // CV定電圧負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCV = true;

                    // CP定電力負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCP = true;

                    // CV-CC
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCC = false;

                    // CV-CR
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCR = false;

                    // 短絡試験
                    m_TableElectronicLoadLWInfo[_Max].ControlShort = true;

                    // 開放試験
                    m_TableElectronicLoadLWInfo[_Max].ControlOpen = false;
                    
                    
                    // ---- レンジ ----
                    // モジュール内のレンジの数
                    m_TableElectronicLoadLWInfo[_Max].Range = new ELECTRONIC_LOAD_HML[1];

                    // Hレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMax =           157.5f;
                    // VoltageMin is 0 in H and L of every entry, and VoltageMax is 157.5 in both
                    // ranges of every real model. With the 0.01 step that gives 157.5 / 0.01 =
                    // 15750 voltage steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMin =           0;
                    // VoltageResolution 0.01 appears in H and L of every real model, so the
                    // voltage step is the same whichever of the two ranges is chosen.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageDecimal =       3;
                    // H current tops out at 15.75 with a 0.001 step, which gives 15.75 / 0.001 =
                    // 15750 steps, the same count as the voltage span above.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMax =           15.75f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMin =           0;
                    // A 0.001 step has three places after the point, which agrees with
                    // CurrentDecimal 3 on the next line.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentResolution =    0.001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentDecimal =       3;
                    // PowerMax 78.25 over a 0.01 step gives 7825 power steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMax =             78.25f;
                    // PowerMin 3.75 is the only nonzero minimum in this range. Voltage, current
                    // and resistance minimums are all 0, so only power has a floor above zero.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMin =             3.75f;
                    // PowerResolution 0.01 here matches the voltage step. In L it becomes 0.001,
                    // ten times finer.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerResolution =      0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerDecimal =         3;
                    // H ResistanceMax 1000 with a 0.1 step gives 1000 / 0.1 = 10000 resistance
                    // steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMax =        1000.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceResolution = 0.1f;
                    // ResistanceDecimal is 3 in every range of every entry, whether the resistance
                    // step has one place (0.1) or three (0.025).
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceDecimal =    3;
                    // The X10 limits stay zero because ControlCRx10 is false for this model.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Resolution = 0;
                    // This is the last H field for LW75-151D. H is fully specified apart from the
                    // X10 limits, which are left at zero.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Decimal =    3;

                    // Mレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMax =           0;
                    // M is zeroed here as well, so this model has limits only in H and L.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Decimal =    3;

                    // Lレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMax =           157.5f;
                    // L keeps the full 0 to 157.5 voltage span at 0.01. Only the current, power
                    // and resistance figures shrink or grow against H.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageResolution =    0.01f;
                    // VoltageDecimal is 3 in L as in H, although the 0.01 step has only two places
                    // after the point.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageDecimal =       3;
                    // L CurrentMax 2.625 is one sixth of the H figure (15.75 / 6 = 2.625). With a
                    // 0.0001 step it gives 2.625 / 0.0001 = 26250 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMax =           2.625f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMin =           0;
                    // The L current step 0.0001 is ten times finer than the H step 0.001, while
                    // the L maximum is six times smaller.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentResolution =    0.0001f;
                    // CurrentDecimal is 4, matching the four places after the point in the 0.0001
                    // step. It is the only decimal field above 3 in this entry.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentDecimal =       4;
                    // L PowerMax 13.12 over a 0.001 step gives 13120 steps. L PowerMin 0.625 on
                    // the next line is one sixth of the H floor of 3.75.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMax =             13.12f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMin =             0.625f;
                    // L PowerResolution 0.001 is ten times finer than H's 0.01, the same factor as
                    // between the current steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerResolution =      0.001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerDecimal =         3;
                    // L ResistanceMax 6000 is six times the H value of 1000, the inverse of the
                    // one-sixth current ratio. 6000 / 0.6 = 10000 steps, the same count as H.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMax =        6000;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceResolution = 0.6f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Resolution = 0;
                    // Blocks can appear in any order because each takes its slot from its own
                    // LWModel member. If two blocks ever pointed at the same member, the later one
                    // would overwrite the earlier slot with no error.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Decimal =    3;
                }
                {
                    // LW75-151Q differs from LW75-151D only in ModelName and in ChannelMax, which
                    // is 4 instead of 2. Every flag and every H, M and L value below is the same,
                    // written out again in full.
                    int _Max = Convert.ToInt32(LWModel.LW75_151Q);

                    // シリーズ
                    m_TableElectronicLoadLWInfo[_Max].Series = _Series;

                    // 番号
                    m_TableElectronicLoadLWInfo[_Max].Model = _Max;

                    // シリーズ名
                    m_TableElectronicLoadLWInfo[_Max].SeriesName = "LW";

                    // 型式
                    m_TableElectronicLoadLWInfo[_Max].ModelName = "LW75-151Q";

                    // マスタ･スレーブ 0=無,1=マスタ,2=スレーブ
                    m_TableElectronicLoadLWInfo[_Max].MasterSlave = 0;

                    // モジュールの最大数
                    m_TableElectronicLoadLWInfo[_Max].ChannelMax = 4;


                    // ---- インタフェース ----

                    // GPIB
                    m_TableElectronicLoadLWInfo[_Max].InterfaceGPIB = true;

                    // RS-232C
                    m_TableElectronicLoadLWInfo[_Max].InterfaceRS232C = false;

                    // USB (ピア to ピア)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceUSB = true;

                    // LAN (TCP/IP)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceLAN = false;


                    // ---- コントロール ----

                    // CC負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCC = true;

                    // CR負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCR = true;

                    // CRx10
                    m_TableElectronicLoadLWInfo[_Max].ControlCRx10 = false;

                    // CV定電圧負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCV = true;

                    // CP定電力負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCP = true;

                    // CV-CC
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCC = false;

                    // CV-CR
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCR = false;

                    // 短絡試験
                    m_TableElectronicLoadLWInfo[_Max].ControlShort = true;

                    // 開放試験
                    m_TableElectronicLoadLWInfo[_Max].ControlOpen = false;


                    // ---- レンジ ----
                    // モジュール内のレンジの数
                    m_TableElectronicLoadLWInfo[_Max].Range = new ELECTRONIC_LOAD_HML[1];

                    // Hレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMax =           157.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageDecimal =       3;
                    // Each block writes its own slot, so a change made to an LW75 limit in the
                    // 151D block is not carried over here. Both blocks have to be edited together
                    // to keep the two models alike.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMax =           15.75f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentResolution =    0.001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentDecimal =       3;
                    // H PowerMax 78.25 and PowerMin 3.75 repeat the 151D entry, giving the same
                    // 7825 steps of 0.01.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMax =             78.25f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMin =             3.75f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerResolution =      0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerDecimal =         3;
                    // H resistance is 1000 at a 0.1 step, as in 151D, which gives 10000 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMax =        1000.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceResolution = 0.1f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Resolution = 0;
                    // X10 Decimal is 3 while the X10 limits are zero, the same as in every other
                    // range in this method.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Decimal =    3;

                    // Mレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Decimal =    3;

                    // Lレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMax =           157.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageDecimal =       3;
                    // L current is 2.625 at a 0.0001 step with CurrentDecimal 4, the same
                    // 26250-step span as the 151D entry.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMax =           2.625f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentResolution =    0.0001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentDecimal =       4;
                    // L PowerMax 13.12 at 0.001 with a floor of 0.625 gives the same 13120 steps
                    // as in 151D.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMax =             13.12f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMin =             0.625f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerResolution =      0.001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerDecimal =         3;
                    // L resistance of 6000 at a 0.6 step again yields 10000 steps, identical to
                    // 151D.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMax =        6000;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceResolution = 0.6f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Resolution = 0;
                    // This ends LW75-151Q, so the LW75 slots for both the 2-channel and the
                    // 4-channel entries are now filled.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Decimal =    3;
                }

                // LW151シリーズ
                {
                    // LW151-151D slot, with ChannelMax 2 like LW75-151D and the same flag set. Its
                    // H and L limits below scale the LW75 figures rather than copying them.
                    int _Max = Convert.ToInt32(LWModel.LW151_151D);

                    // シリーズ
                    m_TableElectronicLoadLWInfo[_Max].Series = _Series;

                    // 番号
                    m_TableElectronicLoadLWInfo[_Max].Model = _Max;

                    // シリーズ名
                    m_TableElectronicLoadLWInfo[_Max].SeriesName = "LW";

                    // 型式
                    m_TableElectronicLoadLWInfo[_Max].ModelName = "LW151-151D";

                    // マスタ･スレーブ 0=無,1=マスタ,2=スレーブ
                    m_TableElectronicLoadLWInfo[_Max].MasterSlave = 0;

                    // モジュールの最大数
                    m_TableElectronicLoadLWInfo[_Max].ChannelMax = 2;


                    // ---- インタフェース ----

                    // GPIB
                    m_TableElectronicLoadLWInfo[_Max].InterfaceGPIB = true;

                    // RS-232C
                    m_TableElectronicLoadLWInfo[_Max].InterfaceRS232C = false;

                    // USB (ピア to ピア)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceUSB = true;

                    // LAN (TCP/IP)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceLAN = false;


                    // ---- コントロール ----

                    // CC負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCC = true;

                    // CR負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCR = true;

                    // CRx10
                    m_TableElectronicLoadLWInfo[_Max].ControlCRx10 = false;

                    // CV定電圧負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCV = true;

                    // CP定電力負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCP = true;

                    // CV-CC
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCC = false;

                    // CV-CR
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCR = false;

                    // 短絡試験
                    m_TableElectronicLoadLWInfo[_Max].ControlShort = true;

                    // 開放試験
                    m_TableElectronicLoadLWInfo[_Max].ControlOpen = false;


                    // ---- レンジ ----
                    // モジュール内のレンジの数
                    m_TableElectronicLoadLWInfo[_Max].Range = new ELECTRONIC_LOAD_HML[1];

                    // Hレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMax =           157.5f;
                    // LW151-151D keeps the same 0 to 157.5 voltage span at 0.01 as LW75, so only
                    // current, power and resistance change.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageDecimal =       3;
                    // H CurrentMax 31.5 is double the LW75 value of 15.75, and the 0.002 step is
                    // double 0.001. The count therefore stays at 31.5 / 0.002 = 15750 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMax =           31.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMin =           0;
                    // The 0.002 step has three places after the point, in line with CurrentDecimal
                    // 3.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentResolution =    0.002f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentDecimal =       3;
                    // H PowerMax 157.5 over a 0.02 step gives 7875 steps. PowerMin 7.5 is double
                    // the LW75 floor of 3.75.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMax =             157.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMin =             7.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerResolution =      0.02f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerDecimal =         3;
                    // H ResistanceMax 500 is half the LW75 value of 1000, with the step halved to
                    // 0.05, which keeps 500 / 0.05 = 10000 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMax =        500.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceResolution = 0.05f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Resolution = 0;
                    // LW151 H ends with zero X10 fields, since ControlCRx10 is false for this
                    // model.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Decimal =    3;

                    // Mレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMax =           0;
                    // The M block is all zero for LW151-151D, as in every other model in this
                    // method.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Decimal =    3;

                    // Lレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMax =           157.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageDecimal =       3;
                    // L CurrentMax 5.3 with a 0.0002 step gives 5.3 / 0.0002 = 26500 steps.
                    // CurrentDecimal 4 matches the four places of 0.0002.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMax =           5.3f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentResolution =    0.0002f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentDecimal =       4;
                    // L PowerMax 26.25 over a 0.002 step gives 13125 steps. PowerMin 1.25 is
                    // double the LW75 L floor of 0.625.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMax =             26.25f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMin =             1.25f;
                    // L PowerResolution 0.002 is ten times finer than H's 0.02.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerResolution =      0.002f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerDecimal =         3;
                    // L ResistanceMax 3000 is six times H's 500, as in LW75, and 3000 / 0.3 =
                    // 10000 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMax =        3000;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceResolution = 0.3f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Decimal =    3;
                }

                // LW301シリーズ
                {
                    // LW301-151S/A or B
                    int _Max = Convert.ToInt32(LWModel.LW301_151S_B);

                    // シリーズ
                    m_TableElectronicLoadLWInfo[_Max].Series = _Series;

                    // 番号
                    m_TableElectronicLoadLWInfo[_Max].Model = _Max;

                    // シリーズ名
                    m_TableElectronicLoadLWInfo[_Max].SeriesName = "LW";

                    // 型式
                    m_TableElectronicLoadLWInfo[_Max].ModelName = "LW301-151S*B";

                    // マスタ･スレーブ 0=無,1=マスタ,2=スレーブ
                    m_TableElectronicLoadLWInfo[_Max].MasterSlave = 0;

                    // モジュールの最大数
                    m_TableElectronicLoadLWInfo[_Max].ChannelMax = 1;


                    // ---- インタフェース ----

                    // GPIB
                    m_TableElectronicLoadLWInfo[_Max].InterfaceGPIB = true;

                    // RS-232C
                    m_TableElectronicLoadLWInfo[_Max].InterfaceRS232C = false;

                    // USB (ピア to ピア)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceUSB = true;

                    // LAN (TCP/IP)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceLAN = false;


                    // ---- コントロール ----

                    // CC負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCC = true;

                    // CR負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCR = true;

                    // CRx10
                    m_TableElectronicLoadLWInfo[_Max].ControlCRx10 = false;

                    // CV定電圧負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCV = true;

                    // CP定電力負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCP = true;

                    // CV-CC
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCC = false;

                    // CV-CR
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCR = false;

                    // 短絡試験
                    m_TableElectronicLoadLWInfo[_Max].ControlShort = true;

                    // 開放試験
                    m_TableElectronicLoadLWInfo[_Max].ControlOpen = false;


                    // ---- レンジ ----
                    // モジュール内のレンジの数
                    m_TableElectronicLoadLWInfo[_Max].Range = new ELECTRONIC_LOAD_HML[1];

                    // Hレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMax =           157.5f;
                    // This LW301 entry has ChannelMax 1, the lowest of the real models, and the
                    // same flags as the others. Its voltage span is the common 0 to 157.5 at 0.01.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageDecimal =       3;
                    // H CurrentMax 63.0 is four times the LW75 value of 15.75 and twice the LW151
                    // value of 31.5. Its 0.005 step yields fewer current steps than the 15750 of
                    // LW75 and LW151.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMax =           63.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentResolution =    0.005f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentDecimal =       3;
                    // H PowerMax 315 over a 0.05 step gives 6300 steps. PowerMin 15 is four times
                    // the LW75 floor of 3.75.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMax =             315.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMin =             15.0f;
                    // H PowerResolution 0.05 is ten times the L value of 0.005 set further down.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerResolution =      0.05f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerDecimal =         3;
                    // H ResistanceMax 250 is a quarter of the LW75 value of 1000, with the step
                    // quartered to 0.025, which keeps 250 / 0.025 = 10000 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMax =        250.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMin =        0;
                    // The 0.025 step has three places after the point, equal to ResistanceDecimal
                    // 3.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceResolution = 0.025f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Decimal =    3;

                    // Mレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Decimal =    3;

                    // Lレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMax =           157.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageDecimal =       3;
                    // L CurrentMax 10.5 at a 0.001 step gives 10500 steps. CurrentDecimal stays 3,
                    // consistent with a step of three places, unlike the 4 used with the finer L
                    // steps of LW75 and LW151.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMax =           10.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMin =           0;
                    // The L current step 0.001 is one fifth of H's 0.005. In LW75 and LW151 the L
                    // step is one tenth of H's.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentResolution =    0.001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentDecimal =       3;
                    // L PowerMax 52.5 over a 0.005 step also gives 10500 steps. PowerMin 2.5 on
                    // the next line is one sixth of the H floor of 15.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMax =             52.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMin =             2.5f;
                    // L PowerResolution 0.005 is one tenth of H's 0.05.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerResolution =      0.005f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerDecimal =         3;
                    // L ResistanceMax 1500 is six times H's 250, the same ratio as in LW75 and
                    // LW151.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMax =        1500;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMin =        0;
                    // A 0.015 step gives 1500 / 0.015 = 100000 resistance steps. That is ten times
                    // the 10000 found in every other H and L resistance range in this method,
                    // including the A variant's 0.15.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceResolution = 0.015f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Resolution = 0;
                    // This ends the B entry. The block that follows writes the A variant from
                    // LWModel.LW301_151S_A into a separate slot.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Decimal =    3;
                }
                {
                    // LW301-151S/A or B
                    int _Max = Convert.ToInt32(LWModel.LW301_151S_A);

                    // シリーズ
                    m_TableElectronicLoadLWInfo[_Max].Series = _Series;

                    // 番号
                    m_TableElectronicLoadLWInfo[_Max].Model = _Max;

                    // シリーズ名
                    m_TableElectronicLoadLWInfo[_Max].SeriesName = "LW";

                    // 型式
                    m_TableElectronicLoadLWInfo[_Max].ModelName = "LW301-151S*A";

                    // マスタ･スレーブ 0=無,1=マスタ,2=スレーブ
                    m_TableElectronicLoadLWInfo[_Max].MasterSlave = 0;

                    // モジュールの最大数
                    m_TableElectronicLoadLWInfo[_Max].ChannelMax = 1;


                    // ---- インタフェース ----

                    // GPIB
                    m_TableElectronicLoadLWInfo[_Max].InterfaceGPIB = true;

                    // RS-232C
                    m_TableElectronicLoadLWInfo[_Max].InterfaceRS232C = false;

                    // USB (ピア to ピア)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceUSB = true;

                    // LAN (TCP/IP)
                    m_TableElectronicLoadLWInfo[_Max].InterfaceLAN = false;


                    // ---- コントロール ----

                    // CC負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCC = true;

                    // CR負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCR = true;

                    // CRx10
                    m_TableElectronicLoadLWInfo[_Max].ControlCRx10 = false;

                    // CV定電圧負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCV = true;

                    // CP定電力負荷
                    m_TableElectronicLoadLWInfo[_Max].ControlCP = true;

                    // CV-CC
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCC = false;

                    // CV-CR
                    m_TableElectronicLoadLWInfo[_Max].ControlCVCR = false;

                    // 短絡試験
                    m_TableElectronicLoadLWInfo[_Max].ControlShort = true;

                    // 開放試験
                    m_TableElectronicLoadLWInfo[_Max].ControlOpen = false;


                    // ---- レンジ ----
                    // モジュール内のレンジの数
                    m_TableElectronicLoadLWInfo[_Max].Range = new ELECTRONIC_LOAD_HML[1];

                    // Hレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMax =           157.5f;
                    // Shares interfaces, controls, ChannelMax and most limits with
                    // LWModel.LW301_151S_B. The difference is the L ResistanceResolution below.
                    // Compare the two blocks field by field before copying one over the other.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageMin =           0;
                    // The A entry's voltage step of 0.01 and Decimal of 3 match every other real
                    // model.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.VoltageDecimal =       3;
                    // 63 A at the same 0.005 step as the B entry gives 12600 current steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMax =           63.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentResolution =    0.005f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.CurrentDecimal =       3;
                    // H PowerMax 315 at the 0.05 step gives 315 / 0.05 = 6300 power steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMax =             315.0f;
                    // PowerMin 15.0 and PowerMax 315.0 are the same as the B entry.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerMin =             15.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerResolution =      0.05f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.PowerDecimal =         3;
                    // H resistance is 250 at a 0.025 step, giving 10000 steps, as for B.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMax =        250.0f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceResolution = 0.025f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceDecimal =    3;
                    // The X10 fields are zero, since ControlCRx10 is false for this entry as for
                    // all the others.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Resolution = 0;
                    // This ends A's H range, which is identical field for field to B's H range.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].H.ResistanceX10Decimal =    3;

                    // Mレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMax =           0;
                    // M is all zero for A, matching B and every other entry.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.VoltageDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMax =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentResolution =    0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.CurrentDecimal =       3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMax =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerMin =             0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerResolution =      0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.PowerDecimal =         3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMax =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceMin =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceResolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Resolution = 0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].M.ResistanceX10Decimal =    3;

                    // Lレンジ
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMax =           157.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageResolution =    0.01f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.VoltageDecimal =       3;
                    // L CurrentMax 10.5 at a 0.001 step with Decimal 3 is identical to B and gives
                    // 10500 steps.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMax =           10.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentMin =           0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentResolution =    0.001f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.CurrentDecimal =       3;
                    // L power of 52.5 over a 0.005 step gives 10500 steps, with a floor of 2.5,
                    // identical to B.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMax =             52.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerMin =             2.5f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerResolution =      0.005f;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.PowerDecimal =         3;
                    // L ResistanceMax 1500 is six times H's 250, as in B.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMax =        1500;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceMin =        0;
                    // A 0.15 step gives 1500 / 0.15 = 10000 steps, in line with the other models,
                    // while B's 0.015 gives 100000. If the two blocks are ever merged, this value
                    // has to stay per entry.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceResolution = 0.15f;
                    // ResistanceDecimal is 3 for both A and B, even though their L resistance
                    // steps differ by a factor of ten.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceDecimal =    3;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Max =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Min =        0;
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Resolution = 0;
                    // This is the last field written. Once the try completes without an exception,
                    // every LWModel slot that has a block is filled and any other slot keeps its
                    // default.
                    m_TableElectronicLoadLWInfo[_Max].Range[0].L.ResistanceX10Decimal =    3;
                }
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus the method name, e.g.
                // "OBTEVO.TableElectronicLoad.mInitTableElectronicLoadLWInfo". Only ex.Message is
                // shown, and execution continues after OK with the table as far as it got.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs after a normal finish and also after the error message box, forcing a
                // blocking collection of all generations on every call.
                GC.Collect();
                // Blocks the calling thread until queued finalizers have run. Memory those
                // finalizers release is not reclaimed until a later collection, because no second
                // GC.Collect follows.
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion
    }
}
