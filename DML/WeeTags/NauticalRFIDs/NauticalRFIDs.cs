/*
 * Four Logger models of one family that differ only in their display model name, the flag passed
 * to Channels.Light and the fixed code returned by UcName. Each constructor runs the base Logger
 * constructor first and then init. init overwrites Model and Manufacturer, sets up the light
 * channel on the Mission the base constructor left, and marks the tag as realtime.
 */
namespace DalsaBex.DML.WeeTags.NauticalRFIDs
{
    public class NauticalRFIDlite : Logger
    {
        /// <summary>
        /// Called from both constructors, so a tag built with or without an id ends up configured
        /// the same way.
        /// </summary>
        void init()
        {
            this.Model = "Nautical RFID Lite";
            this.Manufacturer = "DalsaBex";
            // Lite is the only one of the four that passes false here; Tidal, Lake and Ocean all
            // pass true.
            Channels.Light(Mission, false);
            this.Realtime = true;
        }

        public NauticalRFIDlite() : base()
        {
            init();
        }

        public NauticalRFIDlite(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "NAUTICAL-LITE"; }
        }
    }

    /// <summary>
    /// Same as NauticalRFIDlite except for the model name, the true flag passed to Channels.Light
    /// and its model code.
    /// </summary>
    public class NauticalRFIDtidal : Logger
    {
        void init()
        {
            this.Model = "Nautical RFID Tidal";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, true);
            this.Realtime = true;
        }

        public NauticalRFIDtidal() : base()
        {
            init();
        }

        public NauticalRFIDtidal(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "NAUTICAL-TIDAL"; }
        }
    }

    public class NauticalRFIDlake : Logger
    {
        void init()
        {
            this.Model = "Nautical RFID Lake";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, true);
            this.Realtime = true;
        }

        public NauticalRFIDlake() : base()
        {
            init();
        }

        public NauticalRFIDlake(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "NAUTICAL-LAKE"; }
        }
    }

    public class NauticalRFIDocean : Logger
    {
        void init()
        {
            this.Model = "Nautical RFID Ocean";
            this.Manufacturer = "DalsaBex";
            Channels.Light(Mission, true);
            this.Realtime = true;
        }

        public NauticalRFIDocean() : base()
        {
            init();
        }

        public NauticalRFIDocean(long id) : base(id)
        {
            init();
        }

        /// <summary>
        /// The model code the tag reports in its answers.
        /// </summary>
        public string UcName
        {
            get { return "NAUTICAL-OCEAN"; }
        }
    }
}
