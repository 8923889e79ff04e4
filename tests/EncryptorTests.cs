using System;
using Xunit;

namespace SPSF_Encryptor
{
    // Tests of the two SPSF jobs.
    public class EncryptorTests
    {
        private readonly Encryptor encryptor = new Encryptor();

        // Encode gives the hex of the Base64 text.
        [Fact]
        public void EncodeGivesHexOfBase64()
        {
            Assert.Equal("534756736247383D", encryptor.SPSFEncode("Hello"));
        }

        // Decode gives the text back ("SGk=" is "Hi").
        [Fact]
        public void DecodeGivesText()
        {
            Assert.Equal("Hi", encryptor.SPSFDecode("53476B3D"));
        }

        // Non-ASCII text survives, as UTF-8.
        [Fact]
        public void NonAsciiTextRoundTrips()
        {
            var text = "héllo 世界";
            Assert.Equal(text, encryptor.SPSFDecode(encryptor.SPSFEncode(text)));
        }

        // A pair that is not hex is rejected.
        [Fact]
        public void DecodeRejectsNonHex()
        {
            Assert.Throws<FormatException>(() => encryptor.SPSFDecode("ZZ"));
        }
    }
}
