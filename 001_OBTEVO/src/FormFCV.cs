/*
 * Shows a modal dialog that takes step time and high and low voltage presets, lets the user pick
 * an Excel file, empties the target folder, and hands the file, folder, presets and channel index
 * to FileConvert.XLSConvert.FileConvert2. The browse button is the form's AcceptButton and has a
 * DialogResult set, so one click both runs buttonFileBrowse_Click and ends the modal dialog. The
 * click handler leaves its outcome in AcceptButton.DialogResult and m_IsCancel. FormClosing reads
 * these to pick the form's result or to keep the form open.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using NationalInstruments.NI4882;

namespace OBTEVO
{
	public partial class FormFCV : Form, IDisposable
	{
		private string m_sourcefilefolder;
		private string m_targetfolder;

		private string ldmodel;
		private int cchIdx;

		/// <summary>
		/// Set when the file picker is cancelled; FormClosing clears it and blocks that one close,
		/// so cancelling the picker leaves this form on screen.
		/// </summary>
		private bool m_IsCancel = false;

		public FormFCV(string SourceFolder, string TargetFolder, string ELModel, int CCHIndex)
		{
			InitializeComponent();
			m_sourcefilefolder = SourceFolder;
			m_targetfolder = TargetFolder;
			ldmodel = ELModel;

			cchIdx = CCHIndex;

			// Both buttons start at Cancel, so the form reports Cancel unless a conversion
			// finishes; the browse handler changes its value to OK only after FileConvert2
			// returns.
			CancelButton.DialogResult = DialogResult.Cancel;
			AcceptButton.DialogResult = DialogResult.Cancel;

			mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
		}
		#region Form Event

		private void FormFCV_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				if (m_IsCancel)
				{
					m_IsCancel = false;
					e.Cancel = true;
					AcceptButton.DialogResult = DialogResult.Cancel;
				}

				// Copies the browse button's final value: OK after a conversion, or Cancel after a
				// No answer or an exception.
				this.DialogResult = AcceptButton.DialogResult;
			}
			catch (System.Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		void IDisposable.Dispose()
		{
			try
			{
				// Calls the inherited public Dispose, which reaches Dispose(bool) in the designer
				// part and frees components.
				this.Dispose();
			}
			catch (System.Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		#region Control Event
		/// <summary>
		/// Left empty because the button's DialogResult of Cancel alone closes the form.
		/// </summary>
		private void buttonExit_Click(object sender, EventArgs e)
		{
		}

		private void buttonFileBrowse_Click(object sender, EventArgs e)
		{
			FileConvert.XLSConvert.TD1 GD1 = new FileConvert.XLSConvert.TD1();
			try
			{
				// The decimal control values are narrowed to float for TD1; the control keeps step
				// time between 1 and 6000.
				GD1.Stime = (float)this.numericUpDownStepTime.Value;
				GD1.VoltHi = (float)this.numericUpDownVoltHi.Value;
				GD1.VoltLo = (float)this.numericUpDownVoltLo.Value;

				OpenFileDialog ol = new OpenFileDialog();
				ol.InitialDirectory = m_sourcefilefolder;
				ol.Filter = "Excel file(*.xls,*.xlsx)|*.xls;*.xlsx";
				ol.RestoreDirectory = true;
				if (ol.ShowDialog() == DialogResult.OK)
				{
					textBoxSourceFile.Text = ol.FileName;

					char[] sourcefilepath = ol.FileName.ToCharArray();

					this.Cursor = Cursors.WaitCursor;

					DialogResult answer = MessageBox.Show(string.Format(Localize.GetResourceString("Msg Text 0032"), m_targetfolder), Localize.GetResourceString("Msg Title 0009"), MessageBoxButtons.YesNo, MessageBoxIcon.Information);

					// Returning here leaves m_IsCancel false and the result at Cancel, so the form
					// still closes, with no files deleted or converted.
					if (answer == DialogResult.No) return;

					// Only files directly in the target folder are removed, and subfolders stay.
					// If a delete fails, control jumps to the catch block with the result still
					// Cancel.
					string[] files = Directory.GetFiles(m_targetfolder);
					//현재 목적지에 있는 파일을 삭제함.
					foreach (string file in files) File.Delete(file);

					FileConvert.XLSConvert.FileConvert2(sourcefilepath, m_targetfolder.ToCharArray(), ref GD1, cchIdx);

					this.Cursor = Cursors.Default;

					MessageBox.Show(string.Format(Localize.GetResourceString("Msg Text 0031"), ol.FileName, m_targetfolder), Localize.GetResourceString("Msg Title 0009"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
					AcceptButton.DialogResult = DialogResult.OK;
				}
				else
				{
					m_IsCancel = true;
					AcceptButton.DialogResult = DialogResult.Cancel;
				}
			}
			catch (System.Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region Function
		private void mLocalizeGui(int language)
		{
			try
			{
				this.Text = Localize.GetResourceString("Ctr Text External File Convert");

				labelSourceFileSelect.Text = Localize.GetResourceString("Ctr Text ExtSrcFile");
				groupBox1.Text = Localize.GetResourceString("Ctr Text GlbPreset");
				labelStepTime.Text = Localize.GetResourceString("Ctr Text StepTime");
				labelVoltHi.Text = Localize.GetResourceString("Ctr Text PreVHi");
				labelVoltLo.Text = Localize.GetResourceString("Ctr Text PreVLo");
				buttonExit.Text = Localize.GetResourceString("Ctr Text Cancel");
			}
			catch (System.Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		#endregion
	}
}
