// Stand-in for System.Management (WMI) under Mono: answers the Win32_DiskDrive, Win32_PhysicalMedia and
// Win32_LogicalDisk queries of 002_licc from this machine: disks from /sys/block (virtual ones left out), their
// mounts from /proc/mounts (mount point as DeviceID). Folders stand in for removable USB drives: OBTEVO_REMOVABLE_DRIVES
// lists them joined by ':'; a folder's volume serial comes from the folder itself (its device and inode numbers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
	public class ManagementObject
	{
		readonly Dictionary<string, object> props = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		internal ManagementObject(params object[] nameValues) { for (int i = 0; i < nameValues.Length; i += 2) props[(string)nameValues[i]] = nameValues[i + 1]; }
		/// <summary>
		/// A property name the object was not built with throws KeyNotFoundException here, where
		/// WMI throws ManagementException.
		/// </summary>
		public object this[string propertyName] => props[propertyName];
	}

	public class ManagementObjectCollection : IEnumerable
	{
		readonly List<ManagementObject> items;
		internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
		public int Count => items.Count;
		public IEnumerator GetEnumerator() => items.GetEnumerator();
	}

	public class ManagementObjectSearcher
	{
		readonly string query;
		public ManagementObjectSearcher(string queryString) { query = queryString; }
		/// <summary>
		/// Only the class name after FROM is read; a WHERE clause or a property list is ignored
		/// here, while WMI filters and selects by them.
		/// </summary>
		public ManagementObjectCollection Get() => Wmi.Instances(Regex.Match(query, @"FROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value);
	}

	public class ManagementClass
	{
		readonly string path;
		public ManagementClass(string path) { this.path = path; }
		public ManagementObjectCollection GetInstances() => Wmi.Instances(path);
	}

	static class Wmi
	{
		[DllImport("libc")] static extern IntPtr readlink(string path, byte[] buf, IntPtr size);
		[DllImport("libc")] static extern int stat(string path, byte[] buf);

		static string Serial(string s) => s.Aggregate(17u, (h, c) => h * 31 + c).ToString("X8");

		internal static ManagementObjectCollection Instances(string cls)
		{
			var disks = new List<ManagementObject>(); var media = new List<ManagementObject>(); var logical = new List<ManagementObject>();
			void Disk(string model, string iface)
			{
				string id = @"\\.\PHYSICALDRIVE" + disks.Count;
				disks.Add(new ManagementObject("DeviceID", id, "Model", model, "InterfaceType", iface));
				media.Add(new ManagementObject("Tag", id));
			}
			var mounts = File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')).ToArray();
			foreach (string blk in Directory.GetDirectories("/sys/block"))
			{
				var buf = new byte[4096];
				string link = Encoding.UTF8.GetString(buf, 0, Math.Max(0, (int)readlink(blk, buf, (IntPtr)buf.Length)));
				if (link.Contains("/virtual/"))
					continue;
				string name = Path.GetFileName(blk), model = blk + "/device/model";
				bool removable = File.ReadAllText(blk + "/removable").Trim() == "1";
				Disk(File.Exists(model) ? File.ReadAllText(model).Trim() : name, link.Contains("/usb") ? "USB" : link.Contains("/ata") ? "IDE" : "SCSI");
				foreach (var m in mounts.Where(m => m[0] == "/dev/" + name || m[0].StartsWith("/dev/") && Directory.Exists(blk + "/" + m[0].Substring(5))))
					logical.Add(new ManagementObject("DeviceID", m[1], "DriveType", removable ? 2u : 3u, "VolumeSerialNumber", Serial(m[0]), "FileSystem", m[2]));
			}
			foreach (string entry in (Environment.GetEnvironmentVariable("OBTEVO_REMOVABLE_DRIVES") ?? "").Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string dir = Path.GetFullPath(entry).TrimEnd('/');
				var st = new byte[256];   // struct stat: st_dev at 0, st_ino at 8
				stat(dir, st);
				Disk("Folder drive " + dir, "USB");
				logical.Add(new ManagementObject("DeviceID", dir, "DriveType", 2u, "VolumeSerialNumber", Serial(BitConverter.ToUInt64(st, 0) + "." + BitConverter.ToUInt64(st, 8)),
					"FileSystem", mounts.Where(m => (dir + "/").StartsWith(m[1].TrimEnd('/') + "/")).OrderBy(m => m[1].Length).Last()[2]));
			}
			var all = new Dictionary<string, List<ManagementObject>>(StringComparer.OrdinalIgnoreCase) { ["Win32_DiskDrive"] = disks, ["Win32_PhysicalMedia"] = media, ["Win32_LogicalDisk"] = logical };
			// A class other than the three built above throws KeyNotFoundException here, where WMI
			// reports an invalid class with ManagementException.
			return new ManagementObjectCollection(all[cls]);
		}
	}
}
