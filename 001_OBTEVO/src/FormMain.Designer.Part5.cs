namespace OBTEVO {
    partial class FormMain {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi
            // 
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Name = "numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi";
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.TabIndex = 27;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.ThousandsSeparator = true;
            // 
            // checkBoxEditStepEditModeSleepErrorDetectionVoltageLo
            // 
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Location = new System.Drawing.Point(217, 68);
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Name = "checkBoxEditStepEditModeSleepErrorDetectionVoltageLo";
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.TabIndex = 28;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Text = "電圧[V] 下限";
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // checkBoxEditStepEditModeSleepErrorDetectionVoltageHi
            // 
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Location = new System.Drawing.Point(217, 41);
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Name = "checkBoxEditStepEditModeSleepErrorDetectionVoltageHi";
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.TabIndex = 26;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Text = "電圧[V] 上限";
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // labelEditStepEditModeSleepEndCondition
            // 
            this.labelEditStepEditModeSleepEndCondition.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeSleepEndCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeSleepEndCondition.Location = new System.Drawing.Point(7, 16);
            this.labelEditStepEditModeSleepEndCondition.Name = "labelEditStepEditModeSleepEndCondition";
            this.labelEditStepEditModeSleepEndCondition.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeSleepEndCondition.TabIndex = 49;
            this.labelEditStepEditModeSleepEndCondition.Text = "終了条件";
            this.labelEditStepEditModeSleepEndCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeSleepWatchTime
            // 
            this.numericUpDownEditStepEditModeSleepWatchTime.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeSleepWatchTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeSleepWatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeSleepWatchTime.Location = new System.Drawing.Point(111, 43);
            this.numericUpDownEditStepEditModeSleepWatchTime.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericUpDownEditStepEditModeSleepWatchTime.Name = "numericUpDownEditStepEditModeSleepWatchTime";
            this.numericUpDownEditStepEditModeSleepWatchTime.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeSleepWatchTime.TabIndex = 25;
            this.numericUpDownEditStepEditModeSleepWatchTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeSleepWatchTime.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeSleepWatchTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // labelEditStepEditModeSleepWatchTime
            // 
            this.labelEditStepEditModeSleepWatchTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeSleepWatchTime.Location = new System.Drawing.Point(7, 43);
            this.labelEditStepEditModeSleepWatchTime.Name = "labelEditStepEditModeSleepWatchTime";
            this.labelEditStepEditModeSleepWatchTime.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeSleepWatchTime.TabIndex = 50;
            this.labelEditStepEditModeSleepWatchTime.Text = "時間[S]:";
            this.labelEditStepEditModeSleepWatchTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxEditPatternEdit
            // 
            this.groupBoxEditPatternEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEditPatternEdit.Controls.Add(this.numericUpDownEditPatternEditRepeatCnt);
            this.groupBoxEditPatternEdit.Controls.Add(this.labelEditPatternEditRepeatCnt);
            this.groupBoxEditPatternEdit.Controls.Add(this.labelEditPatternEditName);
            this.groupBoxEditPatternEdit.Controls.Add(this.labelEditPatternEditNo);
            this.groupBoxEditPatternEdit.Controls.Add(this.textBoxEditPatternEditName);
            this.groupBoxEditPatternEdit.Controls.Add(this.textBoxEditPatternEditNo);
            this.groupBoxEditPatternEdit.Location = new System.Drawing.Point(10, 10);
            this.groupBoxEditPatternEdit.Name = "groupBoxEditPatternEdit";
            this.groupBoxEditPatternEdit.Size = new System.Drawing.Size(938, 56);
            this.groupBoxEditPatternEdit.TabIndex = 8;
            this.groupBoxEditPatternEdit.TabStop = false;
            this.groupBoxEditPatternEdit.Text = "パターン編集";
            // 
            // numericUpDownEditPatternEditRepeatCnt
            // 
            this.numericUpDownEditPatternEditRepeatCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownEditPatternEditRepeatCnt.Location = new System.Drawing.Point(865, 24);
            this.numericUpDownEditPatternEditRepeatCnt.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEditPatternEditRepeatCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEditPatternEditRepeatCnt.Name = "numericUpDownEditPatternEditRepeatCnt";
            this.numericUpDownEditPatternEditRepeatCnt.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownEditPatternEditRepeatCnt.TabIndex = 10;
            this.numericUpDownEditPatternEditRepeatCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditPatternEditRepeatCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEditPatternEditRepeatCnt
            // 
            this.labelEditPatternEditRepeatCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEditPatternEditRepeatCnt.AutoSize = true;
            this.labelEditPatternEditRepeatCnt.Location = new System.Drawing.Point(821, 27);
            this.labelEditPatternEditRepeatCnt.Name = "labelEditPatternEditRepeatCnt";
            this.labelEditPatternEditRepeatCnt.Size = new System.Drawing.Size(31, 12);
            this.labelEditPatternEditRepeatCnt.TabIndex = 13;
            this.labelEditPatternEditRepeatCnt.Text = "繰返:";
            // 
            // labelEditPatternEditName
            // 
            this.labelEditPatternEditName.AutoSize = true;
            this.labelEditPatternEditName.Location = new System.Drawing.Point(107, 27);
            this.labelEditPatternEditName.Name = "labelEditPatternEditName";
            this.labelEditPatternEditName.Size = new System.Drawing.Size(31, 12);
            this.labelEditPatternEditName.TabIndex = 11;
            this.labelEditPatternEditName.Text = "名称:";
            // 
            // labelEditPatternEditNo
            // 
            this.labelEditPatternEditNo.AutoSize = true;
            this.labelEditPatternEditNo.Location = new System.Drawing.Point(11, 27);
            this.labelEditPatternEditNo.Name = "labelEditPatternEditNo";
            this.labelEditPatternEditNo.Size = new System.Drawing.Size(21, 12);
            this.labelEditPatternEditNo.TabIndex = 9;
            this.labelEditPatternEditNo.Text = "No:";
            // 
            // textBoxEditPatternEditName
            // 
            this.textBoxEditPatternEditName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEditPatternEditName.Location = new System.Drawing.Point(148, 24);
            this.textBoxEditPatternEditName.MaxLength = 32;
            this.textBoxEditPatternEditName.Name = "textBoxEditPatternEditName";
            this.textBoxEditPatternEditName.Size = new System.Drawing.Size(616, 19);
            this.textBoxEditPatternEditName.TabIndex = 9;
            // 
            // textBoxEditPatternEditNo
            // 
            this.textBoxEditPatternEditNo.Location = new System.Drawing.Point(42, 24);
            this.textBoxEditPatternEditNo.Name = "textBoxEditPatternEditNo";
            this.textBoxEditPatternEditNo.ReadOnly = true;
            this.textBoxEditPatternEditNo.Size = new System.Drawing.Size(44, 19);
            this.textBoxEditPatternEditNo.TabIndex = 9;
            this.textBoxEditPatternEditNo.TabStop = false;
            this.textBoxEditPatternEditNo.Text = "000";
            this.textBoxEditPatternEditNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxEditStepTable
            // 
            this.groupBoxEditStepTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionCurrentHi);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionCurrentLo);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionPowerLo);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionPowerHi);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionVoltageLo);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionVoltageHi);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionVoltage);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionTime);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableParameter);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableMode);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableNo);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionPower);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetectionCurrentLo);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetectionCurrentHi);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetectionVoltageLo);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetectionVoltageHi);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetectionCurrent);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetectionVoltage);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndConditionCurrent);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableErrorDetection);
            this.groupBoxEditStepTable.Controls.Add(this.labelEditStepTableEndCondition);
            this.groupBoxEditStepTable.Controls.Add(this.dataGridViewEditStepTable);
            this.groupBoxEditStepTable.Location = new System.Drawing.Point(10, 69);
            this.groupBoxEditStepTable.Name = "groupBoxEditStepTable";
            this.groupBoxEditStepTable.Size = new System.Drawing.Size(938, 221);
            this.groupBoxEditStepTable.TabIndex = 13;
            this.groupBoxEditStepTable.TabStop = false;
            this.groupBoxEditStepTable.Text = "ステップテーブル";
            // 
            // labelEditStepTableEndConditionCurrentHi
            // 
            this.labelEditStepTableEndConditionCurrentHi.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionCurrentHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionCurrentHi.Location = new System.Drawing.Point(504, 61);
            this.labelEditStepTableEndConditionCurrentHi.Name = "labelEditStepTableEndConditionCurrentHi";
            this.labelEditStepTableEndConditionCurrentHi.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableEndConditionCurrentHi.TabIndex = 27;
            this.labelEditStepTableEndConditionCurrentHi.Text = "上限";
            this.labelEditStepTableEndConditionCurrentHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionCurrentLo
            // 
            this.labelEditStepTableEndConditionCurrentLo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionCurrentLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionCurrentLo.Location = new System.Drawing.Point(553, 61);
            this.labelEditStepTableEndConditionCurrentLo.Name = "labelEditStepTableEndConditionCurrentLo";
            this.labelEditStepTableEndConditionCurrentLo.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableEndConditionCurrentLo.TabIndex = 28;
            this.labelEditStepTableEndConditionCurrentLo.Text = "下限";
            this.labelEditStepTableEndConditionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionPowerLo
            // 
            this.labelEditStepTableEndConditionPowerLo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionPowerLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionPowerLo.Location = new System.Drawing.Point(653, 61);
            this.labelEditStepTableEndConditionPowerLo.Name = "labelEditStepTableEndConditionPowerLo";
            this.labelEditStepTableEndConditionPowerLo.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableEndConditionPowerLo.TabIndex = 38;
            this.labelEditStepTableEndConditionPowerLo.Text = "下限";
            this.labelEditStepTableEndConditionPowerLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionPowerHi
            // 
            this.labelEditStepTableEndConditionPowerHi.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionPowerHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionPowerHi.Location = new System.Drawing.Point(603, 61);
            this.labelEditStepTableEndConditionPowerHi.Name = "labelEditStepTableEndConditionPowerHi";
            this.labelEditStepTableEndConditionPowerHi.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableEndConditionPowerHi.TabIndex = 37;
            this.labelEditStepTableEndConditionPowerHi.Text = "上限";
            this.labelEditStepTableEndConditionPowerHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionVoltageLo
            // 
            this.labelEditStepTableEndConditionVoltageLo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionVoltageLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionVoltageLo.Location = new System.Drawing.Point(454, 61);
            this.labelEditStepTableEndConditionVoltageLo.Name = "labelEditStepTableEndConditionVoltageLo";
            this.labelEditStepTableEndConditionVoltageLo.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableEndConditionVoltageLo.TabIndex = 26;
            this.labelEditStepTableEndConditionVoltageLo.Text = "下限";
            this.labelEditStepTableEndConditionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionVoltageHi
            // 
            this.labelEditStepTableEndConditionVoltageHi.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionVoltageHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionVoltageHi.Location = new System.Drawing.Point(404, 61);
            this.labelEditStepTableEndConditionVoltageHi.Name = "labelEditStepTableEndConditionVoltageHi";
            this.labelEditStepTableEndConditionVoltageHi.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableEndConditionVoltageHi.TabIndex = 25;
            this.labelEditStepTableEndConditionVoltageHi.Text = "上限";
            this.labelEditStepTableEndConditionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionVoltage
            // 
            this.labelEditStepTableEndConditionVoltage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionVoltage.Location = new System.Drawing.Point(404, 38);
            this.labelEditStepTableEndConditionVoltage.Name = "labelEditStepTableEndConditionVoltage";
            this.labelEditStepTableEndConditionVoltage.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepTableEndConditionVoltage.TabIndex = 23;
            this.labelEditStepTableEndConditionVoltage.Text = "電圧[V]";
            this.labelEditStepTableEndConditionVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionTime
            // 
            this.labelEditStepTableEndConditionTime.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionTime.Location = new System.Drawing.Point(345, 38);
            this.labelEditStepTableEndConditionTime.Name = "labelEditStepTableEndConditionTime";
            this.labelEditStepTableEndConditionTime.Size = new System.Drawing.Size(59, 46);
            this.labelEditStepTableEndConditionTime.TabIndex = 22;
            this.labelEditStepTableEndConditionTime.Text = "時間[s]";
            this.labelEditStepTableEndConditionTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableParameter
            // 
            this.labelEditStepTableParameter.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableParameter.Location = new System.Drawing.Point(152, 15);
            this.labelEditStepTableParameter.Name = "labelEditStepTableParameter";
            this.labelEditStepTableParameter.Size = new System.Drawing.Size(193, 69);
            this.labelEditStepTableParameter.TabIndex = 20;
            this.labelEditStepTableParameter.Text = "パラメータ";
            this.labelEditStepTableParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableMode
            // 
            this.labelEditStepTableMode.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableMode.Location = new System.Drawing.Point(52, 15);
            this.labelEditStepTableMode.Name = "labelEditStepTableMode";
            this.labelEditStepTableMode.Size = new System.Drawing.Size(100, 69);
            this.labelEditStepTableMode.TabIndex = 19;
            this.labelEditStepTableMode.Text = "モード";
            this.labelEditStepTableMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableNo
            // 
            this.labelEditStepTableNo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableNo.Location = new System.Drawing.Point(10, 15);
            this.labelEditStepTableNo.Name = "labelEditStepTableNo";
            this.labelEditStepTableNo.Size = new System.Drawing.Size(42, 69);
            this.labelEditStepTableNo.TabIndex = 18;
            this.labelEditStepTableNo.Text = "No";
            this.labelEditStepTableNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionPower
            // 
            this.labelEditStepTableEndConditionPower.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionPower.Location = new System.Drawing.Point(603, 38);
            this.labelEditStepTableEndConditionPower.Name = "labelEditStepTableEndConditionPower";
            this.labelEditStepTableEndConditionPower.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepTableEndConditionPower.TabIndex = 36;
            this.labelEditStepTableEndConditionPower.Text = "電力[W]";
            this.labelEditStepTableEndConditionPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetectionCurrentLo
            // 
            this.labelEditStepTableErrorDetectionCurrentLo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetectionCurrentLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetectionCurrentLo.Location = new System.Drawing.Point(853, 61);
            this.labelEditStepTableErrorDetectionCurrentLo.Name = "labelEditStepTableErrorDetectionCurrentLo";
            this.labelEditStepTableErrorDetectionCurrentLo.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableErrorDetectionCurrentLo.TabIndex = 35;
            this.labelEditStepTableErrorDetectionCurrentLo.Text = "下限";
            this.labelEditStepTableErrorDetectionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetectionCurrentHi
            // 
            this.labelEditStepTableErrorDetectionCurrentHi.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetectionCurrentHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetectionCurrentHi.Location = new System.Drawing.Point(803, 61);
            this.labelEditStepTableErrorDetectionCurrentHi.Name = "labelEditStepTableErrorDetectionCurrentHi";
            this.labelEditStepTableErrorDetectionCurrentHi.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableErrorDetectionCurrentHi.TabIndex = 34;
            this.labelEditStepTableErrorDetectionCurrentHi.Text = "上限";
            this.labelEditStepTableErrorDetectionCurrentHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetectionVoltageLo
            // 
            this.labelEditStepTableErrorDetectionVoltageLo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetectionVoltageLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetectionVoltageLo.Location = new System.Drawing.Point(753, 61);
            this.labelEditStepTableErrorDetectionVoltageLo.Name = "labelEditStepTableErrorDetectionVoltageLo";
            this.labelEditStepTableErrorDetectionVoltageLo.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableErrorDetectionVoltageLo.TabIndex = 33;
            this.labelEditStepTableErrorDetectionVoltageLo.Text = "下限";
            this.labelEditStepTableErrorDetectionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetectionVoltageHi
            // 
            this.labelEditStepTableErrorDetectionVoltageHi.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetectionVoltageHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetectionVoltageHi.Location = new System.Drawing.Point(703, 61);
            this.labelEditStepTableErrorDetectionVoltageHi.Name = "labelEditStepTableErrorDetectionVoltageHi";
            this.labelEditStepTableErrorDetectionVoltageHi.Size = new System.Drawing.Size(50, 23);
            this.labelEditStepTableErrorDetectionVoltageHi.TabIndex = 32;
            this.labelEditStepTableErrorDetectionVoltageHi.Text = "上限";
            this.labelEditStepTableErrorDetectionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetectionCurrent
            // 
            this.labelEditStepTableErrorDetectionCurrent.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetectionCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetectionCurrent.Location = new System.Drawing.Point(803, 38);
            this.labelEditStepTableErrorDetectionCurrent.Name = "labelEditStepTableErrorDetectionCurrent";
            this.labelEditStepTableErrorDetectionCurrent.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepTableErrorDetectionCurrent.TabIndex = 31;
            this.labelEditStepTableErrorDetectionCurrent.Text = "電流[A]";
            this.labelEditStepTableErrorDetectionCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetectionVoltage
            // 
            this.labelEditStepTableErrorDetectionVoltage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetectionVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetectionVoltage.Location = new System.Drawing.Point(703, 38);
            this.labelEditStepTableErrorDetectionVoltage.Name = "labelEditStepTableErrorDetectionVoltage";
            this.labelEditStepTableErrorDetectionVoltage.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepTableErrorDetectionVoltage.TabIndex = 30;
            this.labelEditStepTableErrorDetectionVoltage.Text = "電圧[V]";
            this.labelEditStepTableErrorDetectionVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndConditionCurrent
            // 
            this.labelEditStepTableEndConditionCurrent.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndConditionCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndConditionCurrent.Location = new System.Drawing.Point(503, 38);
            this.labelEditStepTableEndConditionCurrent.Name = "labelEditStepTableEndConditionCurrent";
            this.labelEditStepTableEndConditionCurrent.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepTableEndConditionCurrent.TabIndex = 24;
            this.labelEditStepTableEndConditionCurrent.Text = "電流[A]";
            this.labelEditStepTableEndConditionCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableErrorDetection
            // 
            this.labelEditStepTableErrorDetection.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableErrorDetection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableErrorDetection.Location = new System.Drawing.Point(703, 15);
            this.labelEditStepTableErrorDetection.Name = "labelEditStepTableErrorDetection";
            this.labelEditStepTableErrorDetection.Size = new System.Drawing.Size(200, 23);
            this.labelEditStepTableErrorDetection.TabIndex = 29;
            this.labelEditStepTableErrorDetection.Text = "エラー検出";
            this.labelEditStepTableErrorDetection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepTableEndCondition
            // 
            this.labelEditStepTableEndCondition.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEditStepTableEndCondition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepTableEndCondition.Location = new System.Drawing.Point(344, 15);
            this.labelEditStepTableEndCondition.Name = "labelEditStepTableEndCondition";
            this.labelEditStepTableEndCondition.Size = new System.Drawing.Size(359, 23);
            this.labelEditStepTableEndCondition.TabIndex = 21;
            this.labelEditStepTableEndCondition.Text = "終了条件";
            this.labelEditStepTableEndCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewEditStepTable
            // 
            this.dataGridViewEditStepTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEditStepTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEditStepTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEditStepTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEditStepTable.ContextMenuStrip = this.contextMenuStripEditStepTable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEditStepTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewEditStepTable.Location = new System.Drawing.Point(10, 84);
            this.dataGridViewEditStepTable.Name = "dataGridViewEditStepTable";
            this.dataGridViewEditStepTable.RowTemplate.Height = 21;
            this.dataGridViewEditStepTable.Size = new System.Drawing.Size(893, 128);
            this.dataGridViewEditStepTable.TabIndex = 14;
            this.dataGridViewEditStepTable.TabStop = false;
            this.dataGridViewEditStepTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEdit_CellDoubleClick);
            this.dataGridViewEditStepTable.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridViewEdit_Paint);
            // 
            // contextMenuStripEditStepTable
            // 
            this.contextMenuStripEditStepTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditStepTableRead,
            this.toolStripMenuItemEditStepTableSave,
            this.toolStripMenuItemEditStepTableInsert,
            this.toolStripMenuItemEditStepTableDelete});
            this.contextMenuStripEditStepTable.Name = "contextMenuStripEditStepTable";
            this.contextMenuStripEditStepTable.Size = new System.Drawing.Size(132, 92);
            // 
            // toolStripMenuItemEditStepTableRead
            // 
            this.toolStripMenuItemEditStepTableRead.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditStepTableRead.Image")));
            this.toolStripMenuItemEditStepTableRead.Name = "toolStripMenuItemEditStepTableRead";
            this.toolStripMenuItemEditStepTableRead.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditStepTableRead.Text = "読込";
            this.toolStripMenuItemEditStepTableRead.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemEditStepTableSave
            // 
            this.toolStripMenuItemEditStepTableSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditStepTableSave.Image")));
            this.toolStripMenuItemEditStepTableSave.Name = "toolStripMenuItemEditStepTableSave";
            this.toolStripMenuItemEditStepTableSave.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditStepTableSave.Text = "上書き保存";
            this.toolStripMenuItemEditStepTableSave.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemEditStepTableInsert
            // 
            this.toolStripMenuItemEditStepTableInsert.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditStepTableInsert.Image")));
            this.toolStripMenuItemEditStepTableInsert.Name = "toolStripMenuItemEditStepTableInsert";
            this.toolStripMenuItemEditStepTableInsert.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditStepTableInsert.Text = "挿入";
            this.toolStripMenuItemEditStepTableInsert.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemEditStepTableDelete
            // 
            this.toolStripMenuItemEditStepTableDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditStepTableDelete.Image")));
            this.toolStripMenuItemEditStepTableDelete.Name = "toolStripMenuItemEditStepTableDelete";
            this.toolStripMenuItemEditStepTableDelete.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditStepTableDelete.Text = "削除";
            this.toolStripMenuItemEditStepTableDelete.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // groupBoxEditPatternTable
            // 
            this.groupBoxEditPatternTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEditPatternTable.Controls.Add(this.dataGridViewEditPatternTable);
            this.groupBoxEditPatternTable.Location = new System.Drawing.Point(10, 10);
            this.groupBoxEditPatternTable.Name = "groupBoxEditPatternTable";
            this.groupBoxEditPatternTable.Size = new System.Drawing.Size(210, 594);
            this.groupBoxEditPatternTable.TabIndex = 2;
            this.groupBoxEditPatternTable.TabStop = false;
            this.groupBoxEditPatternTable.Text = "パターンテーブル";
            // 
            // dataGridViewEditPatternTable
            // 
            this.dataGridViewEditPatternTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEditPatternTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEditPatternTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewEditPatternTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEditPatternTable.ContextMenuStrip = this.contextMenuStripEditPatternTable;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEditPatternTable.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewEditPatternTable.Location = new System.Drawing.Point(10, 15);
            this.dataGridViewEditPatternTable.Name = "dataGridViewEditPatternTable";
            this.dataGridViewEditPatternTable.RowTemplate.Height = 21;
            this.dataGridViewEditPatternTable.Size = new System.Drawing.Size(190, 570);
            this.dataGridViewEditPatternTable.TabIndex = 3;
            this.dataGridViewEditPatternTable.TabStop = false;
            this.dataGridViewEditPatternTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEdit_CellDoubleClick);
            // 
            // contextMenuStripEditPatternTable
            // 
            this.contextMenuStripEditPatternTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditPatternTableRead,
            this.toolStripMenuItemEditPatternTableSave,
            this.toolStripMenuItemEditPatternTableDelete});
            this.contextMenuStripEditPatternTable.Name = "contextMenuStripEditPatternTable";
            this.contextMenuStripEditPatternTable.Size = new System.Drawing.Size(132, 70);
            // 
            // toolStripMenuItemEditPatternTableRead
            // 
            this.toolStripMenuItemEditPatternTableRead.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditPatternTableRead.Image")));
            this.toolStripMenuItemEditPatternTableRead.Name = "toolStripMenuItemEditPatternTableRead";
            this.toolStripMenuItemEditPatternTableRead.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditPatternTableRead.Text = "読込";
            this.toolStripMenuItemEditPatternTableRead.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemEditPatternTableSave
            // 
            this.toolStripMenuItemEditPatternTableSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditPatternTableSave.Image")));
            this.toolStripMenuItemEditPatternTableSave.Name = "toolStripMenuItemEditPatternTableSave";
            this.toolStripMenuItemEditPatternTableSave.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditPatternTableSave.Text = "上書き保存";
            this.toolStripMenuItemEditPatternTableSave.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemEditPatternTableDelete
            // 
            this.toolStripMenuItemEditPatternTableDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditPatternTableDelete.Image")));
            this.toolStripMenuItemEditPatternTableDelete.Name = "toolStripMenuItemEditPatternTableDelete";
            this.toolStripMenuItemEditPatternTableDelete.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItemEditPatternTableDelete.Text = "削除";
            this.toolStripMenuItemEditPatternTableDelete.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // panelOption
            // 
            this.panelOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOption.Controls.Add(this.groupBoxExChangFile);
            this.panelOption.Controls.Add(this.groupBoxOptionImportExport);
            this.panelOption.Controls.Add(this.groupBoxOptionLog);
            this.panelOption.Controls.Add(this.groupBoxOptionTest);
            this.panelOption.Controls.Add(this.groupBoxOptionFolder);
            this.panelOption.Controls.Add(this.groupBoxOptionUser);
            this.panelOption.Controls.Add(this.groupBoxOptionDisplay);
            this.panelOption.Location = new System.Drawing.Point(300, 563);
            this.panelOption.Name = "panelOption";
            this.panelOption.Size = new System.Drawing.Size(1273, 616);
            this.panelOption.TabIndex = 7;
            // 
            // groupBoxExChangFile
            // 
            this.groupBoxExChangFile.Controls.Add(this.buttonExtFileConvert);
            this.groupBoxExChangFile.Location = new System.Drawing.Point(237, 6);
            this.groupBoxExChangFile.Name = "groupBoxExChangFile";
            this.groupBoxExChangFile.Size = new System.Drawing.Size(234, 64);
            this.groupBoxExChangFile.TabIndex = 27;
            this.groupBoxExChangFile.TabStop = false;
            this.groupBoxExChangFile.Text = "xlsファイル選択";
            this.groupBoxExChangFile.Visible = false;
            // 
            // buttonExtFileConvert
            // 
            this.buttonExtFileConvert.Image = ((System.Drawing.Image)(resources.GetObject("buttonExtFileConvert.Image")));
            this.buttonExtFileConvert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonExtFileConvert.Location = new System.Drawing.Point(132, 5);
            this.buttonExtFileConvert.Name = "buttonExtFileConvert";
            this.buttonExtFileConvert.Size = new System.Drawing.Size(92, 57);
            this.buttonExtFileConvert.TabIndex = 0;
            this.buttonExtFileConvert.Text = "xlsインポート";
            this.buttonExtFileConvert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonExtFileConvert.UseVisualStyleBackColor = true;
            this.buttonExtFileConvert.Visible = false;
            this.buttonExtFileConvert.Click += new System.EventHandler(this.buttonExtFileConvert_Click);
            // 
            // groupBoxOptionImportExport
            // 
            this.groupBoxOptionImportExport.Controls.Add(this.buttonOptionImportExportExport);
            this.groupBoxOptionImportExport.Controls.Add(this.buttonOptionImportExportImport);
            this.groupBoxOptionImportExport.Location = new System.Drawing.Point(10, 525);
            this.groupBoxOptionImportExport.Name = "groupBoxOptionImportExport";
            this.groupBoxOptionImportExport.Size = new System.Drawing.Size(231, 80);
            this.groupBoxOptionImportExport.TabIndex = 26;
            this.groupBoxOptionImportExport.TabStop = false;
            this.groupBoxOptionImportExport.Text = "インポート/エクスポート";
            // 
            // buttonOptionImportExportExport
            // 
            this.buttonOptionImportExportExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOptionImportExportExport.Image = ((System.Drawing.Image)(resources.GetObject("buttonOptionImportExportExport.Image")));
            this.buttonOptionImportExportExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOptionImportExportExport.Location = new System.Drawing.Point(146, 18);
            this.buttonOptionImportExportExport.Name = "buttonOptionImportExportExport";
            this.buttonOptionImportExportExport.Size = new System.Drawing.Size(75, 56);
            this.buttonOptionImportExportExport.TabIndex = 25;
            this.buttonOptionImportExportExport.Text = "エクスポート";
            this.buttonOptionImportExportExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOptionImportExportExport.UseVisualStyleBackColor = true;
            this.buttonOptionImportExportExport.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // buttonOptionImportExportImport
            // 
            this.buttonOptionImportExportImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOptionImportExportImport.Image = ((System.Drawing.Image)(resources.GetObject("buttonOptionImportExportImport.Image")));
            this.buttonOptionImportExportImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOptionImportExportImport.Location = new System.Drawing.Point(28, 18);
            this.buttonOptionImportExportImport.Name = "buttonOptionImportExportImport";
            this.buttonOptionImportExportImport.Size = new System.Drawing.Size(75, 56);
            this.buttonOptionImportExportImport.TabIndex = 24;
            this.buttonOptionImportExportImport.Text = "インポート";
            this.buttonOptionImportExportImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOptionImportExportImport.UseVisualStyleBackColor = true;
            this.buttonOptionImportExportImport.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // groupBoxOptionLog
            // 
            this.groupBoxOptionLog.Controls.Add(this.checkBoxOptionLogSave);
            this.groupBoxOptionLog.Controls.Add(this.numericUpDownOptionLogMaintenanceDays);
            this.groupBoxOptionLog.Controls.Add(this.labelOptionLogMaintenanceDays);
            this.groupBoxOptionLog.Location = new System.Drawing.Point(490, 6);
            this.groupBoxOptionLog.Name = "groupBoxOptionLog";
            this.groupBoxOptionLog.Size = new System.Drawing.Size(461, 82);
            this.groupBoxOptionLog.TabIndex = 23;
            this.groupBoxOptionLog.TabStop = false;
            this.groupBoxOptionLog.Text = "ログファイル設定";
            this.groupBoxOptionLog.Visible = false;
            // 
            // checkBoxOptionLogSave
            // 
            this.checkBoxOptionLogSave.AutoSize = true;
            this.checkBoxOptionLogSave.Location = new System.Drawing.Point(15, 20);
            this.checkBoxOptionLogSave.Name = "checkBoxOptionLogSave";
            this.checkBoxOptionLogSave.Size = new System.Drawing.Size(110, 16);
            this.checkBoxOptionLogSave.TabIndex = 24;
            this.checkBoxOptionLogSave.Text = "ログファイルの保存";
            this.checkBoxOptionLogSave.UseVisualStyleBackColor = true;
            this.checkBoxOptionLogSave.CheckedChanged += new System.EventHandler(this.checkBoxOption_CheckedChanged);
            // 
            // numericUpDownOptionLogMaintenanceDays
            // 
            this.numericUpDownOptionLogMaintenanceDays.Location = new System.Drawing.Point(185, 47);
            this.numericUpDownOptionLogMaintenanceDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOptionLogMaintenanceDays.Name = "numericUpDownOptionLogMaintenanceDays";
            this.numericUpDownOptionLogMaintenanceDays.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownOptionLogMaintenanceDays.TabIndex = 25;
            this.numericUpDownOptionLogMaintenanceDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownOptionLogMaintenanceDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOptionLogMaintenanceDays.ValueChanged += new System.EventHandler(this.numericUpDownOption_ValueChanged);
            // 
            // labelOptionLogMaintenanceDays
            // 
            this.labelOptionLogMaintenanceDays.AutoSize = true;
            this.labelOptionLogMaintenanceDays.Location = new System.Drawing.Point(15, 49);
            this.labelOptionLogMaintenanceDays.Name = "labelOptionLogMaintenanceDays";
            this.labelOptionLogMaintenanceDays.Size = new System.Drawing.Size(135, 12);
            this.labelOptionLogMaintenanceDays.TabIndex = 35;
            this.labelOptionLogMaintenanceDays.Text = "ログファイル保存日数 [日]：";
            // 
            // groupBoxOptionTest
            // 
            this.groupBoxOptionTest.Controls.Add(this.checkBoxTestGropStepUp);
            this.groupBoxOptionTest.Controls.Add(this.chkbx_StopOnFail);
            this.groupBoxOptionTest.Controls.Add(this.checkBoxOptionTestNotCheckAlert);
            this.groupBoxOptionTest.Controls.Add(this.checkBoxOptionTestSaveTestResult);
            this.groupBoxOptionTest.Controls.Add(this.numericUpDownOptionTestChartUpdateInterval);
            this.groupBoxOptionTest.Controls.Add(this.labelOptionTestChartUpdateInterval);
            this.groupBoxOptionTest.Controls.Add(this.numericUpDownRepetitiveTestRounds);
            this.groupBoxOptionTest.Controls.Add(this.numericUpDownOptionTestDataSamplingInterval);
            this.groupBoxOptionTest.Controls.Add(this.testoptionRepetitiveTestRound);
            this.groupBoxOptionTest.Controls.Add(this.labelOptionTestDataSamplingInterval);
            this.groupBoxOptionTest.Location = new System.Drawing.Point(10, 300);
            this.groupBoxOptionTest.Name = "groupBoxOptionTest";
            this.groupBoxOptionTest.Size = new System.Drawing.Size(461, 219);
            this.groupBoxOptionTest.TabIndex = 17;
            this.groupBoxOptionTest.TabStop = false;
            this.groupBoxOptionTest.Text = "試験設定";
            // 
            // checkBoxTestGropStepUp
            // 
            this.checkBoxTestGropStepUp.AutoSize = true;
            this.checkBoxTestGropStepUp.Checked = true;
            this.checkBoxTestGropStepUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestGropStepUp.Location = new System.Drawing.Point(265, 101);
            this.checkBoxTestGropStepUp.Name = "checkBoxTestGropStepUp";
            this.checkBoxTestGropStepUp.Size = new System.Drawing.Size(192, 16);
            this.checkBoxTestGropStepUp.TabIndex = 21;
            this.checkBoxTestGropStepUp.Text = "テストステップの終わりにステップアップ";
            this.checkBoxTestGropStepUp.UseVisualStyleBackColor = true;
            this.checkBoxTestGropStepUp.Visible = false;
            this.checkBoxTestGropStepUp.CheckedChanged += new System.EventHandler(this.checkBoxOption_CheckedChanged);
            // 
            // chkbx_StopOnFail
            // 
            this.chkbx_StopOnFail.AutoSize = true;
            this.chkbx_StopOnFail.Checked = true;
            this.chkbx_StopOnFail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbx_StopOnFail.Location = new System.Drawing.Point(265, 74);
            this.chkbx_StopOnFail.Name = "chkbx_StopOnFail";
            this.chkbx_StopOnFail.Size = new System.Drawing.Size(109, 16);
            this.chkbx_StopOnFail.TabIndex = 21;
            this.chkbx_StopOnFail.Text = "失敗して停止する";
            this.chkbx_StopOnFail.UseVisualStyleBackColor = true;
            this.chkbx_StopOnFail.CheckedChanged += new System.EventHandler(this.checkBoxOption_CheckedChanged);
            // 
            // checkBoxOptionTestNotCheckAlert
            // 
            this.checkBoxOptionTestNotCheckAlert.AutoSize = true;
            this.checkBoxOptionTestNotCheckAlert.Location = new System.Drawing.Point(15, 101);
            this.checkBoxOptionTestNotCheckAlert.Name = "checkBoxOptionTestNotCheckAlert";
            this.checkBoxOptionTestNotCheckAlert.Size = new System.Drawing.Size(100, 16);
            this.checkBoxOptionTestNotCheckAlert.TabIndex = 21;
            this.checkBoxOptionTestNotCheckAlert.Text = "警告チェック無し";
            this.checkBoxOptionTestNotCheckAlert.UseVisualStyleBackColor = true;
            this.checkBoxOptionTestNotCheckAlert.CheckedChanged += new System.EventHandler(this.checkBoxOption_CheckedChanged);
            // 
            // checkBoxOptionTestSaveTestResult
            // 
            this.checkBoxOptionTestSaveTestResult.AutoSize = true;
            this.checkBoxOptionTestSaveTestResult.Location = new System.Drawing.Point(15, 74);
            this.checkBoxOptionTestSaveTestResult.Name = "checkBoxOptionTestSaveTestResult";
            this.checkBoxOptionTestSaveTestResult.Size = new System.Drawing.Size(106, 16);
            this.checkBoxOptionTestSaveTestResult.TabIndex = 20;
            this.checkBoxOptionTestSaveTestResult.Text = "試験結果の保存";
            this.checkBoxOptionTestSaveTestResult.UseVisualStyleBackColor = true;
            this.checkBoxOptionTestSaveTestResult.CheckedChanged += new System.EventHandler(this.checkBoxOption_CheckedChanged);
            // 
            // numericUpDownOptionTestChartUpdateInterval
            // 
            this.numericUpDownOptionTestChartUpdateInterval.Location = new System.Drawing.Point(170, 47);
            this.numericUpDownOptionTestChartUpdateInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOptionTestChartUpdateInterval.Name = "numericUpDownOptionTestChartUpdateInterval";
            this.numericUpDownOptionTestChartUpdateInterval.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownOptionTestChartUpdateInterval.TabIndex = 19;
            this.numericUpDownOptionTestChartUpdateInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownOptionTestChartUpdateInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOptionTestChartUpdateInterval.ValueChanged += new System.EventHandler(this.numericUpDownOption_ValueChanged);
            // 
            // labelOptionTestChartUpdateInterval
            // 
            this.labelOptionTestChartUpdateInterval.AutoSize = true;
            this.labelOptionTestChartUpdateInterval.Location = new System.Drawing.Point(15, 50);
            this.labelOptionTestChartUpdateInterval.Name = "labelOptionTestChartUpdateInterval";
            this.labelOptionTestChartUpdateInterval.Size = new System.Drawing.Size(132, 12);
            this.labelOptionTestChartUpdateInterval.TabIndex = 28;
            this.labelOptionTestChartUpdateInterval.Text = "チャート更新間隔 [ミリ秒]：";
            // 
            // numericUpDownRepetitiveTestRounds
            // 
            this.numericUpDownRepetitiveTestRounds.Location = new System.Drawing.Point(373, 47);
            this.numericUpDownRepetitiveTestRounds.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numericUpDownRepetitiveTestRounds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRepetitiveTestRounds.Name = "numericUpDownRepetitiveTestRounds";
            this.numericUpDownRepetitiveTestRounds.Size = new System.Drawing.Size(55, 19);
            this.numericUpDownRepetitiveTestRounds.TabIndex = 18;
            this.numericUpDownRepetitiveTestRounds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownRepetitiveTestRounds.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRepetitiveTestRounds.Visible = false;
            this.numericUpDownRepetitiveTestRounds.ValueChanged += new System.EventHandler(this.numericUpDownOption_ValueChanged);
            // 
            // numericUpDownOptionTestDataSamplingInterval
            // 
            this.numericUpDownOptionTestDataSamplingInterval.Location = new System.Drawing.Point(170, 20);
            this.numericUpDownOptionTestDataSamplingInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOptionTestDataSamplingInterval.Name = "numericUpDownOptionTestDataSamplingInterval";
            this.numericUpDownOptionTestDataSamplingInterval.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownOptionTestDataSamplingInterval.TabIndex = 18;
            this.numericUpDownOptionTestDataSamplingInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownOptionTestDataSamplingInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOptionTestDataSamplingInterval.ValueChanged += new System.EventHandler(this.numericUpDownOption_ValueChanged);
            this.numericUpDownOptionTestDataSamplingInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownOption_Value);
            // 
            // testoptionRepetitiveTestRound
            // 
            this.testoptionRepetitiveTestRound.AutoSize = true;
            this.testoptionRepetitiveTestRound.Location = new System.Drawing.Point(265, 50);
            this.testoptionRepetitiveTestRound.Name = "testoptionRepetitiveTestRound";
            this.testoptionRepetitiveTestRound.Size = new System.Drawing.Size(88, 12);
            this.testoptionRepetitiveTestRound.TabIndex = 25;
            this.testoptionRepetitiveTestRound.Text = "反復試験ラウンド";
            this.testoptionRepetitiveTestRound.Visible = false;
            // 
            // labelOptionTestDataSamplingInterval
            // 
            this.labelOptionTestDataSamplingInterval.AutoSize = true;
            this.labelOptionTestDataSamplingInterval.Location = new System.Drawing.Point(15, 22);
            this.labelOptionTestDataSamplingInterval.Name = "labelOptionTestDataSamplingInterval";
            this.labelOptionTestDataSamplingInterval.Size = new System.Drawing.Size(154, 12);
            this.labelOptionTestDataSamplingInterval.TabIndex = 25;
            this.labelOptionTestDataSamplingInterval.Text = "データサンプリング間隔 [ミリ秒]：";
            // 
            // groupBoxOptionFolder
            // 
            this.groupBoxOptionFolder.Controls.Add(this.buttonOptionFolderTestResult);
            this.groupBoxOptionFolder.Controls.Add(this.labelOptionFolderTestResult);
            this.groupBoxOptionFolder.Controls.Add(this.textBoxOptionFolderTestResult);
            this.groupBoxOptionFolder.Controls.Add(this.buttonOptionFolderPattern);
            this.groupBoxOptionFolder.Controls.Add(this.buttonOptionFolderTemp);
            this.groupBoxOptionFolder.Controls.Add(this.buttonOptionFolderSystem);
            this.groupBoxOptionFolder.Controls.Add(this.labelOptionFolderPattern);
            this.groupBoxOptionFolder.Controls.Add(this.textBoxOptionFolderPattern);
            this.groupBoxOptionFolder.Controls.Add(this.labelOptionFolderTemp);
            this.groupBoxOptionFolder.Controls.Add(this.textBoxOptionFolderTemp);
            this.groupBoxOptionFolder.Controls.Add(this.labelOptionFolderSystem);
            this.groupBoxOptionFolder.Controls.Add(this.textBoxOptionFolderSystem);
            this.groupBoxOptionFolder.Location = new System.Drawing.Point(10, 162);
            this.groupBoxOptionFolder.Name = "groupBoxOptionFolder";
            this.groupBoxOptionFolder.Size = new System.Drawing.Size(461, 130);
            this.groupBoxOptionFolder.TabIndex = 8;
            this.groupBoxOptionFolder.TabStop = false;
            this.groupBoxOptionFolder.Text = "フォルダー設定";
            // 
            // buttonOptionFolderTestResult
            // 
            this.buttonOptionFolderTestResult.Location = new System.Drawing.Point(421, 98);
            this.buttonOptionFolderTestResult.Name = "buttonOptionFolderTestResult";
            this.buttonOptionFolderTestResult.Size = new System.Drawing.Size(30, 23);
            this.buttonOptionFolderTestResult.TabIndex = 16;
            this.buttonOptionFolderTestResult.Text = "...";
            this.buttonOptionFolderTestResult.UseVisualStyleBackColor = true;
            this.buttonOptionFolderTestResult.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // labelOptionFolderTestResult
            // 
            this.labelOptionFolderTestResult.AutoSize = true;
            this.labelOptionFolderTestResult.Location = new System.Drawing.Point(15, 103);
            this.labelOptionFolderTestResult.Name = "labelOptionFolderTestResult";
            this.labelOptionFolderTestResult.Size = new System.Drawing.Size(93, 12);
            this.labelOptionFolderTestResult.TabIndex = 21;
            this.labelOptionFolderTestResult.Text = "試験結果ファイル：";
            // 
            // textBoxOptionFolderTestResult
            // 
            this.textBoxOptionFolderTestResult.Location = new System.Drawing.Point(115, 100);
            this.textBoxOptionFolderTestResult.MaxLength = 100;
            this.textBoxOptionFolderTestResult.Name = "textBoxOptionFolderTestResult";
            this.textBoxOptionFolderTestResult.Size = new System.Drawing.Size(300, 19);
            this.textBoxOptionFolderTestResult.TabIndex = 15;
            // 
            // buttonOptionFolderPattern
            // 
            this.buttonOptionFolderPattern.Location = new System.Drawing.Point(421, 71);
            this.buttonOptionFolderPattern.Name = "buttonOptionFolderPattern";
            this.buttonOptionFolderPattern.Size = new System.Drawing.Size(30, 23);
            this.buttonOptionFolderPattern.TabIndex = 14;
            this.buttonOptionFolderPattern.Text = "...";
            this.buttonOptionFolderPattern.UseVisualStyleBackColor = true;
            this.buttonOptionFolderPattern.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // buttonOptionFolderTemp
            // 
            this.buttonOptionFolderTemp.Location = new System.Drawing.Point(421, 44);
            this.buttonOptionFolderTemp.Name = "buttonOptionFolderTemp";
            this.buttonOptionFolderTemp.Size = new System.Drawing.Size(30, 23);
            this.buttonOptionFolderTemp.TabIndex = 12;
            this.buttonOptionFolderTemp.Text = "...";
            this.buttonOptionFolderTemp.UseVisualStyleBackColor = true;
            this.buttonOptionFolderTemp.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // buttonOptionFolderSystem
            // 
            this.buttonOptionFolderSystem.Location = new System.Drawing.Point(421, 17);
            this.buttonOptionFolderSystem.Name = "buttonOptionFolderSystem";
            this.buttonOptionFolderSystem.Size = new System.Drawing.Size(30, 23);
            this.buttonOptionFolderSystem.TabIndex = 10;
            this.buttonOptionFolderSystem.Text = "...";
            this.buttonOptionFolderSystem.UseVisualStyleBackColor = true;
            this.buttonOptionFolderSystem.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // labelOptionFolderPattern
            // 
            this.labelOptionFolderPattern.AutoSize = true;
            this.labelOptionFolderPattern.Location = new System.Drawing.Point(15, 76);
            this.labelOptionFolderPattern.Name = "labelOptionFolderPattern";
            this.labelOptionFolderPattern.Size = new System.Drawing.Size(82, 12);
            this.labelOptionFolderPattern.TabIndex = 18;
            this.labelOptionFolderPattern.Text = "パターンファイル：";
            // 
            // textBoxOptionFolderPattern
            // 
            this.textBoxOptionFolderPattern.Location = new System.Drawing.Point(115, 73);
            this.textBoxOptionFolderPattern.MaxLength = 100;
            this.textBoxOptionFolderPattern.Name = "textBoxOptionFolderPattern";
            this.textBoxOptionFolderPattern.Size = new System.Drawing.Size(300, 19);
            this.textBoxOptionFolderPattern.TabIndex = 13;
            // 
            // labelOptionFolderTemp
            // 
            this.labelOptionFolderTemp.AutoSize = true;
            this.labelOptionFolderTemp.Location = new System.Drawing.Point(15, 49);
            this.labelOptionFolderTemp.Name = "labelOptionFolderTemp";
            this.labelOptionFolderTemp.Size = new System.Drawing.Size(69, 12);
            this.labelOptionFolderTemp.TabIndex = 15;
            this.labelOptionFolderTemp.Text = "一時ファイル：";
            // 
            // textBoxOptionFolderTemp
            // 
            this.textBoxOptionFolderTemp.Location = new System.Drawing.Point(115, 46);
            this.textBoxOptionFolderTemp.MaxLength = 100;
            this.textBoxOptionFolderTemp.Name = "textBoxOptionFolderTemp";
            this.textBoxOptionFolderTemp.Size = new System.Drawing.Size(300, 19);
            this.textBoxOptionFolderTemp.TabIndex = 11;
            // 
            // labelOptionFolderSystem
            // 
            this.labelOptionFolderSystem.AutoSize = true;
            this.labelOptionFolderSystem.Location = new System.Drawing.Point(15, 22);
            this.labelOptionFolderSystem.Name = "labelOptionFolderSystem";
            this.labelOptionFolderSystem.Size = new System.Drawing.Size(83, 12);
            this.labelOptionFolderSystem.TabIndex = 12;
            this.labelOptionFolderSystem.Text = "システムファイル：";
            // 
            // textBoxOptionFolderSystem
            // 
            this.textBoxOptionFolderSystem.Location = new System.Drawing.Point(115, 19);
            this.textBoxOptionFolderSystem.MaxLength = 100;
            this.textBoxOptionFolderSystem.Name = "textBoxOptionFolderSystem";
            this.textBoxOptionFolderSystem.Size = new System.Drawing.Size(300, 19);
            this.textBoxOptionFolderSystem.TabIndex = 9;
            // 
            // groupBoxOptionUser
            // 
            this.groupBoxOptionUser.Controls.Add(this.buttonOptionUserUpdate);
            this.groupBoxOptionUser.Controls.Add(this.labelOptionUserPassword);
            this.groupBoxOptionUser.Controls.Add(this.textBoxOptionUserPassword);
            this.groupBoxOptionUser.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxOptionUser.Location = new System.Drawing.Point(10, 75);
            this.groupBoxOptionUser.Name = "groupBoxOptionUser";
        }
        #endregion
    }
}
