/*
 * Shows, hides, moves and enables the step editor's controls so that they match three things: the
 * checked Sleep, Charge or Discharge radio button, the chosen discharge mode, and the power supply
 * and electronic load series stored in Public.XmlSystemInfo. A private enum gives names to the
 * integer series values the configuration holds, so the method can compare them directly. The
 * method first fixes pixel positions, then lays out the group for the checked step type, reading
 * the load's capability table through m_TableElectronicLoad in the discharge case. Last, it
 * decides which step types and editing buttons exist for the configured instruments. It keeps no
 * state between calls, since everything it reads or writes lives on form controls or the shared
 * configuration, so calling it again rebuilds the layout from the current control states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region "Methods"

        // 菊水のシリーズ名を、装置画面のシリーズ番号に、ドライバ（ControlDevice/ControlRegulation.SetValueMode）が使うレンジ・設定で対応させる。
        // 電源：PFX2500/KIT8700＝電力設定のある PSF/PSB2K。負荷：PLZ1004W2＝LW（CP だけ電圧レンジ、CR-SHORT）、PLZ4W＝LSA（CVCC/CVCR で電圧レンジ、CR-OPEN）、
        // PLZ6WA＝LSG/PEL3K（電流・電圧レンジ）、PLZ164W/PLZ664WA＝PEL2002/PEL2004（CVCC で電圧レンジ）。PLZ1004W は装置画面に無い番号なので、その分岐は通らない
        private enum KikusuiSeries { Kikusui_PFX2500_Series = (int)TablePowerSupply.PowerSupplySeries.PSF, Kikusui_KIT8700_Series = (int)TablePowerSupply.PowerSupplySeries.PSB2K, Kikusui_PLZ1004W_Series = -3, Kikusui_PLZ1004W2_Series = (int)TableElectronicLoad.ElectronicLoadSeries.LW, Kikusui_PLZ4W_Series = (int)TableElectronicLoad.ElectronicLoadSeries.LSA, Kikusui_PLZ6WA_Series = (int)TableElectronicLoad.ElectronicLoadSeries.LSG, Kikusui_PLZ164W_Series = (int)TableElectronicLoad.ElectronicLoadSeries.PEL2002, Kikusui_PLZ664WA_Series = (int)TableElectronicLoad.ElectronicLoadSeries.PEL2004 }

        /// <summary>
        /// Lays out the step editor from the current control states and the configured instruments.
        /// It decides which mode group is visible and where, which discharge modes, ranges,
        /// parameters and CR options the load's table entry allows, which inputs their checkboxes
        /// enable, and which step types the installed power supply and load permit. It reads the
        /// series from Public.XmlSystemInfo. Any exception is shown in a message box and is not
        /// rethrown.
        /// </summary>
        private void mSetEnableEditStep()
        {
            // Everything below runs inside this one try, including the configuration reads and the
            // table lookup. An exception from any step ends the layout at that point, and the
            // later steps, including the step-type block at the end, are skipped for that call.
            try
            {
                // Row positions for the discharge labels. X always comes from element 0 (7) and Y
                // from the row counter. This array has only four entries, so any label placed with
                // it must stay within rows 0 to 3.
                Point[] udtChargeSleepVisibleItem = new Point[4];
                // Positions for the discharge numeric inputs. X is always taken from element 1
                // (94), so inputs sit 87 px to the right of the labels at X 7. The Y values match
                // the label array at every index, which keeps each label level with its input.
                Point[] udtDischargeVisibleItem = new Point[4];
                // The same rows with a fifth at Y 205, used only for the CR-SHORT and CR-OPEN
                // checkboxes. These options follow the parameter rows, so in CV/CR the counter can
                // reach index 3 (two parameters plus both options); the fifth row keeps index 4 in
                // bounds as well.
                Point[] udtDischargeVisibleItem2 = new Point[5];
                // Left edges of the range labels: current in the first column (X 94), voltage in
                // the second (X 268), both on the row at Y 43.
                Point[] udtDischargeLocationRange = new Point[2];
                // Left edges of the range combo boxes, each 87 px to the right of its label: 94 +
                // 87 = 181 and 268 + 87 = 355.
                Point[] udtDischargeLocationRangeItem = new Point[2];
                // Top-left corner shared by the three mode groups. It is filled from the mode
                // selector group's bounds just below and given to whichever group is shown.
                Point udtGroupLocation = new Point();
                // Filled by GetTableElectronicLoad only in the discharge branch. Its Control flags
                // decide which discharge modes and which CR options are offered.
                TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO udtTableElectronicLoadInfo = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
                // Row counter for the discharge parameter area. It starts at -1 so the first
                // increment selects row 0, and each visible field or CR option then takes the next
                // row. Rows are at Y 94, 124, 151 and 178, plus 205 for the option checkboxes
                // only. For example, in CV/CR with both short and open supported, voltage lands on
                // Y 94, resistance on 124, CR-SHORT on 151 and CR-OPEN on 178.
                int intIndex = -1;
                // The Y is read from the mode selector group on every call, so moving that group
                // in the designer also moves whichever mode group appears beside it.
                udtGroupLocation.Y = this.groupBoxEditStepEditMode.Top;
                // The active mode group sits 6 px to the right of the mode selector group and is
                // top-aligned with it. With Left 12 and Width 150 the group starts at X 168.
                udtGroupLocation.X = this.groupBoxEditStepEditMode.Left + this.groupBoxEditStepEditMode.Width + 6;
                // These are fixed pixel values, not computed from any control's size, so widening
                // a range label or combo box in the designer does not move the control next to it.
                // The 174 px between X 94 and X 268 is what separates the current column from the
                // voltage column.
                udtDischargeLocationRange[0].X = 94;
                udtDischargeLocationRange[0].Y = 43;
                udtDischargeLocationRange[1].X = 268;
                udtDischargeLocationRange[1].Y = 43;

                // The combo box X values keep the same offset in both columns. The voltage combo
                // box at 355 therefore sits 174 px right of the current one at 181, the same gap
                // as between their labels.
                udtDischargeLocationRangeItem[0].X = 181;
                udtDischargeLocationRangeItem[0].Y = 43;
                udtDischargeLocationRangeItem[1].X = 355;
                udtDischargeLocationRangeItem[1].Y = 43;
                

                // Row 0 of the label array: X 7 is the left edge every discharge parameter label
                // receives, and Y 94 is the first parameter row.
                udtChargeSleepVisibleItem[0].X = 7;
                udtChargeSleepVisibleItem[0].Y = 94;
                udtChargeSleepVisibleItem[1].X = 212;
                // The rows step down by 30 px, then 27 px and 27 px: 94, 124 (94 + 30), 151 (124 +
                // 27) and 178 (151 + 27).
                udtChargeSleepVisibleItem[1].Y = 124;
                udtChargeSleepVisibleItem[2].X = 0;
                udtChargeSleepVisibleItem[2].Y = 151;
                udtChargeSleepVisibleItem[3].X = 0;
                udtChargeSleepVisibleItem[3].Y = 178;
                
                udtDischargeVisibleItem[0].X = 0;
                udtDischargeVisibleItem[0].Y = 94;
                // X 94 is the input column, shared by the parameter inputs and the CR option
                // checkboxes. Y 124 matches the label array's second row, so a label and its input
                // placed at the same index line up.
                udtDischargeVisibleItem[1].X = 94;
                udtDischargeVisibleItem[1].Y = 124;
                udtDischargeVisibleItem[2].X = 0;
                udtDischargeVisibleItem[2].Y = 151;
                udtDischargeVisibleItem[3].X = 0;
                udtDischargeVisibleItem[3].Y = 178;

                // Rows 0 to 3 repeat the parameter rows exactly, so a CR option placed at index n
                // sits on the Y a parameter would take at n, and the options continue the same
                // vertical rhythm below the inputs.
                udtDischargeVisibleItem2[0].X = 0;
                udtDischargeVisibleItem2[0].Y = 94;
                udtDischargeVisibleItem2[1].X = 94;
                udtDischargeVisibleItem2[1].Y = 124;
                udtDischargeVisibleItem2[2].X = 0;
                udtDischargeVisibleItem2[2].Y = 151;
                udtDischargeVisibleItem2[3].X = 0;
                udtDischargeVisibleItem2[3].Y = 178;
                // In this method the parameter labels and inputs only ever reach rows 0 and 1,
                // because CV+CC and CV+CR stack two parameters. Rows 2 to 4 are reached only by
                // the CR option checkboxes.
                udtDischargeVisibleItem2[4].X = 0;
                // The fifth row continues the 27 px spacing: 178 + 27 = 205.
                udtDischargeVisibleItem2[4].Y = 205;

                // All three mode groups are placed at the same spot and only one is made visible.
                // If no mode radio button is checked, none of the three groups is touched.
                if (this.radioButtonEditStepEditModeSleep.Checked == true)
                {
                    // The group is moved on every call, so its designer position is always
                    // replaced by the computed corner beside the mode selector.
                    this.groupBoxEditStepEditModeSleep.Top = udtGroupLocation.Y;
                    this.groupBoxEditStepEditModeSleep.Left = udtGroupLocation.X;
                    // Only the active mode's group stays on screen, because all three groups share
                    // one location.
                    this.groupBoxEditStepEditModeSleep.Visible = true;
                    // Both other groups are hidden on every Sleep layout, so switching back to
                    // Sleep from Charge or Discharge removes whatever those branches made visible.
                    this.groupBoxEditStepEditModeCharge.Visible = false;
                    this.groupBoxEditStepEditModeDischarge.Visible = false;

                    //電源異常判定（上限電圧）
                    if (this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.CheckState == CheckState.Checked)
                    {
                        // Only Checked and Unchecked are handled. A checkbox in the Indeterminate
                        // state leaves its input's Enabled state as it was. The same pattern
                        // applies to every end-condition and error-detection pair in this method.
                        this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.CheckState == CheckState.Unchecked)
                    {
                        // Disabling an input does not change its value, so a limit typed earlier
                        // is still there when its checkbox is checked again.
                        this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Enabled = false;
                    }
                    //電源異常判定（下限電圧）
                    if (this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.CheckState == CheckState.Checked)
                    {
                        // Each checkbox is read on its own, so any mix of the four limits can be
                        // active at once. For example, checking only the high voltage limit
                        // enables that one input and disables the other three.
                        this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.CheckState == CheckState.Unchecked)
                    {
                        this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Enabled = false;
                    }
                    //電源異常判定（上限電流）
                    if (this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.CheckState == CheckState.Checked)
                    {
                        this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.CheckState == CheckState.Unchecked)
                    {
                        this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Enabled = false;
                    }
                    //電源異常判定（下限電流）
                    if (this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.CheckState == CheckState.Checked)
                    {
                        this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.CheckState == CheckState.Unchecked)
                    {
                        // This is the last Sleep control the method touches. After the mode
                        // branches, execution continues to the step-type block that every mode
                        // shares.
                        this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Enabled = false;
                    }
                }
                else if (this.radioButtonEditStepEditModeCharge.Checked == true)
                {
                    // Charge uses the same computed corner as Sleep and Discharge, so the charge
                    // group appears exactly where the other two would.
                    this.groupBoxEditStepEditModeCharge.Top = udtGroupLocation.Y;
                    this.groupBoxEditStepEditModeCharge.Left = udtGroupLocation.X;
                    // The sleep and discharge groups are hidden in the same branch that shows the
                    // charge group, so once this branch ends the shared area holds only the charge
                    // controls.
                    this.groupBoxEditStepEditModeSleep.Visible = false;
                    this.groupBoxEditStepEditModeCharge.Visible = true;
                    this.groupBoxEditStepEditModeDischarge.Visible = false;

                    //終了条件（経過時間）
                    this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Visible = true;
                    //終了条件（電圧上限値）
                    this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Visible = true;
                    //終了条件（電流下限値）
                    this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Visible = true;
                    //終了条件（設定値）
                    //（経過時間）
                    this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Visible = true;
                    //（電圧上限値）
                    this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Visible = true;
                    //（電流下限値）
                    this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Visible = true;

                    //電源設定（設定値）
                    switch (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries)
                    {
                        // The charge power setting is shown only for the PFX2500 and KIT8700
                        // series. Every other power supply series, including None, hides it.
                        case (int)KikusuiSeries.Kikusui_PFX2500_Series:
                        // The configuration holds PowerSupplySeries as an int, so each case casts
                        // an enum member to int. A value that matches no case, including None,
                        // falls to default.
                        case (int)KikusuiSeries.Kikusui_KIT8700_Series:
                            // The power label and its input are always shown or hidden together,
                            // so a label never appears without its input or the reverse.
                            this.labelEditStepEditModeChargeParameterPower.Visible = true;
                            this.numericUpDownEditStepEditModeChargeParameterPower.Visible = true;
                            break;

                        default:
                            // Hiding neither disables nor resets the power input. Its value stays
                            // on the control while it is not shown.
                            this.labelEditStepEditModeChargeParameterPower.Visible = false;
                            this.numericUpDownEditStepEditModeChargeParameterPower.Visible = false;
                            break;
                    }
                    
                    //終了条件（経過時間にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeChargeEndConditionWatchTime.CheckState == CheckState.Checked)
                    {
                        //終了条件（経過時間）
                        this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Enabled = true;
                    }
                    //終了条件（経過時間にチェックが付いてない場合）
                    else if (this.checkBoxEditStepEditModeChargeEndConditionWatchTime.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（経過時間）
                        this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Enabled = false;
                    }
                    //終了条件（電圧上限値にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.CheckState == CheckState.Checked)
                    {
                        //終了条件（電圧上限値）
                        this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Enabled = true;
                    }
                    //終了条件（電圧上限値にチェックが付いてない場合）
                    else if (this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（電圧上限値）
                        this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Enabled = false;
                    }
                    //終了条件（電流下限値にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.CheckState == CheckState.Checked)
                    {
                        //終了条件（電流下限値）
                        this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Enabled = true;
                    }
                    //終了条件（電流下限値にチェックが付いてない場合）
                    else if (this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（電流下限値）
                        this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Enabled = false;
                    }

                    //電源異常判定（上限電圧）
                    if (this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.CheckState == CheckState.Checked)
                    {
                        // Charge error detection uses the same Checked/Unchecked pairing as Sleep
                        // but reads the charge group's own checkboxes. Limits ticked for one step
                        // type therefore never enable inputs in another.
                        this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.CheckState == CheckState.Unchecked)
                    {
                        this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Enabled = false;
                    }
                    //電源異常判定（下限電圧）
                    if (this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.CheckState == CheckState.Checked)
                    {
                        // The low voltage limit is handled independently of the high one, so
                        // either, both or neither may be enabled.
                        this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.CheckState == CheckState.Unchecked)
                    {
                        this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Enabled = false;
                    }
                    //電源異常判定（上限電流）
                    if (this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.CheckState == CheckState.Checked)
                    {
                        this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.CheckState == CheckState.Unchecked)
                    {
                        this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Enabled = false;
                    }
                    //電源異常判定（下限電流）
                    if (this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.CheckState == CheckState.Checked)
                    {
                        // The low current limit is the last charge control adjusted here.
                        // Execution then continues to the step-type block after the mode branches.
                        this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Enabled = true;
                    }
                    else if (this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.CheckState == CheckState.Unchecked)
                    {
                        this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Enabled = false;
                    }
                }
                else if (this.radioButtonEditStepEditModeDischarge.Checked == true)
                {
                    // The discharge group is moved and shown, and the other two hidden, before the
                    // load table is read. If GetTableElectronicLoad throws, the group is already
                    // in place when the message box appears.
                    this.groupBoxEditStepEditModeDischarge.Top = udtGroupLocation.Y;
                    this.groupBoxEditStepEditModeDischarge.Left = udtGroupLocation.X;
                    this.groupBoxEditStepEditModeSleep.Visible = false;
                    this.groupBoxEditStepEditModeCharge.Visible = false;
                    // Hiding the sleep and charge groups keeps their controls out of the shared
                    // area while the discharge group is shown there.
                    this.groupBoxEditStepEditModeDischarge.Visible = true;

                    //電子負荷 構造体取得
                    m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries,
                                                                 Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref udtTableElectronicLoadInfo);
                    
                    //CC制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCC.Visible = udtTableElectronicLoadInfo.ControlCC;
                    //CR制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCR.Visible = udtTableElectronicLoadInfo.ControlCR;
                    //CRx10制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCR10.Visible = udtTableElectronicLoadInfo.ControlCRx10;
                    //CV制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCV.Visible = udtTableElectronicLoadInfo.ControlCV;
                    //CP制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCP.Visible = udtTableElectronicLoadInfo.ControlCP;
                    //CVcc制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCVCC.Visible = udtTableElectronicLoadInfo.ControlCVCC;
                    //CVCR制御の出力値を設定をする
                    this.radioButtonEditStepEditModeDischargeModeCVCR.Visible = udtTableElectronicLoadInfo.ControlCVCR;

                    // The mode radio buttons were just shown or hidden from the load's table
                    // entry, but their Checked state is left alone. The branch taken here follows
                    // whichever mode is checked.
                    if (this.radioButtonEditStepEditModeDischargeModeCC.Checked == true)
                    {
                        // CC shows only the current range, in column 0. The voltage range is
                        // hidden but not moved, so it keeps the position the last layout gave it.
                        this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                        this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                        // The current range position is written again in every mode, so the CC
                        // layout never depends on where the designer or an earlier call left it.
                        this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                        this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;

                        //設定値（電流）
                        this.labelEditStepEditModeDischargeParameterCurrent.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = true;
                        // intIndex goes from -1 to 0, so current takes row 0: its label at (7, 94)
                        // and its input at (94, 94).
                        intIndex = intIndex + 1;
                        this.labelEditStepEditModeDischargeParameterCurrent.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterCurrent.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        // Every input takes its X from element 1 of the input array and its Y from
                        // the current row, so all inputs share column 94 whatever row they land
                        // on.
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Top = udtDischargeVisibleItem[intIndex].Y;
                        
                        //設定値（電圧）
                        this.labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                        // Voltage and power are hidden in CC but not moved. They keep their last
                        // position until a mode that shows them places them again.
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;

                        //設定値（電力）
                        this.labelEditStepEditModeDischargeParameterPower.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;

                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        // The resistance label and input are hidden together, so no stray
                        // resistance label is left on screen in CC.
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;
                        // In CC the resistance input is disabled as well as hidden. CR and CR x10
                        // re-enable it only for the load series they check below.
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (this.radioButtonEditStepEditModeDischargeModeCR.Checked == true)
                    {
                        // CR starts with the current range alone in column 0. The series checks
                        // later in this branch can hide it again for PLZ1004W2, and the shared
                        // block after the mode branches shows both ranges for PLZ6WA.
                        this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                        this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                        this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                        this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;

                        //設定値（電流）
                        this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        // Current is hidden in CR, so it takes no row and resistance gets the
                        // first one.
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                        //設定値（電圧）
                        this.labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;

                        //設定値（電力）
                        this.labelEditStepEditModeDischargeParameterPower.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        
                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = true;
                        // Resistance is shown even when a CR option disables it below. A disabled
                        // input stays visible and keeps its value.
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = true;
                        // In CR the resistance input takes row 0 (Y 94), since current, voltage
                        // and power are all hidden.
                        intIndex = intIndex + 1;
                        // With intIndex at 0, the resistance label goes to (7, 94) and its input
                        // to (94, 94).
                        this.labelEditStepEditModeDischargeParameterResistance.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterResistance.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Top = udtDischargeVisibleItem[intIndex].Y;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = udtTableElectronicLoadInfo.ControlShort;
                        // An option gets a row only when the load supports it, so an unsupported
                        // option leaves no gap. For example, with only open supported, CR-OPEN
                        // takes row 1 (Y 124), directly under resistance.
                        if (udtTableElectronicLoadInfo.ControlShort == true)
                        {
                            // When short is supported, intIndex moves from 0 to 1, and CR-SHORT
                            // sits at (94, 124), under the resistance input in the input column
                            // rather than the label column.
                            intIndex = intIndex + 1;
                            this.checkBoxEditStepEditModeDischargeModeCrShort.Left = udtDischargeVisibleItem2[1].X;
                            this.checkBoxEditStepEditModeDischargeModeCrShort.Top = udtDischargeVisibleItem2[intIndex].Y;
                        }
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = udtTableElectronicLoadInfo.ControlOpen;
                        // The open check follows the short check, so when both are supported
                        // CR-OPEN lands one row lower, at intIndex 2 and Y 151. If neither is
                        // supported, both checkboxes are hidden and intIndex stays at 0.
                        if (udtTableElectronicLoadInfo.ControlOpen == true)
                        {
                            // Only the options actually shown move the counter, so the counter's
                            // final value equals the number of rows used minus one.
                            intIndex = intIndex + 1;
                            this.checkBoxEditStepEditModeDischargeModeCrOpen.Left = udtDischargeVisibleItem2[1].X;
                            this.checkBoxEditStepEditModeDischargeModeCrOpen.Top = udtDischargeVisibleItem2[intIndex].Y;
                        }

                        // What disables the resistance input depends on the series. PLZ1004W2 uses
                        // CR-SHORT and also hides the current range. PLZ4W, PLZ164W and PLZ664WA
                        // use CR-OPEN. PLZ6WA uses either option. Any other series leaves Enabled
                        // as it was.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W2_Series)
                        {
                            //CR-SHORT
                            if (this.checkBoxEditStepEditModeDischargeModeCrShort.Checked == true)
                            {
                                //CR-SHORTにチェックが付いている場合
                                //電流レンジを非表示にする
                                this.labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                                // With short selected on PLZ1004W2, no current range selector is
                                // shown for the step.
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-SHORTにチェックが付いていない場合
                                //電流レンジを表示する
                                this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                                // Unchecking CR-SHORT brings the current range back and re-enables
                                // resistance, so on the next call after the box changes this
                                // branch undoes its own hiding.
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ4W_Series)
                        {
                            //CR-OPEN
                            if (this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked == true)
                            {
                                //CR-OPENにチェックが付いている場合
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-OPENにチェックが付いていない場合
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ6WA_Series)
                        {
                            //CR-OPEN/SHORT
                            if (this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked == true | this.checkBoxEditStepEditModeDischargeModeCrShort.Checked == true)
                            {
                                //CR-OPEN/SHORTにチェックが付いている場合
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-OPEN/SHORTにチェックが付いていない場合
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ164W_Series | Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ664WA_Series)
                        {
                            //CR-OPEN
                            if (this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked == true)
                            {
                                //CR-OPENにチェックが付いている場合
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-OPENにチェックが付いていない場合
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                    }
                    else if (this.radioButtonEditStepEditModeDischargeModeCR10.Checked == true)
                    {
                        // CR x10 starts from the same range layout as CR, with the current range
                        // shown in column 0 and the voltage range hidden.
                        this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                        this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                        this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                        this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;

                        //設定値（電流）
                        this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        // Current, voltage and power are all hidden, so resistance is the only
                        // parameter in CR x10.
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                        //設定値（電圧）
                        this.labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;

                        //設定値（電力）
                        this.labelEditStepEditModeDischargeParameterPower.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;

                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = true;
                        // CR x10 uses the same stacking as CR: resistance on row 0, then any
                        // supported options on the following rows.
                        intIndex = intIndex + 1;
                        // Same placement as CR: intIndex 0 puts the resistance label at (7, 94)
                        // and its input at (94, 94).
                        this.labelEditStepEditModeDischargeParameterResistance.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterResistance.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Top = udtDischargeVisibleItem[intIndex].Y;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = udtTableElectronicLoadInfo.ControlShort;
                        // The option checkboxes follow the table's ControlShort and ControlOpen
                        // flags exactly as in CR, so with both supported they take rows 1 and 2 (Y
                        // 124 and Y 151).
                        if (udtTableElectronicLoadInfo.ControlShort == true)
                        {
                            intIndex = intIndex + 1;
                            this.checkBoxEditStepEditModeDischargeModeCrShort.Left = udtDischargeVisibleItem2[1].X;
                            this.checkBoxEditStepEditModeDischargeModeCrShort.Top = udtDischargeVisibleItem2[intIndex].Y;
                        }
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = udtTableElectronicLoadInfo.ControlOpen;
                        // With only open supported, CR-OPEN takes row 1 (Y 124), since no short
                        // row comes before it.
                        if (udtTableElectronicLoadInfo.ControlOpen == true)
                        {
                            intIndex = intIndex + 1;
                            this.checkBoxEditStepEditModeDischargeModeCrOpen.Left = udtDischargeVisibleItem2[1].X;
                            this.checkBoxEditStepEditModeDischargeModeCrOpen.Top = udtDischargeVisibleItem2[intIndex].Y;
                        }

                        // In CR x10 only PLZ4W ties the resistance input to CR-OPEN. For other
                        // series its Enabled state is left as it was.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ4W_Series)
                        {
                            //CR-OPEN
                            if (this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked == true)
                            {
                                //CR-OPENにチェックが付いている場合
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-OPENにチェックが付いていない場合
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                    }
                    else if (this.radioButtonEditStepEditModeDischargeModeCP.Checked == true)
                    {
                        // In CP only PLZ1004W and PLZ1004W2 show the voltage range beside the
                        // current range. PLZ4W and PLZ6WA show the current range alone, although
                        // the block after the mode branches shows both again for PLZ6WA. In each
                        // listed series power takes row 0.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W_Series | Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W2_Series)
                        {
                            // PLZ1004W and PLZ1004W2 are tested with a non-short-circuit |, so
                            // both comparisons run, and either match selects this branch.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;

                            //設定値（電圧）
                            this.labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;

                            //設定値（電流）
                            this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                            //設定値（電力）
                            this.labelEditStepEditModeDischargeParameterPower.Visible = true;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = true;
                            // Power is the only parameter in CP, so intIndex goes from -1 to 0 and
                            // power sits at (7, 94) for its label and (94, 94) for its input.
                            intIndex = intIndex + 1;
                            this.labelEditStepEditModeDischargeParameterPower.Left = udtChargeSleepVisibleItem[0].X;
                            this.labelEditStepEditModeDischargeParameterPower.Top = udtChargeSleepVisibleItem[intIndex].Y;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Left = udtDischargeVisibleItem[1].X;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Top = udtDischargeVisibleItem[intIndex].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ4W_Series)
                        {
                            // PLZ4W in CP shows the current range alone, in column 0, with the
                            // voltage range hidden.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;

                            //設定値（電圧）
                            this.labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;

                            //設定値（電流）
                            this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                            //設定値（電力）
                            this.labelEditStepEditModeDischargeParameterPower.Visible = true;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = true;
                            // Power placement here is the same as for PLZ1004W, row 0 at Y 94.
                            intIndex = intIndex + 1;
                            this.labelEditStepEditModeDischargeParameterPower.Left = udtChargeSleepVisibleItem[0].X;
                            this.labelEditStepEditModeDischargeParameterPower.Top = udtChargeSleepVisibleItem[intIndex].Y;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Left = udtDischargeVisibleItem[1].X;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Top = udtDischargeVisibleItem[intIndex].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ6WA_Series)
                        {
                            // In this inner branch PLZ6WA hides the voltage range, but the shared
                            // block after the mode branches shows it again, so the visible result
                            // for this series in CP is both ranges.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;

                            //設定値（電圧）
                            this.labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;

                            //設定値（電流）
                            this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                            //設定値（電力）
                            this.labelEditStepEditModeDischargeParameterPower.Visible = true;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = true;
                            // The three series branches place power identically. They differ only
                            // in which range selectors they show.
                            intIndex = intIndex + 1;
                            this.labelEditStepEditModeDischargeParameterPower.Left = udtChargeSleepVisibleItem[0].X;
                            this.labelEditStepEditModeDischargeParameterPower.Top = udtChargeSleepVisibleItem[intIndex].Y;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Left = udtDischargeVisibleItem[1].X;
                            this.numericUpDownEditStepEditModeDischargeParameterPower.Top = udtDischargeVisibleItem[intIndex].Y;
                        }
                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        // Resistance and both CR options are hidden in CP for every series,
                        // including any that matches none of the three branches above.
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (this.radioButtonEditStepEditModeDischargeModeCV.Checked == true)
                    {
                        // In CV, PLZ1004W and PLZ1004W2 show only the current range, in column 0.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W_Series | Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W2_Series)
                        {
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ4W_Series)
                        {
                            // For PLZ4W in CV, neither range selector is shown. The current range
                            // is still moved to its column while it is hidden.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ6WA_Series)
                        {
                            // For PLZ6WA in CV, the voltage range replaces the current range here;
                            // the block after the mode branches then shows both.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                        }

                        //設定値（電流）
                        this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        // Current is hidden in CV, so voltage is the only parameter and takes the
                        // first row.
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                        //設定値（電圧）
                        this.labelEditStepEditModeDischargeParameterVoltage.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = true;
                        // CV has a single parameter, so voltage always lands on row 0 (Y 94).
                        intIndex = intIndex + 1;
                        // With intIndex at 0, the voltage label goes to (7, 94) and its input to
                        // (94, 94).
                        this.labelEditStepEditModeDischargeParameterVoltage.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterVoltage.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Top = udtDischargeVisibleItem[intIndex].Y;
                        
                        //設定値（電力）
                        this.labelEditStepEditModeDischargeParameterPower.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;

                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        // Power, resistance and the CR options are hidden in CV. The CR options
                        // appear only in CR, CR x10 and CV+CR, so leaving those modes always
                        // removes them.
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (this.radioButtonEditStepEditModeDischargeModeCVCC.Checked == true)
                    {
                        // The configuration's load series is an int, so each case casts an enum
                        // member to int before the comparison.
                        switch (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries)
                        {
                            // In CV+CC the PLZ1004W series show no range selectors, while the
                            // other four listed series show current in the first column and
                            // voltage in the second. Any series not listed keeps its previous
                            // range visibility and position.
                            case (int)KikusuiSeries.Kikusui_PLZ1004W_Series:   //菊水 PLZ1004W
                            case (int)KikusuiSeries.Kikusui_PLZ1004W2_Series:  //菊水 PLZ1004W2
                                // The positions are set even though all four range controls are
                                // hidden, so a later mode that only toggles their visibility finds
                                // them already in their columns.
                                this.labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                                this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                                this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                                this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                                this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                                this.labelEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRange[1].X;
                                // All range controls share Y 43, so taking element 0's Y for the
                                // voltage column puts it on the same row.
                                this.labelEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRange[0].Y;
                                this.comboBoxEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRangeItem[1].X;
                                this.comboBoxEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRangeItem[0].Y;
                                break;

                            case (int)KikusuiSeries.Kikusui_PLZ4W_Series:
                            case (int)KikusuiSeries.Kikusui_PLZ6WA_Series:
                            case (int)KikusuiSeries.Kikusui_PLZ164W_Series:
                            case (int)KikusuiSeries.Kikusui_PLZ664WA_Series:
                                // Both ranges are shown side by side: the current label at (94,
                                // 43) with its combo box at (181, 43), and the voltage label at
                                // (268, 43) with its combo box at (355, 43).
                                this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                                this.labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                                this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                                this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                                this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                                this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                                this.labelEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRange[1].X;
                                this.labelEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRange[0].Y;
                                this.comboBoxEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRangeItem[1].X;
                                this.comboBoxEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRangeItem[0].Y;
                                break;
                        }

                        //設定値（電流）
                        this.labelEditStepEditModeDischargeParameterCurrent.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = true;
                        // CV+CC stacks current on row 0 (Y 94) and voltage on row 1 (Y 124).
                        intIndex = intIndex + 1;
                        // With intIndex at 0, the current label goes to (7, 94) and its input to
                        // (94, 94).
                        this.labelEditStepEditModeDischargeParameterCurrent.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterCurrent.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Top = udtDischargeVisibleItem[intIndex].Y;

                        //設定値（電圧）
                        this.labelEditStepEditModeDischargeParameterVoltage.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = true;
                        // intIndex moves to 1, so the voltage label goes to (7, 124) and its input
                        // to (94, 124).
                        intIndex = intIndex + 1;
                        this.labelEditStepEditModeDischargeParameterVoltage.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterVoltage.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Top = udtDischargeVisibleItem[intIndex].Y;

                        //設定値（電力）
                        this.labelEditStepEditModeDischargeParameterPower.Visible = false;
                        // CV+CC has no resistance parameter, so power, resistance and the CR
                        // options are hidden whatever the table flags say.
                        this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (this.radioButtonEditStepEditModeDischargeModeCVCR.Checked == true)
                    {
                        // In CV+CR, PLZ1004W and PLZ1004W2 hide both range selectors, while PLZ4W
                        // and PLZ6WA show both.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W_Series | Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ1004W2_Series)
                        {
                            // For PLZ1004W and PLZ1004W2, every range control is hidden but still
                            // placed in its column.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                            this.labelEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRange[1].X;
                            this.labelEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRangeItem[1].X;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRangeItem[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ4W_Series)
                        {
                            // PLZ4W in CV+CR shows both ranges in their two columns on row Y 43.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                            this.labelEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRange[1].X;
                            this.labelEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRangeItem[1].X;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRangeItem[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ6WA_Series)
                        {
                            // The shared PLZ6WA block after the mode branches repeats these same
                            // writes, so the visible result for PLZ6WA is the same with or without
                            // this branch.
                            this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            this.labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;

                            this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                            this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                            this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                            this.labelEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRange[1].X;
                            this.labelEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRange[0].Y;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRangeItem[1].X;
                            this.comboBoxEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRangeItem[0].Y;
                        }

                        //設定値（電流）
                        this.labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        // Current is hidden, so the first row goes to voltage.
                        this.numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;

                        //設定値（電圧）
                        this.labelEditStepEditModeDischargeParameterVoltage.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = true;
                        // CV+CR gives the deepest stack: voltage on row 0, resistance on row 1,
                        // then the supported CR options on rows 2 and 3. The checkbox array has
                        // five rows, so index 3 stays in bounds.
                        intIndex = intIndex + 1;
                        // With intIndex at 0, the voltage label goes to (7, 94) and its input to
                        // (94, 94).
                        this.labelEditStepEditModeDischargeParameterVoltage.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterVoltage.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterVoltage.Top = udtDischargeVisibleItem[intIndex].Y;

                        //設定値（電力）
                        this.labelEditStepEditModeDischargeParameterPower.Visible = false;
                        this.numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;

                        //設定値（抵抗）
                        this.labelEditStepEditModeDischargeParameterResistance.Visible = true;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Visible = true;
                        // intIndex moves to 1, putting resistance at (7, 124) for its label and
                        // (94, 124) for its input.
                        intIndex = intIndex + 1;
                        this.labelEditStepEditModeDischargeParameterResistance.Left = udtChargeSleepVisibleItem[0].X;
                        this.labelEditStepEditModeDischargeParameterResistance.Top = udtChargeSleepVisibleItem[intIndex].Y;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Left = udtDischargeVisibleItem[1].X;
                        this.numericUpDownEditStepEditModeDischargeParameterResistance.Top = udtDischargeVisibleItem[intIndex].Y;

                        //CR-SHORT
                        this.checkBoxEditStepEditModeDischargeModeCrShort.Visible = udtTableElectronicLoadInfo.ControlShort;
                        // If short is supported, intIndex moves to 2 and CR-SHORT sits at (94,
                        // 151).
                        if (udtTableElectronicLoadInfo.ControlShort == true)
                        {
                            intIndex = intIndex + 1;
                            this.checkBoxEditStepEditModeDischargeModeCrShort.Left = udtDischargeVisibleItem2[1].X;
                            this.checkBoxEditStepEditModeDischargeModeCrShort.Top = udtDischargeVisibleItem2[intIndex].Y;
                        }
                        //CR-OPEN
                        this.checkBoxEditStepEditModeDischargeModeCrOpen.Visible = udtTableElectronicLoadInfo.ControlOpen;
                        // With both options supported, CR-OPEN takes intIndex 3 and Y 178. With
                        // only open supported, it takes intIndex 2 and Y 151.
                        if (udtTableElectronicLoadInfo.ControlOpen == true)
                        {
                            intIndex = intIndex + 1;
                            this.checkBoxEditStepEditModeDischargeModeCrOpen.Left = udtDischargeVisibleItem2[1].X;
                            this.checkBoxEditStepEditModeDischargeModeCrOpen.Top = udtDischargeVisibleItem2[intIndex].Y;
                        }

                        // In CV+CR only PLZ4W and PLZ6WA link the resistance input's Enabled state
                        // to CR-OPEN. For any other series, this branch leaves Enabled as it was.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ4W_Series)
                        {
                            //CR-OPEN
                            if (this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked == true)
                            {
                                //CR-OPENにチェックが付いている場合
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-OPENにチェックが付いていない場合
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                        // This is a separate check rather than an else branch. The series values
                        // differ, so at most one of the two CR-OPEN checks applies. In CV+CR,
                        // PLZ6WA ties the resistance input to CR-OPEN alone, unlike CR mode, where
                        // either option disables it.
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ6WA_Series)
                        {
                            //CR-OPEN
                            if (this.checkBoxEditStepEditModeDischargeModeCrOpen.Checked == true)
                            {
                                //CR-OPENにチェックが付いている場合
                                //設定値（抵抗）を無効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                            }
                            else
                            {
                                //CR-OPENにチェックが付いていない場合
                                //設定値（抵抗）を有効にする
                                this.numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                            }
                        }
                    }

                    // This block runs after every discharge mode branch, so for the PLZ6WA series
                    // it has the last word on the range selectors. Both the current and the
                    // voltage range are shown in every mode, with the voltage range placed in the
                    // second column. It overrides what the CC, CR, CR x10, CP and CV branches set
                    // for this series, so a visibility change made for PLZ6WA inside a mode branch
                    // has no visible effect while this block follows it.
                    if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)KikusuiSeries.Kikusui_PLZ6WA_Series)
                    {
                        // Because this block runs last, PLZ6WA always ends with the current range
                        // at (94, 43) and (181, 43) and the voltage range at (268, 43) and (355,
                        // 43), whatever mode is checked. That includes the case where no discharge
                        // mode radio button is checked at all.
                        this.labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        this.labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                        this.comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                        // Positions are written again even if a mode branch already set the same
                        // values, so the result does not depend on which branch ran before.
                        this.labelEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRange[0].X;
                        this.labelEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRange[0].Y;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Left = udtDischargeLocationRangeItem[0].X;
                        this.comboBoxEditStepEditModeDischargeRangeCurrent.Top = udtDischargeLocationRangeItem[0].Y;
                        this.labelEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRange[1].X;
                        this.labelEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRange[0].Y;
                        this.comboBoxEditStepEditModeDischargeRangeVoltage.Left = udtDischargeLocationRangeItem[1].X;
                        this.comboBoxEditStepEditModeDischargeRangeVoltage.Top = udtDischargeLocationRangeItem[0].Y;
                    }
                    
                    //終了条件（経過時間,電圧下限値,電流下限値）を表示する
                    this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Visible = true;
                    // The time, voltage and current end conditions are offered in every discharge
                    // mode. The power end condition is added only in CP.
                    this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Visible = true;
                    // These three checkbox and input pairs are made visible on every discharge
                    // layout, so switching discharge modes never hides them.
                    this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Visible = true;

                    // The inputs are only made visible here. Whether each one is enabled is
                    // decided by its checkbox further down.
                    this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Visible = true;
                    this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Visible = true;
                    this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Visible = true;

                    // CP is read again here instead of being carried over from the mode branch
                    // above. The result is the same, because this method sets no radio button's
                    // Checked state in between.
                    if (this.radioButtonEditStepEditModeDischargeModeCP.Checked == true)
                    {
                        //終了条件（設定値（電力下限値））を表示する
                        this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Visible = true;
                        // In CP the power-low checkbox is shown, and its checked state is left as
                        // the user set it.
                        this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Visible = true;
                    }
                    else
                    {
                        //終了条件（設定値（電力下限値））を非表示にする
                        this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Visible = false;
                        // The power-low end condition is unchecked here, before the enable checks
                        // below, so the later check disables its input and the condition cannot
                        // stay selected while it is hidden outside CP mode. Setting Checked raises
                        // CheckedChanged when the state actually changes.
                        this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Checked = false;
                        // The input is hidden after its checkbox is cleared, and the power-low
                        // check further down then sets its Enabled to false.
                        this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Visible = false;
                    }

                    //終了条件（経過時間にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.CheckState == CheckState.Checked)
                    {
                        //終了条件（設定値（経過時間））を有効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Enabled = true;
                    }
                    //終了条件（経過時間にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（設定値（経過時間））を無効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Enabled = false;
                    }
                    //終了条件（電圧下限値にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.CheckState == CheckState.Checked)
                    {
                        //終了条件（設定値（電圧下限値））を有効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Enabled = true;
                    }
                    //終了条件（電圧下限値にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（設定値（電圧下限値））を無効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Enabled = false;
                    }
                    //終了条件（電流下限値にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.CheckState == CheckState.Checked)
                    {
                        //終了条件（設定値（電流下限値））を有効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Enabled = true;
                    }
                    //終了条件（電流下限値にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（設定値（電流下限値））を無効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Enabled = false;
                    }
                    //終了条件（電力下限値にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.CheckState == CheckState.Checked)
                    {
                        //終了条件（設定値（電力下限値））を有効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Enabled = true;
                    }
                    //終了条件（電力下限値にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.CheckState == CheckState.Unchecked)
                    {
                        //終了条件（設定値（電力下限値））を無効にする
                        this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Enabled = false;
                    }
                    //電源異常判定（上限電圧にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.CheckState == CheckState.Checked)
                    {
                        //電源異常判定（設定値（上限電圧））を有効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Enabled = true;
                    }
                    //電源異常判定（上限電圧にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.CheckState == CheckState.Unchecked)
                    {
                        //電源異常判定（設定値（上限電圧））を無効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Enabled = false;
                    }
                    //電源異常判定（下限電圧にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.CheckState == CheckState.Checked)
                    {
                        //電源異常判定（設定値（下限電圧））を有効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Enabled = true;
                    }
                    //電源異常判定（下限電圧にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.CheckState == CheckState.Unchecked)
                    {
                        //電源異常判定（設定値（下限電圧））を無効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Enabled = false;
                    }
                    //電源異常判定（上限電流にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.CheckState == CheckState.Checked)
                    {
                        //電源異常判定（設定値（上限電流））を有効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Enabled = true;
                    }
                    //電源異常判定（上限電流にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.CheckState == CheckState.Unchecked)
                    {
                        //電源異常判定（設定値（上限電流））を無効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Enabled = false;
                    }
                    //電源異常判定（下限電流にチェックが付いている場合）
                    if (this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.CheckState == CheckState.Checked)
                    {
                        //電源異常判定（設定値（下限電流））を有効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Enabled = true;
                    }
                    //電源異常判定（下限電流にチェックが付いていない場合）
                    else if (this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.CheckState == CheckState.Unchecked)
                    {
                        //電源異常判定（設定値（下限電流））を無効にする
                        this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Enabled = false;
                    }
                }

                //チャンネル別パターン編集モードとレコードの挿入・削除ボタンの活性化状態を設定する
                //Chamberの項目を配置する位置を決める
                Point[] udtChamber = new Point[3];
                // Slots for the step type selectors: a shared X of 7 and rows at Y 16, 78 and 140,
                // 62 px apart. The mode layout above already followed whichever radio button is
                // checked. This block only shows, hides and moves the buttons; it never changes
                // which one is checked.
                udtChamber[0].X = 7;
                // All three slots share X 7 and differ only in Y, so the step-type buttons form a
                // single column.
                udtChamber[1].X = 7;
                udtChamber[2].X = 7;
                // The rows are 62 px apart: 16 + 62 = 78 and 78 + 62 = 140.
                udtChamber[0].Y = 16;
                udtChamber[1].Y = 78;
                udtChamber[2].Y = 140;

                // The configured instruments decide which step types exist. Series values are
                // stored as int, so each enum's None is converted before comparing. With & both
                // operands are always evaluated. The four branches cover every combination of
                // power supply and load being None or set.
                if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)
                    & Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                {
                    //Style_4 (Power None & Load None)
                    this.groupBoxEditPatternEdit.Enabled = false;
                    // With neither instrument configured, the pattern editor, the step table and
                    // all four step buttons are disabled, and the step editor group is hidden as
                    // well as disabled.
                    this.groupBoxEditStepTable.Enabled = false;
                    this.buttonEditStepRead.Enabled = false;
                    this.buttonEditStepSave.Enabled = false;
                    this.buttonEditStepInsert.Enabled = false;
                    this.buttonEditStepDelete.Enabled = false;
                    // The step-type radio buttons are neither moved nor hidden in this case.
                    this.groupBoxEditStepEdit.Visible = false;
                    this.groupBoxEditStepEdit.Enabled = false;
                }
                else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)
                    & Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                {
                    //Style_1 (Power None & Load ###)
                    this.groupBoxEditPatternEdit.Enabled = true;
                    // Enabling every editing control here also undoes an earlier None/None layout
                    // if the configuration has changed since the last call.
                    this.groupBoxEditStepTable.Enabled = true;
                    this.buttonEditStepRead.Enabled = true;
                    this.buttonEditStepSave.Enabled = true;
                    this.buttonEditStepInsert.Enabled = true;
                    this.buttonEditStepDelete.Enabled = true;
                    this.groupBoxEditStepEdit.Visible = true;
                    this.groupBoxEditStepEdit.Enabled = true;
                    //方向を決める      Sleep
                    this.radioButtonEditStepEditModeSleep.Left = udtChamber[0].X;
                    this.radioButtonEditStepEditModeSleep.Top = udtChamber[0].Y;
                    //Charge
                    this.radioButtonEditStepEditModeCharge.Left = udtChamber[1].X;
                    this.radioButtonEditStepEditModeCharge.Top = udtChamber[1].Y;
                    //Discharge
                    this.radioButtonEditStepEditModeDischarge.Left = udtChamber[1].X;
                    this.radioButtonEditStepEditModeDischarge.Top = udtChamber[1].Y;
                    this.radioButtonEditStepEditModeSleep.Visible = true;
                    this.radioButtonEditStepEditModeSleep.Enabled = true;
                    // Without a power supply, Charge is hidden and disabled, so the user cannot
                    // select a charge step.
                    this.radioButtonEditStepEditModeCharge.Visible = false;
                    this.radioButtonEditStepEditModeCharge.Enabled = false;
                    this.radioButtonEditStepEditModeDischarge.Visible = true;
                    this.radioButtonEditStepEditModeDischarge.Enabled = true;
                }
                else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)
                    & Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                {
                    //Style_2 (Power ### & Load None)
                    this.groupBoxEditPatternEdit.Enabled = true;
                    this.groupBoxEditStepTable.Enabled = true;
                    this.buttonEditStepRead.Enabled = true;
                    this.buttonEditStepSave.Enabled = true;
                    this.buttonEditStepInsert.Enabled = true;
                    this.buttonEditStepDelete.Enabled = true;
                    this.groupBoxEditStepEdit.Visible = true;
                    this.groupBoxEditStepEdit.Enabled = true;
                    //Sleep
                    this.radioButtonEditStepEditModeSleep.Left = udtChamber[0].X;
                    this.radioButtonEditStepEditModeSleep.Top = udtChamber[0].Y;
                    //Charge
                    this.radioButtonEditStepEditModeCharge.Left = udtChamber[1].X;
                    this.radioButtonEditStepEditModeCharge.Top = udtChamber[1].Y;
                    //Discharge
                    this.radioButtonEditStepEditModeDischarge.Left = udtChamber[2].X;
                    this.radioButtonEditStepEditModeDischarge.Top = udtChamber[2].Y;
                    this.radioButtonEditStepEditModeSleep.Visible = true;
                    this.radioButtonEditStepEditModeSleep.Enabled = true;
                    this.radioButtonEditStepEditModeCharge.Visible = true;
                    this.radioButtonEditStepEditModeCharge.Enabled = true;
                    // Without an electronic load, Discharge is hidden and disabled while Sleep and
                    // Charge keep the first two slots.
                    this.radioButtonEditStepEditModeDischarge.Visible = false;
                    this.radioButtonEditStepEditModeDischarge.Enabled = false;
                }
                else
                {
                    //Style_3 (Power ### & Load ###)
                    this.groupBoxEditPatternEdit.Enabled = true;
                    // Both instruments configured: every editing control is enabled, and all three
                    // step-type buttons are shown and enabled at Y 16, 78 and 140.
                    this.groupBoxEditStepTable.Enabled = true;
                    this.buttonEditStepRead.Enabled = true;
                    this.buttonEditStepSave.Enabled = true;
                    this.buttonEditStepInsert.Enabled = true;
                    this.buttonEditStepDelete.Enabled = true;
                    this.groupBoxEditStepEdit.Visible = true;
                    this.groupBoxEditStepEdit.Enabled = true;
                    //Sleep
                    this.radioButtonEditStepEditModeSleep.Left = udtChamber[0].X;
                    this.radioButtonEditStepEditModeSleep.Top = udtChamber[0].Y;
                    //Charge
                    this.radioButtonEditStepEditModeCharge.Left = udtChamber[1].X;
                    this.radioButtonEditStepEditModeCharge.Top = udtChamber[1].Y;
                    //Discharge
                    this.radioButtonEditStepEditModeDischarge.Left = udtChamber[2].X;
                    this.radioButtonEditStepEditModeDischarge.Top = udtChamber[2].Y;
                    // The visibility writes follow the position writes, so a button that was
                    // hidden in an earlier layout reappears directly in its new slot.
                    this.radioButtonEditStepEditModeSleep.Visible = true;
                    this.radioButtonEditStepEditModeSleep.Enabled = true;
                    this.radioButtonEditStepEditModeCharge.Visible = true;
                    this.radioButtonEditStepEditModeCharge.Enabled = true;
                    this.radioButtonEditStepEditModeDischarge.Visible = true;
                    this.radioButtonEditStepEditModeDischarge.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus this method's name. Controls
                // changed before the exception keep their new state, because nothing is rolled
                // back.
                Public.MessageBoxShow(ex.Message, 
                                      System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + 
                                      System.Reflection.MethodBase.GetCurrentMethod().Name, 
                                      MessageBoxButtons.OK, 
                                      MessageBoxIcon.Error);
            }
            finally { }
        }

        #endregion "Methods"
    }
}
