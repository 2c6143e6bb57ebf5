/*
 * Handles every button on the device settings page in one Click handler, choosing a branch by
 * which control raised the event. Update checks the supply and load selections and, once the user
 * confirms, deletes the channel CSV and pattern files 1 to 100, clears channel handles, copies the
 * selections and limits into Public.XmlSystemInfo and writes the XML. Confirmed or not, it then
 * rereads the tables and files and redraws every tab. The channel-table buttons edit
 * m_CsvChannelInfo, redraw the grid and rewrite the channel CSV; the remaining buttons measure a
 * sampling time or open a supply or load through m_ControlDevice.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Microsoft.VisualBasic;


namespace OBTEVO
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The sender is compared against each known button in turn. A sender that matches none of
        /// them runs no branch and only reaches the enable refresh at the end of the try block and
        /// the finally block.
        /// </summary>
        private void buttonDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // A click from a control that is currently disabled is ignored before the cursor
                // changes. The finally block still runs and resets the cursor and focus.
                if (!((Control)sender).Enabled) { return; }

                // The wait cursor is set before any work. Every exit path, including the early
                // returns in the validation below, goes through finally, which restores the
                // default cursor.
                this.Cursor = Cursors.WaitCursor;

                if ((Control)sender == this.buttonDeviceUpdate)
                {
                    // ラベル初期化
                    this.labelDevicePowerSupplyModel.ForeColor = SystemColors.ControlText;
                    // All four labels are reset to the normal colour before checking, so a red
                    // mark left by an earlier failed check disappears once that field is filled
                    // in.
                    this.labelDevicePowerSupplyInterface.ForeColor = SystemColors.ControlText;
                    this.labelDeviceElectronicLoadModel.ForeColor = SystemColors.ControlText;
                    this.labelDeviceElectronicLoadInterface.ForeColor = SystemColors.ControlText;

                    // 以下の各コントロールが未選択のとき
                    // 　電源　　　　：機種
                    // 　　　　　　　：インタフェース
                    // 　負荷　　　　：機種
                    // 　　　　　　　：インタフェース
                    // → エラー表示
                    if (this.comboBoxDevicePowerSupplySeries.SelectedIndex != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
                    {
                        // Index 0 of a model or interface combo box counts as "not selected".
                        // These checks apply only when the supply series is not None. The checks
                        // run in this order: supply model, supply interface, load model, load
                        // interface. The first failure marks its label red, shows a warning,
                        // focuses that combo box and returns. Nothing is deleted or saved in that
                        // case, and the mSetEnableDevice and mSetEnableDeviceChannel calls at the
                        // end of the try block are skipped.
                        if (this.comboBoxDevicePowerSupplyModel.SelectedIndex == 0)
                        {
                            this.labelDevicePowerSupplyModel.ForeColor = Color.Red;
                            // The warning text is the resource message, then a blank line, then
                            // the name of the missing field. The dialog title is the group box
                            // caption, so the user sees which device the warning is about.
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0023") + "\r\n" + "\n" + " " + Localize.GetResourceString("Ctr Text Model"), this.groupBoxDevicePowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.comboBoxDevicePowerSupplyModel.Focus();
                            return;
                        }
                        else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
                        {
                            this.labelDevicePowerSupplyInterface.ForeColor = Color.Red;
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0023") + "\r\n" + "\n" + " " + Localize.GetResourceString("Ctr Text Interface"), this.groupBoxDevicePowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.comboBoxDevicePowerSupplyInterface.Focus();
                            return;
                        }
                    }
                    // The same check as for the supply, applied to the electronic load. With the
                    // load series set to None, load model and interface are not checked at all.
                    if (this.comboBoxDeviceElectronicLoadSeries.SelectedIndex != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                    {
                        if (this.comboBoxDeviceElectronicLoadModel.SelectedIndex == 0)
                        {
                            this.labelDeviceElectronicLoadModel.ForeColor = Color.Red;
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0024") + "\r\n" + "\n" + " " + Localize.GetResourceString("Ctr Text Model"), this.groupBoxDeviceElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.comboBoxDeviceElectronicLoadModel.Focus();
                            return;
                        }
                        else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 0)
                        {
                            this.labelDeviceElectronicLoadInterface.ForeColor = Color.Red;
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0024") + "\r\n" + "\n" + " " + Localize.GetResourceString("Ctr Text Interface"), this.groupBoxDeviceElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.TopLevel = true;
                            this.comboBoxDeviceElectronicLoadInterface.Focus();
                            return;
                        }
                    }

                    // ユーザ確認
                    if (DialogResult.OK == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0025") + "\r\n" + "\n" + " " + Localize.GetResourceString("Ctr Text ChannelFile") + "\r\n" + " " + Localize.GetResourceString("Ctr Text PatternFile"), Localize.GetResourceString("Ctr Text Device"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        // チャンネル定義ファイル管理表とパターン定義ファイルを削除する
                        // チャンネル定義ファイル管理表
                        string strChannelFilePath = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";
                        // The channel CSV path is the configured pattern folder plus Channel.CSV.
                        // Deleting it here means the reload further down reads a state with no
                        // channel file.
                        if (System.IO.File.Exists(strChannelFilePath))
                        {
                            System.IO.File.Delete(strChannelFilePath);
                        }

                        // DLL関連（チャンネル管理ハンドル情報とパターン割り付け情報）を初期化
                        this.m_ControlDevice.ClearChannelHandle();

                        // パターン定義ファイル
                        for (int lngFileIndex = 0; lngFileIndex < 100; lngFileIndex++)
                        {
                            // The loop index runs from 0 to 99 and is passed as lngFileIndex + 1,
                            // so pattern files 1 to 100 are deleted.
                            this.mDeleteCsvPatternFile(lngFileIndex + 1);
                        }

                        /* システム情報を書き込み */
                        // 機種名
                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = this.comboBoxDevicePowerSupplySeries.SelectedIndex;
                        // Series, model and master/slave are stored as raw SelectedIndex values.
                        // The stored numbers therefore depend on the order of the items in each
                        // combo box.
                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = this.comboBoxDevicePowerSupplyModel.SelectedIndex;
                        // マスタ・スレーブ
                        Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = this.comboBoxDevicePowerSupplyMasterSlave.SelectedIndex;

                        // インタフェース
                        // N8700 は GPIB 固定
                        if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 0)
                        {
                            // Series 0 stores interface 0 whatever the interface combo box shows.
                            Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 0;
                        }
                        // PU/PU2U は、GP-IB/USB のみ
                        else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 6 || Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 7)
                        {
                            // Series 6 and 7 store list indices 0 to 2 as they are. Any other
                            // index leaves the previously stored interface in place. The branches
                            // below follow the same rule: series 2 and 3 accept 0 to 3, and series
                            // 1, 4, 5, 8, 9 and 11 accept 0 to 4; series 10 (PHX) stores 0, or 2
                            // for its only interface RS232C at index 1.
                            if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 0;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 1;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 2;
                            }
                         }
                        // PWX/PWR/EAS/EA は、GPIB/RS232C/USB のみ
                        else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 2)
                        {
                            if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 0;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 1;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 2;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 3)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 3;
                            }
                        }
                        // PWR4L/PWR4LAS は、GPIB/RS232C/USB のみ
                        else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 3)
                        {
                            if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 0;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 1;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 2;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 3)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 3;
                            }
                        }
                        // PW2/PW3/PW36K/PW72K2/PW72K2L/
                        // PW36K/PW72K2/PW72K2L/EAシリーズ
                        // バイポーラ＆回生式AC電源は、GPIB/RS232C/USB/LAN のみ
                        else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 4 ||
                                 Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 1 ||
                                 Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 11 ||
                                 Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 8 ||
                                 Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 9 ||
                                 Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 5)
                        {
                            if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 0;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 1;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 2;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 3)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 3;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 4)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 4;
                            }
                        }
                        // PHX は、RS232C のみ（一覧の 1 番目を RS232C として格納）
                        else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == 10)
                        {
                            if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
                            {
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 0;
                            }
                            else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                            {
                                // Index 1 is stored as 2, the same value the supply connection
                                // test further down passes to DeviceOpen for PHX. Index 0 stores
                                // 0, and any other index leaves the earlier value in place.
                                Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = 2;
                            }
                        }

                        // 電圧/電流/電力の制限値
                        Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = System.Convert.ToSingle(this.numericUpDownDevicePowerSupplyLimitVoltage.Value);
                        Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = System.Convert.ToSingle(this.numericUpDownDevicePowerSupplyLimitCurrent.Value);
                        Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = System.Convert.ToSingle(this.numericUpDownDevicePowerSupplyLimitPower.Value);
                        // This runs after all three supply limits are stored, so it sees the new
                        // values, not the previous ones.
                        this.mSetEditPowerSupplyLimit();

                        /* システム情報を書き込み */
                        // 機種名
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = this.comboBoxDeviceElectronicLoadSeries.SelectedIndex;
                        // The load settings follow the same pattern as the supply settings: raw
                        // combo indices for series, model and master/slave, then a
                        // series-dependent mapping for the interface.
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = this.comboBoxDeviceElectronicLoadModel.SelectedIndex;
                        // マスタ・スレーブ
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = this.comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex;

                        // インタフェース
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 0)
                        {
                            // N3300 は GPIB 固定
                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 0;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 1)
                        {
                            // PLZ は、GPIB/RS232C/USB のみ
                            if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 0)
                            {
                                // For series 1, indices 0 to 2 are stored unchanged. Any other
                                // index leaves the previously stored load interface untouched.
                                // Series 2 below does the same for indices 0 to 3. A series that
                                // matches none of these branches does not change the stored
                                // interface.
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 0;
                            }
                            else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1)
                            {
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 1;
                            }
                            else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
                            {
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 2;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 2)
                        {
                            if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 0)
                            {
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 0;
                            }
                            else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1)
                            {
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 1;
                            }
                            else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
                            {
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 2;
                            }
                            else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 3)
                            {
                                Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = 3;
                            }
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 3)
                        {
                            // KλM は、機種によりインタフェースの設定値が異なる
                            int intTmpInterface = 0;
                            // Unlike series 1 and 2, intTmpInterface starts at 0 and is always
                            // written, so an index that is not matched stores 0 instead of keeping
                            // the old value. Models 15 and 16 map index 1 to 1 and index 2 to 3.
                            // Every other model maps indices 1 to 4 to themselves. For example,
                            // model 15 with index 2 stores 3, while model 3 with index 2 stores 2.
                            switch (this.comboBoxDeviceElectronicLoadModel.SelectedIndex)
                            {
                                case 15:
                                case 16:
                                    if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1) { intTmpInterface = 1; }
                                    else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2) { intTmpInterface = 3; }
                                    break;

                                default:
                                    if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1) { intTmpInterface = 1; }
                                    else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2) { intTmpInterface = 2; }
                                    else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 3) { intTmpInterface = 3; }
                                    else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 4) { intTmpInterface = 4; }
                                    break;
                            }

                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = intTmpInterface;
                        }
                        else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 4 || 
                                 Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == 5)
                        {
                            // MLZ/PLZ-F は、GPIB/RS232C/USB/LAN のみ
                            int intTmpInterface = 0;
                            // Series 4 and 5 store indices 0 to 3 as they are. Any other index
                            // falls through the switch and stores the initial 0.
                            switch (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex)
                            {
                                case 0:
                                    intTmpInterface = 0;
                                    break;

                                case 1:
                                    intTmpInterface = 1;
                                    break;

                                case 2:
                                    intTmpInterface = 2;
                                    break;

                                case 3:
                                    intTmpInterface = 3;
                                    break;
                            }

                            Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = intTmpInterface;
                        }

                        // 電圧/電流/電力/抵抗/抵抗レンジの制限値
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = System.Convert.ToSingle(System.Convert.ToDecimal(this.numericUpDownDeviceElectronicLoadLimitVoltage.Value));
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = System.Convert.ToSingle(this.numericUpDownDeviceElectronicLoadLimitCurrent.Value);
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = System.Convert.ToSingle(this.numericUpDownDeviceElectronicLoadLimitPower.Value);
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = System.Convert.ToSingle(this.numericUpDownDeviceElectronicLoadLimitResistance.Value);
                        Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = System.Convert.ToSingle(this.numericUpDownDeviceElectronicLoadLimitResistanceX10.Value);
                        // This runs after all five load limits, including the resistance values,
                        // have been stored. The XML write that follows saves the supply and load
                        // settings together.
                        this.mSetEditElectronicloadLimit();

                        /* システム情報を書き込み */
                        XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);

                    }   // OKの場合

                    // 機種情報シリーズ情報を取得
                    this.m_TablePowerSupply.GetTablePowerSupplySeries(ref this.m_TablePowerSupplySeriesInfo);
                    // This reload and the supply table read just above run whether or not the user
                    // confirmed. After Cancel, the tables and CSV files are still reread and the
                    // whole GUI is rebuilt from the current settings. The order matters: series
                    // tables first, then the channel and pattern files, then mInitMonitorInfo from
                    // those files, then the GUI, language and per-tab displays.
                    this.m_TableElectronicLoad.GetTableElectronicLoadSeries(ref this.m_TableElectronicLoadSeriesInfo);
                    //
                    // 各CSVファイル情報取得
                    // 　・機器設定ファイル
                    this.mReadCsvChannelFile(ref this.m_CsvChannelInfo);
                    // 　・パターン定義ファイル
                    this.mReadAllCsvPatternFile(ref this.m_CsvPatternInfo);
                    //
                    // テスト監視情報の初期化
                    this.mInitMonitorInfo(this.m_CsvChannelInfo, this.m_CsvPatternInfo, ref this.m_MonitorInfo);
                    //
                    // GUI初期化
                    this.mInitGui();
                    //
                    // 言語セット
                    this.mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);
                    //
                    // Gui更新
                    //  「テスト監視」
                    this.mDisplayDataTestMonitor(this.m_MonitorInfo, this.m_CsvChannelInfo, this.m_CsvPatternInfo);
                    //  「解析」
                    //    「チャンネル管理表」
                    this.mDisplayDataAnalysisChannelFile();
                    //  「編集」
                    //    「ステップ管理表」
                    this.mDisplayDataEditPatternTable(this.m_CsvPatternInfo);
                    //    「ステップ編集」
                    this.mReadCsvPatternFile(0, ref this.m_EditCsvPatternInfo);
                    // The step editor is filled from pattern index 0, read into
                    // m_EditCsvPatternInfo just before, and its enable state is set here and again
                    // after the mode change below.
                    this.mDisplayDataEditStepTable(this.m_EditCsvPatternInfo);
                    this.mSetEnableEditStep();
                    //  「デバイス」
                    //    「チャンネル管理表」
                    this.mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);
                    //    「設定」
                    this.mSetEnableDevice();
                    // The device and channel enable states are recomputed after the channel table
                    // is displayed, so they reflect the reloaded m_CsvChannelInfo.
                    this.mSetEnableDeviceChannel();

                    // 編集モード / 停止：クリック
                    this.radioButtonEditStepEditModeSleep.Checked = true;
                    // The edit mode is forced to the stop radio button, and the step enable state
                    // is recomputed a second time so that it matches this mode.
                    this.mSetEnableEditStep();
                }
                // チャンネル定義ファイル管理表 「読込」ボタン （コントロールに表示）
                else if ((Control)sender == this.buttonDeviceChannelRead)
                {
                    if (this.dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        // The channel number comes from the ChannelNo column of the selected row,
                        // not from the row index. With no current cell, the Read button does
                        // nothing.
                        int intTmpChannelNo = System.Convert.ToInt32(this.dataGridViewDeviceChannelTable["ChannelNo", this.dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
                        this.mDisplayDataDeviceChannel(intTmpChannelNo);
                    }
                }
                // チャンネル定義ファイル管理表 「保存」ボタン
                else if ((Control)sender == this.buttonDeviceChannelSave)
                {
                    // チャンネル管理表が選択されているか
                    if (this.dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        // 選択された行にあるチャンネル番号
                        int intChannelNo = System.Convert.ToInt32(this.dataGridViewDeviceChannelTable["ChannelNo", this.dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);

                        // 編集されたデータに誤りがないか
                        if (this.mCheckDataDeviceChannel(intChannelNo))
                        {
                            // 編集されたデータをチャンネル管理表に書き込み
                            //  チャンネル名称
                            this.m_CsvChannelInfo[intChannelNo - 1].ChannelName = this.textBoxDeviceChannelEditChannelName.Text.Trim();
                            //  電源IP
                            if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
                            {
                                // Supply fields are written only when the stored supply series,
                                // the one saved by the last Update, is not None. Otherwise the
                                // entry keeps its earlier supply values. Channel number N is
                                // stored at array index N - 1.
                                this.m_CsvChannelInfo[intChannelNo - 1].PowerSupplyPcAddress = System.Convert.ToInt32(this.numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value);
                                this.m_CsvChannelInfo[intChannelNo - 1].PowerSupplyIpAddress = this.textBoxDeviceChannelEditPowerSupplyIpAddress.Text;
                                // A combo box with no selection (-1) is stored as supply channel
                                // 0. Any other selection is stored as its index.
                                if (this.comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == -1) 
                                {
                                    this.m_CsvChannelInfo[intChannelNo - 1].PowerSupplyChannel = 0; 
                                }
                                else
                                {
                                    this.m_CsvChannelInfo[intChannelNo - 1].PowerSupplyChannel = this.comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex; 
                                }
                            }
                            //  負荷アドレス
                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                            {
                                // Load fields follow the same rule, based on the stored load
                                // series. A load channel with no selection (-1) is stored as 0.
                                this.m_CsvChannelInfo[intChannelNo - 1].ElectronicLoadPcAddress = System.Convert.ToInt32(this.numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value);
                                this.m_CsvChannelInfo[intChannelNo - 1].ElectronicLoadIpAddress = this.textBoxDeviceChannelEditElectronicLoadIpAddress.Text;
                                if (this.comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == -1)
                                {
                                    this.m_CsvChannelInfo[intChannelNo - 1].ElectronicLoadChannel = 0; 
                                }
                                else
                                {
                                    this.m_CsvChannelInfo[intChannelNo - 1].ElectronicLoadChannel = this.comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex; 
                                }
                            }

                            // GUI更新
                            //  チャンネル管理ファイル情報
                            this.mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);

                            // チャンネル定義情報をファイルに書き込み
                            this.mSaveCsvChannelFile(this.m_CsvChannelInfo);

                            // チャンネル管理表のカレント行位置の更新
                            this.dataGridViewDeviceChannelTable.CurrentCell = this.dataGridViewDeviceChannelTable[0, intChannelNo - 1];
                            // After the redraw and the file write, row intChannelNo - 1 is
                            // selected again. This uses the same position mapping as the array,
                            // where row i holds channel i + 1.
                            this.dataGridViewDeviceChannelTable.Refresh();
                        }
                    }               
                }
                // チャンネル定義ファイル管理表 「挿入」ボタン
                else if ((Control)sender == this.buttonDeviceChannelInsert)
                {
                    // intChannelNo ends up as the array index where the new entry is written. With
                    // channel N selected (stored at N - 1), the entry goes to index N, directly
                    // after it. With no selection, it goes to index Length, after the last entry.
                    // With an empty or null table, it goes to index 0. mCheckDataDeviceChannel
                    // receives 0, a number no channel carries, so every channel is compared.
                    int intChannelNo = 0;

                    // チャンネル管理表が最高位置か
                    if (this.m_CsvChannelInfo != null)
                    {
                        // Insertion is allowed only while there are fewer than 56 entries. At 56
                        // or more it beeps and returns, and nothing is written or redrawn.
                        if (this.m_CsvChannelInfo.Length < 56)
                        {
                            /* good, continue */
                        }
                        else
                        {
                            System.Console.Beep();
                            return;
                        }

                        // チャンネル管理表が選択されているか
                        if (this.dataGridViewDeviceChannelTable.CurrentCell != null)
                        {
                            // 選択された行にあるチャンネル番号
                            intChannelNo = System.Convert.ToInt32(this.dataGridViewDeviceChannelTable["ChannelNo", this.dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
                        }
                        else if (this.m_CsvChannelInfo.Length > 0)
                        {
                            // 最後に挿入
                            intChannelNo = this.m_CsvChannelInfo.Length;
                        }
                        else
                        {
                            // 空の状態からチャンネルを作成
                            intChannelNo = 0;
                        }
                    }
                    else
                    {
                        // 空の状態からチャンネルを作成
                        intChannelNo = 0;
                    }

                    // 編集されたデータに誤りがないか
                    if (this.mCheckDataDeviceChannel(0))
                    {
                        // チャンネル管理ファイル情報を配列に挿入
                        this.mInsertDataDeviceChannel(intChannelNo);

                        // 編集されたデータをチャンネル管理表に書き込み
                        //  チャンネル名称
                        this.m_CsvChannelInfo[intChannelNo].ChannelName = this.textBoxDeviceChannelEditChannelName.Text.Trim();
                        //  電源IP
                        if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
                        {
                            // As with the channel name above, the new values go to index
                            // intChannelNo, not intChannelNo - 1. These writes depend on
                            // mInsertDataDeviceChannel having made room at that index, including
                            // the case where m_CsvChannelInfo was null.
                            this.m_CsvChannelInfo[intChannelNo].PowerSupplyPcAddress = System.Convert.ToInt32(this.numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value);
                            this.m_CsvChannelInfo[intChannelNo].PowerSupplyIpAddress = this.textBoxDeviceChannelEditPowerSupplyIpAddress.Text;
                            if (this.comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == -1)
                            {
                                this.m_CsvChannelInfo[intChannelNo].PowerSupplyChannel = 0; 
                            }
                            else
                            {
                                this.m_CsvChannelInfo[intChannelNo].PowerSupplyChannel = this.comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex; 
                            }
                        }
                        //  負荷アドレス
                        if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                        {
                            this.m_CsvChannelInfo[intChannelNo].ElectronicLoadPcAddress = System.Convert.ToInt32(this.numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value);
                            this.m_CsvChannelInfo[intChannelNo].ElectronicLoadIpAddress = this.textBoxDeviceChannelEditElectronicLoadIpAddress.Text;
                            if (this.comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == -1)
                            {
                                this.m_CsvChannelInfo[intChannelNo].ElectronicLoadChannel = 0; 
                            }
                            else
                            {
                                this.m_CsvChannelInfo[intChannelNo].ElectronicLoadChannel = this.comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex; 
                            }
                        }

                        // GUI更新
                        //  チャンネル管理ファイル情報
                        this.mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);

                        // チャンネル定義情報をファイルに書き込み
                        this.mSaveCsvChannelFile(this.m_CsvChannelInfo);

                        // チャンネル管理表のカレント行位置の更新
                        this.dataGridViewDeviceChannelTable.CurrentCell = this.dataGridViewDeviceChannelTable[0, intChannelNo];
                        // The inserted entry's row is selected. For example, with channel 3
                        // selected among 5, the new entry is written at index 3 and row 3 becomes
                        // current.
                        this.dataGridViewDeviceChannelTable.Refresh();
                    }
                }
                // チャンネル定義ファイル管理表 「削除」ボタン
                else if ((Control)sender == this.buttonDeviceChannelDelete)
                {
                    // チャンネル管理表が選択されているか
                    if (this.dataGridViewDeviceChannelTable.CurrentCell != null)
                    {
                        // 選択された行にあるチャンネル番号
                        int intChannelNo = System.Convert.ToInt32(this.dataGridViewDeviceChannelTable["ChannelNo", this.dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);

                        // チャンネル管理ファイル情報を配列から削除
                        this.mDeleteDataDeviceChannel(intChannelNo);

                        // チャンネル管理表のカレント行位置の更新
                        if (this.m_CsvChannelInfo != null)
                        {
                            // The current row is chosen after the entry is removed. If at least
                            // intChannelNo entries remain, the same row position is kept. If the
                            // last entry was deleted, the cursor moves to the new last row. For
                            // example, deleting channel 5 of 5 leaves 4 entries, and 4 < 5, so row
                            // 3 is selected. Deleting channel 2 of 5 keeps row 1.
                            if (this.m_CsvChannelInfo.Length == 0)
                            {
                                // 最後の１行が削除されたとき
                                this.dataGridViewDeviceChannelTable.CurrentCell = null;
                            }
                            else if (this.m_CsvChannelInfo.Length >= intChannelNo)
                            {
                                // カレントチャンネル番号が削除前と同じ
                                this.dataGridViewDeviceChannelTable.CurrentCell = this.dataGridViewDeviceChannelTable[0, intChannelNo - 1];
                            }
                            else
                            {
                                // カレントチャンネル番号の最後
                                this.dataGridViewDeviceChannelTable.CurrentCell = this.dataGridViewDeviceChannelTable[0, this.m_CsvChannelInfo.Length - 1];
                            }
                        }
                        else
                        {
                            // A null channel array after deletion is treated like an empty one: no
                            // row is current.
                            this.dataGridViewDeviceChannelTable.CurrentCell = null;
                        }

                        // GUI更新
                        //  チャンネル管理ファイル情報
                        this.mDisplayDataDeviceChannelTable(this.m_CsvChannelInfo);

                        // チャンネル定義情報をファイルに書き込み
                        this.mSaveCsvChannelFile(this.m_CsvChannelInfo);

                        // The grid is refreshed only after the redisplay and the CSV write, so it
                        // shows the table as saved.
                        this.dataGridViewDeviceChannelTable.Refresh();
                    }
                }
                // 「時間計測」
                else if ((Control)sender == this.buttonDeviceChannelTimeTest)
                {
                    // The measurement runs only when at least one channel entry exists. With a
                    // null or empty table, nothing is measured and no message is shown.
                    if (this.m_CsvChannelInfo != null)
                    {
                        if (this.m_CsvChannelInfo.Length > 0)
                        {
                            // 最速サンプリング設定時間を取得
                            double dblTmpSamplingTime = this.m_ControlDevice.GetWatchTime(this.m_CsvChannelInfo);

                            // GetWatchTime returns -1.0 to signal failure. That case shows the
                            // same error message as a result over the limit below, and no setting
                            // is changed.
                            if (dblTmpSamplingTime != -1.0)
                            {
                                // 単位変更（四捨五入）
                                int intSamplingTime = Public.ToRoundUp((dblTmpSamplingTime + 500.0) / 1000.0);

                                // The measured value plus 500 is divided by 1000 and passed to
                                // Public.ToRoundUp. For example, 1200 gives 1.7 as the argument.
                                // Results above 1000 are rejected with the error message. Results
                                // of 1000 or less are stored.
                                if (intSamplingTime <= (int)(1000))
                                {
                                    // 各方法確認時間に設定
                                    Public.XmlSystemInfo.TestInfo.MinimumInterval = intSamplingTime;
                                    // The same value becomes the minimum interval and both the
                                    // sampling and chart intervals, so both intervals start at
                                    // that minimum.
                                    Public.XmlSystemInfo.TestInfo.DataSamplingInterval = intSamplingTime;
                                    Public.XmlSystemInfo.TestInfo.ChartUpdateInterval = intSamplingTime;

                                    // 「動作設定 / テスト」の各コントロールに設定
                                    this.mSetNumericUpDownValue(this.numericUpDownOptionTestDataSamplingInterval, Public.XmlSystemInfo.TestInfo.DataSamplingInterval, XmlSystem.P_TAG_TEST_KEY_DATA_SAMPLING_INTERVAL_MAX, Public.XmlSystemInfo.TestInfo.MinimumInterval);
                                    // Each up-down control is set with a maximum taken from the
                                    // XmlSystem constant and a minimum equal to the new
                                    // MinimumInterval. The control's lower bound therefore moves
                                    // with the measurement.
                                    this.mSetNumericUpDownValue(this.numericUpDownOptionTestChartUpdateInterval, Public.XmlSystemInfo.TestInfo.ChartUpdateInterval, XmlSystem.P_TAG_TEST_KEY_CHART_UPDATE_INTERVAL_MAX, Public.XmlSystemInfo.TestInfo.MinimumInterval);

                                    // 確認メッセージ
                                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0016") + " : " + System.Convert.ToString(intSamplingTime), Localize.GetResourceString("Msg Title 0006"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    // エラーメッセージ
                                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0017"), Localize.GetResourceString("Ctr Text 0006"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                // エラーメッセージ
                                Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0017"), Localize.GetResourceString("Ctr Text 0006"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                // 「電源テスト」
                else if ((Control)sender == this.buttonDeviceChannelEditPowerSupply)
                {
                    // テスターの電源機種設定
                    int intTmpPowerSupplyTesterInterface = System.Convert.ToInt32(this.comboBoxDevicePowerSupplyInterface.SelectedIndex);
                    // The connection test uses the series, model and interface currently selected
                    // in the combo boxes, not the stored settings, so a selection can be tried
                    // before Update. For PU and PU2U, indices 1 and 2 are passed as 1 and 2. Every
                    // other series starts from the raw list index.
                    if (this.comboBoxDevicePowerSupplySeries.SelectedIndex == System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PU) || this.comboBoxDevicePowerSupplySeries.SelectedIndex == System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PU2U))
                    {
                        if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                        {
                            intTmpPowerSupplyTesterInterface = 1;
                        }
                        else if (this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
                        {
                            intTmpPowerSupplyTesterInterface = 2;
                        }
                    }
                    // PHX は RS232C のみ（一覧の 1 番目）
                    else if (this.comboBoxDevicePowerSupplySeries.SelectedIndex == System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PHX) && this.comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
                    {
                        // PHX index 1 is sent as 2, the same value the Update branch stores for
                        // that series and index.
                        intTmpPowerSupplyTesterInterface = 2;
                    }

                    // プログラム内部で使用するポートID（0：電源 固定値）
                    int intTmpHandlePortID = 0;

                    // GP-IB 通信アドレス
                    int intTmpPowerSupplyTesterAdress = (int)this.numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value;

                    // 接続テスト実施
                    int intDeviceStatus = this.m_ControlDevice.DeviceOpen(intTmpHandlePortID, this.comboBoxDevicePowerSupplySeries.SelectedIndex, this.comboBoxDevicePowerSupplyModel.SelectedIndex, intTmpPowerSupplyTesterInterface, intTmpPowerSupplyTesterAdress);

                    // DeviceOpen is called with port ID 0 and the address from the channel editor.
                    // The decimal-to-int cast drops any fractional part. A return of -1 means the
                    // open failed; any other value is reported as success.
                    if (intDeviceStatus != -1)
                    {
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0013"), Localize.GetResourceString("Msg Title 0004"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012"), Localize.GetResourceString("Ctr Text 0004"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // 「負荷テスト」
                else if ((Control)sender == this.buttonDeviceChannelEditElectronicLoad)
                {
                    // テスターの負荷機種設定
                    int intTmpElectronicLoadTesterInterface = System.Convert.ToInt32(this.comboBoxDeviceElectronicLoadInterface.SelectedIndex);
                    // Load interface passed to DeviceOpen: for series 1, list index 2 is sent as
                    // 3. For series 3, models 15 and 16, list index 2 is also sent as 3, which is the same
                    // mapping the update branch stores for those models. All other cases pass the
                    // list index unchanged.
                    switch (this.comboBoxDeviceElectronicLoadSeries.SelectedIndex)
                    {
                        // PLZ
                        case 1:
                            // For series 1, index 2 is sent as 3, while the Update branch stores 2
                            // for the same selection. Index 0 and other indices are sent
                            // unchanged.
                            if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1)
                            {
                                intTmpElectronicLoadTesterInterface = 1;
                            }
                            else if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
                            {
                                intTmpElectronicLoadTesterInterface = 3;
                            }
                            break;
                        // K-λM
                        case 3:
                            // Only models 15 and 16 of series 3 change the value: index 2 is sent
                            // as 3. All other models send the raw list index.
                            switch (this.comboBoxDeviceElectronicLoadModel.SelectedIndex)
                            {
                                case 15:
                                case 16:
                                    if (this.comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
                                    {
										intTmpElectronicLoadTesterInterface = 3;
                                     }
                                    break;
                            }
                            break;
                    }

                    // プログラム内部で使用するポートID（1：負荷 固定値）
                    int intTmpHandlePortID = 1;

                    // GP-IB 通信アドレス
                    int intTmpElectronicLoadAddress = (int)this.numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value;

                    // 接続テスト実施
                    int intDeviceStatus = this.m_ControlDevice.DeviceOpen(intTmpHandlePortID, this.comboBoxDeviceElectronicLoadSeries.SelectedIndex, this.comboBoxDeviceElectronicLoadModel.SelectedIndex, intTmpElectronicLoadTesterInterface, intTmpElectronicLoadAddress);

                    // The load test uses port ID 1 and the load address from the channel editor.
                    // Success or failure is judged the same way as for the supply test: -1 means
                    // failure.
                    if (intDeviceStatus != -1)
                    {
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0013"), Localize.GetResourceString("Msg Title 0004"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012"), Localize.GetResourceString("Ctr Text 0004"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // デバイス機器のON/OFFボタンの有効・無効化
                this.mSetEnableDevice();

                // デバイスチャンネルのボタンの有効・無効化
                this.mSetEnableDeviceChannel();
            }
            catch (Exception ex)
            {
                // Any exception ends the branch at that point and is shown with the class and
                // method name as the title. It is not rethrown. Steps already done stay done; for
                // example, files deleted in the Update branch are not restored if a later step
                // throws.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block runs on every exit, including the early returns and the caught
                // exceptions. It forces a garbage collection and waits for finalizers, then
                // restores the cursor and brings the form back to the front.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
                this.TopLevel = true;
                this.Activate();
                this.Refresh();
            }
        }
    }
}
