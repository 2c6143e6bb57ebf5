/*
 * Handles the CAN send button, the status indicator and the secondary-analysis view of test result
 * files on the main form. The send button toggles between sending and stopped, reloads the enabled
 * transmit packets from the grid and passes the timing settings to the shared CAN transmit object
 * under its lock. For analysis, the tree view is filled either from channel folders or from the
 * whole result-folder tree. Checked nodes or listBox1 paths then become ANALYSIS_INFO entries: one
 * per CSV file, with a channel number, a chart color and the rows copied from the file.
 * CreateYAxis overlays a second transparent chart area so a series can be drawn on its own Y axis.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management; //需先 [項目/添加參考] 加入 「System.Management」
using System.IO;
using System.Reflection;


namespace OBTEVO
{
    #region "FormMain結構"
    public partial class FormMain : Form
    {
        /// <summary>
        /// The button's DialogResult holds the toggle state: None or Yes means sending is running,
        /// so a click stops it; No means it is stopped, so a click starts it. rptTimeSlice below
        /// 100 chooses one-shot modes and 100 or more chooses repeating modes. For example, send
        /// type 1 with rptTimeSlice 250 gives RptBatch, which locks the send-type box and shows the
        /// Stop caption.
        /// </summary>
        private void btCAN_Send_Click(object sender, EventArgs e)
        {
            // A repeat slice under 100 counts as playing, which selects the Once modes when
            // starting and, when stopping, leaves sTxmode as it was.
            bool isPlaying = this.rptTimeSlice.Value < 100;
            string itemCap = "Ctr Text Stop";

            // Reset to true on every click, before the new transmit run begins.
            blCANTxResult = true;
            switch (btCAN_Send.DialogResult)
            {
                case DialogResult.None:
                // If the slice is under 100, sTxmode and the Stop caption are kept here; the mode
                // switch below may still change the caption.
                case DialogResult.Yes://sending
                    if (!isPlaying)
                    {
                        itemCap = "Ctr Text DataSend";
                        sTxmode = CANBUS.ZLGCAN.TxMode.Stop;
                    }
                    //おれたちは、まだ送信だ
                    btCAN_Send.DialogResult = DialogResult.No; //立即切換為Stop                                                

                    break;
                case DialogResult.No: //we're stopped already
                    btCAN_Send.DialogResult = DialogResult.Yes;
                    itemCap = "Ctr Text DataSend";

                    // Send types 0 and 2 are normal and 1 and 3 are batch. Any other index leaves
                    // sTxmode at its previous value.
                    switch (this.cbBox_SendType.SelectedIndex)
                    {
                        case 0:
                        case 2:
                            sTxmode = (isPlaying ? CANBUS.ZLGCAN.TxMode.OnceNormal : CANBUS.ZLGCAN.TxMode.RptNormal);
                            break;
                        case 1:
                        case 3:
                            sTxmode = (isPlaying ? CANBUS.ZLGCAN.TxMode.OnceBatch : CANBUS.ZLGCAN.TxMode.RptBatch);
                            break;
                    }


                    break;
            }
            //フレームを最新のフレームに調整し、待つことができませんパケットを削除します
            CANBUS.ZLGCAN.TxSeqListLoad(dgvTxBatch);
            // The list is rebuilt from the grid on every click, so edits made in the grid since
            // the last send take effect, and packages whose enable flag is off are dropped through
            // the Empty predicate.
            CANBUS.ZLGCAN.TxSeqList.RemoveAll(x => this.Empty(x));
            //CAN
            switch (this.sTxmode)
            {
                case CANBUS.ZLGCAN.TxMode.OnceBatch:
                    break;
                case CANBUS.ZLGCAN.TxMode.OnceNormal:
                    // A one-shot normal send restarts stimer from zero.
                    this.stimer = 0;
                    break;
                case CANBUS.ZLGCAN.TxMode.RptNormal:
                case CANBUS.ZLGCAN.TxMode.RptBatch:
                    // Repeating modes lock the send-type box so the mode cannot change while
                    // frames are being sent again and again.
                    cbBox_SendType.Enabled = false;
                    itemCap = "Ctr Text Stop";
                    break;
                case CANBUS.ZLGCAN.TxMode.Stop:
                    // Stopping unlocks the send type and flushes canRecv, if one exists, so
                    // received frames still buffered are pushed out.
                    cbBox_SendType.Enabled = true;
                    if (this.canRecv != null)
                    {
                        this.canRecv.Flush();
                    }
                    break;
                default:
                    break;
            }
            this.btCAN_Send.Text = Localize.GetResourceString(itemCap);

            // Only clears the flag; nothing else in this method reads it.
            if (this.dState.canTxCmdListChanged)
            {
                this.dState.canTxCmdListChanged = false;
            }

            // The transmit settings are written as one group under the shared lock, so the sending
            // side never reads a half-updated set. If the lock object is null, none of these
            // settings are passed on.
            if (CANBUS.ZLGCAN.m_CANBUS_ENLock != null)
            {
                lock (CANBUS.ZLGCAN.m_CANBUS_ENLock)
                {
                    CANBUS.ZLGCAN.CANTXPrc.RepeatCount = (int)numericUpDownCycleCounts.Value;
                    CANBUS.ZLGCAN.CANTXPrc.InterUp = true;
                    CANBUS.ZLGCAN.CANTXPrc.FrameDelayTime = numUpDownCANTxDelay.Value;
                    CANBUS.ZLGCAN.CANTXPrc.PackListDelayTime = rptTimeSlice.Value;
                    // Transmission is armed for every mode except Stop.
                    CANBUS.ZLGCAN.CANTXPrc.TxListRdy = (CANBUS.ZLGCAN.TxMode.Stop != this.sTxmode);
                    // The send-type index is narrowed to a byte; the box offers indices 0 to 3
                    // here.
                    CANBUS.ZLGCAN.CANTXPrc.sendtype = (byte)this.cbBox_SendType.SelectedIndex;
                    CANBUS.ZLGCAN.CANTXPrc.bTxFailed = false;
                    CANBUS.ZLGCAN.CANTXPrc.bRunEmbedded = false;
                    // All three pause markers are set back to -1 for each new run.
                    this.pauseRx = -1;
                    this.pauseTx = -1;
                    this.pauseRTx = -1;
                }
            }
        }

        /// <summary>
        /// Used as the RemoveAll predicate: it returns true, and so removes the package, when its
        /// enable flag is off.
        /// </summary>
        private bool Empty(CANBUS.ZLGCAN.TxSeqPackage s)
        {
            return !s.bEnbaled;
        }

        #region "=====DevState State State=====;"

        /// <summary>
        /// Static, so it can be called without a form instance. It maps each run state to a
        /// localized resource key and a back color, then writes both to Vx. NotRdy and Standby keep
        /// the ControlLight default color. A state with no case keeps an empty key and that default
        /// color.
        /// </summary>
        public static void updateState(Public.SysRunningStates state)
        {
            string tag = "";
            Color strC = SystemColors.ControlLight;
            switch (state)
            {
                case Public.SysRunningStates.Initialize:
                    tag = "Ctr RStat Initial";
                    strC = Color.AliceBlue;
                    break;

                case Public.SysRunningStates.Running:
                    tag = "Ctr RStat Running";
                    strC = Color.Green;
                    break;

                case Public.SysRunningStates.Stop:
                    tag = "Ctr RStat Stopped";
                    strC = SystemColors.InactiveCaption;
                    break;

                case Public.SysRunningStates.LoadErr:
                    tag = "Ctr RStat LoadErr";
                    strC = Color.OrangeRed;
                    break;
                case Public.SysRunningStates.PowerErr:
                    tag = "Ctr RStat PSErr";
                    strC = Color.IndianRed;
                    break;

                case Public.SysRunningStates.Pause:
                    tag = "Ctr RStat RundComplete";
                    strC = SystemColors.HotTrack;
                    strC = Color.LightBlue;
                    break;

                case Public.SysRunningStates.NotRdy:
                    tag = "Ctr RStat NRDY";
                    break;

                case Public.SysRunningStates.Standby:
                    tag = "Ctr RStat Stby";
                    break;

                case Public.SysRunningStates.TestErr:
                    tag = "Ctr RStat InstErr";
                    strC = Color.DarkRed;
                    break;

                case Public.SysRunningStates.TestFail:
                    tag = "Ctr RStat Fail";
                    strC = Color.Red;
                    break;
            }


            // The text is always resolved through Localize from the key chosen above, including
            // the empty key for a state with no case.
            Vx.Text = Localize.GetResourceString(tag);
            Vx.BackColor = strC;
        }
        #endregion

        #region "===== 二次分析　Sub Procedure　=====;"
        /// <summary>
        /// Rebuilds the result grid from scratch: it removes the old rows and columns and then adds
        /// twelve text columns in a fixed order. Code that fills cells by column name or position
        /// depends on this order and these names. Width comes from FillWeight: at weight 175,
        /// FileName is about twice as wide as the 85-weight measurement columns.
        /// </summary>
        private void mInitGuiAnalysisResult()
        {
            try
            {
                this.dataGridViewAnalysisResult.Rows.Clear();
                this.dataGridViewAnalysisResult.Columns.Clear();

                this.dataGridViewAnalysisResult.RowHeadersVisible = false;
                this.dataGridViewAnalysisResult.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.dataGridViewAnalysisResult.MultiSelect = false;
                this.dataGridViewAnalysisResult.ReadOnly = false;
                this.dataGridViewAnalysisResult.ScrollBars = ScrollBars.Vertical;
                this.dataGridViewAnalysisResult.AllowUserToAddRows = false;
                this.dataGridViewAnalysisResult.AllowUserToDeleteRows = false;
                // Rows can be edited in place but not added, deleted or resized by the user.
                this.dataGridViewAnalysisResult.AllowUserToResizeRows = false;


                DataGridViewTextBoxColumn MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "ChannelNo";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 50;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "FileName";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 175;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "Time";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);


                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "Voltage";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);


                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "Current";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);


                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "PowerIV";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "VMax";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "IMax";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "PMax";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "Power";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 85;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "Chart";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 60;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                MyCol = new DataGridViewTextBoxColumn();
                // Set the column properties.
                MyCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                MyCol.Name = "ArrayNo";
                MyCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                MyCol.FillWeight = 60;
                // ArrayNo is hidden, so it can carry an index for each row without showing it.
                MyCol.Visible = false;
                this.dataGridViewAnalysisResult.Columns.Add(MyCol);

                // Clearing the current cell leaves no cell selected after the rebuild.
                dataGridViewAnalysisResult.CurrentCell = null;


            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message,
                                             System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not the build succeeded: it forces a full collection and waits
                // for pending finalizers before the method returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Builds the channel tree: one top-level node per entry in m_CsvChannelInfo, with the CSV
        /// files in that channel's result subfolder as child nodes. The node Name, such as "Ch-05",
        /// is what mInitAnalysisInfoOrg later reads to build file paths and channel numbers. The R
        /// argument is not read.
        /// </summary>
        private void mDisplayDataAnalysisChannelFile(int R)
        {
            try
            {
                //CSVテストファイルフォルダが存在されていない場合、フォルダを作成します。
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder))
                {
                    // The pattern folder is created here even though this method only reads the
                    // result folder.
                    Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
                }

                //treeview表示
                this.treeViewAnalysisChannelFile.CheckBoxes = true;
                // The tree is cleared before the null check, so with no channel info the user sees
                // an empty tree.
                this.treeViewAnalysisChannelFile.Nodes.Clear();
                this.treeViewAnalysisChannelFile.ImageList = imageListMain;
                if (m_CsvChannelInfo == null)
                {
                    return;
                }
                for (int i = 0; i < m_CsvChannelInfo.Length; i++)
                {
                    // ChannelNo is padded to two digits, so channel 5 shows as "Ch-05 : name" and
                    // gets the Name "Ch-05".
                    TreeNode MyChNode = new TreeNode("Ch-" + m_CsvChannelInfo[i].ChannelNo.ToString("00") + " : " + m_CsvChannelInfo[i].ChannelName);
                    MyChNode.Name = "Ch-" + m_CsvChannelInfo[i].ChannelNo.ToString("00");
                    string tmpStr = @"\Ch-" + m_CsvChannelInfo[i].ChannelNo.ToString("00");
                    if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + tmpStr))
                    {
                        // Each channel's result subfolder is created if missing, so GetFiles below
                        // does not fail on a new channel.
                        Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + tmpStr);
                    }
                    String[] files = Directory.GetFiles(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + tmpStr + @"\", "*.CSV");
                    if (files.Length == 0)
                    {
                        // Image 0 marks a channel with no result files; such a channel gets no
                        // child nodes.
                        MyChNode.ImageIndex = 0;
                        MyChNode.SelectedImageIndex = 0;
                        treeViewAnalysisChannelFile.Nodes.Add(MyChNode);
                    }
                    else
                    {
                        for (int LL = 0; LL < files.Length; LL++)
                        {
                            // Child nodes carry only the file name without its extension;
                            // mInitAnalysisInfoOrg adds ".CSV" back when it builds the path.
                            TreeNode MyFileNode = new TreeNode(Path.GetFileNameWithoutExtension(files[LL]));
                            MyFileNode.ImageIndex = 2;
                            MyFileNode.SelectedImageIndex = 2;
                            MyChNode.Nodes.Add(MyFileNode);
                        }
                        // Image 1 marks a channel that has files, and image 2 marks each file.
                        MyChNode.ImageIndex = 1;
                        MyChNode.SelectedImageIndex = 1;
                        treeViewAnalysisChannelFile.Nodes.Add(MyChNode);
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message,
                                                 System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// The overload with no arguments shows the full folder tree in
        /// treeViewAnalysisChannelFile.
        /// </summary>
        private void mDisplayDataAnalysisChannelFile()
        {
            mDisplayDataAnalysisChannelFile(ref treeViewAnalysisChannelFile);
        }
        /// <summary>
        /// Lists the result folder as a directory tree under a temporary root node, then moves the
        /// root's children into the given TreeView, so the folder path itself is not shown.
        /// listBox1 is emptied too, since mInitAnalysisInfo reads its file list from there.
        /// </summary>
        private void mDisplayDataAnalysisChannelFile(ref TreeView TestFilesLists)
        {
            TestFilesLists.CheckBoxes = true;
            TestFilesLists.Nodes.Clear();
            TestFilesLists.ImageList = imageListMain;
            this.listBox1.Items.Clear();
            TreeNode syn = new TreeNode(Public.XmlSystemInfo.SystemInfo.TestResultFileFolder);
            syn.Name = "Root";
            DirTreeAdd(ref syn, Public.XmlSystemInfo.SystemInfo.TestResultFileFolder);
            foreach (TreeNode cnS in syn.Nodes)
            {
                TestFilesLists.Nodes.Add(cnS);
            }
        }


        /// <summary>
        /// Recursive. A folder that has subfolders adds a node for each subfolder and descends into
        /// it, and its own files are not listed. Only a folder with no subfolders lists its files.
        /// The file nodes keep the full path in Name and the bare file name in Text.
        /// </summary>
        private void DirTreeAdd(ref TreeNode CurrentNode, string path)
        {
            string[] InNode = Directory.GetDirectories(path);
            if (InNode.Length == 0)
            {
                InNode = Directory.GetFiles(path);
                foreach (string f in InNode)
                {
                    // The comparison is lower-cased, so ".XML" files are skipped as well.
                    if (Path.GetExtension(f).ToLower() == ".xml")
                    {
                        continue;
                    }
                    string fn = Path.GetFileNameWithoutExtension(f);
                    string[] isIB = fn.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    // Names that split into exactly three underscore-separated parts are left out:
                    // "a_b_c" is skipped, "a_b" is listed. Empty parts are removed first, so
                    // "a__b_c" also counts as three parts.
                    if (isIB.Length == 3)
                    {
                        continue;
                    }
                    TreeNode n = new TreeNode(fn);
                    n.Name = f;
                    n.ImageIndex = 2;
                    n.SelectedImageIndex = 2;

                    CurrentNode.Nodes.Add(n);
                }
            }
            else
            {
                TreeNode sS;
                foreach (string dir in Directory.GetDirectories(path))
                {
                    string[] fn = dir.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
                    // The node text is the last part of the path, so "D:\Results\Ch-05" becomes
                    // "Ch-05"; Name is set the same way.
                    sS = new TreeNode(fn[fn.Length - 1]);
                    sS.Name = sS.Text;
                    CurrentNode.Nodes.Add(sS);
                    DirTreeAdd(ref sS, dir);
                }
            }
        }

        /// <summary>
        /// Gathers checked (channel, file) pairs from the channel tree and reads each file into one
        /// ANALYSIS_INFO. A checked channel node takes all of its files whether or not they are
        /// checked. An unchecked channel takes only its checked files. The result is null when
        /// nothing is selected or an exception is caught.
        /// </summary>
        private void mInitAnalysisInfoOrg(ref ANALYSIS_INFO[] AnalysisInfo)
        {
            try
            {
                // The output starts as null, so callers see null when nothing is selected or an
                // exception is caught.
                AnalysisInfo = null;
                string[] channelnames = null;
                string[] filenames = null;
                if (treeViewAnalysisChannelFile.Nodes.Count > 0)
                {
                    foreach (TreeNode myNode in treeViewAnalysisChannelFile.Nodes)
                    {
                        if (myNode.Checked)
                        {
                            foreach (TreeNode myFileNode in myNode.Nodes)
                            {
                                if (channelnames == null)
                                {
                                    channelnames = new string[1];
                                    filenames = new string[1];
                                }
                                else
                                {
                                    // The array is grown by one on each pair. The receiver is
                                    // evaluated before the argument, so the old array is copied
                                    // into the new, larger one, which then replaces the variable.
                                    // Both arrays grow together, so index i always pairs a channel
                                    // with its file.
                                    channelnames.CopyTo((channelnames = new string[channelnames.Length + 1]), 0);
                                    filenames.CopyTo((filenames = new string[filenames.Length + 1]), 0);
                                }

                                channelnames[channelnames.Length - 1] = myNode.Name;
                                filenames[filenames.Length - 1] = myFileNode.Text;

                            }
                        }
                        else
                        {
                            foreach (TreeNode myFileNode in myNode.Nodes)
                            {
                                if (myFileNode.Checked)
                                {
                                    if (channelnames == null)
                                    {
                                        channelnames = new string[1];
                                        filenames = new string[1];
                                    }
                                    else
                                    {
                                        channelnames.CopyTo((channelnames = new string[channelnames.Length + 1]), 0);
                                        filenames.CopyTo((filenames = new string[filenames.Length + 1]), 0);
                                    }

                                    channelnames[channelnames.Length - 1] = myNode.Name;
                                    filenames[filenames.Length - 1] = myFileNode.Text;

                                }
                            }
                        }
                    }
                }
                if (filenames != null)
                {

                    AnalysisInfo = new ANALYSIS_INFO[channelnames.Length];
                    //グラフの線色要素
                    Color[] FormColorTbl = null;
                    Public.GetColorTbl(ref FormColorTbl);

                    for (int i = 0; i < AnalysisInfo.Length; i++)
                    {
                        // Rebuilds the path from the folder layout of the channel tree, for
                        // example TestResultFileFolder\Ch-05\name.CSV.
                        string files = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + @"\" + channelnames[i] + @"\" + filenames[i] + ".CSV";
                        CsvResult.CSV_RESULT_INFO[] CsvResultInfo = null;
                        bool ret = CsvResult.ReadCsvResultFile(files, ref CsvResultInfo);
                        if (!ret)
                        {
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002"),//試験結果ファイルが存在していまません。
                                                          Localize.GetResourceString("Ctr Text TestResultFile"),//試験結果ファイル
                                                          MessageBoxButtons.OK,
                                                          MessageBoxIcon.Error);
                            // The first unreadable file ends the whole method after the message,
                            // so later pairs are not read.
                            return;
                        }


                        AnalysisInfo[i].ChartInfo = new CHART_INFO[CsvResultInfo.Length];
                        // Characters 3 and 4 of the node name give the channel number: "Ch-05"
                        // gives "05", which becomes 5.
                        AnalysisInfo[i].ChannelNo = Convert.ToInt32(channelnames[i].Substring(3, 2));
                        AnalysisInfo[i].FileName = filenames[i];
                        AnalysisInfo[i].ChartDisplay = ChartDisplay.On;
                        // Colors are spread evenly through the table using integer division. With
                        // a 16-color table and 4 files the step is 4, giving colors 0, 4, 8 and
                        // 12. With more files than colors the step is 0 and every file gets color
                        // 0.
                        AnalysisInfo[i].ChartColor = FormColorTbl[(FormColorTbl.Length / AnalysisInfo.Length) * i];

                        // Only the repeat count, step number, step mode, time, voltage and current
                        // of each CSV row are copied into the chart data.
                        for (int k = 0; k < CsvResultInfo.Length; k++)
                        {
                            AnalysisInfo[i].ChartInfo[k].RepeatCnt = CsvResultInfo[k].RepeatCnt;
                            AnalysisInfo[i].ChartInfo[k].StepNo = CsvResultInfo[k].StepNo;
                            AnalysisInfo[i].ChartInfo[k].StepMode = CsvResultInfo[k].StepMode;
                            AnalysisInfo[i].ChartInfo[k].Time = CsvResultInfo[k].Time;
                            AnalysisInfo[i].ChartInfo[k].Voltage = CsvResultInfo[k].Voltage;
                            AnalysisInfo[i].ChartInfo[k].Current = CsvResultInfo[k].Current;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message,
                                             MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// Works like mInitAnalysisInfoOrg but takes full file paths from listBox1 instead of tree
        /// checks. Files that cannot be read are skipped rather than ending the loop, and they are
        /// filtered out at the end.
        /// </summary>
        private void mInitAnalysisInfo(ref ANALYSIS_INFO[] AnalysisInfo)
        {
            try
            {
                AnalysisInfo = null;
                // With an empty list the output stays null.
                if (this.listBox1.Items.Count == 0) return;
                AnalysisInfo = new ANALYSIS_INFO[this.listBox1.Items.Count];
                //グラフの線色要素
                Color[] FormColorTbl = null;
                Public.GetColorTbl(ref FormColorTbl);

                for (int i = 0; i < AnalysisInfo.Length; i++)
                {
                    string files = this.listBox1.Items[i].ToString();
                    // Splitting on both slash kinds leaves the bare file name as the last part.
                    string[] fns = files.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
                    CsvResult.CSV_RESULT_INFO[] CsvResultInfo = null;
                    bool ret = CsvResult.ReadCsvResultFile(files, ref CsvResultInfo);
                    if (!ret)
                    {
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002"),//試験結果ファイルが存在していまません。
                                                      Localize.GetResourceString("Ctr Text TestResultFile"),//試験結果ファイル
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Error);
                        // The entry for this file keeps a null ChartInfo, and the filter after the
                        // loop uses that to drop it.
                        continue;
                    }

                    AnalysisInfo[i].ChartInfo = new CHART_INFO[CsvResultInfo.Length];
                    // The channel number is read from characters 3 and 4 of the file name itself,
                    // so a name such as "Ch-05…" gives 5. If those two characters are not digits,
                    // Convert throws and the catch below shows the message.
                    AnalysisInfo[i].ChannelNo = Convert.ToInt32(fns[fns.Length - 1].Substring(3, 2));
                    AnalysisInfo[i].FileName = fns[fns.Length - 1];
                    AnalysisInfo[i].ChartDisplay = ChartDisplay.On;
                    // The color step is based on the count before unreadable files are removed, so
                    // the colors of the remaining files keep the spacing they had in the full
                    // list.
                    AnalysisInfo[i].ChartColor = FormColorTbl[(FormColorTbl.Length / AnalysisInfo.Length) * i];

                    for (int k = 0; k < CsvResultInfo.Length; k++)
                    {
                        AnalysisInfo[i].ChartInfo[k].RepeatCnt = CsvResultInfo[k].RepeatCnt;
                        AnalysisInfo[i].ChartInfo[k].StepNo = CsvResultInfo[k].StepNo;
                        AnalysisInfo[i].ChartInfo[k].StepMode = CsvResultInfo[k].StepMode;
                        AnalysisInfo[i].ChartInfo[k].Time = CsvResultInfo[k].Time;
                        AnalysisInfo[i].ChartInfo[k].Voltage = CsvResultInfo[k].Voltage;
                        AnalysisInfo[i].ChartInfo[k].Current = CsvResultInfo[k].Current;
                    }
                }
                // A file that could not be read is left out, so the chart and the table show the others.
                AnalysisInfo = Array.FindAll(AnalysisInfo, a => a.ChartInfo != null);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message,
                                                 MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion

        #region "=====Chart Result=====;"

        /// <summary>
        /// The first call on a chart with one area adds a transparent overlay area named
        /// "ChartArea_" plus the series name, placed exactly over the given area with its own grid,
        /// ticks and labels hidden. Later calls reuse ChartAreas[1]. The series is then moved into
        /// that area, so it is scaled on the overlay's Y axis while sharing the main area's space.
        /// The axisOffset and labelsSize arguments are not read.
        /// </summary>
        public void CreateYAxis(Chart chart, ChartArea area, Series series, float axisOffset, float labelsSize)
        {
            ChartArea yChartArea;
            // A single area means no overlay exists yet. With more areas, index 1 is assumed to be
            // the overlay made by an earlier call.
            if (chart.ChartAreas.Count == 1)
            {
                //the first Y axis is already in the ChartArea,
                yChartArea = chart.ChartAreas.Add("ChartArea_" + series.Name);

                // this will create necessary 'styling' for the second ChartArea
                yChartArea.BackColor = System.Drawing.Color.Transparent;
                yChartArea.BorderColor = System.Drawing.Color.Transparent;
                yChartArea.AxisX.MajorGrid.Enabled = false;
                yChartArea.AxisX.MajorTickMark.Enabled = false;
                yChartArea.AxisX.LabelStyle.Enabled = false;
                yChartArea.AxisY.MajorGrid.Enabled = false;
                yChartArea.AxisY.MajorTickMark.Enabled = false;
                yChartArea.AxisY.LabelStyle.Enabled = false;
                // assign to the 2nd ChartArea the same position as the 1st one
                yChartArea.Position.FromRectangleF(area.Position.ToRectangleF()); // store ChartArea position
                yChartArea.InnerPlotPosition.FromRectangleF(area.InnerPlotPosition.ToRectangleF()); // store ChartArea inner Plot Position

                // The overlay follows the main area's start-from-zero setting, so both Y axes
                // start the same way.
                yChartArea.AxisY.IsStartedFromZero = area.AxisY.IsStartedFromZero;
            }
            else
            {
                yChartArea = chart.ChartAreas[1];
            }

            series.ChartArea = yChartArea.Name; // Add the series visual to the 2nd ChartArea

            // Set again on every call, so an overlay reused from ChartAreas[1] also lines up with
            // the area that was passed in.
            yChartArea.InnerPlotPosition = area.InnerPlotPosition; // store ChartArea inner Plot position

            // setup the styles on the X axis
            yChartArea.AxisX.LineWidth = 0;

            yChartArea.AxisX.MajorGrid.Enabled = false;
            yChartArea.AxisX.MajorTickMark.Enabled = false;
            yChartArea.AxisX.LabelStyle.Enabled = false;

            yChartArea.AxisY.MajorGrid.Enabled = false;
        }

        #endregion

    }
    #endregion
}
