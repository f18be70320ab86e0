/*
 * Runs the popup for a single bread stove, where the player picks among the stove's bake slots,
 * re-rolls the selected slot, raises it, or starts baking. Init(stoveId) reads the stove's
 * BreadRoomPro, gathers its output-time keys into timeList and initialises each breadChooseList
 * entry. It then calls SetData, which fills the slot marker, the reward grid, the bake count and
 * the costs from the stove's saved record. Button handlers only send packets. OnReceive redraws
 * the popup through SetData when the server replies, or closes it after a bake. The selected slot
 * pos is one-based and indexes both timeList and breadChooseList.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;


[LuaExport]
public class BakeChooseSprite : HotFixBridge
{
    public List<BreadChooseElem> breadChooseList = new List<BreadChooseElem>();

    public GameObject closeBtn;
    public GameObject closeArea;
    /// <summary>
    /// Stove id given to Init; it is the key into mBreadRoomProDic and mBreadRoomDataMap.
    /// </summary>
    private int Id;
    /// <summary>
    /// One-based selected slot copied from the stove record, with 0 treated as 1.
    /// </summary>
    private int pos;
    public UIGrid mGrid;
    public GameObject prefab;
    public UILabel buffLab;
    public UILabel bakeCountLab;
    public UILabel bakeTimeLab;
    public UILabel bakeCostLab;
    public GameObject tips;
    public GameObject randomBtn;
    public GameObject bakeBtn;
    public GameObject extremeStoveBtn;
    public UILabel extremeCostLab;
    public UISpriteAnimation uispriteAnimation;
    public UILabel lastCountLab;
    public GameObject tipParent;
    public GameObject btnEffect;


    /// <summary>
    /// True while the stove has no saved record; it suppresses the upgrade animation on the reply
    /// to the initial random-position request.
    /// </summary>
    private bool isFirst;


    /// <summary>
    /// Bake durations taken from the keys of mOutDic. Entry i pairs with breadChooseList[i], so
    /// that list needs at least as many entries.
    /// </summary>
    private List<int> timeList = new List<int>();


    private int costFlag;//消耗随机按钮的消耗  
    private int costFlag1;//消耗极速升级的消耗

    protected override void Awake()
    {
        // LuaInit runs ahead of the first UseLua call in this class.
        LuaInit();
        if (UseLua("Awake"))
            return;
        tips.gameObject.SetActive(false);
        tipParent.gameObject.SetActive(false);
    }

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(closeArea).onClick = ClosePanel;
        UIEventListener.Get(randomBtn).onClick = OnRandomBtn;
        UIEventListener.Get(bakeBtn).onClick = OnBakeBtn;
        UIEventListener.Get(extremeStoveBtn).onClick = OnExtreme;
    }


    public void Init(int stoveId)
    {
        if (UseLua("Init", stoveId))
            return;
        Id = stoveId;
        BreadRoomPro breadRoomPro = DownLoadDataManager.Instance.mBreadRoomProDic[Id];


        // The fast-raise cost is computed and shown only when that function is open. OnExtreme
        // checks gold against costFlag1.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_BREADROOM_EASY_TO_LEVELUP, false))
        {
            extremeCostLab.gameObject.SetActive(true);
            int tMaxLvCostId = DownLoadDataManager.Instance.mBreadRoomProDic[Id].tMaxLvCostId;
            costFlag1 = DownLoadDataManager.Instance.GetNextCostNum(tMaxLvCostId);
            extremeCostLab.text = costFlag1.ToString();
            UIEventListener.Get(extremeStoveBtn).onClick = OnExtreme;
        }
        else
        {
            extremeCostLab.gameObject.SetActive(false);
        }

        // Filled before SetData, because SetData indexes timeList by pos - 1.
        timeList.AddRange(breadRoomPro.mOutDic.Keys);
        tips.gameObject.SetActive(true);
        SetData();








        for (int i = 0; i < timeList.Count; i++)
        {
            breadChooseList[i].Init(Id, timeList[i], i + 1);
        }


        if (DownLoadDataManager.Instance.buildingProList.ContainsKey(BakeryManage.buildingID))//有建筑对应的技能  （烘培加成）
        {
            BuildingPro buildingPro = DownLoadDataManager.Instance.buildingProList[BakeryManage.buildingID];
            buffLab.gameObject.SetActive(buildingPro.tEffect != 1000);
            // Percentage shown is (1000 - tEffect) / 10. For example, a tEffect of 950 gives 50 /
            // 10 = 5, shown as "5%".
            if (buildingPro.tEffect != 1000)
                buffLab.text = string.Format(LabelDescManager.GetStr("BuildUpgrade_BakeryBuffTitle"), ((1000 - buildingPro.tEffect) / 10f) + "%");//烘焙加成：随机增加{0}烘焙获得
        }
        else
        {
            buffLab.gameObject.SetActive(false);
        }
    }

    private void SetData()
    {
        if (UseLua("SetData"))
            return;
        // With no record, a random position is requested and the method stops. The GET_RANDOM_POS
        // reply calls SetData again, and by then the record exists.
        if (!UserDataManager.Instance.mBreadRoomDataManager.mBreadRoomDataMap.ContainsKey(Id))//第一次
        {
            isFirst = true;
            SendPacket.Instance.GET_RANDOM_POS(Id);
            return;
        }
        else
        {
            isFirst = false;
            pos = UserDataManager.Instance.mBreadRoomDataManager.mBreadRoomDataMap[Id].tPos;
            btnEffect.SetActive(pos == 5);
            // Rewards from both output reward ids are merged into one list, and the grid is sized
            // to match.
            List<RewardGoodPro> rewardGoodPro1 = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mBreadRoomProDic[Id].tOutPutRewardId_1, 1000);
            List<RewardGoodPro> rewardGoodPro2 = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mBreadRoomProDic[Id].tOutPutRewardId_2, 1000);


            List<RewardGoodPro> realGoodList = new List<RewardGoodPro>();
            if (realGoodList != null)
            {
                realGoodList.Clear();
            }
            foreach (var item in rewardGoodPro1)
            {
                realGoodList.Add(item);
            }
            foreach (var item in rewardGoodPro2)
            {
                realGoodList.Add(item);
            }
            GlobalCommonFunc.InitGridFunc(realGoodList.Count, mGrid, prefab);


            //初始Ui
            if (pos == 0)
                pos = 1;
            // The tip markers are reparented under the selected slot's entry, so they move with
            // every re-roll.
            tips.transform.parent = breadChooseList[pos - 1].transform;
            tips.transform.localPosition = new Vector3(-280, 72, 0);
            tipParent.transform.parent = breadChooseList[pos - 1].transform;
            tipParent.transform.localPosition = new Vector3(-280, -20, 0);
            // A remainder from 3600 shows minutes, otherwise hours. For example, 1800 at pos 1
            // shows 1800 / 60 = 30 minutes, and 7200 at pos 1 shows 7200 / 60 / 60 = 2 hours.
            if (((timeList[pos - 1] - (pos - 1)) % 3600) != 0)
                bakeTimeLab.text = LabelDescManager.GetStr("BreadRoom_BakeTimes") + string.Format(LabelDescManager.GetStr("FollowerExplore_Minute"), timeList[pos - 1] / 60);
            else
                bakeTimeLab.text = LabelDescManager.GetStr("BreadRoom_BakeTimes") + string.Format(LabelDescManager.GetStr("FollowerExplore_Hour"), timeList[pos - 1] / 60 / 60);

            for (int i = 0; i < realGoodList.Count; i++)
            {

                mGrid.transform.GetChild(i).GetComponent<BreadRoomRewardSprite>().Init(realGoodList[i], timeList[pos - 1], Id);
            }
            //烘焙次数
            VipAuthorityPro vipPro = DownLoadDataManager.Instance.mVipAuthorityProDic[(VipAuthorityType)(DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_BREAD_ROOM_BAKE_COUNT].tVipId)];
            // The VIP bonus is read from mVipAuthorityList at the player's VIP level and added to
            // the daily refresh count to give the limit shown after the slash.
            int num = vipPro.mVipAuthorityList[UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV)]; //VIP增加次数    

            int dailyRefreshNum = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_BREAD_ROOM_BAKE_COUNT].tDailyRefreshNum + num;

            bakeCountLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_BakeCount"), UserDataManager.Instance.mBreadRoomDataManager.mBakeCount + "/" + dailyRefreshNum);//"烘焙次数：{0}";


            //提升消耗;
            int costId = DownLoadDataManager.Instance.mBreadRoomProDic[Id].tRandomCostId;
            // Remembered for OnRandomBtn's gold check; a cost of zero is labelled free.
            costFlag = DownLoadDataManager.Instance.GetNextCostNum(costId);
            if (DownLoadDataManager.Instance.GetNextCostNum(costId) == 0)
            {
                bakeCostLab.text = LabelDescManager.GetStr("Box_Free");
            }
            else
            {
                bakeCostLab.text = costFlag.ToString();
            }



            int min, count;
            DownLoadDataManager.Instance.GetLastCanCostCount(costId, out min, out count);
            // Remaining raises are min minus count as returned by GetLastCanCostCount. For
            // example, min 10 and count 3 give "7/10".
            int lastCount = min - count;
            lastCountLab.text = "剩余可提升次数" + lastCount + "/" + min;
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;
        PacketManager.OnReceiveEvent += OnReceive;
    }


    /// <summary>
    /// Plays the raise effect: the tips are hidden and the slot effect and sprite animation run.
    /// After the animation's length, frames / framesPerSecond (12 frames at 24 fps gives 0.5 s),
    /// and a further 0.2 s, the tips return.
    /// </summary>
    IEnumerator UpSpriteAnimation()
    {
        tipParent.gameObject.SetActive(true);
        tips.gameObject.SetActive(false);
        RewardItemEffect();
        uispriteAnimation.RebuildSpriteList();
        uispriteAnimation.ResetToBeginning();
        UIAudioControl.PlayAudio(AudioClipEnum.COMMON_EQUIP_UP);//播放音效
        yield return new WaitForSeconds((float)uispriteAnimation.frames / uispriteAnimation.framesPerSecond);
        tipParent.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        tips.gameObject.SetActive(true);
    }



    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// 升星
    /// </summary>
    void RewardItemEffect()
    {
        if (UseLua("RewardItemEffect"))
            return;
        // Reads the position from the data manager rather than the pos field, because OnReceive
        // starts the coroutine before SetData refreshes pos.
        int curPos = UserDataManager.Instance.mBreadRoomDataManager.mBreadRoomDataMap[Id].tPos;
        if (curPos == 0)
            curPos = 1;
        breadChooseList[curPos - 1].ShowEffect();
    }

    public void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            case Opcodes.USE_BREAD_STOVE:
                // A bake request succeeded, so the popup closes.
                PopViewManager.ClosePopPanel(this.gameObject);
                break;
            case Opcodes.GET_RANDOM_POS:
            case Opcodes.BREAD_ROOM_UP_MAX_POS:
                if (!isFirst)
                {
                    // Started and stopped by name, which lets StopCoroutine end a running copy so
                    // two animations never overlap. StartCoroutine runs the body up to its first
                    // yield at once, so the tips are hidden before SetData moves them.
                    StopCoroutine("UpSpriteAnimation");
                    StartCoroutine("UpSpriteAnimation");

                }
                SetData();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 关闭
    /// </summary>
    void ClosePanel(GameObject go)
    {
        if (UseLua("ClosePanel", go))
            return;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// 随机
    /// </summary>
    void OnRandomBtn(GameObject go)
    {
        if (UseLua("OnRandomBtn", go))
            return;
        // costFlag comes from the last SetData; the request is sent only when gold covers it.
        if (GlobalModule.Instance.IsGoldEnough(costFlag, false))
            SendPacket.Instance.GET_RANDOM_POS(Id);
    }
    /// <summary>
    /// 烘焙
    /// </summary>
    void OnBakeBtn(GameObject go)
    {
        if (UseLua("OnBakeBtn", go))
            return;
        if (UserDataManager.Instance.mBreadRoomDataManager.mBakeCount > 0)
        {
            // Bakes at the currently selected slot pos.
            SendPacket.Instance.USE_BREAD_STOVE(Id, 0, pos);
        }
        else
        {
            // With no bakes left, a tip is shown whose callback opens the VIP panel.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BreadRoom_AddBakeTime"), () => { JumpToVip(); });
        }
    }

    /// <summary>
    /// 极速升级
    /// </summary>
    void OnExtreme(GameObject go)
    {
        // costFlag1 is set in Init only when the fast-raise function is open.
        if (GlobalModule.Instance.IsGoldEnough(costFlag1, false))
            SendPacket.Instance.BREAD_ROOM_UP_MAX_POS(Id);
    }

    void JumpToVip()
    {
        if (UseLua("JumpToVip"))
            return;
        // Run by CreatePopPanel with the created panel object, which sends it to the top-up page.
        Action<GameObject> action = (obj) =>
        {
            VIPManage manager = obj.GetComponent<VIPManage>();
            manager.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0, false, LobbyPopEnum.None);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VIPPanel, action, null);
    }
}
