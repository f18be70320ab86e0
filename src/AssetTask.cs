/*
 * Reads a file's bytes, using the copy under the persistent data path if one exists and otherwise
 * falling back to streaming assets. The synchronous methods hand back the bytes through a ref
 * parameter. The coroutine methods yield the bytes as a value, so the caller reads them from
 * Current.
 */
using System.Collections;
using System.IO;

public static class AssetTask
{
    public static void LoadLocalFile(ref byte[] data, string fileName, string subPath)
    {
        string path = ResourcesPath.persistentDataPath;
        if (!string.IsNullOrEmpty(subPath))
        {
            path = path + "/" + subPath;
        }

        string localFile = path + "/" + fileName;
        Debuger.Log(localFile);
        if (File.Exists(localFile))
        {
            data = File.ReadAllBytes(localFile);
        }
        else
        {
            // A missing persistent file falls back to streaming assets, with the same subPath
            // applied there.
            LoadFromStreamingAsstes(ref data, fileName, subPath);
        }
    }

    public static IEnumerator LoadLocalFileAsync(string fileName, string subPath)
    {
        string localPath = ResourcesPath.persistentDataPath;
        if (!string.IsNullOrEmpty(subPath))
        {
            localPath = localPath + "/" + subPath;
        }

        string localFile = localPath + "/" + fileName;

        if (File.Exists(localFile))
        {
            yield return File.ReadAllBytes(localFile);
        }
        else
        {
            // This yields the nested enumerator, not bytes, so the caller must run it to reach the
            // data.
            yield return LoadFromStreamingAsstes(fileName, subPath);
        }
    }

    public static void LoadFromStreamingAsstes(ref byte[] data, string fileName, string subPath)
    {
        string streamfile = ResourcesPath.streamingAssetsPath;
        if (!string.IsNullOrEmpty(subPath))
        {
            streamfile = streamfile + "/" + subPath;
        }

        data = StreamingAssetsUtil.LoadBinary(streamfile, fileName);
    }

    public static IEnumerator LoadFromStreamingAsstes(string fileName, string subPath)
    {
        // Uses streamingAssetsFilePath rather than the sync overload's streamingAssetsPath,
        // because the path is given to WWW below.
        string streamfile = ResourcesPath.streamingAssetsFilePath;
        if (!string.IsNullOrEmpty(subPath))
        {
            streamfile = streamfile + "/" + subPath;
        }

        UnityEngine.WWW www = new UnityEngine.WWW(streamfile + "/" + fileName);
        while (!www.isDone)
        {
            yield return null;
        }

        yield return www.bytes;
    }
}
