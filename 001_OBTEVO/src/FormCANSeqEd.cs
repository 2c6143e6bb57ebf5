/*
 * Lets the user choose an XML sequence file in the pattern folder, load it into a grid, edit it
 * and save it back. The constructor builds the controls, fills the file list and waits for Load to
 * read the starting file. Read and Save share one handler. It completes the typed name, passes the
 * grid to the ZLGCAN import or export, and updates LastEdit. Any exception is shown in a message
 * box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CANBUS;

namespace OBTEVO
{
	/// <summary>
	/// CAN コマンドシーケンス編集: edits a CAN command sequence file (*.xml in the pattern folder,
	/// written by ZLGCAN.exportCANContext with its "Sequence" table) in a grid laid out as the CAN
	/// tab's batch list. LastEdit is the name of the file last read or saved, "" when none.
	/// </summary>
	public class FormCANSeqEd : Form
	{
		private ComboBox comboBoxFile;
		private DataGridView dataGridViewSeq;
		private Button buttonRead, buttonSave, buttonOK, buttonCancel;
		private string m_Folder, m_Language;

		public string LastEdit { get; private set; } = "";

		public FormCANSeqEd(string PatternFolder, string ExtFile, string LanguageName)
		{
			m_Folder = PatternFolder;
			m_Language = LanguageName;
			InitializeComponent();
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			// This must follow InitializeComponent, which creates comboBoxFile.
			mFileList();
			comboBoxFile.Text = ExtFile;
			// The current sequence file is read once the grid is on screen.
			Load += (s, e) => { if (File.Exists(Path.Combine(m_Folder, ExtFile))) button_Click(buttonRead, e); };
		}

		// Sequence files at the top of the pattern folder, by name.
		private void mFileList()
		{
			comboBoxFile.Items.Clear();
			// A missing folder leaves the list empty instead of throwing.
			if (!Directory.Exists(m_Folder)) return;
			foreach (string f in Directory.GetFiles(m_Folder, "*.xml", SearchOption.TopDirectoryOnly))
				comboBoxFile.Items.Add(Path.GetFileName(f));
		}

		private void button_Click(object sender, EventArgs e)
		{
			try
			{
				string name = comboBoxFile.Text.Trim();
				if (name == "") return;
				// For example, "seq" becomes "seq.xml", while "seq.txt" is kept as typed.
				if (Path.GetExtension(name) == "") name += ".xml";
				string path = Path.Combine(m_Folder, name);
				if (sender == buttonRead)
				{
					// A file holding the batch list (canCMD.xml) is refused and the grid kept.
					bool result = false;
					ZLGCAN.importCANContext(ref dataGridViewSeq, path, ref result, m_Language);
					// LastEdit changes only when the import sets result, so a refused file leaves
					// it unchanged.
					if (result) LastEdit = name;
				}
				else
				{
					ZLGCAN.exportCANContext(ref dataGridViewSeq, path, Path.GetFileNameWithoutExtension(name));
					LastEdit = name;
					// The list is refilled so a newly created file appears, and then the saved
					// name is put back in the box.
					mFileList();
					comboBoxFile.Text = name;
				}
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private static DataGridViewComboBoxColumn mCombo(string name, string header, params object[] items)
		{
			DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn { Name = name, HeaderText = header };
			c.Items.AddRange(items);
			return c;
		}

		private static DataGridViewTextBoxColumn mText(string name, string header, string nullValue)
		{
			DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { Name = name, HeaderText = header };
			// Empty cells show this text, so a blank repeat count displays "1".
			c.DefaultCellStyle.NullValue = nullValue;
			return c;
		}

		private void InitializeComponent()
		{
			comboBoxFile = new ComboBox { Width = 220 };
			buttonRead = new Button { Text = Localize.GetResourceString("Ctr Text Read"), AutoSize = true };
			buttonSave = new Button { Text = Localize.GetResourceString("Ctr Text Save"), AutoSize = true };
			buttonOK = new Button { Text = Localize.GetResourceString("Ctr Text OK"), DialogResult = DialogResult.OK, AutoSize = true };
			buttonCancel = new Button { Text = Localize.GetResourceString("Ctr Text Cancel"), DialogResult = DialogResult.Cancel, AutoSize = true };
			buttonRead.Click += button_Click;
			buttonSave.Click += button_Click;

			// Same names, headers, items and order as the batch list's columns.
			dataGridViewSeq = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
			dataGridViewSeq.Columns.AddRange(new DataGridViewColumn[] {
				new DataGridViewCheckBoxColumn { Name = "SendYN", HeaderText = "En", TrueValue = "1", FalseValue = "0" },
				mText("AssociatedStep", "Associated Step", "0"),
				mText("FID", "Frame ID", null),
				mCombo("FType", "Frame Type", "标准帧", "扩展帧"),
				mCombo("FFMT", "Frame Format", "数据帧", "远程帧"),
				mText("FContent", "Contents", null),
				mText("ContextMask", "Mask", "0"),
				mText("rptTimes", "Repeat Counts", "1"),
				mCombo("CmdType", "Command Type", "发送", "接收", "读取并比较"),
				mCombo("ActionType", "Action Type", "--", "真而后一步", "假而后一步"),
				mText("dlySend", "Delay Send(mS)", "100.0") });

			FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			top.Controls.AddRange(new Control[] { new Label { Text = Localize.GetResourceString("Ctr Text FileName"), AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, comboBoxFile, buttonRead, buttonSave });
			FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
			bottom.Controls.AddRange(new Control[] { buttonCancel, buttonOK });

			Controls.Add(dataGridViewSeq);
			Controls.Add(top);
			Controls.Add(bottom);
			Text = "CAN " + Localize.GetResourceString("Ctr Text Edit");
			ClientSize = new System.Drawing.Size(900, 420);
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
