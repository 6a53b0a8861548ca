/*
 * Keeps calibration set-up rows in a JSON file, shows them as ListView rows and checks them
 * against a logger's mission data. Load reads the file into rows with the columns index, measure,
 * reference, date and time, and may ask the user for a set-up code. Save writes the rows back
 * through Fetch, which reads the same five columns. Calibration also goes through Fetch. For each
 * matching measure it turns the row's date and time into a sample index, then takes the mean,
 * sample standard deviation and max-min spread of the 16 samples ending at that index. CalibResult
 * holds an index with result, mean, stddev and gap values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalsaBex.DAL;
using DalsaBex.DML;

namespace DalsaBex.BLL
{
    /// <summary>
    /// Mission Measure Calibration class provides info
    /// </summary>
    public class CalibSETUP
    {
        /// <summary>
        /// One row's fields, kept as text in ListView column order so they pass to and from JSON
        /// unchanged; Calibration parses date, time and reference.
        /// </summary>
        public string index;
        public string measure;
        public string reference;
        public string date;
        public string time;

        public CalibSETUP(string index, string measure, string reference, string date, string time)
        {
            this.index = index;
            this.measure = measure;
            this.reference = reference;
            this.date = date;
            this.time = time;
        }

        /// <summary>
        /// Returns the file's rows as ListView items, or null if the JSON can't be loaded or the
        /// user cancels the set-up code prompt; a cancel drops any rows already built.
        /// </summary>
        public static ListViewItem[] Load(string file)
        {
            List<ListViewItem> result = new List<ListViewItem>();

            List<CalibSETUP> temp = new List<CalibSETUP>();
            if (JSONFILE<List<CalibSETUP >>.load(file, ref temp))
            {
                NNB nnb = new NNB(false);

                foreach (CalibSETUP item in temp)
                {
                    // Only a row whose time text is exactly equal to the NNB time_sol entry
                    // triggers the set-up code prompt.
                    if (item.time == nnb["time_sol"])
                    {
                        // Default answer for the prompt: the current local time as 14 digits, from
                        // year down to second.
                        string strCode = DateTime.Now.ToString("yyyyMMddHHmmss");

                        if (item.index != null)
                        {
                            nnb["solindex_code"] = item.index;
                        }

                        // strCode is both the default text and the out answer; the default is read
                        // before the call assigns the answer.
                        if (DialogResult.Cancel ==RTP_Utilities.GetInput("Please enter Set-Up Code", out strCode, strCode))
                        {
                            return null;
                        }

                        // Replaces the row index that was stored just above with what the user
                        // typed.
                        nnb["solindex_code"] = strCode;
                    }

                    // The index becomes the item's main text, which is SubItems[0], so the four
                    // adds fill columns 1 to 4 in the order Fetch reads them.
                    ListViewItem lvi = new ListViewItem(item.index);

                    lvi.SubItems.Add(item.measure);
                    lvi.SubItems.Add(item.reference);
                    lvi.SubItems.Add(item.date);
                    lvi.SubItems.Add(item.time);

                    result.Add(lvi);
                }

                return result.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Each item needs at least five sub-items, or the indexer throws.
        /// </summary>
        private static List<CalibSETUP > Fetch(ListView.ListViewItemCollection items)
        {
            List<CalibSETUP > result = new List<CalibSETUP >();
            foreach (ListViewItem lvi in items)
            {
                result.Add(new CalibSETUP(
                    index: lvi.SubItems[0].Text,
                    measure: lvi.SubItems[1].Text,
                    reference: lvi.SubItems[2].Text,
                    date: lvi.SubItems[3].Text,
                    time: lvi.SubItems[4].Text));
            }

            return result;
        }

        public static void Save(string file, ListView.ListViewItemCollection items)
        {
            List<CalibSETUP > toSave = Fetch(items);

            JSONFILE<List<CalibSETUP>>.save(file, toSave);
        }

        /// <summary>
        /// Returns true only when every row parses and every check passes; each failed check shows
        /// a message box and returns false. After the first checks, rows whose measure name matches
        /// no mission measure are skipped, as long as at least one row matches.
        /// </summary>
        public static bool Calibration(Logger tag, ListView.ListViewItemCollection items,out string constants)
        {
            List<CalibSETUP > toCalibrate = Fetch(items);
            bool calibrated = false;
            List<DateTime> callibDate = new List<DateTime>();
            List<string> callibMeasure = new List<string>();
            List<double> callibValue = new List<double>();

            constants = string.Empty;

            try
            {
                foreach (CalibSETUP item in toCalibrate)
                {
                    // Keeps the calendar day of date and the time of day of time, so the time text
                    // never moves the day. A bad date, time or reference text throws and ends in
                    // the catch below.
                    DateTime tempDate = DateTime.Parse(item.date);
                    tempDate = tempDate.Date;
                    DateTime finalDate = tempDate.Add(DateTime.Parse(item.time).TimeOfDay);

                    double reference = double.Parse(item.reference);
                    callibDate.Add(finalDate);
                    callibMeasure.Add(item.measure);
                    callibValue.Add(reference);
                }

                if (callibDate.Any(t => t < tag.Mission.DateStartMission))
                {
                    MessageBox.Show("[ERROR] : Timestamp earlier than Mission start");
                    return false;
                }

                if (!callibMeasure.Any(l => tag.Mission.Measure.Any(m => m.Name.Equals(l))))
                {
                    MessageBox.Show("[ERROR] : No match for Measure Name");
                    return false;
                }

                // Stricter than the check above: at least one matching measure must also hold raw
                // samples.
                if (!callibMeasure.Any(l => tag.Mission.Measure.Any(m => m.Name.Equals(l) && m.RawData.Count > 0)))
                {
                    MessageBox.Show("[ERROR] : Measure count = 0 for matching Name");
                    return false;
                }

                List<int> callibIndex = new List<int>();

                for (int i = 0; i < callibMeasure.Count; i++)
                {
                    string l = callibMeasure[i];
                    foreach (Measure m in tag.Mission.Measure)
                    {
                        if (m.Name.Equals(l))
                        {

                            // Get index in measure raw data that suits the Callibration date
                            int index = (int)((callibDate[i] - tag.Mission.DateStartMission).TotalSeconds / m.SampleRate);

                            // The index counts whole samples since mission start, with SampleRate
                            // as seconds per sample. For example, a row 120 s after start with
                            // SampleRate 2 gives 120 / 2 = 60, truncated toward zero. It can't be
                            // negative after the start-time check, but it must fall inside
                            // RawData.
                            if (index >= m.RawData.Count)
                            {
                                MessageBox.Show("[ERROR] : Index out of bounce");
                                return false;
                            }
                            // One index is added per matching measure, in the order the loop
                            // below reads them back.
                            callibIndex.Add(index);
                        }
                    }
                }

                // The window runs from index-15 to index, so it needs an index of at least 15.
                if (callibIndex.Any(i => i < 15))
                {
                    MessageBox.Show("[ERROR] : Index too close to beginning of mission (can't get 16 datas for mean)");
                    return false;
                }

                // One entry per matching measure, filled in callibIndex order.
                List<double> result = new List<double>();
                List<double> stddev = new List<double>();
                List<double> gap = new List<double>();
                int k = 0;

                for (int i = 0; i < callibMeasure.Count; i++)
                {
                    string l = callibMeasure[i];
                    foreach (Measure m in tag.Mission.Measure)
                    {
                        if (m.Name.Equals(l))
                        {
                            double min = double.MaxValue;
                            double max = 0;
                            double average = 0;
                            double std = 0;
                            double power = 0;

                            // Each statistic reads the same 16 samples ending at this match's
                            // calibration index, e.g. indexes 45 to 60 for index 60.
                            int index = callibIndex[k++];
                            min = m.RawData.GetRange(index - 15, 16).Select(x => x.Value).Min();
                            max = m.RawData.GetRange(index - 15, 16).Select(x => x.Value).Max();
                            average = m.RawData.GetRange(index - 15, 16).Select(x => x.Value).Average();
                            // Sum of squared deviations from the window mean.
                            power = m.RawData.GetRange(index - 15, 16).Select(x => x.Value).Sum(s => Math.Pow(average - s, 2));
                            // Sample standard deviation: divides by 16 - 1 = 15.
                            std = Math.Sqrt(power / (m.RawData.GetRange(index - 15, 16).Count - 1));

                            result.Add(average);
                            stddev.Add(std);
                            // Spread of the window; for example, samples between 3.2 and 4.0 give
                            // 0.8.
                            gap.Add(max - min);
                        }
                    }
                }

                calibrated = true;
            }
            catch
            {
                // Any exception ends here with false, such as a parse failure or a GetRange
                // outside RawData.
                MessageBox.Show("Error in Calibration.");
                return false;
            }

            return calibrated;
        }
    }

    /// <summary>
    /// Holds one set of calibration figures; the constructor sets every field, so the -1 and NaN
    /// initialisers are always replaced.
    /// </summary>
    public class CalibResult
    {
        public int index=-1;
        public double result = double.NaN;
        public double mean = double.NaN;
        public double stddev = double.NaN;
        public double gap = double.NaN;

        public CalibResult(int index, double result, double mean, double stddev, double gap)
        {
            this.index = index;
            this.result = result;
            this.mean = mean;
            this.stddev = stddev;
            this.gap = gap;
        }
    }
}
