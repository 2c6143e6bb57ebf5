/*
 * Wraps the CSV channel and pattern file operations for the main form, moves NumericUpDown
 * controls to a new range without tripping their range checks, builds the test monitor grid, and
 * starts a test on the device. Each file wrapper calls a CsvChannel or CsvPattern routine and
 * turns a false result or an exception into an error message box. Each wrapper then forces a
 * garbage collection in its finally block. A successful save of the channel list or of a pattern
 * raises a dState flag, and mStartTest reads that flag to restart the day's round counter at 1.
 * The monitor grid's PatternNo column stores each pattern's array index plus one, and mStartTest
 * turns that back into an index into m_CsvPatternInfo. mStartTest builds one device status record
 * per monitored channel, saves the system XML with the updated round, and hands the records and a
 * status callback to m_ControlDevice.StartTest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Collections;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;

namespace OBTEVO
{
    public partial class FormMain : Form , IDisposable
    {
        /// <summary>
        /// 채널 파일 불러오기
        /// </summary>
        /// <param name="CsvChannelInfo">CSV_CHANNEL_INFO = 구조체 (CsvChannelFile.cs)</param>
        private void mReadCsvChannelFile(ref CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            // The file name is fixed as Channel.CSV inside the configured pattern folder, the same
            // path mSaveCsvChannelFile writes, so a save followed by a read uses the same file.
            try
            {
                // 경로지정
                string sFileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";
                
                // ~.CSV파일에서 CsvChannelInfo 구조체 데이터 읽어오기
                bool res = CsvChannel.ReadCsvChannelFile(sFileName, ref CsvChannelInfo);
                // A false result only shows the read error message. The array keeps whatever
                // ReadCsvChannelFile left in it, and unlike the pattern wrappers no Refresh
                // follows.
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002"), Localize.GetResourceString("Ctr Text ChannelFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The caption is the class full name plus the method name, for example
                // OBTEVO.FormMain.mReadCsvChannelFile. The exception is not rethrown, so the
                // caller can't tell that it happened.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs on every exit, whether after success, a false result or an exception.
                // GC.Collect forces a full collection and WaitForPendingFinalizers blocks the
                // calling thread until pending finalizers have run. Every wrapper below ends the
                // same way.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 채널 파일 저장하기
        /// </summary>
        /// <param name="CsvChannelInfo">CSV_CHANNEL_INFO = 구조체 (CsvChannelFile.cs) </param>
        private void mSaveCsvChannelFile(CsvChannel.CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            // Writes the same Channel.CSV that mReadCsvChannelFile reads.
            try
            {
                // 경로지정
                string sFileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";
                
                // ~.CSV파일에 CsvChannelInfo 구조체 데이터 쓰기
                bool res = CsvChannel.SaveCsvChannelFile(sFileName, CsvChannelInfo);
                // Only a successful save sets csvChannelListChanged. mStartTest reads that flag to
                // restart the round counter at 1, and then clears it.
                if (res == false)
                {
                    // 실패 시 메세지 박스 출력
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0003"), Localize.GetResourceString("Ctr Text ChannelFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Refresh repaints the form once the message box has been closed.
                    Refresh();
                }
                else
                    dState.csvChannelListChanged = true;
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// PatternX.CSV파일에서 CsvPatternInfo 구조체 데이터 읽어오기
        /// </summary>
        /// <param name="CsvPatternInfo"></param>
        private void mReadAllCsvPatternFile(ref CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo)
        {
            // How many pattern files are read is left to CsvPattern.ReadAllCsvPatternFile. This
            // wrapper only reports a false result, using the channel file's read message under the
            // pattern caption.
            try
            {
                // ~.CSV파일에 CsvPatternInfo 데이터 읽기
                bool res = CsvPattern.ReadAllCsvPatternFile(ref CsvPatternInfo);
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002"), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Reads one pattern, by number, into CsvPatternInfo through ref. On a false result or an
        /// exception the message is shown, and the argument holds whatever the reader left in it.
        /// </summary>
        private void mReadCsvPatternFile(int PatternNo, ref CsvPattern.CSV_PATTERN_INFO CsvPatternInfo)
        {
            try
            {
                // ~.CSV파일에 CsvPatternInfo 데이터 읽기
                bool res = CsvPattern.ReadCsvPatternFile(PatternNo, ref CsvPatternInfo);
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002"), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// Writes one pattern under PatternNo through CsvPattern.SaveCsvPatternFile and reports
        /// failure with the same save message used for the channel file.
        /// </summary>
        private void mSaveCsvPatternFile(int PatternNo, CsvPattern.CSV_PATTERN_INFO CsvPatternInfo)
        {
            try
            {
                // ~.CSV파일에 CsvPatternInfo 구조체 데이터 쓰기
                bool res = CsvPattern.SaveCsvPatternFile(PatternNo, CsvPatternInfo);
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0003"), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Refresh();
                }
                else
                {
                    // A successful save sets csvPatternChanged. The next mStartTest then restarts
                    // the round counter at 1 instead of counting on.
                    dState.csvPatternChanged = true;
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Deleting a pattern does not set csvPatternChanged, so the next start keeps counting
        /// rounds. Only a false result or an exception shows a message.
        /// </summary>
        private void mDeleteCsvPatternFile(int PatternNo)
        {
            try
            {
                bool res = CsvPattern.DeleteCsvPatternFile(PatternNo);
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0004"), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Imports from a caller-chosen FileName into CsvPatternInfo through ref. A false result
        /// shows the import failure message under the pattern caption.
        /// </summary>
        private void mImportCsvPatternFile(string FileName, ref CsvPattern.CSV_PATTERN_INFO CsvPatternInfo)
        {
            try
            {
                bool res = CsvPattern.ImportCsvPatternFile(FileName, ref CsvPatternInfo);
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0005"), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// A failed export shows its own failure message under the pattern caption, then the form
        /// is repainted.
        /// </summary>
        private void mExportCsvPatternFile(string FileName, CsvPattern.CSV_PATTERN_INFO CsvPatternInfo)
        {
            try
            {
                bool res = CsvPattern.ExportCsvPatternFile(FileName, m_EditCsvPatternInfo);
                if (res == false)
                {
                    Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0006"), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }


        /// <summary>
        /// The integer overload sets the range first, so the value is clamped against the new
        /// limits, and then applies the same range again. Every failure is swallowed by the empty
        /// catch, so the control is left wherever the steps got to.
        /// </summary>
        private void mSetNumericUpDownValue(NumericUpDown SetCntrol, int SetValue, int MaxValue, int MinValue)
        {
            try
            {
                // The int limit overload sets Maximum before Minimum. NumericUpDown pulls Minimum
                // down along with a lower Maximum and clamps Value, so going from 20..50 to 0..10
                // ends at Value 10 without an exception.
                mSetNumericUpDownLimit(SetCntrol, MaxValue, MinValue);

                // Widens the value to double and passes it to the clamping setter below.
                mSetNumericUpDownValue(SetCntrol, Convert.ToDouble(SetValue));

                mSetNumericUpDownLimit(SetCntrol, MaxValue, MinValue);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// 그리드 컨트롤에 소수점을 지원할 수 있게 NumericUpDown 컨트롤의 최대, 최소값과 증가폭, 소수점 이하 자리수를 바꾸어 준다.
        /// </summary>
        /// <param name="SetCntrol">설정하려는 NumericUpDown 컨트롤</param>
        /// <param name="SetValue">설정할 값</param>
        /// <param name="MaxValue">설정할 값의 최대 범위</param>
        /// <param name="MinValue">설정할 값의 최소 범위</param>
        /// <param name="Increment">NumericUpDown 컨트롤의 최소 설정되는 크기</param>
        /// <param name="DecimalPlaces">NumericUpDown 컨트롤의 소수점 이하 자리수</param>
        private void mSetNumericUpDownValue(NumericUpDown SetCntrol, double SetValue, double MaxValue, double MinValue, double Increment, int DecimalPlaces)
        {
            // Used for decimal grid values. The first limit call sets Increment and DecimalPlaces
            // together with the range, before the value is applied.
            try
            {
                mSetNumericUpDownLimit(SetCntrol, MaxValue, MinValue, Increment, DecimalPlaces);

                mSetNumericUpDownValue(SetCntrol, SetValue);

                mSetNumericUpDownLimit(SetCntrol, MaxValue, MinValue, Increment, DecimalPlaces);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// Same sequence as the int overload, with double limits. A NaN limit, or one beyond
        /// decimal's range, makes Convert.ToDecimal throw, and the empty catch in the limit method
        /// stops it at that point.
        /// </summary>
        private void mSetNumericUpDownValue(NumericUpDown SetCntrol, double SetValue, double MaxValue, double MinValue)
        {
            try
            {
                mSetNumericUpDownLimit(SetCntrol, MaxValue, MinValue);

                mSetNumericUpDownValue(SetCntrol, SetValue);

                mSetNumericUpDownLimit(SetCntrol, MaxValue, MinValue);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// 그리드 컨트롤에 소수점을 지원할 수 있게 NumericUpDown 컨트롤의 값을 바꾸어준다.
        /// </summary>
        /// <param name="SetCntrol">NumericUpDown 컨트롤</param>
        /// <param name="SetValue">설정할 값</param>
        private void mSetNumericUpDownValue(NumericUpDown SetCntrol, int SetValue)
        {
            // Int entry point that changes no limits; the value is clamped against the control's
            // current Minimum and Maximum.
            try
            {
                mSetNumericUpDownValue(SetCntrol, Convert.ToDouble(SetValue));
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// Clamps instead of throwing. A value above Maximum first sets Value to Maximum, and a
        /// value below Minimum sets it to Minimum.
        /// </summary>
        private void mSetNumericUpDownValue(NumericUpDown SetCntrol, double SetValue)
        {
            try
            {
                if (SetCntrol.Maximum < Convert.ToDecimal(SetValue))
                {
                    SetCntrol.Value = SetCntrol.Maximum;
                }
                else if (SetCntrol.Minimum > Convert.ToDecimal(SetValue))
                {
                    SetCntrol.Value = SetCntrol.Minimum;
                }

                // Inside the range this is the real assignment. Outside it the NumericUpDown Value
                // setter throws ArgumentOutOfRangeException, the empty catch swallows it, and the
                // clamped value stays. With a range of 0..10, 15 leaves Value at 10 and -3 leaves
                // it at 0.
                SetCntrol.Value = Convert.ToDecimal(SetValue);             
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// Maximum is set before Minimum. NumericUpDown pulls the other limit along when the two
        /// cross and clamps Value into the range, so going from 0..10 to 20..50 ends with Value 20.
        /// </summary>
        private void mSetNumericUpDownLimit(NumericUpDown SetCntrol, int MaxValue, int MinValue)
        {
            try
            {
                SetCntrol.Maximum = Convert.ToDecimal(MaxValue);
                SetCntrol.Minimum = Convert.ToDecimal(MinValue);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// Same as the int version, but a double that is NaN or beyond decimal's range throws in
        /// Convert.ToDecimal, and the empty catch ends the method there.
        /// </summary>
        private void mSetNumericUpDownLimit(NumericUpDown SetCntrol, double MaxValue, double MinValue)
        {
            try
            {
                SetCntrol.Maximum = Convert.ToDecimal(MaxValue);
                SetCntrol.Minimum = Convert.ToDecimal(MinValue);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// 그리드 컨트롤에 소수점을 지원할 수 있게 NumericUpDown 컨트롤의 최대, 최소값과 증가폭, 소수점 이하 자리수를 바꾸어 준다.
        /// </summary>
        /// <param name="SetCntrol">설정하려는 NumericUpDown 컨트롤</param>
        /// <param name="MaxValue">설정할 값의 최대 범위</param>
        /// <param name="MinValue">설정할 값의 최소 범위</param>
        /// <param name="Increment">NumericUpDown 컨트롤의 최소 설정되는 크기</param>
        /// <param name="DecimalPlaces">NumericUpDown 컨트롤의 소수점 이하 자리수</param>
        private void mSetNumericUpDownLimit(NumericUpDown SetCntrol, double MaxValue, double MinValue, double Increment, int DecimalPlaces)
        {
            // Increment and DecimalPlaces are set before the range. The range is then moved in
            // steps: the far limit is widened first, Value is placed inside the new range, and
            // only then are both limits set.
            try
            {
                SetCntrol.Increment = Convert.ToDecimal(Increment);
                SetCntrol.DecimalPlaces = DecimalPlaces;

                // When the new minimum lies above the current maximum, the maximum is raised first
                // so the value can be moved up. Example: 0..10 with Value 5 moving to 20..50 gives
                // Maximum 50, then Value 20, then Minimum 20.
                if (Convert.ToDecimal(MinValue) > SetCntrol.Maximum)
                    SetCntrol.Maximum = Convert.ToDecimal(MaxValue);

                // Likewise, when the new maximum lies below the current minimum, the minimum is
                // lowered first so that the value can be moved down below. Example: 20..50 to
                // 0..10 gives Minimum 0, then Value 10, then Maximum 10.
                if (Convert.ToDecimal(MaxValue) < SetCntrol.Minimum)
                    SetCntrol.Minimum = Convert.ToDecimal(MinValue);

                // A 0..0 range is set step by step: Minimum, then Value, then Maximum. The control
                // ends on 0, and the checks below find Value already in range.
                if ((Convert.ToDecimal(MinValue) == 0) && (Convert.ToDecimal(MaxValue) == 0))
                {
                    SetCntrol.Minimum = 0;
                    SetCntrol.Value = 0;
                    SetCntrol.Maximum = 0;
                }

                // When MinValue is not above MaxValue, Value is clamped to the new range while the
                // wider limits still allow it. The final Minimum and Maximum assignments then
                // never find Value outside them.
                if (SetCntrol.Value < Convert.ToDecimal(MinValue))
                    SetCntrol.Value = Convert.ToDecimal(MinValue);

                if (SetCntrol.Value > Convert.ToDecimal(MaxValue))
                    SetCntrol.Value = Convert.ToDecimal(MaxValue);

                // Minimum goes first because the steps above keep the current Maximum at or above
                // MinValue, so this assignment does not pull Maximum along.
                SetCntrol.Minimum = Convert.ToDecimal(MinValue);
                SetCntrol.Maximum = Convert.ToDecimal(MaxValue);
            }
            catch (Exception)
            {
            }
            finally
            { }
        }

        /// <summary>
        /// 채널 모니터링 데이터 그리드 뷰를 추가한다.
        /// </summary>
        private void mInitGuiTestMonitor()
        {
            // Rebuilds the grid from scratch on every call, so the PatternNo list matches
            // m_CsvPatternInfo as it is now.
            try
            {
                // 현재 DATAGRID에 로우(Row)와 컬럼(Column)이 있으면 비우기
                // A Pattern cell still in edit is left first, as at the end of its edit (its choice is
                // already taken), from the focused grid; the grid can't be cleared under it.
                if (dataGridViewTestMonitor.IsCurrentCellInEditMode)
                {
                    // The end-edit handler is called directly with null event arguments on this
                    // path.
                    dataGridViewTestMonitor.Focus();
                    dataGridViewTestMonitor.CancelEdit();
                    dataGridViewTest_CellEndEdit(dataGridViewTestMonitor, null);
                }
                dataGridViewTestMonitor.Rows.Clear();
                dataGridViewTestMonitor.Columns.Clear();
                
                // DATAGRID속성 설정
                dataGridViewTestMonitor.RowHeadersVisible = false; //ROW 헤더 숨기기
                // Allows a single cell to be selected. ReadOnly false keeps the PatternNo combo
                // editable; mStartTest later makes that column read-only during a test.
                dataGridViewTestMonitor.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dataGridViewTestMonitor.MultiSelect = false;
                dataGridViewTestMonitor.ReadOnly = false;
                dataGridViewTestMonitor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical; //세로스크롤바 ON
                // Rows come only from code; users can't add, delete or resize them.
                dataGridViewTestMonitor.AllowUserToAddRows = false;
                dataGridViewTestMonitor.AllowUserToDeleteRows = false;
                dataGridViewTestMonitor.AllowUserToResizeRows = false;

                // 컬럼(Column) => Count는 17개
                DataGridViewTextBoxColumn   WindowColChannelNo = new DataGridViewTextBoxColumn();		// 채널 번호,       BASE = MainWindow.DataGridView.Colume.Count
                // Seventeen columns are added in this order, giving indexes 0 to 16. In Fill mode
                // each column's share of the width follows its FillWeight over the total of 1430.
                // For example, ChannelNo gets about 3.5 percent and PatternNo about 9.8 percent.
                WindowColChannelNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColChannelNo.Name = "ChannelNo";
                WindowColChannelNo.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColChannelNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColChannelNo.FillWeight = 50;
                dataGridViewTestMonitor.Columns.Add(WindowColChannelNo);

                DataGridViewTextBoxColumn   WindowColChannelName = new DataGridViewTextBoxColumn();	    // 채널명,          BASE+1
                WindowColChannelName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColChannelName.Name = "ChannelName";
                WindowColChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColChannelName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColChannelName.FillWeight = 100;
                dataGridViewTestMonitor.Columns.Add(WindowColChannelName);

                // PatternNo is a combo box column bound to a table of display text and integer
                // value. The cell holds the integer, not the text.
                DataGridViewComboBoxColumn WindowColPatternNo = new DataGridViewComboBoxColumn();		// 패턴 번호,       BASE+2
                WindowColPatternNo.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                WindowColPatternNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColPatternNo.Name = "PatternNo";
                WindowColPatternNo.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColPatternNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColPatternNo.FillWeight = 140;
                WindowColPatternNo.DropDownWidth = 140;

                // Value 0 is the "---" entry for no pattern. Every loaded pattern gets its array
                // index plus one, not its PatternNo. For example, patterns numbered 3 and 7 appear
                // as "003 : name" with value 1 and "007 : name" with value 2, and mStartTest
                // subtracts 1 to index m_CsvPatternInfo.
                DataTable WindowColPatternNoTable = new DataTable("PatternTable");
                WindowColPatternNoTable.Columns.Add("Display", typeof(string));
                WindowColPatternNoTable.Columns.Add("Value", typeof(int));

                // With no patterns loaded the table stays empty, without even the "---" row.
                if (m_CsvPatternInfo != null)
                {
                    WindowColPatternNoTable.Rows.Add(new object[] { "--- : ", 0 });
                    for (int n = 0; n < m_CsvPatternInfo.Length; n++)
                    {
                        // The "000 : " format pads the number to three digits and copies " : "
                        // literally, so 12 becomes "012 : ".
                        WindowColPatternNoTable.Rows.Add(new object[] { m_CsvPatternInfo[n].PatternNo.ToString("000 : ") + m_CsvPatternInfo[n].PatternName, n + 1 });
                    }
                }

                WindowColPatternNo.DataSource = WindowColPatternNoTable;
                WindowColPatternNo.DisplayMember = "Display";
                WindowColPatternNo.ValueMember = "Value";

                dataGridViewTestMonitor.Columns.Add(WindowColPatternNo);

                DataGridViewTextBoxColumn   WindowColTestStatus = new DataGridViewTextBoxColumn();	    // 테스트,          BASE+3
                WindowColTestStatus.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColTestStatus.Name = "Test";
                WindowColTestStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColTestStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColTestStatus.FillWeight = 50;
                dataGridViewTestMonitor.Columns.Add(WindowColTestStatus);
                    
                DataGridViewTextBoxColumn   WindowColStepResult = new DataGridViewTextBoxColumn();	    // 테스트 결과,      BASE+4
                WindowColStepResult.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColStepResult.Name = "StepResult";
                WindowColStepResult.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColStepResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColStepResult.FillWeight = 50;
                dataGridViewTestMonitor.Columns.Add(WindowColStepResult);

                DataGridViewTextBoxColumn   WindowColTestTime = new DataGridViewTextBoxColumn();	        // 테스트 시간,     BASE+5
                WindowColTestTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColTestTime.Name = "TestTime";
                WindowColTestTime.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColTestTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColTestTime.FillWeight = 80;
                dataGridViewTestMonitor.Columns.Add(WindowColTestTime);
                    
                DataGridViewTextBoxColumn   WindowColRepeatCnt = new DataGridViewTextBoxColumn();		    // 반복 횟수,       BASE+6
                WindowColRepeatCnt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColRepeatCnt.Name = "RepeatCnt";
                WindowColRepeatCnt.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColRepeatCnt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColRepeatCnt.FillWeight = 80;
                dataGridViewTestMonitor.Columns.Add(WindowColRepeatCnt);
                    
                DataGridViewTextBoxColumn   WindowColStepNo = new DataGridViewTextBoxColumn();		    // 테스트 단계 번호,    BASE+7
                WindowColStepNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColStepNo.Name = "StepNo";
                WindowColStepNo.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColStepNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColStepNo.FillWeight = 80;
                dataGridViewTestMonitor.Columns.Add(WindowColStepNo);
                    
                DataGridViewTextBoxColumn   WindowColStepMode = new DataGridViewTextBoxColumn();		    // 테스트 모드,      BASE+8
                WindowColStepMode.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColStepMode.Name = "StepMode";
                WindowColStepMode.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColStepMode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColStepMode.FillWeight = 80;
                dataGridViewTestMonitor.Columns.Add(WindowColStepMode);

                DataGridViewTextBoxColumn   WindowColParameter = new DataGridViewTextBoxColumn();		    // 테스트 파라미터,   BASE+9
                WindowColParameter.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColParameter.Name = "Parameter";
                WindowColParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColParameter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColParameter.FillWeight = 110;
                dataGridViewTestMonitor.Columns.Add(WindowColParameter);
                
                DataGridViewTextBoxColumn   WindowColStepTime = new DataGridViewTextBoxColumn();		    // 단계 시간,        BASE+10
                WindowColStepTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColStepTime.Name = "StepTime";
                WindowColStepTime.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColStepTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColStepTime.FillWeight = 80;
                dataGridViewTestMonitor.Columns.Add(WindowColStepTime);
                
                DataGridViewTextBoxColumn   WindowColVoltage = new DataGridViewTextBoxColumn();		    // 전압,            BASE+11
                WindowColVoltage.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColVoltage.Name = "Voltage";
                WindowColVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColVoltage.FillWeight = 90;
                dataGridViewTestMonitor.Columns.Add(WindowColVoltage);
                    
                DataGridViewTextBoxColumn   WindowColCurrent = new DataGridViewTextBoxColumn();		    // 전류,            BASE+12
                WindowColCurrent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColCurrent.Name = "Current";
                WindowColCurrent.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColCurrent.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColCurrent.FillWeight = 90;
                dataGridViewTestMonitor.Columns.Add(WindowColCurrent);
                
                // The three power columns, Power(IV), Power and Power(Acc), take indexes 13 to 15,
                // between Current and Chart.
                DataGridViewTextBoxColumn ColPowerIV = new DataGridViewTextBoxColumn();
                ColPowerIV.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ColPowerIV.Name = "Power(IV)";
                ColPowerIV.SortMode = DataGridViewColumnSortMode.NotSortable;
                ColPowerIV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                ColPowerIV.FillWeight = 90;
                ColPowerIV.Visible = true;
                dataGridViewTestMonitor.Columns.Add(ColPowerIV);

                DataGridViewTextBoxColumn ColPower = new DataGridViewTextBoxColumn();
                ColPower.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ColPower.Name = "Power";
                ColPower.SortMode = DataGridViewColumnSortMode.NotSortable;
                ColPower.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                ColPower.FillWeight = 90;
                ColPower.Visible = true;
                dataGridViewTestMonitor.Columns.Add(ColPower);

                DataGridViewTextBoxColumn ColPowerAcc = new DataGridViewTextBoxColumn();
                ColPowerAcc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ColPowerAcc.Name = "Power(Acc)";
                ColPowerAcc.SortMode = DataGridViewColumnSortMode.NotSortable;
                ColPowerAcc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                ColPowerAcc.FillWeight = 90;
                ColPowerAcc.Visible = true;
                dataGridViewTestMonitor.Columns.Add(ColPowerAcc);

                DataGridViewTextBoxColumn   WindowColChartDisplay = new DataGridViewTextBoxColumn();     // 챠트 표시,        BASE+16
                WindowColChartDisplay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                WindowColChartDisplay.Name = "Chart";
                WindowColChartDisplay.SortMode = DataGridViewColumnSortMode.NotSortable;
                WindowColChartDisplay.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                WindowColChartDisplay.FillWeight = 80;
                dataGridViewTestMonitor.Columns.Add(WindowColChartDisplay);

                // Clearing CurrentCell leaves no cell selected after the rebuild.
                dataGridViewTestMonitor.CurrentCell = null;
            }
            catch (Exception er)
            {
                // This only reports the error; a failure part way leaves the columns added so far
                // in place.
                Public.MessageBoxShow(er.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Refresh();
            }
            finally
            {
                GC.Collect();       // cs waning 대책
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 시험에 대한 정보를 초기화 하고, 시험 상태를 설정하여 장비에 시험 상태 및 정보를 보낸 뒤 챠트를 초기화 한다.
        /// </summary>
        /// <returns>성공 시 true 실패 시 false</returns>
        private bool mStartTest()
        {
            try
            {
                // Without channel data there is nothing to send, so the method returns before any
                // state or control is changed.
                if (m_CsvChannelInfo == null)
                {
                    return false;
                }

                bool flag = false;

                // From here the form is put into test mode: running state Initialize, test status
                // On, the toolbar disabled, the PatternNo column read-only, and the two
                // TestMonitor menu items hidden.
                updateState(Public.SysRunningStates.Initialize);
                m_TestStatus = Public.TestStatus.On;                // 시험 상태 변경
                glRunState = m_TestStatus;

                toolStripMain.Enabled = false;                      // 툴바 컨트롤 비활성화
                dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = true;     // 데이터 그리드 뷰 패턴 번호 칸 수정 비활성화

                toolStripMenuItemTestMonitorPattern.Visible = false;                // 툴바 패턴 메뉴 비활성화
                toolStripMenuItemTestMonitorTest.Visible = false;                   // 툴바 시험 메뉴 비활성화

                // 모니터 정보 초기화
                if (m_MonitorInfo != null)
                {
                    // Each channel's chart data is dropped and replaced by a new, empty sample
                    // queue, so nothing from an earlier run is kept.
                    for (int n = 0; n < m_MonitorInfo.Length; n++)
                    {
                        m_MonitorInfo[n].ChartInfo = null;
                        m_MonitorInfo[n].Samples = new Queue<FormMain.CHART_INFO>();

                        // 시험을 진행하기 전에 샘플 아이템을 버퍼를 정리한다.
                        m_MonitorInfo[n].Samples.Clear();

                        // 시험 중인 채널이 있으면 결과 표시 활성화
                        if (m_MonitorInfo[n].TestStatus == Public.TestStatus.On)
                        {
                            flag = true;
                            listViewStepResult.Enabled = true;
                            listViewChanTestStatus.Enabled = true;
                        }
                    }
                    
                    // Only channels whose status is already On set flag. Failed and ForceStopped
                    // channels are switched to On further down, after this check, so a run whose
                    // channels are all Failed or ForceStopped returns false here.
                    if (!flag)
                    {
                        return false;
                    }
                }
                else
                {
                    // A null monitor array also returns false.
                    return false;
                }

                //ControlDevice.DEVICE_STATUS_INFO = 기기 상태 정보
                ControlDevice.DEVICE_STATUS_INFO[] arrDeviceStatusInfo = new ControlDevice.DEVICE_STATUS_INFO[m_MonitorInfo.Length];
                // Each step's Para Setup is made from the Edit step table as the Edit screen makes it; its own pattern is then put back.
                string editNo = textBoxEditPatternEditNo.Text, editName = textBoxEditPatternEditName.Text;
                decimal editRepeat = numericUpDownEditPatternEditRepeatCnt.Value;

                // 채널에 따른 선택된 패턴, 경과시간, 테스트 상태 설정
                for (int n = 0; n < arrDeviceStatusInfo.Length; n++)
                {
                    // ChannelNo is 1-based, so channel 1 takes m_CsvChannelInfo[0].
                    arrDeviceStatusInfo[n].CsvChannelInfo = m_CsvChannelInfo[m_MonitorInfo[n].ChannelNo - 1];

                    // PatternNo 0 is the "---" entry. Such a channel gets no pattern, and its
                    // CsvPatternInfo keeps its default value.
                    if (m_MonitorInfo[n].PatternNo > 0)
                    {
                        // The combo value minus one is the index into m_CsvPatternInfo; value 2
                        // selects m_CsvPatternInfo[1].
                        int n_pattern = m_MonitorInfo[n].PatternNo - 1;
                        // The pattern is shown in the edit step grid so that its Parameter cells
                        // can be read back row by row.
                        mDisplayDataEditStepTable(m_CsvPatternInfo[n_pattern]);
                        // Each row's Parameter text is split on commas, empty pieces are dropped,
                        // and the rest is joined with single spaces plus a trailing space.
                        // "1.5,,2,3" becomes "1.5 2 3 ", and an empty cell becomes " ". Row k
                        // writes StepInfo[k] of the stored pattern before the pattern is copied
                        // into the device record.
                        for (int k = 0; k < dataGridViewEditStepTable.RowCount; k++)
                            m_CsvPatternInfo[n_pattern].StepInfo[k].ParameterInfo.OPSetup = string.Join(" ", Convert.ToString(dataGridViewEditStepTable["Parameter", k].Value).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) + " ";
                        arrDeviceStatusInfo[n].CsvPatternInfo = m_CsvPatternInfo[n_pattern];         // 모니터정보 하위패턴번호 [-1] & [반복 횟수]
                        // A FullTestRound of 1 leaves the count as it is, while a FullTestRound of
                        // 0 would send a count of 0.
                        if (Public.XmlSystemInfo.TestInfo.FullTestRound != 1)
                        {
                            // The repeat count sent to the device is the pattern's count times
                            // FullTestRound. A pattern with RepeatCnt 5 and FullTestRound 3 is
                            // sent as 15; the pattern itself keeps 5.
                            arrDeviceStatusInfo[n].CsvPatternInfo.RepeatCnt *= Public.XmlSystemInfo.TestInfo.FullTestRound;
                        }
                    }

                    // Failed and ForceStopped restart as On, while Off stays Off. The resulting status
                    // is what the device receives for the channel.
                    switch (m_MonitorInfo[n].TestStatus)
                    {
                        case Public.TestStatus.Off:
                            break;
                        case Public.TestStatus.On:
                            break;
                        case Public.TestStatus.Failed:
                            m_MonitorInfo[n].TestStatus = Public.TestStatus.On;
                            break;
                        case Public.TestStatus.ForceStopped:
                            m_MonitorInfo[n].TestStatus = Public.TestStatus.On;
                            break;
                        default:
                            break;
                    }

                    // The device receives each channel with elapsed time, repeat count, step
                    // number, step time, voltage and current all at zero.
                    arrDeviceStatusInfo[n].TestStatus = m_MonitorInfo[n].TestStatus;
                    arrDeviceStatusInfo[n].TestTime = 0;
                    arrDeviceStatusInfo[n].RepeatCnt = 0;
                    arrDeviceStatusInfo[n].StepNo = 0;
                    arrDeviceStatusInfo[n].StepTime = 0;
                    arrDeviceStatusInfo[n].Voltage = 0;
                    arrDeviceStatusInfo[n].Current = 0;
                }
                // Puts the edit grid back to the pattern being edited, or empties it when that
                // pattern has no steps. The number, name and repeat count saved before the loop
                // are then written back.
                if (m_EditCsvPatternInfo.StepInfo != null) mDisplayDataEditStepTable(m_EditCsvPatternInfo); else dataGridViewEditStepTable.Rows.Clear();
                textBoxEditPatternEditNo.Text = editNo; textBoxEditPatternEditName.Text = editName; numericUpDownEditPatternEditRepeatCnt.Value = editRepeat;
                // Loops takes the first channel's count only, already multiplied by FullTestRound.
                // With a pattern RepeatCnt of 5 and a FullTestRound of 3 it is 15.
                CANBUS.ZLGCAN.Loops = arrDeviceStatusInfo[0].CsvPatternInfo.RepeatCnt;  // ZLGCAN.Loop = 패턴 파일에서 가져온 값

                // ChartUpdateInterval is in seconds and the timer interval in milliseconds, so a
                // setting of 2 gives 2000.
                timerTestDisplay.Interval = Public.XmlSystemInfo.TestInfo.ChartUpdateInterval * 1000;   // 디바이스 측정간격
                timerTestDisplay.Enabled = true;    // 디바이스 측정 타이머 가동
                ChartReDraw = false;

                // flag is always true here, because both paths that leave it false have already
                // returned, so this block runs on every start that gets this far.
                if (flag)
                {
                    toolStripButtonAuto.Checked = true;
                    toolStripButtonAuto.Enabled = false;
                    dataGridViewMixedTest.Rows.Clear();
                    pauseRTx = -1;
                    
                    DateTime dt_now = DateTime.Now;
                    // Results go under a folder named by today's date in yyyy-MM-dd form inside
                    // TestResultFileFolder.
                    sResultFolderRoot = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + dt_now.ToString("yyyy-MM-dd");
                    
                    // On the first start of a day the folder doesn't exist yet, so the counter is
                    // set to 0 and the increment below makes it 1. After a saved channel list or
                    // pattern it is set to 1 and both flags are cleared. Otherwise it counts on,
                    // so a third start on the same day with no saves in between gives 3.
                    if (!Directory.Exists(sResultFolderRoot))
                        Public.XmlSystemInfo.TestInfo.CurPatTestRound = 0;
                    if ((dState.csvChannelListChanged) || (dState.csvPatternChanged))
                    {
                        Public.XmlSystemInfo.TestInfo.CurPatTestRound = 1; //round값 초기화
                        dState.csvPatternChanged = false;
                        dState.csvChannelListChanged = false;
                    }
                    else
                        Public.XmlSystemInfo.TestInfo.CurPatTestRound += 1;
                    // Creates the folder of the day, so the next start today counts on and a stop copies the CAN logs into it.
                    Directory.CreateDirectory(sResultFolderRoot);

                    // The updated round is written to the system XML before the device is started,
                    // so it is kept even when StartTest fails.
                    XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo); // 시스템 SaveOption정보 save 해줌...
                    // StartTest receives the per-channel records and a delegate to
                    // mCallBackDeviceStatusInfo, and its result becomes this method's result.
                    flag = m_ControlDevice.StartTest(arrDeviceStatusInfo, new ControlDevice.DelegateCallBackDeviceStatusInfo(mCallBackDeviceStatusInfo));
                }

                if (!flag)
                {
                    // A failed device start switches the display timer off again.
                    timerTestDisplay.Enabled = false;
                }

                // SampleSeries is cleared, and the first chart area is made visible and renamed
                // IVWChart, whether or not the device started.
                SampleSeries.Clear();

                // 챠트 영역 설정
                chartTestChart.ChartAreas[0].Visible = true;
                chartTestChart.ChartAreas[0].Name = "IVWChart";

                return flag;
            }
            catch (Exception er)
            {
                // Any exception shows the method's full name and returns false; state and controls
                // already changed are kept.
                Public.MessageBoxShow(er.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Refresh();
                return false;
            }
            finally
            {
                // The finally block also runs after each return above, including the early false
                // returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
