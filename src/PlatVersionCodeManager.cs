/*
 * Builds one PlatVersionCode per platform from the configVersionCodeList in Config, each holding
 * an iOS and an Android version. GetPlatVersionCode resolves the entry for the current platform.
 * ChangePlatVersionCode reads a server message, updates one runtime entry, then shows a tip whose
 * confirm action opens the update URL and shows the tip again.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Text;
/// <summary>
/// 原平台自己的渠道 (原平台自己的渠道必须检查更新,否则可能出问题)
/// </summary>
public class PlatVersionCodeManager
{
    public Dictionary<PlatEnum, PlatVersionCode> mPlatVersionCode = new Dictionary<PlatEnum, PlatVersionCode>();

    public PlatVersionCodeManager()
    {
        ResetPlatVersionInfo();
    }

	public void ResetPlatVersionInfo()
	{
		// Clearing first means a reset replaces the earlier data. Within one list, a later entry
		// with the same targetPlat overwrites an earlier one.
		mPlatVersionCode.Clear ();
		List<ConfigVersionInfo> lst = Config.Instance.jsConfig.configVersionCodeList;
		for (int i = 0; i < lst.Count; i++)
		{
			ConfigVersionInfo e = lst[i];
			AddPlatVersionCode(e.targetPlat, e.iosVersion, e.androidVersion);
		}
	}

    public PlatVersionCode GetPlatVersionCode()
    {
        PlatEnum platEnum = PlatDataManager.Instance.CurrentPlatEnum;
        PlatVersionCode p = null;
        // OneSdk is first replaced by its sub-platform, and IOS91 then shares BDY's entry. Because
        // of this order, a OneSdk sub-platform of IOS91 also ends up on BDY.
        if (platEnum == PlatEnum.PlatEnumOneSdk)
        {
            platEnum = PlatDataManager.Instance.mPlatOneSdkSubEnum;
        }
        if(platEnum == PlatEnum.PlatEnumIOS91)
        {
            platEnum = PlatEnum.PlatEnumBDY;
        }
        if (mPlatVersionCode.ContainsKey(platEnum))
        {
            p = mPlatVersionCode[platEnum];
        }
        else
        {
            Debug.LogError("GetPlatVersionCode PlatVersionCode not found, platEnum = " + platEnum);
            // A missing key is logged and the indexer then throws, so this method never returns
            // null.
            p = mPlatVersionCode[platEnum];
        }
        return p;
    }

    #region 8001
    /// <summary>
    /// 由服务器控制显示检查更新
    /// 不用7788定位.
    /// 如遇到更新没有界面可以在这里添加全局按钮
    /// </summary>
    private void ShowUpdateTips(string title, string openUrl, bool isForce)
    {
        // The confirm callback opens the URL and then shows the same tip again, so the tip
        // reappears after every confirm.
        GlobalModule.Instance.ShowTipsOnTop(title, isForce, () =>
        {
            Application.OpenURL(openUrl);
            ShowUpdateTips(title, openUrl, isForce);
        }, null);
    }


    public void ChangePlatVersionCode(BinaryReader br)
    {
        // This value is read so the stream stays aligned. The entry that gets updated comes from
        // GetPlatVersionCode, not from this value.
        PlatEnum platEnum = (PlatEnum)br.ReadInt32();
        MyRuntimePlatform myRuntimePlatform = (MyRuntimePlatform)br.ReadInt32();
        PlatVersionCode platVersionCode = GetPlatVersionCode();

        // The fields are read in wire order: a force flag where 1 means true, the URL string, a
        // self-update flag, the version, then the title. The indexer throws if myRuntimePlatform
        // has no entry.
        platVersionCode.mPlatVersionCodeForRuntimeDic[myRuntimePlatform].tIsFoceUpdate = (br.ReadInt32() == 1 ? true : false);
        platVersionCode.mPlatVersionCodeForRuntimeDic[myRuntimePlatform].tUpdateUrl = PacketManager.Instance.GetString(br);
        platVersionCode.mPlatVersionCodeForRuntimeDic[myRuntimePlatform].tIsUseSelfUpdate = (br.ReadInt32() == 1 ? true : false);
        platVersionCode.mPlatVersionCodeForRuntimeDic[myRuntimePlatform].tVersion = br.ReadInt32();
        string title = PacketManager.Instance.GetString(br);

        bool isForce = platVersionCode.mPlatVersionCodeForRuntimeDic[myRuntimePlatform].tIsFoceUpdate;
        // The URL comes from the entry for the device's own runtime platform, which may not be the
        // myRuntimePlatform entry just written.
        string openUrl = platVersionCode.GetPlatVersionCodeForRuntime().tUpdateUrl;


        ShowUpdateTips(title, openUrl, !isForce);
    }
    #endregion

    private void AddPlatVersionCode(PlatEnum platEnum, int iosVersion, int androidVersion)
    {
        PlatVersionCode platVersionCode = new PlatVersionCode();
        platVersionCode.mPlatEnum = platEnum;
        platVersionCode.AddRuneTimePlat(MyRuntimePlatform.RuntimePlatformIos, iosVersion);
        platVersionCode.AddRuneTimePlat(MyRuntimePlatform.RuntimePlatformAndroid, androidVersion);
        mPlatVersionCode[platEnum] = platVersionCode;
    }

    public MyRuntimePlatform GetCurMyRuntimePlatform()
    {
        // Any platform other than iPhone or Android stays RuntimePlatformBase.
        MyRuntimePlatform runtimePlatformEnum = MyRuntimePlatform.RuntimePlatformBase;
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                {
                    runtimePlatformEnum = MyRuntimePlatform.RuntimePlatformIos;
                    break;
                }
            case RuntimePlatform.Android:
                {
                    runtimePlatformEnum = MyRuntimePlatform.RuntimePlatformAndroid;
                    break;
                }
        }

        return runtimePlatformEnum;
    }
}
