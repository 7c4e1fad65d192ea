/*
 * Reads and writes substitution tables as hexadecimal text, one row per line with the numbers
 * separated by spaces. It also holds the table that the hash step passes to the Gost28147_89
 * cipher.
 */
using System;
using System.Linq;
using System.Text;

namespace Utility
{
    public static class SBlocks
    {
        public static uint[][] Parse(string text)
        {
            // Splitting on both \r and \n with empty entries dropped treats \r\n, \n and blank
            // lines alike; rows may differ in length.
            var lines = text.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            uint[][] result = new uint[lines.Length][];
            for (int i = 0; i < lines.Length; i++)
            {
                string[] splittedNums = lines[i].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                result[i] = new uint[splittedNums.Length];
                for (int j = 0; j < splittedNums.Length; j++)
                {
                    result[i][j] = uint.Parse(splittedNums[j], System.Globalization.NumberStyles.HexNumber);
                }
            }
            return result;
        }

        public static string ToString(uint[][] nums)
        {
            StringBuilder result = new StringBuilder();
            // Writes exactly 8 rows of 16 entries, so the table must be at least that large; the
            // entries are uppercase hex without leading zeros, which Parse reads back.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    result.Append(nums[i][j].ToString("X"));
                    if (j != 15) result.Append(" ");
                }
                result.Append("\n");
            }
            return result.ToString();
        }

        /// <summary>
        /// Eight rows of 16 values, passed as SBlocks.Hash to the cipher by the hash step function
        /// f.
        /// </summary>
        public static uint[][] Hash = new uint[][] {
            new uint[16]{ 4, 10,  9,  2, 13,  8,  0, 14,  6, 11,  1, 12,  7, 15,  5,  3},
			new uint[16]{14, 11,  4, 12,  6, 13, 15, 10,  2,  3,  8,  1,  0,  7,  5,  9},
			new uint[16]{ 5,  8,  1, 13, 10,  3,  4,  2, 14, 15, 12,  7,  6,  0,  9, 11},
			new uint[16]{ 7, 13, 10,  1,  0,  8,  9, 15, 14,  4,  6, 12, 11,  2,  5,  3},
			new uint[16]{ 6, 12,  7,  1,  5, 15, 13,  8,  4, 10,  9, 14,  0,  3, 11,  2},
			new uint[16]{ 4, 11, 10,  0,  7,  2,  1, 13,  3,  6,  8,  5,  9, 12, 15, 14},
			new uint[16]{13, 11,  4,  1,  3, 15,  5,  9,  0, 10, 14,  7,  6,  8,  2, 12},
			new uint[16]{ 1, 15, 13,  0,  5,  7, 10,  4,  9,  2,  3, 14,  6, 11,  8, 12},
		};
    }
}
