// Stand-in for WMI (System.Management), which Mono leaves unimplemented. It holds only the types
// and members that VelviDex's Hardwareinformation calls, and answers each WMI class that it asks
// for from this machine's own facts (Environment, /proc, /sys, /etc/os-release). A fact the
// machine does not have is left null. It holds no native handles, so Dispose has nothing to free.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(className);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string className;

        /// <summary>
        /// Takes the class named after FROM in a query such as "SELECT Caption FROM Win32_OperatingSystem".
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString)
        {
            string[] words = queryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
            className = words[from + 1];
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(className);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> instances = new List<ManagementObject>();

        internal ManagementObjectCollection(string className)
        {
            switch (className)
            {
                case "Win32_ComputerSystem":
                    string memory = ReadFact("/proc/meminfo", "MemTotal:");
                    Add("UserName", Environment.UserDomainName + "\\" + Environment.UserName,
                        "SystemType", Environment.Is64BitOperatingSystem ? "x64-based PC" : "X86-based PC",
                        "TotalPhysicalMemory", memory == null ? null : (object)(ulong.Parse(memory.Split(' ')[0]) * 1024));
                    break;
                case "Win32_NetworkAdapterConfiguration":
                    foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                            continue;
                        byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                        Add("IPEnabled", adapter.OperationalStatus == OperationalStatus.Up && adapter.GetIPProperties().UnicastAddresses.Count > 0,
                            "MacAddress", mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2"))));
                    }
                    break;
                case "Win32_DiskDrive":
                    foreach (string disk in Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block") : new string[0])
                    {
                        if (Directory.Exists(Path.Combine(disk, "device")))
                            Add("Model", ReadFact(Path.Combine(disk, "device/model"), ""));
                    }
                    break;
                case "Win32_Processor":
                    // Linux does not show the CPUID words that make up a processor id.
                    Add("ProcessorId", null);
                    break;
                case "Win32_SystemOperatingSystem":
                    Add("PartComponent", "\\\\" + Environment.MachineName + "\\root\\cimv2:Win32_OperatingSystem=@");
                    break;
                case "Win32_OperatingSystem":
                    string name = ReadFact("/etc/os-release", "PRETTY_NAME=");
                    Add("Caption", name == null ? null : name.Trim('"'));
                    break;
                case "Win32_BaseBoard":
                    Add("SerialNumber", ReadFact("/sys/class/dmi/id/board_serial", ""));
                    break;
            }
        }

        /// <summary>
        /// The rest of the first line of a file that starts with the prefix, trimmed; null where
        /// the file cannot be read or no line has a value.
        /// </summary>
        private static string ReadFact(string path, string prefix)
        {
            try
            {
                string line = File.ReadLines(path).FirstOrDefault(l => l.StartsWith(prefix));
                string value = line == null ? "" : line.Substring(prefix.Length).Trim();
                return value.Length == 0 ? null : value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds one instance from pairs of property name and value.
        /// </summary>
        private void Add(params object[] pairs)
        {
            var properties = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2)
                properties[(string)pairs[i]] = pairs[i + 1];
            instances.Add(new ManagementObject(properties));
        }

        public IEnumerator GetEnumerator()
        {
            return instances.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(this); }
        }

        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private readonly ManagementObject owner;

        internal PropertyDataCollection(ManagementObject owner)
        {
            this.owner = owner;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(owner[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
