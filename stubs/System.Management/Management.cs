// Stand-in for the framework's System.Management (WMI), which throws NotImplementedException under
// Mono. Only what NetTalk's xgetpcid calls: new ManagementClass(name).GetInstances(), enumerating the
// instances and reading a property by name. The WMI classes it asks for are filled from this
// machine: Win32_Processor from /proc/cpuinfo, Win32_BIOS and Win32_BaseBoard from
// /sys/class/dmi/id, Win32_LogicalDisk from the file system id of "/". A property the machine does
// not give is missing (null), as in WMI.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            // Any name not stored reads as null here, even one the class does not define;
            // System.Management throws ManagementException for an unknown property name.
            get { object v; return properties.TryGetValue(propertyName, out v) ? v : null; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementBaseObject> list = new List<ManagementBaseObject>();
            ManagementObject mo = new ManagementObject();
            switch (className)
            {
                case "Win32_Processor":
                    string cpuinfo = Read("/proc/cpuinfo");
                    Put(mo, "Name", Field(cpuinfo, "model name"));
                    Put(mo, "Manufacturer", Field(cpuinfo, "vendor_id"));
                    string khz = Read("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq");
                    double mhz;
                    if (khz != null) Put(mo, "MaxClockSpeed", (uint)(long.Parse(khz) / 1000));
                    else if (double.TryParse(Field(cpuinfo, "cpu MHz"), Globalization.NumberStyles.Float, Globalization.CultureInfo.InvariantCulture, out mhz)) Put(mo, "MaxClockSpeed", (uint)Math.Round(mhz));
                    break;
                case "Win32_BIOS":
                    Put(mo, "Manufacturer", Read("/sys/class/dmi/id/bios_vendor"));
                    Put(mo, "SMBIOSBIOSVersion", Read("/sys/class/dmi/id/bios_version"));
                    Put(mo, "SerialNumber", Read("/sys/class/dmi/id/product_serial"));
                    Put(mo, "Version", Read("/sys/class/dmi/id/bios_release"));
                    string date = Read("/sys/class/dmi/id/bios_date");     // MM/DD/YYYY; WMI gives a CIM datetime
                    if (date != null && date.Length == 10)
                        Put(mo, "ReleaseDate", date.Substring(6, 4) + date.Substring(0, 2) + date.Substring(3, 2) + "000000.000000+000");
                    break;
                case "Win32_BaseBoard":
                    Put(mo, "Manufacturer", Read("/sys/class/dmi/id/board_vendor"));
                    Put(mo, "Name", Read("/sys/class/dmi/id/board_name"));
                    Put(mo, "SerialNumber", Read("/sys/class/dmi/id/board_serial"));
                    break;
                case "Win32_LogicalDisk":
                    byte[] buf = new byte[256];     // struct statvfs; f_fsid is its 9th unsigned long (64-bit)
                    if (statvfs("/", buf) == 0)
                        Put(mo, "VolumeSerialNumber", ((uint)BitConverter.ToUInt64(buf, 64)).ToString("X8"));
                    break;
            }
            // This stub returns at most one instance, and none when no value was found or the
            // class name is not one of the four cases; WMI gives one Win32_Processor per processor
            // and one Win32_LogicalDisk per logical disk.
            if (mo.properties.Count > 0) list.Add(mo);
            return new ManagementObjectCollection(list);
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int statvfs(string path, byte[] buf);

        private static void Put(ManagementObject mo, string name, object value)
        {
            if (value != null) mo.properties[name] = value;
        }

        private static string Read(string file)
        {
            try
            {
                string s = File.ReadAllText(file).Trim();
                return s.Length > 0 ? s : null;
            }
            catch
            {
                return null;
            }
        }

        private static string Field(string cpuinfo, string name)
        {
            if (cpuinfo == null) return null;
            foreach (string line in cpuinfo.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).Trim() == name) return line.Substring(colon + 1).Trim();
            }
            return null;
        }
    }

    public class ManagementObjectCollection
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        /// <summary>
        /// Only MoveNext and Current, enough for foreach by pattern; the library's enumerator also
        /// implements IEnumerator and has Reset.
        /// </summary>
        public class ManagementObjectEnumerator
        {
            private readonly List<ManagementBaseObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current { get { return items[index]; } }
            public bool MoveNext() { return ++index < items.Count; }
        }
    }
}
