/*
 * Event handlers and helpers for the main form's CAN panel, test chart, channel status lists and
 * analysis file tree. The CAN side sets up the device and transmit controls once, tidies hex input
 * in the batch transmit grid, and shows the shared CANBUS.ZLGCAN receive, transmit and mixed lists
 * in grids. A timer that re-arms itself does that display work under the m_RX, m_TX and m_RTX
 * locks. It redraws only when a logged flag is set and the matching pause field is negative, and
 * grid cell clicks toggle those pause fields. Chart axis limits are set from the numeric boxes and
 * saved to XmlSystemInfo, and the chart check list drives the ChartDisplay flag of each
 * m_MonitorInfo entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections;
using System.Management;
using CANBUS;
using static CANBUS.ZLGCAN;
using static OBTEVO.Public;
using static OBTEVO.Localize;
using NationalInstruments.NI4882;
using System.Diagnostics.Eventing;
using System.Globalization;
using System.Runtime.Remoting.Messaging;
using System.Xml.Linq;


namespace OBTEVO
{
	public partial class FormMain : Form, IDisposable
	{

		#region Public methods
		/// <summary>
		/// Builds the load's setup text as mode prefix, current range letter, then a voltage range
		/// for the three CV modes only. For example, LoadSeries 3 with LoadModel 12, RangeCurrent
		/// 2, DischargeCV and RangeVoltage 1 gives offset 6 and " H ", and strVR[7], so the result
		/// is "CV H 80V ". An unknown series gives no range letter, and an unknown mode returns
		/// just the range part.
		/// </summary>
		private string composeELoadSetup(Public.DischargeMode DiscMode, int LoadSeries, int LoadModel,
		                                 int RangeCurrent, int RangeVoltage)
		{
			string strComposedString = "";
			// NT 1~5, PLZ 1~2
			string[] strVR = {"", "15V ", "150V ", "", "16V ", "80V ", "", "80V ", "800V "};
			int offset = 0; // Series offset for R(range voltage)

			// Sort by Load Series
			switch (LoadSeries) {

			case 3: // NT series
				switch (LoadModel) {
				// Middle & High
				case 4: // 1622
				case 5: // 1623
				case 6: // 1624
				case 7: // 1625
					if (RangeCurrent == 1) { // Middle
						strComposedString = " M ";
					} else if (RangeCurrent == 2) { // High
						strComposedString = " H ";
					}

					break;
				// Middle & High
				case 11: // 1632
				case 12: // 1633
				case 13: // 1634
				case 14: // 1635
					offset = 6; // Skip NT 1~5  for whole load series range
					if (RangeCurrent == 1) { // Middle
						strComposedString = " M ";
					} else if (RangeCurrent == 2) { // High
						strComposedString = " H ";
					}

					break;
				// Low & High
				case 15: // 1642
				case 16: // 1643
					if (RangeCurrent == 1) { // Low
						strComposedString = " L ";
					} else { // High
						// In this two-range group every RangeCurrent other than 1 maps to High,
						// including 0 and 3.
						strComposedString = " H ";
					}

					break;
				default: // Low & Middle & High
					if (RangeCurrent == 1) { // Low
						strComposedString = " L ";
					} else if (RangeCurrent == 2) { // Middle
						strComposedString = " M ";
					} else if (RangeCurrent == 3) { // High
						strComposedString = " H ";
					}

					break;
				}

				break;
			case 4: // PLZ 1 series
			case 5: // PLZ 2 series
				if (RangeCurrent == 1) { // Low
					strComposedString = " L ";
				} else if (RangeCurrent == 2) { // High
					strComposedString = " H ";
				}

				// The PLZ offset is set after the range letter, so with RangeVoltage 2 it picks
				// strVR[5].
				offset = 3; // Skip NT 1~5  for whole load series range
				break;
			default:
				break;
			}

			// Sort by Discharge Mode
			switch (DiscMode) {


			case Public.DischargeMode.DischargeCC:
				strComposedString = strComposedString.Insert(0, "CC");
				break;
			case Public.DischargeMode.DischargeCP:
				strComposedString = strComposedString.Insert(0, "CP");
				break;
			case Public.DischargeMode.DischargeCR:
				strComposedString = strComposedString.Insert(0, "CR");
				break;
			case Public.DischargeMode.DischargeCV:
				strComposedString = strComposedString.Insert(0, "CV");
				strComposedString += strVR[offset + RangeVoltage];
				break;
			case Public.DischargeMode.DischargeCVCC:
				strComposedString = strComposedString.Insert(0, "CVCC");
				strComposedString += strVR[offset + RangeVoltage];
				break;

			case Public.DischargeMode.DischargeCVCR:
				strComposedString = strComposedString.Insert(0, "CVCR");
				strComposedString += strVR[offset + RangeVoltage];
				break;

			// The x10 CR mode writes the same "CR" prefix as plain CR, so the text alone does not
			// tell them apart.
			case Public.DischargeMode.DischargeCRx10:
				strComposedString = strComposedString.Insert(0, "CR");
				break;
			default:
				break;
			}

			return strComposedString;
		}

		/// <summary>
		/// CAN UI Initial
		/// </summary>
		[Conditional("CANBUS_EN")]
		private void CAN_UI_Init()
		{
			// The panel is shown on every call, but the controls get their defaults only on the
			// first call, while ZLGCANSet.isInitialed is false. The Conditional attribute drops
			// calls to this method from builds without the CANBUS_EN symbol.
			splitContainerCANZLG.Visible = true;

			if (!ZLGCANSet.isInitialed) {
				// ZLGCANSet is replaced by a fresh config before its fields are set, and
				// isInitialed is set to true at the end of this block so later calls skip it.
				ZLGCANSet = new ZLGHWCFG();
				foreach (CANBUS.ZLGCAN.ZLGP zp in ZLGList) {
					cbBoxCAN_TYPE.Items.Add(zp.ProductName);
				}
				// UI
				foreach (object btr in Enum.GetValues(typeof(CANBUS.ZLGCAN.BitRate))) {
					cbBox_BTR.Items.Add(btr);
				}
				cbBox_BTR.SelectedItem = BitRate.BR_125K ;

				cbBoxCAN_IDN.SelectedIndex = 0;
				cbBoxCAN_Port.SelectedIndex = 0;
				cbBoxCAN_TYPE.SelectedItem= "VCI_USBCAN2(II+)";

				numACC.Value = 0;
				// The acceptance code of 0 with an all-ones mask, plus the Timer0 and Timer1
				// bytes, are the initial values. Changing cbBox_BTR later rewrites both timer
				// bytes.
				numMSK.Value = 0xffffffff;
				numTimer0.Value = 0x03;
				numTimer1.Value = 0x1c;

				cbBoxCAN_Filter.SelectedIndex = 0;
				cbBoxCAN_MODE.SelectedIndex = 0;

				// Transmit settings and the start and stop buttons begin disabled while the device
				// is not open (mCan_Open is false).
				gBoxCAN_TxSet.Enabled = false;

				cbBox_SendType.SelectedIndex = 0;
				cbBox_FrameFormat.SelectedIndex = 0;
				cbBox_FrameType.SelectedIndex = 0;

				numCAN_FRAMEID.Value = 0x123;

				ZLGCANSet.mCan_Open = false;
				btCAN_START. Enabled = false;
				btCAN_START.BackColor=System.Drawing.Color.LightGray;
				btCAN_Stop.Enabled = false;
				btCAN_Stop.BackColor=System.Drawing.Color.LightGray;

				ZLGCANSet.isInitialed=true;
				btCAN_Send.DialogResult = DialogResult.No;

				sTxmode = TxMode.OnceNormal;
				stimer=1;

				IEnumerable<CANBUS.ZLGCAN.TxSeqPackage> sper = CANBUS.ZLGCAN.TxSeqList.DefaultIfEmpty();

				dataGridViewLog_Rx.AutoGenerateColumns  = false;
				dataGridViewLog_Tx.AutoGenerateColumns  = false;
				dataGridViewMixedTest.Visible = true;
			}

		}/// <summary>
		/// test result limits update
		/// </summary>

		[Conditional("CANBUS_EN")]
		private void UpdataLimits(ref DataGridView datum, string colname, int rowindex, float limits, TestStatus TestStatus)
		{
			// Sets the cell's display format to three decimals and shows "-" when the status is
			// Off. Calls are dropped from builds without CANBUS_EN.
			DataGridViewCell dgvCell = datum[colname, rowindex];
			dgvCell.ReadOnly = true;
			dgvCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvCell.ValueType = Type.GetType("System.String");
			dgvCell.Style.Format = "0.000";

			if (TestStatus == TestStatus.Off) {
				dgvCell.Value = "-";
			} else {
				dgvCell.Value = limits;
			}
		}

		#endregion
		#region Private methods
		/// <summary>
		/// Batch Send Button
		/// </summary>

		private void btBatch_Click(object sender, EventArgs e)
		{
			// Copies the current transmit settings into the batch grid's current row and moves the
			// cursor to the next row. When the current row is the last one, a row is added first
			// so that Rows[isl + 1] exists.
			int isl = 0;
			DataGridViewRow row = null;
			isl = dgvTxBatch.CurrentRow.Index;
			if (isl + 1 == dgvTxBatch.Rows.Count) {
				dgvTxBatch.Rows.Add();
			}
			row = dgvTxBatch.Rows[isl];
			// The frame ID is written as bare uppercase hex, so 0x123 becomes "123". The cell end
			// edit handler parses this form back.
			row.Cells["FID"].Value = string.Format("{0:X}", (int)(numCAN_FRAMEID.Value));
			row.Cells["FType"].Value = cbBox_FrameType.SelectedItem;
			row.Cells["FFMT"].Value = cbBox_FrameFormat.SelectedItem;
			row.Cells["FContent"].Value = textBox_Data.Text;
			row.Cells["SendYN"].Value = true;
			row.Cells["dlySend"].Value = numUpDownCANTxDelay.Value.ToString();
			row.Cells["rptTimes"].Value = 1;
			dgvTxBatch.FirstDisplayedScrollingRowIndex = isl;
			dgvTxBatch.CurrentCell = dgvTxBatch.Rows[isl +1].Cells[0];
			// Marks the batch command list as changed for code that reads dState.
			dState.canTxCmdListChanged = true;
		}

		/// <summary>
		/// Normalises free-form hex byte text. Tokens split on space, comma, period or semicolon
		/// are each parsed as one hex byte and written as " XX". For example "a,1f ;3" becomes " 0A
		/// 1F 03". A token that is not hex, or is above FF, shows a warning, empties the string and
		/// returns false.
		/// </summary>
		private bool strtoHex(ref string sSendData)
		{
			try{
				string[] strArr= sSendData.Split(new char[]{' ', ',','.', ';'}, StringSplitOptions.RemoveEmptyEntries);
				sSendData="";
				foreach (string t in strArr) {
					sSendData += string.Format("{0,3:X2}",byte.Parse(t, System.Globalization.NumberStyles.HexNumber));

				}
				return true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Invalid Input",MessageBoxButtons.OK, MessageBoxIcon.Warning);
				sSendData="";
				return false;
			}

		}
		//文本框失焦判断输入
		private void textBox_Data_Leave(object sender, EventArgs e)
		{
			// The return value is ignored, so invalid text is replaced by an empty string when the
			// box loses focus.
			string str=((TextBox)sender).Text;
			strtoHex(ref str);
			((TextBox)sender).Text=str;
		}

		private void dgvTxBatch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try{
				DataGridViewCell cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
				string newstr="";
				// Rewrites the edited cell in its canonical form: FID as uppercase hex, FContent
				// through strtoHex, and the repeat and delay columns as plain unsigned integers
				// (for example "1,000" becomes "1000"). Other columns are left as typed.
				switch(dgvTxBatch.Columns[e.ColumnIndex].Name)
				{
				case "FID":
					newstr = string.Format("{0:X}",ulong.Parse((string)cell.Value,System.Globalization.NumberStyles.HexNumber)); break;
				case "FContent":
					newstr = (string)cell.Value;
					strtoHex(ref newstr); break;
				case "rptTimes":
				case "dlySend":
					newstr = string.Format("{0:G}",uint.Parse((string)cell.Value,System.Globalization.NumberStyles.Number)); break;
				default	:
					// Returns before the assignment below, so edits in other columns are left
					// unchanged.
					return;
				}
				cell.Value=newstr;
			}
			catch(Exception ex)
			{
				// On a parse failure the cell keeps the text the user typed.
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cbBox_BTR_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The chosen BitRate value packs Timer0 in its high byte and Timer1 in its low byte.
			// For example 0x031C gives 0x03 and 0x1C. The unboxing cast needs the enum's
			// underlying type to be ushort.
			numTimer0.Value = (ushort)((ComboBox)sender).SelectedItem >> 8;
			numTimer1.Value = (ushort)((ComboBox)sender).SelectedItem & 0xff;
		}

		private void dataGridViewLog_Rx_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks (row -1) are ignored. Otherwise a click toggles the pause: a
			// non-negative pauseRx freezes the Rx grid at that row, and the timer skips refreshing
			// it until a second click sets it back to -1.
			if(e.RowIndex<0)return;
			if(pauseRx>=0){
				pauseRx = -1;
			}
			else{
				pauseRx = e.RowIndex;
				dataGridViewLog_Rx.FirstDisplayedScrollingRowIndex =pauseRx;
				dataGridViewLog_Rx.CurrentCell = dataGridViewLog_Rx.Rows[pauseRx].Cells[0];
			}
		}
		/// <summary>
		/// Save Rx log Data to csv file
		/// </summary>

		public StreamWriter CANRxLog(FileMode mode)
		{
			// Opens the receive log CSV for today, named yyyy_MM_dd.csv in the temp folder,
			// creating the folder if needed. Append reuses an existing file with shared read/write
			// access, CreateNew and Create write a fresh file, and any other mode returns null.
			// The caller owns the writer and must dispose it.
			string fName = string.Format("{0}\\{1}.csv", XmlSystemInfo.SystemInfo.TempFileFolder, DateTime.Now.ToString("yyyy_MM_dd"));

			Directory.CreateDirectory(XmlSystemInfo.SystemInfo.TempFileFolder);
			StreamWriter stmWr = null;
			FileStream stm = null;
			switch (mode) {
			case FileMode.Append:
				if (File.Exists(fName)) {
					stm = File.Open(fName, FileMode.Append, FileAccess.Write,FileShare.ReadWrite);

					stmWr = new StreamWriter(stm);
				} else
					stmWr = new StreamWriter(fName);
				break;
			case FileMode.CreateNew:
				stmWr = new StreamWriter(fName);
				break;
			case FileMode.Create:
				stm = File.Open(fName, FileMode.Create, FileAccess.Write);
				stmWr = new StreamWriter(stm);
				break;
			}
			return stmWr;
		}

		#endregion
		#region Form Event

		/// <summary>
		/// ListView Item Init
		/// </summary>
		private void listViewItemInit()
		{
			int i = 0;
			// Adds one item per channel to both list views, the step result list getting a clone.
			// The item at position i reads m_MonitorInfo[i], so m_MonitorInfo needs at least as
			// many entries as m_CsvChannelInfo.
			foreach (CsvChannel.CSV_CHANNEL_INFO B in m_CsvChannelInfo)
			{
				ListViewItem lviChannelTestStatus = new ListViewItem(B.ChannelName);
				lviChannelTestStatus.UseItemStyleForSubItems = true;
				lviChannelTestStatus.Font = tabControl1.Font;
				// The image index is the numeric value of the TestStatus member whose name matches
				// the status text.
				lviChannelTestStatus.ImageIndex = (int)Enum.Parse(typeof(TestStatus), m_MonitorInfo[i++].TestStatus.ToString());

				listViewChanTestStatus.Items.Add(lviChannelTestStatus);

				listViewStepResult.Items.Add((ListViewItem)lviChannelTestStatus.Clone());

			}
		}

		/// <summary>
		/// ListView Item State
		/// </summary>
		private void listViewItemState(int Index)
		{
			// Refreshes the icon of one channel in both lists: the test status list shows
			// TestStatus and the step result list shows StepResult.
			ListViewItem lvi = listViewChanTestStatus.Items[Index];
			lvi.ImageIndex = (int)Enum.Parse(typeof(TestStatus), m_MonitorInfo[Index].TestStatus.ToString());

			lvi = listViewStepResult.Items[Index];
			lvi.ImageIndex = (int)Enum.Parse(typeof(TestStatus), m_MonitorInfo[Index].StepResult.ToString());

		}

		/// <summary>
		/// TabControl1 Index Changed
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{

			// The first tab shows the chart area and, during a running test, starts the
			// AutoChartOff timer. Other tabs hide the chart area, stop that timer and reset its
			// interval to iChartSwitchOutDuration.
			if (tabControl1.SelectedIndex == 0) {
				chartTestChart.ChartAreas[0].Visible = true;
				if(m_TestStatus == TestStatus.On){
					AutoChartOff.Start();
					AutoChartOff.Enabled = true;
				}
			} else {
				chartTestChart.ChartAreas[0].Visible = false;
				AutoChartOff.Enabled = false;
				AutoChartOff.Interval = iChartSwitchOutDuration;
			}

		}

		//listView ChangeStyle
		private void toolStripComboBoxStatView_TextChanged(object sender, EventArgs e)
		{ listViewStepResult.View = listViewChanTestStatus.View = (View)Enum.Parse(typeof(View), ((ToolStripComboBox)sender).Text); }




		private void listViewChanTestStatus_MouseClick(object sender, MouseEventArgs e)
		{
			ListViewItem item;
			item = listViewChanTestStatus.GetItemAt(e.X, e.Y);   			//内置函数，得到新选则
		}
		private void numericUpDownTestChartVCMaxMin_ValueChanged(object sender, EventArgs e)
		{
			ChartReDraw = false;
			TestChartULRang();

		}
		private void TestChartULRang()
		{
			// For each axis, min below max is used as is. Equal values get a 0.001-wide range
			// ending at the value, or 0 to 0.001 when both are zero. Reversed values are swapped,
			// so min 5 with max 3 shows 3 to 5.
			if (numericUpDownTestChartVoltageMin.Value < numericUpDownTestChartVoltageMax.Value) {

				chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
				chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMin.Value);
			} else if(numericUpDownTestChartVoltageMin.Value == numericUpDownTestChartVoltageMax.Value) {
				if(numericUpDownTestChartVoltageMin.Value == Convert.ToDecimal(0)){
					chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(0.001);
					chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(0);
				}
				else{
					chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
					chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value) - Convert.ToDouble(0.001);
				}
			} else {
				chartTestChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numericUpDownTestChartVoltageMin.Value);
				chartTestChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numericUpDownTestChartVoltageMax.Value);
			}

			// The final voltage axis limits are saved to the system settings.
			XmlSystemInfo.SystemInfo.TestChartVoltageMax  = chartTestChart.ChartAreas[0].AxisY.Maximum;
			XmlSystemInfo.SystemInfo. TestChartVoltageMin = chartTestChart.ChartAreas[0].AxisY.Minimum;

			if (numericUpDownTestChartCurrentMin.Value < numericUpDownTestChartCurrentMax.Value) {

				chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
				chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMin.Value);
			} else if(numericUpDownTestChartCurrentMin.Value == numericUpDownTestChartCurrentMax.Value) {
				if(numericUpDownTestChartCurrentMin.Value == Convert.ToDecimal(0)){
					chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(0.001);
					chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(0);
				}
				else{
					chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
					chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value) - Convert.ToDouble(0.001);
				}
			} else {
				chartTestChart.ChartAreas[0].AxisY2.Maximum = Convert.ToDouble(numericUpDownTestChartCurrentMin.Value);
				chartTestChart.ChartAreas[0].AxisY2.Minimum = Convert.ToDouble(numericUpDownTestChartCurrentMax.Value);
			}
			XmlSystemInfo.SystemInfo.TestChartCurrentMax = chartTestChart.ChartAreas[0].AxisY2.Maximum / chartTestChart.ChartAreas[0].AxisY.Maximum;
			XmlSystemInfo.SystemInfo. TestChartCurrentMin = chartTestChart.ChartAreas[0].AxisY2.Minimum;
			chartTestChart.ChartAreas[0].AxisY2.Maximum = chartTestChart.ChartAreas[0].AxisY2.Maximum * chartTestChart.ChartAreas[0].AxisY.Maximum;
		}
		private void toolStripComboBoxRunView_TextChanged(object sender, EventArgs e)
		{
			// Selects the tab whose caption matches the combo text and stops at the first match.
			// tabPage3 and tabPage4 turn the CAN refresh timer on, and only tabPage4 enables the
			// result view combo. Other tabs stop the timer unless mixed log data is still pending.
			string str = toolStripComboBoxRunView.Text;
			toolStripComboBoxResultView.Enabled = false;

			foreach(TabPage tp in tabControl1.TabPages)
			{
				if(tp.Text == str)
				{
					tabControl1.SelectedTab = tp;
					switch(tp.Name)
					{
					case "tabPage4":
						toolStripComboBoxResultView.Enabled = true;
						timerCANUpdata.Enabled = true;
						break;
					case "tabPage3":
						toolStripComboBoxResultView.Enabled = false;
						timerCANUpdata.Enabled = true;
						break;
					default:
						if(!CanRTLogged) timerCANUpdata.Enabled = false;
						toolStripComboBoxResultView.Enabled = false;
						break;
					}
					break;
				}
			}

		}

		private void treeViewAnalysisChannelFile_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			try {
				TreeNode node = e.Node;
				int tnId = node.Level;
				// A node without children is a file whose path is its Name and is opened with the
				// shell. A folder node, or a launch failure, shows message 0042 instead.
				if (node.LastNode == null)
					Process.Start(node.Name);
				else
					MessageBox.Show(GetResourceString("Msg Text 0042"), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} catch (Exception) {
				MessageBox.Show(GetResourceString("Msg Text 0042"), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void treeViewAnalysisChannelFile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			TreeNode node = e.Node;
			int tnId = node.Level;

			//Mouse Left Button Click
			AnalyzeFileSelectUnselect(node, node.Checked);
		}

		/// <summary>
		/// Analyze File Select Unselect
		/// </summary>

		private void AnalyzeFileSelectUnselect(TreeNode node, bool check)
		{
			// Recursive: a leaf adds its Name to listBox1 when checked (no duplicates) or removes
			// it when unchecked, and a folder passes the same state to each child.
			node.Checked = check;

			if(node.LastNode == null)
			{
				if(check)
				{ if (!listBox1.Items.Contains(node.Name)) listBox1.Items.Add(node.Name);}
				else
					listBox1.Items.Remove(node.Name);
			}else{
				foreach (TreeNode tn in node.Nodes)
					AnalyzeFileSelectUnselect(tn, check);
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Re-enters itself on the UI thread when called from another thread.
			if (this.InvokeRequired)
			{
				this.
					Invoke(new Action(() => toolStripButton1_Click(sender, e)));
			}
			else
			{
				// Steps the run view combo to the next entry and wraps to 0. With 3 items, index 2
				// goes to 0, and no selection (-1) goes to 0.
				int sio = toolStripComboBoxRunView.SelectedIndex + 1;
				sio = sio < toolStripComboBoxRunView.Items.Count ? sio : 0;
				toolStripComboBoxRunView.SelectedIndex = sio;
			}

		}

		/// <summary>
		/// Checked List Box Chart Control Item Check
		/// </summary>
		private void checkedListBoxChartControl_ItemCheck(object sender, ItemCheckEventArgs e)
		{

			// SetItemCheckState below raises ItemCheck again. Turning the control off during the
			// bulk loop makes those nested calls return here.
			if (!((CheckedListBox)sender).Enabled) return;
			switch (e.Index)
			{
				case 0:
					{
						// Item 0 is the all-channels toggle and item k maps to m_MonitorInfo[k -
						// 1]. Unchecking item 0 turns every channel Off and labels it "All-Off",
						// and checking it turns them all On and labels it "All-On".
						bool allOn = (e.NewValue == CheckState.Unchecked);
						//文本信息设置
						ChartDisplay chartDisplay = (allOn ? ChartDisplay.Off : ChartDisplay.On);
						string strmsg = allOn ? "All-Off" : "All-On";
						//数据处理
						checkedListBoxChartControl.Enabled = false;                //防止checkedlistbox里本身数据与后续m_MonitorInfo[i++] 发生冲突
						for (int i = 0; i < m_MonitorInfo.Length;)
						{
							m_MonitorInfo[i++].ChartDisplay = chartDisplay;
							// i has already been incremented, so this sets list item i, which is
							// the item for m_MonitorInfo[i - 1].
							checkedListBoxChartControl.SetItemCheckState(i, e.NewValue);
						}
						checkedListBoxChartControl.Enabled = true;

						//第0行checkedlistbox内容更换要放在最后
						checkedListBoxChartControl.Items.RemoveAt(e.Index);                         //RemoveAt（0）
						checkedListBoxChartControl.Items.Insert(0, strmsg);
					}
					break;
				default:
					if (e.NewValue == CheckState.Checked) m_MonitorInfo[e.Index - 1].ChartDisplay = ChartDisplay.On;
					else
						m_MonitorInfo[e.Index - 1].ChartDisplay = ChartDisplay.Off;
					break;
			}

			//Show Display Data
			mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
			mSetEnableTest();
		}

		//TestChart  Combine CheckboxList
		private void checkedListBoxChartControl_Click(object sender, EventArgs e)
		{
			int selectedIndex = checkedListBoxChartControl.SelectedIndex;
			if (selectedIndex < 0) return;
			bool isChecked = checkedListBoxChartControl.GetItemChecked(selectedIndex);
			//使用XOR的思路，Uncheck = Check XOR True,   Check = UnCheck XOR True
			checkedListBoxChartControl.SetItemChecked(selectedIndex, isChecked ^ true);
		}

		private void buttonExtFileConvert_Click(object sender, EventArgs e)
		{
			try {
				// The last argument is the highest current range index, which is the item count
				// minus one.
				FormFCV formFCV = new FormFCV(
				                              Public.XmlSystemInfo.SystemInfo.TempFileFolder,
				                              Public.XmlSystemInfo.SystemInfo.PatternFileFolder,
				                              comboBoxDeviceElectronicLoadModel.Text,
				                              comboBoxEditStepEditModeDischargeRangeCurrent.Items.Count - 1);
				if (formFCV.ShowDialog() == DialogResult.OK) {
					//更新对应的系统信息
					mReadCsvChannelFile(ref m_CsvChannelInfo);
					mReadAllCsvPatternFile(ref m_CsvPatternInfo);
					mInitMonitorInfo(m_CsvChannelInfo, m_CsvPatternInfo, ref m_MonitorInfo);
				}
			} catch (Exception ex) {
				// The message box caption is this method's full name.
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// CAN Data Logger Updata
		/// </summary>
		private void timerCANUpdata_Tick(object sender, EventArgs e)
		{
			// The timer stops itself while rebinding so slow grid work cannot overlap the next
			// tick. It restarts at 193 ms after a normal pass and 197 ms after an exception.
			timerCANUpdata.Enabled = false;
			try {
				switch (tabControl1.SelectedTab.Name) {
				case "tabPage3": //Rx
					if (CanRxLogged || CanTxLogged) {
						if (pauseRx < 0) {
							// The lock is held while RxRAW is trimmed and copied for the grid.
							// Code that writes RxRAW must take the same lock for this to keep it out.
							lock(m_RX)
							{
								dataGridViewLog_Rx.SuspendLayout();
								// Once the receive list passes 4000 entries the oldest 2000 are
								// dropped. The grid is bound to a ToList copy, so later additions
								// do not change the bound data.
								if (CANBUS.ZLGCAN.RxRAW.Count > 4000) {
									CANBUS.ZLGCAN.RxRAW.RemoveRange(0, 2000);
								}
								dataGridViewLog_Rx.DataSource = new BindingSource(CANBUS.ZLGCAN.RxRAW.ToList(), null);
								int rowCount = dataGridViewLog_Rx.Rows.Count;
								// Moves the selection and scroll position to the newest row so the
								// display follows incoming frames.
								if (rowCount > 1) {
									dataGridViewLog_Rx.CurrentCell = dataGridViewLog_Rx.Rows[rowCount - 1].Cells[0];
									dataGridViewLog_Rx.FirstDisplayedScrollingRowIndex = rowCount - 1;
								}
								dataGridViewLog_Rx.ResumeLayout();
								CanRxLogged = false;
							}
						}
						if (pauseTx < 0) {
							lock(m_TX)
							{
								dataGridViewLog_Tx.SuspendLayout();
								if (CANBUS.ZLGCAN.TxRAW.Count > 4000) CANBUS.ZLGCAN.TxRAW.RemoveRange(2000, 2000);
								dataGridViewLog_Tx.DataSource = new BindingSource(CANBUS.ZLGCAN.TxRAW.ToList(), null);
								dataGridViewLog_Tx.ResumeLayout();
								CanTxLogged = false;

							}

						}
					}
					break;
				case "tabPage4": //RTX
					if (CanRTLogged) {
						if (pauseRTx < 0) {
							lock(m_RTX)
							{
								dataGridViewMixedTest.SuspendLayout();
								if (CANBUS.ZLGCAN.TestnR.Count > 4000) {
									CANBUS.ZLGCAN.TestnR.RemoveRange(2000, 2000);
								}
								// Unlike the Rx and Tx grids, the mixed grid is bound to TestnR
								// itself, not to a copy.
								dataGridViewMixedTest.DataSource = new BindingSource(CANBUS.ZLGCAN.TestnR, null);
								dataGridViewMixedTest.ResumeLayout();
								CanRTLogged = false;
							}
						}
					}
					break;
				default: //UARTlog
					// Other tabs bind TestnR only while the CAN device is not open.
					if (!ZLGCANSet.mCan_Open) {
						dataGridViewMixedTest.DataSource = new BindingSource(TestnR, null);
						dataGridViewMixedTest.ResumeLayout();
					}
					break;

				}

				timerCANUpdata.Interval = 193;
				timerCANUpdata.Enabled = true;

			} catch (Exception) {
				timerCANUpdata.Interval = 197;
				timerCANUpdata.Enabled = true;
			}

		}

		private void dataGridViewLog_Tx_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Toggles pauseTx the same way as the Rx grid, but without moving the selection.
			if(e.RowIndex<0)return;
			if(pauseTx>=0){
				pauseTx = -1;
			}
			else{
				pauseTx = e.RowIndex;
			}

		}

		private void buttonEditCANPattern_Click(object sender, EventArgs e)
		{
			try {
				// Opens the CAN sequence editor with the pattern folder, the current external file
				// and the language name. On OK with a non-empty LastEdit, that file becomes the
				// test's external file and the system XML is written out. Only ArgumentException
				// is caught here.
				FormCANSeqEd fcanEd =
					new FormCANSeqEd(XmlSystemInfo.SystemInfo.PatternFileFolder,
					                 XmlSystemInfo.TestInfo.ExtFile, Enum.GetName(typeof(Language),
					                                                              XmlSystemInfo.SystemInfo.Language));
				if (fcanEd.ShowDialog() == DialogResult.OK) {
					if (fcanEd.LastEdit != "") {
						XmlSystemInfo.TestInfo.ExtFile = fcanEd.LastEdit;
						XmlSystem.WriteXmlSystemFile(ref XmlSystemInfo);
					}
				}
			} catch (ArgumentException ex) {
				MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName
				               + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		//Auto Manual Switch
		private void toolStripButtonAuto_Click(object sender, EventArgs e)
		{
			// Checking selects image 1 and calls the connect handler. Unchecking selects image 0
			// and calls the stop handler before the connect handler.
			if (toolStripButtonAuto.CheckState == CheckState.Unchecked) {
				toolStripButtonAuto.CheckState = CheckState.Checked;
				toolStripButtonAuto.Image = imageListAutoManual.Images[1];
				btCAN_connect_Click(btCAN_connect, e);
			} else {
				toolStripButtonAuto.CheckState = CheckState.Unchecked;
				toolStripButtonAuto.Image = imageListAutoManual.Images[0];
				btCAN_Stop_Click(btCAN_Stop, e);
				btCAN_connect_Click(btCAN_connect, e);
			}
		}

		private void dataGridViewMixedTest_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Toggles pauseRTx, which the tabPage4 branch of the refresh timer checks.
			if(e.RowIndex<0)return;
			if(pauseRTx>=0){
				pauseRTx = -1;
			}
			else{
				pauseRTx = e.RowIndex;
			}
		}
		private void progressX_Tick(object sender, EventArgs e)
		{
			// Copies progressInd into the bar on each tick. ProgressBar throws
			// ArgumentOutOfRangeException if the value is outside its Minimum to Maximum.
			progressBarDetction.Value = progressInd;
		}

		#endregion
	}
}
