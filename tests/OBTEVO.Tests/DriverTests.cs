using System.IO;
using Xunit;

namespace OBTEVO.Tests
{
    // Runs on the instrument stand-ins (stubs/build-native.sh builds libinstsim.so and libIF_50.so
    // beside the test assembly); the bench is instruments.txt in the working folder.
    public class DriverTests
    {
        const int GPIB = (int)Public.Interface.GP_IB;

        public DriverTests()
        {
            Bench.Settings("GPIB 5 PU6-100\nGPIB 6 LSG-175\nLW 2 LW75-151D\nGPIB 7 PFR-100L50\n");
            Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder);
        }

        [Fact]
        public void ConnectionTestOpensTheInstrumentsAndFailsOnAWrongAddress()
        {
            var device = new ControlDevice();
            Assert.NotEqual(-1, device.DeviceOpen(1, (int)TableElectronicLoad.ElectronicLoadSeries.LW, 1, GPIB, 2));
            Assert.Equal(-1, device.DeviceOpen(0, (int)TablePowerSupply.PowerSupplySeries.PU, 1, GPIB, 9));
        }

        // The named write, read and output branches reach the series' dialect, so a supply reads back
        // what was set; PFR read no GP-IB reply before.
        [Theory]
        [InlineData(TablePowerSupply.PowerSupplySeries.PU, 5)]
        [InlineData(TablePowerSupply.PowerSupplySeries.PFR, 7)]
        public void SupplyReadsBackWhatWasSet(TablePowerSupply.PowerSupplySeries series, int address)
        {
            var driver = new ControlRegulation();
            int h = driver.DeviceOpen(0, (int)series, 1, GPIB, address, "");
            driver.DeviceSetValue(h, 1, 0, Public.DischargeMode.DischargeCC, 12.5);
            driver.DeviceSetValue(h, 1, 1, Public.DischargeMode.DischargeCC, 2);
            driver.DeviceSetOnOff(h, 1, 1);
            double[] i = new double[1], v = new double[1], p = new double[1];
            int[] status = new int[1];
            driver.DeviceGetMonitorPlural(new[] { h }, new[] { 1 }, new[] { Public.TestStatus.On }, ref i, ref v, ref p, ref status);
            Assert.Equal(new[] { 12.5, 2 }, new[] { v[0], i[0] });
            driver.DeviceClose(h);
        }

        // The sampling loop passes every channel, an idle one with handle 0, so one device can be
        // listed more than five times; the running entry after five idle ones is read too.
        [Fact]
        public void MonitorReadsAnEntryListedAfterFiveOfTheSameDevice()
        {
            var driver = new ControlRegulation();
            int h = driver.DeviceOpen(0, (int)TablePowerSupply.PowerSupplySeries.PU, 1, GPIB, 5, "");
            driver.DeviceSetValue(h, 1, 0, Public.DischargeMode.DischargeCC, 12.5);
            driver.DeviceSetOnOff(h, 1, 1);
            var testStatus = new Public.TestStatus[6];
            testStatus[5] = Public.TestStatus.On;
            double[] i = new double[6], v = new double[6], p = new double[6];
            int[] status = new int[6];
            driver.DeviceGetMonitorPlural(new[] { h, h, h, h, h, h }, new[] { 1, 1, 1, 1, 1, 1 }, testStatus, ref i, ref v, ref p, ref status);
            Assert.Equal(new[] { 12.5, 0 }, new[] { v[5], status[5] });
            driver.DeviceClose(h);
        }
    }
}
