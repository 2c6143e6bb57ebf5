/*
 * Sets layout, value limits and shared change handlers for charge, sleep and discharge
 * step-editing controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region パターン編集ページ


        /// <summary>
        /// Decimal flag 196608 means scale 3, so steps are 0.001 and maxima 999.999 or 9999.999.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // numericUpDownEditStepEditModeDischargeParameterResistance
            // 
            this.numericUpDownEditStepEditModeDischargeParameterResistance.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeParameterResistance.TabIndex = 65;
            this.numericUpDownEditStepEditModeDischargeParameterResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeParameterResistance.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeDischargeParameterResistance.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // labelEditStepEditModeDischargeParameterPower
            // 
            this.labelEditStepEditModeDischargeParameterPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeParameterPower.Location = new System.Drawing.Point(7, 151);
            this.labelEditStepEditModeDischargeParameterPower.Name = "labelEditStepEditModeDischargeParameterPower";
            this.labelEditStepEditModeDischargeParameterPower.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeParameterPower.TabIndex = 101;
            this.labelEditStepEditModeDischargeParameterPower.Text = "電力[W]:";
            this.labelEditStepEditModeDischargeParameterPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeDischargeParameterPower
            // 
            this.numericUpDownEditStepEditModeDischargeParameterPower.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeParameterPower.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeParameterPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeParameterPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeParameterPower.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeParameterPower.Location = new System.Drawing.Point(111, 151);
            this.numericUpDownEditStepEditModeDischargeParameterPower.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeParameterPower.Name = "numericUpDownEditStepEditModeDischargeParameterPower";
            this.numericUpDownEditStepEditModeDischargeParameterPower.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeParameterPower.TabIndex = 64;
            this.numericUpDownEditStepEditModeDischargeParameterPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeParameterPower.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeDischargeParameterPower.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // labelEditStepEditModeDischargeParameterCurrent
            // 
            this.labelEditStepEditModeDischargeParameterCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeParameterCurrent.Location = new System.Drawing.Point(7, 124);
            this.labelEditStepEditModeDischargeParameterCurrent.Name = "labelEditStepEditModeDischargeParameterCurrent";
            this.labelEditStepEditModeDischargeParameterCurrent.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeParameterCurrent.TabIndex = 99;
            this.labelEditStepEditModeDischargeParameterCurrent.Text = "電流[A]:";
            this.labelEditStepEditModeDischargeParameterCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepEditModeDischargeParameterVoltage
            // 
            this.labelEditStepEditModeDischargeParameterVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeDischargeParameterVoltage.Location = new System.Drawing.Point(7, 97);
            this.labelEditStepEditModeDischargeParameterVoltage.Name = "labelEditStepEditModeDischargeParameterVoltage";
            this.labelEditStepEditModeDischargeParameterVoltage.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeDischargeParameterVoltage.TabIndex = 97;
            this.labelEditStepEditModeDischargeParameterVoltage.Text = "電圧[V]:";
            this.labelEditStepEditModeDischargeParameterVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeDischargeParameterVoltage
            // 
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Location = new System.Drawing.Point(111, 97);
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Name = "numericUpDownEditStepEditModeDischargeParameterVoltage";
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.TabIndex = 62;
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeDischargeParameterVoltage.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // numericUpDownEditStepEditModeDischargeParameterCurrent
            // 
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Location = new System.Drawing.Point(111, 124);
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Name = "numericUpDownEditStepEditModeDischargeParameterCurrent";
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.TabIndex = 63;
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeDischargeParameterCurrent.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // radioButtonEditStepEditModeDischargeModeCR10
            // 
            this.radioButtonEditStepEditModeDischargeModeCR10.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCR10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCR10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCR10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCR10.Location = new System.Drawing.Point(321, 14);
            this.radioButtonEditStepEditModeDischargeModeCR10.Name = "radioButtonEditStepEditModeDischargeModeCR10";
            this.radioButtonEditStepEditModeDischargeModeCR10.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCR10.TabIndex = 56;
            this.radioButtonEditStepEditModeDischargeModeCR10.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCR10.Text = "CR x10";
            this.radioButtonEditStepEditModeDischargeModeCR10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCR10.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCR10.Click += new System.EventHandler(this.radioButtonEdit_Click);
            // 
            // radioButtonEditStepEditModeDischargeModeCV
            // 
            this.radioButtonEditStepEditModeDischargeModeCV.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonEditStepEditModeDischargeModeCV.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radioButtonEditStepEditModeDischargeModeCV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonEditStepEditModeDischargeModeCV.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonEditStepEditModeDischargeModeCV.Location = new System.Drawing.Point(321, 14);
            this.radioButtonEditStepEditModeDischargeModeCV.Name = "radioButtonEditStepEditModeDischargeModeCV";
            this.radioButtonEditStepEditModeDischargeModeCV.Size = new System.Drawing.Size(100, 27);
            this.radioButtonEditStepEditModeDischargeModeCV.TabIndex = 55;
            this.radioButtonEditStepEditModeDischargeModeCV.TabStop = true;
            this.radioButtonEditStepEditModeDischargeModeCV.Text = "CV";
            this.radioButtonEditStepEditModeDischargeModeCV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonEditStepEditModeDischargeModeCV.UseVisualStyleBackColor = false;
            this.radioButtonEditStepEditModeDischargeModeCV.Click += new System.EventHandler(this.radioButtonEdit_Click);
            // 
            // groupBoxEditStepEditModeCharge
            // 
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.labelEditStepEditModeChargeErrorDetection);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.labelEditStepEditModeChargeEndCondition);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.labelEditStepEditModeChargeParameter);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeEndConditionWatchTime);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeEndConditionCurrentLo);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeEndConditionVoltageHi);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.checkBoxEditStepEditModeChargeEndConditionWatchTime);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.labelEditStepEditModeChargeParameterPower);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeParameterPower);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.labelEditStepEditModeChargeParameterCurrent);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.labelEditStepEditModeChargeParameterVoltage);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeParameterVoltage);
            this.groupBoxEditStepEditModeCharge.Controls.Add(this.numericUpDownEditStepEditModeChargeParameterCurrent);
            this.groupBoxEditStepEditModeCharge.Location = new System.Drawing.Point(106, 14);
            this.groupBoxEditStepEditModeCharge.Name = "groupBoxEditStepEditModeCharge";
            this.groupBoxEditStepEditModeCharge.Size = new System.Drawing.Size(812, 210);
            this.groupBoxEditStepEditModeCharge.TabIndex = 34;
            this.groupBoxEditStepEditModeCharge.TabStop = false;
            this.groupBoxEditStepEditModeCharge.Text = "充電";
            // 
            // labelEditStepEditModeChargeErrorDetection
            // 
            this.labelEditStepEditModeChargeErrorDetection.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeChargeErrorDetection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeChargeErrorDetection.Location = new System.Drawing.Point(427, 16);
            this.labelEditStepEditModeChargeErrorDetection.Name = "labelEditStepEditModeChargeErrorDetection";
            this.labelEditStepEditModeChargeErrorDetection.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeChargeErrorDetection.TabIndex = 75;
            this.labelEditStepEditModeChargeErrorDetection.Text = "エラー検出";
            this.labelEditStepEditModeChargeErrorDetection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo
            // 
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Enabled = false;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Location = new System.Drawing.Point(531, 124);
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Name = "numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo";
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.TabIndex = 51;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentLo.ThousandsSeparator = true;
            // 
            // checkBoxEditStepEditModeChargeErrorDetectionCurrentLo
            // 
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Location = new System.Drawing.Point(427, 122);
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Name = "checkBoxEditStepEditModeChargeErrorDetectionCurrentLo";
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.TabIndex = 50;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi
            // 
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Enabled = false;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Location = new System.Drawing.Point(531, 97);
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Name = "numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi";
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.TabIndex = 49;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeErrorDetectionCurrentHi.ThousandsSeparator = true;
            // 
            // checkBoxEditStepEditModeChargeErrorDetectionCurrentHi
            // 
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Location = new System.Drawing.Point(427, 95);
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Name = "checkBoxEditStepEditModeChargeErrorDetectionCurrentHi";
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.TabIndex = 48;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Text = "電流[A] 上限";
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeErrorDetectionCurrentHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo
            // 
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Enabled = false;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Location = new System.Drawing.Point(531, 70);
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Name = "numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo";
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.TabIndex = 47;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageLo.ThousandsSeparator = true;
            // 
            // numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi
            // 
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Enabled = false;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Location = new System.Drawing.Point(531, 43);
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Name = "numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi";
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.TabIndex = 45;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeErrorDetectionVoltageHi.ThousandsSeparator = true;
            // 
            // checkBoxEditStepEditModeChargeErrorDetectionVoltageLo
            // 
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Location = new System.Drawing.Point(427, 68);
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Name = "checkBoxEditStepEditModeChargeErrorDetectionVoltageLo";
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.TabIndex = 46;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Text = "電圧[V] 下限";
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // checkBoxEditStepEditModeChargeErrorDetectionVoltageHi
            // 
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Location = new System.Drawing.Point(427, 41);
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Name = "checkBoxEditStepEditModeChargeErrorDetectionVoltageHi";
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.TabIndex = 44;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Text = "電圧[V] 上限";
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeErrorDetectionVoltageHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // labelEditStepEditModeChargeEndCondition
            // 
            this.labelEditStepEditModeChargeEndCondition.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeChargeEndCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeChargeEndCondition.Location = new System.Drawing.Point(217, 16);
            this.labelEditStepEditModeChargeEndCondition.Name = "labelEditStepEditModeChargeEndCondition";
            this.labelEditStepEditModeChargeEndCondition.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeChargeEndCondition.TabIndex = 68;
            this.labelEditStepEditModeChargeEndCondition.Text = "終了条件";
            this.labelEditStepEditModeChargeEndCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepEditModeChargeParameter
            // 
            this.labelEditStepEditModeChargeParameter.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeChargeParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeChargeParameter.Location = new System.Drawing.Point(7, 16);
            this.labelEditStepEditModeChargeParameter.Name = "labelEditStepEditModeChargeParameter";
            this.labelEditStepEditModeChargeParameter.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeChargeParameter.TabIndex = 61;
            this.labelEditStepEditModeChargeParameter.Text = "パラメーター";
            this.labelEditStepEditModeChargeParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeChargeEndConditionCurrentLo
            // 
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Location = new System.Drawing.Point(321, 97);
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Name = "numericUpDownEditStepEditModeChargeEndConditionCurrentLo";
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.TabIndex = 43;
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeEndConditionCurrentLo.ThousandsSeparator = true;
            // 
            // numericUpDownEditStepEditModeChargeEndConditionVoltageHi
            // 
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Location = new System.Drawing.Point(321, 70);
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Name = "numericUpDownEditStepEditModeChargeEndConditionVoltageHi";
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.TabIndex = 41;
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeEndConditionVoltageHi.ThousandsSeparator = true;
            // 
            // numericUpDownEditStepEditModeChargeEndConditionWatchTime
            // 
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Location = new System.Drawing.Point(321, 43);
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Name = "numericUpDownEditStepEditModeChargeEndConditionWatchTime";
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.TabIndex = 39;
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeChargeEndConditionWatchTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // checkBoxEditStepEditModeChargeEndConditionCurrentLo
            // 
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Location = new System.Drawing.Point(217, 95);
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Name = "checkBoxEditStepEditModeChargeEndConditionCurrentLo";
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.TabIndex = 42;
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeEndConditionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // checkBoxEditStepEditModeChargeEndConditionVoltageHi
            // 
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Location = new System.Drawing.Point(217, 68);
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Name = "checkBoxEditStepEditModeChargeEndConditionVoltageHi";
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.TabIndex = 40;
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Text = "電圧[V] 上限";
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeEndConditionVoltageHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // checkBoxEditStepEditModeChargeEndConditionWatchTime
            // 
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Checked = true;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Location = new System.Drawing.Point(217, 41);
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Name = "checkBoxEditStepEditModeChargeEndConditionWatchTime";
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.TabIndex = 38;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Text = "時間[s]";
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeChargeEndConditionWatchTime.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // labelEditStepEditModeChargeParameterPower
            // 
            this.labelEditStepEditModeChargeParameterPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeChargeParameterPower.Location = new System.Drawing.Point(7, 97);
            this.labelEditStepEditModeChargeParameterPower.Name = "labelEditStepEditModeChargeParameterPower";
            this.labelEditStepEditModeChargeParameterPower.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeChargeParameterPower.TabIndex = 66;
            this.labelEditStepEditModeChargeParameterPower.Text = "電力[W]:";
            this.labelEditStepEditModeChargeParameterPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeChargeParameterPower
            // 
            this.numericUpDownEditStepEditModeChargeParameterPower.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeParameterPower.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeParameterPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeParameterPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeParameterPower.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeParameterPower.Location = new System.Drawing.Point(111, 97);
            this.numericUpDownEditStepEditModeChargeParameterPower.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeParameterPower.Name = "numericUpDownEditStepEditModeChargeParameterPower";
            this.numericUpDownEditStepEditModeChargeParameterPower.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeParameterPower.TabIndex = 37;
            this.numericUpDownEditStepEditModeChargeParameterPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeParameterPower.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeChargeParameterPower.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // labelEditStepEditModeChargeParameterCurrent
            // 
            this.labelEditStepEditModeChargeParameterCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeChargeParameterCurrent.Location = new System.Drawing.Point(7, 70);
            this.labelEditStepEditModeChargeParameterCurrent.Name = "labelEditStepEditModeChargeParameterCurrent";
            this.labelEditStepEditModeChargeParameterCurrent.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeChargeParameterCurrent.TabIndex = 64;
            this.labelEditStepEditModeChargeParameterCurrent.Text = "電流[A]:";
            this.labelEditStepEditModeChargeParameterCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEditStepEditModeChargeParameterVoltage
            // 
            this.labelEditStepEditModeChargeParameterVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEditStepEditModeChargeParameterVoltage.Location = new System.Drawing.Point(7, 43);
            this.labelEditStepEditModeChargeParameterVoltage.Name = "labelEditStepEditModeChargeParameterVoltage";
            this.labelEditStepEditModeChargeParameterVoltage.Size = new System.Drawing.Size(100, 23);
            this.labelEditStepEditModeChargeParameterVoltage.TabIndex = 52;
            this.labelEditStepEditModeChargeParameterVoltage.Text = "電圧[V]:";
            this.labelEditStepEditModeChargeParameterVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeChargeParameterVoltage
            // 
            this.numericUpDownEditStepEditModeChargeParameterVoltage.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeParameterVoltage.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeParameterVoltage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeParameterVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeParameterVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeParameterVoltage.Location = new System.Drawing.Point(111, 43);
            this.numericUpDownEditStepEditModeChargeParameterVoltage.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeParameterVoltage.Name = "numericUpDownEditStepEditModeChargeParameterVoltage";
            this.numericUpDownEditStepEditModeChargeParameterVoltage.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeParameterVoltage.TabIndex = 35;
            this.numericUpDownEditStepEditModeChargeParameterVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeParameterVoltage.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeChargeParameterVoltage.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // numericUpDownEditStepEditModeChargeParameterCurrent
            // 
            this.numericUpDownEditStepEditModeChargeParameterCurrent.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeChargeParameterCurrent.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeChargeParameterCurrent.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeChargeParameterCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeChargeParameterCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeParameterCurrent.Location = new System.Drawing.Point(111, 70);
            this.numericUpDownEditStepEditModeChargeParameterCurrent.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeChargeParameterCurrent.Name = "numericUpDownEditStepEditModeChargeParameterCurrent";
            this.numericUpDownEditStepEditModeChargeParameterCurrent.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeChargeParameterCurrent.TabIndex = 36;
            this.numericUpDownEditStepEditModeChargeParameterCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeChargeParameterCurrent.ThousandsSeparator = true;
            this.numericUpDownEditStepEditModeChargeParameterCurrent.ValueChanged += new System.EventHandler(this.numericUpDownEdit_ValueChanged);
            // 
            // groupBoxEditStepEditModeSleep
            // 
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.labelEditStepEditModeSleepErrorDetection);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.checkBoxEditStepEditModeSleepErrorDetectionVoltageLo);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.checkBoxEditStepEditModeSleepErrorDetectionVoltageHi);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.labelEditStepEditModeSleepEndCondition);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.numericUpDownEditStepEditModeSleepWatchTime);
            this.groupBoxEditStepEditModeSleep.Controls.Add(this.labelEditStepEditModeSleepWatchTime);
            this.groupBoxEditStepEditModeSleep.Location = new System.Drawing.Point(106, 14);
            this.groupBoxEditStepEditModeSleep.Name = "groupBoxEditStepEditModeSleep";
            this.groupBoxEditStepEditModeSleep.Size = new System.Drawing.Size(812, 210);
            this.groupBoxEditStepEditModeSleep.TabIndex = 24;
            this.groupBoxEditStepEditModeSleep.TabStop = false;
            this.groupBoxEditStepEditModeSleep.Text = "休止";
            // 
            // labelEditStepEditModeSleepErrorDetection
            // 
            this.labelEditStepEditModeSleepErrorDetection.BackColor = System.Drawing.Color.LightCyan;
            this.labelEditStepEditModeSleepErrorDetection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEditStepEditModeSleepErrorDetection.Location = new System.Drawing.Point(217, 16);
            this.labelEditStepEditModeSleepErrorDetection.Name = "labelEditStepEditModeSleepErrorDetection";
            this.labelEditStepEditModeSleepErrorDetection.Size = new System.Drawing.Size(204, 23);
            this.labelEditStepEditModeSleepErrorDetection.TabIndex = 52;
            this.labelEditStepEditModeSleepErrorDetection.Text = "エラー検出";
            this.labelEditStepEditModeSleepErrorDetection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo
            // 
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Enabled = false;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Location = new System.Drawing.Point(321, 124);
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Name = "numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo";
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.TabIndex = 33;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentLo.ThousandsSeparator = true;
            // 
            // checkBoxEditStepEditModeSleepErrorDetectionCurrentLo
            // 
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Location = new System.Drawing.Point(217, 122);
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Name = "checkBoxEditStepEditModeSleepErrorDetectionCurrentLo";
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.TabIndex = 32;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Text = "電流[A] 下限";
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentLo.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi
            // 
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Enabled = false;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Location = new System.Drawing.Point(321, 97);
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Name = "numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi";
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.TabIndex = 31;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeSleepErrorDetectionCurrentHi.ThousandsSeparator = true;
            // 
            // checkBoxEditStepEditModeSleepErrorDetectionCurrentHi
            // 
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Location = new System.Drawing.Point(217, 95);
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Name = "checkBoxEditStepEditModeSleepErrorDetectionCurrentHi";
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Size = new System.Drawing.Size(100, 27);
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.TabIndex = 30;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Text = "電流[A] 上限";
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.UseVisualStyleBackColor = true;
            this.checkBoxEditStepEditModeSleepErrorDetectionCurrentHi.Click += new System.EventHandler(this.checkBoxEdit_Click);
            // 
            // numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo
            // 
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Enabled = false;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Location = new System.Drawing.Point(321, 70);
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Name = "numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo";
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.TabIndex = 29;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageLo.ThousandsSeparator = true;
            // 
            // numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi
            // 
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.BackColor = System.Drawing.Color.Black;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.DecimalPlaces = 3;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Enabled = false;
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownEditStepEditModeSleepErrorDetectionVoltageHi.Location = new System.Drawing.Point(321, 43);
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
            this.labelEditStepEditModeSleepWatchTime.Text = "時間[s]:";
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
            this.groupBoxEditPatternEdit.Size = new System.Drawing.Size(930, 56);
            this.groupBoxEditPatternEdit.TabIndex = 8;
            this.groupBoxEditPatternEdit.TabStop = false;
            this.groupBoxEditPatternEdit.Text = "パターン編集";
            // 
            // numericUpDownEditPatternEditRepeatCnt
            // 
            this.numericUpDownEditPatternEditRepeatCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownEditPatternEditRepeatCnt.Location = new System.Drawing.Point(857, 24);
        }

        #endregion
    }
}
