// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic.Devices.ComputerInfo, which Mono lacks:
// the five members RCT2 reads, taken from /proc/meminfo.
using System;
using System.IO;

namespace Microsoft.VisualBasic.Devices
{
    public class ComputerInfo
    {
        public ulong TotalPhysicalMemory
        {
            get
            {
                return readMeminfo("MemTotal");
            }
        }

        public ulong AvailablePhysicalMemory
        {
            get
            {
                return readMeminfo("MemAvailable");
            }
        }

        public ulong TotalVirtualMemory
        {
            get
            {
                // In this stub the total is the kernel's vmalloc area from /proc/meminfo, whereas
                // the Visual Basic class reports the process's virtual address space.
                return readMeminfo("VmallocTotal");
            }
        }

        public ulong AvailableVirtualMemory
        {
            get
            {
                return readMeminfo("VmallocTotal") - readMeminfo("VmallocUsed");
            }
        }

        private static ulong readMeminfo(string name) //a line reads "MemTotal:       24643224 kB"
        {
            foreach (string line in File.ReadAllLines("/proc/meminfo"))
            {
                string[] s = line.Split(new char[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (s[0] == name)
                {
                    return Convert.ToUInt64(s[1]) * 1024;
                }
            }
            throw new InvalidOperationException(name + " is not in /proc/meminfo");
        }
    }
}
