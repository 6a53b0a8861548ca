/*
 * Keeps three parallel static lists of device ID, model and status, where position n in each list
 * describes the same device.
 */
using System;
using System.Collections.Generic;

namespace DalsaBex.BLL
{
    public static class listDevices
    {

        private static List<String> m_ids = new List<string>();
        public static List<string> IDs { get { return m_ids; } }


        private static List<String> m_models = new List<string>();
        public static List<string> Models { get { return m_models; } }

        private static List<String> m_status = new List<string>();
        public static List<string> Status { get { return m_status; } }

        /// <summary>
        /// Adding to all three lists together keeps them the same length, so Count, read from IDs,
        /// holds for each list.
        /// </summary>
        public static void Add( string id, string model, string status)
        {
            m_ids.Add(id);
            m_models.Add(model);
            m_status.Add(status);
        }

        public static void Clear()
        {
            m_ids.Clear();
            m_models.Clear();
            m_status.Clear();
        }

        public static int Count { get { return m_ids.Count; } }

    }
}
