/*
 * Keeps every pop-up window of the lobby UI as a child of one manager object. Windows are created
 * from preloaded prefabs or loaded from asset bundles, then get an in-animation. Opening a window
 * that is not listed in unchangePanels hides the lobby's main UI. The main UI comes back once only
 * such listed windows remain in the static allPopViewList. The manager also runs a loading overlay
 * that counts local requests and waits for the server. After 25 seconds without closing, it offers
 * to reconnect or quit.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using System;
using UnityEngine.UI;
using UnityEngine;

///This script should be placed in the root of UI Panel hierarchy, and ALL UI Panels should be child of an instance of this script.
///All PopViews should be place as the sibling of all Panels.

/// <summary>
/// Pop view manager.
/// </summary>
public class PopViewManager : MonoBehaviour
{
    /// <summary>
    /// Keys have the "PopView/" prefix removed, so "PopView/Lobby/BoxPanel" is stored as
    /// "Lobby/BoxPanel". That is the same form the Create methods look up, and a hit there skips
    /// bundle loading entirely.
    /// </summary>
    private Dictionary<string, GameObject> cachedPopPreList = new Dictionary<string, GameObject>();
    /// <summary>
    /// Holds one inactive instance per preloaded prefab, created when that prefab's load completes.
    /// </summary>
    private List<GameObject> cachedObj = new List<GameObject>();

    /// <summary>
    /// Holds the distinct names of windows closed since the last ClearCache. Its size decides when
    /// ClearCache unloads assets.
    /// </summary>
    private List<string> recentClosePop = new List<string>();

    //the show in transition, for some reason unknown, direct reference public AnimationCurve structure does not work fine on device.
    //using property just to make it work on device.
    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe[] {
		new Keyframe(0F, 0F, 0F , 1),
		new Keyframe(1F, 1F, 1, 0)});
    /// <summary>
    /// Each of the six curves defaults to a rise from 0 at time 0 to 1 at time 1. Being public
    /// fields, they can be tuned per instance in the inspector.
    /// </summary>
    public AnimationCurve positionCurve = new AnimationCurve(new Keyframe[] {
		new Keyframe(0F, 0F, 0F , 1),
		new Keyframe(1F, 1F, 1, 0)});
    public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe[] {
		new Keyframe(0F, 0F, 0F , 1),
		new Keyframe(1F, 1F, 1, 0)});

    //the show out transition
    public AnimationCurve scaleReverseCurve = new AnimationCurve(new Keyframe[] {
		new Keyframe(0F, 0F, 0F , 1),
		new Keyframe(1F, 1F, 1, 0)});
    public AnimationCurve positionReverseCurve = new AnimationCurve(new Keyframe[] {
		new Keyframe(0F, 0F, 0F , 1),
		new Keyframe(1F, 1F, 1, 0)});
    public AnimationCurve alphaReverseCurve = new AnimationCurve(new Keyframe[] {
		new Keyframe(0F, 0F, 0F , 1),
		new Keyframe(1F, 1F, 1, 0)});

    [HideInInspector]
    UIPanel mPanel;

    public UIPanel panel
    {
        get
        {
            // The UIPanel lookup runs once, and later reads reuse the cached reference.
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }

    }

    /// <summary>
    /// Static counter that is reset to 0 by Start and by CloseAllPop.
    /// </summary>
    public static int count = 0;
    //-------------------------------------------------------------------
    public static PopViewManager Instance
    {
        get;
        private set;
    }


    /// <summary>
    /// The static list outlives this component. Clearing it stops entries for destroyed windows
    /// from carrying over to the next manager's HomeVisible and CheckUIAppear checks.
    /// </summary>
    void OnDestroy()
    {
        Instance = null;
        allPopViewList.Clear();
        cachedPopPreList.Clear();
    }
    /// <summary>
    /// Instance is set before preloading starts, so the static Create methods can use it right
    /// away. The cache fills asynchronously, so a window requested before its prefab arrives is
    /// loaded from its bundle instead.
    /// </summary>
    void Awake()
    {
        Instance = this;
        PrepareCachedPrefab();
    }


    void Start()
    {
        count = 0;
    }

    /// <summary>
    /// For each cachedPrefabEnum entry, the prefab is requested from its bundle using the last path
    /// segment as the asset name. Each loop pass declares its own popPath, so every callback stores
    /// its own entry.
    /// </summary>
    private void PrepareCachedPrefab()
    {
        for (int i = 0; i < cachedPrefabEnum.Length; i++)
        {
            string popPath = cachedPrefabEnum[i];

            string[] names = popPath.Split('/');
            Debuger.Log("popPath : " + popPath);
            Action<GameObject> successCallBack = (objPrefab) =>
            {
                // Dictionary.Add throws on a duplicate key, so entries must stay distinct after
                // the "PopView/" prefix is removed.
                cachedPopPreList.Add(popPath.Replace("PopView/", string.Empty), objPrefab);
                GameObject cacheObj = Instantiate(objPrefab) as GameObject;
                cacheObj.gameObject.SetActive(false);
                cachedObj.Add(cacheObj);
            };

            AssetBundleManager.Instance.GetGameObjectFromBundle(ResourcesPath.CreatePath(popPath), names[names.Length - 1], successCallBack);
        }

    }
    //-------------------------------------------------------------------
    public static void CreatePopPanel(string path, Action<GameObject> callBack = null)
    {
        // This resolves to the (string, Action<GameObject>, Action<string>) overload, which opens
        // with ZoomInOut and no failure callback.
        CreatePopPanel(path, callBack, null);
    }

    /// <summary>
    /// Opens a window from a path relative to the PopView folder. A cached prefab is used
    /// synchronously; otherwise the bundle is loaded and failedCallBack receives load errors.
    /// Either way the same creation steps run.
    /// </summary>
    public static void CreatePopPanel(string path, PopViewInOutAnim inAnim, Action<GameObject> successCallBack, Action<string> failedCallBack)
    {
        string popPath = path;
        string[] names = popPath.Split('/');
        string objName = names[names.Length - 1];
        Action<GameObject> succCallBack = (objPrefab) =>
        {
            GameObject window = Instantiate(objPrefab) as GameObject;
            // New windows sit under the manager with unit scale and zero offset, so they inherit
            // its UI root layout.
            window.transform.parent = Instance.transform;
            window.transform.localScale = Vector3.one;
            window.transform.localPosition = Vector3.zero;
            // Naming the window after the last path segment lets ClosePopPanel(string) and
            // ClosePopPanel(LobbyPopEnum) locate it with FindChild.
            window.name = objName;
            allPopViewList.Add(window);
            // Checking after the window is added keeps allPopViewList and the visibility of the
            // main UI consistent for CheckUIAppear when the window closes.
            CheckUIDisappear(window);

            PopTween tweenEffect = NGUITools.AddMissingComponent<PopTween>(window);
            tweenEffect.PlayIn(inAnim);


            if (successCallBack != null)
            {
                successCallBack(window);
            }

        };

        // CreatePath("PopView/", "Lobby/BoxPanel") yields "PopView/Lobby/BoxPanel". The leading
        // slash of the second part is trimmed and one "/" is inserted.
        string prefabPath = ResourcesPath.CreatePath(ResourcesPath.PopViewAssetsPath, popPath);

        if (Instance.cachedPopPreList.ContainsKey(popPath))
        {
            Debuger.Log("load from cache" + popPath);
            succCallBack(Instance.cachedPopPreList[popPath]);
            return;
        }

        // names[1] is the asset name for two-segment paths like "Lobby/BoxPanel"; a path with
        // no '/' uses the whole path as the asset name.
        AssetBundleManager.Instance.GetGameObjectFromBundle(prefabPath, names.Length > 1 ? names[1] : names[0], succCallBack, failedCallBack);

    }

    /// <summary>
    /// Returns silently when LobbyManager reports the function as not open, and neither callback
    /// runs in that case. Otherwise it behaves like the string overload, with the path taken from
    /// the enum name.
    /// </summary>
    public static void CreatePopPanel(LobbyPopEnum path, PopViewInOutAnim inAnim, Action<GameObject> successCallBack = null, Action<string> failedCallBack = null)
    {
        if (!LobbyManager.Instance.CheckFunOpen(path))
            return;

        string popPath = GetPopViewName(path);
        string[] names = popPath.Split('/');
        string objName = names[names.Length - 1];
        Action<GameObject> succCallBack = (objPrefab) =>
        {
            GameObject window = Instantiate(objPrefab) as GameObject;
            window.transform.parent = Instance.transform;
            window.transform.localScale = Vector3.one;
            window.transform.localPosition = Vector3.zero;
            window.name = objName;
            allPopViewList.Add(window);
            CheckUIDisappear(window);

            PopTween tweenEffect = NGUITools.AddMissingComponent<PopTween>(window);
            tweenEffect.PlayIn(inAnim);

            if (successCallBack != null)
            {
                successCallBack(window);
            }
        };

        string prefabPath = ResourcesPath.CreatePath(ResourcesPath.PopViewAssetsPath, popPath);

        if (Instance.cachedPopPreList.ContainsKey(popPath))
        {
            succCallBack(Instance.cachedPopPreList[popPath]);
            return;
        }

        // This uses the second segment as the asset name, so the enum name must contain an
        // underscore, such as Lobby_BoxPanel giving "BoxPanel".
        AssetBundleManager.Instance.GetGameObjectFromBundle(prefabPath, names[1], succCallBack, failedCallBack);
    }

    /// <summary>
    /// Windows named here neither hide the main UI when opened nor keep it hidden, and they do not
    /// count when HomeVisible decides to show the home button.
    /// </summary>
    private static List<string> unchangePanels = new List<string>()
    {
        "TextTipsPanel", "LoadingPanel", "SmallLoadingPanel", "NoviceLeadPop", "CommonBackground", "GuidePanel", "GoodsDownPanel", "UpGradeLvPanel", "PublicNoticePanel"
        ,"DialoguePanel","BattleEffPanel","WindowTips","SociatyFightPanel","VisitorComePanel","ItemInfoPanel","LobbyBuildingPanel"
    };

    /// <summary>
    /// Holds only windows opened through CreatePopPanel. Child windows from CreateChildPopPanel are
    /// never added to it.
    /// </summary>
    public static List<GameObject> allPopViewList = new List<GameObject>();

    private static bool homeVisible = true;
    public static bool HomeVisible
    {
        get
        {
            return homeVisible;
        }

        set
        {
            // Only a real change of the value acts. The stored flag updates even when no Lobby
            // exists, but the button is then left alone.
            if (value != homeVisible)
            {
                homeVisible = value;

                if (Lobby.Instance == null) { return; };

                // Showing needs at least one open window that is not in unchangePanels, whereas
                // hiding always applies. With no windows open, setting true stores the flag but
                // leaves the button as it is.
                if (homeVisible)
                {
                    foreach (GameObject item in allPopViewList)
                    {
                        if (!unchangePanels.Contains(item.name))
                        {
                            Lobby.Instance.mainManager.ShowHomeButton(homeVisible);
                            break;
                        }
                    }
                }
                else
                {
                    Lobby.Instance.mainManager.ShowHomeButton(homeVisible);
                }
            }
        }
    }

    public static void HideHomeButton()
    {
        if (Lobby.Instance != null)
        {
            Lobby.Instance.mainManager.ShowHomeButton(false);
        }
    }

    /// <summary>
    /// Windows in unchangePanels never hide the lobby's main UI.
    /// </summary>
    private static void CheckUIDisappear(GameObject obj)
    {
        if (!unchangePanels.Contains(obj.name) && Lobby.Instance != null)
        {
            Lobby.Instance.mainManager.DisappearUI();
        }
    }

    /// <summary>
    /// The main UI returns only when every window still in allPopViewList is listed in
    /// unchangePanels, including when the list is empty. A single other window keeps it hidden.
    /// </summary>
    private static void CheckUIAppear(GameObject obj)
    {
        foreach (GameObject item in allPopViewList)
        {
            if (!unchangePanels.Contains(item.name))
            {
                return;
            }
        }

        if (Lobby.Instance != null)
        {
            Lobby.Instance.mainManager.AppearUI();
        }
    }

    /// <summary>
    /// Before delegating, the BoxPanel case sends a daily refresh request, and the SkillStudyPanel
    /// case is redirected to SkillStudyNewPanel. The inner overload checks CheckFunOpen again, this
    /// time for the redirected value.
    /// </summary>
    public static void CreatePopPanel(LobbyPopEnum path, Action<GameObject> successCallBack = null, Action<string> failedCallBack = null)
    {
        if (!LobbyManager.Instance.CheckFunOpen(path))
            return;

        switch (path)
        {
            case LobbyPopEnum.Lobby_BoxPanel:
                Singleton<SendPacket>.Instance.REFRESH_DAILY();
                break;
            case LobbyPopEnum.Lobby_SkillStudyPanel:
                path = LobbyPopEnum.Lobby_SkillStudyNewPanel;
                break;
        }
        CreatePopPanel(path, PopViewInOutAnim.ZoomInOut, successCallBack, failedCallBack);
    }

    public static void CreatePopPanel(string path, Action<GameObject> successCallBack, Action<string> failedCallBack)
    {
        CreatePopPanel(path, PopViewInOutAnim.ZoomInOut, successCallBack, failedCallBack);
    }

    /// <summary>
    /// Gives a window created elsewhere the same ZoomInOut entrance used for managed windows,
    /// adding PopTween only if it is missing.
    /// </summary>
    public static void AddPopTween(GameObject obj)
    {
        PopTween tweenEffect = NGUITools.AddMissingComponent<PopTween>(obj);
        tweenEffect.PlayIn(PopViewInOutAnim.ZoomInOut);
    }

    public static void CreateChildPopPanel(LobbyPopEnum path, Transform parent, Action<GameObject> successCallBack, Action<string> failedCallBack)
    {
        CreateChildPopPanel(path, PopViewInOutAnim.ZoomInOut, parent, successCallBack, failedCallBack);
    }

    /// <summary>
    /// Child windows go under the given parent and are not tracked in allPopViewList. They do not
    /// hide the main UI and skip the CheckFunOpen gate, so ClosePopPanel will not restore the UI on
    /// their account.
    /// </summary>
    public static void CreateChildPopPanel(LobbyPopEnum path, PopViewInOutAnim inAnim, Transform parent, Action<GameObject> successCallBack, Action<string> failedCallBack = null)
    {
        string popPath = GetPopViewName(path);
        string[] names = popPath.Split('/');
        string objName = names[names.Length - 1];
        Action<GameObject> succCallBack = (objPrefab) =>
        {
            GameObject window = Instantiate(objPrefab) as GameObject;
            window.transform.parent = parent;
            window.transform.localScale = Vector3.one;
            window.transform.localPosition = Vector3.zero;

            PopTween tweenEffect = NGUITools.AddMissingComponent<PopTween>(window);
            tweenEffect.PlayIn(inAnim);
            // The name is assigned after the tween starts, but before successCallBack runs, so
            // callers see the final name.
            window.name = objName;
            if (successCallBack != null)
            {
                successCallBack(window);
            }

        };

        string prefabPath = ResourcesPath.CreatePath(ResourcesPath.PopViewAssetsPath, popPath);

        if (Instance.cachedPopPreList.ContainsKey(popPath))
        {
            Debuger.Log("load from cache" + popPath);
            succCallBack(Instance.cachedPopPreList[popPath]);
            return;
        }

        AssetBundleManager.Instance.GetGameObjectFromBundle(prefabPath, names[1], succCallBack, failedCallBack);
    }

    public static void CreateChildPopPanel(string path, Transform parent, Action<GameObject> successCallBack, Action<string> failedCallBack)
    {
        CreateChildPopPanel(path, PopViewInOutAnim.ZoomInOut, parent, successCallBack, failedCallBack);
    }

    /// <summary>
    /// With a path that has no '/', the whole path serves as both the window name and the asset
    /// name.
    /// </summary>
    public static void CreateChildPopPanel(string path, PopViewInOutAnim inAnim, Transform parent, Action<GameObject> successCallBack, Action<string> failedCallBack)
    {
        string popPath = path;
        string[] names = popPath.Split('/');
        string objName = names[names.Length - 1];
        Action<GameObject> succCallBack = (objPrefab) =>
        {
            GameObject window = Instantiate(objPrefab) as GameObject;
            window.transform.parent = parent;
            window.transform.localScale = Vector3.one;
            window.transform.localPosition = Vector3.zero;

            PopTween tweenEffect = NGUITools.AddMissingComponent<PopTween>(window);
            tweenEffect.PlayIn(inAnim);
            window.name = objName;
            if (successCallBack != null)
            {
                successCallBack(window);
            }

        };
        string prefabPath = ResourcesPath.CreatePath(ResourcesPath.PopViewAssetsPath, popPath);

        if (Instance.cachedPopPreList.ContainsKey(popPath))
        {
            Debuger.Log("load from cache" + popPath);
            succCallBack(Instance.cachedPopPreList[popPath]);
            return;
        }
        AssetBundleManager.Instance.GetGameObjectFromBundle(prefabPath, names.Length > 1 ? names[1] : names[0], succCallBack, failedCallBack);

    }
    //-------------------------------------------------------------------
    public void ShowTextTips(string info)
    {
        // Tips are delegated to textTipsManager, which must be assigned in the inspector.
        textTipsManager.ShowTextTips(info);
    }

    public void ShowTextTips(string info, Color color)
    {
        textTipsManager.ShowTextTips(info, color);
    }
    private int localLoadingCount = 0;
    private float startLoadingTime;

    /// <summary>
    /// Each local request raises localLoadingCount, so the overlay stays up until every matching
    /// CloseLocalLoading has run.
    /// </summary>
    public void ShowLocalLoading()
    {
        ShowLoading(true);
        localLoadingCount++;
    }


    private bool isWaitServerLoading = false;

    /// <summary>
    /// A non-local call marks the overlay as waiting for the server. Only CloseLoading clears that
    /// mark, so CloseLocalLoading cannot hide the overlay while it is set.
    /// </summary>
    public void ShowLoading(bool isLocal = false)
    {
        if (!isLocal) { isWaitServerLoading = true; }

        loadingPanel.gameObject.SetActive(true);
        startLoadingTime = Time.time;
        // One above NGUI's next unused depth puts the overlay over every panel that is currently
        // in use.
        loadingPanel.depth = UIPanel.nextUnusedDepth + 1;
        // The string form of the coroutine calls allows stopping the previous run by name.
        // Together with resetting startLoadingTime, this restarts the 0.5 second delay and the 25
        // second timeout.
        StopCoroutine("UpdateSmallLoading");
        StartCoroutine("UpdateSmallLoading");

    }

    /// <summary>
    /// Example: after two ShowLocalLoading calls the count is 2. The first CloseLocalLoading drops
    /// it to 1 and the overlay stays; the second reaches 0 and hides it.
    /// </summary>
    public void CloseLocalLoading()
    {
        localLoadingCount--;
        if (!isWaitServerLoading)
        {
            CloseLoading();
        }

    }
    //关掉Loading
    public void CloseLoading()
    {
        isWaitServerLoading = false;
        // A count below zero, from more closes than shows, is clamped back to 0 when hiding.
        if (localLoadingCount <= 0)
        {
            localLoadingCount = 0;
            loadingPanel.gameObject.SetActive(false);
            loadingPanel.depth = 0;
            loadSpriteBig.gameObject.SetActive(false);
            loadSpriteSmall.gameObject.SetActive(false);
        }

    }

    //-------------------------------------------------------------------
    public static void ClosePopPanel(GameObject obj, PopViewInOutAnim outAnim)
    {
        // Removal and the main UI check run only for tracked windows, but the name is recorded for
        // ClearCache and the window is closed in every case.
        if (obj == null)
            return;
        if (allPopViewList.Contains(obj))
        {
            allPopViewList.Remove(obj);
            CheckUIAppear(obj);
        }
        CheckCache(obj.name);

        PopTween tweenEffect = obj.GetComponent<PopTween>();
        // With a PopTween, the tween handles the exit; without one, the window is destroyed
        // immediately.
        if (tweenEffect != null)
            tweenEffect.PlayOut(outAnim);
        else
            Destroy(obj);
    }

    /// <summary>
    /// Each name is recorded at most once, so reopening and closing the same window does not
    /// advance ClearCache.
    /// </summary>
    private static void CheckCache(string popName)
    {
        if (Instance.recentClosePop.Contains(popName))
            return;
        Instance.recentClosePop.Add(popName);
    }

    public static void ClearCache()
    {
        // Unloading happens only after 8 or more distinct window names have been closed since the
        // last clear, then counting starts over.
        if (Instance.recentClosePop.Count >= 8)
        {
            Debuger.Log("clear cache");
            Resources.UnloadUnusedAssets();
            Instance.recentClosePop.Clear();
        }

    }

    //-------------------------------------------------------------------
    public static void ClosePopPanel(GameObject obj)
    {
        ClosePopPanel(obj, PopViewInOutAnim.ZoomInOut);
    }
    public static void ClosePopPanel(LobbyPopEnum name)
    {
        ClosePopPanel(name, PopViewInOutAnim.ZoomInOut);
    }

    /// <summary>
    /// The window is found by the second segment of the enum name: Lobby_GuidePanel becomes
    /// "Lobby/GuidePanel", searched as "GuidePanel", which matches the name set at creation.
    /// </summary>
    public static void ClosePopPanel(LobbyPopEnum name, PopViewInOutAnim outAnim)
    {
        string[] str = GetPopViewName(name).Split('/');
        string popName = GetPopViewName(name);
        if (str.Length > 1)
            popName = str[1];
        Transform window = Instance.transform.FindChild(popName);
        if (window != null)
        {
            ClosePopPanel(window.gameObject, outAnim);
        }
    }

    //-------------------------------------------------------------------

    public static void ClosePopPanel(string name)
    {
        // Closing by string defaults to PopViewInOutAnim.None, while the GameObject and enum
        // overloads default to ZoomInOut.
        ClosePopPanel(name, PopViewInOutAnim.None);
    }

    public static void ClosePopPanel(string name, PopViewInOutAnim outAnim)
    {
        Transform window = Instance.transform.FindChild(name);
        if (window != null)
        {
            ClosePopPanel(window.gameObject, outAnim);
        }
    }

    //-------------------------------------------------------------------


    public void CloseAllPop()
    {
        // Walks every direct child and closes each one with no animation, except the listed system
        // panels. CommonBackground is only deactivated, and GuidePanel is kept only while
        // GuideManager reports a running guide.
        count = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            GameObject window = transform.GetChild(i).gameObject;

            if (window.name == "TextTipsPanel")
                continue;
            else if (window.name == "LoadingPanel")
                continue;
            else if (window.name == "SmallLoadingPanel")
                continue;
            else if (window.name == "NoviceLeadPop")
                continue;
            else if (window.name == "CommonBackground") { window.gameObject.SetActive(false); }
            else if (window.name == "GuidePanel" && GuideManager.Instance.OnStart) { continue; }
            else if (window.name == "GoodsDownPanel") { continue; }
            else if (window.name == "UpGradeLvPanel") { continue; }
            else if (window.name == "PublicNoticePanel") { continue; }
            else if (window.name == "VisitorComePanel") { continue; }
            else if (window.name == "TeamShowPanel") { continue; }
            else
                ClosePopPanel(window, PopViewInOutAnim.None);
        }

        GlobalModule.Instance.isWaitingQuit = false;
    }

    public UIPanel loadingPanel;
    public Transform loadSpriteBig;
    public Transform loadSpriteSmall;
    public TextTipsManager textTipsManager;

    public GameObject windowTipsObj;

    /// <summary>
    /// Every 0.05 seconds, the small spinner turns 18 degrees and the big one turns -14 degrees,
    /// while the overlay is active.
    /// </summary>
    IEnumerator UpdateSmallLoading()
    {
        while (NGUITools.GetActive(loadingPanel))
        {
            loadSpriteSmall.Rotate(new Vector3(0, 0, 18));
            loadSpriteBig.Rotate(new Vector3(0, 0, -14));

            // Both spinners are shown only after the overlay has been up for 0.5 seconds, so brief
            // loads show no spinner.
            if (!NGUITools.GetActive(loadSpriteBig.gameObject) && (Time.time - startLoadingTime) > 0.5f)
            {
                loadSpriteBig.gameObject.SetActive(true);
                loadSpriteSmall.gameObject.SetActive(true);
            }
            // After 25 seconds, the overlay is closed regardless of the local count and the guide
            // panel is removed. The player is offered a retry through RepeatConnect or
            // Application.Quit.
            if ((Time.time - startLoadingTime) > 25)
            {
                this.CloseLoading();
                ClosePopPanel(LobbyPopEnum.Lobby_GuidePanel, PopViewInOutAnim.None);
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("PopViewManager_RepeatConnect"), RepeatConnect, Application.Quit);

                yield break;
            }
            yield return new WaitForSeconds(0.05f);
        }
        yield break;
    }

    public void RepeatConnect()
    {
        // When reconnecting cannot start, the same prompt is shown again, so the player can keep
        // retrying until it succeeds or chooses to quit.
        if (!GlobalModule.Instance.RepeatConnect())
        {
            this.CloseLoading();
            ClosePopPanel(LobbyPopEnum.Lobby_GuidePanel, PopViewInOutAnim.None);
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("PopViewManager_RepeatConnect"), RepeatConnect, Application.Quit);
        }
    }

    /// <summary>
    /// The pre-cached prefab list, add adequate PopPanels prefab path here.
    /// </summary>
    public string[] cachedPrefabEnum;


    /// <summary>
    /// Turns an enum name into a path by replacing underscores with slashes, for example
    /// Lobby_SkillStudyNewPanel becomes "Lobby/SkillStudyNewPanel".
    /// </summary>
    private static string GetPopViewName(LobbyPopEnum popViewName)
    {
        string path = popViewName.ToString().Replace('_', '/');

        return path;
    }



    public UIPanel scenePanel;
}
