/*
 * Holds a named list of constants that turn a raw integer reading into a value. The default name
 * "RAW" makes Calculate return the reading unchanged. A name matching a default Polynomial's name
 * makes Calculate hand the constants to Polynomial. ToString serializes the name and constants
 * through DTO.Box.
 */
using System;
using System.Collections.Generic;
using DalsaBex.DML.Calibrations;

namespace DalsaBex.DML
{
    public class Calibration
    {
        private List<Double> cst;
        private String name;




        private void init()
        {
            Cst = new List<double>();
            Name = "RAW";
        }

        public Calibration()
        {
            init();
        }

        /// <summary>
        /// Name stays "RAW" here, so these constants do nothing in Calculate until Name is changed.
        /// </summary>
        public Calibration(List<Double> cst)
        {
            init();

            Cst.Clear();
            Cst.AddRange(cst);
        }

        /// <summary>
        /// Copies the constants into this instance's new list, so later edits to either list do not
        /// affect the other.
        /// </summary>
        public Calibration(Calibration calibration)
        {
            init();

            Name = calibration.Name;
            Cst.Clear();
            Cst.AddRange(calibration.Cst);
        }


        public List<double> Cst
        {
            get { return cst; }
            set { cst = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public virtual double Calculate(int data)
        {
            // Compares against the name a freshly built Polynomial reports; any other name,
            // including "RAW", falls through to return the raw reading.
            if (this.Name.Equals(new Polynomial().Name))
                return new Polynomial(Cst).Calculate(data);
            else
                return data;
        }

        /// <summary>
        /// Example: Name "RAW" with constants 1 and 2 gives "RAW|1|2;", and with no constants gives
        /// "RAW;".
        /// </summary>
        public override string ToString()
        {
            List<String> items = new List<string>();

            items.Add(Name);

            foreach (var v in cst)
                items.Add(v.ToString());

            return DTO.Box(items);
        }

    }
}
