// Example for licc: lists the USB disks (fetchdisk), looks for <LeadX><VolumeSerial>_ATS.lis on a removable drive
// (fetchlicensefile) and checks it (LicenseValidator). Usage: licc-example.exe [LeadX]
using System;
using licc;

class Program
{
	static void Main(string[] args)
	{
		var hdds = new sysinfo.HardDrive[16];
		sysinfo.fetchdisk(ref hdds);
		foreach (var hd in hdds)
			if (hd != null)
				Console.WriteLine("Disk: {0} {1} {2} serial {3} volume serial {4}", hd.Type, hd.DeviceID, hd.Model, hd.SerialNo, hd.VolumnSerial);
		string file = sysinfo.fetchlicensefile(args.Length > 0 ? args[0] : "ATS");
		Console.WriteLine("Licence file: {0}", string.IsNullOrEmpty(file) ? "(none)" : file);
		var validator = new sysinfo.LicenseValidator { LicFilename = file };
		Console.WriteLine("Licence valid: {0}, type {1}", validator.licresult, validator.license);
	}
}
