#region Head
// <summary>
//   Defines the PitStop type.
// </summary>
#endregion

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DalsaBex.DML;
using DalsaBex.DML.Calibrations;
using DalsaBex.DML.Protocols;
using DalsaBex.DML.WeeTags;
using DalsaBex.DML.WeeTags.NauticalRFIDs;
using DalsaBex.DML.WeeTags.ATSAM4L.Flash;
using DalsaBex.ALMELIA.COManalyzer;

namespace DalsaBex.DAL
{
    /// <summary>
    /// PitStop drives an RFID dongle through the shared FTDI singleton. Each public operation takes
    /// the static mutex, sets currentCMD, marks the shared work flag busy with NewWork, sends a
    /// request through the static Cmd, and spins in WaitForWork until UpdateWork (hooked to Cmd in
    /// the constructor) records the outcome. Replies arrive separately in AnalyzeMessage and
    /// AnalyzeWeeTag, which fill fields, pages and currentLogger for the waiting method to read. A
    /// reply is only accepted when it matches currentCMD, so currentCMD must be set before the
    /// request is sent.
    /// </summary>
    public class PitStop : ILoggerDongle
    {
        /// <summary>
        /// Shared by every PitStop instance, so only one command sequence runs at a time; each
        /// public operation must release it on every return path.
        /// </summary>
        private static Mutex mutex = new Mutex(); // protection of the instance
        /// <summary>
        /// Static and shared across instances; each constructor overwrites its evSendProcessResult,
        /// so the most recently built PitStop receives send results.
        /// </summary>
        private static Command Cmd = new Command();
        /// <summary>
        /// The single progress object that every operation resets and advances, and that Progress
        /// hands out.
        /// </summary>
        private static Progress progress = new Progress("WeeRFIDdongle");

        /// <summary>
        /// Set from incoming frames in AnalyzeMessage: 'P' frames switch to PIT tag mode, 'W'
        /// frames to WeeTag mode, and 'H' frames choose a mode from the pending command.
        /// </summary>
        private enum mode { MODE_RESET, MODE_PITTAG, MODE_WEETAG }
        /// <summary>
        /// The reply type currently awaited; AnalyzeMessage and AnalyzeWeeTag only signal
        /// Cmd.evANSWER when an incoming reply matches this value.
        /// </summary>
        private DML.Protocols.PitStop.eCMD currentCMD = DML.Protocols.PitStop.eCMD.nop;
        private mode currentMode = mode.MODE_RESET;
        /// <summary>
        /// Created as a plain Logger by AnalyzePitTagsID once exactly one PIT tag is confirmed.
        /// AcknowledgeReception may replace it with a model-specific subclass, and the mission
        /// methods read status and counts from it after each reply, so it must be non-null before
        /// they run.
        /// </summary>
        private static Logger currentLogger;

        /// <summary>
        /// Used as the inner lock object in AnalyzePitTagsID.
        /// </summary>
        private List<Logger> logger_ids = new List<Logger>();
        /// <summary>
        /// Raw PIT tag reads from the last two seconds; AnalyzePitTagsID counts how often each ID
        /// appears here.
        /// </summary>
        private List<PitTagEventArgs> pittag_ids = new List<PitTagEventArgs>();
        /// <summary>
        /// PIT tag IDs confirmed by more than five reads inside the window. Broadcast drops entries
        /// older than two seconds and acts only when exactly one entry remains.
        /// </summary>
        private List<PitTagEventArgs> saved_pittag_ids = new List<PitTagEventArgs>();
        /// <summary>
        /// Sliding window of the last eight reception outcomes, with 1 for a frame taken and 0 for
        /// a bit error, reported by RSSI.
        /// </summary>
        private static List<int> rssi = new List<int>();
        /// <summary>
        /// Raised by AnalyzeMessage for a frame whose command character it does not handle.
        /// </summary>
        public Action<EventArgs> ehBadCommand;
        public Action<EventArgs> ehHeartbeat;

        // >>> Download
        private int nbrOfPageFlashToDownload = 0;
        /// <summary>
        /// Flash size from field 1 of the 'M' reply, copied to logger.FlashSize by Download.
        /// </summary>
        private int flashSize = 0;
        /// <summary>
        /// First flash page of the mission from optional field 5 of the 'M' reply; it is 0 when the
        /// reply has fewer than six fields.
        /// </summary>
        private int pageStartIndex = 0;
        /// <summary>
        /// Loop bound for calibration page downloads. It starts at 1, and ExtractPageUserCb lowers
        /// it to the current page index once a page contains 'ÿ'.
        /// </summary>
        private int nbrPageCalibration = 0;
        /// <summary>
        /// Loop bound for mission parameter pages. AddPageUserPart overwrites it with the low
        /// nibble of each user page header, and ExtractPageUserMP overwrites it on a page
        /// containing 'ÿ'.
        /// </summary>
        private int nbrPageMissionParameters = 0;
        /// <summary>
        /// Filled from field 3 of the 'M' reply as hex seconds after 1970-01-01 UTC.
        /// </summary>
        private DateTime dateTimeStopMission;
        /// <summary>
        /// Filled from field 4 of the 'M' reply, in the same epoch-seconds form as the stop date.
        /// </summary>
        private DateTime dateTimeStartMission;
        /// <summary>
        /// Handshake flag between the waiting caller and the Cmd callback: NewWork sets 2,
        /// UpdateWork sets 1 on success or 0 on failure.
        /// </summary>
        static int work = 0; // 0: Free, 1: Finish with result, 2: Working
        /// <summary>
        /// Page being assembled from multi-part replies. NewPage replaces it before each page
        /// request, and the Add*Part methods fill its parts by index.
        /// </summary>
        private Page currentPage = null;
        /// <summary>
        /// Created anew by each Download. ExtractPageData stores finished pages at their own index,
        /// and SortData reads the combined flash.Data.
        /// </summary>
        private Flash flash = null;

        /// <summary>
        /// Text collected from mission parameter user pages by ExtractPageUserMP; callers reset it
        /// to empty before each read.
        /// </summary>
        private string missionParameter = null;
        /// <summary>
        /// Text collected from calibration user pages by ExtractPageUserCb; it is reset before each
        /// read and parsed by prepareCalibration.
        /// </summary>
        private string calibrations = null;
        // <<< Download

        private int samplerate = 0;

        /// <summary>
        /// Blocks until this thread owns the shared mutex.
        /// </summary>
        private void mutexLock()
        { mutex.WaitOne(); }
        /// <summary>
        /// Must be called by the thread that called mutexLock.
        /// </summary>
        private void mutexUnlock()
        { mutex.ReleaseMutex(); }

        #region Constructor
        /// <summary>
        /// Routes the FTDI singleton's frame and error callbacks and the Cmd send result to this
        /// instance. These targets are shared, so a later PitStop replaces these handlers.
        /// </summary>
        public PitStop()
        {
            // Every received frame goes to AnalyzeMessage.
            FTDI.Instance.ehNewMail = AnalyzeMessage;
            FTDI.Instance.ehError = ErrorMessage;
            // The callback that ends the busy-wait loops by changing work.
            Cmd.evSendProcessResult = UpdateWork;
        }
        #endregion

        #region Interface

        /// <summary>
        /// Searches for the dongle while holding the mutex and returns the result of
        /// FTDI.Instance.Search.
        /// </summary>
        public bool DongleFind() { bool val; mutexLock(); val = FTDI.Instance.Search(); mutexUnlock(); return val; }
        public bool Connect() { bool val; mutexLock(); val = FTDI.Instance.Connect(); mutexUnlock(); return val; }
        /// <summary>
        /// Errors from Disconnect are swallowed, and the port reference is cleared whether or not
        /// Disconnect threw.
        /// </summary>
        public bool Disconnect() { mutexLock(); try { FTDI.Instance.Disconnect(); } catch { } FTDI.Instance.SerialPort = null; mutexUnlock(); return false; }
        /// <summary>
        /// Sends a heartbeat without waiting for any reply.
        /// </summary>
        public bool DongleAlive() { mutexLock(); Cmd.HeartBeat(); mutexUnlock(); return false; }

