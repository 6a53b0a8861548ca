using System.Collections.Generic;

namespace DalsaBex.DML.Activities
{
    /// <summary>
    /// What the tag does while the Intensity activity finds it active.
    /// </summary>
    public static class Operation
    {
        public static List<DalsaBex.DML.Parameter> Operations = new List<DalsaBex.DML.Parameter>
            {
                new Parameter("Log acceleration", 0),
            };
    }
}
