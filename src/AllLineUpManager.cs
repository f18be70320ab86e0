/*
 * Shows the user's troop groups, minus the temp and none types, as a wrapped scroll list with two
 * troop buttons per row. Start hooks both close controls and builds the list. Init copies the
 * type-to-group map, drops those two types and passes the remaining groups to
 * GlobalCommonFunc.InitWrapFunc, with RefreshTroop as the row callback. While the panel is
 * enabled, a troop seat change packet rebuilds the list. Every method first offers the call to
 * UseLua and skips its C# body when that returns true.
 */
using UnityEngine;
using System.Collections.Generic;

public class AllLineUpManager : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject closeSpr;
    public UIGrid mGrid;
    public UIWrapContent mWrap;
    public UIScrollView mScrollView;
    public TroopBtn mTroopBtn;
    /// <summary>
    /// Optional callback, run before the panel closes.
    /// </summary>
    public System.Action closeAcrion;
    /// <summary>
    /// Buttons per row; RefreshTroop's slot math depends on it.
    /// </summary>
    private int needShow;
    private List<Dictionary<int, TroopData>> troopList;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;
        Init();
    }

    void ClosePop(GameObject go)
    {
        if (this.UseLua("ClosePop", go))
            return;

        if (closeAcrion != null)
            closeAcrion();
        PopViewManager.ClosePopPanel(gameObject);
    }

    private void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
            return;

        ClosePop(null);
    }

    void Init()
    {
        if (UseLua("Init"))
            return;

        needShow = 2;
        var groups = Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap;
        // Works on a copy so removing keys leaves the data manager's own map untouched.
        Dictionary<TroopTypeEnum, Dictionary<int, TroopData>> map = new Dictionary<TroopTypeEnum, Dictionary<int, TroopData>>(groups);
        if (map.ContainsKey(TroopTypeEnum.TROOP_TYPE_TEMP))
            map.Remove(TroopTypeEnum.TROOP_TYPE_TEMP);

        if (map.ContainsKey(TroopTypeEnum.TROOP_TYPE_NONE))
            map.Remove(TroopTypeEnum.TROOP_TYPE_NONE);

        troopList = new List<Dictionary<int, TroopData>>(map.Values);
        GlobalCommonFunc.InitWrapFunc(mScrollView, mWrap, mGrid.gameObject, mTroopBtn.gameObject,
            troopList, needShow, RefreshTroop);
    }

    void RefreshTroop(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua("RefreshTroop", go, wrapIndex, realIndex))
            return;

        // Slot for button i is row * needShow + i. For example, row 3 with needShow 2 covers slots
        // 6 and 7; with 7 groups the second button is hidden.
        var index = Mathf.Abs(realIndex);
        for (var i = 0; i < needShow; i++)
        {
            // Expects the row object to hold at least needShow children, in slot order.
            TroopBtn mHeroBtn = go.transform.GetChild(i).GetComponent<TroopBtn>();
            if (troopList.Count > index * needShow + i)
            {
                var troopNum = troopList[index * needShow + i];
                mHeroBtn.gameObject.SetActive(true);
                mHeroBtn.Init(troopNum);
            }
            else
            {
                mHeroBtn.gameObject.SetActive(false);
            }
        }
    }


    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        // Mirrors the subscription in OnEnable so a disabled panel ignores packets.
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.TROOP_SEAT_CHANGE:
                Init();
                break;
        }
    }
}
