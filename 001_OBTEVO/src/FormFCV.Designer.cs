namespace OBTEVO
{
	partial class FormFCV
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBTEVO.FormFCV));
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonFileBrowse = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelVoltLo = new System.Windows.Forms.Label();
			this.labelVoltHi = new System.Windows.Forms.Label();
			this.labelStepTime = new System.Windows.Forms.Label();
			this.numericUpDownVoltLo = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownVoltHi = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownStepTime = new System.Windows.Forms.NumericUpDown();
			this.labelSourceFileSelect = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltLo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepTime)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxSourceFile
			// 
			resources.ApplyResources(this.textBoxSourceFile, "textBoxSourceFile");
			this.textBoxSourceFile.Name = "textBoxSourceFile";
			// 
			// buttonFileBrowse
			// 
			this.buttonFileBrowse.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.buttonFileBrowse, "buttonFileBrowse");
			this.buttonFileBrowse.ForeColor = System.Drawing.SystemColors.Window;
			this.buttonFileBrowse.Name = "buttonFileBrowse";
			this.buttonFileBrowse.UseVisualStyleBackColor = false;
			this.buttonFileBrowse.Click += new System.EventHandler(this.buttonFileBrowse_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonExit, "buttonExit");
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelVoltLo);
			this.groupBox1.Controls.Add(this.labelVoltHi);
			this.groupBox1.Controls.Add(this.labelStepTime);
			this.groupBox1.Controls.Add(this.numericUpDownVoltLo);
			this.groupBox1.Controls.Add(this.numericUpDownVoltHi);
			this.groupBox1.Controls.Add(this.numericUpDownStepTime);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// labelVoltLo
			// 
			resources.ApplyResources(this.labelVoltLo, "labelVoltLo");
			this.labelVoltLo.Name = "labelVoltLo";
			// 
			// labelVoltHi
			// 
			resources.ApplyResources(this.labelVoltHi, "labelVoltHi");
			this.labelVoltHi.Name = "labelVoltHi";
			// 
			// labelStepTime
			// 
			resources.ApplyResources(this.labelStepTime, "labelStepTime");
			this.labelStepTime.Name = "labelStepTime";
			// 
			// numericUpDownVoltLo
			// 
			this.numericUpDownVoltLo.DecimalPlaces = 2;
			this.numericUpDownVoltLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.numericUpDownVoltLo, "numericUpDownVoltLo");
			this.numericUpDownVoltLo.Name = "numericUpDownVoltLo";
			this.numericUpDownVoltLo.Value = new decimal(new int[] {
            115,
            0,
            0,
            65536});
			// 
			// numericUpDownVoltHi
			// 
			this.numericUpDownVoltHi.DecimalPlaces = 2;
			this.numericUpDownVoltHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.numericUpDownVoltHi, "numericUpDownVoltHi");
			this.numericUpDownVoltHi.Name = "numericUpDownVoltHi";
			this.numericUpDownVoltHi.Value = new decimal(new int[] {
            125,
            0,
            0,
            65536});
			// 
			// numericUpDownStepTime
			// 
			resources.ApplyResources(this.numericUpDownStepTime, "numericUpDownStepTime");
			this.numericUpDownStepTime.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
			this.numericUpDownStepTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownStepTime.Name = "numericUpDownStepTime";
			this.numericUpDownStepTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			// 
			// labelSourceFileSelect
			// 
			resources.ApplyResources(this.labelSourceFileSelect, "labelSourceFileSelect");
			this.labelSourceFileSelect.Name = "labelSourceFileSelect";
			// 
			// FormFCV
			// 
			this.AcceptButton = this.buttonFileBrowse;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonExit;
			this.Controls.Add(this.labelSourceFileSelect);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonFileBrowse);
			this.Controls.Add(this.textBoxSourceFile);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFCV";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFCV_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltLo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox textBoxSourceFile;
		private System.Windows.Forms.Button buttonFileBrowse;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelVoltLo;
		private System.Windows.Forms.Label labelVoltHi;
		private System.Windows.Forms.Label labelStepTime;
		private System.Windows.Forms.NumericUpDown numericUpDownVoltLo;
		private System.Windows.Forms.NumericUpDown numericUpDownVoltHi;
		private System.Windows.Forms.NumericUpDown numericUpDownStepTime;
		private System.Windows.Forms.Label labelSourceFileSelect;
	}
}
