using System;
using System.Text;
using LitJson;

/// <summary>
/// Where the login server is found. Its settings are keys of the same JSON object as Config's,
/// StreamingAssets/Config.txt: LoginServerUrl (the HTTP address GlobalModule.GetServerInfo asks
/// for "0|ip|port[|sessionUrl|hotFixAssetPath]"), LoginServerIp, LoginServerPort, hotFixAssetPath
/// (empty: no hot-update check), localServerVersionId and mIsTest (default: Config's isTest). A
/// missing key keeps its default.
/// </summary>
public class ServerConfig : Singleton<ServerConfig>
{
    public string LoginServerUrl = string.Empty;
    public string LoginServerIp = string.Empty;
    public int LoginServerPort;
    public string hotFixAssetPath = string.Empty;
    public int localServerVersionId;
    public bool mIsTest;

    ServerConfig()
    {
        mIsTest = Config.Instance.isTest;
        byte[] data = GetStreamingAssets.GetAsset("Config.txt", string.Empty);
        if (data == null || data.Length == 0)
            return;
        try
        {
            JsonData json = JsonMapper.ToObject(Encoding.UTF8.GetString(data).TrimStart('\uFEFF'));
            if (json.ContainsKey("LoginServerUrl")) LoginServerUrl = (string)json["LoginServerUrl"];
            if (json.ContainsKey("LoginServerIp")) LoginServerIp = (string)json["LoginServerIp"];
            if (json.ContainsKey("LoginServerPort")) LoginServerPort = (int)json["LoginServerPort"];
            if (json.ContainsKey("hotFixAssetPath")) hotFixAssetPath = (string)json["hotFixAssetPath"];
            if (json.ContainsKey("localServerVersionId")) localServerVersionId = (int)json["localServerVersionId"];
            if (json.ContainsKey("mIsTest")) mIsTest = (bool)json["mIsTest"];
        }
        catch (Exception e)
        {
            Debuger.LogError("ServerConfig: Config.txt " + e.Message);
        }
    }
}
