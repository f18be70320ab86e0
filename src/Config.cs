using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using LitJson;

public class Config
{
    public JsonConfig jsConfig = new JsonConfig();

    private static Config config;

    public static Config Instance
    {
        get
        {
            if (config == null)
            {
                // Loaded on first access; setting Instance to any value clears the cache so the
                // next read loads the file again.
                config = GetConfig();
            }
            return config;
        }
        set
        {
            config = null;
        }
    }
    private static Config GetConfig()
    {
        byte[] data = GetStreamingAssets.GetAsset("Config.txt", string.Empty);
        string stringData = string.Empty;
        if (data != null && data.Length > 0)
        {
            stringData = Encoding.UTF8.GetString(data);
        }
        
        // A missing or empty file yields defaults with one default version entry, so the version
        // lookups always find a list to search.
        if(string.IsNullOrEmpty(stringData))
            return new Config() {
                jsConfig={
                    configVersionCodeList = { new ConfigVersionInfo() },
                }
            };

        Config retConfig = new Config();
        try
        {
            // On malformed JSON the error is logged and the default JsonConfig is kept, so callers
            // still get a usable object.
            retConfig.jsConfig = JsonMapper.ToObject<JsonConfig>(stringData);
        }
        catch (Exception e)
        {
            Debuger.LogError("Json Error:" + e);
        }
        return retConfig;
    }

