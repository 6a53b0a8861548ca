// Stand-in for the 1-Wire API's device containers (com.dalsemi.onewire.container): the DS1921
// and DS1922 iButtons on the stand-in DS9490's bus, with only the members DS9490 calls. Each
// device keeps its register page; readDevice hands out a copy as the state buffer, the state
// setters write into that copy, and writeDevice commits it. The mission commands act on the
// device itself.
using System;
using System.Collections;
using com.dalsemi.onewire.adapter;

namespace com.dalsemi.onewire.container
{
    public class OneWireContainer
    {
        private long address;

        public OneWireContainer()
        {
        }

        internal OneWireContainer(long address)
        {
            this.address = address;
        }

        /// <summary>
        /// No memory banks are modelled.
        /// </summary>
        public IEnumerator MemoryBanks
        {
            get { return new ArrayList().GetEnumerator(); }
        }

        /// <summary>
        /// There is one bus, so only the address is kept.
        /// </summary>
        public void setupContainer(DSPortAdapter adapter, long address)
        {
            this.address = address;
        }

        /// <summary>
        /// The family code is the low byte.
        /// </summary>
        public long AddressAsLong
        {
            get { return address; }
        }

        /// <summary>
        /// The 8 address bytes, family code first.
        /// </summary>
        public byte[] Address
        {
            get { return BitConverter.GetBytes(address); }
        }

        internal static byte bcd(int value)
        {
            return (byte)(value / 10 * 16 + value % 10);
        }

        /// <summary>
        /// Rounded, and held to 0-255.
        /// </summary>
        internal static byte toByte(double value)
        {
            return (byte)Math.Max(0, Math.Min(255, Math.Round(value)));
        }

        internal static void setBits(byte[] registers, int index, int mask, bool on)
        {
            if (on) registers[index] |= (byte)mask;
            else registers[index] &= (byte)~mask;
        }

        /// <summary>
        /// BCD seconds, minutes, hours, [weekday 1-7,] date, month, year of the century.
        /// </summary>
        internal static void putClock(byte[] registers, DateTime time, bool weekday)
        {
            int i = 0;
            registers[i++] = bcd(time.Second);
            registers[i++] = bcd(time.Minute);
            registers[i++] = bcd(time.Hour);
            if (weekday) registers[i++] = bcd((int)time.DayOfWeek + 1);
            registers[i++] = bcd(time.Day);
            registers[i++] = bcd(time.Month);
            registers[i++] = bcd(time.Year % 100);
        }

