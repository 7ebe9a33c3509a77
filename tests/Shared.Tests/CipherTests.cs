/*
 * Tests DEncrypt's two cipher pairs, Encrypt/Decrypt and GetBWEncrypt/GetBWDecrypt. Each pair must
 * round-trip text containing Chinese, quotes and separators. Empty or null input must give an
 * empty string, and malformed ciphertext must give an empty string instead of an exception.
 */
using DataUtility;
using Xunit;

namespace Shared.Tests
{
    public class CipherTests
    {
        [Fact]
        public void BothPairsRoundTripAndGiveOneCiphertextPerText()
        {
            string plain = "server=127.0.0.1;pwd=密码'1";
            string enc = DEncrypt.Encrypt(plain);
            Assert.NotEqual(plain, enc);
            Assert.Equal(enc, DEncrypt.Encrypt(plain)); // key checks compare ciphertexts (Util.Check)
            Assert.Equal(plain, DEncrypt.Decrypt(enc));
            Assert.Equal(plain, DEncrypt.GetBWDecrypt(DEncrypt.GetBWEncrypt(plain)));
        }

        [Fact]
        public void EmptyGivesEmpty()
        {
            Assert.Equal("", DEncrypt.Encrypt(""));
            Assert.Equal("", DEncrypt.Decrypt(null));
            Assert.Equal("", DEncrypt.GetBWEncrypt(null));
            Assert.Equal("", DEncrypt.GetBWDecrypt(""));
        }

        [Theory]
        [InlineData("not base64!")]
        [InlineData("QUJD")]
        public void MalformedCiphertextDecryptsToEmptyWithoutThrowing(string bad)
        {
            Assert.Equal("", DEncrypt.Decrypt(bad));
            Assert.Equal("", DEncrypt.GetBWDecrypt(bad));
        }
    }
}
