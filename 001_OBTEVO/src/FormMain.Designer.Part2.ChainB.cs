namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // numericUpDownTestChartVoltageMax
            //
            this.numericUpDownTestChartVoltageMax.DecimalPlaces = 3;
            this.numericUpDownTestChartVoltageMax.Location = new System.Drawing.Point(1176, 196);
            this.numericUpDownTestChartVoltageMax.Maximum = new decimal(new int[] { 840, 0, 0, 0 });
            this.numericUpDownTestChartVoltageMax.Name = "numericUpDownTestChartVoltageMax";
            this.numericUpDownTestChartVoltageMax.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownTestChartVoltageMax.TabIndex = 5;
            this.numericUpDownTestChartVoltageMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTestChartVoltageMax.Value = new decimal(new int[] { 50, 0, 0, 65536 });
            //
            // dataGridViewTestMonitor
            //
            this.dataGridViewTestMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTestMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTestMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTestMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTestMonitor.ContextMenuStrip = this.contextMenuStripTestMonitor;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTestMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTestMonitor.Location = new System.Drawing.Point(10, 10);
            this.dataGridViewTestMonitor.Name = "dataGridViewTestMonitor";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTestMonitor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTestMonitor.RowTemplate.Height = 21;
            this.dataGridViewTestMonitor.Size = new System.Drawing.Size(1242, 260);
            this.dataGridViewTestMonitor.TabIndex = 10;
            this.dataGridViewTestMonitor.TabStop = false;
            this.dataGridViewTestMonitor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTest_CellClick);
            this.dataGridViewTestMonitor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTestMonitor_CellDoubleClick);
            this.dataGridViewTestMonitor.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTest_CellEndEdit);
            this.dataGridViewTestMonitor.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTest_EditingControlShowing);
            //
            // contextMenuStripTestMonitor
            //
            this.contextMenuStripTestMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorPattern,
            this.toolStripMenuItemTestMonitorTest,
            this.toolStripMenuItemTestMonitorChart});
            this.contextMenuStripTestMonitor.Name = "contextMenuStripTestMonitor";
            this.contextMenuStripTestMonitor.Size = new System.Drawing.Size(125, 70);
            //
            // toolStripMenuItemTestMonitorPattern
            //
            this.toolStripMenuItemTestMonitorPattern.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorPatternAllSame,
            this.toolStripMenuItemTestMonitorPatternAllOff});
            this.toolStripMenuItemTestMonitorPattern.Name = "toolStripMenuItemTestMonitorPattern";
            this.toolStripMenuItemTestMonitorPattern.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemTestMonitorPattern.Text = "パターン";
            //
            // toolStripMenuItemTestMonitorPatternAllSame
            //
            this.toolStripMenuItemTestMonitorPatternAllSame.Name = "toolStripMenuItemTestMonitorPatternAllSame";
            this.toolStripMenuItemTestMonitorPatternAllSame.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemTestMonitorPatternAllSame.Text = "全て同じ";
            this.toolStripMenuItemTestMonitorPatternAllSame.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestMonitorPatternAllOff
            //
            this.toolStripMenuItemTestMonitorPatternAllOff.Name = "toolStripMenuItemTestMonitorPatternAllOff";
            this.toolStripMenuItemTestMonitorPatternAllOff.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemTestMonitorPatternAllOff.Text = "全てOFF";
            this.toolStripMenuItemTestMonitorPatternAllOff.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestMonitorTest
            //
            this.toolStripMenuItemTestMonitorTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorTestAllOn,
            this.toolStripMenuItemTestMonitorTestAllOff});
            this.toolStripMenuItemTestMonitorTest.Name = "toolStripMenuItemTestMonitorTest";
            this.toolStripMenuItemTestMonitorTest.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemTestMonitorTest.Text = "試験";
            //
            // toolStripMenuItemTestMonitorTestAllOn
            //
            this.toolStripMenuItemTestMonitorTestAllOn.Name = "toolStripMenuItemTestMonitorTestAllOn";
            this.toolStripMenuItemTestMonitorTestAllOn.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemTestMonitorTestAllOn.Text = "全てON";
            this.toolStripMenuItemTestMonitorTestAllOn.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestMonitorTestAllOff
            //
            this.toolStripMenuItemTestMonitorTestAllOff.Name = "toolStripMenuItemTestMonitorTestAllOff";
            this.toolStripMenuItemTestMonitorTestAllOff.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemTestMonitorTestAllOff.Text = "全てOFF";
            this.toolStripMenuItemTestMonitorTestAllOff.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestMonitorChart
            //
            this.toolStripMenuItemTestMonitorChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorChartAllOn,
            this.toolStripMenuItemTestMonitorChartAllOff});
            this.toolStripMenuItemTestMonitorChart.Name = "toolStripMenuItemTestMonitorChart";
            this.toolStripMenuItemTestMonitorChart.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemTestMonitorChart.Text = "チャート";
            //
            // toolStripMenuItemTestMonitorChartAllOn
            //
            this.toolStripMenuItemTestMonitorChartAllOn.Name = "toolStripMenuItemTestMonitorChartAllOn";
            this.toolStripMenuItemTestMonitorChartAllOn.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemTestMonitorChartAllOn.Text = "全てON";
            this.toolStripMenuItemTestMonitorChartAllOn.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            //
            // toolStripMenuItemTestMonitorChartAllOff
            //
            this.toolStripMenuItemTestMonitorChartAllOff.Name = "toolStripMenuItemTestMonitorChartAllOff";
            this.toolStripMenuItemTestMonitorChartAllOff.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemTestMonitorChartAllOff.Text = "全てOFF";
            this.toolStripMenuItemTestMonitorChartAllOff.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            //
            // groupBoxEditStepEdit
            //
            this.groupBoxEditStepEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditMode);
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditModeSleep);
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditModeDischarge);
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditModeCharge);
            this.groupBoxEditStepEdit.Location = new System.Drawing.Point(10, 10);
            this.groupBoxEditStepEdit.Name = "groupBoxEditStepEdit";
            this.groupBoxEditStepEdit.Size = new System.Drawing.Size(930, 234);
            this.groupBoxEditStepEdit.TabIndex = 19;
            this.groupBoxEditStepEdit.TabStop = false;
            this.groupBoxEditStepEdit.Text = "ステップ編集";
            //
            // groupBoxEditStepEditMode
            //
            this.groupBoxEditStepEditMode.Controls.Add(this.radioButtonEditStepEditModeCharge);
            this.groupBoxEditStepEditMode.Controls.Add(this.radioButtonEditStepEditModeSleep);
            this.groupBoxEditStepEditMode.Controls.Add(this.radioButtonEditStepEditModeDischarge);
            this.groupBoxEditStepEditMode.Location = new System.Drawing.Point(10, 14);
            this.groupBoxEditStepEditMode.Name = "groupBoxEditStepEditMode";
            this.groupBoxEditStepEditMode.Size = new System.Drawing.Size(90, 210);
            this.groupBoxEditStepEditMode.TabIndex = 20;
            this.groupBoxEditStepEditMode.TabStop = false;
            this.groupBoxEditStepEditMode.Text = "モード";
            //
            // radioButtonEditStepEditModeCharge
            //
            this.radioButtonEditStepEditModeCharge.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeCharge.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonEditStepEditModeCharge.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonEditStepEditModeCharge.Image")));
            this.radioButtonEditStepEditModeCharge.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButtonEditStepEditModeCharge.Location = new System.Drawing.Point(7, 78);
            this.radioButtonEditStepEditModeCharge.Name = "radioButtonEditStepEditModeCharge";
            this.radioButtonEditStepEditModeCharge.Size = new System.Drawing.Size(75, 56);
            this.radioButtonEditStepEditModeCharge.TabIndex = 22;
            this.radioButtonEditStepEditModeCharge.TabStop = true;
            this.radioButtonEditStepEditModeCharge.Text = "充電";
            this.radioButtonEditStepEditModeCharge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonEditStepEditModeCharge.UseVisualStyleBackColor = true;
            this.radioButtonEditStepEditModeCharge.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // radioButtonEditStepEditModeSleep
            //
            this.radioButtonEditStepEditModeSleep.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeSleep.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonEditStepEditModeSleep.Checked = true;
            this.radioButtonEditStepEditModeSleep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeSleep.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonEditStepEditModeSleep.Image")));
            this.radioButtonEditStepEditModeSleep.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButtonEditStepEditModeSleep.Location = new System.Drawing.Point(7, 16);
            this.radioButtonEditStepEditModeSleep.Name = "radioButtonEditStepEditModeSleep";
            this.radioButtonEditStepEditModeSleep.Size = new System.Drawing.Size(75, 56);
            this.radioButtonEditStepEditModeSleep.TabIndex = 21;
            this.radioButtonEditStepEditModeSleep.TabStop = true;
            this.radioButtonEditStepEditModeSleep.Text = "休止";
            this.radioButtonEditStepEditModeSleep.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonEditStepEditModeSleep.UseVisualStyleBackColor = true;
            this.radioButtonEditStepEditModeSleep.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // radioButtonEditStepEditModeDischarge
            //
            this.radioButtonEditStepEditModeDischarge.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischarge.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonEditStepEditModeDischarge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischarge.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonEditStepEditModeDischarge.Image")));
            this.radioButtonEditStepEditModeDischarge.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButtonEditStepEditModeDischarge.Location = new System.Drawing.Point(7, 140);
            this.radioButtonEditStepEditModeDischarge.Name = "radioButtonEditStepEditModeDischarge";
            this.radioButtonEditStepEditModeDischarge.Size = new System.Drawing.Size(75, 56);
            this.radioButtonEditStepEditModeDischarge.TabIndex = 23;
            this.radioButtonEditStepEditModeDischarge.TabStop = true;
            this.radioButtonEditStepEditModeDischarge.Text = "放電";
            this.radioButtonEditStepEditModeDischarge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonEditStepEditModeDischarge.UseVisualStyleBackColor = true;
            this.radioButtonEditStepEditModeDischarge.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // groupBoxEditStepEditModeDischarge
            //
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeEndConditionPowerLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeErrorDetection);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeModeCrOpen);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeModeCrShort);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.checkBoxEditStepEditModeDischargeEndConditionWatchTime);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeEndCondition);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeParameter);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeRangeVoltage);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.comboBoxEditStepEditModeDischargeRangeVoltage);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeRange);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCVCR);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCVCC);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCP);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeMode);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeRangeCurrent);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.comboBoxEditStepEditModeDischargeRangeCurrent);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCR);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCC);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeParameterResistance);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeParameterResistance);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeParameterPower);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeParameterPower);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeParameterCurrent);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.labelEditStepEditModeDischargeParameterVoltage);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeParameterVoltage);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.numericUpDownEditStepEditModeDischargeParameterCurrent);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCR10);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCV);
            this.groupBoxEditStepEditModeDischarge.Location = new System.Drawing.Point(106, 14);
            this.groupBoxEditStepEditModeDischarge.Name = "groupBoxEditStepEditModeDischarge";
            this.groupBoxEditStepEditModeDischarge.Size = new System.Drawing.Size(812, 210);
            this.groupBoxEditStepEditModeDischarge.TabIndex = 52;
            this.groupBoxEditStepEditModeDischarge.TabStop = false;
            this.groupBoxEditStepEditModeDischarge.Text = "放電";
            //
            // numericUpDownEditStepEditModeDischargeEndConditionPowerLo
            //
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Location = new System.Drawing.Point(321, 178);
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Name = "numericUpDownEditStepEditModeDischargeEndConditionPowerLo";
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.TabIndex = 74;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.ThousandsSeparator = true;
            //
            // checkBoxEditStepEditModeDischargeEndConditionPowerLo
            //
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Location = new System.Drawing.Point(217, 176);
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Name = "checkBoxEditStepEditModeDischargeEndConditionPowerLo";
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.TabIndex = 73;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Text = "電力[W] 下限";
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // labelEditStepEditModeDischargeErrorDetection
            //
            this.labelEditStepEditModeDischargeErrorDetection.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeErrorDetection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeErrorDetection.Location = new System.Drawing.Point(427, 70);
            this.labelEditStepEditModeDischargeErrorDetection.Name = "labelEditStepEditModeDischargeErrorDetection";
            this.labelEditStepEditModeDischargeErrorDetection.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeDischargeErrorDetection.TabIndex = 114;
            this.labelEditStepEditModeDischargeErrorDetection.Text = "エラー検出";
            this.labelEditStepEditModeDischargeErrorDetection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo
            //
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Location = new System.Drawing.Point(531, 178);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.TabIndex = 82;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.ThousandsSeparator = true;
            //
            // checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo
            //
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Location = new System.Drawing.Point(427, 176);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Name = "checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.TabIndex = 81;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi
            //
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Location = new System.Drawing.Point(531, 151);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.TabIndex = 80;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.ThousandsSeparator = true;
            //
            // checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi
            //
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Location = new System.Drawing.Point(427, 149);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Name = "checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.TabIndex = 79;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Text = "電流[A] 上限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo
            //
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Location = new System.Drawing.Point(531, 124);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.TabIndex = 78;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.ThousandsSeparator = true;
            //
            // numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi
            //
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Location = new System.Drawing.Point(531, 97);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.TabIndex = 76;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.ThousandsSeparator = true;
            //
            // checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo
            //
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Location = new System.Drawing.Point(427, 122);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Name = "checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.TabIndex = 77;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Text = "電圧[V] 下限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi
            //
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Location = new System.Drawing.Point(427, 95);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Name = "checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.TabIndex = 75;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Text = "電圧[V] 上限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // checkBoxEditStepEditModeDischargeModeCrOpen
            //
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Location = new System.Drawing.Point(637, 70);
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Name = "checkBoxEditStepEditModeDischargeModeCrOpen";
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeModeCrOpen.TabIndex = 56;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Text = "オープン";
            this.checkBoxEditStepEditModeDischargeModeCrOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // checkBoxEditStepEditModeDischargeModeCrShort
            //
            this.checkBoxEditStepEditModeDischargeModeCrShort.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeModeCrShort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeModeCrShort.Location = new System.Drawing.Point(637, 103);
            this.checkBoxEditStepEditModeDischargeModeCrShort.Name = "checkBoxEditStepEditModeDischargeModeCrShort";
            this.checkBoxEditStepEditModeDischargeModeCrShort.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeModeCrShort.TabIndex = 66;
            this.checkBoxEditStepEditModeDischargeModeCrShort.Text = "ショート";
            this.checkBoxEditStepEditModeDischargeModeCrShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeModeCrShort.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeModeCrShort.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // numericUpDownEditStepEditModeDischargeEndConditionCurrentLo
            //
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Location = new System.Drawing.Point(321, 151);
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Name = "numericUpDownEditStepEditModeDischargeEndConditionCurrentLo";
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.TabIndex = 72;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.ThousandsSeparator = true;
            //
            // numericUpDownEditStepEditModeDischargeEndConditionVoltageLo
            //
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Location = new System.Drawing.Point(321, 124);
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Maximum = new decimal(new int[] { 9999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Name = "numericUpDownEditStepEditModeDischargeEndConditionVoltageLo";
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.TabIndex = 70;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.ThousandsSeparator = true;
            //
            // numericUpDownEditStepEditModeDischargeEndConditionWatchTime
            //
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Location = new System.Drawing.Point(321, 97);
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Name = "numericUpDownEditStepEditModeDischargeEndConditionWatchTime";
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.TabIndex = 68;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            //
            // checkBoxEditStepEditModeDischargeEndConditionCurrentLo
            //
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Location = new System.Drawing.Point(217, 149);
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Name = "checkBoxEditStepEditModeDischargeEndConditionCurrentLo";
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.TabIndex = 71;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // checkBoxEditStepEditModeDischargeEndConditionVoltageLo
            //
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Location = new System.Drawing.Point(217, 122);
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Name = "checkBoxEditStepEditModeDischargeEndConditionVoltageLo";
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.TabIndex = 69;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Text = "電圧[V] 下限";
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // checkBoxEditStepEditModeDischargeEndConditionWatchTime
            //
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Checked = true;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Location = new System.Drawing.Point(217, 95);
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Name = "checkBoxEditStepEditModeDischargeEndConditionWatchTime";
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.TabIndex = 67;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Text = "時間[s]";
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Click += new System.EventHandler(this.checkBoxEdit_Click);
            //
            // labelEditStepEditModeDischargeEndCondition
            //
            this.labelEditStepEditModeDischargeEndCondition.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeEndCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeEndCondition.Location = new System.Drawing.Point(217, 70);
            this.labelEditStepEditModeDischargeEndCondition.Name = "labelEditStepEditModeDischargeEndCondition";
            this.labelEditStepEditModeDischargeEndCondition.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeDischargeEndCondition.TabIndex = 113;
            this.labelEditStepEditModeDischargeEndCondition.Text = "終了条件";
            this.labelEditStepEditModeDischargeEndCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // labelEditStepEditModeDischargeParameter
            //
            this.labelEditStepEditModeDischargeParameter.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeParameter.Location = new System.Drawing.Point(7, 70);
            this.labelEditStepEditModeDischargeParameter.Name = "labelEditStepEditModeDischargeParameter";
            this.labelEditStepEditModeDischargeParameter.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeDischargeParameter.TabIndex = 96;
            this.labelEditStepEditModeDischargeParameter.Text = "パラメータ";
            this.labelEditStepEditModeDischargeParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // labelEditStepEditModeDischargeRangeVoltage
            //
            this.labelEditStepEditModeDischargeRangeVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeRangeVoltage.Location = new System.Drawing.Point(321, 43);
            this.labelEditStepEditModeDischargeRangeVoltage.Name = "labelEditStepEditModeDischargeRangeVoltage";
            this.labelEditStepEditModeDischargeRangeVoltage.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeRangeVoltage.TabIndex = 94;
            this.labelEditStepEditModeDischargeRangeVoltage.Text = "電圧:";
            this.labelEditStepEditModeDischargeRangeVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // comboBoxEditStepEditModeDischargeRangeVoltage
            //
            this.comboBoxEditStepEditModeDischargeRangeVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEditStepEditModeDischargeRangeVoltage.FormattingEnabled = true;
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Items.AddRange(new object[] {
            "日本語",
            "英語",
            "中国語（簡体字）",
            "中国語（繁体字）"});
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Location = new System.Drawing.Point(427, 44);
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Name = "comboBoxEditStepEditModeDischargeRangeVoltage";
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditStepEditModeDischargeRangeVoltage.TabIndex = 61;
            this.comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditStepEditModeDischarge_SelectedIndexChanged);
            //
            // labelEditStepEditModeDischargeRange
            //
            this.labelEditStepEditModeDischargeRange.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeRange.Location = new System.Drawing.Point(7, 43);
            this.labelEditStepEditModeDischargeRange.Name = "labelEditStepEditModeDischargeRange";
            this.labelEditStepEditModeDischargeRange.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeRange.TabIndex = 91;
            this.labelEditStepEditModeDischargeRange.Text = "レンジ";
            this.labelEditStepEditModeDischargeRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // radioButtonEditStepEditModeDischargeModeCVCR
            //
            this.radioButtonEditStepEditModeDischargeModeCVCR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCVCR.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCVCR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCVCR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCVCR.Location = new System.Drawing.Point(639, 14);
            this.radioButtonEditStepEditModeDischargeModeCVCR.Name = "radioButtonEditStepEditModeDischargeModeCVCR";
            this.radioButtonEditStepEditModeDischargeModeCVCR.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCVCR.TabIndex = 59;
            this.radioButtonEditStepEditModeDischargeModeCVCR.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCVCR.Text = "CV+CR";
            this.radioButtonEditStepEditModeDischargeModeCVCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCVCR.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCVCR.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // radioButtonEditStepEditModeDischargeModeCVCC
            //
            this.radioButtonEditStepEditModeDischargeModeCVCC.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCVCC.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCVCC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCVCC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCVCC.Location = new System.Drawing.Point(533, 14);
            this.radioButtonEditStepEditModeDischargeModeCVCC.Name = "radioButtonEditStepEditModeDischargeModeCVCC";
            this.radioButtonEditStepEditModeDischargeModeCVCC.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCVCC.TabIndex = 58;
            this.radioButtonEditStepEditModeDischargeModeCVCC.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCVCC.Text = "CV+CC";
            this.radioButtonEditStepEditModeDischargeModeCVCC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCVCC.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCVCC.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // radioButtonEditStepEditModeDischargeModeCP
            //
            this.radioButtonEditStepEditModeDischargeModeCP.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCP.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCP.Location = new System.Drawing.Point(427, 14);
            this.radioButtonEditStepEditModeDischargeModeCP.Name = "radioButtonEditStepEditModeDischargeModeCP";
            this.radioButtonEditStepEditModeDischargeModeCP.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCP.TabIndex = 57;
            this.radioButtonEditStepEditModeDischargeModeCP.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCP.Text = "CP";
            this.radioButtonEditStepEditModeDischargeModeCP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCP.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCP.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // labelEditStepEditModeDischargeMode
            //
            this.labelEditStepEditModeDischargeMode.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeMode.Location = new System.Drawing.Point(7, 16);
            this.labelEditStepEditModeDischargeMode.Name = "labelEditStepEditModeDischargeMode";
            this.labelEditStepEditModeDischargeMode.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeMode.TabIndex = 84;
            this.labelEditStepEditModeDischargeMode.Text = "モード";
            this.labelEditStepEditModeDischargeMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // labelEditStepEditModeDischargeRangeCurrent
            //
            this.labelEditStepEditModeDischargeRangeCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeRangeCurrent.Location = new System.Drawing.Point(113, 43);
            this.labelEditStepEditModeDischargeRangeCurrent.Name = "labelEditStepEditModeDischargeRangeCurrent";
            this.labelEditStepEditModeDischargeRangeCurrent.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeRangeCurrent.TabIndex = 92;
            this.labelEditStepEditModeDischargeRangeCurrent.Text = "電流:";
            this.labelEditStepEditModeDischargeRangeCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // comboBoxEditStepEditModeDischargeRangeCurrent
            //
            this.comboBoxEditStepEditModeDischargeRangeCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEditStepEditModeDischargeRangeCurrent.FormattingEnabled = true;
            this.comboBoxEditStepEditModeDischargeRangeCurrent.Items.AddRange(new object[] {
            "日本語",
            "英語",
            "中国語（簡体字）",
            "中国語（繁体字）"});
            this.comboBoxEditStepEditModeDischargeRangeCurrent.Location = new System.Drawing.Point(217, 44);
            this.comboBoxEditStepEditModeDischargeRangeCurrent.Name = "comboBoxEditStepEditModeDischargeRangeCurrent";
            this.comboBoxEditStepEditModeDischargeRangeCurrent.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditStepEditModeDischargeRangeCurrent.TabIndex = 60;
            this.comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditStepEditModeDischarge_SelectedIndexChanged);
            //
            // radioButtonEditStepEditModeDischargeModeCR
            //
            this.radioButtonEditStepEditModeDischargeModeCR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCR.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCR.Location = new System.Drawing.Point(217, 14);
            this.radioButtonEditStepEditModeDischargeModeCR.Name = "radioButtonEditStepEditModeDischargeModeCR";
            this.radioButtonEditStepEditModeDischargeModeCR.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCR.TabIndex = 54;
            this.radioButtonEditStepEditModeDischargeModeCR.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCR.Text = "CR";
            this.radioButtonEditStepEditModeDischargeModeCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCR.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCR.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // radioButtonEditStepEditModeDischargeModeCC
            //
            this.radioButtonEditStepEditModeDischargeModeCC.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCC.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCC.Checked = true;
            this.radioButtonEditStepEditModeDischargeModeCC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCC.Location = new System.Drawing.Point(113, 14);
            this.radioButtonEditStepEditModeDischargeModeCC.Name = "radioButtonEditStepEditModeDischargeModeCC";
            this.radioButtonEditStepEditModeDischargeModeCC.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCC.TabIndex = 53;
            this.radioButtonEditStepEditModeDischargeModeCC.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCC.Text = "CC";
            this.radioButtonEditStepEditModeDischargeModeCC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCC.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCC.Click += new System.EventHandler(this.radioButtonEdit_Click);
            //
            // labelEditStepEditModeDischargeParameterResistance
            //
            this.labelEditStepEditModeDischargeParameterResistance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeParameterResistance.Location = new System.Drawing.Point(7, 178);
            this.labelEditStepEditModeDischargeParameterResistance.Name = "labelEditStepEditModeDischargeParameterResistance";
            this.labelEditStepEditModeDischargeParameterResistance.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeParameterResistance.TabIndex = 103;
            this.labelEditStepEditModeDischargeParameterResistance.Text = "抵抗[Ω]:";
            this.labelEditStepEditModeDischargeParameterResistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // numericUpDownEditStepEditModeDischargeParameterResistance
            //
            this.numericUpDownEditStepEditModeDischargeParameterResistance.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeParameterResistance.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeParameterResistance.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeParameterResistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeParameterResistance.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeParameterResistance.Location = new System.Drawing.Point(111, 178);
            this.numericUpDownEditStepEditModeDischargeParameterResistance.Maximum = new decimal(new int[] { 999999, 0, 0, 196608 });
            this.numericUpDownEditStepEditModeDischargeParameterResistance.Name = "numericUpDownEditStepEditModeDischargeParameterResistance";
        }
    }
}
