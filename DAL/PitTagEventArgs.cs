using System;

namespace DalsaBex.DAL
{
    /// <summary>
    /// A PIT-tag id read by the dongle and the time it was last seen.
    /// </summary>
    public class PitTagEventArgs : EventArgs
    {
        ulong id;
        DateTime timestamp;

        public PitTagEventArgs(ulong id)
        {
            this.id = id;
            timestamp = DateTime.Now;
        }

        public ulong ID
        {
            get { return id; }
        }

        public DateTime Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
    }

    /// <summary>
    /// Events of the device layer. ehPittag is raised once for each PIT tag the dongle holds.
    /// </summary>
    public static class Events
    {
        public static Action<PitTagEventArgs> ehPittag;
    }
}
