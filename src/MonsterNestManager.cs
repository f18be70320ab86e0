/*
 * Shows up to three nest entries for consecutive weekdays in a centered grid, lets the player page
 * between them, and shows today's remaining fight count. Init fills a pooled list of MonsterItem
 * children from the downloaded table. One frame later, LockFunc writes the count label. Item-use
 * and daily-reset packets re-run Init. Every handler first calls UseLua and stops when it returns
 * true. The next and last buttons share ShowMonster, which moves PageNum; its setter keeps the
 * index inside the list and centers the grid on that item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 魔都巢穴管理器
/// </summary>
[LuaExport]
public class MonsterNestManager : HotFixBridge
{
    public GameObject grid;
    public GameObject prefab;
    public GameObject closeBtn;
    public GameObject nextBtn;
    public GameObject lastBtn;
    public UILabel timeLimit;
    public GameObject resetTimes;//重置按钮
    /// <summary>
    /// 用于判断第几页
    /// </summary>
    private int pageNum;
    private int nowLimit;

    /// <summary>
    /// Pool of item views kept across Init calls, so views are created once and afterwards only
    /// re-filled or hidden; PageNum indexes into this list.
    /// </summary>
    private List<MonsterItem> mMonsterList = new List<MonsterItem>();

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        // Both arrow buttons go to ShowMonster, which tells them apart by comparing the sender
        // object.
        UIEventListener.Get(nextBtn).onClick += ShowMonster;
        UIEventListener.Get(lastBtn).onClick += ShowMonster;
        UIEventListener.Get(resetTimes).onClick += ResetTime;
        //进入魔都巢穴跳转到今天开放的副本
        pageNum = 0;
    }
    /// <summary>
    ///显示私魔副本
    /// </summary>
    private void ShowMonster(GameObject go)
    {
        if (UseLua(go)) return;

        if (go == nextBtn)
        {
            PageNum++;
        }
        if (go == lastBtn)
        {
            PageNum--;
        }

    }
    /// <summary>
    /// 滑动页数
    /// </summary>
    private int PageNum
    {
        get
        {
            return pageNum;
        }

        set
        {
            // Out-of-range values are dropped without any change, so last on page 0 or next on the
            // final item does nothing; e.g. with three items, 2 + 1 = 3 is not below Count and is
            // ignored.
            if (value < 0)
                return;

            if (value >= mMonsterList.Count)
                return;

            pageNum = value;
            // Only an accepted value reaches this line, so the list indexer is within bounds when
            // the grid centers on that item.
            grid.GetComponent<UICenterOnChild>().CenterOn(mMonsterList[pageNum].transform);            
        }
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua(go)) return;

        // Opens the single-activity panel before closing this one, so the player lands back on it.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SingleActivityPanel);
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    private void TopInfo_ClosePop()
    {
        if (UseLua()) return;

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SingleActivityPanel);
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void MonsterSort()
    {
    }

    /// <summary>
    /// 属性加载
    /// </summary>
    public void Init()
    {
        if (UseLua()) return;

        //每天加载三个私魔
        int nowWeekDay = Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestWeekDayID;
        Dictionary<int, MonsterNestPro> monsterNestDic = DownLoadDataManager.Instance.monsterNestProList;
        Dictionary<int, MonsterNestPro> lastestThreeDayDic = new Dictionary<int, MonsterNestPro>();
        // Weekdays 1 to 7 wrap after Sunday, e.g. today 6 gives ids 6, 7, 1; days missing from the
        // table are skipped, so fewer than three items may show.
        for (int i = 0; i < 3; i++)
        {
            int nextWeekDay = (nowWeekDay + i - 1) % 7 + 1;
            if (monsterNestDic.ContainsKey(nextWeekDay))
                lastestThreeDayDic.Add(nextWeekDay, monsterNestDic[nextWeekDay]);
        }

        // index counts the views filled so far; a new view is added only when the pool is shorter
        // than the number of days found, e.g. a second Init with three days reuses all three
        // existing views.
        int index = 0;
        foreach (var item in lastestThreeDayDic.Values)
        {
            if (index >= mMonsterList.Count)
            {
                GameObject monsterItem = NGUITools.AddChild(grid, prefab);
                mMonsterList.Add(monsterItem.GetComponent<MonsterItem>());
            }

            mMonsterList[index].gameObject.SetActive(true);
            mMonsterList[index].Init(item, this);
            index++;
        }

        // Views past the filled count stay in the pool but are deactivated, e.g. if only two days
        // are found the third view is hidden.
        for (int i = index; i < mMonsterList.Count; i++)
        {
            mMonsterList[i].gameObject.SetActive(false);
        }

        // Stopping by name first means a repeated Init cancels a still-pending LockPosition, so
        // only one label update runs.
        StopCoroutine("LockPosition");
        StartCoroutine("LockPosition");
    }


    private IEnumerator LockPosition()
    {
        // Waits one frame, then fills the count label from the views that Init has just set up.
        yield return 0;
        LockFunc();
    }

    private void LockFunc()
    {
        if (UseLua()) return;

        foreach (var item in mMonsterList)
        {
            // Only a view whose weekId equals today's weekday id writes the label.
            if (item.weekId == Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestWeekDayID)
            {
                nowLimit = item.mMonster.tDailyFreeTimes;
                // The remaining count is the daily free count minus today's used count, shown with
                // the total; e.g. 5 free with 2 used passes 3 and 5 to the format string.
                timeLimit.text = string.Format(LabelDescManager.GetStr("MonsterNest_FightLimit"), item.mMonster.tDailyFreeTimes - Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestTimes, item.mMonster.tDailyFreeTimes);
            }
        }
    }

    protected override void OnEnable()
    {
        if (UseLua()) return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua()) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// 接收后端协议
    /// </summary>
    /// <param name="opCode"></param>
    private void OnReceive(Opcodes opCode)
    {
        if (UseLua(opCode)) return;

        switch (opCode)
        {
            // Entering the nest triggers no refresh here, while item use and daily reset rebuild
            // the whole list through Init.
            case Opcodes.MONSTERNEST_ENTER:
                break;
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.RESET_DAILY:
                Init();
                break;
        }
    }

    /// <summary>
    /// 重置私魔次数
    /// </summary>
    /// <param name="go"></param>
    private void ResetTime(GameObject go)
    {
        if (UseLua(go)) return;

        // When HaveItem returns true the method stops before any cost lookup or prompt.
        bool isHaveItem = GlobalCommonFunc.HaveItem(AttrType.ATTR_TMONSTERNEST_TIMES);
        if (isHaveItem)
            return;

        int costId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_TMONSTERNEST_TIMES].tCostId;
        // The gold price comes from the cost entry tied to the nest-times attribute; when
        // GetIsNeedToVip then returns true, no prompt is shown.
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(costId);
        bool isVipEnough = GlobalCommonFunc.GetIsNeedToVip(costId);
        if (isVipEnough) return;

        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
        {
            // Gold is checked only after the player confirms the prompt, and the request buys a
            // single count of the nest-times attribute.
            if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                return;

            Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_TMONSTERNEST_TIMES, 1);
        });
    }
}
