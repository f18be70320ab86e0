/*
 * Drives the loading screen: it picks a random background and tip picture from
 * DownLoadDataManager's list, then either rebuilds the data manager or loads the scene named in
 * GlobalModule.currentScene, feeding progress to a bar that never moves backwards. Data download
 * fills the bar up to 0.8 through UpdateDataProcess, and when loadData is set a later scene load
 * fills the rest. A static Instance points to the enabled copy, and server opcodes are handled
 * only while it is enabled.
 */
using UnityEngine;
using System.Collections;

public class LoadingManger : MonoBehaviour
{
    public UIProgressBar bar;
    public UILabel tipsLabel;
    public UITexture mTexture;
    /// <summary>
    /// Set by Start: true when the current scene is "LoadData", which makes LoadScene map its
    /// progress onto the part of the bar above downloadProcess instead of the whole bar.
    /// </summary>
    private bool loadData = false;
    public UITexture tipsTex;
    //资源加载数据
    private float downloadProcess = 0.8f;

    private LoadingShowPro mLoadingShowPro;

    /// <summary>
    /// Set in Awake and OnEnable and cleared in OnDisable and OnDestroy, so it is null while this
    /// component is disabled or destroyed.
    /// </summary>
    public static LoadingManger Instance;

    private void Awake()
    {
        Instance = this;
        bar.value = 0;
    }

