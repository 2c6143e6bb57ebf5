using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.checkedListBoxChartControl);
            this.tabPage1.Controls.Add(this.checkBoxTestChartVoltage);
            this.tabPage1.Controls.Add(this.numericUpDownTestChartVoltageMax);
            this.tabPage1.Controls.Add(this.checkBoxTestChartCurrent);
            this.tabPage1.Controls.Add(this.numericUpDownTestChartCurrentMin);
            this.tabPage1.Controls.Add(this.numericUpDownTestChartCurrentMax);
            this.tabPage1.Controls.Add(this.numericUpDownTestChartVoltageMin);
            this.tabPage1.Controls.Add(this.chartTestChart);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1267, 570);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Live Chart";
            this.tabPage1.ToolTipText = "Monitoring Testing Stat with Chart";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkedListBoxChartControl
            // 
            this.checkedListBoxChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right));
            this.checkedListBoxChartControl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkedListBoxChartControl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkedListBoxChartControl.FormattingEnabled = true;
            this.checkedListBoxChartControl.Location = new System.Drawing.Point(1146, 223);
            this.checkedListBoxChartControl.Name = "checkedListBoxChartControl";
            this.checkedListBoxChartControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedListBoxChartControl.Size = new System.Drawing.Size(115, 292);
            this.checkedListBoxChartControl.TabIndex = 10;
            this.checkedListBoxChartControl.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxChartControl_ItemCheck);
            this.checkedListBoxChartControl.Click += new System.EventHandler(this.checkedListBoxChartControl_Click);
            // 
            // checkBoxTestChartVoltage
            // 
            this.checkBoxTestChartVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTestChartVoltage.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxTestChartVoltage.Checked = true;
            this.checkBoxTestChartVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestChartVoltage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTestChartVoltage.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTestChartVoltage.Image")));
            this.checkBoxTestChartVoltage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxTestChartVoltage.Location = new System.Drawing.Point(1146, 0);
            this.checkBoxTestChartVoltage.Name = "checkBoxTestChartVoltage";
            this.checkBoxTestChartVoltage.Size = new System.Drawing.Size(115, 56);
            this.checkBoxTestChartVoltage.TabIndex = 4;
            this.checkBoxTestChartVoltage.Text = "電圧[V]";
            this.checkBoxTestChartVoltage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxTestChartVoltage.UseVisualStyleBackColor = true;
            this.checkBoxTestChartVoltage.Click += new System.EventHandler(this.checkBoxTest_Click);
            // 
            // numericUpDownTestChartVoltageMax
            // 
            this.numericUpDownTestChartVoltageMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownTestChartVoltageMax.DecimalPlaces = 3;
            this.numericUpDownTestChartVoltageMax.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownTestChartVoltageMax.Location = new System.Drawing.Point(1146, 62);
            this.numericUpDownTestChartVoltageMax.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownTestChartVoltageMax.Name = "numericUpDownTestChartVoltageMax";
            this.numericUpDownTestChartVoltageMax.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTestChartVoltageMax.TabIndex = 5;
            this.numericUpDownTestChartVoltageMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTestChartVoltageMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            this.numericUpDownTestChartVoltageMax.ValueChanged += new System.EventHandler(this.numericUpDownTestChartVCMaxMin_ValueChanged);
            // 
            // checkBoxTestChartCurrent
            // 
            this.checkBoxTestChartCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTestChartCurrent.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxTestChartCurrent.Checked = true;
            this.checkBoxTestChartCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestChartCurrent.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTestChartCurrent.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTestChartCurrent.Image")));
            this.checkBoxTestChartCurrent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBoxTestChartCurrent.Location = new System.Drawing.Point(1146, 112);
            this.checkBoxTestChartCurrent.Name = "checkBoxTestChartCurrent";
            this.checkBoxTestChartCurrent.Size = new System.Drawing.Size(115, 56);
            this.checkBoxTestChartCurrent.TabIndex = 7;
            this.checkBoxTestChartCurrent.Text = "電流[A]";
            this.checkBoxTestChartCurrent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxTestChartCurrent.UseVisualStyleBackColor = true;
            this.checkBoxTestChartCurrent.Click += new System.EventHandler(this.checkBoxTest_Click);
            // 
            // numericUpDownTestChartCurrentMin
            // 
            this.numericUpDownTestChartCurrentMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownTestChartCurrentMin.DecimalPlaces = 3;
            this.numericUpDownTestChartCurrentMin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownTestChartCurrentMin.Location = new System.Drawing.Point(1146, 199);
            this.numericUpDownTestChartCurrentMin.Maximum = new decimal(new int[] {
            1680,
            0,
            0,
            0});
            this.numericUpDownTestChartCurrentMin.Name = "numericUpDownTestChartCurrentMin";
            this.numericUpDownTestChartCurrentMin.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTestChartCurrentMin.TabIndex = 9;
            this.numericUpDownTestChartCurrentMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTestChartCurrentMin.ValueChanged += new System.EventHandler(this.numericUpDownTestChartVCMaxMin_ValueChanged);
            // 
            // numericUpDownTestChartCurrentMax
            // 
            this.numericUpDownTestChartCurrentMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownTestChartCurrentMax.DecimalPlaces = 3;
            this.numericUpDownTestChartCurrentMax.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownTestChartCurrentMax.Location = new System.Drawing.Point(1146, 174);
            this.numericUpDownTestChartCurrentMax.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numericUpDownTestChartCurrentMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownTestChartCurrentMax.Name = "numericUpDownTestChartCurrentMax";
            this.numericUpDownTestChartCurrentMax.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTestChartCurrentMax.TabIndex = 8;
            this.numericUpDownTestChartCurrentMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTestChartCurrentMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numericUpDownTestChartCurrentMax.ValueChanged += new System.EventHandler(this.numericUpDownTestChartVCMaxMin_ValueChanged);
            // 
            // numericUpDownTestChartVoltageMin
            // 
            this.numericUpDownTestChartVoltageMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownTestChartVoltageMin.DecimalPlaces = 3;
            this.numericUpDownTestChartVoltageMin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownTestChartVoltageMin.Location = new System.Drawing.Point(1146, 87);
            this.numericUpDownTestChartVoltageMin.Maximum = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            this.numericUpDownTestChartVoltageMin.Name = "numericUpDownTestChartVoltageMin";
            this.numericUpDownTestChartVoltageMin.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTestChartVoltageMin.TabIndex = 6;
            this.numericUpDownTestChartVoltageMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTestChartVoltageMin.ValueChanged += new System.EventHandler(this.numericUpDownTestChartVCMaxMin_ValueChanged);
            // 
            // chartTestChart
            // 
            this.chartTestChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.Title = "S";
            chartArea1.AxisY.Title = "V";
            chartArea1.AxisY2.Title = "AW";
            chartArea1.Name = "ChartArea1";
            this.chartTestChart.ChartAreas.Add(chartArea1);
            this.chartTestChart.ContextMenuStrip = this.contextMenuStripTestChart;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Name = "Legend1";
            this.chartTestChart.Legends.Add(legend1);
            this.chartTestChart.Location = new System.Drawing.Point(-34, -14);
            this.chartTestChart.Name = "chartTestChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chartTestChart.Series.Add(series1);
            this.chartTestChart.Series.Add(series2);
            this.chartTestChart.Size = new System.Drawing.Size(1182, 585);
            this.chartTestChart.TabIndex = 2;
            this.chartTestChart.TabStop = false;
            this.chartTestChart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartChart_MouseClick);
            // 
            // contextMenuStripTestChart
            // 
            this.contextMenuStripTestChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestChartDisplay,
            this.toolStripMenuItemTestChartColor});
            this.contextMenuStripTestChart.Name = "contextMenuStripTestChart";
            this.contextMenuStripTestChart.Size = new System.Drawing.Size(99, 48);
            // 
            // toolStripMenuItemTestChartDisplay
            // 
            this.toolStripMenuItemTestChartDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestChartDisplayLegend,
            this.toolStripMenuItemTestChartDisplayVoltage,
            this.toolStripMenuItemTestChartDisplayCurrent});
            this.toolStripMenuItemTestChartDisplay.Name = "toolStripMenuItemTestChartDisplay";
            this.toolStripMenuItemTestChartDisplay.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemTestChartDisplay.Text = "表示";
            // 
            // toolStripMenuItemTestChartDisplayLegend
            // 
            this.toolStripMenuItemTestChartDisplayLegend.Checked = true;
            this.toolStripMenuItemTestChartDisplayLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemTestChartDisplayLegend.Name = "toolStripMenuItemTestChartDisplayLegend";
            this.toolStripMenuItemTestChartDisplayLegend.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemTestChartDisplayLegend.Text = "凡例";
            this.toolStripMenuItemTestChartDisplayLegend.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestChartDisplayVoltage
            // 
            this.toolStripMenuItemTestChartDisplayVoltage.Checked = true;
            this.toolStripMenuItemTestChartDisplayVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemTestChartDisplayVoltage.Name = "toolStripMenuItemTestChartDisplayVoltage";
            this.toolStripMenuItemTestChartDisplayVoltage.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemTestChartDisplayVoltage.Text = "電圧";
            this.toolStripMenuItemTestChartDisplayVoltage.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestChartDisplayCurrent
            // 
            this.toolStripMenuItemTestChartDisplayCurrent.Checked = true;
            this.toolStripMenuItemTestChartDisplayCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemTestChartDisplayCurrent.Name = "toolStripMenuItemTestChartDisplayCurrent";
            this.toolStripMenuItemTestChartDisplayCurrent.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemTestChartDisplayCurrent.Text = "電流";
            this.toolStripMenuItemTestChartDisplayCurrent.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestChartColor
            // 
            this.toolStripMenuItemTestChartColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestChartColorWhite,
            this.toolStripMenuItemTestChartColorGray,
            this.toolStripMenuItemTestChartColorBlack});
            this.toolStripMenuItemTestChartColor.Name = "toolStripMenuItemTestChartColor";
            this.toolStripMenuItemTestChartColor.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemTestChartColor.Text = "色";
            // 
            // toolStripMenuItemTestChartColorWhite
            // 
            this.toolStripMenuItemTestChartColorWhite.Checked = true;
            this.toolStripMenuItemTestChartColorWhite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemTestChartColorWhite.Name = "toolStripMenuItemTestChartColorWhite";
            this.toolStripMenuItemTestChartColorWhite.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemTestChartColorWhite.Text = "白";
            this.toolStripMenuItemTestChartColorWhite.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestChartColorGray
            // 
            this.toolStripMenuItemTestChartColorGray.Name = "toolStripMenuItemTestChartColorGray";
            this.toolStripMenuItemTestChartColorGray.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemTestChartColorGray.Text = "灰";
            this.toolStripMenuItemTestChartColorGray.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestChartColorBlack
            // 
            this.toolStripMenuItemTestChartColorBlack.Name = "toolStripMenuItemTestChartColorBlack";
            this.toolStripMenuItemTestChartColorBlack.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemTestChartColorBlack.Text = "黒";
            this.toolStripMenuItemTestChartColorBlack.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewTestMonitor);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1267, 570);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Chan. Setting";
            this.tabPage2.ToolTipText = "Monitoring Testing Stat";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            this.dataGridViewTestMonitor.Location = new System.Drawing.Point(3, 1);
            this.dataGridViewTestMonitor.Name = "dataGridViewTestMonitor";
            this.dataGridViewTestMonitor.RowTemplate.Height = 21;
            this.dataGridViewTestMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTestMonitor.Size = new System.Drawing.Size(1261, 568);
            this.dataGridViewTestMonitor.TabIndex = 10;
            this.dataGridViewTestMonitor.TabStop = false;
            this.dataGridViewTestMonitor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTest_CellClick);
            this.dataGridViewTestMonitor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTestMonitor_CellDoubleClick);
            this.dataGridViewTestMonitor.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTest_CellEndEdit);
            this.dataGridViewTestMonitor.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dataGridViewTest_EditingControlShowing);
            // 
            // contextMenuStripTestMonitor
            // 
            this.contextMenuStripTestMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorPattern,
            this.toolStripMenuItemTestMonitorTest,
            this.toolStripMenuItemTestMonitorChart});
            this.contextMenuStripTestMonitor.Name = "contextMenuStripTestMonitor";
            this.contextMenuStripTestMonitor.Size = new System.Drawing.Size(111, 70);
            // 
            // toolStripMenuItemTestMonitorPattern
            // 
            this.toolStripMenuItemTestMonitorPattern.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorPatternAllSame,
            this.toolStripMenuItemTestMonitorPatternAllOff});
            this.toolStripMenuItemTestMonitorPattern.Name = "toolStripMenuItemTestMonitorPattern";
            this.toolStripMenuItemTestMonitorPattern.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItemTestMonitorPattern.Text = "パターン";
            // 
            // toolStripMenuItemTestMonitorPatternAllSame
            // 
            this.toolStripMenuItemTestMonitorPatternAllSame.Name = "toolStripMenuItemTestMonitorPatternAllSame";
            this.toolStripMenuItemTestMonitorPatternAllSame.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemTestMonitorPatternAllSame.Text = "全て同じ";
            this.toolStripMenuItemTestMonitorPatternAllSame.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestMonitorPatternAllOff
            // 
            this.toolStripMenuItemTestMonitorPatternAllOff.Name = "toolStripMenuItemTestMonitorPatternAllOff";
            this.toolStripMenuItemTestMonitorPatternAllOff.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemTestMonitorPatternAllOff.Text = "全てOFF";
            this.toolStripMenuItemTestMonitorPatternAllOff.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestMonitorTest
            // 
            this.toolStripMenuItemTestMonitorTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorTestAllOn,
            this.toolStripMenuItemTestMonitorTestAllOff});
            this.toolStripMenuItemTestMonitorTest.Name = "toolStripMenuItemTestMonitorTest";
            this.toolStripMenuItemTestMonitorTest.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItemTestMonitorTest.Text = "試験";
            // 
            // toolStripMenuItemTestMonitorTestAllOn
            // 
            this.toolStripMenuItemTestMonitorTestAllOn.Name = "toolStripMenuItemTestMonitorTestAllOn";
            this.toolStripMenuItemTestMonitorTestAllOn.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemTestMonitorTestAllOn.Text = "全てON";
            this.toolStripMenuItemTestMonitorTestAllOn.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestMonitorTestAllOff
            // 
            this.toolStripMenuItemTestMonitorTestAllOff.Name = "toolStripMenuItemTestMonitorTestAllOff";
            this.toolStripMenuItemTestMonitorTestAllOff.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemTestMonitorTestAllOff.Text = "全てOFF";
            this.toolStripMenuItemTestMonitorTestAllOff.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestMonitorChart
            // 
            this.toolStripMenuItemTestMonitorChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTestMonitorChartAllOn,
            this.toolStripMenuItemTestMonitorChartAllOff});
            this.toolStripMenuItemTestMonitorChart.Name = "toolStripMenuItemTestMonitorChart";
            this.toolStripMenuItemTestMonitorChart.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItemTestMonitorChart.Text = "チャート";
            this.toolStripMenuItemTestMonitorChart.Visible = false;
            // 
            // toolStripMenuItemTestMonitorChartAllOn
            // 
            this.toolStripMenuItemTestMonitorChartAllOn.Name = "toolStripMenuItemTestMonitorChartAllOn";
            this.toolStripMenuItemTestMonitorChartAllOn.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemTestMonitorChartAllOn.Text = "全てON";
            this.toolStripMenuItemTestMonitorChartAllOn.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemTestMonitorChartAllOff
            // 
            this.toolStripMenuItemTestMonitorChartAllOff.Name = "toolStripMenuItemTestMonitorChartAllOff";
            this.toolStripMenuItemTestMonitorChartAllOff.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemTestMonitorChartAllOff.Text = "全てOFF";
            this.toolStripMenuItemTestMonitorChartAllOff.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel2);
            this.tabPage4.Controls.Add(this.dataGridViewMixedTest);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1267, 570);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "Status";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.listViewStepResult, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.listViewChanTestStatus, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_ListChanStat, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_ChanStepResult, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1261, 307);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // listViewStepResult
            // 
            this.listViewStepResult.BackColor = System.Drawing.SystemColors.Window;
            this.listViewStepResult.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewStepResult.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewStepResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewStepResult.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewStepResult.HideSelection = false;
            this.listViewStepResult.LabelEdit = true;
            this.listViewStepResult.LargeImageList = this.imageListTestState;
            this.listViewStepResult.Location = new System.Drawing.Point(633, 20);
            this.listViewStepResult.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.listViewStepResult.MultiSelect = false;
            this.listViewStepResult.Name = "listViewStepResult";
            this.listViewStepResult.Size = new System.Drawing.Size(625, 284);
            this.listViewStepResult.TabIndex = 0;
            this.listViewStepResult.UseCompatibleStateImageBehavior = false;
            this.listViewStepResult.VirtualListSize = 5;
            this.listViewStepResult.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewChanTestStatus_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Channel Name";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Test Result";
            this.columnHeader2.Width = 103;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Comment";
            this.columnHeader3.Width = 106;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "StepReult";
            this.columnHeader4.Width = 140;
            // 
            // imageListTestState
            // 
            this.imageListTestState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTestState.ImageStream")));
            this.imageListTestState.TransparentColor = System.Drawing.SystemColors.Window;
            this.imageListTestState.Images.SetKeyName(0, "OFF.png");
            this.imageListTestState.Images.SetKeyName(1, "ok.png");
            this.imageListTestState.Images.SetKeyName(2, "Error.png");
            this.imageListTestState.Images.SetKeyName(3, "okb.png");
            // 
            // listViewChanTestStatus
            // 
            this.listViewChanTestStatus.BackColor = System.Drawing.SystemColors.Window;
            this.listViewChanTestStatus.Columns.AddRange(new ColumnHeader[] {
            this.ChanName,
            this.TestResult,
            this.ComInfo,
            this.StepState});
            this.listViewChanTestStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewChanTestStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewChanTestStatus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewChanTestStatus.HideSelection = false;
            this.listViewChanTestStatus.LabelEdit = true;
            this.listViewChanTestStatus.LargeImageList = this.imageListTestState;
            this.listViewChanTestStatus.Location = new System.Drawing.Point(3, 20);
            this.listViewChanTestStatus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.listViewChanTestStatus.MultiSelect = false;
            this.listViewChanTestStatus.Name = "listViewChanTestStatus";
            this.listViewChanTestStatus.Size = new System.Drawing.Size(624, 284);
            this.listViewChanTestStatus.TabIndex = 0;
            this.listViewChanTestStatus.UseCompatibleStateImageBehavior = false;
            this.listViewChanTestStatus.VirtualListSize = 5;
            this.listViewChanTestStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewChanTestStatus_MouseClick);
            // 
            // ChanName
            // 
            this.ChanName.Text = "Channel Name";
            this.ChanName.Width = 200;
            // 
            // TestResult
            // 
            this.TestResult.Text = "Test Result";
            this.TestResult.Width = 103;
            // 
            // ComInfo
            // 
            this.ComInfo.Text = "Comment";
            this.ComInfo.Width = 106;
            // 
            // StepState
            // 
            this.StepState.Text = "StepReult";
            this.StepState.Width = 145;
            // 
            // label_ListChanStat
            // 
            this.label_ListChanStat.AutoSize = true;
            this.label_ListChanStat.Location = new System.Drawing.Point(3, 0);
            this.label_ListChanStat.Name = "label_ListChanStat";
            this.label_ListChanStat.Size = new System.Drawing.Size(35, 12);
            this.label_ListChanStat.TabIndex = 1;
            this.label_ListChanStat.Text = "label1";
            // 
            // label_ChanStepResult
            // 
            this.label_ChanStepResult.AutoSize = true;
            this.label_ChanStepResult.Location = new System.Drawing.Point(633, 0);
            this.label_ChanStepResult.Name = "label_ChanStepResult";
            this.label_ChanStepResult.Size = new System.Drawing.Size(35, 12);
            this.label_ChanStepResult.TabIndex = 2;
            this.label_ChanStepResult.Text = "label2";
            // 
            // dataGridViewMixedTest
            // 
            this.dataGridViewMixedTest.AllowUserToAddRows = false;
            this.dataGridViewMixedTest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMixedTest.Columns.AddRange(new DataGridViewColumn[] {
            this.MpkID,
            this.MDateTime,
            this.MTimeStamp,
            this.MFID,
            this.MRWType,
            this.MFType,
            this.MFormat,
            this.MContext,
            this.MAStep,
            this.MTPF});
            this.dataGridViewMixedTest.Location = new System.Drawing.Point(4, 312);
            this.dataGridViewMixedTest.Name = "dataGridViewMixedTest";
            this.dataGridViewMixedTest.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = "0";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMixedTest.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMixedTest.RowTemplate.Height = 24;
            this.dataGridViewMixedTest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewMixedTest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMixedTest.Size = new System.Drawing.Size(1260, 258);
            this.dataGridViewMixedTest.TabIndex = 9;
            this.dataGridViewMixedTest.TabStop = false;
            this.dataGridViewMixedTest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMixedTest_CellClick);
            // 
            // MpkID
            // 
            this.MpkID.DataPropertyName = "pkID";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MpkID.DefaultCellStyle = dataGridViewCellStyle4;
            this.MpkID.HeaderText = "No.";
            this.MpkID.MinimumWidth = 50;
            this.MpkID.Name = "MpkID";
            this.MpkID.ReadOnly = true;
            // 
            // MDateTime
            // 
            this.MDateTime.DataPropertyName = "DateTime";
            this.MDateTime.FillWeight = 10F;
            this.MDateTime.HeaderText = "Date/Time";
            this.MDateTime.MinimumWidth = 120;
            this.MDateTime.Name = "MDateTime";
            this.MDateTime.ReadOnly = true;
            this.MDateTime.Width = 120;
            // 
            // MTimeStamp
            // 
            this.MTimeStamp.DataPropertyName = "TimeStamp";
            this.MTimeStamp.FillWeight = 10F;
            this.MTimeStamp.HeaderText = "TS(Rx)";
            this.MTimeStamp.MinimumWidth = 100;
            this.MTimeStamp.Name = "MTimeStamp";
            this.MTimeStamp.ReadOnly = true;
            // 
            // MFID
            // 
            this.MFID.DataPropertyName = "FrameID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MFID.DefaultCellStyle = dataGridViewCellStyle5;
            this.MFID.FillWeight = 10F;
            this.MFID.HeaderText = "FrameID";
            this.MFID.MinimumWidth = 100;
            this.MFID.Name = "MFID";
            this.MFID.ReadOnly = true;
            // 
            // MRWType
            // 
            this.MRWType.DataPropertyName = "Direction";
            this.MRWType.HeaderText = "ActionType";
            this.MRWType.Name = "MRWType";
            this.MRWType.ReadOnly = true;
            // 
            // MFType
            // 
            this.MFType.DataPropertyName = "FrameType";
            this.MFType.FillWeight = 10F;
            this.MFType.HeaderText = "FrameType";
            this.MFType.MinimumWidth = 100;
            this.MFType.Name = "MFType";
            this.MFType.ReadOnly = true;
            this.MFType.Visible = false;
            // 
            // MFormat
            // 
            this.MFormat.DataPropertyName = "FrameFormat";
            this.MFormat.FillWeight = 10F;
            this.MFormat.HeaderText = "FrameFormat";
            this.MFormat.MinimumWidth = 100;
            this.MFormat.Name = "MFormat";
            this.MFormat.ReadOnly = true;
            this.MFormat.Visible = false;
            // 
            // MContext
            // 
            this.MContext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MContext.DataPropertyName = "Content";
            this.MContext.HeaderText = "Content";
            this.MContext.MinimumWidth = 100;
            this.MContext.Name = "MContext";
            this.MContext.ReadOnly = true;
            // 
            // MAStep
            // 
            this.MAStep.DataPropertyName = "AssoStep";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MAStep.DefaultCellStyle = dataGridViewCellStyle6;
            this.MAStep.HeaderText = "Associated Step";
            this.MAStep.MinimumWidth = 20;
            this.MAStep.Name = "MAStep";
            this.MAStep.ReadOnly = true;
            // 
            // MTPF
            // 
            this.MTPF.DataPropertyName = "TPF";
            this.MTPF.HeaderText = "Test Result";
            this.MTPF.MinimumWidth = 20;
            this.MTPF.Name = "MTPF";
            this.MTPF.ReadOnly = true;
            this.MTPF.Width = 80;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainerCANZLG);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1267, 570);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "CAN. OP.";
            this.tabPage3.ToolTipText = "Operate with CAN Adaptor";
            // 
            // splitContainerCANZLG
            // 
            this.splitContainerCANZLG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCANZLG.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerCANZLG.Location = new System.Drawing.Point(3, 3);
            this.splitContainerCANZLG.Name = "splitContainerCANZLG";
            this.splitContainerCANZLG.Panel1.Controls.Add(this.btCAN_connect);
            this.splitContainerCANZLG.Panel1.Controls.Add(this.gBoxCAN_devs);
            this.splitContainerCANZLG.Panel1.Controls.Add(this.btCAN_Stop);
            this.splitContainerCANZLG.Panel1.Controls.Add(this.gBoxCAN_TxSet);
            this.splitContainerCANZLG.Panel1.Controls.Add(this.btCAN_START);
            this.splitContainerCANZLG.Panel1MinSize = 710;
            this.splitContainerCANZLG.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerCANZLG.Panel2MinSize = 100;
            this.splitContainerCANZLG.Size = new System.Drawing.Size(1261, 564);
            this.splitContainerCANZLG.SplitterDistance = 710;
            this.splitContainerCANZLG.TabIndex = 0;
            // 
            // btCAN_connect
            // 
            this.btCAN_connect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btCAN_connect.Location = new System.Drawing.Point(588, 17);
            this.btCAN_connect.Name = "btCAN_connect";
            this.btCAN_connect.Size = new System.Drawing.Size(111, 61);
            this.btCAN_connect.TabIndex = 14;
            this.btCAN_connect.Text = "连接";
            this.btCAN_connect.UseVisualStyleBackColor = true;
            this.btCAN_connect.Click += new System.EventHandler(this.btCAN_connect_Click);
            // 
            // gBoxCAN_devs
            // 
            this.gBoxCAN_devs.Controls.Add(this.cbBoxCAN_TYPE);
            this.gBoxCAN_devs.Controls.Add(this.labelCAN_Type);
            this.gBoxCAN_devs.Controls.Add(this.gBoxCAN_param);
            this.gBoxCAN_devs.Controls.Add(this.cbBoxCAN_Port);
            this.gBoxCAN_devs.Controls.Add(this.cbBoxCAN_IDN);
            this.gBoxCAN_devs.Controls.Add(this.labelCAN_PortNo);
            this.gBoxCAN_devs.Controls.Add(this.labelCAN_DevIndex);
            this.gBoxCAN_devs.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gBoxCAN_devs.Location = new System.Drawing.Point(2, 3);
            this.gBoxCAN_devs.Name = "gBoxCAN_devs";
            this.gBoxCAN_devs.Size = new System.Drawing.Size(574, 187);
            this.gBoxCAN_devs.TabIndex = 13;
            this.gBoxCAN_devs.TabStop = false;
            this.gBoxCAN_devs.Text = "设备参数";
            // 
            // cbBoxCAN_TYPE
            // 
            this.cbBoxCAN_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxCAN_TYPE.FormattingEnabled = true;
            this.cbBoxCAN_TYPE.Location = new System.Drawing.Point(52, 26);
            this.cbBoxCAN_TYPE.MaxDropDownItems = 15;
            this.cbBoxCAN_TYPE.Name = "cbBoxCAN_TYPE";
            this.cbBoxCAN_TYPE.Size = new System.Drawing.Size(151, 24);
            this.cbBoxCAN_TYPE.TabIndex = 5;
            // 
            // labelCAN_Type
            // 
            this.labelCAN_Type.AutoSize = true;
            this.labelCAN_Type.Location = new System.Drawing.Point(6, 30);
            this.labelCAN_Type.Name = "labelCAN_Type";
            this.labelCAN_Type.Size = new System.Drawing.Size(43, 16);
            this.labelCAN_Type.TabIndex = 4;
            this.labelCAN_Type.Text = "类型:";
            // 
            // gBoxCAN_param
            // 
            this.gBoxCAN_param.Controls.Add(this.cbBox_BTR);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_Mode);
            this.gBoxCAN_param.Controls.Add(this.cbBoxCAN_MODE);
            this.gBoxCAN_param.Controls.Add(this.numACC);
            this.gBoxCAN_param.Controls.Add(this.numMSK);
            this.gBoxCAN_param.Controls.Add(this.numTimer1);
            this.gBoxCAN_param.Controls.Add(this.numTimer0);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_Timer1);
            this.gBoxCAN_param.Controls.Add(this.cbBoxCAN_Filter);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_BaudRate);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_Filter);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_Mask);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_Timer0);
            this.gBoxCAN_param.Controls.Add(this.labelCAN_AccCode);
            this.gBoxCAN_param.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gBoxCAN_param.Location = new System.Drawing.Point(0, 71);
            this.gBoxCAN_param.Name = "gBoxCAN_param";
            this.gBoxCAN_param.Size = new System.Drawing.Size(574, 116);
            this.gBoxCAN_param.TabIndex = 3;
            this.gBoxCAN_param.TabStop = false;
            this.gBoxCAN_param.Text = "初始化CAN参数";
            // 
            // cbBox_BTR
            // 
            this.cbBox_BTR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbBox_BTR.FormattingEnabled = true;
            this.cbBox_BTR.Location = new System.Drawing.Point(281, 24);
            this.cbBox_BTR.Name = "cbBox_BTR";
            this.cbBox_BTR.Size = new System.Drawing.Size(99, 24);
            this.cbBox_BTR.TabIndex = 3;
            this.cbBox_BTR.SelectedIndexChanged += new System.EventHandler(this.cbBox_BTR_SelectedIndexChanged);
            // 
            // labelCAN_Mode
            // 
            this.labelCAN_Mode.AutoSize = true;
            this.labelCAN_Mode.Location = new System.Drawing.Point(441, 76);
            this.labelCAN_Mode.Name = "labelCAN_Mode";
            this.labelCAN_Mode.Size = new System.Drawing.Size(43, 16);
            this.labelCAN_Mode.TabIndex = 0;
            this.labelCAN_Mode.Text = "模式:";
            // 
            // cbBoxCAN_MODE
            // 
            this.cbBoxCAN_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxCAN_MODE.FormattingEnabled = true;
            this.cbBoxCAN_MODE.Items.AddRange(new object[] {
            "正常",
            "只听"});
            this.cbBoxCAN_MODE.Location = new System.Drawing.Point(490, 73);
            this.cbBoxCAN_MODE.Name = "cbBoxCAN_MODE";
            this.cbBoxCAN_MODE.Size = new System.Drawing.Size(70, 24);
            this.cbBoxCAN_MODE.TabIndex = 1;
            // 
            // numACC
            // 
            this.numACC.Hexadecimal = true;
            this.numACC.Location = new System.Drawing.Point(70, 25);
            this.numACC.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numACC.Name = "numACC";
            this.numACC.Size = new System.Drawing.Size(102, 23);
            this.numACC.TabIndex = 2;
            this.numACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numMSK
            // 
            this.numMSK.Hexadecimal = true;
            this.numMSK.Location = new System.Drawing.Point(70, 74);
            this.numMSK.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numMSK.Name = "numMSK";
            this.numMSK.Size = new System.Drawing.Size(102, 23);
            this.numMSK.TabIndex = 2;
            this.numMSK.Value = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            // 
            // numTimer1
            // 
            this.numTimer1.Hexadecimal = true;
            this.numTimer1.Location = new System.Drawing.Point(281, 84);
            this.numTimer1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numTimer1.Name = "numTimer1";
            this.numTimer1.Size = new System.Drawing.Size(74, 23);
            this.numTimer1.TabIndex = 2;
            this.numTimer1.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // numTimer0
            // 
            this.numTimer0.Hexadecimal = true;
            this.numTimer0.Location = new System.Drawing.Point(281, 63);
            this.numTimer0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numTimer0.Name = "numTimer0";
            this.numTimer0.Size = new System.Drawing.Size(74, 23);
            this.numTimer0.TabIndex = 2;
            // 
            // labelCAN_Timer1
            // 
            this.labelCAN_Timer1.AutoSize = true;
            this.labelCAN_Timer1.Location = new System.Drawing.Point(216, 88);
            this.labelCAN_Timer1.Name = "labelCAN_Timer1";
            this.labelCAN_Timer1.Size = new System.Drawing.Size(67, 16);
            this.labelCAN_Timer1.TabIndex = 0;
            this.labelCAN_Timer1.Text = "定时器1:";
            // 
            // cbBoxCAN_Filter
            // 
            this.cbBoxCAN_Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxCAN_Filter.FormattingEnabled = true;
            this.cbBoxCAN_Filter.Items.AddRange(new object[] {
            "双滤波",
            "单滤波"});
            this.cbBoxCAN_Filter.Location = new System.Drawing.Point(490, 24);
            this.cbBoxCAN_Filter.Name = "cbBoxCAN_Filter";
            this.cbBoxCAN_Filter.Size = new System.Drawing.Size(70, 24);
            this.cbBoxCAN_Filter.TabIndex = 1;
            // 
            // labelCAN_BaudRate
            // 
            this.labelCAN_BaudRate.AutoSize = true;
            this.labelCAN_BaudRate.Location = new System.Drawing.Point(216, 28);
            this.labelCAN_BaudRate.Name = "labelCAN_BaudRate";
            this.labelCAN_BaudRate.Size = new System.Drawing.Size(59, 16);
            this.labelCAN_BaudRate.TabIndex = 0;
            this.labelCAN_BaudRate.Text = "波特率:";
            // 
            // labelCAN_Filter
            // 
            this.labelCAN_Filter.AutoSize = true;
            this.labelCAN_Filter.Location = new System.Drawing.Point(409, 28);
            this.labelCAN_Filter.Name = "labelCAN_Filter";
            this.labelCAN_Filter.Size = new System.Drawing.Size(75, 16);
            this.labelCAN_Filter.TabIndex = 0;
            this.labelCAN_Filter.Text = "滤波方式:";
            // 
            // labelCAN_Mask
            // 
            this.labelCAN_Mask.AutoSize = true;
            this.labelCAN_Mask.Location = new System.Drawing.Point(9, 77);
            this.labelCAN_Mask.Name = "labelCAN_Mask";
            this.labelCAN_Mask.Size = new System.Drawing.Size(59, 16);
            this.labelCAN_Mask.TabIndex = 0;
            this.labelCAN_Mask.Text = "屏蔽码:";
            // 
            // labelCAN_Timer0
            // 
            this.labelCAN_Timer0.AutoSize = true;
            this.labelCAN_Timer0.Location = new System.Drawing.Point(216, 66);
            this.labelCAN_Timer0.Name = "labelCAN_Timer0";
            this.labelCAN_Timer0.Size = new System.Drawing.Size(67, 16);
            this.labelCAN_Timer0.TabIndex = 0;
            this.labelCAN_Timer0.Text = "定时器0:";
            // 
            // labelCAN_AccCode
            // 
            this.labelCAN_AccCode.AutoSize = true;
            this.labelCAN_AccCode.Location = new System.Drawing.Point(9, 28);
            this.labelCAN_AccCode.Name = "labelCAN_AccCode";
            this.labelCAN_AccCode.Size = new System.Drawing.Size(59, 16);
            this.labelCAN_AccCode.TabIndex = 0;
            this.labelCAN_AccCode.Text = "验收码:";
            // 
            // cbBoxCAN_Port
            // 
            this.cbBoxCAN_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxCAN_Port.FormattingEnabled = true;
            this.cbBoxCAN_Port.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbBoxCAN_Port.Location = new System.Drawing.Point(490, 26);
            this.cbBoxCAN_Port.Name = "cbBoxCAN_Port";
            this.cbBoxCAN_Port.Size = new System.Drawing.Size(47, 24);
            this.cbBoxCAN_Port.TabIndex = 1;
            // 
            // cbBoxCAN_IDN
            // 
            this.cbBoxCAN_IDN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxCAN_IDN.FormattingEnabled = true;
            this.cbBoxCAN_IDN.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbBoxCAN_IDN.Location = new System.Drawing.Point(299, 26);
            this.cbBoxCAN_IDN.Name = "cbBoxCAN_IDN";
            this.cbBoxCAN_IDN.Size = new System.Drawing.Size(68, 24);
            this.cbBoxCAN_IDN.TabIndex = 1;
            // 
            // labelCAN_PortNo
            // 
            this.labelCAN_PortNo.AutoSize = true;
            this.labelCAN_PortNo.Location = new System.Drawing.Point(398, 30);
            this.labelCAN_PortNo.Name = "labelCAN_PortNo";
            this.labelCAN_PortNo.Size = new System.Drawing.Size(90, 16);
            this.labelCAN_PortNo.TabIndex = 0;
            this.labelCAN_PortNo.Text = "第几路CAN:";
            // 
            // labelCAN_DevIndex
            // 
            this.labelCAN_DevIndex.AutoSize = true;
            this.labelCAN_DevIndex.Location = new System.Drawing.Point(238, 30);
            this.labelCAN_DevIndex.Name = "labelCAN_DevIndex";
            this.labelCAN_DevIndex.Size = new System.Drawing.Size(59, 16);
            this.labelCAN_DevIndex.TabIndex = 0;
            this.labelCAN_DevIndex.Text = "索引号:";
            // 
            // btCAN_Stop
            // 
            this.btCAN_Stop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btCAN_Stop.Location = new System.Drawing.Point(607, 142);
            this.btCAN_Stop.Name = "btCAN_Stop";
            this.btCAN_Stop.Size = new System.Drawing.Size(72, 48);
            this.btCAN_Stop.TabIndex = 12;
            this.btCAN_Stop.Text = "复位CAN";
            this.btCAN_Stop.UseVisualStyleBackColor = true;
            this.btCAN_Stop.Click += new System.EventHandler(this.btCAN_Stop_Click);
            // 
            // gBoxCAN_TxSet
            // 
            this.gBoxCAN_TxSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxCAN_TxSet.Controls.Add(this.numericUpDownCycleCounts);
            this.gBoxCAN_TxSet.Controls.Add(this.numUpDownCANTxDelay);
            this.gBoxCAN_TxSet.Controls.Add(this.rptTimeSlice);
            this.gBoxCAN_TxSet.Controls.Add(this.dgvTxBatch);
            this.gBoxCAN_TxSet.Controls.Add(this.cbBox_FrameFormat);
            this.gBoxCAN_TxSet.Controls.Add(this.numCAN_FRAMEID);
            this.gBoxCAN_TxSet.Controls.Add(this.cbBox_FrameType);
            this.gBoxCAN_TxSet.Controls.Add(this.btBatch);
            this.gBoxCAN_TxSet.Controls.Add(this.btCAN_Send);
            this.gBoxCAN_TxSet.Controls.Add(this.labelFrame_Format);
            this.gBoxCAN_TxSet.Controls.Add(this.labelFrame_Type);
            this.gBoxCAN_TxSet.Controls.Add(this.labelFrameListLoops);
            this.gBoxCAN_TxSet.Controls.Add(this.cbBox_SendType);
            this.gBoxCAN_TxSet.Controls.Add(this.labelRepeatTimeSlice);
            this.gBoxCAN_TxSet.Controls.Add(this.labelFrame_Interval);
            this.gBoxCAN_TxSet.Controls.Add(this.labelCAN_OPType);
            this.gBoxCAN_TxSet.Controls.Add(this.textBox_Data);
            this.gBoxCAN_TxSet.Controls.Add(this.labelFrame_Context);
            this.gBoxCAN_TxSet.Controls.Add(this.labelFrameID);
            this.gBoxCAN_TxSet.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gBoxCAN_TxSet.Location = new System.Drawing.Point(2, 190);
            this.gBoxCAN_TxSet.Name = "gBoxCAN_TxSet";
            this.gBoxCAN_TxSet.Size = new System.Drawing.Size(705, 388);
            this.gBoxCAN_TxSet.TabIndex = 10;
            this.gBoxCAN_TxSet.TabStop = false;
            this.gBoxCAN_TxSet.Text = "发送数据帧";
            // 
            // numericUpDownCycleCounts
            // 
            this.numericUpDownCycleCounts.Location = new System.Drawing.Point(518, 103);
            this.numericUpDownCycleCounts.Name = "numericUpDownCycleCounts";
            this.numericUpDownCycleCounts.Size = new System.Drawing.Size(97, 23);
            this.numericUpDownCycleCounts.TabIndex = 8;
            this.numericUpDownCycleCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numUpDownCANTxDelay
            // 
            this.numUpDownCANTxDelay.DecimalPlaces = 1;
            this.numUpDownCANTxDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDownCANTxDelay.Location = new System.Drawing.Point(321, 103);
            this.numUpDownCANTxDelay.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numUpDownCANTxDelay.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDownCANTxDelay.Name = "numUpDownCANTxDelay";
            this.numUpDownCANTxDelay.Size = new System.Drawing.Size(97, 23);
            this.numUpDownCANTxDelay.TabIndex = 7;
            this.numUpDownCANTxDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDownCANTxDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rptTimeSlice
            // 
            this.rptTimeSlice.DecimalPlaces = 1;
            this.rptTimeSlice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.rptTimeSlice.Location = new System.Drawing.Point(518, 49);
            this.rptTimeSlice.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.rptTimeSlice.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.rptTimeSlice.Name = "rptTimeSlice";
            this.rptTimeSlice.Size = new System.Drawing.Size(97, 23);
            this.rptTimeSlice.TabIndex = 7;
            this.rptTimeSlice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rptTimeSlice.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // dgvTxBatch
            // 
            this.dgvTxBatch.AllowDrop = true;
            this.dgvTxBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTxBatch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTxBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTxBatch.Columns.AddRange(new DataGridViewColumn[] {
            this.SendYN,
            this.AssociatedStep,
            this.FID,
            this.FType,
            this.FFMT,
            this.FContent,
            this.ContextMask,
            this.rptTimes,
            this.CmdType,
            this.ActionType,
            this.dlySend});
            this.dgvTxBatch.Location = new System.Drawing.Point(1, 134);
            this.dgvTxBatch.Name = "dgvTxBatch";
            this.dgvTxBatch.RowTemplate.Height = 24;
            this.dgvTxBatch.Size = new System.Drawing.Size(702, 238);
            this.dgvTxBatch.TabIndex = 6;
            this.dgvTxBatch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTxBatch_CellEndEdit);
            // 
            // SendYN
            // 
            this.SendYN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SendYN.FalseValue = "0";
            this.SendYN.HeaderText = "En";
            this.SendYN.MinimumWidth = 40;
            this.SendYN.Name = "SendYN";
            this.SendYN.TrueValue = "1";
            this.SendYN.Width = 40;
            // 
            // AssociatedStep
            // 
            dataGridViewCellStyle7.NullValue = "0";
            this.AssociatedStep.DefaultCellStyle = dataGridViewCellStyle7;
            this.AssociatedStep.HeaderText = "Associated Step";
            this.AssociatedStep.Name = "AssociatedStep";
            this.AssociatedStep.Visible = false;
            // 
            // FID
            // 
            this.FID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.FID.DefaultCellStyle = dataGridViewCellStyle8;
            this.FID.HeaderText = "Frame ID";
            this.FID.MinimumWidth = 80;
            this.FID.Name = "FID";
            this.FID.Width = 80;
            // 
            // FType
            // 
            this.FType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FType.HeaderText = "Frame Type";
            this.FType.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.FType.MinimumWidth = 90;
            this.FType.Name = "FType";
            this.FType.Width = 90;
            // 
            // FFMT
            // 
            this.FFMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.NullValue = null;
            this.FFMT.DefaultCellStyle = dataGridViewCellStyle9;
            this.FFMT.HeaderText = "Frame Format";
            this.FFMT.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.FFMT.MinimumWidth = 90;
            this.FFMT.Name = "FFMT";
            this.FFMT.Width = 90;
            // 
            // FContent
            // 
            this.FContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FContent.HeaderText = "Contents";
            this.FContent.MinimumWidth = 80;
            this.FContent.Name = "FContent";
            // 
            // ContextMask
            // 
            dataGridViewCellStyle10.NullValue = "0";
            this.ContextMask.DefaultCellStyle = dataGridViewCellStyle10;
            this.ContextMask.HeaderText = "Mask";
            this.ContextMask.Name = "ContextMask";
            this.ContextMask.Visible = false;
            // 
            // rptTimes
            // 
            this.rptTimes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = "1";
            this.rptTimes.DefaultCellStyle = dataGridViewCellStyle11;
            this.rptTimes.HeaderText = "Repeat Counts";
            this.rptTimes.MinimumWidth = 60;
            this.rptTimes.Name = "rptTimes";
            this.rptTimes.Visible = false;
            this.rptTimes.Width = 60;
            // 
            // CmdType
            // 
            dataGridViewCellStyle12.NullValue = "Write";
            this.CmdType.DefaultCellStyle = dataGridViewCellStyle12;
            this.CmdType.HeaderText = "Command Type";
            this.CmdType.Items.AddRange(new object[] {
            "发送",
            "接收",
            "读取并比较"});
            this.CmdType.Name = "CmdType";
            this.CmdType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CmdType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CmdType.Visible = false;
            // 
            // ActionType
            // 
            dataGridViewCellStyle13.NullValue = "--";
            this.ActionType.DefaultCellStyle = dataGridViewCellStyle13;
            this.ActionType.HeaderText = "Action Type";
            this.ActionType.Items.AddRange(new object[] {
            "--",
            "真而后一步",
            "假而后一步"});
            this.ActionType.Name = "ActionType";
            this.ActionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ActionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ActionType.Visible = false;
            // 
            // dlySend
            // 
            this.dlySend.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = "100.0";
            this.dlySend.DefaultCellStyle = dataGridViewCellStyle14;
            this.dlySend.FillWeight = 80F;
            this.dlySend.HeaderText = "Delay Send(mS)";
            this.dlySend.MinimumWidth = 80;
            this.dlySend.Name = "dlySend";
            this.dlySend.Width = 80;
            // 
            // cbBox_FrameFormat
            // 
            this.cbBox_FrameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox_FrameFormat.FormattingEnabled = true;
            this.cbBox_FrameFormat.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbBox_FrameFormat.Location = new System.Drawing.Point(419, 25);
            this.cbBox_FrameFormat.Name = "cbBox_FrameFormat";
            this.cbBox_FrameFormat.Size = new System.Drawing.Size(89, 24);
            this.cbBox_FrameFormat.TabIndex = 1;
            // 
            // numCAN_FRAMEID
            // 
            this.numCAN_FRAMEID.Hexadecimal = true;
            this.numCAN_FRAMEID.Location = new System.Drawing.Point(79, 76);
            this.numCAN_FRAMEID.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.numCAN_FRAMEID.Name = "numCAN_FRAMEID";
            this.numCAN_FRAMEID.Size = new System.Drawing.Size(74, 23);
            this.numCAN_FRAMEID.TabIndex = 2;
            this.numCAN_FRAMEID.Value = new decimal(new int[] {
            291,
            0,
            0,
            0});
            // 
            // cbBox_FrameType
            // 
            this.cbBox_FrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox_FrameType.FormattingEnabled = true;
            this.cbBox_FrameType.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbBox_FrameType.Location = new System.Drawing.Point(264, 25);
            this.cbBox_FrameType.Name = "cbBox_FrameType";
            this.cbBox_FrameType.Size = new System.Drawing.Size(85, 24);
            this.cbBox_FrameType.TabIndex = 1;
            this.cbBox_FrameType.Tag = "";
            // 
            // btBatch
            // 
            this.btBatch.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btBatch.Location = new System.Drawing.Point(429, 76);
            this.btBatch.Name = "btBatch";
            this.btBatch.Size = new System.Drawing.Size(78, 50);
            this.btBatch.TabIndex = 5;
            this.btBatch.Text = "暫存";
            this.btBatch.UseVisualStyleBackColor = true;
            this.btBatch.Click += new System.EventHandler(this.btBatch_Click);
            // 
            // btCAN_Send
            // 
            this.btCAN_Send.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btCAN_Send.Location = new System.Drawing.Point(625, 53);
            this.btCAN_Send.Name = "btCAN_Send";
            this.btCAN_Send.Size = new System.Drawing.Size(74, 73);
            this.btCAN_Send.TabIndex = 5;
            this.btCAN_Send.Text = "发送";
            this.btCAN_Send.UseVisualStyleBackColor = true;
            this.btCAN_Send.Click += new System.EventHandler(this.btCAN_Send_Click);
            // 
            // labelFrame_Format
            // 
            this.labelFrame_Format.AutoSize = true;
            this.labelFrame_Format.Location = new System.Drawing.Point(361, 29);
            this.labelFrame_Format.Name = "labelFrame_Format";
            this.labelFrame_Format.Size = new System.Drawing.Size(59, 16);
            this.labelFrame_Format.TabIndex = 0;
            this.labelFrame_Format.Text = "帧格式:";
            // 
            // labelFrame_Type
            // 
            this.labelFrame_Type.AutoSize = true;
            this.labelFrame_Type.Location = new System.Drawing.Point(208, 29);
            this.labelFrame_Type.Name = "labelFrame_Type";
            this.labelFrame_Type.Size = new System.Drawing.Size(59, 16);
            this.labelFrame_Type.TabIndex = 0;
            this.labelFrame_Type.Text = "帧类型:";
            // 
            // labelFrameListLoops
            // 
            this.labelFrameListLoops.AutoSize = true;
            this.labelFrameListLoops.Location = new System.Drawing.Point(518, 85);
            this.labelFrameListLoops.Name = "labelFrameListLoops";
            this.labelFrameListLoops.Size = new System.Drawing.Size(72, 16);
            this.labelFrameListLoops.TabIndex = 0;
            this.labelFrameListLoops.Text = "循環次数";
            // 
            // cbBox_SendType
            // 
            this.cbBox_SendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox_SendType.FormattingEnabled = true;
            this.cbBox_SendType.Items.AddRange(new object[] {
            "正常发送",
            "单次正常发送",
            "自发自收",
            "单次自发自收"});
        }

        #endregion
    }
}
