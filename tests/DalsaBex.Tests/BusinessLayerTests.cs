using System;
using System.Collections.Generic;
using System.IO;
using DalsaBex.BLL;
using DalsaBex.DAL;
using DalsaBex.DML;
using DalsaBex.DML.Calibrations;
using DalsaBex.DML.Measures;
using DalsaBex.DML.WeeTags;
using Xunit;

namespace DalsaBex.Tests
{
    public class BusinessLayerTests
    {
        static Logger RecordedLogger()
        {
            Logger logger = new WeePit(unchecked((long)0x800A1F0800000101));
            logger.Mission.DateStartMission = new DateTime(2024, 1, 31, 13, 0, 0, DateTimeKind.Utc);
            logger.Mission.DateConfigMission = logger.Mission.DateStartMission;
            logger.Mission.MeasureCount = 4;
            logger.Mission.Measure.Add(new Pressure());
            foreach (Measure measure in logger.Mission.Measure)
            {
                measure.SampleRate = 60;
                measure.RawData.Add(new Data(25, true));
                measure.RawData.Add(new Data(10, true));
            }
            return logger;
        }

        [Fact]
        public void ExportWritesTheHeaderAndOneRowPerSampleInTheChosenUnits()
        {
            Logger logger = RecordedLogger();
            User.Options options = new User.Options();
            options.Farenheit = true;
            options.kPa = true;
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);

            new DAL.Export(ref logger, options, folder, "WeePit-800A1F0800000101", ".txt", "\t", "yyyy-MM-dd HH:mm", false);

            string[] lines = File.ReadAllLines(Path.Combine(folder, "WeePit-800A1F0800000101.txt"));
            DateTime start = logger.Mission.DateStartMission.ToLocalTime();
            Assert.Equal("Model\tWeePit", lines[0]);
            Assert.Contains("Date\tTemperature (°F)\tPressure (kPa)", lines);
            Assert.Equal(start.ToString("yyyy-MM-dd HH:mm") + "\t77\t" + (25 * 6.8947572932).ToString(), lines[lines.Length - 2]);
            Assert.Equal(start.AddMinutes(1).ToString("yyyy-MM-dd HH:mm") + "\t50\t" + (10 * 6.8947572932).ToString(), lines[lines.Length - 1]);
        }

        [Fact]
        public void LoggerCacheKeepsModelMissionAndSamples()
        {
            Logger logger = RecordedLogger();
            logger.Mission.Measure[0].Calibration = new Calibration(new Polynomial(new List<double> { -40, 0.5 }));
            JSONLOGGER.save(logger);

            Logger loaded = new Logger(logger.Id);
            Assert.True(JSONLOGGER.load(ref loaded));

            Assert.IsType<WeePit>(loaded);
            Assert.True(loaded.Mission.Compare(logger.Mission));
            Assert.Equal(2, loaded.Mission.Measure.Count);
            Assert.Equal(10, loaded.Mission.Measure[1].RawData[1].Value);
            Assert.Equal(-27.5, loaded.Mission.Measure[0].getValue(25), 6);
            JSONLOGGER.delete(loaded);
            Assert.False(JSONLOGGER.load(ref loaded));
        }

        [Fact]
        public void VersionChangeClearsCacheAndPreferencesOnlyWhenTheVersionDiffers()
        {
            string cached = Path.Combine(AppDataPath.JSON, "cached.json");
            string preferences = Path.Combine(AppDataPath.AppData, "UserPreferences.xml");
            Action write = () =>
            {
                Directory.CreateDirectory(AppDataPath.JSON);
                File.WriteAllText(cached, "{}");
                File.WriteAllText(preferences, "<Options />");
            };
            write();
            File.Delete(Tools.VersionRevisionFilePath);

            Tools.VerifyVersionChange();

            Assert.False(File.Exists(cached));
            Assert.False(File.Exists(preferences));
            Assert.True(File.Exists(Tools.VersionRevisionFilePath));
            write();
            Tools.VerifyVersionChange();
            Assert.True(File.Exists(cached));
            Assert.True(File.Exists(preferences));
        }
    }
}
