/*
 * Wraps a DML Rod and exposes its device list.
 */
using DalsaBex.DML;
using System.Collections.Generic;

namespace DalsaBex.BLL
{
    public class Rod
    {
        private DalsaBex.DML.Rod rod;

        public Rod()
        {
            rod = new DalsaBex.DML.Rod();
        }

        public void load(List<Logger> deviceIDs)
        {

        }

        public List<Logger> Devices
        {
            get { return rod.Devices; }
            // Replaces the contents of the inner list rather than the list itself, so the DML Rod
            // keeps its own list.
            set { rod.Devices.Clear(); rod.Devices.AddRange(value); }
        }
    }
}
