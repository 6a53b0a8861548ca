/*
 * Speed measure. getValue runs a raw reading through Calibration and then Conversion to get m/s,
 * then converts it to ft/s, km/h or mph depending on the unit field. The set methods keep the Type
 * label and that field in step.
 */
using System;

namespace DalsaBex.DML.Measures
{
    public class Speed : Measure
    {
        Options.eSpeed unit;

        public Speed()
        {
            Name = "Speed";
            Calibration = new Calibrations.None();
            Conversion = new Calibrations.None();
            // The default constructor uses identity calibrations and m/s.
            setMeterS();
        }

        public Speed(Options opt, Calibration calib, Calibration conv)
        {
            Name = "Speed";
            Calibration = new Calibration(calib);
            Conversion = new Calibration(conv);
            setMeasure(opt.Speed);
        }

        public void setMeterS()
        {
            Type = "m/s";
            unit = Options.eSpeed.MeterS;
        }

        public void setFeetS()
        {
            Type = "ft/s";
            unit = Options.eSpeed.FeetS;
        }
        public void setKmH()
        {
            Type = "km/h";
            unit = Options.eSpeed.KmH;
        }

        public void setMpH()
        {
            Type = "MpH";
            unit = Options.eSpeed.MpH;
        }

        public void setMeasure(Options.eSpeed option)
        {
            // Values not matched here keep the previous unit.
            switch (option)
            {
                case Options.eSpeed.MeterS:
                    setMeterS();
                    break;
                case Options.eSpeed.FeetS:
                    setFeetS();
                    break;
                case Options.eSpeed.KmH:
                    setKmH();
                    break;
                case Options.eSpeed.MpH:
                    setMpH();
                    break;
            }
        }

        public override void setMeasure(Options options)
        {
            setMeasure(options.Speed);
        }

        public override double getValue(int measure)
        {
            double mpi = Calibration.Calculate(measure);
            // Truncating ×10000 through an int keeps four decimals: 2.34567 becomes 23456 and then
            // 2.3456 with None. Calibrated values beyond about ±214748 do not fit the int cast.
            mpi = Conversion.Calculate((int)(mpi * 10000)) / 10000;
            switch (unit)
            {
                case Options.eSpeed.MeterS:
                    return mpi;
                case Options.eSpeed.FeetS:
                    // Factors per m/s: 3.28084 ft/s, 3.6 km/h and about 2.2369 mph, so 10 m/s
                    // gives 36 km/h.
                    return mpi * 3.28084;
                case Options.eSpeed.KmH:
                    return mpi * 3.6;
                case Options.eSpeed.MpH:
                    return mpi * 2.2369363636364;
                default:
                    return mpi;
            }
        }

    }
}
