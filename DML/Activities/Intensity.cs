/*
 * Holds the settings of an intensity activity as seven values: start time, frequency, inactive
 * time, temperature flag, threshold, range and operation. They round-trip through one string. The
 * getter lists the values in that order and packs them with DTO.Box into the inherited parameters
 * field. The setter unpacks with DTO.UnBox and reads the items back by position. The wire order
 * differs from the order the fields are declared in, so any change has to be made in both the
 * getter and the setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML.Activities
{
    public class Intensity : Activity
    {
        DateTime startMission;
        uint timeInactive;
        bool temperature;
        float threshold;
        DalsaBex.DML.Parameter frequence;
        DalsaBex.DML.Parameter range;
        DalsaBex.DML.Parameter operation;

        /// <summary>
        /// The setter skips parsing when fewer than this many items are unpacked, leaving the
        /// previous values in place.
        /// </summary>
        const int nbrParameters = 7;

        public Intensity()
            : base("Intensity", "When the tag is inactive, it reads acceleration at 6 Hz. If acceleration on one axis is higher than Threshold. the tag becomes active and execute user predefine Operation. After a higher streak of all measures below Threshold than Time Inactive, the tag becomes inactive.")
        {
        }

        public Intensity(string parameters)
            : base("Intensity", "When the tag is inactive, it reads acceleration at 6 Hz. If acceleration on one axis is higher than Threshold. the tag becomes active and execute user predefine Operation. After a higher streak of all measures below Threshold than Time Inactive, the tag becomes inactive.")
        {
            Parameters = parameters;
        }

        public override string Parameters
        {
            get
            {
                List<String> lst = new List<string>();
                lst.Add(this.StartMission.ToLongDateString() + " " + this.StartMission.ToLongTimeString());
                // The item order here (frequency second, then inactive time, temperature and
                // threshold) must match the indexes read in the setter below.
                lst.Add(this.Frequence.ToString());
                lst.Add(this.TimeInactive.ToString());
                lst.Add(this.Temperature.ToString());
                // float.ToString and float.Parse both use the current culture, so a decimal
                // separator written under one culture may not parse under another.
                lst.Add(this.Threshold.ToString());
                lst.Add(this.Range.ToString());
                lst.Add(this.Operation.ToString());
                // The packed text also replaces the stored parameters field. Frequence, Range and
                // Operation must not be null, or ToString throws.
                parameters = DTO.Box(lst);
                return parameters;
            }

            set
            {
                // The raw value is kept even if the list turns out too short to parse.
                parameters = value;
                List<String> lst = DTO.UnBox(parameters);
                if (lst.Count < nbrParameters) return;
                this.StartMission = DateTime.Parse(lst[0]);
                this.Frequence = new Parameter(lst[1]);
                // UInt32.Parse rejects negative or out-of-range text with an exception, which
                // leaves the start time and frequency already updated.
                this.TimeInactive = UInt32.Parse(lst[2]);
                this.Temperature = Boolean.Parse(lst[3]);
                this.Threshold = float.Parse(lst[4]);
                this.Range = new Parameter(lst[5]);
                this.Operation = new Parameter(lst[6]);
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

        public uint TimeInactive
        {
            get
            {
                return timeInactive;
            }
            set
            {
                timeInactive = value;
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

        public float Threshold
        {
            get
            {
                return threshold;
            }
            set
            {
                threshold = value;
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

        public DalsaBex.DML.Parameter Operation
        {
            get
            {
                return operation;
            }
            set
            {
                operation = value;
            }
        }
    }
}
