/*
 * Fills the PFR-series power supply table with one TABLE_POWER_SUPPLY_INFO entry per PFRModel
 * value, each stored at the array index equal to that value's integer form. The None entry is a
 * placeholder with zero limits and no interfaces, and each named model gets a single output range
 * with its voltage, current and power limits, resolutions and display decimals. Entries that are
 * not assigned here keep their default values. Any exception is shown in an error dialog, and a
 * full garbage collection runs afterwards whether or not one occurred.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Threading; namespace OBTEVO { public partial class TablePowerSupply : IDisposable {
    #region 宣言
        // データテーブルの初期化
        private void mInitTablePowerSupplyPFRInfo()
        {
            // If an exception is thrown partway through, the table stays partly filled and the
            // method still returns normally after the dialog.
            try
            {
                var Series = PowerSupplySeries.PFR;
                // The array length is the count of PFRModel values, and entries are found by
                // converting each value to an int, so the enum's integers must run from 0 without
                // gaps; a larger value throws IndexOutOfRangeException, which the catch below
                // handles.
                m_TablePowerSupplyPFRInfo = new TABLE_POWER_SUPPLY_INFO[Enum.GetValues(typeof(PFRModel)).Length];
                // 未設定情報の定義
                int index = Convert.ToInt32(PFRModel.None);
                // A zero maximum in every field marks this entry as the model-not-selected case.
                m_TablePowerSupplyPFRInfo[index].Series = Series;
                // Model holds the array index itself, so each entry's Model equals its own
                // position in the table.
                m_TablePowerSupplyPFRInfo[index].Model = index;
                m_TablePowerSupplyPFRInfo[index].SeriesName = "PFR";
                m_TablePowerSupplyPFRInfo[index].ModelName = "-";
                m_TablePowerSupplyPFRInfo[index].MasterSlave = 0;
                m_TablePowerSupplyPFRInfo[index].ChannelMax= 0;
                m_TablePowerSupplyPFRInfo[index].InterfaceGPIB = false;
                m_TablePowerSupplyPFRInfo[index].InterfaceRS232C = false;
                m_TablePowerSupplyPFRInfo[index].InterfaceUSB = false;
                m_TablePowerSupplyPFRInfo[index].InterfaceLAN = false;
                // A one-element Range array means one output range per model; code reading it at
                // Range[0] works for every entry set here.
                m_TablePowerSupplyPFRInfo[index].Range = new POWER_SUPPLY_RANGE[1];
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageMax = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageResolution = 0;
                // The decimal counts are set even though every limit is zero, so formatting code
                // still gets a digit count for the placeholder.
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageDecimal = 3;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentMax = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentResolution = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentDecimal = 3;
                m_TablePowerSupplyPFRInfo[index].Range[0].PowerMax = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].PowerMin = 0; m_TablePowerSupplyPFRInfo[index].Range[0].PowerResolution = 0;
                // 型式毎の定義
                index = Convert.ToInt32(PFRModel.PFR100L);
                m_TablePowerSupplyPFRInfo[index].Series = Series;
                m_TablePowerSupplyPFRInfo[index].Model = index;
                m_TablePowerSupplyPFRInfo[index].SeriesName = "PFR";
                m_TablePowerSupplyPFRInfo[index].ModelName = "PFR-100L50";
                m_TablePowerSupplyPFRInfo[index].MasterSlave = 0;
                m_TablePowerSupplyPFRInfo[index].ChannelMax = 1;
                m_TablePowerSupplyPFRInfo[index].InterfaceGPIB = true;
                m_TablePowerSupplyPFRInfo[index].InterfaceRS232C = true;
                m_TablePowerSupplyPFRInfo[index].InterfaceUSB = true;
                m_TablePowerSupplyPFRInfo[index].InterfaceLAN = false;
                m_TablePowerSupplyPFRInfo[index].Range = new POWER_SUPPLY_RANGE[1];
                // At a 0.002 resolution, the range from 0 to 52.5 spans 52.5 / 0.002 = 26250
                // steps.
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageMax = 52.5f;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageMin = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageResolution = 0.002f;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageDecimal = 4;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentMax = 10.5f;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentResolution = 0.001f;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentDecimal = 4;
                // PowerMax is stored separately and is lower than 52.5 × 10.5 = 551.25, so it
                // cannot be derived from the voltage and current maxima.
                m_TablePowerSupplyPFRInfo[index].Range[0].PowerMax = 100;
                m_TablePowerSupplyPFRInfo[index].Range[0].PowerMin = 0; m_TablePowerSupplyPFRInfo[index].Range[0].PowerResolution = 0.1f;
                // 型式毎の定義
                index = Convert.ToInt32(PFRModel.PFR100M);
                m_TablePowerSupplyPFRInfo[index].Series = Series;
                m_TablePowerSupplyPFRInfo[index].Model = index;
                m_TablePowerSupplyPFRInfo[index].SeriesName = "PFR";
                m_TablePowerSupplyPFRInfo[index].ModelName = "PFR-100M250";
                m_TablePowerSupplyPFRInfo[index].MasterSlave = 0;
                m_TablePowerSupplyPFRInfo[index].ChannelMax = 1;
                m_TablePowerSupplyPFRInfo[index].InterfaceGPIB = true;
                m_TablePowerSupplyPFRInfo[index].InterfaceRS232C = true;
                m_TablePowerSupplyPFRInfo[index].InterfaceUSB = true;
                m_TablePowerSupplyPFRInfo[index].InterfaceLAN = false;
                m_TablePowerSupplyPFRInfo[index].Range = new POWER_SUPPLY_RANGE[1];
                // This model has a higher voltage ceiling and a lower current ceiling than
                // PFR100L; 262.5 × 2.1 also gives 551.25, and the power limit is again 100.
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageMax = 262.5f;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageMin = 0;
                // The voltage resolution of 0.2 is coarser here: 0 to 262.5 spans 1312.5 steps, so
                // the maximum is not a whole number of steps.
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageResolution = 0.2f;
                m_TablePowerSupplyPFRInfo[index].Range[0].VoltageDecimal = 4;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentMax = 2.1f;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentMin = 0;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentResolution = 0.002f;
                m_TablePowerSupplyPFRInfo[index].Range[0].CurrentDecimal = 4;
                m_TablePowerSupplyPFRInfo[index].Range[0].PowerMax = 100;
                m_TablePowerSupplyPFRInfo[index].Range[0].PowerMin = 0; m_TablePowerSupplyPFRInfo[index].Range[0].PowerResolution = 0.1f;
            }
            catch (Exception ex)
            {
                // The dialog caption is the declaring type's full name plus this method's name,
                // read through reflection.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // ガーベージコレクタを呼び出す
                System.GC.Collect(); System.GC.WaitForPendingFinalizers();
            }
        }
    }
    #endregion
}
