using System;
using System.IO;
using System.Windows.Forms;

namespace OBTEVO
{
	/// <summary>
	/// CAN 命令シーケンスの編集（パターンフォルダの *.xml を選んで編集・保存）。
	/// 保存したファイル名を LastEdit に返す（保存しなければ ""）。
	/// </summary>
	public class FormCANSeqEd : Form
	{
		private string m_Folder;
		private ComboBox comboBoxFile = new ComboBox();
		private TextBox textBoxSeq = new TextBox();
		private Button buttonSave = new Button();
		private Button buttonCancel = new Button();

		public string LastEdit { get; private set; } = "";

		public FormCANSeqEd(string PatternFolder, string ExtFile, string LanguageName)
		{
			m_Folder = PatternFolder;
			Localize.SetCulture((int)Enum.Parse(typeof(Localize.Language), LanguageName));
			Text = Localize.GetResourceString("Ctr Text FileName");
			Size = new System.Drawing.Size(640, 480);
			comboBoxFile.Dock = DockStyle.Top;
			textBoxSeq.Multiline = true;
			textBoxSeq.ScrollBars = ScrollBars.Both;
			textBoxSeq.Dock = DockStyle.Fill;
			buttonSave.Text = Localize.GetResourceString("Ctr Text Save");
			buttonCancel.Text = Localize.GetResourceString("Ctr Text Cancel");
			buttonSave.Dock = buttonCancel.Dock = DockStyle.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { textBoxSeq, comboBoxFile, buttonSave, buttonCancel });
			CancelButton = buttonCancel;
			foreach (string file in Directory.GetFiles(PatternFolder, "*.xml"))
			{
				comboBoxFile.Items.Add(Path.GetFileName(file));
			}
			comboBoxFile.SelectedIndexChanged += (s, e) => textBoxSeq.Text = File.ReadAllText(Path.Combine(m_Folder, comboBoxFile.Text));
			comboBoxFile.Text = ExtFile;
			if (comboBoxFile.Items.Contains(ExtFile)) comboBoxFile.SelectedItem = ExtFile;
			buttonSave.Click += (s, e) =>
			{
				File.WriteAllText(Path.Combine(m_Folder, comboBoxFile.Text), textBoxSeq.Text);
				LastEdit = comboBoxFile.Text;
				DialogResult = DialogResult.OK;
			};
		}
	}
}
