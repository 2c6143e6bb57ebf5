using System.IO;
using System.Windows.Forms;
using Xunit;

namespace OBTEVO.Tests
{
    public class TableTests
    {
        // The tables export PS_/EL_<series>.xml into the program's System folder.
        public TableTests() { Bench.Settings(); Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.SystemFileFolder); }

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
