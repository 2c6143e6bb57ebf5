/*
 * Declares the enumerations and record structs that describe power supply series and models for
 * TablePowerSupply. Each enum starts at None = 0, so a default-initialized field reads as None,
 * and every later member takes the next value by position. TABLE_POWER_SUPPLY_INFO holds per-model
 * attributes such as channel count, interface flags and ranges, while
 * TABLE_POWER_SUPPLY_SERIES_INFO pairs a series with its name and a picture control.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        #region"EnumDefinition"

        /// <summary>
        /// The values are positional: PS6_66A is 1 and PS60_20A is 14, so inserting a member shifts
        /// every later number.
        /// </summary>
        public enum PSAModel
        {
            None = 0,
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

        /// <summary>
        /// By the same positional rule, PSF_400L is 1 and PSF_800H is 7.
        /// </summary>
        public enum PSFModel
        {
            None = 0,
            PSF_400L,
            PSF_400L2,
            PSF_800L,
            PSF_1200L,
            PSF_1600L,
            PSF_400H,
            PSF_800H
        }

        /// <summary>
        /// PU6_100 is 1 and PU600_5_5_S2 is 36; adding a member in the middle renumbers everything
        /// after it.
        /// </summary>
        public enum PUModel
        {
            None = 0,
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
            PU600_5_5_S2
        }

        /// <summary>
        /// PDSA is 4.
        /// </summary>
        public enum PowerSupplySeries
        {
            None = 0,
            PU,
            PSF,
            PSA,
            PDSA

        }
        #endregion

        #region"RecDefinition"

        public struct TABLE_POWER_SUPPLY_INFO
        {
            public PowerSupplySeries Series;
            /// <summary>
            /// This field is an int rather than one of the model enums, so its type alone does not
            /// say which enum its value belongs to; Series is the field that names the series.
            /// </summary>
            public int Model;
            public string SeriesName;
            public string ModelName;
            public int MasterSlave;
            public int ChannelMax;
            public bool InterfaceGPIB;
            public bool InterfaceRS232C;
            public bool InterfaceUSB;
            public bool InterfaceLAN;
            public POWER_SUPPLY_RANGE[] Range;
        }

        public struct TABLE_POWER_SUPPLY_SERIES_INFO
        {
            public PowerSupplySeries Series;
            public string SeriesName;
            /// <summary>
            /// This field holds a reference to a WinForms control, so copies of this struct share
            /// the same PictureBox.
            /// </summary>
            public PictureBox SeriesImage;
        }
        #endregion
    }
}
