/*
 * Identity calibration with no constants: Calculate returns the raw integer unchanged, as a
 * double.
 */
using System.Collections.Generic;

namespace DalsaBex.DML.Calibrations
{
    class None : Calibration
    {
        void init()
        {
            Name = "None";
        }

        public None()
        {
            init();
            Cst = new List<double>();
        }

        public override double Calculate(int data)
        {
            return data;
        }
    }
}
