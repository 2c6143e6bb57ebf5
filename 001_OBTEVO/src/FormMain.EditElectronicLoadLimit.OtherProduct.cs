using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        TableElectronicLoad m_TableElectronicLoad;
        System.Windows.Forms.RadioButton radioButtonEditStepEditModeDischargeModeCR;
        System.Windows.Forms.RadioButton radioButtonEditStepEditModeDischargeModeCR10;
        System.Windows.Forms.NumericUpDown numericUpDownEditStepEditModeDischargeParameterResistance;
        System.Windows.Forms.NumericUpDown numericUpDownEditStepEditModeDischargeParameterPower;
        System.Windows.Forms.NumericUpDown numericUpDownEditStepEditModeDischargeParameterVoltage;
        System.Windows.Forms.NumericUpDown numericUpDownEditStepEditModeDischargeParameterCurrent;
        System.Windows.Forms.ComboBox comboBoxEditStepEditModeDischargeRangeVoltage;
        System.Windows.Forms.RadioButton radioButtonEditStepEditModeDischargeModeCVCR;
        System.Windows.Forms.ComboBox comboBoxEditStepEditModeDischargeRangeCurrent;

        private void mSetEditElectronicloadLimit()
        {
            try
            {
                TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO TableElectronicLoadInfo = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref TableElectronicLoadInfo);
                double VoltageMax = 0;
                double VoltageMin = 0;
                double VoltageResolution = 0;
                int VoltageDecimal = 0;
                double CurrentMax = 0;
                double CurrentMin = 0;
                double CurrentResolution = 0;
                int CurrentDecimal = 0;
                double PowerMax = 0;
                double PowerMin = 0;
                double PowerResolution = 0;
                int PowerDecimal = 0;
                double ResistanceMax = 0;
                double ResistanceMin = 0;
                double ResistanceResolution = 0;
                int ResistanceDecimal = 0;
                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)TableElectronicLoad.ELECTRONIC_LOAD.MODULE.ITECH_IT8511)
                {
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.VOLTAGE.ITECH_IT8511_RANGE_1)
                    {
                        VoltageMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMax));
                        VoltageMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMin));
                        VoltageResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution));
                        VoltageDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.VOLTAGE.ITECH_IT8511_RANGE_2)
                    {
                        VoltageMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMax));
                        VoltageMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMin));
                        VoltageResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution));
                        VoltageDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageDecimal;
                    }
                    if (VoltageMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage) VoltageMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
                    if (VoltageMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage) VoltageMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.CURRENT.ITECH_IT8511_RANGE_1)
                    {
                        CurrentMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
                        CurrentMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
                        CurrentResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
                        CurrentDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.CURRENT.ITECH_IT8511_RANGE_2)
                    {
                        CurrentMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
                        CurrentMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
                        CurrentResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
                        CurrentDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
                    }
                    if (CurrentMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current) CurrentMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
                    if (CurrentMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current) CurrentMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.POWER.ITECH_IT8511_RANGE_1)
                    {
                        PowerMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
                        PowerMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
                        PowerResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
                        PowerDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.POWER.ITECH_IT8511_RANGE_2)
                    {
                        PowerMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
                        PowerMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
                        PowerResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
                        PowerDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
                    }
                    if (PowerMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power) PowerMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
                    if (PowerMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power) PowerMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8511_RANGE_1)
                    {
                        ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
                        ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
                        ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
                        ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8511_RANGE_2)
                    {
                        ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
                        ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
                        ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
                        ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
                    }
                    if (ResistanceMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance) ResistanceMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
                    if (ResistanceMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance) ResistanceMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
                }
                else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)TableElectronicLoad.ELECTRONIC_LOAD.MODULE.ITECH_IT8512B)
                {
                    if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)TableElectronicLoad.VOLTAGE.ITECH_IT8512B_RANGE_1)
                    {
                        VoltageMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMax));
                        VoltageMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMin));
                        VoltageResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution));
                        VoltageDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)TableElectronicLoad.VOLTAGE.ITECH_IT8512B_RANGE_2)
                    {
                        VoltageMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMax));
                        VoltageMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMin));
                        VoltageResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution));
                        VoltageDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageDecimal;
                    }
                    if (VoltageMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage) VoltageMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
                    if (VoltageMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage) VoltageMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.CURRENT.ITECH_IT8512B_RANGE_1)
                    {
                        CurrentMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
                        CurrentMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
                        CurrentResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
                        CurrentDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.CURRENT.ITECH_IT8512B_RANGE_2)
                    {
                        CurrentMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMax));
                        CurrentMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMin));
                        CurrentResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution));
                        CurrentDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.CURRENT.ITECH_IT8512B_RANGE_3)
                    {
                        CurrentMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
                        CurrentMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
                        CurrentResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
                        CurrentDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
                    }
                    if (CurrentMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current) CurrentMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
                    if (CurrentMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current) CurrentMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.POWER.ITECH_IT8512B_RANGE_1)
                    {
                        PowerMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
                        PowerMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
                        PowerResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
                        PowerDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.POWER.ITECH_IT8512B_RANGE_2)
                    {
                        PowerMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMax));
                        PowerMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMin));
                        PowerResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution));
                        PowerDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerDecimal;
                    }
                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.POWER.ITECH_IT8512B_RANGE_3)
                    {
                        PowerMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
                        PowerMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
                        PowerResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
                        PowerDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
                    }
                    if (PowerMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power) PowerMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
                    if (PowerMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power) PowerMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
                    if (radioButtonEditStepEditModeDischargeModeCR.Checked == true)
                    {
                        if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_1)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
                        }
                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_2)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
                        }
                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_3)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
                        }
                        if (ResistanceMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance) ResistanceMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
                        if (ResistanceMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance) ResistanceMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCR10.Checked == true)
                    {
                        if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_1)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Max));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Min));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Resolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Decimal;
                        }
                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_2)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Max));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Min));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Resolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Decimal;
                        }
                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_3)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Max));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Min));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Resolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Decimal;
                        }
                        if (ResistanceMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10) ResistanceMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10;
                        if (ResistanceMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10) ResistanceMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked)
                    {
                        if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_1)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
                        }
                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_2)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
                        }
                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)TableElectronicLoad.RESISTANCE.ITECH_IT8512B_RANGE_3)
                        {
                            ResistanceMax = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
                            ResistanceMin = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
                            ResistanceResolution = Convert.ToDouble(Convert.ToDecimal(TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
                            ResistanceDecimal = TableElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
                        }
                        if (ResistanceMax > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance) ResistanceMax = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
                        if (ResistanceMin > Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance) ResistanceMin = Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
                    }
                }
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterVoltage, VoltageMax, VoltageMin, VoltageResolution, VoltageDecimal);
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterCurrent, CurrentMax, CurrentMin, CurrentResolution, CurrentDecimal);
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterPower, PowerMax, PowerMin, PowerResolution, PowerDecimal);
                mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterResistance, ResistanceMax, ResistanceMin, ResistanceResolution, ResistanceDecimal);
            }
            catch (Exception e)
            {
                Public.MessageBoxShow(e.Message, this.GetType().FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
