/*
 * Builds and parses the controller's text frames: a '#', a command letter, a '|', then optionally
 * a two-character checksum and the payload, ending in a line feed. The byte overload of Box turns
 * each byte into two characters through Serialize and hands the result to the char overload. For
 * incoming frames, UnBox pulls out the command and the characters after the pipe.
 * ExtractAndValidateChecksum then splits off and checks the leading checksum, and GetPittagID
 * turns 20 characters into an id and a checksum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DAL
{
    internal static class Protocol
    {
        public const char SoP = '#';
        public const char CMD_HeartBeat = 'H';
        public const char CMD_WeeTag = 'W';
        public const char CMD_PitTag = 'P';
        public const char CMD_Info = 'I';
        public const char Pipe = '|';
        public const char ERR_Char = '?';
        public const char ERR_2ndZero = 'Z';
        public const char ERR_Sync = 'S';
        public const char ERR_Uart = 'U';
        public const char ERR_CMD = 'C';
        public const char Concatenate = '\\';
        public const char EoP = '\n';                           // as per standards LF = '\n' == Newline

        internal static char[] Box(char cmd, char[] data = null)
        {
            string packet = string.Empty;

            char hiHalf;
            char lowHalf;

            // With no data, no checksum is added, so a heartbeat frame is just "#H|" plus a line
            // feed.
            packet += SoP;
            packet += cmd;
            packet += Pipe;
            if (data != null)
            {
                string str = new string(data);
                byte cs;
                // The int sum is cut to its low byte, XORed with 0xA5, then 0x5A is added with
                // wrap-around. For payload "A" (0x41): 0x41^0xA5 = 0xE4, and 0xE4+0x5A = 0x13E,
                // which becomes 0x3E.
                cs = (byte)(((byte)str.Sum(c => c) ^ 0XA5) +  0x5A);
                Serialize.serialize(cs, out hiHalf, out lowHalf);
                packet += hiHalf;
                packet += lowHalf;
                packet += new string(data);
            }
            packet += EoP;
            return packet.ToArray();
        }

        internal static char[] Box(char cmd, byte[] data)
        {
            string serData = string.Empty;
            char hiHalf;
            char lowHalf;
            foreach (var locdata in data)
            {
                Serialize.serialize(locdata, out hiHalf, out lowHalf);
                // Each byte becomes two characters, so the payload passed on is twice as long as
                // the byte array.
                serData += "" + hiHalf + lowHalf;
            }
            return Box(cmd, serData.ToArray());
        }

        private enum stateRX { STX, CMD, PIPE, DATA };

        /// <summary>
        /// Frame extractor, will extract the command and the data following the start char & pipe
        /// </summary>
        /// <param name="msg">Entire RX frame from controller</param>
        internal static void UnBox(char[] msg, out char cmd, out List<char> data)
        {
            data = new List<char>();
            cmd = '\0';
            if (msg.Length > 3)
            {
                char c;
                int i = 0;
                stateRX state = stateRX.STX;
                do
                {
                    c = msg[i];
                    // A '#' anywhere restarts command capture, even in the middle of data, but
                    // characters already added to data are kept.
                    if (c == SoP) { state = stateRX.CMD; }
                    else switch (state)
                    {
                        case stateRX.STX:
                            break;
                        case stateRX.CMD:
                            cmd = c;
                            state = stateRX.PIPE;
                            break;
                        case stateRX.PIPE:
                            // If the character after the command is not a pipe, no data is
                            // collected, though cmd keeps the captured letter.
                            if (c == Pipe) state = stateRX.DATA;
                            else state = stateRX.STX;
                            break;
                        case stateRX.DATA:
                            // Nothing filters the end character, so a trailing line feed in msg
                            // ends up in data.
                            data.Add(c);
                            break;
                        default:
                            state = stateRX.STX;
                            break;
                    }
                    i++;
                } while (i < msg.Length);
            }
        }
        internal static bool ExtractAndValidateChecksum(string msg, out string data)
        {           
            // Input shorter than two characters, or a non-hex prefix, makes Substring or
            // byte.Parse throw.
            string cs = msg.Substring(0, 2);
            byte deserializedCS = byte.Parse(cs, System.Globalization.NumberStyles.HexNumber);
            data = msg.Substring(2);
            byte expectedCS = (byte)(((byte)(data).Sum(c=>c) ^ 0XA5) + 0x5A);
            return (expectedCS == deserializedCS);
        }

        internal static void UnBox(string msg, out char cmd, out List<char> data)
        {
            UnBox(msg.ToArray(), out cmd, out data);
        }
        internal static void GetPittagID(List<char> letters, out ulong id, out ushort checksum)
        {
            id = 0;
            checksum = 0;
            List<byte> data = new List<byte>();
            char hiHalf = '\0', loHalf='\0';
            int i = 0, j = 0;
            Console.WriteLine("letters count = " + letters.Count);
            // Only exactly 20 characters are decoded; any other count leaves id and checksum at 0.
            if (letters.Count != 20) return;
            do
            {
                // Even steps store the high half and odd steps combine the pair into one byte, so
                // 20 characters give 10 bytes.
                if ((j++)%2==0)
                {
                    hiHalf = letters[i];
                }
                else
                {
                    loHalf = letters[i];
                    data.Add(Serialize.deserialize(hiHalf, loHalf));
                }

                 i++;
            } while (i < 20);
            // Bytes 0 to 7 form the id and bytes 8 and 9 the checksum, both in the machine's byte
            // order.
            id = BitConverter.ToUInt64(data.ToArray(), 0);
            checksum = BitConverter.ToUInt16(data.ToArray(), 8);
        }
    }
}
