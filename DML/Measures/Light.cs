using System;

namespace DalsaBex.DML.Measures
{
    /// <summary>
    /// A light channel of the APDS-9250 sensor (red, green, blue, infrared or ambient).
    /// </summary>
    public class Light : Measure
    {
        /// <summary>
        /// Set only through the set methods, which keep it in step with the Type label.
        /// </summary>
        Options.eLight unit;

        public Light(string name)
        {
            Name = name;
            Calibration = new Calibrations.None();
            Conversion = new Calibrations.None();
            setLumen();
        }

        public void setADC()
        {
            Type = "counts";
            unit = Options.eLight.ADC;
        }
        public void setLumen()
        {
            Type = "lux";
            unit = Options.eLight.Lumen;
        }
        public void setUmol()
        {
            Type = "µmol/m²/s";
            unit = Options.eLight.Umol;
        }

        /// <summary>
        /// A value outside the enum matches no case and leaves the previous unit and label
        /// unchanged.
        /// </summary>
        public void setMeasure(Options.eLight option)
        {
            switch (option)
            {
                case Options.eLight.ADC:
                    setADC();
                    break;
                case Options.eLight.Lumen:
                    setLumen();
                    break;
                case Options.eLight.Umol:
                    setUmol();
                    break;
            }
        }

        public override void setMeasure(Options options)
        {
            setMeasure(options.Light);
        }

        /// <summary>
        /// Counts are the raw count through Conversion, which brings every gain back to gain 1.
        /// Lux is the raw count through the calibration, and µmol/m²/s is derived from lux with
        /// the daylight factor 0.0185.
        /// </summary>
        public override double getValue(int measure)
        {
            switch (unit)
            {
                case Options.eLight.ADC:
                    return Conversion.Calculate(measure);
                case Options.eLight.Umol:
                    return Calibration.Calculate(measure) * 0.0185;
                default:
                    return Calibration.Calculate(measure);
            }
        }
    }
}
