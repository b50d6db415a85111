// Stand-in for WMI (System.Management), which Mono does not implement: there
// ManagementObjectSearcher.Get() throws NotImplementedException. Only the members the gateway
// calls. The rows of each WMI class it queries come from this machine (/proc, /sys, /etc,
// Environment, Process); a property with no source here is null. The WHERE text of the query is
// applied as written, by DataTable.Select.
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Unlike WMI, which rejects an unknown class, this gives an empty list without error for
        /// two cases: a class this stub does not list, and a query that names properties instead of
        /// *.
        /// </summary>
        public List<ManagementObject> Get()
        {
            Match query = Regex.Match(queryString, @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            DataTable table = Win32Classes.Rows(query.Groups[1].Value.ToUpperInvariant());
            return table.Select(query.Groups[2].Value).Select(row => new ManagementObject(row)).ToList();
        }
    }

    public class ManagementObject
    {
        private readonly DataRow row;

        internal ManagementObject(DataRow row)
        {
            this.row = row;
        }

        public object this[string propertyName]
        {
            // A property the class lacks gives null here, where WMI throws a ManagementException
            // for a property it cannot find.
            get { return row.Table.Columns.Contains(propertyName) && !row.IsNull(propertyName) ? row[propertyName] : null; }
        }

        /// <summary>
        /// Win32_Process.GetOwner: fills the owner's user and domain; 0 on success, 8 when the
        /// process is gone.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            string uid = Win32Classes.Field(Win32Classes.Read("/proc/" + row["ProcessId"] + "/status"), "Uid");
            string user = uid == null ? null : File.ReadAllLines("/etc/passwd").Select(l => l.Split(':'))
                .Where(f => f.Length > 2 && f[2] == uid.Split('\t')[0]).Select(f => f[0]).FirstOrDefault();
            if (user == null)
                return 8u;
            args[0] = user;
            args[1] = Environment.UserDomainName;
            return 0u;
        }
    }

    internal static class Win32Classes
    {
        internal static DataTable Rows(string className)
        {
            string host = Environment.MachineName;
            switch (className)
            {
                case "WIN32_PROCESS":
                    DataTable processes = Table("Name", "ProcessId");
                    foreach (Process process in Process.GetProcesses())
                    {
                        try { processes.Rows.Add(process.ProcessName, process.Id.ToString()); }
                        catch (Exception) { }
                    }
                    return processes;

                case "WIN32_COMPUTERSYSTEM":
                    string cpuinfo = Read("/proc/cpuinfo") ?? "";
                    int sockets = Regex.Matches(cpuinfo, @"^physical id\s*:\s*(\d+)", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value).Distinct().Count();
                    string memory = Field(Read("/proc/meminfo"), "MemTotal");
                    return Table(new[] { "Domain", "Caption", "Manufacturer", "Model", "Name", "NumberOfProcessors", "PrimaryOwnerName", "TotalPhysicalMemory", "UserName" },
                        Environment.UserDomainName, host, Read("/sys/class/dmi/id/sys_vendor"), Read("/sys/class/dmi/id/product_name"), host,
                        sockets > 0 ? sockets.ToString() : null, null,
                        memory == null ? null : (long.Parse(memory.Split(' ')[0]) * 1024).ToString(), host + "\\" + Environment.UserName);

                case "WIN32_NETWORKADAPTERCONFIGURATION":
                    DataTable adapters = Table("Caption", "Description", "SettingID", "Index", "InterfaceIndex", "MACAddress", "MTU", "IPEnabled", "DNSHostName", "ServiceName");
                    foreach (string dir in Directory.GetDirectories("/sys/class/net").OrderBy(d => int.Parse(Read(d + "/ifindex"))))
                    {
                        string name = Path.GetFileName(dir);
                        string index = Read(dir + "/ifindex");
                        string mac = Read(dir + "/address");
                        adapters.Rows.Add("[" + index.PadLeft(8, '0') + "] " + name, name, name, index, index,
                            mac == null || mac.Trim('0', ':') == "" ? null : mac.ToUpperInvariant(),
                            Read(dir + "/mtu"), (Read(dir + "/operstate") == "up").ToString(), host, Field((Read(dir + "/device/uevent") ?? "").Replace("=", ":"), "DRIVER"));
                    }
                    return adapters;

                case "WIN32_PROCESSOR":
                    string cpu = (Read("/proc/cpuinfo") ?? "").Split(new[] { "\n\n" }, StringSplitOptions.None)[0];
                    return Table(new[] { "ProcessorId", "Manufacturer", "Name", "NumberOfCores", "SystemName" },
                        Read("/sys/devices/system/cpu/cpu0/regs/identification/midr_el1") ?? X86Signature(cpu),
                        Field(cpu, "vendor_id") ?? Field(cpu, "CPU implementer"), Field(cpu, "model name"), Field(cpu, "cpu cores"), host);

                case "WIN32_BIOS":
                    return Table(new[] { "SerialNumber", "Manufacturer", "Name" },
                        Read("/sys/class/dmi/id/product_serial"), Read("/sys/class/dmi/id/bios_vendor"), Read("/sys/class/dmi/id/bios_version"));

                case "WIN32_DISKDRIVE":
                    DataTable disks = Table("Signature", "InterfaceType", "MediaType", "Model", "Partitions", "Size", "SystemName");
                    foreach (string dir in Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(d + "/device")))
                    {
                        string name = Path.GetFileName(dir);
                        disks.Rows.Add(DiskSignature(name), Read(dir + "/device/modalias")?.Split(':')[0].ToUpperInvariant(),
                            Read(dir + "/removable") == "1" ? "Removable Media" : "Fixed hard disk media", Read(dir + "/device/model"),
                            Directory.GetDirectories(dir, name + "*").Length.ToString(), (long.Parse(Read(dir + "/size")) * 512).ToString(), host);
                    }
                    return disks;

                case "WIN32_OPERATINGSYSTEM":
                    string release = Field((Read("/etc/os-release") ?? "").Replace("=", ":"), "PRETTY_NAME");
                    return Table(new[] { "SerialNumber", "Caption", "CSDVersion", "InstallDate", "NumberOfUsers", "Organization", "RegisteredUser", "Version", "WindowsDirectory" },
                        Read("/etc/machine-id"), release == null ? null : release.Trim('"'), null, null, null, null, null, Read("/proc/sys/kernel/osrelease"), null);
            }
            return new DataTable();
        }

        private static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable();
            // Every column holds strings, while WMI gives typed values, such as ProcessId as
            // UInt32, TotalPhysicalMemory as UInt64 and IPEnabled as Boolean. A cast to those
            // types therefore fails here.
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
            return table;
        }

        private static DataTable Table(string[] columns, params object[] row)
        {
            DataTable table = Table(columns);
            table.Rows.Add(row);
            return table;
        }

        internal static string Read(string path)
        {
            try
            {
                string text = File.ReadAllText(path).Trim();
                return text == "" ? null : text;
            }
            catch (Exception) { return null; }
        }

        /// <summary>The value of a "name : value" line of a /proc file, or null.</summary>
        internal static string Field(string text, string name)
        {
            Match match = Regex.Match(text ?? "", "^" + Regex.Escape(name) + @"\s*:\s*(.*?)\s*$", RegexOptions.Multiline);
            return match.Success && match.Groups[1].Value != "" ? match.Groups[1].Value : null;
        }

        /// <summary>The CPUID signature (family, model, stepping) that an x86 processor reports.</summary>
        private static string X86Signature(string cpu)
        {
            string family = Field(cpu, "cpu family"), model = Field(cpu, "model"), stepping = Field(cpu, "stepping");
            if (family == null || model == null || stepping == null)
                return null;
            int f = int.Parse(family), m = int.Parse(model);
            int eax = int.Parse(stepping) | (m & 0xF) << 4 | Math.Min(f, 15) << 8 | (m >> 4) << 16 | Math.Max(f - 15, 0) << 20;
            return eax.ToString("X8");
        }

        /// <summary>The MBR disk signature, where the device can be read.</summary>
        private static string DiskSignature(string name)
        {
            try
            {
                using (FileStream disk = File.OpenRead("/dev/" + name))
                {
                    byte[] signature = new byte[4];
                    disk.Seek(440, SeekOrigin.Begin);
                    uint value = disk.Read(signature, 0, 4) == 4 ? BitConverter.ToUInt32(signature, 0) : 0;
                    return value == 0 ? null : value.ToString();
                }
            }
            catch (Exception) { return null; }
        }
    }
}
