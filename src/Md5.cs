using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// MD5 digests as 32 lower-case hex digits: of a string's UTF-8 bytes (passwords, the packet
/// cipher's check numbers, order checks) and of a file (hot-fix downloads).
/// </summary>
public class Md5
{
    public static string GetMd5Str(string text)
    {
        using (MD5 md5 = MD5.Create())
        {
            return Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }
    }

    public static string GetMD5HashFromFile(string fileName)
    {
        using (MD5 md5 = MD5.Create())
        using (FileStream file = File.OpenRead(fileName))
        {
            return Hex(md5.ComputeHash(file));
        }
    }

    static string Hex(byte[] hash)
    {
        StringBuilder sb = new StringBuilder(hash.Length * 2);
        foreach (byte b in hash)
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }
}
