/*
 * Holds the settings of a calibration activity as seven values: a mission start time, a
 * temperature flag and five Parameter values. They travel as one string. The Parameters getter
 * writes the values into a list in a fixed order, packs it with DTO.Box and keeps the result in
 * the inherited parameters field. The setter unpacks a string with DTO.UnBox and assigns the items
 * back by position, so the getter and setter must keep the same order. The string constructor goes
 * through that setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML.Activities
{
    public class Calibration : Activity
    {
        DateTime startMission;
        bool temperature;
        Parameter range;
        Parameter frequence;
        Parameter precision;
        Parameter noise;
        Parameter bw;

        /// <summary>
        /// Minimum number of unpacked items the setter needs; with fewer it returns early and
        /// leaves every property as it was, and any items past the seventh are ignored.
        /// </summary>
        const int nbrParameters = 7;

        public Calibration()
            : base("Calibration", "WARNING, this mode drains heavily the batteries. This mode should only be use to buils a database on a short term. It monitors acceleration in both active and inactive state.")
        {
        }

        public Calibration(string parameters)
            : base("Calibration", "WARNING, this mode drains heavily the batteries. This mode should only be use to buils a database on a short term. It monitors acceleration in both active and inactive state.")
        {
            Parameters = parameters;
        }

        public override string Parameters
        {
            get
            {
                List<String> lst = new List<string>();
                // The date is written with the current culture's long date and long time formats,
                // so reading it back with DateTime.Parse relies on the same culture; fractions of
                // a second are dropped.
                lst.Add(this.StartMission.ToLongDateString() + " " + this.StartMission.ToLongTimeString());
                lst.Add(this.Temperature.ToString());
                lst.Add(this.Range.ToString());
                lst.Add(this.Frequence.ToString());
                lst.Add(this.Precision.ToString());
                lst.Add(this.Noise.ToString());
                lst.Add(this.Bw.ToString());
                // Reading the property also overwrites the stored parameters field. All five
                // Parameter properties must be set first, because calling ToString on a null one
                // throws.
                parameters = DTO.Box(lst);
                return parameters;
            }

            set
            {
                // The raw string is stored before any check, so it is kept even when it is too
                // short to be parsed.
                parameters = value;
                List<String> lst = DTO.UnBox(parameters);
                if (lst.Count < nbrParameters) return;
                // Indexes 0 to 6 match the order the getter writes. A badly formatted date or
                // boolean makes Parse throw, and properties already assigned by then keep their
                // new values.
                this.StartMission = DateTime.Parse(lst[0]);
                this.Temperature = Boolean.Parse(lst[1]);
                this.Range = new Parameter(lst[2]);
                this.Frequence = new Parameter(lst[3]);
                this.Precision = new Parameter(lst[4]);
                this.Noise = new Parameter(lst[5]);
                this.Bw = new Parameter(lst[6]);
            }
        }

        public DateTime StartMission
        {
            get
            {
                return this.startMission;
            }
            set
            {
                this.startMission = value;
            }
        }

        public bool Temperature
        {
            get
            {
                return temperature;
            }
            set
            {
                temperature = value;
            }
        }

        public DalsaBex.DML.Parameter Range
        {
            get
            {
                return range;
            }
            set
            {
                range = value;
            }
        }

        public DalsaBex.DML.Parameter Frequence
        {
            get
            {
                return frequence;
            }
            set
            {
                frequence = value;
            }
        }

        public Parameter Precision
        {
            get
            {
                return precision;
            }
            set
            {
                precision = value;
            }
        }

        public Parameter Noise
        {
            get
            {
                return noise;
            }
            set
            {
                noise = value;
            }
        }

        public Parameter Bw
        {
            get
            {
                return bw;
            }
            set
            {
                bw = value;
            }
        }
    }
}
