/*
 * Handles the click events of the main form's analysis and edit screens: deleting and renaming
 * result CSV files, switching the chart legend, voltage, current, colours and per-channel
 * visibility, and editing pattern and step tables. Each handler ignores a disabled sender, shows a
 * wait cursor, chooses its branch by comparing the sender with known controls, reports any
 * exception in a message box, and in finally forces a garbage collection and restores the default
 * cursor. Chart state lives in m_AnalysisInfo and the chart colour fields, and each chart change
 * ends by redrawing through mDisplayAnalysisChart, plus mDisplayDataAnalysisResult where channel
 * visibility changes. Edit handlers work on m_EditCsvPatternInfo as the pattern being edited and
 * copy it into the m_CsvPatternInfo table only on pattern save. Edit menu items reach the edit
 * buttons through PerformClick, so both paths run one implementation.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.NI4882;
using System.Management;
using System.Drawing;
using System.Data.SqlClient;

namespace OBTEVO
{
    /// <summary>
    /// 画面イベント
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 解析メニュー_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves every analysis menu item. A disabled item returns before
                // anything changes, but the return is inside try, so the finally block still runs
                // the collection and resets the cursor.
                if (((ToolStripMenuItem)sender).Enabled == false) return;

                Cursor = Cursors.WaitCursor;

                // CSVファイル削除
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChannelFileDelete)
                {
                    // Four arrays collect the selection in pairs. strDeleteFolder holds a checked
                    // folder node's display text for the confirmation list, and
                    // strDeleteFolderKeep holds its Name for the path. strDeleteFile holds the
                    // parent folder's Name, and strDeleteFileKeep holds the file node's text.
                    // Entries at the same index belong together.
                    string[] strDeleteFolder = new string[0];
                    string[] strDeleteFolderKeep = new string[0];
                    string[] strDeleteFile = new string[0];
                    string[] strDeleteFileKeep = new string[0];

                    if (treeViewAnalysisChannelFile.Nodes.Count > 0)
                    {
                        // A checked folder node takes precedence over its children: its files are
                        // not examined, so a file checked under a checked folder is removed only
                        // through the folder branch.
                        foreach (TreeNode wTreeNode in treeViewAnalysisChannelFile.Nodes)
                        {
                            // フォルダ名
                            if (wTreeNode.Checked)
                            {
                                // Both arrays of a pair grow by one element per match, so they
                                // always have the same length and one index addresses matching
                                // text and name.
                                Array.Resize(ref strDeleteFolder, strDeleteFolder.Length + 1);
                                Array.Resize(ref strDeleteFolderKeep, strDeleteFolderKeep.Length + 1);
                                strDeleteFolder[strDeleteFolder.Length - 1] = wTreeNode.Text;
                                strDeleteFolderKeep[strDeleteFolderKeep.Length - 1] = wTreeNode.Name;
                            }
                            // ファイル名
                            else
                            {
                                foreach (TreeNode wFileTreeNode in wTreeNode.Nodes)
                                {
                                    if (wFileTreeNode.Checked)
                                    {
                                        Array.Resize(ref strDeleteFile, strDeleteFile.Length + 1);
                                        Array.Resize(ref strDeleteFileKeep, strDeleteFileKeep.Length + 1);
                                        // The file entry stores the parent node's Name, not the
                                        // file node's, because the file path is built below from
                                        // the folder Name and the file text.
                                        strDeleteFile[strDeleteFile.Length - 1] = wTreeNode.Name;
                                        strDeleteFileKeep[strDeleteFileKeep.Length - 1] = wFileTreeNode.Text;
                                    }
                                }
                            }
                        }
                    }

                    // フォルダ削除
                    if (strDeleteFolderKeep.Length > 0)
                    {
                        // Builds a newline-separated list of folder display names. A newline goes
                        // before every entry except the first, so folders A and B give "A",
                        // newline, "B".
                        string wMsg = "";
                        for (int i = 0; i < strDeleteFolder.Length; i++)
                        {
                            if (wMsg != "") wMsg += Environment.NewLine;
                            wMsg += strDeleteFolder[i];
                        }
                        // Folders and files are confirmed separately, folders first. When both
                        // kinds are selected, the user sees two dialogs and can accept one and
                        // cancel the other.
                        DialogResult ret = Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0019") + Environment.NewLine + Environment.NewLine + wMsg,
                            Localize.GetResourceString("Msg Title 0007"), MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Information);
                        if (ret == DialogResult.OK)
                        {
                            for (int wFolderNo = 0; wFolderNo < strDeleteFolderKeep.Length; wFolderNo++)
                            {
                                // The path is the configured test result root plus the node's
                                // Name, not its displayed text.
                                string wTestResultDeleteFolder = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" +
                                                                 strDeleteFolderKeep[wFolderNo];
                                if (Directory.Exists(wTestResultDeleteFolder))
                                {
                                    // The folder is deleted recursively and then recreated empty,
                                    // so the folder itself stays while all its contents go. A
                                    // folder that is already missing is skipped without error.
                                    Directory.Delete(wTestResultDeleteFolder, true);
                                    Directory.CreateDirectory(wTestResultDeleteFolder);
                                }
                            }
                            // The tree is rebuilt after each confirmed batch, so its nodes match
                            // what remains on disk.
                            mDisplayDataAnalysisChannelFile();
                        }
                    }

                    // ファイル削除
                    if (strDeleteFileKeep.Length > 0)
                    {
                        string wMsg = "";
                        for (int i = 0; i < strDeleteFileKeep.Length; i++)
                        {
                            if (wMsg != "") wMsg += Environment.NewLine;
                            // Names are listed with the same .CSV extension that the path below
                            // appends.
                            wMsg += strDeleteFileKeep[i] + ".CSV";
                        }
                        DialogResult ret = Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0018") + Environment.NewLine + Environment.NewLine + wMsg,
                            Localize.GetResourceString("Msg Title 0007"), MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Information);
                        if (ret == DialogResult.OK)
                        {
                            for (int wFileNo = 0; wFileNo < strDeleteFileKeep.Length; wFileNo++)
                            {
                                // Each path is the root, the parent folder Name and the file node
                                // text plus .CSV. For example, root R, folder F1 and file T01 give
                                // R\F1\T01.CSV. Files already gone are skipped.
                                string wTestResultDeleteFolder = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" +
                                                                 strDeleteFile[wFileNo] + "\\" +
                                                                 strDeleteFileKeep[wFileNo] + ".CSV";
                                if (File.Exists(wTestResultDeleteFolder))
                                {
                                    File.Delete(wTestResultDeleteFolder);
                                }
                            }
                            mDisplayDataAnalysisChannelFile();
                        }
                    }
                    return;
                }
                // ファイル名変更
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChannelFileRename)
                {
                    // Only a node with a parent can be renamed, that is, a file node under a
                    // folder. A selected folder node, or no selection, leaves the menu item doing
                    // nothing.
                    if (treeViewAnalysisChannelFile.SelectedNode != null &&
                        treeViewAnalysisChannelFile.SelectedNode.Parent != null)
                    {
                        string wOldName = treeViewAnalysisChannelFile.SelectedNode.Text;
                        string wNewName = null;
                        // InputBox starts with the current name and returns an empty string when
                        // the user cancels, which the next check treats the same as entering
                        // nothing. An unchanged name is also ignored.
                        wNewName = Microsoft.VisualBasic.Interaction.InputBox(Localize.GetResourceString("Msg Text 0021"),
                                                                      Localize.GetResourceString("Msg Title 0007"),
                                                                      wOldName);
                        if (wNewName != "" && wOldName != wNewName)
                        {
                            // The target is checked first, so an existing CSV in the same folder
                            // is never overwritten. In that case an error is shown and the file
                            // keeps its old name.
                            if (
                                File.Exists(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" +
                                            treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + wNewName + ".CSV"))
                            {
                                Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0022"),
                                                      Localize.GetResourceString("Msg Title 0007"), MessageBoxButtons.OK,
                                                      MessageBoxIcon.Error);
                            }
                            else
                            {
                                // The move stays inside the same folder. The node text changes
                                // only after File.Move returns, because a failing move throws to
                                // the catch block before reaching that line.
                                File.Move(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" +
                                          treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + wOldName + ".CSV",
                                          Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" +
                                          treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + wNewName + ".CSV");
                                treeViewAnalysisChannelFile.SelectedNode.Text = wNewName;
                            }
                        }
                    }
                    return;
                }

                // グラフ表示　凡例
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChartDisplayLegend)
                {
                    // グラフの凡例表示
                    if (toolStripMenuItemAnalysisChartDisplayLegend.CheckState == CheckState.Checked)
                    {
                        // Only Checked and Unchecked are swapped. An Indeterminate state is left
                        // as it is, but the chart is redrawn either way.
                        toolStripMenuItemAnalysisChartDisplayLegend.CheckState = CheckState.Unchecked;
                    }
                    else if (toolStripMenuItemAnalysisChartDisplayLegend.CheckState == CheckState.Unchecked)
                    {
                        toolStripMenuItemAnalysisChartDisplayLegend.CheckState = CheckState.Checked;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }
                // グラフ表示　電圧
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChartDisplayVoltage)
                {
                    // グラフの電圧表示
                    if (toolStripMenuItemAnalysisChartDisplayVoltage.CheckState == CheckState.Checked)
                    {
                        // The menu item, the chart panel check box and the voltage range inputs
                        // are kept in step. Unchecking hides voltage and disables its max and min
                        // boxes, and checking re-enables them. checkBoxAnalysis_Click does the
                        // same sync from the check box side.
                        toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Unchecked;
                        checkBoxAnalysisChartVoltage.CheckState = CheckState.Unchecked;
                        numericUpDownAnalysisChartVoltageMax.Enabled = false;
                        numericUpDownAnalysisChartVoltageMin.Enabled = false;
                    }
                    else if (toolStripMenuItemAnalysisChartDisplayVoltage.CheckState == CheckState.Unchecked)
                    {
                        toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Checked;
                        checkBoxAnalysisChartVoltage.CheckState = CheckState.Checked;
                        numericUpDownAnalysisChartVoltageMax.Enabled = true;
                        numericUpDownAnalysisChartVoltageMin.Enabled = true;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }
                // グラフ表示　電流
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChartDisplayCurrent)
                {
                    // グラフの電流表示
                    if (toolStripMenuItemAnalysisChartDisplayCurrent.CheckState == CheckState.Checked)
                    {
                        // Same three-way sync as voltage, for the current menu item, check box and
                        // current range inputs.
                        toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Unchecked;
                        checkBoxAnalysisChartCurrent.CheckState = CheckState.Unchecked;
                        numericUpDownAnalysisChartCurrentMax.Enabled = false;
                        numericUpDownAnalysisChartCurrentMin.Enabled = false;
                    }
                    else if (toolStripMenuItemAnalysisChartDisplayCurrent.CheckState == CheckState.Unchecked)
                    {
                        toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Checked;
                        checkBoxAnalysisChartCurrent.CheckState = CheckState.Checked;
                        numericUpDownAnalysisChartCurrentMax.Enabled = true;
                        numericUpDownAnalysisChartCurrentMin.Enabled = true;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }

                // グラフ表示　色　白
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChartColorWhite)
                {
                    // The three colour items act as a single choice: the clicked one is checked
                    // and the other two are unchecked. The matching background and foreground pair
                    // is stored in the fields before the redraw.
                    toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Checked;
                    toolStripMenuItemAnalysisChartColorGray.CheckState = CheckState.Unchecked;
                    toolStripMenuItemAnalysisChartColorBlack.CheckState = CheckState.Unchecked;
                    m_BackColorAnalysisChart = Color.White;
                    m_ForeColorAnalysisChart = Color.Black;
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }
                // グラフ表示　色　グレー
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChartColorGray)
                {
                    toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Unchecked;
                    toolStripMenuItemAnalysisChartColorGray.CheckState = CheckState.Checked;
                    toolStripMenuItemAnalysisChartColorBlack.CheckState = CheckState.Unchecked;
                    // Gray and black backgrounds both pair with a white foreground, and white
                    // pairs with black, so text contrasts with each background.
                    m_BackColorAnalysisChart = Color.Gray;
                    m_ForeColorAnalysisChart = Color.White;
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }
                // グラフ表示　色　黒
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisChartColorBlack)
                {
                    toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Unchecked;
                    toolStripMenuItemAnalysisChartColorGray.CheckState = CheckState.Unchecked;
                    toolStripMenuItemAnalysisChartColorBlack.CheckState = CheckState.Checked;
                    m_BackColorAnalysisChart = Color.Black;
                    m_ForeColorAnalysisChart = Color.White;
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }

                // 全チャンネル表示
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisResultChartAllOn)
                {
                    // Every channel in m_AnalysisInfo is switched on. Both the chart and the
                    // result grid are redrawn because the grid's Chart column also reflects each
                    // channel's display state. A null m_AnalysisInfo throws and is reported by the
                    // catch block.
                    for (int i = 0; i < m_AnalysisInfo.Length; i++)
                    {
                        m_AnalysisInfo[i].ChartDisplay = ChartDisplay.On;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                    return;
                }
                // 全チャンネル非表示
                if ((ToolStripMenuItem)sender == toolStripMenuItemAnalysisResultChartAllOff)
                {
                    for (int i = 0; i < m_AnalysisInfo.Length; i++)
                    {
                        m_AnalysisInfo[i].ChartDisplay = ChartDisplay.Off;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the exception message, under a title made of the class
                // full name, a dot and the method name. They are not rethrown.
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The collection and finalizer wait run after every menu action, including early
                // returns. The cursor is reset last.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// dataGridView_CellContentDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewAnalysis_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) return;

                Cursor = Cursors.WaitCursor;

                // グラフ表示CheckBoxがダブルクリックされたら、チャンネル表示をOn/Offする
                if ((Control)sender == dataGridViewAnalysisResult && e.RowIndex > -1 && dataGridViewAnalysisResult.Columns[e.ColumnIndex].Name == "Chart")
                {
                    // Only a double click in a data row (RowIndex above -1, so not the header) of
                    // the column named Chart toggles a channel. The channel is found through the
                    // row's ArrayNo cell rather than the row position.
                    int wArrayNo = 0;
                    // The ArrayNo cell is converted to a string and parsed. If it is empty or not
                    // a number, nothing is toggled but both views are still redrawn. A number
                    // outside m_AnalysisInfo throws and is reported by the catch block.
                    if (int.TryParse(Convert.ToString(dataGridViewAnalysisResult["ArrayNo", e.RowIndex].Value), out wArrayNo))
                    {
                        // Only On and Off are swapped; any other ChartDisplay value stays as it
                        // is.
                        if (m_AnalysisInfo[wArrayNo].ChartDisplay == ChartDisplay.Off)
                        {
                            m_AnalysisInfo[wArrayNo].ChartDisplay = ChartDisplay.On;
                        }
                        else if (m_AnalysisInfo[wArrayNo].ChartDisplay == ChartDisplay.On)
                        {
                            m_AnalysisInfo[wArrayNo].ChartDisplay = ChartDisplay.Off;
                        }
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// button_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) return;

                Cursor = Cursors.WaitCursor;

                // 表示更新
                if ((Control)sender == buttonAnalysisChartUpdate)
                {
                    // 変更したグラフ表示条件を解析用変数に反映
                    mInitAnalysisInfo(ref m_AnalysisInfo);
                    // The two redraws come after mInitAnalysisInfo so the chart and the result
                    // grid both read the rebuilt m_AnalysisInfo.
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                    return;
                }

                if ((Control)sender == buttonAnalysisChartPrint)
                {
                    // Printing has no return of its own, but it is the last branch, so control
                    // goes straight to finally.
                    mPrintPage();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// checkBox_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Enabled == false) return;

                Cursor = Cursors.WaitCursor;

                // グラフの電圧
                if ((Control)sender == checkBoxAnalysisChartVoltage)
                {
                    // The check box mirrors the menu toggle. Its new state is copied to the menu
                    // item and decides whether the voltage range inputs are enabled, then the
                    // chart is redrawn.
                    if (checkBoxAnalysisChartVoltage.CheckState == CheckState.Checked)
                    {
                        toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Checked;
                        numericUpDownAnalysisChartVoltageMax.Enabled = true;
                        numericUpDownAnalysisChartVoltageMin.Enabled = true;
                    }
                    else if (checkBoxAnalysisChartVoltage.CheckState == CheckState.Unchecked)
                    {
                        toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Unchecked;
                        numericUpDownAnalysisChartVoltageMax.Enabled = false;
                        numericUpDownAnalysisChartVoltageMin.Enabled = false;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }
                // グラフの電流
                if ((Control)sender == checkBoxAnalysisChartCurrent)
                {
                    // Same mirroring for current: the menu item follows the check box, and the
                    // current range inputs are enabled only while it is checked.
                    if (checkBoxAnalysisChartCurrent.CheckState == CheckState.Checked)
                    {
                        toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Checked;
                        numericUpDownAnalysisChartCurrentMax.Enabled = true;
                        numericUpDownAnalysisChartCurrentMin.Enabled = true;
                    }
                    else if (checkBoxAnalysisChartCurrent.CheckState == CheckState.Unchecked)
                    {
                        toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Unchecked;
                        numericUpDownAnalysisChartCurrentMax.Enabled = false;
                        numericUpDownAnalysisChartCurrentMin.Enabled = false;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    return;
                }
                // ステップごと表示
                if ((Control)sender == checkBoxAnalysisChartStep)
                {
                    // Only the result grid is refreshed for the per-step option; the chart is left
                    // as drawn.
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// edit メニュー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripMenuItem)sender).Enabled == false) return;
                Cursor = Cursors.WaitCursor;

                // パタンテーブル読込
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditPatternTableRead)
                {
                    // Each edit menu item forwards to its matching button with PerformClick, so
                    // buttonEdit_Click does the work under its own Enabled and m_DispControl guard
                    // and its own error handling. The ifs are not chained, but a sender matches at
                    // most one item.
                    buttonEditPatternRead.PerformClick();
                }
                // パタンテーブル保存
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditPatternTableSave)
                {
                    buttonEditPatternSave.PerformClick();
                }
                // パタンテーブル削除
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditPatternTableDelete)
                {
                    buttonEditPatternDelete.PerformClick();
                }
                // ステップテーブル読込
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditStepTableRead)
                {
                    buttonEditStepRead.PerformClick();
                }
                // ステップテーブル保存
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditStepTableSave)
                {
                    buttonEditStepSave.PerformClick();
                }
                // ステップテーブル挿入
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditStepTableInsert)
                {
                    buttonEditStepInsert.PerformClick();
                }
                // ステップテーブル削除
                if ((ToolStripMenuItem)sender == toolStripMenuItemEditStepTableDelete)
                {
                    buttonEditStepDelete.PerformClick();
                }
                // The enabled state of the step editing controls is refreshed after any forwarded
                // action, because the action may have loaded, cleared or changed the steps.
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// button_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The non-short-circuit | evaluates both sides. The handler does nothing when the
                // sender is disabled or while m_DispControl is true.
                if (((Control)sender).Enabled == false | m_DispControl) return;
                Cursor = Cursors.WaitCursor;

                // CSVパタンファイル読込
                if ((Control)sender == buttonEditPatternRead)
                {
                    if (dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // The pattern number comes from the selected row's PatternNo cell, and the
                        // pattern is read into m_EditCsvPatternInfo. The step grid selection is
                        // cleared before the grid is refilled with that pattern's steps.
                        int wPatternNo = Convert.ToInt32(dataGridViewEditPatternTable["PatternNo", dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                        mReadCsvPatternFile(wPatternNo, ref m_EditCsvPatternInfo);
                        dataGridViewEditStepTable.CurrentCell = null;
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    }
                }
                // CSVパタンファイル保存
                if ((Control)sender == buttonEditPatternSave)
                {
                    if (dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // パタン名不正
                        m_EditCsvPatternInfo.PatternName = textBoxEditPatternEditName.Text.Trim();
                        // The trimmed name is stored before it is checked, so a rejected blank
                        // name leaves an empty PatternName in the edited pattern. The early return
                        // skips mSetEnableEditStep, but finally still runs.
                        if (m_EditCsvPatternInfo.PatternName == "")
                        {
                            Public.MessageBoxShow(
                                Localize.GetResourceString("Msg Text 0014"),
                                Localize.GetResourceString("Msg Title 0005"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            textBoxEditPatternEditName.Focus();
                            return;
                        }
                        // 作成ステップゼロ
                        if (m_EditCsvPatternInfo.StepInfo == null || m_EditCsvPatternInfo.StepInfo.Length == 0)
                        {
                            // A pattern with no steps is not saved, and its name is cleared.
                            m_EditCsvPatternInfo.PatternName = "";
                            Public.MessageBoxShow(
                                Localize.GetResourceString("Msg Text 0015"),
                                Localize.GetResourceString("Msg Title 0005"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // PatternNo is 1-based, so pattern 1 lives in m_CsvPatternInfo[0]. The
                        // number and repeat count are written into the edited pattern before
                        // mSaveCsvPatternFile, so the saved file and the table entry carry the
                        // same values.
                        int wTableNo = Convert.ToInt32(dataGridViewEditPatternTable["PatternNo", dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                        m_EditCsvPatternInfo.PatternNo = wTableNo;
                        m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(numericUpDownEditPatternEditRepeatCnt.Value);
                        mSaveCsvPatternFile(wTableNo, m_EditCsvPatternInfo);
                        // The table slot at wTableNo - 1 ends up holding the edited pattern, and
                        // the pattern grid is redrawn from the whole table.
                        m_CsvPatternInfo[wTableNo - 1] = new CsvPattern.CSV_PATTERN_INFO();
                        m_CsvPatternInfo[wTableNo - 1] = m_EditCsvPatternInfo;
                        mDisplayDataEditPatternTable(m_CsvPatternInfo);
                    }
                }
                // CSVパタンファイル削除
                if (((Control)sender == buttonEditPatternDelete) && (dataGridViewEditPatternTable.CurrentCell != null))
                {
                    // Deleting needs a selected row and asks for no confirmation. The slot is
                    // reset to a fresh pattern but keeps its PatternNo, so the entry still carries
                    // its number after the file is gone.
                    int wTableNo = Convert.ToInt32(dataGridViewEditPatternTable["PatternNo", dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                    mDeleteCsvPatternFile(wTableNo);
                    m_CsvPatternInfo[wTableNo - 1] = new CsvPattern.CSV_PATTERN_INFO();
                    m_CsvPatternInfo[wTableNo - 1].PatternNo = wTableNo;
                    mDisplayDataEditPatternTable(m_CsvPatternInfo);
                }
                // CSVステップ読込
                if ((Control)sender == buttonEditStepRead)
                {
                    if (dataGridViewEditStepTable.CurrentCell != null)
                    {
                        // The step is displayed, the power supply and electronic load limits are
                        // set, and the step is displayed again, so the final display happens after
                        // the limits are in place.
                        int wTableNo = Convert.ToInt32(dataGridViewEditStepTable["StepNo", dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        mDisplayDataEditStep(wTableNo);
                        mSetEditPowerSupplyLimit();
                        mSetEditElectronicloadLimit();
                        mDisplayDataEditStep(wTableNo);
                    }
                }
                // CSVステップ保存
                if ((Control)sender == buttonEditStepSave)
                {
                    if (dataGridViewEditStepTable.CurrentCell != null)
                    {
                        int wTableNo = Convert.ToInt32(dataGridViewEditStepTable["StepNo", dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        // Writes the editor's values into step wTableNo. It also copies the
                        // pattern name, untrimmed here unlike on pattern save, and the repeat
                        // count into the edited pattern before the step table is redrawn.
                        mUpdateDataEditStep(wTableNo);
                        m_EditCsvPatternInfo.PatternName = textBoxEditPatternEditName.Text;
                        m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(numericUpDownEditPatternEditRepeatCnt.Value);
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    }
                }
                // CSVステップ挿入
                if ((Control)sender == buttonEditStepInsert)
                {
                    // wTableNo is the step after which the new one goes. It is the selected step's
                    // number, the current step count when nothing is selected (append), or 0 when
                    // no steps exist yet.
                    int wTableNo = 0;
                    // 編集中データあり
                    if (m_EditCsvPatternInfo.StepInfo != null)
                    {
                        // CSVのステップが選択されているとき
                        if (dataGridViewEditStepTable.CurrentCell != null)
                        {
                            wTableNo = Convert.ToInt32(dataGridViewEditStepTable["StepNo", dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        }
                        else
                        {
                            wTableNo = m_EditCsvPatternInfo.StepInfo.Length;
                        }
                    }
                    // 編集中ステップ無し
                    else
                    {
                        wTableNo = 0;
                    }
                    // The new step takes number wTableNo + 1 and is filled from the editor, then
                    // selected at grid row wTableNo because rows are 0-based. With step 3
                    // selected, the new step is 4 and row 3 is selected. With 5 steps and no
                    // selection, it is step 6 at row 5. With no steps, it is step 1 at row 0.
                    mInsertDataEditStep(wTableNo);
                    mUpdateDataEditStep(wTableNo + 1);
                    m_EditCsvPatternInfo.PatternName = textBoxEditPatternEditName.Text;
                    m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(numericUpDownEditPatternEditRepeatCnt.Value);
                    mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    dataGridViewEditStepTable.CurrentCell = dataGridViewEditStepTable[0, wTableNo];
                    dataGridViewEditStepTable.Refresh();
                }
                // CSVステップ削除
                if ((Control)sender == buttonEditStepDelete)
                {
                    if (dataGridViewEditStepTable.CurrentCell != null)
                    {
                        int wTableNo = Convert.ToInt32(dataGridViewEditStepTable["StepNo", dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        // After the delete, the selection moves to the row that now holds the
                        // deleted step's number, to the last row when the last step was removed,
                        // or is cleared when no steps remain. With 5 steps, deleting step 3 leaves
                        // 4 and selects row 2, the former step 4; deleting step 5 leaves 4 and
                        // selects row 3.
                        mDeleteDataEditStep(wTableNo);
                        if (m_EditCsvPatternInfo.StepInfo != null)
                        {
                            if (m_EditCsvPatternInfo.StepInfo.Length == 0)
                            {
                                dataGridViewEditStepTable.CurrentCell = null;
                            }
                            else if (m_EditCsvPatternInfo.StepInfo.Length >= wTableNo)
                            {
                                // The selection is set while the grid still has its old rows,
                                // before the table is redisplayed below, so the row index exists
                                // at that moment.
                                dataGridViewEditStepTable.CurrentCell = dataGridViewEditStepTable[0, wTableNo - 1];
                            }
                            else
                            {
                                dataGridViewEditStepTable.CurrentCell = dataGridViewEditStepTable[0, m_EditCsvPatternInfo.StepInfo.Length - 1];
                            }
                        }
                        else
                        {
                            dataGridViewEditStepTable.CurrentCell = null;
                        }
                        // The name and repeat count are copied back as in step save, so the
                        // redisplayed table starts from the editor's current values.
                        m_EditCsvPatternInfo.PatternName = textBoxEditPatternEditName.Text;
                        m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(numericUpDownEditPatternEditRepeatCnt.Value);
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                        dataGridViewEditStepTable.Refresh();
                    }
                }
                // Every edit button action ends by refreshing which step controls are enabled,
                // unless an earlier return skipped this line.
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// radioButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A mode radio button does nothing while disabled or while m_DispControl is true.
                // Otherwise it refreshes which step controls are enabled and then resets the
                // electronic load limits for the newly chosen mode.
                if (((Control)sender).Enabled == false | m_DispControl) return;
                Cursor = Cursors.WaitCursor;

                // 編集(動作モード)
                mSetEnableEditStep();
                mSetEditElectronicloadLimit();
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(
                    ex.Message,
                    MethodInfo.GetCurrentMethod().ReflectedType.FullName + '.' + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Cursor = Cursors.Default;
            }
        }
    }
}
