// Stand-in for the small device plug-ins: Easy Movie Texture's MediaPlayerCtrl (no video output), the Google Play OBB downloader (no expansion storage) and the LZMA SDK's ICodeProgress.
using UnityEngine;

// Plays movies into a texture on a device; with no video output here it only logs.
public class MediaPlayerCtrl : MonoBehaviour
{
    public delegate void VideoEnd();

    public VideoEnd OnEnd;
    public bool m_bLoop;

    public void Load(string fileName) { Debug.Log("MediaPlayerCtrl Load " + fileName + ": no video output"); }
    public void Play() { Debug.Log("MediaPlayerCtrl Play"); }
    public void UnLoad() { Debug.Log("MediaPlayerCtrl UnLoad"); }
}

// Finds the Android expansion (OBB) files; this machine has no external storage for them.
public static class GooglePlayDownloader
{
    public static string GetExpansionFilePath() { return null; }
    public static string GetMainOBBPath(string expansionFilePath) { return null; }
}

namespace SevenZip
{
    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }
}
