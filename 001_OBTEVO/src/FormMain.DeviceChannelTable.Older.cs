/*
 * Shows and edits the list of connected channels, each pairing a power supply and an electronic
 * load by PC address and channel. All of it works on the shared m_CsvChannelInfo array, where an
 * entry's ChannelNo is always its index plus one. mInitGuiDeviceChannelTable must run before
 * mDisplayDataDeviceChannelTable, because the display code finds cells by the column names the
 * init code creates. mDisplayDataDeviceChannel copies one entry into the edit controls,
 * mCheckDataDeviceChannel checks the edited values against device settings and the other entries,
 * and the insert and delete methods resize the array and renumber it. Each method catches any
 * exception, shows it in a message box titled with the class and method name, and forces a garbage
 * collection in its finally block.
 */
namespace OBTEVO {
	using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Xml.Serialization;
    using System.Data.SqlTypes;
    using NationalInstruments.NI4882;
    using System.Management;
    using 
        System.Runtime.InteropServices;

    public partial class FormMain : System.Windows.Forms.Form, IDisposable {

        //#---------------------------------------------------------------------
        //# 接続チャンネル テーブルイニシャル
        //# 
        private void mInitGuiDeviceChannelTable() {
            // Resets the grid to an empty, read-only, single-row-select table, then adds six text
            // columns. No header text is set here; only the column Name is assigned.
            try {
                //--------------------
                //  テーブル初期化
                dataGridViewDeviceChannelTable.Columns.Clear();
                // Columns and rows are both cleared, so calling this method again rebuilds the
                // grid from nothing instead of adding duplicate columns.
                dataGridViewDeviceChannelTable.Rows.Clear();

                dataGridViewDeviceChannelTable.RowHeadersVisible = false;
                // One whole row is selected at a time. mDisplayDataDeviceChannelTable reads
                // CurrentCell.RowIndex to restore this selection after it rebuilds the rows.
                dataGridViewDeviceChannelTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dataGridViewDeviceChannelTable.MultiSelect = false;
                // No cell can be edited in the grid itself. Values are changed through the
                // separate edit controls that mDisplayDataDeviceChannel fills.
                dataGridViewDeviceChannelTable.ReadOnly = true;
                dataGridViewDeviceChannelTable.ScrollBars = ScrollBars.Vertical;
                // With the new-row placeholder disabled, the grid holds only the rows added in
                // code, so row index i in the display method is always array index i.
                dataGridViewDeviceChannelTable.AllowUserToAddRows = false;
                dataGridViewDeviceChannelTable.AllowUserToDeleteRows = false;
                dataGridViewDeviceChannelTable.AllowUserToResizeRows = false;

                //--------------------
                //  テーブルスキーマ
                {
                    // All six columns use Fill mode, so their widths share the grid width in
                    // proportion to FillWeight. The weights sum to 640 (50 + 190 + 4 × 100), so
                    // ChannelNo gets about 7.8%, ChannelName about 29.7%, and each address or
                    // channel column about 15.6%.
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // This Name is the key used by the string indexers in
                    // mDisplayDataDeviceChannelTable. Renaming a column here without changing
                    // those lookups makes the display method throw.
                    s.Name = "ChannelNo";
                    // Sorting is turned off, so the rows stay in the order of the array passed to
                    // the display method.
                    s.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    s.FillWeight = 50;
                    dataGridViewDeviceChannelTable.Columns.Add(s);
                }
                {
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    s.Name = "ChannelName";
                    s.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    s.FillWeight = 190;
                    dataGridViewDeviceChannelTable.Columns.Add(s);
                }
                {
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    s.Name = "PowerSupplyPcAddress";
                    s.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    s.FillWeight = 100;
                    dataGridViewDeviceChannelTable.Columns.Add(s);
                }
                {
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    s.Name = "PowerSupplyChannel";
                    s.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    s.FillWeight = 100;
                    dataGridViewDeviceChannelTable.Columns.Add(s);
                }
                {
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    s.Name = "ElectronicLoadPcAddress";
                    s.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    s.FillWeight = 100;
                    dataGridViewDeviceChannelTable.Columns.Add(s);
                }
                {
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    s.Name = "ElectronicLoadChannel";
                    s.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    s.FillWeight = 100;
                    dataGridViewDeviceChannelTable.Columns.Add(s);
                }

                //--------------------
                //
                dataGridViewDeviceChannelTable.CurrentCell = null;
            } catch (Exception ex) {
                // The error is reported and swallowed, so the caller carries on with whatever part
                // of the grid was already built. The caption is the full class name plus the
                // method name.
                Public.MessageBoxShow(
                    ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            } finally {
                //--------------------
                GC.Collect();
                // Runs on every exit, including after an error: a full collection followed by a
                // wait for finalizers.
                GC.WaitForPendingFinalizers();
            }
        }
        //#---------------------------------------------------------------------
        //# 接続チャンネル テーブル 表示
        //# 
        private void mDisplayDataDeviceChannelTable(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo) {
            // Rebuilds every row from the given array while keeping the selected row position
            // where possible. A null array leaves the grid empty.
            try {
                //--------------------
                //
                int RowIndex = -1;
                // With nothing selected, CurrentCell is null and RowIndex stays at -1, so no
                // selection is restored later.
                if (dataGridViewDeviceChannelTable.CurrentCell != null) {
                    RowIndex = dataGridViewDeviceChannelTable.CurrentCell.RowIndex;
                }

                //--------------------
                //  ロウクリア
                dataGridViewDeviceChannelTable.Rows.Clear();

                //--------------------
                //
                if (CsvChannelInfo != null) {
                    // One row is written per array entry, so row i shows entry i.
                    for (int i = 0; i < CsvChannelInfo.Length; i++) {
                        // The rows were just cleared and the placeholder row is off, so the row
                        // added here always gets index i.
                        dataGridViewDeviceChannelTable.Rows.Add();

                        {
                            // Cells are also marked read-only one by one, even though the whole
                            // grid is already read-only.
                            dataGridViewDeviceChannelTable["ChannelNo", i].ReadOnly = true;
                            // Only the channel number column gets the system Control back color,
                            // which sets it apart from the data columns.
                            dataGridViewDeviceChannelTable["ChannelNo", i].Style.BackColor = System.Drawing.SystemColors.Control;
                            dataGridViewDeviceChannelTable["ChannelNo", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            // The Int32 value type and the "00" format pad numbers to at least two
                            // digits. For example, 3 shows as "03", 12 as "12" and 123 as "123".
                            dataGridViewDeviceChannelTable["ChannelNo", i].ValueType = System.Type.GetType("System.Int32");
                            dataGridViewDeviceChannelTable["ChannelNo", i].Style.Format = "00";
                            dataGridViewDeviceChannelTable["ChannelNo", i].Value = CsvChannelInfo[i].ChannelNo;
                        }
                        {
                            dataGridViewDeviceChannelTable["ChannelName", i].ReadOnly = true;
                            dataGridViewDeviceChannelTable["ChannelName", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewDeviceChannelTable["ChannelName", i].ValueType = System.Type.GetType("System.String");
                            dataGridViewDeviceChannelTable["ChannelName", i].Value = CsvChannelInfo[i].ChannelName;
                        }
                        {
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].ReadOnly = true;
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].ValueType = System.Type.GetType("System.Int32");
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Style.Format = "00";
                            dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Value = CsvChannelInfo[i].PowerSupplyPcAddress;

                            // A zero address is drawn light gray on gray. mCheckDataDeviceChannel
                            // rejects a zero PC address whenever a power supply series is
                            // configured.
                            if (CsvChannelInfo[i].PowerSupplyPcAddress == 0) {
                                dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Style.ForeColor = Color.LightGray;
                                dataGridViewDeviceChannelTable["PowerSupplyPcAddress", i].Style.BackColor = Color.Gray;
                            }
                        }
                        {
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].ReadOnly = true;
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].ValueType = System.Type.GetType("System.Int32");
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Style.Format = "00";
                            dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Value = CsvChannelInfo[i].PowerSupplyChannel;

                            // A zero channel is dimmed the same way. It matches combo box index 0,
                            // which the check method rejects as no channel chosen.
                            if (CsvChannelInfo[i].PowerSupplyChannel == 0) {
                                dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Style.ForeColor = Color.LightGray;
                                dataGridViewDeviceChannelTable["PowerSupplyChannel", i].Style.BackColor = Color.Gray;
                            }
                        }
                        {
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].ReadOnly = true;
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].ValueType = System.Type.GetType("System.Int32");
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Style.Format = "00";
                            dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Value = CsvChannelInfo[i].ElectronicLoadPcAddress;

                            // Same zero-value dimming as the power supply address, here for the
                            // electronic load address.
                            if (CsvChannelInfo[i].ElectronicLoadPcAddress == 0) {
                                dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Style.ForeColor = Color.LightGray;
                                dataGridViewDeviceChannelTable["ElectronicLoadPcAddress", i].Style.BackColor = Color.Gray;
                            }
                        }
                        {
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].ReadOnly = true;
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].ValueType = System.Type.GetType("System.Int32");
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Style.Format = "00";
                            dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Value = CsvChannelInfo[i].ElectronicLoadChannel;

