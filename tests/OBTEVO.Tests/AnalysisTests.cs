using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OBTEVO.Tests
{
	/// <summary>Analysis screen: result tree, chart and grid from result files, rename/delete, print.</summary>
	public class AnalysisTests
	{
		static string Results => Public.XmlSystemInfo.SystemInfo.TestResultFileFolder;

		// Rows of one result file, written as the Test screen's callback writes them (FormMain.DeviceStatusCallback.cs).
		static void Write(int ch, string name, params (int step, Public.StepMode mode, float t, float v, float i)[] rows)
		{
			foreach (var r in rows)
				CsvResult.AppendCsvResultFile(Results + "\\Ch-" + ch.ToString("00"), "\\" + name + ".CSV", new CsvResult.CSV_RESULT_INFO
					{ RepeatCnt = 1, StepNo = r.step, StepMode = (int)r.mode, Time = r.t, Voltage = r.v, Current = r.i });
		}

		static FormMain Open(Action writeResults)
		{
			Bench.Settings();
			if (Directory.Exists(Results)) Directory.Delete(Results, true);
			writeResults();
			var form = new FormMain();
			form.Show();
			Application.DoEvents();
			Bench.Call(form, "toolStripButton_Click", Bench.Get<ToolStripButton>(form, "toolStripButtonAnalysis"), EventArgs.Empty);
			return form;
		}

		static TreeView Tree(FormMain form) => Bench.Get<TreeView>(form, "treeViewAnalysisChannelFile");

		// Ticks the node's box and clicks it, as the user does; then Update.
		static DataGridView Choose(FormMain form, params TreeNode[] nodes)
		{
			foreach (var node in nodes)
			{
				node.Checked = true;
				Bench.Call(form, "treeViewAnalysisChannelFile_NodeMouseClick", Tree(form), new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
			}
			Bench.Call(form, "buttonAnalysis_Click", Bench.Get<Button>(form, "buttonAnalysisChartUpdate"), EventArgs.Empty);
			return Bench.Get<DataGridView>(form, "dataGridViewAnalysisResult");
		}

		static double Cell(DataGridView grid, string column, int row) => Convert.ToDouble(grid[column, row].Value);

		// Two channels' results: the tree lists them, the chart draws them and the grid holds the
		// averages, maxima and Ah that follow from the samples (Ah = sum of dt/3600 * I).
		[Fact]
		public void ListsResultsAndComputesChartAndGrid()
		{
			using (var form = Open(() =>
			{
				Write(1, "Ch-01-20240101-100000", (1, Public.StepMode.Charge, 0, 4, 1), (1, Public.StepMode.Charge, 1800, 3, 2), (2, Public.StepMode.Discharge, 3600, 2, 3));
				Write(2, "Ch-02-20240101-110000", (1, Public.StepMode.Charge, 0, 5, 2), (1, Public.StepMode.Charge, 3600, 5, 2));
				File.WriteAllText(Results + "\\Ch-02\\a_b_c.CSV", "");
				File.WriteAllText(Results + "\\Ch-02\\notes.xml", "");
			}))
			{
				var ch1 = Tree(form).Nodes["Ch-01"];
				var ch2 = Tree(form).Nodes["Ch-02"];
				Assert.Equal(new[] { "Ch-01-20240101-100000" }, ch1.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Ch-02-20240101-110000" }, ch2.Nodes.Cast<TreeNode>().Select(n => n.Text));

				var grid = Choose(form, ch1, ch2);
				var chart = Bench.Get<Control>(form, "chartAnalysisChart");
				Assert.Equal(6, ((System.Collections.ICollection)chart.GetType().GetProperty("Series").GetValue(chart)).Count);
				Assert.Equal(4, grid.RowCount);
				Assert.Equal("Ch-01-20240101-100000.CSV", grid["FileName", 0].Value);
				Assert.Equal("01:00:00", grid["Time", 0].Value);
				var expected = new[]
				{
					// Voltage, Current, PowerIV, VMax, IMax, PMax, Ah
					new[] { 3.0, 2.0, 6.0, 4.0, 3.0, 6.0, 2.5 },
					new[] { 5.0, 2.0, 10.0, 5.0, 2.0, 10.0, 2.0 },
				};
				string[] columns = { "Voltage", "Current", "PowerIV", "VMax", "IMax", "PMax", "Power" };
				for (int row = 0; row < 2; row++)
					for (int c = 0; c < columns.Length; c++)
						Assert.Equal(expected[row][c], Cell(grid, columns[c], row), 3);
				// Average row, then the maximum row (its Ah is the largest file Ah)
				Assert.Equal(new[] { 4.0, 2.0, 2.25 }, new[] { "Voltage", "Current", "Power" }.Select(c => Math.Round(Cell(grid, c, 2), 3)));
				Assert.Equal(new[] { 5.0, 3.0, 2.5 }, new[] { "Voltage", "Current", "Power" }.Select(c => Math.Round(Cell(grid, c, 3), 3)));
			}
		}

		// Step rows average each step; a step's maxima include its first sample.
		[Fact]
		public void StepRowsSummariseEachStep()
		{
			using (var form = Open(() => Write(1, "Ch-01-20240102-090000",
				(1, Public.StepMode.Charge, 0, 4.0f, 1), (1, Public.StepMode.Charge, 600, 4.2f, 1),
				(2, Public.StepMode.Discharge, 1200, 4.1f, 2), (2, Public.StepMode.Discharge, 1800, 3.9f, 2), (2, Public.StepMode.Discharge, 2400, 3.7f, 2),
				(3, Public.StepMode.Sleep, 3000, 3.8f, 0), (3, Public.StepMode.Sleep, 3600, 3.8f, 0))))
			{
				Bench.Get<CheckBox>(form, "checkBoxAnalysisChartStep").Checked = true;
				var grid = Choose(form, Tree(form).Nodes["Ch-01"]);
				Assert.Equal(new object[] { "Charge", "Discharge", "Sleep" }, new[] { 1, 2, 3 }.Select(r => grid["FileName", r].Value));
				Assert.Equal(new object[] { "00:10:00", "00:30:00", "00:20:00" }, new[] { 1, 2, 3 }.Select(r => grid["Time", r].Value));
				Assert.Equal(0.167, Cell(grid, "Power", 1), 3);
				Assert.Equal(new[] { 3.9, 2.0, 1.0, 4.1, 8.2 }, new[] { "Voltage", "Current", "Power", "VMax", "PMax" }.Select(c => Math.Round(Cell(grid, c, 2), 3)));
			}
		}

		// A step that begins on the last sample gets its own row, after the row of the step before it.
		[Fact]
		public void StepOnTheLastSampleGetsItsOwnRow()
		{
			using (var form = Open(() => Write(1, "Ch-01-20240103-090000",
				(1, Public.StepMode.Charge, 0, 4.0f, 1), (1, Public.StepMode.Charge, 600, 4.2f, 1), (2, Public.StepMode.Discharge, 1200, 3.9f, 2))))
			{
				Bench.Get<CheckBox>(form, "checkBoxAnalysisChartStep").Checked = true;
				var grid = Choose(form, Tree(form).Nodes["Ch-01"]);
				Assert.Equal(new object[] { "Charge", "Discharge" }, new[] { 1, 2 }.Select(r => grid["FileName", r].Value));
				Assert.Equal(new object[] { "00:10:00", "00:10:00" }, new[] { 1, 2 }.Select(r => grid["Time", r].Value));
				Assert.Equal(new[] { 0.167, 0.333 }, new[] { 1, 2 }.Select(r => Math.Round(Cell(grid, "Power", r), 3)));
			}
		}

		// A run stopped after its first sample leaves a one-sample file: with Step ticked it gets its
		// step row under its file row, with no error.
		[Fact]
		public void SingleSampleFileGetsItsStepRow()
		{
			using (var form = Open(() => Write(1, "Ch-01-20240104-090000", (1, Public.StepMode.Charge, 0, 4.0f, 1))))
			{
				Bench.Get<CheckBox>(form, "checkBoxAnalysisChartStep").Checked = true;
				DataGridView grid = null;
				Assert.Empty(Bench.Messages(() => grid = Choose(form, Tree(form).Nodes["Ch-01"])));
				Assert.Equal(2, grid.RowCount);
				Assert.Equal("Charge", grid["FileName", 1].Value);
			}
		}

		// A file with a short row and the empty day folder a test start makes, ticked with a good file:
		// after the program's messages Update shows the good file, with no exception.
		[Fact]
		public void UpdateShowsTheFilesItCouldRead()
		{
			using (var form = Open(() =>
			{
				Write(1, "Ch-01-good", (1, Public.StepMode.Charge, 0, 4, 1));
				Write(2, "Ch-02-short", (1, Public.StepMode.Charge, 0, 4, 1));
				File.AppendAllText(Results + "\\Ch-02\\Ch-02-short.CSV", "1,1,Charge\r\n");
				Directory.CreateDirectory(Results + "\\" + DateTime.Now.ToString("yyyy-MM-dd"));
			}))
			{
				DataGridView grid = null;
				var texts = Bench.Messages(() => grid = Choose(form, Tree(form).Nodes.Cast<TreeNode>().ToArray()));
				Assert.Contains(texts, t => t.Contains("Row : 2"));
				Assert.DoesNotContain(texts, t => t.Contains("Object reference"));
				Assert.Equal(new object[] { "Ch-01-good.CSV" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value));
			}
		}

		// A file whose name gives no channel number, ticked between two good files, ends the reading
		// and leaves the file after it without chart data: the grid still shows the average and
		// maximum rows, with no exception.
		[Fact]
		public void AverageAndMaximumRowsSkipAFileWithoutChartData()
		{
			using (var form = Open(() =>
			{
				Write(1, "Ch-01-a", (1, Public.StepMode.Charge, 0, 4, 1), (1, Public.StepMode.Charge, 3600, 4, 1));
				Write(2, "x", (1, Public.StepMode.Charge, 0, 3, 1));
				Write(3, "Ch-03-a", (1, Public.StepMode.Charge, 0, 2, 1), (1, Public.StepMode.Charge, 3600, 2, 1));
			}))
			{
				DataGridView grid = null;
				var texts = Bench.Messages(() => grid = Choose(form, Tree(form).Nodes["Ch-01"], Tree(form).Nodes["Ch-02"], Tree(form).Nodes["Ch-03"]));
				Assert.DoesNotContain(texts, t => t.Contains("Object reference"));
				int last = grid.RowCount - 1;
				Assert.Equal(new object[] { Localize.GetResourceString("Ctr Text Average"), Localize.GetResourceString("Ctr Text Maximum") }, new[] { last - 1, last }.Select(r => grid["ChannelNo", r].Value));
				Assert.Equal(4.0, Cell(grid, "Voltage", last), 3);
			}
		}

		// Rename (VB InputBox) refuses a name in use, then renames the file and its node (which keeps
		// the path that choosing it reads); Delete removes a checked file, and a checked folder's files.
		[Fact]
		public void RenamesAndDeletesResults()
		{
			using (var form = Open(() =>
			{
				Write(1, "Ch-01-a", (1, Public.StepMode.Charge, 0, 4, 1));
				Write(1, "Ch-01-b", (1, Public.StepMode.Charge, 0, 4, 1));
				Write(2, "Ch-02-a", (1, Public.StepMode.Charge, 0, 4, 1));
			}))
			{
				var rename = Bench.Get<ToolStripMenuItem>(form, "toolStripMenuItemAnalysisChannelFileRename");
				var delete = Bench.Get<ToolStripMenuItem>(form, "toolStripMenuItemAnalysisChannelFileDelete");
				string newName = "Ch-01-b";
				Action<Form> answer = f =>
				{
					foreach (var box in Bench.All(f).OfType<TextBox>()) box.Text = newName;
					Bench.Click(f, "OK");
				};
				Tree(form).SelectedNode = Tree(form).Nodes["Ch-01"].Nodes.Cast<TreeNode>().First(n => n.Text == "Ch-01-a");
				Assert.Contains(Bench.Messages(() => Bench.Call(form, "toolStripMenuItemAnalysis_Click", rename, EventArgs.Empty), answer), t => t.Contains("A file with that name already exists."));
				newName = "Ch-01-renamed";
				Bench.Messages(() => Bench.Call(form, "toolStripMenuItemAnalysis_Click", rename, EventArgs.Empty), answer);
				Assert.Equal(new[] { "Ch-01-b.CSV", "Ch-01-renamed.CSV" }, Directory.GetFiles(Results + "\\Ch-01").Select(Path.GetFileName).OrderBy(n => n));
				Assert.True(File.Exists(Tree(form).SelectedNode.Name));

				Tree(form).Nodes["Ch-01"].Nodes.Cast<TreeNode>().First(n => n.Text == "Ch-01-b").Checked = true;
				Tree(form).Nodes["Ch-02"].Checked = true;
				Bench.Messages(() => Bench.Call(form, "toolStripMenuItemAnalysis_Click", delete, EventArgs.Empty), answer);
				Assert.Equal(new[] { "Ch-01-renamed.CSV" }, Directory.GetFiles(Results + "\\Ch-01").Select(Path.GetFileName));
				Assert.Empty(Directory.GetFiles(Results + "\\Ch-02"));
				Assert.Single(Tree(form).Nodes["Ch-01"].Nodes);
			}
		}

		// Print with a title: the print dialog, then the preview, on the cups-pdf printer (.ci/run sets it up).
		[Fact]
		public void PrintsTitleChartAndTableToPdf()
		{
			Assert.Contains("PDF", Run("lpstat", "-d"));
			string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			using (var form = Open(() => Write(1, "Ch-01-print", (1, Public.StepMode.Charge, 0, 4, 1), (1, Public.StepMode.Charge, 1800, 3, 2))))
			{
				Choose(form, Tree(form).Nodes["Ch-01"]);
				Bench.Get<TextBox>(form, "textBoxAnalysisPrintTitle").Text = "Analysis print title";
				var start = DateTime.Now.AddSeconds(-1);
				var seen = new Dictionary<Form, DateTime>();
				Bench.Messages(() => Bench.Call(form, "buttonAnalysis_Click", Bench.Get<Button>(form, "buttonAnalysisChartPrint"), EventArgs.Empty), f =>
				{
					if (!(f is PrintPreviewDialog)) Bench.Click(f, "OK");
					else if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
					else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(3)) f.Close();
				});
				string pdf = null;
				for (int i = 0; i < 60 && pdf == null; i++, Thread.Sleep(500))
					pdf = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").FirstOrDefault(p => File.GetLastWriteTime(p) >= start) : null;
				Assert.NotNull(pdf);
				string text = Run("pdftotext", "\"" + pdf + "\" -");
				Assert.Contains("Analysis print title", text);
				Assert.Contains("3.500", text);
			}
		}

		static string Run(string file, string args)
		{
			try
			{
				using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
				{
					string output = p.StandardOutput.ReadToEnd();
					p.WaitForExit();
					return p.ExitCode == 0 ? output : null;
				}
			}
			catch (Exception) { return null; }
		}
	}
}
