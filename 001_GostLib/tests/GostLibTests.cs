/*
 * xUnit tests for the library. They check hash digests against expected hex values and that
 * sequential and parallel hashing agree. They sign with a fixed private key and k, then verify
 * with a public key, and they sign with automatic keys while collecting every progress event. They
 * also check the ECB, OFB and CBC cipher modes against each other on a 17-byte message. Results
 * are compared as upper-case hex from HexEncoding.ToString.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using GostLib.Gost3410_2001;
using Utility;
using Xunit;
using Cipher = GostLib.Gost28147_89.Client;

namespace GostLib.Tests
{
    public class GostLibTests
    {
        const string SampleDigest = "2DFBC1B372D89A1188C09C52E0EEC61FCE52032AB1022E8E67ECE6672B043EE5";
        /// <summary>
        /// 64 bytes of hex: r fills the first 32 bytes and s the last 32, the split the auto-key
        /// test reads.
        /// </summary>
        const string SampleSignature = "41AA28D2F1AB148280CD9ED56FEDA41974053554A42767B83AD043FD39DC0493" +
                                       "01456C64BA4642A1653C235A98A60249BCD6D3F746B631DF928014F6C5BF9C40";

        /// <summary>
        /// 64 hex digits, so 32 bytes, the key length the cipher reads as eight words.
        /// </summary>
        static readonly byte[] Key = HexEncoding.GetBytes("0123456789ABCDEF0123456789ABCDEFFEDCBA9876543210FEDCBA9876543210");
        static readonly byte[] InitVector = HexEncoding.GetBytes("1122334455667788");
        /// <summary>
        /// 17 bytes: two full blocks and one extra byte, so ECB and CBC pad it to 24 while OFB
        /// keeps 17.
        /// </summary>
        static readonly byte[] Message = Encoding.ASCII.GetBytes("seventeen bytes!!");

        [Theory]
        [InlineData("", "CE85B99CC46752FFFEE35CAB9A7B0278ABB4C2D2055CFF685AF4912C49490F8D")]
        [InlineData("This is message, length=32 bytes", "B1C466D37519B82E8319819FF32595E047A28CB6F83EFF1C6916A815A637FFFA")]
        [InlineData("Suppose the original message has length = 50 bytes", "471ABA57A60A770D3A76130635C1FBEA4EF14DE51F78B4AE57DD893B62F55208")]
        public void Gost3411HashMatchesStandard(string message, string digest)
        {
            Assert.Equal(digest, HexEncoding.ToString(Gost3411_94.Client.Hash(Encoding.ASCII.GetBytes(message))));
        }

        [Fact]
        public void Gost3411HashesOnSeveralThreadsAtOnce()
        {
            byte[][] messages = Enumerable.Range(0, 10000).Select(i => Encoding.ASCII.GetBytes("message " + i)).ToArray();
            // The expected digests come from one thread first. The parallel run writes each result
            // to its own index, so any state shared between Hash calls would show up as a
            // mismatch.
            string[] expected = messages.Select(m => HexEncoding.ToString(Gost3411_94.Client.Hash(m))).ToArray();
            string[] actual = new string[messages.Length];
            Parallel.For(0, messages.Length, i => actual[i] = HexEncoding.ToString(Gost3411_94.Client.Hash(messages[i])));
            Assert.Equal(expected, actual);
        }

        [Fact]
        public void Gost3410SignsStandardExampleAndVerifiesIt()
        {
            // Keys set after construction, as the window does.
            var signer = new Client(Client.AutoKeys.None, CommonParameters.Sample);
            signer.PrivateKey = new BigInteger("7A9272D8038074120258836CAF832389E52A0FBFAC23AF3B3E13E06EF6810BA5", 16);
            byte[] k = HexEncoding.GetBytes("77105C9B20BCD3122823C8CF6FCC7B956DE33814E95B7FE64FED924594DCEAB3");
            // The digest is passed with true and k is fixed, so the result can be compared exactly
            // with the expected signature.
            byte[] signature = signer.SignMessage(HexEncoding.GetBytes(SampleDigest), true, k);
            Assert.Equal(SampleSignature, HexEncoding.ToString(signature));

            var verifier = new Client(Client.AutoKeys.None, CommonParameters.Sample);
            verifier.PublicKey = new EllipticCurvePoint(
                new BigInteger("7F2B49E270DB6D90D8595BEC458B50C58585BA1D4E9B788F6689DBD8E56FD80B", 16),
                new BigInteger("26F1B489D6701DD185C8413A977B3CBBAF64D1C593D26627DFFB101A87FF77DA", 16),
                CommonParameters.Sample.Curve);
            Assert.True(verifier.VerifySignature(HexEncoding.GetBytes(SampleDigest), signature, true));
            // Changing only the first hex digit of the digest must make verification fail.
            Assert.False(verifier.VerifySignature(HexEncoding.GetBytes("3" + SampleDigest.Substring(1)), signature, true));
        }

        [Theory]
        [InlineData(Client.AutoKeys.Sample)]
        [InlineData(Client.AutoKeys.Random)]
        public void Gost3410AutoKeysSignAndVerifyWithRandomK(Client.AutoKeys keys)
        {
            var client = new Client(keys, CommonParameters.Sample);
            var reported = new Dictionary<string, object>();
            // Each handler stores the event's value under a key, so repeated events overwrite
            // earlier ones and only which events fired is checked.
            client.HashDone += (s, e) => reported["hash"] = e.Value;
            client.EDone += (s, e) => reported["e"] = e.Value;
            client.KDone += (s, e) => reported["k"] = e.Value;
            client.CDone += (s, e) => reported["C"] = e.Value;
            client.RDone += (s, e) => reported["r"] = e.Value;
            client.SDone += (s, e) => reported["s"] = e.Value;

            byte[] signature = client.SignMessage(Message, false, null);

            // Ordinal order puts the upper-case "C" before the lower-case keys.
            Assert.Equal(new[] { "C", "e", "hash", "k", "r", "s" }, reported.Keys.OrderBy(x => x, System.StringComparer.Ordinal));
            Assert.Equal(new BigInteger(signature.SubArray(0, 32)), reported["r"]);
            Assert.Equal(new BigInteger(signature.SubArray(32, 32)), reported["s"]);
            Assert.True(client.VerifySignature(Message, signature, false));
            Assert.False(client.VerifySignature(Encoding.ASCII.GetBytes("another message"), signature, false));
        }

        [Fact]
        public void Gost28147EcbBytesAndWordsAgreeAndDecryptBack()
        {
            var cipher = new Cipher(Key, SBlocks.Hash);
            byte[] encrypted = cipher.CryptECB(Message, Cipher.CryptDirection.Encrypt);
            Assert.Equal(24, encrypted.Length);
            // BytesToUInts of the first 8 bytes gives one block of two words; encrypting it must
            // match the first 8 bytes of the byte overload's output.
            uint[] words = cipher.CryptECB(Numeric.BytesToUInts(Message, 0, 8), Cipher.CryptDirection.Encrypt);
            Assert.Equal(encrypted.SubArray(0, 8), Numeric.IntsToBytes(words, 0, 2));
            byte[] decrypted = cipher.CryptECB(encrypted, Cipher.CryptDirection.Decrypt);
            Assert.Equal(Message, decrypted.SubArray(0, Message.Length));
            // The 7 padding zeros decrypt back to zeros.
            Assert.All(decrypted.Skip(Message.Length), b => Assert.Equal(0, b));
        }

        [Fact]
        public void Gost28147OfbXorsEncryptedInitVectorAndUndoesItself()
        {
            var cipher = new Cipher(Key, SBlocks.Hash);
            byte[] encrypted = cipher.CryptOFB(Message, InitVector);
            Assert.Equal(Message.Length, encrypted.Length);
            byte[] gamma = cipher.CryptECB(InitVector, Cipher.CryptDirection.Encrypt);
            // The first 8 output bytes must equal the message XORed with the encrypted init
            // vector.
            Assert.Equal(Message.Take(8).Zip(gamma, (m, g) => (byte)(m ^ g)), encrypted.Take(8));
            // A second pass with the same init vector XORs the same gamma again and restores the
            // message.
            Assert.Equal(Message, cipher.CryptOFB(encrypted, InitVector));
        }

        [Fact]
        public void Gost28147CbcChainsBlocksAndDecryptsBack()
        {
            var cipher = new Cipher(Key, SBlocks.Hash);
            byte[] encrypted = cipher.CryptCBC(Message, InitVector, Cipher.CryptDirection.Encrypt);
            byte[] firstBlock = Message.Take(8).Zip(InitVector, (m, v) => (byte)(m ^ v)).ToArray();
            Assert.Equal(cipher.CryptECB(firstBlock, Cipher.CryptDirection.Encrypt), encrypted.SubArray(0, 8));
            // Zip stops at the shorter input, so this XORs message bytes 8 to 15 with the first
            // ciphertext block only.
            byte[] secondBlock = Message.Skip(8).Take(8).Zip(encrypted, (m, c) => (byte)(m ^ c)).ToArray();
            Assert.Equal(cipher.CryptECB(secondBlock, Cipher.CryptDirection.Encrypt), encrypted.SubArray(8, 8));
            byte[] decrypted = cipher.CryptCBC(encrypted, InitVector, Cipher.CryptDirection.Decrypt);
            // Decryption returns 24 bytes, of which only the first 17 are the message.
            Assert.Equal(Message, decrypted.SubArray(0, Message.Length));
        }

        [Fact]
        public void HexEncodingAndSBlocksRoundTrip()
        {
            // Convert.ToByte reads hex digits in any case, while the output is upper case.
            Assert.Equal(new byte[] { 0x00, 0xAB, 0xFF }, HexEncoding.GetBytes("00abFF"));
            Assert.Equal("00ABFF", HexEncoding.ToString(new byte[] { 0x00, 0xAB, 0xFF }));
            Assert.Empty(HexEncoding.GetBytes(""));
            // Formatting a table as text and parsing it back must give the same table.
            Assert.Equal(SBlocks.Hash, SBlocks.Parse(SBlocks.ToString(SBlocks.Hash)));
        }
    }
}
