// Stand-in for a tag in the field of the USB-serial "PitStop" RFID dongle: a WeeTag (WeePit
// "xpDEV-C", Nautical lake "NAUTICAL", ...) with its PIT id, state, parameter and calibration
// pages, and the samples it records. It answers the text of one host W frame (see Program.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PitStopDongle
{
    public class Tag
    {
        public const int FlashPages = 0x100;
        // The firmware's channel order; deep-dive models store pressure before temperature.
        private static readonly string[] Order = { "apds9250_red", "apds9250_green", "apds9250_blue", "apds9250_ir", "apds9250_als", "si7051", "ms5803_pres", "ntc33k" };
        private static readonly string[] DeepOrder = { "apds9250_red", "apds9250_green", "apds9250_blue", "apds9250_ir", "apds9250_als", "ms5803_pres", "si7051", "ntc33k" };

        public string Model;
        public ulong PitId;
        public char State = 'N';
        public long InitStamp, LaunchStamp, StopStamp;
        public List<string> Parameters = new List<string>();  // "~name[:param]" in receive order
        public List<string> Calibration = new List<string>(); // "~name:param", one per name
        private int gain;
        private bool launched; // sampling began since the last new or start
        private int downloadRows = -1; // rows as at the last dwnld_m, while a download goes on

        public Tag(string model, ulong pitId)
        {
            Model = model;
            PitId = pitId;
        }

        public static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }
        public string ParameterPage { get { return string.Concat(Parameters); } }
        public string CalibrationPage { get { return string.Concat(Calibration); } }

        /// <summary>Once its clock reaches the launch stamp, a READY tag starts sampling.</summary>
        public void Tick()
        {
            if (State != 'P' || Now < LaunchStamp) return;
            State = 'R';
            launched = true;
        }

        /// <summary>The channels the parameter page enables, in firmware order, and the sample period.</summary>
        public List<string> Channels(out int rate)
        {
            var rates = new Dictionary<string, int>();
            int current = 0;
            foreach (string token in Parameters)
            {
                string name = Name(token.Substring(1));
                if (name == "samplerate") current = Hex(Param(token));
                else if (Order.Contains(name)) rates[name] = current;
            }
            var channels = (Model == "NAUTICAL" ? DeepOrder : Order).Where(c => rates.ContainsKey(c) && rates[c] > 0).ToList();
            rate = channels.Count > 0 ? rates[channels[0]] : 0;
            return channels;
        }

        /// <summary>Rows recorded so far (one sample per channel each), from the launch until now or the stop.</summary>
        public int Rows()
        {
            int rate;
            var channels = Channels(out rate);
            if (channels.Count == 0 || !launched) return 0;
            long end = State == 'S' ? StopStamp : Now;
            if (end < LaunchStamp) return 0;
            return (int)Math.Min((end - LaunchStamp) / rate + 1, FlashPages * 256 / channels.Count);
        }

        public int MeasureCount()
        {
            int rate;
            return Rows() * Channels(out rate).Count;
        }

        /// <summary>The recorded stream: the rows one after the other, each interleaving the channels.</summary>
        public ushort[] Samples(int rows = -1)
        {
            int rate;
            var channels = Channels(out rate);
            if (rows < 0) rows = Rows();
            var samples = new ushort[rows * channels.Count];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < channels.Count; c++)
                    samples[r * channels.Count + c] = Value(channels[c], LaunchStamp + (long)r * rate);
            return samples;
        }

        /// <summary>A sensor's raw counts at a Unix time: temperature and light follow the day, pressure stays near a constant.</summary>
        public static ushort Value(string channel, long time)
        {
            double day = (time % 86400) / 86400.0;
            double sun = Math.Max(0, -Math.Cos(2 * Math.PI * day));
            double wobble = Math.Sin(2 * Math.PI * time / 60.0);
            switch (channel)
            {
                case "si7051":
                case "ntc33k": return (ushort)(20000 + 3000 * Math.Sin(2 * Math.PI * (day - 0.375)) + 100 * wobble);
                case "ms5803_pres": return (ushort)(30000 + 400 * Math.Sin(2 * Math.PI * time / 3600.0) + 20 * wobble);
                case "apds9250_red": return (ushort)(100 + 20000 * sun + 30 * wobble);
                case "apds9250_green": return (ushort)(100 + 24000 * sun + 30 * wobble);
                case "apds9250_blue": return (ushort)(100 + 16000 * sun + 30 * wobble);
                case "apds9250_ir": return (ushort)(100 + 12000 * sun + 30 * wobble);
                case "apds9250_als": return (ushort)(100 + 30000 * sun + 30 * wobble);
                default: return 0;
            }
        }

        /// <summary>The A answer: model code, state letter, init stamp and measure count.</summary>
        public string Status()
        {
            return string.Format("A~{0}~{1}~{2:X}~{3:X}", Model, State, InitStamp, MeasureCount());
        }

        /// <summary>
        /// Runs every token of one W command, then gives the answer bodies (type letter and body,
        /// without checksum): one A, M or T answer, or the 32 parts of a page; none for "empty".
        /// </summary>
        public List<string> Handle(string text)
        {
            var tokens = text.Split('~').Where(t => t != "").ToList();
            // A download reads the samples recorded up to its dwnld_m, as the host counts them
            // from there, even if a flash page fills meanwhile.
            if (!tokens.All(t => t.StartsWith("dwnld_"))) downloadRows = -1;
            char kind = 'A';
            int page = 0;
            var realtime = new StringBuilder();
            foreach (string token in tokens)
            {
                string name = Name(token), param = Param(token);
                switch (name)
                {
                    case "new": Parameters.Clear(); InitStamp = LaunchStamp = StopStamp = 0; launched = false; State = 'C'; break;
                    case "start": if (LaunchStamp == 0) LaunchStamp = Now; launched = false; State = 'P'; break;
                    case "stop": if (State != 'S') StopStamp = Now; State = 'S'; break;
                    case "clear": Calibration.Clear(); break;
                    case "save":
                        string id = Calibration.FirstOrDefault(c => Name(c.Substring(1)) == "pittag_id");
                        ulong pitId;
                        if (id != null && ulong.TryParse(Param(id), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out pitId)) PitId = pitId;
                        break;
                    case "weeid":
                    case "empty": break;
                    case "dwnld_m": kind = 'M'; downloadRows = Rows(); break;
                    case "dwnld_p": kind = 'P'; page = Hex(param); break;
                    case "dwnld_c": kind = 'C'; page = Hex(param); break;
                    case "dwnld_f": kind = 'F'; page = Hex(param); break;
                    case "dwnld_r": kind = 'R'; break;
                    default:
                        if (name.StartsWith("rt_"))
                        {
                            if (kind == 'A') kind = 'T';
                            if (name == "rt_apds9250_gain" && param != "") gain = Hex(param);
                            realtime.AppendFormat("~{0}:{1:X4}", name, RealTime(name));
                        }
                        else if (name.StartsWith("calib_") || name.StartsWith("pittag_"))
                        {
                            Calibration.RemoveAll(c => Name(c.Substring(1)) == name);
                            Calibration.Add("~" + token);
                        }
                        else
                        {
                            if (name == "initstamp") InitStamp = Hex(param);
                            if (name == "launchstamp") LaunchStamp = Hex(param);
                            Parameters.Add("~" + token);
                        }
                        break;
                }
            }

            var answers = new List<string>();
            if (tokens.Count > 0 && tokens.All(t => t == "empty")) return answers;
            switch (kind)
            {
                case 'A': answers.Add(Status()); break;
                case 'T': answers.Add("T" + realtime); break;
                // A stopped tag has written its RAM page to flash: its last flash page may be partial.
                case 'M': answers.Add(string.Format("M~{0:X}~{1:X}~{2:X}~{3:X}~0", FlashPages, (MeasureCount() + (State == 'S' ? 255 : 0)) / 256, State == 'S' ? StopStamp : 0, LaunchStamp)); break;
                case 'P': answers.AddRange(UserPage('P', ParameterPage, page)); break;
                case 'C': answers.AddRange(UserPage('C', CalibrationPage, page)); break;
                case 'F':
                case 'R':
                    ushort[] all = Samples(downloadRows);
                    int first = kind == 'F' ? page * 256 : all.Length / 256 * 256;
                    var samples = Enumerable.Range(first, 256).Select(i => i < all.Length && (kind == 'R' || State == 'S' || i < all.Length / 256 * 256) ? all[i] : (ushort)0xFFFF).ToArray();
                    for (int part = 0; part < 32; part++)
                        answers.Add((kind == 'F' ? string.Format("F{0:X4}", (page << 5 | part) & 0xFFFF) : string.Format("R{0:X2}", part)) + Groups(samples, part * 8));
                    break;
            }
            return answers;
        }

        private int RealTime(string name)
        {
            if (name == "rt_apds9250_gain") return gain;
            if (name == "rt_ms5803") return Value("ms5803_pres", Now);
            return Value(name.Substring(3), Now);
        }

        /// <summary>A 512-byte user page as 32 parts: page count, part index, 16 bytes with each group of 4 reversed.</summary>
        private static IEnumerable<string> UserPage(char type, string text, int index)
        {
            for (int part = 0; part < 32; part++)
            {
                var sb = new StringBuilder();
                sb.AppendFormat("{0}{1:X2}{2:X2}", type, text.Length / 512 + 1, part);
                for (int i = 0; i < 16; i++)
                {
                    int at = index * 512 + part * 16 + (i / 4 * 4) + 3 - i % 4;
                    sb.AppendFormat("{0:X2}", at < text.Length ? (byte)text[at] : 0xFF);
                }
                yield return sb.ToString();
            }
        }

        /// <summary>8 samples as 4 groups; samples x0, x1 go out as lo(x1) hi(x1) lo(x0) hi(x0).</summary>
        private static string Groups(ushort[] samples, int at)
        {
            var sb = new StringBuilder();
            for (int i = at; i < at + 8; i += 2)
                sb.AppendFormat("{0:X2}{1:X2}{2:X2}{3:X2}", samples[i + 1] & 0xFF, samples[i + 1] >> 8, samples[i] & 0xFF, samples[i] >> 8);
            return sb.ToString();
        }

        private static string Name(string token) { int i = token.IndexOf(':'); return i < 0 ? token : token.Substring(0, i); }
        private static string Param(string token) { int i = token.IndexOf(':'); return i < 0 ? "" : token.Substring(i + 1); }

        private static int Hex(string s)
        {
            int value;
            return int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
