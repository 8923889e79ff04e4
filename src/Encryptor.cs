using System;
using System.Text;

using System.Security.Cryptography;

namespace SPSF_Encryptor
{
    // A initial encryption program with SPSF.
    public class Encryptor
    {
        // Encode a string as SPSF.
        public string SPSFEncode(string input)
        {
            // To byte[] array.
            var inputBytes = Encoding.UTF8.GetBytes(input);

            // Encode with Base64.
            var rstBase64 = Convert.ToBase64String(inputBytes);

            // Get String's default ASCII code.
            var encodeBytes = Encoding.Default.GetBytes(rstBase64);

            // To hex string.
            var rstEncode = BitConverter.ToString(encodeBytes);
            // Removing BitConverter's dashes leaves two uppercase hex digits per byte, e.g. "Hi"
            // becomes "SGk=" and then "53476B3D".
            rstEncode = rstEncode.Replace("-", "");

            return rstEncode;
        }

        // Decode a string as SPSF.
        public string SPSFDecode(string input)
        {
            // From hex string to byte[] array
            var base64Builder = new StringBuilder();

            // Get string first.
            for (int i = 0; i < input.Length; i += 2)
            {
                // Input must have even length, or Substring throws on the last odd digit.
                var hexStr = input.Substring(i, 2);
                // Casting each byte to char is enough because Base64 text is plain ASCII.
                base64Builder.Append((char)Convert.ToByte(hexStr, 16));
            }

            string base64Str = base64Builder.ToString();

            // Get byte[] array.
            var rstBytes = Convert.FromBase64String(base64Str);

            return Encoding.UTF8.GetString(rstBytes);
        }
    }
}
