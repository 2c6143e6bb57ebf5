/*
 * Limits the voltage, current and power inputs of the charge step editor to what the configured
 * power supply allows. It looks up the table entry for the configured supply series and model,
 * then gives each of the three numeric controls the configured limit plus the minimum, step and
 * decimal count from that entry. Any exception is shown in an error message box rather than thrown
 * to the caller.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Media;
using System.Management;
using Microsoft.VisualBasic;
using System.Reflection;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        private void mSetEditPowerSupplyLimit()
        {
            try
            {
                // A new struct is filled by reference by GetTablePowerSupply, so later reads
                // depend on that lookup having set its Range entries.
                TablePowerSupply.TABLE_POWER_SUPPLY_INFO m_tTablePowerSupply = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();

                m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref m_tTablePowerSupply);
                // Range is indexed by the configured master/slave setting, so the same row
                // supplies the minimum, resolution and decimals for all three controls. If that
                // index is out of range, the catch below reports it.
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeChargeParameterVoltage, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage)), Convert.ToDouble(Convert.ToDecimal(m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].VoltageMin)), Convert.ToDouble(Convert.ToDecimal(m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].VoltageResolution)), m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].VoltageDecimal);
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeChargeParameterCurrent, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Current)), Convert.ToDouble(Convert.ToDecimal(m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].CurrentMin)), Convert.ToDouble(Convert.ToDecimal(m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].CurrentResolution)), m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].CurrentDecimal);
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeChargeParameterPower, Convert.ToDouble(Convert.ToDecimal(Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Power)), Convert.ToDouble(Convert.ToDecimal(m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].PowerMin)), Convert.ToDouble(Convert.ToDecimal(m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].PowerResolution)), m_tTablePowerSupply.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].PowerDecimal);
            }
            catch (Exception ex)
            {
                // The caption is built by reflection as the class name and method name, so the
                // dialog shows where the failure came from.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
