/*
 * Hashes a byte array by widening each byte to a uint for BaseFunctions.hash and narrowing the 32
 * result values back to bytes.
 */
using System;

namespace GostLib.Gost3411_94
{
    public class Client
    {
        public const int HashLengthInBytes = 32;

        public static byte[] Hash(byte[] data)
        {
            uint[] dataUints = new uint[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                dataUints[i] = data[i];
            }
            var hash = BaseFunctions.hash(dataUints);
            return Array.ConvertAll(hash, Convert.ToByte);
        }
    }
}
