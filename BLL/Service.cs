/*
 * Coordinates one selected logger adapter, an in-memory cache of discovered loggers and their JSON
 * copies, so the UI can run batch operations on tags by id. Broadcast fills the cache, and every
 * batch operation (InitMission, StopMission, Download, Calibrate, RealTime, Export) then swaps
 * each requested id for its cached Logger, calls the adapter, saves the JSON copy and reports
 * through evResult. A mutex serializes adapter access, and the counters read by getProgress
 * describe the running batch. The calibration calculators average six raw samples at given times
 * and turn the fitted polynomials into command strings.
 */
using DalsaBex.DAL;
using DalsaBex.DML;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;


namespace DalsaBex.BLL
{
    public static class Service
    {
        /// <summary>
        /// Stays null until setDongle_iButton or setDongle_WeeRFID runs, and every adapter call
        /// dereferences it, so one of those setters must be called first.
        /// </summary>
        private static ILoggerDongle dongle;
        /// <summary>
        /// Both adapters are created once and kept, so switching adapters only swaps the reference
        /// held in dongle.
        /// </summary>
        private static ILoggerDongle WeeRFID = new DAL.PitStop();
        private static ILoggerDongle iButton = new iButtonAdapter();

        /// <summary>
        /// Passed by ref to the adapter at the start of each batch so the adapter reports into it,
        /// and cleared when the batch ends.
        /// </summary>
        private static Progress progress = new Progress("BLL"); 
        /// <summary>
        /// Batch counters read by getProgress; indexTagTodo is increased before each tag is
        /// handled, so it counts from 1 during a batch, and both return to 0 at the end.
        /// </summary>
        private static int nbrTagsTodo = 0;
        private static int indexTagTodo = 0;

        /// <summary>
        /// Holds the result of the last Broadcast; lock(Loggers) guards it for readers such as
        /// ReadLoggers, which do not take the mutex.
        /// </summary>
        private static List<Logger> Loggers = new List<Logger>();

        public static System.Action evDownloadBegin;
        
        public static System.Action evTagExportTXT;
        public static System.Action evTagExportXLS;
        /// <summary>
        /// Called once for each requested id that is found in the cache, and not for ids that are
        /// missing from it.
        /// </summary>
        public static System.Action<bool> evResult;
        public static System.Action<long> evTagDownload;
        public static System.Action evActualizeCalibIndex;
        public static System.Action evNewTagAutoCmd;
        public static System.Action<Logger, bool> evRealTime;

        /// <summary>
        /// When true, Broadcast traces each id and which source it used to the console.
        /// </summary>
        private static bool printBroadcast = false;

        public static Progress Progress
        {
            // A null field yields a fresh Progress on each read, so reads never return null, but
            // nothing written to that temporary object is kept.
            get { return progress ?? new Progress("BLL"); }
            set { progress = value; }
        }

        /// <summary>
        /// With 3 tags in the batch and the second being processed, this returns "(2/3) " followed
        /// by the progress text; a one-tag batch shows the progress text alone, and with no batch
        /// running it shows the wait message.
        /// </summary>
        public static String getProgress()
        {
            if(nbrTagsTodo > 1)
                return "("+indexTagTodo.ToString()+"/"+nbrTagsTodo.ToString()+") "+Progress.ToString();
            else if (nbrTagsTodo == 1)
                return Progress.ToString();
            else
                return "Please Wait...";
        }


        /// <summary>
        /// Every public operation that takes this mutex releases it on each of its return paths,
        /// because ReleaseMutex has to run on the thread that owns it.
        /// </summary>
        private static System.Threading.Mutex service_mutex = new System.Threading.Mutex();

        private static void mutexLock()
        {
            service_mutex.WaitOne();
        }

        private static void mutexUnlock()
        {
            service_mutex.ReleaseMutex();
        }

        /// <summary>
        /// Holds only the Id and Model of the last tag reported as downloaded; Export with an empty
        /// id list and ClearDownload read it.
        /// </summary>
        private static Logger lastTagDwnld ;


       

