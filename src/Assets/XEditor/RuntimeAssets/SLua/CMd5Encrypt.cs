using System;

namespace RMI
{
    public class CMd5Encrypt
    {
        // The MD5 of the text's UTF-8 bytes in lowercase hex: n = 32 the whole digest, n = 16 its middle 16 digits (the short form).
        public static string hash(string text, int n)
        {
            string hex = XStringTools.ToMD5(text);
            if (n == 32) return hex;
            if (n == 16) return hex.Substring(8, 16);
            throw new ArgumentOutOfRangeException("n", n, "an MD5 digest has 16 or 32 hex digits");
        }
    }
}
