/*
 * Bounds the voltage, current and power inputs of the step edit mode charge parameters by the
 * configured power supply. The method reads the series and model from the system XML settings and
 * has the power supply table fill a record for them. It then picks that record's Range entry by
 * the master/slave setting. Each of the three controls gets the configured power limit, plus that
 * entry's minimum, resolution and decimal count, through mSetNumericUpDownLimit. Any exception is
 * shown in a message box instead of being passed to the caller.
 */
using Microsoft.VisualBasic.Devices;
using NationalInstruments.NI4882;
using System;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region 控制邏輯
        #region 控制 Step Edit Mode Charge Parameter
        /// <summary>
        /// The table record is passed by ref so GetTablePowerSupply can fill it. The same Range
        /// entry, chosen by PowerSupplyMasterSlave, feeds all three calls, so the three controls
        /// follow one range. The calls run in the order voltage, current, power. If one throws, for
        /// example on a master/slave value with no Range entry or a value Convert cannot turn into
        /// a decimal, the later controls keep their earlier limits. The catch then shows the
        /// message with a caption built from the declaring type's full name and this method's name.
        /// </summary>
        private void mSetEditPowerSupplyLimit()
        {
            // 2020/08/06 電源參數設定/ Step Edit Mode Charge Parameter
            try
            {
                // 2020/08/06 私有資料/ 電源供應器查表資訊
                TablePowerSupply.TABLE_POWER_SUPPLY_INFO tTablePowerSupplyInfo = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();

                // 2020/08/06 取得電源供應器查表資訊
                m_TablePowerSupply.GetTablePowerSupply(
                    Public.XmlSystemInfo
                        .PowerSupplyInfo.PowerSupplySeries,
                    Public.XmlSystemInfo
                        .PowerSupplyInfo.PowerSupplyModel,
                    ref tTablePowerSupplyInfo);

                // 2020/08/06 電源供應器參數設定
                this.mSetNumericUpDownLimit(
                    this.numericUpDownEditStepEditModeChargeParameterVoltage,
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        Public.XmlSystemInfo
                            .PowerSupplyInfo.PowerLimit
                            .Voltage)),
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        tTablePowerSupplyInfo
                            .Range[Public.XmlSystemInfo.PowerSupplyInfo
                                .PowerSupplyMasterSlave]
                                .VoltageMin)),
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        tTablePowerSupplyInfo
                            .Range[Public.XmlSystemInfo.PowerSupplyInfo
                                .PowerSupplyMasterSlave]
                                .VoltageResolution)),
                    tTablePowerSupplyInfo
                        .Range[Public.XmlSystemInfo.PowerSupplyInfo
                            .PowerSupplyMasterSlave]
                                .VoltageDecimal);

                this.mSetNumericUpDownLimit(
                    this.numericUpDownEditStepEditModeChargeParameterCurrent,
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        Public.XmlSystemInfo
                            .PowerSupplyInfo.PowerLimit
                            .Current)),
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        tTablePowerSupplyInfo
                            .Range[Public.XmlSystemInfo.PowerSupplyInfo
                                .PowerSupplyMasterSlave]
                                .CurrentMin)),
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        tTablePowerSupplyInfo
                            .Range[Public.XmlSystemInfo.PowerSupplyInfo
                                .PowerSupplyMasterSlave]
                                .CurrentResolution)),
                    tTablePowerSupplyInfo
                        .Range[Public.XmlSystemInfo.PowerSupplyInfo
                            .PowerSupplyMasterSlave]
                                .CurrentDecimal);

                // Power is set last, so this call is skipped whenever the voltage or current call
                // throws. A failure here leaves the voltage and current controls already updated.
                this.mSetNumericUpDownLimit(
                    this.numericUpDownEditStepEditModeChargeParameterPower,
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        Public.XmlSystemInfo
                            .PowerSupplyInfo.PowerLimit
                            .Power)),
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        tTablePowerSupplyInfo
                            .Range[Public.XmlSystemInfo.PowerSupplyInfo
                                .PowerSupplyMasterSlave]
                                .PowerMin)),
                    System.Convert.ToDouble(System.Convert.ToDecimal(
                        tTablePowerSupplyInfo
                            .Range[Public.XmlSystemInfo.PowerSupplyInfo
                                .PowerSupplyMasterSlave]
                                .PowerResolution)),
                    tTablePowerSupplyInfo
                        .Range[Public.XmlSystemInfo.PowerSupplyInfo
                            .PowerSupplyMasterSlave]
                                .PowerDecimal);
            }
            catch (Exception ex)
            {
                // 2020/08/15 顯示訊息方塊
                Public.MessageBoxShow(
                    ex.Message,
                    MethodBase.GetCurrentMethod().ReflectedType.FullName + "."
                        + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            finally { /* NOP */ }
        }
        #endregion
        #endregion
    }
}
