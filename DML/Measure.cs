using System.Collections.Generic;

namespace DalsaBex.DML
{
    /// <summary>
    /// One measured channel: raw samples, the calibration that turns a raw count into a value and
    /// the conversion applied after it. Subclasses give the unit and its label.
    /// </summary>
    public abstract class Measure
    {
        private string name;
        private string type;
        private Calibration calibration = new Calibration();
        private Calibration conversion = new Calibration();
        private List<Data> rawData = new List<Data>();
        private int sampleRate;
        private Data realtime = new Data();

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The unit label, e.g. "°C".
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public Calibration Calibration
        {
            get { return calibration; }
            set { calibration = value; }
        }

        public Calibration Conversion
        {
            get { return conversion; }
            set { conversion = value; }
        }

        public List<Data> RawData
        {
            get { return rawData; }
            set { rawData = value; }
        }

        /// <summary>
        /// Seconds between two samples; 0 when the channel is not recorded.
        /// </summary>
        public int SampleRate
        {
            get { return sampleRate; }
            set { sampleRate = value; }
        }

        public Data Realtime
        {
            get { return realtime; }
            set { realtime = value; }
        }

        public abstract double getValue(int raw);

        /// <summary>
        /// Each subclass picks its own unit from the options; a measure without unit choice
        /// keeps its unit.
        /// </summary>
        public virtual void setMeasure(Measures.Options options)
        {
        }

        public string getUnity()
        {
            return Type;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
