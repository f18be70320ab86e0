/*
 * Holds one asset's record and converts it to and from a tab-separated line: GetString writes the
 * fields in the same order SetData reads them, and GetKey returns the normalized path for keying.
 * Both constructors turn backslashes in the path into forward slashes.
 */
using System;
using UnityEngine;
using System.Security.Cryptography;

public class AssetsInfo : IGetKey, IAutoLoad
{
    public string assetPath;
    public string unCompressedMd5;
    public string compressedMd5;
    public string version;
    public long size;
    public bool isLoadFromBundle;

    public AssetsInfo(string assetPath, string unCompressedMd5, string compressedMd5, string version, long size)
    {
        this.assetPath = assetPath.Replace('\\', '/');
        this.unCompressedMd5 = unCompressedMd5;
        this.compressedMd5 = compressedMd5;
        this.version = version.ToString();
        this.size = size;
        this.isLoadFromBundle = false;
    }

    public AssetsInfo(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return assetPath;
    }

    public string GetString()
    {
        return assetPath + "\t" + unCompressedMd5 + "\t" + compressedMd5 + '\t' + version + "\t" + size + "\t" + (isLoadFromBundle ? 1 : 0);
    }

    public void SetData(string text)
    {
        // Null or empty text returns early, leaving every field at its current value.
        if (string.IsNullOrEmpty(text)) return;
        try
        {
            CustomStringReader reader = new CustomStringReader(text);
            assetPath = reader.ReadTab().Trim().Replace('\\', '/');
            unCompressedMd5 = reader.ReadTab().Trim();
            compressedMd5 = reader.ReadTab().Trim();
            version = reader.ReadTab();
            // A non-numeric size makes long.Parse throw; the catch below logs the whole line and
            // rethrows.
            size = long.Parse(reader.ReadTab());
            // Only the exact text "1" gives true, matching GetString's 1/0 output.
            isLoadFromBundle = "1" == reader.ReadTab();
        }
        catch (Exception err)
        {
            Debuger.LogError("AssetsInfo Type Error : " + err + "  " + text);
            throw;
        }
    }
}
