using LogParser.Utilities;

namespace LogParser.Domain
{
    public static class LogBlockFind
    {
        /// <summary>
        /// Returns the bytes between this block's header and the next block header or end of file,
        /// or null when the block is absent or empty.
        /// </summary>
        public static byte[] ExtractBlock(byte[] bytes, char blockCode)
        {
            int startIndex;
            uint length;
            BlockIndices(bytes, blockCode, out startIndex, out length);
            if (length > 0)
            {
                var logBytes = new byte[length];

                System.Array.Copy(bytes, startIndex, logBytes, 0, length);
                return logBytes;
            }
            return null;
        }

        private static void BlockIndices(byte[] bytes, char blockCode, out int startIndex, out uint length)
        {
            // look for FF 93 93 FF [B] followed by a space
            var marker = new byte[] { 0xFF, 0x93, 0x93, 0xFF, 0x00, 0x00, 0x00, 0x00 };
            marker[4] = System.Convert.ToByte('[');
            marker[5] = System.Convert.ToByte(blockCode);
            marker[6] = System.Convert.ToByte(']');
            marker[7] = System.Convert.ToByte(' ');

            // block ends at the next FF 93 93 FF [
            byte[] nextBlockStart = { 0xFF, 0x93, 0x93, 0xFF, 0x00 };
            nextBlockStart[4] = System.Convert.ToByte('[');

            startIndex = bytes.IndexOfArray(marker, 0);
            if (startIndex >= 0)
            {
                // get the first index after marker
                startIndex += marker.Length;

                // now run and find the next one; a header right after the marker means an empty block
                var endOfBlockIndex = bytes.IndexOfArray(nextBlockStart, (uint)startIndex);
                if (endOfBlockIndex < 0)
                {
                    // go to end of file
                    endOfBlockIndex = bytes.Length;
                }

                // For example, with the header at 10, the data starts at 18; a next header at 50
                // gives a length of 32.
                length = (uint)(endOfBlockIndex - startIndex);
            }
            else
            {
                length = 0;
            }
        }
    }
}
