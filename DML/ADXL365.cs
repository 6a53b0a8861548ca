/*
 * Fixed option lists for configuring a sensor. Each Parameter pairs a display label with the
 * number it stands for, such as "25 Hz" with 25 or "BW ½" with 0.5. The lists are public, static
 * and mutable, so every caller shares the same instances and sees any change made to them.
 */
using System.Collections.Generic;

namespace DalsaBex.DML
{
    public static class ADXL365
    {
        public static List<DML.Parameter> Frequencies = new List<DML.Parameter>
            {
                new Parameter("12.5 Hz", 12.5),
                new Parameter("25 Hz",   25),
                new Parameter("50 Hz",   50),
                new Parameter("100 Hz",  100),
                new Parameter("200 Hz",  200),
                new Parameter("400 Hz",  400),

            };

        public static List<DML.Parameter> Ranges = new List<DML.Parameter>
            {
                new Parameter("2 g", 2),
                new Parameter("4 g", 4),
                new Parameter("8 g", 8),
            };

        /// <summary>
        /// These values are the codes 0, 1 and 2 in list order rather than physical quantities,
        /// unlike the other lists.
        /// </summary>
        public static List<DML.Parameter> Noises = new List<DML.Parameter>
            {
                new Parameter("Normal", 0),
                new Parameter("Low", 1),
                new Parameter("Ultra", 2),
            };

        public static List<DML.Parameter> Precisions = new List<DML.Parameter>
            {
                new Parameter("8 bits", 8),
                new Parameter("12 bits", 12),
            };

        public static List<DML.Parameter> Bws = new List<DML.Parameter>
            {
                new Parameter("BW ½", 0.5),
                new Parameter("BW ¼", 0.25),
            };


    }
}
