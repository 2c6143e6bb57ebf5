using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Microsoft.VisualBasic;

namespace OBTEVO
{
    // メインフォームクラス
    public partial class FormMain : Form
    {
        ////////////////////////////////////////////////////////////////////////////////
        // メインフォーム初期化
        ////////////////////////////////////////////////////////////////////////////////
        #region フォーム初期化・終了
        private void InitializeComponentPart6()
        {
            #region フォーム初期化・終了
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.buttonEditStepRead.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonEditStepRead.Image = (System.Drawing.Image)(resources.GetObject("buttonEditStepRead.Image"));
            this.buttonEditStepRead.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditStepRead.Location = new System.Drawing.Point(20, 328);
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
            this.buttonEditStepSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonEditStepSave.Image = (System.Drawing.Image)(resources.GetObject("buttonEditStepSave.Image"));
            this.buttonEditStepSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditStepSave.Location = new System.Drawing.Point(101, 328);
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
            this.splitContainerAnalysis.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.splitContainerAnalysis.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerAnalysis.FixedPanel = FixedPanel.Panel1;
            this.splitContainerAnalysis.Location = new System.Drawing.Point(1118, 84);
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
            this.splitContainerAnalysis.Size = new System.Drawing.Size(1264, 648);
            this.splitContainerAnalysis.SplitterDistance = 300;
            this.splitContainerAnalysis.TabIndex = 1;
            // 
            // treeViewAnalysisChannelFile
            // 
            this.treeViewAnalysisChannelFile.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.treeViewAnalysisChannelFile.ContextMenuStrip = this.contextMenuStripAnalysisChannelFile;
            this.treeViewAnalysisChannelFile.Location = new System.Drawing.Point(10, 10);
            this.treeViewAnalysisChannelFile.Name = "treeViewAnalysisChannelFile";
            this.treeViewAnalysisChannelFile.Size = new System.Drawing.Size(279, 624);
            this.treeViewAnalysisChannelFile.TabIndex = 2;
            // 
            // contextMenuStripAnalysisChannelFile
            // 
            this.contextMenuStripAnalysisChannelFile.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAnalysisChannelFileDelete,
            this.toolStripMenuItemAnalysisChannelFileRename});
            this.contextMenuStripAnalysisChannelFile.Name = "contextMenuStripAnalysisChannelFile";
            this.contextMenuStripAnalysisChannelFile.Size = new System.Drawing.Size(137, 48);
            this.toolStripMenuItemAnalysisChannelFileDelete.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItemAnalysisChannelFileDelete.Image"));
            this.toolStripMenuItemAnalysisChannelFileDelete.Name = "toolStripMenuItemAnalysisChannelFileDelete";
            this.toolStripMenuItemAnalysisChannelFileDelete.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemAnalysisChannelFileDelete.Text = "削除";
            this.toolStripMenuItemAnalysisChannelFileDelete.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChannelFileRename
            // 
            this.toolStripMenuItemAnalysisChannelFileRename.Name = "toolStripMenuItemAnalysisChannelFileRename";
            this.toolStripMenuItemAnalysisChannelFileRename.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemAnalysisChannelFileRename.Text = "名前の変更";
            this.toolStripMenuItemAnalysisChannelFileRename.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // splitContainerAnalysisChart
            // 
            this.splitContainerAnalysisChart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.splitContainerAnalysisChart.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerAnalysisChart.FixedPanel = FixedPanel.Panel2;
            this.splitContainerAnalysisChart.Location = new System.Drawing.Point(-1, -1);
            this.splitContainerAnalysisChart.Name = "splitContainerAnalysisChart";
            this.splitContainerAnalysisChart.Orientation = Orientation.Horizontal;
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
            this.splitContainerAnalysisChart.Panel1MinSize = 424;
            // 
            // splitContainerAnalysisChart.Panel2
            // 
            this.splitContainerAnalysisChart.Panel2.Controls.Add(this.dataGridViewAnalysisResult);
            this.splitContainerAnalysisChart.Panel2MinSize = 100;
            this.splitContainerAnalysisChart.Size = new System.Drawing.Size(960, 648);
            this.splitContainerAnalysisChart.SplitterDistance = 426;
            this.splitContainerAnalysisChart.TabIndex = 3;
            // 
            // numericUpDownAnalysisChartCurrentMax
            // 
            this.numericUpDownAnalysisChartCurrentMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numericUpDownAnalysisChartCurrentMax.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartCurrentMax.Location = new System.Drawing.Point(872, 308);
            this.numericUpDownAnalysisChartCurrentMax.Maximum = new decimal(new int[] {
            1680,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartCurrentMax.Name = "numericUpDownAnalysisChartCurrentMax";
            this.numericUpDownAnalysisChartCurrentMax.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartCurrentMax.TabIndex = 12;
            this.numericUpDownAnalysisChartCurrentMax.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownAnalysisChartCurrentMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numericUpDownAnalysisChartVoltageMin
            // 
            this.numericUpDownAnalysisChartVoltageMin.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numericUpDownAnalysisChartVoltageMin.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartVoltageMin.Location = new System.Drawing.Point(872, 221);
            this.numericUpDownAnalysisChartVoltageMin.Maximum = new decimal(new int[] {
            840,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartVoltageMin.Name = "numericUpDownAnalysisChartVoltageMin";
            this.numericUpDownAnalysisChartVoltageMin.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartVoltageMin.TabIndex = 10;
            this.numericUpDownAnalysisChartVoltageMin.TextAlign = HorizontalAlignment.Right;
            // 
            // numericUpDownAnalysisChartCurrentMin
            // 
            this.numericUpDownAnalysisChartCurrentMin.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numericUpDownAnalysisChartCurrentMin.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartCurrentMin.Location = new System.Drawing.Point(872, 333);
            this.numericUpDownAnalysisChartCurrentMin.Maximum = new decimal(new int[] {
            1680,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartCurrentMin.Name = "numericUpDownAnalysisChartCurrentMin";
            this.numericUpDownAnalysisChartCurrentMin.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartCurrentMin.TabIndex = 13;
            this.numericUpDownAnalysisChartCurrentMin.TextAlign = HorizontalAlignment.Right;
            // 
            // numericUpDownAnalysisChartVoltageMax
            // 
            this.numericUpDownAnalysisChartVoltageMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numericUpDownAnalysisChartVoltageMax.DecimalPlaces = 3;
            this.numericUpDownAnalysisChartVoltageMax.Location = new System.Drawing.Point(872, 196);
            this.numericUpDownAnalysisChartVoltageMax.Maximum = new decimal(new int[] {
            840,
            0,
            0,
            0});
            this.numericUpDownAnalysisChartVoltageMax.Name = "numericUpDownAnalysisChartVoltageMax";
            this.numericUpDownAnalysisChartVoltageMax.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownAnalysisChartVoltageMax.TabIndex = 9;
            this.numericUpDownAnalysisChartVoltageMax.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownAnalysisChartVoltageMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            // 
            // checkBoxAnalysisChartStep
            // 
            this.checkBoxAnalysisChartStep.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.checkBoxAnalysisChartStep.Appearance = Appearance.Button;
            this.checkBoxAnalysisChartStep.Image = (System.Drawing.Image)(resources.GetObject("checkBoxAnalysisChartStep.Image"));
            this.checkBoxAnalysisChartStep.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxAnalysisChartStep.Location = new System.Drawing.Point(872, 358);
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
            this.checkBoxAnalysisChartVoltage.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBoxAnalysisChartVoltage.Appearance = Appearance.Button;
            this.checkBoxAnalysisChartVoltage.Checked = true;
            this.checkBoxAnalysisChartVoltage.CheckState = CheckState.Checked;
            this.checkBoxAnalysisChartVoltage.Image = (System.Drawing.Image)(resources.GetObject("checkBoxAnalysisChartVoltage.Image"));
            this.checkBoxAnalysisChartVoltage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxAnalysisChartVoltage.Location = new System.Drawing.Point(872, 134);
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
            this.checkBoxAnalysisChartCurrent.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBoxAnalysisChartCurrent.Appearance = Appearance.Button;
            this.checkBoxAnalysisChartCurrent.Checked = true;
            this.checkBoxAnalysisChartCurrent.CheckState = CheckState.Checked;
            this.checkBoxAnalysisChartCurrent.Image = (System.Drawing.Image)(resources.GetObject("checkBoxAnalysisChartCurrent.Image"));
            this.checkBoxAnalysisChartCurrent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxAnalysisChartCurrent.Location = new System.Drawing.Point(872, 246);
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
            this.labelAnalysisPrintTitle.Location = new System.Drawing.Point(8, 13);
            this.labelAnalysisPrintTitle.Name = "labelAnalysisPrintTitle";
            this.labelAnalysisPrintTitle.Size = new System.Drawing.Size(66, 12);
            this.labelAnalysisPrintTitle.TabIndex = 2;
            this.labelAnalysisPrintTitle.Text = "印刷タイトル:";
            // 
            // textBoxAnalysisPrintTitle
            // 
            this.textBoxAnalysisPrintTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxAnalysisPrintTitle.Location = new System.Drawing.Point(93, 10);
            this.textBoxAnalysisPrintTitle.MaxLength = 30;
            this.textBoxAnalysisPrintTitle.Name = "textBoxAnalysisPrintTitle";
            this.textBoxAnalysisPrintTitle.Size = new System.Drawing.Size(773, 19);
            this.textBoxAnalysisPrintTitle.TabIndex = 4;
            // 
            // buttonAnalysisChartUpdate
            // 
            this.buttonAnalysisChartUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAnalysisChartUpdate.Image = (System.Drawing.Image)(resources.GetObject("buttonAnalysisChartUpdate.Image"));
            this.buttonAnalysisChartUpdate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAnalysisChartUpdate.Location = new System.Drawing.Point(872, 10);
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
            this.chartAnalysisChart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chartAnalysisChart.ChartAreas.Add(chartArea1);
            this.chartAnalysisChart.ContextMenuStrip = this.contextMenuStripAnalysisChart;
            legend1.Name = "Legend1";
            this.chartAnalysisChart.Legends.Add(legend1);
            this.chartAnalysisChart.Location = new System.Drawing.Point(10, 35);
            this.chartAnalysisChart.Name = "chartAnalysisChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartAnalysisChart.Series.Add(series1);
            this.chartAnalysisChart.Size = new System.Drawing.Size(856, 381);
            this.chartAnalysisChart.TabIndex = 5;
            this.chartAnalysisChart.TabStop = false;
            // 
            // contextMenuStripAnalysisChart
            // 
            this.contextMenuStripAnalysisChart.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAnalysisChartDisplay,
            this.toolStripMenuItemAnalysisChartColor});
            this.contextMenuStripAnalysisChart.Name = "contextMenuStripTestChart";
            this.contextMenuStripAnalysisChart.Size = new System.Drawing.Size(101, 48);
            // 
            // toolStripMenuItemAnalysisChartDisplay
            // 
            this.toolStripMenuItemAnalysisChartDisplay.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAnalysisChartDisplayLegend,
            this.toolStripMenuItemAnalysisChartDisplayVoltage,
            this.toolStripMenuItemAnalysisChartDisplayCurrent});
            this.toolStripMenuItemAnalysisChartDisplay.Name = "toolStripMenuItemAnalysisChartDisplay";
            this.toolStripMenuItemAnalysisChartDisplay.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemAnalysisChartDisplay.Text = "表示";
            // 
            // toolStripMenuItemAnalysisChartDisplayLegend
            // 
            this.toolStripMenuItemAnalysisChartDisplayLegend.Checked = true;
            this.toolStripMenuItemAnalysisChartDisplayLegend.CheckState = CheckState.Checked;
            this.toolStripMenuItemAnalysisChartDisplayLegend.Name = "toolStripMenuItemAnalysisChartDisplayLegend";
            this.toolStripMenuItemAnalysisChartDisplayLegend.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemAnalysisChartDisplayLegend.Text = "凡例";
            this.toolStripMenuItemAnalysisChartDisplayLegend.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartDisplayVoltage
            // 
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Checked = true;
            this.toolStripMenuItemAnalysisChartDisplayVoltage.CheckState = CheckState.Checked;
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Name = "toolStripMenuItemAnalysisChartDisplayVoltage";
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Text = "電圧";
            this.toolStripMenuItemAnalysisChartDisplayVoltage.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartDisplayCurrent
            // 
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Checked = true;
            this.toolStripMenuItemAnalysisChartDisplayCurrent.CheckState = CheckState.Checked;
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Name = "toolStripMenuItemAnalysisChartDisplayCurrent";
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Text = "電流";
            this.toolStripMenuItemAnalysisChartDisplayCurrent.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartColor
            // 
            this.toolStripMenuItemAnalysisChartColor.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAnalysisChartColorWhite,
            this.toolStripMenuItemAnalysisChartColorGray,
            this.toolStripMenuItemAnalysisChartColorBlack});
            this.toolStripMenuItemAnalysisChartColor.Name = "toolStripMenuItemAnalysisChartColor";
            this.toolStripMenuItemAnalysisChartColor.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemAnalysisChartColor.Text = "色";
            // 
            // toolStripMenuItemAnalysisChartColorWhite
            // 
            this.toolStripMenuItemAnalysisChartColorWhite.Checked = true;
            this.toolStripMenuItemAnalysisChartColorWhite.CheckState = CheckState.Checked;
            this.toolStripMenuItemAnalysisChartColorWhite.Name = "toolStripMenuItemAnalysisChartColorWhite";
            this.toolStripMenuItemAnalysisChartColorWhite.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItemAnalysisChartColorWhite.Text = "白";
            this.toolStripMenuItemAnalysisChartColorWhite.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartColorGray
            // 
            this.toolStripMenuItemAnalysisChartColorGray.Name = "toolStripMenuItemAnalysisChartColorGray";
            this.toolStripMenuItemAnalysisChartColorGray.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItemAnalysisChartColorGray.Text = "灰";
            this.toolStripMenuItemAnalysisChartColorGray.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisChartColorBlack
            // 
            this.toolStripMenuItemAnalysisChartColorBlack.Name = "toolStripMenuItemAnalysisChartColorBlack";
            this.toolStripMenuItemAnalysisChartColorBlack.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItemAnalysisChartColorBlack.Text = "黒";
            this.toolStripMenuItemAnalysisChartColorBlack.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // buttonAnalysisChartPrint
            // 
            this.buttonAnalysisChartPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAnalysisChartPrint.Image = (System.Drawing.Image)(resources.GetObject("buttonAnalysisChartPrint.Image"));
            this.buttonAnalysisChartPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAnalysisChartPrint.Location = new System.Drawing.Point(872, 72);
            this.buttonAnalysisChartPrint.Name = "buttonAnalysisChartPrint";
            this.buttonAnalysisChartPrint.Size = new System.Drawing.Size(75, 56);
            this.buttonAnalysisChartPrint.TabIndex = 7;
            this.buttonAnalysisChartPrint.Text = "印刷";
            this.buttonAnalysisChartPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAnalysisChartPrint.UseVisualStyleBackColor = true;
            this.buttonAnalysisChartPrint.Click += new System.EventHandler(this.buttonAnalysis_Click);
            // 
            // dataGridViewAnalysisResult
            // 
            this.dataGridViewAnalysisResult.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dataGridViewAnalysisResult.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dataGridViewAnalysisResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewAnalysisResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAnalysisResult.ContextMenuStrip = this.contextMenuStripAnalysisResult;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dataGridViewAnalysisResult.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewAnalysisResult.Location = new System.Drawing.Point(10, 10);
            this.dataGridViewAnalysisResult.Name = "dataGridViewAnalysisResult";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dataGridViewAnalysisResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewAnalysisResult.RowTemplate.Height = 21;
            this.dataGridViewAnalysisResult.Size = new System.Drawing.Size(937, 194);
            this.dataGridViewAnalysisResult.TabIndex = 15;
            this.dataGridViewAnalysisResult.TabStop = false;
            this.dataGridViewAnalysisResult.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewAnalysis_CellContentDoubleClick);
            // 
            // contextMenuStripAnalysisResult
            // 
            this.contextMenuStripAnalysisResult.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAnalysisResultChart});
            this.contextMenuStripAnalysisResult.Name = "contextMenuStripTestMonitor";
            this.contextMenuStripAnalysisResult.Size = new System.Drawing.Size(125, 26);
            // 
            // toolStripMenuItemAnalysisResultChart
            // 
            this.toolStripMenuItemAnalysisResultChart.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAnalysisResultChartAllOn,
            this.toolStripMenuItemAnalysisResultChartAllOff});
            this.toolStripMenuItemAnalysisResultChart.Name = "toolStripMenuItemAnalysisResultChart";
            this.toolStripMenuItemAnalysisResultChart.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemAnalysisResultChart.Text = "チャート";
            // 
            // toolStripMenuItemAnalysisResultChartAllOn
            // 
            this.toolStripMenuItemAnalysisResultChartAllOn.Name = "toolStripMenuItemAnalysisResultChartAllOn";
            this.toolStripMenuItemAnalysisResultChartAllOn.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemAnalysisResultChartAllOn.Text = "全てON";
            this.toolStripMenuItemAnalysisResultChartAllOn.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // toolStripMenuItemAnalysisResultChartAllOff
            // 
            this.toolStripMenuItemAnalysisResultChartAllOff.Name = "toolStripMenuItemAnalysisResultChartAllOff";
            this.toolStripMenuItemAnalysisResultChartAllOff.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemAnalysisResultChartAllOff.Text = "全てOFF";
            this.toolStripMenuItemAnalysisResultChartAllOff.Click += new System.EventHandler(this.toolStripMenuItemAnalysis_Click);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "Folder-alt-32.png");
            this.imageListMain.Images.SetKeyName(1, "Folder-32.png");
            this.imageListMain.Images.SetKeyName(2, "Document-32.png");
            this.imageListMain.Images.SetKeyName(3, "Favorites-32.png");
            // 
            // splitContainerDevice
            // 
            this.splitContainerDevice.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.splitContainerDevice.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerDevice.FixedPanel = FixedPanel.Panel1;
            this.splitContainerDevice.Location = new System.Drawing.Point(1035, 131);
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
            this.splitContainerDevice.Size = new System.Drawing.Size(1264, 648);
            this.splitContainerDevice.SplitterDistance = 540;
            this.splitContainerDevice.TabIndex = 8;
            // 
            // buttonDeviceUpdate
            // 
            this.buttonDeviceUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonDeviceUpdate.Image = (System.Drawing.Image)(resources.GetObject("buttonDeviceUpdate.Image"));
            this.buttonDeviceUpdate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDeviceUpdate.Location = new System.Drawing.Point(455, 582);
            this.buttonDeviceUpdate.Name = "buttonDeviceUpdate";
            this.buttonDeviceUpdate.Size = new System.Drawing.Size(75, 56);
            this.buttonDeviceUpdate.TabIndex = 39;
            this.buttonDeviceUpdate.Text = "更新";
            this.buttonDeviceUpdate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDeviceUpdate.UseVisualStyleBackColor = true;
            this.buttonDeviceUpdate.Click += new System.EventHandler(this.buttonDevice_Click);
            // 
            // FormMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1264, 730);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.splitContainerTest);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.splitContainerAnalysis);
            this.Controls.Add(this.splitContainerEdit);
            this.Controls.Add(this.splitContainerDevice);
            this.Controls.Add(this.panelOption);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1280, 768);
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OBTEVO";
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.KeyDown += new KeyEventHandler(this.FormMain_KeyDown);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainerTest.Panel1.ResumeLayout(false);
            this.splitContainerTest.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTest)).EndInit();
            this.splitContainerTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartTestChart)).EndInit();
            this.contextMenuStripTestChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartCurrentMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartVoltageMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartCurrentMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestChartVoltageMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTestMonitor)).EndInit();
            this.contextMenuStripTestMonitor.ResumeLayout(false);
            this.groupBoxEditStepEdit.ResumeLayout(false);
            this.groupBoxEditStepEditMode.ResumeLayout(false);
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
            this.groupBoxOptionImportExport.ResumeLayout(false);
            this.groupBoxOptionLog.ResumeLayout(false);
            this.groupBoxOptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionLogMaintenanceDays)).EndInit();
            this.groupBoxOptionTest.ResumeLayout(false);
            this.groupBoxOptionTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOptionTestChartUpdateInterval)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
        #endregion
    }
}
