namespace DalsaBex.DML.iButtons
{
    /// <summary>
    /// Alarm settings of a DS1921 mission: temperature limits and the clock alarm. Frequency is
    /// the 1-Wire API's clock alarm code.
    /// </summary>
    public class ALARM21_config
    {
        public double Temperature_High;
        public double Temperature_Low;
        public int StartHour;
        public int StartMin;
        public int StartSec;
        public int StartDay;
        public int Frequency;
    }
}
