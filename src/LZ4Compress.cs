using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using SevenZip;

/// <summary>
/// LZ4 files: the Int32 (little-endian) length of the plain data, then one LZ4 block. The coding
/// is Debian's liblz4 (package liblz4-1).
/// </summary>
public class LZ4Compress
{
    const string Lib = "liblz4.so.1";

    [DllImport(Lib)] static extern int LZ4_compressBound(int inputSize);
    [DllImport(Lib)] static extern int LZ4_compress_default(byte[] src, byte[] dst, int srcSize, int dstCapacity);
    [DllImport(Lib)] static extern int LZ4_decompress_safe(byte[] src, byte[] dst, int compressedSize, int dstCapacity);

    public static void DecompressFile(byte[] inBytes, string outFile, ICodeProgress progress)
    {
        byte[] outBytes;
        string error;
        DecompressFile(inBytes, out outBytes, out error, progress);
        // A non-empty error becomes an exception, and outFile is not written.
        if (error.Length > 0)
            throw new InvalidDataException(error);
        File.WriteAllBytes(outFile, outBytes);
    }

    /// <summary>
    /// The UTF-8 text packed in a file.
    /// </summary>
    public static void DecompressFile(string inFile, out string outText, out string error, ICodeProgress progress)
    {
        byte[] outBytes;
        DecompressFile(File.ReadAllBytes(inFile), out outBytes, out error, progress);
        outText = outBytes == null ? null : Encoding.UTF8.GetString(outBytes);
    }

    /// <summary>
    /// On failure outBytes is null and error says why; error is empty on success.
    /// </summary>
    public static void DecompressFile(byte[] inBytes, out byte[] outBytes, out string error, ICodeProgress progress)
    {
        outBytes = null;
        error = string.Empty;
        try
        {
            // Input shorter than 4 bytes, or a negative length, throws here or in the allocation
            // below. The catch turns it into error.
            int size = BitConverter.ToInt32(inBytes, 0);
            byte[] block = new byte[inBytes.Length - 4];
            Buffer.BlockCopy(inBytes, 4, block, 0, block.Length);
            byte[] result = new byte[size];
            // LZ4_decompress_safe returns a negative number on malformed input. That, or any count
            // other than the header's length, counts as damage.
            int done = LZ4_decompress_safe(block, result, block.Length, size);
            if (done != size)
            {
                error = "LZ4 data is damaged (" + done + " of " + size + " bytes)";
                return;
            }
            if (progress != null)
                progress.SetProgress(size, size);
            outBytes = result;
        }
        catch (Exception e)
        {
            error = e.Message;
        }
    }

    public static void CompressFile(string inFile, string outFile, ICodeProgress progress)
    {
        byte[] data = File.ReadAllBytes(inFile);
        // compressBound is the worst-case output size, so the block always has room.
        byte[] block = new byte[LZ4_compressBound(data.Length)];
        int length = LZ4_compress_default(data, block, data.Length, block.Length);
        using (FileStream file = File.Create(outFile))
        {
            // 4-byte length header, then only the used part of the block. For example, 1000 plain
            // bytes packing to 300 give a 304-byte file.
            file.Write(BitConverter.GetBytes(data.Length), 0, 4);
            file.Write(block, 0, length);
        }
        if (progress != null)
            progress.SetProgress(data.Length, data.Length);
    }
}
