/*
 * Builds the capability table for the PEL2K electronic-load series by writing seven model records
 * into the caller's array, at slots 0 through 6. Each record holds interface flags, supported
 * control modes, and one set of high, middle and low range limits with their resolutions and
 * decimal counts. The series argument only changes channel counts: PEL2002 sets m to 2 and PEL2004
 * sets m to 4, and the two 2020 models get twice that. Any other series returns false before the
 * array is touched. Slot 0 is a placeholder with no interfaces, no modes and zero limits. The
 * caller must pass an array with at least seven elements.
 */
using System;

namespace OBTEVO
{
    public partial class TableElectronicLoad : IDisposable
    {
        /// <summary>
        /// Fills instance[0..6] in place and returns true, or returns false with no writes when
        /// Series is not PEL2002 or PEL2004. The array reference itself is never replaced, so the
        /// results land in the caller's existing elements. An array shorter than seven throws
        /// IndexOutOfRangeException partway through, leaving the earlier slots already written.
        /// </summary>
        private bool PEL2K_LoadRange(ElectronicLoadSeries Series, ref TABLE_ELECTRONIC_LOAD_INFO[] instance)
        {
            // Slot index that the current block writes. It is reassigned before each model block,
            // so every block writes the same field list against a different slot.
            int l;
            // Channel count per series. It is copied directly into the 2040 and 2041 records and
            // doubled for the 2020 records.
            int m;

            // The series must be chosen before any write happens, so an unknown series leaves the
            // caller's array exactly as it was.
            switch (Series)
            {
                case ElectronicLoadSeries.PEL2002: m = 2; break;
                case ElectronicLoadSeries.PEL2004: m = 4; break;
                // Unsupported series: nothing has been written yet, so false here means the table
                // is unchanged.
                default: return false;
            }

            // Slot 0 is filled like a real model but with zero limits and every flag false. An
            // index of 0 therefore resolves to a record that enables nothing.
            l = 0;
            // Every slot gets the series passed in, so the PEL2002 and PEL2004 tables differ only
            // in ChannelMax.
            instance[l].Series = Series;
            // Model is always set to the slot index, so instance[k].Model == k holds for k = 0 to
            // 6, and a model number can index the array directly.
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            // A dash stands in for a model name in the placeholder slot.
            instance[l].ModelName = "-";
            instance[l].MasterSlave = 0;
            // Zero channels in the placeholder, unlike the real models, which take m or m * 2.
            instance[l].ChannelMax = 0;
            instance[l].InterfaceGPIB = false;
            instance[l].InterfaceRS232C = false;
            instance[l].InterfaceUSB = false;
            instance[l].InterfaceLAN = false;
            instance[l].ControlCC = false;
            instance[l].ControlCR = false;
            instance[l].ControlCRx10 = false;
            instance[l].ControlCV = false;
            instance[l].ControlCP = false;
            instance[l].ControlCVCC = false;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = false;
            instance[l].ControlOpen = false;
            // Each record gets its own one-element range array. The high (H), middle (M) and low
            // (L) sub-ranges all live in element 0.
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            // Placeholder high range: every limit and resolution is zero, and each decimal count
            // is 3.
            instance[l].Range[0].H.VoltageMax = 0;
            instance[l].Range[0].H.VoltageMin = 0;
            instance[l].Range[0].H.VoltageResolution = 0;
            // Even the all-zero placeholder keeps a decimal count of 3 for each quantity rather
            // than 0.
            instance[l].Range[0].H.VoltageDecimal = 3;
            instance[l].Range[0].H.CurrentMax = 0;
            instance[l].Range[0].H.CurrentMin = 0;
            instance[l].Range[0].H.CurrentResolution = 0;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 0;
            instance[l].Range[0].H.PowerMin = 0;
            instance[l].Range[0].H.PowerResolution = 0;
            instance[l].Range[0].H.PowerDecimal = 3;
            instance[l].Range[0].H.ResistanceMax = 0;
            instance[l].Range[0].H.ResistanceMin = 0;
            instance[l].Range[0].H.ResistanceResolution = 0;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            instance[l].Range[0].H.ResistanceX10Max = 0;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0;
            instance[l].Range[0].H.ResistanceX10Decimal = 3;
            // Placeholder middle range, zeroed the same way as the high range.
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            instance[l].Range[0].M.CurrentMax = 0;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0;
            instance[l].Range[0].M.CurrentDecimal = 3;
            instance[l].Range[0].M.PowerMax = 0;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0;
            instance[l].Range[0].M.PowerDecimal = 3;
            instance[l].Range[0].M.ResistanceMax = 0;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0;
            instance[l].Range[0].M.ResistanceDecimal = 3;
            instance[l].Range[0].M.ResistanceX10Max = 0;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0;
            instance[l].Range[0].M.ResistanceX10Decimal = 3;
            // Placeholder low range, also zero throughout with decimal counts of 3.
            instance[l].Range[0].L.VoltageMax = 0;
            instance[l].Range[0].L.VoltageMin = 0;
            instance[l].Range[0].L.VoltageResolution = 0;
            instance[l].Range[0].L.VoltageDecimal = 3;
            instance[l].Range[0].L.CurrentMax = 0;
            instance[l].Range[0].L.CurrentMin = 0;
            instance[l].Range[0].L.CurrentResolution = 0;
            instance[l].Range[0].L.CurrentDecimal = 3;
            instance[l].Range[0].L.PowerMax = 0;
            instance[l].Range[0].L.PowerMin = 0;
            instance[l].Range[0].L.PowerResolution = 0;
            instance[l].Range[0].L.PowerDecimal = 3;
            instance[l].Range[0].L.ResistanceMax = 0;
            instance[l].Range[0].L.ResistanceMin = 0;
            instance[l].Range[0].L.ResistanceResolution = 0;
            instance[l].Range[0].L.ResistanceDecimal = 3;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            instance[l].Range[0].L.ResistanceX10Resolution = 0;
            instance[l].Range[0].L.ResistanceX10Decimal = 3;
            // Slots are written in the order 0, 2, 3, 4, 5, 1, 6. Each block touches only its own
            // slot, so reordering the blocks does not change the final table.
            l = 2;
            instance[l].Series = Series;
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            // The starred names and the A names are separate records with separate slots, for
            // example PEL-2040* here in slot 2 and PEL-2040A in slot 5.
            instance[l].ModelName = "PEL-2040*";
            instance[l].MasterSlave = 0;
            // For example, a PEL2004 series gives this model 4 channels and a PEL2002 series gives
            // it 2.
            instance[l].ChannelMax = m;
            // GPIB, RS232C and USB are true for slots 1 through 6 and false only for the
            // placeholder.
            instance[l].InterfaceGPIB = true;
            instance[l].InterfaceRS232C = true;
            instance[l].InterfaceUSB = true;
            // LAN is false in all seven records.
            instance[l].InterfaceLAN = false;
            // CC, CR, CVCC, Short and Open are enabled in every real model (slots 1 to 6). The
            // models differ only in the CV and CP flags.
            instance[l].ControlCC = true;
            instance[l].ControlCR = true;
            // ControlCRx10 and ControlCVCR are false in all seven records.
            instance[l].ControlCRx10 = false;
            // PEL-2040* leaves both CV and CP off, as PEL-2020* does.
            instance[l].ControlCV = false;
            instance[l].ControlCP = false;
            instance[l].ControlCVCC = true;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = true;
            instance[l].ControlOpen = true;
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            // High-range voltage runs from 0.01 up to 81.6, in steps of 0.02.
            instance[l].Range[0].H.VoltageMax = 81.6F;
            instance[l].Range[0].H.VoltageMin = 0.01F;
            instance[l].Range[0].H.VoltageResolution = 0.02F;
            instance[l].Range[0].H.VoltageDecimal = 3;
            // In each range of this model, PowerMax is five times CurrentMax: 71.4 × 5 = 357 here,
            // 3.675 × 5 = 18.375 in the middle range, and 7.14 × 5 = 35.7 in the low range.
            instance[l].Range[0].H.CurrentMax = 71.4F;
            instance[l].Range[0].H.CurrentMin = 0;
            instance[l].Range[0].H.CurrentResolution = 0.01F;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 357;
            instance[l].Range[0].H.PowerMin = 0;
            instance[l].Range[0].H.PowerResolution = 0.01F;
            instance[l].Range[0].H.PowerDecimal = 3;
            // High-range resistance tops out at 5000 with a resolution of 1.25. PEL-2041* reuses
            // exactly these values for its low range.
            instance[l].Range[0].H.ResistanceMax = 5000;
            instance[l].Range[0].H.ResistanceMin = 0;
            instance[l].Range[0].H.ResistanceResolution = 1.25F;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            // The high-range ResistanceX10 limits are zero, yet the decimal count is 5 rather than
            // the 3 used elsewhere in this sub-range.
            instance[l].Range[0].H.ResistanceX10Max = 0;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0;
            instance[l].Range[0].H.ResistanceX10Decimal = 5;
            // The middle range carries no voltage limits in any of the seven records. Its voltage
            // values are always zero, and only current, power and resistance differ.
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            // The middle current ceiling of 3.675 sits between the low ceiling of 7.14 and zero,
            // so the three current ranges of this model do not nest by a fixed ratio.
            instance[l].Range[0].M.CurrentMax = 3.675F;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0.0001F;
            // The middle current uses 4 decimals to match its resolution of 0.0001.
            instance[l].Range[0].M.CurrentDecimal = 4;
            instance[l].Range[0].M.PowerMax = 18.375F;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0.001F;
            instance[l].Range[0].M.PowerDecimal = 3;
            instance[l].Range[0].M.ResistanceMax = 2450;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0.04F;
            instance[l].Range[0].M.ResistanceDecimal = 2;
            // For this model the middle ResistanceX10 limits copy the plain resistance limits
            // (2450, step 0.04) but use 4 decimals instead of 2.
            instance[l].Range[0].M.ResistanceX10Max = 2450;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0.04F;
            instance[l].Range[0].M.ResistanceX10Decimal = 4;
            // Low-range voltage is a fifth of the high range: 81.6 / 5 = 16.32.
            instance[l].Range[0].L.VoltageMax = 16.32F;
            instance[l].Range[0].L.VoltageMin = 0.01F;
            instance[l].Range[0].L.VoltageResolution = 0.02F;
            instance[l].Range[0].L.VoltageDecimal = 2;
            // Low-range current is a tenth of the high range: 71.4 / 10 = 7.14. Power follows the
            // same ratio, 357 / 10 = 35.7.
            instance[l].Range[0].L.CurrentMax = 7.14F;
            instance[l].Range[0].L.CurrentMin = 0;
            instance[l].Range[0].L.CurrentResolution = 0.001F;
            instance[l].Range[0].L.CurrentDecimal = 3;
            instance[l].Range[0].L.PowerMax = 35.7F;
            instance[l].Range[0].L.PowerMin = 0;
            instance[l].Range[0].L.PowerResolution = 0.001F;
            instance[l].Range[0].L.PowerDecimal = 4;
            // Low-range resistance tops out at 100. Its resolution of 0.025 reappears as the
            // low-range ResistanceMin of PEL-2040A.
            instance[l].Range[0].L.ResistanceMax = 100;
            instance[l].Range[0].L.ResistanceMin = 0;
            instance[l].Range[0].L.ResistanceResolution = 0.025F;
            instance[l].Range[0].L.ResistanceDecimal = 5;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            // The low-range ResistanceX10 maximum is zero, but a resolution of 0.004 is still
            // recorded.
            instance[l].Range[0].L.ResistanceX10Resolution = 0.004F;
            instance[l].Range[0].L.ResistanceX10Decimal = 3;
            // Slot 3: PEL-2041*, the high-voltage counterpart of PEL-2040*.
            l = 3;
            instance[l].Series = Series;
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            instance[l].ModelName = "PEL-2041*";
            instance[l].MasterSlave = 0;
            // Same channel rule as slot 2: m for this model, not m * 2.
            instance[l].ChannelMax = m;
            instance[l].InterfaceGPIB = true;
            instance[l].InterfaceRS232C = true;
            instance[l].InterfaceUSB = true;
            instance[l].InterfaceLAN = false;
            instance[l].ControlCC = true;
            instance[l].ControlCR = true;
            instance[l].ControlCRx10 = false;
            // Unlike PEL-2040*, this model enables CV, while CP stays off.
            instance[l].ControlCV = true;
            instance[l].ControlCP = false;
            instance[l].ControlCVCC = true;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = true;
            instance[l].ControlOpen = true;
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            // High-range voltage reaches 510 in steps of 0.1, against 81.6 for the 2040 models.
            instance[l].Range[0].H.VoltageMax = 510;
            instance[l].Range[0].H.VoltageMin = 0.1F;
            instance[l].Range[0].H.VoltageResolution = 0.1F;
            instance[l].Range[0].H.VoltageDecimal = 3;
            // High-range current is 10.2, yet PowerMax stays at 357, the same as the 2040 models.
            // Here power is 35 times current (10.2 × 35 = 357), not 5 times.
            instance[l].Range[0].H.CurrentMax = 10.2F;
            instance[l].Range[0].H.CurrentMin = 0;
            instance[l].Range[0].H.CurrentResolution = 0.002F;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 357;
            instance[l].Range[0].H.PowerMin = 0;
            instance[l].Range[0].H.PowerResolution = 0.01F;
            instance[l].Range[0].H.PowerDecimal = 3;
            // High-range resistance reaches 200000 in steps of 50. The value 50 is reused as the
            // high-range ResistanceMin of PEL-2041A.
            instance[l].Range[0].H.ResistanceMax = 200000;
            instance[l].Range[0].H.ResistanceMin = 0;
            instance[l].Range[0].H.ResistanceResolution = 50;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            instance[l].Range[0].H.ResistanceX10Max = 0;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0;
            instance[l].Range[0].H.ResistanceX10Decimal = 3;
            // The middle range of this model has every maximum at zero. Only the resolutions are
            // set (0.002, 0.11 and 0.011), and they match the resolutions of the shared middle
            // block used by slots 1, 4, 5 and 6.
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            instance[l].Range[0].M.CurrentMax = 0;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0;
            instance[l].Range[0].M.CurrentDecimal = 4;
            instance[l].Range[0].M.PowerMax = 0;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0.002F;
            instance[l].Range[0].M.PowerDecimal = 3;
            instance[l].Range[0].M.ResistanceMax = 0;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0.11F;
            instance[l].Range[0].M.ResistanceDecimal = 3;
            instance[l].Range[0].M.ResistanceX10Max = 0;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0.011F;
            instance[l].Range[0].M.ResistanceX10Decimal = 3;
            // Low-range voltage is a quarter of the high range: 510 / 4 = 127.5.
            instance[l].Range[0].L.VoltageMax = 127.5F;
            instance[l].Range[0].L.VoltageMin = 0.1F;
            instance[l].Range[0].L.VoltageResolution = 0.1F;
            instance[l].Range[0].L.VoltageDecimal = 3;
            // Low-range current is again a tenth of the high range: 10.2 / 10 = 1.02. Its decimal
            // count is raised to 5.
            instance[l].Range[0].L.CurrentMax = 1.02F;
            instance[l].Range[0].L.CurrentMin = 0;
            instance[l].Range[0].L.CurrentResolution = 0.0002F;
            instance[l].Range[0].L.CurrentDecimal = 5;
            instance[l].Range[0].L.PowerMax = 35.7F;
            instance[l].Range[0].L.PowerMin = 0;
            instance[l].Range[0].L.PowerResolution = 0.0002F;
            instance[l].Range[0].L.PowerDecimal = 4;
            // The low-range resistance values (5000, 0, 1.25) are the same as the high-range
            // resistance values of PEL-2040*.
            instance[l].Range[0].L.ResistanceMax = 5000;
            instance[l].Range[0].L.ResistanceMin = 0;
            instance[l].Range[0].L.ResistanceResolution = 1.25F;
            instance[l].Range[0].L.ResistanceDecimal = 3;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            // The low-range ResistanceX10 maximum is zero, while a resolution of 0.0011 and 4
            // decimals are still recorded.
            instance[l].Range[0].L.ResistanceX10Resolution = 0.0011F;
            instance[l].Range[0].L.ResistanceX10Decimal = 4;
            // Slot 4: PEL-2041A, which shares its limits with PEL-2041* but uses finer resolutions
            // and nonzero minimums.
            l = 4;
            instance[l].Series = Series;
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            instance[l].ModelName = "PEL-2041A";
            instance[l].MasterSlave = 0;
            instance[l].ChannelMax = m;
            instance[l].InterfaceGPIB = true;
            instance[l].InterfaceRS232C = true;
            instance[l].InterfaceUSB = true;
            instance[l].InterfaceLAN = false;
            instance[l].ControlCC = true;
            instance[l].ControlCR = true;
            instance[l].ControlCRx10 = false;
            instance[l].ControlCV = true;
            // The A models (slots 4, 5 and 6) are the only records with both CV and CP enabled.
            instance[l].ControlCP = true;
            instance[l].ControlCVCC = true;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = true;
            instance[l].ControlOpen = true;
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            instance[l].Range[0].H.VoltageMax = 510;
            instance[l].Range[0].H.VoltageMin = 0.1F;
            // Voltage resolution is 0.01 here, against 0.1 in PEL-2041*, while the 510 maximum is
            // unchanged.
            instance[l].Range[0].H.VoltageResolution = 0.01F;
            instance[l].Range[0].H.VoltageDecimal = 3;
            instance[l].Range[0].H.CurrentMax = 10.2F;
            instance[l].Range[0].H.CurrentMin = 0;
            // High-range current resolution is 0.0005, finer than the 0.002 used in PEL-2041*.
            instance[l].Range[0].H.CurrentResolution = 0.0005F;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 357;
            instance[l].Range[0].H.PowerMin = 0;
            instance[l].Range[0].H.PowerResolution = 0.01F;
            instance[l].Range[0].H.PowerDecimal = 3;
            instance[l].Range[0].H.ResistanceMax = 200000;
            // This ResistanceMin of 50 equals the high-range resistance resolution of PEL-2041*.
            // In each A/starred pair, the A model's minimum copies the starred model's step.
            instance[l].Range[0].H.ResistanceMin = 50;
            // The resolution here is far smaller than the minimum, 5e-07 against 50.
            instance[l].Range[0].H.ResistanceResolution = 5e-07F;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            instance[l].Range[0].H.ResistanceX10Max = 0;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0;
            instance[l].Range[0].H.ResistanceX10Decimal = 3;
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            // This middle-range block (current 6.765, power 33.826, resistance 9090.91,
            // ResistanceX10 90909.1) is identical in slots 1, 4, 5 and 6. Changing one copy does
            // not change the others.
            instance[l].Range[0].M.CurrentMax = 6.765F;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0.0002F;
            instance[l].Range[0].M.CurrentDecimal = 4;
            instance[l].Range[0].M.PowerMax = 33.826F;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0.002F;
            instance[l].Range[0].M.PowerDecimal = 3;
            // The middle ResistanceX10 values are ten times the plain ones (9090.91 × 10 =
            // 90909.1), and the resolution is a tenth (0.11 / 10 = 0.011).
            instance[l].Range[0].M.ResistanceMax = 9090.91F;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0.11F;
            instance[l].Range[0].M.ResistanceDecimal = 3;
            instance[l].Range[0].M.ResistanceX10Max = 90909.1F;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0.011F;
            instance[l].Range[0].M.ResistanceX10Decimal = 3;
            // The low-range voltage limit matches PEL-2041*, with the same 10-times-finer step as
            // this model's high range.
            instance[l].Range[0].L.VoltageMax = 127.5F;
            instance[l].Range[0].L.VoltageMin = 0.1F;
            instance[l].Range[0].L.VoltageResolution = 0.01F;
            instance[l].Range[0].L.VoltageDecimal = 3;
            instance[l].Range[0].L.CurrentMax = 1.02F;
            instance[l].Range[0].L.CurrentMin = 0;
            // Low-range current resolution is 5e-05, a tenth of the high-range step of 0.0005.
            instance[l].Range[0].L.CurrentResolution = 5e-05F;
            instance[l].Range[0].L.CurrentDecimal = 5;
            instance[l].Range[0].L.PowerMax = 35.7F;
            instance[l].Range[0].L.PowerMin = 0;
            instance[l].Range[0].L.PowerResolution = 0.001F;
            instance[l].Range[0].L.PowerDecimal = 4;
            instance[l].Range[0].L.ResistanceMax = 5000;
            // The low-range minimum of 1.25 equals the low-range resistance resolution of
            // PEL-2041*.
            instance[l].Range[0].L.ResistanceMin = 1.25F;
            instance[l].Range[0].L.ResistanceResolution = 2e-05F;
            instance[l].Range[0].L.ResistanceDecimal = 3;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            instance[l].Range[0].L.ResistanceX10Resolution = 0;
            instance[l].Range[0].L.ResistanceX10Decimal = 4;
            // Slot 5: PEL-2040A, which shares its voltage, current and power ceilings with
            // PEL-2040* but has finer steps.
            l = 5;
            instance[l].Series = Series;
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            instance[l].ModelName = "PEL-2040A";
            instance[l].MasterSlave = 0;
            instance[l].ChannelMax = m;
            instance[l].InterfaceGPIB = true;
            instance[l].InterfaceRS232C = true;
            instance[l].InterfaceUSB = true;
            instance[l].InterfaceLAN = false;
            instance[l].ControlCC = true;
            instance[l].ControlCR = true;
            instance[l].ControlCRx10 = false;
            instance[l].ControlCV = true;
            instance[l].ControlCP = true;
            instance[l].ControlCVCC = true;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = true;
            instance[l].ControlOpen = true;
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            // The high-range maximums match PEL-2040* (81.6 V, 71.4 A, 357 W). The voltage
            // resolution tightens from 0.02 to 0.002.
            instance[l].Range[0].H.VoltageMax = 81.6F;
            instance[l].Range[0].H.VoltageMin = 0.1F;
            instance[l].Range[0].H.VoltageResolution = 0.002F;
            instance[l].Range[0].H.VoltageDecimal = 3;
            instance[l].Range[0].H.CurrentMax = 71.4F;
            instance[l].Range[0].H.CurrentMin = 0;
            instance[l].Range[0].H.CurrentResolution = 0.002F;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 357;
            // PowerMin is 1 in this model's high and low ranges. It is zero in every other record.
            instance[l].Range[0].H.PowerMin = 1;
            instance[l].Range[0].H.PowerResolution = 0.01F;
            instance[l].Range[0].H.PowerDecimal = 3;
            instance[l].Range[0].H.ResistanceMax = 5000;
            // The high-range ResistanceMin of 1.25 equals the high-range resistance resolution of
            // PEL-2040*.
            instance[l].Range[0].H.ResistanceMin = 1.25F;
            instance[l].Range[0].H.ResistanceResolution = 2e-05F;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            // Only slots 1, 5 and 6 set high-range ResistanceX10 limits, each with 9090.91 and a
            // step of 0.11. These values are kept whatever the ControlCRx10 flag says.
            instance[l].Range[0].H.ResistanceX10Max = 9090.91F;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0.11F;
            instance[l].Range[0].H.ResistanceX10Decimal = 3;
            // The middle range repeats the shared block also used by slots 1, 4 and 6.
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            instance[l].Range[0].M.CurrentMax = 6.765F;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0.0002F;
            instance[l].Range[0].M.CurrentDecimal = 4;
            instance[l].Range[0].M.PowerMax = 33.826F;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0.002F;
            instance[l].Range[0].M.PowerDecimal = 3;
            instance[l].Range[0].M.ResistanceMax = 9090.91F;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0.11F;
            instance[l].Range[0].M.ResistanceDecimal = 3;
            instance[l].Range[0].M.ResistanceX10Max = 90909.1F;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0.011F;
            instance[l].Range[0].M.ResistanceX10Decimal = 3;
            // Low-range voltage keeps the 16.32 ceiling of PEL-2040*, with a minimum raised to
            // 0.1.
            instance[l].Range[0].L.VoltageMax = 16.32F;
            instance[l].Range[0].L.VoltageMin = 0.1F;
            instance[l].Range[0].L.VoltageResolution = 0.002F;
            instance[l].Range[0].L.VoltageDecimal = 3;
            instance[l].Range[0].L.CurrentMax = 7.14F;
            instance[l].Range[0].L.CurrentMin = 0;
            instance[l].Range[0].L.CurrentResolution = 0.0002F;
            instance[l].Range[0].L.CurrentDecimal = 5;
            instance[l].Range[0].L.PowerMax = 35.7F;
            // The low range also has a PowerMin of 1, although its PowerMax (35.7) is a tenth of
            // the high range.
            instance[l].Range[0].L.PowerMin = 1;
            instance[l].Range[0].L.PowerResolution = 0.001F;
            instance[l].Range[0].L.PowerDecimal = 4;
            instance[l].Range[0].L.ResistanceMax = 100;
            // The low-range ResistanceMin of 0.025 equals the low-range resistance resolution of
            // PEL-2040*.
            instance[l].Range[0].L.ResistanceMin = 0.025F;
            instance[l].Range[0].L.ResistanceResolution = 0.001F;
            instance[l].Range[0].L.ResistanceDecimal = 3;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            instance[l].Range[0].L.ResistanceX10Resolution = 0;
            instance[l].Range[0].L.ResistanceX10Decimal = 4;
            // Slot 1 is written here, after slot 5. Because no block reads another slot, this
            // position is only textual.
            l = 1;
            instance[l].Series = Series;
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            // Slot 1: PEL-2020*, the lower-current model, and one of only two records with a
            // doubled channel count.
            instance[l].ModelName = "PEL-2020*";
            instance[l].MasterSlave = 0;
            // Twice the series channel count: for example, PEL2004 gives 4 × 2 = 8 channels and
            // PEL2002 gives 4.
            instance[l].ChannelMax = m * 2;
            instance[l].InterfaceGPIB = true;
            instance[l].InterfaceRS232C = true;
            instance[l].InterfaceUSB = true;
            instance[l].InterfaceLAN = false;
            instance[l].ControlCC = true;
            instance[l].ControlCR = true;
            instance[l].ControlCRx10 = false;
            instance[l].ControlCV = false;
            instance[l].ControlCP = false;
            instance[l].ControlCVCC = true;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = true;
            instance[l].ControlOpen = true;
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            // The high-range voltage matches the 2040 models, but current is 20.4 and power is
            // 102. Power is five times current here (20.4 × 5 = 102).
            instance[l].Range[0].H.VoltageMax = 81.6F;
            instance[l].Range[0].H.VoltageMin = 0.1F;
            instance[l].Range[0].H.VoltageResolution = 0.02F;
            instance[l].Range[0].H.VoltageDecimal = 3;
            instance[l].Range[0].H.CurrentMax = 20.4F;
            instance[l].Range[0].H.CurrentMin = 0;
            instance[l].Range[0].H.CurrentResolution = 0.005F;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 102;
            instance[l].Range[0].H.PowerMin = 0;
            instance[l].Range[0].H.PowerResolution = 0.1F;
            instance[l].Range[0].H.PowerDecimal = 3;
            // High-range resistance reaches 15000, and the minimum equals the step at 3.75, so the
            // smallest nonzero setting is one step.
            instance[l].Range[0].H.ResistanceMax = 15000;
            instance[l].Range[0].H.ResistanceMin = 3.75F;
            instance[l].Range[0].H.ResistanceResolution = 3.75F;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            instance[l].Range[0].H.ResistanceX10Max = 9090.91F;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0.11F;
            instance[l].Range[0].H.ResistanceX10Decimal = 3;
            // The middle range again uses the shared block, so this model's middle current ceiling
            // (6.765) exceeds its own low-range ceiling (2.04).
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            instance[l].Range[0].M.CurrentMax = 6.765F;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0.0002F;
            instance[l].Range[0].M.CurrentDecimal = 4;
            instance[l].Range[0].M.PowerMax = 33.826F;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0.002F;
            instance[l].Range[0].M.PowerDecimal = 3;
            instance[l].Range[0].M.ResistanceMax = 9090.91F;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0.11F;
            instance[l].Range[0].M.ResistanceDecimal = 3;
            instance[l].Range[0].M.ResistanceX10Max = 90909.1F;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0.011F;
            instance[l].Range[0].M.ResistanceX10Decimal = 3;
            instance[l].Range[0].L.VoltageMax = 16.32F;
            instance[l].Range[0].L.VoltageMin = 0.1F;
            instance[l].Range[0].L.VoltageResolution = 0.002F;
            instance[l].Range[0].L.VoltageDecimal = 3;
            // The low range keeps the tenth ratio: 20.4 / 10 = 2.04 A and 102 / 10 = 10.2 W.
            instance[l].Range[0].L.CurrentMax = 2.04F;
            instance[l].Range[0].L.CurrentMin = 0;
            instance[l].Range[0].L.CurrentResolution = 0.0005F;
            instance[l].Range[0].L.CurrentDecimal = 5;
            instance[l].Range[0].L.PowerMax = 10.2F;
            instance[l].Range[0].L.PowerMin = 0;
            instance[l].Range[0].L.PowerResolution = 0.001F;
            instance[l].Range[0].L.PowerDecimal = 4;
            // Low-range resistance reaches 306, and the minimum again equals the step at 0.075.
            instance[l].Range[0].L.ResistanceMax = 306;
            instance[l].Range[0].L.ResistanceMin = 0.075F;
            instance[l].Range[0].L.ResistanceResolution = 0.075F;
            instance[l].Range[0].L.ResistanceDecimal = 3;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            instance[l].Range[0].L.ResistanceX10Resolution = 0;
            instance[l].Range[0].L.ResistanceX10Decimal = 4;
            // Slot 6: PEL-2020A, the last record written, with the same ceilings as PEL-2020* and
            // finer steps.
            l = 6;
            instance[l].Series = Series;
            instance[l].Model = l;
            instance[l].SeriesName = "PEL2K";
            instance[l].ModelName = "PEL-2020A";
            instance[l].MasterSlave = 0;
            // Same doubled channel count as PEL-2020*.
            instance[l].ChannelMax = m * 2;
            instance[l].InterfaceGPIB = true;
            instance[l].InterfaceRS232C = true;
            instance[l].InterfaceUSB = true;
            instance[l].InterfaceLAN = false;
            instance[l].ControlCC = true;
            instance[l].ControlCR = true;
            instance[l].ControlCRx10 = false;
            // CV and CP are both on here, unlike PEL-2020*.
            instance[l].ControlCV = true;
            instance[l].ControlCP = true;
            instance[l].ControlCVCC = true;
            instance[l].ControlCVCR = false;
            instance[l].ControlShort = true;
            instance[l].ControlOpen = true;
            instance[l].Range = new ELECTRONIC_LOAD_HML[1];
            instance[l].Range[0].H.VoltageMax = 81.6F;
            instance[l].Range[0].H.VoltageMin = 0.1F;
            instance[l].Range[0].H.VoltageResolution = 0.002F;
            instance[l].Range[0].H.VoltageDecimal = 3;
            instance[l].Range[0].H.CurrentMax = 20.4F;
            instance[l].Range[0].H.CurrentMin = 0;
            // High-range current resolution tightens from 0.005 in PEL-2020* to 0.001, and power
            // resolution tightens from 0.1 to 0.01.
            instance[l].Range[0].H.CurrentResolution = 0.001F;
            instance[l].Range[0].H.CurrentDecimal = 3;
            instance[l].Range[0].H.PowerMax = 102;
            instance[l].Range[0].H.PowerMin = 0;
            instance[l].Range[0].H.PowerResolution = 0.01F;
            instance[l].Range[0].H.PowerDecimal = 3;
            instance[l].Range[0].H.ResistanceMax = 15000;
            instance[l].Range[0].H.ResistanceMin = 3.75F;
            // The high-range resistance step shrinks to 6.67e-06 while the minimum stays at 3.75.
            instance[l].Range[0].H.ResistanceResolution = 6.67e-06F;
            instance[l].Range[0].H.ResistanceDecimal = 3;
            instance[l].Range[0].H.ResistanceX10Max = 9090.91F;
            instance[l].Range[0].H.ResistanceX10Min = 0;
            instance[l].Range[0].H.ResistanceX10Resolution = 0.11F;
            instance[l].Range[0].H.ResistanceX10Decimal = 3;
            instance[l].Range[0].M.VoltageMax = 0;
            instance[l].Range[0].M.VoltageMin = 0;
            instance[l].Range[0].M.VoltageResolution = 0;
            instance[l].Range[0].M.VoltageDecimal = 3;
            instance[l].Range[0].M.CurrentMax = 6.765F;
            instance[l].Range[0].M.CurrentMin = 0;
            instance[l].Range[0].M.CurrentResolution = 0.0002F;
            instance[l].Range[0].M.CurrentDecimal = 4;
            instance[l].Range[0].M.PowerMax = 33.826F;
            instance[l].Range[0].M.PowerMin = 0;
            instance[l].Range[0].M.PowerResolution = 0.002F;
            instance[l].Range[0].M.PowerDecimal = 3;
            instance[l].Range[0].M.ResistanceMax = 9090.91F;
            instance[l].Range[0].M.ResistanceMin = 0;
            instance[l].Range[0].M.ResistanceResolution = 0.11F;
            instance[l].Range[0].M.ResistanceDecimal = 3;
            instance[l].Range[0].M.ResistanceX10Max = 90909.1F;
            instance[l].Range[0].M.ResistanceX10Min = 0;
            instance[l].Range[0].M.ResistanceX10Resolution = 0.011F;
            instance[l].Range[0].M.ResistanceX10Decimal = 3;
            instance[l].Range[0].L.VoltageMax = 16.32F;
            instance[l].Range[0].L.VoltageMin = 0.1F;
            // The low-range voltage step is 0.0002, ten times finer than the 0.002 used by
            // PEL-2020* and PEL-2040A.
            instance[l].Range[0].L.VoltageResolution = 0.0002F;
            instance[l].Range[0].L.VoltageDecimal = 3;
            instance[l].Range[0].L.CurrentMax = 2.04F;
            instance[l].Range[0].L.CurrentMin = 0;
            instance[l].Range[0].L.CurrentResolution = 0.0001F;
            instance[l].Range[0].L.CurrentDecimal = 5;
            instance[l].Range[0].L.PowerMax = 10.2F;
            instance[l].Range[0].L.PowerMin = 0;
            instance[l].Range[0].L.PowerResolution = 0.001F;
            instance[l].Range[0].L.PowerDecimal = 4;
            instance[l].Range[0].L.ResistanceMax = 306;
            instance[l].Range[0].L.ResistanceMin = 0.075F;
            // The low-range resistance step is 0.00033, while the 306 maximum and 0.075 minimum
            // are unchanged from PEL-2020*.
            instance[l].Range[0].L.ResistanceResolution = 0.00033F;
            instance[l].Range[0].L.ResistanceDecimal = 3;
            instance[l].Range[0].L.ResistanceX10Max = 0;
            instance[l].Range[0].L.ResistanceX10Min = 0;
            instance[l].Range[0].L.ResistanceX10Resolution = 0;
            instance[l].Range[0].L.ResistanceX10Decimal = 4;
            // All seven slots have been filled at this point. Any elements past index 6 are left
            // as they were.
            return true;
        }
    }
}
