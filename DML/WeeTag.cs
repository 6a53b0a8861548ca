/*
 * Models a data logger: identity strings, a Mission of named measures, a Status, flash and export
 * flags and a DownloadProgress. Every Logger constructor goes through init, which passes the given
 * Mission through Mission's copy constructor and wraps the given States in a new Status. Measure
 * helpers find entries in Mission.Measure by substring match on Name, then add, read, calibrate or
 * clear their RawData. Status wraps a States value, maps it to display text and offers setters for
 * seven of the states.
 */
using System;
using System.Linq;

namespace DalsaBex.DML
{
    public class Logger
    {
        private long id;
        private String model;
        private String manufacturer;
        private String version;
        private String calibration;
        private String parameters;
        private Mission mission;
        private Status status;
        private String memo;
        private String note;
        /// <summary>
        /// Not set by init, so it stays 0 unless assigned; PrepareNote uses it as a page count.
        /// </summary>
        private int flashSize;
        private bool exportRAWdata;
        private bool flashOnce;
        private bool realtime;

        /// <summary>
        /// PrepareNote reads its PageIndex to compute the remaining space.
        /// </summary>
        private DownloadProgress downloadProgress;

        /// <summary>
        /// Every constructor calls this. It always builds a new Status and passes the Mission
        /// through its copy constructor instead of storing the caller's instance. Memo, Note and
        /// the flags are reset to fixed defaults here.
        /// </summary>
        void init(long id, String model, String manufacturer, String version, String parameters,
                   Mission mission, String calibration, States states)
        {
            this.Id = id;
            this.Model = model;
            this.Manufacturer = manufacturer;
            this.Version = version;
            this.Calibration = calibration;
            this.Parameters = parameters;
            this.Mission = new Mission(mission);
            this.Status = new Status(states);
            this.Memo = string.Empty;
            this.Note = string.Empty;
            this.ExportRAWdata = true;
            this.FlashOnce = false;
            this.Realtime = false;
            this.DownloadProgress = new DownloadProgress();
        }

        public Logger()
        {
            init(0, string.Empty, string.Empty, string.Empty, string.Empty, new Mission(), string.Empty,
                 States.NONE);
        }

        public Logger(long id)
        {
            init(id, string.Empty, string.Empty, string.Empty, string.Empty, new Mission(), string.Empty,
                 States.NONE);
        }

        public Logger(long id, string model)
        {
            init(id, model, string.Empty, string.Empty, string.Empty, new Mission(), string.Empty, States.NONE);
        }

        /// <summary>
        /// Takes no manufacturer, so Manufacturer is left empty.
        /// </summary>
        public Logger(long id, string model, String version, String parameters, Mission mission, String calibration, States state)
        {
            init(id, model, string.Empty, version, parameters, mission, calibration, state);
        }

        /// <summary>
        /// Carries only identity, mission, calibration text and status value. FlashSize, Memo,
        /// Note, ExportRAWdata, FlashOnce, Realtime and DownloadProgress start from defaults rather
        /// than from the source.
        /// </summary>
        public Logger(Logger logger)
        {
            init(logger.Id, logger.Model, logger.Manufacturer, logger.Version, logger.Parameters, logger.Mission,
                 logger.Calibration,
                 logger.Status.Value);
        }



        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        public String Model
        {
            get { return model; }
            set { model = value; }
        }

        public String Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        public String Version
        {
            get { return version; }
            set { version = value; }
        }

        public String Calibration
        {
            get { return calibration; }
            set { calibration = value; }
        }

        public String Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public Mission Mission
        {
            get { return mission; }
            set { mission = value; }
        }

        public Status Status
        {
            get { return status; }
            set { status = value; }
        }

        public String Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public String Note
        {
            get { return note; }
            set { note = value; }
        }

        public int FlashSize
        {
            get
            {
                return flashSize;
            }

            set
            {
                flashSize = value;
            }
        }

        public bool ExportRAWdata
        {
            get
            {
                return exportRAWdata;
            }

            set
            {
                exportRAWdata = value;
            }
        }

        public DownloadProgress DownloadProgress
        {
            get
            {
                return downloadProgress;
            }

            set
            {
                downloadProgress = value;
            }
        }

        public bool FlashOnce
        {
            get
            {
                return flashOnce;
            }

            set
            {
                flashOnce = value;
            }
        }

