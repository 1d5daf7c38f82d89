using System.Security.Cryptography;
using System.Text;

// String helpers of the resource update.
public static class XStringTools
{
    // The MD5 of the bytes in 32 lowercase hex digits, as the server's resource list writes it.
    public static string ToMD5(byte[] data)
    {
        byte[] hash = MD5.HashData(data ?? new byte[0]);
        StringBuilder sb = new StringBuilder(32);
        foreach (byte b in hash) sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    public static string ToMD5(string text) { return ToMD5(Encoding.UTF8.GetBytes(text ?? "")); }
}