                            // Same zero-value dimming for the electronic load channel.
                            if (CsvChannelInfo[i].ElectronicLoadChannel == 0) {
                                dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Style.ForeColor = Color.LightGray;
                                dataGridViewDeviceChannelTable["ElectronicLoadChannel", i].Style.BackColor = Color.Gray;
                            }
                        }
                    }
                }

                //--------------------
                //
                if (RowIndex != -1 && RowIndex < dataGridViewDeviceChannelTable.RowCount) {
                    // The selection goes back to the first cell of the same row index, but only if
                    // that row still exists. For example, if row 5 was selected and the new array
                    // has 3 entries, 5 is not below 3, so the selection is cleared.
                    dataGridViewDeviceChannelTable.CurrentCell = dataGridViewDeviceChannelTable[0, RowIndex];
                } else {
                    // Clearing CurrentCell leaves no row highlighted after a rebuild that emptied
                    // the grid or shortened it past the old selection.
                    dataGridViewDeviceChannelTable.CurrentCell = null;
                }
            } catch (Exception ex) {
                Public.MessageBoxShow(
                    ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            } finally {
                //--------------------
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        //#---------------------------------------------------------------------
        //# 接続チャンネル データ 表示
        //# 
        private void mDisplayDataDeviceChannel(int ChannelNo) {
            // ChannelNo is 1-based, so channel 1 reads m_CsvChannelInfo[0]. A null array or an
            // out-of-range number throws on the first assignment. The exception is caught and
            // shown, and the edit controls are left as they were.
            try {
                //--------------------
                //
                textBoxDeviceChannelEditChannelName.Text = m_CsvChannelInfo[ChannelNo - 1].ChannelName;
                // NumericUpDown throws ArgumentOutOfRangeException if the value is outside its
                // Minimum–Maximum range. That error is caught, and the fields after this line are
                // not filled.
                numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value = Convert.ToDecimal(m_CsvChannelInfo[ChannelNo - 1].PowerSupplyPcAddress);
                // The IP address fields are only shown here; mCheckDataDeviceChannel never checks
                // them.
                textBoxDeviceChannelEditPowerSupplyIpAddress.Text = m_CsvChannelInfo[ChannelNo - 1].PowerSupplyIpAddress;
                // The stored channel number is used directly as the combo box index, so channel 0
                // selects the first item, which the check treats as no selection.
                comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex = m_CsvChannelInfo[ChannelNo - 1].PowerSupplyChannel;
                numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value = Convert.ToDecimal(m_CsvChannelInfo[ChannelNo - 1].ElectronicLoadPcAddress);
                textBoxDeviceChannelEditElectronicLoadIpAddress.Text = m_CsvChannelInfo[ChannelNo - 1].ElectronicLoadIpAddress;
                comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex = m_CsvChannelInfo[ChannelNo - 1].ElectronicLoadChannel;
            } catch (Exception ex) {
                Public.MessageBoxShow(
                    ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            } finally {
                //--------------------
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        //#---------------------------------------------------------------------
        //# 接続チャンネル データ 存在チェック
        //# 
        private bool mCheckDataDeviceChannel(int ChannelNo) {
            // Returns true only when every rule passes. Rules run in order, and the first failure
            // turns its label red, shows a message, moves focus to the control and returns false,
            // so only one problem is reported per call.
            try {
                //--------------------
                //
                labelDeviceChannelEditChannelName.ForeColor = System.Drawing.SystemColors.ControlText;
                labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = System.Drawing.SystemColors.ControlText;
                labelDeviceChannelEditPowerSupplyChannel.ForeColor = System.Drawing.SystemColors.ControlText;
                labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = System.Drawing.SystemColors.ControlText;
                labelDeviceChannelEditElectronicLoadChannel.ForeColor = System.Drawing.SystemColors.ControlText;

                //--------------------
                //
                if (textBoxDeviceChannelEditChannelName.Text.Trim() == "") {
                    labelDeviceChannelEditChannelName.ForeColor = System.Drawing.Color.Red;
                    Public.MessageBoxShow(
                        Localize.GetResourceString("Msg Text 0010") + "\r\n\n "
                        + Localize.GetResourceString("Ctr Text ChannelName"), groupBoxDeviceChannelEdit.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    textBoxDeviceChannelEditChannelName.Focus();
                    return false;
                }
                //--------------------
                //
                if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)) {
                    if (System.Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value) == 0) {
                        labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = System.Drawing.Color.Red;
                        Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0010") + "\r\n\n "
                            + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditPowerSupply.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        numericUpDownDeviceChannelEditPowerSupplyPcAddress.Focus();
                        return false;
                    }
                    // Index -1 (nothing selected) and index 0 are both rejected. Valid channels
                    // therefore start at combo index 1, which is also the value stored as the
                    // channel number.
                    if (comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == -1 || comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == 0) {
                        labelDeviceChannelEditPowerSupplyChannel.ForeColor = System.Drawing.Color.Red;
                        Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0010") + "\r\n\n "
                            + Localize.GetResourceString("Ctr Text Channel"), groupBoxDeviceChannelEditPowerSupply.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        comboBoxDeviceChannelEditPowerSupplyChannel.Focus();
                        return false;
                    }
                }
                //--------------------
                //
                if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)) {
                    // Same required-field rules as the power supply, applied when an electronic
                    // load series is configured.
                    if (System.Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value) == 0) {
                        labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = System.Drawing.Color.Red;
                        Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0010") + "\r\n\n "
                            + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditElectronicLoad.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        numericUpDownDeviceChannelEditElectronicLoadPcAddress.Focus();
                        return false;
                    }
                    if (comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == -1 || comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == 0) {
                        labelDeviceChannelEditElectronicLoadChannel.ForeColor = System.Drawing.Color.Red;
                        Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0010") + "\r\n\n "
                            + Localize.GetResourceString("Ctr Text Channel"), groupBoxDeviceChannelEditElectronicLoad.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        comboBoxDeviceChannelEditElectronicLoadChannel.Focus();
                        return false;
                    }
                }
                //--------------------
                //
                if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)
                    && Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)) {
                    // When both devices are configured, they may not share one PC address. For
                    // example, power supply 5 and load 5 fails, marks both labels red, and puts
                    // focus on the power supply address.
                    if (System.Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value) == System.Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value)) {
                        labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = System.Drawing.Color.Red;
                        labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = System.Drawing.Color.Red;
                        Public.MessageBoxShow(
                            Localize.GetResourceString("Msg Text 0009") + "\r\n\n "
                            + Localize.GetResourceString("Ctr Text PCAddress"),
                            Localize.GetResourceString("Msg Title 0002"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        numericUpDownDeviceChannelEditPowerSupplyPcAddress.Focus();
                        return false;
                    }
                }
                //--------------------
                //
                if (m_CsvChannelInfo != null) {
                    // Compares the edited values with every other entry. The entry whose ChannelNo
                    // equals the one being edited is skipped, so a record never clashes with
                    // itself. This depends on the insert and delete methods keeping ChannelNo
                    // equal to position plus one.
                    for (int i = 0; i < m_CsvChannelInfo.Length; i++) {
                        if (m_CsvChannelInfo[i].ChannelNo != ChannelNo) {
                            if (Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries != System.Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)) {
                                // A clash needs both address and channel to match. For example, if
                                // another entry uses address 3 channel 1, then address 3 channel 1
                                // fails while address 3 channel 2 passes.
                                if (System.Convert.ToInt32(numericUpDownDeviceChannelEditPowerSupplyPcAddress.Value) == m_CsvChannelInfo[i].PowerSupplyPcAddress
                                 && comboBoxDeviceChannelEditPowerSupplyChannel.SelectedIndex == m_CsvChannelInfo[i].PowerSupplyChannel) {
                                    labelDeviceChannelEditPowerSupplyPcAddress.ForeColor = System.Drawing.Color.Red;
                                    Public.MessageBoxShow(
                                        Localize.GetResourceString("Msg Text 0009") + "\r\n\n "
                                        + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditPowerSupply.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    numericUpDownDeviceChannelEditPowerSupplyPcAddress.Focus();
                                    return false;
                                }
                            }
                            if (Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries != System.Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)) {
                                // Same address-plus-channel clash rule, for the electronic load of
                                // the other entries.
                                if (System.Convert.ToInt32(numericUpDownDeviceChannelEditElectronicLoadPcAddress.Value) == m_CsvChannelInfo[i].ElectronicLoadPcAddress
                                 && comboBoxDeviceChannelEditElectronicLoadChannel.SelectedIndex == m_CsvChannelInfo[i].ElectronicLoadChannel) {
                                    labelDeviceChannelEditElectronicLoadPcAddress.ForeColor = System.Drawing.Color.Red;
                                    Public.MessageBoxShow(
                                        Localize.GetResourceString("Msg Text 0009") + "\r\n\n "
                                        + Localize.GetResourceString("Ctr Text PCAddress"), groupBoxDeviceChannelEditElectronicLoad.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    numericUpDownDeviceChannelEditElectronicLoadPcAddress.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // Reached only when no rule above failed.
                return true;
            } catch (Exception ex) {
                Public.MessageBoxShow(
                    ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );

                // An unexpected exception also counts as a failed check, so the caller never
                // accepts data after an error.
                return false;
            } finally {
                //--------------------
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        //#---------------------------------------------------------------------
        //# 接続チャンネル データ 挿入
        //# 
        private void mInsertDataDeviceChannel(int ChannelNo) {
            // Inserts one default-valued entry at index ChannelNo, right after the first ChannelNo
            // entries, then renumbers. For example, with 3 entries and ChannelNo 2, T has 4 slots:
            // entries 0–1 go to T[0–1], entry 2 goes to T[3], T[2] stays default, and renumbering
            // gives 1–4. So the new entry becomes channel 3. ChannelNo equal to Length appends at
            // the end.
            try {
                //--------------------
                //
                //--------# swap #--------
                if (ChannelNo > 0) {
                    // A null m_CsvChannelInfo, or a ChannelNo above Length, makes this block
                    // throw. The exception is caught, and the field is replaced only after both
                    // copies succeed.
                    CsvChannel.CSV_CHANNEL_INFO[] T = new CsvChannel.CSV_CHANNEL_INFO[m_CsvChannelInfo.Length + 1];

                    Array.Copy(m_CsvChannelInfo, 0, T, 0, ChannelNo);
                    Array.Copy(m_CsvChannelInfo, ChannelNo, T, ChannelNo + 1, m_CsvChannelInfo.Length - ChannelNo);

                    // The contents of T are copied into a new array of the same length, so
                    // m_CsvChannelInfo ends up holding the same elements as T.
                    m_CsvChannelInfo = null;
                    m_CsvChannelInfo = new CsvChannel.CSV_CHANNEL_INFO[T.Length];
                    Array.Copy(T, m_CsvChannelInfo, T.Length);
                } else {
                    // A ChannelNo of 0 or less replaces the array with a single default entry,
                    // whatever it held before.
                    m_CsvChannelInfo = new CsvChannel.CSV_CHANNEL_INFO[1];
                }

                //--------------------
                //
                if (m_CsvChannelInfo != null) {
                    for (int i = 0; i < m_CsvChannelInfo.Length; i++) {
                        // Renumbering makes ChannelNo equal position plus one again.
                        // mDisplayDataDeviceChannel (index ChannelNo - 1) and the self-skip in
                        // mCheckDataDeviceChannel rely on this.
                        m_CsvChannelInfo[i].ChannelNo = i + 1;
                    }
                }
            } catch (Exception ex) {
                Public.MessageBoxShow(
                    ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            } finally {
                //--------------------
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        //#---------------------------------------------------------------------
        //# 接続チャンネル データ 削除
        //# 
        private void mDeleteDataDeviceChannel(int ChannelNo) {
            // Removes the entry at index ChannelNo - 1, then renumbers. For example, with 4
            // entries and ChannelNo 2, m[0] goes to T[0], m[2–3] go to T[1–2], and the survivors
            // become channels 1–3. Deleting the only entry leaves an empty array, not null.
            try {
                //--------------------
                //
                //--------# swap #--------
                {
                    // If the array is empty, a null array, or ChannelNo is outside 1..Length, this
                    // block throws before the field is reassigned. For example, ChannelNo 0 gives
                    // a copy count of -1. The error is caught and the array stays unchanged.
                    CsvChannel.CSV_CHANNEL_INFO[] T = new CsvChannel.CSV_CHANNEL_INFO[m_CsvChannelInfo.Length - 1];

                    Array.Copy(m_CsvChannelInfo, 0, T, 0, ChannelNo - 1);
                    Array.Copy(m_CsvChannelInfo, ChannelNo, T, ChannelNo - 1, m_CsvChannelInfo.Length - ChannelNo);

                    m_CsvChannelInfo = null;
                    m_CsvChannelInfo = new CsvChannel.CSV_CHANNEL_INFO[T.Length];
                    Array.Copy(T, m_CsvChannelInfo, T.Length);
                }

                //--------------------
                //
                if (m_CsvChannelInfo != null) {
                    // Renumbering closes the gap, so the entries after the deleted one each drop
                    // by one and ChannelNo stays equal to position plus one.
                    for (int i = 0; i < m_CsvChannelInfo.Length; i++) {
                        m_CsvChannelInfo[i].ChannelNo = i + 1;
                    }
                }
            } catch (Exception ex) {
                Public.MessageBoxShow(
                    ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            } finally {
                //--------------------
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
