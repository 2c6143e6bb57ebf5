/*
 * Handles the test screen of the main form: menu items, buttons, check boxes, cell events on the
 * monitor grid and a display timer. All of them share the overall run state m_TestStatus, the
 * per-channel array m_MonitorInfo, the parallel array m_CsvChannelInfo that is written to disk
 * with mSaveCsvChannelFile, and m_CsvPatternInfo. Most per-channel edits are allowed only while
 * m_TestStatus is Off, and changes are shown through mDisplayDataTestMonitor. For the pattern
 * combo box, EditingControlShowing attaches dataGridViewTestMonitorPatternNo_SelectedIndexChanged
 * and CellEndEdit detaches it, so that handler is live only during an edit. Every handler shows
 * exceptions in a message box and forces a garbage collection in its finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using NationalInstruments.NI4882;
using static Public;



namespace OBTEVO
{
	/// <summary>
	/// √«≥¥Ãﬂ∏ﬁ. B[10]
	/// </summary>
	public partial class FormMain : Form
	{
		/// <summary>
		/// √¨®¿◊ ﬁ¿—
		/// </summary>
		private void toolStripMenuItemTest_Click(object sender, EventArgs e)
		{
			try
			{
				// A disabled sender returns at once, but the finally block still runs, so the
				// cursor is reset and a collection is forced even on this early exit.
				if (!((ToolStripMenuItem)sender).Enabled)
				{
					return;
				}
				
				this.Cursor = Cursors.WaitCursor;
				
				// Legend only flips its own check mark and changes no other state; an
				// Indeterminate state is left as it is.
				if ((ToolStripMenuItem)sender == toolStripMenuItemTestChartDisplayLegend)
				{
					if (toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Checked)
					{
						toolStripMenuItemTestChartDisplayLegend.CheckState = CheckState.Unchecked;
					}
					else if (toolStripMenuItemTestChartDisplayLegend.CheckState == CheckState.Unchecked)
					{
						toolStripMenuItemTestChartDisplayLegend.CheckState = CheckState.Checked;
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestChartDisplayVoltage)
				{
					// The menu item is mirrored onto checkBoxTestChartVoltage and the voltage
					// range boxes. checkBoxTest_Click mirrors the other way, so both places must
					// change together to keep menu, check box and range boxes in step.
					if (toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Checked)
					{
						toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Unchecked;
						checkBoxTestChartVoltage.CheckState = CheckState.Unchecked;
						numericUpDownTestChartVoltageMax.Enabled = false;
						numericUpDownTestChartVoltageMin.Enabled = false;
					}
					else if (toolStripMenuItemTestChartDisplayVoltage.CheckState == CheckState.Unchecked)
					{
						toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Checked;
						checkBoxTestChartVoltage.CheckState = CheckState.Checked;
						numericUpDownTestChartVoltageMax.Enabled = true;
						numericUpDownTestChartVoltageMin.Enabled = true;
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestChartDisplayCurrent)
				{
					if (toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Checked)
					{
						toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Unchecked;
						checkBoxTestChartCurrent.CheckState = CheckState.Unchecked;
						numericUpDownTestChartCurrentMax.Enabled = false;
						numericUpDownTestChartCurrentMin.Enabled = false;
					}
					else if (toolStripMenuItemTestChartDisplayCurrent.CheckState == CheckState.Unchecked)
					{
						toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Checked;
						checkBoxTestChartCurrent.CheckState = CheckState.Checked;
						numericUpDownTestChartCurrentMax.Enabled = true;
						numericUpDownTestChartCurrentMin.Enabled = true;
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestChartColorWhite)
				{
					// The three colour items act as a radio group: the clicked one is checked and
					// the other two are cleared. The matching back and fore colour pair is stored
					// in fields, and nothing is redrawn here.
					toolStripMenuItemTestChartColorWhite.CheckState = CheckState.Checked;
					toolStripMenuItemTestChartColorGray.CheckState = CheckState.Unchecked;
					toolStripMenuItemTestChartColorBlack.CheckState = CheckState.Unchecked;
					m_BackColorTestChart = Color.White;
					m_ForeColorTestChart = Color.Black;
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestChartColorGray)
				{
					toolStripMenuItemTestChartColorWhite.CheckState = CheckState.Unchecked;
					toolStripMenuItemTestChartColorGray.CheckState = CheckState.Checked;
					toolStripMenuItemTestChartColorBlack.CheckState = CheckState.Unchecked;
					m_BackColorTestChart = Color.Gray;
					m_ForeColorTestChart = Color.White;
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestChartColorBlack)
				{
					toolStripMenuItemTestChartColorWhite.CheckState = CheckState.Unchecked;
					toolStripMenuItemTestChartColorGray.CheckState = CheckState.Unchecked;
					toolStripMenuItemTestChartColorBlack.CheckState = CheckState.Checked;
					m_BackColorTestChart = Color.Black;
					m_ForeColorTestChart = Color.White;
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestMonitorPatternAllSame)
				{
					// Copies the pattern number of the selected row to every channel. It needs the
					// whole test to be idle and a current cell. For example, if the selected row
					// has pattern 3, every channel gets pattern 3 with TestStatus On, start time
					// now and chart On. If it has pattern 0, every channel is reset to Off with
					// DateTime.MinValue.
					if (m_TestStatus == TestStatus.Off && dataGridViewTestMonitor.CurrentCell != null)
					{
						// The grid row index is used directly as an index into m_MonitorInfo, so
						// the grid rows must keep the same order as the array.
						int SetPatternNo = m_MonitorInfo[dataGridViewTestMonitor.CurrentRow.Index].PatternNo;
						
						for (int i = 0; i < m_MonitorInfo.Length; i++)
						{
							if (SetPatternNo == 0)
							{
								m_MonitorInfo[i].PatternNo = SetPatternNo;
								m_MonitorInfo[i].TestStatus = TestStatus.Off;
								m_MonitorInfo[i].TestStartTime = DateTime.MinValue;
								m_MonitorInfo[i].TestTime = 0;
								m_MonitorInfo[i].RepeatCnt = 0;
								m_MonitorInfo[i].StepNo = 0;
								m_MonitorInfo[i].StepMode = StepMode.Sleep;
								m_MonitorInfo[i].DischargeMode = DischargeMode.DischargeCC;
								// This must come after TestStartTime is set, because the step
								// start is copied from it.
								m_MonitorInfo[i].StepStartTime = m_MonitorInfo[i].TestStartTime;
								m_MonitorInfo[i].StepTime = 0;
								m_MonitorInfo[i].Voltage = 0;
								m_MonitorInfo[i].Current = 0;
								m_MonitorInfo[i].ChartDisplay = ChartDisplay.Off;
							}
							else
							{
								m_MonitorInfo[i].PatternNo = SetPatternNo;
								m_MonitorInfo[i].TestStatus = TestStatus.On;
								// DateTime.Now is read once per channel, so start times can differ
								// slightly from channel to channel.
								m_MonitorInfo[i].TestStartTime = DateTime.Now;
								m_MonitorInfo[i].TestTime = 0;
								m_MonitorInfo[i].RepeatCnt = 0;
								m_MonitorInfo[i].StepNo = 0;
								m_MonitorInfo[i].StepMode = StepMode.Sleep;
								m_MonitorInfo[i].DischargeMode = DischargeMode.DischargeCC;
								m_MonitorInfo[i].StepStartTime = m_MonitorInfo[i].TestStartTime;
								m_MonitorInfo[i].StepTime = 0;
								m_MonitorInfo[i].Voltage = 0;
								m_MonitorInfo[i].Current = 0;
								m_MonitorInfo[i].ChartDisplay = ChartDisplay.On;
							}
							// m_CsvChannelInfo is indexed with the same i, so it must be at least
							// as long as m_MonitorInfo.
							m_CsvChannelInfo[i].PatternNo = SetPatternNo;
						}
						
						// The grid is refreshed first and then the channel file is saved. Of the
						// fields set above, only the pattern number is copied into
						// m_CsvChannelInfo here.
						mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
						mSaveCsvChannelFile(m_CsvChannelInfo);
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestMonitorPatternAllOff)
				{
					// Clears the pattern and all run fields of every channel, and writes pattern 0
					// to the channel file.
					if (m_TestStatus == TestStatus.Off)
					{
						for (int i = 0; i < m_MonitorInfo.Length; i++)
						{
							m_MonitorInfo[i].PatternNo = 0;
							m_MonitorInfo[i].TestStatus = TestStatus.Off;
							m_MonitorInfo[i].TestStartTime = DateTime.MinValue;
							m_MonitorInfo[i].TestTime = 0;
							m_MonitorInfo[i].RepeatCnt = 0;
							m_MonitorInfo[i].StepNo = 0;
							m_MonitorInfo[i].StepMode = StepMode.Sleep;
							m_MonitorInfo[i].DischargeMode = DischargeMode.DischargeCC;
							m_MonitorInfo[i].StepStartTime = m_MonitorInfo[i].TestStartTime;
							m_MonitorInfo[i].StepTime = 0;
							m_MonitorInfo[i].Voltage = 0;
							m_MonitorInfo[i].Current = 0;
							m_MonitorInfo[i].ChartDisplay = ChartDisplay.Off;
							m_CsvChannelInfo[i].PatternNo = 0;
						}
						
						mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
						mSaveCsvChannelFile(m_CsvChannelInfo);
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestMonitorTestAllOn)
				{
					// Marks as started only the channels that have a pattern. Pattern numbers
					// don't change, so the channel file is not saved.
					if (m_TestStatus == TestStatus.Off)
					{
						for (int i = 0; i < m_MonitorInfo.Length; i++)
						{
							if (m_MonitorInfo[i].PatternNo != 0)
							{
								m_MonitorInfo[i].TestStatus = TestStatus.On;
								m_MonitorInfo[i].TestStartTime = DateTime.Now;
								m_MonitorInfo[i].StepStartTime = m_MonitorInfo[i].TestStartTime;
								m_MonitorInfo[i].ChartDisplay = ChartDisplay.On;
							}
						}
						
						mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestMonitorTestAllOff)
				{
					// Stops every channel, including those with no pattern, but keeps each
					// channel's PatternNo.
					if (m_TestStatus == TestStatus.Off)
					{
						for (int i = 0; i < m_MonitorInfo.Length; i++)
						{
							m_MonitorInfo[i].TestStatus = TestStatus.Off;
							m_MonitorInfo[i].TestStartTime = DateTime.MinValue;
							m_MonitorInfo[i].StepStartTime = m_MonitorInfo[i].TestStartTime;
							m_MonitorInfo[i].ChartDisplay = ChartDisplay.Off;
						}
						
						mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
					}
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestMonitorChartAllOn)
				{
					// There is no m_TestStatus check, so this works while a test is running.
					// Charts are turned on only for channels whose test is On.
					for (int i = 0; i < m_MonitorInfo.Length; i++)
					{
						if (m_MonitorInfo[i].TestStatus == TestStatus.On)
						{
							m_MonitorInfo[i].ChartDisplay = ChartDisplay.On;
						}
					}

					mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
				}
				else if ((ToolStripMenuItem)sender == toolStripMenuItemTestMonitorChartAllOff)
				{
					for (int i = 0; i < m_MonitorInfo.Length; i++)
					{
						m_MonitorInfo[i].ChartDisplay = ChartDisplay.Off;
					}

					mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
				}
				// The enabled state of the test controls is refreshed after any branch, including
				// when no branch matched.
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// A full collection is forced and finalizers are awaited after every menu click.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}
		
        /// <summary>
		/// ˇŒ‚ÒÚ∫¿—
		/// </summary>
		private void buttonTest_Click(object sender, EventArgs e)
		{
			try
			{
                bool result = false;

				if (!((Control)sender).Enabled)
				{
					return;
				}
				
				// The whole form is disabled while a test starts or stops, to block further input
				// until the finally block turns it back on.
				this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
				
				if ((Control)sender == buttonTestMonitorPlay)
				{
					if (m_TestStatus == TestStatus.Off)
					{
						// If the start reports failure, mStopTest is called to undo whatever part
						// of the start already took effect.
						result = mStartTest();
						
						if (!result)
						{
							mStopTest();
						}
					}
				}
				else if ((Control)sender == buttonTestMonitorStop && m_TestStatus == TestStatus.On)
				{
					mStopTest();
					
					if (Public.XmlSystemInfo.TestInfo.TestResultSave == 1)
					{
						mDisplayDataAnalysisChannelFile();
					}
				}

				mSetEnableTest();
			}
            catch (Exception Exception_)
            {
                MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The form is re-enabled here on every path, including the early return for a
                // disabled sender, which happens before the form is disabled.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
		}
		
        /// <summary>
		/// ç›ö⁄√€Ÿœ◊ / ¿∏ ◊ ﬁ¿—ÉNÉäÉbÉN
		/// </summary>
		private void checkBoxTest_Click(object sender, EventArgs e)
		{
			try
			{
				if (!((Control)sender).Enabled)
				{
					return;
				}
				
				this.Cursor = Cursors.WaitCursor;
				
				// This is the reverse of the menu handler: the check box state is copied to the
				// matching menu item, and the min and max boxes are enabled or disabled to match.
				if ((Control)sender == checkBoxTestChartVoltage)
				{
					if (checkBoxTestChartVoltage.CheckState == CheckState.Checked)
					{
						toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Checked;
                        numericUpDownTestChartVoltageMax.Enabled = true;
                        numericUpDownTestChartVoltageMin.Enabled = true;
					}
					else if (checkBoxTestChartVoltage.CheckState == CheckState.Unchecked)
					{
						toolStripMenuItemTestChartDisplayVoltage.CheckState = CheckState.Unchecked;
						numericUpDownTestChartVoltageMax.Enabled = false;
						numericUpDownTestChartVoltageMin.Enabled = false;
					}
				}
				else if ((Control)sender == checkBoxTestChartCurrent)
				{
					if (checkBoxTestChartCurrent.CheckState == CheckState.Checked)
					{
						toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Checked;
                        numericUpDownTestChartCurrentMax.Enabled = true;
                        numericUpDownTestChartCurrentMin.Enabled = true;
					}
					else if (checkBoxTestChartCurrent.CheckState == CheckState.Unchecked)
					{
						toolStripMenuItemTestChartDisplayCurrent.CheckState = CheckState.Unchecked;
						numericUpDownTestChartCurrentMax.Enabled = false;
						numericUpDownTestChartCurrentMin.Enabled = false;
					}
				}
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
		/// √ﬁ›∞√¥ÚØæΩ¿—ÉNÉäÉbÉN
		/// </summary>
		private void dataGridViewTest_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (!((Control)sender).Enabled)
				{
					return;
				}
				
				this.Cursor = Cursors.WaitCursor;
				
				// RowIndex -1 is the header row, so only data cells in the PatternNo column react.
				if ((Control)sender == dataGridViewTestMonitor && e.RowIndex > -1 && dataGridViewTestMonitor.Columns[e.ColumnIndex].Name == "PatternNo")
				{
					if (m_TestStatus == TestStatus.Off)
					{
						// Starting the edit and then dropping the list down opens the pattern list
						// with a single click. This assumes the column's editing control is a
						// combo box, because the as-cast result is used without a null check.
						dataGridViewTestMonitor.BeginEdit(false);
						DataGridViewComboBoxEditingControl DataGridViewComboBox = dataGridViewTestMonitor.EditingControl as DataGridViewComboBoxEditingControl;
						DataGridViewComboBox.DroppedDown = true;
					}
				}
				
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}
		
        /// <summary>
		/// √ﬁ›∞√¥ÚØæ”°Ωƒ⁄ÃØ”Ÿ◊±∏ÿŸÃﬂÇÃã@Ü©ÇÃï“Øº¿—ÉNÉäÉbÉN
		/// </summary>
		private void dataGridViewTest_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				if (!((Control)sender).Enabled)
				{
					return;
				}
				
				this.Cursor = Cursors.WaitCursor;
				
				if ((Control)sender == dataGridViewTestMonitor)
				{
					if (m_TestStatus == TestStatus.Off)
					{
						// The SelectedIndexChanged handler is attached to the shared combo editing
						// control and stored in m_DataGridViewComboBox, so that CellEndEdit can
						// detach it.
						if (e.Control is DataGridViewComboBoxEditingControl)
						{
							m_DataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
							m_DataGridViewComboBox.SelectedIndexChanged += new EventHandler(dataGridViewTestMonitorPatternNo_SelectedIndexChanged);
						}
					}
				}
				
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				((Control)sender).Enabled = true;
				
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}
		
        /// <summary>
		/// √ﬁ›∞√¥ÚØæ”°Ωƒ⁄ÃØ”Ÿ◊±∏ÿŸÃﬂÇÃã@Ü©ÇÃï“Øº¿—EŸÿΩ±∏ÿŸÃﬂÇÃã@Ü©îòèúÇÃ≤∫◊∏ÿŸÃﬂÇÃã@Ü©îòèúÇÃ∏ÿŸÃﬂÇÃã@Ü©îòèúÇÃ—’Ωƒ√ﬁØ¿—ÉNÉäÉbÉN
		/// </summary>
		private void dataGridViewTest_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (!((Control)sender).Enabled)
				{
					return;
				}
				
				this.Cursor = Cursors.WaitCursor;
				
				if ((Control)sender == dataGridViewTestMonitor)
				{
					if (m_TestStatus == TestStatus.Off)
					{
						if (m_DataGridViewComboBox != null)
						{
							// Removing a new delegate built from the same method works because
							// delegates compare equal by target and method. Clearing the field
							// keeps the handler from being detached twice.
							m_DataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewTestMonitorPatternNo_SelectedIndexChanged);
							m_DataGridViewComboBox = null;
						}
					}
				}
				
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				((Control)sender).Enabled = true;
				
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}
		
        /// <summary>
		/// √ﬁ›∞√¥ﬂ∏Ø∏ËΩÿƒÿŸª◊Ωπ›∞±∏ÿŸÃﬂÇÃã@Ü©îòèúÇÃ—’Ωƒ√ﬁØ¿—EŸÿΩ⁄ÃØªÛÿØºÊæÿŸê›íËæ√Ωπ›∞‚∞ªÛ∏Ωê›íË≤∫◊∏ÿŸÃﬂÇÃã@Ü©îòèúÇÃ∏ÿŸÃﬂÇÃã@Ü©îòèúÇÃ—’Ωƒ√ﬁØ¿—êßå‰ΩÆÊº¿—ÉNÉäÉbÉN
		/// </summary>
		private void dataGridViewTestMonitorPatternNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!((Control)sender).Enabled)
				{
					return;
				}
				
				this.Cursor = Cursors.WaitCursor;
				
				if (m_TestStatus == TestStatus.Off)
				{
					// The list index is taken directly as the pattern number. Index 0 means no
					// pattern, and index n refers to m_CsvPatternInfo[n - 1]. For example, index 2
					// reads m_CsvPatternInfo[1].
					int PatternSelectedIndex = ((DataGridViewComboBoxEditingControl)sender).SelectedIndex;
					int RowIndex = dataGridViewTestMonitor.CurrentRow.Index;
					m_MonitorInfo[RowIndex].PatternNo = PatternSelectedIndex;
					
					// The short-circuit stops the lookup at index -1 when the pattern is 0. A
					// pattern that has no StepInfo is treated the same as no pattern, and the
					// channel is reset to Off.
					if (m_MonitorInfo[RowIndex].PatternNo == 0 || m_CsvPatternInfo[m_MonitorInfo[RowIndex].PatternNo - 1].StepInfo == null)
					{
						m_MonitorInfo[RowIndex].TestStatus = TestStatus.Off;
						m_MonitorInfo[RowIndex].TestStartTime = DateTime.MinValue;
						m_MonitorInfo[RowIndex].TestTime = 0;
						m_MonitorInfo[RowIndex].RepeatCnt = 0;
						m_MonitorInfo[RowIndex].StepNo = 0;
						m_MonitorInfo[RowIndex].StepMode = StepMode.Sleep;
						m_MonitorInfo[RowIndex].StepStartTime = m_MonitorInfo[RowIndex].TestStartTime;
						m_MonitorInfo[RowIndex].StepTime = 0;
						m_MonitorInfo[RowIndex].Voltage = 0;
						m_MonitorInfo[RowIndex].Current = 0;
						m_MonitorInfo[RowIndex].ChartDisplay = ChartDisplay.Off;
					}
					else
					{
						m_MonitorInfo[RowIndex].TestStatus = TestStatus.On;
						m_MonitorInfo[RowIndex].TestStartTime = DateTime.Now;
						m_MonitorInfo[RowIndex].TestTime = 0;
						m_MonitorInfo[RowIndex].RepeatCnt = 0;
						m_MonitorInfo[RowIndex].StepNo = 0;
						m_MonitorInfo[RowIndex].StepMode = StepMode.Sleep;
						m_MonitorInfo[RowIndex].StepStartTime = m_MonitorInfo[RowIndex].TestStartTime;
						m_MonitorInfo[RowIndex].StepTime = 0;
						m_MonitorInfo[RowIndex].Voltage = 0;
						m_MonitorInfo[RowIndex].Current = 0;
						m_MonitorInfo[RowIndex].ChartDisplay = ChartDisplay.On;
					}

					mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
					// The new pattern number is written into the channel record and saved. The
					// grid was redrawn just before this assignment.
					m_CsvChannelInfo[RowIndex].PatternNo = PatternSelectedIndex;
					mSaveCsvChannelFile(m_CsvChannelInfo);
				}
				
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				((Control)sender).Enabled = true;
				
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// ó“ÿºÊæ╣∏≥ƒœ¥ º◊±∏ÿŸÃﬂÇÃã@Ü©ÇÃï“Øº¿—
        /// </summary>
        private void dataGridViewTestMonitor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!((Control)sender).Enabled)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                // There is no check on the overall run state here, so single channels can be
                // toggled while a test is running. A channel with pattern 0 ignores the Test
                // column.
                if ((Control)sender == dataGridViewTestMonitor && e.RowIndex > -1)
                {
                    if (dataGridViewTestMonitor.Columns[e.ColumnIndex].Name == "Test")
                    {
                        if (m_MonitorInfo[e.RowIndex].PatternNo != 0)
                        {
                            if (m_MonitorInfo[e.RowIndex].TestStatus == TestStatus.Off)
                            {
                                m_MonitorInfo[e.RowIndex].TestStatus = TestStatus.On;
                                m_MonitorInfo[e.RowIndex].TestStartTime = DateTime.Now;
                                m_MonitorInfo[e.RowIndex].StepStartTime = m_MonitorInfo[e.RowIndex].TestStartTime;
                                m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.On;
                            }
                            else if (m_MonitorInfo[e.RowIndex].TestStatus == TestStatus.On)
                            {
                                m_MonitorInfo[e.RowIndex].TestStatus = TestStatus.Off;
                                m_MonitorInfo[e.RowIndex].TestStartTime = DateTime.MinValue;
                                m_MonitorInfo[e.RowIndex].StepStartTime = m_MonitorInfo[e.RowIndex].TestStartTime;
                                m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.Off;
                            }
                            else if (m_MonitorInfo[e.RowIndex].TestStatus == TestStatus.Error)
                            {
                                m_MonitorInfo[e.RowIndex].TestStatus = TestStatus.Off;
                                m_MonitorInfo[e.RowIndex].TestStartTime = DateTime.MinValue;
                                m_MonitorInfo[e.RowIndex].StepStartTime = m_MonitorInfo[e.RowIndex].TestStartTime;
                                m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.Off;
                            }

                            mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);

                            // During a run, the channel's chart data is dropped and the control
                            // device is given the channel's new status and start time. Off sends
                            // DateTime.MinValue.
                            if (m_TestStatus == TestStatus.On)
                            {
                                m_MonitorInfo[e.RowIndex].ChartInfo = null;
                                m_ControlDevice.SetTestStatus(m_MonitorInfo[e.RowIndex].ChannelNo, m_MonitorInfo[e.RowIndex].TestStatus, m_MonitorInfo[e.RowIndex].TestStartTime);
                            }
                        }
                    }
                    else if(dataGridViewTestMonitor.Columns[e.ColumnIndex].Name == "Chart")
					{
						// The Chart column toggles only that channel's chart flag, whatever its
						// test state.
						if (m_MonitorInfo[e.RowIndex].ChartDisplay == ChartDisplay.Off)
						{
							m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.On;
						}
						else if (m_MonitorInfo[e.RowIndex].ChartDisplay == ChartDisplay.On)
						{
							m_MonitorInfo[e.RowIndex].ChartDisplay = ChartDisplay.Off;
						}
						
						mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
					}
				}
				
				mSetEnableTest();
			}
			catch (Exception Exception_)
			{
				MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// “Ÿÿ√’Ÿ∞√¥Ãﬂ ±¿—•™Ø∏Ïæ÷¡¥
		/// </summary>
        private void timerTestDisplay_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer does nothing while idle. While running, it draws the chart and then
                // the monitor grid on each tick.
                if (m_TestStatus == TestStatus.Off)
                {
                    return;
                }

                mDisplayTestChart(m_MonitorInfo);

                // The null check guards only the grid update. mDisplayTestChart is called with
                // m_MonitorInfo before the check.
                if (m_MonitorInfo != null)
                {
                    mDisplayDataTestMonitor(m_MonitorInfo, m_CsvChannelInfo, m_CsvPatternInfo);
                }
            }
            catch (Exception Exception_)
            {
                // The timer is switched off before the message box, so a failure that repeats does
                // not open a new box on every tick.
                timerTestDisplay.Enabled = false;
                MessageBoxShow(Exception_.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Unlike the click handlers, this finally block does not touch the cursor.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
	}
}
