/*
 * Handles the device tab's buttons and the channel grid's clicks in the main form. One click
 * handler branches on the sender. The update button checks the power supply and electronic load
 * selections. After confirmation it deletes the channel and pattern CSV files and writes the
 * chosen series, model, interface and limits into Public.XmlSystemInfo. It then reloads the
 * tables, CSV data and monitor info and rebuilds the GUI. The channel buttons read, save, insert
 * or delete an entry of m_CsvChannelInfo, rewriting the channel CSV after each change; other
 * buttons derive test intervals from a watch time or try to open a device. Each handler sets a
 * wait cursor, shows any exception in a message box and resets the cursor in finally.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace OBTEVO
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		//=========================================================================================
		// メソッド
		//=========================================================================================
		// デバイスの情報ボタンのクリック
		private void buttonDevice_Click(object sender, System.EventArgs e)
		{
			// Only the two DeviceOpen branches assign this. Every other branch leaves it at -1, so
			// the block at the end that refreshes enabled states and stops the test runs only
			// after a DeviceOpen call that did not return -1.
			int returnValue = -1;

			// The early return for a disabled sender is inside the try, so it still passes through
			// finally. That means the cursor is reset and the garbage collection runs even when
			// nothing else happens.
			try
			{
				// カーソル表示を砂時計にする
				this.Cursor = Cursors.WaitCursor;

				// 使用可能なコントロール？
				if (((Control)sender).Enabled == false)
				{
					// 処理を終わる
					return;
				}

				// Used only by the time test branch, where it holds the value from GetWatchTime,
				// with -1 meaning failure.
				double watchTime = 0;
				// The update branch validates the form first and stops at the first missing field.
				// Only after that does it optionally rewrite the settings and files, and then it
				// reloads everything from disk and the settings object.
				if ((Control)sender == buttonDeviceUpdate)
				{
					// 入力項目を元に戻す
					labelDevicePowerSupplyModel.ForeColor = System.Drawing.SystemColors.ControlText;
					// All four labels are reset before any check runs. So a label left red by an
					// earlier failed click goes back to normal, and only the field that fails this
					// time turns red.
					labelDevicePowerSupplyInterface.ForeColor = System.Drawing.SystemColors.ControlText;
					labelDeviceElectronicLoadModel.ForeColor = System.Drawing.SystemColors.ControlText;
					labelDeviceElectronicLoadInterface.ForeColor = System.Drawing.SystemColors.ControlText;
					// 設定されているか？
					if (comboBoxDevicePowerSupplySeries.SelectedIndex != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
					{
						// 電源モデルが選択されているか？
						if (comboBoxDevicePowerSupplyModel.SelectedIndex == 0)
						{
							// Index 0 of the model and interface combos counts as nothing chosen.
							// Any power supply series other than None needs both of them. On
							// failure the label turns red, a warning names the missing item, focus
							// moves to the combo and nothing is saved.
							labelDevicePowerSupplyModel.ForeColor = System.Drawing.Color.Red;
							// エラーメッセージ
							Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0023") + "\r\n" + "\n " + Localize.GetResourceString("Ctr Text Model"),
												  groupBoxDevicePowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// 設定位置を移動する
							comboBoxDevicePowerSupplyModel.Focus();
							// This returns before the confirmation dialog, so no files are deleted
							// and the stored settings stay as they were.
							return;
						}
						// 電源インターフェースが選択されているか？
						if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
						{
							// The interface check is reached only once a model is chosen. At most
							// one field is flagged per click.
							labelDevicePowerSupplyInterface.ForeColor = System.Drawing.Color.Red;
							// エラーメッセージ
							Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0023") + "\r\n" + "\n " + Localize.GetResourceString("Ctr Text Interface"),
												  groupBoxDevicePowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// 設定位置を移動する
							comboBoxDevicePowerSupplyInterface.Focus();
							return;
						}
					}
					// 設定されているか？
					if (comboBoxDeviceElectronicLoadSeries.SelectedIndex != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
					{
						// 電子ロードモデルが選択されているか？
						if (comboBoxDeviceElectronicLoadModel.SelectedIndex == 0)
						{
							// The electronic load is checked only after the power supply passes,
							// using the same rule: a series other than None needs a non-zero model
							// and interface index.
							labelDeviceElectronicLoadModel.ForeColor = System.Drawing.Color.Red;
							// エラーメッセージ
							Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0024") + "\r\n" + "\n " + Localize.GetResourceString("Ctr Text Model"),
												  groupBoxDeviceElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// 設定位置を移動する
							comboBoxDeviceElectronicLoadModel.Focus();
							return;
						}
						// 電子ロードインターフェースが選択されているか？
						if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 0)
						{
							labelDeviceElectronicLoadInterface.ForeColor = System.Drawing.Color.Red;
							// エラーメッセージ
							Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0024") + "\r\n" + "\n " + Localize.GetResourceString("Ctr Text Interface"),
												  groupBoxDeviceElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// 設定位置を移動する
							comboBoxDeviceElectronicLoadInterface.Focus();
							return;
						}
					}
					// OK deletes Channel.CSV and the pattern files, stores the new device settings
					// and writes the XML file. Cancel skips all of that, but the data refresh and
					// GUI rebuild below still run with the current settings.
					if (DialogResult.OK == Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0025") + "\r\n" + "\n " + Localize.GetResourceString("Ctr Text ChannelFile") + "\r\n " + Localize.GetResourceString("Ctr Text PatternFile"),
													// 確認メッセージ
													 Localize.GetResourceString("Ctr Text Device"),
													 MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
					{
						// CSVのチャンネルファイルの名前を作成する
						String csvChannel = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + @"Channel.CSV";

						// CSVのチャンネルファイルが存在するか？
						if (File.Exists(csvChannel))
						{
							// 削除する
							File.Delete(csvChannel);
						}

						// すべてのパターンファイルをループする
						int loopCounter;
						// The pattern file numbers passed are 1 through 100, never 0. The count of
						// 100 is fixed here and does not depend on how many pattern files exist.
						for (loopCounter = 0; loopCounter < 100; loopCounter++)
						{
							// CSVのパターンファイルを削除する
							mDeleteCsvPatternFile(loopCounter + 1);
						}
						#region "設定データの作成"
						// 電源情報を読み取る
						Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries = comboBoxDevicePowerSupplySeries.SelectedIndex;
						// The series, model and master/slave values stored are the combo indexes
						// themselves. Series is compared with the enum values below, so the order
						// of the combo items must match those enums.
						Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel = comboBoxDevicePowerSupplyModel.SelectedIndex;
						Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyMasterSlave = comboBoxDevicePowerSupplyMasterSlave.SelectedIndex;

						//電源シリーズ
						if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
						{
							// 電源インターフェースを取得する
							Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.None);
						}
						else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PU))
						{
							// 電源インターフェースを取得する
							if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
							{
								// PU accepts indexes 0 to 2, mapped to None, GP_IB and RS232C. For
								// any index without a branch, or a series without a branch,
								// PowerSupplyInterface keeps whatever value it held before.
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.None);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.GP_IB);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.RS232C);
							}
						}
						else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PSF))
						{
							// 電源インターフェースを取得する
							if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.None);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.GP_IB);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.RS232C);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 3)
							{
								// PSF and PSA add USB at index 3. For example, PSA with index 3
								// stores Interface.USB, while PU with index 3 leaves the old
								// interface value in place.
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.USB);
							}
						}
						else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PSA))
						{
							// 電源インターフェースを取得する
							if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.None);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.GP_IB);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.RS232C);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 3)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.USB);
							}
						}
						else if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.PDSA))
						{
							// 電源インターフェースを取得する
							if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 0)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.None);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.GP_IB);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.RS232C);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 3)
							{
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.USB);
							}
							else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 4)
							{
								// Only PDSA maps index 4, to LAN. The other power supply series
								// have no branch for it.
								Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface = Convert.ToInt32(Public.Interface.LAN);
							}
						}
						// 電源装置のリミットを設定する
						Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = Convert.ToSingle(numericUpDownDevicePowerSupplyLimitVoltage.Value);
						// The NumericUpDown decimal values are converted to float and stored
						// before mSetEditPowerSupplyLimit is called.
						Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Current = Convert.ToSingle(numericUpDownDevicePowerSupplyLimitCurrent.Value);
						Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Power = Convert.ToSingle(numericUpDownDevicePowerSupplyLimitPower.Value);

						// 電源装置のリミットを設定する
						mSetEditPowerSupplyLimit();

						// 電子ロード情報を読み取る
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries = comboBoxDeviceElectronicLoadSeries.SelectedIndex;
						// This follows the same pattern as the power supply: the raw combo indexes
						// are stored first, then the series picks how the interface index is
						// mapped.
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel = comboBoxDeviceElectronicLoadModel.SelectedIndex;
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave = comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex;
						// 電子ロードシリーズ
						if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
						{
							// 電子ロードインターフェースを取得する
							Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.None);
						}
						else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LW))
						{
							// 電子ロードインターフェースを取得する
							if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 0)
							{
								// LW accepts indexes 0 to 2 (None, GP_IB, RS232C). LSA adds USB at
								// index 3. Unmatched indexes leave ElectronicLoadInterface
								// unchanged.
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.None);
							}
							else if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1)
							{
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.GP_IB);
							}
							else if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
							{
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.RS232C);
							}
						}
						else if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.LSA))
						{
							// 電子ロードインターフェースを取得する
							if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 0)
							{
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.None);
							}
							else if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1)
							{
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.GP_IB);
							}
							else if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
							{
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.RS232C);
							}
							else if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 3)
							{
								Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface = Convert.ToInt32(Public.Interface.USB);
							}
						}
						// 電子負荷装置のリミットを設定する
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage = Convert.ToSingle(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitVoltage.Value));
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current = Convert.ToSingle(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitCurrent.Value));
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power = Convert.ToSingle(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitPower.Value));
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance = Convert.ToSingle(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistance.Value));
						// ResistanceX10 is read from its own control, separate from Resistance.
						// All five load limits are stored before mSetEditElectronicloadLimit is
						// called.
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10 = Convert.ToSingle(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistanceX10.Value));

						// 電子負荷装置のリミットを設定する
						mSetEditElectronicloadLimit();

						// The file is written once, after both the power supply and the electronic
						// load sections and their limit calls. Stopping before this line would
						// leave the deleted CSV files with no saved settings.
						XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
						#endregion
					}

					#region "データの更新"
					// テーブルの電源を取得する
					m_TablePowerSupply.GetTablePowerSupplySeries(ref m_TablePowerSupplySeriesInfo);
					// テーブルの電子ロードを取得する
					m_TableElectronicLoad.GetTableElectronicLoadSeries(ref m_TableElectronicLoadSeriesInfo);

					// CSVチャンネルファイルを読み取る
					mReadCsvChannelFile(ref m_CsvChannelInfo);
					// すべてのCSVパターンファイルを読み取る
					mReadAllCsvPatternFile(ref m_CsvPatternInfo);

					// 計測用の情報を取得する
					mInitMonitorInfo(m_CsvChannelInfo, m_CsvPatternInfo, ref m_MonitorInfo);
					#endregion

					#region "コントロールの設定"
					// GUIを初期化する
					mInitGui();
					// GUIをローカライズする
					mLocalizeGui(Public.XmlSystemInfo.SystemInfo.Language);

					// テスト監視タブのデータを表示する
					mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);

					// ファイル解析タブのデータを表示する
					mDisplayDataAnalysisChannelFile();

					// パターン編集タブのデータを表示する
					mDisplayDataEditPatternTable(m_CsvPatternInfo);
					// CSVパターンファイルを読み取る
					mReadCsvPatternFile(0, ref m_EditCsvPatternInfo);
					// ステップ編集タブのデータを表示する
					mDisplayDataEditStepTable(m_EditCsvPatternInfo);
					// ステップ編集タブのコントロールを制御する
					mSetEnableEditStep();

					// デバイスタブのデータを表示する
					mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
					// デバイスタブのコントロールを制御する
					mSetEnableDevice();
					// mSetEnableEditStep runs again below, after the sleep edit mode radio button
					// is checked. This way the step editing controls reflect that mode, not the
					// state from the earlier call.
					mSetEnableDeviceChannel();

					// チャンネル編集
					radioButtonEditStepEditModeSleep.Checked = true;
					// ステップ編集タブの編集レジスタのコントロールを制御する
					mSetEnableEditStep();
					#endregion
				}
				else if ((Control)sender == buttonDeviceChannelRead)
				{
					// The ChannelNo column of the current row supplies the channel number. The
					// save branch treats this number as 1-based. Without a current cell, nothing
					// happens.
					if (dataGridViewDeviceChannelTable.CurrentCell != null)
					{
						// テーブルが選択されているか？
						int channelCounter = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
						// 選択されているテーブルのデータを表示する
						mDisplayDataDeviceChannel(channelCounter);
					}
				}
				else if ((Control)sender == buttonDeviceChannelSave)
				{
					// The save branch overwrites element channelCounter - 1, so ChannelNo 3
					// updates index 2. It only does so if mCheckDataDeviceChannel accepts the
					// values in the editor; otherwise nothing is stored or saved.
					if (dataGridViewDeviceChannelTable.CurrentCell != null)
					{
						// テーブルが選択されているか？
						int channelCounter = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
						// 設定するテーブルのデータが正しいか？
						if (mCheckDataDeviceChannel(channelCounter) == true)
						{
							// 表示されているチャンネルをメモリに格納する
							m_CsvChannelInfo[channelCounter - 1].ChannelName = textBoxDeviceChannelEditChannelName.Text.Trim ();
							// 電源があるか？
							if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
							{
								// The power supply fields are written only when a power supply
								// series is set in the saved settings. With series None, the entry
								// keeps its earlier power supply values.
								m_CsvChannelInfo[channelCounter - 1].PowerSupplyPcAddress = Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value);
								m_CsvChannelInfo[channelCounter - 1].PowerSupplyIpAddress = textBoxDeviceChannelEditPowerSupplyIpAddress.Text;
								// A SelectedIndex of -1 means no channel is picked, and it is
								// stored as 0. Any other index is stored as is.
								if (comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == -1)
								{
									m_CsvChannelInfo[channelCounter - 1].PowerSupplyChannel = 0;
								}
								else
								{
									m_CsvChannelInfo[channelCounter - 1].PowerSupplyChannel = comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex;
								}
							}
							// 電子ロードがあるか？
							if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
							{
								// The electronic load fields follow the same rule, gated by the
								// saved electronic load series, with -1 also stored as 0.
								m_CsvChannelInfo[channelCounter - 1].ElectronicLoadPcAddress = Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value);
								m_CsvChannelInfo[channelCounter - 1].ElectronicLoadIpAddress = textBoxDeviceChannelEditElectronicLoadIpAddress.Text;
								if (comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == -1)
								{
									m_CsvChannelInfo[channelCounter - 1].ElectronicLoadChannel = 0;
								}
								else
								{
									m_CsvChannelInfo[channelCounter - 1].ElectronicLoadChannel = comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex;
								}
							}

							// デバイステーブルのデータを表示する
							mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
							// CSVのチャンネルファイルを保存する
							mSaveCsvChannelFile(m_CsvChannelInfo);
							// 選択位置を移動する
							dataGridViewDeviceChannelTable.CurrentCell = dataGridViewDeviceChannelTable[0, channelCounter - 1];
							// 再描画する
							dataGridViewDeviceChannelTable.Refresh();
						}
					}
				}
				else if ((Control)sender == buttonDeviceChannelInsert)
				{
					// This is the 0-based index where the new channel goes. With row ChannelNo 3
					// selected, it becomes 3, so the new entry goes right after the selected one.
					// With no selection and 5 entries, it becomes 5 and the entry is appended.
					// With an empty or null list, it becomes 0.
					int channelCounter = 0;

					// CSVチャンネルがあるか？
					if (m_CsvChannelInfo != null)
					{
						// 最大規格を超えているか？
						if (m_CsvChannelInfo.Length >= 12)
						{
							// 警告音を鳴らす
							System.Console.Beep();
							// Twelve entries is the limit. At or above it the click only beeps and
							// returns, so nothing is inserted or saved.
							return;
						}

						// テーブルが選択されているか？
						if (dataGridViewDeviceChannelTable.CurrentCell != null)
						{
							// The 1-based ChannelNo is used directly as the 0-based insert index,
							// which puts the new entry after the selected row.
							channelCounter = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
						}
							// テーブルがあるか？
						else if (m_CsvChannelInfo.Length > 0)
						{
							channelCounter = m_CsvChannelInfo.Length;
						}
						else
						{
							channelCounter = 0;
						}
					}
					else
					{
						// 先頭に挿入する
						channelCounter = 0;
					}

					// 設定するチャンネルのデータが正しいか？
					if (mCheckDataDeviceChannel(channelCounter + 1) == true)
					{
						// 現在位置にデバイスを挿入する
						mInsertDataDeviceChannel(channelCounter);

						// 表示されているチャンネルをメモリに格納する
						m_CsvChannelInfo[channelCounter].ChannelName = textBoxDeviceChannelEditChannelName.Text.Trim ();
						// 電源があるか？
						if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
						{
							// mCheckDataDeviceChannel above gets channelCounter + 1, the 1-based
							// number of the new channel. After mInsertDataDeviceChannel, the same
							// editor values as in the save branch are written into the new element
							// at channelCounter.
							m_CsvChannelInfo[channelCounter].PowerSupplyPcAddress = Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value);
							m_CsvChannelInfo[channelCounter].PowerSupplyIpAddress = textBoxDeviceChannelEditPowerSupplyIpAddress.Text;
							if (comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == -1)
							{
								m_CsvChannelInfo[channelCounter].PowerSupplyChannel = 0;
							}
							else
							{
								m_CsvChannelInfo[channelCounter].PowerSupplyChannel = comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex;
							}
						}
						// 電子ロードがあるか？
						if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
						{
							m_CsvChannelInfo[channelCounter].ElectronicLoadPcAddress = Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value);
							m_CsvChannelInfo[channelCounter].ElectronicLoadIpAddress = textBoxDeviceChannelEditElectronicLoadIpAddress.Text;
							if (comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == -1)
							{
								m_CsvChannelInfo[channelCounter].ElectronicLoadChannel = 0;
							}
							else
							{
								m_CsvChannelInfo[channelCounter].ElectronicLoadChannel = comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex;
							}
						}

						// デバイステーブルのデータを表示する
						mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
						// CSVのチャンネルファイルを保存する
						mSaveCsvChannelFile(m_CsvChannelInfo);
						// 選択位置を移動する
						dataGridViewDeviceChannelTable.CurrentCell = dataGridViewDeviceChannelTable[0, channelCounter];
						// 再描画する
						dataGridViewDeviceChannelTable.Refresh();
					}
				}
				else if ((Control)sender == buttonDeviceChannelDelete)
				{
					// After the delete, the selection stays at the same row position when that row
					// still exists, or else moves to the last row. For example, deleting channel 2
					// of 5 leaves 4, so row index 1 is selected. Deleting channel 5 of 5 leaves 4,
					// fewer than 5, so row index 3 is selected.
					if (dataGridViewDeviceChannelTable.CurrentCell != null)
					{
						// テーブルが選択されているか？
						int channelCounter = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);

						// 現在位置のデバイスを削除する
						mDeleteDataDeviceChannel(channelCounter);

						// テーブルがあるか？
						if (m_CsvChannelInfo != null)
						{
							// テーブルがないか？
							if (m_CsvChannelInfo.Length == 0)
							{
								// セルの選択を解除する
								dataGridViewDeviceChannelTable.CurrentCell = null;
							}
							else if (m_CsvChannelInfo.Length >= channelCounter)
							{
								// 選択位置を移動する
								dataGridViewDeviceChannelTable.CurrentCell = dataGridViewDeviceChannelTable[0, channelCounter - 1];
							}
							else
							{
								// 選択位置を移動する
								dataGridViewDeviceChannelTable.CurrentCell = dataGridViewDeviceChannelTable[0, m_CsvChannelInfo.Length - 1];
							}
						}
						else
						{
							// セルの選択を解除する
							dataGridViewDeviceChannelTable.CurrentCell = null;
						}

						// デバイステーブルのデータを表示する
						mDisplayDataDeviceChannelTable(m_CsvChannelInfo);
						// CSVのチャンネルファイルを保存する
						mSaveCsvChannelFile(m_CsvChannelInfo);
						// 再描画する
						dataGridViewDeviceChannelTable.Refresh();
					}
				}
				else if ((Control)sender == buttonDeviceChannelTimeTest)
				{
					// Nothing happens, and no message is shown, when there are no channels.
					if (m_CsvChannelInfo != null && m_CsvChannelInfo.Length > 0)
					{
						// A result of -1 is treated as failure and shows the error message. Any
						// other value is turned into an interval.
						watchTime = m_ControlDevice.GetWatchTime(m_CsvChannelInfo);
						if (watchTime != -1.0f)
						{
							// The value is offset by 500 and divided by 1000 before
							// Public.ToRoundUp. For example, 1200 gives (1200 + 500) / 1000 = 1.7
							// as its input.
							int full = Public.ToRoundUp((watchTime + 500) / 1000);

							// If the result is 1000 or less, the minimum, sampling and chart
							// intervals are all set to it, and both option controls are updated
							// with 1000 and the new minimum as bounds. If it is above 1000, only
							// an error is shown and no interval changes. This branch does not call
							// WriteXmlSystemFile.
							if (full <= 1000)
							{
								Public.XmlSystemInfo.TestInfo.MinimumInterval = full;
								Public.XmlSystemInfo.TestInfo.DataSamplingInterval = full;
								Public.XmlSystemInfo.TestInfo.ChartUpdateInterval = full;
								mSetNumericUpDownValue(numericUpDownOptionTestDataSamplingInterval, Public.XmlSystemInfo.TestInfo.DataSamplingInterval, 1000, Public.XmlSystemInfo.TestInfo.MinimumInterval);
								mSetNumericUpDownValue(numericUpDownOptionTestChartUpdateInterval, Public.XmlSystemInfo.TestInfo.ChartUpdateInterval, 1000, Public.XmlSystemInfo.TestInfo.MinimumInterval);
								Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0016") + " : " + Convert.ToString(full),
													  Localize.GetResourceString("Ctr Text 0006"),
													  MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								// エラー
								Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0017"),
													  Localize.GetResourceString("Ctr Text 0006"),
													  MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						else
						{
							// エラー
							Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0017"),
												  Localize.GetResourceString("Ctr Text 0006"),
												  MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				else if ((Control)sender == buttonDeviceChannelEditPowerSupply)
				{
					// This uses the device tab's current combo selections, not the saved settings,
					// so a selection can be tried before it is saved. Only for PU is the interface
					// index remapped: index 1 becomes Interface.GP_IB and index 2 is passed as 2.
					// Other series pass the raw index.
					int interfaceValue = comboBoxDevicePowerSupplyInterface.SelectedIndex;
					if (comboBoxDevicePowerSupplySeries.SelectedIndex == (int)TablePowerSupply.PowerSupplySeries.PU)
					{
						// GP-IBのみ
						if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 1)
						{
							interfaceValue =(int)Public.Interface.GP_IB;
						}
							// RS-232Cのみ
						else if (comboBoxDevicePowerSupplyInterface.SelectedIndex == 2)
						{
							interfaceValue = 2;
						}
					}
	
					// デバイスを初期化する
					returnValue = m_ControlDevice.DeviceOpen(	0,
																comboBoxDevicePowerSupplySeries.SelectedIndex,
																comboBoxDevicePowerSupplyModel.SelectedIndex,
																interfaceValue,
																(int)numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value);
					// Any return value other than -1 counts as success. It shows the success
					// message and, through returnValue, triggers the enabled state refresh and
					// StopTest after the branch chain.
					if (returnValue != -1)
					{
						// メッセージ
						Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0013"),
											Localize.GetResourceString("Ctr Text 0004"),
											MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						// エラー
						Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012"),
											Localize.GetResourceString("Ctr Text 0004"),
											MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if ((Control)sender == buttonDeviceChannelEditElectronicLoad)
				{
					// This mirrors the power supply branch. Here DeviceOpen gets 1 as its first
					// argument where that branch passes 0. For LW, index 1 becomes Interface.GP_IB
					// and index 2 Interface.RS232C; other series pass the raw index.
					int interfaceValue = comboBoxDeviceElectronicLoadInterface.SelectedIndex;
					if (comboBoxDeviceElectronicLoadSeries.SelectedIndex == (int)TableElectronicLoad.ElectronicLoadSeries.LW)
					{
						// GP-IBのみ
						if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 1)
						{
							interfaceValue =(int)Public.Interface.GP_IB;
						}
							// RS-232Cのみ
						else if (comboBoxDeviceElectronicLoadInterface.SelectedIndex == 2)
						{
							interfaceValue =(int)Public.Interface.RS232C;
						}
					}

					// デバイスを初期化する
					returnValue = m_ControlDevice.DeviceOpen(	1,
																comboBoxDeviceElectronicLoadSeries.SelectedIndex,
																comboBoxDeviceElectronicLoadModel.SelectedIndex,
																interfaceValue,
																(int)numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value);
					// The return value checked here is also the one read after the branches, so a
					// failed open skips StopTest.
					if (returnValue != -1)
					{
						// メッセージ
						Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0013"),
												Localize.GetResourceString("Ctr Text 0004"),
												MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						// エラー
						Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0012"),
													Localize.GetResourceString("Ctr Text 0004"),
													MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// This is reached only after a DeviceOpen call that did not return -1, because
				// every other branch leaves returnValue at -1.
				if (returnValue != -1)
				{
					// 使用可能なコントロールかを判断する
					mSetEnableDevice();
					mSetEnableDeviceChannel();
					// 計測を終了する
					m_ControlDevice.StopTest();
				}
			}
			catch (Exception ex)
			{
				// エラーメッセージ
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// 不要になったメモリ空間を開放する
				GC.Collect();
				// Both GC calls run after every click, including validation returns and caught
				// exceptions, because they sit in finally.
				GC.WaitForPendingFinalizers();

				// カーソル表示を元に戻す
				this.Cursor = Cursors.Default;
			}
		}

		#region "テーブルのセルのイベント"
		// セルのダブルクリック
		private void dataGridViewDevice_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Double-clicking a grid row has the same effect as the read button: it loads the
			// row's channel into the editor. The disabled check runs before the wait cursor is
			// set, but finally still resets the cursor to Default.
			try
			{
				// 使用可能なコントロール？
				if (((Control)sender).Enabled == false)
				{
					// 処理を終わる
					return;
				}
				// カーソル表示を砂時計にする
				this.Cursor = Cursors.WaitCursor;

				// Only the device channel table is handled. Any other sender just falls through to
				// the enabled state refresh.
				if ((Control)sender == dataGridViewDeviceChannelTable)
				{
					if (dataGridViewDeviceChannelTable.CurrentCell != null)
					{
						// テーブルが選択されているか？
						int channelCounter = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
						// 選択されているテーブルのデータを表示する
						mDisplayDataDeviceChannel(channelCounter);
					}
				}

				// 使用可能なコントロールかを判断する
				mSetEnableDevice();
				// Enabled states are refreshed after every enabled double click, even when no cell
				// is current.
				mSetEnableDeviceChannel();
			}
			catch (Exception ex)
			{
				// エラーメッセージ
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// 不要になったメモリ空間を開放する
				GC.Collect();
				// As in the button handler, collection runs in finally after every double click.
				GC.WaitForPendingFinalizers();

				// カーソル表示を元に戻す
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// A single click only refreshes the enabled state of the device and channel controls.
		/// Unlike the double-click handler, it loads no channel data, and its finally resets only
		/// the cursor, with no garbage collection.
		/// </summary>
		private void dataGridViewDevice_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				// 使用可能なコントロール？
				if (((Control)sender).Enabled == false)
				{
					// 処理を終わる
					return;
				}
				// カーソル表示を砂時計にする
				this.Cursor = Cursors.WaitCursor;

				// Only clicks from the device channel table reach the ChannelNo lookup. The
				// enabled state refresh below runs for any enabled sender.
				if ((Control)sender == dataGridViewDeviceChannelTable)
				{
					if (dataGridViewDeviceChannelTable.CurrentCell != null)
					{
						// テーブルが選択されているか？
						int channelCounter = Convert.ToInt32(dataGridViewDeviceChannelTable["ChannelNo", dataGridViewDeviceChannelTable.CurrentCell.RowIndex].Value);
					}
				}

				// 使用可能なコントロールかを判断する
				mSetEnableDevice();
				// This runs after every enabled click, so the channel buttons follow the current
				// selection even when no cell is current.
				mSetEnableDeviceChannel();
			}
			catch (Exception ex)
			{
				// エラーメッセージ
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// カーソル表示を元に戻す
				this.Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
