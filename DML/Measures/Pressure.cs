/*
 * Pressure measure. getValue runs a raw reading through Calibration and then Conversion to get a
 * value in psi, then scales it to the selected unit. Each set method updates the Type label and
 * the unit field together, so the two stay in step.
 */
using System;

namespace DalsaBex.DML.Measures
{
    public class Pressure : Measure
    {

        Options.ePressure unit;

        public Pressure()
        {
            Name = "Pressure";
            Calibration = new Calibrations.None();
            Conversion = new Calibrations.None();
            // The default constructor uses identity calibrations and psi.
            setPsi();
        }

        public Pressure(Options opt, Calibration calib, Calibration conv)
        {
            Name = "Pressure";
            Calibration = new Calibration(calib);
            Conversion = new Calibration(conv);
            setMeasure(opt.Pressure);
        }


        public void setKpa()
        {
            Type = "kPa";
            unit = Options.ePressure.kPa;
        }
        public void setPsi()
        {
            Type = "psi";
            unit = Options.ePressure.Psi;
        }
        public void setBar()
        {
            Type = "bar";
            unit = Options.ePressure.Bar;
        }

        public void setMeasure(Options.ePressure option)
        {
            // An enum value outside these cases leaves the current unit and label unchanged.
            switch (option)
            {
                case Options.ePressure.kPa:
                    setKpa();
                    break;
                case Options.ePressure.Psi:
                    setPsi();
                    break;
                case Options.ePressure.Bar:
                    setBar();
                    break;
            }
        }

        public override void setMeasure(Options options)
        {
            setMeasure(options.Pressure);
        }

        public override double getValue(int measure)
        {
            double mpi = Calibration.Calculate(measure);
            // The value is scaled by 10000 and truncated to int before Conversion, then divided
            // back, which keeps four decimals; with None, 1.23456 becomes 12345 and then 1.2345.
            // The calibrated value must stay within about ±214748 to fit in an int.
            mpi = Conversion.Calculate((int)(mpi * 10000)) / 10000;
            switch (unit)
            {
                case Options.ePressure.Psi:
                    return mpi;
                case Options.ePressure.kPa:
                    // 1 psi = 6.8947572932 kPa; the bar factor is one hundredth of that.
                    return mpi * 6.8947572932;
                case Options.ePressure.Bar:
                    return mpi * 0.068947572932;
                default:
                    return mpi;
            }
        }


    }
}
