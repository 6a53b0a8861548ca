/*
 * Builds the whole output in memory as a list of lines and writes it in one call at the end.
 * Logger details and note lines come first, then a blank line, then a table whose rows are keyed
 * and sorted by sample time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalsaBex.DML;

namespace DalsaBex.DAL
{
    /// <summary>
    /// Writes a logger's downloaded measures to path/fileName+extension: a header from the
    /// logger, then one row per sample time with each measure's value in the chosen unit and,
    /// when asked, its raw count. An existing file is replaced.
    /// </summary>
    public class Export
    {
        public Export(ref Logger logger, DalsaBex.User.Options options, string path, string fileName, string extension, string separator, string dateFormat, bool exportRawData)
        {
            List<string> lines = new List<string>();
            logger.PrepareNote();
            lines.Add("Model" + separator + logger.Model);
            lines.Add("ID" + separator + logger.Id.ToString("X8"));
            lines.Add("Mission start" + separator + logger.Mission.DateStartMission.ToLocalTime().ToString(dateFormat));
            if (logger.Memo != string.Empty) lines.Add("Memo" + separator + logger.Memo);
            // Note is split on newlines with empty entries removed, so blank note lines never
            // reach the file.
            lines.AddRange(logger.Note.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            lines.Add(string.Empty);

            // Measures with no samples get no column at all. The column of measure i starts at i *
            // columns, with its raw count right after it when raw export is on.
            List<Measure> measures = logger.Mission.Measure.Where(m => m.RawData.Count > 0).ToList();
            int columns = exportRawData ? 2 : 1;
            List<string> header = new List<string> { "Date" };
            SortedDictionary<DateTime, string[]> rows = new SortedDictionary<DateTime, string[]>();
            for (int i = 0; i < measures.Count; i++)
            {
                Measure measure = measures[i];
                // The unit options are applied before the header and the values are built, so the
                // unit in the header matches the converted values.
                measure.setMeasure(options.MeasureOptions);
                header.Add(measure.Name + " (" + measure.getUnity() + ")");
                if (exportRawData) header.Add(measure.Name + " raw");
                for (int k = 0; k < measure.RawData.Count; k++)
                {
                    // Sample k lands at start + k × SampleRate seconds; for example, k = 1 at a
                    // rate of 60 is one minute after start. Measures with the same time share a
                    // row, and a cell with no sample stays null and is written empty below.
                    DateTime time = logger.Mission.DateStartMission.ToLocalTime().AddSeconds((double)k * measure.SampleRate);
                    if (!rows.ContainsKey(time)) rows[time] = new string[measures.Count * columns];
                    int raw = measure.RawData[k].Value;
                    rows[time][i * columns] = measure.getValue(raw).ToString();
                    if (exportRawData) rows[time][i * columns + 1] = raw.ToString();
                }
            }
            lines.Add(string.Join(separator, header));
            // SortedDictionary gives the rows in ascending time, whichever measure created them.
            foreach (KeyValuePair<DateTime, string[]> row in rows)
                lines.Add(row.Key.ToString(dateFormat) + separator + string.Join(separator, row.Value.Select(v => v ?? string.Empty)));

            File.WriteAllLines(Path.Combine(path, fileName + extension), lines);
        }
    }
}
