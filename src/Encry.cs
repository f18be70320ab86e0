using System;
using System.IO;
using System.Text;

/// <summary>
/// The cipher of the game's own saved files (the account history, the cached tables): each byte
/// is mixed with a repeating key and its position, so the same call both hides and restores, and
/// what Encrypt/EncryptCustom write, Decrypt/DecryptCustomBytes read back.
/// </summary>
public static class Encry
{
    static readonly byte[] key = Encoding.UTF8.GetBytes("Encry.savedata");
    const int Chunk = 64 * 1024;

    static byte[] Mix(byte[] data, EncryProgress progress)
    {
        byte[] result = new byte[data.Length];
        if (progress != null)
            progress.totalSize = data.Length;
        for (int i = 0; i < data.Length; i++)
        {
            result[i] = (byte)(data[i] ^ key[i % key.Length] ^ (byte)(i * 131));
            if (progress != null && (i % Chunk == Chunk - 1 || i == data.Length - 1))
                progress.readedSize = i + 1;
        }
        return result;
    }

    public static string Encrypt(string text)
    {
        return Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(text), null));
    }

    public static string Decrypt(string text)
    {
        return Encoding.UTF8.GetString(Mix(Convert.FromBase64String(text), null));
    }

    public static void EncryptCustom(byte[] data, string path, EncryProgress progress)
    {
        File.WriteAllBytes(path, Mix(data, progress));
    }

    public static byte[] DecryptCustomBytes(byte[] data, EncryProgress progress)
    {
        return Mix(data, progress);
    }
}
