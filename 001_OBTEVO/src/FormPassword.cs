/*
 * Password dialog that lets OK close the form only when the typed text equals the string given to
 * the constructor. Both buttons carry a DialogResult, so either click asks the form to close.
 * button_Click beeps on a wrong OK, and FormPassword_FormClosing cancels that close. Captions come
 * from localized resource strings. Every handler shows any exception in a message box instead of
 * rethrowing, then forces a garbage collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{
	public class FormPassword : System.Windows.Forms.Form, System.IDisposable
	{
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelPassword;

		/// <summary>
		/// Expected password; if null, nothing typed matches, because a TextBox's Text is never
		/// null.
		/// </summary>
		private string m_Password = null;
		private System.ComponentModel.IContainer components = null;

		public FormPassword(string Password)
		{
			try
			{
				m_Password = Password;

				InitializeComponent();
				this.Cursor = Cursors.WaitCursor;

				// GUI情報の初期化
				mInitGui();

				// 多言語対応の修正
				mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);

				// Enter presses OK and Escape presses Cancel, and each button sets the form's
				// DialogResult when clicked.
				AcceptButton = buttonOK;
				CancelButton = buttonCancel;
				buttonOK.DialogResult = DialogResult.OK;
				buttonCancel.DialogResult = DialogResult.Cancel;
			}
			catch (Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs even when setup throws, so the wait cursor is always reset.
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reached only through an IDisposable reference; a failure in base.Dispose is shown, not
		/// thrown.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			try
			{
				base.Dispose();
			}
			catch (Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Only an OK result is checked, so Cancel, Escape or the title-bar close always succeed.
		/// </summary>
		private void FormPassword_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// A close by OK with a wrong password is refused, which keeps the dialog open. The
				// password is compared here, since Mono raises FormClosing before OK's Click.
				if (DialogResult == DialogResult.OK && m_Password != textBoxPassword.Text)
				{
					e.Cancel = true;
				}
			}
			catch (Exception error)
			{
				Public.MessageBoxShow(error.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

		private void button_Click(object sender, EventArgs e)
		{
			try
			{
				// Clicks from a disabled button do nothing.
				if (!((Control)sender).Enabled)
				{
					return;
				}
				this.Cursor = Cursors.WaitCursor;

				if ((Control)sender == buttonOK)
				{
					// Exact ordinal match: with password "abc", typing "ABC" beeps and the dialog
					// stays open.
					if (m_Password != textBoxPassword.Text)
					{
						Console.Beep();
						// OK's DialogResult still starts a close, which FormClosing refuses.
						return;
					}
				}
				else if ((Control)sender == buttonCancel)
				{
				}
			}
			catch (Exception error)
			{
				Public.MessageBoxShow(error.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The try is empty, so only the forced collection in finally runs.
		/// </summary>
		private void mInitGui()
		{
			try
			{
			}
			catch (Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// 多言語対応のセット
		/// </summary>
		private void mLocalizeGui(int language)
		{
			try
			{
				// Title and label read the same key; the label adds a trailing colon.
				Text = Localize.GetResourceString("Ctr Text AdministratorPassword");
				labelPassword.Text = Localize.GetResourceString("Ctr Text AdministratorPassword") + ":";
				buttonOK.Text = Localize.GetResourceString("Ctr Text OK");
				buttonCancel.Text = Localize.GetResourceString("Ctr Text Cancel");
			}
			catch (Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, not from the finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four controls and wires both Click events and FormClosing. Text is capped at
		/// 8 characters, so a stored password longer than that can never be matched. The captions
		/// set here are replaced by mLocalizeGui.
		/// </summary>
		private void InitializeComponent()
		{
			buttonOK = new System.Windows.Forms.Button();
			buttonCancel = new System.Windows.Forms.Button();
			textBoxPassword = new System.Windows.Forms.TextBox();
			labelPassword = new System.Windows.Forms.Label();
			SuspendLayout();
			buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOK.Location = new System.Drawing.Point(86, 218);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new System.Drawing.Size(90, 32);
			buttonOK.TabIndex = 1;
			buttonOK.Text = "OK";
			buttonOK.UseVisualStyleBackColor = true;
			buttonOK.Click += new System.EventHandler(button_Click);
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Location = new System.Drawing.Point(182, 218);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(90, 32);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = "キャンセル";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new System.EventHandler(button_Click);
			textBoxPassword.Location = new System.Drawing.Point(138, 100);
			textBoxPassword.MaxLength = 8;
			textBoxPassword.Name = "textBoxPassword";
			textBoxPassword.PasswordChar = '*';
			textBoxPassword.Size = new System.Drawing.Size(120, 22);
			textBoxPassword.TabIndex = 0;
			textBoxPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			labelPassword.AutoSize = true;
			labelPassword.Location = new System.Drawing.Point(38, 103);
			labelPassword.Name = "labelPassword";
			labelPassword.Size = new System.Drawing.Size(113, 12);
			labelPassword.TabIndex = 12;
			labelPassword.Text = "管理者パスワード：";
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(284, 262);
			base.Controls.Add(labelPassword);
			base.Controls.Add(textBoxPassword);
			base.Controls.Add(buttonCancel);
			base.Controls.Add(buttonOK);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "FormPassword";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "FormPassword";
			TopMost = true;
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormPassword_FormClosing);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
