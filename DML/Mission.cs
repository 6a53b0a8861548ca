using System;
using System.Collections.Generic;

namespace DalsaBex.DML
{
    /// <summary>
    /// A logger's mission: its measured channels in the tag's order, the mission dates and the
    /// number of samples recorded.
    /// </summary>
    public class Mission
    {
        public static readonly DateTime epochStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private List<Measure> measure = new List<Measure>();
        private int measureCount;
        private DateTime dateStartMission;
        private DateTime dateStopMission;
        private DateTime dateConfigMission;

        public Mission()
        {
        }

        /// <summary>
        /// The list is new, the measures in it are shared with the source.
        /// </summary>
        public Mission(Mission mission)
        {
            measure.AddRange(mission.Measure);
            measureCount = mission.MeasureCount;
            dateStartMission = mission.DateStartMission;
            dateStopMission = mission.DateStopMission;
            dateConfigMission = mission.DateConfigMission;
            Rollover = mission.Rollover;
            StartUpDelayInMinute = mission.StartUpDelayInMinute;
        }

        public List<Measure> Measure
        {
            get { return measure; }
            set { measure = value; }
        }

        /// <summary>
        /// Samples recorded, all channels together.
        /// </summary>
        public int MeasureCount
        {
            get { return measureCount; }
            set { measureCount = value; }
        }

        public DateTime DateStartMission
        {
            get { return dateStartMission; }
            set { dateStartMission = value; }
        }

        public DateTime DateStopMission
        {
            get { return dateStopMission; }
            set { dateStopMission = value; }
        }

        public DateTime DateConfigMission
        {
            get { return dateConfigMission; }
            set { dateConfigMission = value; }
        }

        public long EpochConfigMission
        {
            get { return (long)(DateConfigMission.ToUniversalTime() - epochStart).TotalSeconds; }
        }

        public bool Rollover { get; set; }

        public long StartUpDelayInMinute { get; set; }

        /// <summary>
        /// Two missions are the same when they were configured at the same moment; the sample
        /// count grows while a mission runs, so it is not compared.
        /// </summary>
        public bool Compare(Mission other)
        {
            return other != null && DateConfigMission == other.DateConfigMission;
        }
    }
}
