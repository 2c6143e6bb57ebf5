/*
 * Builds the analysis view of the main form: it sets up the result grid's columns, fills a
 * checkable tree with one node per channel and one child per result CSV file, and turns the
 * checked nodes into per-file chart data. The tree links the last two steps. A parent node's Name,
 * such as "Ch-05", is both the channel's subfolder under the test result folder and the source of
 * its channel number. A child's text is the file name without its extension. So
 * mDisplayDataAnalysisChannelFile must run before mInitAnalysisInfo. Each method shows any
 * exception in a message box captioned with its own name, then forces a garbage collection.
 */
namespace OBTEVO
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class FormMain : Form, System.IDisposable
    {
        private void mInitGuiAnalysisResult()
        {
            try
            {
                // Rows and columns are both cleared first, so calling this again rebuilds the grid
                // instead of adding a second set of columns.
                dataGridViewAnalysisResult.Rows.Clear();
                dataGridViewAnalysisResult.Columns.Clear();
                dataGridViewAnalysisResult.RowHeadersVisible = false;
                dataGridViewAnalysisResult.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dataGridViewAnalysisResult.MultiSelect = false;
                dataGridViewAnalysisResult.ReadOnly = false;
                dataGridViewAnalysisResult.ScrollBars = ScrollBars.Vertical;
                dataGridViewAnalysisResult.AllowUserToAddRows = false;
                dataGridViewAnalysisResult.AllowUserToDeleteRows = false;
                dataGridViewAnalysisResult.AllowUserToResizeRows = false;
                // The eight columns share one setup and differ only in name and fill weight. Fill
                // columns split the width in proportion to their weights. The visible weights add
                // up to 50+175+85*4+60 = 625, so FileName gets 175/625, about 28% of the width.
                DataGridViewTextBoxColumn _ChannelNo = new DataGridViewTextBoxColumn();
                _ChannelNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _ChannelNo.Name = "ChannelNo";
                _ChannelNo.SortMode = DataGridViewColumnSortMode.NotSortable;
                _ChannelNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _ChannelNo.FillWeight = 50F;
                dataGridViewAnalysisResult.Columns.Add(_ChannelNo);
                DataGridViewTextBoxColumn _FileName = new DataGridViewTextBoxColumn();
                _FileName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _FileName.Name = "FileName";
                _FileName.SortMode = DataGridViewColumnSortMode.NotSortable;
                _FileName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _FileName.FillWeight = 175F;
                dataGridViewAnalysisResult.Columns.Add(_FileName);
                DataGridViewTextBoxColumn _Time = new DataGridViewTextBoxColumn();
                _Time.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _Time.Name = "Time";
                _Time.SortMode = DataGridViewColumnSortMode.NotSortable;
                _Time.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _Time.FillWeight = 85F;
                dataGridViewAnalysisResult.Columns.Add(_Time);
                DataGridViewTextBoxColumn _Voltage = new DataGridViewTextBoxColumn();
                _Voltage.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _Voltage.Name = "Voltage";
                _Voltage.SortMode = DataGridViewColumnSortMode.NotSortable;
                _Voltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _Voltage.FillWeight = 85F;
                dataGridViewAnalysisResult.Columns.Add(_Voltage);
                DataGridViewTextBoxColumn _Current = new DataGridViewTextBoxColumn();
                _Current.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _Current.Name = "Current";
                _Current.SortMode = DataGridViewColumnSortMode.NotSortable;
                _Current.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _Current.FillWeight = 85F;
                dataGridViewAnalysisResult.Columns.Add(_Current);
                DataGridViewTextBoxColumn _Power = new DataGridViewTextBoxColumn();
                _Power.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _Power.Name = "Power";
                _Power.SortMode = DataGridViewColumnSortMode.NotSortable;
                _Power.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _Power.FillWeight = 85F;
                dataGridViewAnalysisResult.Columns.Add(_Power);
                DataGridViewTextBoxColumn _Chart = new DataGridViewTextBoxColumn();
                _Chart.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _Chart.Name = "Chart";
                _Chart.SortMode = DataGridViewColumnSortMode.NotSortable;
                _Chart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _Chart.FillWeight = 60F;
                dataGridViewAnalysisResult.Columns.Add(_Chart);
                // ArrayNo is added but hidden, so it can hold a value per row without being shown.
                DataGridViewTextBoxColumn _ArrayNo = new DataGridViewTextBoxColumn();
                _ArrayNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _ArrayNo.Name = "ArrayNo";
                _ArrayNo.SortMode = DataGridViewColumnSortMode.NotSortable;
                _ArrayNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _ArrayNo.FillWeight = 60F;
                _ArrayNo.Visible = false;
                dataGridViewAnalysisResult.Columns.Add(_ArrayNo);
                // Clearing the current cell leaves no cell selected after the rebuild.
                dataGridViewAnalysisResult.CurrentCell = null;
            }
            catch (Exception ex)
            {
                // The caption is the declaring type's full name plus the method name, so the
                // message shows where it came from.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not setup failed. It forces a full collection and blocks until
                // pending finalizers have run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        private void mDisplayDataAnalysisChannelFile()
        {
            try
            {
                // The pattern file folder is created here if it is missing, though this method
                // reads nothing from it.
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder))
                    Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);

                treeViewAnalysisChannelFile.CheckBoxes = true;
                // The tree is cleared before the null check, so with no channel info the tree is
                // left empty rather than stale.
                treeViewAnalysisChannelFile.Nodes.Clear();
                treeViewAnalysisChannelFile.ImageList = imageListMain;
                if (m_CsvChannelInfo == null)
                    return;

                for (int i = 0; i < m_CsvChannelInfo.Length; i++)
                {
                    // ToString("00") pads the number to two digits: channel 5 gives the text
                    // "Ch-05 : " plus the channel name, and the Name "Ch-05". mInitAnalysisInfo
                    // relies on this Name format.
                    TreeNode tNode = new TreeNode("Ch-" + m_CsvChannelInfo[i].ChannelNo.ToString("00") + " : " + m_CsvChannelInfo[i].ChannelName);
                    tNode.Name = "Ch-" + m_CsvChannelInfo[i].ChannelNo.ToString("00");
                    // The leading backslash makes this a subfolder of the test result folder.
                    // Creating a missing folder means GetFiles below does not fail for a channel
                    // that has never stored a result.
                    string PathString = "\\Ch-" + m_CsvChannelInfo[i].ChannelNo.ToString("00");
                    if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + PathString))
                        Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + PathString);
                    // Only files matching *.CSV directly in the channel folder are listed.
                    // Subfolders are not searched.
                    string[] strArrayFile = Directory.GetFiles(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + PathString + "\\", "*.CSV");
                    // A channel with no files gets image 0 and no children. Checking it later adds
                    // nothing to the analysis.
                    if (strArrayFile.Length == 0)
                    {
                        tNode.ImageIndex = 0;
                        tNode.SelectedImageIndex = 0;
                        treeViewAnalysisChannelFile.Nodes.Add(tNode);
                    }
                    else
                    {
                        for (int j = 0; j < strArrayFile.Length; j++)
                        {
                            // The child keeps only the file name without its extension.
                            // mInitAnalysisInfo adds ".CSV" back to rebuild the path.
                            TreeNode tNodeChild = new TreeNode(System.IO.Path.GetFileNameWithoutExtension(strArrayFile[j]));
                            tNodeChild.ImageIndex = 2;
                            tNodeChild.SelectedImageIndex = 2;
                            tNode.Nodes.Add(tNodeChild);
                        }
                        // Image 1 marks a channel that has files, and image 2 marks each file
                        // under it.
                        tNode.ImageIndex = 1;
                        tNode.SelectedImageIndex = 1;
                        treeViewAnalysisChannelFile.Nodes.Add(tNode);
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Fills AnalysisInfo from the tree's check marks. When no file is selected, it stays null
        /// rather than becoming an empty array.
        /// </summary>
        private void mInitAnalysisInfo(ref ANALYSIS_INFO[] AnalysisInfo)
        {
            try
            {
                AnalysisInfo = null;
                string[] strChannelNo = null;
                string[] strFileName = null;

                if (treeViewAnalysisChannelFile.Nodes.Count > 0)
                {
                    foreach (TreeNode tNode in treeViewAnalysisChannelFile.Nodes)
                    {
                        // A checked channel takes every child file, whatever the children's own
                        // check marks. An unchecked channel takes only its checked children.
                        if (tNode.Checked)
                        {
                            foreach (TreeNode cNode in tNode.Nodes)
                            {
                                if (strChannelNo == null)
                                {
                                    strChannelNo = new string[1]; strFileName = new string[1];
                                }
                                else
                                {
                                    // The receiver is evaluated before the argument. So the old
                                    // array is copied into the new one, which is one longer and
                                    // has just been assigned to the same variable. This grows the
                                    // list one item at a time. The channel and file arrays are
                                    // always grown together, so index i pairs a channel Name with
                                    // a file name.
                                    strChannelNo.CopyTo(strChannelNo = new string[strChannelNo.Length + 1], 0);
                                    strFileName.CopyTo(strFileName = new string[strFileName.Length + 1], 0);
                                }
                                // The new pair is written into the last slot, which the growth
                                // step above has just added.
                                strChannelNo[strChannelNo.Length - 1] = tNode.Name;
                                strFileName[strFileName.Length - 1] = cNode.Text;
                            }
                        }
                        else
                        {
                            foreach (TreeNode cNode in tNode.Nodes)
                            {
                                if (cNode.Checked)
                                {
                                    if (strChannelNo == null)
                                    {
                                        strChannelNo = new string[1]; strFileName = new string[1];
                                    }
                                    else
                                    {
                                        strChannelNo.CopyTo(strChannelNo = new string[strChannelNo.Length + 1], 0);
                                        strFileName.CopyTo(strFileName = new string[strFileName.Length + 1], 0);
                                    }
                                    strChannelNo[strChannelNo.Length - 1] = tNode.Name;
                                    strFileName[strFileName.Length - 1] = cNode.Text;
                                }
                            }
                        }
                    }
                }
                // strFileName is non-null exactly when strChannelNo is, because both are created
                // and grown in step.
                if (strFileName != null)
                {
                    AnalysisInfo = new ANALYSIS_INFO[strChannelNo.Length];
                    Color[] arrayColors = null;
                    // The colour table is filled by reference and indexed below for each file.
                    Public.GetColorTbl(ref arrayColors);
                    for (int i = 0; i < AnalysisInfo.Length; i++)
                    {
                        // The path is rebuilt as test result folder, channel Name and file name
                        // plus ".CSV". For example, "Ch-05" and "run1" give
                        // <TestResultFileFolder>\Ch-05\run1.CSV.
                        string PathFileName = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + strChannelNo[i] + "\\" + strFileName[i] + ".CSV";
                        CsvResult.CSV_RESULT_INFO[] CsvResultInfo = null;
                        bool bRet = CsvResult.ReadCsvResultFile(PathFileName, ref CsvResultInfo);
                        // A failed read shows a message and that file is left out; the next files
                        // are still read.
                        if (!bRet)
                        {
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002"), Localize.GetResourceString("Ctr Text TestResultFile"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        // ChartInfo gets one element per row read from the file.
                        AnalysisInfo[i].ChartInfo = new CHART_INFO[CsvResultInfo.Length];
                        // Characters 3 and 4 of the Name are the padded number: "Ch-05" gives
                        // "05", which becomes 5.
                        AnalysisInfo[i].ChannelNo = Convert.ToInt32(strChannelNo[i].Substring(3, 2));
                        AnalysisInfo[i].FileName = strFileName[i];
                        AnalysisInfo[i].ChartDisplay = ChartDisplay.On;
                        // The step through the colour table is its length divided by the file
                        // count, in integer division. With 16 colours and 3 files, the step is 5,
                        // so the colours at 0, 5 and 10 are used. With more files than colours,
                        // the step is 0 and every file gets colour 0. Colours follow the index
                        // before filtering, so a skipped file leaves a gap in the sequence.
                        AnalysisInfo[i].ChartColor = arrayColors[((arrayColors.Length / AnalysisInfo.Length) * i)];
                        for (int j = 0; j < CsvResultInfo.Length; j++)
                        {
                            // Each result row is copied field by field into the matching chart
                            // point.
                            AnalysisInfo[i].ChartInfo[j].RepeatCnt = CsvResultInfo[j].RepeatCnt;
                            AnalysisInfo[i].ChartInfo[j].StepNo = CsvResultInfo[j].StepNo;
                            AnalysisInfo[i].ChartInfo[j].StepMode = CsvResultInfo[j].StepMode;
                            AnalysisInfo[i].ChartInfo[j].Time = CsvResultInfo[j].Time;
                            AnalysisInfo[i].ChartInfo[j].Voltage = CsvResultInfo[j].Voltage;
                            AnalysisInfo[i].ChartInfo[j].Current = CsvResultInfo[j].Current;
                        }
                    }
                    // Entries left without a ChartInfo array, which are the files that failed to
                    // read, are dropped. Only loaded files reach the caller.
                    AnalysisInfo = Array.FindAll(AnalysisInfo, a => a.ChartInfo != null);
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