        /// <summary>
        /// Meant to be called repeatedly. While no single PIT tag is held it starts a PIT tag
        /// broadcast. Once exactly one ID is confirmed it sends a WeeTag broadcast and returns
        /// currentLogger, and later calls return the same logger while that entry stays fresh. With
        /// two or more confirmed IDs no branch runs and ids stays empty. It returns true in every
        /// case.
        /// </summary>
        public bool Broadcast(out List<Logger> ids)
        {
            mutexLock();
            // Drops confirmed IDs not refreshed within two seconds. Timestamps are refreshed by
            // AnalyzePitTagsID and by every accepted 'W' frame while exactly one ID is held.
            saved_pittag_ids = saved_pittag_ids.Where(s => DateTime.Now - s.Timestamp < new TimeSpan(0, 0, 0, 2, 0)).ToList();
            ids = new List<Logger>();
            // First stage: currentLogger is cleared so the next confirmed tag builds a fresh one,
            // and the broadcast only starts the scan. Confirmed IDs arrive later through 'P'
            // frames handled by AnalyzePitTagsID.
            if (currentMode != mode.MODE_PITTAG && saved_pittag_ids.Count == 0)
            {
                currentLogger = null;
                currentCMD = DML.Protocols.PitStop.eCMD.broadcastPittag;
                NewWork();
                Cmd.BroadcastPitTag();
                while (WaitForWork()) ;
            }
            else if (currentCMD != DML.Protocols.PitStop.eCMD.cmd && saved_pittag_ids.Count == 1)
            {
                // Second stage: exactly one tag is held. The 'A' reply to the WeeTag broadcast
                // fills currentLogger through AcknowledgeReception. Afterwards currentCMD stays
                // cmd, so later calls take the third branch.
                currentCMD = DML.Protocols.PitStop.eCMD.cmd;
                NewWork();
                Cmd.BroadcastWeeTag();
                while (WaitForWork()) ;
                // currentLogger may by now be a model-specific subclass built by
                // AcknowledgeReception.
                ids.Add(currentLogger);
            }
            else if (saved_pittag_ids.Count == 1)
            {
                // Third stage: the tag is already addressed, so the known logger is returned
                // without sending anything.
                ids.Add(currentLogger);
            }
            // Keeps currentCMD at broadcastPittag while the dongle reports PIT tag mode, so
            // further 'P' frames still reach AnalyzePitTagsID.
            if (currentMode == mode.MODE_PITTAG) currentCMD = DML.Protocols.PitStop.eCMD.broadcastPittag;
            mutexUnlock();

            return true;
        }

        public bool ReadLogger(ref Logger tag)
        {
            mutexLock();
            mutexUnlock();
            return true;
        }
        #region InitMission
        /// <summary>
        /// Sends a '|'-separated list of commands that configure a mission. It stops the logger
        /// first if needed, then reads back mission parameter page 0. Success means the read-back
        /// text contains Commands.Validation, in which case the tag is also marked READY.
        /// </summary>
        public bool InitMission(ref Logger tag, string parameters)
        {
            mutexLock();
            GUI.Instance.WriteLine(parameters);
            GUI.Instance.WriteLine("Validation = " + Commands.Validation);

            // Empty segments, such as one after a trailing '|', are skipped in the loop but still
            // count in TotalSteps. For example "A|B|" gives 3 segments and 5 total steps.
            string[] cmds = parameters.Split('|');
            progress.Clear();
            progress.Name = "Init Mission";
            progress.TripleDot = false;
            progress.TotalSteps = cmds.Length + 2;

            // Stops a running logger first. It only fails when Cmd reports failure and the reply
            // status is still not STOPPED.
            if (tag.Status.Value != States.STOPPED)
            {
                currentCMD = DML.Protocols.PitStop.eCMD.cmd;
                NewWork();
                Cmd.BroadcastStop();
                while (WaitForWork()) ;
                // currentLogger holds the status parsed from the 'A' reply by
                // AcknowledgeReception.
                tag.Status.Value = currentLogger.Status.Value;
                if (!WorkResult() && tag.Status.Value != States.STOPPED)
                { mutexUnlock(); return false; }
            }
            // One step counts the stop stage, and the final step is set after the read-back.
            progress.Step++;

            foreach (string cmd in cmds)
            {
                // Skips empty segments.
                if (cmd == string.Empty) continue;
                GUI.Instance.WriteLine("Foreach Cmds : " + cmd);
                currentCMD = DML.Protocols.PitStop.eCMD.cmd;
                NewWork();
                Cmd.SendData(cmd, true, 5);
                while (WaitForWork()) ;
                if (!WorkResult()) { mutexUnlock(); return false; }
                tag.Status.Value = currentLogger.Status.Value;
                // After a NEW command the logger must report CONFIGURED. This check, and the START
                // check below, only applies when tag.Mission.MeasureCount is not zero.
                if (cmd.Contains(WeeTagTranslator.NEW.ToString()) && tag.Status.Value != States.CONFIGURED && tag.Mission.MeasureCount != 0)
                { mutexUnlock(); return false; }
                tag.Status.Value = currentLogger.Status.Value;
                // After a START command the logger must report READY.
                if (cmd.Contains(WeeTagTranslator.START.ToString()) && tag.Status.Value != States.READY && tag.Mission.MeasureCount != 0)
                { mutexUnlock(); return false; }
                progress.Step++;
            }

            // Read-back of the mission parameters. Replies can change nbrPageMissionParameters
            // while the loop runs, which changes how many pages are read.
            missionParameter = string.Empty;
            nbrPageMissionParameters = 1;
            for (int i = 0; i < nbrPageMissionParameters; ++i)
            {
                GUI.Instance.WriteLine("Downloading UserPage #" + i);
                // currentCMD is set after NewWork but before the request, so the 'P' reply frames
                // pass the gate in AnalyzeWeeTag.
                NewWork(); currentCMD = DML.Protocols.PitStop.eCMD.pageUserMP; NewPage(i);
                Cmd.DownloadMissionParameterPage(i);
                while (WaitForWork()) ;
                if (!WorkResult()) { mutexUnlock(); return false; }
            }
            GUI.Instance.WriteLine("Mission Parameters = " + missionParameter);
            progress.Step = progress.TotalSteps;
            // The READY status and the return value both depend on the same Validation check.
            if (missionParameter.Contains(Commands.Validation))
                tag.Status.Value = States.READY;
            mutexUnlock();
            return missionParameter.Contains(Commands.Validation);
        }
        #endregion InitMission

        /// <summary>
        /// Broadcasts a stop and copies status and measure count from the reply into tag. It
        /// returns true only when the reported status is STOPPED, whatever Cmd reported as the send
        /// result.
        /// </summary>
        public bool StopMission(ref Logger tag)
        {
            mutexLock();
            progress.Clear();
            progress.Name = "Stop Mission";
            progress.TripleDot = true;

            // The stop answer is an 'A' frame, which is awaited under the cmd type.
            currentCMD = DML.Protocols.PitStop.eCMD.cmd;
            NewWork();
            Cmd.BroadcastStop();
            while (WaitForWork()) ;
            tag.Status.Value = currentLogger.Status.Value;
            tag.Mission.MeasureCount = currentLogger.Mission.MeasureCount;
            mutexUnlock();
            return (tag.Status.Value == States.STOPPED);
        }

        #region Download

