/*
 * Holds one set of signature parameters: a curve, the modulus q used for signature values, and the
 * point P that keys and signatures multiply. Sample builds a fixed set on first access and returns
 * that same instance afterwards.
 */
namespace GostLib.Gost3410_2001
{
    public class CommonParameters
    {
        public EllipticCurveParams Curve;
        public BigInteger m, q;
        public EllipticCurvePoint P;

        private static CommonParameters _sampleParams;
        public static CommonParameters Sample
        {
            get
            {
                if (_sampleParams == null)
                {
                    _sampleParams = new CommonParameters
                        {
                            Curve = new EllipticCurveParams
                                {
                                    p =
                                        new BigInteger(
                                        "8000000000000000000000000000000000000000000000000000000000000431", 16),
                                    a =
                                        new BigInteger
                                            ("7", 16),
                                    b =
                                        new BigInteger
                                            ("5FBFF498AA938CE739B8E022FBAFEF40563F6E6A3472FC2A514C0CE9DAE23B7E", 16)
                                },
                            m =
                                new BigInteger("8000000000000000000000000000000150FE8A1892976154C59CFC193ACCF5B3",
                                               16),
                            q =
                                new BigInteger
                                    ("8000000000000000000000000000000150FE8A1892976154C59CFC193ACCF5B3", 16),
                        };
                    // P is assigned after the initializer because its constructor needs
                    // _sampleParams.Curve, which does not exist until the object is built.
                    _sampleParams.P = new EllipticCurvePoint(
                        new BigInteger("2", 16), new BigInteger("8E2A8A0E65147D4BD6316030E16D19C85C97F0A9CA267122B96ABBCEA7E8FC8", 16), _sampleParams.Curve);
                }
                // Every caller of Sample gets this one shared object, so a change to its fields is
                // seen by all of them, including clients made with AutoKeys.Sample.
                return _sampleParams;
            }
        }
    }
}
