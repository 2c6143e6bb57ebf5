/*
 * Handles the menu items, buttons, grid double-clicks and check boxes of the main form's analysis
 * and edit tabs. Each handler picks its action by comparing the sender with specific controls,
 * then works on shared form state: m_AnalysisInfo feeds the analysis chart and result grid, test
 * result CSV files live under TestResultFileFolder, m_CsvPatternInfo holds the saved pattern
 * table, and m_EditCsvPatternInfo is the buffer for the pattern being edited. Analysis changes end
 * by redrawing through mDisplayAnalysisChart and mDisplayDataAnalysisResult. Edit menu items
 * forward to the edit buttons with PerformClick, so buttonEdit_Click does the real work. Every
 * handler shows a wait cursor, reports any exception in a message box titled with the handler's
 * name, and in finally forces a garbage collection and restores the default cursor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using NationalInstruments.NI4882;

using InterfaceGPIB = NationalInstruments.NI4882;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Dispatches every analysis-tab menu item by comparing the sender with each item in turn.
        /// A sender matching none of them gets only the cursor and finally steps. The sender is
        /// cast to ToolStripMenuItem; any other sender gives null, the Enabled check throws, and
        /// the catch reports it.
        /// </summary>
        private void toolStripMenuItemAnalysis_Click( object sender, EventArgs e )
        {
            try
            {
                // A disabled item returns at once, but the finally block still runs, so the
                // garbage collection and the cursor reset happen even then.
                if (( sender as ToolStripMenuItem ).Enabled == false ) return;

                // The wait cursor is set only after the Enabled check, and finally always puts the
                // default cursor back.
                this.Cursor = Cursors.WaitCursor;

                // Deletion works from the check marks in the tree. A checked top-level node
                // selects its whole folder. Its children are looked at only when the node itself
                // is unchecked, so a file under a checked folder is never listed twice.
                if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChannelFileDelete )
                {
                    // Four arrays grow by one slot per find. The first two are filled together for
                    // each checked folder (display text, folder name). The last two are filled
                    // together for each checked file (parent folder name, file name without
                    // extension), so each pair stays index-aligned.
                    string[] strDeleteDirectory = new string[0];
                    string[] strDeleteTestResultFileDirectory = new string[0];
                    string[] strDeleteTestResultFilename = new string[0];
                    string[] strDeleteTestResultFilenameExtention = new string[0];
                    if (this.treeViewAnalysisChannelFile.Nodes.Count > 0)
                    {
                        foreach (TreeNode node in this.treeViewAnalysisChannelFile.Nodes)
                        {
                            if (node.Checked == true)
                            {
                                // 削除するディレクトリ
                                Array.Resize(ref strDeleteDirectory, strDeleteDirectory.Length + 1);
                                Array.Resize(ref strDeleteTestResultFileDirectory, strDeleteTestResultFileDirectory.Length + 1);
                                // Text is what the user sees and goes into the confirmation list.
                                // Name is the folder name that is joined to TestResultFileFolder
                                // when deleting.
                                strDeleteDirectory[strDeleteDirectory.Length - 1] = node.Text;
                                strDeleteTestResultFileDirectory[strDeleteTestResultFileDirectory.Length - 1] = node.Name;
                            }
                            else
                            {
                                foreach (TreeNode nodeChild in node.Nodes)
                                {
                                    if (nodeChild.Checked == true)
                                    {
                                        // 削除するテスト結果ファイル
                                        Array.Resize(ref strDeleteTestResultFilename, strDeleteTestResultFilename.Length + 1);
                                        Array.Resize(ref strDeleteTestResultFilenameExtention, strDeleteTestResultFilenameExtention.Length + 1);
                                        // The parent's Name gives the folder and the child's Text
                                        // gives the file name. ".CSV" is appended only when the
                                        // path is built, so a child "run1" under folder "A" maps
                                        // to TestResultFileFolder\A\run1.CSV.
                                        strDeleteTestResultFilename[strDeleteTestResultFilename.Length - 1] = node.Name;
                                        strDeleteTestResultFilenameExtention[strDeleteTestResultFilenameExtention.Length - 1] = nodeChild.Text;
                                    }
                                }
                            }
                        }
                    }

                    // テスト結果ファイルのディレクトリ削除した場合チャネルファイルのディレクトリ削除
                    if (strDeleteTestResultFileDirectory.Length != 0)
                    {
                        // The confirmation lists the checked folders' display texts one per line,
                        // with no newline before the first. This prompt and the file prompt below
                        // can both appear in one click when folders and files are both checked.
                        string strMessage = "";
                        for (int n = 0; n < strDeleteDirectory.Length; n++)
                        {
                            if (strMessage != "")
                            {
                                strMessage = strMessage + System.Environment.NewLine;
                            }
                            strMessage = strMessage + strDeleteDirectory[n];
                        }
                        // This is an OK/Cancel dialog. Any answer but OK leaves every folder
                        // untouched and the tree unchanged.
                        DialogResult dlgRet = Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0019") + System.Environment.NewLine + System.Environment.NewLine + strMessage
                            , Localize.GetResourceString("Msg Title 0007"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (dlgRet == DialogResult.OK)
                        {
                            for (int n = 0; n < strDeleteTestResultFileDirectory.Length; n++)
                            {
                                // The path is TestResultFileFolder plus a backslash plus the
                                // folder name. A folder that no longer exists is skipped without
                                // error.
                                string strDirectoryName = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + strDeleteTestResultFileDirectory[n];
                                if (Directory.Exists(strDirectoryName) == true)
                                {
                                    // The recursive delete followed by a create empties the
                                    // folder, while a folder with the same name remains
                                    // afterwards.
                                    Directory.Delete(strDirectoryName, true);
                                    Directory.CreateDirectory(strDirectoryName);
                                }
                            }
                            mDisplayDataAnalysisChannelFile();
                        }
                    }

                    // テスト結果ファイルの削除
                    if (strDeleteTestResultFilename.Length != 0)
                    {
                        // The list is built the same way as for folders, but each entry is the
                        // file's node text with ".CSV" added.
                        string strMessage = "";
                        for (int n = 0; n < strDeleteTestResultFilenameExtention.Length; n++)
                        {
                            if (strMessage != "")
                            {
                                strMessage = strMessage + System.Environment.NewLine;
                            }
                            strMessage = strMessage + strDeleteTestResultFilenameExtention[n] + ".CSV";
                        }
                        DialogResult dlgRet = Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0018") + System.Environment.NewLine + System.Environment.NewLine + strMessage
                            , Localize.GetResourceString("Msg Title 0007"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (dlgRet == DialogResult.OK)
                        {
                            for (int n = 0; n < strDeleteTestResultFilenameExtention.Length; n++)
                            {
                                // Entry n of the folder array and entry n of the name array belong
                                // to the same checked file. A file that no longer exists is
                                // skipped.
                                string strFilename = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + strDeleteTestResultFilename[n] + "\\" + strDeleteTestResultFilenameExtention[n] + ".CSV";
                                if (File.Exists(strFilename) == true)
                                {
                                    File.Delete(strFilename);
                                }
                            }
                            // The tree is rebuilt only after OK, so a cancelled prompt leaves the
                            // check marks as they were.
                            mDisplayDataAnalysisChannelFile();
                        }
                    }
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChannelFileRename )
                {
                    // Renaming acts only on a selected child node. A selected top-level folder
                    // node has no parent and is ignored.
                    if (this.treeViewAnalysisChannelFile.SelectedNode != null)
                    {
                        if (this.treeViewAnalysisChannelFile.SelectedNode.Parent != null)
                        {
                            string strOldName = this.treeViewAnalysisChannelFile.SelectedNode.Text;
                            string strNewName = null;
                            // Interaction.InputBox returns an empty string on Cancel, so
                            // cancelling and clearing the box both stop at the check below. The
                            // current name is offered as the default.
                            strNewName = Interaction.InputBox(Localize.GetResourceString("Msg Text 0021"), Localize.GetResourceString("Msg Title 0007"), strOldName, -1, -1);
                            if (strNewName != "")
                            {
                                if (strOldName != strNewName)
                                {
                                    // An existing file with the new name stops the rename with an
                                    // error message, so File.Move is never asked to overwrite.
                                    if (File.Exists(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + this.treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + strNewName + ".CSV") == true)
                                    {
                                        DialogResult dlgRet = Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0022"), Localize.GetResourceString("Msg Title 0007"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        File.Move(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + this.treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + strOldName + ".CSV", Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + this.treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + strNewName + ".CSV");
                                        // Only the node text and path (its Name, which choosing the file reads) are
                                        // changed, so the tree keeps its expansion and selection without a rebuild.
                                        this.treeViewAnalysisChannelFile.SelectedNode.Text = strNewName;
                                        this.treeViewAnalysisChannelFile.SelectedNode.Name = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + this.treeViewAnalysisChannelFile.SelectedNode.Parent.Name + "\\" + strNewName + ".CSV";
                                    }
                                }
                            }
                        }
                    }
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChartDisplayLegend )
                {
                    // The legend item toggles between Checked and Unchecked. An Indeterminate
                    // state would be left as it is, but the chart is redrawn in every case.
                    if (this.toolStripMenuItemAnalysisChartDisplayLegend.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayLegend.CheckState = CheckState.Unchecked;
                    }
                    else if (this.toolStripMenuItemAnalysisChartDisplayLegend.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayLegend.CheckState = CheckState.Checked;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChartDisplayVoltage )
                {
                    // The menu item and checkBoxAnalysisChartVoltage are kept in the same state,
                    // and the max/min inputs are enabled only while voltage is shown.
                    // checkBoxAnalysis_Click does the same from the check box side, so a change
                    // here must be matched there.
                    if (this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Unchecked;
                        this.checkBoxAnalysisChartVoltage.CheckState = CheckState.Unchecked;
                        this.numericUpDownAnalysisChartVoltageMax.Enabled = false;
                        this.numericUpDownAnalysisChartVoltageMin.Enabled = false;
                    }
                    else if (this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Checked;
                        this.checkBoxAnalysisChartVoltage.CheckState = CheckState.Checked;
                        this.numericUpDownAnalysisChartVoltageMax.Enabled = true;
                        this.numericUpDownAnalysisChartVoltageMin.Enabled = true;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChartDisplayCurrent )
                {
                    // This mirrors the voltage branch for current: the menu item, the check box
                    // and the current max/min inputs move together, and the chart is redrawn.
                    if (this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Unchecked;
                        this.checkBoxAnalysisChartCurrent.CheckState = CheckState.Unchecked;
                        this.numericUpDownAnalysisChartCurrentMax.Enabled = false;
                        this.numericUpDownAnalysisChartCurrentMin.Enabled = false;
                    }
                    else if (this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Checked;
                        this.checkBoxAnalysisChartCurrent.CheckState = CheckState.Checked;
                        this.numericUpDownAnalysisChartCurrentMax.Enabled = true;
                        this.numericUpDownAnalysisChartCurrentMin.Enabled = true;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChartColorWhite )
                {
                    // The three colour items act as one choice: the clicked item is checked and
                    // the other two are cleared. A white background pairs with a black foreground,
                    // while gray and black backgrounds pair with a white foreground.
                    this.toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Checked;
                    this.toolStripMenuItemAnalysisChartColorGray.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemAnalysisChartColorBlack.CheckState = CheckState.Unchecked;
                    // The colours are not passed to mDisplayAnalysisChart. They are stored in
                    // these fields, so they must be set before the redraw call.
                    m_BackColorAnalysisChart = Color.White;
                    m_ForeColorAnalysisChart = Color.Black;
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChartColorGray )
                {
                    this.toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemAnalysisChartColorGray.CheckState = CheckState.Checked;
                    this.toolStripMenuItemAnalysisChartColorBlack.CheckState = CheckState.Unchecked;
                    m_BackColorAnalysisChart = Color.Gray;
                    m_ForeColorAnalysisChart = Color.White;
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisChartColorBlack )
                {
                    this.toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemAnalysisChartColorGray.CheckState = CheckState.Unchecked;
                    this.toolStripMenuItemAnalysisChartColorBlack.CheckState = CheckState.Checked;
                    m_BackColorAnalysisChart = Color.Black;
                    m_ForeColorAnalysisChart = Color.White;
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisResultChartAllOn )
                {
                    // Every channel entry is set to On. If m_AnalysisInfo is null, the loop throws
                    // and the catch reports it. Both the chart and the result grid are redrawn
                    // afterwards.
                    for (int nCh = 0; nCh < m_AnalysisInfo.Length; nCh++)
                    {
                        m_AnalysisInfo[nCh].ChartDisplay = ChartDisplay.On;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemAnalysisResultChartAllOff )
                {
                    // Every channel entry is set to Off, then both views are redrawn, just as for
                    // the all-on item.
                    for (int nCh = 0; nCh < m_AnalysisInfo.Length; nCh++)
                    {
                        m_AnalysisInfo[nCh].ChartDisplay = ChartDisplay.Off;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                }
            }
            catch (Exception ex)
            {
                // The title is the declaring type's full name plus the method name, for example
                // "OBTEVO.FormMain.toolStripMenuItemAnalysis_Click".
                DialogResult dlgRet = Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // A full collection and a wait for pending finalizers run after every click,
                // including early returns, and add a pause to each handler.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Double-clicking a Chart cell in the result grid flips one entry's chart display between
        /// On and Off. Clicks on the header row (RowIndex -1) or on other columns do nothing.
        /// </summary>
        private void dataGridViewAnalysis_CellContentDoubleClick( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                if (( sender as Control ).Enabled == false ) return;

                this.Cursor = Cursors.WaitCursor;

                if (( sender as Control ) == this.dataGridViewAnalysisResult )
                {
                    if (e.RowIndex > -1)
                    {
                        if (this.dataGridViewAnalysisResult.Columns[e.ColumnIndex].Name == "Chart")
                        {
                            int nArrayIndex = 0;
                            // The row's ArrayNo cell picks the entry, not the row index. For
                            // example, ArrayNo "2" toggles m_AnalysisInfo[2]. A value that does
                            // not parse skips the toggle, but both views are still redrawn. A
                            // number outside the array throws into the catch.
                            if (int.TryParse(Convert.ToString(this.dataGridViewAnalysisResult["ArrayNo", e.RowIndex].Value), out nArrayIndex) == true)
                            {
                                if (m_AnalysisInfo[nArrayIndex].ChartDisplay == ChartDisplay.Off)
                                {
                                    m_AnalysisInfo[nArrayIndex].ChartDisplay = ChartDisplay.On;
                                }
                                else if (m_AnalysisInfo[nArrayIndex].ChartDisplay == ChartDisplay.On)
                                {
                                    m_AnalysisInfo[nArrayIndex].ChartDisplay = ChartDisplay.Off;
                                }
                            }
                            // The chart is redrawn first and the result grid after it, from the
                            // same array.
                            mDisplayAnalysisChart(m_AnalysisInfo);
                            mDisplayDataAnalysisResult(m_AnalysisInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dlgRet = Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the analysis update and print buttons, with the same guard, cursor and cleanup
        /// pattern as the other handlers.
        /// </summary>
        private void buttonAnalysis_Click( object sender, EventArgs e )
        {
            try
            {
                if (( sender as Control ).Enabled == false ) return;

                this.Cursor = Cursors.WaitCursor;

                // Update rebuilds m_AnalysisInfo through mInitAnalysisInfo, which takes it by ref
                // and so may replace the array. It then redraws both views from the new data and
                // removes every tip registered on the form's tooltip component.
                if (( sender as Control ) == this.buttonAnalysisChartUpdate )
                {
                    mInitAnalysisInfo(ref m_AnalysisInfo);
                    mDisplayAnalysisChart(m_AnalysisInfo);
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                    this.tooltip.RemoveAll();
                }
                else if (( sender as Control ) == this.buttonAnalysisChartPrint )
                {
                    mPrintPage();
                }
            }
            catch (Exception ex)
            {
                DialogResult dlgRet = Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The check-box side of the chart display options, kept in step with the matching menu
        /// items.
        /// </summary>
        private void checkBoxAnalysis_Click( object sender, EventArgs e )
        {
            try
            {
                if (( sender as Control ).Enabled == false ) return;

                this.Cursor = Cursors.WaitCursor;

                // The matching menu item is set to the box's new state, and the voltage range
                // inputs follow it before the chart is redrawn.
                if (( sender as Control ) == this.checkBoxAnalysisChartVoltage )
                {
                    if (this.checkBoxAnalysisChartVoltage.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Checked;
                        this.numericUpDownAnalysisChartVoltageMax.Enabled = true;
                        this.numericUpDownAnalysisChartVoltageMin.Enabled = true;
                    }
                    else if (this.checkBoxAnalysisChartVoltage.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Unchecked;
                        this.numericUpDownAnalysisChartVoltageMax.Enabled = false;
                        this.numericUpDownAnalysisChartVoltageMin.Enabled = false;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as Control ) == this.checkBoxAnalysisChartCurrent )
                {
                    if (this.checkBoxAnalysisChartCurrent.CheckState == CheckState.Checked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Checked;
                        this.numericUpDownAnalysisChartCurrentMax.Enabled = true;
                        this.numericUpDownAnalysisChartCurrentMin.Enabled = true;
                    }
                    else if (this.checkBoxAnalysisChartCurrent.CheckState == CheckState.Unchecked)
                    {
                        this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Unchecked;
                        this.numericUpDownAnalysisChartCurrentMax.Enabled = false;
                        this.numericUpDownAnalysisChartCurrentMin.Enabled = false;
                    }
                    mDisplayAnalysisChart(m_AnalysisInfo);
                }
                else if (( sender as Control ) == this.checkBoxAnalysisChartStep )
                {
                    // Whatever the step box's state, only the result grid is redrawn; the chart is
                    // left as it is.
                    if (this.checkBoxAnalysisChartStep.CheckState == CheckState.Checked)
                    {
                    }
                    else if (this.checkBoxAnalysisChartStep.CheckState == CheckState.Unchecked)
                    {
                    }
                    mDisplayDataAnalysisResult(m_AnalysisInfo);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlgRet = Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Edit menu items forward to the matching edit buttons with PerformClick. buttonEdit_Click
        /// then runs nested inside this handler, with its own try, finally and cursor reset, and
        /// its checks (Enabled, m_DispControl, confirmations) still apply.
        /// </summary>
        private void toolStripMenuItemEdit_Click( object sender, EventArgs e )
        {
            try
            {
                if (( sender as ToolStripMenuItem ).Enabled == false ) return;

                this.Cursor = Cursors.WaitCursor;

                if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditPatternTableRead)
                {
                    // パターンテーブル読み込み
                    this.buttonEditPatternRead.PerformClick();
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditPatternTableSave)
                {
                    // パターンテーブル保存
                    this.buttonEditPatternSave.PerformClick();
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditPatternTableDelete)
                {
                    // パターンテーブル削除
                    this.buttonEditPatternDelete.PerformClick();
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditStepTableRead)
                {
                    // ステップテーブル読み込み
                    this.buttonEditStepRead.PerformClick();
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditStepTableSave)
                {
                    // ステップテーブル保存
                    this.buttonEditStepSave.PerformClick();
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditStepTableInsert)
                {
                    // ステップテーブル挿入
                    this.buttonEditStepInsert.PerformClick();
                }
                else if (( sender as ToolStripMenuItem ) == this.toolStripMenuItemEditStepTableDelete)
                {
                    // ステップテーブル削除
                    this.buttonEditStepDelete.PerformClick();
                }
                // This runs after any item, even when the nested button handler returned early,
                // because those returns end only the nested call.
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                DialogResult dlgRet = Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A single handler serves all pattern and step edit buttons. It does nothing while the
        /// button is disabled or while m_DispControl is true. Pattern buttons work on the pattern
        /// table's current row and the m_EditCsvPatternInfo buffer. Step buttons change that
        /// buffer's StepInfo and redraw the step table.
        /// </summary>
        private void buttonEdit_Click( object sender, EventArgs e )
        {
            try
            {
                if ((( sender as Control ).Enabled == false ) ||
                    ( m_DispControl == true ))
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (( sender as Control ) == this.buttonEditPatternRead )
                {
                    if (this.dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // The selected row's PatternNo chooses the file, and mReadCsvPatternFile
                        // fills the buffer through ref. The step table selection is cleared before
                        // the redraw, so no row from the previous pattern stays current.
                        int nPatternNo = Convert.ToInt32(this.dataGridViewEditPatternTable["PatternNo", this.dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                        mReadCsvPatternFile(nPatternNo, ref m_EditCsvPatternInfo);
                        this.dataGridViewEditStepTable.CurrentCell = null;
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    }
                }
                else if (( sender as Control ) == this.buttonEditPatternSave )
                {
                    if (this.dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // The name is trimmed first, so a name made only of spaces counts as
                        // empty.
                        m_EditCsvPatternInfo.PatternName = this.textBoxEditPatternEditName.Text.Trim();

                        // チェック1
                        if (m_EditCsvPatternInfo.PatternName == "")
                        {
                            DialogResult dlgRet = Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0014"), Localize.GetResourceString("Msg Title 0005"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.textBoxEditPatternEditName.Focus();
                            return;
                        }

                        // チェック2
                        if (( m_EditCsvPatternInfo.StepInfo == null ) || ( m_EditCsvPatternInfo.StepInfo.Length == 0 ))
                        {
                            // The name just written into the buffer is cleared again before the
                            // error is shown. A pattern with no steps is never saved.
                            m_EditCsvPatternInfo.PatternName = "";
                            DialogResult dlgRet = Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0015"), Localize.GetResourceString("Msg Title 0005"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;     // ステップが1以上存在しない場合は保存しない
                        }

                        // PatternNo is parsed with int.Parse, so an empty cell throws into the
                        // catch instead of saving.
                        DataGridViewRow row = this.dataGridViewEditPatternTable.CurrentRow;
                        int nPatternNo = int.Parse(row.Cells["PatternNo"].Value.ToString());
                        // A non-null PatternName cell means the slot already holds a pattern, so
                        // overwriting it needs Yes. No ends the handler here.
                        if (row.Cells["PatternName"].Value != null)
                        {
                            DialogResult ret = MessageBox.Show(Localize.GetResourceString("Msg Text 0030") + "\t" + row.Cells["PatternName"].Value.ToString(), Localize.GetResourceString("Msg Title 0005"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            switch (ret)
                            {
                                case DialogResult.Yes:
                                    // When an administrator password is set, Yes also needs the
                                    // password dialog to return OK. An empty password skips the
                                    // dialog. The form is repainted once the dialog closes.
                                    if (Public.XmlSystemInfo.UserInfo.AdministratorPassword != "")
                                    {
                                        // パスワード
                                        m_FormPassword = new FormPassword(Public.XmlSystemInfo.UserInfo.AdministratorPassword);
                                        DialogResult dlgRet = m_FormPassword.ShowDialog();
                                        this.Refresh();
                                        if (dlgRet != DialogResult.OK)
                                        {
                                            return;
                                        }
                                    }
                                    break;
                                case DialogResult.No:
                                    return;
                            }
                        }

                        // The pattern number and repeat count are copied into the buffer just
                        // before saving, so they reflect the row and the spinner at that moment.
                        m_EditCsvPatternInfo.PatternNo = nPatternNo;
                        m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(this.numericUpDownEditPatternEditRepeatCnt.Value);
                        mSaveCsvPatternFile(nPatternNo, m_EditCsvPatternInfo);

                        // Pattern numbers start at 1 and slots at 0, so pattern 5 lives in
                        // m_CsvPatternInfo[4]. The slot then takes the buffer, and the pattern
                        // table is redrawn from the array.
                        m_CsvPatternInfo[nPatternNo - 1] = new CsvPattern.CSV_PATTERN_INFO();
                        m_CsvPatternInfo[nPatternNo - 1] = m_EditCsvPatternInfo;
                        mDisplayDataEditPatternTable(m_CsvPatternInfo);
                    }
                }
                else if (( sender as Control ) == this.buttonEditPatternDelete )
                {
                    if (this.dataGridViewEditPatternTable.CurrentCell != null)
                    {
                        // Deletion has no confirmation in this handler. The file is removed and
                        // the slot is reset to an empty entry that keeps only its PatternNo, so
                        // the row still shows its number.
                        int nPatternNo = Convert.ToInt32(this.dataGridViewEditPatternTable["PatternNo", this.dataGridViewEditPatternTable.CurrentCell.RowIndex].Value);
                        mDeleteCsvPatternFile(nPatternNo);

                        m_CsvPatternInfo[nPatternNo - 1] = new CsvPattern.CSV_PATTERN_INFO();
                        m_CsvPatternInfo[nPatternNo - 1].PatternNo = nPatternNo;
                        mDisplayDataEditPatternTable(m_CsvPatternInfo);
                    }
                }

                // The step buttons form a second chain of ifs. A sender matches at most one
                // button, so at most one branch of either chain runs.
                if (( sender as Control ) == this.buttonEditStepRead )
                {
                    if (this.dataGridViewEditStepTable.CurrentCell != null)
                    {
                        // The step is displayed, then the power supply and electronic load limits
                        // are set, then the step is displayed again. Keep both display calls on
                        // either side of the limit calls.
                        int nStepNo = Convert.ToInt32(this.dataGridViewEditStepTable["StepNo", this.dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        mDisplayDataEditStep(nStepNo);
                        mSetEditPowerSupplyLimit();
                        mSetEditElectronicloadLimit();
                        mDisplayDataEditStep(nStepNo);
                    }
                }
                if (( sender as Control ) == this.buttonEditStepSave )
                {
                    if (this.dataGridViewEditStepTable.CurrentCell != null)
                    {
                        int nStepNo = Convert.ToInt32(this.dataGridViewEditStepTable["StepNo", this.dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        // Step numbers start at 1. mUpdateDataEditStep writes the edited values
                        // into step nStepNo of the buffer.
                        mUpdateDataEditStep(nStepNo);

                        // パターンテーブル情報更新
                        m_EditCsvPatternInfo.PatternName = this.textBoxEditPatternEditName.Text;
                        m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(this.numericUpDownEditPatternEditRepeatCnt.Value);
                        // ステップテーブル表示
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                        string strParameter = "";
                        // After the redraw, row nStepNo - 1 holds this step. Its Parameter text is
                        // split on commas with empty parts dropped, then rejoined with spaces into
                        // OPSetup. For example, "A,,B" gives "A B " with a trailing space. A null
                        // Parameter value throws into the catch.
                        string[] str = ( this.dataGridViewEditStepTable["Parameter", nStepNo - 1].Value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries) );
                        foreach (string str1 in str)
                        {
                            strParameter = strParameter + str1 + " ";
                        }
                        m_EditCsvPatternInfo.StepInfo[nStepNo - 1].ParameterInfo.OPSetup = strParameter;
                    }
                }
                else if (( sender as Control ) == this.buttonEditStepInsert )
                {
                    // The new step goes after the selected one. A selected StepNo of 3 gives
                    // nInsertPoint 3, so the new step takes 0-based index 3, which is step number
                    // 4. With no selection it goes after the last step, and with no steps at all
                    // it goes at index 0.
                    int nInsertPoint = 0;   // 挿入先の配列数
                    // 挿入先
                    if (m_EditCsvPatternInfo.StepInfo != null)
                    {
                        if (this.dataGridViewEditStepTable.CurrentCell != null)
                        {
                            nInsertPoint = Convert.ToInt32(this.dataGridViewEditStepTable["StepNo", this.dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        }
                        else
                        {
                            nInsertPoint = m_EditCsvPatternInfo.StepInfo.Length;
                        }
                    }
                    else
                    {
                        nInsertPoint = 0;
                    }

                    // ステップテーブルデータ挿入
                    mInsertDataEditStep(nInsertPoint);
                    // mUpdateDataEditStep counts steps from 1, so the step at index nInsertPoint
                    // is step nInsertPoint + 1.
                    mUpdateDataEditStep(nInsertPoint + 1);  // プログラム上は配列は0から
                    // パターンテーブル更新
                    m_EditCsvPatternInfo.PatternName = this.textBoxEditPatternEditName.Text;
                    m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(this.numericUpDownEditPatternEditRepeatCnt.Value);
                    // ステップテーブル表示
                    mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                    string strParameter = "";
                    // This uses the same comma-to-space conversion as the save branch, read from
                    // the new step's row after the redraw.
                    string[] str = ( this.dataGridViewEditStepTable["Parameter", nInsertPoint].Value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries) );
                    foreach (string str1 in str)
                    {
                        strParameter = strParameter + str1 + " ";
                    }
                    m_EditCsvPatternInfo.StepInfo[nInsertPoint].ParameterInfo.OPSetup = strParameter;
                    // The new step's row becomes current, so a following save or delete acts on
                    // it.
                    this.dataGridViewEditStepTable.CurrentCell = this.dataGridViewEditStepTable[0, nInsertPoint];
                    this.dataGridViewEditStepTable.Refresh();
                }
                else if (( sender as Control ) == this.buttonEditStepDelete )
                {
                    if (this.dataGridViewEditStepTable.CurrentCell != null)
                    {
                        // This is the 1-based StepNo of the selected row, passed to
                        // mDeleteDataEditStep as it stands.
                        int nDeletePoint = Convert.ToInt32(this.dataGridViewEditStepTable["StepNo", this.dataGridViewEditStepTable.CurrentCell.RowIndex].Value);
                        // ステップテーブルデータ削除
                        mDeleteDataEditStep(nDeletePoint);
                        // 次のセル選択
                        if (m_EditCsvPatternInfo.StepInfo != null)
                        {
                            if (m_EditCsvPatternInfo.StepInfo.Length == 0)
                            {
                                this.dataGridViewEditStepTable.CurrentCell = null;
                            }
                            else if (m_EditCsvPatternInfo.StepInfo.Length >= nDeletePoint)
                            {
                                this.dataGridViewEditStepTable.CurrentCell = this.dataGridViewEditStepTable[0, nDeletePoint - 1];
                            }
                            else
                            {
                                this.dataGridViewEditStepTable.CurrentCell = this.dataGridViewEditStepTable[0, m_EditCsvPatternInfo.StepInfo.Length - 1];
                            }
                        }
                        else
                        {
                            this.dataGridViewEditStepTable.CurrentCell = null;
                        }

                        // パターンテーブル更新
                        m_EditCsvPatternInfo.PatternName = this.textBoxEditPatternEditName.Text;
                        // The name and repeat count are taken from the form, as in the other step
                        // branches, before the table is redrawn.
                        m_EditCsvPatternInfo.RepeatCnt = Convert.ToInt32(this.numericUpDownEditPatternEditRepeatCnt.Value);

                        // ステップテーブル表示
                        mDisplayDataEditStepTable(m_EditCsvPatternInfo);
                        this.dataGridViewEditStepTable.Refresh();
                    }
                }
                // Early returns in the save branch (a failed check, a declined overwrite, a
                // refused password) skip this call, so the enabled states stay as they were.
                mSetEnableEditStep();
            }
            catch (Exception ex)
            {
                DialogResult dlgRet = Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                this.Cursor = Cursors.Default;
            }
        }
    }
}
