/*
 * Computes a 32-byte hash, with each byte in its own uint slot and the least significant byte
 * first. hash splits the input into 32-byte blocks, zero-padding the last one, and feeds each
 * block to the step function f while keeping a running 256-bit sum of the blocks. It finishes with
 * one step on the bit length and one on that sum. f derives four keys from the chaining value and
 * the block through A and P, encrypts the four 8-byte pieces of the chaining value with the
 * Gost28147_89 cipher, then mixes the result through the psi shift register.
 */
using GostLib.Gost28147_89;
using Utility;

namespace GostLib.Gost3411_94
{
    internal static class BaseFunctions
    {
        /// <summary>
        /// Drops the first 8-byte group and appends the XOR of the first two groups as the new last
        /// group.
        /// </summary>
        static void A(uint[] Y, uint[] R)
        {
            for (int ii = 0; ii < 24; ii++) R[ii] = Y[ii + 8];
            for (int ii = 0; ii < 8; ii++) R[ii + 24] = Y[ii] ^ Y[ii + 8];
        }

        // ф-ция расчёта индекса для P-ф-ции.
        // Входной параметр - arg, индекс, для которого считавется перестановка
        // Выходной параметр - новый индекс после перестановки
        // Суть перестановки следующая - на позицию arg берётся байт с позиции 8 * (arg % 4) + arg / 4
        static int fi(int arg)
        {
            // fi(5) = 9 and fi(9) = 10, so slot 5 takes byte 9 and slot 9 takes byte 10.
            int q = arg & 3;
            int w = arg >> 2;
            return (q << 3) + w;
        }

        // P-ф-ция - просто перестановка.
        static void P(uint[] Y, uint[] R)
        {
            for (int ii = 0; ii < 32; ii++)
                R[ii] = Y[fi(ii)];
        }


        // Psi-ф-ция - один шаг сдвига регистра с обратной связью
        // над 16-битными словами, заданными парами байт массива.
        // Младший байт слова идёт _перед_ старшим.
        static void psi(uint[] arr)
        {
            uint[] buf = new uint[2];

            // The feedback word is the XOR of words 0, 1, 2, 3, 12 and 15, with the low bytes
            // gathered in buf[0] and the high bytes in buf[1].
            buf[0] ^= arr[0];
            buf[1] ^= arr[1];
            buf[0] ^= arr[2];
            buf[1] ^= arr[3];
            buf[0] ^= arr[4];
            buf[1] ^= arr[5];
            buf[0] ^= arr[6];
            buf[1] ^= arr[7];
            buf[0] ^= arr[24];
            buf[1] ^= arr[25];
            buf[0] ^= arr[30];
            buf[1] ^= arr[31];
            for (int ii = 0; ii < 30; ii++) arr[ii] = arr[ii + 2];
            arr[30] = buf[0];
            arr[31] = buf[1];
        }

        // psi with parameter
        static void psi(uint[] arr, int p)
        {
            while (p-- != 0) psi(arr);
        }

