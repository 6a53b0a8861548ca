using System.Collections.Generic;

namespace DalsaBex.BLL
{
    /// <summary>
    /// Named values kept for the session; a name never set reads as null.
    /// </summary>
    public class NNB
    {
        private static Dictionary<string, string> values = new Dictionary<string, string>();

        public NNB(bool persist)
        {
        }

        public string this[string key]
        {
            get { string value; return values.TryGetValue(key, out value) ? value : null; }
            set { values[key] = value; }
        }
    }
}
