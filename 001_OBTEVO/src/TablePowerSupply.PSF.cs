/*
 * Builds the lookup table of PSF series power supply models in the shared field
 * m_TablePowerSupplyPSFInfo, with one entry per PSFModel value, indexed by that value's integer.
 * Each entry records the series, its own index as Model, the series and model names, a
 * master/slave code, the channel count, four interface flags and an array of ranges. Each range
 * gives the voltage, current and power maximum, minimum and resolution, plus the decimal places
 * for voltage and current. Any exception is shown in a message box instead of being rethrown. A
 * forced garbage collection runs at the end whether or not the build succeeded.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// テーブル電源情報初期化
        /// </summary>
        private void mInitTablePowerSupplyPSFInfo()
        {
            // The array is sized by the number of PSFModel values, and each entry is indexed by
            // Convert.ToInt32 of its enum value, so every index used here must lie below that
            // count. If an enum value were outside the array's bounds, the
            // IndexOutOfRangeException would land in the catch. Any exception there stops the fill
            // partway, leaving later entries at their default values. It also shows a message box
            // with the exception text and returns normally, so the caller is not told that
            // initialisation failed. The box's caption is the declaring type's full name plus the
            // method name, both read through reflection.
            try
            {
                // This one local is copied into every entry's Series field, including the
                // placeholder None entry, while the matching SeriesName is set separately as the
                // literal "PSF" each time. Every field is written straight into an array element
                // without creating that element first. That works when TABLE_POWER_SUPPLY_INFO and
                // POWER_SUPPLY_RANGE are value types. If either were a reference type, its
                // elements would start as null and the first write would throw into the catch.
                // Calling this method again allocates a fresh array and replaces the previous
                // table completely.
                TablePowerSupply.PowerSupplySeries series = PowerSupplySeries.PSF;

                // 上位クラス情報
                m_TablePowerSupplyPSFInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PSFModel)).Length];

                // The index is reassigned before each model block and then stored as that entry's
                // Model, so an entry's Model always equals its own position in the array. Range
                // arrays differ in length per model: None, PSF-400L2 have one, PSF-1200L,
                // PSF-1600L, PSF-400H, PSF-800H have two, PSF-800L has five and PSF-400L has nine.
                // Every range sets both decimal counts to 3 and all three minimums to 0, and every
                // entry marks LAN unsupported. The master/slave codes used are 0 for None,
                // PSF-400L2, PSF-1200L and PSF-1600L, 8 for PSF-400L, 4 for PSF-800L and 1 for
                // PSF-400H and PSF-800H. The None entry has zero channels, no interfaces and one
                // all-zero range, apart from its decimals.
                int i;  // モデル添字

                // なし
                i = Convert.ToInt32(PSFModel.None);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "-";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 0;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 0;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = false;
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = false;
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = false;
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[1];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 0;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = 0;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 0;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = 0;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 0;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 0;

                // PSF-400L
                i = Convert.ToInt32(PSFModel.PSF_400L);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-400L";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 8;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[9];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 41;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.01;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 410;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 82;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 820;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentMax = 123;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentResolution = (float)0.09;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[2].PowerMax = 1230;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[2].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[2].PowerResolution = (float)99;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentMax = 123;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentResolution = (float)0.09;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[3].PowerMax = 1230;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[3].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[3].PowerResolution = (float)99;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentMax = 164;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentResolution = (float)0.08;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[4].PowerMax = 1640;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[4].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[4].PowerResolution = (float)100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[5].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[5].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[5].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[5].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[5].CurrentMax = (float)205;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[5].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[5].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[5].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[5].PowerMax = 2050;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[5].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[5].PowerResolution = (float)100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[6].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[6].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[6].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[6].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[6].CurrentMax = 246;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[6].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[6].CurrentResolution = (float)0.06;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[6].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[6].PowerMax = 2460;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[6].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[6].PowerResolution = (float)96;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[7].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[7].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[7].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[7].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[7].CurrentMax = 287;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[7].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[7].CurrentResolution = (float)0.07;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[7].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[7].PowerMax = 2870;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[7].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[7].PowerResolution = (float)98;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[8].VoltageMax = 164;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[8].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[8].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[8].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[8].CurrentMax = 41;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[8].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[8].CurrentResolution = (float)0.01;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[8].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[8].PowerMax = 820;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[8].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[8].PowerResolution = (float)1;

                // PSF-400L2
                i = Convert.ToInt32(PSFModel.PSF_400L2);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-400L2";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 0;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 2;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[1];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 41;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.01;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 410;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;

                // PSF-800L
                i = Convert.ToInt32(PSFModel.PSF_800L);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-800L";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 4;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[5];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 82;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.01;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 820;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 164;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 1640;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = 100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[2].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentMax = 246;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[2].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[2].PowerMax = 2460;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[2].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[2].PowerResolution = (float)99;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[3].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentMax = 328;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[3].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[3].PowerMax = 3280;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[3].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[3].PowerResolution = (float)100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageMax = 164;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageResolution = (float)0.02;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[4].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentMax = 82;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[4].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[4].PowerMax = 1640;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[4].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[4].PowerResolution = (float)10;

                // PSF-1200L
                i = Convert.ToInt32(PSFModel.PSF_1200L);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-1200L";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 0;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 123;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 1230;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = (float)100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 287;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 2870;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = (float)100;

                // PSF-1600L
                i = Convert.ToInt32(PSFModel.PSF_1600L);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-1600L";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 0;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = 164;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 1640;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = (float)100;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 82;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = (float)0.01;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = 328;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = (float)0.1;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 3280;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = (float)100;

                // PSF-400H
                i = Convert.ToInt32(PSFModel.PSF_400H);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF"; 
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-400H";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 820;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.1;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = (float)3.07;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.01;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 410;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = 10;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 820;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = (float)0.1;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = (float)6.14;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = (float)0.02;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 820;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = (float)20;

                // PSF-800H
                i = Convert.ToInt32(PSFModel.PSF_800H);
                // 種類
                m_TablePowerSupplyPSFInfo[i].Series = series;
                // モデル
                m_TablePowerSupplyPSFInfo[i].Model = i;
                // 種類名
                m_TablePowerSupplyPSFInfo[i].SeriesName = "PSF";
                // モデル名
                m_TablePowerSupplyPSFInfo[i].ModelName = "PSF-800H";
                // マスタースレーブ (0:なし 1:マスタ 2:スレーブ1 3:スレーブ2 4:スレーブ3 8:独立電源)
                m_TablePowerSupplyPSFInfo[i].MasterSlave = 1;
                // 搭載チャネル数
                m_TablePowerSupplyPSFInfo[i].ChannelMax = 1;
                // GPIB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceGPIB = true;  //対応
                // RS232C通信
                m_TablePowerSupplyPSFInfo[i].InterfaceRS232C = true;//対応
                // USB通信
                m_TablePowerSupplyPSFInfo[i].InterfaceUSB = true;   //対応
                // LAN通信
                m_TablePowerSupplyPSFInfo[i].InterfaceLAN = false;  //未対応
                // 下位クラス情報
                m_TablePowerSupplyPSFInfo[i].Range = new POWER_SUPPLY_RANGE[2];
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMax = 820;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageResolution = (float)0.1;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMax = (float)6.15;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentResolution = (float)0.01;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[0].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMax = 820;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[0].PowerResolution = (float)10;
                // 電圧値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMax = 820;
                // 電圧値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageMin = 0;
                // 電圧値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageResolution = (float)0.1;
                // 電圧値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].VoltageDecimal = 3;
                // 電流値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMax = (float)12.3;
                // 電流値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentMin = 0;
                // 電流値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentResolution = (float)0.02;
                // 電流値 小数点以下桁数 
                m_TablePowerSupplyPSFInfo[i].Range[1].CurrentDecimal = 3;
                // 電力値最大
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMax = 1640;
                // 電力値最小
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerMin = 0;
                // 電力値分解能
                m_TablePowerSupplyPSFInfo[i].Range[1].PowerResolution = (float)20;
            }
            catch (Exception e)
            {
                // メッセージボックス表示
                Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Sitting in the finally block, this forced full collection runs after both a
                // successful build and a caught exception. It is not tied to any object created
                // here: the new table stays reachable through the field, so the table itself is
                // not collected.
                GC.Collect();
                // This blocks the calling thread until the finalizer queue has been processed
                // after the collection above. If finalizers are slow or pending in large numbers,
                // the initialisation call takes correspondingly longer to return.
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
