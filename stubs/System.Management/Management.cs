// Stand-in for the framework's System.Management (WMI) on Mono, which throws
// NotImplementedException in new ManagementClass(...). It holds only the members that
// N588HJ.checkHardwareId calls. Win32_BIOS answers one instance carrying this machine's BIOS
// serial, read from /sys/class/dmi/id/product_serial, or no instance when that file can't be
// read. Every other class answers no instance.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private const string BiosSerialFile = "/sys/class/dmi/id/product_serial";

        private string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            if (className == "Win32_BIOS")
            {
                try
                {
                    string serial = File.ReadAllText(BiosSerialFile).Trim();
                    ManagementObject bios = new ManagementObject();
                    bios.Properties.Add("SerialNumber", serial);
                    instances.Add(bios);
                }
                catch (Exception)
                {
                }
            }
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }
    }

    public class PropertyDataCollection
    {
        private Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>();

        internal void Add(string propertyName, object value)
        {
            items[propertyName] = new PropertyData(value);
        }

        public PropertyData this[string propertyName]
        {
            get { return items[propertyName]; }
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
