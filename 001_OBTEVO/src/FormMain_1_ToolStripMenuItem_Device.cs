/*
 * Forwards the four channel-table menu items (read, save, insert, delete) to the matching
 * device-page buttons, then recomputes the enable state of the device controls.
 */
using System;

using System.Windows.Forms;

using Microsoft.VisualBasic;


namespace OBTEVO
{
    public partial class FormMain : Form
    {
        private void toolStripMenuItemDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // 起動完了かの確認
                if (!((ToolStripMenuItem)sender).Enabled) { return; }

                this.Cursor = Cursors.WaitCursor;

                // PerformClick raises the button's own Click, so each menu item reuses the
                // button's logic and its checks. An item matching none of the four only refreshes
                // the enable state.
                if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableRead) { this.buttonDeviceChannelRead.PerformClick(); }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableSave) { this.buttonDeviceChannelSave.PerformClick(); }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableInsert) { this.buttonDeviceChannelInsert.PerformClick(); }
                else if ((ToolStripMenuItem)sender == this.toolStripMenuItemDeviceChannelTableDelete) { this.buttonDeviceChannelDelete.PerformClick(); }

                this.mSetEnableDevice();
                this.mSetEnableDeviceChannel();
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Unlike the button handler, this finally block only collects garbage and restores
                // the cursor. It does not reactivate or refresh the form.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                this.Cursor = Cursors.Default;
            }
        }
    }
}
