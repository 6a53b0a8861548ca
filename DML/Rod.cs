using System.Collections.Generic;

namespace DalsaBex.DML
{
    /// <summary>
    /// A sensor rod: loggers handled together as one device.
    /// </summary>
    public class Rod
    {
        private List<Logger> devices = new List<Logger>();

        public List<Logger> Devices
        {
            get { return devices; }
        }
    }
}
