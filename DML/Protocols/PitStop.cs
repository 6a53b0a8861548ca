using System;

namespace DalsaBex.DML.Protocols
{
    /// <summary>
    /// PitStop reader protocol: the answer the dongle layer is waiting for, and the CRC that
    /// guards a PIT-tag id (CRC-16/KERMIT over the id's 8 little-endian bytes).
    /// </summary>
    public static class PitStop
    {
        public enum eCMD { nop, broadcastPittag, cmd, missionResult, pageUserMP, pageUserCB, pageData, pageRAM, custom }

        public static ushort CalculateCRC(ulong id)
        {
            ushort crc = 0;
            foreach (byte b in BitConverter.GetBytes(id))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
            }
            return crc;
        }

        public static bool ValidateChecksum(ulong id, ushort crc)
        {
            return CalculateCRC(id) == crc;
        }
    }
}
