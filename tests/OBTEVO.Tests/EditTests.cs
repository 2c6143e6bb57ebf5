using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OBTEVO.Tests
{
	/// <summary>Edit screen: pattern and step tables, the step editor and its limits, through FormMain's handlers.</summary>
	public class EditTests
	{
		// The program started as Administrator (saved so) on the Edit screen, with a supply and a load as the Device screen
		// stores them (PSW-360L30 and LSG-175 unless told), the limits above the tables' maxima.
		static void With(Action<FormMain> body, int supply = 1, int load = 3, int loadModel = 1, string password = "", bool restart = false)
		{
			Bench.Settings();
			if (!restart) File.Delete(PatternFile(1));
			Public.XmlSystemInfo.UserInfo.AdministratorPassword = password;
			Public.XmlSystemInfo.UserInfo.UserLevel = 1;
			Public.XmlSystemInfo.PowerSupplyInfo = new XmlSystem.POWER_SUPPLY_INFO { PowerSupplySeries = supply, PowerSupplyModel = 1 };
			Public.XmlSystemInfo.PowerSupplyInfo.PowerLimit = new XmlSystem.POWER_LIMIT_INFO { Voltage = 31.5f, Current = 37.8f, Power = 378 };
			Public.XmlSystemInfo.ElectronicLoadInfo = new XmlSystem.ELECTRONIC_LOAD_INFO { ElectronicLoadSeries = load, ElectronicLoadModel = loadModel };
			Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit = new XmlSystem.ELECTRONIC_LIMIT_INFO { Voltage = 1000, Current = 1000, Power = 10000, Resistance = 1e6f, ResistanceX10 = 1e6f };
			FormMain f = null;
			Assert.Empty(Bench.Messages(() =>
			{
				f = new FormMain();
				f.Show();
				Bench.Call(f, "toolStripButton_Click", Bench.Get<ToolStripButton>(f, "toolStripButtonEdit"), EventArgs.Empty);
			}));
			try { body(f); } finally { f.Dispose(); }
		}

		static string PatternFile(int no) => Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + no.ToString("000") + ".CSV";
		static void Button(FormMain f, string name) => Bench.Call(f, "buttonEdit_Click", Bench.Get<Button>(f, "buttonEdit" + name), EventArgs.Empty);
		static NumericUpDown Num(FormMain f, string name) => Bench.Get<NumericUpDown>(f, "numericUpDownEditStepEditMode" + name);
		static DataGridView Steps(FormMain f) => Bench.Get<DataGridView>(f, "dataGridViewEditStepTable");
		static TextBox Name(FormMain f) => Bench.Get<TextBox>(f, "textBoxEditPatternEditName");

		static void Mode(FormMain f, string name)
		{
			var radio = Bench.Get<RadioButton>(f, "radioButtonEditStepEditMode" + name);
			radio.Checked = true;
			Bench.Call(f, "radioButtonEdit_Click", radio, EventArgs.Empty);
		}

		static void Pattern(FormMain f, int no, string button = "PatternRead")
		{
			var table = Bench.Get<DataGridView>(f, "dataGridViewEditPatternTable");
			table.CurrentCell = table[0, no - 1];
			Button(f, button);
		}

		static void Step(FormMain f, int no, string button = "StepRead")
		{
			Steps(f).CurrentCell = Steps(f)[0, no - 1];
			Button(f, button);
		}

		// Typed into the field as a user does: the text is taken when the field is left.
		static void Type(NumericUpDown field, string text)
		{
			field.Text = text;
			Bench.Call(field, "ValidateEditText");
		}

		// Pattern 1 made anew: sleep 10 s, charge CC 4.2 V 1.5 A, discharge CR 10 ohm, saved.
		static void MakePattern(FormMain f) => MakePattern(f, "Cycle1");

		static void MakePattern(FormMain f, string name)
		{
			Assert.Empty(Bench.Messages(() =>
			{
				Pattern(f, 1);
				Name(f).Text = name;
				Mode(f, "Sleep");
				Type(Num(f, "SleepWatchTime"), "10");
				Button(f, "StepInsert");
				Mode(f, "Charge");
				Type(Num(f, "ChargeParameterVoltage"), "4.2");
				Type(Num(f, "ChargeParameterCurrent"), "1.5");
				Button(f, "StepInsert");
				Mode(f, "Discharge");
				Mode(f, "DischargeModeCR");
				Type(Num(f, "DischargeParameterResistance"), "10");
				Button(f, "StepInsert");
				Button(f, "PatternSave");
			}));
		}

		[Fact]
		public void NewPatternIsSavedAndReadBackAfterRestart()
		{
			With(MakePattern);
			With(restart: true, body: f =>
			{
				Assert.Equal("Cycle1", Bench.Get<DataGridView>(f, "dataGridViewEditPatternTable")["PatternName", 0].Value);
				Pattern(f, 1);
				Assert.Equal("Cycle1", Name(f).Text);
				Assert.Equal(new object[] { "-", "4.200V, 1.500A", "CR H 10.000Ω" }, new[] { Steps(f)["Parameter", 0].Value, Steps(f)["Parameter", 1].Value, Steps(f)["Parameter", 2].Value });
				Step(f, 1);
				Assert.Equal(10m, Num(f, "SleepWatchTime").Value);
				Step(f, 2);
				Assert.Equal(4.2m, Num(f, "ChargeParameterVoltage").Value);
				Step(f, 3);
				Assert.True(Bench.Get<RadioButton>(f, "radioButtonEditStepEditModeDischargeModeCR").Checked);
				Assert.Equal(10m, Num(f, "DischargeParameterResistance").Value);
			});
		}

		// A comma in the name stays in the name: the pattern set still loads and the name reads back whole.
		[Fact]
		public void NameWithACommaIsReadBack()
		{
			With(f => MakePattern(f, "Cycle 1, 4.2 V"));
			With(restart: true, body: f =>
			{
				Assert.Equal("Cycle 1, 4.2 V", Bench.Get<DataGridView>(f, "dataGridViewEditPatternTable")["PatternName", 0].Value);
				Pattern(f, 1);
				Assert.Equal("Cycle 1, 4.2 V", Name(f).Text);
				Assert.Equal(3, Steps(f).RowCount);
			});
		}

		[Fact]
		public void StepIsInsertedAndDeleted()
		{
			With(f =>
			{
				MakePattern(f);
				Steps(f).CurrentCell = Steps(f)[0, 0];
				Mode(f, "Sleep");
				Type(Num(f, "SleepWatchTime"), "20");
				Button(f, "StepInsert");
				Assert.Equal(4, Steps(f).RowCount);
				Assert.Equal("20", Steps(f)["EndConditionTime", 1].FormattedValue);
				Step(f, 2, "StepDelete");
				Assert.Equal(3, Steps(f).RowCount);
				Assert.Equal("4.200V, 1.500A", Steps(f)["Parameter", 1].Value);
			});
		}

		[Fact]
		public void ValueBeyondTheModelIsHeldToItsLimit()
		{
			With(f =>
			{
				MakePattern(f);
				Step(f, 3);
				Type(Num(f, "DischargeParameterResistance"), "99999");
				Assert.Equal(2500m, Num(f, "DischargeParameterResistance").Value);    // LSG-175, range H
				Step(f, 2);
				Type(Num(f, "ChargeParameterVoltage"), "99");
				Assert.Equal(31.5m, Num(f, "ChargeParameterVoltage").Value);          // the supply's limit
			});
		}

		[Fact]
		public void PatternIsDeleted()
		{
			With(f =>
			{
				MakePattern(f);
				Pattern(f, 1, "PatternDelete");
				Assert.False(File.Exists(PatternFile(1)));
				Assert.Null(Bench.Get<DataGridView>(f, "dataGridViewEditPatternTable")["PatternName", 0].Value);
			});
		}

		[Fact]
		public void NonNumericCellShowsTheProgramsError()
		{
			With(f =>
			{
				MakePattern(f);
				File.WriteAllText(PatternFile(1), File.ReadAllText(PatternFile(1)).Replace(",4.2,", ",4.2x,"));
				var texts = Bench.Messages(() => Pattern(f, 1));
				Assert.Contains(texts, t => t.StartsWith("OBTEVO.CsvPattern.ReadCsvPatternFile"));
				Assert.Equal(0, Steps(f).RowCount);
			});
		}

		// Each load the Device screen offers gets its range list and its discharge limits from its own table
		// (the highest range is chosen first): LW, LSA, LSG (a model with M/H ranges), PEL2002, PEL2004.
		[Fact]
		public void EveryLoadGetsItsDischargeLimits()
		{
			foreach (var load in new[] { (1, 1), (2, 1), (3, 4), (4, 2), (5, 2) })
				With(f =>
				{
					var info = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();
					Bench.Get<TableElectronicLoad>(f, "m_TableElectronicLoad").GetTableElectronicLoad(load.Item1, load.Item2, ref info);
					Mode(f, "Discharge");
					Mode(f, "DischargeModeCC");
					Assert.Equal("H", Bench.Get<ComboBox>(f, "comboBoxEditStepEditModeDischargeRangeCurrent").Text);
					Assert.Equal((decimal)info.Range[0].H.CurrentMax, Num(f, "DischargeParameterCurrent").Maximum);
					Mode(f, "DischargeModeCR");
					Assert.Equal((decimal)info.Range[0].H.ResistanceMax, Num(f, "DischargeParameterResistance").Maximum);
				}, load: load.Item1, loadModel: load.Item2);
		}

		// A resistance limit lowered on the Device screen below the CR range's minimum (PEL-2020*, range H
		// from 3.75 ohm) narrows the step editor's range to it.
		[Fact]
		public void LoweredResistanceLimitNarrowsTheDischargeRange()
		{
			With(f =>
			{
				Mode(f, "Discharge");
				Mode(f, "DischargeModeCR");
				Assert.Equal(3.75m, Num(f, "DischargeParameterResistance").Minimum);
				Bench.Call(f, "toolStripButton_Click", Bench.Get<ToolStripButton>(f, "toolStripButtonDevice"), EventArgs.Empty);
				Bench.Get<ComboBox>(f, "comboBoxDevicePowerSupplyInterface").SelectedIndex = 1;
				Bench.Get<ComboBox>(f, "comboBoxDeviceElectronicLoadInterface").SelectedIndex = 1;
				Type(Bench.Get<NumericUpDown>(f, "numericUpDownDeviceElectronicLoadLimitResistance"), "2");
				Bench.Messages(() => Bench.Get<Button>(f, "buttonDeviceUpdate").PerformClick(), open => Bench.Click(open, "OK"));
				Assert.Equal(2f, Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance);
				Bench.Call(f, "toolStripButton_Click", Bench.Get<ToolStripButton>(f, "toolStripButtonEdit"), EventArgs.Empty);
				Mode(f, "Discharge");
				Mode(f, "DischargeModeCR");
				Type(Num(f, "DischargeParameterResistance"), "100");
				Assert.Equal(2m, Num(f, "DischargeParameterResistance").Value);
			}, load: 4, loadModel: 1);
		}

		// PEL2002 and PEL2004 round typed discharge values down to the step of the chosen range (H).
		[Fact]
		public void PelLoadsRoundToTheirRangeStep()
		{
			foreach (int load in new[] { 4, 5 })
				With(f =>
				{
					Mode(f, "Discharge");
					Mode(f, "DischargeModeCC");
					Type(Num(f, "DischargeParameterCurrent"), "1.2345");
					Assert.Equal(1.23m, Num(f, "DischargeParameterCurrent").Value);
					Type(Num(f, "DischargeParameterVoltage"), "10.05");
					Assert.Equal(10.04m, Num(f, "DischargeParameterVoltage").Value);
				}, load: load, loadModel: 2);
		}

		// Only the supplies with a power setting (PSF, PSB2K) show the charge power, and their steps list it;
		// the others' steps list voltage and current (PU).
		[Fact]
		public void ChargePowerOnlyForSuppliesWithAPowerSetting()
		{
			foreach (var supply in new[] { 6, 9 })
				With(f =>
				{
					Pattern(f, 1);
					Mode(f, "Charge");
					Assert.Equal(supply == 9, Num(f, "ChargeParameterPower").Visible);
					Assert.Empty(Bench.Messages(() => Button(f, "StepInsert")));
					Assert.Equal(supply == 9 ? "0.000V, 0.000A, 0.000W" : "0.000V, 0.000A", Steps(f)["Parameter", 0].Value);
				}, supply: supply);
		}

		// Overwriting a pattern asks for the administrator password when one is set; cancelled, nothing is saved.
		[Fact]
		public void OverwriteAsksForThePassword()
		{
			With(MakePattern);
			foreach (var typed in new[] { (string)null, "pw" })
				With(f =>
				{
					Pattern(f, 1);
					Name(f).Text = "Cycle2";
					bool asked = false;
					Bench.Messages(() => Button(f, "PatternSave"), open =>
					{
						if (!(open is FormPassword)) { Bench.Click(open, "Yes"); return; }
						asked = true;
						Bench.Get<TextBox>(open, "textBoxPassword").Text = typed ?? "";
						Bench.Get<Button>(open, typed == null ? "buttonCancel" : "buttonOK").PerformClick();
					});
					Assert.True(asked);
					Assert.StartsWith(typed == null ? "Cycle1" : "Cycle2", File.ReadAllText(PatternFile(1)).TrimStart('\uFEFF'));
				}, password: "pw", restart: true);
		}
	}
}
