/*
 * Keeps up to five recent logins in an encrypted JSON file under the persistent data path.
 * ReadHistory decrypts and parses the file, and WriteHistory and DeleteHistory each read the list,
 * change it and rewrite it through SaveFile, so every change replaces the whole file. The current
 * account comes from player prefs, and emptying the history also clears the stored account and
 * notifies the login manager.
 */
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;

[LuaExport]
public class AccountListDataManager
{
    private static string path = ResourcesPath.persistentDataPath + "/accountInfo.txt";


    public static List<AccountInfo> ReadHistory()
    {
        List<AccountInfo> mRecentAccountInfoList = new List<AccountInfo>();
        mRecentAccountInfoList.Clear();
        if (File.Exists(path))
        {
            string mRecentAccountInfoListStr = System.IO.File.ReadAllText(path);
            mRecentAccountInfoListStr = Encry.Decrypt(mRecentAccountInfoListStr);
            // A parse failure is logged and an empty list is returned, so a damaged file acts as
            // an empty history until the next save overwrites it.
            try
            {
                mRecentAccountInfoList = JsonMapper.ToObject<List<AccountInfo>>(mRecentAccountInfoListStr);
            }
            catch (System.Exception e)
            {
                Debuger.LogError("read history account Error!,Clear!" + e);
            }
        }

        return mRecentAccountInfoList;
    }

    public static void DeleteHistory(AccountInfo info)
    {
        var mRecentAccountInfoList = ReadHistory();
        // Entries are matched by accountName, not by alias, so every entry with that name is
        // dropped.
        if (mRecentAccountInfoList.RemoveAll(o => o.accountName == info.accountName) > 0)
        {
            SaveFile(mRecentAccountInfoList);
        }
        else
        {
            Debuger.LogError("remove failed");
        }

        // This is also true when the file held nothing to remove, so an empty history always
        // clears the saved account prefs and sends DeleteAllAccount.
        if (mRecentAccountInfoList.Count <= 0)
        {
            MyPlayerPrefs.DeleteAccountInfo();
            LocalMessage.SendLocalMessage(LocalOpcodes.LoginManger, "DeleteAllAccount");
            Debuger.Log(mRecentAccountInfoList.Count);
        }
    }

    public static void WriteHistory()
    {
        var mRecentAccountInfoList = ReadHistory();
        var mAliasAccountName = MyPlayerPrefs.GetAccountAlias();
        var mAccoutName = MyPlayerPrefs.GetAccount();
        var mPwd = MyPlayerPrefs.GetPwd();
        Debuger.Log("WriteHistory account = " + mAccoutName + " aliasAccount = " + mAliasAccountName);
        var isBind = Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind;
        // An existing entry keeps its facebookPlat flag. Only a new entry sets it, and only when
        // the SDK platform is PlatEnumSelfFB.
        AccountInfo historyAccount = mRecentAccountInfoList.Find(o => o.accountName == mAccoutName);
        if (historyAccount == null)
        {
            historyAccount = new AccountInfo();
            historyAccount.aliasAccountName = mAliasAccountName;
            historyAccount.accountName = mAccoutName;
            historyAccount.pwd = mPwd;
            historyAccount.timestamp = TimeManager.GetEpochSyn();
            if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumSelfFB)
            {
                historyAccount.facebookPlat = MyPlayerPrefs.GetLastLoginPlatEnum() == PlatEnum.PlatEnumSelfFB;
            }
            mRecentAccountInfoList.Add(historyAccount);
        }
        else
        {
            historyAccount.aliasAccountName = mAliasAccountName;
            historyAccount.pwd = mPwd;
            historyAccount.timestamp = TimeManager.GetEpochSyn();
        }
        historyAccount.isBind = isBind;
        // The list is sorted newest timestamp first. With six entries, RemoveRange(5, 1) drops the
        // oldest, so the file holds at most five.
        mRecentAccountInfoList.Sort((a, b) => b.timestamp.CompareTo(a.timestamp));

        if (mRecentAccountInfoList.Count > 5)
        {
            mRecentAccountInfoList.RemoveRange(5, mRecentAccountInfoList.Count - 5);
        }
        SaveFile(mRecentAccountInfoList);
    }

    private static void SaveFile(List<AccountInfo> mRecentAccountInfoList)
    {
        string mRecentAccountInfoListStr = string.Empty;
        try
        {
            mRecentAccountInfoListStr = JsonMapper.ToJson(mRecentAccountInfoList);
        }
        catch
        {
            // If serialization fails, the existing file is left untouched.
            Debuger.LogError(" write history List to json error! Clear!");
            return;
        }
        mRecentAccountInfoListStr = Encry.Encrypt(mRecentAccountInfoListStr);
        if (File.Exists(path))
        {
            File.Delete(path);
        }

        System.IO.File.WriteAllText(path, mRecentAccountInfoListStr);
    }
}
