/*
 * Supplies helpers for GOST R 34.10-2001 signing: hashing bytes into a BigInteger with GOST R
 * 34.11-94, drawing a random nonzero value reduced modulo q, building a key pair and raising
 * events. GenerateK and GenerateKeys use the same draw-and-reduce loop, and the public key comes
 * from multiplying the curve point P by the private key.
 */
using System;
using System.Security.Cryptography;
using GostLib.Gost3411_94;


namespace GostLib.Gost3410_2001
{
  public class BigIntEventArgs 
    : EventArgs
  {
    public BigIntEventArgs(BigInteger value)
    {
      Value = value;
    }
    public BigInteger Value { get; private set; }
  }

  public class EllCurvePtEventArgs 
    : EventArgs
  {
    public EllCurvePtEventArgs(EllipticCurvePoint point)
    {
      Value = point;
    }
    public EllipticCurvePoint Value { get; private set; }
  }

  static class BaseFunctions
  {
    /// <summary>
    /// r and s, 32 bytes each.
    /// </summary>
    public const int SignatureLengthInBytes = 64;
    const int KeyLengthInBytes = 32,
      HashLengthInBytes = 32;


    public static BigInteger Hash(byte[] data)
    {
      return new BigInteger(Gost3411_94.Client.Hash(data));
    }


    public static BigInteger GenerateK(BigInteger q)
    {
      BigInteger k;
      using (var rnd = new RNGCryptoServiceProvider())
      {
        var keyData = new byte[KeyLengthInBytes];
        do
        {
          rnd.GetBytes(keyData);
          // The 32 random bytes are reduced modulo q, and a zero result is drawn again because a
          // zero nonce is rejected.
          k = new BigInteger(keyData) % q;
        }
        while (k == 0);
      }
      return k;
    }


    public static void GenerateKeys
      (
      CommonParameters commonParameters,
      out BigInteger privateKey,
      out EllipticCurvePoint publicKey
      )
    {
      using (var rnd = new RNGCryptoServiceProvider())
      {
        var keyData = new byte[KeyLengthInBytes];

        do
        {
          rnd.GetBytes(keyData);
          privateKey = new BigInteger(keyData) % commonParameters.q;
        }
        while (privateKey == 0);
      }
      // Zero was ruled out by the loop above, so the public key is never P times zero.
      publicKey = privateKey * commonParameters.P;
    }

    public static void RaiseEvent<T>(EventHandler<T> ev, object sender, T args)
      where T : EventArgs
    {
      // With no subscribers the handler is null, and the call does nothing.
      if (ev != null)
        ev(sender, args);
    }
  }
}
