/*
 * Lets the player pick which boss level the league challenges. Init builds one entry per league
 * level from the boss table and gives the list to the scroll view. Confirm reads the toggle on
 * each grid child and sends a choose request for each checked entry. The popup closes when the
 * server answers with LEAGUE_BOSS_CHOOSE, which it hears through the packet event registered in
 * OnEnable.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// @Date: 2017-8-1 22:12:10
/// @Filename: SoBossSelectPanelManager.cs
/// @Description: 公会可以挑战的boss的选择
/// </summary>
[LuaExport]
public class SoBossSelectPanelManager : HotFixBridge
{
    public CommonScrollList scrollList;//list
    public GameObject sureBtn;//确定挑战
    public GameObject cancleBtn;//取消挑战
    public GameObject closeBtn;//关闭按钮
    public GameObject blackMask;//黑色遮罩
    public UIGrid grid;//list列表
    /// <summary>
    /// This list is rebuilt from the grid's children on every confirm click.
    /// </summary>
    List<UIToggle> toggleList;//boss选择
    List<LeagueBossPro> bossPro;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(sureBtn).onClick = OnSureSendFunc;
        UIEventListener.Get(cancleBtn).onClick = OnCancleFunc;
        UIEventListener.Get(closeBtn).onClick = OnCancleFunc;
        UIEventListener.Get(blackMask).onClick = OnCancleFunc;
        PopViewManager.AddPopTween(gameObject);
        Init();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // The handler is added here and removed in OnDisable, so a disabled popup does not react
        // to replies.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    private void OnReceive(Opcodes opcodes)
    {
        if (UseLua<int>("OnReceive", (int)opcodes))
            return;
        switch (opcodes)
        {
            // Only the choose reply closes the popup; every other opcode is ignored.
            case Opcodes.LEAGUE_BOSS_CHOOSE:
                PopViewManager.ClosePopPanel(this.gameObject);
                break;
        }
    }

    private void OnSureSendFunc(GameObject sender)
    {
        if (UseLua<GameObject>("OnSureSendFunc", sender))
            return;
        int count = grid.transform.childCount;
        toggleList = new List<UIToggle>();
        for (int i = 0; i < count; i++)
            toggleList.Add(grid.transform.GetChild(i).gameObject.GetComponent<UIToggle>());
        // Toggle i is matched to bossPro[i], so the grid children must follow the order of the
        // list given to the scroll view. Each checked toggle sends its own request.
        for (int i = 0; i < toggleList.Count; i++)
            if (toggleList[i].value == true)
                Singleton<SendPacket>.Instance.LEAGUE_BOSS_CHOOSE(bossPro[i].tLeagueLv);
    }
    private void OnCancleFunc(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// 初始化社团boss的数据
    /// </summary>
    public void Init()
    {
        if (UseLua("Init"))
            return;
        Dictionary<int, LeagueBossPro> examplePro = DownLoadDataManager.Instance.mLeagueBossProDic;
        List<LeagueBossPro> proList = new List<LeagueBossPro>();
        int index = -1;
        // An entry is kept only when its tLeagueLv differs from the previous entry's. For example,
        // levels 1, 1, 2, 2, 3 give 1, 2, 3. This removes only repeats that sit next to each other
        // in enumeration order.
        foreach (LeagueBossPro pro in examplePro.Values)
        {
            if (pro.tLeagueLv != index)
            {
                proList.Add(pro);
                index = pro.tLeagueLv;
            }
        }
        bossPro = proList;
        // The scroll list receives the same list as bossPro, which keeps row index and bossPro
        // index aligned.
        scrollList.SetDataSource(proList);
    }

}
