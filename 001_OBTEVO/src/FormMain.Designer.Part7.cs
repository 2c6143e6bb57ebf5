/*
 * Lays out the edit, analysis and device panels, wires their event handlers, then resumes layout.
 */
namespace OBTEVO {
    public partial class FormMain : System.Windows.Forms.Form, System.IDisposable {
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataVisualization.Charting.ChartArea
                chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend
                legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series
                series = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle
                dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle
                dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            this.splitContainerEdit.Panel1.Controls.Add(this.buttonEditPatternDelete);
            this.splitContainerEdit.Panel1.Controls.Add(this.buttonEditPatternSave);
            this.splitContainerEdit.Panel1MinSize = 310;
            this.splitContainerEdit.Panel2.Controls.Add(this.splitContainerEditStep);
            this.splitContainerEdit.Panel2MinSize = 945;
            this.splitContainerEdit.Size = new System.Drawing.Size(1272, 614);
            this.splitContainerEdit.SplitterDistance = 310;
            this.splitContainerEdit.TabIndex = 1;
            // 
            // buttonEditPatternRead
            // 
            this.buttonEditPatternRead.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditPatternRead.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditPatternRead.Image")));
            this.buttonEditPatternRead.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditPatternRead.Location = new System.Drawing.Point(226, 25);
            this.buttonEditPatternRead.Name = "buttonEditPatternRead";
            this.buttonEditPatternRead.Size = new System.Drawing.Size(75, 56);
            this.buttonEditPatternRead.TabIndex = 4;
            this.buttonEditPatternRead.Text = "読込";
            this.buttonEditPatternRead.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditPatternRead.UseVisualStyleBackColor = true;
            this.buttonEditPatternRead.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonEditCANPattern
            // 
            this.buttonEditCANPattern.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditCANPattern.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditCANPattern.Image")));
            this.buttonEditCANPattern.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditCANPattern.Location = new System.Drawing.Point(226, 211);
            this.buttonEditCANPattern.Name = "buttonEditCANPattern";
            this.buttonEditCANPattern.Size = new System.Drawing.Size(75, 56);
            this.buttonEditCANPattern.TabIndex = 6;
            this.buttonEditCANPattern.Text = "CAN 命令";
            this.buttonEditCANPattern.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditCANPattern.UseVisualStyleBackColor = true;
            this.buttonEditCANPattern.Visible = false;
            this.buttonEditCANPattern.Click += new System.EventHandler(this.buttonEditCANPattern_Click);
            // 
            // buttonEditPatternDelete
            // 
            this.buttonEditPatternDelete.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditPatternDelete.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditPatternDelete.Image")));
            this.buttonEditPatternDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditPatternDelete.Location = new System.Drawing.Point(226, 149);
            this.buttonEditPatternDelete.Name = "buttonEditPatternDelete";
            this.buttonEditPatternDelete.Size = new System.Drawing.Size(75, 56);
            this.buttonEditPatternDelete.TabIndex = 6;
            this.buttonEditPatternDelete.Text = "削除";
            this.buttonEditPatternDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditPatternDelete.UseVisualStyleBackColor = true;
            this.buttonEditPatternDelete.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonEditPatternSave
            // 
            this.buttonEditPatternSave.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditPatternSave.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditPatternSave.Image")));
            this.buttonEditPatternSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditPatternSave.Location = new System.Drawing.Point(226, 87);
            this.buttonEditPatternSave.Name = "buttonEditPatternSave";
            this.buttonEditPatternSave.Size = new System.Drawing.Size(75, 56);
            this.buttonEditPatternSave.TabIndex = 5;
            this.buttonEditPatternSave.Text = "上書き保存";
            this.buttonEditPatternSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditPatternSave.UseVisualStyleBackColor = true;
            this.buttonEditPatternSave.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // splitContainerEditStep
            // 
            this.splitContainerEditStep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerEditStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEditStep.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerEditStep.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEditStep.Name = "splitContainerEditStep";
            this.splitContainerEditStep.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerEditStep.Panel1
            // 
            this.splitContainerEditStep.Panel1.Controls.Add(this.buttonEditStepDelete);
            this.splitContainerEditStep.Panel1.Controls.Add(this.buttonEditStepInsert);
            this.splitContainerEditStep.Panel1.Controls.Add(this.groupBoxEditPatternEdit);
            this.splitContainerEditStep.Panel1.Controls.Add(this.buttonEditStepRead);
            this.splitContainerEditStep.Panel1.Controls.Add(this.buttonEditStepSave);
            this.splitContainerEditStep.Panel1.Controls.Add(this.groupBoxEditStepTable);
            this.splitContainerEditStep.Panel1MinSize = 340;
            // 
            // splitContainerEditStep.Panel2
            // 
            this.splitContainerEditStep.Panel2.Controls.Add(this.groupBoxEditStepEdit);
            this.splitContainerEditStep.Panel2MinSize = 252;
            this.splitContainerEditStep.Size = new System.Drawing.Size(958, 614);
            this.splitContainerEditStep.SplitterDistance = 358;
            this.splitContainerEditStep.TabIndex = 7;
            // 
            // buttonEditStepDelete
            // 
            this.buttonEditStepDelete.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditStepDelete.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditStepDelete.Image")));
            this.buttonEditStepDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditStepDelete.Location = new System.Drawing.Point(263, 294);
            this.buttonEditStepDelete.Name = "buttonEditStepDelete";
            this.buttonEditStepDelete.Size = new System.Drawing.Size(75, 56);
            this.buttonEditStepDelete.TabIndex = 18;
            this.buttonEditStepDelete.Text = "削除";
            this.buttonEditStepDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditStepDelete.UseVisualStyleBackColor = true;
            this.buttonEditStepDelete.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonEditStepInsert
            // 
            this.buttonEditStepInsert.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditStepInsert.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditStepInsert.Image")));
            this.buttonEditStepInsert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditStepInsert.Location = new System.Drawing.Point(182, 294);
            this.buttonEditStepInsert.Name = "buttonEditStepInsert";
            this.buttonEditStepInsert.Size = new System.Drawing.Size(75, 56);
            this.buttonEditStepInsert.TabIndex = 17;
            this.buttonEditStepInsert.Text = "挿入";
            this.buttonEditStepInsert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditStepInsert.UseVisualStyleBackColor = true;
            this.buttonEditStepInsert.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonEditStepRead
            // 
            this.buttonEditStepRead.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditStepRead.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditStepRead.Image")));
            this.buttonEditStepRead.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditStepRead.Location = new System.Drawing.Point(20, 294);
            this.buttonEditStepRead.Name = "buttonEditStepRead";
            this.buttonEditStepRead.Size = new System.Drawing.Size(75, 56);
            this.buttonEditStepRead.TabIndex = 15;
            this.buttonEditStepRead.Text = "読込";
            this.buttonEditStepRead.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditStepRead.UseVisualStyleBackColor = true;
            this.buttonEditStepRead.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonEditStepSave
            // 
            this.buttonEditStepSave.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditStepSave.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonEditStepSave.Image")));
            this.buttonEditStepSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditStepSave.Location = new System.Drawing.Point(101, 294);
            this.buttonEditStepSave.Name = "buttonEditStepSave";
            this.buttonEditStepSave.Size = new System.Drawing.Size(75, 56);
            this.buttonEditStepSave.TabIndex = 16;
            this.buttonEditStepSave.Text = "上書き保存";
            this.buttonEditStepSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditStepSave.UseVisualStyleBackColor = true;
            this.buttonEditStepSave.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // timerTestDisplay
            // 
            this.timerTestDisplay.Tick += new System.EventHandler(this.timerTestDisplay_Tick);
            // 
            // splitContainerAnalysis
            // 
            this.splitContainerAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerAnalysis.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerAnalysis.Location = new System.Drawing.Point(496, 419);
            this.splitContainerAnalysis.Name = "splitContainerAnalysis";
            // 
            // splitContainerAnalysis.Panel1
            // 
            this.splitContainerAnalysis.Panel1.Controls.Add(this.treeViewAnalysisChannelFile);
            this.splitContainerAnalysis.Panel1MinSize = 300;
            // 
            // splitContainerAnalysis.Panel2
            // 
            this.splitContainerAnalysis.Panel2.Controls.Add(this.splitContainerAnalysisChart);
            this.splitContainerAnalysis.Panel2MinSize = 700;
            this.splitContainerAnalysis.Size = new System.Drawing.Size(1273, 614);
            this.splitContainerAnalysis.SplitterDistance = 300;
            this.splitContainerAnalysis.TabIndex = 1;
            // 
            // treeViewAnalysisChannelFile
            // 
            this.treeViewAnalysisChannelFile.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewAnalysisChannelFile.ContextMenuStrip = this.contextMenuStripAnalysisChannelFile;
            this.treeViewAnalysisChannelFile.Location = new System.Drawing.Point(3, 3);
            this.treeViewAnalysisChannelFile.Name = "treeViewAnalysisChannelFile";
            this.treeViewAnalysisChannelFile.Size = new System.Drawing.Size(292, 606);
            this.treeViewAnalysisChannelFile.TabIndex = 2;
            this.treeViewAnalysisChannelFile.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewAnalysisChannelFile_NodeMouseClick);
            this.treeViewAnalysisChannelFile.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewAnalysisChannelFile_NodeMouseDoubleClick);
            // 
            // contextMenuStripAnalysisChannelFile
            // 
            this.contextMenuStripAnalysisChannelFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemAnalysisChannelFileDelete,
                this.toolStripMenuItemAnalysisChannelFileRename});
            this.contextMenuStripAnalysisChannelFile.Name = "contextMenuStripAnalysisChannelFile";
            this.contextMenuStripAnalysisChannelFile.Size = new System.Drawing.Size(133, 48);
            // 
            // toolStripMenuItemAnalysisChannelFileDelete
            // 
            this.toolStripMenuItemAnalysisChannelFileDelete.Image = ((System.Drawing.Image)
                (resources.GetObject("toolStripMenuItemAnalysisChannelFileDelete.Image")));
            this.toolStripMenuItemAnalysisChannelFileDelete.Name = "toolStripMenuItemAnalysisChannelFileDelete";
            this.toolStripMenuItemAnalysisChannelFileDelete.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemAnalysisChannelFileDelete.Text = "削除";
            this.toolStripMenuItemAnalysisChannelFileDelete.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChannelFileRename
            // 
            this.toolStripMenuItemAnalysisChannelFileRename.Name = "toolStripMenuItemAnalysisChannelFileRename";
            this.toolStripMenuItemAnalysisChannelFileRename.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemAnalysisChannelFileRename.Text = "名前の変更";
            this.toolStripMenuItemAnalysisChannelFileRename.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // splitContainerAnalysisChart
            // 
            this.splitContainerAnalysisChart.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerAnalysisChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerAnalysisChart.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerAnalysisChart.Location = new System.Drawing.Point(-1, -1);
            this.splitContainerAnalysisChart.Name = "splitContainerAnalysisChart";
            this.splitContainerAnalysisChart.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerAnalysisChart.Panel1
            // 
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.numericUpDownAnalysisChartCurrentMax);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.numericUpDownAnalysisChartVoltageMin);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.numericUpDownAnalysisChartCurrentMin);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.numericUpDownAnalysisChartVoltageMax);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.checkBoxAnalysisChartStep);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.checkBoxAnalysisChartVoltage);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.checkBoxAnalysisChartCurrent);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.labelAnalysisPrintTitle);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.textBoxAnalysisPrintTitle);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.buttonAnalysisChartUpdate);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.chartAnalysisChart);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.buttonAnalysisChartPrint);
            this.splitContainerAnalysisChart.Panel1.Controls.Add(this.listBox1);
            this.splitContainerAnalysisChart.Panel1MinSize = 424;
            // 
            // splitContainerAnalysisChart.Panel2
            // 
            this.splitContainerAnalysisChart.Panel2.Controls.Add(this.dataGridViewAnalysisResult);
            this.splitContainerAnalysisChart.Panel2MinSize = 100;
            this.splitContainerAnalysisChart.Size = new System.Drawing.Size(969, 614);
            this.splitContainerAnalysisChart.SplitterDistance = 432;
            this.splitContainerAnalysisChart.TabIndex = 3;
            // 
            // numericUpDownAnalysisChartCurrentMax
            // 
            this.numericUpDownAnalysisChartCurrentMax.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAnalysisChartCurrentMax.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartCurrentMax.Location = new System.Drawing.Point(881, 308);
            this.numericUpDownAnalysisChartCurrentMax.Maximum = new decimal(new int[] {
            3360,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartCurrentMax.Name = "numericUpDownAnalysisChartCurrentMax";
            this.numericUpDownAnalysisChartCurrentMax.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartCurrentMax.TabIndex = 12;
            this.numericUpDownAnalysisChartCurrentMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAnalysisChartCurrentMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numericUpDownAnalysisChartVoltageMin
            // 
            this.numericUpDownAnalysisChartVoltageMin.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAnalysisChartVoltageMin.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartVoltageMin.Location = new System.Drawing.Point(881, 221);
            this.numericUpDownAnalysisChartVoltageMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartVoltageMin.Name = "numericUpDownAnalysisChartVoltageMin";
            this.numericUpDownAnalysisChartVoltageMin.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartVoltageMin.TabIndex = 10;
            this.numericUpDownAnalysisChartVoltageMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownAnalysisChartCurrentMin
            // 
            this.numericUpDownAnalysisChartCurrentMin.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAnalysisChartCurrentMin.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartCurrentMin.Location = new System.Drawing.Point(881, 333);
            this.numericUpDownAnalysisChartCurrentMin.Maximum = new decimal(new int[] {
            3360,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartCurrentMin.Name = "numericUpDownAnalysisChartCurrentMin";
            this.numericUpDownAnalysisChartCurrentMin.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartCurrentMin.TabIndex = 13;
            this.numericUpDownAnalysisChartCurrentMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownAnalysisChartVoltageMax
            // 
            this.numericUpDownAnalysisChartVoltageMax.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAnalysisChartVoltageMax.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartVoltageMax.Location = new System.Drawing.Point(881, 196);
            this.numericUpDownAnalysisChartVoltageMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartVoltageMax.Name = "numericUpDownAnalysisChartVoltageMax";
            this.numericUpDownAnalysisChartVoltageMax.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartVoltageMax.TabIndex = 9;
            this.numericUpDownAnalysisChartVoltageMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAnalysisChartVoltageMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            // 
            // checkBoxAnalysisChartStep
            // 
            this.checkBoxAnalysisChartStep.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAnalysisChartStep.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAnalysisChartStep.Image = ((System.Drawing.Image)
                (resources.GetObject("checkBoxAnalysisChartStep.Image")));
            this.checkBoxAnalysisChartStep.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxAnalysisChartStep.Location = new System.Drawing.Point(881, 364);
            this.checkBoxAnalysisChartStep.Name = "checkBoxAnalysisChartStep";
            this.checkBoxAnalysisChartStep.Size = new System.Drawing.Size(75, 56);
            this.checkBoxAnalysisChartStep.TabIndex = 14;
            this.checkBoxAnalysisChartStep.Text = "ステップ";
            this.checkBoxAnalysisChartStep.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxAnalysisChartStep.UseVisualStyleBackColor = true;
            this.checkBoxAnalysisChartStep.Click += new System.EventHandler(this.checkBoxAnalysis_Click);
            // 
            // checkBoxAnalysisChartVoltage
            // 
            this.checkBoxAnalysisChartVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAnalysisChartVoltage.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAnalysisChartVoltage.Checked = true;
            this.checkBoxAnalysisChartVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAnalysisChartVoltage.Image = ((System.Drawing.Image)
                (resources.GetObject("checkBoxAnalysisChartVoltage.Image")));
            this.checkBoxAnalysisChartVoltage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxAnalysisChartVoltage.Location = new System.Drawing.Point(881, 134);
            this.checkBoxAnalysisChartVoltage.Name = "checkBoxAnalysisChartVoltage";
            this.checkBoxAnalysisChartVoltage.Size = new System.Drawing.Size(75, 56);
            this.checkBoxAnalysisChartVoltage.TabIndex = 8;
            this.checkBoxAnalysisChartVoltage.Text = "電圧[V]";
            this.checkBoxAnalysisChartVoltage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxAnalysisChartVoltage.UseVisualStyleBackColor = true;
            this.checkBoxAnalysisChartVoltage.Click += new System.EventHandler(this.checkBoxAnalysis_Click);
            // 
            // checkBoxAnalysisChartCurrent
            // 
            this.checkBoxAnalysisChartCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAnalysisChartCurrent.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAnalysisChartCurrent.Checked = true;
            this.checkBoxAnalysisChartCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAnalysisChartCurrent.Image = ((System.Drawing.Image)
                (resources.GetObject("checkBoxAnalysisChartCurrent.Image")));
            this.checkBoxAnalysisChartCurrent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxAnalysisChartCurrent.Location = new System.Drawing.Point(881, 246);
            this.checkBoxAnalysisChartCurrent.Name = "checkBoxAnalysisChartCurrent";
            this.checkBoxAnalysisChartCurrent.Size = new System.Drawing.Size(75, 56);
            this.checkBoxAnalysisChartCurrent.TabIndex = 11;
            this.checkBoxAnalysisChartCurrent.Text = "電流[A]";
            this.checkBoxAnalysisChartCurrent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxAnalysisChartCurrent.UseVisualStyleBackColor = true;
            this.checkBoxAnalysisChartCurrent.Click += new System.EventHandler(this.checkBoxAnalysis_Click);
            // 
            // labelAnalysisPrintTitle
            // 
            this.labelAnalysisPrintTitle.AutoSize = true;
            this.labelAnalysisPrintTitle.Location = new System.Drawing.Point(6, 13);
            this.labelAnalysisPrintTitle.Name = "labelAnalysisPrintTitle";
            this.labelAnalysisPrintTitle.Size = new System.Drawing.Size(66, 12);
            this.labelAnalysisPrintTitle.TabIndex = 2;
            this.labelAnalysisPrintTitle.Text = "印刷タイトル:";
            // 
            // textBoxAnalysisPrintTitle
            // 
            this.textBoxAnalysisPrintTitle.Anchor = ((System.Windows.Forms.AnchorStyles)
                (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAnalysisPrintTitle.Location = new System.Drawing.Point(72, 10);
            this.textBoxAnalysisPrintTitle.MaxLength = 30;
            this.textBoxAnalysisPrintTitle.Name = "textBoxAnalysisPrintTitle";
            this.textBoxAnalysisPrintTitle.Size = new System.Drawing.Size(799, 19);
            this.textBoxAnalysisPrintTitle.TabIndex = 4;
            // 
            // buttonAnalysisChartUpdate
            // 
            this.buttonAnalysisChartUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnalysisChartUpdate.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonAnalysisChartUpdate.Image")));
            this.buttonAnalysisChartUpdate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAnalysisChartUpdate.Location = new System.Drawing.Point(881, 10);
            this.buttonAnalysisChartUpdate.Name = "buttonAnalysisChartUpdate";
            this.buttonAnalysisChartUpdate.Size = new System.Drawing.Size(75, 56);
            this.buttonAnalysisChartUpdate.TabIndex = 6;
            this.buttonAnalysisChartUpdate.Text = "更新";
            this.buttonAnalysisChartUpdate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAnalysisChartUpdate.UseVisualStyleBackColor = true;
            this.buttonAnalysisChartUpdate.Click += new System.EventHandler(this.buttonAnalysis_Click);
            // 
            // chartAnalysisChart
            // 
            this.chartAnalysisChart.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            chartArea.Name = "ChartArea1";
            this.chartAnalysisChart.ChartAreas.Add(chartArea);
            this.chartAnalysisChart.ContextMenuStrip = this.contextMenuStripAnalysisChart;
            legend.Name = "Legend1";
            this.chartAnalysisChart.Legends.Add(legend);
            this.chartAnalysisChart.Location = new System.Drawing.Point(6, 35);
            this.chartAnalysisChart.Name = "chartAnalysisChart";
            series.ChartArea = "ChartArea1";
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series.Legend = "Legend1";
            series.Name = "Series1";
            this.chartAnalysisChart.Series.Add(series);
            this.chartAnalysisChart.Size = new System.Drawing.Size(865, 387);
            this.chartAnalysisChart.TabIndex = 5;
            this.chartAnalysisChart.TabStop = false;
            this.chartAnalysisChart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartChart_MouseClick);
            // 
            // contextMenuStripAnalysisChart
            // 
            this.contextMenuStripAnalysisChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemAnalysisChartDisplay,
                this.toolStripMenuItemAnalysisChartColor});
            this.contextMenuStripAnalysisChart.Name = "contextMenuStripTestChart";
            this.contextMenuStripAnalysisChart.Size = new System.Drawing.Size(99, 48);
            // 
            // toolStripMenuItemAnalysisChartDisplay
            // 
            this.toolStripMenuItemAnalysisChartDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemAnalysisChartDisplayLegend,
                this.toolStripMenuItemAnalysisChartDisplayVoltage,
                this.toolStripMenuItemAnalysisChartDisplayCurrent});
            this.toolStripMenuItemAnalysisChartDisplay.Name = "toolStripMenuItemAnalysisChartDisplay";
            this.toolStripMenuItemAnalysisChartDisplay.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemAnalysisChartDisplay.Text = "表示";
            // 
            // toolStripMenuItemAnalysisChartDisplayLegend
            // 
            this.toolStripMenuItemAnalysisChartDisplayLegend.Checked = true;
            this.toolStripMenuItemAnalysisChartDisplayLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemAnalysisChartDisplayLegend.Name = "toolStripMenuItemAnalysisChartDisplayLegend";
            this.toolStripMenuItemAnalysisChartDisplayLegend.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemAnalysisChartDisplayLegend.Text = "凡例";
            this.toolStripMenuItemAnalysisChartDisplayLegend.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartDisplayVoltage
            // 
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Checked = true;
            this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Name = "toolStripMenuItemAnalysisChartDisplayVoltage";
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Text = "電圧";
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartDisplayCurrent
            // 
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Checked = true;
            this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Name = "toolStripMenuItemAnalysisChartDisplayCurrent";
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Text = "電流";
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartColor
            // 
            this.toolStripMenuItemAnalysisChartColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemAnalysisChartColorWhite,
                this.toolStripMenuItemAnalysisChartColorGray,
                this.toolStripMenuItemAnalysisChartColorBlack});
            this.toolStripMenuItemAnalysisChartColor.Name = "toolStripMenuItemAnalysisChartColor";
            this.toolStripMenuItemAnalysisChartColor.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemAnalysisChartColor.Text = "色";
            // 
            // toolStripMenuItemAnalysisChartColorWhite
            // 
            this.toolStripMenuItemAnalysisChartColorWhite.Checked = true;
            this.toolStripMenuItemAnalysisChartColorWhite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemAnalysisChartColorWhite.Name = "toolStripMenuItemAnalysisChartColorWhite";
            this.toolStripMenuItemAnalysisChartColorWhite.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemAnalysisChartColorWhite.Text = "白";
            this.toolStripMenuItemAnalysisChartColorWhite.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartColorGray
            // 
            this.toolStripMenuItemAnalysisChartColorGray.Name = "toolStripMenuItemAnalysisChartColorGray";
            this.toolStripMenuItemAnalysisChartColorGray.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemAnalysisChartColorGray.Text = "灰";
            this.toolStripMenuItemAnalysisChartColorGray.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartColorBlack
            // 
            this.toolStripMenuItemAnalysisChartColorBlack.Name = "toolStripMenuItemAnalysisChartColorBlack";
            this.toolStripMenuItemAnalysisChartColorBlack.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemAnalysisChartColorBlack.Text = "黒";
            this.toolStripMenuItemAnalysisChartColorBlack.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // buttonAnalysisChartPrint
            // 
            this.buttonAnalysisChartPrint.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnalysisChartPrint.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonAnalysisChartPrint.Image")));
            this.buttonAnalysisChartPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAnalysisChartPrint.Location = new System.Drawing.Point(881, 72);
            this.buttonAnalysisChartPrint.Name = "buttonAnalysisChartPrint";
            this.buttonAnalysisChartPrint.Size = new System.Drawing.Size(75, 56);
            this.buttonAnalysisChartPrint.TabIndex = 7;
            this.buttonAnalysisChartPrint.Text = "印刷";
            this.buttonAnalysisChartPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAnalysisChartPrint.UseVisualStyleBackColor = true;
            this.buttonAnalysisChartPrint.Click += new System.EventHandler(this.buttonAnalysis_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(54, 63);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(730, 328);
            this.listBox1.TabIndex = 3;
            this.listBox1.Visible = false;
            // 
            // dataGridViewAnalysisResult
            // 
            this.dataGridViewAnalysisResult.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAnalysisResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAnalysisResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridViewAnalysisResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAnalysisResult.ContextMenuStrip = this.contextMenuStripAnalysisResult;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAnalysisResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAnalysisResult.Location = new System.Drawing.Point(6, 4);
            this.dataGridViewAnalysisResult.Name = "dataGridViewAnalysisResult";
            this.dataGridViewAnalysisResult.RowTemplate.Height = 21;
            this.dataGridViewAnalysisResult.Size = new System.Drawing.Size(958, 169);
            this.dataGridViewAnalysisResult.TabIndex = 15;
            this.dataGridViewAnalysisResult.TabStop = false;
            this.dataGridViewAnalysisResult.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAnalysis_CellContentDoubleClick);
            // 
            // contextMenuStripAnalysisResult
            // 
            this.contextMenuStripAnalysisResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemAnalysisResultChart});
            this.contextMenuStripAnalysisResult.Name = "contextMenuStripTestMonitor";
            this.contextMenuStripAnalysisResult.Size = new System.Drawing.Size(108, 26);
            // 
            // toolStripMenuItemAnalysisResultChart
            // 
            this.toolStripMenuItemAnalysisResultChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemAnalysisResultChartAllOn,
                this.toolStripMenuItemAnalysisResultChartAllOff});
            this.toolStripMenuItemAnalysisResultChart.Name = "toolStripMenuItemAnalysisResultChart";
            this.toolStripMenuItemAnalysisResultChart.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemAnalysisResultChart.Text = "チャート";
            // 
            // toolStripMenuItemAnalysisResultChartAllOn
            // 
            this.toolStripMenuItemAnalysisResultChartAllOn.Name = "toolStripMenuItemAnalysisResultChartAllOn";
            this.toolStripMenuItemAnalysisResultChartAllOn.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemAnalysisResultChartAllOn.Text = "全てON";
            this.toolStripMenuItemAnalysisResultChartAllOn.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisResultChartAllOff
            // 
            this.toolStripMenuItemAnalysisResultChartAllOff.Name = "toolStripMenuItemAnalysisResultChartAllOff";
            this.toolStripMenuItemAnalysisResultChartAllOff.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemAnalysisResultChartAllOff.Text = "全てOFF";
            this.toolStripMenuItemAnalysisResultChartAllOff.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // splitContainerDevice
            // 
            this.splitContainerDevice.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerDevice.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerDevice.Location = new System.Drawing.Point(429, 468);
            this.splitContainerDevice.Name = "splitContainerDevice";
            // 
            // splitContainerDevice.Panel1
            // 
            this.splitContainerDevice.Panel1.Controls.Add(this.buttonDeviceUpdate);
            this.splitContainerDevice.Panel1.Controls.Add(this.groupBoxDevicePowerSupply);
            this.splitContainerDevice.Panel1.Controls.Add(this.groupBoxDeviceElectronicLoad);
            this.splitContainerDevice.Panel1MinSize = 540;
            // 
            // splitContainerDevice.Panel2
            // 
            this.splitContainerDevice.Panel2.Controls.Add(this.splitContainerDeviceChannel);
            this.splitContainerDevice.Panel2MinSize = 720;
            this.splitContainerDevice.Size = new System.Drawing.Size(1273, 612);
            this.splitContainerDevice.SplitterDistance = 540;
            this.splitContainerDevice.TabIndex = 8;
            // 
            // buttonDeviceUpdate
            // 
            this.buttonDeviceUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeviceUpdate.Image = ((System.Drawing.Image)
                (resources.GetObject("buttonDeviceUpdate.Image")));
            this.buttonDeviceUpdate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDeviceUpdate.Location = new System.Drawing.Point(455, 545);
            this.buttonDeviceUpdate.Name = "buttonDeviceUpdate";
            this.buttonDeviceUpdate.Size = new System.Drawing.Size(75, 56);
            this.buttonDeviceUpdate.TabIndex = 39;
            this.buttonDeviceUpdate.Text = "更新";
            this.buttonDeviceUpdate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDeviceUpdate.UseVisualStyleBackColor = true;
            this.buttonDeviceUpdate.Click += new System.EventHandler(this.buttonDevice_Click);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)
                (resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "Folder-alt-32.png");
            this.imageListMain.Images.SetKeyName(1, "Folder-32.png");
            this.imageListMain.Images.SetKeyName(2, "Document-32.png");
            this.imageListMain.Images.SetKeyName(3, "Favorites-32.png");
            // 
            // timerCANUpdata
            // 
            this.timerCANUpdata.Tick += new System.EventHandler(this.timerCANUpdata_Tick);
            // 
            // imageListAutoManual
            // 
            this.imageListAutoManual.ImageStream = ((System.Windows.Forms.ImageListStreamer)
                (resources.GetObject("imageListAutoManual.ImageStream")));
            this.imageListAutoManual.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAutoManual.Images.SetKeyName(0, "ModeCharge.Image.png");
            this.imageListAutoManual.Images.SetKeyName(1, "ModeSleep.Image.png");
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.progressBarDetction);
            this.panelProgress.Controls.Add(this.label_Detect);
            this.panelProgress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.panelProgress.Location = new System.Drawing.Point(396, 273);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(453, 89);
            this.panelProgress.TabIndex = 4;
            this.panelProgress.Visible = false;
            // 
            // label_Detect
            // 
            this.label_Detect.AutoSize = true;
            this.label_Detect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_Detect.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Detect.ForeColor = System.Drawing.Color.Red;
            this.label_Detect.Location = new System.Drawing.Point(27, 18);
            this.label_Detect.Name = "label_Detect";
            this.label_Detect.Size = new System.Drawing.Size(159, 25);
            this.label_Detect.TabIndex = 0;
            this.label_Detect.Text = "System Detecting";
            this.label_Detect.UseCompatibleTextRendering = true;
            // 
            // timerProgress
            // 
            this.timerProgress.Tick += new System.EventHandler(this.progressX_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1273, 691);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.splitContainerTest);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.splitContainerAnalysis);
            this.Controls.Add(this.splitContainerDevice);
            this.Controls.Add(this.splitContainerEdit);
            this.Controls.Add(this.panelOption);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1278, 726);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LinkVIeW";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainerTest.Panel1.ResumeLayout(false);
            this.splitContainerTest.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTest)).EndInit();
            this.splitContainerTest.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartVoltageMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartCurrentMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartCurrentMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartVoltageMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTestChart)).EndInit();
            this.contextMenuStripTestChart.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTestMonitor)).EndInit();
            this.contextMenuStripTestMonitor.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMixedTest)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.splitContainerCANZLG.Panel1.ResumeLayout(false);
            this.splitContainerCANZLG.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCANZLG)).EndInit();
            this.splitContainerCANZLG.ResumeLayout(false);
            this.gBoxCAN_devs.ResumeLayout(false);
            this.gBoxCAN_devs.PerformLayout();
            this.gBoxCAN_param.ResumeLayout(false);
            this.gBoxCAN_param.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer0)).EndInit();
            this.gBoxCAN_TxSet.ResumeLayout(false);
            this.gBoxCAN_TxSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCycleCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownCANTxDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTimeSlice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCAN_FRAMEID)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog_Tx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog_Rx)).EndInit();
            this.toolStripTest.ResumeLayout(false);
            this.toolStripTest.PerformLayout();
            this.groupBoxEditStepEdit.ResumeLayout(false);
            this.groupBoxEditStepEditModeDischarge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeDischargeParameterCurrent)).EndInit();
            this.groupBoxEditStepEditModeCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeEndConditionWatchTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeParameterPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeParameterVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeChargeParameterCurrent)).EndInit();
            this.groupBoxEditStepEditMode.ResumeLayout(false);
            this.groupBoxEditStepEditModeSleep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditStepEditModeSleepWatchTime)).EndInit();
            this.groupBoxEditPatternEdit.ResumeLayout(false);
            this.groupBoxEditPatternEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEditPatternEditRepeatCnt)).EndInit();
            this.groupBoxEditStepTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEditStepTable)).EndInit();
            this.contextMenuStripEditStepTable.ResumeLayout(false);
            this.groupBoxEditPatternTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEditPatternTable)).EndInit();
            this.contextMenuStripEditPatternTable.ResumeLayout(false);
            this.panelOption.ResumeLayout(false);
            this.groupBoxExChangFile.ResumeLayout(false);
            this.groupBoxOptionImportExport.ResumeLayout(false);
            this.groupBoxOptionLog.ResumeLayout(false);
            this.groupBoxOptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionLogMaintenanceDays)).EndInit();
            this.groupBoxOptionTest.ResumeLayout(false);
            this.groupBoxOptionTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionTestChartUpdateInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepetitiveTestRounds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionTestDataSamplingInterval)).EndInit();
            this.groupBoxOptionFolder.ResumeLayout(false);
            this.groupBoxOptionFolder.PerformLayout();
            this.groupBoxOptionUser.ResumeLayout(false);
            this.groupBoxOptionUser.PerformLayout();
            this.groupBoxOptionDisplay.ResumeLayout(false);
            this.groupBoxOptionDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitResistanceX10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceElectronicLoadLimitVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDevicePowerSupplyLimitPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDevicePowerSupplyLimitCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDevicePowerSupplyLimitVoltage)).EndInit();
            this.groupBoxDevicePowerSupply.ResumeLayout(false);
            this.groupBoxDevicePowerSupply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevicePowerSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceChannelEditPowerSupplyPcAddress)).EndInit();
            this.groupBoxDeviceElectronicLoad.ResumeLayout(false);
            this.groupBoxDeviceElectronicLoad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceElectronicLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceChannelEditElectronicLoadPcAddress)).EndInit();
            this.groupBoxDeviceChannelTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceChannelTable)).EndInit();
            this.contextMenuStripDeviceChannelTable.ResumeLayout(false);
            this.groupBoxDeviceChannelEdit.ResumeLayout(false);
            this.groupBoxDeviceChannelEdit.PerformLayout();
            this.groupBoxDeviceChannelEditElectronicLoad.ResumeLayout(false);
            this.groupBoxDeviceChannelEditElectronicLoad.PerformLayout();
            this.groupBoxDeviceChannelEditPowerSupply.ResumeLayout(false);
            this.groupBoxDeviceChannelEditPowerSupply.PerformLayout();
            this.splitContainerDeviceChannel.Panel1.ResumeLayout(false);
            this.splitContainerDeviceChannel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDeviceChannel)).EndInit();
            this.splitContainerDeviceChannel.ResumeLayout(false);
            this.splitContainerEdit.Panel1.ResumeLayout(false);
            this.splitContainerEdit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEdit)).EndInit();
            this.splitContainerEdit.ResumeLayout(false);
            this.splitContainerEditStep.Panel1.ResumeLayout(false);
            this.splitContainerEditStep.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEditStep)).EndInit();
            this.splitContainerEditStep.ResumeLayout(false);
            this.splitContainerAnalysis.Panel1.ResumeLayout(false);
            this.splitContainerAnalysis.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAnalysis)).EndInit();
            this.splitContainerAnalysis.ResumeLayout(false);
            this.contextMenuStripAnalysisChannelFile.ResumeLayout(false);
            this.splitContainerAnalysisChart.Panel1.ResumeLayout(false);
            this.splitContainerAnalysisChart.Panel1.PerformLayout();
            this.splitContainerAnalysisChart.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAnalysisChart)).EndInit();
            this.splitContainerAnalysisChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartCurrentMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartVoltageMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartCurrentMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnalysisChartVoltageMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAnalysisChart)).EndInit();
            this.contextMenuStripAnalysisChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAnalysisResult)).EndInit();
            this.contextMenuStripAnalysisResult.ResumeLayout(false);
            this.splitContainerDevice.Panel1.ResumeLayout(false);
            this.splitContainerDevice.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDevice)).EndInit();
            this.splitContainerDevice.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
