/*
 * Wraps a BigInteger with a modulus so that +, -, * and / reduce their result by the left
 * operand's modulus, which lets curve formulas be written as plain arithmetic. Each result, and
 * each implicit conversion from int or BigInteger, is built through the one-argument constructor
 * and so takes the static DefaultMod, which must be set first. EllipticCurvePoint addition sets it
 * to the curve prime before converting any coordinate. Equality looks only at Value, not at the
 * modulus.
 */
using System;

namespace GostLib.Gost3410_2001
{
    class BigIntegerModulus
    {
        public readonly BigInteger Value;
        private readonly BigInteger mod;
        /// <summary>
        /// Shared by every instance made without an explicit modulus; while it is null, the
        /// one-argument constructor and both implicit conversions throw ArgumentException.
        /// </summary>
        public static BigInteger DefaultMod;

        public BigIntegerModulus(BigInteger bi) : this(bi, DefaultMod)
        {
        }

        public BigIntegerModulus(BigInteger bi, BigInteger mod)
        {
            if (ReferenceEquals(mod, null)) throw new ArgumentException("Модуль не может быть пуст. Присвойте сначала модуль в DefaultMod или передавайте непустой Mod.");
            Value = bi;
            this.mod = mod;
        }

        public static implicit operator BigIntegerModulus(BigInteger bi)
        {
            return new BigIntegerModulus(bi);
        }

        public static implicit operator BigIntegerModulus(int i)
        {
            return new BigIntegerModulus(i);
        }

        public static BigIntegerModulus operator +(BigIntegerModulus left, BigIntegerModulus right)
        {
            return new BigIntegerModulus((left.Value + right.Value) % left.mod);
        }

        public static BigIntegerModulus operator -(BigIntegerModulus left, BigIntegerModulus right)
        {
            var result = left.Value - right.Value;
            // Adding the modulus once is enough when both values are already reduced: with modulus
            // 7, 2 - 5 gives -3, then 4.
            if (result < 0) result += left.mod;
            return new BigIntegerModulus(result);
        }

        public static BigIntegerModulus operator *(BigIntegerModulus left, BigIntegerModulus right)
        {
            return new BigIntegerModulus((left.Value * right.Value) % left.mod);
        }

        public static BigIntegerModulus operator /(BigIntegerModulus left, BigIntegerModulus right)
        {
            // Division multiplies by the inverse of the right value modulo the left modulus, so
            // that inverse has to exist.
            return new BigIntegerModulus((left.Value * right.Value.modInverse(left.mod)) % left.mod);
        }

        public static bool operator ==(BigIntegerModulus left, BigIntegerModulus right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BigIntegerModulus left, BigIntegerModulus right)
        {
            return !(left == right);
        }


        public bool Equals(BigIntegerModulus other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.Value, Value);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(BigIntegerModulus)) return false;
            return Equals((BigIntegerModulus)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ((Value != null ? Value.GetHashCode() : 0) * 397) ^ (mod != null ? mod.GetHashCode() : 0);
            }
        }
    }
}
