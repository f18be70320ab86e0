public class GHTool
{
    /// <summary>
    /// Replaces each literal backslash-n pair with a real newline; null input returns null.
    /// </summary>
    public static string ReplaceLineBreaks(string str)
    {
        if (str == null)
        {
            return null;
        }

        return str.Replace("\\n", "\n");
    }

    /// <summary>
    /// A byte count for display, e.g. 1536 gives "1.50KB" and 3145728 gives "3.00MB".
    /// </summary>
    public static string ShowBytesInShortString(long bytes)
    {
        if (bytes >= 1024 * 1024)
        {
            return (bytes / (1024f * 1024f)).ToString("0.00") + "MB";
        }
        if (bytes >= 1024)
        {
            return (bytes / 1024f).ToString("0.00") + "KB";
        }
        return bytes + "B";
    }
}