    void OnEnable()
    {
        Instance = this;
        // Removed again in OnDisable, so a disabled loader stops reacting to opcodes.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnDisable()
    {
        Instance = null;
        PacketManager.OnReceiveEvent -= OnReceive;
    }


    void Start()
    {
        Debuger.Log("LoadingManager 1");
        // When isCatchAtck is set nothing is loaded and the bar keeps the zero set in Awake.
        if (GlobalModule.Instance.isCatchAtck)
        {
            return;
        }

        int weight = UnityEngine.Random.Range(1, 4);

        UpdateBar(0);
        int rIndex = DownLoadDataManager.Instance.mLoadingShowProList.Count;
        // Random.Range with int arguments excludes the upper bound, so any index from 0 to Count -
        // 1 can be chosen.
        mLoadingShowPro = DownLoadDataManager.Instance.mLoadingShowProList[Random.Range(0, rIndex)];
        Debuger.Log("mLoadingShowPro.tId::" + mLoadingShowPro.tId + "tTipsSpriteName--" + mLoadingShowPro.tTipsSpriteName, Color.yellow);
        ResoursesManager.SetTex(mTexture, TexSubPath.LoadingBG, mLoadingShowPro.tBgName, true, false);
        ResoursesManager.SetTex(tipsTex, TexSubPath.LoadingBG, mLoadingShowPro.tTipsSpriteName, true, false);
        // In the waitLobby scene only the pictures are shown; no load is started here.
        if (GlobalModule.Instance.currentScene == "waitLobby")
        {
            return;
        }

        if (GlobalModule.Instance.currentScene != "LoadData")
        {
            loadData = false;
            Debuger.Log("loading load scene :" + GlobalModule.Instance.currentScene);
            StartCoroutine(LoadScene(GlobalModule.Instance.currentScene));
        }
        else
        {
            loadData = true;
            UpdateBar(0);
            StartCoroutine(LoadData());
        }
    }

    public void Load(string _LevelName)
    {
        StartCoroutine(LoadScene(_LevelName));
    }

    /// <summary>
    /// Maps download progress 0..1 onto the first 0.8 of the bar; for example, a process of 0.5
    /// gives 0.8 * 0.5 = 0.4.
    /// </summary>
    public void UpdateDataProcess(float process)
    {
        UpdateBar(downloadProcess * process);
    }

    /// <summary>
    /// Waits a frame between steps: it destroys the old DownLoadDataManager, unloads unused assets
    /// and collects memory, adds a new manager to the GlobalModule object, then calls
    /// LoadLocalTable and GetData through DownLoadDataManager.Instance.
    /// </summary>
    IEnumerator LoadData()
    {
        yield return null;

        DestroyImmediate(DownLoadDataManager.Instance);

        yield return null;

        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        yield return null;

        GlobalModule.Instance.gameObject.AddComponent<DownLoadDataManager>();
        yield return null;

        DownLoadDataManager.Instance.LoadLocalTable();
        DownLoadDataManager.Instance.GetData();
    }


    /// <summary>
    /// Clears the bundle, audio and pop-up caches, reapplies the loading pictures, and collects Lua
    /// and managed memory. It then loads the level asynchronously, updates the bar every frame and
    /// logs the elapsed milliseconds.
    /// </summary>
    IEnumerator LoadScene(string _LevelName)
    {
        //清除所有资源文件缓存
        AssetBundleManager.CleanAll();

        //清除所有语音缓存
        AudioControlManager.Instance.ClearAll();

        CustomBundle bundle = null;
        // The scene bundle is fetched and unloaded only in asset download mode without Resources
        // loading, before the level is loaded again.
        if (Config.Instance.assetDownMode && Config.Instance.isLoadFromResources == false)
        {
            //由于可能重复加载，因此需要卸载场景的资源
            bundle = AssetBundleManager.Instance.GetAssetBundleWithDependens("scene/" + _LevelName.ToLower(), false, false);
            if (bundle != null)
            {
                bundle.Unload();
            }
        }

        // The pictures are set both before and after a one-frame yield; both are skipped while
        // mLoadingShowPro is null, as after an early return from Start.
        if (mLoadingShowPro != null)
        {
            ResoursesManager.SetTex(mTexture, TexSubPath.LoadingBG, mLoadingShowPro.tBgName, true, false);
            ResoursesManager.SetTex(tipsTex, TexSubPath.LoadingBG, mLoadingShowPro.tTipsSpriteName, true, false);
        }
        yield return null;
        if (mLoadingShowPro != null)
        {
            ResoursesManager.SetTex(mTexture, TexSubPath.LoadingBG, mLoadingShowPro.tBgName, true, false);
            ResoursesManager.SetTex(tipsTex, TexSubPath.LoadingBG, mLoadingShowPro.tTipsSpriteName, true, false);
        }

        if (PopViewManager.allPopViewList != null)
        {
            PopViewManager.allPopViewList.Clear();
        }

        double time = TimeManager.GetEpochMill();

        yield return null;

        if (Config.Instance.assetDownMode)
            LuaScriptMgr.Instance.LuaGC();
        yield return null;
        Resources.UnloadUnusedAssets();
        yield return null;

        System.GC.Collect();
        System.GC.Collect(0);
        System.GC.Collect(1);
        System.GC.Collect(2);

        AsyncOperation progress = Application.LoadLevelAsync(_LevelName);
        while (!progress.isDone)
        {
            if (!loadData)
            {
                // Multiplying by 1.1111112 turns a progress of 0.9 into 1.0, so the bar is full
                // before isDone; lower values are dropped by UpdateBar.
                UpdateBar((progress.progress) * 1.1111112f);
            }
            else
            {
                // Fills the part above downloadProcess: a progress of 0.5 gives 0.8 + 0.2 * 0.5 =
                // 0.9.
                UpdateBar(downloadProcess + (1 - downloadProcess) * progress.progress);
            }
            yield return null;
        }

        yield return null;

        Debuger.Log(_LevelName + " Loading complete cost " + (TimeManager.GetEpochMill() - time) + " mill sec");

        // Reached only after the level has finished loading and one more frame has passed.
        GlobalModule.Instance.isWaitingQuit = false;
    }



    /// <summary>
    /// Keeps the bar monotonic. With the bar at 0.5, a value of 0.3 is ignored, while 0.6 is
    /// applied and redrawn at once by ForceUpdate.
    /// </summary>
    private void UpdateBar(float value)
    {
        if (bar.value <= value)
        {
            bar.value = value;
            bar.ForceUpdate();
        }
    }

    void RandomTips()
    {
    }

    void EnterCustomFight()
    {
        // The battle type is stored in the shared battle data before the Fight level is requested.
        BattleDataManager battle = Singleton<UserDataManager>.Instance.mBattleDataManager;
        battle.mBattleType = BattleType.FIRST_FIGHT;
        GlobalModule.Instance.LoadLevel("Fight");
    }


    /// <summary>
    /// USER_NEED_CREATE_ROLE sends the player to the CreatCharacter scene; USER_ENTER_LOBBY and
    /// every other opcode are ignored here.
    /// </summary>
    void OnReceive(Opcodes codes)
    {
        switch (codes)
        {
            case Opcodes.USER_NEED_CREATE_ROLE:
                {
                    //没账号进去捏脸界面
                    GlobalModule.Instance.LoadLevel("CreatCharacter");
                }
                break;

            case Opcodes.USER_ENTER_LOBBY:
                break;
        }
    }
    void OnDestroy()
    {
        Instance = null;
    }
}
