/*
 * End-to-end jobs that drive the program's Service, windows and device classes against the PitStop
 * dongle scripts under stubs/PitStopDongle, which keep their tags' state in files in a temporary
 * folder. DongleFixture starts the scripts once for the class, stops them at the end and exposes
 * the tag and sample files to the assertions. ByNameOrderer runs the jobs in name order because
 * each builds on what the one before left. The WeePit id found in J02 is kept in a static field,
 * and its mission is then started, stopped, downloaded, exported and calibrated in turn.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalsaBex.ALMELIA;
using DalsaBex.ALMELIA.UC;
using DalsaBex.BLL;
using DalsaBex.DAL;
using DalsaBex.DML;
using DalsaBex.DML.Calibrations;
using DalsaBex.DML.Protocols;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace DalsaBex.Tests
{
    /// <summary>
    /// Runs the tests of a class in the order of their names: the jobs follow one another on the
    /// same dongle and tags.
    /// </summary>
    public class ByNameOrderer : ITestCaseOrderer
    {
        /// <summary>
        /// Plain string order, so the two-digit numbers matter: J10 runs after J08, whereas a J9
        /// would sort after J10.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name);
        }
    }

    /// <summary>
    /// The PitStop dongle stand-in with a WeePit (in the field) and a Nautical lake, started the
    /// README's way, listed in its own device list.
    /// </summary>
    public class DongleFixture : IDisposable
    {
        /// <summary>
        /// Walks up from the test assembly's folder to the one holding DalsaBex.sln, where
        /// NLog.config and the scripts are found.
        /// </summary>
        public static readonly string Root = FindRoot(Path.GetDirectoryName(typeof(DongleFixture).Assembly.Location));
        /// <summary>
        /// A new folder per fixture, passed to every script with --dir, so runs never share tag or
        /// sample files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "dalsabex-tests-" + Guid.NewGuid().ToString("N"));
        public readonly List<bool> Results = new List<bool>();

        public DongleFixture()
        {
            // The program's log configuration, which NLog reads from the program's folder.
            NLog.LogManager.Configuration = new NLog.Config.XmlLoggingConfiguration(Path.Combine(Root, "NLog.config"));
            Environment.SetEnvironmentVariable("WMI_PNP_ENTITIES", Path.Combine(Dir, "wmi.txt"));
            Run("start", "--background", "--dir", Dir, "xpDEV-C", "NAUTICAL");
        }

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "DalsaBex.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Run(string script, params string[] args)
        {
            // Each argument is wrapped in double quotes and the arguments are joined by spaces, so
            // a path with spaces stays one argument. The call waits for the script to exit and
            // does not check its exit code.
            using (Process process = Process.Start(new ProcessStartInfo(Path.Combine(Root, "stubs/PitStopDongle", script), string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false }))
                process.WaitForExit();
        }

        /// <summary>
        /// The stand-in's record of tag index: model, PIT id, state letter, measure count,
        /// parameter page, calibration page.
        /// </summary>
        public string[] Tag(int index)
        {
            // The first field of each line is dropped, so index 1 is the PIT id, 2 the state
            // letter, 4 the parameter page and 5 the calibration page, as J03, J04 and J08 read
            // them.
            return File.ReadAllLines(Path.Combine(Dir, "tags.txt"))[index].Split('\t').Skip(1).ToArray();
        }

        public List<int> Samples(int index)
        {
            // Only the first line is read and its first field skipped; a field that is not an
            // integer makes int.Parse throw.
            return File.ReadAllLines(Path.Combine(Dir, "samples-" + index + ".txt"))[0].Split('\t').Skip(1).Select(int.Parse).ToList();
        }

        public void Dispose()
        {
            Run("stop", "--dir", Dir);
        }
    }

    [TestCaseOrderer("DalsaBex.Tests.ByNameOrderer", "DalsaBex.Tests")]
    public class RfidJobTests : IClassFixture<DongleFixture>
    {
        DongleFixture dongle;
        /// <summary>
        /// Static because xUnit builds a new class instance for every test, so the id found in J02
        /// would otherwise be lost before J03.
        /// </summary>
        static long weePit;

        public RfidJobTests(DongleFixture dongle)
        {
            this.dongle = dongle;
        }

        /// <summary>
        /// Broadcasts once a second, as the window's timer does, until a listed tag has the model.
        /// </summary>
        static long WaitForTag(string model)
        {
            // Up to 20 tries one second apart, about 20 s in all, before the TimeoutException. Ids
            // come back as hex strings, and the first tag with the model wins.
            for (int i = 0; i < 20; i++)
            {
                List<string> ids, models, status;
                Service.Broadcast();
                Service.ReadLoggers(out ids, out models, out status);
                int at = models.IndexOf(model);
                if (at >= 0) return Convert.ToInt64(ids[at], 16);
                Thread.Sleep(1000);
            }
            throw new TimeoutException("No " + model + " listed");
        }

        static string Status(long id)
        {
            List<string> ids, models, status;
            Service.ReadLoggers(out ids, out models, out status);
            // Ids are matched as X8 hex text; an id that is not listed gives index -1, and the
            // list lookup then throws.
            return status[ids.IndexOf(id.ToString("X8"))];
        }

        static Logger Cached(long id)
        {
            Logger logger = new Logger(id);
            Assert.True(JSONLOGGER.load(ref logger));
            return logger;
        }

        [Fact]
        public void J01_LauncherFindsTheDongleAndItsRfidTileOpensTheRfidMode()
        {
            // The launcher's worker probes again and again, and each answer is analysed on its own
            // thread while the probe closes the port; in the program, an exception there ends the
            // program.
            DAL.PitStop pitStop = new DAL.PitStop();
            ManualResetEvent probed = new ManualResetEvent(false);
            Exception thrown = null;
            Thread analyzer = new Thread(() =>
            {
                // Keeps feeding dongle answers until the probe loop sets probed, and records the
                // first exception instead of letting it end the thread.
                try { while (!probed.WaitOne(0)) pitStop.AnalyzeMessage(new MessageEventArgs("#H|RFID")); }
                catch (Exception e) { thrown = e; }
            });
            analyzer.Start();
            try
            {
                // Up to 3000 connect and disconnect rounds race against the analyzer, stopping as
                // soon as it has thrown.
                for (int i = 0; i < 3000 && thrown == null; i++) { Assert.True(pitStop.Connect()); pitStop.Disconnect(); }
            }
            finally
            {
                // Set and Join in finally stop the analyzer even when an assertion in the loop
                // fails.
                probed.Set();
                analyzer.Join();
            }
            Assert.Null(thrown);
            Assert.True(pitStop.DongleFind());
            Assert.True(pitStop.Connect());

            // The window, as the tile opens it, selects the RFID dongle in Service (Service is
            // first used here, so that its dongle is the last one built, as in the program).
            ALMELIA.View view = new ALMELIA.View(GUI_MODE.Writer_Mode);

            Assert.Equal("Wapp RFID", view.Controls.Find("labelTitle", true)[0].Text);
        }

        [Fact]
        public void J02_TagsPutInTheFieldAreListedWithTheirModelAndCached()
        {
            // Every result the Service reports is now collected in the fixture's Results list.
            Service.evResult = dongle.Results.Add;
            weePit = WaitForTag("WeePit");
            Assert.Equal("New", Status(weePit));
            Assert.IsType<DML.WeeTags.WeePit>(Cached(weePit));
            Assert.Contains(weePit.ToString("X"), File.ReadAllText(Path.Combine(AppDataPath.AppData, "PitTags.txt")));

            // The field script's argument picks the tag in the field: with 1 the Nautical lake is
            // listed, and with 0 the WeePit comes back under the same id.
            dongle.Run("field", "--dir", dongle.Dir, "1");
            WaitForTag("Nautical RFID Lake");

            dongle.Run("field", "--dir", dongle.Dir, "0");
            Assert.Equal(weePit, WaitForTag("WeePit"));
        }

        [Fact]
        public void J03_MissionFromTheWeePitPanelLeavesTheTagReady()
        {
            WidgetMission panel = new WidgetMission();
            panel.Show("WeePit");
            panel.Controls.Find("tbSampleRate", true)[0].Text = "1";
            // A click on the temperature icon turns the sensor off, a second one on again.
            Control temperature = panel.Controls.Find("uC_Mission_WeeTag", true)[0].Controls.Find("cbTemperature", true)[0];
            // OnClick is protected, so it is called through reflection to click the icon without a
            // shown window or a mouse.
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            click.Invoke(temperature, new object[] { EventArgs.Empty });
            Assert.DoesNotContain("ntc33k", panel.Parameters);
            click.Invoke(temperature, new object[] { EventArgs.Empty });
            string parameters = panel.Parameters;
            Assert.Contains("ntc33k", parameters);

            // One result per tag. Afterwards the tag must be Ready and its parameter page must
            // contain what Commands recorded, sample rate 1 included.
            Assert.Equal(new[] { true }, Service.InitMission(new List<long> { weePit }, parameters));

            Assert.Equal("Ready", Status(weePit));
            Assert.Contains(Commands.Validation, dongle.Tag(0)[4]);
            // The '~' on both sides shows that other settings follow the sample rate in the
            // record.
            Assert.Contains("~samplerate:1~", Commands.Validation);
        }

        [Fact]
        public void J04_StopLeavesTheSamplingTagStopped()
        {
            // Waits up to 30 × 0.5 s = 15 s for at least 12 samples, then stops anyway. Stopping
            // before the download keeps the tag's samples from growing between J05's two reads.
            for (int i = 0; i < 30 && dongle.Samples(0).Count < 12; i++) Thread.Sleep(500);

            Assert.Equal(new[] { true }, Service.StopMission(new List<long> { weePit }));

            Assert.Equal("Stopped", Status(weePit));
            Assert.Equal("S", dongle.Tag(0)[2]);
        }

        [Fact]
        public void J05_DownloadGivesTheSamplesTheTagRecorded()
        {
            Assert.Equal(new[] { true }, Service.Download(new List<long> { weePit }));

            // The cached first measure must hold the same counts, in the same order, as the first
            // line of the tag's samples file.
            List<int> recorded = Cached(weePit).Mission.Measure[0].RawData.Select(d => d.Value).ToList();
            Assert.Equal(dongle.Samples(0), recorded);
        }

        [Fact]
        public void J06_ExportWritesTheDownloadedSamples()
        {
            string folder = Path.Combine(dongle.Dir, "export");
            Directory.CreateDirectory(folder);

            Assert.True(Service.Export(new List<long> { weePit }, folder, ".txt", "\t"));

            string[] lines = File.ReadAllLines(Path.Combine(folder, "WeePit-" + weePit.ToString("X8") + ".txt"));
            int header = Array.FindIndex(lines, l => l.StartsWith("Date\t"));
            // Column 2 is compared with the raw counts. With Export's layout of Date followed by a
            // value and a raw column for each measure, that is the first measure's raw column.
            Assert.Equal(dongle.Samples(0).Select(s => s.ToString()), lines.Skip(header + 1).Select(l => l.Split('\t')[2]));

            // With no tag selected the last download is exported from its stored copy; when that
            // copy is gone the export fails and leaves the service to the next operation.
            Logger stored = Cached(weePit);
            // Removing the stored copy makes an export with no tag selected fail; the copy is then
            // saved back.
            JSONLOGGER.delete(stored);
            Assert.False(Service.Export(new List<long>(), folder, ".txt", "\t"));
            JSONLOGGER.save(stored);
            System.Threading.Tasks.Task<bool> next = System.Threading.Tasks.Task.Run(() => Service.Export(new List<long> { weePit }, folder, ".txt", "\t"));
            // Run as a task with a five-second limit, so a service left busy by the failed export
            // fails the test instead of hanging it.
            Assert.True(next.Wait(5000) && next.Result);
        }

        [Fact]
        public void J07_TemperatureCalibrationIsThePolynomialThroughTheReferences()
        {
            Logger logger = Cached(weePit);
            List<int> samples = dongle.Samples(0);
            DateTime start = logger.Mission.DateStartMission.ToLocalTime();
            // With the rate of 1 set in J03, the times 6 s and 10 s after start fall on samples 6
            // and 10. The first average is expected over samples 1 to 6, the six ending at sample
            // 6.
            List<DateTime> times = new List<DateTime> { start.AddSeconds(6), start.AddSeconds(10) };
            List<double> references = new List<double> { 20, 25 };
            List<int> index = new List<int>(), measure = new List<int>(), gap = new List<int>();
            List<double> average = new List<double>(), deviation = new List<double>();

            List<string> commands = Service.CalibrateCalculate(new List<long> { weePit }, references, times, "Temperature", "T", ref index, ref measure, ref average, ref gap, ref deviation);

            Assert.Equal(new[] { 6, 10 }, measure);
            Assert.Equal(samples.Skip(1).Take(6).Average(), average[0], 6);
            // Each command token starts with '~calib_T', which is removed before parsing. The
            // first two constants must then map each average onto its reference.
            Polynomial fitted = new Polynomial(commands.Where(c => c != "|").Select(c => c.Replace("~calib_T", "")).ToList());
            Assert.Equal(20, fitted.Cst[0] + fitted.Cst[1] * average[0], 6);
            Assert.Equal(25, fitted.Cst[0] + fitted.Cst[1] * average[1], 6);
        }

        [Fact]
        public void J08_CalibrationWritesConstantsAndPitTagIdAndRecordsTheProduction()
        {
            string production = Path.Combine(dongle.Dir, "production");
            Directory.CreateDirectory(production);
            Tools.Options.ProductionCalibPath = production;
            ulong next = Service.CalibrateIDindex();
            // The id is the next free production index added to a fixed base; CalibrateIDindex
            // must return one more after the calibration.
            ulong pitTag = 0x800A1F0800000000 + next;
            // Cleared so that Validation holds only the tokens rendered for this calibration.
            Commands.ClearValidation();
            WeeTagTranslator.PITTAG_ID.SetParameter(pitTag);
            WeeTagTranslator.PITTAG_CRC.SetParameter(DML.Protocols.PitStop.CalculateCRC(pitTag));
            List<string> constants = new Polynomial(new List<double> { 20, 25 }, new List<double> { 6000, 6500 }).getCommand("T");
            // Groups are separated by '|': clear, then the new PIT id and its CRC, then the
            // constants and a save.
            string parameters = WeeTagTranslator.CLEAR.ToString() + "|"
                + WeeTagTranslator.PITTAG_ID.ToString(true) + WeeTagTranslator.PITTAG_CRC.ToString(true) + "|"
                + string.Join(string.Empty, constants) + WeeTagTranslator.SAVE.ToString();

            Assert.Equal(new[] { true }, Service.Calibrate(new List<long> { weePit }, parameters, new ProductCalibration("WeePit", pitTag.ToString("X8"), "test", "")));

            Assert.Equal(pitTag.ToString("X16"), dongle.Tag(0)[1]);
            Assert.All(constants.Where(c => c != "|"), c => Assert.Contains(c, dongle.Tag(0)[5]));
            Assert.Equal(next + 1, Service.CalibrateIDindex());
            // pitTag is above long.MaxValue, so the cast wraps to a negative number. That matches
            // Convert.ToInt64, which reads 16 hex digits with the top bit set as negative.
            Assert.Equal((long)pitTag, WaitForTag("WeePit"));
        }

        [Fact]
        public void J10_AnalyzerDataButtonSendsTheTypedTextInAWFrame()
        {
            ALMELIA.COManalyzer.GUI.Instance.Controls.Find("tbData", true)[0].Text = "weeid";

            ((Button)ALMELIA.COManalyzer.GUI.Instance.Controls.Find("btData", true)[0]).PerformClick();

            // The send gets a one-second pause. The dongle's log must then show the W frame with
            // two characters ahead of the typed text.
            Thread.Sleep(1000);
            Assert.Contains("<- #W|05weeid", File.ReadAllText(Path.Combine(dongle.Dir, "log")));
        }

        [Fact]
        public void J99_UnpluggedDongleIsNoLongerFound()
        {
            dongle.Run("stop", "--dir", dongle.Dir);

            // The fixture's Dispose runs stop again after this.
            Assert.False(new DAL.PitStop().DongleFind());
        }
    }
}
