/*
 * Converts between bytes and 32-bit words with the least significant byte first: bytes 01 02 03 04
 * become 0x04030201, and back again.
 */
namespace Utility
{
    public static class Numeric
    {
        public static uint[] BytesToUInts(byte[] bytes, int startIndex, int count)
        {
            // count is in bytes and must be a multiple of 4; the result holds count / 4 words.
            uint[] res = new uint[count / 4];
            for (int i = startIndex, j = 0; i < startIndex + count; i += 4, j++)
            {
                res[j] = bytes[i] + ((uint)bytes[i + 1] << 8) + ((uint)bytes[i + 2] << 16) + ((uint)bytes[i + 3] << 24);
            }
            return res;
        }

        public static byte[] IntsToBytes(uint[] ints, int startIndex, int count)
        {
            // Here count is in words, and each word gives four bytes.
            byte[] res = new byte[count * 4];
            for (int i = startIndex, j = 0; i < startIndex + count; i++, j++)
            {
                res[j * 4] = (byte)(ints[i] & 0xFF);
                res[j * 4 + 1] = (byte)((ints[i] >> 8) & 0xFF);
                res[j * 4 + 2] = (byte)((ints[i] >> 16) & 0xFF);
                res[j * 4 + 3] = (byte)(ints[i] >> 24);
            }
            return res;
        }
    }
}
