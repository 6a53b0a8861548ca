/*
 * Temperature measure. getValue runs a raw reading through Calibration and then Conversion to get
 * degrees Celsius, then converts it to Fahrenheit or Kelvin depending on the unit field. The set
 * methods keep the Type label and the unit in step.
 */
using System;

namespace DalsaBex.DML.Measures
{
    public class Temperature : Measure
    {

        Options.eTemperature unit;

        public Temperature()
        {
            Name = "Temperature";
            Calibration = new Calibrations.None();
            Conversion = new Calibrations.None();
            // The default constructor uses identity calibrations and Celsius.
            setCelcius();
        }

        public Temperature(Options opt, Calibration calib, Calibration conv)
        {
            Name = "Temperature";
            Calibration = new Calibration(calib);
            Conversion = new Calibration(conv);
            setMeasure(opt.Temperature);
        }

        public void setFarenheit()
        {
            Type = "°F";
            unit = Options.eTemperature.Farenheit;
        }
        public void setCelcius()
        {
            Type = "°C";
            unit = Options.eTemperature.Celcius;
        }

        public void setKelvin()
        {
            Type = "°K";
            unit = Options.eTemperature.Kelvin;
        }

        public void setMeasure(Options.eTemperature option)
        {
            // An unrecognised enum value keeps the current unit and label.
            switch (option)
            {
                case Options.eTemperature.Celcius:
                    setCelcius();
                    break;
                case Options.eTemperature.Farenheit:
                    setFarenheit();
                    break;
                case Options.eTemperature.Kelvin:
                    setKelvin();
                    break;
            }
        }

        public override void setMeasure(Options options)
        {
            setMeasure(options.Temperature);
        }

        public override double getValue(int measure)
        {
            double mpi = Calibration.Calculate(measure);
            // The ×10000 int round trip keeps four decimals of the calibrated value, which must
            // stay within about ±214748 to fit in an int.
            mpi = Conversion.Calculate((int)(mpi * 10000)) / 10000;
            switch (unit)
            {
                case Options.eTemperature.Celcius:
                    return mpi;
                case Options.eTemperature.Farenheit:
                    // Fahrenheit is C·1.8 + 32; for example, 25 °C gives 77 °F.
                    return mpi * 1.8 + 32;
                case Options.eTemperature.Kelvin:
                    // Kelvin adds 273.15, so 0 °C gives 273.15.
                    return mpi + 273.15;
                default:
                    return mpi;
            }
        }

    }
}
