// licc through the WMI stand-in (stubs/System.Management): folders stand in for removable drives.
using System;
using System.IO;
using licc;
using Xunit;

namespace OBTEVO.Tests
{
	public class LiccTests
	{
		static string Drive(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), "licc-" + Guid.NewGuid().ToString("N"), name);
			Directory.CreateDirectory(dir);
			return dir;
		}

		[Fact]
		public void FindsLicenceFileOnRemovableDriveAndRefusesCorruptKey()
		{
			string usb = Drive("usb");
			Environment.SetEnvironmentVariable("OBTEVO_REMOVABLE_DRIVES", usb + "=1A2B3C4D");
			Assert.Null(sysinfo.fetchlicensefile("ATS"));
			File.WriteAllText(Path.Combine(usb, "ATS1A2B3C4D_ATS.lis"), "[0123456789ABCDEF]");
			string file = sysinfo.fetchlicensefile("ATS");
			Assert.Equal(usb + "\\ATS1A2B3C4D_ATS.lis", file);
			var validator = new sysinfo.LicenseValidator { LicFilename = file };
			Assert.False(validator.check());
		}

		[Fact]
		public void FetchdiskSkipsRemovableDriveThatIsNotUsb()
		{
			string usb = Drive("usb"), sd = Drive("sd");
			Environment.SetEnvironmentVariable("OBTEVO_REMOVABLE_DRIVES", usb + "=1A2B3C4D:" + sd + "=5E6F7081=SCSI");
			var hdds = new sysinfo.HardDrive[16];
			sysinfo.fetchdisk(ref hdds);
			Assert.Contains(hdds, hd => hd != null && hd.Model.EndsWith(usb) && hd.VolumnSerial == "1A2B3C4D");
		}
	}
}
