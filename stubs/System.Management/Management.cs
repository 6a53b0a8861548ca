// Stand-in for Windows Management Instrumentation (System.Management), which Mono lacks: only what
// DalsaBex.DAL.USB calls. A Win32_PnPEntity query answers one device per line of the file named
// by the environment variable WMI_PNP_ENTITIES ("Name<TAB>DeviceID"), which the device stand-ins
// write; no variable or no file means no device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementBaseObject> devices = new List<ManagementBaseObject>();
            string file = Environment.GetEnvironmentVariable("WMI_PNP_ENTITIES");
            if (query.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) >= 0 && file != null && File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length < 2) continue;
                    devices.Add(new ManagementBaseObject(new Dictionary<string, object> { { "Name", fields[0] }, { "DeviceID", fields[1] } }));
                }
            }
            return new ManagementObjectCollection(devices);
        }
    }
}
