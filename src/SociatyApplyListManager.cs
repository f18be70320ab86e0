/*
 * Shows pending league join requests in a scroll list and lets the viewer accept or reject the
 * ticked rows in bulk. Start wires the buttons, plays the open tween and asks the server for the
 * list. While enabled, OnReceive rebuilds the list through Init whenever a request-list, join,
 * refuse, info-change or request-delete packet arrives. The bulk actions walk the grid's child
 * rows and read each row's SociatyApplyPrefab toggle and request data.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

[LuaExport]
public class SociatyApplyListManager : HotFixBridge
{
    public GameObject allSelectedBtn;              //全选按钮
    public GameObject agreeBtn;                    //同意按钮
    public GameObject refuseBtn;                   //拒绝按钮
    public GameObject applyCloseBtn;               //关闭按钮
    public GameObject applyGridList;               //申请列表的listObject
    public CommonScrollList scrollList;            //申请列表的scrollView
    public GameObject blackMask;                   //点击mask按键

    private UIToggle[] toggleObj;
    private League league;
    private Dictionary<int, LeagueRequestUser> mRequestleagueMap;
    /// <summary>
    /// Last position fetched by JudgeJionPower.
    /// </summary>
    private LeaguePositionPro positionPro;
    /// <summary>
    /// Cached in Start; AllSelectedClick copies its value to every row.
    /// </summary>
    private UIToggle allSelectedTogg;
    protected override void Awake()
    {
        LuaInit(); 
        if (UseLua("Awake")) { return; }
    }
    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }
        allSelectedTogg = allSelectedBtn.GetComponent<UIToggle>();
        UIEventListener.Get(allSelectedBtn ).onClick=AllSelectedClick;                          //全选
        UIEventListener.Get(agreeBtn).onClick = AgreenBtnClick;                                 //同意
        UIEventListener.Get(refuseBtn).onClick = RefuseBtnClick;                                //拒绝
        UIEventListener.Get(applyCloseBtn ).onClick = ClosePanelFunc;                           //关闭按钮
        UIEventListener.Get(blackMask).onClick = ClosePanelFunc;                                //点击mask关闭按钮
        PopViewManager.AddPopTween(gameObject);                                                 //打开弹出框动画
        // The list is filled when a matching packet reaches OnReceive and calls Init.
        Singleton<SendPacket>.Instance.LEAGUE_GET_REQUEST_LIST();
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { base.OnEnable(); return; }
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { base.OnDisable(); return; }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    //监听(开始时监听一次)
    void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", (int)opcode)) { return; }
        switch (opcode)
        {
            // Each of these opcodes rebuilds the whole list from the cached request map.
            case Opcodes.LEAGUE_CLEAN_REQUEST_USER:
            case Opcodes.LEAGUE_ALLOW_JOIN:
            case Opcodes.LEAGUE_GET_REQUEST_LIST:
            case Opcodes.LEAGUE_SC_INFO_CHANGE:
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_DEL:
                Init();
                break;
        }
    }

    //关闭按钮事件(左下角)
    void ClosePanelFunc(GameObject sender)
    {
        if (UseLua("ClosePanelFunc", sender)) { return; }
        PopViewManager.ClosePopPanel(gameObject);
    }
    //全选按钮
    void AllSelectedClick(GameObject sender)
    {
        if (UseLua("AllSelectedClick", sender)) { return; }
        // Only rows currently under the grid are touched, and each child must carry
        // SociatyApplyPrefab or GetComponent yields null.
        for (int num = 0; num < applyGridList.transform.childCount; num++)//全选toggle
        {
            GameObject progressObj = applyGridList.transform.GetChild(num).gameObject;
            UIToggle select = progressObj.GetComponent<SociatyApplyPrefab>().selectToggle;
            select.value = allSelectedTogg.value;
        }
    }
    //同意按钮
    void AgreenBtnClick(GameObject sender)
    {
        if (UseLua("AgreenBtnClick", sender)) { return; }
        // Accept sends only for rows in the grid whose own toggle is ticked.
        for (int num = 0; num < applyGridList.transform.childCount; num++)
        {
            SociatyApplyPrefab progress = applyGridList.transform.GetChild(num).gameObject.GetComponent<SociatyApplyPrefab>();
            // Because of short-circuit order, JudgeJionPower is only asked for ticked rows with
            // data, once per such row; with tIfJoin 0 nothing is sent.
            if (progress.userLeague != null&&progress.selectToggle.value&&JudgeJionPower())
            {
                Singleton<SendPacket>.Instance.LEAGUE_ALLOW_JOIN(progress.userLeague.tUserId);
            }
        }
    }

    bool JudgeJionPower()
    {
        // The out argument receives the result when UseLua handles the call.
        bool varTrue = true;
        if (UseLua("JudgeJionPower", out varTrue)) { return varTrue; }
        positionPro = SociatyManager.GetUserPosition(-1);
        // tIfJoin 0 denies accepting; any other value allows it.
        if (positionPro.tIfJoin == 0)
        {
            return false;
        }
        return true;
    }

    //拒绝按钮
    void RefuseBtnClick(GameObject sender)
    {
        if (UseLua("RefuseBtnClick", sender)) { return; }
        // Reject sends for every ticked row without checking tIfJoin.
        for (int num = 0; num < applyGridList.transform.childCount; num++)
        {
            SociatyApplyPrefab progress = applyGridList.transform.GetChild(num).gameObject.GetComponent<SociatyApplyPrefab>();
            // Rows with no request data are skipped.
            if (progress.userLeague != null && progress.selectToggle.value)
            {
                Singleton<SendPacket>.Instance.LEAGUE_CLEAN_REQUEST_USER(progress.userLeague.tUserId);
            }
        }
    }

    //初始化
    public void Init()
    {
        if (UseLua("Init")) { return; }
        // Rebuilds from every value of the request map, in the dictionary's enumeration order.
        Dictionary<int, LeagueRequestUser> mRequestleagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mRequestUserMap;
        // ToList hands the scroll list a new list on each call.
        scrollList.SetDataSource(mRequestleagueMap.Values.ToList());
    }
}
