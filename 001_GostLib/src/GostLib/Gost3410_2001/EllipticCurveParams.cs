namespace GostLib.Gost3410_2001
{
    /// <summary>
    /// Curve y^2 = x^3 + ax + b modulo p. Equals is not overridden, so point addition compares
    /// these objects by reference.
    /// </summary>
    public class EllipticCurveParams
    {
        public BigInteger p; // первое простое число
        // Уравнение y^2 = x^3 + ax + b
        public BigInteger a, b; // уравнение кривой
    }
}
