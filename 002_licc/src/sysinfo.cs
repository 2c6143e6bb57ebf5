/*
 * Finds license files on removable drives and checks them. fetchdisk and fetchlicensefile query
 * WMI for disk drives, physical media and logical disks. fetchlicensefile returns the path of a
 * license file whose name includes a removable volume's serial number. LicenseValidator takes that
 * path and derives a serial check and a product check from the name. It then decrypts a bracketed
 * hex block from the file with a TEA-style routine and unpacks the fields into LicInfo. The
 * license counts as valid only when both unpacked fields match the checks taken from the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Reflection;

namespace licc
{
    public class sysinfo
    {
        /// <summary>
        /// Fills HDDs in three passes that match entries by position, not by identity. USB disk
        /// drives take slots in enumeration order. Each Win32_PhysicalMedia Tag is then given to
        /// the slot with the same index. Removable logical disks hand their volume serials to slots
        /// in order. The caller's array must be at least as long as the media count for the final
        /// CopyTo.
        /// </summary>
        public static void fetchdisk(ref HardDrive[] HDDs)
        {
            ManagementObjectSearcher driveQuery = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            ManagementObjectSearcher result = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            ManagementClass logicalDriveClass = new ManagementClass("Win32_LogicalDisk");
            ManagementObjectCollection logicalDrives = logicalDriveClass.GetInstances();
            // The array is sized by the number of physical media, so slots not filled by a USB
            // drive stay null.
            HardDrive[] localHDDs = new HardDrive[result.Get().Count];
            localHDDs.Initialize();
            int index = 0;
            foreach (ManagementObject disk in driveQuery.Get())
            {
                HardDrive hd = new HardDrive();
                if ("USB" == disk["InterfaceType"].ToString())
                {
                    hd.Model = disk["Model"].ToString();
                    hd.Type = "USB";
                    hd.DeviceID = disk["DeviceID"].ToString();
                    localHDDs[index] = hd;
                    index++;
                }
            }
            index = 0;
            foreach (ManagementObject disk in result.Get())
            {
                HardDrive hd = localHDDs[index++];
                if (hd != null)
                    hd.SerialNo = disk["Tag"].ToString();
            }

            // This index only advances on a removable disk that has a matching non-null slot, so
            // non-removable disks do not use up slots.
            index = 0;
            foreach (ManagementObject drive in logicalDrives)
            {
                HardDrive hd = localHDDs.ElementAtOrDefault(index);
                switch (drive["DriveType"].ToString())
                {
                    case "2" when hd != null:
                        hd.VolumnSerial = drive["VolumeSerialNumber"].ToString();
                        index++;
                        break;
                }
            }
            localHDDs.CopyTo(HDDs, 0);
        }
        /// <summary>
        /// Returns the first existing file named like "E:\" + LeadX + serial + "_ATS.lis". For
        /// example, drive "E:" with LeadX "AB12" and serial "1A2B3C4D" gives
        /// "E:\AB121A2B3C4D_ATS.lis". If no removable drive has a filesystem, the result is "". If
        /// the last removable drive checked has no file, it is null. After a WMI or IO exception is
        /// shown, it is "".
        /// </summary>
        public static string fetchlicensefile(string LeadX, int type = 0)
        {
            try
            {
                bool result = false;
                string FileName = "";
                ManagementClass logicalDriveClass = new ManagementClass("Win32_LogicalDisk");
                ManagementObjectCollection logicalDrives = logicalDriveClass.GetInstances();

                foreach (ManagementObject drive in logicalDrives)
                {
                    HardDrive hd = new HardDrive();
                    switch (drive["DriveType"].ToString())
                    {
                        case "2": //2 Removable Disk    
                            if (drive["Filesystem"] != null)
                            {
                                hd.VolumnSerial = drive["VolumeSerialNumber"].ToString();
                                hd.VolID = drive["DeviceID"].ToString();
                                hd.Type = "USB";
                                FileName = hd.VolID + "\\" + LeadX + hd.VolumnSerial + "_ATS.lis";
                                if (File.Exists(FileName))
                                {
                                    result = true;
                                }
                                else
                                {
                                    // Clearing the name here makes a missed drive report null, not
                                    // a stale path.
                                    FileName = null;
                                }
                            }
                            break;
                    }
                    if (result)
                        break;
                }
                return FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return "";
        }
        /// <summary>
        /// license caches the type after the first check, while licresult runs check again on every
        /// read.
        /// </summary>
        public class LicenseValidator
        {
            public enum licensetype : uint
            {
                OptionLisence = 0x0001,
                OptionTrialLisence = 0x0002,
                APPLisence = 0x0003,
                APPTrialLisence = 0x0004,
                ATS_Full = 32,
                NA = 0xFFFF
            }
            /// <summary>
            /// These are the four key words passed to decrypt, in order.
            /// </summary>
            public enum Internalcode : uint
            {
                Part1 = 0x01010101,
                Part2 = 0x02020202,
                Part3 = 0x03030303,
                Part4 = 0x04040404
            }
            public LicenseValidator()
            {
                lictype = licensetype.NA;
                LicFilename = "";
            }
            public string LicFilename
            {
                // An empty name is stored as null, which makes check return false at once.
                set { filename = (value == "") ? null : value; }
            }
            public licensetype license
            {
                get
                {
                    // NA is 0xFFFF and cannot come from a one-byte Command, so check only runs
                    // again here while filename is null.
                    if (lictype == licensetype.NA)
                        check();
                    return lictype;
                }
            }
            public bool licresult
            {
                get
                {
                    return check();
                }
            }
            /// <summary>
            /// Runs 32 rounds of the TEA decipher on the pair v[0], v[1] in place. sum starts at
            /// delta times 32, so each round removes one delta. int arithmetic wraps, and the
            /// results are cast back to uint.
            /// </summary>
            private void decrypt(ref uint[] v, ref Internalcode[] k)
            {
                int n, y = (int)v[0], z = (int)v[1];
                int delta = unchecked((int)0x9e3779b9);
                int sum = unchecked((int)0xC6ef3720);
                int key1 = (int)k[0];
                int key2 = (int)k[1];
                int key3 = (int)k[2];
                int key4 = (int)k[3];
                for (n = 0; n < 32; n++)
                {
                    z -= ((y << 4) + key3) ^ (y + sum) ^ ((y >> 5) + key4);
                    y -= ((z << 4) + key1) ^ (z + sum) ^ ((z >> 5) + key2);
                    sum -= delta;
                }
                v[0] = (uint)y;
                v[1] = (uint)z;
            }
            /// <summary>
            /// Gives the character's offset from '0' for digits. For 'A'-'F' and 'a'-'f' it is
            /// offset by zerobias: with 10, 'A' gives 10. With 0, 'A' gives 0 and 'F' gives 5.
            /// </summary>
            private uint ASCIItoBin(char idata, int zerobias)
            {
                byte ascii = 0x30;
                switch (idata)
                {
                    case 'A': case 'B': case 'C': case 'D': case 'E': case 'F': ascii = (byte)(0x41 - zerobias); break;
                    case 'a': case 'b': case 'c': case 'd': case 'e': case 'f': ascii = (byte)(0x61 - zerobias); break;
                }
                return (uint)idata - (uint)ascii;
            }
            /// <summary>
            /// Reads chars as big-endian hex nibbles: "1F" gives 31. After eight characters,
            /// earlier nibbles shift out of the uint.
            /// </summary>
            private uint hex2uint(char[] datain)
            {
                uint dataout = 0;
                foreach (char c in datain)
                {
                    dataout <<= 4;
                    dataout += ASCIItoBin(c, 10);
                }
                return dataout;
            }
            /// <summary>
            /// Builds a decimal value and skips '.'. Because zerobias is 0, "3C4D" gives 3, 2, 4,
            /// 3, so 3243.
            /// </summary>
            private int StrToInt(char[] valuein)
            {
                int value = 0;
                foreach (char c in valuein)
                    if (c != '.')
                    {
                        value *= 10;
                        value += (int)ASCIItoBin(c, 0);
                    }
                return value;
            }
            /// <summary>
            /// Only a file with exactly one bracketed block, such as "[0123456789ABCDEF]", is used.
            /// It splits into three parts. The first half of the block goes to encodelic[1] and the
            /// second half to encodelic[0]. Any other layout leaves both at zero.
            /// </summary>
            private void fetch_license(string LicFilename, ref uint[] encodelic)
            {
                string licstrings = File.ReadAllText(LicFilename, System.Text.Encoding.Default);
                System.Collections.Generic.IEnumerable<string> contents = licstrings.Split('[', ']');
                if (contents.Count() == 3)
                {
                    encodelic[1] = hex2uint(contents.ElementAt(1).ToCharArray(0, contents.ElementAt(1).Length / 2));
                    encodelic[0] = hex2uint(contents.ElementAt(1).ToCharArray(contents.ElementAt(1).Length / 2, contents.ElementAt(1).Length / 2));
                }
            }

            public bool check()
            {
                bool result = false;
                licensetype localtype = licensetype.NA;
                uint[] encodelic = new uint[4] { 0, 0, 0, 0 };
                Internalcode[] intkey = new Internalcode[4] { Internalcode.Part1, Internalcode.Part2, Internalcode.Part3, Internalcode.Part4 };
                if (filename == null)
                    return result;
                // For "E:\AB121A2B3C4D_ATS.lis" the parts are "E:", "AB121A2B3C4D" and "ATS.lis",
                // so the second-to-last part is the name without the suffix.
                var contents = filename.Split('\\', '_'); //length - 2
                ushort serialCheck = 0, productCheck = 0;
                // name1 is the last four characters, "3C4D", used for the serial check. name2 is
                // the rest, "AB121A2B", used for the product check.
                string name1 = contents[contents.Length - 2].Substring(contents[contents.Length - 2].Length - 4), name2 = contents[contents.Length - 2].Substring(0, contents[contents.Length - 2].Length - 4);
                serialCheck = (ushort)StrToInt((from c in name1 select c).ToArray());
                serialCheck &= 0xFFFF;
                // Sums character codes, mapping hex letters to '0'-'5': "AB121A2B" gives
                // 48+49+49+50+49+48+50+49 = 392. The ushort sum wraps on overflow.
                foreach (char item0 in (from c in name2 select c).ToArray())
                {
                    ushort item = item0;
                    switch (item0)
                    {
                        case 'A': case 'B': case 'C': case 'D': case 'E': case 'F': item = (byte)(item0 - 0x41 + 0x30); break;
                        case 'a': case 'b': case 'c': case 'd': case 'e': case 'f': item = (byte)(item0 - 0x61 + 0x30); break;
                    }
                    productCheck += item;
                }
                productCheck &= 0xFFFF;
                fetch_license(filename, ref encodelic);
                decrypt(ref encodelic, ref intkey);
                // Unpacks the decrypted words. For [1]=0x200CAB01 and [0]=0x88123405 this gives
                // Command 32, serial 0x0CAB=3243, product 0x0188=392, SoftNum 0x1234 and SoftVer
                // 5. The product ID joins the low byte of [1] with the top byte of [0].
                licinfo.Command = (byte)((encodelic[1] >> 24) & 0xFF);
                licinfo.lSerial_Num = (ushort)((encodelic[1] >> 8) & 0xFFFF);
                licinfo.lProduct_ID = (ushort)((((encodelic[1] << 8) & 0xFF00) | ((encodelic[0] >> 24) & 0xFF)));
                licinfo.SoftNum = (ushort)((encodelic[0] >> 8) & 0xFFFF);
                licinfo.SoftVer = (byte)(encodelic[0] & 0xFF);

                localtype = (licensetype)licinfo.Command;
                // Command values outside the listed types leave the result false.
                switch (localtype)
                {
                    case licensetype.OptionLisence:
                    case licensetype.OptionTrialLisence:
                    case licensetype.APPLisence:
                    case licensetype.APPTrialLisence:
                    case licensetype.ATS_Full:
                        if (licinfo.lSerial_Num == serialCheck && licinfo.lProduct_ID == productCheck)
                            result = true;
                        break;
                }
                // The decoded type is stored even when validation fails.
                lictype = localtype;
                return result;
            }
            private string filename;
            private licensetype lictype;
            /// <summary>
            /// Filled by each check call and can be read afterwards.
            /// </summary>
            public LicInfo licinfo;
        }
        /// <summary>
        /// Holds what fetchdisk and fetchlicensefile collect about one drive.
        /// </summary>
        public class HardDrive
        {
            public string Model
            {
                get;
                set;
            }
            public string SerialNo
            {
                get;
                set;
            }
            public string Type
            {
                get;
                set;
            }
            public string VolumnSerial
            {
                get;
                set;
            }
            public string DeviceID
            {
                get;
                set;
            }
            public string VolID
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Fields unpacked from the two decrypted words.
        /// </summary>
        public struct LicInfo
        {
            public ushort lSerial_Num;
            public ushort lProduct_ID;
            public ushort SoftNum;
            public byte Command;
            public byte SoftVer;
        };
    }
}