        /// <summary>
        /// Linear search by Id; on a match the caller's placeholder, built from the id alone, is
        /// replaced by the full cached entry, and on a miss tag is left unchanged and false is
        /// returned.
        /// </summary>
        private static bool getFromList(ref Logger tag)
        {
            for (int i = 0; i < Loggers.Count; i++)
            {
                if(tag.Id == Loggers[i].Id)
                {
                    tag = Loggers[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A miss also sets index to 0, which is a valid slot, so callers must check the returned
        /// bool before using index.
        /// </summary>
        private static bool getIndexFromList(Logger tag, out int index)
        {
            for (int i = 0; i < Loggers.Count; i++)
            {
                if (tag.Id == Loggers[i].Id)
                {
                    index = i;
                    return true;
                }
            }
            index = 0;
            return false;
        }

        public static void setDongle_iButton()
        {
            mutexLock();
            dongle = iButton;
            mutexUnlock();
        }

        
        public static void setDongle_WeeRFID()
        {
            mutexLock();
            dongle = WeeRFID;
            mutexUnlock();
        }

        public static void DisconnectDongle()
        {
            dongle.Disconnect();
        }

        public static bool DongleAlive()
        {
            mutexLock();
            var result = dongle.DongleAlive();
            mutexUnlock();
            return result;
        }

        
        /// <summary>
        /// The three lists run parallel in cache order, and ids are eight uppercase hex digits, so
        /// 255 becomes "000000FF".
        /// </summary>
        public static void ReadLoggers(out List<String> ids, out List<String> models, out List<String> status)
        {
            ids = new List<String>();
            models = new List<String>();
            status = new List<String>();
            lock (Loggers)
            {
                foreach (var l in Loggers)
                {
                    ids.Add(l.Id.ToString("X8"));
                    models.Add(l.Model);
                    status.Add(l.Status.ToString());
                }
            }
        }
        
        /// <summary>
        /// Broadcast sets this when it meets a logger that was not in the cache; only the NewTag
        /// setter clears it.
        /// </summary>
        private static bool newTag = false;
        public static bool NewTag
        {
            get{return newTag;}
            set{newTag = value;}
        }
        
        /// <summary>
        /// When the adapter's broadcast fails, this returns false and leaves the cache as it was. A
        /// logger already in the cache is loaded from its JSON copy, and the device is read only
        /// when that load fails. A new logger is read from the device and compared with its JSON
        /// copy. The stored copy is kept when mission and status match, so earlier downloaded data
        /// survives; otherwise the device copy is saved over it. The cache is then replaced, so
        /// loggers no longer answering drop out of it.
        /// </summary>
        public static bool Broadcast()
        {
            // Held at true, so the OR below sets newTag for every new logger found.
            bool printJson = true;
            mutexLock();
            List<Logger> ids;
            bool res = dongle.Broadcast(out ids);
            if (!res)
            {
                mutexUnlock();
                return false;
            }
            int i = 0;
            while (i < ids.Count)
            {
                bool known = false;
                foreach (Logger cached in Loggers)
                {
                    if (ids[i].Id==cached.Id)
                        {
                            known = true;
                            break;
                        }
                }
                Logger log = ids[i];
                if(printBroadcast) System.Console.WriteLine("Broadcast ID : " + log.Id);
                if (known)
                {
                    var res_json = JSONLOGGER.load(ref log);
                    ids[i] = log;
                    if (printBroadcast) System.Console.WriteLine("Read JSON file");
                    // A successful JSON load counts as the whole reading for a known logger, and
                    // the device is skipped.
                    if (res_json) { i++; continue; }
                    dongle.ReadLogger(ref log);
                    ids[i] = log;
                }
                else
                {
                    dongle.ReadLogger(ref log);
                    Logger jsonLog = new Logger(log.Id,log.Model);
                    var res_json = JSONLOGGER.load(ref jsonLog);
                    if (printBroadcast) System.Console.WriteLine("Adaptor");
                    // Both the mission and the status value have to match before the stored copy
                    // replaces the fresh device reading.
                    if (res_json && log.Mission.Compare(jsonLog.Mission) && log.Status.Value == jsonLog.Status.Value)
                    {
                        log = jsonLog;
                        if (printBroadcast) System.Console.WriteLine("Same JSON file");
                    }
                    else
                    {
                        JSONLOGGER.save(log);
                        if (printBroadcast) System.Console.WriteLine("NEW JSON file");
                    }
                    ids[i] = log;
                    newTag |= printJson;
                }
                i++;
            }

            // The clear and refill happen under the lock so ReadLoggers never sees a half-filled
            // list.
            lock (Loggers)
            {
                Loggers.Clear();
                Loggers.AddRange(ids);
            }
            mutexUnlock();
            return true;
        }
        
        /// <summary>
        /// Returns one result per requested id in the same order; an id missing from the cache
        /// yields false without any adapter call. Download progress is reset before the mission
        /// starts, and the JSON copy is saved only when the adapter succeeds.
        /// </summary>
        public static List<bool> InitMission(List<long> ids, String parameters)
        {
            mutexLock();
            dongle.Progress(ref progress); 
            nbrTagsTodo = ids.Count;
            indexTagTodo = 0;
            List<bool> reslist = new List<bool>();
            foreach (long id in ids)
            {
                indexTagTodo++;
                Logger tag = new Logger(id);
                if(!getFromList(ref tag)) { reslist.Add(false); continue; }
                tag.DownloadProgress.Reset();
                bool res = dongle.InitMission(ref tag, parameters);
                if(res)
                {
                    JSONLOGGER.save(tag);
                }
                evResult(res);
                reslist.Add(res);
            }
            progress.Clear();
            nbrTagsTodo = 0;
            indexTagTodo = 0;
            mutexUnlock();
            return reslist;
        }

        /// <summary>
        /// Same pattern as InitMission: ids not in the cache give false, and only a successful stop
        /// is saved to JSON.
        /// </summary>
        public static List<bool> StopMission(List<long> ids)
        {
            mutexLock();
            dongle.Progress(ref progress);
            nbrTagsTodo = ids.Count;
            indexTagTodo = 0;
            List<bool> reslist = new List<bool>();
            foreach (long id in ids)
            {
                indexTagTodo++;
                Logger tag = new Logger(id);
                if(!getFromList(ref tag)) { reslist.Add(false); continue; }
                bool res = dongle.StopMission(ref tag);
                if (res)
                {
                    JSONLOGGER.save(tag);
                } 
                    evResult(res);
                reslist.Add(res);
            }
            progress.Clear();
            nbrTagsTodo = 0;
            indexTagTodo = 0;
            mutexUnlock();
            return reslist;
        }

        /// <summary>
        /// A tag already flagged as downloaded is reported as a success and becomes lastTagDwnld
        /// without touching the device.
        /// </summary>
        public static List<bool> Download(List<long> ids)
        {
            mutexLock();
            dongle.Progress(ref progress);
            nbrTagsTodo = ids.Count;
            indexTagTodo = 0;
            if(evDownloadBegin != null) evDownloadBegin();
            List<bool> reslist = new List<bool>();
            foreach (long id in ids)
            {
                indexTagTodo++;
                Logger tag = new Logger(id);
                if(!getFromList(ref tag)) { reslist.Add(false); continue; }
                if (tag.DownloadProgress.Downloaded)
                {
                    lastTagDwnld = new Logger(tag.Id, tag.Model);
                    if (evTagDownload != null) evTagDownload(lastTagDwnld.Id);

                    evResult(true);
                    reslist.Add(true);
                    continue;
                }
                
                // Erase RawData for non-permanent measures
                tag.Mission.Measure.ForEach(m => m.RawData.RemoveAll(d => !d.Permanent));
                bool res = dongle.Download(ref tag);
                if (res) 
                {
                    // The Downloaded flag is set only while the mission is still IN_PROGRESS, and
                    // once set, later Download calls take the shortcut above for that tag.
                    if (tag.Status.Value == States.IN_PROGRESS) tag.DownloadProgress.Downloaded = true;
                    lastTagDwnld = new Logger(tag.Id, tag.Model);
                    if (evTagDownload != null) evTagDownload(lastTagDwnld.Id);
                }
                // The JSON copy is saved whether or not the download succeeded.
                JSONLOGGER.save(tag);
                evResult(res);
                reslist.Add(res);
            }
            progress.Clear();
            nbrTagsTodo = 0;
            indexTagTodo = 0;
            mutexUnlock();
            return reslist;
        }
        /// <summary>
        /// Writes each cached tag to a file named Model-IDHEX, so model "X" with id 0x1A gives
        /// "X-0000001A". The method returns true unless an exception is thrown, since the per-tag
        /// list is not returned. On an exception it shows a message box, releases the mutex and
        /// returns false.
        /// </summary>
        public static bool Export(List<long> ids, String path, String extension, String separator)
        {
            mutexLock();
            try
            {
                nbrTagsTodo = ids.Count;
                indexTagTodo = 1 ;
                List<bool> reslist = new List<bool>();
                // An empty id list exports the last downloaded tag from its JSON copy instead, and
                // returns false when that copy cannot be loaded.
                if (ids.Count == 0)
                {
                    var tagMem = new Logger(lastTagDwnld.Id, lastTagDwnld.Model);
                    if (!JSONLOGGER.load(ref tagMem)) { mutexUnlock(); return false; }
                    new DAL.Export(ref tagMem, Tools.Options, path, tagMem.Model + "-" + tagMem.Id.ToString("X8"), extension, separator, Tools.Options.DateFormat, tagMem.ExportRAWdata);
                }
                foreach (long id in ids)
                {
                    indexTagTodo++;
                    Logger tag = new Logger(id);
                    if(!getFromList(ref tag)) { reslist.Add(false); continue; }
                    new DAL.Export(ref tag, Tools.Options, path, tag.Model + "-" + tag.Id.ToString("X8"), extension , separator, Tools.Options.DateFormat, tag.ExportRAWdata);
                    reslist.Add(true);
                }
                
                // The export events are chosen by extension alone and fire after all files are
                // written.
                if (extension == ".csv" && evTagExportXLS != null) evTagExportXLS();
                if (extension == ".txt" && evTagExportTXT != null) evTagExportTXT();

                progress.Clear();
                nbrTagsTodo = 0;
                indexTagTodo = 0;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("ERROR EXPORT: " + e.Message);
                MessageBox.Show("Sorry, could not export! \r\n\r\n Error = " + e.Message + " \r\n\r\n Please make sure : \r\n\t1-Path is not a protected folder\r\n\t2-The old file of this tag is not open in any viewer");
                mutexUnlock();
                return false;
            }
            mutexUnlock();
            return true;
        }

        /// <summary>
        /// Every ref list is cleared first and then gathers rows for all processed tags together.
        /// Each time is turned into a sample index: (int) of the seconds since the local mission
        /// start, divided by the largest sample rate. At 600 s with a largest rate of 60, the index
        /// is 10, and samples 5 to 10 are averaged. A tag is skipped when no Ambient measure runs
        /// at the largest rate. Max throws on a tag with no Ambient measure, and GetRange throws
        /// when the index is below 5 or past the end of the raw data.
        /// </summary>
        public static List<String> CalibrateCalculateALS(List<long> ids, List<double> references, List<DateTime> datetime, ref List<int> lIndex, ref List<int> lMeasureIndex, ref List<double> lAverage, ref List<int> lGap, ref List<double> lStdDev)
        {
            List<String> res = new List<String>();
            DML.Calibrations.Polynomial PolALS;

            lIndex.Clear();
            lMeasureIndex.Clear();
            lAverage.Clear();
            lGap.Clear();
            lStdDev.Clear();


            foreach (long id in ids)
            {
                indexTagTodo++;

                Logger curTag = new Logger(id);
                if (!getFromList(ref curTag)) { continue; }


                List<int> indexes = new List<int>();
                int CommonSpan = curTag.Mission.Measure.Max(x => x.SampleRate);
                foreach (DateTime d in datetime)
                {
                    TimeSpan ts = d - curTag.Mission.DateStartMission.ToLocalTime();
                    indexes.Add((int)ts.TotalSeconds / CommonSpan);
                }

                if (curTag.Mission.Measure.Where(x => x.Name.Contains("Ambient")).Max(x => x.SampleRate) != CommonSpan) continue;

                List<double> as_avg = new List<double>();
                List<double> mouts = new List<double>();

                // A zero pair is placed ahead of the measured points in both series.
                as_avg.Add(0);
                mouts.Add(0);

                for (int i = 0; i < indexes.Count; i++)
                {
                    int index = indexes[i];
                    var vals = curTag.Mission.Measure.First(x => x.Name.Contains("Ambient")).RawData.GetRange(index - 5, 5 + 1).Select(x => x.Value).ToList();
                    double _avg = (double)vals.Sum() / vals.Count;

                    // Gap is the spread max minus min of the six raw values.
                    int _gap = vals.Max() - vals.Min(); // Not statistical

                    double sumVariances = vals.Sum(d => Math.Pow((d - _avg), 2));
                    // Sample standard deviation, dividing by count minus 1 (here 5).
                    double _stddev = Math.Sqrt(sumVariances / (vals.Count()-1));

                    as_avg.Add(_avg);
                    mouts.Add(references[i]);

                    lIndex.Add(i);
                    lMeasureIndex.Add(index);
                    lAverage.Add(_avg);
                    lGap.Add(_gap);
                    lStdDev.Add(_stddev);
                }

                // The reference values and the measured averages are passed together to build the
                // fit, and the fit yields commands under the LA acronym.
                PolALS = new DML.Calibrations.Polynomial(mouts, as_avg);
                res.AddRange(PolALS.getCommand("LA"));
            }
            return res;
        }

        /// <summary>
        /// Same procedure as CalibrateCalculateALS, but the measure is picked by the name substring
        /// and the commands use the given acronym. The zero pair is added only when addZeros is
        /// true.
        /// </summary>
        public static List<String> CalibrateCalculate(List<long> ids, List<double> references, List<DateTime> datetime, String name, String acronym, ref List<int> lIndex, ref List<int> lMeasureIndex, ref List<double> lAverage, ref List<int> lGap, ref List<double> lStdDev, bool addZeros = false)
        {
            List<String> res = new List<String>();
            DML.Calibrations.Polynomial pol;

            lIndex.Clear();
            lMeasureIndex.Clear();
            lAverage.Clear();
            lGap.Clear();
            lStdDev.Clear();


            foreach (long id in ids)
            {
                indexTagTodo++;

                Logger curTag = new Logger(id);
                if (!getFromList(ref curTag)) { continue; }


                List<int> indexes = new List<int>();
                int CommonSpan = curTag.Mission.Measure.Max(x => x.SampleRate);
                foreach (DateTime d in datetime)
                {
                    TimeSpan ts = d - curTag.Mission.DateStartMission.ToLocalTime();
                    indexes.Add((int)ts.TotalSeconds / CommonSpan);
                }

                if (curTag.Mission.Measure.Where(x => x.Name.Contains(name)).Max(x => x.SampleRate) != CommonSpan) continue;

                List<double> as_avg = new List<double>();
                List<double> mouts = new List<double>();

                if (addZeros)
                {
                    as_avg.Add(0);
                    mouts.Add(0);
                }

                for (int i = 0; i < indexes.Count; i++)
                {
                    int index = indexes[i];
                    var vals = curTag.Mission.Measure.First(x => x.Name.Contains(name)).RawData.GetRange(index - 5, 5 + 1).Select(x=>x.Value).ToList();
                    double _avg = (double)vals.Sum() / vals.Count;

                    int _gap = vals.Max() - vals.Min(); // Not statistical

                    double sumVariances = vals.Sum(d => Math.Pow((d - _avg), 2));
                    double _stddev = Math.Sqrt(sumVariances / (vals.Count() - 1));

                    as_avg.Add(_avg);
                    mouts.Add(references[i]);

                    lIndex.Add(i);
                    lMeasureIndex.Add(index);
                    lAverage.Add(_avg);
                    lGap.Add(_gap);
                    lStdDev.Add(_stddev);
                }

                pol = new DML.Calibrations.Polynomial(mouts, as_avg);
                res.AddRange(pol.getCommand(acronym));
            }
            return res;
        }




        /// <summary>
        /// Fits one polynomial per colour channel for each tag. Each reference is split across the
        /// channels in proportion to each channel's share of the summed averages. With averages
        /// R=20, G=30, B=50 and a reference of 200, the channel targets are 40, 60 and 100. When
        /// the sum is zero or less, all three targets are 0. No statistics lists are filled here.
        /// </summary>
        public static List<String> CalibrateCalculateRGB(List<long> ids, List<double> references, List<DateTime> datetime)
        {
            List<String> res = new List<String>();
            DML.Calibrations.Polynomial PolR;
            DML.Calibrations.Polynomial PolG;
            DML.Calibrations.Polynomial PolB;

            foreach (long id in ids)
            {
                indexTagTodo++;

                Logger curTag = new Logger(id);
                if (!getFromList(ref curTag)) { continue; }


                List<int> indexes = new List<int>();
                int CommonSpan = curTag.Mission.Measure.Max(x => x.SampleRate);
                foreach (DateTime d in datetime)
                {
                    TimeSpan ts = d - curTag.Mission.DateStartMission.ToLocalTime();
                    indexes.Add((int)ts.TotalSeconds / CommonSpan);
                }

                // All three channels must run at the largest sample rate, or the tag is skipped.
                if ((curTag.Mission.Measure.Where(x => x.Name.Contains("Red")).Max(x => x.SampleRate) != CommonSpan) ||
                    (curTag.Mission.Measure.Where(x => x.Name.Contains("Blue")).Max(x => x.SampleRate) != CommonSpan) ||
                    (curTag.Mission.Measure.Where(x => x.Name.Contains("Green")).Max(x => x.SampleRate) != CommonSpan)) continue;

                List<double> lvR = new List<double>();
                List<double> lvG = new List<double>();
                List<double> lvB = new List<double>();

                List<double> rcom = new List<double>();
                List<double> gcom = new List<double>();
                List<double> bcom = new List<double>();

                for (int i = 0; i < indexes.Count; i++)
                {
                    int index = indexes[i];

                    var tagMeasureRed = curTag.Mission.Measure.First(x => x.Name.Contains("Red"));
                    var tagMeasureGreen = curTag.Mission.Measure.First(x => x.Name.Contains("Green"));
                    var tagMeasureBlue = curTag.Mission.Measure.First(x => x.Name.Contains("Blue"));

                    // Divides by 6d because GetRange always returns six samples, index-5 through
                    // index.
                    double avgR = tagMeasureRed.RawData.GetRange(index - 5, 5 + 1).Select(x=>x.Value).Sum() / 6d;
                    double avgG = tagMeasureGreen.RawData.GetRange(index - 5, 5 + 1).Select(x=>x.Value).Sum() / 6d;
                    double avgB = tagMeasureBlue.RawData.GetRange(index - 5, 5 + 1).Select(x=>x.Value).Sum() / 6d;

                    double tot = avgR + avgG + avgB;

                    lvR.Add(avgR);
                    lvG.Add(avgG);
                    lvB.Add(avgB);

                    rcom.Add(tot > 0 ? (references[i] * avgR / tot) : 0);
                    gcom.Add(tot > 0 ? (references[i] * avgG / tot) : 0);
                    bcom.Add(tot > 0 ? (references[i] * avgB / tot) : 0);
                }

                PolR = new DML.Calibrations.Polynomial(rcom, lvR);
                PolG = new DML.Calibrations.Polynomial(gcom, lvG);
                PolB = new DML.Calibrations.Polynomial(bcom, lvB);

                res.AddRange(PolR.getCommand("LR"));
                res.AddRange(PolG.getCommand("LG"));
                res.AddRange(PolB.getCommand("LB"));
            }
            return res;
        }

        /// <summary>
        /// Requires a previous download; resets the progress of the listed tag, clears its
        /// measures and deletes its stored JSON copy.
        /// </summary>
        public static void ClearDownload()
        {
            // Swaps the id-and-model copy for the cached entry when there is one, so the flag
            // reset and measure clearing reach the logger that Download looks at.
            getFromList(ref lastTagDwnld);
            lastTagDwnld.DownloadProgress.Downloaded = false;
            lastTagDwnld.DownloadProgress.PageIndex = 0;

            lastTagDwnld.clearMeasures();
            JSONLOGGER.delete(lastTagDwnld);
        }

        /// <summary>
        /// The cache slot index is looked up so the updated tag can be written back after a
        /// successful calibration. A failed JSON save is ignored, but a failed save of the
        /// production calibration turns the result for that tag into false.
        /// </summary>
        public static List<bool> Calibrate(List<long> ids, String parameters, ProductCalibration calib)
        {
            mutexLock();
            dongle.Progress(ref progress);
            nbrTagsTodo = ids.Count;
            indexTagTodo = 0;
            List<bool> res = new List<bool>();
            foreach (long id in ids)
            {
                indexTagTodo++;
                Logger tag = new Logger(id);
                if(!getFromList(ref tag)) { res.Add(false); continue; }
                int tag_index;
                if(!getIndexFromList(tag, out tag_index)) { res.Add(false); continue; }
                bool calibrated = dongle.Calibrate(ref tag, parameters);
                if (calibrated)
                {
                    try
                    {
                        JSONLOGGER.save(tag);
                    }
                    catch
                    { }
                    lock (Loggers)
                    {
                        Loggers[tag_index] = tag;
                    }
                    // Characters that XmlConvert.IsXmlChar rejects are removed before the
                    // calibration string is stored in the production record.
                    calib.Calibration = TrimInvalidXMLchar(tag.Calibration);
                    try
                    {
                        JSONPROD.Save(Tools.Options.ProductionCalibPath, calib);
                    }
                    catch
                    {
                        calibrated = false;
                    }
                }
                evResult(calibrated);
                res.Add(calibrated);
                // The calibration index is refreshed only after a tag fully succeeds, including
                // the production save.
                if (calibrated && (evActualizeCalibIndex != null)) evActualizeCalibIndex();
            }
            progress.Clear();
            nbrTagsTodo = 0;
            indexTagTodo = 0;
            mutexUnlock();
            return res;
        }

        private static string TrimInvalidXMLchar(string st)
        {
            char[] validChars = st.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray();
            return new string(validChars);
        }

        /// <summary>
        /// The production calibration file has to be loaded before GetID can return the id from it.
        /// </summary>
        public static UInt64 CalibrateIDindex()
        {
            JSONPROD.Load(Tools.Options.ProductionCalibPath);
            return JSONPROD.GetID();
        }

        /// <summary>
        /// Download progress is reset before live reading starts, and evRealTime receives the tag
        /// and result before evResult fires.
        /// </summary>
        public static List<bool> RealTime(List<long> ids, String parameters)
        {
            mutexLock();
            dongle.Progress(ref progress);
            nbrTagsTodo = ids.Count;
            indexTagTodo = 0;
            List<bool> reslist = new List<bool>();
            foreach (long id in ids)
            {
                indexTagTodo++;
                Logger tag = new Logger(id);
                if(!getFromList(ref tag)) { reslist.Add(false); continue; }
                tag.DownloadProgress.Reset();
                bool res = dongle.RealTime(ref tag, parameters);
                if (evRealTime!=null) evRealTime(tag, res);
                evResult(res);
                reslist.Add(res);
            }
            progress.Clear();
            nbrTagsTodo = 0;
            indexTagTodo = 0;
            mutexUnlock();
            return reslist;
        }
    }
}
