using System.Linq;

namespace DalsaBex.DML
{
    /// <summary>
    /// A display label and the numeric value it stands for. The label is also the text form that
    /// the string constructor reads back.
    /// </summary>
    public class Parameter
    {
        private string label;
        private double value;

        public Parameter(string label, double value)
        {
            this.label = label;
            this.value = value;
        }

        /// <summary>
        /// Reads back ToString: the value is that of the known option with this label, else 0.
        /// </summary>
        public Parameter(string label)
        {
            this.label = label;
            Parameter known = ADXL365.Frequencies.Concat(ADXL365.Ranges).Concat(ADXL365.Noises)
                .Concat(ADXL365.Precisions).Concat(ADXL365.Bws).Concat(Activities.Operation.Operations)
                .FirstOrDefault(p => p.label == label);
            if (known != null) value = known.Value;
        }

        public double Value
        {
            get { return value; }
        }

        public override string ToString()
        {
            return label;
        }
    }
}
