using System.IO;

/// <summary>
/// Reads a file of a folder (StreamingAssets and the like) whole; a missing file gives null.
/// </summary>
public static class StreamingAssetsUtil
{
    public static byte[] LoadBinary(string folder, string fileName)
    {
        string path = Path.Combine(folder, fileName);
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }
}
