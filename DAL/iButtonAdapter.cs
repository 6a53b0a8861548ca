using System;
using System.Collections.Generic;
using com.dalsemi.onewire.container;
using DalsaBex.DML;

namespace DalsaBex.DAL
{
    /// <summary>
    /// The dongle for the DS9490 1-Wire adapter and its iButtons (DS1921 = container 21, DS1922/23
    /// = container 41), on top of the DS9490 singleton. The constructor touches no hardware.
    /// Operations that DS9490 has no code for return false.
    /// </summary>
    public class iButtonAdapter : ILoggerDongle
    {
        private Progress progress = new Progress("iButton");

        public bool find_adapter() { return DS9490.Instance_.FindAdapter(); }
        public bool DongleFind() { return DS9490.Instance_.FindAdapter(); }
        public bool Disconnect() { return true; }
        public bool DongleAlive() { return DS9490.Instance_.Adapter_ != null; }

        /// <summary>
        /// Searches the bus and lists its DS1921 and DS1922/23.
        /// </summary>
        public bool Broadcast(out List<Logger> ids)
        {
            ids = new List<Logger>();
            DS9490.Instance_.FindConnectedDevices();
            foreach (OneWireContainer owc in DS9490.Instance_.GetIButtonList())
            {
                DML.iButton tag = new DML.iButton(owc.AddressAsLong);
                // Set after construction: every iButton constructor sets Model to "iButton".
                if (owc is OneWireContainer21)
                {
                    tag.Model = "DS1921";
                    tag.Container = DML.iButtons.Container.Type._21;
                }
                else
                {
                    tag.Model = "DS1922";
                    tag.Container = DML.iButtons.Container.Type._41;
                }
                ids.Add(tag);
            }
            return true;
        }

        public bool ReadLogger(ref Logger tag)
        {
            return true;
        }

        /// <summary>
        /// parameters are WidgetMission's boxed fields: now (UTC s), start delay (s), sample rate,
        /// rollover, then for container 21 Enable, High, Low, Frequency, Day, Hour, Minute,
        /// Second, and for container 41 EnableT, HighResT, EnableH, HighResH, Alarm, AlarmHighT,
        /// AlarmLowT, AlarmHighH, AlarmLowH.
        /// </summary>
        public bool InitMission(ref Logger tag, string parameters)
        {
            progress.Clear();
            progress.Name = "Init Mission";
            progress.TripleDot = true;

            bool res = false;
            try
            {
                DML.iButton button = (DML.iButton)tag;
                List<string> p = DTO.UnBox(parameters);
                // The devices' clocks take milliseconds.
                long epochConfig = long.Parse(p[0]) * 1000;
                int startDelay = int.Parse(p[1]);
                int sampleRate = int.Parse(p[2]);
                bool rollover = bool.Parse(p[3]);
                if (button.Container == DML.iButtons.Container.Type._21)
                {
                    // InitMission21 takes hour, minute, second before day and frequency.
                    res = DS9490.Instance_.InitMission21(button, epochConfig, startDelay, sampleRate, rollover,
                        bool.Parse(p[4]), double.Parse(p[5]), double.Parse(p[6]),
                        int.Parse(p[9]), int.Parse(p[10]), int.Parse(p[11]), int.Parse(p[8]), int.Parse(p[7]));
                }
                else if (button.Container == DML.iButtons.Container.Type._41)
                {
                    res = DS9490.Instance_.InitMission41(button, epochConfig, startDelay, sampleRate, rollover,
                        bool.Parse(p[4]), bool.Parse(p[5]), bool.Parse(p[6]), bool.Parse(p[7]), bool.Parse(p[8]),
                        double.Parse(p[9]), double.Parse(p[10]), double.Parse(p[11]), double.Parse(p[12]));
                }
            }
            catch
            {
                res = false;
            }
            if (res) tag.Status.setRunning();
            return res;
        }

        public bool StopMission(ref Logger tag)
        {
            progress.Clear();
            progress.Name = "Stop Mission";
            progress.TripleDot = true;

            bool res = false;
            try
            {
                DML.iButton button = (DML.iButton)tag;
                if (button.Container == DML.iButtons.Container.Type._21)
                    res = DS9490.Instance_.StopMission21(button);
                else if (button.Container == DML.iButtons.Container.Type._41)
                    res = DS9490.Instance_.StopMission41(button);
            }
            catch
            {
                res = false;
            }
            if (res) tag.Status.setStopped();
            return res;
        }

        public bool Download(ref Logger tag)
        {
            return false;
        }

        public bool Calibrate(ref Logger tag, string parameters)
        {
            return false;
        }

        public bool RealTime(ref Logger tag, string parameters)
        {
            return false;
        }

        public void Progress(ref Progress prog)
        {
            prog = progress;
        }
    }
}
