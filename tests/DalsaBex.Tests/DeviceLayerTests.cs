/*
 * Tests of the device layer's serial framing, the PIT tag id parsing and the USB port search, plus
 * the iButton adapter's discovery. The USB test reads a plug-and-play list from a file named by
 * WMI_PNP_ENTITIES and puts that variable back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalsaBex.DAL;
using Xunit;

namespace DalsaBex.Tests
{
    public class DeviceLayerTests
    {
        [Fact]
        public void FramesAreBoxedWithAChecksumOnlyWhenTheyCarryData()
        {
            // A frame is '#', the command, '|', then the data and a newline. With data, two
            // characters (here '80') come ahead of the payload, and ExtractAndValidateChecksum
            // returns the payload only when they match it, so '80AC' fails.
            Assert.Equal("#H|\n", new string(Protocol.Box('H')));
            Assert.Equal("#W|80AB\n", new string(Protocol.Box('W', "AB".ToCharArray())));

            char cmd;
            List<char> data;
            Protocol.UnBox("#W|80AB", out cmd, out data);
            string payload;
            Assert.Equal('W', cmd);
            Assert.True(Protocol.ExtractAndValidateChecksum(new string(data.ToArray()), out payload));
            Assert.Equal("AB", payload);
            Assert.False(Protocol.ExtractAndValidateChecksum("80AC", out payload));
        }

        [Fact]
        public void PitTagFrameGivesTheIdAndItsCrc()
        {
            ulong id;
            ushort crc;
            // The test expects this frame to give the id below and a CRC that PitStop accepts for
            // that id.
            Protocol.GetPittagID("2A000000081F0A80D1C3".ToList(), out id, out crc);

            Assert.Equal(0x800A1F080000002AUL, id);
            Assert.True(DML.Protocols.PitStop.ValidateChecksum(id, crc));
        }

        [Fact]
        public void UsbFindsTheFtdiPortInThePlugAndPlayList()
        {
            string list = Path.GetTempFileName();
            string saved = Environment.GetEnvironmentVariable("WMI_PNP_ENTITIES");
            try
            {
                Environment.SetEnvironmentVariable("WMI_PNP_ENTITIES", list);
                // One entity per line, with the name and device id separated by a tab. Only the
                // second line's device id holds the searched text, so its COM7 is returned, and an
                // empty list finds nothing.
                File.WriteAllText(list, "Communications Port (COM1)\tACPI\\PNP0501\\0\nUSB Serial Port (COM7)\tFTDIBUS\\VID_0403+PID_6001+A1\\0000\n");
                Assert.Equal("COM7", USB.GetCOMPort("Name", "COM", "DeviceID", "VID_0403+PID_6001"));

                File.WriteAllText(list, string.Empty);
                Assert.False(USB.SearchPort("Name", "COM", "DeviceID", "VID_0403+PID_6001"));
            }
            finally
            {
                // Restored because the assembly's tests run one at a time and DongleFixture sets
                // this variable too.
                Environment.SetEnvironmentVariable("WMI_PNP_ENTITIES", saved);
                File.Delete(list);
            }
        }
    }
}

namespace DalsaBex.Tests
{
    public class iButtonAdapterTests
    {
        [Fact]
        public void AdapterIsFoundAndListsBothiButtons()
        {
            iButtonAdapter adapter = new iButtonAdapter();
            List<DML.Logger> ids;
            // Before the adapter is found, a broadcast lists nothing.
            DS9490.Instance_.InstanceNull();
            Assert.True(adapter.Broadcast(out ids));
            Assert.Empty(ids);

            Assert.True(adapter.DongleFind());
            Assert.True(adapter.Broadcast(out ids));

            // The containers are sorted before comparing, so the order in which the broadcast
            // lists the two iButtons does not matter.
            Assert.Equal(new[] { 21, 41 }, ids.Cast<DML.iButton>().Select(b => b.Container).OrderBy(c => c));
            Assert.Contains(ids, b => b.Model.Contains("21"));
            Assert.Equal(2, DS9490.Instance_.GetMemoryBanks().Count);
        }
    }
}