        internal static DateTime fromMilliseconds(long time)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(time);
        }
    }

    /// <summary>
    /// DS1921 Thermochron (family 0x21). Register page 0x200-0x21F, index = register - 0x200:
    /// 0x00-0x06 clock (see putClock), 0x07-0x0A clock alarm seconds, minutes, hours, weekday
    /// (BCD, bit 7 = ignored), 0x0B/0x0C low/high temperature alarm ((T + 40) * 2), 0x0D sample
    /// rate in minutes, 0x0E control (bit 7 clock stopped, bit 3 rollover), 0x12-0x13 start delay
    /// in minutes, 0x14 status (bit 6 memory cleared, bit 5 mission in progress). writeDevice
    /// commits 0x00-0x13; the status belongs to the device.
    /// </summary>
    public class OneWireContainer21 : OneWireContainer
    {
        private const int Status = 0x14;
        private const int MissionInProgress = 0x20;
        private const int MemoryCleared = 0x40;

        private readonly byte[] registers = new byte[32];

        internal OneWireContainer21(long address) : base(address)
        {
        }

        /// <summary>
        /// Ignored while a mission runs.
        /// </summary>
        public void clearMemory()
        {
            if ((registers[Status] & MissionInProgress) == 0) registers[Status] = MemoryCleared;
        }

        public byte[] readDevice()
        {
            return (byte[])registers.Clone();
        }

        public void writeDevice(byte[] state)
        {
            Array.Copy(state, registers, Status);
        }

        public void setFlag(int register, byte bitMask, bool flagValue, byte[] state)
        {
            setBits(state, register - 0x200, bitMask, flagValue);
        }

        /// <summary>
        /// Type 2 is the high alarm, any other the low one.
        /// </summary>
        public void setTemperatureAlarm(int alarmType, double alarmValue, byte[] state)
        {
            state[alarmType == 2 ? 0x0C : 0x0B] = toByte((alarmValue + 40) * 2);
        }

        /// <summary>
        /// Bits 3 to 0 of the frequency code ignore seconds, minutes, hours and weekday: 0x1F
        /// every second, 0x17 every minute, 0x13 every hour, 0x11 every day, 0x10 (or 0) weekly.
        /// </summary>
        public void setClockAlarm(int hours, int minutes, int seconds, int day, int alarmFrequency, byte[] state)
        {
            state[0x07] = (byte)(bcd(seconds) | ((alarmFrequency & 8) != 0 ? 0x80 : 0));
            state[0x08] = (byte)(bcd(minutes) | ((alarmFrequency & 4) != 0 ? 0x80 : 0));
            state[0x09] = (byte)(bcd(hours) | ((alarmFrequency & 2) != 0 ? 0x80 : 0));
            state[0x0A] = (byte)(bcd(day) | ((alarmFrequency & 1) != 0 ? 0x80 : 0));
        }

        /// <summary>
        /// time in milliseconds since 1970 (UTC).
        /// </summary>
        public void setClock(long time, byte[] state)
        {
            putClock(state, fromMilliseconds(time), true);
        }

        public void setMissionStartDelay(int delay, byte[] state)
        {
            state[0x12] = (byte)delay;
            state[0x13] = (byte)(delay >> 8);
        }

        public void setClockRunEnable(bool runEnable, byte[] state)
        {
            setBits(state, 0x0E, 0x80, !runEnable);
        }

        /// <summary>
        /// Starts a mission sampling every sampleRate minutes (1-255).
        /// </summary>
        public void enableMission(int sampleRate)
        {
            if ((registers[Status] & MissionInProgress) != 0) throw new OneWireException("Mission in progress");
            if (sampleRate < 1 || sampleRate > 255) throw new OneWireException("Sample rate out of range");
            registers[0x0D] = (byte)sampleRate;
            registers[Status] = MissionInProgress;
        }

        public void disableMission()
        {
            registers[Status] &= unchecked((byte)~MissionInProgress);
        }
    }

    /// <summary>
    /// DS1922 Thermochron (family 0x41). Register page 0x200-0x23F, index = register - 0x200:
    /// 0x00-0x05 clock (see putClock, no weekday), 0x06-0x07 sample rate, 0x08/0x09 temperature
    /// low/high alarm ((T + 41) * 2), 0x0A/0x0B data low/high alarm (value * 2), 0x10/0x11
    /// temperature/data alarm enable (bit 0 low, bit 1 high), 0x12 clock control (bit 0 clock
    /// running, bit 1 sample rate in seconds), 0x13 mission control (bits 0/1 temperature/data
    /// logging, bits 2/3 their fine resolution, bit 4 rollover, bit 5 start upon temperature
    /// alarm), 0x15 status (bit 3 memory cleared, bit 1 mission in progress), 0x16-0x18 start
    /// delay in minutes. Channel 0 is temperature, channel 1 data (humidity on a DS1923).
    /// writeDevice commits 0x00-0x14; the status belongs to the device.
    /// </summary>
    public class OneWireContainer41 : OneWireContainer
    {
        private const int Status = 0x15;
        private const int MissionInProgress = 0x02;
        private const int MemoryCleared = 0x08;

        private readonly byte[] registers = new byte[64];

        internal OneWireContainer41(long address) : base(address)
        {
        }

        public bool MissionRunning
        {
            get { return (registers[Status] & MissionInProgress) != 0; }
        }

        public void stopMission()
        {
            registers[Status] &= unchecked((byte)~MissionInProgress);
        }

        /// <summary>
        /// Ignored while a mission runs.
        /// </summary>
        public void clearMemory()
        {
            if (!MissionRunning) registers[Status] = MemoryCleared;
        }

        public byte[] readDevice()
        {
            return (byte[])registers.Clone();
        }

        public void writeDevice(byte[] state)
        {
            Array.Copy(state, registers, Status);
        }

        /// <summary>
        /// time in milliseconds since 1970 (UTC).
        /// </summary>
        public void setClock(long time, byte[] state)
        {
            putClock(state, fromMilliseconds(time), false);
        }

        /// <summary>
        /// The coarse (8-bit) and the fine (16-bit) logging resolution of the channel.
        /// </summary>
        public double[] getMissionResolutions(int channel)
        {
            return channel == 0 ? new double[] { 0.5, 0.0625 } : new double[] { 0.6, 0.04 };
        }

        public void setMissionResolution(int channel, double resolution)
        {
            setBits(registers, 0x13, channel == 0 ? 0x04 : 0x08, resolution == getMissionResolutions(channel)[1]);
        }

        /// <summary>
        /// Type 0 is the low alarm, 1 the high one.
        /// </summary>
        public void setMissionAlarm(int channel, int alarmType, double threshold)
        {
            registers[0x08 + 2 * channel + alarmType] = toByte(channel == 0 ? (threshold + 41) * 2 : threshold * 2);
        }

        public void setMissionAlarmEnable(int channel, int alarmType, bool enable)
        {
            setBits(registers, 0x10 + channel, alarmType == 1 ? 0x02 : 0x01, enable);
        }

        public void setStartUponTemperatureAlarmEnable(bool enable)
        {
            setBits(registers, 0x13, 0x20, enable);
        }

        /// <summary>
        /// Starts a mission sampling every sampleRate seconds (1-16383) after startDelay minutes.
        /// </summary>
        public void startNewMission(int sampleRate, int missionStartDelay, bool rolloverEnabled, bool syncClock, bool[] channelEnabled)
        {
            if (MissionRunning) throw new OneWireException("Mission in progress");
            if (sampleRate < 1 || sampleRate > 16383) throw new OneWireException("Sample rate out of range");
            if (syncClock) putClock(registers, DateTime.UtcNow, false);
            registers[0x06] = (byte)sampleRate;
            registers[0x07] = (byte)(sampleRate >> 8);
            registers[0x12] = 0x03;
            setBits(registers, 0x13, 0x01, channelEnabled[0]);
            setBits(registers, 0x13, 0x02, channelEnabled[1]);
            setBits(registers, 0x13, 0x10, rolloverEnabled);
            registers[0x16] = (byte)missionStartDelay;
            registers[0x17] = (byte)(missionStartDelay >> 8);
            registers[0x18] = (byte)(missionStartDelay >> 16);
            registers[Status] = MissionInProgress;
        }
    }
}
