/*
 * Rebuilds the pattern table grid as an empty, read-only, single-row-selection list with a number
 * column and a wider name column. Before clearing, it saves the current row index into
 * m_PatternNoSelected so the earlier selection is kept. Any exception is shown in a message box,
 * and a garbage collection runs whether or not setup succeeded.
 */
using Microsoft.VisualBasic;
using System;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region "Methods"
        private void mInitGuiEditPatternTable()
        {
            try
            {
                // If no cell is current, m_PatternNoSelected is left unchanged rather than set to
                // -1.
                int cg_val = -1;
                // Backup Current Cell
                if (dataGridViewEditPatternTable.CurrentCell != null)
                {
                    cg_val = dataGridViewEditPatternTable.CurrentCell.RowIndex;
                    m_PatternNoSelected = cg_val;
                }
                // The row index must be read before this, since clearing drops the current cell;
                // clearing columns also stops repeated calls from adding duplicate columns.
                dataGridViewEditPatternTable.Columns.Clear();
                dataGridViewEditPatternTable.Rows.Clear();

                dataGridViewEditPatternTable.RowHeadersVisible = false;
                dataGridViewEditPatternTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dataGridViewEditPatternTable.MultiSelect = false;
                dataGridViewEditPatternTable.ReadOnly = true;
                dataGridViewEditPatternTable.ScrollBars = ScrollBars.Vertical;
                dataGridViewEditPatternTable.AllowUserToAddRows = false;
                dataGridViewEditPatternTable.AllowUserToDeleteRows = false;
                dataGridViewEditPatternTable.AllowUserToResizeRows = false;

                DataGridViewTextBoxColumn trans;

                trans = new DataGridViewTextBoxColumn();
                trans.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                trans.Name = "PatternNo";
                trans.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Both columns use Fill, so weights 40 and 130 split the width about 24% to 76%
                // (40/170 and 130/170).
                trans.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                trans.FillWeight = 40;
                dataGridViewEditPatternTable.Columns.Add(trans);

                trans = new DataGridViewTextBoxColumn();
                trans.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                trans.Name = "PatternName";
                trans.SortMode = DataGridViewColumnSortMode.NotSortable;
                trans.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                trans.FillWeight = 130;
                dataGridViewEditPatternTable.Columns.Add(trans);

                // The grid has no rows yet, so this leaves nothing highlighted.
                dataGridViewEditPatternTable.CurrentCell = null;
            }
            catch (Exception ex)
            {
                // The caption becomes the type and method name, e.g.
                // "OBTEVO.FormMain.mInitGuiEditPatternTable".
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        #endregion "Methods"
    }
}
