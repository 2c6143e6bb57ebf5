using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace OBTEVO.Tests
{
	public class OptionTests
	{
		/// <summary>
		/// Every test saves this file's text first and writes it back in finally, so the options it
		/// sets are not left for the next test.
		/// </summary>
		static string ConfigFile { get { return Public.gstrSystemFolderName + "\\OBTEVO.Config"; } }

		// Every option of the Option screen is written to OBTEVO.Config and shown again after a restart.
		[Fact]
		public void OptionsAreWrittenAndBackAfterRestart()
		{
			Bench.Settings();
			string saved = File.ReadAllText(ConfigFile);
			try
			{
				// This is set only in memory, so it survives the restart only if it is written
				// along with the other options.
				Public.XmlSystemInfo.TestInfo.ChartAutoOff = 4;
				using (var form = new FormMain())
				{
					Bench.Get<NumericUpDown>(form, "numericUpDownOptionTestDataSamplingInterval").Value = 7;
					Bench.Get<NumericUpDown>(form, "numericUpDownOptionTestChartUpdateInterval").Value = 9;
					Bench.Get<NumericUpDown>(form, "numericUpDownOptionLogMaintenanceDays").Value = 5;
					Bench.Get<NumericUpDown>(form, "numericUpDownRepetitiveTestRounds").Value = 3;
					foreach (string box in new[] { "checkBoxOptionTestNotCheckAlert", "checkBoxOptionLogSave", "checkBoxTestGropStepUp" })
						Bench.Get<CheckBox>(form, box).Checked = true;
					Bench.Get<CheckBox>(form, "chkbx_StopOnFail").Checked = false;
					Bench.Get<TextBox>(form, "textBoxOptionUserPassword").Text = "pw";
					Bench.Call(form, "buttonOption_Click", Bench.Get<Button>(form, "buttonOptionUserUpdate"), EventArgs.Empty);
					var language = Bench.Get<ComboBox>(form, "comboBoxOptionDisplayLanguage");
					language.SelectedIndex = 0;
					// Index 0 changes the screen language at once, and the Option button's caption
					// shows the change.
					Assert.Equal("オプション", Bench.Get<ToolStripButton>(form, "toolStripButtonOption").Text);
				}
				// A new settings object drops what the first form left in memory, so the second
				// form can only show what was read back from OBTEVO.Config.
				Public.XmlSystemInfo = new XmlSystem.XML_SYSTEM_INFO();
				Bench.Settings();
				using (var form = new FormMain())
				{
					Assert.Equal(7m, Bench.Get<NumericUpDown>(form, "numericUpDownOptionTestDataSamplingInterval").Value);
					Assert.Equal(9m, Bench.Get<NumericUpDown>(form, "numericUpDownOptionTestChartUpdateInterval").Value);
					Assert.Equal(5m, Bench.Get<NumericUpDown>(form, "numericUpDownOptionLogMaintenanceDays").Value);
					Assert.Equal(3m, Bench.Get<NumericUpDown>(form, "numericUpDownRepetitiveTestRounds").Value);
					Assert.True(Bench.Get<CheckBox>(form, "checkBoxOptionTestNotCheckAlert").Checked);
					Assert.True(Bench.Get<CheckBox>(form, "checkBoxOptionLogSave").Checked);
					Assert.True(Bench.Get<CheckBox>(form, "checkBoxTestGropStepUp").Checked);
					Assert.False(Bench.Get<CheckBox>(form, "chkbx_StopOnFail").Checked);
					Assert.Equal("pw", Bench.Get<TextBox>(form, "textBoxOptionUserPassword").Text);
					Assert.Equal(0, Bench.Get<ComboBox>(form, "comboBoxOptionDisplayLanguage").SelectedIndex);
					Assert.Equal("オプション", Bench.Get<ToolStripButton>(form, "toolStripButtonOption").Text);
					// ChartAutoOff counts minutes and the form counts milliseconds, so 4 becomes 4
					// × 60 × 1000 = 240000.
					Assert.Equal(4 * 60 * 1000, form.iChartSwitchOutDuration);
				}
			}
			finally
			{
				File.WriteAllText(ConfigFile, saved);
				Bench.Settings();
			}
		}

		// Export writes the settings, channels, CAN commands and patterns (001 to 100) into a dated folder, and
		// importing that folder into a fresh pattern folder brings them back with the supply/load settings.
		[Fact]
		public void ExportThenImportIntoAFreshFolder()
		{
			Bench.Settings();
			string saved = File.ReadAllText(ConfigFile);
			string patterns = Public.XmlSystemInfo.SystemInfo.PatternFileFolder, temp = Public.XmlSystemInfo.SystemInfo.TempFileFolder;
			string fresh = patterns + "-fresh", export = null;
			Directory.CreateDirectory(patterns);
			File.WriteAllText(patterns + "\\Channel.CSV", "1,CH01,5,,0,1,6,,0,1,1,-65536\r\n");
			File.WriteAllText(patterns + "\\canCMD.xml", "<canCMD/>");
			File.WriteAllText(patterns + "\\001.CSV", "P001,2,1,1,3,1\r\n");
			File.WriteAllText(patterns + "\\100.CSV", "P100,3,1,1,3,1\r\n");
			// This is written to OBTEVO.Config before the export and set to 0 before the import,
			// so 12 can only come back from the exported files.
			Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = 12;
			XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
			try
			{
				FormMain form = null;
				// Message boxes shown while the form starts are closed with OK.
				Bench.Messages(() => form = new FormMain(), f => Bench.Click(f, "OK"));
				using (form)
				{
					string[] before = Directory.Exists(temp) ? Directory.GetDirectories(temp) : new string[0];
					Bench.Messages(() => Bench.Call(form, "buttonOption_Click", Bench.Get<Button>(form, "buttonOptionImportExportExport"), EventArgs.Empty), f => Bench.Click(f, "OK"));
					// Exactly one new folder must appear under TempFileFolder, and its name must
					// end in eight digits, a dash and six digits.
					export = Assert.Single(System.Linq.Enumerable.Except(Directory.GetDirectories(temp), before));
					Assert.Matches(@"\d{8}-\d{6}$", export);

					Public.XmlSystemInfo.SystemInfo.PatternFileFolder = fresh;
					// The import is pointed at the export folder, and the patterns go to a folder
					// that does not exist yet.
					Public.XmlSystemInfo.SystemInfo.TempFileFolder = export;
					Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage = 0;
				}
				// A fresh install: no Pattern folder until the program starts.
				Bench.Messages(() => form = new FormMain(), f => Bench.Click(f, "OK"));
				using (form)
				{
					Bench.Messages(() => Bench.Call(form, "buttonOption_Click", Bench.Get<Button>(form, "buttonOptionImportExportImport"), EventArgs.Empty), f => Bench.Click(f, "OK"));
					foreach (string file in new[] { "Channel.CSV", "canCMD.xml", "001.CSV", "100.CSV" })
						Assert.Equal(File.ReadAllText(patterns + "\\" + file), File.ReadAllText(fresh + "\\" + file));
					Assert.Equal(12f, Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit.Voltage);
					Assert.Contains("<PowerLimitVoltage>12</PowerLimitVoltage>", File.ReadAllText(ConfigFile));
					// CH01 comes from the channel line written above, so the form has reloaded the
					// imported channels.
					Assert.Equal("CH01", Bench.Get<CsvChannel.CSV_CHANNEL_INFO[]>(form, "m_CsvChannelInfo")[0].ChannelName);
				}
			}
			finally
			{
				File.WriteAllText(ConfigFile, saved);
				Bench.Settings();
				foreach (string file in new[] { "Channel.CSV", "canCMD.xml", "001.CSV", "100.CSV" }) File.Delete(patterns + "\\" + file);
				if (Directory.Exists(fresh)) Directory.Delete(fresh, true);
				if (export != null) Directory.Delete(export, true);
			}
		}

		// With a password set, Administrator refuses a wrong one (the dialog stays open) and takes the right one;
		// Operator (chosen on another screen) hides Edit, Device and Option and shows the Test screen reread.
		[Fact]
		public void AdministratorNeedsThePasswordOperatorHidesScreens()
		{
			Bench.Settings();
			string saved = File.ReadAllText(ConfigFile);
			Public.XmlSystemInfo.UserInfo.AdministratorPassword = "pw";
			string channels = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";
			Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
			try
			{
				using (var form = new FormMain())
				{
					var admin = Bench.Get<ToolStripMenuItem>(form, "toolStripMenuItemUserAdministrator");
					var edit = Bench.Get<ToolStripButton>(form, "toolStripButtonEdit");
					// Opening Edit first means the switch to Operator must move off a screen it
					// hides.
					Bench.Call(form, "toolStripButton_Click", edit, EventArgs.Empty);
					// This is written after the form has started, so CHX shows only if the switch
					// to Operator rereads the channels.
					File.WriteAllText(channels, "1,CHX,5,,0,1,6,,0,1,1,-65536\r\n");
					Bench.Call(form, "toolStripMenuItem_Click", Bench.Get<ToolStripMenuItem>(form, "toolStripMenuItemUserOperator"), EventArgs.Empty);
					Assert.False(edit.Available || Bench.Get<ToolStripButton>(form, "toolStripButtonDevice").Available || Bench.Get<ToolStripButton>(form, "toolStripButtonOption").Available);
					Assert.Equal(CheckState.Checked, Bench.Get<ToolStripButton>(form, "toolStripButtonTest").CheckState);
					Assert.Equal("CHX", Bench.Get<CsvChannel.CSV_CHANNEL_INFO[]>(form, "m_CsvChannelInfo")[0].ChannelName);

					int tries = 0; bool stayedOpen = false;
					// On the first FormPassword the handler types "bad" and presses OK. A second
					// FormPassword means the dialog stayed open, and it then gets last, with OK
					// only for "pw" and Cancel otherwise. Any other dialog gets OK.
					Action<Form, string> login = (f, last) =>
					{
						if (!(f is FormPassword)) { Bench.Click(f, "OK"); return; }
						if (tries++ > 0) stayedOpen = true;
						Bench.Get<TextBox>(f, "textBoxPassword").Text = tries == 1 ? "bad" : last;
						Bench.Get<Button>(f, tries == 1 || last == "pw" ? "buttonOK" : "buttonCancel").PerformClick();
					};
					Bench.Messages(() => Bench.Call(form, "toolStripMenuItem_Click", admin, EventArgs.Empty), f => login(f, "x"));
					Assert.True(stayedOpen);
					// Cancelling after a wrong password keeps level 0, and Edit stays hidden.
					Assert.Equal(0, Public.XmlSystemInfo.UserInfo.UserLevel);
					Assert.False(edit.Available);

					tries = 0; stayedOpen = false;
					Bench.Messages(() => Bench.Call(form, "toolStripMenuItem_Click", admin, EventArgs.Empty), f => login(f, "pw"));
					Assert.True(stayedOpen);
					Assert.Equal(1, Public.XmlSystemInfo.UserInfo.UserLevel);
					Assert.True(edit.Available);
				}
			}
			finally
			{
				File.WriteAllText(ConfigFile, saved);
				File.Delete(channels);
				Bench.Settings();
			}
		}

		// Log maintenance deletes the system, device and regulation logs dated the set number of days ago or
		// earlier; 0 days keeps every log.
		[Fact]
		public void LogMaintenanceDeletesOlderLogs()
		{
			Bench.Settings();
			string folder = Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\Log";
			Directory.CreateDirectory(folder);
			// Log names follow yyyyMMdd_kind.log, dated the given number of days before today.
			Func<int, string, string> log = (days, kind) => folder + "\\" + DateTime.Now.AddDays(-days).ToString("yyyyMMdd") + "_" + kind + ".log";
			var logs = new[] { log(0, "System"), log(2, "Device"), log(3, "Regulation"), log(5, "System"), log(4, "Device") };
			foreach (string file in logs) File.WriteAllText(file, "x");
			try
			{
				Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays = 0;
				Public.DeleteLogFileMaintenanceDays();
				Assert.All(logs, file => Assert.True(File.Exists(file)));

				Public.XmlSystemInfo.SystemInfo.LogFileMaintenanceDays = 3;
				Public.DeleteLogFileMaintenanceDays();
				// With 3 days, the files dated 0 and 2 days ago stay and those dated 3, 4 and 5
				// days ago go, so the limit day itself is deleted.
				Assert.Equal(new[] { true, true, false, false, false }, System.Linq.Enumerable.Select(logs, File.Exists));
			}
			finally
			{
				foreach (string file in logs) File.Delete(file);
				Bench.Settings();
			}
		}
	}
}
