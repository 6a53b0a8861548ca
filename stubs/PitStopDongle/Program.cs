// Stand-in for the USB-serial "PitStop" RFID dongle and the tags in its field. It speaks the
// dongle's side of the wire protocol on its standard input and output; the start script puts it
// behind a pseudo-terminal. Usage:
//   mono PitStopDongle.exe [--dir DIR] MODEL[=HEXID]...
// DIR/field holds the index of the tag in the field, or "none"; the program writes DIR/tags.txt
// and DIR/samples-<index>.txt so that tests and people can see what the tags hold.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace PitStopDongle
{
    public static class Program
    {
        private static readonly object sync = new object();
        private static readonly List<Tag> tags = new List<Tag>();
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly List<Tuple<long, long, string>> outbox = new List<Tuple<long, long, string>>(); // due ms, order, frame
        private static long sent;
        private static Stream output;
        private static string dir = "/tmp/pitstop";
        private static int field = 0;              // index of the tag in the field, -1 for none
        private static bool pitMode;               // streaming P frames (after #P|, until a #W|)
        private static long lastHeard, lastPit;    // ms
        private static long lastCommand, lastBeacon; // ms: the last #W| frame, the last status beacon
        private static int addressed = -1;         // the tag that answered the last #W| frame

        public static int Main(string[] args)
        {
            var models = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--dir" && i + 1 < args.Length) dir = args[++i];
                else models.Add(args[i]);
            }
            if (models.Count == 0) models.AddRange(new[] { "xpDEV-C", "NAUTICAL" });
            foreach (string model in models)
            {
                string[] parts = model.Split('=');
                ulong id = parts.Length > 1 ? ulong.Parse(parts[1], NumberStyles.HexNumber) : 0x800A1F0800000101UL + (ulong)tags.Count;
                tags.Add(new Tag(parts[0], id));
            }
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "field"), "0\n");
            Log("tags: " + string.Join(" ", tags.Select(t => t.Model + "=" + t.PitId.ToString("X16"))));

            output = Console.OpenStandardOutput();
            new Thread(Sender) { IsBackground = true, Name = "sender" }.Start();
            new Thread(Ticker) { IsBackground = true, Name = "ticker" }.Start();

            Stream input = Console.OpenStandardInput();
            var frame = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '#') frame.Clear();
                if (b == '\n')
                {
                    if (frame.Length > 0) Receive(frame.ToString());
                    frame.Clear();
                }
                else frame.Append((char)b);
            }
            Log("end of input");
            return 0;
        }

        private static void Receive(string frame)
        {
            if (frame != "#H|") Log("<- " + frame);
            if (frame.Length < 3 || frame[0] != '#' || frame[2] != '|') return;
            char cmd = frame[1];
            string data = frame.Substring(3);
            lock (sync)
            {
                lastHeard = clock.ElapsedMilliseconds;
                Send("#H|RFID\n", 10);
                if (cmd == 'I') Send("#I|Company:DalsaBex stand-in~Version:1.0~Date:2019-01-23\n", 15);
                if (cmd == 'P')
                {
                    pitMode = true;
                    lastPit = Math.Max(lastPit, lastHeard - 120); // the stream goes on behind the ack
                }
                if (cmd != 'W') return;
                pitMode = false;
                lastCommand = lastHeard;
                if (data.Length < 2 || data.Substring(0, 2) != Checksum(data.Substring(2)))
                {
                    Send("?C", 15);
                    return;
                }
                if (field < 0) return;
                List<string> answers = tags[field].Handle(data.Substring(2));
                addressed = field;
                for (int i = 0; i < answers.Count; i++)
                    Send("#W|" + Checksum(answers[i]) + answers[i] + "\n", 150 + 15 * i);
                Save();
            }
        }

        /// <summary>The frame checksum: ((sum of the char codes) ^ 0xA5) + 0x5A, one byte, as 2 hex.</summary>
        public static string Checksum(string data)
        {
            return ((((data.Sum(c => c) & 0xFF) ^ 0xA5) + 0x5A) & 0xFF).ToString("X2");
        }

        /// <summary>CRC-16/KERMIT (0x8408 reflected, init 0) over the id's 8 little-endian bytes.</summary>
        public static ushort Crc(ulong id)
        {
            int crc = 0;
            for (int i = 0; i < 8; i++)
            {
                crc ^= (int)(id >> (8 * i)) & 0xFF;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1;
            }
            return (ushort)crc;
        }

        private static string PitFrame(ulong id)
        {
            byte[] bytes = BitConverter.GetBytes(id).Concat(BitConverter.GetBytes(Crc(id))).ToArray();
            return "#P|" + string.Concat(bytes.Select(x => x.ToString("X2"))) + "\n";
        }

        private static void Send(string frame, int delayMs)
        {
            lock (outbox)
            {
                outbox.Add(Tuple.Create(clock.ElapsedMilliseconds + delayMs, sent++, frame));
                Monitor.Pulse(outbox);
            }
        }

        /// <summary>Writes the queued frames when due, earliest first, a few ms apart.</summary>
        private static void Sender()
        {
            while (true)
            {
                Tuple<long, long, string> next;
                lock (outbox)
                {
                    while (true)
                    {
                        next = outbox.OrderBy(f => f.Item1).ThenBy(f => f.Item2).FirstOrDefault();
                        long wait = next == null ? Timeout.Infinite : next.Item1 - clock.ElapsedMilliseconds;
                        if (next != null && wait <= 0) break;
                        Monitor.Wait(outbox, (int)wait);
                    }
                    outbox.Remove(next);
                }
                byte[] bytes = next.Item3.Select(c => (byte)c).ToArray();
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
                if (next.Item3.StartsWith("#W|") || next.Item3.StartsWith("#I|")) Log("-> " + next.Item3.TrimEnd('\n'));
                Thread.Sleep(3);
            }
        }

        /// <summary>
        /// Every 50 ms: READY tags reaching their launch time start sampling; in PIT mode the tag in
        /// the field sends its PIT frame every 150 ms (for at most 20 s after the host was last
        /// heard or the tag came in, so that a closed port does not fill up), in WeeTag mode its
        /// status every second (for at most 10 minutes). Every 200 ms: re-read
        /// the field file and rewrite the state files.
        /// </summary>
        private static void Ticker()
        {
            string fieldFile = Path.Combine(dir, "field");
            long fieldSince = 0;
            for (int n = 0; ; n++)
            {
                lock (sync)
                {
                    foreach (Tag tag in tags) tag.Tick();
                    long now = clock.ElapsedMilliseconds;
                    if (pitMode && field >= 0 && now - lastPit >= 150 && now - Math.Max(lastHeard, fieldSince) < 20000)
                    {
                        Send(PitFrame(tags[field].PitId), 0);
                        lastPit = now;
                    }
                    // In WeeTag mode the tag that answered sends its status every second while the
                    // host sends nothing, which keeps it held by the host; a tag that came into the
                    // field since is silent until the host addresses it.
                    if (!pitMode && field >= 0 && field == addressed && now - lastCommand >= 1000 && now - lastBeacon >= 1000 && now - lastHeard < 600000)
                    {
                        string status = tags[field].Status();
                        Send("#W|" + Checksum(status) + status + "\n", 0);
                        lastBeacon = now;
                    }
                    if (n % 4 == 0)
                    {
                        int index = ReadField(fieldFile);
                        if (index != field)
                        {
                            Log("field: " + (index < 0 ? "none" : index.ToString()));
                            fieldSince = now;
                            field = index;
                        }
                        Save();
                    }
                }
                Thread.Sleep(50);
            }
        }

        private static int ReadField(string file)
        {
            int index;
            try
            {
                if (int.TryParse(File.ReadAllText(file).Trim(), out index) && index >= 0 && index < tags.Count) return index;
            }
            catch (IOException) { return field; }
            return -1;
        }

        private static readonly Dictionary<int, string> saved = new Dictionary<int, string>();

        /// <summary>Rewrites tags.txt and a tag's samples file when what they show has changed.</summary>
        private static void Save()
        {
            bool changed = false;
            for (int i = 0; i < tags.Count; i++)
            {
                Tag tag = tags[i];
                string line = string.Join("\t", i, tag.Model, tag.PitId.ToString("X16"), tag.State, tag.MeasureCount(), tag.ParameterPage, tag.CalibrationPage);
                string old;
                if (saved.TryGetValue(i, out old) && old == line) continue;
                saved[i] = line;
                changed = true;
                int rate;
                List<string> channels = tag.Channels(out rate);
                ushort[] samples = tag.Samples();
                var text = new StringBuilder();
                for (int c = 0; c < channels.Count; c++)
                {
                    text.Append(channels[c]);
                    for (int s = c; s < samples.Length; s += channels.Count) text.Append('\t').Append(samples[s]);
                    text.Append('\n');
                }
                Write("samples-" + i + ".txt", text.ToString());
            }
            if (changed) Write("tags.txt", string.Concat(saved.OrderBy(s => s.Key).Select(s => s.Value + "\n")));
        }

        private static void Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path + ".tmp", text);
            if (File.Exists(path)) File.Replace(path + ".tmp", path, null);
            else File.Move(path + ".tmp", path);
        }

        private static void Log(string text)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }
    }
}
