/*
 * Signs and verifies messages with elliptic-curve signatures over the curve and point held in
 * SignatureParams. A constructor fixes the key pair: sample keys with sample parameters, keys from
 * BaseFunctions.GenerateKeys, none, or keys supplied by the caller. SignMessage turns the message
 * into a number, picks k, derives r and s and packs them into one byte array. VerifySignature
 * splits that array, recomputes r from the public key and compares it. Intermediate values are
 * reported through events so a caller can follow the steps.
 */
using System;
using Utility;

namespace GostLib.Gost3410_2001
{
    public class Client
    {
        public enum AutoKeys { Sample, Random, None }

        public Client(AutoKeys keys, CommonParameters commonParams)
        {
            SignatureParams = commonParams;
            switch (keys)
            {
                case AutoKeys.Sample:
                    // Sample also replaces the parameters passed in with CommonParameters.Sample,
                    // so the fixed keys match their curve.
                    SampleParams();
                    break;
                case AutoKeys.Random:
                    BaseFunctions.GenerateKeys(SignatureParams, out PrivateKey, out PublicKey);
                    break;
                // None leaves PrivateKey and PublicKey unset until the caller assigns them.
                case AutoKeys.None:
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        public Client(BigInteger privateKey, EllipticCurvePoint publicKey, CommonParameters commonParams)
        {
            PrivateKey = privateKey;
            PublicKey = publicKey;
            SignatureParams = commonParams;
        }

        private void SampleParams()
        {
            SignatureParams = CommonParameters.Sample;
            PrivateKey = new BigInteger("7A9272D8038074120258836CAF832389E52A0FBFAC23AF3B3E13E06EF6810BA5", 16);
            PublicKey = new EllipticCurvePoint(
                new BigInteger("7F2B49E270DB6D90D8595BEC458B50C58585BA1D4E9B788F6689DBD8E56FD80B", 16),
                new BigInteger("26F1B489D6701DD185C8413A977B3CBBAF64D1C593D26627DFFB101A87FF77DA", 16),
                SignatureParams.Curve);
        }

        public BigInteger PrivateKey;
        public EllipticCurvePoint PublicKey;
        public CommonParameters SignatureParams;

        public byte[] SignMessage(byte[] message, bool isHash, byte[] random)
        {
            var q = SignatureParams.q;
            var P = SignatureParams.P;
            var privateKey = PrivateKey;
            BigInteger hash;
            // With isHash set, the message bytes are taken as the number directly and no HashDone
            // event is raised.
            if (isHash)
                hash = new BigInteger(message);
            else
            {
                hash = BaseFunctions.Hash(message);
                BaseFunctions.RaiseEvent(HashDone, this, new BigIntEventArgs(hash));
            }
            var alpha = hash % q;
            // A zero remainder becomes 1, because alpha multiplies k in s and is inverted during
            // verification.
            if (alpha == 0) alpha = 1;
            BaseFunctions.RaiseEvent(EDone, this, new BigIntEventArgs(alpha));
            BigInteger r, s, k;
            EllipticCurvePoint C;
            BigInteger x;
            // The outer loop retries while s is zero and the inner one while r is zero, since
            // VerifySignature rejects a zero component.
            do
            {
                do
                {
                    // KDone fires only for a generated k; caller-supplied bytes become k as they
                    // are.
                    if (random == null)
                    {
                        k = BaseFunctions.GenerateK(q);
                        BaseFunctions.RaiseEvent(KDone, this, new BigIntEventArgs(k));
                    }
                    else
                        k = new BigInteger(random);
                    C = k * P;
                    BaseFunctions.RaiseEvent(CDone, this, new EllCurvePtEventArgs(C));
                    x = C.X;
                    r = x % q;
                    BaseFunctions.RaiseEvent(RDone, this, new BigIntEventArgs(r));
                } while (r == 0);
                s = (r * privateKey + k * alpha) % q;
                BaseFunctions.RaiseEvent(SDone, this, new BigIntEventArgs(s));
            } while (s == 0);

            var signature = new byte[BaseFunctions.SignatureLengthInBytes];
            var rBytes = r.getBytes();
            var sBytes = s.getBytes();
            // r is right-aligned to end at byte 32 and s to end at the last byte, with short
            // values zero-padded in front; VerifySignature reads this layout back as two 32-byte
            // halves.
            Array.Copy(rBytes, 0, signature, 32 - rBytes.Length, rBytes.Length);
            Array.Copy(sBytes, 0, signature, BaseFunctions.SignatureLengthInBytes - sBytes.Length, sBytes.Length);
            return signature;
        }

        public event EventHandler<BigIntEventArgs> HashDone;
        public event EventHandler<BigIntEventArgs> EDone;
        public event EventHandler<BigIntEventArgs> KDone;
        public event EventHandler<EllCurvePtEventArgs> CDone;
        public event EventHandler<BigIntEventArgs> RDone;
        public event EventHandler<BigIntEventArgs> SDone;

        public bool VerifySignature(byte[] message, byte[] signature, bool isHash)
        {
            var R = signature.SubArray(0, 32);
            var S = signature.SubArray(32, 32);
            var r = new BigInteger(R);
            var s = new BigInteger(S);
            var q = SignatureParams.q;
            var P = SignatureParams.P;
            var publicKey = PublicKey;
            // Components outside 1..q-1 cannot come from SignMessage, so they are rejected before
            // any curve work.
            if (r == 0 || s == 0 || r >= q || s >= q) return false;
            BigInteger hash;
            if (isHash)
                hash = new BigInteger(message);
            else
            {
                hash = BaseFunctions.Hash(message);
                BaseFunctions.RaiseEvent(HashDone, this, new BigIntEventArgs(hash));
            }
            var alpha = hash % q;
            if (alpha == 0) alpha = 1;
            var v = alpha.modInverse(q);
            var z1 = (s * v) % q;
            // z2 is -r*v brought into the range 1..q, so C is z1*P - r*v*PublicKey, and its x
            // reduced mod q must equal r.
            BigInteger z2 = q - (r * v) % q;
            var C = (z1 * P) + (z2 * publicKey);
            var x = C.X;
            var R2 = x % q;
            return R2 == r;
        }
    }
}
