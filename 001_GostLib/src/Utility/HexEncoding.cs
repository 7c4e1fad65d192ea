/*
 * Converts between bytes and hex text, two digits per byte. Parsing accepts either case and
 * ignores an odd final character, and the output is upper case with no separators.
 */
using System;

namespace Utility
{
    public static class HexEncoding
    {
        public static byte[] GetBytes(string hex)
        {
            byte[] res = new byte[hex.Length / 2];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return res;
        }

        public static string ToString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
