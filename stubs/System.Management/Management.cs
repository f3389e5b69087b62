// Stand-in for System.Management (WMI), which Mono does not implement. It holds only what
// Form1_Load calls: the instances of "Win32_PnPEntity" and their "Name" property, listing this
// machine's serial ports as PnP names of the form "<device> (COMn)".
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObject[] GetInstances()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            if (className != "Win32_PnPEntity")
            {
                return list.ToArray();
            }
            // Each port is numbered in the order the system lists it, so no two share a COM number:
            // "/dev/ttyS0" listed first becomes "/dev/ttyS0 (COM1)".
            foreach (string port in SerialPort.GetPortNames())
            {
                list.Add(new ManagementObject(port + " (COM" + (list.Count + 1) + ")"));
            }
            return list.ToArray();
        }
    }

    public class ManagementObject
    {
        private readonly string name;

        public ManagementObject(string name)
        {
            this.name = name;
        }

        public object GetPropertyValue(string propertyName)
        {
            return propertyName == "Name" ? name : null;
        }
    }
}
