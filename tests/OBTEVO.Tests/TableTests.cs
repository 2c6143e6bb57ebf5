using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OBTEVO.Tests
{
    public class TableTests
    {
        // The tables export PS_/EL_<series>.xml into the program's System folder.
        public TableTests() { Bench.Settings(); Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder); }

        [Fact]
        public void EverySeriesIsListedWithNameAndModels()
        {
            var ps = new OBTEVO.TablePowerSupply();
            OBTEVO.TablePowerSupply.TABLE_POWER_SUPPLY_SERIES_INFO[] psSeries = null;
            Assert.True(ps.GetTablePowerSupplySeries(ref psSeries));
            Assert.Equal(12, psSeries.Length);
            foreach (var s in psSeries)
            {
                var models = new ComboBox();
                Assert.True(ps.DispComboBoxTablePowerSupplyModel((int)s.Series, models, -1));
                Assert.DoesNotContain(null, models.Items.Cast<object>());
                Assert.NotNull(s.SeriesName);
                if (s.Series != 0) Assert.True(models.Items.Count > 1, s.SeriesName);
            }

            var el = new OBTEVO.TableElectronicLoad();
            OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_SERIES_INFO[] elSeries = null;
            Assert.True(el.GetTableElectronicLoadSeries(ref elSeries));
            Assert.Equal(6, elSeries.Length);
            for (int i = 0; i < elSeries.Length; i++)
            {
                var models = new ComboBox();
                Assert.True(el.DispComboBoxTableElectronicLoadModel(i, models, -1));
                Assert.DoesNotContain(null, models.Items.Cast<object>());
                Assert.NotNull(elSeries[i].SeriesName);
                if (i != 0) Assert.True(models.Items.Count > 1, elSeries[i].SeriesName);
            }
        }

        [Fact]
        public void SeriesComboListsTheLastSeries()
        {
            var ps = new OBTEVO.TablePowerSupply();
            var box = new ComboBox();
            Assert.True(ps.DispComboBoxTablePowerSupplySeries(box, -1));
            Assert.Equal(12, box.Items.Count);
            Assert.Equal("PSB1K", box.Items[(int)OBTEVO.TablePowerSupply.PowerSupplySeries.PSB1K]);
        }

        // Before the fix the index passed the bound check and the error path raised a message box.
        [Fact]
        public void ElectronicLoadModelIndexPastTheListFallsBack()
        {
            var el = new OBTEVO.TableElectronicLoad();
            var box = new ComboBox();
            Assert.True(el.DispComboBoxTableElectronicLoadModel((int)OBTEVO.TableElectronicLoad.ElectronicLoadSeries.PEL2002, box, 4));
            Assert.Equal(4, box.Items.Count);
            Assert.Equal(0, box.SelectedIndex);
        }
    }
}
