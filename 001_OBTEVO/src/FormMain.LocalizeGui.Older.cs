/*
 * Rewrites the visible text of the main form for the language number it is given. The number goes
 * to Localize.SetCulture, the system settings object is passed to XmlSystem.WriteXmlSystemFile,
 * and then toolbar buttons, grid headers, labels, check boxes, menu items and group boxes get
 * their text from Localize.GetResourceString, often with a unit suffix added here. The work runs
 * in one pass grouped by screen area, in this order: toolbar, test, analysis, edit, device and
 * option controls. Besides text, it swaps the user drop-down's image by user level, rewrites the
 * trailing two rows of the analysis result grid, rebuilds the language combo box's items while
 * keeping the selected position, and picks a font for four folder text boxes from the language
 * number. An exception ends the pass where it occurs and is reported through a message call, and a
 * forced garbage collection follows in the finally block.
 */
using System;
using NationalInstruments.NI4882;
using System.Reflection;
using System.Windows.Forms;
using OBTEVO.Properties;
using System.Xml.Serialization;

using System.Drawing;
using System.Management;
using System.Security.Cryptography;

using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;

namespace OBTEVO
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Uses the language Int32 in only two places: it is handed to Localize.SetCulture before any
    /// text lookup, and at the end it is compared with 0 to choose the folder text box font. All
    /// other strings come from fixed Localize.GetResourceString keys. A control that needs
    /// translated text must get its own assignment here, or this method leaves its text unchanged.
    /// </summary>
    void mLocalizeGui(Int32 language)
    {
      // The whole relabeling pass sits in one try block, so the first exception stops it at that
      // line. Controls assigned earlier already show the new text, later ones keep their old text,
      // and the font switch at the end is skipped. A likely trigger is a grid column key below
      // that does not exist: Columns[name] then yields null, and setting HeaderText on it throws.
      try
      {
        // This call comes first, so it has run before every GetResourceString lookup in the
        // method. A lookup moved above it would fetch its string before the culture call.
        Localize.SetCulture(language);

        // Public.XmlSystemInfo is passed by ref, so the callee may replace the object itself and
        // not only change its fields. The title and user level checks below read
        // Public.XmlSystemInfo only after this call, so they see whatever it holds afterward.
        XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

        // The title is not looked up by key. It joins the product name and software version from
        // the system info with one space, so it is the same in every language and changes only
        // when those two values change.
        this.Text = Public.XmlSystemInfo.SystemInfo.ProductName +
                    " " +
                    Public.XmlSystemInfo.SystemInfo.SoftwareVersion;

        //ツールバー
        this.toolStripButtonTest.Text = Localize.GetResourceString("Ctr Text Test");
        // The toolbar reuses generic keys. "Ctr Text Test" used for the first button is also the
        // key for the test monitor grid's Test column and its context menu item, so one resource
        // string drives all three.
        this.toolStripButtonAnalysis.Text = Localize.GetResourceString("Ctr Text Analysis");
        this.toolStripButtonEdit.Text = Localize.GetResourceString("Ctr Text Edit");
        this.toolStripButtonDevice.Text = Localize.GetResourceString("Ctr Text Device");
        this.toolStripButtonOption.Text = Localize.GetResourceString("Ctr Text Option");
        this.toolStripButtonHelp.Text = Localize.GetResourceString("Ctr Text Help");
        //ツールバーのプルダウンメニュー
        if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Operator))
        {
          // The drop-down is updated only when UserLevel equals the Int32 value of
          // Public.UserLevel.Operator or of Public.UserLevel.Administrator. For any other number
          // neither branch runs, and the button keeps its previous text and image. The enum member
          // is converted with Convert.ToInt32 so that it can be compared with the stored number.
          this.toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Operator");
          this.toolStripDropDownButtonUser.Image = Resources.User_32;
        }
        else if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Administrator))
        {
          this.toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Administrator");
          // Besides the text, the image is swapped: User_32 in the operator branch and
          // Edit_User_32 here, both from the project's Resources class. On a match, the icon
          // therefore follows the current level each time this method runs.
          this.toolStripDropDownButtonUser.Image = Resources.Edit_User_32;
        }
        // These two menu items are relabeled on every call regardless of the user level checks
        // above. They reuse the same Operator and Administrator keys as the drop-down button's
        // text.
        this.toolStripMenuItemUserOperator.Text = Localize.GetResourceString("Ctr Text Operator");
        this.toolStripMenuItemUserAdministrator.Text = Localize.GetResourceString("Ctr Text Administrator");

        //テスト
        this.buttonTestMonitorPlay.Text = Localize.GetResourceString("Ctr Text Start");
        // Check box texts get their unit appended outside the resource string, so "[V]" and "[A]"
        // stay the same in every language. The same pattern recurs through the rest of the method
        // with [s], [Ah], [W] and [Ω].
        this.buttonTestMonitorStop.Text = Localize.GetResourceString("Ctr Text Stop");
        this.checkBoxTestChartVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
        this.checkBoxTestChartCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
        //dataGridView
        this.dataGridViewTestMonitor.Columns["ChannelNo"].HeaderText = Localize.GetResourceString("Ctr Text Ch");
        // Grid columns are addressed by their Name, not by index. Reordering columns does not
        // affect these lines, but renaming a column such as "ChannelName" without changing the
        // string here makes Columns return null, which throws into the catch block.
        this.dataGridViewTestMonitor.Columns["ChannelName"].HeaderText = Localize.GetResourceString("Ctr Text Name");
        this.dataGridViewTestMonitor.Columns["PatternNo"].HeaderText = Localize.GetResourceString("Ctr Text Pattern");
        this.dataGridViewTestMonitor.Columns["Test"].HeaderText = Localize.GetResourceString("Ctr Text Test");
        this.dataGridViewTestMonitor.Columns["TestTime"].HeaderText = Localize.GetResourceString("Ctr Text Time") + "[s]";
        this.dataGridViewTestMonitor.Columns["RepeatCnt"].HeaderText = Localize.GetResourceString("Ctr Text Repeat");
        this.dataGridViewTestMonitor.Columns["StepNo"].HeaderText = Localize.GetResourceString("Ctr Text Step");
        this.dataGridViewTestMonitor.Columns["StepMode"].HeaderText = Localize.GetResourceString("Ctr Text Mode");
        this.dataGridViewTestMonitor.Columns["Parameter"].HeaderText = Localize.GetResourceString("Ctr Text Parameter");
        // TestTime and StepTime both get the "Ctr Text Time" string plus "[s]". The two columns
        // therefore show identical header text and differ only in their position.
        this.dataGridViewTestMonitor.Columns["StepTime"].HeaderText = Localize.GetResourceString("Ctr Text Time") + "[s]";
        this.dataGridViewTestMonitor.Columns["Voltage"].HeaderText = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
        this.dataGridViewTestMonitor.Columns["Current"].HeaderText = Localize.GetResourceString("Ctr Text Current") + "[A]";
        this.dataGridViewTestMonitor.Columns["Chart"].HeaderText = Localize.GetResourceString("Ctr Text Chart");
        //コンテキストメニュー
        this.toolStripMenuItemTestChartDisplay.Text = Localize.GetResourceString("Ctr Text Display");
        // Voltage and Current here reuse the check box keys but carry no unit suffix, so the menu
        // entries and the check boxes differ by the bracketed unit alone.
        this.toolStripMenuItemTestChartDisplayLegend.Text = Localize.GetResourceString("Ctr Text Legend");
        this.toolStripMenuItemTestChartDisplayVoltage.Text = Localize.GetResourceString("Ctr Text Voltage");
        this.toolStripMenuItemTestChartDisplayCurrent.Text = Localize.GetResourceString("Ctr Text Current");
        this.toolStripMenuItemTestChartColor.Text = Localize.GetResourceString("Ctr Text Color");
        this.toolStripMenuItemTestChartColorWhite.Text = Localize.GetResourceString("Ctr Text White");
        this.toolStripMenuItemTestChartColorGray.Text = Localize.GetResourceString("Ctr Text Gray");
        this.toolStripMenuItemTestChartColorBlack.Text = Localize.GetResourceString("Ctr Text Black");
        this.toolStripMenuItemTestMonitorPattern.Text = Localize.GetResourceString("Ctr Text Pattern");
        this.toolStripMenuItemTestMonitorPatternAllSame.Text = Localize.GetResourceString("Ctr Text AllSame");
        // AllOff is looked up for three submenus (pattern, test and chart), and AllOn for two, so
        // a single resource entry covers each group of entries.
        this.toolStripMenuItemTestMonitorPatternAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");
        this.toolStripMenuItemTestMonitorTest.Text = Localize.GetResourceString("Ctr Text Test");
        this.toolStripMenuItemTestMonitorTestAllOn.Text = Localize.GetResourceString("Ctr Text AllOn");
        this.toolStripMenuItemTestMonitorTestAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");
        this.toolStripMenuItemTestMonitorChart.Text = Localize.GetResourceString("Ctr Text Chart");
        this.toolStripMenuItemTestMonitorChartAllOn.Text = Localize.GetResourceString("Ctr Text AllOn");
        this.toolStripMenuItemTestMonitorChartAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");

        //解析
        this.buttonAnalysisChartUpdate.Text = Localize.GetResourceString("Ctr Text Update");
        // The analysis tab repeats the test tab's chart check box construction: the same Voltage
        // and Current keys, with the unit again added here rather than taken from the resource.
        this.buttonAnalysisChartPrint.Text = Localize.GetResourceString("Ctr Text Print");
        this.checkBoxAnalysisChartVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
        this.checkBoxAnalysisChartCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
        //dataGridView
        this.dataGridViewAnalysisResult.Columns["ChannelNo"].HeaderText = Localize.GetResourceString("Ctr Text Ch");
        // The Ch key is shared by the ChannelNo column of the test monitor, analysis result and
        // channel table grids, so all three headers change together.
        this.dataGridViewAnalysisResult.Columns["FileName"].HeaderText = Localize.GetResourceString("Ctr Text FileName");
        this.dataGridViewAnalysisResult.Columns["Time"].HeaderText = Localize.GetResourceString("Ctr Text Time") + "[s]";
        this.dataGridViewAnalysisResult.Columns["Voltage"].HeaderText = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
        this.dataGridViewAnalysisResult.Columns["Current"].HeaderText = Localize.GetResourceString("Ctr Text Current") + "[A]";
        // The column keyed "Power" is headed with the AmpereHour string and "[Ah]", so its header
        // text and its column name differ. Code that locates this column must use "Power".
        this.dataGridViewAnalysisResult.Columns["Power"].HeaderText = Localize.GetResourceString("Ctr Text AmpereHour") + "[Ah]";
        this.dataGridViewAnalysisResult.Columns["Chart"].HeaderText = Localize.GetResourceString("Ctr Text Chart");
        // The trailing rows are rewritten only when the grid has more than four rows and
        // m_AnalysisInfo has a Length above 1. With four rows or fewer, or with a Length of 1 or
        // less, no result row cells are changed by this method.
        if (this.dataGridViewAnalysisResult.RowCount > 4)
        {
          if (m_AnalysisInfo.Length > 1)
          {
            // RowCount - 2 and RowCount - 1 address the last two rows; with 7 rows those are
            // indexes 5 and 6. The first gets the Average string in its ChannelNo cell and the
            // second the Maximum string, and both FileName cells are set to an empty string. No
            // other cells of those rows are touched here.
            dataGridViewAnalysisResult["ChannelNo", this.dataGridViewAnalysisResult.RowCount - 2].Value = Localize.GetResourceString("Ctr Text Average");
            dataGridViewAnalysisResult["FileName", this.dataGridViewAnalysisResult.RowCount - 2].Value = "";
            dataGridViewAnalysisResult["ChannelNo", this.dataGridViewAnalysisResult.RowCount - 1].Value = Localize.GetResourceString("Ctr Text Maximum");
            dataGridViewAnalysisResult["FileName", this.dataGridViewAnalysisResult.RowCount - 1].Value = "";
          }
        }
        //コンテキストメニュー
        this.toolStripMenuItemAnalysisChannelFileDelete.Text = Localize.GetResourceString("Ctr Text Delete");
        // The chart menu entries that follow mirror the test tab's chart menu one for one, using
        // the same keys for Display, Legend, Voltage, Current and the three colors. A change to
        // one list usually needs the same change in the other.
        this.toolStripMenuItemAnalysisChannelFileRename.Text = Localize.GetResourceString("Ctr Text Rename");
        this.toolStripMenuItemAnalysisChartDisplay.Text = Localize.GetResourceString("Ctr Text Display");
        this.toolStripMenuItemAnalysisChartDisplayLegend.Text = Localize.GetResourceString("Ctr Text Legend");
        this.toolStripMenuItemAnalysisChartDisplayVoltage.Text = Localize.GetResourceString("Ctr Text Voltage");
        this.toolStripMenuItemAnalysisChartDisplayCurrent.Text = Localize.GetResourceString("Ctr Text Current");
        this.toolStripMenuItemAnalysisChartColor.Text = Localize.GetResourceString("Ctr Text Color");
        this.toolStripMenuItemAnalysisChartColorWhite.Text = Localize.GetResourceString("Ctr Text White");
        this.toolStripMenuItemAnalysisChartColorGray.Text = Localize.GetResourceString("Ctr Text Gray");
        this.toolStripMenuItemAnalysisChartColorBlack.Text = Localize.GetResourceString("Ctr Text Black");
        this.toolStripMenuItemAnalysisResultChart.Text = Localize.GetResourceString("Ctr Text Chart");
        this.toolStripMenuItemAnalysisResultChartAllOn.Text = Localize.GetResourceString("Ctr Text AllOn");
        this.toolStripMenuItemAnalysisResultChartAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");
        this.checkBoxAnalysisChartStep.Text = Localize.GetResourceString("Ctr Text Step");
        //印刷
        this.labelAnalysisPrintTitle.Text = Localize.GetResourceString("Ctr Text PrintTitle") + ":";

        //編集
        //パターンテーブル
        this.groupBoxEditPatternTable.Text = Localize.GetResourceString("Ctr Text PatternTable");
        // The No and Name keys are short, shared captions. "Ctr Text No" also labels the pattern
        // edit number and the step table number column, so one resource entry drives all of them.
        this.dataGridViewEditPatternTable.Columns["PatternNo"].HeaderText = Localize.GetResourceString("Ctr Text No");
        this.dataGridViewEditPatternTable.Columns["PatternName"].HeaderText = Localize.GetResourceString("Ctr Text Name");
        this.buttonEditPatternRead.Text = Localize.GetResourceString("Ctr Text Read");
        this.buttonEditPatternSave.Text = Localize.GetResourceString("Ctr Text Save");
        this.buttonEditPatternDelete.Text = Localize.GetResourceString("Ctr Text Delete");
        //パターン編集
        this.groupBoxEditPatternEdit.Text = Localize.GetResourceString("Ctr Text PatternEdit");
        // Form field labels get a trailing colon added here, while the step table's heading labels
        // below are set without one.
        this.labelEditPatternEditNo.Text = Localize.GetResourceString("Ctr Text No") + ":";
        this.labelEditPatternEditName.Text = Localize.GetResourceString("Ctr Text Name") + ":";
        this.labelEditPatternEditRepeatCnt.Text = Localize.GetResourceString("Ctr Text Repeat") + ":";
        //ステップテーブル
        this.groupBoxEditStepTable.Text = Localize.GetResourceString("Ctr Text StepTable");
        this.labelEditStepTableNo.Text = Localize.GetResourceString("Ctr Text No");
        this.labelEditStepTableMode.Text = Localize.GetResourceString("Ctr Text Mode");
        this.labelEditStepTableParameter.Text = Localize.GetResourceString("Ctr Text Parameter");
        this.labelEditStepTableEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
        this.labelEditStepTableErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
        this.labelEditStepTableEndConditionTime.Text = Localize.GetResourceString("Ctr Text Time") + "[s]";
        this.labelEditStepTableEndConditionVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
        this.labelEditStepTableEndConditionCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
        this.labelEditStepTableEndConditionPower.Text = Localize.GetResourceString("Ctr Text Power") + "[W]";
        this.labelEditStepTableErrorDetectionVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
        this.labelEditStepTableErrorDetectionCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
        // Ten labels, from the end condition voltage pair to the error detection current pair,
        // share only the Upper and Lower keys. The text alone does not tell them apart, so keep
        // each assignment on its matching Hi or Lo control.
        this.labelEditStepTableEndConditionVoltageHi.Text = Localize.GetResourceString("Ctr Text Upper");
        this.labelEditStepTableEndConditionVoltageLo.Text = Localize.GetResourceString("Ctr Text Lower");
        this.labelEditStepTableEndConditionCurrentHi.Text = Localize.GetResourceString("Ctr Text Upper");
        this.labelEditStepTableEndConditionCurrentLo.Text = Localize.GetResourceString("Ctr Text Lower");
        this.labelEditStepTableEndConditionPowerHi.Text = Localize.GetResourceString("Ctr Text Upper");
        this.labelEditStepTableEndConditionPowerLo.Text = Localize.GetResourceString("Ctr Text Lower");
        this.labelEditStepTableErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Upper");
        this.labelEditStepTableErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Lower");
        this.labelEditStepTableErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Upper");
        this.labelEditStepTableErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Lower");
        this.buttonEditStepRead.Text = Localize.GetResourceString("Ctr Text Read");
        this.buttonEditStepSave.Text = Localize.GetResourceString("Ctr Text Save");
        this.buttonEditStepInsert.Text = Localize.GetResourceString("Ctr Text Insert");
        this.buttonEditStepDelete.Text = Localize.GetResourceString("Ctr Text Delete");
        //ステップ編集
        this.groupBoxEditStepEdit.Text = Localize.GetResourceString("Ctr Text StepEdit");
        this.groupBoxEditStepEditMode.Text = Localize.GetResourceString("Ctr Text Mode");
        // The three mode radio buttons and the three mode group boxes below use the same Sleep,
        // Charge and Discharge keys, so each radio label and its matching group title show
        // identical text.
        this.radioButtonEditStepEditModeSleep.Text = Localize.GetResourceString("Ctr Text Sleep");
        this.radioButtonEditStepEditModeCharge.Text = Localize.GetResourceString("Ctr Text Charge");
        this.radioButtonEditStepEditModeDischarge.Text = Localize.GetResourceString("Ctr Text Discharge");
        //Sleep
        this.groupBoxEditStepEditModeSleep.Text = Localize.GetResourceString("Ctr Text Sleep");
        this.labelEditStepEditModeSleepEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
        this.labelEditStepEditModeSleepWatchTime.Text = Localize.GetResourceString("Ctr Text Time") + "[s]";
        //Charge
        this.groupBoxEditStepEditModeCharge.Text = Localize.GetResourceString("Ctr Text Charge");
        this.labelEditStepEditModeChargeParameter.Text = Localize.GetResourceString("Ctr Text Parameter");
        // Parameter labels combine the quantity, its unit and a colon; for example, the Voltage
        // string followed by "[V]:". The charge block has voltage, current and power fields, and
        // the discharge block adds a resistance field ending in "[Ω]:".
        this.labelEditStepEditModeChargeParameterVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]:";
        this.labelEditStepEditModeChargeParameterCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]:";
        this.labelEditStepEditModeChargeParameterPower.Text = Localize.GetResourceString("Ctr Text Power") + "[W]:";
        this.labelEditStepEditModeChargeEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
        this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Text = Localize.GetResourceString("Ctr Text Time") + "[s]";
        // Limit check box texts are built from two lookups around a literal unit: the quantity
        // string, then the unit with a trailing space, then Upper or Lower. With Voltage and
        // Upper, this yields the voltage string, "[V] " and the upper string in that order.
        this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
        //Discharge
        this.groupBoxEditStepEditModeDischarge.Text = Localize.GetResourceString("Ctr Text Discharge");
        this.labelEditStepEditModeDischargeMode.Text = Localize.GetResourceString("Ctr Text Mode");
        this.labelEditStepEditModeDischargeRange.Text = Localize.GetResourceString("Ctr Text Range");
        // Range labels put the quantity before a bare colon with no unit, unlike the parameter
        // labels that follow.
        this.labelEditStepEditModeDischargeRangeCurrent.Text = Localize.GetResourceString("Ctr Text Current") + ":";
        this.labelEditStepEditModeDischargeRangeVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + ":";
        this.labelEditStepEditModeDischargeParameter.Text = Localize.GetResourceString("Ctr Text Parameter");
        this.labelEditStepEditModeDischargeParameterVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]:";
        this.labelEditStepEditModeDischargeParameterCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]:";
        this.labelEditStepEditModeDischargeParameterPower.Text = Localize.GetResourceString("Ctr Text Power") + "[W]:";
        this.labelEditStepEditModeDischargeParameterResistance.Text = Localize.GetResourceString("Ctr Text Resistance") + "[Ω]:";
        this.checkBoxEditStepEditModeDischargeModeCrShort.Text = Localize.GetResourceString("Ctr Text Short");
        this.checkBoxEditStepEditModeDischargeModeCrOpen.Text = Localize.GetResourceString("Ctr Text ResistOpen");
        this.labelEditStepEditModeDischargeEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
        this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Text = Localize.GetResourceString("Ctr Text Time") + "[s]";
        // The discharge end conditions are lower limits for voltage, current and power, while the
        // charge block above has an upper voltage and a lower current limit. Each check box has
        // its own assignment, so a new limit control needs a new line here.
        this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
        this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
        this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Text = Localize.GetResourceString("Ctr Text Power") + "[W] " + Localize.GetResourceString("Ctr Text Lower");
        //ERROR
        this.labelEditStepEditModeDischargeErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
        // Error detection uses four check boxes per mode (voltage and current, each Upper and
        // Lower), repeated for Discharge, Charge and Sleep in that order. The twelve assignments
        // differ only in the control name, so a change to the text pattern has to be made in all
        // three blocks.
        this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
        this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
        this.labelEditStepEditModeChargeErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
        this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
        this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
        this.labelEditStepEditModeSleepErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
        this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
        this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Upper");
        this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
        //コンテキストメニュー
        this.toolStripMenuItemEditPatternTableRead.Text = Localize.GetResourceString("Ctr Text Read");
        // The pattern and step table menus reuse the Read, Save, Delete and Insert keys of the
        // buttons beside those tables, so each menu entry and its matching button show the same
        // word.
        this.toolStripMenuItemEditPatternTableSave.Text = Localize.GetResourceString("Ctr Text Save");
        this.toolStripMenuItemEditPatternTableDelete.Text = Localize.GetResourceString("Ctr Text Delete");
        this.toolStripMenuItemEditStepTableRead.Text = Localize.GetResourceString("Ctr Text Read");
        this.toolStripMenuItemEditStepTableSave.Text = Localize.GetResourceString("Ctr Text Save");
        this.toolStripMenuItemEditStepTableInsert.Text = Localize.GetResourceString("Ctr Text Insert");
        this.toolStripMenuItemEditStepTableDelete.Text = Localize.GetResourceString("Ctr Text Delete");

        //デバイス
        //基本機器設定
        this.groupBoxDevicePowerSupply.Text = Localize.GetResourceString("Ctr Text PowerSupply");
        // The power supply and electronic load groups are built in parallel. Series, Model,
        // MasterSlave and Interface are shared keys, while the limit labels use device-specific
        // keys such as PowerSupplyLimitVoltage and ElectronicLoadLimitVoltage.
        this.labelDevicePowerSupplySeries.Text = Localize.GetResourceString("Ctr Text Series") + ":";
        this.labelDevicePowerSupplyModel.Text = Localize.GetResourceString("Ctr Text Model") + ":";
        this.labelDevicePowerSupplyMasterSlave.Text = Localize.GetResourceString("Ctr Text MasterSlave") + ":";
        this.labelDevicePowerSupplyLimitVoltage.Text = Localize.GetResourceString("Ctr Text PowerSupplyLimitVoltage") + "[V]:";
        this.labelDevicePowerSupplyLimitCurrent.Text = Localize.GetResourceString("Ctr Text PowerSupplyLimitCurrent") + "[A]:";
        this.labelDevicePowerSupplyLimitPower.Text = Localize.GetResourceString("Ctr Text PowerSupplyLimitPower") + "[W]:";
        this.labelDevicePowerSupplyInterface.Text = Localize.GetResourceString("Ctr Text Interface") + ":";
        this.groupBoxDeviceElectronicLoad.Text = Localize.GetResourceString("Ctr Text ElectronicLoad");
        this.labelDeviceElectronicLoadSeries.Text = Localize.GetResourceString("Ctr Text Series") + ":";
        this.labelDeviceElectronicLoadModel.Text = Localize.GetResourceString("Ctr Text Model") + ":";
        this.labelDeviceElectronicLoadMasterSlave.Text = Localize.GetResourceString("Ctr Text MasterSlave") + ":";
        this.labelDeviceElectronicLoadLimitVoltage.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitVoltage") + "[V]:";
        this.labelDeviceElectronicLoadLimitCurrent.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitCurrent") + "[A]:";
        this.labelDeviceElectronicLoadLimitPower.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitPower") + "[W]:";
        this.labelDeviceElectronicLoadLimitResistance.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitResistance") + "[Ω]:";
        // Both resistance limit labels use the same key. This one appends a newline, four spaces
        // and "(X10)[Ω]:", so its text runs over two lines, with the second line indented.
        this.labelDeviceElectronicLoadLimitResistanceX10.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitResistance") + "\n    (X10)[Ω]:";
        this.labelDeviceElectronicLoadInterface.Text = Localize.GetResourceString("Ctr Text Interface") + ":";
        this.buttonDeviceUpdate.Text = Localize.GetResourceString("Ctr Text Update");
        //チャンネルテーブル
        this.groupBoxDeviceChannelTable.Text = Localize.GetResourceString("Ctr Text ChannelTable");
        //dataGridView
        this.dataGridViewDeviceChannelTable.Columns["ChannelNo"].HeaderText = Localize.GetResourceString("Ctr Text Ch");
        this.dataGridViewDeviceChannelTable.Columns["ChannelName"].HeaderText = Localize.GetResourceString("Ctr Text ChannelName");
        // These header texts hold a line break between the device name and the field name; for
        // example, the PowerSupply string and the PCAddress string are on separate lines of one
        // header.
        this.dataGridViewDeviceChannelTable.Columns["PowerSupplyPcAddress"].HeaderText = Localize.GetResourceString("Ctr Text PowerSupply") + "\n" + Localize.GetResourceString("Ctr Text PCAddress");
        this.dataGridViewDeviceChannelTable.Columns["PowerSupplyChannel"].HeaderText = Localize.GetResourceString("Ctr Text PowerSupply") + "\n" + Localize.GetResourceString("Ctr Text Channel");
        this.dataGridViewDeviceChannelTable.Columns["ElectronicLoadPcAddress"].HeaderText = Localize.GetResourceString("Ctr Text ElectronicLoad") + "\n" + Localize.GetResourceString("Ctr Text PCAddress");
        this.dataGridViewDeviceChannelTable.Columns["ElectronicLoadChannel"].HeaderText = Localize.GetResourceString("Ctr Text ElectronicLoad") + "\n" + Localize.GetResourceString("Ctr Text Channel");
        this.buttonDeviceChannelRead.Text = Localize.GetResourceString("Ctr Text Read");
        this.buttonDeviceChannelSave.Text = Localize.GetResourceString("Ctr Text Save");
        this.buttonDeviceChannelInsert.Text = Localize.GetResourceString("Ctr Text Insert");
        this.buttonDeviceChannelDelete.Text = Localize.GetResourceString("Ctr Text Delete");
        // This button uses the CommunicationTest key, while the two per-device test buttons in the
        // channel edit group use ConnectionTest.
        this.buttonDeviceChannelTimeTest.Text = Localize.GetResourceString("Ctr Text CommunicationTest");
        //チャンネル編集
        this.groupBoxDeviceChannelEdit.Text = Localize.GetResourceString("Ctr Text ChannelEdit");
        this.labelDeviceChannelEditChannelName.Text = Localize.GetResourceString("Ctr Text Name") + ":";
        this.groupBoxDeviceChannelEditPowerSupply.Text = Localize.GetResourceString("Ctr Text PowerSupply");
        // Each device group in channel edit gets its PC address, IP address and channel labels
        // from the same keys. The two groups therefore read alike and differ only in their group
        // box titles.
        this.labelDeviceChannelEditPowerSupplyPcAddress.Text = Localize.GetResourceString("Ctr Text PCAddress") + ":";
        this.labelDeviceChannelEditPowerSupplyIpAddress.Text = Localize.GetResourceString("Ctr Text IpAddress") + ":";
        this.labelDeviceChannelEditPowerSupplyChannel.Text = Localize.GetResourceString("Ctr Text Channel") + ":";
        this.buttonDeviceChannelEditPowerSupply.Text = Localize.GetResourceString("Ctr Text ConnectionTest");
        this.groupBoxDeviceChannelEditElectronicLoad.Text = Localize.GetResourceString("Ctr Text ElectronicLoad");
        this.labelDeviceChannelEditElectronicLoadPcAddress.Text = Localize.GetResourceString("Ctr Text PCAddress") + ":";
        this.labelDeviceChannelEditElectronicLoadIpAddress.Text = Localize.GetResourceString("Ctr Text IpAddress") + ":";
        this.labelDeviceChannelEditElectronicLoadChannel.Text = Localize.GetResourceString("Ctr Text Channel") + ":";
        this.buttonDeviceChannelEditElectronicLoad.Text = Localize.GetResourceString("Ctr Text ConnectionTest");
        //コンテキストメニュー
        this.toolStripMenuItemDeviceChannelTableRead.Text = Localize.GetResourceString("Ctr Text Read");
        // The channel table menu repeats the Read, Save, Insert and Delete keys of the four
        // channel buttons above.
        this.toolStripMenuItemDeviceChannelTableSave.Text = Localize.GetResourceString("Ctr Text Save");
        this.toolStripMenuItemDeviceChannelTableInsert.Text = Localize.GetResourceString("Ctr Text Insert");
        this.toolStripMenuItemDeviceChannelTableDelete.Text = Localize.GetResourceString("Ctr Text Delete");

        //オプション
        //画面設定
        this.groupBoxOptionDisplay.Text = Localize.GetResourceString("Ctr Text DisplaySetting");
        this.labelOptionDisplayLanguage.Text = Localize.GetResourceString("Ctr Text Language") + ":";
        // The combo box is disabled during the rebuild and enabled again afterward. Items.Clear
        // resets the selection to -1, so the current index is saved first and restored once the
        // four new entries exist.
        this.comboBoxOptionDisplayLanguage.Enabled = false;
        Int32 SelectedIndex = this.comboBoxOptionDisplayLanguage.SelectedIndex;
        this.comboBoxOptionDisplayLanguage.Items.Clear();
        // Entries are added in a fixed order, and the saved index is restored by position. With a
        // saved index of 2, the third entry added here is selected again, now in the new language.
        // Reordering these Add calls changes which entry the old index selects. An index above 3
        // would fall outside the four entries and throw ArgumentOutOfRangeException.
        this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text Japanese"));
        this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text English"));
        this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text ChineseSimplified"));
        this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text ChineseTraditional"));
        // A saved index of -1, meaning nothing was selected, is written back as -1 and leaves the
        // box without a selection.
        this.comboBoxOptionDisplayLanguage.SelectedIndex = SelectedIndex;
        this.comboBoxOptionDisplayLanguage.Enabled = true;
        //ユーザ設定
        this.groupBoxOptionUser.Text = Localize.GetResourceString("Ctr Text UserSetting");
        this.labelOptionUserPassword.Text = Localize.GetResourceString("Ctr Text AdministratorPassword") + ":";
        this.buttonOptionUserUpdate.Text = Localize.GetResourceString("Ctr Text Update");
        //フォルダ設定
        this.groupBoxOptionFolder.Text = Localize.GetResourceString("Ctr Text FolderSetting");
        this.labelOptionFolderSystem.Text = Localize.GetResourceString("Ctr Text SystemFile") + ":";
        this.labelOptionFolderTemp.Text = Localize.GetResourceString("Ctr Text TempFile") + ":";
        this.labelOptionFolderPattern.Text = Localize.GetResourceString("Ctr Text PatternFile") + ":";
        this.labelOptionFolderTestResult.Text = Localize.GetResourceString("Ctr Text TestResultFile") + ":";
        // The four browse buttons take their caption from the "Ctr Text ..." key like any other
        // control, so even this short text comes from the resource lookup.
        this.buttonOptionFolderSystem.Text = Localize.GetResourceString("Ctr Text ...");
        this.buttonOptionFolderTemp.Text = Localize.GetResourceString("Ctr Text ...");
        this.buttonOptionFolderPattern.Text = Localize.GetResourceString("Ctr Text ...");
        this.buttonOptionFolderTestResult.Text = Localize.GetResourceString("Ctr Text ...");
        //デバイス保護
        this.checkBoxOptionTestNotCheckAlert.Text = Localize.GetResourceString("Ctr Text NotCheckAlert");
        //テスト設定
        this.groupBoxOptionTest.Text = Localize.GetResourceString("Ctr Text TestSetting");
        // The interval labels wrap a separately looked-up unit string in brackets added here,
        // followed by a colon. The key itself is spelled "Ctr Text [sec]", and the text shown
        // depends on what that resource holds.
        this.labelOptionTestDataSamplingInterval.Text = Localize.GetResourceString("Ctr Text DataSamplingInterval") + " [" + Localize.GetResourceString("Ctr Text [sec]") + "]:";
        this.labelOptionTestChartUpdateInterval.Text = Localize.GetResourceString("Ctr Text ChartUpdateInterval") + " [" + Localize.GetResourceString("Ctr Text [sec]") + "]:";
        this.checkBoxOptionTestSaveTestResult.Text = Localize.GetResourceString("Ctr Text SaveTestResult");
        //ログファイル設定
        this.groupBoxOptionLog.Text = Localize.GetResourceString("Ctr Text LogFileSetting");
        this.checkBoxOptionLogSave.Text = Localize.GetResourceString("Ctr Text LogFileSave");
        // The maintenance days label follows the same pattern, with the Day string as its
        // bracketed unit.
        this.labelOptionLogMaintenanceDays.Text = Localize.GetResourceString("Ctr Text LogFileMaintenanceDays") + " [" + Localize.GetResourceString("Ctr Text Day") + "]:";
        //設定ファイルのインポート・エクスポート
        this.groupBoxOptionImportExport.Text = Localize.GetResourceString("Ctr Text Import") + "/" + Localize.GetResourceString("Ctr Text Export");
        // The group title joins the Import and Export strings with a slash, and the two buttons
        // reuse those same keys, so the title always names both buttons.
        this.buttonOptionImportExportImport.Text = Localize.GetResourceString("Ctr Text Import");
        this.buttonOptionImportExportExport.Text = Localize.GetResourceString("Ctr Text Export");
        //言語情報によって表示フォントを変える
        if (language == 0)
        {
          // Only the four folder path text boxes get a language-dependent font: a language value
          // of 0 selects MS UI Gothic at 9 points. Each call creates new Font objects and assigns
          // them to these boxes, replacing the fonts they had.
          this.textBoxOptionFolderSystem.Font = new Font("MS UI Gothic", 9);
          this.textBoxOptionFolderTemp.Font = new Font("MS UI Gothic", 9);
          this.textBoxOptionFolderPattern.Font = new Font("MS UI Gothic", 9);
          this.textBoxOptionFolderTestResult.Font = new Font("MS UI Gothic", 9);
        }
        else
        {
          // Any language number other than 0, including negative values, takes this branch and
          // gets Arial at 9 points.
          this.textBoxOptionFolderSystem.Font = new Font("Arial", 9);
          this.textBoxOptionFolderTemp.Font = new Font("Arial", 9);
          this.textBoxOptionFolderPattern.Font = new Font("Arial", 9);
          this.textBoxOptionFolderTestResult.Font = new Font("Arial", 9);
        }
      }
      catch (Exception ex)
      {
        // The exception message goes to Public.MessageBoxShow with an OK button, an error icon and
        // a caption built by reflection, here "OBTEVO.FormMain.mLocalizeGui". The caption is
        // therefore not a hard-coded string. The exception is not rethrown, so the caller
        // continues as if the method had returned normally.
        Public.MessageBoxShow(ex.Message,
          MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
          MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // The finally block runs after both a completed pass and a caught exception. GC.Collect
        // forces a collection, and GC.WaitForPendingFinalizers blocks until the finalizers queued
        // by it have run, so the method returns only after that work is done.
        GC.Collect();
        GC.WaitForPendingFinalizers();
      }
    }
  }
}
