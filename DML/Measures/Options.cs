/*
 * Groups the unit chosen for each measured quantity. Measure subclasses pass it to setMeasure to
 * pick their output unit.
 */
namespace DalsaBex.DML.Measures
{
    public class Options
    {
        /// <summary>
        /// Each enum has explicit numeric codes starting at 0; the first value of each is the base
        /// unit the measures use before conversion.
        /// </summary>
        public enum eTemperature { Celcius = 0, Farenheit = 1, Kelvin = 2 }
        public enum ePressure { Psi = 0, kPa = 1, Bar = 2 }
        public enum eAccelerometer { MeterS2 = 0, FeetS2 = 1, Gal = 2, G = 3 }

        public enum eSpeed { MeterS = 0, FeetS = 1, KmH = 2, MpH = 3 }

        public enum eLight { ADC = 0, Lumen = 1, Umol = 2 };

        public eTemperature Temperature;
        public ePressure Pressure;
        public eAccelerometer Accelerometer;
        public eSpeed Speed;
        public eLight Light;

        public Options(eTemperature t, ePressure p, eAccelerometer a, eSpeed s, eLight l)
        {
            Temperature = t;
            Pressure = p;
            Accelerometer = a;
            Speed = s;
            Light = l;
        }
    }
}
