/*
 * Nested enums give each power supply series, and each model within a series, a fixed integer
 * code. A struct pairs a series code with a display name and a Windows Forms picture control. Each
 * enum lists None first, so None gets the value 0. A zero-initialised field or a default value of
 * these types therefore reads as None. No logic lives here; the types only name the choices that
 * other code works with.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    /* Define methods to handle a power supply table */
    public partial class TablePowerSupply : IDisposable
    {
        /* Define Power Supply Series */
        public enum PowerSupplySeries
        {
            /// <summary>
            /// Members take implicit values in declaration order, so PSW is 1 and PSB1K is 11.
            /// Inserting or reordering a member shifts every integer that was cast from or stored
            /// as one of these values.
            /// </summary>
            None,
            PSW,
            PSF,
            PSA,
            PDSA,
            PFR,
            PU,
            PU2U,
            PSU,
            PSB2K,
            PHX,
            PSB1K

        }

        /* Define PSA Power Supply Model*/
        public enum PSAModel
        {
            /// <summary>
            /// The same order rule holds here: PS6_66A is 1 and PS60_20A is 14, so new models
            /// belong at the end if stored numbers must keep their meaning.
            /// </summary>
            None,
            PS6_66A,
            PS6_133A,
            PS10_40A,
            PS10_80A,
            PS10_120A,
            PS20_20A,
            PS20_40A,
            PS20_60A,
            PS40_10A,
            PS40_20A,
            PS40_30A,
            PS60_6_6A,
            PS60_13_3A,
            PS60_20A
        }

        /* Define PU Power Supply Series*/
        public enum PUModel
        {
            None,
            /// <summary>
            /// The 36 models run from PU6_100 = 1 to PU600_4 = 36, and members sharing a leading
            /// number, such as PU8_90 and PU8_180, are distinct values.
            /// </summary>
            PU6_100,
            PU8_90,
            PU12_5_60,
            PU20_38,
            PU30_25,
            PU40_19,
            PU60_12_5,
            PU80_9_5,
            PU100_7_5,
            PU150_5,
            PU300_2_5,
            PU600_1_3,
            PU6_200,
            PU8_180,
            PU12_5_120,
            PU20_76,
            PU30_50,
            PU40_38,
            PU60_25,
            PU80_19,
            PU100_15,
            PU150_10,
            PU300_5,
            PU600_2_6,
            PU8_300,
            PU10_240,
            PU16_150,
            PU20_120,
            PU30_80,
            PU40_60,
            PU60_40,
            PU80_30,
            PU100_24,
            PU150_16,
            PU300_8,
            PU600_4
        }

        /* Define PU2U Power Supply Series*/
        public enum PU2UModel
        {
            None,
            /// <summary>
            /// Members with and without the _S2 suffix are separate values: PU8_400_S2 is 1 and
            /// PU8_600 is 13.
            /// </summary>
            PU8_400_S2,
            PU10_330_S2,
            PU15_220_S2,
            PU20_165_S2,
            PU30_110_S2,
            PU40_85_S2,
            PU60_55_S2,
            PU80_42_S2,
            PU100_33_S2,
            PU150_22_S2,
            PU300_11_S2,
            PU600_5_5_S2,
            PU8_600,
            PU10_500,
            PU16_310,
            PU20_250,
            PU30_170,
            PU40_125,
            PU60_85,
            PU80_65,
            PU100_50,
            PU150_34,
            PU300_17,
            PU600_8_5
        }

        /* Define PSU Power Supply Model*/
        public enum PSUModel
        {
            /// <summary>
            /// The values run from 1 for PSU6_200 to 15 for PSU600_26.
            /// </summary>
            None,
            PSU6_200,
            PSU8_180,
            PSU12_5_120,
            PSU15_100,
            PSU20_76,
            PSU30_50,
            PSU40_38,
            PSU50_30,
            PSU60_25,
            PSU80_19,
            PSU100_15,
            PSU150_10,
            PSU300_5,
            PSU400_38,
            PSU600_26
        }

        /* Define PHX Power Supply Model*/
        public enum PHXModel
        {
            None,
            /// <summary>
            /// The FC and FD variants are separate members, so PHX30_200FC is 1 and PHX30_200FD is
            /// 9.
            /// </summary>
            PHX30_200FC,
            PHX30_400FC,
            PHX60_100FC,
            PHX60_200FC,
            PHX500_12FC,
            PHX500_24FC,
            PHX1000_6FC,
            PHX1000_12FC,
            PHX30_200FD,
            PHX30_400FD,
            PHX60_100FD,
            PHX60_200FD,
            PHX500_12FD,
            PHX500_24FD,
            PHX1000_6FD,
            PHX1000_12FD
        }

        /* Define PSB1K Power Supply Series*/
        public enum PSB1KModel
        {
            /// <summary>
            /// The four models take values 1 to 4 in the order listed.
            /// </summary>
            None,
            PSB1400L,
            PSB1400M,
            PSB1800L,
            PSB1800M
        }

        /* Define PSB2K Power Supply Series*/
        public enum PSB2KModel
        {
            None,
            PSB2400L,
            PSB2400L2,
            PSB2800L,
            PSB2400H,
            PSB2800H,
        }

        /* Define PSW Power Supply Series*/ 
        public enum PSWModel
        {
            /// <summary>
            /// The values run from 1 for PSW30_36 to 15 for PSW800_4_32.
            /// </summary>
            None,
            PSW30_36,
            PSW30_72,
            PSW30_108,
            PSW80_13_5,
            PSW80_27,
            PSW80_40_5,
            PSW160_7_2,
            PSW160_14_4,
            PSW160_21_6,
            PSW250_4_5,
            PSW250_9,
            PSW250_13_5,
            PSW800_1_44,
            PSW800_2_88,
            PSW800_4_32
        }

        /* Define PSF Power Supply Series*/
        public enum PSFModel
        {
            None,
            PSF_400L,
            PSF_400L2,
            PSF_800L,
            PSF_1200L,
            PSF_1600L,
            PSF_400H,
            PSF_800H
        }

        /* Define PPS Power Supply Series*/
        public enum PPSModel
        {
            /// <summary>
            /// Each single-model enum below holds just None = 0 and one model = 1.
            /// </summary>
            None,
            PPS3635
        }

        /* Define PPH Power Supply Series*/
        public enum PPHModel
        {
            None,
            PPH1503
        }

        /* Define PSM Power Supply Series*/
        public enum PSMModel
        {
            None,
            PSM2010,
            PSM3004,
            PSM6003
        }

        /* Define PSP Power Supply Series*/
        public enum PSPModel
        {
            None,
            PSP2010,
            PSP405,
            PSP603
        }

        /* Define PSH Power Supply Series*/
        public enum PSHModel
        {
            None,
            PSH2018A,
            PSH3610A,
            PSH3620A,
            PSH3630A
        }

        /* Define PSS Power Supply Series*/
        public enum PSSModel
        {
            None,
            PSS2005,
            PSS3203
        }

        /// <summary>
        /// Being a struct, assigning or passing it copies the series, the name and the picture
        /// reference. A default instance has Series None and null for both other fields.
        /// </summary>
        public struct TABLE_POWER_SUPPLY_SERIES_INFO
        {
            public PowerSupplySeries Series;
            public string SeriesName;
            /// <summary>
            /// Only the control reference is copied with the struct, so every copy points at the
            /// same PictureBox instance.
            /// </summary>
            public PictureBox SeriesImage;
        }
    }
}
