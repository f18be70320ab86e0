/*
 * Acts as the long-lived hub of the client. Awake keeps one instance across scene loads and caps
 * the screen height at 720, and Start picks new random keys for the obscured types, starts the
 * cheat detectors and the timer and keep-alive coroutines, then either loads CheckAssets at once
 * (offline platform) or waits for SdkInitCallBack to do it. Scene changes go through LoadLevel,
 * which uses either the Loading scene or LoadingManger when one is active. OnReceive handles lobby
 * entry, level-ups and function unlocks by loading scenes or opening visitor and upgrade panels.
 * Helpers fetch the login server address over HTTP, open sockets, reconnect after a resume, and
 * build the shared tip popup through the ShowTips overloads.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.Detectors;
using LuaInterface;
using LitJson;
using CodeStage.AntiCheat.ObscuredTypes;

[LuaExportAttribute]
public class GlobalModule : MonoBehaviour
{
    /// <summary>
    /// Target of the latest LoadLevel request, or a value set directly in Awake or Start. LoadLevel
    /// and RepeatConnect compare it with "LoadData", "waitLobby" and "CheckAssets" to choose their
    /// path.
    /// </summary>
    public string currentScene=null;
    public string lastScene=null;
    public static bool isPlaying = false;
    /// <summary>
    /// True while the quit confirmation popup is open. Update ignores Escape while it is set, and
    /// either popup button or any finished scene load clears it.
    /// </summary>
    public bool isWaitingQuit=false;
    /// <summary>
    /// Read by RepeatConnect: when true, a lost connection returns to the Login scene instead of
    /// reconnecting to the login server directly.
    /// </summary>
    public bool isInit=false;    //初始化后 不需要连接loginsvr
    /// <summary>
    /// Set by the USER_ENTER_LOBBY packet. It also decides whether pause and resume send pause
    /// packets, and whether RepeatConnect reconnects to the scene server.
    /// </summary>
    public bool isEnterLobby = false;//是否进入过大厅 （回登录页面用）
    /// <summary>
    /// Set by the cheat callbacks. Once true, LoadLevel returns after its cleanup, and Start and
    /// SdkInitCallBack skip their scene loads, so the client stays on its current scene.
    /// </summary>
    public bool isCatchAtck = false;
    public bool mIsCheckTableVesion = false;
    private bool isNeedDownloadObb = false;

    public TextAsset configAsset = null;
    /// <summary>
    /// Invoked once a second by TimeDownSecond. It is reset to null if it throws, and
    /// ResetResources also clears it.
    /// </summary>
    public Action timer = null;
    public static GlobalModule  Instance{get; private set;}
    public bool upLvAndVisitor = false;     //升级结束是否有访客
    /// <summary>
    /// Visitor panels added by ShowFunction; only the first one stays active. LoadLevel empties the
    /// list, and ClearVisitorList empties it once every entry has been destroyed.
    /// </summary>
    public List<GameObject> visitorObj = new List<GameObject>();
    bool isUseObb { get { return Config.Instance.isUseObb; } }

    // 加载场景
    public void LoadLevel(string _LevelName)
    {
        // Per-scene state is reset before the cheat check, so even a blocked load clears the
        // guide, visitor and atlas state.
        GuideManager.Instance.Clear();
        visitorObj.Clear();
        KitBagAtlasManager.Reset();

        if (isCatchAtck)
            return;

        // Battle and plot data are dropped whenever the lobby is the target.
        if (_LevelName == "Lobby")
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.ClearData();
            PlotManager.Instance.Clear();
        }

        Debuger.Log("LoadLevel _LevelName = "+_LevelName);
        isWaitingQuit = false;
        // With no LoadingManger, or when the current scene is neither "LoadData" nor "waitLobby",
        // the load goes through the Loading scene coroutine. Otherwise LoadingManger loads the
        // target directly. Example: currentScene "waitLobby" with a target of "Lobby" calls
        // LoadingManger.Load("Lobby"), while a target of "waitLobby" on that path does nothing and
        // leaves currentScene unchanged.
        if (LoadingManger.Instance == null || (currentScene != "LoadData" && currentScene != "waitLobby"))
        {
            currentScene = _LevelName;
            StartCoroutine(LoadLevelFunc(_LevelName));
        }
        else{
            if (LoadingManger.Instance != null && _LevelName != "waitLobby") {
                currentScene = _LevelName;
                LoadingManger.Instance.Load(_LevelName);
            }
        }
    }

    #region//在战斗中起作用的方法
    /// <summary>
    /// Clears the per-second callback, unloads unreferenced assets and runs a collection. The timer
    /// must be set again afterwards before TimeDownSecond will run anything.
    /// </summary>
    public void ResetResources()
    {
        Instance.timer = null;
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }
    #endregion

    #region//Loading状态条
    /// <summary>
    /// Seconds counted by TimeforOnLine. It is not reset when that coroutine is stopped and
    /// restarted.
    /// </summary>
    private int onLineTime = 0;
    #endregion
    #region//资源加载

    /// <summary>
    /// The scene loaded is always "Loading"; _LevelName is only logged. LoadLevel has already
    /// stored the real target in currentScene before this starts.
    /// </summary>
    IEnumerator LoadLevelFunc(string _LevelName)
    {
        double t = TimeManager.GetEpochMill();
        Debuger.Log("LoadLevelFunc _LevelName = "+_LevelName);
        CloseLoading();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        // Waiting one frame lets LoadScene take effect before the elapsed time is logged.
        yield return null;
        Debuger.Log("Loading complete cost "+(TimeManager.GetEpochMill()- t)+" mill sec");;
    }
    #endregion


    /// <summary>
    /// Does nothing until SdkInitCallBack has set isFirstInit. On pause it stops the online
    /// counter, tells the server about the pause when in the lobby and connected, trims memory and
    /// calls MyTdgaWrap.OnEnd. On resume it restarts the counter, then either reconnects through
    /// RepeatConnect or, with a live lobby connection, sends the pause-back and local table version
    /// packets.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        Debuger.Log("OnApplicationPause pauseStatus = " + pauseStatus+ " isFirstInit = " + isFirstInit);
        if (!isFirstInit)
            return;
        if (pauseStatus)
        {
            Debuger.Log("user pause isEnterLobby = " + isEnterLobby );
            // Stopping by name works only because TimeforOnLine is always started by its string
            // name; a coroutine started from an IEnumerator cannot be stopped this way.
            StopCoroutine("TimeforOnLine");
            if (isEnterLobby && UnitySocket.IsConnect())
            {
                Debuger.Log("user pause connect already, send USER_PAUSE msg ");
                Singleton<SendPacket>.Instance.USER_PAUSE();
            }
            Resources.UnloadUnusedAssets();
            GC.Collect();
            MyTdgaWrap.OnEnd();
        }
        else
        {
            Debuger.Log("pause back");
                StartCoroutine("TimeforOnLine");
            Debuger.Log("before is Connect");
            bool con = UnitySocket.IsConnect();
            Debuger.Log("pause back is connect = " + con);
            if (!con)
            {
                Debuger.Log("pause back not connect ");
                RepeatConnect();
            }
            else 
            {
                if (isEnterLobby)
                {
                    Debuger.Log("pause back connect send pause back");
                    Singleton<SendPacket>.Instance.USER_PAUSE_BACK();
                    Debug.Log("pause back send local table version ");
                    Singleton<SendPacket>.Instance.USER_LOACL_TABLE_VERSION();
                }
                
            }
            // Same check as in Awake: if the screen comes back taller than 720, the reduced
            // resolution is applied again. resolutionY is the width and resolutionX the 720
            // height.
            if (Screen.height > 720)
            {
                Screen.SetResolution(resolutionY, resolutionX, true);
                Debuger.Log(Screen.currentResolution);
            }
        }
    }
    private void Awake()
    {
        currentScene = "Ini";
        // For builds with a deadline, a UTC time later than the parsed Config.deadLine quits the
        // app. DateTime.Parse throws if deadLine is not a valid date.
        if (Config.Instance.isUseDeadLine)
        {
            if (System.DateTime.UtcNow.CompareTo(System.DateTime.Parse(Config.Instance.deadLine))>0)
            {
                Application.Quit();
                Debuger.LogError("此包已过有效期！");
            }
        }
       
        // A second copy destroys only this component, not its GameObject, and returns, so the
        // first instance stays the singleton.
        if (Instance != null)    // 删除(多余的)GlobalModule物体
        {
            UnityEngine.Object.Destroy(this);
            return;
        }
        
        Instance = this;    // 设置唯一GlobalModule物体

        // Keeps this object, and every coroutine running on it, alive across scene changes;
        // LoadLevel and the timers rely on this.
        UnityEngine.Object.DontDestroyOnLoad(this.gameObject);      // 使GlobalModule物体为跳转场景不被销毁


        // Keeps Update, and so the socket receive polling, running while the app is not focused.
        Application.runInBackground = true;

        // Logging is turned on only when the server config is a test config.
        Debuger.EnableLog = Singleton<ServerConfig>.Instance.mIsTest;

        //修改游戏分辨率
        resolutionX = 720;
        // Width that keeps the screen's aspect ratio at a height of 720. Example: a 2340x1080
        // resolution gives 720/1080*2340 = 1560, so SetResolution(1560, 720) is called. Screens
        // 720 high or smaller keep their native size.
        resolutionY = (int)(720f / Screen.currentResolution.height * Screen.currentResolution.width);
        if (Screen.height > 720)
        {
            Screen.SetResolution(resolutionY, resolutionX, true);
            Debuger.Log(Screen.currentResolution);
        }
    }
    
    /// <summary>
    /// Fixed height passed as SetResolution's second argument; resolutionY holds the computed width
    /// and stays zero until Awake runs.
    /// </summary>
    private int resolutionX = 720;      //  竖向显示分辨率
    private int resolutionY = 0;

    /// <summary>
    /// Text of the EncryptString resource, read in Start.
    /// </summary>
    public string encrypt = string.Empty;
    /// <summary>
    /// Registered with ObscuredCheatingDetector in Start. It shows a tip with enableQuit false
    /// whose confirm button quits, and it sets isCatchAtck so that later scene loads are blocked.
    /// </summary>
    private void MemoryHackCallBack()
    {
        ShowTips(LabelDescManager.GetStr ("GlobalModule_CheckMemoryHack"), Application.Quit, false);
        Debuger.LogError("MemoryHackCatch");
        isCatchAtck = true;
    }
    /// <summary>
    /// Registered with SpeedHackDetector. It behaves like MemoryHackCallBack, with a different
    /// message.
    /// </summary>
    private void SpeedHackCallBack()
    {
        ShowTips(LabelDescManager.GetStr ("GlobalModule_CheckSpeedHack"),Application.Quit, false);
        Debuger.LogError("SpeedHackCatch");
        isCatchAtck = true;
    }
    /// <summary>
    /// Only sets the flag and logs; no popup is shown.
    /// </summary>
    private void ObscuredCheatingCallBack()
    {
        isCatchAtck = true;
        Debuger.LogError("ObscuredCheatingCallBack");
    }

    void Start()
    {
        UnitySocket.lastReachability = Application.internetReachability;


        //关于iCloud不向同步
        SetNoBackUpPath();

        
        // When this flag is set, Start stops here, before the detectors, coroutines and SDK init
        // run.
        if (isNeedDownloadObb) 
        {
            return;
        }
        // The EncryptString TextAsset must exist under Resources, because ToString is called on
        // the loaded object with no null check.
        Debuger.Log("Resources: " + Resources.Load("EncryptString",typeof(TextAsset)).ToString());
        encrypt = Resources.Load("EncryptString", typeof(TextAsset)).ToString();
        
		// Caps the game at 45 fps. A sleep timeout of -1 equals SleepTimeout.NeverSleep, which
		// keeps the screen on.
		Application.targetFrameRate = 45;
		Screen.sleepTimeout = -1;

        Debuger.Log("start");
        //破解开始
        SpeedHackDetector.StartDetection(SpeedHackCallBack);
        SpeedHackDetector.Instance.autoDispose = false;
        ObscuredCheatingDetector.StartDetection(MemoryHackCallBack);
        ObscuredCheatingDetector.Instance.autoDispose = false;

        // Each obscured type gets a new random key on every launch, with a lower bound of 1. For
        // byte, the integer Random.Range(1, 255) gives a value from 1 to 254.
        ObscuredBool.SetNewCryptoKey((byte)UnityEngine.Random.Range(1, 255));
        ObscuredByte.SetNewCryptoKey((byte)UnityEngine.Random.Range(1, 255));
        ObscuredDecimal.SetNewCryptoKey((long)UnityEngine.Random.Range(1, 9223372036854775807L));
        ObscuredFloat.SetNewCryptoKey((int)UnityEngine.Random.Range(1, int.MaxValue));
        ObscuredInt.SetNewCryptoKey((int)UnityEngine.Random.Range(1, int.MaxValue));
        ObscuredLong.SetNewCryptoKey((long)UnityEngine.Random.Range(1, int.MaxValue));
        ObscuredSByte.SetNewCryptoKey((sbyte)UnityEngine.Random.Range(1, 127));
        ObscuredShort.SetNewCryptoKey((Int16)UnityEngine.Random.Range(1, 32767));
        ObscuredUInt.SetNewCryptoKey((uint)UnityEngine.Random.Range(1, 4294967295));
        ObscuredULong.SetNewCryptoKey((ulong)UnityEngine.Random.Range(1, 18446744073709551615));
        ObscuredUShort.SetNewCryptoKey((ushort)UnityEngine.Random.Range(1, 65535));
        // These two coroutines are started by name so that OnApplicationPause can stop and restart
        // TimeforOnLine by the same string. KeepAlive is started from its enumerator and runs for
        // the life of the object.
        StartCoroutine("TimeforOnLine");
        StartCoroutine("TimeDownSecond");
        StartCoroutine(KeepAlive());

        // Tracking calls run even after a cheat has been detected, because the isCatchAtck check
        // comes after them.
        MyTdgaWrap.OnStart();
        MyAppflyerWrap.TrackAppLaunch();

        if (isCatchAtck)
            return;

        // The crash key depends on the SDK platform; HTProxy and any platform not listed share the
        // default key.
        if (Config.Instance.isCheckCrash)
        {
            string crashKey = string.Empty;

            switch ( Singleton<PlatDataManager>.Instance.SdkPlatEnum)
            {
                case PlatEnum.PlatEnumHTProxy:
                    crashKey = "YOUR_CRASH_APP_KEY_DEFAULT";
                    break;
                case PlatEnum.PlatEnumJC:
                    crashKey = "YOUR_CRASH_APP_KEY_JC";
                                       break;
                case PlatEnum.PlatEnumTW:
                    crashKey = "YOUR_CRASH_APP_KEY_TW";
                                       break;
                default:
                    crashKey = "YOUR_CRASH_APP_KEY_DEFAULT";
                    break;
            }

            SdkBridge.Instance.CheckCrash(crashKey);
        }
        // The offline platform skips SDK init and goes straight to CheckAssets. isFirstInit is set
        // only by SdkInitCallBack, so pause handling stays off on this path until that callback
        // runs.
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumOffLine)
        {
            Debuger.Log("base plat !");
            currentScene = "CheckAssets";
            Application.LoadLevel("CheckAssets");
        }
        else
        {
            SdkBridge.Instance.Init();
        }

        // 在这里添加推送功能初始化代码
        if (Config.Instance.isUsePush)
        {
            JPush.JPushBinding.Instance.initJPush();
        }
    }

    /// <summary>
    /// Returns true only when OBB use is enabled, the expansion path exists, and no main OBB path
    /// is found. When external storage is unavailable, the error is logged and no download is
    /// requested.
    /// </summary>
    bool IsNeedDownloadObb()
    {
        if (!isUseObb)
        {
            return false;
        }

        string expPath = GooglePlayDownloader.GetExpansionFilePath();
        if (expPath == null)
        {
            Debuger.LogError("External storage is not available!");
            return false;
        }
        else
        {
            string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
            if (mainPath == null)
            {
                Debuger.LogError(" Need ReDownload ");
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Any finished scene load clears the quit flag, so Escape works again in the new scene.
    /// </summary>
    void OnLevelWasLoaded()
    {
        isWaitingQuit = false;
    }   

    /// <summary>
    /// Set by SdkInitCallBack; OnApplicationPause ignores every pause event while it is false.
    /// </summary>
    bool isFirstInit = false;



    /// <summary>
    /// Pause handling is enabled before the cheat check, so pause and resume packets still work
    /// even when the CheckAssets load is skipped.
    /// </summary>
    public void SdkInitCallBack()
    {
        Debuger.Log("sdk 初始化成功");
        isFirstInit = true;
        if (isCatchAtck)
            return;
        Application.LoadLevel("CheckAssets");
    }

    /// <summary>
    /// Sends KEEP_ALIVE every 120 seconds while a client socket object exists. Only that the object
    /// is non-null is checked, not whether it is connected.
    /// </summary>
    IEnumerator KeepAlive()
    {
        while (true)
        {
            yield return new WaitForSeconds(120f);
            if (UnitySocket.clientSocket != null)
            {
                Singleton<SendPacket>.Instance.KEEP_ALIVE();
            }
        }
    }
    void Update()
    {        
        // The socket is polled once per frame here, on the main thread.
        UnitySocket.Receive();

        // Escape opens the local quit dialog on the offline platform and hands off to
        // SdkBridge.Exit otherwise. It is ignored while the quit dialog is open or a guide is
        // running.
        if (Input.GetKeyDown(KeyCode.Escape) && !isWaitingQuit  && !GuideManager.Instance.OnStart)
        {
            if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumOffLine)
            {
                ShowQuit();
            }else{
                SdkBridge.Instance.Exit();
            }
        }

        // Lua ticks are forwarded only after LuaScriptMgr is initialised and on its main thread;
        // LateUpdate and FixedUpdate use the same guard.
        if (LuaScriptMgr.isInit && LuaScriptMgr.isInMainThread)
            LuaScriptMgr.Instance.Update();
    }

    void LateUpdate()
    {
        if (LuaScriptMgr.isInit && LuaScriptMgr.isInMainThread)
            LuaScriptMgr.Instance.LateUpate();
    }

    void FixedUpdate()
    {
        if (LuaScriptMgr.isInit && LuaScriptMgr.isInMainThread)
            LuaScriptMgr.Instance.FixedUpdate();
    }

    IEnumerator GetUcid(string url)
    {
        WWW request = new WWW(url);
        yield return request;
        if (!string.IsNullOrEmpty(request.error))
        {
        }
        else
        {
        }
    }

    #region//=============退出弹框
    /// <summary>
    /// The flag is set right after the popup is requested, so further Escape presses are ignored
    /// until one of its buttons clears the flag.
    /// </summary>
    public void ShowQuit()
    {
        ShowTips(LabelDescManager.GetStr ("GlobalModule_QuitGameTips"), EnsureQuitGame, QuitQuitGame);
        isWaitingQuit = true;
    }
    public void EnsureQuitGame()
    {
        Application.Quit();
        isWaitingQuit = false;
    }
    void QuitQuitGame()
    {
        isWaitingQuit = false;
    }
    #endregion

    /// <summary>
    /// Closes the socket only if one exists, then calls MyTdgaWrap.OnEnd, the same call made on
    /// pause.
    /// </summary>
    void OnApplicationQuit()
    {        
        if (UnitySocket.clientSocket != null)
        {
            UnitySocket.CloseSocket();
        }
    

        MyTdgaWrap.OnEnd();
    }

    #region//弹框管理层
    /// <summary>
    /// Each loading helper does nothing when PopViewManager has no instance.
    /// </summary>
    public void ShowLoading()
    {
        if (PopViewManager.Instance != null)
        PopViewManager.Instance.ShowLoading();
    }
    public void ShowLocalLoading()
    {
        if (PopViewManager.Instance != null)
            PopViewManager.Instance.ShowLocalLoading();
    }
    public void CloseLocalLoading()
    {
        if (PopViewManager.Instance != null)
            PopViewManager.Instance.CloseLocalLoading();
    }
    public void CloseLoading()
    {
        if (PopViewManager.Instance != null)
            PopViewManager.Instance.CloseLoading();
    }

    /// <summary>
    /// Every ShowTips overload creates the same Ini_WindowTips panel. The arguments are captured in
    /// a callback that passes them to the matching TipsManager.Init overload once the panel's
    /// GameObject is handed back.
    /// </summary>
    public void ShowTips(string tipsInfo)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    public void ShowTips(string tipsInfo, Color color)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, color);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    public void ShowTips(string tipsInfo, Action tipsEnsure)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, tipsEnsure);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    /// <summary>
    /// Differs from ShowTips in using InitOnTop and in passing no third argument to CreatePopPanel.
    /// </summary>
    public void ShowTipsOnTop(string info, bool enableQuit = false, Action tipsEnsure = null, Action tipsQuit = null) {
        Action<GameObject> act = (obj)=> {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.InitOnTop(info, enableQuit, tipsEnsure, tipsQuit);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, act);
    }

    public void ShowTips(string tipsInfo, Action tipsEnsure, bool enableQuit)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, tipsEnsure, enableQuit, null);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }
    public void ShowTips(string tipsInfo, Action tipsEnsure, Action tipsQuit)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, tipsEnsure, tipsQuit);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    public void ShowTips(string tipsInfo, Action<System.Collections.ArrayList> tipsEnsureWithParam, System.Collections.ArrayList paramList)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, tipsEnsureWithParam, paramList);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    public void ShowTips(string tipsInfo, string buttonName, Action tipsEnsure)//一个按钮
    {
        Action<GameObject> callback = (obj) =>
        {
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, buttonName, tipsEnsure);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    public void ShowTips(string tipsInfo, string buttonName, bool enableClose, Action tipsEnsure)
    {
        Action<GameObject> callback = (obj) =>
        {
            Debuger.Log(tipsInfo);
            TipsManager tip = obj.GetComponent<TipsManager>();
            tip.Init(tipsInfo, buttonName, enableClose, tipsEnsure);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, callback, null);
    }

    void Quit(GameObject sender)
    {
        Application.Quit();
    }

    public void ShowTextTips(string tipsInfo, Color color)
    {
        PopViewManager.Instance.ShowTextTips(tipsInfo, color);
    }

    /// <summary>
    /// Shorthand for white text.
    /// </summary>
    public void ShowTextTips(string tipsInfo)
    {
        ShowTextTips(tipsInfo, Color.white);
    }
    #endregion

    #region 神秘服务器时间

    /// <summary>
    /// Runs the timer callback once a second. An exception is logged and clears the timer so that
    /// callback does not fire again, while the loop itself keeps running.
    /// </summary>
    IEnumerator TimeDownSecond()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            try
            {
                if (timer != null)
                {
                    timer.Invoke();
                }
            }
            catch (System.Exception ex)
            {
                Debuger.LogError (" TimeDownError : " + ex.ToString ());
                timer = null;
            }
        }
    }
    #endregion

    #region
    public void SetNoBackUpPath()
    {
    }
    #endregion

    /// <summary>
    /// Counts foreground seconds and stops itself when the count reaches 601. Pause stops it,
    /// resume restarts it by name, and onLineTime is never reset, so the count builds up across
    /// pauses.
    /// </summary>
    IEnumerator TimeforOnLine()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            onLineTime++;
            if (onLineTime == 601)
            {
                JsonData mdata = new JsonData();
                mdata["af_onLineTime"] = 600;
                Debuger.LogError("在线时长。。。。");
                StopCoroutine("TimeforOnLine");
            }
        }
    }

    #region//外部组件 代码糅合处
    /// <summary>
    /// Returns true if the attribute is at least num, or if GlobalCommonFunc.HaveItem reports an
    /// item for it. Otherwise, for coins only, it shows a tip whose confirm button opens the gold
    /// point panel. Example: 50 coins, num 80 and no item shows the tip and returns false.
    /// </summary>
    public bool IsRequestEnough(AttrType attrType, int num)
    {
        int tmp = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(attrType);
        string needStr = LabelDescManager.GetStr("Global_JumpToGoldPoint");
        if (tmp >= num)
            return true;

        if (GlobalCommonFunc.HaveItem(attrType) == true)
            return true;

        switch (attrType)
        {
            case AttrType.ATTR_COIN:
                ShowTips(string.Format(needStr, LabelDescManager.GetStr("Sociaty_DonateType_OneLab")), () => { LoadGoldPoint(attrType); });
                break;
            default:

                break;
        }
        return false;
    }
    void LoadGoldPoint(AttrType attr)
    {

        // The panel's depth is set to UIPanel.nextUnusedDepth so it draws above the panels already
        // open.
        Action<GameObject> act = (obj) =>
        {
            UIPanel up = obj.GetComponent<UIPanel>();
            up.depth = UIPanel.nextUnusedDepth;
            GoldPointManager gpm = obj.GetComponent<GoldPointManager>();
            gpm.Init(attr);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GoldPointPanel, act);
    }
    /// <summary>
    /// Opens the coin panel only when HaveItem finds no coin item.
    /// </summary>
    public void SkipToGoldPointPanel()
    {
        if (GlobalCommonFunc.HaveItem(AttrType.ATTR_COIN))
            return;
        LoadGoldPoint(AttrType.ATTR_COIN);
    }

    /// <summary>
    /// The tip text is filled with the required amount and the current gold. Passing buyManual true
    /// returns false without any popup.
    /// </summary>
    public bool IsGoldEnough(int num, bool buyManual = false)
    {
        int tmp = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD);
        string needStr = LabelDescManager.GetStr("Global_JumpToVipRecharge");

        if (tmp >= num)
            return true;

        if (!buyManual)
            ShowTips(string.Format(needStr, num, tmp), LoadGoldRecharge);
        return false;
    }

    /// <summary>
    /// Opens the VIP panel through LobbyManager and jumps straight to its top-up tab.
    /// </summary>
    void LoadGoldRecharge()
    {
        Action<GameObject> act = (obj) =>
        {
            VIPManage vipp = obj.GetComponent<VIPManage>();
            vipp.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, act);
    }

    #endregion


    /// <summary>
    /// Resets the battle-related preferences. OnReceive calls this on lobby entry only when
    /// tIsChangeNickName is false.
    /// </summary>
    void ClearPlayerPrefs()
    {
        PlayerPrefs.DeleteKey("autoSkillButton");
        PlayerPrefs.SetInt("FightDamageInfo", 2);
        PlayerPrefs.DeleteKey("gameTimeScale");
        PlayerPrefs.SetInt("FastFight",1);
    }

    // --------------------------------------------------接收回复协议的处理结果----------------------------------
    #region
    void OnEnable ()
    {
        // Subscribed only while enabled; OnDisable also clears Instance when this is the
        // registered module, so Instance is null whenever that module is disabled.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    void OnDisable ()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
        if (Instance == this)
            Instance = null;
    }
    /// <summary>
    /// Reacts to processed server packets; opcodes not listed, and the empty cases, do nothing.
    /// </summary>
    void OnReceive (Opcodes protocolID)
    {
        switch (protocolID)
        {
            case Opcodes.PLOT_SC_TRIGGER:
                break;
            case Opcodes.CLIENT_JUMP_GUIDE:
                Instance.LoadLevel("Lobby");
                break;
            case Opcodes.USER_ENTER_LOBBY:
                isEnterLobby = true;
                // When tIsChangeNickName is false, the preferences are reset and the loading movie
                // plays before BeginEnterLobby runs as its callback; otherwise the lobby is
                // entered at once.
                if (!Singleton<UserDataManager>.Instance.mUserAttr.tIsChangeNickName)
                {
                    ClearPlayerPrefs();
                    PlayMovie("loadingMoive.mp4",BeginEnterLobby);
                }
                else
                {
                    SetNoBackUpPath();
                    BeginEnterLobby();
                }
                break;
            case Opcodes.TEAM_BATTLE_ONLINE_EVENT:
                Instance.LoadLevel("TeamBattle");
                break;
            case Opcodes.USER_UP_LV:
                int nowLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
                // Only level 7 and multiples of 10 above 7 are reported to MyAppflyerWrap.
                // Example: 7, 10, 20 and 30 are reported, but 17 is not.
                if (nowLv == 7 || (nowLv % 10 == 0 && nowLv > 7))
                {
                    MyAppflyerWrap.LevelUp(nowLv.ToString());
                }
                SdkBridge.Instance.FbLvUp();
                // During a fight, the level-up panel and the visitor flag are skipped; only the
                // tracking calls above have run.
                if (Application.loadedLevelName == "Fight")
                    return;

                upLvAndVisitor = true;
                ShowUpGradPanel();
                break;
            case Opcodes.ENTER_GAME:
                break;
            case Opcodes.FUNCTION_DATA_CHANGE:
                // An unlock during a fight is recorded in afterLvGrade, and one during a sweep in
                // inSweepVisitor. Otherwise the visitor is shown now through ShowFunction.
                if (Application.loadedLevelName == "Fight")
                {
                    Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade = true;
                    return;
                }
                if (Singleton<UserDataManager>.Instance.mGateDataManager.inSweepStatu == true)        //如果是扫荡中开的系统
                {
                    Singleton<UserDataManager>.Instance.mGateDataManager.inSweepVisitor = true;        //扫荡结束有系统功能开启访客
                    break;
                }
                ShowFunction();
                break;
            case Opcodes.RANDOM_GATE_INIT:
                Singleton<UserDataManager>.Instance.mRandomGateDataManager.haveVisitor = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// A guide id of 0 goes to TeamBattle when mIsNeedBack is set, else to the Lobby. A non-zero id
    /// looks up its guide entry, and a tCustomFightId of 1 starts the first fight.
    /// </summary>
    void BeginEnterLobby()
    {
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId == 0)
        {
            if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mIsNeedBack)
            {
                Instance.LoadLevel("TeamBattle");
            }
            else
            {
                Instance.LoadLevel("Lobby");
            }
        }
        else if (DownLoadDataManager.Instance.mGuideProDic[Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId].tCustomFightId == 1)
        {
            BattleDataManager info = Singleton<UserDataManager>.Instance.mBattleDataManager;
            info.mBattleType = BattleType.FIRST_FIGHT;
            Instance.LoadLevel("Fight");
        }
        else
        {
            Instance.LoadLevel("Lobby");
        }
    }

    /// <summary>
    /// callBack runs on every path: at once when a Lua override handles the call, on PlatEnumTai,
    /// or when the movie flag is missing or not 1. Otherwise PlayMovieManager receives it along
    /// with the movie.
    /// </summary>
    public void PlayMovie(string movieName, Action callBack,bool defaultType=true)
    {
        if(Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            callBack();
            return;
        }

        //在SDk中直接跳过视频播放
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai)
        {
            callBack();
            return;
        }
       
        if (!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_IS_PLAY_MOVIE))
        {
            Debuger.LogError("intDic not has key:" + 100);
            callBack();
            return;
        }

        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_IS_PLAY_MOVIE].tValue != 1)
        {
            Debuger.LogError("不许播放");
            callBack();
            return;
        }

        Action<GameObject> act = (go) =>
        {
            PlayMovieManager tp = go.GetComponent<PlayMovieManager>();
            tp.InitMoveType(movieName, callBack, defaultType);
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PlayMoviePanel, act);
    }

    void ShowUpGradPanel()
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpGradeLvPanel);
    }


    /// <summary>
    /// Lua is torn down only by the registered instance, or when none is registered. A duplicate
    /// removed in Awake does not qualify, because Instance still points to the first copy.
    /// </summary>
    void OnDestroy()
    {
        if (LuaScriptMgr.isInit && (Instance == null || Instance == this))
            LuaScriptMgr.Instance.Destroy();
    }
    /// <summary>
    /// Counts newly unlocked functions whose tShowInVisitor is 1 and returns when there are none.
    /// Otherwise it clears afterLvGrade and requests a visitor panel set up as a function-open girl
    /// visitor, hidden if another visitor is already in the list.
    /// </summary>
    public void ShowFunction()
    {
        int act = 0;
        List<FunctionType> tempList = new List<FunctionType>();
        tempList = Singleton<UserDataManager>.Instance.mFunctionDataManager.mNewOpenFun;
        Dictionary<FunctionType, FunctionPro> tempDic = DownLoadDataManager.Instance.mFunctionProDic;
        for (int i = 0; i < tempList.Count; i++)
        {
            if (tempDic[tempList[i]].tShowInVisitor.Equals(1))
                act++;
        }
        if (act == 0)
            return;
        Action<GameObject> call = (GameObject sender) =>
        {
            VisitorCome go = sender.GetComponent<VisitorCome>();
            go.fightVisitor = false;
            go.isfunctionOpen = true;
            go.type = VisitorType.FunctionOpen;
            go.visitorSprEnum = VisitorEnum.Girl;
            if (Instance.visitorObj.Count >= 1)
                sender.SetActive(false);
            visitorObj.Add(sender);
        };
        Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade = false;
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, call);
    }
    #endregion


    /// <summary>
    /// Merges rewards by object type and pro id and skips entries with mbShow false. The first
    /// occurrence creates a new RewardGoodPro, copying the hero colour, star and grade; later ones
    /// add their mRewardNum to it. Example: coin#1 x10, coin#1 x5 and hero#3 x1 become coin#1 x15
    /// and hero#3 x1. The output follows dictionary enumeration order, not input order.
    /// </summary>
    public List<RewardGoodPro> CombineSameGood(List<RewardGoodPro> tempList)
    {
        List<RewardGoodPro> cominList = new List<RewardGoodPro>();

        Dictionary<ObjectTypeEnum, Dictionary<int, RewardGoodPro>> goodDic = new Dictionary<ObjectTypeEnum, Dictionary<int, RewardGoodPro>>();
        for (int i = 0; i < tempList.Count; i++)
        {
            if (tempList[i].mbShow == BoolEnum.BOOL_FALSE) 
                continue;

            Dictionary<int, RewardGoodPro> tempOneDic;

            if (!goodDic.ContainsKey(tempList[i].mCard.GetObjectType()))
            {
                tempOneDic = new Dictionary<int, RewardGoodPro>();
                goodDic[tempList[i].mCard.GetObjectType()] = tempOneDic;
            }
            else
            {
                tempOneDic = goodDic[tempList[i].mCard.GetObjectType()];            
            }

            if (!tempOneDic.ContainsKey(tempList[i].mCard.GetProID()))
            {
                RewardGoodPro newPro = new RewardGoodPro(tempList[i].mCard.GetObjectType(), tempList[i].mCard.GetProID(), tempList[i].mRewardNum);
                newPro.mHeroColor = tempList[i].mHeroColor;
                newPro.mHeroStar = tempList[i].mHeroStar;
                newPro.mHeroGrade = tempList[i].mHeroGrade;
                newPro.mbShow = tempList[i].mbShow;
                tempOneDic[tempList[i].mCard.GetProID()] = DownLoadDataManager.Instance.CreateRewardPro(newPro);
                
            }
            else
            {
                tempOneDic[tempList[i].mCard.GetProID()].mRewardNum += tempList[i].mRewardNum;
            }
        }

        foreach(Dictionary<int,RewardGoodPro> o in goodDic.Values)
        {
            foreach(RewardGoodPro comeoron in o.Values)
            {
                cominList.Add(comeoron);
            }
        }
        return cominList;
    }

    /// <summary>
    /// Clears the list only when every entry compares equal to null, as destroyed Unity objects do.
    /// A single live visitor keeps all entries.
    /// </summary>
    public void ClearVisitorList()
    {
        bool allNull = true;
        for (int i = 0; i < visitorObj.Count; i++)
        {
            if (visitorObj[i] != null)
            {
                allNull = false;
                break;
            }
        }
        if (allNull)
            visitorObj.Clear();
    }

    #region  版本调整 新增逻辑

    public void GetServerAddr(System.Action callBack)
    {
        StartCoroutine(GetServerInfo(callBack));
    }
    /// <summary>
    /// Expects a pipe-separated reply of code|ip|port, optionally followed by a session URL and a
    /// hot fix path. A code other than "0", a parse failure, an empty ip or a port of 0 each show a
    /// tip whose button restarts this coroutine. callBack runs only on success. Example:
    /// "0|host|8000" sets the ip and port only.
    /// </summary>
    IEnumerator GetServerInfo(System.Action callBack)
    {
        Debuger.Log("GetServer Info!");
        WWW request = new WWW(Singleton<ServerConfig>.Instance.LoginServerUrl);
        yield return request;
        if (!string.IsNullOrEmpty(request.error))
        {
            Instance.ShowTips(LabelDescManager.GetStr ("GlobalModule_GetLoginServerIpError"), 
                () =>
                {
                    StartCoroutine(GetServerInfo(callBack));
                }, false);
            Debuger.LogError("服务器地址错误：url:" + request.url + "error:" + request.error);
           
        }
        else
        {
            Debuger.Log(request.text);
            // The ip and port are cleared before parsing, so stale values cannot pass the final
            // check.
            Singleton<ServerConfig>.Instance.LoginServerIp = string.Empty;
            Singleton<ServerConfig>.Instance.LoginServerPort = 0;
            string[] strTemp = request.text.Split('|');
            try
            {
                string res = strTemp[0].Trim();
                if ("0" != res)
                {
                    Debuger.LogError("res not zero, res = "+ res);
                    Instance.ShowTips (LabelDescManager.GetStr ("GlobalModule_GetLoginServerIpError"), () =>
                    {
                        StartCoroutine(GetServerInfo(callBack));
                    },false);
                    Debuger.LogError("错误码：" + res);
                    yield break;
                }

                Singleton<ServerConfig>.Instance.LoginServerIp = strTemp[1].Trim();
                Singleton<ServerConfig>.Instance.LoginServerPort = int.Parse(strTemp[2].Trim());
                // The last two fields are read only when there are at least five; a four-field
                // reply ignores its fourth field.
                if (strTemp.Length > 4)
                {
                    Singleton<PlatDataManager>.Instance.mDefaultSessionUrl = strTemp[3].Trim();
                    Singleton<ServerConfig>.Instance.hotFixAssetPath = strTemp[4].Trim();
                }                
            }
            catch (Exception ex)
            {
                Debuger.LogError("back msg err, msg =  "+request.text + " exception " + ex.ToString());
                Instance.ShowTips (LabelDescManager.GetStr ("GlobalModule_GetLoginServerIpError"),()=>
                    {
                StartCoroutine(GetServerInfo(callBack));
                }, false);
                Debuger.LogError("解析服务器数据异常：url:" + request.url);
                yield break;
            }
            Debuger.Log("get login server from php, ip = "+ Singleton<ServerConfig>.Instance.LoginServerIp + " port = "+Singleton<ServerConfig>.Instance.LoginServerPort);
            if (string.IsNullOrEmpty(Singleton<ServerConfig>.Instance.LoginServerIp)
          || Singleton<ServerConfig>.Instance.LoginServerPort == 0)
            {
                Instance.ShowTips (LabelDescManager.GetStr ("GlobalModule_GetLoginServerIpError"), () =>
                {
                    StartCoroutine(GetServerInfo(callBack));
                }, false);
                Debuger.LogError("服务器地址错误：url:" + request.url);
                yield break;
            }

            if (callBack != null)
            {
                callBack();
            }
        }
    }
    void InitCheckAssets()
    {
        
    }
    /// <summary>
    /// Closes any open socket first. A failed connect shows a disconnect tip that leads back to
    /// Login and returns false. On success, keep-alive, device stat and version code are sent in
    /// that order.
    /// </summary>
    public bool ConnectLoginServer()
    {
        if (UnitySocket.IsConnect())
        {
            UnitySocket.CloseSocket();
        }
        if (UnitySocket.SocketConnection(Singleton<ServerConfig>.Instance.LoginServerIp, Singleton<ServerConfig>.Instance.LoginServerPort))
        {
            Debuger.Log("connect loginServer success ip = " + Singleton<ServerConfig>.Instance.LoginServerIp + " port = " + Singleton<ServerConfig>.Instance.LoginServerPort);
        }
        else
        {
            Debuger.LogError("connect loginServer err ip = " + Singleton<ServerConfig>.Instance.LoginServerIp + " port = " + Singleton<ServerConfig>.Instance.LoginServerPort);
            Instance.ShowTips(LabelDescManager.GetStr ("PopVewManager_ServerDisc"), () => { Instance.LoadLevel("Login"); }, false);
            return false;
        }
        Singleton<SendPacket>.Instance.KEEP_ALIVE();
        Singleton<SendPacket>.Instance.DEVICE_CS_STAT();
        Singleton<SendPacket>.Instance.USER_VERSION_CODE();
        return true;
    }
    /// <summary>
    /// Connects to the last server stored in MyPlayerPrefs. A failed connect opens
    /// RepeatConnectShow, whose retry button calls RepeatConnect again, so failures can repeat
    /// until a connect succeeds or the user quits.
    /// </summary>
    public bool ConnectSecneSvr()
    {
        if (UnitySocket.IsConnect())
        {
            UnitySocket.CloseSocket();
        }
        Debuger.Log("connect scenesvr ip = " + MyPlayerPrefs.GetLastServerIpAddr() + " port = " + MyPlayerPrefs.GetLastServerPort());
        if (UnitySocket.SocketConnection(MyPlayerPrefs.GetLastServerIpAddr(), MyPlayerPrefs.GetLastServerPort()))
        {
            Debuger.Log("connect scenesvr success ip = " + MyPlayerPrefs.GetLastServerIpAddr() + " port = " + MyPlayerPrefs.GetLastServerPort());
        }
        else
        {
            RepeatConnectShow();
            Debuger.LogError(" ENTER_GAME connect scenesvr err ip = " + MyPlayerPrefs.GetLastServerIpAddr() + " port = " + MyPlayerPrefs.GetLastServerPort());
            return false;
        }
        Singleton<SendPacket>.Instance.KEEP_ALIVE();
        return true;
    }

    /// <summary>
    /// Checks in this order. In the lobby, it reconnects to the scene server, sends the enter-lobby
    /// packet again and loads waitLobby. On CheckAssets it returns true without connecting. With
    /// isInit set it goes back to Login and returns false. Otherwise it connects to the login
    /// server.
    /// </summary>
    public bool RepeatConnect()
    {
        CloseLocalLoading();
        CloseLoading();
        if (Instance.isEnterLobby)
        {
            bool o = ConnectSecneSvr();
            if (o)
            {
                Singleton<SendPacket>.Instance.USER_ENTER_LOBBY(MyPlayerPrefs.GetAccount(), System.Convert.ToInt32(Config.Instance.jsConfig.isGm));
                Instance.LoadLevel("waitLobby");
            }
            return o;
         }
        else if (Instance.currentScene == "CheckAssets") // 检查资源时连接不上的时候
        {
            return true;
        }

        if (Instance.isInit)
        {
            Instance.LoadLevel("Login");
        }
        else
        {
            return ConnectLoginServer();
        }
        return false;
    }

    /// <summary>
    /// Discards the result so the method fits the Action type of the tip button.
    /// </summary>
    public void RepeatConnectVoid()
    {
        RepeatConnect();
    }

    /// <summary>
    /// Closes the guide and loading overlays, then offers retry through RepeatConnectVoid or quit.
    /// </summary>
    public void RepeatConnectShow()
    {
        PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GuidePanel);
        PopViewManager.Instance.CloseLoading();
		Instance.ShowTips(LabelDescManager.GetStr ("PopVewManager_ServerDisc"), RepeatConnectVoid, Application.Quit);
    }
    #endregion
}
