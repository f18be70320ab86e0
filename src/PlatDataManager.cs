/*
 * Resolves which operating platform and SDK the build runs under, and drives login and analytics
 * choices from that result. CurrentPlatEnum and SdkPlatEnum start from Config.Instance.targetPlat
 * and replace PlatEnumSelfSdk and PlatEnumOneSdk with codes read from SDK metadata. Inside the
 * Windows or OSX editor, both return PlatEnumBase. LoginByType, TalkDataAccount and IsUseTalkData
 * build on that result, and CHANNEL_STATUS stores per-function channel status from a server
 * packet. PlatVersionCodeForRuntime holds version and update settings, and its platform getter can
 * defer to the singleton.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class PlatVersionCodeForRuntime
{
    private MyRuntimePlatform myRuntimePlatform;
    /// <summary>
    /// Returns the singleton's platform instead of the stored one only when the current platform is
    /// Kaiying, the stored value is Android, and the singleton reports one of the three listed
    /// platforms.
    /// </summary>
    public MyRuntimePlatform mMyRuntimePlatform
    {
        get
        {
			MyRuntimePlatform myJavaRuntimePlatform = Singleton<PlatDataManager>.Instance.mMyRuntimePlatform;
			if(Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumKaiying
				&& this.myRuntimePlatform == MyRuntimePlatform.RuntimePlatformAndroid
				&& (myJavaRuntimePlatform == MyRuntimePlatform.RuntimePlatformMeiZu || myJavaRuntimePlatform == MyRuntimePlatform.RuntimePlatformMSPM || myJavaRuntimePlatform == MyRuntimePlatform.RuntimePlatformGooglePlay))
			{
				//凯英平台三种安卓设备：1、魅族 2、微软 3、谷歌   那么先取java代码中安卓设备，再根据value判断；
				return myJavaRuntimePlatform;
			}
			else
			{
				return this.myRuntimePlatform;
			}
        }
        set { this.myRuntimePlatform = value; }
    }
    public int tVersion = 0;
    public bool tIsFoceUpdate = false;
    public string tUpdateUrl = null;
    public bool tIsUseSelfUpdate = false; //用哪个下载方案，这个开发才能控制，后台并不能控制哪个方案下载，
}

public class PlatDataManager : Singleton<PlatDataManager>
{
    #region Plat
    private static PlatDataManager mPlatDataManager;

    public PlatVersionCodeManager mPlatVersionCodeManager = new PlatVersionCodeManager();

    private PlatDataManager()
    {
    }

    /// <summary>
    /// Fixed to Android in all cases.
    /// </summary>
    public MyRuntimePlatform mMyRuntimePlatform
    {
        get
        {
            return MyRuntimePlatform.RuntimePlatformAndroid;
        }
    }
    #endregion
    #region 数据字段
	/// <summary>
	/// Of these four analytics ids, TalkDataAccount returns only mSelfTdga and mTaiwangTdgaZgxc.
	/// </summary>
	private string mSelfTdga = "TALKINGDATA_APP_ID_PLACEHOLDER_1";
	private string mLiantongTdgaJzsg = "TALKINGDATA_APP_ID_PLACEHOLDER_2";
	private string mLiantongTdgaLwyx = "TALKINGDATA_APP_ID_PLACEHOLDER_3";
	private string mTaiwangTdgaZgxc = "TALKINGDATA_APP_ID_PLACEHOLDER_4";
    public string mDefaultUrl = "http://203.0.113.10/wowq/platUc/samples/PayCallbackService.php";

    /// <summary>
    /// 在这改评分链接
    /// </summary>
    public string mEvaluateUrl = string.Empty;

    /// <summary>
    /// Keyed by tFunctionId and rebuilt by each CHANNEL_STATUS packet.
    /// </summary>
    public Dictionary<int, ChannelFunctionStatus> mChannelFunctionStatusMap = new Dictionary<int, ChannelFunctionStatus>();
    public string mId91 = string.Empty;
    public string mIdTmt = string.Empty;

    private bool mIsUseTalkData = false;
    /// <summary>
    /// Always false.
    /// </summary>
    public bool IsUseJPush
    {
        get
        {
            return false;
     
        }
    }
    /// <summary>
    /// On a device build with CurrentPlatEnum Kaiying, the account is non-empty, so the answer
    /// comes from Config.Instance.isUseTalkingData. In the editor, CurrentPlatEnum is PlatEnumBase
    /// and the account is also non-empty, but the editor check still returns false.
    /// </summary>
    public bool IsUseTalkData
    {
        get
        {
            //不用渠道平台的数据统计
            if ( string.Empty == TalkDataAccount ) 
            {
                 return false;
            }

            // Point游戏内效果统计 功能关闭
            if (UnityEngine.Application.platform == RuntimePlatform.WindowsEditor
                 || UnityEngine.Application.platform == RuntimePlatform.OSXEditor)
            {
                 return false;
            }
            return Config.Instance.isUseTalkingData;
        }
    }

    private bool mIsUseParty = false;
    public bool IsUseParty
    {
        get
        {
            return mIsUseParty;
        }
    }

    private bool mIsUseAppsFlyer = true;
    public bool IsUseAppsFlyer
    {
        // Reads Config.Instance.isUseAppsFlyer directly.
        get
        {
            return Config.Instance.isUseAppsFlyer;
        }
    }

    public string mDefaultSessionUrl;

    public string PlatName			//平台的名字
    {
        get
        {
            return GetPlatName (CurrentPlatEnum);
        }
    }

    /// <summary>
    /// Maps a handful of enum values to display names and falls back to the enum's ToString for the
    /// rest.
    /// </summary>
    public string GetPlatName(PlatEnum plat)
    {
        PlatEnum tPlatEnumTemp = plat;
        switch (tPlatEnumTemp)
        {
			case PlatEnum.PlatEnumMi:
			return "小米";
			case PlatEnum.PlatEnumIOS91:
			return "91";
			case PlatEnum.PlatEnumBDY:
			return "百度云";
			case PlatEnum.PlatEnumUC:
			return "UC";
			case PlatEnum.PlatEnumTbt:
			return "同步推";
			case PlatEnum.PlatWdj:
			return "豌豆荚";
			case PlatEnum.PlatEnumKaiying:
			return "凯英平台";
			case PlatEnum.PlatEnumIOSAppStore:
			return "appstore平台";
			case PlatEnum.PlatEnumPP:
			return "pp助手";
			case PlatEnum.PlatEnumOneSdk:
			return "OneSdkBase";
			default:
            return tPlatEnumTemp.ToString();
        }
    }

	public PlatEnum CurrentPlatEnum			//当前的运营平台
	{
		// Resolution order: SelfSdk is replaced first by the SelfPlatCode metadata. If the result
		// is OneSdk, it is then replaced by the PlatCode metadata, so a SelfPlatCode that names
		// OneSdk is resolved a second time.
		get
		{
            if (UnityEngine.Application.platform == RuntimePlatform.WindowsEditor
                || UnityEngine.Application.platform == RuntimePlatform.OSXEditor)
            {
				return PlatEnum.PlatEnumBase;
			}
			PlatEnum tmpPlat = Config.Instance.targetPlat;
			if(tmpPlat == PlatEnum.PlatEnumSelfSdk)
			{
				tmpPlat = mPlatSelfSdkSubEnum;
			}
			if(tmpPlat == PlatEnum.PlatEnumOneSdk)
			{
				tmpPlat = mPlatOneSdkSubEnum;
			}

			return tmpPlat;
		}
	}

	/// <summary>
	/// sdk平台的枚举
	/// 在自有平台这也是自有平台的枚举值
	/// </summary>
	public PlatEnum SdkPlatEnum			//  sdk平台的枚举，在自有平台这也是自有平台的枚举值
	{
		// Unlike CurrentPlatEnum, this leaves PlatEnumOneSdk as it is instead of substituting the
		// PlatCode sub-platform.
		get
		{
            if (UnityEngine.Application.platform == RuntimePlatform.WindowsEditor
                 || UnityEngine.Application.platform == RuntimePlatform.OSXEditor)
            {
				return PlatEnum.PlatEnumBase;
			}
			PlatEnum tmpPlat = Config.Instance.targetPlat;
			if(tmpPlat == PlatEnum.PlatEnumSelfSdk)
			{
				tmpPlat = mPlatSelfSdkSubEnum;
			}

			return tmpPlat;
		}
	}

	public PlatEnum mPlatOneSdkSubEnum
	{
		// An empty or missing PlatCode gives PlatEnumBase. A non-numeric one makes int.Parse throw
		// FormatException, and a number is cast to PlatEnum without a range check.
		get
		{
			string tmpString = SdkBridge.Instance.GetMetaData("PlatCode");
			if(!string.IsNullOrEmpty(tmpString))
			{
				return (PlatEnum)int.Parse(tmpString);
			}
			return PlatEnum.PlatEnumBase;
		}
	}

	PlatEnum mPlatSelfSdkSubEnum
	{
		get
		{
			string tmpString = SdkBridge.Instance.GetMetaData("SelfPlatCode");
			if(!string.IsNullOrEmpty(tmpString))
			{
				return (PlatEnum)int.Parse(tmpString);
			}
			return PlatEnum.PlatEnumBase;
		}
	}

    public void LoginByType()
    {
		// With no GameObject named LoginManager, the Login level is loaded whatever the login
		// state. Otherwise, a SelfFB platform reuses cached Fb data from MyPlayerPrefs or starts
		// FbLogin. Other platforms call SdkBridge.Login when not logged in or without a user id,
		// and send LOGIN_PLAT_BY_TYPE when a user id is present.
		PlatEnum tPlatEnum = CurrentPlatEnum;
		if(tPlatEnum == PlatEnum.PlatEnumOneSdk)
		{
			tPlatEnum = mPlatOneSdkSubEnum;
		}

		bool bLogin = SdkBridge.Instance.IsLogin();
		Debuger.Log("loginbytype " + tPlatEnum);

		if (bLogin)
		{
			if (GameObject.Find("LoginManager") == null)
			{
				GlobalModule.Instance.LoadLevel("Login");
			}

			else if(tPlatEnum == PlatEnum.PlatEnumSelfFB)		//自有Facebook直接登录
			{
				string tFacebookString = MyPlayerPrefs.GetFacebookdata();
				if(tFacebookString != null)
				{
					SdkBridge.Instance.FbLoginSuccessCallBack(tFacebookString );
				}
				else
				{
					SdkBridge.Instance.FbLogin();
				}
			}

			else
			{
				string userId = SdkBridge.Instance.UserId();
				if (string.IsNullOrEmpty(userId))
				{
					SdkBridge.Instance.Login();
				}
				else
				{
					// Only HTProxy passes platChanelId as the third argument; other platforms pass
					// the same fixed literal in both trailing slots.
					if (tPlatEnum == PlatEnum.PlatEnumHTProxy)
					{
						Singleton<SendPacket>.Instance.LOGIN_PLAT_BY_TYPE(tPlatEnum , userId, SdkBridge.Instance.platChanelId, "123");
					}
					else
					{
						Singleton<SendPacket>.Instance.LOGIN_PLAT_BY_TYPE(tPlatEnum , userId, "123", "123");
					}
				}
			}
		}
		else
		{
			if (GameObject.Find("LoginManager") == null)
			{
				GlobalModule.Instance.LoadLevel("Login");
			}
			else
			{
				if(tPlatEnum == PlatEnum.PlatEnumSelfFB)		//自有Facebook直接登录
				{
					string tFacebookString = MyPlayerPrefs.GetFacebookdata();
					if(tFacebookString != null)
					{
						SdkBridge.Instance.FbLoginSuccessCallBack(tFacebookString );
					}
					else
					{
						SdkBridge.Instance.FbLogin();
					}
				}
				else
				{
					SdkBridge.Instance.Login();
				}
			}
			Debuger.LogError("unity init finish login ");
		}
    }

    #endregion

    #region 运营商数据统计
    /// <summary>
    /// 对 Talking data 而言，数据统计方式分为 1： Point 推介赢对游戏内部操作收集 2：数据统计是，角色绑定帐号，短时间多次上线算一次设备的活跃帐户
    /// </summary>

    public string TalkDataAccount
    {
        get
        {
            // Only Kaiying and PlatEnumBase have an account id; every other platform gets an empty
            // string, which makes IsUseTalkData false.
            PlatEnum tmpEnum = CurrentPlatEnum;
			if (tmpEnum == PlatEnum.PlatEnumKaiying)
            {
                return mTaiwangTdgaZgxc;
            }
            else if (tmpEnum == PlatEnum.PlatEnumBase)
            {
                return mSelfTdga;
            }
            return string.Empty;
        }
    }

    public string GetTGAAccountName()
    {
        // Account and server id joined with a pipe, so account "abc" on server 12 gives "abc|12".
        return MyPlayerPrefs.GetAccount() + "|" + MyPlayerPrefs.GetServerId().ToString();
    }
    #endregion

	public void CHANNEL_STATUS(BinaryReader br)
	{
		// Wire format: an Int32 count, then for each entry an Int32 function id, a string name and
		// an Int32 status. A repeated id keeps the last entry, and a count of zero or less leaves
		// the map empty.
		mChannelFunctionStatusMap.Clear();
		int tCount = br.ReadInt32 ();
		Debuger.Log ("CHANNEL_STATUS iCount " + tCount, Color.yellow);
		for(int i = 0;i < tCount; i++)
		{
			ChannelFunctionStatus tChannelFunctionStatus = new ChannelFunctionStatus();
			tChannelFunctionStatus.tFunctionId = br.ReadInt32 ();
			tChannelFunctionStatus.tStrName = Singleton<PacketManager>.Instance.GetString (br);
			tChannelFunctionStatus.tStatus = br.ReadInt32 ();
			Debuger.Log("CHANNEL_STATUS tFunctionId " + tChannelFunctionStatus.tFunctionId,Color.yellow);
			Debuger.Log("CHANNEL_STATUS tStrName " + tChannelFunctionStatus.tStrName,Color.yellow);
			Debuger.Log("CHANNEL_STATUS tStatus " + tChannelFunctionStatus.tStatus,Color.yellow);
			mChannelFunctionStatusMap[tChannelFunctionStatus.tFunctionId] = tChannelFunctionStatus;
		}
	}
}
