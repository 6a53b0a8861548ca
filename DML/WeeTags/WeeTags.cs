using DalsaBex.DML.Measures;

namespace DalsaBex.DML.WeeTags
{
    /// <summary>
    /// The channels of the WeeTag models in the order the tags record them: a temperature-only
    /// tag has its temperature at 0; a light tag has red, green, blue, infrared and ambient light
    /// at 0 to 4, temperature at 5 and, on the deep models, pressure at 6.
    /// </summary>
    internal static class Channels
    {
        internal static void Temperature(Mission mission)
        {
            mission.Measure.Clear();
            mission.Measure.Add(new Measures.Temperature());
        }

        internal static void Light(Mission mission, bool pressure)
        {
            mission.Measure.Clear();
            mission.Measure.Add(new Light("Red Light"));
            mission.Measure.Add(new Light("Green Light"));
            mission.Measure.Add(new Light("Blue Light"));
            mission.Measure.Add(new Light("Infra Red Light"));
            mission.Measure.Add(new Light("Ambient Light"));
            mission.Measure.Add(new Measures.Temperature());
            if (pressure) mission.Measure.Add(new Pressure());
        }
    }

    public class WeePit : Logger
    {
        void init()
        {
            this.Model = "WeePit";
            this.Manufacturer = "DalsaBex";
            Channels.Temperature(Mission);
        }

        public WeePit() : base()
        {
            init();
        }

        public WeePit(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "WEEPIT"; }
        }
    }

    public class WeeDip : Logger
    {
        void init()
        {
            this.Model = "WeeDip";
            this.Manufacturer = "DalsaBex";
            Channels.Temperature(Mission);
        }

        public WeeDip() : base()
        {
            init();
        }

        public WeeDip(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "WEEDIP"; }
        }
    }

    public class WeeBat : Logger
    {
        void init()
        {
            this.Model = "WeeBat";
            this.Manufacturer = "DalsaBex";
            Channels.Temperature(Mission);
        }

        public WeeBat() : base()
        {
            init();
        }

        public WeeBat(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "WEEBAT"; }
        }
    }

    public class WeeDive : Logger
    {
        void init()
        {
            this.Model = "WeeDive";
            this.Manufacturer = "DalsaBex";
            Channels.Temperature(Mission);
        }

        public WeeDive() : base()
        {
            init();
        }

        public WeeDive(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "WEEDIVE"; }
        }
    }

    public class GEO : Logger
    {
        void init()
        {
            this.Model = "GEO";
            this.Manufacturer = "DalsaBex";
            Channels.Temperature(Mission);
        }

        public GEO() : base()
        {
            init();
        }

        public GEO(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "GEO"; }
        }
    }

    public class NightOwlRFID : Logger
    {
        void init()
        {
            this.Model = "NightOwl RFID";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, false);
            this.Realtime = true;
        }

        public NightOwlRFID() : base()
        {
            init();
        }

        public NightOwlRFID(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "NIGHTOWL"; }
        }
    }

    public class BisKit : Logger
    {
        void init()
        {
            this.Model = "BisKit";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, false);
            this.Realtime = true;
        }

        public BisKit() : base()
        {
            init();
        }

        public BisKit(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "BISKIT"; }
        }
    }

    public class TrisKit_1 : Logger
    {
        void init()
        {
            this.Model = "TrisKit-1";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, true);
            this.Realtime = true;
        }

        public TrisKit_1() : base()
        {
            init();
        }

        public TrisKit_1(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "TRISKIT-1"; }
        }
    }

    public class TrisKit_14 : Logger
    {
        void init()
        {
            this.Model = "TrisKit-14";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, true);
            this.Realtime = true;
        }

        public TrisKit_14() : base()
        {
            init();
        }

        public TrisKit_14(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "TRISKIT-14"; }
        }
    }

    public class TrisKit_30 : Logger
    {
        void init()
        {
            this.Model = "TrisKit-30";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, true);
            this.Realtime = true;
        }

        public TrisKit_30() : base()
        {
            init();
        }

        public TrisKit_30(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "TRISKIT-30"; }
        }
    }
}
