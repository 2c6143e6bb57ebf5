using System.Windows.Forms;
using Xunit;

namespace OBTEVO.Tests
{
	public class FormMainTests
	{
		// The main window opens with its screens and shows the Option screen from the toolbar.
		[Fact]
		public void MainWindowOpensAndSwitchesScreens()
		{
			Bench.Settings();
			using (var form = new FormMain())
			{
				form.Show();
				Application.DoEvents();
				var option = Bench.Get<ToolStripButton>(form, "toolStripButtonOption");
				Bench.Call(form, "toolStripButton_Click", option, System.EventArgs.Empty);
				Assert.True(Bench.Get<Panel>(form, "panelOption").Visible);
			}
		}
	}
}
