// Stand-in for the 1-Wire API for .NET (com.dalsemi.onewire), which is not served: only the
// members that DalsaBex.DAL.DS9490 calls. One DS9490 adapter, "{DS9490}" on port "USB1".
using System;
using System.Collections;
using com.dalsemi.onewire.adapter;

namespace com.dalsemi.onewire
{
    public static class OneWireAccessProvider
    {
        /// <summary>
        /// A new adapter object on every call; all of them reach the same bus.
        /// </summary>
        public static IEnumerator enumerateAllAdapters()
        {
            return new ArrayList { new DSPortAdapter() }.GetEnumerator();
        }

        /// <summary>
        /// The default adapter and port; null for any other key.
        /// </summary>
        public static string getProperty(string name)
        {
            if (name == "onewire.adapter.default") return DSPortAdapter.Name;
            if (name == "onewire.port.default") return DSPortAdapter.Port;
            return null;
        }
    }

    public class OneWireException : Exception
    {
        public OneWireException(string message) : base(message)
        {
        }
    }
}
