using System;
using System.IO;
using System.Text;
using ICodeProgress = SevenZip.ICodeProgress;
using SharpCompress.Compressors.LZMA;

/// <summary>
/// LZMA files in the "alone" layout: 5 bytes of coder properties, the Int64 (little-endian)
/// length of the plain data, then the LZMA stream (the server packs TableText.txt so). The coding
/// is SharpCompress's LzmaStream; progress is reported as plain bytes done of the plain length.
/// </summary>
public class LZMACompress
{
    const int HeaderSize = 13;

    public static void DecompressFileLZMA(string inFile, string outFile)
    {
        DecompressFileLZMA(File.ReadAllBytes(inFile), outFile, null);
    }

    public static void DecompressFileLZMA(byte[] inBytes, string outFile, ICodeProgress progress)
    {
        byte[] outBytes;
        string error;
        DecompressFileLZMA(inBytes, out outBytes, out error, progress);
        if (error.Length > 0)
            throw new InvalidDataException(error);
        File.WriteAllBytes(outFile, outBytes);
    }

    /// <summary>
    /// The UTF-8 text packed in a file.
    /// </summary>
    public static void DecompressFileLZMA(string inFile, out string outText, out string error, ICodeProgress progress)
    {
        byte[] outBytes;
        DecompressFileLZMA(File.ReadAllBytes(inFile), out outBytes, out error, progress);
        outText = outBytes == null ? null : Encoding.UTF8.GetString(outBytes);
    }

    /// <summary>
    /// On failure outBytes is null and error says why; error is empty on success.
    /// </summary>
    public static void DecompressFileLZMA(byte[] inBytes, out byte[] outBytes, out string error, ICodeProgress progress)
    {
        outBytes = null;
        error = string.Empty;
        try
        {
            byte[] properties = new byte[5];
            Array.Copy(inBytes, properties, 5);
            long size = BitConverter.ToInt64(inBytes, 5);
            byte[] result = new byte[size];
            using (LzmaStream lzma = new LzmaStream(properties, new MemoryStream(inBytes, HeaderSize, inBytes.Length - HeaderSize), inBytes.Length - HeaderSize, size))
            {
                int done = 0;
                while (done < size)
                {
                    int read = lzma.Read(result, done, (int)Math.Min(64 * 1024, size - done));
                    if (read <= 0)
                        throw new EndOfStreamException("LZMA data ends after " + done + " of " + size + " bytes");
                    done += read;
                    if (progress != null)
                        progress.SetProgress(done, size);
                }
            }
            outBytes = result;
        }
        catch (Exception e)
        {
            error = e.Message;
        }
    }

    public static void CompressFileLZMA(string inFile, string outFile, ICodeProgress progress)
    {
        byte[] data = File.ReadAllBytes(inFile);
        MemoryStream packed = new MemoryStream();
        byte[] properties;
        using (LzmaStream lzma = new LzmaStream(new LzmaEncoderProperties(), false, packed))
        {
            properties = lzma.Properties;
            lzma.Write(data, 0, data.Length);
        }
        using (FileStream file = File.Create(outFile))
        {
            file.Write(properties, 0, properties.Length);
            file.Write(BitConverter.GetBytes((long)data.Length), 0, 8);
            byte[] body = packed.ToArray();
            file.Write(body, 0, body.Length);
        }
        if (progress != null)
            progress.SetProgress(data.Length, data.Length);
    }
}
