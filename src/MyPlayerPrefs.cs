using UnityEngine;

/// <summary>
/// The account, password, server and platform settings kept in PlayerPrefs, under the key names
/// below (PacketManager, SendPacket and ServerListManager also write some of them directly).
/// </summary>
public class MyPlayerPrefs
{
    /// <summary>
    /// These strings are the names stored on the device; changing one makes values saved under the
    /// old name unreadable.
    /// </summary>
    public const string serverId = "serverId";
    public const string account = "Account";
    public const string pwd = "pwd";
    public const string md5pwd = "md5pwd";
    public const string serverName = "serverName";
    public const string lastServerIpAddr = "lastServerIpAddr";
    public const string lastServerPort = "lastServerPort";
    public const string PrepareLocalAssets = "PrepareLocalAssets";
    public const string VersionCode = "VersionCode";
    public const string accountAlias = "AccountAlias";
    public const string tgAccountMail = "TGAccountMail";
    public const string tgPassWard = "TGPassWard";
    public const string platId = "platId";
    public const string Facebookdata = "Facebookdata";
    /// <summary>
    /// Private keys, reached only through the accessors below.
    /// </summary>
    const string lastLoginPlatEnum = "LastLoginPlatEnum";
    const string savedAppPurchaseInfo = "SavedAppPurchaseInfo";

    /// <summary>
    /// Reads 0 when no server id has been stored.
    /// </summary>
    public static int GetServerId() { return PlayerPrefs.GetInt(serverId); }

    public static string GetAccount() { return PlayerPrefs.GetString(account); }
    /// <summary>
    /// Unity writes PlayerPrefs to disk on quit or on PlayerPrefs.Save, so a crash before then
    /// loses the value.
    /// </summary>
    public static void SetAccount(string value) { PlayerPrefs.SetString(account, value); }

    /// <summary>
    /// An account is kept once a LOGIN reply has stored it; DeleteAccountInfo forgets it.
    /// </summary>
    public static bool HasAccount() { return !string.IsNullOrEmpty(GetAccount()); }

    public static string GetPwd() { return PlayerPrefs.GetString(pwd); }
    public static void SetPwd(string value) { PlayerPrefs.SetString(pwd, value); }

    public static string GetMd5pwd() { return PlayerPrefs.GetString(md5pwd); }
    public static void SetMd5pwd(string value) { PlayerPrefs.SetString(md5pwd, value); }

    public static string GetServerName() { return PlayerPrefs.GetString(serverName); }
    public static void SetServerName(string value) { PlayerPrefs.SetString(serverName, value); }

    public static string GetLastServerIpAddr() { return PlayerPrefs.GetString(lastServerIpAddr); }
    /// <summary>
    /// Reads 0 when no port has been stored.
    /// </summary>
    public static int GetLastServerPort() { return PlayerPrefs.GetInt(lastServerPort); }

    /// <summary>
    /// The version of the cached tables (DownLoadDataManager writes it).
    /// </summary>
    public static int GetTableVersionCode() { return PlayerPrefs.GetInt(VersionCode); }

    public static string GetAccountAlias() { return PlayerPrefs.GetString(accountAlias); }
    public static void SetAccountAlias(string value) { PlayerPrefs.SetString(accountAlias, value); }
    /// <summary>
    /// True once any non-empty alias has been stored.
    /// </summary>
    public static bool IsStoreAccountAlias() { return !string.IsNullOrEmpty(GetAccountAlias()); }

    /// <summary>
    /// Only a stored 1 counts as true; an unset key reads 0 and so false.
    /// </summary>
    public static bool GetIsPrepareLocalAssets() { return PlayerPrefs.GetInt(PrepareLocalAssets) == 1; }
    public static void SetIsPrepareLocalAssets(bool value) { PlayerPrefs.SetInt(PrepareLocalAssets, value ? 1 : 0); }

    public static string GetTgAccountMail() { return PlayerPrefs.GetString(tgAccountMail); }
    public static void SetTgAccountMail(string value) { PlayerPrefs.SetString(tgAccountMail, value); }

    public static string GetTgPassWard() { return PlayerPrefs.GetString(tgPassWard); }
    public static void SetTgPassWard(string value) { PlayerPrefs.SetString(tgPassWard, value); }

    public static string GetPlatId() { return PlayerPrefs.GetString(platId); }
    public static void SetPlatId(string value) { PlayerPrefs.SetString(platId, value); }

    /// <summary>
    /// Null when no Facebook login has been stored.
    /// </summary>
    public static string GetFacebookdata() { return PlayerPrefs.GetString(Facebookdata, null); }
    public static void SetFacebookdata(string value) { PlayerPrefs.SetString(Facebookdata, value); }

    /// <summary>
    /// An unset key reads 0, so this gives (PlatEnum)0 before any login has been stored.
    /// </summary>
    public static PlatEnum GetLastLoginPlatEnum() { return (PlatEnum)PlayerPrefs.GetInt(lastLoginPlatEnum); }
    public static void SetLastLoginPlatEnum(PlatEnum value) { PlayerPrefs.SetInt(lastLoginPlatEnum, (int)value); }

    public static string GetSavedAppPurchaseInfo() { return PlayerPrefs.GetString(savedAppPurchaseInfo); }
    public static void SetSavedAppPurchaseInfo(string value) { PlayerPrefs.SetString(savedAppPurchaseInfo, value); }
    /// <summary>
    /// Deleting a key that was never set does nothing.
    /// </summary>
    public static void DeleteSaveAppPurchaseInfo() { PlayerPrefs.DeleteKey(savedAppPurchaseInfo); }

    /// <summary>
    /// Forgets the stored account and its passwords, so the next login asks for an account.
    /// </summary>
    public static void DeleteAccountInfo()
    {
        // Only these four keys are dropped; server, platform, Facebook and the TG mail and
        // password stay stored.
        PlayerPrefs.DeleteKey(account);
        PlayerPrefs.DeleteKey(accountAlias);
        PlayerPrefs.DeleteKey(pwd);
        PlayerPrefs.DeleteKey(md5pwd);
    }
}
