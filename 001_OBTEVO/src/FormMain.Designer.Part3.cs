/*
 * Lays out the CAN send controls, Tx/Rx log grids, test toolbar and discharge-step editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Decimal arrays with scale word 196608 (3&lt;&lt;16) give 0.001 steps, matching three
        /// decimal places.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbBox_SendType.Location = new System.Drawing.Point(79, 25);
            this.cbBox_SendType.Name = "cbBox_SendType";
            this.cbBox_SendType.Size = new System.Drawing.Size(113, 24);
            this.cbBox_SendType.TabIndex = 1;
            this.labelRepeatTimeSlice.AutoSize = true;
            this.labelRepeatTimeSlice.Location = new System.Drawing.Point(518, 29);
            this.labelRepeatTimeSlice.Name = "labelRepeatTimeSlice";
            this.labelRepeatTimeSlice.Size = new System.Drawing.Size(104, 16);
            this.labelRepeatTimeSlice.TabIndex = 0;
            this.labelRepeatTimeSlice.Text = "循環间隔(mS)";
            this.labelFrame_Interval.AutoSize = true;
            this.labelFrame_Interval.Location = new System.Drawing.Point(319, 85);
            this.labelFrame_Interval.Name = "labelFrame_Interval";
            this.labelFrame_Interval.Size = new System.Drawing.Size(104, 16);
            this.labelFrame_Interval.TabIndex = 0;
            this.labelFrame_Interval.Text = "发送间隔(mS)";
            this.labelCAN_OPType.AutoSize = true;
            this.labelCAN_OPType.Location = new System.Drawing.Point(6, 29);
            this.labelCAN_OPType.Name = "labelCAN_OPType";
            this.labelCAN_OPType.Size = new System.Drawing.Size(75, 16);
            this.labelCAN_OPType.TabIndex = 0;
            this.labelCAN_OPType.Text = "发送方式:";
            this.textBox_Data.Location = new System.Drawing.Point(78, 103);
            this.textBox_Data.Name = "textBox_Data";
            this.textBox_Data.Size = new System.Drawing.Size(224, 23);
            this.textBox_Data.TabIndex = 1;
            this.textBox_Data.Text = " ";
            this.textBox_Data.Leave += new System.EventHandler(this.textBox_Data_Leave);
            this.labelFrame_Context.AutoSize = true;
            this.labelFrame_Context.Location = new System.Drawing.Point(32, 107);
            this.labelFrame_Context.Name = "labelFrame_Context";
            this.labelFrame_Context.Size = new System.Drawing.Size(43, 16);
            this.labelFrame_Context.TabIndex = 0;
            this.labelFrame_Context.Text = "数据:";
            this.labelFrameID.AutoSize = true;
            this.labelFrameID.Location = new System.Drawing.Point(20, 80);
            this.labelFrameID.Name = "labelFrameID";
            this.labelFrameID.Size = new System.Drawing.Size(56, 16);
            this.labelFrameID.TabIndex = 0;
            this.labelFrameID.Text = "帧ID:0x";
            this.btCAN_START.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btCAN_START.Location = new System.Drawing.Point(607, 84);
            this.btCAN_START.Name = "btCAN_START";
            this.btCAN_START.Size = new System.Drawing.Size(72, 48);
            this.btCAN_START.TabIndex = 11;
            this.btCAN_START.Text = "启动CAN";
            this.btCAN_START.UseVisualStyleBackColor = true;
            this.btCAN_START.Click += new System.EventHandler(this.btCAN_START_Click);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewLog_Tx, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelCAN_RxList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewLog_Rx, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelCAN_TXList, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(547, 564);
            this.tableLayoutPanel1.TabIndex = 0;
            // dataGridViewLog_Tx
            this.dataGridViewLog_Tx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pkIDt,
            this.DateTimeTx,
            this.FrameIDTx,
            this.FrameTypeTx,
            this.FrameFMTTx,
            this.FrameContentTx,
            this.AssoStepTx});
            this.dataGridViewLog_Tx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLog_Tx.Location = new System.Drawing.Point(3, 23);
            this.dataGridViewLog_Tx.Name = "dataGridViewLog_Tx";
            this.dataGridViewLog_Tx.ReadOnly = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewLog_Tx.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewLog_Tx.RowTemplate.Height = 24;
            this.dataGridViewLog_Tx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewLog_Tx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLog_Tx.Size = new System.Drawing.Size(542, 256);
            this.dataGridViewLog_Tx.TabIndex = 10;
            this.dataGridViewLog_Tx.TabStop = false;
            this.dataGridViewLog_Tx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewLog_Tx_CellClick);
            // pkIDt
            this.pkIDt.DataPropertyName = "pkID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pkIDt.DefaultCellStyle = dataGridViewCellStyle2;
            this.pkIDt.HeaderText = "No.";
            this.pkIDt.Name = "pkIDt";
            this.pkIDt.ReadOnly = true;
            // DateTimeTx
            this.DateTimeTx.DataPropertyName = "DateTime";
            this.DateTimeTx.HeaderText = "Date/Time";
            this.DateTimeTx.MinimumWidth = 120;
            this.DateTimeTx.Name = "DateTimeTx";
            this.DateTimeTx.ReadOnly = true;
            this.DateTimeTx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DateTimeTx.Width = 120;
            // FrameIDTx
            this.FrameIDTx.DataPropertyName = "FrameID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FrameIDTx.DefaultCellStyle = dataGridViewCellStyle3;
            this.FrameIDTx.HeaderText = "FrameID";
            this.FrameIDTx.MinimumWidth = 100;
            this.FrameIDTx.Name = "FrameIDTx";
            this.FrameIDTx.ReadOnly = true;
            this.FrameIDTx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // FrameTypeTx
            this.FrameTypeTx.DataPropertyName = "FrameType";
            this.FrameTypeTx.HeaderText = "FrameType";
            this.FrameTypeTx.MinimumWidth = 100;
            this.FrameTypeTx.Name = "FrameTypeTx";
            this.FrameTypeTx.ReadOnly = true;
            this.FrameTypeTx.Visible = false;
            // FrameFMTTx
            this.FrameFMTTx.DataPropertyName = "FrameFormat";
            this.FrameFMTTx.HeaderText = "FrameFormat";
            this.FrameFMTTx.MinimumWidth = 100;
            this.FrameFMTTx.Name = "FrameFMTTx";
            this.FrameFMTTx.ReadOnly = true;
            this.FrameFMTTx.Visible = false;
            // FrameContentTx
            this.FrameContentTx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FrameContentTx.DataPropertyName = "Content";
            this.FrameContentTx.HeaderText = "Content";
            this.FrameContentTx.MinimumWidth = 100;
            this.FrameContentTx.Name = "FrameContentTx";
            this.FrameContentTx.ReadOnly = true;
            this.FrameContentTx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // AssoStepTx
            this.AssoStepTx.DataPropertyName = "AssoStep";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssoStepTx.DefaultCellStyle = dataGridViewCellStyle4;
            this.AssoStepTx.HeaderText = "Associated Step";
            this.AssoStepTx.MinimumWidth = 50;
            this.AssoStepTx.Name = "AssoStepTx";
            this.AssoStepTx.ReadOnly = true;
            this.AssoStepTx.Width = 50;
            // labelCAN_RxList
            this.labelCAN_RxList.AutoSize = true;
            this.labelCAN_RxList.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCAN_RxList.Location = new System.Drawing.Point(3, 282);
            this.labelCAN_RxList.Name = "labelCAN_RxList";
            this.labelCAN_RxList.Size = new System.Drawing.Size(85, 19);
            this.labelCAN_RxList.TabIndex = 13;
            this.labelCAN_RxList.Text = "接收历程";
            this.labelCAN_RxList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // dataGridViewLog_Rx
            this.dataGridViewLog_Rx.AllowUserToAddRows = false;
            this.dataGridViewLog_Rx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pkIDr,
            this.DateTimeRx,
            this.CANTimeRx,
            this.FrameIdRx,
            this.FrameTypeRx,
            this.FrameFMTRx,
            this.FrameContentRx,
            this.AStepRx});
            this.dataGridViewLog_Rx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLog_Rx.Location = new System.Drawing.Point(3, 305);
            this.dataGridViewLog_Rx.Name = "dataGridViewLog_Rx";
            this.dataGridViewLog_Rx.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLog_Rx.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewLog_Rx.RowTemplate.Height = 24;
            this.dataGridViewLog_Rx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewLog_Rx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLog_Rx.Size = new System.Drawing.Size(542, 256);
            this.dataGridViewLog_Rx.TabIndex = 8;
            this.dataGridViewLog_Rx.TabStop = false;
            this.dataGridViewLog_Rx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewLog_Rx_CellClick);
            // pkIDr
            this.pkIDr.DataPropertyName = "pkID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pkIDr.DefaultCellStyle = dataGridViewCellStyle6;
            this.pkIDr.HeaderText = "No.";
            this.pkIDr.MinimumWidth = 50;
            this.pkIDr.Name = "pkIDr";
            this.pkIDr.ReadOnly = true;
            // DateTimeRx
            this.DateTimeRx.DataPropertyName = "DateTime";
            this.DateTimeRx.FillWeight = 10F;
            this.DateTimeRx.HeaderText = "Date/Time";
            this.DateTimeRx.MinimumWidth = 120;
            this.DateTimeRx.Name = "DateTimeRx";
            this.DateTimeRx.ReadOnly = true;
            this.DateTimeRx.Width = 120;
            // CANTimeRx
            this.CANTimeRx.DataPropertyName = "TimeStamp";
            this.CANTimeRx.FillWeight = 10F;
            this.CANTimeRx.HeaderText = "TS(Rx)";
            this.CANTimeRx.MinimumWidth = 100;
            this.CANTimeRx.Name = "CANTimeRx";
            this.CANTimeRx.ReadOnly = true;
            // FrameIdRx
            this.FrameIdRx.DataPropertyName = "FrameID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FrameIdRx.DefaultCellStyle = dataGridViewCellStyle7;
            this.FrameIdRx.FillWeight = 10F;
            this.FrameIdRx.HeaderText = "FrameID";
            this.FrameIdRx.MinimumWidth = 100;
            this.FrameIdRx.Name = "FrameIdRx";
            this.FrameIdRx.ReadOnly = true;
            // FrameTypeRx
            this.FrameTypeRx.DataPropertyName = "FrameType";
            this.FrameTypeRx.FillWeight = 10F;
            this.FrameTypeRx.HeaderText = "FrameType";
            this.FrameTypeRx.MinimumWidth = 100;
            this.FrameTypeRx.Name = "FrameTypeRx";
            this.FrameTypeRx.ReadOnly = true;
            this.FrameTypeRx.Visible = false;
            // FrameFMTRx
            this.FrameFMTRx.DataPropertyName = "FrameFormat";
            this.FrameFMTRx.FillWeight = 10F;
            this.FrameFMTRx.HeaderText = "FrameFormat";
            this.FrameFMTRx.MinimumWidth = 100;
            this.FrameFMTRx.Name = "FrameFMTRx";
            this.FrameFMTRx.ReadOnly = true;
            this.FrameFMTRx.Visible = false;
            // FrameContentRx
            this.FrameContentRx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FrameContentRx.DataPropertyName = "Content";
            this.FrameContentRx.HeaderText = "Content";
            this.FrameContentRx.MinimumWidth = 100;
            this.FrameContentRx.Name = "FrameContentRx";
            this.FrameContentRx.ReadOnly = true;
            // AStepRx
            this.AStepRx.DataPropertyName = "AssoStep";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AStepRx.DefaultCellStyle = dataGridViewCellStyle8;
            this.AStepRx.HeaderText = "Associated Step";
            this.AStepRx.MinimumWidth = 50;
            this.AStepRx.Name = "AStepRx";
            this.AStepRx.ReadOnly = true;
            this.AStepRx.Width = 50;
            // labelCAN_TXList
            this.labelCAN_TXList.AutoSize = true;
            this.labelCAN_TXList.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCAN_TXList.Location = new System.Drawing.Point(3, 0);
            this.labelCAN_TXList.Name = "labelCAN_TXList";
            this.labelCAN_TXList.Size = new System.Drawing.Size(85, 19);
            this.labelCAN_TXList.TabIndex = 9;
            this.labelCAN_TXList.Text = "发送历程";
            this.buttonTestMonitorPlay.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTestMonitorPlay.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTestMonitorPlay.Image = ((System.Drawing.Image)(resources.GetObject("buttonTestMonitorPlay.Image")));
            this.buttonTestMonitorPlay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTestMonitorPlay.Location = new System.Drawing.Point(3, 1);
            this.buttonTestMonitorPlay.Name = "buttonTestMonitorPlay";
            this.buttonTestMonitorPlay.Size = new System.Drawing.Size(74, 38);
            this.buttonTestMonitorPlay.TabIndex = 3;
            this.buttonTestMonitorPlay.Text = "開始";
            this.buttonTestMonitorPlay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestMonitorPlay.UseVisualStyleBackColor = true;
            this.buttonTestMonitorPlay.EnabledChanged += new System.EventHandler(this.buttonTestMonitorPlay_EnabledChanged);
            this.buttonTestMonitorPlay.Click += new System.EventHandler(this.buttonTest_Click);
            this.toolStripTest.AllowItemReorder = true;
            this.toolStripTest.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripTest.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLableActiveState,
            this.toolStripSeparator3,
            this.toolStripButtonRunView,
            this.toolStripComboBoxRunView,
            this.toolStripComboBoxResultView,
            this.toolStripButtonAuto,
            this.toolStripComboBoxSeqFileSelect});
            this.toolStripTest.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTest.Location = new System.Drawing.Point(0, 0);
            this.toolStripTest.Name = "toolStripTest";
            this.toolStripTest.Padding = new System.Windows.Forms.Padding(150, 2, 1, 4);
            this.toolStripTest.Size = new System.Drawing.Size(1271, 45);
            this.toolStripTest.TabIndex = 1;
            this.toolStripTest.Text = "Priralor.xml";
            // toolStripLabel1
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(60, 36);
            this.toolStripLabel1.Text = "Status:";
            this.toolStripLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // toolStripLableActiveState
            this.toolStripLableActiveState.AccessibleName = "TestRunState";
            this.toolStripLableActiveState.BackColor = System.Drawing.Color.Cornsilk;
            this.toolStripLableActiveState.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripLableActiveState.BackgroundImage")));
            this.toolStripLableActiveState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripLableActiveState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLableActiveState.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLableActiveState.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripLableActiveState.LinkVisited = true;
            this.toolStripLableActiveState.Name = "toolStripLableActiveState";
            this.toolStripLableActiveState.Size = new System.Drawing.Size(125, 36);
            this.toolStripLableActiveState.Text = "Round Complete";
            this.toolStripLableActiveState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // toolStripButtonRunView
            this.toolStripButtonRunView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRunView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRunView.Image")));
            this.toolStripButtonRunView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRunView.Name = "toolStripButtonRunView";
            this.toolStripButtonRunView.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonRunView.Text = "toolStripButton1";
            this.toolStripButtonRunView.ToolTipText = "Test Viewer";
            this.toolStripButtonRunView.Click += new System.EventHandler(this.toolStripButton1_Click);
            // toolStripComboBoxRunView
            this.toolStripComboBoxRunView.DropDownWidth = 180;
            this.toolStripComboBoxRunView.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripComboBoxRunView.Name = "toolStripComboBoxRunView";
            this.toolStripComboBoxRunView.Size = new System.Drawing.Size(150, 39);
            this.toolStripComboBoxRunView.TextChanged += new System.EventHandler(this.toolStripComboBoxRunView_TextChanged);
            // toolStripComboBoxResultView
            this.toolStripComboBoxResultView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripComboBoxResultView.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripComboBoxResultView.Name = "toolStripComboBoxResultView";
            this.toolStripComboBoxResultView.Size = new System.Drawing.Size(121, 39);
            this.toolStripComboBoxResultView.Visible = false;
            this.toolStripComboBoxResultView.TextChanged += new System.EventHandler(this.toolStripComboBoxStatView_TextChanged);
            // toolStripButtonAuto
            this.toolStripButtonAuto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAuto.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonAuto.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAuto.Image")));
            this.toolStripButtonAuto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonAuto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAuto.Name = "toolStripButtonAuto";
            this.toolStripButtonAuto.Size = new System.Drawing.Size(80, 36);
            this.toolStripButtonAuto.Text = "CAN";
            this.toolStripButtonAuto.Visible = false;
            this.toolStripButtonAuto.Click += new System.EventHandler(this.toolStripButtonAuto_Click);
            // toolStripComboBoxSeqFileSelect
            this.toolStripComboBoxSeqFileSelect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripComboBoxSeqFileSelect.Name = "toolStripComboBoxSeqFileSelect";
            this.toolStripComboBoxSeqFileSelect.Size = new System.Drawing.Size(121, 39);
            this.toolStripComboBoxSeqFileSelect.Visible = false;
            // progressBarDetction
            this.progressBarDetction.BackColor = System.Drawing.SystemColors.Control;
            this.progressBarDetction.ForeColor = System.Drawing.SystemColors.Control;
            this.progressBarDetction.Location = new System.Drawing.Point(26, 43);
            this.progressBarDetction.Maximum = 24;
            this.progressBarDetction.Name = "progressBarDetction";
            this.progressBarDetction.Size = new System.Drawing.Size(402, 36);
            this.progressBarDetction.Step = 1;
            this.progressBarDetction.TabIndex = 65;
            this.progressBarDetction.Value = 13;
            this.groupBoxEditStepEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditModeDischarge);
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditModeCharge);
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditMode);
            this.groupBoxEditStepEdit.Controls.Add(this.groupBoxEditStepEditModeSleep);
            this.groupBoxEditStepEdit.Location = new System.Drawing.Point(6, 9);
            this.groupBoxEditStepEdit.Name = "groupBoxEditStepEdit";
            this.groupBoxEditStepEdit.Size = new System.Drawing.Size(938, 234);
            this.groupBoxEditStepEdit.TabIndex = 19;
            this.groupBoxEditStepEdit.TabStop = false;
            this.groupBoxEditStepEdit.Text = "ステップ編集";
            // groupBoxEditStepEditModeDischarge
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCVCR);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCVCC);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCP);
            this.groupBoxEditStepEditModeDischarge.Controls.Add(this.radioButtonEditStepEditModeDischargeModeCV);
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
            this.groupBoxEditStepEditModeDischarge.Location = new System.Drawing.Point(106, 14);
            this.groupBoxEditStepEditModeDischarge.Name = "groupBoxEditStepEditModeDischarge";
            this.groupBoxEditStepEditModeDischarge.Size = new System.Drawing.Size(812, 210);
            this.groupBoxEditStepEditModeDischarge.TabIndex = 52;
            this.groupBoxEditStepEditModeDischarge.TabStop = false;
            this.groupBoxEditStepEditModeDischarge.Text = "放電";
            // radioButtonEditStepEditModeDischargeModeCVCR
            this.radioButtonEditStepEditModeDischargeModeCVCR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCVCR.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCVCR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCVCR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCVCR.Location = new System.Drawing.Point(527, 16);
            this.radioButtonEditStepEditModeDischargeModeCVCR.Name = "radioButtonEditStepEditModeDischargeModeCVCR";
            this.radioButtonEditStepEditModeDischargeModeCVCR.Size = new System.Drawing.Size(87, 27);
            this.radioButtonEditStepEditModeDischargeModeCVCR.TabIndex = 59;
            this.radioButtonEditStepEditModeDischargeModeCVCR.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCVCR.Text = "CV+CR";
            this.radioButtonEditStepEditModeDischargeModeCVCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCVCR.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCVCR.Click += new System.EventHandler(this.radioButtonEdit_Click);
            // radioButtonEditStepEditModeDischargeModeCVCC
            this.radioButtonEditStepEditModeDischargeModeCVCC.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCVCC.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCVCC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCVCC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCVCC.Location = new System.Drawing.Point(440, 16);
            this.radioButtonEditStepEditModeDischargeModeCVCC.Name = "radioButtonEditStepEditModeDischargeModeCVCC";
            this.radioButtonEditStepEditModeDischargeModeCVCC.Size = new System.Drawing.Size(87, 27);
            this.radioButtonEditStepEditModeDischargeModeCVCC.TabIndex = 58;
            this.radioButtonEditStepEditModeDischargeModeCVCC.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCVCC.Text = "CV+CC";
            this.radioButtonEditStepEditModeDischargeModeCVCC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCVCC.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCVCC.Click += new System.EventHandler(this.radioButtonEdit_Click);
            // radioButtonEditStepEditModeDischargeModeCP
            this.radioButtonEditStepEditModeDischargeModeCP.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCP.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCP.Location = new System.Drawing.Point(353, 16);
            this.radioButtonEditStepEditModeDischargeModeCP.Name = "radioButtonEditStepEditModeDischargeModeCP";
            this.radioButtonEditStepEditModeDischargeModeCP.Size = new System.Drawing.Size(87, 27);
            this.radioButtonEditStepEditModeDischargeModeCP.TabIndex = 57;
            this.radioButtonEditStepEditModeDischargeModeCP.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCP.Text = "CP";
            this.radioButtonEditStepEditModeDischargeModeCP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCP.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCP.Click += new System.EventHandler(this.radioButtonEdit_Click);
            // radioButtonEditStepEditModeDischargeModeCV
            this.radioButtonEditStepEditModeDischargeModeCV.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCV.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCV.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCV.Location = new System.Drawing.Point(268, 16);
            this.radioButtonEditStepEditModeDischargeModeCV.Name = "radioButtonEditStepEditModeDischargeModeCV";
            this.radioButtonEditStepEditModeDischargeModeCV.Size = new System.Drawing.Size(87, 27);
            this.radioButtonEditStepEditModeDischargeModeCV.TabIndex = 55;
            this.radioButtonEditStepEditModeDischargeModeCV.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCV.Text = "CV";
            this.radioButtonEditStepEditModeDischargeModeCV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCV.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCV.Click += new System.EventHandler(this.radioButtonEdit_Click);
            // numericUpDownEditStepEditModeDischargeEndConditionPowerLo
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Location = new System.Drawing.Point(268, 178);
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Name = "numericUpDownEditStepEditModeDischargeEndConditionPowerLo";
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.TabIndex = 74;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionPowerLo.ThousandsSeparator = true;
            // checkBoxEditStepEditModeDischargeEndConditionPowerLo
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Location = new System.Drawing.Point(181, 176);
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Name = "checkBoxEditStepEditModeDischargeEndConditionPowerLo";
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.TabIndex = 73;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Text = "電力[W] 下限";
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionPowerLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // labelEditStepEditModeDischargeErrorDetection
            this.labelEditStepEditModeDischargeErrorDetection.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeErrorDetection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeErrorDetection.Location = new System.Drawing.Point(355, 70);
            this.labelEditStepEditModeDischargeErrorDetection.Name = "labelEditStepEditModeDischargeErrorDetection";
            this.labelEditStepEditModeDischargeErrorDetection.Size = new System.Drawing.Size(174, 23);
            this.labelEditStepEditModeDischargeErrorDetection.TabIndex = 114;
            this.labelEditStepEditModeDischargeErrorDetection.Text = "エラー検出";
            this.labelEditStepEditModeDischargeErrorDetection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Location = new System.Drawing.Point(442, 178);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.TabIndex = 82;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentLo.ThousandsSeparator = true;
            // checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Location = new System.Drawing.Point(355, 176);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Name = "checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.TabIndex = 81;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Location = new System.Drawing.Point(442, 151);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.TabIndex = 80;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionCurrentHi.ThousandsSeparator = true;
            // checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Location = new System.Drawing.Point(355, 149);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Name = "checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.TabIndex = 79;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Text = "電流[A] 上限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionCurrentHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Location = new System.Drawing.Point(442, 124);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.TabIndex = 78;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageLo.ThousandsSeparator = true;
            // numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Enabled = false;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Location = new System.Drawing.Point(442, 97);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Name = "numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi";
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.TabIndex = 76;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeErrorDetectionVoltageHi.ThousandsSeparator = true;
            // checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Location = new System.Drawing.Point(355, 122);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Name = "checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.TabIndex = 77;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Text = "電圧[V] 下限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Location = new System.Drawing.Point(355, 95);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Name = "checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.TabIndex = 75;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Text = "電圧[V] 上限";
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeErrorDetectionVoltageHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // checkBoxEditStepEditModeDischargeModeCrOpen
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Location = new System.Drawing.Point(616, 70);
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Name = "checkBoxEditStepEditModeDischargeModeCrOpen";
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Size = new System.Drawing.Size(87, 23);
            this.checkBoxEditStepEditModeDischargeModeCrOpen.TabIndex = 56;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Text = "オープン";
            this.checkBoxEditStepEditModeDischargeModeCrOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeModeCrOpen.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // checkBoxEditStepEditModeDischargeModeCrShort
            this.checkBoxEditStepEditModeDischargeModeCrShort.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeModeCrShort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeModeCrShort.Location = new System.Drawing.Point(616, 103);
            this.checkBoxEditStepEditModeDischargeModeCrShort.Name = "checkBoxEditStepEditModeDischargeModeCrShort";
            this.checkBoxEditStepEditModeDischargeModeCrShort.Size = new System.Drawing.Size(87, 23);
            this.checkBoxEditStepEditModeDischargeModeCrShort.TabIndex = 66;
            this.checkBoxEditStepEditModeDischargeModeCrShort.Text = "ショート";
            this.checkBoxEditStepEditModeDischargeModeCrShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeModeCrShort.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeModeCrShort.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // numericUpDownEditStepEditModeDischargeEndConditionCurrentLo
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Location = new System.Drawing.Point(268, 151);
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Name = "numericUpDownEditStepEditModeDischargeEndConditionCurrentLo";
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.TabIndex = 72;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionCurrentLo.ThousandsSeparator = true;
            // numericUpDownEditStepEditModeDischargeEndConditionVoltageLo
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Location = new System.Drawing.Point(268, 124);
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Name = "numericUpDownEditStepEditModeDischargeEndConditionVoltageLo";
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.TabIndex = 70;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionVoltageLo.ThousandsSeparator = true;
            // numericUpDownEditStepEditModeDischargeEndConditionWatchTime
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Location = new System.Drawing.Point(268, 97);
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Name = "numericUpDownEditStepEditModeDischargeEndConditionWatchTime";
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Size = new System.Drawing.Size(87, 23);
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.TabIndex = 68;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeDischargeEndConditionWatchTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // checkBoxEditStepEditModeDischargeEndConditionCurrentLo
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Location = new System.Drawing.Point(181, 149);
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Name = "checkBoxEditStepEditModeDischargeEndConditionCurrentLo";
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.TabIndex = 71;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // checkBoxEditStepEditModeDischargeEndConditionVoltageLo
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Location = new System.Drawing.Point(181, 122);
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Name = "checkBoxEditStepEditModeDischargeEndConditionVoltageLo";
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.TabIndex = 69;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Text = "電圧[V] 下限";
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionVoltageLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // checkBoxEditStepEditModeDischargeEndConditionWatchTime
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Checked = true;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Location = new System.Drawing.Point(181, 95);
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Name = "checkBoxEditStepEditModeDischargeEndConditionWatchTime";
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Size = new System.Drawing.Size(87, 27);
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.TabIndex = 67;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Text = "時間[S]";
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeDischargeEndConditionWatchTime.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // labelEditStepEditModeDischargeEndCondition
            this.labelEditStepEditModeDischargeEndCondition.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeEndCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeEndCondition.Location = new System.Drawing.Point(181, 70);
            this.labelEditStepEditModeDischargeEndCondition.Name = "labelEditStepEditModeDischargeEndCondition";
            this.labelEditStepEditModeDischargeEndCondition.Size = new System.Drawing.Size(174, 23);
            this.labelEditStepEditModeDischargeEndCondition.TabIndex = 113;
            this.labelEditStepEditModeDischargeEndCondition.Text = "終了条件";
            this.labelEditStepEditModeDischargeEndCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // labelEditStepEditModeDischargeParameter
            this.labelEditStepEditModeDischargeParameter.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeDischargeParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeDischargeParameter.Location = new System.Drawing.Point(7, 70);
            this.labelEditStepEditModeDischargeParameter.Name = "labelEditStepEditModeDischargeParameter";
            this.labelEditStepEditModeDischargeParameter.Size = new System.Drawing.Size(174, 23);
            this.labelEditStepEditModeDischargeParameter.TabIndex = 96;
            this.labelEditStepEditModeDischargeParameter.Text = "パラメータ";
            this.labelEditStepEditModeDischargeParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // labelEditStepEditModeDischargeRangeVoltage
            this.labelEditStepEditModeDischargeRangeVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeRangeVoltage.Location = new System.Drawing.Point(268, 43);
            this.labelEditStepEditModeDischargeRangeVoltage.Name = "labelEditStepEditModeDischargeRangeVoltage";
            this.labelEditStepEditModeDischargeRangeVoltage.Size = new System.Drawing.Size(87, 23);
            this.labelEditStepEditModeDischargeRangeVoltage.TabIndex = 94;
            this.labelEditStepEditModeDischargeRangeVoltage.Text = "電圧:";
            this.labelEditStepEditModeDischargeRangeVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // comboBoxEditStepEditModeDischargeRangeVoltage
            this.comboBoxEditStepEditModeDischargeRangeVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEditStepEditModeDischargeRangeVoltage.FormattingEnabled = true;
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Items.AddRange(new object[] {
            "日本語",
            "英語",
            "中国語（簡体字）",
            "中国語（繁体字）"});
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Location = new System.Drawing.Point(355, 44);
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Name = "comboBoxEditStepEditModeDischargeRangeVoltage";
            this.comboBoxEditStepEditModeDischargeRangeVoltage.Size = new System.Drawing.Size(87, 20);
            this.comboBoxEditStepEditModeDischargeRangeVoltage.TabIndex = 61;
        }
    }
}
