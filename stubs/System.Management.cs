// A stand-in for WMI's Win32_Process, for machines without WMI (Linux under Mono). It is not the real
// System.Management: it has only the members StartGroup calls, and reads the running processes from
// System.Diagnostics.Process and /proc. Each process has ProcessID, Name (its Process.ProcessName),
// CommandLine (/proc/PID/cmdline, its arguments joined by single spaces) and ParentProcessID (the 4th
// field of /proc/PID/stat).
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return this.properties[propertyName]; }
        }

        // one object per running process; a process that ends while it is read is skipped
        internal static List<ManagementObject> GetProcesses()
        {
            var list = new List<ManagementObject>();
            foreach (var process in Process.GetProcesses())
            {
                try
                {
                    var stat = File.ReadAllText(string.Format("/proc/{0}/stat", process.Id));
                    var commandLine = File.ReadAllText(string.Format("/proc/{0}/cmdline", process.Id));
                    list.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "ProcessID", process.Id },
                        { "Name", process.ProcessName },
                        { "CommandLine", commandLine.TrimEnd('\0').Replace('\0', ' ') },
                        { "ParentProcessID", int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]) },
                    }));
                }
                catch (IOException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }

            return list;
        }
    }

    // "Win32_Process": all running processes
    public class ManagementClass
    {
        public ManagementClass(string path)
        {
        }

        public IEnumerable<ManagementObject> GetInstances()
        {
            return ManagementObject.GetProcesses();
        }
    }

    // "Select * From Win32_Process Where Property=Value": the processes whose property equals the value
    public class ManagementObjectSearcher
    {
        private readonly Match condition;

        public ManagementObjectSearcher(string queryString)
        {
            this.condition = Regex.Match(queryString, @"Where\s+(\w+)\s*=\s*(.*)$", RegexOptions.IgnoreCase);
        }

        public IEnumerable<ManagementObject> Get()
        {
            return from p in ManagementObject.GetProcesses()
                   where Convert.ToString(p[this.condition.Groups[1].Value]) == this.condition.Groups[2].Value.Trim()
                   select p;
        }
    }
}
