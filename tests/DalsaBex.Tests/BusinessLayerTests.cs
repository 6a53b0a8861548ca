/*
 * Tests of the business layer that work on real files in the application data and temporary
 * folders. They cover the text export and its unit conversion, the JSON logger cache, the version
 * check that clears cached data, saved preferences, saved calibration references and the
 * advertising banners. The export and cache tests build their logger with RecordedLogger. The
 * banner tests start a local HTTP server or put a desktop command first on PATH, and kill the
 * server or restore PATH in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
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
        /// <summary>
        /// Gives every measure the logger holds, including the WeePit's own, two samples 60 seconds
        /// apart, 25 then 10, from a fixed UTC start.
        /// </summary>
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
            // Fahrenheit and kPa choose the units, which appear in the header and in the converted
            // values below.
            options.Farenheit = true;
            options.kPa = true;
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);

            new DAL.Export(ref logger, options, folder, "WeePit-800A1F0800000101", ".txt", "\t", "yyyy-MM-dd HH:mm", false);

            string[] lines = File.ReadAllLines(Path.Combine(folder, "WeePit-800A1F0800000101.txt"));
            // The start is converted to local time as Export does, so the expected rows hold in
            // any time zone.
            DateTime start = logger.Mission.DateStartMission.ToLocalTime();
            Assert.Equal("Model\tWeePit", lines[0]);
            Assert.Contains("Date\tTemperature (°F)\tPressure (kPa)", lines);
            // The last two lines are the sample rows. The second sample is 1 × 60 s after start,
            // and the expected 77 and 50 equal 25 × 9/5 + 32 and 10 × 9/5 + 32.
            Assert.Equal(start.ToString("yyyy-MM-dd HH:mm") + "\t77\t" + (25 * 6.8947572932).ToString(), lines[lines.Length - 2]);
            Assert.Equal(start.AddMinutes(1).ToString("yyyy-MM-dd HH:mm") + "\t50\t" + (10 * 6.8947572932).ToString(), lines[lines.Length - 1]);
        }

        [Fact]
        public void LoggerCacheKeepsModelMissionAndSamples()
        {
            Logger logger = RecordedLogger();
            // With the polynomial -40 + 0.5x, raw 25 reads -40 + 12.5 = -27.5. The reloaded logger
            // must still give that value, so the calibration has to survive the cache.
            logger.Mission.Measure[0].Calibration = new Calibration(new Polynomial(new List<double> { -40, 0.5 }));
            JSONLOGGER.save(logger);

            // A plain Logger holding only the id. load replaces it through ref, which is why the
            // loaded object is expected to be a WeePit.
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
            // Deleting the recorded version makes the next check see a change, so it must delete
            // both files and record the version. A second check, with the version now recorded,
            // must leave the rewritten files alone.
            File.Delete(Tools.VersionRevisionFilePath);

            Tools.VerifyVersionChange();

            Assert.False(File.Exists(cached));
            Assert.False(File.Exists(preferences));
            Assert.True(File.Exists(Tools.VersionRevisionFilePath));
            write();
            Tools.VerifyVersionChange();
            Assert.True(File.Exists(cached));
            Assert.True(File.Exists(preferences));

            // A first start, with no application data folder yet, records the version too.
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Runs the check in a new process through the csharp command, with XDG_CONFIG_HOME set
            // to a folder that does not exist yet. The test expects the version file under
            // DalsaBex Wapp inside that folder.
            ProcessStartInfo first = new ProcessStartInfo("csharp", "-r:\"" + typeof(Tools).Assembly.Location + "\" -e \"DalsaBex.BLL.Tools.VerifyVersionChange();\"") { UseShellExecute = false };
            first.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            using (Process process = Process.Start(first))
                process.WaitForExit();
            Assert.True(File.Exists(Path.Combine(home, "DalsaBex Wapp", "versionrevision.xml")));
        }
        [Fact]
        public void SavedPreferencesAreWhatTheNextLoadGives()
        {
            // Tools.Options is shared static state. An option is changed after saving so that the
            // check reports a change and LoadOptions must bring the saved values back.
            Tools.Options.Kelvin = true;
            Tools.Options.DateFormat = "dd-MM-yyyy HH:mm:ss";
            Assert.True(Tools.SaveOptions());
            Tools.Options.Celcius = true;
            Assert.True(Tools.DoesUserHasChangedOptions());

            Tools.LoadOptions();

            Assert.True(Tools.Options.Kelvin);
            Assert.Equal("dd-MM-yyyy HH:mm:ss", Tools.Options.DateFormat);
            Assert.False(Tools.DoesUserHasChangedOptions());
        }

        [Fact]
        public void CalibrationReferencesSavedAreLoadedBack()
        {
            ListView table = new ListView();
            table.Items.Add(new ListViewItem(new[] { "1", "Temperature", "20.5", "31/01/2024", "14:25:00" }));
            table.Items.Add(new ListViewItem(new[] { "2", "Temperature", "25", "31/01/2024", "15:25:00" }));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

            CalibSETUP.Save(file, table.Items);
            ListViewItem[] loaded = CalibSETUP.Load(file);

            // Rows are compared as their cell texts joined by a bar, so every cell's text and the
            // row order must come back unchanged.
            Assert.Equal(table.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))),
                loaded.Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))));
        }

        [Fact]
        public void BannersListedInThePublicityFileAreFetchedBesideTheBuiltInOnes()
        {
            // Listening on port 0 makes the system choose a free port, which is released again for
            // the HTTP server to take.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string banners = Path.Combine(DongleFixture.Root, "stubs", "AdServer");
            using (Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + banners + "\"") { UseShellExecute = false }))
            {
                try
                {
                    Thread.Sleep(1500);
                    Directory.CreateDirectory(AppDataPath.JSON);
                    File.WriteAllText(Path.Combine(AppDataPath.JSON, "Publicity.json"), "{ \"General\": [ \"http://127.0.0.1:" + port + "/banner-1.png\" ] }");

                    Publicity publicity = new Publicity(Publicity.TargetAdvertising.WeeTagRFID);

                    // The downloaded banner is added on a pool thread, just after Publicity is built.
                    List<Image> shown = Enumerable.Range(0, 200).Select(i => { Thread.Sleep(10); return publicity.ChangePicture(); }).ToList();
                    // The test treats a 431-pixel-wide image as the served banner and any other
                    // width as a built-in one. The 200 draws 10 ms apart leave about two seconds
                    // for the download.
                    Assert.Contains(shown, image => image.Width == 431);
                    Assert.Contains(shown, image => image.Width != 431);
                }
                finally
                {
                    // Killed in finally, so a failed assertion does not leave the server running.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void ABannerClickOpensTheShopPageOnTheDesktop()
        {
            string log = Path.GetTempFileName();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("DESKTOP_LOG", log);
            // The desktop folder is put first on PATH with the Unix ':' separator. The
            // explorer.exe that GotoWebsite runs is then found there, and it writes its command
            // line to the file named in DESKTOP_LOG.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(DongleFixture.Root, "stubs", "desktop") + ":" + path);
            try
            {
                new Publicity(Publicity.TargetAdvertising.WeeTagRFID).GotoWebsite();

                // Polls for up to 50 × 100 ms = 5 s until the log has been written.
                for (int i = 0; i < 50 && File.ReadAllText(log) == ""; i++) Thread.Sleep(100);
                Assert.Equal("explorer.exe http://www.shop.example/shop/", File.ReadAllText(log).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
