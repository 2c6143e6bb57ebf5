/*
 * Builds and fills two grids on the main form: the step-edit grid gets a fixed set of fourteen
 * read-only text columns, and the pattern-edit grid is refilled from an array of pattern records.
 * mInitGuiEditStepTable only shapes the step grid's columns and behaviour and adds no rows, so
 * step data has to be written after it runs. mDisplayDataEditPatternTable expects the pattern grid
 * to already have columns named PatternNo and PatternName, and it keeps the user's selected row
 * across a refill when that row still exists. Both methods show any exception in an error message
 * box instead of throwing, and both force a garbage collection on exit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OBTEVO
{
    /// -------------------------------------------------------------------------------------------------
    /// <summary>   Form main. </summary>
    /// -------------------------------------------------------------------------------------------------
    public partial class FormMain
    {
        /// -------------------------------------------------------------------------------------------------
        /// <summary>   初期化：データテーブル. </summary>
        /// -------------------------------------------------------------------------------------------------
        private void mInitGuiEditStepTable()
        {
            // Everything in the try block runs as one unit: if any step throws, the remaining
            // columns are not added and the grid is left partly configured, because the catch only
            // reports the error.
            try
            {
                // Columns and rows are cleared first so the method can be called again without
                // appending a second set of fourteen columns.
                this.dataGridViewEditStepTable.Columns.Clear();

                this.dataGridViewEditStepTable.Rows.Clear();

                // Both header strips are hidden, so column names never appear on screen; they
                // serve only as keys for addressing cells by name.
                this.dataGridViewEditStepTable.RowHeadersVisible = false;
                this.dataGridViewEditStepTable.ColumnHeadersVisible = false;
                // A click selects the whole row, and only one row at a time, so the current row
                // index alone identifies the selected step.
                this.dataGridViewEditStepTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dataGridViewEditStepTable.MultiSelect = false;
                // Cells cannot be edited in place; every value has to be written by code.
                this.dataGridViewEditStepTable.ReadOnly = true;
                // Only a vertical scrollbar is offered; every column below uses Fill sizing, so
                // the columns share the visible width instead of needing horizontal scrolling.
                this.dataGridViewEditStepTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                // With adding rows disabled there is no trailing blank new-row, so RowCount equals
                // the number of rows written by code.
                this.dataGridViewEditStepTable.AllowUserToAddRows = false;
                this.dataGridViewEditStepTable.AllowUserToDeleteRows = false;
                // Row heights and column widths are fixed for the user, so the fill weights below
                // alone decide the layout.
                this.dataGridViewEditStepTable.AllowUserToResizeRows = false;
                this.dataGridViewEditStepTable.AllowUserToResizeColumns = false;

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                Column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The Name is the key used to address cells, as in grid["StepNo", row]; renaming a
                // column breaks any lookup that uses the old name.
                Column1.Name        = "StepNo";
                Column1.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Fill columns share the grid width in proportion to FillWeight; the fourteen
                // weights sum to 810 (50 + 90 + 120 + eleven columns at 50), so StepNo gets
                // 50/810, about 6 percent of the width.
                Column1.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column1);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column2 = new DataGridViewTextBoxColumn();
                Column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column2.Name        = "StepMode";
                Column2.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // StepMode is weighted 90, about 11 percent of the 810 total, wider than the
                // numeric columns.
                Column2.FillWeight  = 90;
                this.dataGridViewEditStepTable.Columns.Add(Column2);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column3 = new DataGridViewTextBoxColumn();
                Column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column3.Name        = "Parameter";
                Column3.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Parameter has the largest weight, 120, about 15 percent of the width.
                Column3.FillWeight  = 120;
                this.dataGridViewEditStepTable.Columns.Add(Column3);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column4 = new DataGridViewTextBoxColumn();
                Column4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column4.Name        = "EndConditionTime";
                Column4.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // This and the ten columns after it all use weight 50, so together the eleven of
                // them take 550 of 810, about 68 percent of the width.
                Column4.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column4);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column5 = new DataGridViewTextBoxColumn();
                Column5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column5.Name        = "EndConditionVoltageHi";
                Column5.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column5.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column5);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column6 = new DataGridViewTextBoxColumn();
                Column6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column6.Name        = "EndConditionVoltageLo";
                Column6.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column6.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column6);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column7 = new DataGridViewTextBoxColumn();
                Column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column7.Name        = "EndConditionCurrentHi";
                Column7.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column7.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column7);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column8 = new DataGridViewTextBoxColumn();
                Column8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column8.Name        = "EndConditionCurrentLo";
                Column8.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column8.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column8);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column9 = new DataGridViewTextBoxColumn();
                Column9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column9.Name        = "EndConditionPowerHi";
                Column9.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column9.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column9);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column10 = new DataGridViewTextBoxColumn();
                Column10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column10.Name        = "EndConditionPowerLo";
                Column10.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column10.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column10);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column11 = new DataGridViewTextBoxColumn();
                Column11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Error-detection limits follow the end-condition columns; the order of Add calls
                // is both the on-screen order and the index order, so inserting a column shifts
                // the index of every later one.
                Column11.Name        = "ErrorDetectionVoltageHi";
                Column11.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column11.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column11.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column11);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column12 = new DataGridViewTextBoxColumn();
                Column12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column12.Name        = "ErrorDetectionVoltageLo";
                Column12.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column12.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column12.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column12);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column13 = new DataGridViewTextBoxColumn();
                Column13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column13.Name        = "ErrorDetectionCurrentHi";
                Column13.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column13.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column13.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column13);

                //---------------------------------------------------------------------------------
                DataGridViewTextBoxColumn Column14 = new DataGridViewTextBoxColumn();
                Column14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Column14.Name        = "ErrorDetectionCurrentLo";
                Column14.SortMode    = DataGridViewColumnSortMode.NotSortable;
                Column14.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Column14.FillWeight  = 50;
                this.dataGridViewEditStepTable.Columns.Add(Column14);

                // Clearing the current cell leaves no row highlighted after the rebuild, so
                // nothing counts as selected until the user or code picks a row.
                this.dataGridViewEditStepTable.CurrentCell = null;
            }
            catch (Exception Ex)
            {
                // The error is shown with a caption made of the declaring type's full name plus
                // the method name, and it is not rethrown, so callers carry on as if
                // initialisation had succeeded.
                Public.MessageBoxShow(Ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block runs on success and on error; it forces a full collection and
                // waits for finalizers, which blocks the UI thread until they finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// -------------------------------------------------------------------------------------------------
        /// <summary>   描画：データテーブル. </summary>
        ///
        /// <param name="CsvPatternInfo">   情報 </param>
        /// -------------------------------------------------------------------------------------------------
        private void mDisplayDataEditPatternTable(CsvPattern.CSV_PATTERN_INFO[] CsvPatternInfo)
        {
            try
            {
                // -1 marks that no row was current; the row index is captured here, before
                // Rows.Clear, because clearing discards the current cell.
                int   iSelectedRow = -1;
                if (dataGridViewEditPatternTable.CurrentCell != null)
                {
                    iSelectedRow = dataGridViewEditPatternTable.CurrentCell.RowIndex;
                }

                // All rows are removed, so every call rebuilds the table from the array rather
                // than updating existing rows in place.
                this.dataGridViewEditPatternTable.Rows.Clear();

                // A null array leaves the table empty, and so does an empty array.
                if (CsvPatternInfo      != null)
                {
                    // Each Rows.Add appends at index i because the grid was just emptied, which is
                    // why row i can be addressed directly right after adding it.
                    for (int i = 0; i < CsvPatternInfo.Length; i++)
                    {
                        //行決め
                        this.dataGridViewEditPatternTable.Rows.Add();

                        // The pattern number cell is locked and given the system control colour,
                        // so it looks like a label beside the name.
                        this.dataGridViewEditPatternTable["PatternNo", i].ReadOnly               = true;
                        this.dataGridViewEditPatternTable["PatternNo", i].Style.BackColor        = System.Drawing.SystemColors.Control;
                        this.dataGridViewEditPatternTable["PatternNo", i].Style.Alignment        = DataGridViewContentAlignment.MiddleCenter;
                        // With the Int32 value type and format "000", a PatternNo of 7 is
                        // displayed as 007 and 12 as 012; numbers of 1000 or more show all their
                        // digits.
                        this.dataGridViewEditPatternTable["PatternNo", i].ValueType              = System.Type.GetType("System.Int32");
                        this.dataGridViewEditPatternTable["PatternNo", i].Style.Format           = "000";
                        this.dataGridViewEditPatternTable["PatternNo", i].Value                  = CsvPatternInfo[i].PatternNo;

                        // The name cell is also read-only, so a row's contents change only through
                        // another call to this method.
                        this.dataGridViewEditPatternTable["PatternName", i].ReadOnly             = true;
                        this.dataGridViewEditPatternTable["PatternName", i].Style.Alignment      = DataGridViewContentAlignment.MiddleCenter;
                        this.dataGridViewEditPatternTable["PatternName", i].ValueType            = System.Type.GetType("System.String");
                        this.dataGridViewEditPatternTable["PatternName", i].Value                = CsvPatternInfo[i].PatternName;
                    }
                }

                //カレントセル選択
                if (iSelectedRow != -1)
                {
                    // The saved index is reused only if the new array still has that many rows;
                    // for example, with row 5 selected and a refill of 3 patterns, this code
                    // restores no row.
                    if (iSelectedRow < dataGridViewEditPatternTable.RowCount)
                    {
                        // Setting the current cell in column 0 makes the whole row current,
                        // because selection is by full row.
                        dataGridViewEditPatternTable.CurrentCell = dataGridViewEditPatternTable[0, iSelectedRow];
                    }
                }
                else
                {
                    // With no previous selection, m_PatternNoSelected is used directly as a row
                    // index after a range check against the new row count; a value of -1, or one
                    // equal to RowCount, selects nothing.
                    if (m_PatternNoSelected >= 0 && m_PatternNoSelected < dataGridViewEditPatternTable.RowCount)
                    {
                        dataGridViewEditPatternTable.CurrentCell = dataGridViewEditPatternTable[0, m_PatternNoSelected];
                    }
                }
            }
            catch (Exception Ex)
            {
                // As in the initialiser, the exception is reported with the method's qualified
                // name and swallowed, so a failure partway through can leave the table with only
                // some rows filled.
                Public.MessageBoxShow(Ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The forced collection runs after every refill, including when the array is null.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
