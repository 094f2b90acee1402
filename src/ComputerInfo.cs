/*
 * Reports machine facts as strings: hardware values come from WMI queries, names from Environment,
 * and network values from the first interface that is up and not loopback. Every WMI and network
 * lookup swallows its exceptions and yields "unknown" instead of throwing.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace TaobaoTools
{
    /// <summary>
    /// 本机硬件与系统信息，读不到的返回"unknown"
    /// </summary>
    public class ComputerInfo
    {
        public string CpuID
        {
            get { return readWmi("Win32_Processor", "ProcessorId"); }
        }

        public string DiskID
        {
            get { return readWmi("Win32_DiskDrive", "SerialNumber"); }
        }

        public string SystemType
        {
            get { return readWmi("Win32_ComputerSystem", "SystemType"); }
        }

        public string TotalPhysicalMemory
        {
            get { return readWmi("Win32_ComputerSystem", "TotalPhysicalMemory"); }
        }

        public string ComputerName
        {
            get { return Environment.MachineName; }
        }

        public string LoginUserName
        {
            get { return Environment.UserName; }
        }

        //第一块在用网卡的MAC地址
        public string MacAddress
        {
            get
            {
                try
                {
                    // When no interface is up, upInterface returns null, and the exception thrown
                    // here is caught, giving "unknown".
                    return upInterface().GetPhysicalAddress().ToString();
                }
                catch { }
                return "unknown";
            }
        }

        //第一块在用网卡的IPv4地址
        public string IpAddress
        {
            get
            {
                try
                {
                    // Only the first IPv4 unicast address counts, so an interface with only IPv6
                    // addresses ends in "unknown".
                    foreach (UnicastIPAddressInformation ip in upInterface().GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            return ip.Address.ToString();
                        }
                    }
                }
                catch { }
                return "unknown";
            }
        }

        //第一块在用的网卡（不含回环）
        private NetworkInterface upInterface()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces are checked in the order GetAllNetworkInterfaces returns them, so
                // that order decides which one counts as first.
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    return ni;
                }
            }
            return null;
        }

        //从WMI读取一项属性
        private string readWmi(string className, string property)
        {
            try
            {
                // The loop returns on its first instance, so with several CPUs or disks only the
                // first one listed is read. No instances, a missing property or a null value all
                // end in "unknown".
                foreach (ManagementObject mo in new ManagementClass(className).GetInstances())
                {
                    return mo.Properties[property].Value.ToString();
                }
            }
            catch { }
            return "unknown";
        }
    }
}
