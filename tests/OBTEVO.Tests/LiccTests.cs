// licc through the WMI stand-in (stubs/System.Management): folders stand in for removable drives.
using System;
using System.IO;
using System.Linq;
using licc;
using Xunit;

namespace OBTEVO.Tests
{
	public class LiccTests
	{
		// The licence file is named by the volume serial fetchdisk lists for the folder drive.
		[Fact]
		public void FindsLicenceFileOnRemovableDriveAndRefusesCorruptKey()
		{
			string usb = Path.Combine(Path.GetTempPath(), "licc-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(usb);
			Environment.SetEnvironmentVariable("OBTEVO_REMOVABLE_DRIVES", usb);
			var hdds = new sysinfo.HardDrive[16];
			sysinfo.fetchdisk(ref hdds);
			string serial = hdds.Single(hd => hd != null && hd.Model.EndsWith(usb)).VolumnSerial;
			Assert.Null(sysinfo.fetchlicensefile("ATS"));
			File.WriteAllText(Path.Combine(usb, "ATS" + serial + "_ATS.lis"), "[0123456789ABCDEF]");
			string file = sysinfo.fetchlicensefile("ATS");
			Assert.Equal(usb + "\\ATS" + serial + "_ATS.lis", file);
			Assert.False(new sysinfo.LicenseValidator { LicFilename = file }.check());
		}
	}
}
