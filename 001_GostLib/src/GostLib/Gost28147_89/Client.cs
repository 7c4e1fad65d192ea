/*
 * Encrypts and decrypts with a 32-round Feistel block cipher on 64-bit blocks, using a 256-bit key
 * and eight 4-bit substitution rows. The uint overload of CryptECB runs the rounds. The byte
 * overload pads the data with zeros and converts it to words. CryptOFB and CryptCBC call the byte
 * overload once per 8-byte block. Key and SBlock are read on every call, so changing them between
 * calls changes the cipher.
 */
using Utility;

namespace GostLib.Gost28147_89
{
    public class Client
    {
        public enum CryptDirection { Encrypt, Decrypt }

        public Client(byte[] key, uint[][] sBlock)
        {
            Key = key;
            SBlock = sBlock;
        }

        /// <summary>
        /// 32 bytes, read as the words K0..K7 (little-endian).
        /// </summary>
        public byte[] Key { get; set; }

        /// <summary>
        /// Row i replaces the i-th 4-bit nibble, counting from the least significant.
        /// </summary>
        public uint[][] SBlock { get; set; }

        /// <summary>
        /// Round function: each of the eight nibbles of x goes through its own SBlock row, and the
        /// result is rotated left by 11 bits.
        /// </summary>
        private uint F(uint x)
        {
            uint res = 0;
            for (int i = 0; i < 8; i++)
            {
                res |= SBlock[i][(x >> (4 * i)) & 0xF] << (4 * i);
            }
            return (res << 11) | (res >> 21);
        }

        // Each two words are one 64-bit block, the first word N1.
        public uint[] CryptECB(uint[] words, CryptDirection direction)
        {
            uint[] key = Numeric.BytesToUInts(Key, 0, Key.Length);
            uint[] res = new uint[words.Length];
            // Each pass reads words[i + 1], so the array length must be even.
            for (int i = 0; i < words.Length; i += 2)
            {
                uint n1 = words[i], n2 = words[i + 1];
                for (int j = 0; j < 32; j++)
                {
                    // Encrypt: K0..K7 three times, then K7..K0; decrypt: K0..K7, then K7..K0 three times.
                    int k = direction == CryptDirection.Encrypt ? (j < 24 ? j % 8 : 31 - j) : (j < 8 ? j : 7 - j % 8);
                    uint temp = n1;
                    n1 = n2 ^ F(n1 + key[k]);
                    n2 = temp;
                }
                // The last round does not swap the halves.
                res[i] = n2;
                res[i + 1] = n1;
            }
            return res;
        }

        public byte[] CryptECB(byte[] data, CryptDirection direction)
        {
            // A 17-byte input becomes 24 bytes, so the output can be longer than data.
            byte[] padded = PadToBlocks(data);
            uint[] words = CryptECB(Numeric.BytesToUInts(padded, 0, padded.Length), direction);
            return Numeric.IntsToBytes(words, 0, words.Length);
        }

        public byte[] CryptOFB(byte[] data, byte[] initVector)
        {
            byte[] res = new byte[data.Length];
            byte[] gamma = initVector;
            for (int i = 0; i < data.Length; i++)
            {
                // At i = 0 the first gamma is the encrypted init vector, and each later block
                // encrypts the previous gamma. No padding is applied, so the output has data's
                // length and the same call decrypts.
                if (i % 8 == 0) gamma = CryptECB(gamma, CryptDirection.Encrypt);
                res[i] = (byte)(data[i] ^ gamma[i % 8]);
            }
            return res;
        }

        public byte[] CryptCBC(byte[] data, byte[] initVector, CryptDirection direction)
        {
            byte[] padded = PadToBlocks(data);
            byte[] res = new byte[padded.Length];
            byte[] previous = initVector;
            for (int i = 0; i < padded.Length; i += 8)
            {
                byte[] block = padded.SubArray(i, 8);
                if (direction == CryptDirection.Encrypt)
                {
                    Xor(block, previous);
                    // The ciphertext block becomes previous, chaining it into the next block.
                    previous = CryptECB(block, direction);
                    previous.CopyTo(res, i);
                }
                else
                {
                    byte[] plain = CryptECB(block, direction);
                    Xor(plain, previous);
                    plain.CopyTo(res, i);
                    // Decryption chains on the ciphertext block, not on the recovered plaintext.
                    previous = block;
                }
            }
            return res;
        }

        private static void Xor(byte[] block, byte[] other)
        {
            // Only the first 8 bytes are touched, so other must be at least that long.
            for (int i = 0; i < 8; i++) block[i] ^= other[i];
        }

        // A short last block is filled with zero bytes.
        private static byte[] PadToBlocks(byte[] data)
        {
            byte[] res = new byte[(data.Length + 7) / 8 * 8];
            data.CopyTo(res, 0);
            return res;
        }
    }
}
