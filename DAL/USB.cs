using System.Management;

namespace DalsaBex.DAL
{
    /// <summary>
    /// Finds a USB device's serial port in the Windows Plug and Play device list.
    /// </summary>
    public static class USB
    {
        public static bool SearchPort(string nameProperty, string nameFilter, string idProperty, string idFilter)
        {
            return GetCOMPort(nameProperty, nameFilter, idProperty, idFilter) != null;
        }

        /// <summary>
        /// The port of the first device whose nameProperty contains nameFilter and whose
        /// idProperty contains idFilter: what its name holds in its last brackets, so "USB Serial
        /// Port (COM3)" gives "COM3". Null when no device matches.
        /// </summary>
        public static string GetCOMPort(string nameProperty, string nameFilter, string idProperty, string idFilter)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            foreach (ManagementBaseObject device in searcher.Get())
            {
                string name = device[nameProperty] as string;
                string id = device[idProperty] as string;
                if (name == null || id == null || !name.Contains(nameFilter) || !id.Contains(idFilter)) continue;

                int open = name.LastIndexOf('(');
                int close = name.LastIndexOf(')');
                if (open >= 0 && close > open) return name.Substring(open + 1, close - open - 1);
            }
            return null;
        }
    }
}