        public bool Realtime
        {
            get { return realtime; }
            set { realtime = value; }
        }

        /// <summary>
        /// Matching is a case-sensitive substring test, so "T" matches every measure whose name
        /// contains "T". All matches get the same Calibration instance.
        /// </summary>
        public void setCalibration(String Name, Calibration calib)
        {
            for (int x = 0; x < Mission.Measure.Count; x++)
            {
                if (Mission.Measure[x].Name.Contains(Name))
                {
                    Mission.Measure[x].Calibration = calib;
                }
            }
        }

        /// <summary>
        /// Appends a new Data entry to every measure whose name contains Name; with no match,
        /// nothing is recorded.
        /// </summary>
        public void addMeasure(String Name, int measure, bool permanent)
        {
            for (int x = 0; x < Mission.Measure.Count; x++)
            {
                if (Mission.Measure[x].Name.Contains(Name))
                {
                    Mission.Measure[x].RawData.Add(new Data(measure, permanent));
                }
            }
        }

        /// <summary>
        /// Returns the first matching measure whose RawData holds the index, passed through that
        /// measure's getValue. A match with an out-of-range index is skipped and the search goes
        /// on; if nothing qualifies, the result is an empty string.
        /// </summary>
        public String getMeasure(String Name, int index)
        {
            for (int x = 0; x < Mission.Measure.Count; x++)
            {
                if (Mission.Measure[x].Name.Contains(Name))
                {
                    if (index >= 0 && index < Mission.Measure[x].RawData.Count)
                        return Mission.Measure[x].getValue(Mission.Measure[x].RawData[index].Value).ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Empties RawData for every measure; names and calibrations are kept.
        /// </summary>
        public void clearMeasures()
        {
            for (int x = 0; x < Mission.Measure.Count; x++)
            {
                Mission.Measure[x].RawData.Clear();
            }
        }

        /// <summary>
        /// Note is cleared first, so it stays empty unless FlashOnce is set. Example: FlashSize
        /// 1024 and PageIndex 1000 give (1024-1000)*256 = 6144 measures left.
        /// </summary>
        public virtual void PrepareNote()
        {
            this.Note = string.Empty;

            if (FlashOnce)
            {
                this.Note = "Memory Info\n";
                this.Note += "-----------------------------------------\n";
                this.Note += this.Model + " free memory has " + ((FlashSize - DownloadProgress.PageIndex) * 256).ToString() + " measures left\n";
            }
        }

        /// <summary>
        /// Lists and combo boxes that call ToString show the model text.
        /// </summary>
        public override string ToString()
        {
            return Model;
        }
    }

    /// <summary>
    /// The parameterless constructor starts at INCOMPATIBLE, while every Logger constructor passes
    /// an explicit state, NONE by default.
    /// </summary>
    public class Status
    {
        States status;

        public Status()
        {
            status = States.INCOMPATIBLE;
        }

        public Status(States states)
        {
            status = states;
        }

        public States Value
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// NONE shows as empty text, and INCOMPATIBLE shows as "Incompatible".
        /// </summary>
        public override string ToString()
        {
            // Any States value not listed here also falls through to "Incompatible".
            switch (status)
            {
                case States.PROGRAM: return "Programmed";
                case States.RUNNING: return "Running";
                case States.CLEAR: return "Cleared";
                case States.STOPPED: return "Stopped";
                case States.RESET: return "Reset";
                case States.NONE: return "";
                case States.SAMPLING: return "Sampling";
                case States.CONFIGURED: return "Configured";
                case States.READY: return "Ready";
                case States.NEW: return "New";
                case States.UNKNOWN: return "Unknown";
                case States.IN_PROGRESS: return "In progress";
                default: break;
            }

            return "Incompatible";
        }

        /// <summary>
        /// Only seven states have a setter; states such as SAMPLING or READY must be assigned
        /// through Value.
        /// </summary>
        public void setReset()
        {
            Value = States.RESET;
        }
        public void setProgram()
        {
            Value = States.PROGRAM;
        }
        public void setRunning()
        {
            Value = States.RUNNING;
        }
        public void setStopped()
        {
            Value = States.STOPPED;
        }
        public void setNone()
        {
            Value = States.NONE;
        }
        public void setIncompatible()
        {
            Value = States.INCOMPATIBLE;
        }
        public void setClear()
        {
            Value = States.CLEAR;
        }


    }








}
