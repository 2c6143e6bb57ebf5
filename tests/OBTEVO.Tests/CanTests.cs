using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CANBUS;
using Xunit;

namespace OBTEVO.Tests
{
	// The CAN tab on the loopback adapter stand-in (libcontrolcan.so beside the test assembly).
	public class CanTests
	{
		static void Click(FormMain form, string handler) { Bench.Call(form, handler, null, EventArgs.Empty); }

		// Opens the main window on the CAN tab, connected (batch list read from canCMD.xml, or none when fresh) and started.
		static FormMain Connected(bool fresh = false)
		{
			Bench.Settings();
			if (fresh) File.Delete(Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\canCMD.xml");
			var form = new FormMain();
			form.Show();
			Bench.Get<TabControl>(form, "tabControl1").SelectedTab = Bench.Get<TabPage>(form, "tabPage3");
			Click(form, "btCAN_connect_Click");
			Click(form, "btCAN_START_Click");
			return form;
		}

		static void Disconnect(FormMain form) { Click(form, "btCAN_Stop_Click"); Click(form, "btCAN_connect_Click"); form.Dispose(); }

		static void Batch(FormMain form, int id, string data)
		{
			Bench.Get<NumericUpDown>(form, "numCAN_FRAMEID").Value = id;
			Bench.Get<TextBox>(form, "textBox_Data").Text = data;
			Click(form, "btBatch_Click");
		}

		static void Wait(Func<bool> done)
		{
			for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
		}

		[Fact]
		public void SentFramesReachTheTxAndRxLogsAndTheReceiveCsvAndTheBatchListIsKept()
		{
			var form = Connected(true);
			Batch(form, 0x123, "11 22 33");
			Batch(form, 0x456, "AA BB");
			Bench.Get<NumericUpDown>(form, "numericUpDownCycleCounts").Value = 1;
			Click(form, "btCAN_Send_Click");
			var rx = Bench.Get<DataGridView>(form, "dataGridViewLog_Rx");
			var tx = Bench.Get<DataGridView>(form, "dataGridViewLog_Tx");
			Wait(() => rx.Rows.Count == 2 && tx.Rows.Count == 2);
			Assert.Equal(new[] { "123:11 22 33 ", "456:AA BB " }, ZLGCAN.RxRAW.Select(f => f.FrameID + ":" + f.Content));
			Assert.Equal(new[] { "456", "123" }, tx.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FrameIDTx"].Value));
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
			string csv = File.ReadAllText(Public.XmlSystemInfo.SystemInfo.TempFileFolder + "\\" + DateTime.Now.ToString("yyyy_MM_dd") + ".csv");
			Assert.Contains(",123,,,11 22 33 ,", csv);
			Assert.Contains(",456,,,AA BB ,", csv);

			form = Connected();   // after a restart the batch list comes back from canCMD.xml
			var batch = Bench.Get<DataGridView>(form, "dgvTxBatch");
			Assert.Equal(new object[] { "123", "456" }, batch.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["FID"].Value));
			Disconnect(form);
		}

		// A pause on the first row (index 0) is released by the next double-click.
		[Fact]
		public void PauseOnTheFirstRowIsReleased()
		{
			Bench.Settings();
			using (var form = new FormMain())
			{
				form.Show();
				Bench.Get<DataGridView>(form, "dataGridViewLog_Rx").DataSource = new[] { new ZLGCAN.TxRxData() };
				foreach (string log in new[] { "Rx", "Tx", "RTx" })
				{
					string handler = log == "RTx" ? "dataGridViewMixedTest_CellClick" : "dataGridViewLog_" + log + "_CellClick";
					var pause = typeof(FormMain).GetField("pause" + log, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					Bench.Call(form, handler, null, new DataGridViewCellEventArgs(0, 0));
					Assert.Equal(0, pause.GetValue(form));
					Bench.Call(form, handler, null, new DataGridViewCellEventArgs(0, 0));
					Assert.Equal(-1, pause.GetValue(form));
				}
			}
		}

		// Non-hex data or frame IDs show the program's own message; Send then leaves out the bad and
		// the disabled rows.
		[Fact]
		public void BadInputShowsTheMessageAndSendKeepsOnlyGoodEnabledRows()
		{
			var form = Connected(true);
			var data = Bench.Get<TextBox>(form, "textBox_Data");
			data.Text = "ZZ";
			Assert.Single(Bench.Messages(() => Bench.Call(form, "textBox_Data_Leave", data, EventArgs.Empty)));
			Assert.Equal("", data.Text);

			var batch = Bench.Get<DataGridView>(form, "dgvTxBatch");
			Batch(form, 0x100, "01");
			Batch(form, 0x200, "02");
			Batch(form, 0x300, "03");
			batch.Rows[0].Cells["FID"].Value = "XYZ";
			Assert.Single(Bench.Messages(() => Bench.Call(form, "dgvTxBatch_CellEndEdit", batch, new DataGridViewCellEventArgs(batch.Columns["FID"].Index, 0))));
			batch.Rows[2].Cells["SendYN"].Value = "0";
			Click(form, "btCAN_Send_Click");
			Assert.Equal(new uint[] { 0x200 }, ZLGCAN.TxSeqList.Select(p => p.Obj.ID));
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
		}

		// After another screen and back to Test, the CAN panel and the Status grid show as at start.
		[Fact]
		public void CanPanelAndStatusGridShowAfterReturningToTest()
		{
			Bench.Settings();
			using (var form = new FormMain())
			{
				form.Show();
				foreach (string screen in new[] { "toolStripButtonAnalysis", "toolStripButtonTest" })
					Bench.Messages(() => Bench.Call(form, "toolStripButton_Click", Bench.Get<ToolStripButton>(form, screen), EventArgs.Empty));
				var tabs = Bench.Get<TabControl>(form, "tabControl1");
				tabs.SelectedTab = Bench.Get<TabPage>(form, "tabPage3");
				Assert.True(Bench.Get<SplitContainer>(form, "splitContainerCANZLG").Visible);
				tabs.SelectedTab = Bench.Get<TabPage>(form, "tabPage4");
				Assert.True(Bench.Get<DataGridView>(form, "dataGridViewMixedTest").Visible);
			}
		}

		// Loop Count 2 sends the whole list twice, then stops.
		[Fact]
		public void LoopCountTwoSendsTheListTwice()
		{
			var form = Connected(true);
			Batch(form, 0x100, "01");
			Batch(form, 0x200, "02");
			Bench.Get<NumericUpDown>(form, "numericUpDownCycleCounts").Value = 2;
			Click(form, "btCAN_Send_Click");
			Wait(() => ZLGCAN.TxRAW.Count >= 4);
			System.Threading.Thread.Sleep(1000);
			Assert.Equal(4, ZLGCAN.TxRAW.Count);
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
		}

		// A transmit delay typed other than 100 ms goes with the frame into the send list.
		[Fact]
		public void TypedTransmitDelayGoesIntoTheSendList()
		{
			var form = Connected(true);
			var delay = Bench.Get<NumericUpDown>(form, "numUpDownCANTxDelay");
			delay.Text = "250";
			Bench.Call(delay, "ValidateEditText");
			Batch(form, 0x100, "01");
			Click(form, "btCAN_Send_Click");
			Assert.Equal(new[] { 250m }, ZLGCAN.TxSeqList.Select(p => p.fDlySend));
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
		}

		// Reset CAN stops a running send: no frame follows and the button reads Send again.
		[Fact]
		public void ResetCanStopsARunningSend()
		{
			var form = Connected();
			Batch(form, 0x100, "01");
			Click(form, "btCAN_Send_Click");
			Wait(() => ZLGCAN.TxRAW.Count > 0);
			Click(form, "btCAN_Stop_Click");
			int sent = ZLGCAN.TxRAW.Count;
			System.Threading.Thread.Sleep(1000);
			Assert.Equal(sent, ZLGCAN.TxRAW.Count);
			Assert.Equal(Localize.GetResourceString("Ctr Text DataSend"), Bench.Get<Button>(form, "btCAN_Send").Text);
			Disconnect(form);
		}

		// Exit (answered OK) with CAN connected but not sending closes it without arming a send.
		[Fact]
		public void ExitLeavesAnIdleSendIdle()
		{
			var form = Connected();
			Bench.Messages(form.Close, f => Bench.Click(f, "OK"));
			Assert.Equal(DialogResult.No, Bench.Get<Button>(form, "btCAN_Send").DialogResult);
		}

		// A Read whose frame ID came back only before the last Write gets no fresh reply: it times out,
		// and the timeout goes once into the Write/Read record.
		[Fact]
		public void ReadWithOnlyAnOlderReplyTimesOutOnce()
		{
			var form = Connected(true);
			foreach (int id in new[] { 0x200, 0x300, 0x400, 0x200 }) Batch(form, id, "01");
			var batch = Bench.Get<DataGridView>(form, "dgvTxBatch");
			batch.Rows[3].Cells["CmdType"].Value = ((DataGridViewComboBoxColumn)batch.Columns["CmdType"]).Items[1];
			Bench.Get<NumericUpDown>(form, "numericUpDownCycleCounts").Value = 1;
			Click(form, "btCAN_Send_Click");
			Wait(() => ZLGCAN.TestnR.Count >= 4);
			System.Threading.Thread.Sleep(500);
			Assert.Equal(new[] { "TimeOut 200", "W 400", "W 300", "W 200" }, ZLGCAN.TestnR.Select(r => r.Direction + " " + r.FrameID));
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
		}

		// A frame delay of 0 typed in the batch list stops the send thread with a message, not silently.
		[Fact]
		public void SendThreadFailureShowsAMessage()
		{
			var form = Connected(true);
			Batch(form, 0x100, "01");
			var batch = Bench.Get<DataGridView>(form, "dgvTxBatch");
			batch.Rows[0].Cells["dlySend"].Value = "0";
			Bench.Call(form, "dgvTxBatch_CellEndEdit", batch, new DataGridViewCellEventArgs(batch.Columns["dlySend"].Index, 0));
			var thread = (System.Threading.Thread)typeof(ZLGCAN).GetField("mThCANTransfer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
			Assert.Single(Bench.Messages(() => { Click(form, "btCAN_Send_Click"); Wait(() => !thread.IsAlive); }));
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
		}

		// During a long send the log grids hold what they show while the send thread logs more frames.
		[Fact]
		public void LogGridsKeepShowingFramesDuringALongSend()
		{
			var form = Connected();
			Batch(form, 0x100, "01");
			Click(form, "btCAN_Send_Click");
			var grids = new[] { Bench.Get<DataGridView>(form, "dataGridViewLog_Tx"), Bench.Get<DataGridView>(form, "dataGridViewLog_Rx") };
			Wait(() => grids.All(g => g.Rows.Count > 1));
			foreach (var grid in grids)
				foreach (object frame in (BindingSource)grid.DataSource) System.Threading.Thread.Sleep(300);
			Click(form, "btCAN_Send_Click");
			Disconnect(form);
		}
	}
}
