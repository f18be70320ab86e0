/// <summary>
/// Game-wide hooks.
/// </summary>
public static class GameGLobalConfig
{
    /// <summary>
    /// Runs once after the next unzip finishes; ZipHelper clears it after calling it.
    /// </summary>
    public static System.Action UnZipCallBack;
}