        /// <summary>
        /// Applies one "label" or "label:param" capsule to the logger. The "samplerate" label
        /// stores its hex value, and each sensor label after it copies that value into its measure
        /// slot, so the sample rate must come first. For example "samplerate:3C~si7051" sets
        /// Measure[5].SampleRate to 60. The slots used are 0 to 4 for the APDS9250 channels, 5 for
        /// si7051, 6 for ms5803_pres, and 0 for ntc33k. Unknown labels change nothing.
        /// </summary>
        private void analyzeCapsule(ref Logger logger, string label, string param = "")
        {
            if (label == "samplerate")
            {
                // Hex parsing throws FormatException on a malformed or empty param, and the
                // default param is empty.
                samplerate = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                GUI.Instance.WriteLine("SampleRate = " + samplerate);
            }
            else if (label == "apds9250_red")
            {
                logger.Mission.Measure[0].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[0].Name);
            }
            else if (label == "apds9250_green")
            {
                logger.Mission.Measure[1].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[1].Name);
            }
            else if (label == "apds9250_blue")
            {
                logger.Mission.Measure[2].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[2].Name);
            }
            else if (label == "apds9250_ir")
            {
                logger.Mission.Measure[3].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[3].Name);
            }
            else if (label == "apds9250_als")
            {
                logger.Mission.Measure[4].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[4].Name);
            }
            else if (label == "apds9250_gain")
            {
                // Maps the gain code to the slope of a linear conversion with zero offset. Codes
                // outside 0 to 4 keep a slope of 1.
                int gainPlus2 = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                double gain = 1;
                switch (gainPlus2)
                {
                    case 0: gain = 6.0 / 6.0; break;// gain = 1 => x1
                    case 1: gain = 2.0 / 6.0; break;// gain = 3 => x3
                    case 2: gain = 1.0 / 6.0; break;// gain= 6 => x6
                    case 3: gain = 2.0 / 18.0; break;// gain = 9 => x9
                    case 4: gain = 1.0 / 18.0; break;// gain = 18 => x18
                }
                // All five light channels get the same slope.
                logger.Mission.Measure[0].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[1].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[2].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[3].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[4].Conversion = new Polynomial(new List<double>() { 0, gain });
            }
            else if (label == "si7051")
            {
                logger.Mission.Measure[5].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[5].Name);
            }
            else if (label == "ntc33k")
            {
                // ntc33k writes measure slot 0, the same slot the red channel uses.
                logger.Mission.Measure[0].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[0].Name);
            }
            else if (label == "ms5803_pres")
            {
                logger.Mission.Measure[6].SampleRate = samplerate;
                GUI.Instance.WriteLine(logger.Mission.Measure[6].Name);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_APDS9250_R.Command)
            {
                // Live reading: the label is compared with the WeeTagTranslator command strings,
                // and the hex value is stored as Data with the flag false.
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[0].Realtime = new Data(val, false);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_APDS9250_G.Command)
            {
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[1].Realtime = new Data(val, false);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_APDS9250_B.Command)
            {
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[2].Realtime = new Data(val, false);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_APDS9250_IR.Command)
            {
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[3].Realtime = new Data(val, false);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_APDS9250_ALS.Command)
            {
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[4].Realtime = new Data(val, false);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_SI7051.Command)
            {
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[5].Realtime = new Data(val, false);
            }
            else if (label == DalsaBex.DML.WeeTagTranslator.RT_MS5803.Command)
            {
                int val = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                logger.Mission.Measure[6].Realtime = new Data(val, false);
            }
            else if (label == DML.WeeTagTranslator.RT_APDS9250_GAIN.Command)
            {
                // Same mapping from code to slope as the mission gain label above.
                int gainPlus2 = int.Parse(param, System.Globalization.NumberStyles.HexNumber);
                double gain = 1;
                switch (gainPlus2)
                {
                    case 0: gain = 6.0 / 6.0; break;// gain = 1 => x1
                    case 1: gain = 2.0 / 6.0; break;// gain = 3 => x3
                    case 2: gain = 1.0 / 6.0; break;// gain= 6 => x6
                    case 3: gain = 2.0 / 18.0; break;// gain = 9 => x9
                    case 4: gain = 1.0 / 18.0; break;// gain = 18 => x18
                }
                // Loggers with fewer than five measures keep their conversions, which avoids
                // indexing past the end of the list.
                if (logger.Mission.Measure.Count < 5) return;
                logger.Mission.Measure[0].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[1].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[2].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[3].Conversion = new Polynomial(new List<double>() { 0, gain });
                logger.Mission.Measure[4].Conversion = new Polynomial(new List<double>() { 0, gain });
            }
        }

        /// <summary>
        /// Clears the raw data of every measure, so a download starting at the first page begins
        /// empty. It then applies each '~'-separated capsule in order, which keeps "samplerate"
        /// before the labels that use it.
        /// </summary>
        private void prepareMission(ref Logger logger, string strParameters)
        {
            logger.Mission.Measure.ForEach(m => m.RawData.Clear());

            string[] cmds = strParameters.Split('~');
            foreach (string cmd in cmds)
            {
                if (cmd.Contains(':'))
                {
                    // Only the first two ':' pieces are used, so "a:b:c" passes "b" as the
                    // parameter.
                    string[] splitted = cmd.Split(':');
                    string label = splitted[0];
                    string param = splitted[1];
                    analyzeCapsule(ref logger, label, param);
                }
                else
                {
                    string label = cmd;
                    analyzeCapsule(ref logger, label);
                }
            }
        }
        private void prepareCalibration(ref Logger logger, string calibpage)
        {
            // Clears the old constants before the new ones are assigned.
            logger.Mission.Measure.ForEach(m => m.Calibration.Cst.Clear());

            List<string> lst = calibpage.Split('~').Where(s => s.Contains("calib_")).Select(s => s.Replace("calib_", "")).ToList();

            var lstLowHighMeasure = lst.Where(s => s[0] == 'L').Select(s => s.Remove(0, 1)).ToList();
            var red_meas = lstLowHighMeasure.Where(s => s[0] == 'R').Select(s => s.Remove(0, 1)).ToList();
            var green_meas = lstLowHighMeasure.Where(s => s[0] == 'G').Select(s => s.Remove(0, 1)).ToList();
            var blue_meas = lstLowHighMeasure.Where(s => s[0] == 'B').Select(s => s.Remove(0, 1)).ToList();
            var als_meas = lstLowHighMeasure.Where(s => s[0] == 'A').Select(s => s.Remove(0, 1)).ToList();
            var ir_meas = lstLowHighMeasure.Where(s => s[0] == 'I').Select(s => s.Remove(0, 1)).ToList();

            // Any entry not starting with 'L' is a candidate for temperature or pressure.
            var bycap = lst.Where(s => s[0] != 'L').ToList();
            var temp_bycap = bycap.Where(s => s[0] == 'T').Select(s => s.Remove(0, 1)).ToList();
            var pres_bycap = bycap.Where(s => s[0] == 'P').Select(s => s.Remove(0, 1)).ToList();

            Polynomial cstt_red = new Polynomial(red_meas);
            Polynomial cstt_green = new Polynomial(green_meas);
            Polynomial cstt_blue = new Polynomial(blue_meas);
            Polynomial cstt_ir = new Polynomial(ir_meas);
            Polynomial cstt_ambiant = new Polynomial(als_meas);
            Polynomial cstt_temp = new Polynomial(temp_bycap);
            Polynomial cstt_pres = new Polynomial(pres_bycap);

            // Keeps the raw page text on the logger.
            logger.Calibration = calibpage;
            // Multi-channel light models use slots 0 to 5, plus slot 6 for pressure only when more
            // than six measures exist.
            if (logger.Model.Contains("Nautical") || logger.Model.Contains("NightOwl") || logger.Model.Contains("TrisKit") || logger.Model.Contains("BisKit")) {
                logger.Mission.Measure[0].Calibration = new Calibration(cstt_red); // red
                logger.Mission.Measure[1].Calibration = new Calibration(cstt_green); // green
                logger.Mission.Measure[2].Calibration = new Calibration(cstt_blue); // blue
                logger.Mission.Measure[3].Calibration = new Calibration(cstt_ir); // infrared
                logger.Mission.Measure[4].Calibration = new Calibration(cstt_ambiant); // ambiant
                logger.Mission.Measure[5].Calibration = new Calibration(cstt_temp); // temp
                if (logger.Mission.Measure.Count > 6)
                    logger.Mission.Measure[6].Calibration = new Calibration(cstt_pres);
            }
            // Single-measure models put the temperature polynomial in slot 0. A model name
            // matching both groups ends with temperature in slot 0.
            if (logger.Model.Contains("WeePit") || logger.Model.Contains("WeeDip") || logger.Model.Contains("WeeBat") || logger.Model.Contains("GEO"))
            {
                logger.Mission.Measure[0].Calibration = new Calibration(cstt_temp);
            }

        }
        /// <summary>
        /// Downloads a mission in a way that can resume. It queries the mission result for page
        /// counts. At the first page it reads and applies the mission parameter and calibration
        /// pages. It then fetches flash pages from DownloadProgress.PageIndex up to PageStart +
        /// TotalPages, plus one RAM page when the logger is not stopped, and finally splits the
        /// samples per measure with SortData. On a failure it sorts what it has and records the
        /// next page, so a later call continues from there.
        /// </summary>
        public bool Download(ref Logger logger)
        {
            mutexLock();

            // Reset because GetMissionReception swallows parse errors, which would otherwise leave
            // values from an earlier call.
            nbrOfPageFlashToDownload = 0;
            pageStartIndex = 0;
            flashSize = 0;

            // Determination of pageStart and nbrPage

            progress.Clear();
            progress.Name = "Download Mission";
            progress.TripleDot = false;

            NewWork();
            currentCMD = DML.Protocols.PitStop.eCMD.missionResult;
            Cmd.GetMissionResult();
            while (WaitForWork()) ;
            // On failure the logger's progress fields are left untouched.
            if (!WorkResult()) { mutexUnlock(); return false; }

            // Page count and start index come from the 'M' reply, stored in fields by
            // GetMissionReception.
            logger.DownloadProgress.TotalPages = nbrOfPageFlashToDownload;
            logger.DownloadProgress.PageStart = pageStartIndex;
            logger.FlashSize = flashSize;

            // An index below the start means nothing has been fetched yet, so download starts at
            // PageStart.
            if (logger.DownloadProgress.PageIndex < logger.DownloadProgress.PageStart)
                logger.DownloadProgress.PageIndex = logger.DownloadProgress.PageStart;
            logger.Mission.DateStopMission = dateTimeStopMission;
            logger.Mission.DateStartMission = dateTimeStartMission;

            DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine(
                "I have " + logger.DownloadProgress.TotalPages + " pages of FLASH PAGE to Download");

            // Pages, plus one step for RAM when the logger is not stopped, plus one when PageIndex
            // is 0, plus one. For example 10 pages on a sampling logger with PageIndex 0 gives 13
            // steps.
            progress.TotalSteps = logger.DownloadProgress.TotalPages +
                                    ((logger.Status.Value == States.STOPPED) ? 0 : 1) +
                                    ((logger.DownloadProgress.PageIndex == 0) ? 1 : 0) +
                                    1;

            // On a resume the bar starts at the number of pages already fetched, and at least at
            // 1.
            progress.Step = logger.DownloadProgress.PageIndex - logger.DownloadProgress.PageStart;

            if (progress.Step == 0) { progress.Step++; }

            flash = new Flash();
            // Snapshot of the first page of this call. SortData uses it to skip earlier pages,
            // because the loop below advances DownloadProgress.PageIndex.
            int pageIndex = logger.DownloadProgress.PageIndex;


            // Only at the first page are parameters and calibration re-read. prepareMission then
            // clears RawData, while a resumed call appends to the existing data.
            if (logger.DownloadProgress.PageIndex == logger.DownloadProgress.PageStart)
            {
                #region Mission Parameter Calibration
                missionParameter = string.Empty;
                nbrPageMissionParameters = 1;
                progress.Step++;
                for (int i = 0; i < nbrPageMissionParameters; ++i)
                {
                    DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine("Downloading Mission Param Page #" + i);
                    NewWork(); currentCMD = DML.Protocols.PitStop.eCMD.pageUserMP; NewPage(i);
                    Cmd.DownloadMissionParameterPage(i);
                    while (WaitForWork()) ;
                    if (!WorkResult()) { mutexUnlock(); return false; }
                }
                DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine("Mission Parameters = " + missionParameter);
                // Sets sample rates and gains, which SortData needs to know which measures are
                // active.
                prepareMission(ref logger, missionParameter);

                calibrations = string.Empty;
                nbrPageCalibration = 1;
                progress.Step++;
                for (int i = 0; i < nbrPageCalibration; ++i)
                {
                    DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine("Downloading Calib Page #" + i);
                    NewWork(); currentCMD = DML.Protocols.PitStop.eCMD.pageUserCB; NewPage(i);
                    Cmd.DownloadCalibrationPage(i);
                    while (WaitForWork()) ;
                    if (!WorkResult()) { mutexUnlock(); return false; }
                }
                DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine("Calibration = " + calibrations);
                // Replaces each measure's calibration from the page text.
                prepareCalibration(ref logger, calibrations);
                #endregion
            }

            // Download Flash Page
            for (int i = logger.DownloadProgress.PageIndex; i < logger.DownloadProgress.TotalPages + logger.DownloadProgress.PageStart; ++i)
            {
                GUI.Instance.WriteLine("Downloading Page #" + i);
                // Each page gets a fresh currentPage, so part frames carrying another page index
                // are ignored by AddPageDataPart.
                NewWork();
                currentCMD = DML.Protocols.PitStop.eCMD.pageData;
                NewPage(i);
                Cmd.DownloadFlashPage(i);
                while (WaitForWork()) ;
                // PageIndex still points at the failed page, so the next Download call retries it
                // after the received pages have been sorted.
                if (!WorkResult()) { SortData(ref logger, pageIndex); mutexUnlock(); return false; }
                // Recorded after each success, so the resume point advances one page at a time.
                logger.DownloadProgress.PageIndex = i + 1;
                progress.Step++;
            }

            if (logger.Status.Value != States.STOPPED)
            {
                GUI.Instance.WriteLine("Downloading RAM");
                NewWork();
                currentCMD = DML.Protocols.PitStop.eCMD.pageRAM;
                // The RAM page is stored right after the last stored flash page.
                NewPage(flash.Pages.Count);
                Cmd.DownloadRAMPage();
                while (WaitForWork()) ;
                if (!WorkResult()) { SortData(ref logger, pageIndex); mutexUnlock(); return false; }
            }

            SortData(ref logger, pageIndex);

            mutexUnlock();
            return true;
        }
        /// <summary>
        /// Splits flash.Data into each active measure's RawData. Samples are interleaved
        /// round-robin over the N measures with SampleRate above 0, in slot order. Sample z goes to
        /// active measure (z + (startPageIndex*256) % N) % N, with 256 values per page keeping the
        /// phase across resumed calls. For example with N = 3 and startPageIndex = 1 the offset is
        /// 1, so the first sample goes to the second active measure. With N = 0, any present sample
        /// makes the modulo throw DivideByZeroException.
        /// </summary>
        private void SortData(ref Logger logger, int startPageIndex)
        {
            int nbrOfDifferentMeasure = logger.Mission.Measure.Where(x => x.SampleRate > 0).Sum(x => 1);
            GUI.Instance.WriteLine("Nbr of different measures = " + nbrOfDifferentMeasure);

            int indexDifferentMeasure = 0;

            // Check if device is Deepdive
            bool isDeepDive = logger.Model.Equals(new NauticalRFIDtidal(0).Model) ||
                          logger.Model.Equals(new NauticalRFIDlake(0).Model) ||
                          logger.Model.Equals(new NauticalRFIDocean(0).Model) ||
                          logger.Model.Equals(new TrisKit_1(0).Model) ||
                          logger.Model.Equals(new TrisKit_14(0).Model) ||
                          logger.Model.Equals(new TrisKit_30(0).Model);

            // True only for the listed models when both slot 5 and slot 6 are active.
            bool areDeepDiveMeasuresActive =
                isDeepDive &&
                ((logger.Mission.Measure.Count >= 6) && logger.Mission.Measure[5].SampleRate > 0) &&
                ((logger.Mission.Measure.Count >= 7) && logger.Mission.Measure[6].SampleRate > 0);

            // With no reported count, 256 samples per page are assumed, so 4 pages give 1024.
            if (logger.Mission.MeasureCount == 0 && logger.DownloadProgress.TotalPages > 0)
            {
                logger.Mission.MeasureCount = logger.DownloadProgress.TotalPages * 256;
            }

            // Other models skip the pages of earlier calls, then take MeasureCount values before
            // filtering.
            if (!isDeepDive)
                for (int i = 0; i < logger.Mission.Measure.Count; ++i)
                {
                    if (logger.Mission.Measure[i].SampleRate > 0)
                    {
                        // indexDifferentMeasure is read when the query is enumerated by ToArray,
                        // before the increment below.
                        logger.Mission.Measure[i].RawData.AddRange(flash.Data
                            .Skip(startPageIndex * 256).Take(logger.Mission.MeasureCount)
                            .Where(
                            (x, z) => (((z + ((startPageIndex * 256) % nbrOfDifferentMeasure))) % nbrOfDifferentMeasure) == indexDifferentMeasure)
                            .ToArray());
                        indexDifferentMeasure++;
                    }
                }
            else
                for (int i = 0; i < logger.Mission.Measure.Count; ++i)
                {
                    int indexForComparing = i;
                    if (logger.Mission.Measure[i].SampleRate > 0)
                    {
                        // For these models the streams of slots 5 and 6 are swapped: the sixth
                        // active stream goes to Measure[6] and the seventh to Measure[5].
                        if (areDeepDiveMeasuresActive)
                        {
                            switch (i)
                            {
                                case 5: { indexForComparing = 6; break; }
                                case 6: { indexForComparing = 5; break; }
                                default: break;
                            }
                        }
                        // This path reads flash.Data from its start without skipping earlier
                        // pages, filters, then limits the result to MeasureCount values.
                        logger.Mission.Measure[indexForComparing].RawData.AddRange(flash.Data
                            .Take(logger.Mission.MeasureCount)
                            .Where(
                            (x, z) => (((z + ((startPageIndex * 256) % nbrOfDifferentMeasure))) % nbrOfDifferentMeasure) == indexDifferentMeasure)
                            .Take(logger.Mission.MeasureCount)
                            .ToArray());
                        indexDifferentMeasure++;
                    }
                }
        }
        #endregion Download

        /// <summary>
        /// Sends '|'-separated calibration commands. A command carrying PITTAG_ID also updates
        /// logger.Id from that command's hex parameter. It then reads calibration page 0 and
        /// applies it. The result is true when every non-empty '~' segment of Commands.Validation
        /// occurs in the read-back text, which also holds when there is no such segment.
        /// </summary>
        public bool Calibrate(ref Logger logger, string parameters)
        {
            mutexLock();
            GUI.Instance.WriteLine(parameters);

            string[] cmds = parameters.Split('|');
            progress.Clear();
            progress.Name = "Calibration";
            progress.TripleDot = false;
            progress.TotalSteps = cmds.Length + 2;

            // False while no logger has been detected yet, when currentLogger is null.
            bool currentLoggerAlreadyHere = currentLogger != null && logger.Id == currentLogger.Id;

            foreach (string cmd in cmds)
            {
                if (cmd == string.Empty) continue;
                GUI.Instance.WriteLine("Foreach Cmds : " + cmd);
                currentCMD = DML.Protocols.PitStop.eCMD.cmd;
                NewWork();
                Cmd.SendData(cmd, true, 5);
                while (WaitForWork()) ;
                // Stops at the first failed command, with the mutex released.
                if (!WorkResult()) { mutexUnlock(); return false; }

                // A parameter that fails to parse leaves logger.Id unchanged.
                if (cmd.Contains(WeeTagTranslator.PITTAG_ID.ToString()))
                {
                    try
                    {
                        logger.Id = long.Parse(WeeTagTranslator.PITTAG_ID.GetParameter(), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch { }
                }

                // Progress advances once per non-empty command and once per calibration page read.
                progress.Step++;
            }

            calibrations = string.Empty;
            nbrPageCalibration = 1;
            for (int i = 0; i < nbrPageCalibration; ++i)
            {
                DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine("Downloading Calib Page #" + i);
                NewWork(); currentCMD = DML.Protocols.PitStop.eCMD.pageUserCB; NewPage(i);
                Cmd.DownloadCalibrationPage(i);
                while (WaitForWork()) ;
                if (!WorkResult()) { mutexUnlock(); return false; }
                progress.Step++;
            }
            DalsaBex.ALMELIA.COManalyzer.GUI.Instance.WriteLine("Calibration = " + calibrations);
            // Applies the polynomials before the validation check.
            prepareCalibration(ref logger, calibrations);
            
            progress.Step = progress.TotalSteps;
            // The match was decided before the commands ran, because a PITTAG_ID command may
            // change logger.Id. A match makes currentLogger the caller's object, so later replies
            // update it.
            currentLogger = (currentLoggerAlreadyHere) ? logger : currentLogger;

            // Released before validation, which reads only the collected calibration text.
            mutexUnlock();
            bool res = true;

            string[] cmdarray = Commands.Validation.Split('~');
            foreach (string s in cmdarray)
            {
                s.Replace("\\0", "");
                s.Replace("|", "");
                if (!s.Equals("")) res &= calibrations.Contains(s);
            }
            return res;
        }
        /// <summary>
        /// Sends '|'-separated live-measure commands under the custom reply type. The matching 'T'
        /// frames update Realtime values on currentLogger through GetRealTimeMeasure. currentLogger
        /// is first pointed at the caller's logger when the Ids match, so the caller sees those
        /// values.
        /// </summary>
        public bool RealTime(ref Logger logger, string parameters)
        {
            GUI.Instance.WriteLine("RealTime = " + parameters);
            mutexLock();
            GUI.Instance.WriteLine(parameters);

            string[] cmds = parameters.Split('|');
            progress.Clear();
            progress.Name = "RealTime";
            progress.TripleDot = true;

            // Leaves currentLogger unchanged when it is null or belongs to another Id.
            currentLogger = (currentLogger != null && logger.Id == currentLogger.Id) ? logger : currentLogger;

            foreach (string cmd in cmds)
            {
                if (cmd == string.Empty) continue;
                GUI.Instance.WriteLine("RealTime Cmds : " + cmd);
                currentCMD = DML.Protocols.PitStop.eCMD.custom;
                NewWork();
                Cmd.SendData(cmd, true, 5);
                while (WaitForWork()) ;
                if (!WorkResult()) { mutexUnlock(); return false; }
                progress.Step++;
            }

            mutexUnlock();

            return true;
        }
        /// <summary>
        /// Hands out the static progress object shared by all operations.
        /// </summary>
        public void Progress(ref Progress prog)
        {
            prog = progress;
        }

        /// <summary>
        /// The first character selects the reply type and the rest is its payload. Each reply
        /// counts only when currentCMD matches, evANSWER is set and Cmd.ReceiveProcess() is true.
        /// Paged replies call AnswerPartiallyFulfill for each part, and signal evANSWER only once
        /// every part of currentPage has arrived.
        /// </summary>
        private void AnalyzeWeeTag(string msg)
        {
            // Analyse the start character after protocol encapsulation
            char type = msg[0];
            // Payload without the type character.
            string rfidcmd = msg.Substring(1);

            switch (type)
            {
                case 'A':
                    // Parsed before the gate, so any 'A' frame updates currentLogger, and
                    // currentLogger must not be null here.
                    AcknowledgeReception(ref currentLogger, rfidcmd);
                    if (currentCMD == DML.Protocols.PitStop.eCMD.cmd && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    { Cmd.evANSWER(); }
                    break;
                case 'F':
                    if (currentCMD == DML.Protocols.PitStop.eCMD.pageData && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    {
                        // Marks partial progress on each flash page part.
                        Cmd.AnswerPartiallyFulfill();
                        AddPageDataPart(rfidcmd);
                        if (currentPage.PartsReceived)
                        {
                            // Stores the completed flash page in flash before the waiting loop is
                            // released.
                            ExtractPageData(currentPage);
                            Cmd.evANSWER();
                        }
                    }
                    break;
                case 'R':
                    if (currentCMD == DML.Protocols.PitStop.eCMD.pageRAM && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    {
                        Cmd.AnswerPartiallyFulfill();
                        // RAM parts use their own header format, see AddPageRAMPart.
                        AddPageRAMPart(rfidcmd);
                        if (currentPage.PartsReceived)
                        {
                            ExtractPageData(currentPage);
                            Cmd.evANSWER();
                        }
                    }
                    break;
                case 'C':
                    if (currentCMD == DML.Protocols.PitStop.eCMD.pageUserCB && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    {
                        Cmd.AnswerPartiallyFulfill();
                        AddPageUserPart(rfidcmd);
                        if (currentPage.PartsReceived)
                        {
                            // Appends the page's text to calibrations.
                            ExtractPageUserCb(currentPage);
                            Cmd.evANSWER();
                        }
                    }
                    break;
                case 'M':
                    // Parsed before the gate, so the fields are updated even when this reply is
                    // not awaited.
                    GetMissionReception(ref currentLogger, rfidcmd);
                    if (currentCMD == DML.Protocols.PitStop.eCMD.missionResult && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    { Cmd.evANSWER(); }
                    break;
                case 'P':
                    if (currentCMD == DML.Protocols.PitStop.eCMD.pageUserMP && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    {
                        Cmd.AnswerPartiallyFulfill();
                        AddPageUserPart(rfidcmd);
                        if (currentPage.PartsReceived)
                        {
                            // Appends the page's text to missionParameter.
                            ExtractPageUserMP(currentPage);
                            Cmd.evANSWER();
                        }
                    }
                    break;
                case 'T':
                    if (currentCMD == DML.Protocols.PitStop.eCMD.custom && Cmd.evANSWER != null && Cmd.ReceiveProcess())
                    {
                        // The answer is signalled before the values are parsed.
                        Cmd.evANSWER();
                        GetRealTimeMeasure(ref currentLogger, rfidcmd);
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Handles every frame from the FTDI singleton. Protocol.UnBox splits it into a command
        /// character and payload, and a payload containing '?' is dropped. 'H' is the dongle's UART
        /// acknowledgement, 'W' carries a WeeTag reply, 'P' a PIT tag read, and 'I' dongle
        /// information.
        /// </summary>
        public void AnalyzeMessage(MessageEventArgs e)
        {
            List<char> rfidMsgInChar;
            char cmd;
            ulong id;
            ushort crc;

            Protocol.UnBox(e.Message, out cmd, out rfidMsgInChar);
            if (rfidMsgInChar.Contains('?')) return;

            switch (cmd)
            {
                case 'H':
                    // Clears the FTDI queue when the acknowledgement arrives.
                    FTDI.Instance.ClearQueue();
                    if (currentCMD == DML.Protocols.PitStop.eCMD.broadcastPittag) currentMode = mode.MODE_PITTAG;
                    if (currentCMD == DML.Protocols.PitStop.eCMD.cmd) currentMode = mode.MODE_WEETAG;
                    if (Cmd.evUARTack != null) Cmd.evUARTack();
                    break;
                // Only forwarded while a WeeTag reply is awaited. A frame rejected by the time or
                // checksum test breaks out before addMessageResult and does not count in the RSSI
                // window. Frames accepted, or arriving with no reply awaited, count as successes.
                case 'W':
                    currentMode = mode.MODE_WEETAG;
                    if (currentCMD == DML.Protocols.PitStop.eCMD.cmd ||
                        currentCMD == DML.Protocols.PitStop.eCMD.missionResult ||
                        currentCMD == DML.Protocols.PitStop.eCMD.pageUserMP ||
                        currentCMD == DML.Protocols.PitStop.eCMD.pageUserCB ||
                        currentCMD == DML.Protocols.PitStop.eCMD.pageData ||
                        currentCMD == DML.Protocols.PitStop.eCMD.custom ||
                        currentCMD == DML.Protocols.PitStop.eCMD.pageRAM)
                    {
                        if (Cmd.ReceiveProcess())
                        {
                            // The minimum-time test only applies while Cmd is receiving.
                            if (!(Cmd.VerifyMinimumTime(e.TimeStamp)))
                            {
                                GUI.Instance.WriteLine("RFID [REJECT] : Minimum Time before Reception too short");
                                break;
                            }
                        }
                        if (!(Cmd.VerifyChecksum(new string(rfidMsgInChar.ToArray()))))
                        {
                            if (Cmd.ReceiveProcess()) GUI.Instance.WriteLine("RFID [REJECT] : Checksum not ok");
                            break;
                        }

                        // Keeps the single held tag fresh so Broadcast does not drop it during a
                        // long exchange.
                        if (saved_pittag_ids.Count == 1) saved_pittag_ids[0].Timestamp = DateTime.Now;

                        // The first two payload characters are skipped before the reply type
                        // character.
                        AnalyzeWeeTag(new string(rfidMsgInChar.Skip(2).ToArray()));
                    }
                    addMessageResult(true);
                    break;
                case 'P':
                    currentMode = mode.MODE_PITTAG;
                    // PIT tag IDs are only collected during a PIT tag broadcast, and only when the
                    // ID's CRC validates.
                    if (currentCMD == DML.Protocols.PitStop.eCMD.broadcastPittag)
                    {
                        Protocol.GetPittagID(rfidMsgInChar, out id, out crc);

                        if (!(DML.Protocols.PitStop.ValidateChecksum(id, crc)))
                        {
                            GUI.Instance.WriteLine("RFID [REJECT] : Wrong CRC PitTag");
                            break;
                        }

                        // A zero ID is ignored.
                        if (id != 0)
                        {
                            AnalyzePitTagsID(new PitTagEventArgs(id));
                        }

                    }
                    addMessageResult(true);
                    break;
                case 'I':
                    // Expects "Label:value" pairs separated by '~'. Company, Version and Date go
                    // into the static DML.PitStop fields, and Date is parsed with DateTime.Parse.
                    string[] answers = new string(rfidMsgInChar.ToArray()).Split('~');
                    foreach (string ans in answers)
                    {
                        string[] splitted = ans.Split(':');
                        string label = splitted[0];
                        string param = splitted[1];

                        if (label == "Company") DML.PitStop.Company = param;
                        else if (label == "Version") DML.PitStop.Version = param;
                        else if (label == "Date") DML.PitStop.Date = DateTime.Parse(param);
                        else GUI.Instance.WriteLine("[REJECT] Info : Wrong Label => " + label);
                    }
                    GUI.Instance.WriteLine("Company = " + DML.PitStop.Company + ", Version = " + DML.PitStop.Version + ", Date = " + DML.PitStop.Date.ToShortDateString());
                    break;
                default:
                    GUI.Instance.WriteLine("UNKNOWN COMMAND PITSTOP");
                    // Raised after the message is written to the GUI.
                    if (this.ehBadCommand != null) this.ehBadCommand(new EventArgs());
                    break;
            }
        }

        /// <summary>
        /// Maps the one-letter status from an 'A' reply; any other letter gives UNKNOWN.
        /// </summary>
        private States StatusReception(string status)
        {
            switch (status)
            {
                case "R": return States.SAMPLING;
                case "C": return States.CONFIGURED;
                case "P": return States.READY;
                case "S": return States.STOPPED;
                case "N": return States.NEW;
                default: return States.UNKNOWN;
            }
        }

        /// <summary>
        /// Fields split on '~' are: [1] model name, [2] status letter, [3] config date as hex
        /// seconds after 1970 UTC, [4] hex measure count. A logger with an empty Model, such as the
        /// plain one built from a PIT tag, is replaced by the subclass whose UcName equals field 1,
        /// keeping its Id. Every comparison runs, so the last match wins. Since logger is passed by
        /// ref from currentLogger, the static field itself is replaced.
        /// </summary>
        private void AcknowledgeReception(ref Logger logger, string answer)
        {
            string[] fields = answer.Split('~');
            if (logger.Model == string.Empty)
            {
                // Two literal names map directly: "xpDEV-C" to WeePit and "NAUTICAL" to
                // NauticalRFIDlake.
                if (fields[1] == "xpDEV-C") logger = new WeePit(logger.Id);
                if (fields[1] == new NauticalRFIDlite(0).UcName) logger = new NauticalRFIDlite(logger.Id);
                if (fields[1] == new NightOwlRFID(0).UcName) logger = new NightOwlRFID(logger.Id);
                if (fields[1] == new GEO(0).UcName) logger = new GEO(logger.Id);
                if (fields[1] == new NauticalRFIDtidal(0).UcName) logger = new NauticalRFIDtidal(logger.Id);
                if (fields[1] == new NauticalRFIDlake(0).UcName) logger = new NauticalRFIDlake(logger.Id);
                if (fields[1] == new NauticalRFIDocean(0).UcName) logger = new NauticalRFIDocean(logger.Id);
                if (fields[1] == new TrisKit_1(0).UcName) logger = new TrisKit_1(logger.Id);
                if (fields[1] == new TrisKit_14(0).UcName) logger = new TrisKit_14(logger.Id);
                if (fields[1] == new TrisKit_30(0).UcName) logger = new TrisKit_30(logger.Id);
                if (fields[1] == new BisKit(0).UcName) logger = new BisKit(logger.Id);
                if (fields[1] == new WeePit(0).UcName) logger = new WeePit(logger.Id);
                if (fields[1] == new WeeBat(0).UcName) logger = new WeeBat(logger.Id);
                if (fields[1] == new WeeDip(0).UcName) logger = new WeeDip(logger.Id);
                if (fields[1] == new WeeDive(0).UcName) logger = new WeeDive(logger.Id);
                if (fields[1] == "NAUTICAL") logger = new NauticalRFIDlake(logger.Id);
            }
            // Status is set whatever the model.
            logger.Status.Value = StatusReception(fields[2]);
            try
            {
                // If the date fails to parse, the method returns and the measure count keeps its
                // old value.
                logger.Mission.DateConfigMission = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(int.Parse(fields[3], System.Globalization.NumberStyles.HexNumber));
            }
            catch { return; }
            try
            {
                // A count that fails to parse is ignored, and the old count stays.
                logger.Mission.MeasureCount = int.Parse(fields[4], System.Globalization.NumberStyles.HexNumber);
            }
            catch { }
        }

        /// <summary>
        /// Fields split on '~' are all hex: [1] flash size, [2] page count, [3] stop date and [4]
        /// start date as seconds after 1970 UTC, and optional [5] start page. A parse error stops
        /// at that field, leaving the fields after it at the values Download reset them to.
        /// </summary>
        private void GetMissionReception(ref Logger logger, string answer)
        {
            string[] fields = answer.Split('~');
            try
            {
                flashSize = int.Parse(fields[1], System.Globalization.NumberStyles.HexNumber);
                nbrOfPageFlashToDownload = int.Parse(fields[2], System.Globalization.NumberStyles.HexNumber);
                dateTimeStopMission = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(int.Parse(fields[3], System.Globalization.NumberStyles.HexNumber));
                dateTimeStartMission = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(int.Parse(fields[4], System.Globalization.NumberStyles.HexNumber));
                // With fewer than six fields the start page is 0.
                pageStartIndex = (fields.Length < 6) ? 0 : int.Parse(fields[5], System.Globalization.NumberStyles.HexNumber);
            }
            catch { }
        }

        /// <summary>
        /// Ignored unless the logger is in real-time mode. An exception in any capsule is caught
        /// and ends processing of the remaining capsules.
        /// </summary>
        private void GetRealTimeMeasure(ref Logger logger, string answer)
        {
            if (!logger.Realtime) return;
            string[] capsules = answer.Split('~');
            try
            {
                foreach (string capsule in capsules)
                {
                    if (capsule.Contains(':'))
                    {
                        string[] splitted = capsule.Split(':');
                        string label = splitted[0];
                        string param = splitted[1];
                        analyzeCapsule(ref logger, label, param);
                    }
                    else
                    {
                        string label = capsule;
                        analyzeCapsule(ref logger, label);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Zero-bit and sync-bit errors count as failed receptions in RSSI. A UART error is passed
        /// to Cmd.evUARTerror instead, and other codes are only logged.
        /// </summary>
        public void ErrorMessage(char error)
        {
            switch (error)
            {
                case 'Z':
                    GUI.Instance.WriteLine("RFID Zero bit Error");
                    addMessageResult(false);
                    break;
                case 'U':
                    GUI.Instance.WriteLine("UART Error");
                    if (Cmd.evUARTerror != null) Cmd.evUARTerror();
                    break;
                case 'S':
                    GUI.Instance.WriteLine("RFID Synchro bit Error");
                    addMessageResult(false);
                    break;
                default:
                    GUI.Instance.WriteLine("Unkown Error");
                    break;
            }
        }

        /// <summary>
        /// Records a read, keeps only reads from the last two seconds and counts them per ID. An ID
        /// read more than five times in the window is confirmed: a new one is added to
        /// saved_pittag_ids and raised through Events.ehPittag, and a known one has its timestamp
        /// refreshed. For example, six reads of the same ID within two seconds confirm it.
        /// </summary>
        private void AnalyzePitTagsID(PitTagEventArgs pittag)
        {
            // Both lists are locked, in this order, while the reads are counted.
            lock (pittag_ids)
            {
                lock (logger_ids)
                {
                    pittag_ids.Add(pittag);
                    // Reassigns the list to the filtered copy.
                    pittag_ids = pittag_ids.Where(s => DateTime.Now - s.Timestamp < new TimeSpan(0, 0, 2)).ToList();

                    var counters = pittag_ids.GroupBy(x => x.ID).Select(g => new { id = g.Key, count = g.Count() }).OrderByDescending(x => x.count);



                    try {
                        foreach (var id in counters)
                        {
                            if (id.count > 5)
                            {
                                if (saved_pittag_ids.Any(item => item.ID == id.id))
                                {
                                    saved_pittag_ids.Single(item => item.ID == id.id).Timestamp = DateTime.Now;
                                }
                                else
                                {
                                    saved_pittag_ids.Add(new PitTagEventArgs(id.id));
                                    Events.ehPittag(new PitTagEventArgs(id.id));

                                }
                                // With exactly one confirmed ID, currentLogger is rebuilt as a
                                // plain Logger on every qualifying read, replacing any
                                // model-specific object built from an 'A' reply.
                                if (saved_pittag_ids.Count == 1) currentLogger = new Logger((long)saved_pittag_ids[0].ID);
                            }
                        }
                    } catch { }
                }
            }
        }

        /// <summary>
        /// Appends one outcome, trims the window to the last eight and reports it. The sum is
        /// always divided by 8, so 6 successes out of 8 give 0.75, and 3 successes after only 3
        /// frames give 0.375.
        /// </summary>
        private void addMessageResult(bool res)
        {
            lock (rssi)
            {
                rssi.Add(res ? 1 : 0);
                while (rssi.Count > 8) rssi.RemoveAt(0);
                RSSI();
            }

        }
        /// <summary>
        /// Reports the current fraction to the GUI when a listener is attached.
        /// </summary>
        public void RSSI()
        {
            if (GUI.Instance.evRssi != null) GUI.Instance.evRssi(rssi.Sum() / 8.0);
        }


        // Central works things
        private void NewWork() { work = 2; }
        /// <summary>
        /// True while busy. Callers spin on it without sleeping until UpdateWork changes the flag.
        /// </summary>
        private bool WaitForWork() { return work == 2; }
        /// <summary>
        /// Success means the Cmd callback reported true.
        /// </summary>
        private bool WorkResult() { return work == 1; }
        /// <summary>
        /// A false result stores 0, the same value as the free state.
        /// </summary>
        private void UpdateWork(bool res) { work = (res) ? 1 : 0; }

        #endregion Interface

        #region Page Manipulation

        /// <summary>
        /// Creates an empty page for the given index that the part handlers fill.
        /// </summary>
        private void NewPage(int index)
        {
            currentPage = new Page(index);
        }
        /// <summary>
        /// Payload hex pairs: the first is the page byte, whose low nibble sets
        /// nbrPageMissionParameters (0x21 gives 1), including during calibration reads. The second
        /// is the part index and the rest are data bytes. Duplicate parts and parts whose slot
        /// index differs are ignored.
        /// </summary>
        private void AddPageUserPart(string msg)
        {
            byte page = Serialize.deserialize(msg[0], msg[1]); nbrPageMissionParameters = (page & 0x0F);
            byte subPage = Serialize.deserialize(msg[2], msg[3]);
            if (currentPage.Parts[subPage].Received) return; // doesn't save if data already received
            if (currentPage.Parts[subPage].Index != subPage) return;  // doesn't save if data are from another Page

            // Convert String Hexa to Char
            List<char> lst = new List<char>();
            // Each pair of characters is decoded by Serialize.deserialize into one character.
            for (int i = 4; i + 1 < msg.Length; i += 2)
            {
                lst.Add((char)Serialize.deserialize(msg[i], msg[i + 1]));
            }
            // Invert data
            List<char> datas = new List<char>();
            // Data bytes are reversed in groups of four, so a b c d e f g h becomes d c b a h g f
            // e; a trailing group shorter than four is dropped.
            for (int i = 0; i + 3 < lst.Count; i += 4)
            {
                datas.Add(lst[i + 3]);
                datas.Add(lst[i + 2]);
                datas.Add(lst[i + 1]);
                datas.Add(lst[i + 0]);
            }
            // Save
            currentPage.setPart(subPage, datas.ToArray());
        }
        /// <summary>
        /// The first two decoded bytes form a 16-bit header, with the first byte high. The low 5
        /// bits give the part index (0 to 31) and the next 11 bits the page index. For example a
        /// header of 0x0043 is part 3 of page 2. Parts for another page, repeated parts and parts
        /// whose slot index differs are ignored.
        /// </summary>
        private void AddPageDataPart(string msg)
        {
            int pageIndex; int partIndex; 
            int subPage = (Serialize.deserialize(msg[2], msg[3]) + (Serialize.deserialize(msg[0], msg[1]) << 8));
            partIndex = subPage & 0x1F;
            pageIndex = (subPage >> 5) & 0x7FF;

            if (pageIndex == currentPage.Index)
            {
                {
                    if (currentPage.Parts[partIndex].Received) return;       // doesn't save if data already received
                    if (currentPage.Parts[partIndex].Index != partIndex) return;  // doesn't save if data are from another Page

                    // Convert HEXASTRING in binary and save it
                    List<Data> datas = new List<Data>();
                    // Each group of four decoded bytes b0 b1 b2 b3 gives two 16-bit values, stored
                    // as b2+(b3<<8) then b0+(b1<<8), each as Data with the flag true.
                    for (int i = 4; i + 7 < msg.Length; i += 8)
                    { datas.Add(new Data(Serialize.deserialize(msg[i + 4], msg[i + 5]) + (Serialize.deserialize(msg[i + 6], msg[i + 7]) << 8), true)); datas.Add(new Data(Serialize.deserialize(msg[i], msg[i + 1]) + (Serialize.deserialize(msg[i + 2], msg[i + 3]) << 8), true)); }

                    currentPage.setPart(partIndex, datas.ToArray());
                }
            }
        }
        /// <summary>
        /// A RAM part has a single-byte header holding the part index, with no page check. Its data
        /// is decoded like a flash part but stored with the Data flag false.
        /// </summary>
        private void AddPageRAMPart(string msg)
        {
            int subPage = Serialize.deserialize(msg[0], msg[1]);
            if (currentPage.Parts[subPage].Received) return;           // doesn't save if data already received
            if (currentPage.Parts[subPage].Index != subPage) return;  // doesn't save if data are from another Page

            // Convert HEXASTRING in binary and save it
            List<Data> datas = new List<Data>();
            for (int i = 2; i + 7 < msg.Length; i += 8)
            { datas.Add(new Data(Serialize.deserialize(msg[i + 4], msg[i + 5]) + (Serialize.deserialize(msg[i + 6], msg[i + 7]) << 8), false)); datas.Add(new Data(Serialize.deserialize(msg[i], msg[i + 1]) + (Serialize.deserialize(msg[i + 2], msg[i + 3]) << 8), false)); }
            currentPage.setPart(subPage, datas.ToArray());
        }
        /// <summary>
        /// Ignores incomplete pages. flash.Pages is padded with empty pages until the index fits,
        /// so a first page with index 3 adds pages 0 to 3 before slot 3 is filled with a copy of
        /// the page. currentPage is then cleared.
        /// </summary>
        private void ExtractPageData(Page page)
        {
            if (!page.PartsReceived) return;
            while (!(page.Index < flash.Pages.Count)) flash.Pages.Add(new Page(flash.Pages.Count));
            flash.Pages[page.Index] = new Page(page);
            currentPage.Clear();
        }
        /// <summary>
        /// Appends the page's user text. A part containing 'ÿ' sets nbrPageMissionParameters to
        /// this page's index, which ends the caller's loop after this page.
        /// </summary>
        private void ExtractPageUserMP(Page page)
        {
            if (!page.PartsReceived) return;
            if (page.Parts.Any(x => x.Chars.Contains('ÿ'))) nbrPageMissionParameters = page.Index;
            missionParameter += page.PageUser;
        }
        /// <summary>
        /// Works like ExtractPageUserMP but for calibration text and nbrPageCalibration, and also
        /// clears currentPage.
        /// </summary>
        private void ExtractPageUserCb(Page page)
        {
            if (!page.PartsReceived) return;
            if (page.Parts.Any(x => x.Chars.Contains('ÿ'))) nbrPageCalibration = page.Index;
            calibrations += page.PageUser;
            currentPage.Clear();
        }
        #endregion Page Manipulation
    }
} // namespace DalsaBex.DAL