        static void f(uint[] H, uint[] M, ref uint[] newH)
        {
            // Only row 2 of C is filled; rows 1 and 3 stay zero, so XOR with them leaves U
            // unchanged, and row 0 is never read.
            uint[,] C = new uint[4, 32];
            C[2, 0] = 0x00;
            C[2, 1] = 0xFF;
            C[2, 2] = 0x00;
            C[2, 3] = 0xFF;
            C[2, 4] = 0x00;
            C[2, 5] = 0xFF;
            C[2, 6] = 0x00;
            C[2, 7] = 0xFF;
            C[2, 8] = 0xFF;
            C[2, 9] = 0x00;
            C[2, 10] = 0xFF;
            C[2, 11] = 0x00;
            C[2, 12] = 0xFF;
            C[2, 13] = 0x00;
            C[2, 14] = 0xFF;
            C[2, 15] = 0x00;
            C[2, 16] = 0x00;
            C[2, 17] = 0xFF;
            C[2, 18] = 0xFF;
            C[2, 19] = 0x00;
            C[2, 20] = 0xFF;
            C[2, 21] = 0x00;
            C[2, 22] = 0x00;
            C[2, 23] = 0xFF;
            C[2, 24] = 0xFF;
            C[2, 25] = 0x00;
            C[2, 26] = 0x00;
            C[2, 27] = 0x00;
            C[2, 28] = 0xFF;
            C[2, 29] = 0xFF;
            C[2, 30] = 0x00;
            C[2, 31] = 0xFF;

            uint[] U = H.Clone() as uint[];
            uint[] V = M.Clone() as uint[];
            uint[] W = new uint[32];
            uint[][] K = new uint[4][];
            uint[] _temp = new uint[32];
            for (int ii = 0; ii < K.Length; ii++)
            {
                K[ii] = new uint[32];
            }

            // Key Generation
            for (int j = 0; j < 32; j++) W[j] = U[j] ^ V[j];
            P(W, K[0]);
            for (int i = 1; i < 4; i++)
            {
                A(U, _temp);
                for (int j = 0; j < 32; j++) U[j] = _temp[j] ^ C[i, j];
                A(V, _temp);
                // For each key, V goes through A twice, while U goes through A once and then has
                // the C row applied.
                A(_temp, V);
                for (int j = 0; j < 32; j++) W[j] = U[j] ^ V[j];
                P(W, K[i]);
            }
            // Encryption
            // Each call keys its own cipher, so hashes on several threads do not overwrite each other's keys.
            Gost28147_89.Client gost28147Client = new Gost28147_89.Client(null, SBlocks.Hash);
            uint[] S = new uint[32];
            for (int i = 0; i < 32; i += 8)
            {
                // Key i>>3 encrypts bytes i..i+7 of H; every slot of K and H must hold a value up
                // to 255, or Convert.ToByte throws OverflowException.
                gost28147Client.Key = System.Array.ConvertAll(K[i >> 3], System.Convert.ToByte);
                var encrypted = gost28147Client.CryptECB(Numeric.BytesToUInts(
                    System.Array.ConvertAll(H.SubArray(i, 8), System.Convert.ToByte),
                    0, 8), Gost28147_89.Client.CryptDirection.Encrypt);
                // The two encrypted uints become eight bytes, which are widened into S at the same
                // offset.
                Numeric.IntsToBytes(encrypted, 0, 2).CopyTo(S, i);
            }

            psi(S, 12);
            for (int i = 0; i < 32; i++) S[i] ^= M[i];
            psi(S, 1);
            for (int i = 0; i < 32; i++) S[i] ^= H[i];
            psi(S, 61);
            S.CopyTo(newH, 0);
        }

        public static uint[] hash(uint[] buf)
        {
            uint[] H = new uint[32], Sum = new uint[32];
            uint[] L = new uint[32], M = new uint[32], newH = new uint[32];
            int j = 0, i = 0; uint accu, n = (uint)buf.Length;
            // The loop runs while input remains or a block is partly filled, so a short last block
            // is padded with zeros: 40 bytes give one full block, then 8 bytes and 24 zeros. Empty
            // input skips the loop.
            while ((i < n) || (j != 0))
            {
                if (i < n) M[j++] = buf[i++]; else M[j++] = 0;
                if (j == 32)
                {
                    j = 0;
                    accu = 0;
                    // Sum is the blocks added as 256-bit little-endian numbers, with each byte's
                    // overflow carried into the next and the final carry dropped.
                    for (int k = 0; k < 32; k++)
                    {
                        accu += M[k] + Sum[k];
                        Sum[k] = accu & 0xFF;
                        accu >>= 8;
                    }
                    f(H, M, ref newH);
                    newH.CopyTo(H, 0);
                }
            }
            // L is the message length in bits, little-endian over 32 bytes, and the padding is not
            // counted: 40 bytes give 320 = 0x140, so L[0] = 0x40 and L[1] = 0x01.
            accu = n << 3;
            for (int k = 0; k < 32; k++)
            {
                L[k] = accu & 0xFF; accu >>= 8;
            }
            f(H, L, ref newH); newH.CopyTo(H, 0);
            f(H, Sum, ref newH);
            return newH;
        }
    }
}
