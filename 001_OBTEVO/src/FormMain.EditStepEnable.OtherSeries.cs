/*
 * Rebuilds the step-editing panel of the main form from the selected step mode and from the power
 * supply and electronic load stored in the system settings. A single method reads the Sleep,
 * Charge and Discharge radio buttons. It moves the matching parameter group box just right of the
 * mode group box, hides the other two, and enables or disables each numeric input from its check
 * box. For discharge it looks up the configured load's capability flags and combines them with the
 * chosen control mode (CC, CR, CRx10, CP, CV, CV+CC, CV+CR) to decide which range combos,
 * parameter inputs and short/open check boxes appear, and on which rows. It ends by enabling or
 * hiding the step table, the file buttons and the mode choices according to which of the two
 * instruments is configured.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Management;
using System.Timers;

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region プライベート　メソッド

        //編集モードパネルの更新
        private void mSetEnableEditStep()
        {
            // Every step below runs inside this try. An exception goes to the catch at the end,
            // which shows its message in a message box captioned with the declaring type's full
            // name and this method's name, and does not rethrow. A failure part-way through
            // therefore leaves the controls already changed in their new state and the rest as
            // they were. The caller never learns that the update stopped early.
            try
            {

                // Capability record for the configured electronic load. It starts empty and is
                // filled only in the Discharge branch, by the table lookup passed by ref. The
                // Sleep and Charge branches never read it, so its default flags matter only if
                // that lookup leaves fields unset.
                TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO Info = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();

                // Four label rows for the discharge parameters. The layout code reads X only from
                // element 0 (7) for every label and takes Y from the row chosen by intRow: 97,
                // 124, 151 or 178, each 27 pixels below the last.
                System.Drawing.Point[] pntLabelEditStepEditModeDischargeParameterCurrent = new System.Drawing.Point[4];
                // Positions for the parameter inputs, row for row with the labels so that a label
                // and its input share a Y. Every input takes its X from element 1 (111), so inputs
                // line up in one column 104 pixels right of the labels.
                System.Drawing.Point[] pntNumericUpDownEditStepEditModeDischargeParameterCurrent = new System.Drawing.Point[4];
                // Five rows for the short/open check boxes, with the same 27-pixel spacing carried
                // one row further to 205. Element 0 shares Y 97 with the first parameter row. A
                // check box placed after one parameter row therefore lands on index 1 (Y 124) or
                // below and never covers a parameter.
                System.Drawing.Point[] pntCheckBoxEditStepEditMode = new System.Drawing.Point[5];
                // Two columns for the range labels. Column 0 (X 113) holds the current range and
                // column 1 (X 321) the voltage range. Code below reads Y from element 0 for both
                // columns, so both sit on the line Y 43.
                System.Drawing.Point[] pntLabelEditStepEditModeDischargeEndConditionWatchTime = new System.Drawing.Point[2];
                // Matching columns for the range combo boxes, at X 217 and 427 with Y 44. Each
                // combo sits one pixel lower than its label and 104 or 106 pixels to its right.
                System.Drawing.Point[] pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime = new System.Drawing.Point[2];
                // Shared top-left corner for whichever of the three mode group boxes gets shown.
                // All three are moved to this same point, so only the visible one is seen there.
                System.Drawing.Point Location = new System.Drawing.Point();
                // Row cursor into the position arrays. Each mode layout resets it to 0 for its
                // first parameter and adds 1 for each further parameter or check box, so the
                // controls stack downward without gaps for whatever subset is shown.
                int intRow;

                //パネルの場所設定
                Location.Y = groupBoxEditStepEditMode.Top;
                // The group box is placed 6 pixels to the right of the mode group box and aligned
                // with its top. For example, with the mode box at Left 10, Width 200 and Top 20,
                // the parameter box goes to (216, 20). The position is recomputed on every call,
                // so it follows the mode box if that moves or resizes.
                Location.X = groupBoxEditStepEditMode.Left + groupBoxEditStepEditMode.Width + 6;

                //DischargeRanges
                pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X = 113;
                pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y = 43;
                pntLabelEditStepEditModeDischargeEndConditionWatchTime[1].X = 321;
                pntLabelEditStepEditModeDischargeEndConditionWatchTime[1].Y = 43;
                // The current-range combo uses column 0 and the voltage-range combo uses column 1.
                // In the CV+CC and CV+CR layouts both columns are filled side by side on the same
                // line.
                pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X = 217;
                pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y = 44;
                pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[1].X = 427;
                pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[1].Y = 44;
                //DischargeParameters
                pntLabelEditStepEditModeDischargeParameterCurrent[0].X = 7;
                // Each further label row is 27 pixels below the previous one: 97, 124, 151, 178.
                // The X values stored for rows 1 to 3 are not used by the layout, because labels
                // always read element 0's X.
                pntLabelEditStepEditModeDischargeParameterCurrent[0].Y = 97;
                pntLabelEditStepEditModeDischargeParameterCurrent[1].X = 212;
                pntLabelEditStepEditModeDischargeParameterCurrent[1].Y = 124;
                pntLabelEditStepEditModeDischargeParameterCurrent[2].X = 0;
                pntLabelEditStepEditModeDischargeParameterCurrent[2].Y = 151;
                pntLabelEditStepEditModeDischargeParameterCurrent[3].X = 0;
                pntLabelEditStepEditModeDischargeParameterCurrent[3].Y = 178;
                // Inputs read X from element 1 (111) whatever their row, and Y from the row in
                // intRow. A parameter on row 0 therefore ends at (111, 97), beside its label at
                // (7, 97).
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0].X = 0;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0].Y = 97;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[1].X = 111;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[1].Y = 124;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[2].X = 0;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[2].Y = 151;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[3].X = 0;
                pntNumericUpDownEditStepEditModeDischargeParameterCurrent[3].Y = 178;
                //CheckBoxEditModes
                pntCheckBoxEditStepEditMode[0].X = 0;
                // Check box rows, from row 0 down to row 4. A check box always reads X from
                // element 1 (111), so short/open boxes line up with the parameter inputs above
                // them.
                pntCheckBoxEditStepEditMode[0].Y = 97;
                pntCheckBoxEditStepEditMode[1].X = 111;
                pntCheckBoxEditStepEditMode[1].Y = 124;
                pntCheckBoxEditStepEditMode[2].X = 0;
                pntCheckBoxEditStepEditMode[2].Y = 151;
                pntCheckBoxEditStepEditMode[3].X = 0;
                pntCheckBoxEditStepEditMode[3].Y = 178;
                pntCheckBoxEditStepEditMode[4].X = 0;
                pntCheckBoxEditStepEditMode[4].Y = 205;

                // Exactly one of these three branches runs, and the first checked radio wins in
                // the order Sleep, Charge, Discharge. If none is checked, no group box is moved,
                // shown or hidden, but the availability block after the branches still runs.
                if (radioButtonEditStepEditModeSleep.Checked)
                {

                    //EditMode Sleep

                    //Parameters
                    //位置
                    groupBoxEditStepEditModeSleep.Top = Location.Y;
                    // The Sleep group box takes the shared location. It has no series-dependent
                    // controls, so only the position, the panel swap and the error-detection
                    // gating apply.
                    groupBoxEditStepEditModeSleep.Left = Location.X;
                    //パネル
                    groupBoxEditStepEditModeSleep.Visible = true;
                    // The other two parameter boxes occupy the same spot, so they are hidden to
                    // leave only the Sleep box visible.
                    groupBoxEditStepEditModeCharge.Visible = false;
                    groupBoxEditStepEditModeDischarge.Visible = false;

                    //条件
                    if (checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // Each error-detection check box gates its numeric input. Checked enables
                        // the input with a black background; Unchecked disables it with a white
                        // background. An Indeterminate check box matches neither test, and its
                        // input keeps its previous Enabled and BackColor.
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Enabled = true;
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Enabled = false;
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.BackColor = System.Drawing.Color.White;
                    }

                    // Same gating for the low-voltage limit. Each check box and input pair is
                    // handled on its own, so the order of these four blocks has no effect.
                    if (checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Enabled = true;
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Enabled = false;
                        numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.BackColor = System.Drawing.Color.White;
                    }

                    // Same gating for the high-current limit.
                    if (checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Enabled = true;
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Enabled = false;
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.BackColor = System.Drawing.Color.White;
                    }

                    // Same gating for the low-current limit, the last of the four Sleep
                    // error-detection pairs.
                    if (checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Enabled = true;
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Enabled = false;
                        numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.BackColor = System.Drawing.Color.White;
                    }
                }
                else if (radioButtonEditStepEditModeCharge.Checked)
                {

                    //EditMode Charge

                    //Parameters

                    //位置
                    groupBoxEditStepEditModeCharge.Top = Location.Y;
                    // The Charge box takes the same shared location as the other mode boxes.
                    groupBoxEditStepEditModeCharge.Left = Location.X;

                    //パネル
                    groupBoxEditStepEditModeSleep.Visible = false;
                    // Only the Charge box stays visible; the Sleep and Discharge boxes are hidden.
                    groupBoxEditStepEditModeCharge.Visible = true;
                    groupBoxEditStepEditModeDischarge.Visible = false;

                    //表示
                    checkBoxEditStepEditModeChargeEndConditionWatchTime.Visible = true;
                    // The three charge end conditions (watch time, high voltage, low current) are
                    // made visible on every call in Charge mode. Unlike Discharge, no end
                    // condition here depends on a control mode.
                    checkBoxEditStepEditModeChargeEndConditionVoltageHi.Visible = true;
                    checkBoxEditStepEditModeChargeEndConditionCurrentLo.Visible = true;
                    numericUpDownEditStepEditModeChargeEndConditionWatchTime.Visible = true;
                    numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Visible = true;
                    numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Visible = true;

                    //シリーズ
                    if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == (int)(TablePowerSupply.PowerSupplySeries.KIKUSUI_PWR401L)) ||
                        (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == (int)(TablePowerSupply.PowerSupplySeries.TEXIO_PW36_1_5T)))
                    {
                        // Only the two series named in this test show the charge power parameter.
                        // The three series in the next test hide it. Any other stored series, None
                        // included, matches neither test, and the power label and input keep
                        // whatever visibility they last had.
                        labelEditStepEditModeChargeParameterPower.Visible = true;
                        numericUpDownEditStepEditModeChargeParameterPower.Visible = true;
                    }
                    else if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == (int)TablePowerSupply.PowerSupplySeries.KIKUSUI_PWR401H) ||
                        (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == (int)TablePowerSupply.PowerSupplySeries.KIKUSUI_PWR801H) ||
                        (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == (int)TablePowerSupply.PowerSupplySeries.KIKUSUI_PWR1601H))
                    {
                        // The series in this group hide the power parameter, so only the inputs
                        // that remain visible are offered for charging.
                        labelEditStepEditModeChargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeChargeParameterPower.Visible = false;
                    }


                    //条件
                    if (checkBoxEditStepEditModeChargeEndConditionWatchTime.CheckState == CheckState.Checked)
                    {
                        // Watch-time end condition gating: Checked enables the input and paints it
                        // black, Unchecked disables it and paints it white, and Indeterminate
                        // leaves it unchanged.
                        numericUpDownEditStepEditModeChargeEndConditionWatchTime.Enabled = true;
                        numericUpDownEditStepEditModeChargeEndConditionWatchTime.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeEndConditionWatchTime.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeEndConditionWatchTime.Enabled = false;
                        numericUpDownEditStepEditModeChargeEndConditionWatchTime.BackColor = System.Drawing.Color.White;
                    }

                    // Same gating for the high-voltage end condition.
                    if (checkBoxEditStepEditModeChargeEndConditionVoltageHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Enabled = true;
                        numericUpDownEditStepEditModeChargeEndConditionVoltageHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeEndConditionVoltageHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Enabled = false;
                        numericUpDownEditStepEditModeChargeEndConditionVoltageHi.BackColor = System.Drawing.Color.White;
                    }

                    // Same gating for the low-current end condition.
                    if (checkBoxEditStepEditModeChargeEndConditionCurrentLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Enabled = true;
                        numericUpDownEditStepEditModeChargeEndConditionCurrentLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeEndConditionCurrentLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Enabled = false;
                        numericUpDownEditStepEditModeChargeEndConditionCurrentLo.BackColor = System.Drawing.Color.White;
                    }

                    // The four charge error-detection limits follow the same Checked / Unchecked
                    // gating as the end conditions above.
                    if (checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Enabled = true;
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Enabled = false;
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.White;
                    }

                    // Low-voltage error limit, gated the same way.
                    if (checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Enabled = true;
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Enabled = false;
                        numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.White;
                    }

                    // High-current error limit, gated the same way.
                    if (checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Enabled = true;
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Enabled = false;
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.White;
                    }

                    // Low-current error limit, gated the same way.
                    if (checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Enabled = true;
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Enabled = false;
                        numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.White;
                    }

                }
                else if (radioButtonEditStepEditModeDischarge.Checked)
                {

                    //EditMode Discharge

                    //Parameters
                    //位置
                    groupBoxEditStepEditModeDischarge.Top = Location.Y;
                    // The Discharge box takes the shared location. Everything inside it depends on
                    // both the load's capabilities and the control mode radio.
                    groupBoxEditStepEditModeDischarge.Left = Location.X;
                    //パネル
                    groupBoxEditStepEditModeSleep.Visible = false;
                    groupBoxEditStepEditModeCharge.Visible = false;
                    // The Discharge box is the only one of the three left visible.
                    groupBoxEditStepEditModeDischarge.Visible = true;

                    //Parameters

                    m_TableElectronicLoad.GetTableElectronicLoad(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref Info);

                    // The table lookup just above fills Info for the load series and model stored
                    // in the system settings. Each control-mode radio is then shown only when the
                    // load reports that mode. Hiding a radio does not clear its Checked state, and
                    // the branches below test Checked rather than Visible, so a hidden but still
                    // checked mode continues to drive the layout.
                    radioButtonEditStepEditModeDischargeModeCC.Visible = Info.ControlCC;
                    radioButtonEditStepEditModeDischargeModeCR.Visible = Info.ControlCR;
                    radioButtonEditStepEditModeDischargeModeCR10.Visible = Info.ControlCRx10;
                    radioButtonEditStepEditModeDischargeModeCV.Visible = Info.ControlCV;
                    radioButtonEditStepEditModeDischargeModeCP.Visible = Info.ControlCP;
                    radioButtonEditStepEditModeDischargeModeCVCC.Visible = Info.ControlCVCC;
                    radioButtonEditStepEditModeDischargeModeCVCR.Visible = Info.ControlCVCR;

                    //モード別
                    if (radioButtonEditStepEditModeDischargeModeCC.Checked)
                    {
                        //ランジ
                        labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        // In CC mode only the current range is offered. Its label and combo go to
                        // column 0, (113, 43) and (217, 44), and the voltage range is hidden.
                        comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                        comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                        labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                        labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                        comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        //パラメータ
                        labelEditStepEditModeDischargeParameterCurrent.Visible = true;
                        // The current setpoint is the single CC parameter.
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = true;
                        // Row 0 is the first parameter row, Y 97.
                        intRow = 1 - 1;
                        // The label reads X from element 0 (7) and Y from row intRow, so here it
                        // lands at (7, 97).
                        labelEditStepEditModeDischargeParameterCurrent.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterCurrent.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        // The input reads X from element 1 (111) and Y from the same row, giving
                        // (111, 97) beside its label.
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        // Every parameter input shares the same rows, so each mode branch hides
                        // the ones it does not use. Otherwise a control left over from an earlier
                        // mode would overlap the current one.
                        labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;
                        labelEditStepEditModeDischargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCR.Checked)
                    {
                        //ランジ
                        labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        // CR shows the current range in column 0, as CC does, and hides the
                        // voltage range.
                        comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                        comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                        labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                        labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                        comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        //パラメータ
                        labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;
                        labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;
                        labelEditStepEditModeDischargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        // The resistance input goes on row 0 (Y 97), the same place CC uses for
                        // current, since only one of them shows at a time.
                        labelEditStepEditModeDischargeParameterResistance.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = true;
                        intRow = 1 - 1;
                        labelEditStepEditModeDischargeParameterResistance.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterResistance.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = Info.ControlShort;
                        // The short check box appears only when the load reports short support.
                        // When it does, it takes the next free row.
                        if (Info.ControlShort)
                        {
                            // The row advances from 0 to 1, so the short box lands at (111, 124),
                            // just under the resistance input.
                            intRow = intRow + 1;
                            checkBoxEditStepEditModeDischargeModeCrShort.Left = pntCheckBoxEditStepEditMode[0 + 1].X;
                            checkBoxEditStepEditModeDischargeModeCrShort.Top = pntCheckBoxEditStepEditMode[intRow].Y;
                        }

                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = Info.ControlOpen;
                        // The open box takes the row after whatever is above it. With short
                        // supported it lands on row 2 (Y 151). Without short it takes row 1 (Y
                        // 124), so no empty row is left.
                        if (Info.ControlOpen)
                        {
                            intRow = intRow + 1;
                            checkBoxEditStepEditModeDischargeModeCrOpen.Left = pntCheckBoxEditStepEditMode[0 + 1].X;
                            checkBoxEditStepEditModeDischargeModeCrOpen.Top = pntCheckBoxEditStepEditMode[intRow].Y;
                        }

                        //シリーズ別の制約（オープン時は抵抗入力不可、ショート時はランジ選択不可）
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.ULTRA_BJ20))
                        {
                            // ULTRA_BJ20 only: a checked short hides the current range and
                            // disables the resistance input, painted white. This runs after the
                            // range was made visible above, so it overrides that setting. Moving
                            // it earlier would let the unconditional Visible = true win.
                            if (checkBoxEditStepEditModeDischargeModeCrShort.Checked)
                            {
                                labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                                comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                // With short unchecked on that series, the range and resistance
                                // input are restored, because an earlier call may have hidden or
                                // disabled them.
                                labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                                comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.Black;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            // KIKUSUI_PLZ1000 only: a checked open disables the resistance input,
                            // and the range stays visible. For any other series neither constraint
                            // runs, and the resistance input keeps its last Enabled state and
                            // color.
                            if (checkBoxEditStepEditModeDischargeModeCrOpen.Checked)
                            {
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.Black;
                            }
                        }


                    }
                    else if (radioButtonEditStepEditModeDischargeModeCR10.Checked)
                    {
                        //ランジ
                        labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                        // CRx10 lays out exactly as CR: the current range in column 0 and the
                        // resistance input on row 0.
                        comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                        labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                        comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                        labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                        labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                        comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        //パラメータ
                        labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;
                        labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;
                        labelEditStepEditModeDischargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        labelEditStepEditModeDischargeParameterResistance.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = true;
                        // Row 0 for the resistance input, as in CR.
                        intRow = 1 - 1;
                        labelEditStepEditModeDischargeParameterResistance.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterResistance.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = Info.ControlShort;
                        // The short and open boxes follow the same capability flags and row
                        // stacking as in CR.
                        if (Info.ControlShort)
                        {
                            intRow = intRow + 1;
                            checkBoxEditStepEditModeDischargeModeCrShort.Left = pntCheckBoxEditStepEditMode[0 + 1].X;
                            checkBoxEditStepEditModeDischargeModeCrShort.Top = pntCheckBoxEditStepEditMode[intRow].Y;
                        }

                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = Info.ControlOpen;
                        if (Info.ControlOpen)
                        {
                            intRow = intRow + 1;
                            checkBoxEditStepEditModeDischargeModeCrOpen.Left = pntCheckBoxEditStepEditMode[0 + 1].X;
                            checkBoxEditStepEditModeDischargeModeCrOpen.Top = pntCheckBoxEditStepEditMode[intRow].Y;
                        }

                        //シリーズ別の制約（オープン時は抵抗入力不可）
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            // Only the KIKUSUI_PLZ1000 open constraint applies in CRx10; this mode
                            // has no ULTRA_BJ20 short rule.
                            if (checkBoxEditStepEditModeDischargeModeCrOpen.Checked)
                            {
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.Black;
                            }
                        }


                    }
                    else if (radioButtonEditStepEditModeDischargeModeCP.Checked)
                    {
                        //ランジ
                        if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.SYSTEM_6310)) ||
                            (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.ULTRA_BJ20)))
                        {
                            // SYSTEM_6310 and ULTRA_BJ20 show both range combos in CP. Only the
                            // current range is positioned here, so the voltage range stays
                            // wherever an earlier layout (CV+CC or CV+CR) last placed it.
                            labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            //パラメータ
                            labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                            numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;
                            labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                            numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;
                            // Power is the CP parameter, placed on row 0 at label (7, 97) and
                            // input (111, 97).
                            labelEditStepEditModeDischargeParameterPower.Visible = true;
                            numericUpDownEditStepEditModeDischargeParameterPower.Visible = true;
                            intRow = 1 - 1;
                            labelEditStepEditModeDischargeParameterPower.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                            labelEditStepEditModeDischargeParameterPower.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                            numericUpDownEditStepEditModeDischargeParameterPower.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                            numericUpDownEditStepEditModeDischargeParameterPower.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            //ランジ
                            labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            // KIKUSUI_PLZ1000 shows only the current range in CP, in column 0.
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            //パラメータ
                            labelEditStepEditModeDischargeParameterVoltage.Visible = false;
                            numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = false;
                            labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                            numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;
                            // Same power layout as for the other two series.
                            labelEditStepEditModeDischargeParameterPower.Visible = true;
                            numericUpDownEditStepEditModeDischargeParameterPower.Visible = true;
                            intRow = 1 - 1;
                            labelEditStepEditModeDischargeParameterPower.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                            labelEditStepEditModeDischargeParameterPower.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                            numericUpDownEditStepEditModeDischargeParameterPower.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                            numericUpDownEditStepEditModeDischargeParameterPower.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        }
                        //パラメータ 
                        labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        // Whatever the series, CP never uses resistance or short/open. For a load
                        // series other than the three tested above, the range and power controls
                        // keep their previous visibility.
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        // Short and open are hidden in CP.
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;

                    }
                    else if (radioButtonEditStepEditModeDischargeModeCV.Checked)
                    {
                        //ランジ
                        if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.SYSTEM_6310)) ||
                            (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.ULTRA_BJ20)))
                        {
                            // In CV mode, SYSTEM_6310 and ULTRA_BJ20 show only the current range,
                            // in column 0.
                            labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            //ランジ
                            labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                            // KIKUSUI_PLZ1000 hides both range combos in CV. Their positions are
                            // still set to column 0.
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        }
                        //パラメータ
                        labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;
                        // Voltage is the only CV parameter, on row 0.
                        labelEditStepEditModeDischargeParameterVoltage.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = true;
                        intRow = 1 - 1;
                        labelEditStepEditModeDischargeParameterVoltage.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterVoltage.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        // Power and resistance are hidden, leaving only the voltage input.
                        labelEditStepEditModeDischargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCVCC.Checked)
                    {
                        //ランジ
                        if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.SYSTEM_6310)) ||
                            (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.ULTRA_BJ20)))
                        {
                            // In CV+CC, SYSTEM_6310 and ULTRA_BJ20 hide both range combos but
                            // still set their positions: current in column 0, and voltage in
                            // column 1 at label (321, 43) and combo (427, 44).
                            labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            labelEditStepEditModeDischargeRangeVoltage.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            labelEditStepEditModeDischargeRangeVoltage.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            //ランジ
                            labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            // KIKUSUI_PLZ1000 shows both ranges side by side in CV+CC, current on
                            // the left and voltage on the right.
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            labelEditStepEditModeDischargeRangeVoltage.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            labelEditStepEditModeDischargeRangeVoltage.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        }
                        //パラメータ
                        labelEditStepEditModeDischargeParameterCurrent.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = true;
                        // CV+CC has two parameters: current on row 0, then voltage on the next
                        // row.
                        intRow = 1 - 1;
                        labelEditStepEditModeDischargeParameterCurrent.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterCurrent.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        labelEditStepEditModeDischargeParameterVoltage.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = true;
                        // The row advances from 0 to 1, so the voltage label goes to (7, 124) and
                        // its input to (111, 124), directly under current.
                        intRow = intRow + 1;
                        labelEditStepEditModeDischargeParameterVoltage.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterVoltage.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        // Power and resistance are hidden, so only current and voltage remain.
                        labelEditStepEditModeDischargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        labelEditStepEditModeDischargeParameterResistance.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = false;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = false;
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = false;
                    }
                    else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked)
                    {
                        //ランジ
                        if ((Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.SYSTEM_6310)) ||
                            (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.ULTRA_BJ20)))
                        {
                            // In CV+CR, SYSTEM_6310 and ULTRA_BJ20 hide both ranges but position
                            // them in their two columns, as in CV+CC.
                            labelEditStepEditModeDischargeRangeCurrent.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = false;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = false;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = false;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            labelEditStepEditModeDischargeRangeVoltage.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            labelEditStepEditModeDischargeRangeVoltage.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            //ランジ
                            labelEditStepEditModeDischargeRangeCurrent.Visible = true;
                            // KIKUSUI_PLZ1000 shows both ranges in CV+CR.
                            comboBoxEditStepEditModeDischargeRangeCurrent.Visible = true;
                            labelEditStepEditModeDischargeRangeVoltage.Visible = true;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Visible = true;
                            labelEditStepEditModeDischargeRangeCurrent.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            labelEditStepEditModeDischargeRangeCurrent.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].X;
                            comboBoxEditStepEditModeDischargeRangeCurrent.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            labelEditStepEditModeDischargeRangeVoltage.Left = pntLabelEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            labelEditStepEditModeDischargeRangeVoltage.Top = pntLabelEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Left = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[1].X;
                            comboBoxEditStepEditModeDischargeRangeVoltage.Top = pntNumericUpDownEditStepEditModeDischargeEndConditionWatchTime[0].Y;
                        }
                        //パラメータ
                        labelEditStepEditModeDischargeParameterCurrent.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterCurrent.Visible = false;
                        labelEditStepEditModeDischargeParameterVoltage.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Visible = true;
                        // Voltage goes first, on row 0 (Y 97).
                        intRow = 1 - 1;
                        labelEditStepEditModeDischargeParameterVoltage.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterVoltage.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterVoltage.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        labelEditStepEditModeDischargeParameterPower.Visible = false;
                        numericUpDownEditStepEditModeDischargeParameterPower.Visible = false;
                        labelEditStepEditModeDischargeParameterResistance.Visible = true;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Visible = true;
                        // Resistance follows on row 1 (Y 124).
                        intRow = intRow + 1;
                        labelEditStepEditModeDischargeParameterResistance.Left = pntLabelEditStepEditModeDischargeParameterCurrent[0].X;
                        labelEditStepEditModeDischargeParameterResistance.Top = pntLabelEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Left = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[0 + 1].X;
                        numericUpDownEditStepEditModeDischargeParameterResistance.Top = pntNumericUpDownEditStepEditModeDischargeParameterCurrent[intRow].Y;
                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrShort.Visible = Info.ControlShort;
                        // Short and open stack under the two parameters. With both supported,
                        // short lands on row 2 (Y 151) and open on row 3 (Y 178), the deepest
                        // index any layout reaches in the five check box rows.
                        if (Info.ControlShort)
                        {
                            intRow = intRow + 1;
                            checkBoxEditStepEditModeDischargeModeCrShort.Left = pntCheckBoxEditStepEditMode[0 + 1].X;
                            checkBoxEditStepEditModeDischargeModeCrShort.Top = pntCheckBoxEditStepEditMode[intRow].Y;
                            
                        }

                        //CheckBoxModes
                        checkBoxEditStepEditModeDischargeModeCrOpen.Visible = Info.ControlOpen;
                        if (Info.ControlOpen)
                        {
                            intRow = intRow + 1;
                            checkBoxEditStepEditModeDischargeModeCrOpen.Left = pntCheckBoxEditStepEditMode[0 + 1].X;
                            checkBoxEditStepEditModeDischargeModeCrOpen.Top = pntCheckBoxEditStepEditMode[intRow].Y;
                        }

                        //シリーズ別の制約（オープン時は抵抗入力不可）
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == (int)(TableElectronicLoad.ElectronicLoadSeries.KIKUSUI_PLZ1000))
                        {
                            // As in CR and CRx10, a checked open on KIKUSUI_PLZ1000 disables the
                            // resistance input, here the one on row 1.
                            if (checkBoxEditStepEditModeDischargeModeCrOpen.Checked)
                            {
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = false;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                numericUpDownEditStepEditModeDischargeParameterResistance.Enabled = true;
                                numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.Black;
                            }
                        }


                    }

                    //条件
                    checkBoxEditStepEditModeDischargeEndConditionWatchTime.Visible = true;
                    // Watch time, low voltage and low current are discharge end conditions in
                    // every control mode, so they are made visible unconditionally.
                    checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Visible = true;
                    checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Visible = true;
                    numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Visible = true;
                    numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Visible = true;
                    numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Visible = true;

                    //モード別
                    if (radioButtonEditStepEditModeDischargeModeCP.Checked)
                    {
                        // The low-power end condition exists only in CP mode.
                        checkBoxEditStepEditModeDischargeEndConditionPowerLo.Visible = true;
                        numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Visible = true;

                    }
                    else
                    {
                        checkBoxEditStepEditModeDischargeEndConditionPowerLo.Visible = false;
                        // Leaving CP also unchecks low power, so a hidden condition cannot stay
                        // active. This must come before the low-power gating below, which then
                        // sees Unchecked and disables the input. As a standard WinForms behavior,
                        // the assignment raises CheckedChanged when the value actually changes.
                        checkBoxEditStepEditModeDischargeEndConditionPowerLo.Checked = false;
                        numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Visible = false;
                    }

                    //条件
                    if (checkBoxEditStepEditModeDischargeEndConditionWatchTime.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // End condition gating: Checked enables the input and paints it black,
                        // Unchecked disables it and paints it white, and Indeterminate leaves it
                        // as it was.
                        numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Enabled = true;
                        numericUpDownEditStepEditModeDischargeEndConditionWatchTime.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeEndConditionWatchTime.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Enabled = false;
                        numericUpDownEditStepEditModeDischargeEndConditionWatchTime.BackColor = System.Drawing.Color.White;
                    }

                    // Low-voltage end condition, gated the same way.
                    if (checkBoxEditStepEditModeDischargeEndConditionVoltageLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Enabled = true;
                        numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeEndConditionVoltageLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Enabled = false;
                        numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.BackColor = System.Drawing.Color.White;
                    }

                    // Low-current end condition, gated the same way.
                    if (checkBoxEditStepEditModeDischargeEndConditionCurrentLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Enabled = true;
                        numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeEndConditionCurrentLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Enabled = false;
                        numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.BackColor = System.Drawing.Color.White;
                    }

                    // Outside CP this always finds Unchecked because of the reset above, so the
                    // power input ends up disabled and white.
                    if (checkBoxEditStepEditModeDischargeEndConditionPowerLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Enabled = true;
                        numericUpDownEditStepEditModeDischargeEndConditionPowerLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeEndConditionPowerLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Enabled = false;
                        numericUpDownEditStepEditModeDischargeEndConditionPowerLo.BackColor = System.Drawing.Color.White;
                    }

                    // The four discharge error-detection limits use the same gating as the Sleep
                    // and Charge ones.
                    if (checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Enabled = true;
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Enabled = false;
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.White;
                    }

                    // Low-voltage error limit.
                    if (checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Enabled = true;
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Enabled = false;
                        numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.White;
                    }

                    // High-current error limit.
                    if (checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Enabled = true;
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Enabled = false;
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.White;
                    }

                    // Low-current error limit.
                    if (checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Enabled = true;
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
                    }
                    else if (checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    {
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Enabled = false;
                        numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.White;
                    }
                }

                //各コントロールの更新（ステップテーブル・読込・保存・追加・削除）
                System.Drawing.Point[] pntEditStepEditModeRow = new System.Drawing.Point[3];
                // Three rows for the mode radios at X 7 and Y 16, 78 and 140, each 62 pixels
                // apart. The final block picks rows from these according to which modes are
                // offered.
                pntEditStepEditModeRow[0].X = 7;  //Mode:SLEEP
                pntEditStepEditModeRow[1].X = 7;  //Mode:CHARGE
                pntEditStepEditModeRow[2].X = 7;  //Mode:DISCHARGE
                pntEditStepEditModeRow[0].Y = 16;  //Mode:SLEEP
                pntEditStepEditModeRow[1].Y = 78;  //Mode:CHARGE
                pntEditStepEditModeRow[2].Y = 140;  //Mode:DISCHARGE

                // This block runs after the panel layout, so the panel already reflects whichever
                // radio was checked on entry. The four branches cover every combination of power
                // supply and load being configured or set to None, comparing the stored integers
                // with the None members converted by Convert.ToInt32.
                if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)) &&
                    (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
                {
                    //なし
                    groupBoxEditPatternEdit.Enabled = false;
                    // With neither instrument configured, editing is disabled and the edit group
                    // is hidden. The mode radios are not moved, shown or hidden in this case.
                    groupBoxEditStepTable.Enabled = false;
                    buttonEditStepRead.Enabled = false;
                    buttonEditStepSave.Enabled = false;
                    buttonEditStepInsert.Enabled = false;
                    buttonEditStepDelete.Enabled = false;
                    groupBoxEditStepEdit.Visible = false; //パネルを隠す
                    groupBoxEditStepEdit.Enabled = false; //編集モードを制限
                }
                else if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)) &&
                    (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
                {
                    //Dischargeのみ
                    groupBoxEditPatternEdit.Enabled = true;
                    // Only a load is configured: editing is enabled, but Charge is removed from
                    // the choices.
                    groupBoxEditStepTable.Enabled = true;
                    buttonEditStepRead.Enabled = true;
                    buttonEditStepSave.Enabled = true;
                    buttonEditStepInsert.Enabled = true;
                    buttonEditStepDelete.Enabled = true;
                    groupBoxEditStepEdit.Visible = true; //パネルを表示
                    groupBoxEditStepEdit.Enabled = true; //編集モードを制限
                    // Sleep keeps row 0 at (7, 16).
                    radioButtonEditStepEditModeSleep.Left = pntEditStepEditModeRow[0].X;
                    radioButtonEditStepEditModeSleep.Top = pntEditStepEditModeRow[0].Y;
                    radioButtonEditStepEditModeCharge.Left = pntEditStepEditModeRow[1].X;
                    radioButtonEditStepEditModeCharge.Top = pntEditStepEditModeRow[1].Y;
                    // Discharge takes row 1 (Y 78), the spot Charge would hold, so with Charge
                    // hidden the two remaining radios sit on consecutive rows.
                    radioButtonEditStepEditModeDischarge.Left = pntEditStepEditModeRow[1].X;
                    radioButtonEditStepEditModeDischarge.Top = pntEditStepEditModeRow[1].Y;
                    radioButtonEditStepEditModeSleep.Visible = true;
                    radioButtonEditStepEditModeSleep.Enabled = true; //選択肢を制限
                    // Charge is both hidden and disabled, so it cannot be picked without a power
                    // supply.
                    radioButtonEditStepEditModeCharge.Visible = false;
                    radioButtonEditStepEditModeCharge.Enabled = false; //選択肢を制限
                    radioButtonEditStepEditModeDischarge.Visible = true;
                    radioButtonEditStepEditModeDischarge.Enabled = true; //選択肢を制限
                }
                else if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)) &&
                    (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
                {
                    //Chargeのみ
                    groupBoxEditPatternEdit.Enabled = true;
                    // Only a power supply is configured: Sleep and Charge are offered and
                    // Discharge is removed.
                    groupBoxEditStepTable.Enabled = true;
                    buttonEditStepRead.Enabled = true;
                    buttonEditStepSave.Enabled = true;
                    buttonEditStepInsert.Enabled = true;
                    buttonEditStepDelete.Enabled = true;
                    groupBoxEditStepEdit.Visible = true; //パネルを表示
                    groupBoxEditStepEdit.Enabled = true; //編集モードを制限
                    radioButtonEditStepEditModeSleep.Left = pntEditStepEditModeRow[0].X;
                    radioButtonEditStepEditModeSleep.Top = pntEditStepEditModeRow[0].Y;
                    radioButtonEditStepEditModeCharge.Left = pntEditStepEditModeRow[1].X;
                    radioButtonEditStepEditModeCharge.Top = pntEditStepEditModeRow[1].Y;
                    // Discharge is moved to its own row 2 position even though it is hidden just
                    // below.
                    radioButtonEditStepEditModeDischarge.Left = pntEditStepEditModeRow[2].X;
                    radioButtonEditStepEditModeDischarge.Top = pntEditStepEditModeRow[2].Y;
                    radioButtonEditStepEditModeSleep.Visible = true;
                    radioButtonEditStepEditModeSleep.Enabled = true; //選択肢を制限
                    radioButtonEditStepEditModeCharge.Visible = true;
                    radioButtonEditStepEditModeCharge.Enabled = true; //選択肢を制限
                    // Without a load, Discharge is hidden and disabled.
                    radioButtonEditStepEditModeDischarge.Visible = false;
                    radioButtonEditStepEditModeDischarge.Enabled = false; //選択肢を制限
                }
                else
                {
                    //すべて
                    groupBoxEditPatternEdit.Enabled = true;
                    // Both instruments are configured, so all editing controls are enabled.
                    groupBoxEditStepTable.Enabled = true;
                    buttonEditStepRead.Enabled = true;
                    buttonEditStepSave.Enabled = true;
                    buttonEditStepInsert.Enabled = true;
                    buttonEditStepDelete.Enabled = true;
                    groupBoxEditStepEdit.Visible = true; //パネルを表示
                    groupBoxEditStepEdit.Enabled = true; //編集モードを制限
                    // Each radio gets its own row, Sleep at Y 16, Charge at Y 78 and Discharge at
                    // Y 140, and all three are shown and enabled.
                    radioButtonEditStepEditModeSleep.Left = pntEditStepEditModeRow[0].X;
                    radioButtonEditStepEditModeSleep.Top = pntEditStepEditModeRow[0].Y;
                    radioButtonEditStepEditModeCharge.Left = pntEditStepEditModeRow[1].X;
                    radioButtonEditStepEditModeCharge.Top = pntEditStepEditModeRow[1].Y;
                    radioButtonEditStepEditModeDischarge.Left = pntEditStepEditModeRow[2].X;
                    radioButtonEditStepEditModeDischarge.Top = pntEditStepEditModeRow[2].Y;
                    radioButtonEditStepEditModeSleep.Visible = true;
                    radioButtonEditStepEditModeSleep.Enabled = true; //選択肢を制限
                    radioButtonEditStepEditModeCharge.Visible = true;
                    radioButtonEditStepEditModeCharge.Enabled = true; //選択肢を制限
                    radioButtonEditStepEditModeDischarge.Visible = true;
                    radioButtonEditStepEditModeDischarge.Enabled = true; //選択肢を制限
                }


            }
            catch (System.Exception ex)
            {
                //エラーメッセージの表示
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion
    }
}
