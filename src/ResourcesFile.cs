using System.IO;
using UnityEngine;

public class ResourcesFile
{
#if !UNITY_WEBPLAYER && !UNITY_WEBGL
    public FileStream _fileStream;
#endif

    public bool isBigFile = false;
    public bool isLoadError = false;
    public byte[] data;
    public int dataLength;
}
