// Stand-in for the 1-Wire API's port adapter (com.dalsemi.onewire.adapter): a DS9490 USB
// adapter plugged in at "USB1". Its bus is the device list below; every adapter object shares it.
using System.Collections;
using System.Threading;
using com.dalsemi.onewire.container;

namespace com.dalsemi.onewire.adapter
{
    public class DSPortAdapter
    {
        internal const string Name = "{DS9490}";
        internal const string Port = "USB1";

        /// <summary>
        /// The devices on the bus: one DS1921 and one DS1922. An address carries the family code
        /// in its low byte and the CRC8 of the other bytes in its high byte.
        /// </summary>
        private static readonly OneWireContainer[] bus =
        {
            new OneWireContainer21(0x530000001C3E4B21),
            new OneWireContainer41(0x3B0000002F7A9D41),
        };

        /// <summary>
        /// Exclusive use of the bus belongs to one thread at a time, across all adapter objects.
        /// </summary>
        private static readonly object busLock = new object();
        private static Thread owner;

        private bool selected;

        public string AdapterName
        {
            get { return Name; }
        }

        public bool selectPort(string portName)
        {
            selected = portName == Port;
            return selected;
        }

        public bool adapterDetected()
        {
            return selected;
        }

        public void freePort()
        {
            selected = false;
        }

        /// <summary>
        /// True when the calling thread holds the bus, also when it already did. A non-blocking
        /// call gives false while another thread holds it; a blocking one waits.
        /// </summary>
        public bool beginExclusive(bool blocking)
        {
            while (true)
            {
                lock (busLock)
                {
                    if (owner == null || owner == Thread.CurrentThread)
                    {
                        owner = Thread.CurrentThread;
                        return true;
                    }
                }
                if (!blocking) return false;
                Thread.Sleep(1);
            }
        }

        public void endExclusive()
        {
            lock (busLock)
            {
                if (owner == Thread.CurrentThread) owner = null;
            }
        }

        /// <summary>
        /// 1 when a device answers the reset with a presence pulse, 0 on an empty bus.
        /// </summary>
        public int reset()
        {
            return bus.Length > 0 ? 1 : 0;
        }

        /// <summary>
        /// Throws when no device on the bus has this address.
        /// </summary>
        public bool assertSelect(byte[] address)
        {
            foreach (OneWireContainer owc in bus)
            {
                if (System.BitConverter.ToInt64(address, 0) == owc.AddressAsLong) return true;
            }
            throw new OneWireException("Device not present");
        }

        // Every device of every family is searched already.
        public void setSearchAllDevices()
        {
        }

        public void targetAllFamilies()
        {
        }

        // Every device answers at regular speed.
        public int Speed
        {
            set { }
        }

        public IEnumerator AllDeviceContainers
        {
            get { return bus.GetEnumerator(); }
        }
    }
}
