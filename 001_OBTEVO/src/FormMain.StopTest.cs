/*
 * Ends a test run and returns the main form to its idle, editable state. It switches the run
 * status off, unlocks the toolbar and the pattern editing, stops the display timer and tells the
 * control device to stop. When the CAN link is open, it also toggles the auto mode again and
 * copies today's temporary CSV results into the newest result subfolder. Errors are reported in a
 * message box, and a full garbage collection follows in every case.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static CANBUS.ZLGCAN;
using NationalInstruments.NI4882;
using Timer = System.Windows.Forms.Timer;

namespace OBTEVO
{
    public partial class FormMain : Form, IDisposable
    {
        private void mStopTest()
        {
            try
            {
                m_TestStatus = Public.TestStatus.Off;
                // Keeps the shared run state in step with the form's own status.
                glRunState = m_TestStatus;
                toolStripMain.Enabled = true;
                dataGridViewTestMonitor.Columns["PatternNo"].ReadOnly = false;
                // A cell can be read-only on its own, so every row's PatternNo cell is cleared as
                // well as the column.
                foreach (DataGridViewRow row in dataGridViewTestMonitor.Rows) row.Cells["PatternNo"].ReadOnly = false;
                toolStripMenuItemTestMonitorPattern.Visible = true;
                toolStripMenuItemTestMonitorTest.Visible = true;
                timerTestDisplay.Enabled = false;

                // First call StopTest method
                var result = m_ControlDevice.StopTest();
                if (!result)
                {
                }

                listViewStepResult.Enabled = false;
                listViewChanTestStatus.Enabled = false;

                if (ZLGCANSet.mCan_Open)
                {
                    // Calls the Auto button's click handler directly, as if the user had clicked
                    // it.
                    toolStripButtonAuto_Click(toolStripButtonAuto, new EventArgs());
                    toolStripButtonAuto.Enabled = true;

                    // If result folder exists, copy files
                    if (Directory.Exists(sResultFolderRoot))
                    {
                        // Get the latest folder based on creation time
                        var Folders = Directory.GetDirectories(sResultFolderRoot);
                        // The root folder itself is the starting baseline, so a subfolder is
                        // picked only if it was created after the root. With no such subfolder,
                        // files go into the root.
                        var di = new DirectoryInfo(sResultFolderRoot);
                        foreach (var Folder in Folders)
                        {
                            var dic = new DirectoryInfo(Folder);
                            if (di.CreationTime < dic.CreationTime)
                            {
                                di = dic;
                            }
                        }

                        var sDate = DateTime.Now.ToString("yyyy_MM_dd");
                        // Only files in the top folder whose names start with today's
                        // year_month_day stamp are copied.
                        var csvFiles = Directory.GetFiles(Public.XmlSystemInfo.SystemInfo.TempFileFolder, sDate + "*.csv", SearchOption.TopDirectoryOnly);
                        foreach (var csvFile in csvFiles)
                        {
                            var fileName = Path.GetFileName(csvFile);
                            var targetPath = Path.Combine(di.FullName, fileName);
                            // Any existing copy is deleted first, and the copy then overwrites it
                            // anyway.
                            if (File.Exists(targetPath)) File.Delete(targetPath);
                            File.Copy(csvFile, targetPath, true);
                        }

                        toolStripStatusLabelFolderLocation.Text = ": " + di.FullName;
                    }
                }
            }
            catch(Exception ex)
            {
                // The caption names the class and method where the error happened.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Refresh();
            }
            finally
            {
                // Runs after success and after an error.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
