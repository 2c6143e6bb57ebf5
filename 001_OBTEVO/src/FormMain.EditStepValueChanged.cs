/*
 * Keeps the step editor's numeric fields on the instrument's resolution grid whenever one of them
 * changes. The handler works out which control changed and reads a resolution step for it. Charge
 * fields take it from the power supply table, and discharge fields take it from the electronic
 * load table, chosen by the configured series, model and master/slave index and, for the load, by
 * the selected range box and CR or CR10 mode. Most fields are then floored to a multiple of that
 * step and kept within the control's limits. The resistance field of an LSG load instead moves
 * along a grid of 1/(n*step) values, where one arrow press changes n by one. The two private enums
 * name the series and model numbers that the comparisons use.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using static OBTEVO.Public;
using static OBTEVO.TableElectronicLoad;
using static OBTEVO.TablePowerSupply;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region "Private 전용 : EditStep"

        // TableElectronicLoad に無い負荷シリーズ。装置画面に無い番号なので、その分岐は通らない
        private enum OtherElectronicLoadSeries { Solar = -1 }
        // 機種別レンジの機種番号＝LSG/PEL3K の機種（TableElectronicLoad.PEL3KModel）。電流レンジ一覧（DispComboBoxTableElectronicLoadRange）と同じ分け方：
        // 1-3, 8-10 は L/M/H、4-7, 11-14 は M/H、15-16 は L/H。PEL2004 の機種（PEL2KModel）とレンジ一覧（L/H）には合わないので、これらの分岐は LSG で通る。PEL2002/PEL2004 はその後の L/H の分岐で通る
        private enum ElectronicLoadModel { PEL2021 = 1, PEL2022 = 2, PEL2023 = 3, PEL2041A = 4, PEL2041B = 5, PEL2041C = 6, PEL2042 = 7, PEL2031 = 8, PEL2032 = 9, PEL2033 = 10, PEL2051 = 11, PEL2052 = 12, PEL2053 = 13, PEL2054 = 14, PEL2061 = 15, PEL2062 = 16 }

        // EditStepMode ChargeParameter 업/다운 시 이벤트 처리.
        private void numericUpDownEdit_ValueChanged(object sender, EventArgs e)
        {
            // Snaps the changed step parameter to the resolution of the instrument and range in
            // use, then clamps it to the control's Minimum and Maximum. Any exception is shown in
            // a message box and not thrown out of the event, including a bad table index or text
            // that is not a number.
            try
            {
                // Only the resistance path sets and reads this. Every other control leaves it at
                // None.
                TableElectronicLoad.ElectronicLoadSeries usedElectronicLoadSeries = ElectronicLoadSeries.None;
                // Like the series above, this starts at 0, and only the resistance path overwrites
                // it, with the Model of the returned load row.
                int usedElectronicLoadModel = 0;

                // A sender that is not a NumericUpDown skips all of the work, and the finally
                // block still resets the cursor to Default.
                if (sender is NumericUpDown numericUpDown)
                {
                    // Writing Value further down raises ValueChanged again on the same control.
                    // The nested call finds the control disabled and returns here, so the snapping
                    // runs once per change.
                    if (!numericUpDown.Enabled)
                        return;
                    // The control must be disabled before any Value write so the re-entrant call
                    // is stopped above. The finally block re-enables it on every exit path,
                    // including after an exception.
                    numericUpDown.Enabled = false;
                    // The wait cursor is set on the form, and the finally block restores Default,
                    // so it shows only while this handler runs.
                    Cursor = Cursors.WaitCursor;

                    // Value is read once, so all later steps use the number that raised the event
                    // even after Value is overwritten.
                    decimal newValue = numericUpDown.Value;

                    // This holds the resolution step for the control and range in use. It stays 0
                    // when the sender matches no branch, the load series is None, or range index 0
                    // is selected. It also stays 0 for an index past the last branch. A value of 0
                    // turns snapping off below.
                    decimal mod = 0;

                    #region "int temp"

                    // Senders are matched by reference against the form's own fields, so at most
                    // one branch of this chain runs. A NumericUpDown that is wired to this handler
                    // but not listed here keeps mod at 0. Because it is not the resistance
                    // control, it falls into the floor branch and is left as entered.
                    if (sender == numericUpDownEditStepEditModeChargeParameterVoltage)
                    {
                        // A new row is built and filled on every change, so a change to the
                        // configured series, model or master/slave index takes effect on the next
                        // value change.
                        TABLE_POWER_SUPPLY_INFO tPowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO();
                        // The row goes by ref to the power supply table with the configured series
                        // and model, and only its Range array is read afterwards.
                        m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref tPowerSupplyInfo);
                        // The power supply row comes from the configured series and model, and
                        // Range is indexed by the master/slave setting. That setting must be a
                        // valid index into Range, or the lookup throws and the catch reports it.
                        // Charge parameters do not depend on any range box.
                        mod = Convert.ToDecimal(tPowerSupplyInfo.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].VoltageResolution);
                    }
                    else if (sender == numericUpDownEditStepEditModeChargeParameterCurrent)
                    {
                        // Each charge branch builds its own row, so the voltage, current and power
                        // fields share no lookup state between calls.
                        TABLE_POWER_SUPPLY_INFO tPowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO();
                        // This uses the same series and model as the voltage branch, so all three
                        // charge fields snap against one table row.
                        m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref tPowerSupplyInfo);
                        // This is the same lookup as for voltage; only the resolution field
                        // differs.
                        mod = Convert.ToDecimal(tPowerSupplyInfo.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].CurrentResolution);
                    }
                    else if (sender == numericUpDownEditStepEditModeChargeParameterPower)
                    {
                        TABLE_POWER_SUPPLY_INFO tPowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO();
                        m_TablePowerSupply.GetTablePowerSupply(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel, ref tPowerSupplyInfo);
                        // Power snaps the same way as voltage and current. With a PowerResolution
                        // of 0.1, a typed 150.27 gives floor(1502.7) = 1502 steps, which is 150.2.
                        mod = Convert.ToDecimal(tPowerSupplyInfo.Range[Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave].PowerResolution);
                    }
                    else if (sender == numericUpDownEditStepEditModeDischargeParameterVoltage)
                    {
                        // Discharge fields read the electronic load table instead of the power
                        // supply table, keyed by the configured load series and model.
                        TABLE_ELECTRONIC_LOAD_INFO tElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO();
                        // Range is indexed by the load's own master/slave setting, which is
                        // separate from the power supply's setting. An index outside Range, or a
                        // Range left unset by the lookup, throws on the next read, and the catch
                        // reports it with the control name.
                        m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref tElectronicLoadInfo);
                        // For the load, range index 0 leaves mod at 0, index 1 takes the L entry
                        // and index 2 takes the H entry, unless a branch below says otherwise.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.None)
                        {
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LW)
                        {
                            // LW takes its voltage resolution from the current range box. The
                            // other series below use the voltage range box.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // For LW, index 1 reads the L voltage resolution from the current
                                // box, so changing the current range also changes how the voltage
                                // snaps.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // An index above 2, or -1 when nothing is selected, matches no
                                // branch and leaves mod at 0, so the voltage is not snapped.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSA)
                        {
                            // LSA voltage reads the voltage range box. For voltage, every series
                            // has only L and H cases and no M case.
                            if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 1)
                            {
                                // Example: with an L VoltageResolution of 0.01, a typed 12.345
                                // gives floor(1234.5) = 1234 steps, so the field becomes 12.34.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 2)
                            {
                                // Index 2 reads H for voltage in every series, because no voltage
                                // branch has an M entry in between.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2002 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2004)
                        {
                            // PEL2002 and PEL2004 share one branch, because both read L and H from
                            // the voltage box in the same way.
                            if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 1)
                            {
                                // This reads the same L entry as LSA. Only the table row behind it
                                // differs, because the lookup above is keyed by the configured
                                // series.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 2)
                            {
                                // Index 3 or higher is not tested here, so it leaves mod at 0 and
                                // the voltage is kept as typed.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSG || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)OtherElectronicLoadSeries.Solar)
                        {
                            // Solar is grouped with LSG only for voltage. For current, power and
                            // resistance it sits with the PEL2002/PEL2004 branch. Both groups read
                            // L and H from indexes 1 and 2, so the grouping makes no difference to
                            // voltage.
                            if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 1)
                            {
                                // For LSG and Solar, the voltage box is read the same way as for
                                // the PEL series. The LSG model number plays no part in voltage
                                // snapping.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == 2)
                            {
                                // Under LSG, voltage ignores the model, unlike current, power and
                                // resistance, which switch on it below.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution);
                            }
                        }

                    }
                    else if (sender == numericUpDownEditStepEditModeDischargeParameterCurrent)
                    {
                        TABLE_ELECTRONIC_LOAD_INFO tElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO();
                        m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref tElectronicLoadInfo);
                        // Current follows the current range box for every series. For voltage,
                        // only LW uses that box.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.None)
                        {
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LW)
                        {
                            // LW current has only L and H. Index 3 is not tested, so a third entry
                            // would leave mod at 0.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // Example: with an L CurrentResolution of 0.001, a typed 0.4567
                                // gives floor(456.7) = 456 steps, so the field becomes 0.456.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // Index 2 is H for LW, while the same index means M for LSA below.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSA)
                        {
                            // LSA current has a middle range, so index 2 is M and index 3 is H.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // Example: with an L CurrentResolution of 0.0001, a typed 1.23456
                                // gives floor(12345.6) = 12345 steps, so the field becomes 1.2345.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // Here index 2 reads M, while LW and the PEL branch read H at
                                // index 2. What an index means depends on the series branch.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                            {
                                // Only LSA and the first LSG group test index 3 for current. Every
                                // other branch ignores it.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSG)
                        {
                            // Under LSG/PEL3K the layout of the range box depends on the model. The
                            // first group maps 1/2/3 to L/M/H, PEL2061/2062 map 1/2 to L/H, and
                            // the last group maps 1/2 to M/H. A model that is in none of these
                            // cases leaves mod at 0.
                            switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                            {
                                // Models 1, 2, 3, 8, 9 and 10 use a three-entry range box, so
                                // indexes 1 to 3 map straight to L, M and H.
                                case (int)ElectronicLoadModel.PEL2021:
                                case (int)ElectronicLoadModel.PEL2022:
                                case (int)ElectronicLoadModel.PEL2023:
                                case (int)ElectronicLoadModel.PEL2031:
                                case (int)ElectronicLoadModel.PEL2032:
                                case (int)ElectronicLoadModel.PEL2033:
                                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                    {
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                    {
                                        // Example: with an L CurrentResolution of 0.0005, a typed
                                        // 0.0123 gives floor(24.6) = 24 steps, so the field
                                        // becomes 0.012.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                    {
                                        // The M entry is read only for these six models and for
                                        // the M/H group further down, where it sits at index 1
                                        // instead of 2.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                                    {
                                        // Index 3 exists only for this group among LSG models. In
                                        // the other two groups it leaves mod at 0.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                                    }
                                    // This break closes the first group. C# does not let one case
                                    // section fall into the next, so each group needs its own
                                    // break.
                                    break;

                                // Models 15 and 16 have only L and H, so index 2 reads H rather
                                // than M.
                                case (int)ElectronicLoadModel.PEL2061:
                                case (int)ElectronicLoadModel.PEL2062:
                                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                    {
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                    {
                                        // For PEL2061 and PEL2062, index 1 reads L, the same as in
                                        // the first group.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                    {
                                        // Index 3 is not tested for this pair, so it leaves mod at
                                        // 0.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                                    }
                                    break;

                                // M/H 사용하는 모델 그대로 유지 (4,5,6,7,11,12,13,14)
                                case (int)ElectronicLoadModel.PEL2041A:     //4
                                // The models from PEL2041B to PEL2054 map in the same way as
                                // PEL2041A above. For all eight, index 1 is M and index 2 is H,
                                // one entry higher than the L/H mapping of models 15 and 16.
                                case (int)ElectronicLoadModel.PEL2041B:     //5
                                case (int)ElectronicLoadModel.PEL2041C:     //6
                                case (int)ElectronicLoadModel.PEL2042:      //7
                                case (int)ElectronicLoadModel.PEL2051:      //11
                                case (int)ElectronicLoadModel.PEL2052:      //12
                                case (int)ElectronicLoadModel.PEL2053:      //13
                                case (int)ElectronicLoadModel.PEL2054:      //14
                                    //M
                                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                    {
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                    {
                                        // Example: with an M CurrentResolution of 0.001, a typed
                                        // 2.3456 gives floor(2345.6) = 2345 steps, so the field
                                        // becomes 2.345.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                    {
                                        // Index 2 reads H here, as in the L/H pair, even though
                                        // index 1 differs between the two groups.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                                    }
                                    // A model outside 1 to 16, including 0, matches no case and
                                    // leaves mod at 0, so the current is kept as typed.
                                    break;
                            }

                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2002 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2004 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)OtherElectronicLoadSeries.Solar)
                        {
                            // PEL2002, PEL2004 and Solar read L and H at indexes 1 and 2, whatever
                            // the model.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // This is the only current branch that Solar reaches. Its value is
                                // never compared with the LSG model numbers.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // Example: with an H CurrentResolution of 0.01, a typed 15.678
                                // gives floor(1567.8) = 1567 steps, so the field becomes 15.67.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution);
                            }
                        }

                    }
                    else if (sender == numericUpDownEditStepEditModeDischargeParameterPower)
                    {
                        TABLE_ELECTRONIC_LOAD_INFO tElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO();
                        m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref tElectronicLoadInfo);
                        // Power resolution follows the same series split as current. LW and the
                        // PEL series use L/H, LSA uses L/M/H, and LSG depends on the model.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.None)
                        {
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LW)
                        {
                            // Power and resistance resolutions follow the current range box for
                            // every series.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // For LW, power uses the current range box, not a separate power
                                // range.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // Example: with an H PowerResolution of 1, a typed 249.9 gives
                                // floor(249.9) = 249, so the field becomes 249.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSA)
                        {
                            // LSA power uses four box entries, like LSA current, and index 0
                            // leaves mod at 0.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // This is the same index as the LSA current branch, so with one
                                // current range selected, current and power both read from the
                                // same entry.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // M power resolution is read at index 2 for LSA and the first LSG
                                // group, and at index 1 for the M/H group.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                            {
                                // A selection past index 3 leaves mod at 0, and the power is kept
                                // as typed.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSG)
                        {
                            // This uses the same model grouping as the current switch above, and
                            // both switches must list the same models.
                            switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                            {
                                // Models 1-3 and 8-10 again map 1/2/3 to L/M/H, here for
                                // PowerResolution.
                                case (int)ElectronicLoadModel.PEL2021:
                                case (int)ElectronicLoadModel.PEL2022:
                                case (int)ElectronicLoadModel.PEL2023:
                                case (int)ElectronicLoadModel.PEL2031:
                                case (int)ElectronicLoadModel.PEL2032:
                                case (int)ElectronicLoadModel.PEL2033:
                                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                    {
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                    {
                                        // Example: with an L PowerResolution of 0.01, a typed
                                        // 3.337 gives floor(333.7) = 333 steps, so the field
                                        // becomes 3.33.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                    {
                                        // M is the middle entry only for this three-entry group.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                                    {
                                        // Index 3 is tested only in this group of the LSG switch.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                                    }
                                    break;

                                // Models 15 and 16 read the L and H power resolution.
                                case (int)ElectronicLoadModel.PEL2061:
                                case (int)ElectronicLoadModel.PEL2062:
                                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                    {
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                    {
                                        // Index 1 is L for this pair, which matches the first
                                        // group but not the M/H group.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                    {
                                        // Index 2 here is H, as in the M/H group.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                                    }
                                    break;

                                // M/H 사용하는 모델 그대로 유지 (4,5,6,7,11,12,13,14)
                                case (int)ElectronicLoadModel.PEL2041A:     //4
                                // Every model in this list has the same M/H mapping for power as
                                // it has for current.
                                case (int)ElectronicLoadModel.PEL2041B:     //5
                                case (int)ElectronicLoadModel.PEL2041C:     //6
                                case (int)ElectronicLoadModel.PEL2042:      //7
                                case (int)ElectronicLoadModel.PEL2051:      //11
                                case (int)ElectronicLoadModel.PEL2052:      //12
                                case (int)ElectronicLoadModel.PEL2053:      //13
                                case (int)ElectronicLoadModel.PEL2054:      //14
                                    //M
                                    if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                    {
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                    {
                                        // Example: with an M PowerResolution of 0.1, a typed 75.06
                                        // gives floor(750.6) = 750 steps, so the field becomes
                                        // 75.0.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution);
                                    }
                                    else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                    {
                                        // Index 2 reads H for this group. Index 3 is not tested.
                                        mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                                    }
                                    // A model that matches none of these cases leaves mod at 0,
                                    // and the power is kept as entered.
                                    break;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2002 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2004 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)OtherElectronicLoadSeries.Solar)
                        {
                            // Solar reaches power snapping through this branch, with the same L/H
                            // reading as PEL2002 and PEL2004.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // Example: with an L PowerResolution of 0.05, a typed 1.23 gives
                                // floor(24.6) = 24 steps, so the field becomes 1.20.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // Index 2 is the last index tested here, so any later entry leaves
                                // mod at 0.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution);
                            }
                        }
                    }
                    else if (sender == numericUpDownEditStepEditModeDischargeParameterResistance)
                    {
                        // Resistance fetches the same load row as the other discharge fields.
                        // Besides the resolution, the row's Series decides the stepping rule
                        // further down.
                        TABLE_ELECTRONIC_LOAD_INFO tElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO();
                        m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref tElectronicLoadInfo);
                        // Series and model are taken from the returned table row, not from the
                        // settings. Only the series drives the snapping switch below.
                        usedElectronicLoadSeries = tElectronicLoadInfo.Series;
                        // The model from the row is kept next to the series, but the snapping
                        // below does not branch on it.
                        usedElectronicLoadModel = tElectronicLoadInfo.Model;
                        // These branches test the configured series, but the stepping switch below
                        // tests the row's Series. LSG stepping therefore runs only when the
                        // returned row itself reports LSG.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.None)
                        {
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LW)
                        {
                            // LW resistance has no CR/CR10 split. The current box alone picks the
                            // L or H ResistanceResolution.
                            if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                            {
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                            {
                                // For LW, this value becomes the Increment below, but LW
                                // resistance is not snapped afterwards.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                            }
                            else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                            {
                                // Index 3 or higher leaves mod at 0, so the Increment is left as
                                // it was.
                                mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSA)
                        {
                            // For LSA, CR mode uses ResistanceResolution and CR10 mode uses
                            // ResistanceX10Resolution. If neither button is checked, mod stays 0.
                            if (radioButtonEditStepEditModeDischargeModeCR.Checked)
                            {
                                // In CR mode, LSA reads the L, M or H ResistanceResolution from
                                // indexes 1 to 3 of the current box.
                                if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                {
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                {
                                    // Whatever resolution is found here only sets the Increment,
                                    // because the stepping switch below leaves LSA values as
                                    // entered.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                {
                                    // Index 2 is the middle range, as for LSA current and power.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                                {
                                    // This is the last CR range for LSA, and it is tested at index
                                    // 3.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                }
                            }
                            else if (radioButtonEditStepEditModeDischargeModeCR10.Checked)
                            {
                                // CR10 uses the same box indexes as CR, and only the resolution
                                // field changes to ResistanceX10Resolution.
                                if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                {
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                {
                                    // L in CR10 mode reads a different field from L in CR mode, so
                                    // switching the radio button changes the arrow step on the
                                    // next value change.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Resolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                {
                                    // The mapping matches the CR case above, one field per range.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Resolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                                {
                                    // Index 3 reads the H entry of the x10 resolution set.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Resolution);
                                }
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.LSG)
                        {
                            // LSG chooses a model group only when CR is checked, and CR10 is
                            // tested next. With neither checked, mod stays 0, and the LSG stepping
                            // below stops at its mod check.
                            if (radioButtonEditStepEditModeDischargeModeCR.Checked)
                            {
                                // In CR mode, LSG/PEL3K uses the same three model groups as for
                                // current and power.
                                switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
                                {
                                    // Models 1-3 and 8-10 map 1/2/3 to the L/M/H
                                    // ResistanceResolution.
                                    case (int)ElectronicLoadModel.PEL2021:
                                    case (int)ElectronicLoadModel.PEL2022:
                                    case (int)ElectronicLoadModel.PEL2023:
                                    case (int)ElectronicLoadModel.PEL2031:
                                    case (int)ElectronicLoadModel.PEL2032:
                                    case (int)ElectronicLoadModel.PEL2033:
                                        if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                        {
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                        {
                                            // The value read here becomes the Increment and the
                                            // step size of the conductance grid below. With 0.01,
                                            // the reachable values are 100, 50, 33.33, 25 and so
                                            // on, down to the Minimum.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                        {
                                            // M is read at index 2 in this group and at index 1 in
                                            // the M/H group.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution);
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                                        {
                                            // A third range exists only for this CR group within
                                            // LSG.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                        }
                                        break;

                                    // Models 15 and 16 map 1/2 to L/H.
                                    case (int)ElectronicLoadModel.PEL2061:
                                    case (int)ElectronicLoadModel.PEL2062:
                                        if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                        {
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                        {
                                            // For this pair, index 1 is the L range, which matches
                                            // the first group.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                        {
                                            // Index 3 is not tested for this pair, so it leaves
                                            // mod at 0 and skips the stepping.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                        }
                                        break;

                                    // M/H 사용하는 모델 그대로 유지 (4,5,6,7,11,12,13,14)
                                    case (int)ElectronicLoadModel.PEL2041A:     //4
                                    // In this group, as for current and power, index 1 reads M and
                                    // index 2 reads H.
                                    case (int)ElectronicLoadModel.PEL2041B:     //5
                                    case (int)ElectronicLoadModel.PEL2041C:     //6
                                    case (int)ElectronicLoadModel.PEL2042:      //7
                                    case (int)ElectronicLoadModel.PEL2051:      //11
                                    case (int)ElectronicLoadModel.PEL2052:      //12
                                    case (int)ElectronicLoadModel.PEL2053:      //13
                                    case (int)ElectronicLoadModel.PEL2054:      //14
                                        //M
                                        if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                        {
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                        {
                                            // Index 1 here sets the Increment from the M entry.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution);
                                        }
                                        else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                        {
                                            // Index 2 reads H, the top range for this group.
                                            mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                        }
                                        // A model outside these groups leaves mod at 0. The
                                        // Increment then stays unchanged, and the LSG stepping
                                        // exits early.
                                        break;
                                }
                            }
                            else if (radioButtonEditStepEditModeDischargeModeCR10.Checked)
                            {
                                // In CR10 mode, LSG/PEL3K ignores the model and always reads 1/2/3
                                // as L/M/H.
                                if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                {
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                {
                                    // CR10 reads the L entry at index 1 even for the models whose
                                    // CR mapping starts at M, so index 1 can mean different ranges
                                    // in the two modes.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Resolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                {
                                    // The M entry comes at index 2 for every LSG model in CR10
                                    // mode.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Resolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 3)
                                {
                                    // In CR10 mode, index 3 is tested for all LSG models,
                                    // including those whose CR mapping stops at index 2.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Resolution);
                                }
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2002 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)ElectronicLoadSeries.PEL2004 || Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)OtherElectronicLoadSeries.Solar)
                        {
                            // PEL2002, PEL2004 and Solar read only the CR resolution here. In CR10 mode mod
                            // stays 0.
                            if (radioButtonEditStepEditModeDischargeModeCR.Checked)
                            {
                                // For these series, only CR is checked. In CR10 mode mod stays 0,
                                // so the Increment keeps its earlier value.
                                if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 0)
                                {
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 1)
                                {
                                    // Example: with an L ResistanceResolution of 0.1, the
                                    // Increment becomes 0.1, and each arrow press moves the value
                                    // by 0.1, since PEL resistance is not snapped afterwards.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution);
                                }
                                else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == 2)
                                {
                                    // Index 2 reads H. Index 3 is not tested for the PEL series or
                                    // Solar.
                                    mod = Convert.ToDecimal(tElectronicLoadInfo.Range[Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution);
                                }
                            }
                        }

                        // Only the resistance control has its Increment replaced, when a resolution
                        // is found, so its arrows step by the resolution of the selected range. The
                        // LSG code below reads the step back from Increment. The other controls keep
                        // the Increment they already have and are snapped by floor instead.
                        if (mod > 0m)
                            numericUpDown.Increment = mod;
                    }

                    // Resistance has its own snapping path. Every other sender goes to the
                    // floor-to-mod branch further down.
                    if (sender == numericUpDownEditStepEditModeDischargeParameterResistance)
                    {
                        // ValueChanged fires before NumericUpDown refreshes its edit text, so Text
                        // still shows the value from before this change. Comparing Text with
                        // newValue tells which arrow was pressed. Text that is not a number throws
                        // and ends in the catch.
                        decimal newResistanceValue = Convert.ToDecimal(numericUpDown.Text);

                        // Only LSG is changed here. None, LW, LSA and the PEL series keep the
                        // value as entered. Solar has no case, so it keeps the value too.
                        switch (usedElectronicLoadSeries)
                        {
                            // None, LW and LSA break out without writing Value, so no nested
                            // ValueChanged is raised for them.
                            case ElectronicLoadSeries.None:
                            case ElectronicLoadSeries.LW:
                            case ElectronicLoadSeries.LSA:
                                break;
                            // PEL2002 and PEL2004 also break out. Their resistance only gets a new
                            // Increment and is not snapped.
                            case ElectronicLoadSeries.PEL2002:
                            case ElectronicLoadSeries.PEL2004:
                                break;
                            // When this case gets past the mod check, the Increment was just set
                            // to mod, so every Increment below equals the resolution of the
                            // selected range.
                            case ElectronicLoadSeries.LSG:
                                // 分解能 0（レンジ "-" や CR 以外）は、下の他の項目と同じく入力値のまま（0 で割らない）
                                if (mod == 0m) break;
                                // This is the signed step between the old and new value. Because
                                // it is old minus new, an up arrow gives -1 and a down arrow gives
                                // +1. Math.Round on decimal rounds halves to even.
                                decimal steps = Math.Round((newResistanceValue - newValue) / numericUpDown.Increment);
                                // The resistance is turned into a count of Increment-sized
                                // conductance steps, round(1/(R*Increment)). With Increment 0.01
                                // and R 10.01, that is round(9.99) = 10.
                                decimal stepValue = Math.Round(1 / (newValue * numericUpDown.Increment));

                                // Stepping acts on the count, so raising the resistance lowers the
                                // count. Only a single step of -1 or +1 moves it. Any other
                                // difference leaves the count as computed, so typed values are
                                // only snapped to the nearest point of 1/(n*Increment).
                                switch ((long)steps)
                                {
                                    // A steps value of -1 is an up-arrow press of one Increment.
                                    // It must raise the resistance, so it moves to the next lower
                                    // count.
                                    case -1:
                                        // A count of 1 is the top of the resistance scale. Going
                                        // down to 0 would leave no finite resistance, so the count
                                        // stays at 1, which gives 1/Increment.
                                        if (stepValue == 1)
                                            steps = 0;
                                        // Here steps is -1, or 0 at the top, so the count drops by
                                        // one. Example with Increment 0.01 and old value 50: an up
                                        // arrow gives 50.01, the count is round(1.9996) = 2, it is
                                        // stepped to 1, and the result is 1/0.01 = 100.
                                        stepValue += steps;
                                        break;
                                    // A steps value of +1 is a down-arrow press. Adding it raises
                                    // the count, which lowers the resistance. A larger count
                                    // always gives a smaller finite value, and the Minimum check
                                    // below catches anything under range.
                                    case 1:
                                        stepValue += steps;
                                        // A typed jump gives steps outside -1..1, and the count is
                                        // used as computed. Typing 12 over 10 with Increment 0.01
                                        // gives steps -200 and a count of round(8.333) = 8, so the
                                        // field shows 1/0.08 = 12.5.
                                        break;
                                }

                                if (stepValue >= 1) // 1보다 작으면 무한대(Infinity)이므로.
                                {
                                    // Example with Increment 0.01 and old value 10. An up arrow
                                    // gives newValue 10.01, count 10, stepped to 9, so the result
                                    // is 1/(9*0.01) = 11.11. A down arrow gives newValue 9.99,
                                    // count 10, stepped to 11, so the result is 1/0.11 = 9.09. A
                                    // count below 1 skips this conversion and gives the Maximum.
                                    stepValue = 1 / (stepValue * numericUpDown.Increment);
                                }
                                else
                                {
                                    // Example with Increment 0.01 and a typed 300: the count is
                                    // round(1/3) = 0, which is below 1, so the value jumps to
                                    // Maximum. A typed 0 divides by zero in the count above and
                                    // ends in the catch instead.
                                    stepValue = numericUpDown.Maximum;
                                }
                                // Setting Value outside Minimum..Maximum throws
                                // ArgumentOutOfRangeException, so the result is clamped before it
                                // is written.
                                if (stepValue < numericUpDown.Minimum)
                                {
                                    // Example: with Minimum 1 and Increment 0.001, a count of 5000
                                    // gives 0.2, which is raised to 1 before the write.
                                    stepValue = numericUpDown.Minimum;
                                }
                                else if (stepValue > numericUpDown.Maximum)
                                {
                                    // A small Increment can push the result past Maximum. With
                                    // Increment 0.001 and a count of 1, the result is 1000, which
                                    // is cut to Maximum if Maximum is lower.
                                    stepValue = numericUpDown.Maximum;
                                }

                                // This write raises ValueChanged again. The Enabled check at the
                                // top stops the nested call before it snaps a second time.
                                numericUpDown.Value = stepValue;
                                // After this write, the nested ValueChanged returns early, and its
                                // finally block re-enables the control. This path therefore writes
                                // Value only once.
                                break;
                        }
                    }
                    else
                    {
                        // A mod of 0 means no resolution is known. The value is then left as
                        // entered, and the division below is never reached with 0.
                        if (mod > 0m)
                        {
                            // Snapping floors to a multiple of mod, toward negative infinity. For
                            // example, mod 0.005 and 4.2037 give floor(840.74) = 840, which is
                            // 4.200. The floored value is compared with both limits because Value
                            // rejects anything outside Minimum..Maximum.
                            if (numericUpDown.Minimum > Math.Floor(newValue / mod) * mod)
                            {
                                // Floor can drop below Minimum when Minimum is not a multiple of
                                // mod. With Minimum 0.5 and mod 0.3, a typed 0.55 floors to 0.3,
                                // so 0.5 is written instead.
                                numericUpDown.Value = numericUpDown.Minimum;
                            }
                            else if (numericUpDown.Maximum < Math.Floor(newValue / mod) * mod)
                            {
                                numericUpDown.Value = numericUpDown.Maximum;
                            }
                            else
                            {
                                // Floor rounds toward negative infinity, so a negative entry moves
                                // further from zero. With mod 0.01, -0.003 becomes -0.01.
                                numericUpDown.Value = Math.Floor(newValue / mod) * mod;
                            }
                        }
                    }

                    #endregion "int temp"
                }

            }
            catch (Exception exception)
            {
                // The control name is added so the message shows which field failed. Reflection
                // supplies the class and method name of this handler.
                if (sender is NumericUpDown numericUpDown)
                    Public.MessageBoxShow(exception.Message + "\n" + MethodBase.GetCurrentMethod().ReflectedType.FullName + "\n->" + MethodBase.GetCurrentMethod().Name + "\n" + numericUpDown.Name, "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The nested call runs this block too. The control is therefore enabled again as
                // soon as the nested call returns, before the outer call finishes, and the outer
                // call sets Enabled to true once more at its own end.
                if(sender is NumericUpDown numericUpDown)
                    numericUpDown.Enabled = true;
                // The cursor is reset for every sender and exit path. This includes the early
                // return of a nested call.
                Cursor = Cursors.Default;
            }
        }
        
        #endregion "Private 전용"
    }
}
