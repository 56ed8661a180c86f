// Stand-in for System.Management (WMI), which is Windows' and which Mono does not implement.
// Only the members NetUtils calls: the class Win32_NetworkAdapterConfiguration is answered with
// this machine's network adapters, read through System.Net.NetworkInformation.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // In this stub any class other than Win32_NetworkAdapterConfiguration throws
            // NotSupportedException, whereas System.Management would query WMI for it.
            if (path != "Win32_NetworkAdapterConfiguration")
                throw new NotSupportedException(path);
            List<ManagementObject> list = new List<ManagementObject>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                // 没有物理地址的接口（回环、隧道）不是网卡
                if (mac.Length == 0 || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                ManagementObject mo = new ManagementObject();
                mo.properties["IPEnabled"] = nic.OperationalStatus == OperationalStatus.Up
                    && nic.GetIPProperties().UnicastAddresses.Count > 0;
                mo.properties["MacAddress"] = string.Join(":", mac.Select(b => b.ToString("X2")));
                list.Add(mo);
            }
            return new ManagementObjectCollection(list);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> list;

        internal ManagementObjectCollection(List<ManagementObject> list)
        {
            this.list = list;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            // An unknown property name throws KeyNotFoundException in this stub, whereas
            // System.Management throws ManagementException.
            get { return properties[propertyName]; }
        }
    }
}
