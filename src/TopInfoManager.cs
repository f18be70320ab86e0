/*
 * Manages one top bar that lobby popups share, showing coin, gold, strength, title, chat and a
 * close button. Each popup's TopInfoShowCtrl calls ShowPop from Start and ClosePop from OnDestroy,
 * in the Lobby scene only. ShowPop saves the bar state that was current before a popup opened
 * under that popup's instance id in lastDepthCache, so ClosePop can restore it. refCount tracks
 * open popups, and at zero the bar is parked at its hidden position. Methods that call UseLua
 * return early when it reports true.
 */
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class TopInfoManager : HotFixBridge
{
	private static TopInfoManager instance;
	public static TopInfoManager Instance
	{
		get
		{
            // instance is only assigned inside the load callback, so the getter returns null until
            // that callback has run; TopInfoShowCtrl checks for null.
            if (instance == null)
			{
				string str = ResourcesPath.CreatePath(new string[]
				{
					"PopView/Ini/TopInfoPanel"
				});
				System.Action<GameObject> act = delegate(GameObject go)
				{
					// Without PopViewManager there is no parent to attach to, so the prefab is not
					// instantiated and instance stays null.
					if (PopViewManager.Instance == null)
					{
						return;
					}
                    GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(go);
                    gameObject.transform.parent = PopViewManager.Instance.transform.parent;
                    gameObject.name = "TopInfoPanel";
                    gameObject.transform.localScale = Vector3.one;
                    instance = gameObject.GetComponent<TopInfoManager>();
                    instance.mPanel = gameObject.GetComponent<UIPanel>();
                    // Keeps the coin, gold and strength labels in step with later attribute
                    // changes; the SetUserAttr call below fills them once now.
                    Lobby.Instance.onAttrChange += new System.Action(instance.SetUserAttr);
                    // Parked at y = 500, the same position ClosePop uses when no popup is left;
                    // the first ShowPop moves it to zero.
                    instance.transform.localPosition = new Vector3(0f, 500f, 0f);
                    instance.SetUserAttr();
                    instance.titleLabel.text = string.Empty;
                    instance.hideInfo = instance.infoBtn.GetComponent<UIWidget>();
                };
				AssetBundleManager.Instance.GetGameObjectFromResource(str, "TopInfoPanel", act, null, true, true);
			}
            return instance;
		}
	}
	public CoinChangeEffect coin;
	public CoinChangeEffect gold;
	public UILabel physicalPowerLab;
	public ChatComponent chatComponent;
	public UILabel titleLabel;
    public GameObject buyTiliBtn;
    public GameObject gotoVip;
    public GameObject closePopBtn;
    public GameObject infoBtn;
    /// <summary>
    /// Counts ShowPop calls not yet matched by ClosePop; ClosePop clamps it at zero.
    /// </summary>
    private int refCount;
    private bool isShow;
    private int lastInstanceId;
	/// <summary>
	/// Maps a popup's instance id to the TopInfo that was current before that popup opened; the
	/// entry is restored when the popup closes.
	/// </summary>
	private Dictionary<int, TopInfo> lastDepthCache = new Dictionary<int, TopInfo>();
    private TopInfo lastShowInfo;
    private UIPanel mPanel;
    private UIWidget hideInfo;
    private int tmpInstanceId;
    private int GetLastUnClosedCount;
    /// <summary>
    /// Popups in the order they were shown; the close button falls back to the last one.
    /// </summary>
    private List<GameObject> cachedObj = new List<GameObject>();
    private ChatComponent.ChatShowType chatShowType = ChatComponent.ChatShowType.TYPE_2;
	protected override void Start()
	{
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(buyTiliBtn).onClick += BuyTili;
        UIEventListener.Get(closePopBtn).onClick += ClosePopObj;
    }
	private void ClosePopObj(GameObject go)
	{
        GetLastUnClosedCount = 0;
        // While the guide is running, every popup is closed instead of only the top one.
        if (GuideManager.Instance.OnStart)
        {
            PopViewManager.Instance.CloseAllPop();
        }
        else
        {
            if (lastShowInfo != null && lastShowInfo.pop != null)
            {
                lastShowInfo.pop.SendMessage("TopInfo_ClosePop", SendMessageOptions.DontRequireReceiver);
                // With isCustomClose the popup handles TopInfo_ClosePop itself and is not closed
                // here.
                if (!lastShowInfo.isCustomClose)
                {
                    PopViewManager.ClosePopPanel(lastShowInfo.pop);
                    LobbyInvisible.Instance.HideObj(false);
                }
            }
            else
            {
                // Reached when lastShowInfo has no popup object, as with the placeholder ShowPop
                // creates for the first popup. Tries the cached state for the current id, then for
                // lastShowInfo's own id.
                TopInfo tmp = GetLastUnClosedInfo(lastInstanceId);
                if (tmp == null || tmp.pop == null)
                {
                    tmp = GetLastUnClosedInfo(lastShowInfo.instanceId);
                }
                if (tmp != null && tmp.pop != null)
                {
                    lastShowInfo = tmp;
                    lastShowInfo.pop.SendMessage("TopInfo_ClosePop", SendMessageOptions.DontRequireReceiver);
                    if (!lastShowInfo.isCustomClose)
                    {
                        PopViewManager.ClosePopPanel(lastShowInfo.pop);
                        LobbyInvisible.Instance.HideObj(false);
                    }
                }
                else
                {
                    // Last resort: message the most recently shown popup, and close it only if it
                    // still has a cache entry.
                    int count = cachedObj.Count;
                    if (count > 0 && cachedObj[count - 1] != null)
                    {
                        cachedObj[count - 1].SendMessage("TopInfo_ClosePop", SendMessageOptions.DontRequireReceiver);
                        if (lastDepthCache.ContainsKey(cachedObj[count - 1].GetInstanceID()))
                        {
                            lastShowInfo = GetLastUnClosedInfo(cachedObj[count - 1].GetInstanceID());
                            PopViewManager.ClosePopPanel(cachedObj[count - 1]);
                            LobbyInvisible.Instance.HideObj(false);
                        }
                    }
                }
            }
        }
	}
	/// <summary>
	/// The counter is reset at each close-button press; once it passes the cache size within one
	/// press, later lookups return null.
	/// </summary>
	private TopInfo GetLastUnClosedInfo(int instanceId)
	{
		if (GetLastUnClosedCount++ > lastDepthCache.Count)
		{
			return null;
		}
		TopInfo topInfo = null;
		if (lastDepthCache.ContainsKey(instanceId))
		{
			topInfo = lastDepthCache[instanceId];
			if (topInfo == null)
			{
				return null;
			}
		}
		return topInfo;
	}
	private void BuyTili(GameObject go)
	{
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, null, null);
	}
	private void SetUserAttr()
	{
		UserAttr mUserAttr = Singleton<UserDataManager>.Instance.mUserAttr;
		this.SetStrength();
		this.coin.SetCoin(mUserAttr.GetAttr(AttrType.ATTR_COIN));
		this.gold.SetCoin(mUserAttr.GetAttr(AttrType.ATTR_GOLD));
	}
	private void SetStrength()
	{
		UserAttr mUserAttr = Singleton<UserDataManager>.Instance.mUserAttr;
		int attr = mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
		int lv = mUserAttr.GetAttr(AttrType.ATTR_LV);
		int num = 100;
		// Limit is the level's tStrengthLimit plus the VIP bonus at index vipLv. For example, 120
		// + 10 with strength 50 shows 50/130. An unknown level keeps 100 with no VIP bonus.
		VipAuthorityPro vipAuthorityPro = DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_STRENGTH_LIMIT_ADD];
		int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
		int vipAdd = vipAuthorityPro.mVipAuthorityList[vipLv];
		if (DownLoadDataManager.Instance.mHeroLvUpProDic.ContainsKey(lv))
		{
			num = DownLoadDataManager.Instance.mHeroLvUpProDic[mUserAttr.GetAttr(AttrType.ATTR_LV)].tStrengthLimit + vipAdd;
		}
		else
		{
			Debuger.LogError("SetStrength lv err, lv = " + lv);
		}
		this.physicalPowerLab.text = string.Concat(new object[]
		{
			attr,
			"/",
			num
		});
	}
	public void ShowPop(GameObject popObj, int depth, ChannelTypeEnum channelType, ChatComponent.ChatShowType type, string title, bool isEnableChat, bool isCanGotoVip, bool isCustomClose, bool isOnlyReturnBtn, bool isOnTopDepth)
	{
        // This instance id keys lastDepthCache and matches the id TopInfoShowCtrl.OnDestroy later
        // passes to ClosePop.
        int instanceID = popObj.GetInstanceID();
        if (UseLua("ShowPop", new object[] { instanceID, depth, channelType, type, title, isEnableChat, isCanGotoVip, isCustomClose, isOnlyReturnBtn, isOnTopDepth }))
        {
            return;
        }
        cachedObj.Add(popObj);
        refCount++;
		// On the first popup, a placeholder with no popup object and an empty title becomes the
		// state to restore when it closes.
		if (lastShowInfo == null)
		{
            lastShowInfo = new TopInfo(instanceID, depth, channelType, chatShowType, isEnableChat, string.Empty, true, null, false, false,false);
		}
        gotoVip.gameObject.SetActive(isCanGotoVip);
        lastInstanceId = instanceID;
		// The outgoing state is saved under the new popup's id before being replaced. Opening A
		// then B stores cache[A] = placeholder and cache[B] = A's state, so closing B restores A.
		lastDepthCache[instanceID] = lastShowInfo;
		titleLabel.text = title;
        lastShowInfo = new TopInfo(instanceID, depth, channelType, type, isEnableChat, title, isCanGotoVip, popObj, isCustomClose, isOnlyReturnBtn, isOnTopDepth);
		chatComponent.Reset(channelType, type, isEnableChat);
		this.hideInfo.alpha = (isOnlyReturnBtn ? 0f : 1f);
        if (mPanel != null)
        {
            mPanel.depth = depth;
        }
        // Only the first shown popup moves the bar into place; later ones just update its
        // contents.
        if (!isShow)
        {
            isShow = true;
            Instance.transform.localPosition = Vector3.zero;
        }
	}
	public void ClosePop(int instanceId)
	{
        if (this.UseLua("ClosePop", instanceId))
        {
            return;
        }
        refCount--;
        cachedObj.RemoveAll(o => o.GetInstanceID() == instanceId);
		TopInfo topInfo = null;
		// Only the popup whose state is on show restores its saved state; closing a lower popup
		// leaves the bar as it is.
		if (lastDepthCache.TryGetValue(instanceId, out topInfo) && lastInstanceId == instanceId)
		{
            lastShowInfo = topInfo;
            chatComponent.Reset(lastShowInfo.channelType, lastShowInfo.chatShowType, lastShowInfo.isEnableChat);
            mPanel.depth = lastShowInfo.depth;
            // isOnTopDepth puts the bar above the next unused depth and records that depth in the
            // restored state.
            if (lastShowInfo.isOnTopDepth)
            {
                mPanel.depth = DepthManager.nextUnusedDepth + 1;
                lastShowInfo.depth = mPanel.depth;
            }
            titleLabel.text = lastShowInfo.topShowTitle;
            gotoVip.gameObject.SetActive(lastShowInfo.isCanGotoVip);
            lastInstanceId = lastShowInfo.instanceId;
            hideInfo.alpha = (lastShowInfo.isOnlyReturnBtn ? 0f : 1f);
        }
        else if (topInfo != null)
        {
            // The popup above this one saved this popup's state; give it this popup's saved state.
            foreach (KeyValuePair<int, TopInfo> pair in lastDepthCache)
            {
                // With A, B and C open, cache[C] holds B's state. Closing B rewrites cache[C] to
                // B's saved state (A's), so closing C later restores A.
                if (pair.Key != instanceId && pair.Value != null && pair.Value.instanceId == instanceId)
                {
                    lastDepthCache[pair.Key] = topInfo;
                    break;
                }
            }
        }
        lastDepthCache.Remove(instanceId);
		// Once no popup is open, the count is clamped, all tracking is cleared and the bar is
		// parked at y = 500.
		if (refCount <= 0)
		{
			refCount = 0;
            isShow = false;
            cachedObj.Clear();
            base.transform.localPosition = new Vector3(0f, 500f, 0f);
			lastDepthCache.Clear();
			titleLabel.text = string.Empty;
            LobbyInvisible.Instance.HideObj(false);
		}
	}

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
        // Clearing the static field makes the next Instance access load the prefab again.
        instance = null;
    }
}
/// <summary>
/// Snapshot of the bar for one popup: depth, chat settings, title, VIP button, close behaviour and
/// the popup object.
/// </summary>
public class TopInfo
{
    public int depth;
    public int instanceId;
    public int lastInstanceId;
    public ChannelTypeEnum channelType;
    public ChatComponent.ChatShowType chatShowType;
    public bool isEnableChat;
    public string topShowTitle;
    public bool isCanGotoVip;
    public GameObject pop;
    public bool isCustomClose;
    public bool isOnlyReturnBtn;
    public bool isOnTopDepth;
    public TopInfo(int instanceId, int depth, ChannelTypeEnum channelType, ChatComponent.ChatShowType type, bool isEnableChat, string topShowTitle, bool isCanGotoVip, GameObject go, bool isCustomClose,bool isOnlyReturnBtn,bool isOnTopDepth)
    {
        this.instanceId = instanceId;
        this.depth = depth;
        this.channelType = channelType;
        this.chatShowType = type;
        this.isEnableChat = isEnableChat;
        this.topShowTitle = topShowTitle;
        this.isCanGotoVip = isCanGotoVip;
        this.isCustomClose = isCustomClose;
        this.pop = go;
        this.isOnlyReturnBtn = isOnlyReturnBtn;
        this.isOnTopDepth = isOnTopDepth;
    }
    public override string ToString()
    {
        return string.Format("depth : {0},channelType {1},chatShowType {2} isEnableChat {3} topShowTitle {4}",depth,channelType,chatShowType,isEnableChat,topShowTitle);
    }
    /// <summary>
    /// MemberwiseClone makes a shallow copy, so pop still refers to the same GameObject.
    /// </summary>
    public TopInfo Copy()
    {
        TopInfo copy = this.MemberwiseClone() as TopInfo;
        return copy;
    }
}
/// <summary>
/// Component a popup carries so that its Start and OnDestroy drive TopInfoManager.ShowPop and
/// ClosePop.
/// </summary>
[LuaExport]
public class TopInfoShowCtrl : HotFixBridge
{
	public int needDepth;
	public ChannelTypeEnum channelType = ChannelTypeEnum.CHANNEL_TYPE_WORLD;
	public ChatComponent.ChatShowType _ChatShowType = ChatComponent.ChatShowType.TYPE_2;
	public bool isEnableChat = true;
    public string title_SceneStrProIndex = string.Empty;
    public bool isCanGoToVip = true;
    public bool isOnlyReturnBtn = false;
    public bool isOnTopDepth = false;
    public bool isCustomClose = false;
	protected override void Start()
	{
        if (UseLua("Start"))
        {
            return;
        }
        // isOnTopDepth places the bar one depth below the lobby's return panel.
        if (isOnTopDepth)
        {
            needDepth = Lobby.Instance.mainManager.returnPanel.depth-1;
        }
		// With no depth set, the bar goes one above this object's own UIPanel, so panel depth 20
		// gives 21. Without a UIPanel it stays 0.
		if (needDepth == 0)
		{
			UIPanel component = base.GetComponent<UIPanel>();
			if (component != null)
			{
				needDepth = component.depth + 1;
			}
		}
		string empty = string.Empty;
		if (GlobalModule.Instance.currentScene == "Lobby")
		{
            if (TopInfoManager.Instance != null)
            {
                TopInfoManager.Instance.ShowPop(base.gameObject, needDepth, this.channelType, this._ChatShowType, empty, isEnableChat, isCanGoToVip, isCustomClose, isOnlyReturnBtn, isOnTopDepth);
            }
            // ClosePopObj and ClosePop call HideObj(false) again, ClosePop only once no popup is
            // left.
            LobbyInvisible.Instance.HideObj(true);
		}
	}
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
        if (GlobalModule.Instance == null)
        {
            return;
        }
        if (GlobalModule.Instance.currentScene == "Lobby" && TopInfoManager.Instance != null)
        {
            // This is the same GameObject instance id Start passed to ShowPop, so the matching
            // cache entry is removed.
            TopInfoManager.Instance.ClosePop(base.gameObject.GetInstanceID());
        }
    }
}
