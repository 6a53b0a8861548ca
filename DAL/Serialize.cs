namespace DalsaBex.DAL
{
    /// <summary>
    /// A byte as two hex characters, as the PitStop frames carry checksums and data.
    /// </summary>
    public static class Serialize
    {
        private const string Hex = "0123456789ABCDEF";

        public static void serialize(byte value, out char hiHalf, out char lowHalf)
        {
            hiHalf = Hex[value >> 4];
            lowHalf = Hex[value & 0x0F];
        }

        /// <summary>
        /// Reads upper or lower case hex digits.
        /// </summary>
        public static byte deserialize(char hiHalf, char lowHalf)
        {
            return System.Convert.ToByte(new string(new[] { hiHalf, lowHalf }), 16);
        }
    }
}
