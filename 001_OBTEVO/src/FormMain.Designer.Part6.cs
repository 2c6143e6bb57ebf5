namespace OBTEVO
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		// Windows フォーム デザイナを使用して、
		// このメソッドを変更します。
		// コード エディタを使用して、変更しないでください。
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();

			groupBoxOptionUser.Size = new System.Drawing.Size(461, 82);
			groupBoxOptionUser.TabIndex = 5;
			groupBoxOptionUser.TabStop = false;
			groupBoxOptionUser.Text = "ユーザー設定";

			// buttonOptionUserUpdate

			buttonOptionUserUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonOptionUserUpdate.Image")));
			buttonOptionUserUpdate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonOptionUserUpdate.Location = new System.Drawing.Point(375, 17);
			buttonOptionUserUpdate.Name = "buttonOptionUserUpdate";
			buttonOptionUserUpdate.Size = new System.Drawing.Size(76, 56);
			buttonOptionUserUpdate.TabIndex = 7;
			buttonOptionUserUpdate.Text = "更新";
			buttonOptionUserUpdate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonOptionUserUpdate.UseVisualStyleBackColor = true;
			buttonOptionUserUpdate.Click += new System.EventHandler(buttonOption_Click);

			// labelOptionUserPassword

			labelOptionUserPassword.AutoSize = true;
			labelOptionUserPassword.Location = new System.Drawing.Point(15, 22);
			labelOptionUserPassword.Name = "labelOptionUserPassword";
			labelOptionUserPassword.Size = new System.Drawing.Size(94, 12);
			labelOptionUserPassword.TabIndex = 8;
			labelOptionUserPassword.Text = "管理者パスワード：";

			// textBoxOptionUserPassword

			textBoxOptionUserPassword.Location = new System.Drawing.Point(115, 19);
			textBoxOptionUserPassword.MaxLength = 8;
			textBoxOptionUserPassword.Name = "textBoxOptionUserPassword";
			textBoxOptionUserPassword.PasswordChar = '*';
			textBoxOptionUserPassword.Size = new System.Drawing.Size(130, 19);
			textBoxOptionUserPassword.TabIndex = 6;

			// groupBoxOptionDisplay

			groupBoxOptionDisplay.Controls.Add(labelOptionDisplayLanguage);
			groupBoxOptionDisplay.Controls.Add(comboBoxOptionDisplayLanguage);
			groupBoxOptionDisplay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			groupBoxOptionDisplay.Location = new System.Drawing.Point(10, 6);
			groupBoxOptionDisplay.Name = "groupBoxOptionDisplay";
			groupBoxOptionDisplay.Size = new System.Drawing.Size(221, 64);
			groupBoxOptionDisplay.TabIndex = 3;
			groupBoxOptionDisplay.TabStop = false;
			groupBoxOptionDisplay.Text = "表示設定";

			// labelOptionDisplayLanguage

			labelOptionDisplayLanguage.AutoSize = true;
			labelOptionDisplayLanguage.Location = new System.Drawing.Point(15, 29);
			labelOptionDisplayLanguage.Name = "labelOptionDisplayLanguage";
			labelOptionDisplayLanguage.Size = new System.Drawing.Size(35, 12);
			labelOptionDisplayLanguage.TabIndex = 6;
			labelOptionDisplayLanguage.Text = "言語：";

			// comboBoxOptionDisplayLanguage

			comboBoxOptionDisplayLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxOptionDisplayLanguage.FormattingEnabled = true;
			comboBoxOptionDisplayLanguage.Items.AddRange(new object[] {"日本語","英語","中国語（簡体字）","中国語（繁体字）"});
			comboBoxOptionDisplayLanguage.Location = new System.Drawing.Point(70, 25);
			comboBoxOptionDisplayLanguage.Name = "comboBoxOptionDisplayLanguage";
			comboBoxOptionDisplayLanguage.Size = new System.Drawing.Size(130, 20);
			comboBoxOptionDisplayLanguage.TabIndex = 4;
			comboBoxOptionDisplayLanguage.SelectedIndexChanged += new System.EventHandler(comboBoxOption_SelectedIndexChanged);

			// numericUpDownDeviceElectronicLoadLimitResistanceX10

			numericUpDownDeviceElectronicLoadLimitResistanceX10.BackColor = System.Drawing.Color.Black;
			numericUpDownDeviceElectronicLoadLimitResistanceX10.DecimalPlaces = 3;
			numericUpDownDeviceElectronicLoadLimitResistanceX10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDeviceElectronicLoadLimitResistanceX10.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDeviceElectronicLoadLimitResistanceX10.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitResistanceX10.Location = new System.Drawing.Point(130, 240);
			numericUpDownDeviceElectronicLoadLimitResistanceX10.Maximum = new System.Decimal(new int[] {181000000, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitResistanceX10.Name = "numericUpDownDeviceElectronicLoadLimitResistanceX10";
			numericUpDownDeviceElectronicLoadLimitResistanceX10.Size = new System.Drawing.Size(130, 23);
			numericUpDownDeviceElectronicLoadLimitResistanceX10.TabIndex = 47;
			numericUpDownDeviceElectronicLoadLimitResistanceX10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDeviceElectronicLoadLimitResistanceX10.ThousandsSeparator = true;
			numericUpDownDeviceElectronicLoadLimitResistanceX10.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDeviceElectronicLoadLimitResistanceX10

			labelDeviceElectronicLoadLimitResistanceX10.AutoSize = true;
			labelDeviceElectronicLoadLimitResistanceX10.Location = new System.Drawing.Point(10, 244);
			labelDeviceElectronicLoadLimitResistanceX10.Name = "labelDeviceElectronicLoadLimitResistanceX10";
			labelDeviceElectronicLoadLimitResistanceX10.Size = new System.Drawing.Size(123, 12);
			labelDeviceElectronicLoadLimitResistanceX10.TabIndex = 58;
			labelDeviceElectronicLoadLimitResistanceX10.Text = "抵抗値リミット(X10)[Ω]：";

			// labelDeviceElectronicLoadInterface

			labelDeviceElectronicLoadInterface.AutoSize = true;
			labelDeviceElectronicLoadInterface.Location = new System.Drawing.Point(9, 101);
			labelDeviceElectronicLoadInterface.Name = "labelDeviceElectronicLoadInterface";
			labelDeviceElectronicLoadInterface.Size = new System.Drawing.Size(81, 12);
			labelDeviceElectronicLoadInterface.TabIndex = 45;
			labelDeviceElectronicLoadInterface.Text = "インターフェース：";

			// comboBoxDeviceElectronicLoadInterface

			comboBoxDeviceElectronicLoadInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDeviceElectronicLoadInterface.FormattingEnabled = true;
			comboBoxDeviceElectronicLoadInterface.Location = new System.Drawing.Point(130, 98);
			comboBoxDeviceElectronicLoadInterface.Name = "comboBoxDeviceElectronicLoadInterface";
			comboBoxDeviceElectronicLoadInterface.Size = new System.Drawing.Size(130, 20);
			comboBoxDeviceElectronicLoadInterface.TabIndex = 41;
			comboBoxDeviceElectronicLoadInterface.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// numericUpDownDeviceElectronicLoadLimitResistance

			numericUpDownDeviceElectronicLoadLimitResistance.BackColor = System.Drawing.Color.Black;
			numericUpDownDeviceElectronicLoadLimitResistance.DecimalPlaces = 3;
			numericUpDownDeviceElectronicLoadLimitResistance.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDeviceElectronicLoadLimitResistance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDeviceElectronicLoadLimitResistance.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitResistance.Location = new System.Drawing.Point(130, 211);
			numericUpDownDeviceElectronicLoadLimitResistance.Maximum = new System.Decimal(new int[] {181000000, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitResistance.Name = "numericUpDownDeviceElectronicLoadLimitResistance";
			numericUpDownDeviceElectronicLoadLimitResistance.Size = new System.Drawing.Size(130, 23);
			numericUpDownDeviceElectronicLoadLimitResistance.TabIndex = 46;
			numericUpDownDeviceElectronicLoadLimitResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDeviceElectronicLoadLimitResistance.ThousandsSeparator = true;
			numericUpDownDeviceElectronicLoadLimitResistance.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDeviceElectronicLoadLimitResistance

			labelDeviceElectronicLoadLimitResistance.AutoSize = true;
			labelDeviceElectronicLoadLimitResistance.Location = new System.Drawing.Point(10, 215);
			labelDeviceElectronicLoadLimitResistance.Name = "labelDeviceElectronicLoadLimitResistance";
			labelDeviceElectronicLoadLimitResistance.Size = new System.Drawing.Size(96, 12);
			labelDeviceElectronicLoadLimitResistance.TabIndex = 39;
			labelDeviceElectronicLoadLimitResistance.Text = "抵抗値リミット[Ω]：";

			// numericUpDownDeviceElectronicLoadLimitPower

			numericUpDownDeviceElectronicLoadLimitPower.BackColor = System.Drawing.Color.Black;
			numericUpDownDeviceElectronicLoadLimitPower.DecimalPlaces = 3;
			numericUpDownDeviceElectronicLoadLimitPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDeviceElectronicLoadLimitPower.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDeviceElectronicLoadLimitPower.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitPower.Location = new System.Drawing.Point(130, 182);
			numericUpDownDeviceElectronicLoadLimitPower.Maximum = new System.Decimal(new int[] {999999, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitPower.Name = "numericUpDownDeviceElectronicLoadLimitPower";
			numericUpDownDeviceElectronicLoadLimitPower.Size = new System.Drawing.Size(130, 23);
			numericUpDownDeviceElectronicLoadLimitPower.TabIndex = 45;
			numericUpDownDeviceElectronicLoadLimitPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDeviceElectronicLoadLimitPower.ThousandsSeparator = true;
			numericUpDownDeviceElectronicLoadLimitPower.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDeviceElectronicLoadLimitPower

			labelDeviceElectronicLoadLimitPower.AutoSize = true;
			labelDeviceElectronicLoadLimitPower.Location = new System.Drawing.Point(10, 186);
			labelDeviceElectronicLoadLimitPower.Name = "labelDeviceElectronicLoadLimitPower";
			labelDeviceElectronicLoadLimitPower.Size = new System.Drawing.Size(93, 12);
			labelDeviceElectronicLoadLimitPower.TabIndex = 34;
			labelDeviceElectronicLoadLimitPower.Text = "電力値リミット[W]：";

			// numericUpDownDeviceElectronicLoadLimitCurrent

			numericUpDownDeviceElectronicLoadLimitCurrent.BackColor = System.Drawing.Color.Black;
			numericUpDownDeviceElectronicLoadLimitCurrent.DecimalPlaces = 3;
			numericUpDownDeviceElectronicLoadLimitCurrent.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDeviceElectronicLoadLimitCurrent.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDeviceElectronicLoadLimitCurrent.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitCurrent.Location = new System.Drawing.Point(130, 153);
			numericUpDownDeviceElectronicLoadLimitCurrent.Maximum = new System.Decimal(new int[] {999999, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitCurrent.Name = "numericUpDownDeviceElectronicLoadLimitCurrent";
			numericUpDownDeviceElectronicLoadLimitCurrent.Size = new System.Drawing.Size(130, 23);
			numericUpDownDeviceElectronicLoadLimitCurrent.TabIndex = 44;
			numericUpDownDeviceElectronicLoadLimitCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDeviceElectronicLoadLimitCurrent.ThousandsSeparator = true;
			numericUpDownDeviceElectronicLoadLimitCurrent.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDeviceElectronicLoadLimitCurrent

			labelDeviceElectronicLoadLimitCurrent.AutoSize = true;
			labelDeviceElectronicLoadLimitCurrent.Location = new System.Drawing.Point(10, 157);
			labelDeviceElectronicLoadLimitCurrent.Name = "labelDeviceElectronicLoadLimitCurrent";
			labelDeviceElectronicLoadLimitCurrent.Size = new System.Drawing.Size(92, 12);
			labelDeviceElectronicLoadLimitCurrent.TabIndex = 32;
			labelDeviceElectronicLoadLimitCurrent.Text = "電流値リミット[A]：";

			// numericUpDownDeviceElectronicLoadLimitVoltage

			numericUpDownDeviceElectronicLoadLimitVoltage.BackColor = System.Drawing.Color.Black;
			numericUpDownDeviceElectronicLoadLimitVoltage.DecimalPlaces = 3;
			numericUpDownDeviceElectronicLoadLimitVoltage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDeviceElectronicLoadLimitVoltage.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDeviceElectronicLoadLimitVoltage.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitVoltage.Location = new System.Drawing.Point(130, 124);
			numericUpDownDeviceElectronicLoadLimitVoltage.Maximum = new System.Decimal(new int[] {999999, 0, 0, 196608});
			numericUpDownDeviceElectronicLoadLimitVoltage.Name = "numericUpDownDeviceElectronicLoadLimitVoltage";
			numericUpDownDeviceElectronicLoadLimitVoltage.Size = new System.Drawing.Size(130, 23);
			numericUpDownDeviceElectronicLoadLimitVoltage.TabIndex = 43;
			numericUpDownDeviceElectronicLoadLimitVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDeviceElectronicLoadLimitVoltage.ThousandsSeparator = true;
			numericUpDownDeviceElectronicLoadLimitVoltage.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDeviceElectronicLoadLimitVoltage

			labelDeviceElectronicLoadLimitVoltage.AutoSize = true;
			labelDeviceElectronicLoadLimitVoltage.Location = new System.Drawing.Point(10, 128);
			labelDeviceElectronicLoadLimitVoltage.Name = "labelDeviceElectronicLoadLimitVoltage";
			labelDeviceElectronicLoadLimitVoltage.Size = new System.Drawing.Size(92, 12);
			labelDeviceElectronicLoadLimitVoltage.TabIndex = 30;
			labelDeviceElectronicLoadLimitVoltage.Text = "電圧値リミット[V]：";

			// labelDeviceElectronicLoadModel

			labelDeviceElectronicLoadModel.AutoSize = true;
			labelDeviceElectronicLoadModel.Location = new System.Drawing.Point(10, 50);
			labelDeviceElectronicLoadModel.Name = "labelDeviceElectronicLoadModel";
			labelDeviceElectronicLoadModel.Size = new System.Drawing.Size(40, 12);
			labelDeviceElectronicLoadModel.TabIndex = 29;
			labelDeviceElectronicLoadModel.Text = "モデル：";

			// comboBoxDeviceElectronicLoadModel

			comboBoxDeviceElectronicLoadModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDeviceElectronicLoadModel.FormattingEnabled = true;
			comboBoxDeviceElectronicLoadModel.Location = new System.Drawing.Point(130, 46);
			comboBoxDeviceElectronicLoadModel.Name = "comboBoxDeviceElectronicLoadModel";
			comboBoxDeviceElectronicLoadModel.Size = new System.Drawing.Size(130, 20);
			comboBoxDeviceElectronicLoadModel.TabIndex = 42;
			comboBoxDeviceElectronicLoadModel.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDeviceElectronicLoadSeries

			labelDeviceElectronicLoadSeries.AutoSize = true;
			labelDeviceElectronicLoadSeries.Location = new System.Drawing.Point(10, 24);
			labelDeviceElectronicLoadSeries.Name = "labelDeviceElectronicLoadSeries";
			labelDeviceElectronicLoadSeries.Size = new System.Drawing.Size(48, 12);
			labelDeviceElectronicLoadSeries.TabIndex = 27;
			labelDeviceElectronicLoadSeries.Text = "シリーズ：";

			// comboBoxDeviceElectronicLoadSeries

			comboBoxDeviceElectronicLoadSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDeviceElectronicLoadSeries.FormattingEnabled = true;
			comboBoxDeviceElectronicLoadSeries.Location = new System.Drawing.Point(130, 20);
			comboBoxDeviceElectronicLoadSeries.Name = "comboBoxDeviceElectronicLoadSeries";
			comboBoxDeviceElectronicLoadSeries.Size = new System.Drawing.Size(130, 20);
			comboBoxDeviceElectronicLoadSeries.TabIndex = 40;
			comboBoxDeviceElectronicLoadSeries.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDevicePowerSupplyInterface

			labelDevicePowerSupplyInterface.AutoSize = true;
			labelDevicePowerSupplyInterface.Location = new System.Drawing.Point(9, 101);
			labelDevicePowerSupplyInterface.Name = "labelDevicePowerSupplyInterface";
			labelDevicePowerSupplyInterface.Size = new System.Drawing.Size(81, 12);
			labelDevicePowerSupplyInterface.TabIndex = 42;
			labelDevicePowerSupplyInterface.Text = "インターフェース：";

			// comboBoxDevicePowerSupplyInterface

			comboBoxDevicePowerSupplyInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDevicePowerSupplyInterface.FormattingEnabled = true;
			comboBoxDevicePowerSupplyInterface.Location = new System.Drawing.Point(130, 98);
			comboBoxDevicePowerSupplyInterface.Name = "comboBoxDevicePowerSupplyInterface";
			comboBoxDevicePowerSupplyInterface.Size = new System.Drawing.Size(130, 20);
			comboBoxDevicePowerSupplyInterface.TabIndex = 29;
			comboBoxDevicePowerSupplyInterface.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// numericUpDownDevicePowerSupplyLimitPower

			numericUpDownDevicePowerSupplyLimitPower.BackColor = System.Drawing.Color.Black;
			numericUpDownDevicePowerSupplyLimitPower.DecimalPlaces = 3;
			numericUpDownDevicePowerSupplyLimitPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDevicePowerSupplyLimitPower.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDevicePowerSupplyLimitPower.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDevicePowerSupplyLimitPower.Location = new System.Drawing.Point(130, 182);
			numericUpDownDevicePowerSupplyLimitPower.Maximum = new System.Decimal(new int[] {999999, 0, 0, 196608});
			numericUpDownDevicePowerSupplyLimitPower.Name = "numericUpDownDevicePowerSupplyLimitPower";
			numericUpDownDevicePowerSupplyLimitPower.Size = new System.Drawing.Size(130, 23);
			numericUpDownDevicePowerSupplyLimitPower.TabIndex = 33;
			numericUpDownDevicePowerSupplyLimitPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDevicePowerSupplyLimitPower.ThousandsSeparator = true;
			numericUpDownDevicePowerSupplyLimitPower.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDevicePowerSupplyLimitPower

			labelDevicePowerSupplyLimitPower.AutoSize = true;
			labelDevicePowerSupplyLimitPower.Location = new System.Drawing.Point(10, 186);
			labelDevicePowerSupplyLimitPower.Name = "labelDevicePowerSupplyLimitPower";
			labelDevicePowerSupplyLimitPower.Size = new System.Drawing.Size(93, 12);
			labelDevicePowerSupplyLimitPower.TabIndex = 52;
			labelDevicePowerSupplyLimitPower.Text = "電力値リミット[W]：";

			// numericUpDownDevicePowerSupplyLimitCurrent

			numericUpDownDevicePowerSupplyLimitCurrent.BackColor = System.Drawing.Color.Black;
			numericUpDownDevicePowerSupplyLimitCurrent.DecimalPlaces = 3;
			numericUpDownDevicePowerSupplyLimitCurrent.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDevicePowerSupplyLimitCurrent.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDevicePowerSupplyLimitCurrent.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDevicePowerSupplyLimitCurrent.Location = new System.Drawing.Point(130, 153);
			numericUpDownDevicePowerSupplyLimitCurrent.Maximum = new System.Decimal(new int[] {999999, 0, 0, 196608});
			numericUpDownDevicePowerSupplyLimitCurrent.Name = "numericUpDownDevicePowerSupplyLimitCurrent";
			numericUpDownDevicePowerSupplyLimitCurrent.Size = new System.Drawing.Size(130, 23);
			numericUpDownDevicePowerSupplyLimitCurrent.TabIndex = 32;
			numericUpDownDevicePowerSupplyLimitCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDevicePowerSupplyLimitCurrent.ThousandsSeparator = true;
			numericUpDownDevicePowerSupplyLimitCurrent.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDevicePowerSupplyLimitCurrent

			labelDevicePowerSupplyLimitCurrent.AutoSize = true;
			labelDevicePowerSupplyLimitCurrent.Location = new System.Drawing.Point(10, 157);
			labelDevicePowerSupplyLimitCurrent.Name = "labelDevicePowerSupplyLimitCurrent";
			labelDevicePowerSupplyLimitCurrent.Size = new System.Drawing.Size(92, 12);
			labelDevicePowerSupplyLimitCurrent.TabIndex = 49;
			labelDevicePowerSupplyLimitCurrent.Text = "電流値リミット[A]：";

			// numericUpDownDevicePowerSupplyLimitVoltage

			numericUpDownDevicePowerSupplyLimitVoltage.BackColor = System.Drawing.Color.Black;
			numericUpDownDevicePowerSupplyLimitVoltage.DecimalPlaces = 3;
			numericUpDownDevicePowerSupplyLimitVoltage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			numericUpDownDevicePowerSupplyLimitVoltage.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			numericUpDownDevicePowerSupplyLimitVoltage.Increment = new System.Decimal(new int[] {1, 0, 0, 196608});
			numericUpDownDevicePowerSupplyLimitVoltage.Location = new System.Drawing.Point(130, 124);
			numericUpDownDevicePowerSupplyLimitVoltage.Maximum = new System.Decimal(new int[] {999999, 0, 0, 196608});
			numericUpDownDevicePowerSupplyLimitVoltage.Name = "numericUpDownDevicePowerSupplyLimitVoltage";
			numericUpDownDevicePowerSupplyLimitVoltage.Size = new System.Drawing.Size(130, 23);
			numericUpDownDevicePowerSupplyLimitVoltage.TabIndex = 31;
			numericUpDownDevicePowerSupplyLimitVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			numericUpDownDevicePowerSupplyLimitVoltage.ThousandsSeparator = true;
			numericUpDownDevicePowerSupplyLimitVoltage.ValueChanged += new System.EventHandler(numericUpDownDevice_ValueChanged);

			// labelDevicePowerSupplyLimitVoltage

			labelDevicePowerSupplyLimitVoltage.AutoSize = true;
			labelDevicePowerSupplyLimitVoltage.Location = new System.Drawing.Point(10, 128);
			labelDevicePowerSupplyLimitVoltage.Name = "labelDevicePowerSupplyLimitVoltage";
			labelDevicePowerSupplyLimitVoltage.Size = new System.Drawing.Size(92, 12);
			labelDevicePowerSupplyLimitVoltage.TabIndex = 46;
			labelDevicePowerSupplyLimitVoltage.Text = "電圧値リミット[V]：";

			// labelDevicePowerSupplyModel

			labelDevicePowerSupplyModel.AutoSize = true;
			labelDevicePowerSupplyModel.Location = new System.Drawing.Point(10, 50);
			labelDevicePowerSupplyModel.Name = "labelDevicePowerSupplyModel";
			labelDevicePowerSupplyModel.Size = new System.Drawing.Size(40, 12);
			labelDevicePowerSupplyModel.TabIndex = 44;
			labelDevicePowerSupplyModel.Text = "モデル：";

			// comboBoxDevicePowerSupplyModel

			comboBoxDevicePowerSupplyModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDevicePowerSupplyModel.FormattingEnabled = true;
			comboBoxDevicePowerSupplyModel.Location = new System.Drawing.Point(130, 46);
			comboBoxDevicePowerSupplyModel.Name = "comboBoxDevicePowerSupplyModel";
			comboBoxDevicePowerSupplyModel.Size = new System.Drawing.Size(130, 20);
			comboBoxDevicePowerSupplyModel.TabIndex = 30;
			comboBoxDevicePowerSupplyModel.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDevicePowerSupplySeries

			labelDevicePowerSupplySeries.AutoSize = true;
			labelDevicePowerSupplySeries.Location = new System.Drawing.Point(10, 24);
			labelDevicePowerSupplySeries.Name = "labelDevicePowerSupplySeries";
			labelDevicePowerSupplySeries.Size = new System.Drawing.Size(48, 12);
			labelDevicePowerSupplySeries.TabIndex = 40;
			labelDevicePowerSupplySeries.Text = "シリーズ：";

			// comboBoxDevicePowerSupplySeries

			comboBoxDevicePowerSupplySeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDevicePowerSupplySeries.FormattingEnabled = true;
			comboBoxDevicePowerSupplySeries.Location = new System.Drawing.Point(130, 20);
			comboBoxDevicePowerSupplySeries.Name = "comboBoxDevicePowerSupplySeries";
			comboBoxDevicePowerSupplySeries.Size = new System.Drawing.Size(130, 20);
			comboBoxDevicePowerSupplySeries.TabIndex = 28;
			comboBoxDevicePowerSupplySeries.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// groupBoxDevicePowerSupply

			groupBoxDevicePowerSupply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBoxDevicePowerSupply.Controls.Add(comboBoxDevicePowerSupplyMasterSlave);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplyMasterSlave);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplyInterface);
			groupBoxDevicePowerSupply.Controls.Add(comboBoxDevicePowerSupplyInterface);
			groupBoxDevicePowerSupply.Controls.Add(comboBoxDevicePowerSupplyModel);
			groupBoxDevicePowerSupply.Controls.Add(pictureBoxDevicePowerSupply);
			groupBoxDevicePowerSupply.Controls.Add(comboBoxDevicePowerSupplySeries);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplyModel);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplySeries);
			groupBoxDevicePowerSupply.Controls.Add(numericUpDownDevicePowerSupplyLimitPower);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplyLimitPower);
			groupBoxDevicePowerSupply.Controls.Add(numericUpDownDevicePowerSupplyLimitCurrent);
			groupBoxDevicePowerSupply.Controls.Add(numericUpDownDevicePowerSupplyLimitVoltage);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplyLimitCurrent);
			groupBoxDevicePowerSupply.Controls.Add(labelDevicePowerSupplyLimitVoltage);
			groupBoxDevicePowerSupply.Location = new System.Drawing.Point(10, 10);
			groupBoxDevicePowerSupply.Name = "groupBoxDevicePowerSupply";
			groupBoxDevicePowerSupply.Size = new System.Drawing.Size(520, 233);
			groupBoxDevicePowerSupply.TabIndex = 11;
			groupBoxDevicePowerSupply.TabStop = false;
			groupBoxDevicePowerSupply.Text = "電源";

			// comboBoxDevicePowerSupplyMasterSlave

			comboBoxDevicePowerSupplyMasterSlave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDevicePowerSupplyMasterSlave.FormattingEnabled = true;
			comboBoxDevicePowerSupplyMasterSlave.Location = new System.Drawing.Point(130, 72);
			comboBoxDevicePowerSupplyMasterSlave.Name = "comboBoxDevicePowerSupplyMasterSlave";
			comboBoxDevicePowerSupplyMasterSlave.Size = new System.Drawing.Size(130, 20);
			comboBoxDevicePowerSupplyMasterSlave.TabIndex = 55;
			comboBoxDevicePowerSupplyMasterSlave.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDevicePowerSupplyMasterSlave

			labelDevicePowerSupplyMasterSlave.AutoSize = true;
			labelDevicePowerSupplyMasterSlave.Location = new System.Drawing.Point(10, 76);
			labelDevicePowerSupplyMasterSlave.Name = "labelDevicePowerSupplyMasterSlave";
			labelDevicePowerSupplyMasterSlave.Size = new System.Drawing.Size(84, 12);
			labelDevicePowerSupplyMasterSlave.TabIndex = 56;
			labelDevicePowerSupplyMasterSlave.Text = "マスタースレーブ：";

			// pictureBoxDevicePowerSupply

			pictureBoxDevicePowerSupply.BackColor = System.Drawing.Color.Transparent;
			pictureBoxDevicePowerSupply.Location = new System.Drawing.Point(268, 20);
			pictureBoxDevicePowerSupply.Name = "pictureBoxDevicePowerSupply";
			pictureBoxDevicePowerSupply.Size = new System.Drawing.Size(240, 180);
			pictureBoxDevicePowerSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBoxDevicePowerSupply.TabIndex = 3;
			pictureBoxDevicePowerSupply.TabStop = false;

			// comboBoxDeviceChannelEditPowerSupplyChannel

			comboBoxDeviceChannelEditPowerSupplyChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDeviceChannelEditPowerSupplyChannel.FormattingEnabled = true;
			comboBoxDeviceChannelEditPowerSupplyChannel.Location = new System.Drawing.Point(91, 72);
			comboBoxDeviceChannelEditPowerSupplyChannel.Name = "comboBoxDeviceChannelEditPowerSupplyChannel";
			comboBoxDeviceChannelEditPowerSupplyChannel.Size = new System.Drawing.Size(120, 20);
			comboBoxDeviceChannelEditPowerSupplyChannel.TabIndex = 16;
			comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDeviceChannelEditPowerSupplyChannel

			labelDeviceChannelEditPowerSupplyChannel.AutoSize = true;
			labelDeviceChannelEditPowerSupplyChannel.Location = new System.Drawing.Point(10, 74);
			labelDeviceChannelEditPowerSupplyChannel.Name = "labelDeviceChannelEditPowerSupplyChannel";
			labelDeviceChannelEditPowerSupplyChannel.Size = new System.Drawing.Size(57, 12);
			labelDeviceChannelEditPowerSupplyChannel.TabIndex = 34;
			labelDeviceChannelEditPowerSupplyChannel.Text = "チャンネル：";

			// numericUpDownDeviceChannelEditPowerSupplyPcAddress

			numericUpDownDeviceChannelEditPowerSupplyPcAddress.Location = new System.Drawing.Point(91, 22);
			numericUpDownDeviceChannelEditPowerSupplyPcAddress.Maximum = new System.Decimal(new int[] {255, 0, 0, 0});
			numericUpDownDeviceChannelEditPowerSupplyPcAddress.Name = "numericUpDownDeviceChannelEditPowerSupplyPcAddress";
			numericUpDownDeviceChannelEditPowerSupplyPcAddress.Size = new System.Drawing.Size(100, 19);
			numericUpDownDeviceChannelEditPowerSupplyPcAddress.TabIndex = 15;
			numericUpDownDeviceChannelEditPowerSupplyPcAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// labelDeviceChannelEditPowerSupplyPcAddress

			labelDeviceChannelEditPowerSupplyPcAddress.AutoSize = true;
			labelDeviceChannelEditPowerSupplyPcAddress.Location = new System.Drawing.Point(10, 20);
			labelDeviceChannelEditPowerSupplyPcAddress.Name = "labelDeviceChannelEditPowerSupplyPcAddress";
			labelDeviceChannelEditPowerSupplyPcAddress.Size = new System.Drawing.Size(62, 12);
			labelDeviceChannelEditPowerSupplyPcAddress.TabIndex = 32;
			labelDeviceChannelEditPowerSupplyPcAddress.Text = "PCアドレス：";

			// groupBoxDeviceElectronicLoad

			groupBoxDeviceElectronicLoad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBoxDeviceElectronicLoad.Controls.Add(comboBoxDeviceElectronicLoadMasterSlave);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadMasterSlave);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadInterface);
			groupBoxDeviceElectronicLoad.Controls.Add(comboBoxDeviceElectronicLoadInterface);
			groupBoxDeviceElectronicLoad.Controls.Add(comboBoxDeviceElectronicLoadModel);
			groupBoxDeviceElectronicLoad.Controls.Add(numericUpDownDeviceElectronicLoadLimitResistanceX10);
			groupBoxDeviceElectronicLoad.Controls.Add(comboBoxDeviceElectronicLoadSeries);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadLimitResistanceX10);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadModel);
			groupBoxDeviceElectronicLoad.Controls.Add(pictureBoxDeviceElectronicLoad);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadSeries);
			groupBoxDeviceElectronicLoad.Controls.Add(numericUpDownDeviceElectronicLoadLimitResistance);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadLimitResistance);
			groupBoxDeviceElectronicLoad.Controls.Add(numericUpDownDeviceElectronicLoadLimitVoltage);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadLimitVoltage);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadLimitCurrent);
			groupBoxDeviceElectronicLoad.Controls.Add(numericUpDownDeviceElectronicLoadLimitCurrent);
			groupBoxDeviceElectronicLoad.Controls.Add(numericUpDownDeviceElectronicLoadLimitPower);
			groupBoxDeviceElectronicLoad.Controls.Add(labelDeviceElectronicLoadLimitPower);
			groupBoxDeviceElectronicLoad.Location = new System.Drawing.Point(10, 256);
			groupBoxDeviceElectronicLoad.Name = "groupBoxDeviceElectronicLoad";
			groupBoxDeviceElectronicLoad.Size = new System.Drawing.Size(520, 280);
			groupBoxDeviceElectronicLoad.TabIndex = 18;
			groupBoxDeviceElectronicLoad.TabStop = false;
			groupBoxDeviceElectronicLoad.Text = "電子負荷";

			// comboBoxDeviceElectronicLoadMasterSlave

			comboBoxDeviceElectronicLoadMasterSlave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDeviceElectronicLoadMasterSlave.FormattingEnabled = true;
			comboBoxDeviceElectronicLoadMasterSlave.Location = new System.Drawing.Point(130, 72);
			comboBoxDeviceElectronicLoadMasterSlave.Name = "comboBoxDeviceElectronicLoadMasterSlave";
			comboBoxDeviceElectronicLoadMasterSlave.Size = new System.Drawing.Size(130, 20);
			comboBoxDeviceElectronicLoadMasterSlave.TabIndex = 61;
			comboBoxDeviceElectronicLoadMasterSlave.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDeviceElectronicLoadMasterSlave

			labelDeviceElectronicLoadMasterSlave.AutoSize = true;
			labelDeviceElectronicLoadMasterSlave.Location = new System.Drawing.Point(10, 76);
			labelDeviceElectronicLoadMasterSlave.Name = "labelDeviceElectronicLoadMasterSlave";
			labelDeviceElectronicLoadMasterSlave.Size = new System.Drawing.Size(84, 12);
			labelDeviceElectronicLoadMasterSlave.TabIndex = 62;
			labelDeviceElectronicLoadMasterSlave.Text = "マスタースレーブ：";

			// pictureBoxDeviceElectronicLoad

			pictureBoxDeviceElectronicLoad.BackColor = System.Drawing.Color.Transparent;
			pictureBoxDeviceElectronicLoad.Location = new System.Drawing.Point(268, 20);
			pictureBoxDeviceElectronicLoad.Name = "pictureBoxDeviceElectronicLoad";
			pictureBoxDeviceElectronicLoad.Size = new System.Drawing.Size(240, 180);
			pictureBoxDeviceElectronicLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBoxDeviceElectronicLoad.TabIndex = 19;
			pictureBoxDeviceElectronicLoad.TabStop = false;

			// comboBoxDeviceChannelEditElectronicLoadChannel

			comboBoxDeviceChannelEditElectronicLoadChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDeviceChannelEditElectronicLoadChannel.FormattingEnabled = true;
			comboBoxDeviceChannelEditElectronicLoadChannel.Location = new System.Drawing.Point(91, 72);
			comboBoxDeviceChannelEditElectronicLoadChannel.Name = "comboBoxDeviceChannelEditElectronicLoadChannel";
			comboBoxDeviceChannelEditElectronicLoadChannel.Size = new System.Drawing.Size(120, 20);
			comboBoxDeviceChannelEditElectronicLoadChannel.TabIndex = 23;
			comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);

			// labelDeviceChannelEditElectronicLoadChannel

			labelDeviceChannelEditElectronicLoadChannel.AutoSize = true;
			labelDeviceChannelEditElectronicLoadChannel.Location = new System.Drawing.Point(10, 74);
			labelDeviceChannelEditElectronicLoadChannel.Name = "labelDeviceChannelEditElectronicLoadChannel";
			labelDeviceChannelEditElectronicLoadChannel.Size = new System.Drawing.Size(57, 12);
			labelDeviceChannelEditElectronicLoadChannel.TabIndex = 46;
			labelDeviceChannelEditElectronicLoadChannel.Text = "チャンネル：";

			// numericUpDownDeviceChannelEditElectronicLoadPcAddress

			numericUpDownDeviceChannelEditElectronicLoadPcAddress.Location = new System.Drawing.Point(91, 22);
			numericUpDownDeviceChannelEditElectronicLoadPcAddress.Maximum = new System.Decimal(new int[] {255, 0, 0, 0});
			numericUpDownDeviceChannelEditElectronicLoadPcAddress.Name = "numericUpDownDeviceChannelEditElectronicLoadPcAddress";
			numericUpDownDeviceChannelEditElectronicLoadPcAddress.Size = new System.Drawing.Size(100, 19);
			numericUpDownDeviceChannelEditElectronicLoadPcAddress.TabIndex = 22;
			numericUpDownDeviceChannelEditElectronicLoadPcAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// labelDeviceChannelEditElectronicLoadPcAddress

			labelDeviceChannelEditElectronicLoadPcAddress.AutoSize = true;
			labelDeviceChannelEditElectronicLoadPcAddress.Location = new System.Drawing.Point(10, 24);
			labelDeviceChannelEditElectronicLoadPcAddress.Name = "labelDeviceChannelEditElectronicLoadPcAddress";
			labelDeviceChannelEditElectronicLoadPcAddress.Size = new System.Drawing.Size(62, 12);
			labelDeviceChannelEditElectronicLoadPcAddress.TabIndex = 44;
			labelDeviceChannelEditElectronicLoadPcAddress.Text = "PCアドレス：";

			// groupBoxDeviceChannelTable

			groupBoxDeviceChannelTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBoxDeviceChannelTable.Controls.Add(dataGridViewDeviceChannelTable);
			groupBoxDeviceChannelTable.Location = new System.Drawing.Point(10, 10);
			groupBoxDeviceChannelTable.Name = "groupBoxDeviceChannelTable";
			groupBoxDeviceChannelTable.Size = new System.Drawing.Size(707, 276);
			groupBoxDeviceChannelTable.TabIndex = 2;
			groupBoxDeviceChannelTable.TabStop = false;
			groupBoxDeviceChannelTable.Text = "チャンネルテーブル";

			// dataGridViewDeviceChannelTable

			dataGridViewDeviceChannelTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dataGridViewDeviceChannelTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewDeviceChannelTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
			dataGridViewDeviceChannelTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewDeviceChannelTable.ContextMenuStrip = contextMenuStripDeviceChannelTable;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dataGridViewDeviceChannelTable.DefaultCellStyle = dataGridViewCellStyle13;
			dataGridViewDeviceChannelTable.Location = new System.Drawing.Point(10, 15);
			dataGridViewDeviceChannelTable.Name = "dataGridViewDeviceChannelTable";
			dataGridViewDeviceChannelTable.RowTemplate.Height = 21;
			dataGridViewDeviceChannelTable.Size = new System.Drawing.Size(687, 250);
			dataGridViewDeviceChannelTable.TabIndex = 3;
			dataGridViewDeviceChannelTable.TabStop = false;
			dataGridViewDeviceChannelTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewDevice_CellClick);
			dataGridViewDeviceChannelTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewDevice_CellDoubleClick);
			dataGridViewDeviceChannelTable.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewDevice_CellEnter);

			// contextMenuStripDeviceChannelTable
			contextMenuStripDeviceChannelTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
																								   toolStripMenuItemDeviceChannelTableRead,
																								   toolStripMenuItemDeviceChannelTableSave,
																								   toolStripMenuItemDeviceChannelTableInsert,
																								   toolStripMenuItemDeviceChannelTableDelete}
			);
			contextMenuStripDeviceChannelTable.Name = "contextMenuStripDeviceChannelTable";
			contextMenuStripDeviceChannelTable.Size = new System.Drawing.Size(132, 92);

			// toolStripMenuItemDeviceChannelTableRead
			toolStripMenuItemDeviceChannelTableRead.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceChannelTableRead.Image")));
			toolStripMenuItemDeviceChannelTableRead.Name = "toolStripMenuItemDeviceChannelTableRead";
			toolStripMenuItemDeviceChannelTableRead.Size = new System.Drawing.Size(131, 22);
			toolStripMenuItemDeviceChannelTableRead.Text = "読込";
			toolStripMenuItemDeviceChannelTableRead.Click += new System.EventHandler(toolStripMenuItemDevice_Click);

			// toolStripMenuItemDeviceChannelTableSave
			toolStripMenuItemDeviceChannelTableSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceChannelTableSave.Image")));
			toolStripMenuItemDeviceChannelTableSave.Name = "toolStripMenuItemDeviceChannelTableSave";
			toolStripMenuItemDeviceChannelTableSave.Size = new System.Drawing.Size(131, 22);
			toolStripMenuItemDeviceChannelTableSave.Text = "上書き保存";
			toolStripMenuItemDeviceChannelTableSave.Click += new System.EventHandler(toolStripMenuItemDevice_Click);

			// toolStripMenuItemDeviceChannelTableInsert
			toolStripMenuItemDeviceChannelTableInsert.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceChannelTableInsert.Image")));
			toolStripMenuItemDeviceChannelTableInsert.Name = "toolStripMenuItemDeviceChannelTableInsert";
			toolStripMenuItemDeviceChannelTableInsert.Size = new System.Drawing.Size(131, 22);
			toolStripMenuItemDeviceChannelTableInsert.Text = "挿入";
			toolStripMenuItemDeviceChannelTableInsert.Click += new System.EventHandler(toolStripMenuItemDevice_Click);

			// toolStripMenuItemDeviceChannelTableDelete
			toolStripMenuItemDeviceChannelTableDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceChannelTableDelete.Image")));
			toolStripMenuItemDeviceChannelTableDelete.Name = "toolStripMenuItemDeviceChannelTableDelete";
			toolStripMenuItemDeviceChannelTableDelete.Size = new System.Drawing.Size(131, 22);
			toolStripMenuItemDeviceChannelTableDelete.Text = "削除";
			toolStripMenuItemDeviceChannelTableDelete.Click += new System.EventHandler(toolStripMenuItemDevice_Click);

			// groupBoxDeviceChannelEdit

			groupBoxDeviceChannelEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBoxDeviceChannelEdit.Controls.Add(groupBoxDeviceChannelEditElectronicLoad);
			groupBoxDeviceChannelEdit.Controls.Add(groupBoxDeviceChannelEditPowerSupply);
			groupBoxDeviceChannelEdit.Controls.Add(textBoxDeviceChannelEditChannelName);
			groupBoxDeviceChannelEdit.Controls.Add(labelDeviceChannelEditChannelName);
			groupBoxDeviceChannelEdit.Location = new System.Drawing.Point(10, 10);
			groupBoxDeviceChannelEdit.Name = "groupBoxDeviceChannelEdit";
			groupBoxDeviceChannelEdit.Size = new System.Drawing.Size(707, 232);
			groupBoxDeviceChannelEdit.TabIndex = 9;
			groupBoxDeviceChannelEdit.TabStop = false;
			groupBoxDeviceChannelEdit.Text = "チャンネル編集";

			// groupBoxDeviceChannelEditElectronicLoad

			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(textBoxDeviceChannelEditElectronicLoadIpAddress);
			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(labelDeviceChannelEditElectronicLoadIpAddress);
			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(numericUpDownDeviceChannelEditElectronicLoadPcAddress);
			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(labelDeviceChannelEditElectronicLoadPcAddress);
			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(buttonDeviceChannelEditElectronicLoad);
			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(labelDeviceChannelEditElectronicLoadChannel);
			groupBoxDeviceChannelEditElectronicLoad.Controls.Add(comboBoxDeviceChannelEditElectronicLoadChannel);
			groupBoxDeviceChannelEditElectronicLoad.Location = new System.Drawing.Point(466, 14);
			groupBoxDeviceChannelEditElectronicLoad.Name = "groupBoxDeviceChannelEditElectronicLoad";
			groupBoxDeviceChannelEditElectronicLoad.Size = new System.Drawing.Size(220, 208);
			groupBoxDeviceChannelEditElectronicLoad.TabIndex = 47;
			groupBoxDeviceChannelEditElectronicLoad.TabStop = false;
			groupBoxDeviceChannelEditElectronicLoad.Text = "電子負荷";

			// textBoxDeviceChannelEditElectronicLoadIpAddress

			textBoxDeviceChannelEditElectronicLoadIpAddress.Location = new System.Drawing.Point(91, 47);
			textBoxDeviceChannelEditElectronicLoadIpAddress.MaxLength = 32;
			textBoxDeviceChannelEditElectronicLoadIpAddress.Name = "textBoxDeviceChannelEditElectronicLoadIpAddress";
			textBoxDeviceChannelEditElectronicLoadIpAddress.Size = new System.Drawing.Size(100, 19);
			textBoxDeviceChannelEditElectronicLoadIpAddress.TabIndex = 50;

			// labelDeviceChannelEditElectronicLoadIpAddress

			labelDeviceChannelEditElectronicLoadIpAddress.AutoSize = true;
			labelDeviceChannelEditElectronicLoadIpAddress.Location = new System.Drawing.Point(10, 50);
			labelDeviceChannelEditElectronicLoadIpAddress.Name = "labelDeviceChannelEditElectronicLoadIpAddress";
			labelDeviceChannelEditElectronicLoadIpAddress.Size = new System.Drawing.Size(57, 12);
			labelDeviceChannelEditElectronicLoadIpAddress.TabIndex = 51;
			labelDeviceChannelEditElectronicLoadIpAddress.Text = "IPアドレス：";

			// buttonDeviceChannelEditElectronicLoad

			buttonDeviceChannelEditElectronicLoad.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelEditElectronicLoad.Image")));
			buttonDeviceChannelEditElectronicLoad.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelEditElectronicLoad.Location = new System.Drawing.Point(91, 98);
			buttonDeviceChannelEditElectronicLoad.Name = "buttonDeviceChannelEditElectronicLoad";
			buttonDeviceChannelEditElectronicLoad.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelEditElectronicLoad.TabIndex = 24;
			buttonDeviceChannelEditElectronicLoad.Text = "接続テスト";
			buttonDeviceChannelEditElectronicLoad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelEditElectronicLoad.UseVisualStyleBackColor = true;
			buttonDeviceChannelEditElectronicLoad.Click += new System.EventHandler(buttonDevice_Click);

			// groupBoxDeviceChannelEditPowerSupply

			groupBoxDeviceChannelEditPowerSupply.Controls.Add(textBoxDeviceChannelEditPowerSupplyIpAddress);
			groupBoxDeviceChannelEditPowerSupply.Controls.Add(labelDeviceChannelEditPowerSupplyIpAddress);
			groupBoxDeviceChannelEditPowerSupply.Controls.Add(numericUpDownDeviceChannelEditPowerSupplyPcAddress);
			groupBoxDeviceChannelEditPowerSupply.Controls.Add(labelDeviceChannelEditPowerSupplyChannel);
			groupBoxDeviceChannelEditPowerSupply.Controls.Add(buttonDeviceChannelEditPowerSupply);
			groupBoxDeviceChannelEditPowerSupply.Controls.Add(labelDeviceChannelEditPowerSupplyPcAddress);
			groupBoxDeviceChannelEditPowerSupply.Controls.Add(comboBoxDeviceChannelEditPowerSupplyChannel);
			groupBoxDeviceChannelEditPowerSupply.Location = new System.Drawing.Point(240, 14);
			groupBoxDeviceChannelEditPowerSupply.Name = "groupBoxDeviceChannelEditPowerSupply";
			groupBoxDeviceChannelEditPowerSupply.Size = new System.Drawing.Size(220, 208);
			groupBoxDeviceChannelEditPowerSupply.TabIndex = 9;
			groupBoxDeviceChannelEditPowerSupply.TabStop = false;
			groupBoxDeviceChannelEditPowerSupply.Text = "電源";

			// textBoxDeviceChannelEditPowerSupplyIpAddress

			textBoxDeviceChannelEditPowerSupplyIpAddress.Location = new System.Drawing.Point(91, 47);
			textBoxDeviceChannelEditPowerSupplyIpAddress.MaxLength = 32;
			textBoxDeviceChannelEditPowerSupplyIpAddress.Name = "textBoxDeviceChannelEditPowerSupplyIpAddress";
			textBoxDeviceChannelEditPowerSupplyIpAddress.Size = new System.Drawing.Size(100, 19);
			textBoxDeviceChannelEditPowerSupplyIpAddress.TabIndex = 48;

			// labelDeviceChannelEditPowerSupplyIpAddress

			labelDeviceChannelEditPowerSupplyIpAddress.AutoSize = true;
			labelDeviceChannelEditPowerSupplyIpAddress.Location = new System.Drawing.Point(10, 50);
			labelDeviceChannelEditPowerSupplyIpAddress.Name = "labelDeviceChannelEditPowerSupplyIpAddress";
			labelDeviceChannelEditPowerSupplyIpAddress.Size = new System.Drawing.Size(57, 12);
			labelDeviceChannelEditPowerSupplyIpAddress.TabIndex = 49;
			labelDeviceChannelEditPowerSupplyIpAddress.Text = "IPアドレス：";

			// buttonDeviceChannelEditPowerSupply

			buttonDeviceChannelEditPowerSupply.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelEditPowerSupply.Image")));
			buttonDeviceChannelEditPowerSupply.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelEditPowerSupply.Location = new System.Drawing.Point(91, 98);
			buttonDeviceChannelEditPowerSupply.Name = "buttonDeviceChannelEditPowerSupply";
			buttonDeviceChannelEditPowerSupply.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelEditPowerSupply.TabIndex = 17;
			buttonDeviceChannelEditPowerSupply.Text = "接続テスト";
			buttonDeviceChannelEditPowerSupply.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelEditPowerSupply.UseVisualStyleBackColor = true;
			buttonDeviceChannelEditPowerSupply.Click += new System.EventHandler(buttonDevice_Click);

			// textBoxDeviceChannelEditChannelName

			textBoxDeviceChannelEditChannelName.Location = new System.Drawing.Point(52, 21);
			textBoxDeviceChannelEditChannelName.MaxLength = 32;
			textBoxDeviceChannelEditChannelName.Name = "textBoxDeviceChannelEditChannelName";
			textBoxDeviceChannelEditChannelName.Size = new System.Drawing.Size(180, 19);
			textBoxDeviceChannelEditChannelName.TabIndex = 10;

			// labelDeviceChannelEditChannelName

			labelDeviceChannelEditChannelName.AutoSize = true;
			labelDeviceChannelEditChannelName.Location = new System.Drawing.Point(10, 24);
			labelDeviceChannelEditChannelName.Name = "labelDeviceChannelEditChannelName";
			labelDeviceChannelEditChannelName.Size = new System.Drawing.Size(31, 12);
			labelDeviceChannelEditChannelName.TabIndex = 23;
			labelDeviceChannelEditChannelName.Text = "名称:";

			// splitContainerDeviceChannel

			splitContainerDeviceChannel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			splitContainerDeviceChannel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			splitContainerDeviceChannel.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			splitContainerDeviceChannel.Location = new System.Drawing.Point(-1, -1);
			splitContainerDeviceChannel.Name = "splitContainerDeviceChannel";
			splitContainerDeviceChannel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainerDeviceChannel.Panel1.Controls.Add(buttonDeviceChannelTimeTest);
			splitContainerDeviceChannel.Panel1.Controls.Add(groupBoxDeviceChannelTable);
			splitContainerDeviceChannel.Panel1.Controls.Add(buttonDeviceChannelRead);
			splitContainerDeviceChannel.Panel1.Controls.Add(buttonDeviceChannelDelete);
			splitContainerDeviceChannel.Panel1.Controls.Add(buttonDeviceChannelInsert);
			splitContainerDeviceChannel.Panel1.Controls.Add(buttonDeviceChannelSave);
			splitContainerDeviceChannel.Panel1MinSize = 250;
			splitContainerDeviceChannel.Panel2.Controls.Add(groupBoxDeviceChannelEdit);
			splitContainerDeviceChannel.Panel2MinSize = 250;
			splitContainerDeviceChannel.Size = new System.Drawing.Size(729, 612);
			splitContainerDeviceChannel.SplitterDistance = 356;
			splitContainerDeviceChannel.TabIndex = 1;

			// buttonDeviceChannelTimeTest

			buttonDeviceChannelTimeTest.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			buttonDeviceChannelTimeTest.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelTimeTest.Image")));
			buttonDeviceChannelTimeTest.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelTimeTest.Location = new System.Drawing.Point(632, 292);
			buttonDeviceChannelTimeTest.Name = "buttonDeviceChannelTimeTest";
			buttonDeviceChannelTimeTest.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelTimeTest.TabIndex = 8;
			buttonDeviceChannelTimeTest.Text = "通信テスト";
			buttonDeviceChannelTimeTest.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelTimeTest.UseVisualStyleBackColor = true;
			buttonDeviceChannelTimeTest.Click += new System.EventHandler(buttonDevice_Click);

			// buttonDeviceChannelRead

			buttonDeviceChannelRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonDeviceChannelRead.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelRead.Image")));
			buttonDeviceChannelRead.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelRead.Location = new System.Drawing.Point(20, 292);
			buttonDeviceChannelRead.Name = "buttonDeviceChannelRead";
			buttonDeviceChannelRead.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelRead.TabIndex = 4;
			buttonDeviceChannelRead.Text = "読込";
			buttonDeviceChannelRead.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelRead.UseVisualStyleBackColor = true;
			buttonDeviceChannelRead.Click += new System.EventHandler(buttonDevice_Click);

			// buttonDeviceChannelDelete

			buttonDeviceChannelDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonDeviceChannelDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelDelete.Image")));
			buttonDeviceChannelDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelDelete.Location = new System.Drawing.Point(263, 292);
			buttonDeviceChannelDelete.Name = "buttonDeviceChannelDelete";
			buttonDeviceChannelDelete.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelDelete.TabIndex = 7;
			buttonDeviceChannelDelete.Text = "削除";
			buttonDeviceChannelDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelDelete.UseVisualStyleBackColor = true;
			buttonDeviceChannelDelete.Click += new System.EventHandler(buttonDevice_Click);

			// buttonDeviceChannelInsert

			buttonDeviceChannelInsert.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonDeviceChannelInsert.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelInsert.Image")));
			buttonDeviceChannelInsert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelInsert.Location = new System.Drawing.Point(182, 292);
			buttonDeviceChannelInsert.Name = "buttonDeviceChannelInsert";
			buttonDeviceChannelInsert.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelInsert.TabIndex = 6;
			buttonDeviceChannelInsert.Text = "挿入";
			buttonDeviceChannelInsert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelInsert.UseVisualStyleBackColor = true;
			buttonDeviceChannelInsert.Click += new System.EventHandler(buttonDevice_Click);

			// buttonDeviceChannelSave

			buttonDeviceChannelSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonDeviceChannelSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeviceChannelSave.Image")));
			buttonDeviceChannelSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			buttonDeviceChannelSave.Location = new System.Drawing.Point(101, 292);
			buttonDeviceChannelSave.Name = "buttonDeviceChannelSave";
			buttonDeviceChannelSave.Size = new System.Drawing.Size(75, 56);
			buttonDeviceChannelSave.TabIndex = 5;
			buttonDeviceChannelSave.Text = "上書き保存";
			buttonDeviceChannelSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			buttonDeviceChannelSave.UseVisualStyleBackColor = true;
			buttonDeviceChannelSave.Click += new System.EventHandler(buttonDevice_Click);

			// splitContainerEdit

			splitContainerEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			splitContainerEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			splitContainerEdit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainerEdit.Location = new System.Drawing.Point(344, 518);
			splitContainerEdit.Name = "splitContainerEdit";
			splitContainerEdit.Panel1.Controls.Add(groupBoxEditPatternTable);
			splitContainerEdit.Panel1.Controls.Add(buttonEditPatternRead);
			splitContainerEdit.Panel1.Controls.Add(buttonEditCANPattern);
		}
	}
}
