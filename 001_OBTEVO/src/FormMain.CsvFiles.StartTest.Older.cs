/*
 * Wraps the CSV channel and pattern file operations, the NumericUpDown range helpers and the start
 * and stop of a test run for the main form. Each file wrapper builds or passes a path to
 * CsvChannel or CsvPattern. A false result becomes a localized error box, and an exception becomes
 * a box titled with the method's full name. A full garbage collection is then forced. The test
 * monitor grid is built by mInitGuiTestMonitor from m_CsvPatternInfo, and the values in its
 * PatternNo combo are the 1-based positions that mStartTest later uses to pick patterns.
 * mStartTest and mStopTest switch the form between running and idle by flipping m_TestStatus,
 * locking or unlocking the toolbar, the pattern column and two menu items, and starting or
 * stopping timerTestDisplay around the ControlDevice calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using OBTEVO.HtmlMonitor;

namespace OBTEVO{
	public partial class FormMain : Form {

		#region private method

		/// <summary>
		/// Channel.CSV読み込み
		/// </summary>
		/// <param name="CsvChannelInfo">CsvファイルのChannel情報</param>
		private void mReadCsvChannelFile(ref CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo) {
			// Read failures show up in two ways: CsvChannel returning false shows the "Msg Text
			// 0002" box, while a thrown exception shows its message under a title such as
			// "OBTEVO.FormMain.mReadCsvChannelFile". Neither path rethrows, so the caller learns
			// the outcome only from what the ref array holds afterwards.
			try {
				// The folder is joined with a literal backslash, so a PatternFileFolder of C:\Data
				// gives C:\Data\Channel.CSV; the save below builds the same path, so reads and
				// writes hit one file.
				string FileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + @"\Channel.CSV";
				bool Result = CsvChannel.ReadCsvChannelFile(FileName, ref CsvChannelInfo);
				if ( !Result ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0002"), OBTEVO.Localize.GetResourceString("Ctr Text ChannelFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				// Every wrapper in this file ends this way: a full collection plus a wait for
				// pending finalizers on the calling thread, run whether the operation succeeded,
				// failed or threw.
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Channel.CSV書き込み
		/// </summary>
		/// <param name="CsvChannelInfo">CsvファイルのChannel情報</param>
		private void mSaveCsvChannelFile(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo) {
			try {
				string FileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + @"\Channel.CSV";
				// A write failure uses key "Msg Text 0003", the same key the pattern save uses,
				// but with the channel file caption.
				bool wResult = CsvChannel.SaveCsvChannelFile( FileName, CsvChannelInfo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0003"), OBTEVO.Localize.GetResourceString("Ctr Text ChannelFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// すべてのPattern???.CSV読み込み
		/// </summary>
		/// <param name="CsvPatternInfo">CsvファイルのPattern情報</param>
		private void mReadAllCsvPatternFile(ref CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo) {
			try {
				// No folder or file name is passed here, unlike the channel read, so CsvPattern
				// decides itself which pattern files make up the array.
				bool wResult = CsvPattern.ReadAllCsvPatternFile( ref CsvPatternInfo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0002"), OBTEVO.Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Pattern???.CSV読み込み
		/// </summary>
		/// <param name="PatternNo">パターン番号</param>
		/// <param name="CsvPatternInfo">CsvファイルのPattern情報</param>
		private void mReadCsvPatternFile(Int32 PatternNo, ref CsvPattern.CSV_PATTERN_INFO CsvPatternInfo) {
			try {
				// PatternNo picks the single pattern file that is read into the ref argument; a
				// failed read uses the same 0002 key as the bulk read.
				bool wResult = CsvPattern.ReadCsvPatternFile( PatternNo, ref CsvPatternInfo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0002"), OBTEVO.Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Pattern???.CSV書き込み
		/// </summary>
		/// <param name="PatternNo">パターン番号</param>
		/// <param name="CsvPatternInfo">CsvファイルのPattern情報</param>
		private void mSaveCsvPatternFile(Int32 PatternNo, CsvPattern.CSV_PATTERN_INFO CsvPatternInfo) {
			try {
				// Saving one pattern file by number reports failure with key 0003 under the
				// pattern file caption.
				bool wResult = CsvPattern.SaveCsvPatternFile( PatternNo, CsvPatternInfo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0003"), OBTEVO.Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Pattern???.CSV削除
		/// </summary>
		/// <param name="PatternNo">パターン番号</param>
		private void mDeleteCsvPatternFile(Int32 PatternNo) {
			try {
				// Delete failures are reported with key 0004; the caller gets no return value and
				// cannot tell whether the file was removed.
				bool wResult = CsvPattern.DeleteCsvPatternFile( PatternNo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0004"), OBTEVO.Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// パターンファイルインポート
		/// </summary>
		/// <param name="FileName">ファイルパス</param>
		/// <param name="CsvPatternInfo">CsvファイルのPattern情報</param>
		private void mImportCsvPatternFile(String FileName, ref CsvPattern.CSV_PATTERN_INFO CsvPatternInfo) {
			try {
				// Import reads from any path given in FileName rather than from a pattern number;
				// failure is reported with key 0005.
				bool wResult = CsvPattern.ImportCsvPatternFile( FileName, ref CsvPatternInfo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0005"), OBTEVO.Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// パターンファイルエクスポート
		/// </summary>
		/// <param name="FileName">ファイルパス</param>
		/// <param name="CsvPatternInfo">CsvファイルのPattern情報</param>
		private void mExportCsvPatternFile(String FileName, CsvPattern.CSV_PATTERN_INFO CsvPatternInfo) {
			try {
				// Export failure is reported with key 0006 under the pattern file caption.
				bool wResult = CsvPattern.ExportCsvPatternFile( FileName, m_EditCsvPatternInfo );
				if ( !wResult ) {
					Public.MessageBoxShow( OBTEVO.Localize.GetResourceString("Msg Text 0006"), OBTEVO.Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="SetValue">Input value</param>
		/// <param name="MaxValue">Max value</param>
		/// <param name="MinValue">Min value</param>
		private void mSetNumericUpDownValue(NumericUpDown SetCntrol, int SetValue, int MaxValue, int MinValue) {
			// The limits are written before the value, so the value is checked against the new
			// range, not the control's old one, and then written again afterwards. Example: a
			// control at 0–10 asked for 50 with range 0–100 ends at 50, whereas writing the value
			// first would clamp it to 10. Any exception is swallowed, leaving whatever limits or
			// value were already written.
			try {
				mSetNumericUpDownLimit( SetCntrol, MaxValue, MinValue );

				mSetNumericUpDownValue( SetCntrol, Convert.ToDouble(SetValue) );

				mSetNumericUpDownLimit( SetCntrol, MaxValue, MinValue );
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="SetValue">Input value</param>
		/// <param name="MaxValue">Max value</param>
		/// <param name="MinValue">Min value</param>
		private void mSetNumericUpDownValue(NumericUpDown SetCntrol, double SetValue, double MaxValue, double MinValue, double Increment, int DecimalPlaces) {
			// Same limit, value, limit order as the int overload, but Increment and DecimalPlaces
			// are also applied, both before and after the value is written.
			try {
				mSetNumericUpDownLimit( SetCntrol, MaxValue, MinValue, Increment, DecimalPlaces );

				mSetNumericUpDownValue( SetCntrol, SetValue );

				mSetNumericUpDownLimit( SetCntrol, MaxValue, MinValue, Increment, DecimalPlaces );
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="SetValue">Input value</param>
		/// <param name="MaxValue">Max value</param>
		/// <param name="MinValue">Min value</param>
		private void mSetNumericUpDownValue(NumericUpDown SetCntrol, double SetValue, double MaxValue, double MinValue) {
			// Double version of the plain range overload; values go through Convert.ToDecimal in
			// the helpers it calls.
			try {
				mSetNumericUpDownLimit( SetCntrol, MaxValue, MinValue );

				mSetNumericUpDownValue( SetCntrol, SetValue );

				mSetNumericUpDownLimit( SetCntrol, MaxValue, MinValue );
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="SetValue">Input value</param>
		private void mSetNumericUpDownValue(NumericUpDown SetCntrol, int SetValue) {
			try {
				// The int is widened to double and passed to the double overload, so every value
				// path shares one clamping routine.
				mSetNumericUpDownValue( SetCntrol, Convert.ToDouble(SetValue) );
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="SetValue">Input value</param>
		private void mSetNumericUpDownValue(NumericUpDown SetCntrol, double SetValue) {
			try {
				// Out-of-range requests are first set to the nearest bound. The unconditional
				// assignment below then throws ArgumentOutOfRangeException for that same
				// out-of-range value, the empty catch swallows it, and the control stays at the
				// bound. Example: range 0–100, request 150 gives Value 100. In-range values skip
				// both branches and are written directly; NaN or magnitudes beyond decimal make
				// Convert.ToDecimal throw, leaving the control unchanged.
				if ( SetCntrol.Maximum < Convert.ToDecimal(SetValue) ) {
					SetCntrol.Value = SetCntrol.Maximum;
				} else if ( SetCntrol.Minimum > Convert.ToDecimal(SetValue) ) {
					SetCntrol.Value = SetCntrol.Minimum;
				}
				SetCntrol.Value = Convert.ToDecimal(SetValue);
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="MaxValue">Max value</param>
		/// <param name="MinValue">Min value</param>
		private void mSetNumericUpDownLimit(NumericUpDown SetCntrol, int MaxValue, int MinValue) {
			try {
				// Maximum is written before Minimum. NumericUpDown pulls the other bound along to
				// keep Minimum ≤ Maximum and clamps Value to the range. Example: old 50–100, new
				// 0–10: setting Maximum 10 drops Minimum to 10, then Minimum 0 leaves 0–10.
				SetCntrol.Maximum = Convert.ToDecimal(MaxValue);
				SetCntrol.Minimum = Convert.ToDecimal(MinValue);
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="MaxValue">Max value</param>
		/// <param name="MinValue">Min value</param>
		private void mSetNumericUpDownLimit(NumericUpDown SetCntrol, double MaxValue, double MinValue) {
			try {
				// Convert.ToDecimal throws OverflowException for NaN, infinity or values beyond
				// the decimal range. The catch then keeps any bound already written, so Maximum
				// may change while Minimum does not.
				SetCntrol.Maximum = Convert.ToDecimal(MaxValue);
				SetCntrol.Minimum = Convert.ToDecimal(MinValue);
			} catch {
			}
		}

		/// <summary>
		/// NumericUpDown Value Check
		/// </summary>
		/// <param name="SetCntrol">Input control</param>
		/// <param name="MaxValue">Max value</param>
		/// <param name="MinValue">Min value</param>
		private void mSetNumericUpDownLimit(NumericUpDown SetCntrol, double MaxValue, double MinValue, double Increment, int DecimalPlaces) {
			try {
				SetCntrol.Maximum = Convert.ToDecimal(MaxValue);
				SetCntrol.Minimum = Convert.ToDecimal(MinValue);
				// A negative Increment or a DecimalPlaces outside 0–99 makes the setter throw; the
				// swallowed exception leaves the range already applied and skips the later
				// properties.
				SetCntrol.Increment = Convert.ToDecimal(Increment);
				SetCntrol.DecimalPlaces = DecimalPlaces;
			} catch {
			}
		}

		/// <summary>
		/// 測定モニターグリッドの初期化
		/// </summary>
		private void mInitGuiTestMonitor() {
			try {
				// Rows are cleared before columns and every column is rebuilt, so a repeat call
				// refills the pattern choices from the current m_CsvPatternInfo.
				dataGridViewTestMonitor.Rows.Clear();
				dataGridViewTestMonitor.Columns.Clear();
				dataGridViewTestMonitor.RowHeadersVisible = false;
				dataGridViewTestMonitor.SelectionMode = DataGridViewSelectionMode.CellSelect;
				dataGridViewTestMonitor.MultiSelect = false;
				dataGridViewTestMonitor.ReadOnly = false;
				dataGridViewTestMonitor.ScrollBars = ScrollBars.Vertical;
				dataGridViewTestMonitor.AllowUserToAddRows = false;
				dataGridViewTestMonitor.AllowUserToDeleteRows = false;
				dataGridViewTestMonitor.AllowUserToResizeRows = false;

				{
					// All columns use Fill mode, so FillWeight is relative. The thirteen weights
					// add up to 1140, which gives ChannelNo 50/1140, about 4%, and PatternNo
					// 140/1140, about 12%, of the grid width. The names set here are the keys read
					// elsewhere, such as Columns["PatternNo"] in mStartTest.
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "ChannelNo";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 50f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "ChannelName";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 100f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewComboBoxColumn wCol = new DataGridViewComboBoxColumn();
					wCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "PatternNo";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 140f;
					wCol.DropDownWidth = 140;

					// The combo shows the Display column and stores the Value column in the cell,
					// so the grid holds an Int32 position, not the text.
					DataTable wTable = new DataTable("PatternTable");
	 				wTable.Columns.Add("Display", typeof(String));
					wTable.Columns.Add("Value", typeof(Int32));
					if (m_CsvPatternInfo != null) {
						// Value 0 is the no-pattern entry, and each pattern's value is its array
						// position plus one, not its PatternNo. Example: index 2 with PatternNo 7
						// and name Cycle appears as "007 : Cycle" with value 3, and mStartTest
						// later reads m_CsvPatternInfo[3 - 1]. When m_CsvPatternInfo is null the
						// table stays empty, without the "---" entry.
						wTable.Rows.Add("--- : ", 0);
						for (Int32 i = 0; i < m_CsvPatternInfo.Length; i++) {
							wTable.Rows.Add(m_CsvPatternInfo[i].PatternNo.ToString("000 : ") + m_CsvPatternInfo[i].PatternName, i + 1);
						}
					}
					wCol.DataSource = wTable;
					wCol.DisplayMember = "Display";
					wCol.ValueMember = "Value";
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "Test";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "TestTime";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "RepeatCnt";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "StepNo";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "StepMode";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "Parameter";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 110f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "StepTime";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "Voltage";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 90f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "Current";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 90f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				{
					DataGridViewTextBoxColumn wCol = new DataGridViewTextBoxColumn();
					wCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					wCol.Name = "Chart";
					wCol.SortMode = DataGridViewColumnSortMode.NotSortable;
					wCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					wCol.FillWeight = 80f;
					dataGridViewTestMonitor.Columns.Add(wCol);
				}
				// Clearing CurrentCell leaves no cell selected after the rebuild.
				dataGridViewTestMonitor.CurrentCell = null;
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Test開始
		/// </summary>
		private bool mStartTest() {
			try {
				// The run needs channel data loaded, a monitor array, and at least one monitor
				// entry whose TestStatus is On; otherwise false is returned before the device is
				// called.
				if ( m_CsvChannelInfo == null ) {
					return false;
				}

				bool wMonitorOn = false;
				// While running, the toolbar, the PatternNo column and the two monitor menu items
				// are locked; mStopTest unlocks the same four.
				m_TestStatus = Public.TestStatus.On;
				toolStripMain.Enabled = false;
				dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = true;
				this.toolStripMenuItemTestMonitorPattern.Visible = false;
				this.toolStripMenuItemTestMonitorTest.Visible = false;

				#region Check Test Monitor
				if (m_MonitorInfo != null) {
					for (Int32 i = 0; i < m_MonitorInfo.Length; i++) {
						// ChartInfo is cleared on every entry, including those not On, during the
						// same pass that looks for an active entry.
						m_MonitorInfo[i].ChartInfo = null;
						if ( m_MonitorInfo[i].TestStatus == Public.TestStatus.On ) {
							wMonitorOn = true;
						}
					}
					if ( !wMonitorOn ) {
						return false;
					}
				} else {
					return false;
				}
				#endregion

				#region Create DEVICE_STATUS_INFO Data
				// One device status per monitor row, in the same order, including rows whose
				// TestStatus is not On; each row's own status is copied so the device side can
				// tell them apart.
				ControlDevice.DEVICE_STATUS_INFO[] wDevStatus = new ControlDevice.DEVICE_STATUS_INFO[m_MonitorInfo.Length];
				for (Int32 i = 0; i < wDevStatus.Length; i++) {
					// ChannelNo is 1-based: channel 1 maps to m_CsvChannelInfo[0]. A ChannelNo of
					// 0 or past the array end throws IndexOutOfRangeException, which the catch
					// reports before returning false.
					wDevStatus[i].CsvChannelInfo = m_CsvChannelInfo[m_MonitorInfo[i].ChannelNo - 1];
					// PatternNo here is the combo value from the grid, so 0 means no pattern and
					// leaves CsvPatternInfo at its default, and n reads position n - 1.
					if ( m_MonitorInfo[i].PatternNo > 0 ) {
						wDevStatus[i].CsvPatternInfo = m_CsvPatternInfo[m_MonitorInfo[i].PatternNo - 1];
					}
					wDevStatus[i].TestStatus = m_MonitorInfo[i].TestStatus;
					// Run counters and readings start at zero for every row, whatever a previous
					// run left behind.
					wDevStatus[i].TestTime = 0f;
					wDevStatus[i].RepeatCnt = 0;
					wDevStatus[i].StepNo = 0;
					wDevStatus[i].StepTime = 0f;
					wDevStatus[i].Voltage = 0f;
					wDevStatus[i].Current = 0f;
				}
				#endregion

				// Timer Start
				timerTestDisplay.Interval = Public.XmlSystemInfo.TestInfo.ChartUpdateInterval * 1000;
				// The interval just set turns ChartUpdateInterval seconds into milliseconds: 2
				// becomes 2000. A value of 0 or less makes the Interval setter throw, which ends
				// in the catch with false. The timer is started before the device call.
				timerTestDisplay.Enabled = true;
				// Test Start
				bool wResult = m_ControlDevice.StartTest( wDevStatus, mCallBackDeviceStatusInfo );
				// StartTest is given mCallBackDeviceStatusInfo as its callback; on a false result
				// the timer is stopped again so no display refresh runs for a test that did not
				// start.
				if ( !wResult ) {
					timerTestDisplay.Enabled = false;
					return false;
				}
				return true;
			} catch (Exception e) {
				// Any exception is shown and turned into false, so callers see the same result for
				// a thrown error and a refused start.
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		
		/// <summary>
		/// Test停止
		/// </summary>
		private void mStopTest() {
			try {
				// These steps undo mStartTest's changes in roughly reverse order. The form returns
				// to idle and the timer stops before the device call, so a throw from StopTest
				// still leaves the UI unlocked.
				m_TestStatus = Public.TestStatus.Off;
				// Task Enable
				toolStripMain.Enabled = true;
				dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = false;
				this.toolStripMenuItemTestMonitorPattern.Visible = true;
				this.toolStripMenuItemTestMonitorTest.Visible = true;

				// timer Enable
				timerTestDisplay.Enabled = false;
				// テスト停止
				bool wResult = m_ControlDevice.StopTest();
			} catch (Exception e) {
				Public.MessageBoxShow( e.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}
		#endregion
	}
}