    /// <summary>
    /// Gets a value indicating whether this instance is test.
    /// </summary>
    /// <value><c>true</c> if this instance is test; otherwise, <c>false</c>.</value>
    public bool isTest
    {
        get
        {
            return jsConfig.isTest;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is GM.
    /// </summary>
    /// <value><c>true</c> if this instance is GM; otherwise, <c>false</c>.</value>
    public bool isGM
    {
        get
        {
            return jsConfig.isGm;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is use talking data.
    /// </summary>
    /// <value><c>true</c> if this instance is use talking data; otherwise, <c>false</c>.</value>
    public bool isUseTalkingData
    {
        get
        {
            return jsConfig.isUseTalkingData;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is down asset.
    /// </summary>
    /// <value><c>true</c> if this instance is down asset; otherwise, <c>false</c>.</value>
    public bool assetDownMode
    {
        get
        {
            return jsConfig.isTestAssetDown;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is use appsflyer.
    /// </summary>
    /// <value><c>true</c> if this instance is use appsflyer; otherwise, <c>false</c>.</value>
    public bool isUseAppsFlyer
    {
        get
        {
            return jsConfig.isUseAppsFlyer;
        }
    }

    /// <summary>
    /// Gets the asset version.
    /// </summary>
    /// <value>The asset version.</value>
    public int assetVersion
    {
        get
        {
            return jsConfig.assetVersion;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is use dead line.
    /// </summary>
    /// <value><c>true</c> if this instance is use dead line; otherwise, <c>false</c>.</value>
    public bool isUseDeadLine
    {
        get
        {
            return jsConfig.isUseDeadLine;
        }
    }

    /// <summary>
    /// Gets the dead line.只定义到视频解析期限
    /// </summary>
    /// <value>The dead line.</value>
    public string deadLine
    {
        get
        {
            return jsConfig.deadLine;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is use push.
    /// </summary>
    /// <value><c>true</c> if this instance is use push; otherwise, <c>false</c>.</value>
    public bool isUsePush
    {
        get
        {
            return jsConfig.isUsePush;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is load from resources.
    /// </summary>
    /// <value><c>true</c> if this instance is load from resources; otherwise, <c>false</c>.</value>
    public bool isLoadFromResources
    {
        get
        {
            return jsConfig.isLoadAssetFromResource;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is self compress.
    /// </summary>
    /// <value><c>true</c> if this instance is self compress; otherwise, <c>false</c>.</value>
    public bool isSelfCompress
    {
        get
        {
            return jsConfig.isSelfCompress;
        }
    }

    /// <summary>
    /// Gets the target plat.
    /// </summary>
    /// <value>The target plat.</value>
    public PlatEnum targetPlat
    {
        get
        {
            return jsConfig.targetPlat;
        }
    }

    public ChildPlatEnum childPlat
    {
        get
        {
            // The sub-channel from the file applies only on the TW platform; everywhere else it is
            // the base sub-channel.
            if(Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTW)
                return jsConfig.childPlat;
            else
                return ChildPlatEnum.ChildEnumBase;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is check crash.
    /// </summary>
    /// <value><c>true</c> if this instance is check crash; otherwise, <c>false</c>.</value>
    public bool isCheckCrash
    {
        get
        {
            return jsConfig.isCheckCrash;
        }
    }

    /// <summary>
    /// Gets the version info of the target plat.
    /// </summary>
    /// <value>The version info.</value>
    public ConfigVersionInfo configVersionInfo
    {
        get
        {
            PlatEnum platEnum = jsConfig.targetPlat;

            // Looks up the version entry for the target platform; a missing entry is created with
            // zero versions and added to the list, so this getter changes the list.
            ConfigVersionInfo versionInfo = jsConfig.configVersionCodeList.Find(o => o.targetPlat == platEnum);

            if (versionInfo == null)
            {
                versionInfo = new ConfigVersionInfo(platEnum, 0, 0);
                jsConfig.configVersionCodeList.Add(versionInfo);
            }
            return versionInfo;
        }
    }


    /// <summary>
    /// 强制导向Server选择界面
    /// </summary>
    public ForceLoginServerEnum forceLoginServerEnum
    {
        get
        {
            return jsConfig.forceLoginServerEnum;
        }
    }
    /// <summary>
    /// Asets the obb.
    /// </summary>
    public bool isUseObb
    {
        get
        {
            return jsConfig.isUseObb;
        }
    }



    /// <summary>
    /// Same lookup and add-on-miss as configVersionInfo, for any given platform.
    /// </summary>
    public ConfigVersionInfo GetConfigVersionInfo(PlatEnum platEnum)
    {
        ConfigVersionInfo versionInfo = jsConfig.configVersionCodeList.Find(o => o.targetPlat == platEnum);

        if (versionInfo == null)
        {
            versionInfo = new ConfigVersionInfo(platEnum, 0, 0);
            jsConfig.configVersionCodeList.Add(versionInfo);
        }
        return versionInfo;
    }
}

public class JsonConfig
{
    public bool isUseObb = false;
    /// <summary>
    /// The is test.总配置
    /// </summary>
    public bool isTest = true;
    /// <summary>
    /// The is GM.是否使用登录GM
    /// </summary>
    public bool isGm = false;
    /// <summary>
    /// The is use talking data.是否使用统计
    /// </summary>
    public bool isUseTalkingData = false;
    /// <summary>
    /// 是否使用广告系统
    /// </summary>
    public bool isUseAppsFlyer = false;
    /// <summary>
    /// 是否使用消息推送
    /// </summary>
    public bool isUsePush = false;
    /// <summary>
    /// 是否使用ResourceAsset，否的话走优尼
    /// </summary>
    public bool isLoadAssetFromResource = false;
    /// <summary>
    /// The is test asset down.是否强制型下载
    /// </summary>
    public bool isTestAssetDown = false;
    /// <summary>
    /// The target plat.目标平台，设定后会重写对应平台的版本号信息
    /// </summary>
    public PlatEnum targetPlat = PlatEnum.PlatEnumNULL;
    /// <summary>
    /// 子渠道选择
    /// </summary>
    public ChildPlatEnum childPlat;
    /// <summary>
    /// The asset version.asset版本号（强制刷新资源用）
    /// </summary>
    public int assetVersion = 0;
    /// <summary>
    /// 是否使用使用期限控制
    /// </summary>
    public bool isUseDeadLine = false;
    /// <summary>
    /// 是否开启copy到sdcard检查
    /// </summary>
    public bool isCheckCrash = false;
    /// <summary>
    /// The dead line.只定义到视频解析期限
    /// </summary>
    public string deadLine = string.Empty;
    /// <summary>
    /// The is self compress.是否使用自压缩工具
    /// </summary>
    public bool isSelfCompress = true;

    /// <summary>
    /// 启动图名称（最好不要改）
    /// </summary>
    public string splashPath = string.Empty;

    /// <summary>
    /// 预登录临时修改
    /// </summary>
    public ForceLoginServerEnum forceLoginServerEnum = ForceLoginServerEnum.ForceLoginServerEnumChinaTest;

    /// <summary>
    /// Android是否用国外网址
    /// </summary>
    public bool useOutNotice = false;

    /// <summary>
    /// 语言种类
    /// </summary>
    public LanguageEnum languageEnum = LanguageEnum.LanguageEnumChinese;

    /// <summary>
    /// 版本号列表
    /// </summary>
    public List<ConfigVersionInfo> configVersionCodeList = new List<ConfigVersionInfo>();
}

/// <summary>
/// Config version info.版本号map
/// </summary>
public class ConfigVersionInfo
{
    /// <summary>
    /// The target plat.名字
    /// </summary>
    public PlatEnum targetPlat;
    /// <summary>
    /// The ios version.iOS版本号（强制刷新资源用）
    /// </summary>
    public int iosVersion = 0;
    /// <summary>
    /// The android version.Android版本号（强制刷新资源用）
    /// </summary>
    public int androidVersion = 0;
    /// <summary>
    /// APK包名.VersionCode：jar版本验证（必须设置，先正确设置版本信息再资源打包和程序打包，否则无法升级）
    /// </summary>
    public string androidPackageName;
    /// <summary>
    /// APK版本名.VersionName：程序打包时Player setting里的信息（必须设置，先正确设置版本信息再资源打包和程序打包，否则无法升级）
    /// </summary>
    public string androidVersionName;
    /// <summary>
    /// APK版本号.VersionCode：每次打包需递增一次（必须设置，先正确设置版本信息再资源打包和程序打包，否则无法升级）
    /// </summary>
    public int androidVersionCode;
    /// <summary>
    /// IOS包名.BundleID：程序打包时Player setting里的信息（必须设置，先正确设置版本信息再资源打包和程序打包，否则无法升级）
    /// </summary>
    public string iosPackageName;
    /// <summary>
    /// IOS版本号.Version：每次打包需递增1次（必须设置，先正确设置版本信息再资源打包和程序打包，否则无法升级）
    /// </summary>
    public string iosVersionName;
    /// <summary>
    /// The current platform.各自走各自的接入平台
    /// </summary>
    public MyRuntimePlatform myRuntimePlatform = MyRuntimePlatform.RuntimePlatformBase;

    public bool isBuildPackage = false;
    /// <summary>
    /// 安卓要填写产品名
    /// </summary>
    public string prodectName = "勇者逗恶龙";

    /// <summary>
    /// 如果是关联项目，默认不需要
    /// </summary>
    public bool isGoogleAndroidProject = true;

    /// <summary>
    /// pc版本号，打包要自己对应修改，因为要和iOS一直就不得不设置
    /// </summary>
    public string versionNamePC = "1.0.0";

    /// <summary>
    /// The parameterless constructor is also used for JSON mapping; fields missing from the file
    /// keep these defaults, with version code 1.
    /// </summary>
    public ConfigVersionInfo()
    {
        androidPackageName = "com.example.yzdel";
        androidVersionName = "1.0.0";
        androidVersionCode = 1;
        iosPackageName = "com.example.yzdel";
        iosVersionName = "1.0.0";
    }

    public ConfigVersionInfo(PlatEnum platEnum, int iosVersion, int androidVersion)
    {
        targetPlat = platEnum;
        this.iosVersion = iosVersion;
        this.androidVersion = androidVersion;
        androidPackageName = "com.example.yzdel";
        androidVersionName = "1.0.0";
        // An entry made here for a missing platform starts at version code 0, unlike the
        // parameterless constructor, which sets 1.
        androidVersionCode = 0;
        iosPackageName = "com.example.yzdel";
        iosVersionName = "1.0.0";
    }
}
