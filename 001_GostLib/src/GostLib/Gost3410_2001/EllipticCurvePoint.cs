/*
 * Represents a point on a curve y^2 = x^3 + ax + b modulo p, with a flag for the point at
 * infinity, which carries no coordinates. Addition uses the chord and tangent formulas and does
 * its field arithmetic through BigIntegerModulus, after pointing that type's static DefaultMod at
 * the curve's p. Scalar multiplication builds on addition by double-and-add. Points compare by
 * flag and coordinates, not by curve.
 */
using System;
using System.Collections;

namespace GostLib.Gost3410_2001
{
    public class EllipticCurvePoint
    {
        public readonly BigInteger X;
        public readonly BigInteger Y;
        /// <summary>
        /// True for the point at infinity made by Zero, which leaves X and Y null.
        /// </summary>
        public readonly bool IsZero;
        public readonly EllipticCurveParams CurveParams;

        public static EllipticCurvePoint Zero(EllipticCurveParams curve)
        {
            return new EllipticCurvePoint(curve);
        }

        private EllipticCurvePoint(EllipticCurveParams curve)
        {
            this.IsZero = true;
            this.CurveParams = curve;
        }

        public EllipticCurvePoint(BigInteger x, BigInteger y, EllipticCurveParams curve)
        {
            this.X = new BigInteger(x);
            this.Y = new BigInteger(y);
            this.CurveParams = curve;
        }

        public EllipticCurvePoint(EllipticCurvePoint pt)
            : this(pt.X, pt.Y, pt.CurveParams)
        {
            this.IsZero = pt.IsZero;
        }

        public static EllipticCurvePoint operator +(EllipticCurvePoint q1, EllipticCurvePoint q2)
        {
            // EllipticCurveParams does not override Equals, so both points must share the same
            // parameters object.
            if (!q1.CurveParams.Equals(q2.CurveParams)) throw new ArgumentException("Точки принадлежат разным кривым.");
            // y^2 = x^3 + ax + b
            BigIntegerModulus.DefaultMod = q1.CurveParams.p;
            BigIntegerModulus x1 = q1.X;
            BigIntegerModulus x2 = q2.X;
            BigIntegerModulus y1 = q1.Y;
            BigIntegerModulus y2 = q2.Y;
            BigIntegerModulus x3, y3, m;
            BigIntegerModulus a = q1.CurveParams.a;
            if (q1.IsZero) return new EllipticCurvePoint(q2);
            if (q2.IsZero) return new EllipticCurvePoint(q1);
            if (x1 != x2)
            {
                // Distinct x: the slope of the chord through both points.
                m = (y2 - y1) / (x2 - x1);
                x3 = m * m - x1 - x2;
                y3 = m * (x1 - x3) - y1;
            }
            else if (y1 == y2 && y1 != 0)
            {
                // Same point with nonzero y: the slope of the tangent, (3x^2 + a) / 2y.
                m = (3 * x1 * x1 + a) / (2 * y1);
                x3 = m * m - 2 * x1;
                y3 = m * (x1 - x3) - y1;
            }
            else return EllipticCurvePoint.Zero(q1.CurveParams);
            if (ReferenceEquals(x3, null) || ReferenceEquals(y3, null)) throw new ArithmeticException("Ошибка при сложении точек элииптической кривой.");
            return new EllipticCurvePoint(x3.Value, y3.Value, q1.CurveParams);
        }

        public static EllipticCurvePoint operator *(BigInteger coeff, EllipticCurvePoint ecPoint)
        {
            // и тут вот какая идея :
            // число n мы представим в двоичной системе
            // теперь, например, 13 * Q = Q*2^0 + Q*2^2 + Q*2^3, так?
            // что нужно сделать?
            // пройтись по всем битам числа n, и, если бит равен 1,
            // результат умножать на 2^номер_бита
            byte[] coeffBytes = coeff.getBytes();
            // BitArray starts at the least significant bit of its first byte, so after the
            // reversal the bits come from lowest to highest, given that getBytes puts the most
            // significant byte first.
            Array.Reverse(coeffBytes);
            BitArray coeffBitArray = new BitArray(coeffBytes);
            var temp = new EllipticCurvePoint(ecPoint);
            var result = EllipticCurvePoint.Zero(ecPoint.CurveParams);
            // At step i temp holds ecPoint * 2^i: for 6 = 110b, bit 0 adds nothing and bits 1 and
            // 2 add 2Q and 4Q. A zero coefficient returns the point at infinity.
            for (int i = 0; i < coeffBitArray.Length; i++)
            {
                if (coeffBitArray[i])
                {
                    result += temp;
                }
                temp += temp;
            }
            return result;
        }

        public static bool operator ==(EllipticCurvePoint left, EllipticCurvePoint right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(EllipticCurvePoint left, EllipticCurvePoint right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            return String.Format("({0}, {1})", X, Y);
        }

        public bool Equals(EllipticCurvePoint other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.IsZero.Equals(IsZero) && Equals(other.X, X) && Equals(other.Y, Y);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(EllipticCurvePoint)) return false;
            return Equals((EllipticCurvePoint)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int result = (X != null ? X.GetHashCode() : 0);
                result = (result * 397) ^ (Y != null ? Y.GetHashCode() : 0);
                result = (result * 397) ^ IsZero.GetHashCode();
                return result;
            }
        }
    }
}
