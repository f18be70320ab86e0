using System.IO;

/// <summary>
/// Reads a file shipped with the program: the path is relative to a folder, which is
/// StreamingAssets when none is given. A missing file gives null.
/// </summary>
public static class GetStreamingAssets
{
    public static byte[] GetAsset(string path, string folder)
    {
        return StreamingAssetsUtil.LoadBinary(string.IsNullOrEmpty(folder) ? ResourcesPath.streamingAssetsPath : folder, path);
    }
}
