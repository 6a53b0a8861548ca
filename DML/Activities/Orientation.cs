/*
 * Holds the settings of an orientation activity: start time, three axis flags, temperature and
 * amplitude flags, and an unsigned sample rate. Like the other activities, the getter packs them
 * in a fixed order with DTO.Box and the setter unpacks with DTO.UnBox and reads them back by
 * index. Every value here is a value type, so the getter works even on an object created with the
 * default constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML.Activities
{
    public class Orientation : Activity
    {
        DateTime startMission;
        bool x;
        bool y;
        bool z;
        bool temperature;
        bool amplitude;
        uint sampleRate;

        /// <summary>
        /// Fewer unpacked items than this makes the setter return without changing any property.
        /// </summary>
        const int nbrParameters = 7;

        public Orientation()
            : base("Orientation", "The tag will save direction of each selected axis at a defined Sample Rate. It is possible to save Amplitude and Temperature.")
        {
        }

        public Orientation(string parameters)
            : base("Orientation", "The tag will save direction of each selected axis at a defined Sample Rate. It is possible to save Amplitude and Temperature.")
        {
            Parameters = parameters;
        }

        public override string Parameters
        {
            get
            {
                List<String> lst = new List<string>();
                // Long date plus long time in the current culture; DateTime.Parse reads it back at
                // index 0.
                lst.Add(this.StartMission.ToLongDateString() + " " + this.StartMission.ToLongTimeString());
                lst.Add(this.X.ToString());
                lst.Add(this.Y.ToString());
                lst.Add(this.Z.ToString());
                lst.Add(this.Temperature.ToString());
                lst.Add(this.Amplitude.ToString());
                lst.Add(this.SampleRate.ToString());
                // Also refreshes the stored parameters field with the newly packed text.
                parameters = DTO.Box(lst);
                return parameters;
            }

            set
            {
                parameters = value;
                List<String> lst = DTO.UnBox(parameters);
                // The raw text is already stored at this point, even when parsing is skipped.
                if (lst.Count < nbrParameters) return;
                this.StartMission = DateTime.Parse(lst[0]);
                // Indexes 1 to 6 follow the getter's order X, Y, Z, Temperature, Amplitude,
                // SampleRate. Any text that is not a boolean throws FormatException.
                this.X = Boolean.Parse(lst[1]);
                this.Y = Boolean.Parse(lst[2]);
                this.Z = Boolean.Parse(lst[3]);
                this.Temperature = Boolean.Parse(lst[4]);
                this.Amplitude = Boolean.Parse(lst[5]);
                this.SampleRate = UInt32.Parse(lst[6]);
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

        public bool X
        {
            get
            {
                return this.x;
            }
            set
            {
                this.x = value;
            }
        }
        
        public bool Y
        {
            get
            {
                return this.y;
            }
            set
            {
                this.y = value;
            }
        }

        public bool Z
        {
            get
            {
                return this.z;
            }
            set
            {
                this.z = value;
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

        public bool Amplitude
        {
            get
            {
                return amplitude;
            }
            set
            {
                amplitude = value;
            }
        }

        public uint SampleRate
        {
            get
            {
                return sampleRate;
            }
            set
            {
                sampleRate = value;
            }
        }
    }
}
