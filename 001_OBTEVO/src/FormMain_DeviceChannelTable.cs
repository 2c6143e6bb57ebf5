/*
 * Builds and fills a read-only grid of device channels, each pairing a power supply and an
 * electronic load by PC address and channel, and maintains the m_CsvChannelInfo array behind it.
 * mInitGuiDeviceChannelTable creates the six columns, and mDisplayDataDeviceChannelTable rebuilds
 * the rows from a given array while keeping the selected row when it still exists.
 * mDisplayDataDeviceChannel copies one entry into the edit controls, and mCheckDataDeviceChannel
 * validates those controls against the system settings and the other stored entries.
 * mInsertDataDeviceChannel and mDeleteDataDeviceChannel resize the array and renumber ChannelNo
 * from 1, so ChannelNo always equals index + 1, which the ChannelNo - 1 lookups rely on. Every
 * method reports exceptions in a message box instead of rethrowing, and forces a garbage
 * collection on exit.
 */
using System;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.NI4882;

namespace OBTEVO
{
    /// <summary>
    /// 計測系フォーム
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 機器チャネルテーブルの初期化
        /// </summary>
        private void mInitGuiDeviceChannelTable()
        {
            try
            {
                // Clearing both columns and rows lets this method run again without adding a
                // second set of six columns.
                dataGridViewDeviceChannelTable.Columns.Clear();
                dataGridViewDeviceChannelTable.Rows.Clear();
                // Whole-row, single selection with no user editing, adding or deleting: rows only
                // change through mDisplayDataDeviceChannelTable.
                dataGridViewDeviceChannelTable.RowHeadersVisible = false;
                dataGridViewDeviceChannelTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dataGridViewDeviceChannelTable.MultiSelect = false;
                dataGridViewDeviceChannelTable.ReadOnly = true;
                dataGridViewDeviceChannelTable.ScrollBars = ScrollBars.Vertical;
                dataGridViewDeviceChannelTable.AllowUserToAddRows = false;
                dataGridViewDeviceChannelTable.AllowUserToDeleteRows = false;
                dataGridViewDeviceChannelTable.AllowUserToResizeRows = false;

                {
                    // Each block sets up one column; its Name is the key the display method uses
                    // in dataGridViewDeviceChannelTable["ChannelNo", i], so a rename must be made
                    // in both places. Fill weights total 640 (50 + 190 + 4 × 100), so this column
                    // gets about 7.8% of the width, the name about 29.7% and each address or
                    // channel column about 15.6%.
                    var withBlock = new DataGridViewTextBoxColumn();
                    withBlock.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.Name = "ChannelNo";
                    withBlock.SortMode = DataGridViewColumnSortMode.NotSortable;
                    withBlock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    withBlock.FillWeight = 50f;
                    withBlock.ReadOnly = true;
                    withBlock.DefaultCellStyle.BackColor = SystemColors.Control;
                    withBlock.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // The "00" format pads to two digits: 3 shows as "03", 12 as "12", and 123
                    // stays "123".
                    withBlock.DefaultCellStyle.Format = "00";
                    // The Int32 value type matters because a numeric format such as "00" only
                    // applies to numeric cell values, not to strings.
                    withBlock.ValueType = Type.GetType("System.Int32");
                    dataGridViewDeviceChannelTable.Columns.Add(withBlock);
                }

                {
                    // The name column is text, so it has no Format and keeps the grid's default
                    // back color instead of the Control color used by the numeric columns.
                    var withBlock = new DataGridViewTextBoxColumn();
                    withBlock.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.Name = "ChannelName";
                    withBlock.SortMode = DataGridViewColumnSortMode.NotSortable;
                    withBlock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    withBlock.FillWeight = 190f;
                    withBlock.ReadOnly = true;
                    withBlock.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.ValueType = Type.GetType("System.String");
                    dataGridViewDeviceChannelTable.Columns.Add(withBlock);
                }

                {
                    // The four device columns repeat the ChannelNo settings with weight 100 each,
                    // so zero-padding and the Control back color apply to all of them.
                    var withBlock = new DataGridViewTextBoxColumn();
                    withBlock.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.Name = "PowerSupplyPcAddress";
                    withBlock.SortMode = DataGridViewColumnSortMode.NotSortable;
                    withBlock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    withBlock.FillWeight = 100f;
                    withBlock.ReadOnly = true;
                    withBlock.DefaultCellStyle.BackColor = SystemColors.Control;
                    withBlock.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.DefaultCellStyle.Format = "00";
                    withBlock.ValueType = Type.GetType("System.Int32");
                    dataGridViewDeviceChannelTable.Columns.Add(withBlock);
                }

                {
                    var withBlock = new DataGridViewTextBoxColumn();
                    withBlock.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.Name = "PowerSupplyChannel";
                    withBlock.SortMode = DataGridViewColumnSortMode.NotSortable;
                    withBlock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    withBlock.FillWeight = 100f;
                    withBlock.ReadOnly = true;
                    withBlock.DefaultCellStyle.BackColor = SystemColors.Control;
                    withBlock.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.DefaultCellStyle.Format = "00";
                    withBlock.ValueType = Type.GetType("System.Int32");
                    dataGridViewDeviceChannelTable.Columns.Add(withBlock);
                }

                {
                    var withBlock = new DataGridViewTextBoxColumn();
                    withBlock.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.Name = "ElectronicLoadPcAddress";
                    withBlock.SortMode = DataGridViewColumnSortMode.NotSortable;
                    withBlock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    withBlock.FillWeight = 100f;
                    withBlock.ReadOnly = true;
                    withBlock.DefaultCellStyle.BackColor = SystemColors.Control;
                    withBlock.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.DefaultCellStyle.Format = "00";
                    withBlock.ValueType = Type.GetType("System.Int32");
                    dataGridViewDeviceChannelTable.Columns.Add(withBlock);
                }

                {
                    var withBlock = new DataGridViewTextBoxColumn();
                    withBlock.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.Name = "ElectronicLoadChannel";
                    withBlock.SortMode = DataGridViewColumnSortMode.NotSortable;
                    withBlock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    withBlock.FillWeight = 100f;
                    withBlock.ReadOnly = true;
                    withBlock.DefaultCellStyle.BackColor = SystemColors.Control;
                    withBlock.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.DefaultCellStyle.Format = "00";
                    withBlock.ValueType = Type.GetType("System.Int32");
                    dataGridViewDeviceChannelTable.Columns.Add(withBlock);
                }

                // Clearing the current cell leaves no row selected. The next display call then
                // starts with RowIndex -1.
                dataGridViewDeviceChannelTable.CurrentCell = null;
            }
            catch (Exception ex)
            {
                // The message box title is the full type name plus the method name, for example
                // "OBTEVO.FormMain.mInitGuiDeviceChannelTable". Nothing is rethrown, so the caller
                // carries on with whatever columns were added before the failure.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // This runs on every exit path, including after an exception, and blocks until
                // pending finalizers finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 機器チャネルテーブルへのデータの表示
        /// </summary>
        /// <param name="CsvChannelInfo">機器チャネル情報</param>
        private void mDisplayDataDeviceChannelTable(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            try
            {
                // The selected row is captured before Rows.Clear, which removes the current cell.
                // The value -1 means no row was selected.
                int RowIndex = -1;
                if (dataGridViewDeviceChannelTable.CurrentCell != null)
                {
                    RowIndex = dataGridViewDeviceChannelTable.CurrentCell.RowIndex;
                }
                // Rows are recreated rather than reused, so the gray styling from an earlier call
                // does not carry over to cells whose value is now non-zero.
                dataGridViewDeviceChannelTable.Rows.Clear();

                // A null array leaves the grid empty, and the selection is then cleared below.
                if (CsvChannelInfo != null)
                {
                    for (int i = 0; i < CsvChannelInfo.Length; i++)
                    {
                        // Row i is always the row just added, because the grid was emptied and
                        // AllowUserToAddRows is off, so there is no trailing new-row placeholder.
                        dataGridViewDeviceChannelTable.Rows.Add();

                        dataGridViewDeviceChannelTable["ChannelNo", i].Value = CsvChannelInfo[i].ChannelNo;

                        // The name is encoded to UTF-16 bytes and decoded back; for well-formed
                        // text the result equals the stored string. A null name makes GetBytes
                        // throw, which ends the loop in the catch with only the earlier rows
                        // filled.
                        dataGridViewDeviceChannelTable["ChannelName", i].Value = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(CsvChannelInfo[i].ChannelName));

                        dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Value = CsvChannelInfo[i].PowerSupplyPcAddress;
                        // Zero is stored and shown as "00", but drawn light gray on gray. Zero is
                        // the value mCheckDataDeviceChannel refuses when the device series is
                        // configured.
                        if (CsvChannelInfo[i].PowerSupplyPcAddress == 0)
                        {
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Style.ForeColor = Color.LightGray;
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Style.BackColor = Color.Gray;
                        }

                        dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Value = CsvChannelInfo[i].PowerSupplyChannel;
                        if (CsvChannelInfo[i].PowerSupplyChannel == 0)
                        {
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Style.ForeColor = Color.LightGray;
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Style.BackColor = Color.Gray;
                        }

                        // The electronic load address and channel follow the same zero-graying
                        // rule as the power supply columns.
                        dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Value = CsvChannelInfo[i].ElectronicLoadPcAddress;
                        if (CsvChannelInfo[i].ElectronicLoadPcAddress == 0)
                        {
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Style.ForeColor = Color.LightGray;
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Style.BackColor = Color.Gray;
                        }

                        dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Value = CsvChannelInfo[i].ElectronicLoadChannel;
                        if (CsvChannelInfo[i].ElectronicLoadChannel == 0)
                        {
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Style.ForeColor = Color.LightGray;
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Style.BackColor = Color.Gray;
                        }
                    }
                }

                // The old selection is restored only if that row still exists. For example, if row
                // 5 was selected and the new array has 3 entries, the selection is cleared. Column
                // 0 is enough, because FullRowSelect highlights the whole row.
                if ((RowIndex != -1 && RowIndex < dataGridViewDeviceChannelTable.RowCount))
                {
                    dataGridViewDeviceChannelTable.CurrentCell = dataGridViewDeviceChannelTable[0, RowIndex];
                }
                else
                {
                    dataGridViewDeviceChannelTable.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 指定した機器チャネルデータの編集画面への表示
        /// </summary>
        /// <param name="ChannelNo">機器チャネル番号</param>
        private void mDisplayDataDeviceChannel(int ChannelNo)
        {
            // ChannelNo is 1-based, so channel 3 reads index 2. A value of 0, one past the array
            // end, or a null array throws into the catch, leaving the controls partly filled. The
            // stored channel number is used directly as the combo SelectedIndex, and setting an
            // up-down Value outside its Minimum..Maximum also throws.
            try
            {
                // チャネル名称
                textBoxDeviceChannelEditChannelName.Text = m_CsvChannelInfo[ChannelNo - 1].ChannelName;

                // 電源PCアドレス
                numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value = Convert.ToDecimal(m_CsvChannelInfo[ChannelNo - 1].PowerSupplyPcAddress);
                // The IP address text is copied exactly as stored. mCheckDataDeviceChannel never
                // examines it, unlike the PC address and channel.
                textBoxDeviceChannelEditPowerSupplyIpAddress.Text = m_CsvChannelInfo[ChannelNo - 1].PowerSupplyIpAddress;
                // 電源チャネル
                comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex = m_CsvChannelInfo[ChannelNo - 1].PowerSupplyChannel;

                // 電子負荷PCアドレス
                numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value = Convert.ToDecimal(m_CsvChannelInfo[ChannelNo - 1].ElectronicLoadPcAddress);
                textBoxDeviceChannelEditElectronicLoadIpAddress.Text = m_CsvChannelInfo[ChannelNo - 1].ElectronicLoadIpAddress;
                // 電子負荷チャネル
                comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex = m_CsvChannelInfo[ChannelNo - 1].ElectronicLoadChannel;

            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 指定した機器チャネルデータのエラーチェック
        /// </summary>
        /// <param name="ChannelNo">機器チャネル番号</param>
        private bool mCheckDataDeviceChannel(int ChannelNo)
        {
            try
            {
                // All five labels are reset to the normal color first, so a red mark from an
                // earlier failed check disappears. Because each failing check returns at once, at
                // most one problem is reported per call.
                labelDeviceChannelEditChannelName.ForeColor = SystemColors.ControlText;
                labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = SystemColors.ControlText;
                labelDeviceChannelEditPowerSupplyChannel.ForeColor = SystemColors.ControlText;
                labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = SystemColors.ControlText;
                labelDeviceChannelEditElectronicLoadChannel.ForeColor = SystemColors.ControlText;

                // チャネル名称
                if (textBoxDeviceChannelEditChannelName.Text.Trim() == "")
                {
                    // A name that is empty or only whitespace fails. Its label turns red, a
                    // message is shown made of a localized resource text and the field's localized
                    // caption, and focus moves to the text box.
                    labelDeviceChannelEditChannelName.ForeColor = Color.Red;
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0010") + "\r\n\n " + Localize.GetResourceString("Ctr Text ChannelName"), groupBoxDeviceChannelEdit.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    textBoxDeviceChannelEditChannelName.Focus();
                    return false;
                }

                // 電源PCアドレス
                // 電源チャネル
                if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
                {
                    // These checks run only when a power supply series other than None is set in
                    // the system settings; with None, the address and channel are not checked. PC
                    // address 0 is refused.
                    if (Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value) == 0)
                    {
                        labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = Color.Red;
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0010") + "\r\n\n " + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditPowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        numericUpDownDeviceChannelEditPowerSupplyPcAddress.Focus();
                        return false;
                    }

                    // Both -1 (nothing selected) and index 0 fail, so a valid channel starts at
                    // item 1. This matches the table, where 0 is drawn grayed.
                    if (comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == -1
                        || comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == 0)
                    {
                        labelDeviceChannelEditPowerSupplyChannel.ForeColor = Color.Red;
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0010") + "\r\n\n " + Localize.GetResourceString("Ctr Text Channel"), groupBoxDeviceChannelEditPowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        comboBoxDeviceChannelEditPowerSupplyChannel.Focus();
                        return false;
                    }
                }

                // 電子負荷PCアドレス
                // 電子負荷チャネル
                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                {
                    // The same two checks apply to the electronic load, controlled by its own
                    // series setting.
                    if (Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value) == 0)
                    {
                        labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = Color.Red;
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0010") + "\r\n\n " + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        numericUpDownDeviceChannelEditElectronicLoadPcAddress.Focus();
                        return false;
                    }

                    if (comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == -1
                        || comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == 0)
                    {
                        labelDeviceChannelEditElectronicLoadChannel.ForeColor = Color.Red;
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0010") + "\r\n\n " + Localize.GetResourceString("Ctr Text Channel"), groupBoxDeviceChannelEditElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        comboBoxDeviceChannelEditElectronicLoadChannel.Focus();
                        return false;
                    }
                }

                // 電源PCアドレス
                // 電子負荷PCアドレス
                if ((Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries
                            != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
                        && (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries
                            != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)))
                {
                    // When both devices are configured, their PC addresses must differ. For
                    // example, power supply 5 with load 5 fails and turns both address labels red.
                    if (Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value) == Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value))
                    {
                        labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = Color.Red;
                        labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = Color.Red;
                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0009") + "\r\n\n " + Localize.GetResourceString("Ctr Text PCAddress"), Localize.GetResourceString("Msg Title 0002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        numericUpDownDeviceChannelEditPowerSupplyPcAddress.Focus();
                        return false;
                    }
                }

                // Every other stored entry is compared; the entry whose ChannelNo matches the one
                // being edited is skipped, so a channel does not collide with its own saved
                // values. The address and channel pair must be unique per device type. For
                // example, editing channel 2 with power supply address 5, channel 1 fails if
                // channel 4 already stores 5/1, while 5/2 passes.
                if (m_CsvChannelInfo != null)
                {
                    for (int i = 0; i < m_CsvChannelInfo.Length; i++)
                    {
                        if (m_CsvChannelInfo[i].ChannelNo != ChannelNo)
                        {
                            // 電源PCアドレス
                            // 電源チャネル
                            if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None))
                            {
                                // A conflict needs both the address and the channel to match, but
                                // only the address label is marked and focused.
                                if (Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value) == m_CsvChannelInfo[i].PowerSupplyPcAddress && comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == m_CsvChannelInfo[i].PowerSupplyChannel)
                                {
                                    labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = Color.Red;
                                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0009") + "\r\n\n " + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditPowerSupply.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Focus();
                                    return false;
                                }
                            }

                            // 電子負荷PCアドレス
                            // 電子負荷チャネル
                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None))
                            {
                                // For each entry, the power supply pair is tested before the load
                                // pair, so the first conflicting entry in array order decides
                                // which message appears.
                                if (Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value) == m_CsvChannelInfo[i].ElectronicLoadPcAddress && comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == m_CsvChannelInfo[i].ElectronicLoadChannel)
                                {
                                    labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = Color.Red;
                                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0009") + "\r\n\n " + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditElectronicLoad.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // Reaching this point means every check passed. The method only reads the controls
                // and m_CsvChannelInfo and writes nothing to the array.
                return true;
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Any exception during checking counts as a failed check.
                return false;
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 機器チャネル情報の追加
        /// </summary>
        private void mInsertDataDeviceChannel(int ChannelNo)
        {
            try
            {
                // A positive ChannelNo inserts a blank entry right after channel ChannelNo. With 4
                // entries and ChannelNo 2, indices 0–1 stay in place, index 2 is the new default
                // entry, and old indices 2–3 move to 3–4. ChannelNo must not exceed the array
                // length; otherwise Array.Copy throws into the catch and the array is left
                // unchanged.
                if (ChannelNo > 0)
                {
                    // 挿入行以前のデータ
                    var CsvChannelInfoTmp = new CsvChannel.CSV_CHANNEL_INFO[m_CsvChannelInfo.Length + 1];
                    Array.Copy(m_CsvChannelInfo, 0, CsvChannelInfoTmp, 0, ChannelNo);

                    // 挿入行以降のデータ
                    Array.Copy(m_CsvChannelInfo, ChannelNo, CsvChannelInfoTmp, ChannelNo + 1, m_CsvChannelInfo.Length - ChannelNo);

                    // The enlarged contents from the temporary array end up in a fresh array of
                    // the same length, which becomes the new m_CsvChannelInfo.
                    m_CsvChannelInfo = null;
                    m_CsvChannelInfo = new CsvChannel.CSV_CHANNEL_INFO[CsvChannelInfoTmp.Length];
                    Array.Copy(CsvChannelInfoTmp, m_CsvChannelInfo, CsvChannelInfoTmp.Length);
                }
                else
                {
                    // Zero or a negative ChannelNo replaces the whole array with a single default
                    // entry, so any existing entries are dropped.
                    m_CsvChannelInfo = new CsvChannel.CSV_CHANNEL_INFO[1];
                }

                if (m_CsvChannelInfo != null)
                {
                    // Renumbering makes ChannelNo equal index + 1 again. In the example above, the
                    // inserted entry becomes channel 3. Insert does not refresh the grid;
                    // mDisplayDataDeviceChannelTable has to be called to show the change.
                    for (int i = 0; i < m_CsvChannelInfo.Length; i++)
                    {
                        m_CsvChannelInfo[i].ChannelNo = i + 1;

                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 機器チャネル情報の削除
        /// </summary>
        private void mDeleteDataDeviceChannel(int ChannelNo)
        {
            try
            {
                // 削除行以前のデータ
                var CsvChannelInfoTmp = new CsvChannel.CSV_CHANNEL_INFO[m_CsvChannelInfo.Length - 1];
                Array.Copy(m_CsvChannelInfo, 0, CsvChannelInfoTmp, 0, ChannelNo - 1);
                // 削除行以降のデータ
                Array.Copy(m_CsvChannelInfo, ChannelNo, CsvChannelInfoTmp, ChannelNo - 1, m_CsvChannelInfo.Length - ChannelNo);

                m_CsvChannelInfo = null;
                m_CsvChannelInfo = new CsvChannel.CSV_CHANNEL_INFO[CsvChannelInfoTmp.Length];
                Array.Copy(CsvChannelInfoTmp, m_CsvChannelInfo, CsvChannelInfoTmp.Length);

                if (m_CsvChannelInfo != null)
                {
                    // Renumbering closes the gap, so the example becomes channels 1–4. As with
                    // insert, the grid is not updated here.
                    for (int i = 0; i < m_CsvChannelInfo.Length; i++)
                    {
                        m_CsvChannelInfo[i].ChannelNo = i + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
