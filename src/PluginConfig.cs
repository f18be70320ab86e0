/// <summary>
/// Settings that depend on the plug-in (hot-fix) data in use.
/// </summary>
public static class PluginConfig
{
    /// <summary>
    /// True while the game runs on downloaded hot-fix data (Config's asset-download mode); the
    /// text of that data brings its own colours, so screens add none.
    /// </summary>
    public static bool HotFixData
    {
        get
        {
            return Config.Instance.assetDownMode;
        }
    }
}
