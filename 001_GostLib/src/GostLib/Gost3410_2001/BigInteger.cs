/*
 * Wraps a System.Numerics.BigInteger in an immutable value that carries the arithmetic and
 * comparison operators the curve code uses. It is built from digit text or from unsigned
 * big-endian bytes, and turned back into trimmed big-endian bytes or hex text. Every operator
 * returns a new instance.
 */
using System;

namespace GostLib.Gost3410_2001
{
    /// <summary>
    /// Non-negative big number for the curve arithmetic; the work is done by System.Numerics.BigInteger.
    /// </summary>
    public class BigInteger
    {
        private readonly System.Numerics.BigInteger value;

        private BigInteger(System.Numerics.BigInteger value)
        {
            this.value = value;
        }

        public BigInteger(BigInteger bi) : this(bi.value)
        {
        }

        public BigInteger(string text, int radix)
        {
            // Digits are looked up by their position in the alphabet, ignoring case. Example: "1F"
            // with radix 16 gives 0 * 16 + 1 = 1, then 1 * 16 + 15 = 31.
            foreach (char c in text)
                value = value * radix + "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(char.ToUpperInvariant(c));
        }

        // The bytes are an unsigned number, most significant byte first.
        public BigInteger(byte[] bytes)
        {
            // After reversing, one extra zero byte stays at the top, so System.Numerics, which
            // reads two's complement, sees a positive number. For example, {0x80} becomes {0x80,
            // 0x00} = 128 rather than -128.
            byte[] littleEndian = new byte[bytes.Length + 1];
            Array.Copy(bytes, littleEndian, bytes.Length);
            Array.Reverse(littleEndian, 0, bytes.Length);
            value = new System.Numerics.BigInteger(littleEndian);
        }

        public static implicit operator BigInteger(int i)
        {
            return new BigInteger((System.Numerics.BigInteger)i);
        }

        public static BigInteger operator +(BigInteger left, BigInteger right)
        {
            return new BigInteger(left.value + right.value);
        }

        public static BigInteger operator -(BigInteger left, BigInteger right)
        {
            return new BigInteger(left.value - right.value);
        }

        public static BigInteger operator *(BigInteger left, BigInteger right)
        {
            return new BigInteger(left.value * right.value);
        }

        public static BigInteger operator %(BigInteger left, BigInteger right)
        {
            return new BigInteger(left.value % right.value);
        }

        public static bool operator <(BigInteger left, BigInteger right)
        {
            return left.value < right.value;
        }

        public static bool operator >(BigInteger left, BigInteger right)
        {
            return left.value > right.value;
        }

        public static bool operator <=(BigInteger left, BigInteger right)
        {
            return left.value <= right.value;
        }

        public static bool operator >=(BigInteger left, BigInteger right)
        {
            return left.value >= right.value;
        }

        public static bool operator ==(BigInteger left, BigInteger right)
        {
            // object.Equals handles null operands before it calls the override below.
            return Equals(left, right);
        }

        public static bool operator !=(BigInteger left, BigInteger right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Big-endian bytes without leading zero bytes.
        /// </summary>
        public byte[] getBytes()
        {
            byte[] bytes = value.ToByteArray();
            int length = bytes.Length;
            while (length > 0 && bytes[length - 1] == 0) length--;
            byte[] result = new byte[length];
            Array.Copy(bytes, result, length);
            Array.Reverse(result);
            return result;
        }

        /// <summary>
        /// Inverse modulo a prime m (Fermat: this^(m-2) mod m); the moduli p and q are prime.
        /// </summary>
        public BigInteger modInverse(BigInteger m)
        {
            // Example: the inverse of 3 mod 7 is 3^5 = 243, and 243 mod 7 = 5; check: 3 * 5 = 15,
            // which is 1 mod 7.
            return new BigInteger(System.Numerics.BigInteger.ModPow(value, m.value - 2, m.value));
        }

        public override bool Equals(object obj)
        {
            return obj is BigInteger && ((BigInteger)obj).value == value;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public override string ToString()
        {
            // Upper-case hex digits; System.Numerics prefixes a 0 when the top digit is 8 or more,
            // so 128 gives "080".
            return value.ToString("X");
        }
    }
}
