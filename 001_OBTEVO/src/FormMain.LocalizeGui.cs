/*
 * Relabels the whole main window after the user picks a display language. mLocalizeGui first
 * switches the culture through Localize and writes the system settings held in
 * Public.XmlSystemInfo. It then assigns each caption from a resource key via
 * Localize.GetResourceString, working through the toolbar, test monitor, CAN panel, analysis,
 * edit, device and option pages in turn. Unit suffixes, colons, brackets and line breaks are
 * appended in code, so the resources hold only the bare words. Combo boxes whose items are
 * captions are cleared and refilled, and only the language combo keeps its selection, by index.
 * The run state is then reset to Standby, and a full garbage collection runs in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using System.Management;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Switches the UI culture to the given language, saves the system settings, then relabels
        /// every screen of the main window. All steps run in one try block. An exception stops the
        /// relabelling at the failing control, shows a message box, and leaves the controls after
        /// it in the previous language.
        /// </summary>
        private void mLocalizeGui(int language)
        {
            // The language argument goes straight to Localize.SetCulture with no range check in
            // this method. Apart from that call, it is used only to choose the font face of the
            // folder text boxes near the end.
            try
            {
                // This must run before any GetResourceString call below. Otherwise every caption
                // would still be looked up in the previous culture.
                Localize.SetCulture(language);
                // The system file is written before any control is touched. Because of this order,
                // the new setting is persisted even if a later lookup throws.
                XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
                // The window title is not localized. It is built from the product name and
                // software version in the system settings, joined by a space.
                this.Text = Public.XmlSystemInfo.SystemInfo.ProductName + " " + Public.XmlSystemInfo.SystemInfo.SoftwareVersion;

                // Toolbar buttons, one resource key per button. GetResourceString is called once
                // per caption, so a key shared by several controls is looked up again for each of
                // them.
                toolStripButtonTest.Text = Localize.GetResourceString("Ctr Text Test");
                toolStripButtonAnalysis.Text = Localize.GetResourceString("Ctr Text Analysis");
                toolStripButtonEdit.Text = Localize.GetResourceString("Ctr Text Edit");
                toolStripButtonDevice.Text = Localize.GetResourceString("Ctr Text Device");
                toolStripButtonOption.Text = Localize.GetResourceString("Ctr Text Option");
                // The Help key here is used by this one control only. Changing it touches no other
                // caption.
                toolStripButtonHelp.Text = Localize.GetResourceString("Ctr Text Help");
                // The stored user level is compared with the enum values converted to int. A level
                // that is neither Operator nor Administrator leaves the drop-down's text and image
                // as they were.
                if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Operator))
                {
                    // For the Operator level, the drop-down gets the operator caption and the
                    // User_32 image from the project resources.
                    toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Operator");
                    toolStripDropDownButtonUser.Image = global::OBTEVO.Properties.Resources.User_32;
                }
                else if (Public.XmlSystemInfo.UserInfo.UserLevel == Convert.ToInt32(Public.UserLevel.Administrator))
                {
                    // For the Administrator level, caption and image change together, so text and
                    // icon always show the same level.
                    toolStripDropDownButtonUser.Text = Localize.GetResourceString("Ctr Text Administrator");
                    toolStripDropDownButtonUser.Image = global::OBTEVO.Properties.Resources.Edit_User_32;
                }
                // The two entries under the user drop-down are relabelled on every call, whatever
                // the current user level is.
                toolStripMenuItemUserOperator.Text = Localize.GetResourceString("Ctr Text Operator");
                toolStripMenuItemUserAdministrator.Text = Localize.GetResourceString("Ctr Text Administrator");
                // toolStripLabel1 takes a key that contains its own control name. The key is used
                // as it stands.
                toolStripLabel1.Text = Localize.GetResourceString("Ctr Text toolStripLabl1");
                // The run-view combo is rebuilt from the tab captions. It is cleared first so a
                // repeated switch does not append a second set of entries.
                toolStripComboBoxRunView.Items.Clear();
                // TabPages is indexed by position. With fewer than four pages the indexer throws
                // ArgumentOutOfRangeException, and the catch block ends the relabel here.
                tabControl1.TabPages[0].Text = Localize.GetResourceString("Ctr Text TabPage1");
                tabControl1.TabPages[1].Text = Localize.GetResourceString("Ctr Text TabPage2");
                // Page positions 2 and 3 take the TabPage4 and TabPage3 keys respectively. The key
                // suffix is not the page position.
                tabControl1.TabPages[2].Text = Localize.GetResourceString("Ctr Text TabPage4");
                tabControl1.TabPages[3].Text = Localize.GetResourceString("Ctr Text TabPage3");
                // This loop must come after the tab captions are set, because each item copies
                // tp.Text at the time it is added.
                foreach (TabPage tp in this.tabControl1.TabPages)
                {
                    // The tab is excluded by its control Name, not by its index. Reordering the
                    // tabs therefore does not change which page is left out of the combo.
                    if (tp.Name == "tabPage3")
                    {
                        // Only the page named tabPage3 is skipped. With four pages, the combo
                        // therefore ends up with three captions in tab order.
                        continue;
                    }
                    // The item is the caption string itself, not the TabPage. A later caption
                    // change on a tab reaches the combo only when the next call refills it.
                    this.toolStripComboBoxRunView.Items.Add(tp.Text);
                }
                // Selection is matched by caption text, so it must follow the refill. When the
                // selected tab is the one left out above, there is no item with its text.
                toolStripComboBoxRunView.SelectedItem = tabControl1.SelectedTab.Text;
                // The test monitor's play and stop buttons take the plain Start and Stop keys,
                // with no suffix.
                buttonTestMonitorPlay.Text = Localize.GetResourceString("Ctr Text Start");
                buttonTestMonitorStop.Text = Localize.GetResourceString("Ctr Text Stop");
                // Unit suffixes such as [V], [A], [W], [S] and [Ω] are appended in code, outside
                // the resources. They are identical in every language.
                checkBoxTestChartVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                // The Voltage and Current keys are reused below for grid headers, menu items and
                // edit labels. One resource change therefore relabels all of those places.
                checkBoxTestChartCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
                // Columns are found by their Name. The string indexer gives null for an unknown
                // name, so a renamed column makes the HeaderText access throw. The catch block
                // then ends the whole relabel at that column.
                dataGridViewTestMonitor.Columns["ChannelNo"].HeaderText = Localize.GetResourceString("Ctr Text Ch");
                // ChannelName and PatternNo take the generic Name and Pattern keys, which are
                // shared with the edit and device screens.
                dataGridViewTestMonitor.Columns["ChannelName"].HeaderText = Localize.GetResourceString("Ctr Text Name");
                dataGridViewTestMonitor.Columns["PatternNo"].HeaderText = Localize.GetResourceString("Ctr Text Pattern");
                // The Test column takes the Test1 key, not the toolbar's Test key, so the two
                // captions can be translated independently.
                dataGridViewTestMonitor.Columns["Test"].HeaderText = Localize.GetResourceString("Ctr Text Test1");
                dataGridViewTestMonitor.Columns["StepResult"].HeaderText = Localize.GetResourceString("Ctr Text SResult");
                // The time columns append "[S]" directly after the translated word, with no space.
                // StepTime below is built the same way.
                dataGridViewTestMonitor.Columns["TestTime"].HeaderText = Localize.GetResourceString("Ctr Text Time") + "[S]";
                dataGridViewTestMonitor.Columns["RepeatCnt"].HeaderText = Localize.GetResourceString("Ctr Text Repeat");
                // StepNo and StepMode use the same Step and Mode keys as the step editor and the
                // analysis Step check box.
                dataGridViewTestMonitor.Columns["StepNo"].HeaderText = Localize.GetResourceString("Ctr Text Step");
                dataGridViewTestMonitor.Columns["StepMode"].HeaderText = Localize.GetResourceString("Ctr Text Mode");
                dataGridViewTestMonitor.Columns["Parameter"].HeaderText = Localize.GetResourceString("Ctr Text Parameter");
                dataGridViewTestMonitor.Columns["StepTime"].HeaderText = Localize.GetResourceString("Ctr Text StepTime") + "[S]";
                // Voltage, Current and Power(IV) carry [V], [A] and [W] in the same way as the
                // chart check boxes above.
                dataGridViewTestMonitor.Columns["Voltage"].HeaderText = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                dataGridViewTestMonitor.Columns["Current"].HeaderText = Localize.GetResourceString("Ctr Text Current") + "[A]";
                // This column key contains parentheses. The indexer compares the Name text
                // exactly, so "Power(IV)", "Power" and "Power(Acc)" are three separate columns.
                dataGridViewTestMonitor.Columns["Power(IV)"].HeaderText = Localize.GetResourceString("Ctr Text Power") + "[W]";
                // Despite the column name "Power", this header shows sampled ampere-hours.
                // "Power(Acc)" on the next line shows the accumulated ampere-hours. The "(Sample)"
                // suffix is not translated.
                dataGridViewTestMonitor.Columns["Power"].HeaderText = Localize.GetResourceString("Ctr Text AmpereHour") + "[Ah] (Sample)";
                // This uses the same key as the sampled header but has no "(Sample)" tail. The two
                // headers differ only by that suffix.
                dataGridViewTestMonitor.Columns["Power(Acc)"].HeaderText = Localize.GetResourceString("Ctr Text AmpereHour") + "[Ah]";
                // The Chart header key also labels the Chart entries in both context menus further
                // down.
                dataGridViewTestMonitor.Columns["Chart"].HeaderText = Localize.GetResourceString("Ctr Text Chart");

                // Test-chart context menu: a Display submenu with Legend, Voltage and Current,
                // then a Color submenu with White, Gray and Black. These are plain keys with no
                // units.
                toolStripMenuItemTestChartDisplay.Text = Localize.GetResourceString("Ctr Text Display");
                toolStripMenuItemTestChartDisplayLegend.Text = Localize.GetResourceString("Ctr Text Legend");
                toolStripMenuItemTestChartDisplayVoltage.Text = Localize.GetResourceString("Ctr Text Voltage");
                toolStripMenuItemTestChartDisplayCurrent.Text = Localize.GetResourceString("Ctr Text Current");
                toolStripMenuItemTestChartColor.Text = Localize.GetResourceString("Ctr Text Color");
                toolStripMenuItemTestChartColorWhite.Text = Localize.GetResourceString("Ctr Text White");
                toolStripMenuItemTestChartColorGray.Text = Localize.GetResourceString("Ctr Text Gray");
                toolStripMenuItemTestChartColorBlack.Text = Localize.GetResourceString("Ctr Text Black");
                // Monitor grid context menu with Pattern, Test and Chart submenus. AllOff appears
                // under all three, AllOn under Test and Chart, and AllSame only under Pattern.
                toolStripMenuItemTestMonitorPattern.Text = Localize.GetResourceString("Ctr Text Pattern");
                toolStripMenuItemTestMonitorPatternAllSame.Text = Localize.GetResourceString("Ctr Text AllSame");
                toolStripMenuItemTestMonitorPatternAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");
                toolStripMenuItemTestMonitorTest.Text = Localize.GetResourceString("Ctr Text Test");
                toolStripMenuItemTestMonitorTestAllOn.Text = Localize.GetResourceString("Ctr Text AllOn");
                toolStripMenuItemTestMonitorTestAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");
                toolStripMenuItemTestMonitorChart.Text = Localize.GetResourceString("Ctr Text Chart");
                toolStripMenuItemTestMonitorChartAllOn.Text = Localize.GetResourceString("Ctr Text AllOn");
                toolStripMenuItemTestMonitorChartAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");

                // CAN
                btCAN_Stop.Text = Localize.GetResourceString("Ctr Text Standby");
                // btCAN_Stop shows the Standby caption and btCAN_START shows the Enable CAN
                // caption. The captions come from the keys, not from the button names.
                btCAN_START.Text = Localize.GetResourceString("Ctr Text Enable CAN");

                // Device selection group of the CAN screen and its labels for type, index and
                // port. Each takes its own CAN-prefixed key.
                gBoxCAN_devs.Text = Localize.GetResourceString("Ctr Text CAN Config");
                labelCAN_Type.Text = Localize.GetResourceString("Ctr Text CAN Type");
                labelCAN_DevIndex.Text = Localize.GetResourceString("Ctr Text CAN Index");
                labelCAN_PortNo.Text = Localize.GetResourceString("Ctr Text CAN Port");

                // Initialisation parameter group, with seven labels that each use a separate
                // CAN-prefixed key and no colon.
                gBoxCAN_param.Text = Localize.GetResourceString("Ctr Text CAN Init");
                labelCAN_AccCode.Text = Localize.GetResourceString("Ctr Text CAN AccCode");
                labelCAN_BaudRate.Text = Localize.GetResourceString("Ctr Text CAN BaudRate");
                labelCAN_Filter.Text = Localize.GetResourceString("Ctr Text CAN Filter");
                labelCAN_Mask.Text = Localize.GetResourceString("Ctr Text CAN Mask");
                // The Timer0 and Timer1 labels have separate keys, so the two can be worded
                // differently.
                labelCAN_Timer0.Text = Localize.GetResourceString("Ctr Text CAN Timer0");
                labelCAN_Timer1.Text = Localize.GetResourceString("Ctr Text CAN Timer1");
                labelCAN_Mode.Text = Localize.GetResourceString("Ctr Text CAN OP");

                // Transmit settings group: frame type, format, ID, data, interval, list loops and
                // list repeat interval.
                gBoxCAN_TxSet.Text = Localize.GetResourceString("Ctr Text CAN Send");
                labelFrame_Type.Text = Localize.GetResourceString("Ctr Text CAN FrameType");
                labelFrame_Format.Text = Localize.GetResourceString("Ctr Text CAN FrameFormat");
                labelFrameID.Text = Localize.GetResourceString("Ctr Text CAN FrameID");
                labelFrame_Context.Text = Localize.GetResourceString("Ctr Text CAN FrameData");
                labelFrame_Interval.Text = Localize.GetResourceString("Ctr Text CAN Frame Interval");
                labelFrameListLoops.Text = Localize.GetResourceString("Ctr Text CAN Frame List Loops");
                labelRepeatTimeSlice.Text = Localize.GetResourceString("Ctr Text CAN FrameListRepeatInterval");

                // btBatch takes the CAN BuffList key. Nothing is appended to it.
                btBatch.Text = Localize.GetResourceString("Ctr Text CAN BuffList");

                // Captions for the transmit and receive lists. Each list has its own key.
                labelCAN_TXList.Text = Localize.GetResourceString("Ctr Text CAN TXList");
                labelCAN_RxList.Text = Localize.GetResourceString("Ctr Text CAN RxList");

                // These labels reuse the Test1 and SResult keys of the monitor grid headers, so
                // the label and column captions always match.
                label_ListChanStat.Text = Localize.GetResourceString("Ctr Text Test1");
                label_ChanStepResult.Text = Localize.GetResourceString("Ctr Text SResult");

                // label_Detect takes the Self-detect key, with no suffix added.
                label_Detect.Text = Localize.GetResourceString("Ctr Text Self-detect");

                // test analysis
                buttonAnalysisChartUpdate.Text = Localize.GetResourceString("Ctr Text Update");
                // Analysis screen: the Update and Print buttons come first, then the chart check
                // boxes with the same [V] and [A] suffixes as on the test screen.
                buttonAnalysisChartPrint.Text = Localize.GetResourceString("Ctr Text Print");
                checkBoxAnalysisChartVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                checkBoxAnalysisChartCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
                // The analysis grid has its own Columns collection. Reusing names such as
                // ChannelNo and Voltage from the monitor grid therefore does not clash.
                dataGridViewAnalysisResult.Columns["ChannelNo"].HeaderText = Localize.GetResourceString("Ctr Text Ch");
                dataGridViewAnalysisResult.Columns["FileName"].HeaderText = Localize.GetResourceString("Ctr Text FileName");
                dataGridViewAnalysisResult.Columns["Time"].HeaderText = Localize.GetResourceString("Ctr Text Time") + "[S]";
                dataGridViewAnalysisResult.Columns["Voltage"].HeaderText = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                dataGridViewAnalysisResult.Columns["Current"].HeaderText = Localize.GetResourceString("Ctr Text Current") + "[A]";
                // The column name here is PowerIV, without parentheses, unlike Power(IV) in the
                // monitor grid. Each name must match the Name in its own grid.
                dataGridViewAnalysisResult.Columns["PowerIV"].HeaderText = Localize.GetResourceString("Ctr Text Power") + "[W]";
                // VMax, IMax and PMax are fixed text and read the same in every language.
                dataGridViewAnalysisResult.Columns["VMax"].HeaderText = "VMax" + "[V]";
                dataGridViewAnalysisResult.Columns["IMax"].HeaderText = "IMax" + "[A]";
                dataGridViewAnalysisResult.Columns["PMax"].HeaderText = "PMax" + "[W]";
                // In this grid the Power column shows ampere-hours with [Ah] and has no "(Sample)"
                // tail.
                dataGridViewAnalysisResult.Columns["Power"].HeaderText = Localize.GetResourceString("Ctr Text AmpereHour") + "[Ah]";
                dataGridViewAnalysisResult.Columns["Chart"].HeaderText = Localize.GetResourceString("Ctr Text Chart");

                // The last two rows are relabelled as the Average and Maximum summary rows only
                // when there are more than four rows and more than one analysis entry. For
                // example, with RowCount 7, row 5 becomes Average and row 6 becomes Maximum. Their
                // FileName cells are blanked so no file name shows beside the summary labels.
                if (dataGridViewAnalysisResult.RowCount > 4 && m_AnalysisInfo.Length > 1)
                {
                    // The grid indexer takes the column name first and the row index second. Rows
                    // above the last two keep whatever ChannelNo values they already held, and
                    // only these two summary rows follow the new language.
                    dataGridViewAnalysisResult["ChannelNo", dataGridViewAnalysisResult.RowCount - 2].Value = Localize.GetResourceString("Ctr Text Average");
                    dataGridViewAnalysisResult["FileName", dataGridViewAnalysisResult.RowCount - 2].Value = "";
                    // Both summary captions are written again on every call, so after a switch
                    // they always match the current language.
                    dataGridViewAnalysisResult["ChannelNo", dataGridViewAnalysisResult.RowCount - 1].Value = Localize.GetResourceString("Ctr Text Maximum");
                    dataGridViewAnalysisResult["FileName", dataGridViewAnalysisResult.RowCount - 1].Value = "";
                }
                // The Delete and Rename captions are still set, even though both entries are
                // hidden right afterwards. They read correctly whenever something shows them
                // again.
                toolStripMenuItemAnalysisChannelFileDelete.Text = Localize.GetResourceString("Ctr Text Delete");
                toolStripMenuItemAnalysisChannelFileRename.Text = Localize.GetResourceString("Ctr Text Rename");
                // These two menu entries are hidden on every call. Anything that made them visible
                // before a language switch has them hidden again afterwards.
                toolStripMenuItemAnalysisChannelFileDelete.Visible = false;
                toolStripMenuItemAnalysisChannelFileRename.Visible = false;

                // The analysis chart context menu mirrors the test chart menu: Display with
                // Legend, Voltage and Current, and Color with White, Gray and Black.
                toolStripMenuItemAnalysisChartDisplay.Text = Localize.GetResourceString("Ctr Text Display");
                toolStripMenuItemAnalysisChartDisplayLegend.Text = Localize.GetResourceString("Ctr Text Legend");
                toolStripMenuItemAnalysisChartDisplayVoltage.Text = Localize.GetResourceString("Ctr Text Voltage");
                toolStripMenuItemAnalysisChartDisplayCurrent.Text = Localize.GetResourceString("Ctr Text Current");
                toolStripMenuItemAnalysisChartColor.Text = Localize.GetResourceString("Ctr Text Color");
                toolStripMenuItemAnalysisChartColorWhite.Text = Localize.GetResourceString("Ctr Text White");
                toolStripMenuItemAnalysisChartColorGray.Text = Localize.GetResourceString("Ctr Text Gray");
                toolStripMenuItemAnalysisChartColorBlack.Text = Localize.GetResourceString("Ctr Text Black");
                // The result grid menu has only a Chart submenu, with AllOn and AllOff.
                toolStripMenuItemAnalysisResultChart.Text = Localize.GetResourceString("Ctr Text Chart");
                toolStripMenuItemAnalysisResultChartAllOn.Text = Localize.GetResourceString("Ctr Text AllOn");
                toolStripMenuItemAnalysisResultChartAllOff.Text = Localize.GetResourceString("Ctr Text AllOff");
                // The Step check box on the analysis chart takes the same Step key as the monitor
                // grid's StepNo header.
                checkBoxAnalysisChartStep.Text = Localize.GetResourceString("Ctr Text Step");
                // The print title label ends in a colon, like the other field labels that sit
                // beside an input.
                labelAnalysisPrintTitle.Text = Localize.GetResourceString("Ctr Text PrintTitle") + ":";

                // test edit
                groupBoxEditPatternTable.Text = Localize.GetResourceString("Ctr Text PatternTable");
                // Pattern table grid with two columns. The No and Name keys are shared with the
                // pattern edit labels.
                dataGridViewEditPatternTable.Columns["PatternNo"].HeaderText = Localize.GetResourceString("Ctr Text No");
                dataGridViewEditPatternTable.Columns["PatternName"].HeaderText = Localize.GetResourceString("Ctr Text Name");
                // The Read, Save and Delete buttons use the same keys as the pattern table's
                // context menu items further down.
                buttonEditPatternRead.Text = Localize.GetResourceString("Ctr Text Read");
                buttonEditPatternSave.Text = Localize.GetResourceString("Ctr Text Save");
                buttonEditPatternDelete.Text = Localize.GetResourceString("Ctr Text Delete");
                groupBoxEditPatternEdit.Text = Localize.GetResourceString("Ctr Text PatternEdit");
                // Pattern edit field labels end in ":". The step table header labels below carry
                // no colon.
                labelEditPatternEditNo.Text = Localize.GetResourceString("Ctr Text No") + ":";
                labelEditPatternEditName.Text = Localize.GetResourceString("Ctr Text Name") + ":";
                labelEditPatternEditRepeatCnt.Text = Localize.GetResourceString("Ctr Text Repeat") + ":";
                // Step table header labels. The end-condition and error-detection columns each
                // have Time, Voltage, Current and Power labels with units where they apply.
                groupBoxEditStepTable.Text = Localize.GetResourceString("Ctr Text StepTable");
                labelEditStepTableNo.Text = Localize.GetResourceString("Ctr Text No");
                labelEditStepTableMode.Text = Localize.GetResourceString("Ctr Text Mode");
                labelEditStepTableParameter.Text = Localize.GetResourceString("Ctr Text Parameter");
                labelEditStepTableEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
                labelEditStepTableErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
                labelEditStepTableEndConditionTime.Text = Localize.GetResourceString("Ctr Text Time") + "[S]";
                labelEditStepTableEndConditionVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                labelEditStepTableEndConditionCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
                labelEditStepTableEndConditionPower.Text = Localize.GetResourceString("Ctr Text Power") + "[W]";
                labelEditStepTableErrorDetectionVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]";
                labelEditStepTableErrorDetectionCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]";
                // Every Hi label takes the Upper key and every Lo label takes the Lower key. There
                // is no separate key for each quantity.
                labelEditStepTableEndConditionVoltageHi.Text = Localize.GetResourceString("Ctr Text Upper");
                labelEditStepTableEndConditionVoltageLo.Text = Localize.GetResourceString("Ctr Text Lower");
                labelEditStepTableEndConditionCurrentHi.Text = Localize.GetResourceString("Ctr Text Upper");
                labelEditStepTableEndConditionCurrentLo.Text = Localize.GetResourceString("Ctr Text Lower");
                labelEditStepTableEndConditionPowerHi.Text = Localize.GetResourceString("Ctr Text Upper");
                labelEditStepTableEndConditionPowerLo.Text = Localize.GetResourceString("Ctr Text Lower");
                labelEditStepTableErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Upper");
                labelEditStepTableErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Lower");
                labelEditStepTableErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Upper");
                labelEditStepTableErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Lower");
                // The step table buttons add Insert to the Read, Save and Delete set used by the
                // pattern table.
                buttonEditStepRead.Text = Localize.GetResourceString("Ctr Text Read");
                buttonEditStepSave.Text = Localize.GetResourceString("Ctr Text Save");
                buttonEditStepInsert.Text = Localize.GetResourceString("Ctr Text Insert");
                buttonEditStepDelete.Text = Localize.GetResourceString("Ctr Text Delete");
                // Step edit group and its mode radio buttons for Sleep, Charge and Discharge.
                groupBoxEditStepEdit.Text = Localize.GetResourceString("Ctr Text StepEdit");
                groupBoxEditStepEditMode.Text = Localize.GetResourceString("Ctr Text Mode");
                radioButtonEditStepEditModeSleep.Text = Localize.GetResourceString("Ctr Text Sleep");
                radioButtonEditStepEditModeCharge.Text = Localize.GetResourceString("Ctr Text Charge");
                radioButtonEditStepEditModeDischarge.Text = Localize.GetResourceString("Ctr Text Discharge");
                // Each mode has a group box captioned with the same key as its radio button, so
                // the button and group texts always match.
                groupBoxEditStepEditModeSleep.Text = Localize.GetResourceString("Ctr Text Sleep");
                labelEditStepEditModeSleepEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
                // The Sleep group's end-condition caption is Time with [S] and no colon.
                labelEditStepEditModeSleepWatchTime.Text = Localize.GetResourceString("Ctr Text Time") + "[S]";
                groupBoxEditStepEditModeCharge.Text = Localize.GetResourceString("Ctr Text Charge");
                labelEditStepEditModeChargeParameter.Text = Localize.GetResourceString("Ctr Text Parameter");
                // Charge parameter labels end in "[unit]:". For example, the voltage label reads
                // "<Voltage>[V]:".
                labelEditStepEditModeChargeParameterVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]:";
                labelEditStepEditModeChargeParameterCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]:";
                labelEditStepEditModeChargeParameterPower.Text = Localize.GetResourceString("Ctr Text Power") + "[W]:";
                labelEditStepEditModeChargeEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
                checkBoxEditStepEditModeChargeEndConditionWatchTime.Text = Localize.GetResourceString("Ctr Text Time") + "[S]";
                // Each of these captions is built from three pieces: the quantity, the unit with a
                // trailing space, and Upper or Lower. For example, Voltage, "[V] " and Upper give
                // "<Voltage>[V] <Upper>".
                checkBoxEditStepEditModeChargeEndConditionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
                // Charge end-condition check boxes cover Time, the Voltage upper limit and the
                // Current lower limit.
                checkBoxEditStepEditModeChargeEndConditionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
                groupBoxEditStepEditModeDischarge.Text = Localize.GetResourceString("Ctr Text Discharge");
                labelEditStepEditModeDischargeMode.Text = Localize.GetResourceString("Ctr Text Mode");
                // Range labels take a colon but no unit.
                labelEditStepEditModeDischargeRange.Text = Localize.GetResourceString("Ctr Text Range");
                labelEditStepEditModeDischargeRangeCurrent.Text = Localize.GetResourceString("Ctr Text Current") + ":";
                labelEditStepEditModeDischargeRangeVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + ":";
                labelEditStepEditModeDischargeParameter.Text = Localize.GetResourceString("Ctr Text Parameter");
                labelEditStepEditModeDischargeParameterVoltage.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V]:";
                labelEditStepEditModeDischargeParameterCurrent.Text = Localize.GetResourceString("Ctr Text Current") + "[A]:";
                labelEditStepEditModeDischargeParameterPower.Text = Localize.GetResourceString("Ctr Text Power") + "[W]:";
                // Resistance gets the [Ω] suffix. Among the mode parameter labels, it appears only
                // in the Discharge group.
                labelEditStepEditModeDischargeParameterResistance.Text = Localize.GetResourceString("Ctr Text Resistance") + "[Ω]:";
                // Two Discharge mode check boxes take the Short and ResistOpen keys, with no
                // suffix.
                checkBoxEditStepEditModeDischargeModeCrShort.Text = Localize.GetResourceString("Ctr Text Short");
                checkBoxEditStepEditModeDischargeModeCrOpen.Text = Localize.GetResourceString("Ctr Text ResistOpen");
                labelEditStepEditModeDischargeEndCondition.Text = Localize.GetResourceString("Ctr Text EndCondition");
                // Discharge end-condition check boxes cover Time, then Voltage, Current and Power,
                // each paired with Lower.
                checkBoxEditStepEditModeDischargeEndConditionWatchTime.Text = Localize.GetResourceString("Ctr Text Time") + "[S]";
                checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
                checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
                checkBoxEditStepEditModeDischargeEndConditionPowerLo.Text = Localize.GetResourceString("Ctr Text Power") + "[W] " + Localize.GetResourceString("Ctr Text Lower");
                // The Discharge, Charge and Sleep modes each get the same four error-detection
                // captions: Voltage and Current, each with Upper and Lower.
                labelEditStepEditModeDischargeErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
                checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
                checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
                checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Upper");
                checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
                // Charge error detection is built exactly like the Discharge set above, from the
                // same keys in the same order.
                labelEditStepEditModeChargeErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
                checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
                checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
                checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Upper");
                checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
                // Sleep error detection repeats the same four captions, so all three modes read
                // alike.
                labelEditStepEditModeSleepErrorDetection.Text = Localize.GetResourceString("Ctr Text ErrorDetection");
                checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Upper");
                checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Text = Localize.GetResourceString("Ctr Text Voltage") + "[V] " + Localize.GetResourceString("Ctr Text Lower");
                checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Upper");
                checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Text = Localize.GetResourceString("Ctr Text Current") + "[A] " + Localize.GetResourceString("Ctr Text Lower");
                // Context menu items of the pattern and step tables reuse the keys of the matching
                // buttons, so button and menu captions stay identical.
                toolStripMenuItemEditPatternTableRead.Text = Localize.GetResourceString("Ctr Text Read");
                toolStripMenuItemEditPatternTableSave.Text = Localize.GetResourceString("Ctr Text Save");
                toolStripMenuItemEditPatternTableDelete.Text = Localize.GetResourceString("Ctr Text Delete");
                toolStripMenuItemEditStepTableRead.Text = Localize.GetResourceString("Ctr Text Read");
                toolStripMenuItemEditStepTableSave.Text = Localize.GetResourceString("Ctr Text Save");
                toolStripMenuItemEditStepTableInsert.Text = Localize.GetResourceString("Ctr Text Insert");
                toolStripMenuItemEditStepTableDelete.Text = Localize.GetResourceString("Ctr Text Delete");

                // test device
                groupBoxDevicePowerSupply.Text = Localize.GetResourceString("Ctr Text PowerSupply");
                // Power supply group: the Series, Model and MasterSlave labels end in colons, and
                // the limit labels follow with their own keys and units.
                labelDevicePowerSupplySeries.Text = Localize.GetResourceString("Ctr Text Series") + ":";
                labelDevicePowerSupplyModel.Text = Localize.GetResourceString("Ctr Text Model") + ":";
                labelDevicePowerSupplyMasterSlave.Text = Localize.GetResourceString("Ctr Text MasterSlave") + ":";
                // The limit labels use device-specific keys rather than the generic Voltage,
                // Current and Power keys, so they can be worded differently.
                labelDevicePowerSupplyLimitVoltage.Text = Localize.GetResourceString("Ctr Text PowerSupplyLimitVoltage") + "[V]:";
                labelDevicePowerSupplyLimitCurrent.Text = Localize.GetResourceString("Ctr Text PowerSupplyLimitCurrent") + "[A]:";
                labelDevicePowerSupplyLimitPower.Text = Localize.GetResourceString("Ctr Text PowerSupplyLimitPower") + "[W]:";
                labelDevicePowerSupplyInterface.Text = Localize.GetResourceString("Ctr Text Interface") + ":";
                // The electronic load group follows the power supply layout and adds two
                // resistance limit labels.
                groupBoxDeviceElectronicLoad.Text = Localize.GetResourceString("Ctr Text ElectronicLoad");
                labelDeviceElectronicLoadSeries.Text = Localize.GetResourceString("Ctr Text Series") + ":";
                labelDeviceElectronicLoadModel.Text = Localize.GetResourceString("Ctr Text Model") + ":";
                labelDeviceElectronicLoadMasterSlave.Text = Localize.GetResourceString("Ctr Text MasterSlave") + ":";
                labelDeviceElectronicLoadLimitVoltage.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitVoltage") + "[V]:";
                labelDeviceElectronicLoadLimitCurrent.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitCurrent") + "[A]:";
                labelDeviceElectronicLoadLimitPower.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitPower") + "[W]:";
                labelDeviceElectronicLoadLimitResistance.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitResistance") + "[Ω]:";
                // The "\n" puts the X10 range on a second, indented line under the translated
                // caption. The "(X10)[Ω]" part is not translated.
                labelDeviceElectronicLoadLimitResistanceX10.Text = Localize.GetResourceString("Ctr Text ElectronicLoadLimitResistance") + "\n" + "    (X10)[Ω]:";
                labelDeviceElectronicLoadInterface.Text = Localize.GetResourceString("Ctr Text Interface") + ":";
                // The device Update button shares its key with the analysis Update button and the
                // user settings Update button.
                buttonDeviceUpdate.Text = Localize.GetResourceString("Ctr Text Update");
                groupBoxDeviceChannelTable.Text = Localize.GetResourceString("Ctr Text ChannelTable");
                // Device channel table. Its ChannelName header takes the ChannelName key, while
                // the monitor grid's ChannelName column takes the Name key.
                dataGridViewDeviceChannelTable.Columns["ChannelNo"].HeaderText = Localize.GetResourceString("Ctr Text Ch");
                dataGridViewDeviceChannelTable.Columns["ChannelName"].HeaderText = Localize.GetResourceString("Ctr Text ChannelName");
                // The "\n" splits the header into the device name and the column meaning on two
                // lines.
                dataGridViewDeviceChannelTable.Columns["PowerSupplyPcAddress"].HeaderText = Localize.GetResourceString("Ctr Text PowerSupply") + "\n" + Localize.GetResourceString("Ctr Text PCAddress");
                dataGridViewDeviceChannelTable.Columns["PowerSupplyChannel"].HeaderText = Localize.GetResourceString("Ctr Text PowerSupply") + "\n" + Localize.GetResourceString("Ctr Text Channel");
                dataGridViewDeviceChannelTable.Columns["ElectronicLoadPcAddress"].HeaderText = Localize.GetResourceString("Ctr Text ElectronicLoad") + "\n" + Localize.GetResourceString("Ctr Text PCAddress");
                dataGridViewDeviceChannelTable.Columns["ElectronicLoadChannel"].HeaderText = Localize.GetResourceString("Ctr Text ElectronicLoad") + "\n" + Localize.GetResourceString("Ctr Text Channel");
                // The time test button takes the CommunicationTest key. The channel edit subgroups
                // below use ConnectionTest.
                buttonDeviceChannelRead.Text = Localize.GetResourceString("Ctr Text Read");
                buttonDeviceChannelSave.Text = Localize.GetResourceString("Ctr Text Save");
                buttonDeviceChannelInsert.Text = Localize.GetResourceString("Ctr Text Insert");
                buttonDeviceChannelDelete.Text = Localize.GetResourceString("Ctr Text Delete");
                buttonDeviceChannelTimeTest.Text = Localize.GetResourceString("Ctr Text CommunicationTest");
                // Channel edit group, with a name label and one subgroup each for the power supply
                // and the electronic load.
                groupBoxDeviceChannelEdit.Text = Localize.GetResourceString("Ctr Text ChannelEdit");
                labelDeviceChannelEditChannelName.Text = Localize.GetResourceString("Ctr Text Name") + ":";
                groupBoxDeviceChannelEditPowerSupply.Text = Localize.GetResourceString("Ctr Text PowerSupply");
                // Only the first line comes from the resources. The "COM Port" line stays in
                // English for every language.
                labelDeviceChannelEditPowerSupplyPcAddress.Text = Localize.GetResourceString("Ctr Text PCAddress") + ":" + "\n" + "COM Port:";
                // The IP address and channel labels take their own keys plus a colon.
                labelDeviceChannelEditPowerSupplyIpAddress.Text = Localize.GetResourceString("Ctr Text IpAddress") + ":";
                labelDeviceChannelEditPowerSupplyChannel.Text = Localize.GetResourceString("Ctr Text Channel") + ":";
                buttonDeviceChannelEditPowerSupply.Text = Localize.GetResourceString("Ctr Text ConnectionTest");
                // The electronic load subgroup has the same set of controls as the power supply
                // subgroup: address, IP address and channel labels and a ConnectionTest button.
                groupBoxDeviceChannelEditElectronicLoad.Text = Localize.GetResourceString("Ctr Text ElectronicLoad");
                labelDeviceChannelEditElectronicLoadPcAddress.Text = Localize.GetResourceString("Ctr Text PCAddress") + ":" + "\n" + "COM Port";
                labelDeviceChannelEditElectronicLoadIpAddress.Text = Localize.GetResourceString("Ctr Text IpAddress") + ":";
                labelDeviceChannelEditElectronicLoadChannel.Text = Localize.GetResourceString("Ctr Text Channel") + ":";
                buttonDeviceChannelEditElectronicLoad.Text = Localize.GetResourceString("Ctr Text ConnectionTest");
                // Channel table context menu items use the same keys as the buttons under the
                // table.
                toolStripMenuItemDeviceChannelTableRead.Text = Localize.GetResourceString("Ctr Text Read");
                toolStripMenuItemDeviceChannelTableSave.Text = Localize.GetResourceString("Ctr Text Save");
                toolStripMenuItemDeviceChannelTableInsert.Text = Localize.GetResourceString("Ctr Text Insert");
                toolStripMenuItemDeviceChannelTableDelete.Text = Localize.GetResourceString("Ctr Text Delete");

                // test option
                groupBoxOptionDisplay.Text = Localize.GetResourceString("Ctr Text DisplaySetting");
                // Option screen: the display settings group and the language label with a colon.
                labelOptionDisplayLanguage.Text = Localize.GetResourceString("Ctr Text Language") + ":";
                // Disabling the combo does not stop SelectedIndexChanged from firing. Both the
                // Clear and the restore at the end raise it, so any handler attached to this combo
                // runs twice during a language switch.
                this.comboBoxOptionDisplayLanguage.Enabled = false;
                // The index is saved first because Items.Clear drops the selection and resets
                // SelectedIndex to -1.
                int index = this.comboBoxOptionDisplayLanguage.SelectedIndex;
                // After Clear, SelectedIndex stays -1 until the restore, because the Add calls
                // below do not select anything.
                this.comboBoxOptionDisplayLanguage.Items.Clear();
                // The items occupy positions 0 to 3 as Japanese, English, ChineseSimplified and
                // ChineseTraditional. Each name is shown in the newly chosen language.
                this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text Japanese"));
                this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text English"));
                this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text ChineseSimplified"));
                this.comboBoxOptionDisplayLanguage.Items.Add(Localize.GetResourceString("Ctr Text ChineseTraditional"));
                // The restore is by position only. The four entries must keep this order, or a
                // different language shows as selected. A saved index of -1 leaves nothing
                // selected.
                this.comboBoxOptionDisplayLanguage.SelectedIndex = index;
                // The combo is enabled again only after its selection has been restored.
                this.comboBoxOptionDisplayLanguage.Enabled = true;
                // External file import group and its convert button.
                groupBoxExChangFile.Text = Localize.GetResourceString("Ctr Text ExtFileImport");
                buttonExtFileConvert.Text = Localize.GetResourceString("Ctr Text ConvImp");
                // User settings group: the administrator password label with a colon and an Update
                // button.
                groupBoxOptionUser.Text = Localize.GetResourceString("Ctr Text UserSetting");
                labelOptionUserPassword.Text = Localize.GetResourceString("Ctr Text AdministratorPassword") + ":";
                buttonOptionUserUpdate.Text = Localize.GetResourceString("Ctr Text Update");
                // Folder settings group. Each of the four path labels sits beside a button that
                // takes the "Ctr Text ..." key.
                groupBoxOptionFolder.Text = Localize.GetResourceString("Ctr Text FolderSetting");
                labelOptionFolderSystem.Text = Localize.GetResourceString("Ctr Text SystemFile") + ":";
                labelOptionFolderTemp.Text = Localize.GetResourceString("Ctr Text TempFile") + ":";
                labelOptionFolderPattern.Text = Localize.GetResourceString("Ctr Text PatternFile") + ":";
                labelOptionFolderTestResult.Text = Localize.GetResourceString("Ctr Text TestResultFile") + ":";
                buttonOptionFolderSystem.Text = Localize.GetResourceString("Ctr Text ...");
                buttonOptionFolderTemp.Text = Localize.GetResourceString("Ctr Text ...");
                buttonOptionFolderPattern.Text = Localize.GetResourceString("Ctr Text ...");
                buttonOptionFolderTestResult.Text = Localize.GetResourceString("Ctr Text ...");
                // Test settings group. Its interval labels wrap the sec key in brackets added in
                // code.
                groupBoxOptionTest.Text = Localize.GetResourceString("Ctr Text TestSetting");
                // The "[sec]" resource is wrapped in brackets added here. For example, the label
                // reads "<interval> [<sec>]:".
                labelOptionTestDataSamplingInterval.Text = Localize.GetResourceString("Ctr Text DataSamplingInterval") + " [" + Localize.GetResourceString("Ctr Text [sec]") + "]:";
                // The chart update interval label follows the same pattern as the sampling
                // interval label and reuses the same sec key.
                labelOptionTestChartUpdateInterval.Text = Localize.GetResourceString("Ctr Text ChartUpdateInterval") + " [" + Localize.GetResourceString("Ctr Text [sec]") + "]:";
                // Each test option check box has its own key and no suffix.
                checkBoxOptionTestSaveTestResult.Text = Localize.GetResourceString("Ctr Text SaveTestResult");
                chkbx_StopOnFail.Text = Localize.GetResourceString("Ctr Text StopOnFail");
                checkBoxTestGropStepUp.Text = Localize.GetResourceString("Ctr Text ExecuteNextStep");
                testoptionRepetitiveTestRound.Text = Localize.GetResourceString("Ctr Text RepetiveTests");
                checkBoxOptionTestNotCheckAlert.Text = Localize.GetResourceString("Ctr Text NotCheckAlert");
                // In the log group, the maintenance days label wraps the Day key in brackets, in
                // the same way as the interval labels.
                groupBoxOptionLog.Text = Localize.GetResourceString("Ctr Text LogFileSetting");
                checkBoxOptionLogSave.Text = Localize.GetResourceString("Ctr Text LogFileSave");
                labelOptionLogMaintenanceDays.Text = Localize.GetResourceString("Ctr Text LogFileMaintenanceDays") + " [" + Localize.GetResourceString("Ctr Text Day") + "]:";
                // The group caption joins the Import and Export keys with "/". The two buttons
                // below reuse each key on its own.
                groupBoxOptionImportExport.Text = Localize.GetResourceString("Ctr Text Import") + "/" + Localize.GetResourceString("Ctr Text Export");
                buttonOptionImportExportImport.Text = Localize.GetResourceString("Ctr Text Import");
                buttonOptionImportExportExport.Text = Localize.GetResourceString("Ctr Text Export");
                // Only Japanese gets MS UI Gothic. English and both Chinese settings use Arial.
                // Every call creates four new Font objects for the folder text boxes.
                if (language == (int)Localize.Language.Japanese)
                {
                    // The four folder path boxes get a 9-point regular font.
                    textBoxOptionFolderSystem.Font = new Font("MS UI Gothic", 9.0F, FontStyle.Regular);
                    textBoxOptionFolderTemp.Font = new Font("MS UI Gothic", 9.0F, FontStyle.Regular);
                    textBoxOptionFolderPattern.Font = new Font("MS UI Gothic", 9.0F, FontStyle.Regular);
                    textBoxOptionFolderTestResult.Font = new Font("MS UI Gothic", 9.0F, FontStyle.Regular);
                }
                else
                {
                    // Every non-Japanese language gets the same size and style. Only the font face
                    // differs.
                    textBoxOptionFolderSystem.Font = new Font("Arial", 9.0F, FontStyle.Regular);
                    textBoxOptionFolderTemp.Font = new Font("Arial", 9.0F, FontStyle.Regular);
                    textBoxOptionFolderPattern.Font = new Font("Arial", 9.0F, FontStyle.Regular);
                    textBoxOptionFolderTestResult.Font = new Font("Arial", 9.0F, FontStyle.Regular);
                }

                // Every language switch calls updateState with Standby, whatever state was shown
                // before.
                updateState(Public.SysRunningStates.Standby);
                // These two combos are cleared and refilled with three entries each. Unlike the
                // language combo, their previous selection is not restored.
                CmdType.Items.Clear();
                // These keys have no Ctr Text prefix. They are comboBoxCmdType.Items, followed by
                // the same name with 1 and 2 appended, and they fill positions 0, 1 and 2.
                CmdType.Items.Add(Localize.GetResourceString("comboBoxCmdType.Items"));
                CmdType.Items.Add(Localize.GetResourceString("comboBoxCmdType.Items1"));
                CmdType.Items.Add(Localize.GetResourceString("comboBoxCmdType.Items2"));

                // ActionType is filled the same way from the comboBoxActionType keys. After Clear
                // it has no selection until something sets one.
                ActionType.Items.Clear();
                ActionType.Items.Add(Localize.GetResourceString("comboBoxActionType.Items"));
                ActionType.Items.Add(Localize.GetResourceString("comboBoxActionType.Items1"));
                ActionType.Items.Add(Localize.GetResourceString("comboBoxActionType.Items2"));
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus this method's name. By this
                // point the culture is already switched and the settings file already written.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block runs on success and after a caught exception alike. It forces
                // a full collection and blocks the UI thread until pending finalizers have run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
