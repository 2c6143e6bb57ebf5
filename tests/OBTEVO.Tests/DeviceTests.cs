using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace OBTEVO.Tests
{
	// The Device screen on the instrument stand-ins: series lists and limits, Update into OBTEVO.Config,
	// the channel table in Channel.CSV, the time test and the connection test.
	public class DeviceTests
	{
		const string Instruments = "GPIB 5 PSW-360L30\nGPIB 6 LSG-175\nGPIB 7 PSW-360L30\nGPIB 8 LSG-175\nUSB 3 LSA-165\n";
		static string ChannelCsv => Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\Channel.CSV";

		static FormMain Open()
		{
			Bench.Settings(Instruments);
			var form = new FormMain();
			form.Show();
			Application.DoEvents();
			Bench.Call(form, "toolStripButton_Click", Get<ToolStripButton>(form, "toolStripButtonDevice"), EventArgs.Empty);
			return form;
		}

		static T Get<T>(FormMain form, string name) where T : class { return Bench.Get<T>(form, name); }

		static string Msg(string key) { return Localize.GetResourceString(key); }

		// Presses the button, answering each message box with OK; returns "title: text" of each.
		static List<string> Press(FormMain form, string button) { return Bench.Messages(() => Get<Button>(form, button).PerformClick(), f => Bench.Click(f, "OK")); }

		// Chooses a supply and a load afresh (series, model, interface list positions) and presses Update.
		static void Choose(FormMain form, int ps, int psModel, int psInterface, int el, int elModel, int elInterface, Action more = null)
		{
			Get<ComboBox>(form, "comboBoxDevicePowerSupplySeries").SelectedIndex = 0;
			Get<ComboBox>(form, "comboBoxDeviceElectronicLoadSeries").SelectedIndex = 0;
			Get<ComboBox>(form, "comboBoxDevicePowerSupplySeries").SelectedIndex = ps;
			Get<ComboBox>(form, "comboBoxDevicePowerSupplyModel").SelectedIndex = psModel;
			Get<ComboBox>(form, "comboBoxDevicePowerSupplyInterface").SelectedIndex = psInterface;
			Get<ComboBox>(form, "comboBoxDeviceElectronicLoadSeries").SelectedIndex = el;
			Get<ComboBox>(form, "comboBoxDeviceElectronicLoadModel").SelectedIndex = elModel;
			Get<ComboBox>(form, "comboBoxDeviceElectronicLoadInterface").SelectedIndex = elInterface;
			more?.Invoke();
			Press(form, "buttonDeviceUpdate");
		}

		static void Edit(FormMain form, string name, int psAddress, int elAddress)
		{
			Get<TextBox>(form, "textBoxDeviceChannelEditChannelName").Text = name;
			Get<NumericUpDown>(form, "numericUpDownDeviceChannelEditPowerSupplyPcAddress").Value = psAddress;
			Get<ComboBox>(form, "comboBoxDeviceChannelEditPowerSupplyChannel").SelectedIndex = 1;
			Get<NumericUpDown>(form, "numericUpDownDeviceChannelEditElectronicLoadPcAddress").Value = elAddress;
			Get<ComboBox>(form, "comboBoxDeviceChannelEditElectronicLoadChannel").SelectedIndex = 1;
		}

		// Fresh channel table with the supply and load on GP-IB and the given channels inserted.
		static FormMain WithChannels(params string[] channels)
		{
			var form = Open();
			Choose(form, 1, 1, 1, 3, 1, 1);
			foreach (string channel in channels)
			{
				string[] c = channel.Split(' ');
				Edit(form, c[0], int.Parse(c[1]), int.Parse(c[2]));
				Press(form, "buttonDeviceChannelInsert");
			}
			return form;
		}

		// Every series is listed (12 supplies to PSB1K, 6 loads), preselects its first model, fills the other
		// lists and sets the limits to the model's maxima; the power limit is hidden for PS-A, PDS-A, PU and PU2U.
		[Fact]
		public void SeriesShowTheirListsAndLimits()
		{
			using (var form = Open())
			{
				foreach (string device in new[] { "PowerSupply", "ElectronicLoad" })
				{
					var series = Get<ComboBox>(form, "comboBoxDevice" + device + "Series");
					Assert.Equal(device == "PowerSupply" ? 12 : 6, series.Items.Count);
					var limits = (device == "PowerSupply" ? new[] { "Voltage", "Current" } : new[] { "Voltage", "Current", "Power", "Resistance" })
						.Select(l => Get<NumericUpDown>(form, "numericUpDownDevice" + device + "Limit" + l)).ToList();
					for (int s = 1; s < series.Items.Count; s++)
					{
						Assert.Empty(Bench.Messages(() => series.SelectedIndex = s));
						Assert.Equal(1, Get<ComboBox>(form, "comboBoxDevice" + device + "Model").SelectedIndex);
						Assert.True(Get<ComboBox>(form, "comboBoxDevice" + device + "Interface").Items.Count > 1);
						Assert.True(Get<ComboBox>(form, "comboBoxDeviceChannelEdit" + device + "Channel").Items.Count > 1);
						Assert.All(limits, l => Assert.True(l.Value == l.Maximum && l.Maximum > 0, series.Text + " " + l.Name + " " + l.Value));
						if (device == "PowerSupply")
							Assert.Equal(!new[] { 3, 4, 6, 7 }.Contains(s), Get<NumericUpDown>(form, "numericUpDownDevicePowerSupplyLimitPower").Visible);
					}
				}
			}
		}

		// Also the LSG resistance limit: it steps on the reciprocal grid of the range the box holds, so
		// its maximum, set on choosing the model, stays.
		[Fact]
		public void UpdateWritesTheDevicesToTheConfigAndTheyComeBackAfterARestart()
		{
			using (var form = Open())
			{
				Choose(form, 1, 2, 3, 3, 1, 3, () =>
				{
					Get<ComboBox>(form, "comboBoxDevicePowerSupplyMasterSlave").SelectedIndex = 1;
					Get<NumericUpDown>(form, "numericUpDownDevicePowerSupplyLimitVoltage").Value = 20.5m;
				});
			}
			var config = new XmlDocument();
			config.Load(Public.gstrSystemFolderName + "/OBTEVO.Config");
			Assert.Equal("1 2 1 3 20.5", string.Join(" ", config.SelectSingleNode("//PowerSupply").ChildNodes.Cast<XmlNode>().Take(5).Select(n => n.InnerText)));
			Assert.Equal("3 1 0 3", string.Join(" ", config.SelectSingleNode("//ElectronicLoad").ChildNodes.Cast<XmlNode>().Take(4).Select(n => n.InnerText)));
			using (var form = Open())
			{
				Assert.Equal("PSW PSW-720L30 Master + Slave1 USB LSG LSG-175 USB", string.Join(" ", new[] { "PowerSupplySeries", "PowerSupplyModel", "PowerSupplyMasterSlave", "PowerSupplyInterface", "ElectronicLoadSeries", "ElectronicLoadModel", "ElectronicLoadInterface" }.Select(c => Get<ComboBox>(form, "comboBoxDevice" + c).Text)));
				Assert.Equal(20.5m, Get<NumericUpDown>(form, "numericUpDownDevicePowerSupplyLimitVoltage").Value);
				Assert.Equal(250000m, Get<NumericUpDown>(form, "numericUpDownDeviceElectronicLoadLimitResistance").Value);
			}
		}

		// PU16-150 (16 V, 150 A): the current limit is 150 A × 1.05 in the first range and four times that in
		// the last (the PU table is built afresh, not read from an export of an earlier build).
		[Fact]
		public void Pu16_150CurrentLimitFollowsItsRatedCurrent()
		{
			Bench.Settings(Instruments);
			File.Delete(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\PS_PU.xml");
			using (var form = Open())
			{
				Get<ComboBox>(form, "comboBoxDevicePowerSupplySeries").SelectedIndex = (int)OBTEVO.TablePowerSupply.PowerSupplySeries.PU;
				Get<ComboBox>(form, "comboBoxDevicePowerSupplyModel").SelectedIndex = (int)OBTEVO.TablePowerSupply.PUModel.PU16_150;
				var current = Get<NumericUpDown>(form, "numericUpDownDevicePowerSupplyLimitCurrent");
				Assert.Equal(157.5m, current.Maximum);
				Get<ComboBox>(form, "comboBoxDevicePowerSupplyMasterSlave").SelectedIndex = 3;
				Assert.Equal(630m, current.Maximum);
			}
		}

		// LW301-151S*A (315 W, 10.5 A in L): the current limit is 63 A, six times L, as for the B variant
		// of the same power and L range.
		[Fact]
		public void Lw301_151SACurrentLimitFollowsItsPowerAndLowRange()
		{
			Bench.Settings(Instruments);
			File.Delete(Public.XmlSystemInfo.SystemInfo.SystemFileFolder + "\\EL_LW.xml");
			using (var form = Open())
			{
				Get<ComboBox>(form, "comboBoxDeviceElectronicLoadSeries").SelectedIndex = (int)OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW;
				Get<ComboBox>(form, "comboBoxDeviceElectronicLoadModel").SelectedIndex = (int)OBTEVO.TableElectronicLoad.LWModel.LW301_151S_A;
				Assert.Equal(63m, Get<NumericUpDown>(form, "numericUpDownDeviceElectronicLoadLimitCurrent").Maximum);
			}
		}

		// PHX lists only RS232C: Update stores it as RS232C and it comes back after a restart.
		[Fact]
		public void PhxOnRs232cIsStoredAndComesBack()
		{
			using (var form = Open())
				Choose(form, 10, 1, 1, 3, 1, 1);
			using (var form = Open())
			{
				Assert.Equal((int)Public.Interface.RS232C, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface);
				Assert.Equal("RS232C", Get<ComboBox>(form, "comboBoxDevicePowerSupplyInterface").Text);
			}
		}

		[Fact]
		public void UpdateWithoutAnInterfaceNamesItAndStoresNothing()
		{
			using (var form = Open())
			{
				int stored = Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries;
				Get<ComboBox>(form, "comboBoxDevicePowerSupplySeries").SelectedIndex = stored == 8 ? 9 : 8;
				Assert.Equal(new[] { Get<GroupBox>(form, "groupBoxDevicePowerSupply").Text + ": " + Msg("Msg Text 0023") + "\r\n\n " + Msg("Ctr Text Interface") }, Press(form, "buttonDeviceUpdate"));
				Assert.Equal(stored, Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries);
			}
		}

		// Three channels inserted, the second changed, the first deleted: Channel.CSV holds the rest,
		// renumbered, and Read brings a channel back into the edit fields.
		[Fact]
		public void ChannelsAreInsertedChangedAndDeletedInChannelCsv()
		{
			using (var form = WithChannels("CH1 5 6", "CH2 7 8", "CH3 9 10"))
			{
				var grid = Get<DataGridView>(form, "dataGridViewDeviceChannelTable");
				grid.CurrentCell = grid[0, 1];
				Edit(form, "CH2b", 11, 12);
				Assert.Empty(Press(form, "buttonDeviceChannelSave"));
				grid.CurrentCell = grid[0, 0];
				Assert.Empty(Press(form, "buttonDeviceChannelDelete"));
				Assert.Equal(new[] { "1,CH2b,11,,0,1,12,,0,1,0,0", "2,CH3,9,,0,1,10,,0,1,0,0" }, File.ReadAllLines(ChannelCsv));
				grid.CurrentCell = grid[0, 1];
				Press(form, "buttonDeviceChannelRead");
				Assert.Equal("CH3", Get<TextBox>(form, "textBoxDeviceChannelEditChannelName").Text);
			}
		}

		// A channel without a name, with an address another channel uses (also the channel after the
		// selected row), or with the supply and load on one address is refused with the program's message.
		[Fact]
		public void ChannelWithoutNameOrWithADuplicateAddressIsRefused()
		{
			using (var form = WithChannels("CH1 5 6", "CH2 7 8"))
			{
				var grid = Get<DataGridView>(form, "dataGridViewDeviceChannelTable");
				grid.CurrentCell = grid[0, 0];
				string used = Msg("Msg Text 0009") + "\r\n\n " + Msg("Ctr Text PCAddress");
				Edit(form, " ", 9, 10);
				Assert.Equal(new[] { Get<GroupBox>(form, "groupBoxDeviceChannelEdit").Text + ": " + Msg("Msg Text 0010") + "\r\n\n " + Msg("Ctr Text ChannelName") }, Press(form, "buttonDeviceChannelInsert"));
				Edit(form, "CH3", 7, 10);
				Assert.Equal(new[] { Get<GroupBox>(form, "groupBoxDeviceChannelEditPowerSupply").Text + ": " + used }, Press(form, "buttonDeviceChannelInsert"));
				Edit(form, "CH3", 9, 9);
				Assert.Equal(new[] { Msg("Msg Title 0002") + ": " + used }, Press(form, "buttonDeviceChannelInsert"));
				Assert.Equal(2, File.ReadAllLines(ChannelCsv).Length);
			}
		}

		// The time test reads every channel's instruments and sets the intervals; a channel whose
		// instrument is not on the bench fails it.
		[Fact]
		public void TimeTestSetsTheIntervalsOrFailsOnAMissingInstrument()
		{
			using (var form = WithChannels("CH1 5 6", "CH2 7 8"))
			{
				Public.XmlSystemInfo.TestInfo.MinimumInterval = 0;
				var answer = Press(form, "buttonDeviceChannelTimeTest");
				Assert.Equal(new[] { Msg("Msg Title 0006") + ": " + Msg("Msg Text 0016") + " : " + Public.XmlSystemInfo.TestInfo.MinimumInterval }, answer);
				Assert.True(Public.XmlSystemInfo.TestInfo.MinimumInterval >= 1);
				Edit(form, "CH3", 9, 10);
				Press(form, "buttonDeviceChannelInsert");
				Assert.Equal(new[] { Msg("Ctr Text 0006") + ": " + Msg("Msg Text 0017") }, Press(form, "buttonDeviceChannelTimeTest"));
			}
		}

		// The connection test opens the instrument chosen on the screen at the edited address: GP-IB (NI-488.2
		// stand-in) and USB (if_60 stand-in) answer; an address with nothing behind it does not.
		[Fact]
		public void ConnectionTestReportsWhatTheInstrumentAnswers()
		{
			using (var form = WithChannels())
			{
				string connected = Msg("Msg Title 0004") + ": " + Msg("Msg Text 0013");
				Edit(form, "CH1", 5, 6);
				Assert.Equal(new[] { connected }, Press(form, "buttonDeviceChannelEditPowerSupply"));
				Assert.Equal(new[] { connected }, Press(form, "buttonDeviceChannelEditElectronicLoad"));
				Get<ComboBox>(form, "comboBoxDeviceElectronicLoadSeries").SelectedIndex = 2;
				Get<ComboBox>(form, "comboBoxDeviceElectronicLoadInterface").SelectedIndex = 3;
				Edit(form, "CH1", 9, 3);
				Assert.Equal(new[] { connected }, Press(form, "buttonDeviceChannelEditElectronicLoad"));
				Assert.Equal(new[] { Msg("Ctr Text 0004") + ": " + Msg("Msg Text 0012") }, Press(form, "buttonDeviceChannelEditPowerSupply"));
			}
		}
	}
}
