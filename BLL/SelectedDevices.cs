/*
 * Holds the selected devices' indexes, IDs and model as process-wide static state.
 */
using System;
using System.Collections.Generic;

namespace DalsaBex.BLL
{
    public static class SelectedDevices
    {
        private static List<int> devicesIndexList = new List<int>();

        public static List<int> IndexList
        {
            get {return devicesIndexList;}
            // Copies the given items into the existing list, so lists already taken from the
            // getter see the new contents. A null value throws after the list has been cleared.
            set
            {
                devicesIndexList.Clear();
                foreach (int item in value)
                {
                    devicesIndexList.Add(item);
                }
            }
        }

        private static List<long> idList = new List<long>();

        public static List<long> IDList
        {
            get {return idList;}
            set { idList.Clear(); idList.AddRange(value); }
        }

        private static String m_model = String.Empty;

        public static string Model
        {
            get { return m_model; }
            set { m_model = value; }
        }
    }
}
