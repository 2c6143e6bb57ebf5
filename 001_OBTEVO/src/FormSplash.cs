/*
 * Borderless splash window whose docked picture box shows an embedded image across the 480 by 200
 * client area. The init, localize, click and IDisposable.Dispose bodies are empty, so calling them
 * only forces a garbage collection in their finally blocks. TransparencyKey matches the picture
 * box's back colour, so any area painted in SystemColors.Control, such as uncovered picture box
 * background, shows through to the desktop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{
	public class FormSplash : System.Windows.Forms.Form, System.IDisposable
	{
		#region 追加
		private System.Windows.Forms.PictureBox pictureBoxCompany;
		private System.ComponentModel.IContainer components = null;
		#endregion
		/// <summary>
		/// Any setup error goes to a message box, and the cursor is reset in finally.
		/// </summary>
		public FormSplash()
		{
			try
			{
				InitializeComponent();
				this.Cursor = Cursors.WaitCursor;

				// GUI情報の初期化
				mInitGui();

				// 多言語対応の修正
				mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
			}
			catch (Exception e)
			{
				Public.MessageBoxShow(e.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The try is empty; a call through IDisposable only forces a collection.
		/// </summary>
		void System.IDisposable.Dispose()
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
		/// Click handler with no effect.
		/// </summary>
		private void pictureBoxCompany_Click(object sender, EventArgs e)
		{

		}

		#region 追加
		/// <summary>
		/// Container disposal happens only when disposing is true.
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
		/// BeginInit and EndInit wrap the picture box settings. The image is set as BackgroundImage
		/// with layout None, so it is drawn unscaled from the top-left inside the border. SizeMode
		/// Zoom affects only the Image property, which stays unset. ControlBox false and
		/// FormBorderStyle None leave no title bar.
		/// </summary>
		private void InitializeComponent()
		{
			pictureBoxCompany = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(pictureBoxCompany)).BeginInit();
			SuspendLayout();
			pictureBoxCompany.BackColor = SystemColors.Control;
			pictureBoxCompany.BackgroundImage = OBTEVO.Properties.Resources._1_04;
			pictureBoxCompany.BackgroundImageLayout = ImageLayout.None;
			pictureBoxCompany.BorderStyle = BorderStyle.FixedSingle;
			pictureBoxCompany.Dock = DockStyle.Fill;
			pictureBoxCompany.ErrorImage = OBTEVO.Properties.Resources._1_03;
			pictureBoxCompany.InitialImage = null;
			pictureBoxCompany.Location = new Point(0, 0);
			pictureBoxCompany.Margin = new Padding(5, 5, 5, 5);
			pictureBoxCompany.Name = "pictureBoxCompany";
			pictureBoxCompany.Padding = new Padding(20, 20, 20, 20);
			pictureBoxCompany.Size = new Size(430, 170);
			pictureBoxCompany.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBoxCompany.TabIndex = 3;
			pictureBoxCompany.TabStop = false;
			pictureBoxCompany.Click += new System.EventHandler(pictureBoxCompany_Click);
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImageLayout = ImageLayout.Center;
			ClientSize = new Size(480, 200);
			ControlBox = false;
			Controls.Add(pictureBoxCompany);
			FormBorderStyle = FormBorderStyle.None;
			MinimumSize = new Size(231, 73);
			Name = "FormSplash";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "FormSplash";
			TransparencyKey = System.Drawing.SystemColors.Control;
			((System.ComponentModel.ISupportInitialize)(pictureBoxCompany)).EndInit();
			ResumeLayout(false);

		}
		#endregion
	}
}
