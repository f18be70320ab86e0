/*
 * Runs the star soul synthesis panel. The right side shows the soul being made, its summed
 * attribute bonuses and one HeroStarSoulNeedMat per consumed material. A left side slides in to
 * list the gates that drop the selected material. The quick-get button picks a material: the
 * selected one, or else the first short one. It then finds a fully starred gate with strength and
 * attempts left and sends a common or elite sweep-for-item packet. OnReceive answers sweep replies
 * with ShowSweepResult followed by Init(null, ...), which redraws the panel from the kept soul
 * list. Selection state in itemPro, tempItemPro, needItemProNum and gatePro is shared across all
 * of these paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;


public class HeroStarSoulSynthManager : HotFixBridge
{
    public UIGrid levelGrid; //关卡列表UIGrid
    public GameObject levelPrefab;
    public UIScrollView scrollview;
    public UILabel curTiliLab;
    public GameObject closeBtn;
    /// <summary>
    /// Gate of the latest sweep, set through SetSweepGatePro by the quick sweep or by a level row;
    /// ShowSweepResult reads it to build the result view.
    /// </summary>
    private CommonGatePro gatePro;
    private ItemPro itemPro;//左侧展示panel的itemPro
    /// <summary>
    /// Filled only by the quick sweep when nothing is selected; cleared when the sweep result view
    /// closes.
    /// </summary>
    private ItemPro tempItemPro; //当所有关卡都扫荡完之后的itemPro
    /// <summary>
    /// Required count of the material being swept, sent with the sweep request and passed on to the
    /// sweep result view.
    /// </summary>
    private int needItemProNum;
    public GameObject transToSingleGate;
    public GameObject buyTiliBtn;
    public UIRect tiliIconRect;
    public UIRect tiliBgRect;

    public UISprite iconSprite;
    public UILabel starSoulNameLab;
    public UIGrid attrGrid;
    public GameObject attrPrefab;
    public UIGrid matGrid; //需要的材料消耗UIGrid
    public GameObject matPrefab;
    public GameObject synthBtn;
    public GameObject btnEffect;
    public GameObject[] quitBtns;
    public GameObject quickGetMatBtn;
    public TweenPosition leftTweenPos;
    public TweenPosition rightTweenPos;
    private List<HeroStarSoulPro> heroStarSoulProList; //选中合成后的属性加成
    private Action SynthSend;
    private HeroStarMapPro heroStarMapPro;
    /// <summary>
    /// Package entries for the first soul's consume id, index-aligned with the children of matGrid.
    /// </summary>
    private List<RewardGoodPro> consumeGoodList = new List<RewardGoodPro>();
    /// <summary>
    /// Rebuilt by every Init from the slots whose Init returned false; the quick sweep and the
    /// sweep-close refresh pick from it.
    /// </summary>
    private List<RewardGoodPro> notEnoughMatList = new List<RewardGoodPro>();
    /// <summary>
    /// True only during an Init that received a new soul list, which is when the first short
    /// material may be opened automatically.
    /// </summary>
    private bool firstEnter = false;
    private Boolean onSweep = false;
    /// <summary>
    /// Clearing itemPro and gatePro makes the next Init start with the left panel closed; the tween
    /// targets go back to the origin so the next PlayForward slides from a known position.
    /// </summary>
    public void QuitFunc()
    {
        if (UseLua("QuitFunc"))
            return;
        this.gameObject.SetActive(false);
        itemPro = null;
        gatePro = null;
        leftTweenPos.transform.localPosition = Vector3.zero;
        rightTweenPos.transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// A null list keeps the stored heroStarSoulProList, which is how OnReceive and the sweep close
    /// callback refresh the panel. Since heroStarSoulProList[0] is read below, the first call must
    /// pass a non-empty list.
    /// </summary>
    public void Init(List<HeroStarSoulPro> theroStarSoulProList, Action tSynthSend, HeroStarMapPro theroStarMapPro)
    {
        if (UseLua("Init", theroStarSoulProList, tSynthSend, theroStarMapPro))
            return;

        this.gameObject.SetActive(true);
        if (theroStarSoulProList != null)
        {
            //重新开始要打开思树界面，滑动面板会归位，重新赋值
            firstEnter = true;
            leftTweenPos.gameObject.SetActive(false);
            rightTweenPos.gameObject.SetActive(true);
            this.heroStarSoulProList = theroStarSoulProList;
        }


        // Redraws the left gate list for a material that stays selected across refreshes.
        if (itemPro != null)
        {
            //左侧信息刷新
            InitLeftPanel(itemPro);
        }
        this.SynthSend = tSynthSend;
        this.heroStarMapPro = theroStarMapPro;
        consumeGoodList = DownLoadDataManager.Instance.GetConsume(heroStarSoulProList[0].tConsumeId);
        // The grid is sized to the package count so child i holds consumeGoodList[i].
        GlobalCommonFunc.InitGridFunc(consumeGoodList.Count, matGrid, matPrefab);
        notEnoughMatList.Clear();
        var matGridChildAll = matGrid.transform;
        //目前默认消耗的package里面只有一个固定id 和 固定数目的物品
        for (int i = 0; i < consumeGoodList.Count; i++)
        {
            RewardGoodPro pro = consumeGoodList[i];
            Transform tran = matGridChildAll.GetChild(i);
            // The slot's Init returns true when enough, so the negation marks short materials.
            Boolean addIntoNotEnoughMatList = !tran.GetComponent<HeroStarSoulNeedMat>().Init(pro, OpenLeftPanel, heroStarSoulProList[0].tConsumeId);
            if (addIntoNotEnoughMatList)
            {
                notEnoughMatList.Add(pro);
                // OpenLeftPanel sets itemPro, so on first entry only the first short material
                // opens; later iterations see itemPro set and skip this.
                if (firstEnter  && itemPro == null)
                {
                    OpenLeftPanel(pro.mCard); //默认开启第一个不足数量的itemPro
                    needItemProNum = pro.mRewardNum;//默认开启第一个不足数量材料的所需itempro数量
                }
            }
            // The toggle of the row matching the selected material is ticked and all others
            // unticked, including the one just opened above.
            if (itemPro != null)
            {
                if (itemPro.GetProID() == pro.mRewardProId)
                {
                    tran.GetComponent<UIToggle>().Set(true);
                }
                else
                {
                    tran.GetComponent<UIToggle>().Set(false);
                }
            }
            else　//第二次进入界面界面初始化，选中条目默认为itemPro==null
            {
                tran.GetComponent<UIToggle>().Set(false);
            }

        }
        // With no selection, for example when every material is enough, the left panel is slid
        // away and all toggles cleared.
        if (itemPro == null)
        {
            CloseLeftPanel(null);
        }

        // The synth button effect shows only when the player level reaches tOpenLv and the consume
        // package is fully in the bag.
        Boolean isMatEnenough = HeroStarMapManager.ConsumeMatIsEnough(heroStarSoulProList[0].tConsumeId);

        bool isopen = false;
        isopen = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= heroStarMapPro.tOpenLv;
        if (!isopen)
        {
            btnEffect.SetActive(false);
        }
        else
        {
            btnEffect.SetActive(isMatEnenough);

        }
        Dictionary<int, int> curAttriDic = GlobalCalculateTool.GetIAttrbuteValue(heroStarSoulProList);
        Dictionary<int, int> curAttriFactDic = GlobalCalculateTool.GetIAttrbuteFactor(heroStarSoulProList);
        // Fixed bonuses fill the first rows and percentage factors the rest; gridCount carries on
        // across both loops so no row is overwritten.
        int totalCount = curAttriDic.Count + curAttriFactDic.Count;
        GlobalCommonFunc.InitGridFunc(totalCount, attrGrid, attrPrefab);
        int gridCount = 0;
        foreach (var item in curAttriDic) //属性固定增加
        {
            HeroAttributePro heroAttributePro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel uiLabel = attrGrid.transform.GetChild(gridCount).GetComponent<UILabel>();
            uiLabel.text =string.Format("{0}{1}{2}+{3}",string.Empty, heroAttributePro.tStrName, string.Empty, item.Value);
            gridCount++;
        }
        foreach (var item in curAttriFactDic)  //属性百分比加成
        {
            HeroAttributePro heroAttributePro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel uiLabel = attrGrid.transform.GetChild(gridCount).GetComponent<UILabel>();
            // The factor is scaled as Value * 100 / 1000000; for example 50000 becomes 5 and shows
            // "+5%".
            uiLabel.text =string.Format("{0}{1}{2}+{3}%",string.Empty, heroAttributePro.tStrName, string.Empty, item.Value * 100 / 1000000f);
            gridCount++;
        }
        KitBagAtlasManager.SetSprite(iconSprite, heroStarSoulProList[0].tStrIcon);
        starSoulNameLab.text =string.Format("{0}{1}",string.Empty, heroStarSoulProList[0].tname);
        for (int i = 0; i < quitBtns.Length; i++)
        {
            // Handlers are assigned, not added, so every refresh replaces them instead of
            // stacking.
            UIEventListener.Get(quitBtns[i]).onClick = (o) => { this.QuitFunc(); };
        }

        UIEventListener.Get(closeBtn).onClick = CloseLeftPanel;
        // The lambda reads the SynthSend field at click time, so it runs the callback from the
        // latest Init.
        UIEventListener.Get(this.synthBtn).onClick = (o) => { SynthSend(); };
        // Closes every pop view and switches to the gate panel on normal difficulty.
        UIEventListener.Get(this.transToSingleGate).onClick=(o) =>
        {
            PopViewManager.Instance.CloseAllPop();
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, (oo) =>
            {
                oo.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, 0, 0, false,0);
            }, null, null);
        };
        UIEventListener.Get(this.buyTiliBtn).onClick=(o) =>
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, null, null);
        };

        //领取材料按钮
        quickGetMatBtn.SetActive(true);
        // When the function is closed, the button is grayed and a click only reruns the open check
        // with its second argument true.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_QUICKGETSTARSOULMAT, false))
        {
            TextureToGray.ChangeToNormal(quickGetMatBtn.GetComponent<UISprite>());
            UIEventListener.Get(quickGetMatBtn).onClick = QuickGetMatFunc;
        }
        else
        {
            TextureToGray.ChangeToGray(quickGetMatBtn.GetComponent<UISprite>());
            UIEventListener.Get(quickGetMatBtn).onClick = (o) => { LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_QUICKGETSTARSOULMAT, true); };
        }
        // Cleared at the end so refreshes never auto-open a material again.
        firstEnter = false;
    }

    /// <summary>
    /// Needs the quick-sweep item in the bag. With a selected material it sweeps that one only if
    /// it is still short. With no selection it sweeps the first short material that has a usable
    /// gate. When nothing is short it only shows a tip.
    /// </summary>
    private void QuickGetMatFunc(GameObject sender)
    {
        if (UseLua("QuickGetMatFunc", sender))
            return;
        //身上还有某些材料没有收集齐，点击获取材料
        ItemPro quickSweepMatPro = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => { return o.tItemType == 10; });

        ItemData data = null;
        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(quickSweepMatPro.GetProID(), out data);
        // With the item absent from the bag, the get-path view opens for it and a tip shows its
        // name.
        if (data == null) //开关材料不足
        {
            GetPathManager.Show(quickSweepMatPro, false);
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GetPathStarMat_NoKnowNoEnough"), quickSweepMatPro.GetName()));
        }
        else //开关材料足够
        {
            GateData gateData = null;
            int sweepNum = 0;

            // Sweep status flags are set before any packet is sent; they stay set even when no
            // gate is found below.
            SweepManager.IsSweepStatus = true;
            Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
            Singleton<UserDataManager>.Instance.mGateDataManager.inSweepStatu = true;
            // firstHave is true while tTriggerOverUT is still later than the synced epoch time.
            if (Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn())
            {
                Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
            }
            else
            {
                Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
            }

            if (this.itemPro != null)
            {


                //当前选中的关卡依然需要材料，扫荡这个材料，不足选中的材料继续添加选中状态，优先首领关卡
                Boolean itemNeedReSweep = true;
                // itemNeedReSweep becomes false when the selected material is found in
                // notEnoughMatList, and false is the branch that sweeps; true means the selected
                // material is already enough.
                for (int i = 0; i < notEnoughMatList.Count; i++)
                {
                    if (this.itemPro.GetProID() == notEnoughMatList[i].mRewardProId)
                    {
                        itemNeedReSweep = false;
                        needItemProNum = notEnoughMatList[i].mRewardNum;
                        break;
                    }
                }

                if (!itemNeedReSweep)
                {
                    // False means strength was too low for a candidate gate; that call has already
                    // shown the buy panel or a tip.
                    if (!GetSweepGateByItemPro(this.itemPro, out gateData, out sweepNum))
                    {
                        return;
                    }
                    if (gateData != null)
                    {

                        SetSweepGatePro(gateData.mGatePro);
                        ItemData bagdata = null;
                        // Sends the remaining shortfall: need 10 and own 4 sends 6, and owning
                        // none sends the full 10.
                        var sweepAlreadyNum = needItemProNum;
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(this.itemPro.GetProID(), out bagdata);
                        if (bagdata != null)
                        {
                            sweepAlreadyNum -= bagdata.tNum;
                        }

                        // Difficulty 1 uses the common sweep request and 2 the elite one; any
                        // other value sends nothing.
                        if (gateData.mGatePro.tDifficulty == 1)
                        {
                            Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP_FOR_ITEM(gateData.mGatePro.tId, sweepNum, quickSweepMatPro.GetProID(), this.itemPro.GetProID(), sweepAlreadyNum);
                        }

                        if (gateData.mGatePro.tDifficulty == 2)
                        {
                            Singleton<SendPacket>.Instance.GATE_ELITE_SWEEP_FOR_ITEM(gateData.mGatePro.tId, sweepNum, quickSweepMatPro.GetProID(),this.itemPro.GetProID(),sweepAlreadyNum);
                        }
                    }
                    else
                    {
                        // No gate has both strength and attempts left, so the first gate that
                        // still has paid resets left opens the reset dialog; otherwise a tip
                        // shows.
                        GateData timeNotEnoughGateid= GetTimeNotEnoughSweepGateByItemPro(this.itemPro);
                        if (timeNotEnoughGateid!=null)
                        {
                            ResetFightTime.Show(timeNotEnoughGateid, DownLoadDataManager.Instance.commonGateDic[timeNotEnoughGateid.tGateId].tResetCostId);
                        }
                        else
                        {
                            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_SweepTimeNotEnough"));
                        }
                    }
                }
                else //当前选中的itemPro材料足够 
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_thisItemIsEnough"));
                }
            }
            else if (notEnoughMatList.Count > 0)//　默认进来扫荡第一个不够的材料
            {
                //寻找第一个有关卡且关卡没有全三星的材料
                for (int i = 0; i < notEnoughMatList.Count; i++)
                {
                    RewardGoodPro rewardGoodPro = notEnoughMatList[i];
                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[rewardGoodPro.mRewardProId];
                    if (!GetSweepGateByItemPro(itemPro, out gateData, out sweepNum))
                    {
                        return;
                    }
                    if (gateData != null)
                    {
                        tempItemPro = itemPro;
                        needItemProNum = rewardGoodPro.mRewardNum;
                        break;
                    }
                }
                // GetSweepGateByItemPro sets gateData to null on each call, so after a loop
                // without a break gateData is null and the tip branch runs.
                if (gateData != null)
                {
                    SetSweepGatePro(gateData.mGatePro);
                    ItemData bagdata = null;
                    var sweepAlreadyNum = needItemProNum;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tempItemPro.GetProID(), out bagdata);
                    if (bagdata != null)
                    {
                        sweepAlreadyNum -= bagdata.tNum;
                    }

                    if (gateData.mGatePro.tDifficulty == 1)
                    {
                        Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP_FOR_ITEM(gateData.mGatePro.tId, sweepNum, quickSweepMatPro.GetProID(), tempItemPro.GetProID(), sweepAlreadyNum);
                    }

                    if (gateData.mGatePro.tDifficulty == 2)
                    {
                        Singleton<SendPacket>.Instance.GATE_ELITE_SWEEP_FOR_ITEM(gateData.mGatePro.tId, sweepNum, quickSweepMatPro.GetProID(), tempItemPro.GetProID(), sweepAlreadyNum);
                    }
                }
                else
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_SweepTimeNotEnough"));
                }
            }
            else //当前材料都足够 
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_AllItemIsEnoughPleaseSynth"));
            }
        }
    }


    //按itemPro寻找关卡（如果关卡体力满足）
    private bool GetSweepGateByItemPro(ItemPro notEnoughItem, out GateData sweepGate,out int sweepNum)
    {
        sweepGate = null;
        sweepNum = 0;

        // The array carries the out values into the Lua call; slots 1 and 2 are read back when Lua
        // handles it.
        object[] objs = new object[] { notEnoughItem, sweepGate, sweepNum };
        bool result;
        if (UseLua("GetSweepGateByItemPro", out result, objs))
        {
            sweepGate = (GateData)objs[1];
            sweepNum = (int)objs[2];
            return result;
        }

        List<GateData> allMatGateList = new List<GateData>();
        for (int j = 0; j < notEnoughItem.getWayTypes.Length; j++)
        {
            switch (notEnoughItem.getWayTypes[j])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    if (notEnoughItem.getWayValues[j] !=0)
                    {
                        int gateId = notEnoughItem.getWayValues[j];
                        GateData gateData;
                        if (Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[notEnoughItem.getWayTypes[j]] == 0 && (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.TryGetValue(gateId, out gateData)))
                        {
                            if (gateData.tStarLv >= 3)
                            {
                                allMatGateList.Add(gateData);
                            }
                        }
                    }
                    break;
            }
        }

        for (int i = 0; i < allMatGateList.Count; i++)
        {
            CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[allMatGateList[i].tGateId];
            int sweepTimesByTili = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH) / commonGatePro.tCostStrength;
            if (sweepTimesByTili <= 0)
            {
                // The buy panel and tip open only when the player has no strength item; the search
                // ends with false either way.
                if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, null, null);
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathStarMat_TiliNoEnough"));
                }
                return false;
            }
            int sweepTimesByTime = commonGatePro.tDailyCount - allMatGateList[i].tAtkGateNum;
            if (sweepTimesByTili > 0 && sweepTimesByTime > 0)
            {
                sweepGate = allMatGateList[i];
                sweepNum = sweepTimesByTili <= sweepTimesByTime ? sweepTimesByTili : sweepTimesByTime;
                int maxSweepNum = 0;
                if (sweepGate.mGatePro.tDifficulty == 1)
                {
                    maxSweepNum = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_COMMONGATE_MAXSWEEPTIMES_ONETIME);
                }
                if (sweepGate.mGatePro.tDifficulty == 2)
                {
                    maxSweepNum = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_ELITNGATE_MAXSWEEPTIMES_ONETIME);
                }
                if (sweepNum > maxSweepNum)
                {
                    sweepNum = maxSweepNum;
                }
                break;
            }
        }
        return true;
    }

    /// <summary>
    /// Uses the same gate filter as GetSweepGateByItemPro and returns the first gate whose reset
    /// cost still has paid uses left, or null when none does.
    /// </summary>
    private GateData GetTimeNotEnoughSweepGateByItemPro(ItemPro notEnoughItem)
    {

        for (int j = 0; j < notEnoughItem.getWayTypes.Length; j++)
        {
            switch (notEnoughItem.getWayTypes[j])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    if (notEnoughItem.getWayValues[j] != 0)
                    {
                        int gateId = notEnoughItem.getWayValues[j];
                        GateData gateData;
                        if (Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[notEnoughItem.getWayTypes[j]] == 0 && (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.TryGetValue(gateId, out gateData)))
                        {
                            if (gateData.tStarLv >= 3)
                            {
                                CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[gateData.tGateId];
                                int costId = commonGatePro.tResetCostId;
                                int finalFightTimeMax = 0;
                                int costedTimes = 0;
                                // Outputs the maximum paid count and how many have been used; the
                                // gate qualifies only when max minus used is above 0.
                                DownLoadDataManager.Instance.GetLastCanCostCount(costId, out finalFightTimeMax, out costedTimes);
                                if ((finalFightTimeMax - costedTimes) > 0)//可花费钻石次数>0
                                {
                                    return gateData;
                                }
                            }

                        }

                    }
                    break;
            }

        }
        return null;
    }
    /// <summary>
    /// Serves both as the close button handler and as the call from Init with a null sender. It
    /// clears the selection, unticks every material toggle and reverses both tweens.
    /// </summary>
    void CloseLeftPanel(GameObject sender)
    {
        itemPro = null;
        var grid = matGrid.transform;
        for (int i = 0; i < consumeGoodList.Count; i++)
        {
            RewardGoodPro pro = consumeGoodList[i];
            Transform tran = grid.GetChild(i);
            tran.GetComponent<UIToggle>().Set(false);
        }
        
        leftTweenPos.PlayReverse();
        rightTweenPos.PlayReverse();
        StartCoroutine(CloseLeftPanel());
    }

    IEnumerator CloseLeftPanel()
    {
        // Waits for the tween duration so the left panel deactivates only after it has slid out.
        yield return new WaitForSeconds(leftTweenPos.duration);
        leftTweenPos.gameObject.SetActive(false);
    }

    /// <summary>
    /// Passed to every material slot as its click callback; only item cards open the left panel,
    /// and other types are ignored.
    /// </summary>
    public void OpenLeftPanel(ICard card)
    {
        if (UseLua("OpenLeftPanel", card))
            return;


        var objectTypeEnum = card.GetObjectType();
        switch (objectTypeEnum)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                leftTweenPos.gameObject.SetActive(true);
                leftTweenPos.PlayForward();
                rightTweenPos.PlayForward();
                itemPro = (ItemPro)card;
                InitLeftPanel(itemPro);
                // Must run after itemPro is set, because it looks up the selected material's
                // required count.
                GetItemNeedNum();
                //左侧信息刷新开启

                break;
            default:
                break;
        }



    }
    /// <summary>
    /// Copies mRewardNum from the package entry matching itemPro into needItemProNum; without a
    /// match or with no selection the old value stays.
    /// </summary>
    private void GetItemNeedNum()
    {
        if (UseLua("GetItemNeedNum"))
            return;

        for (int i = 0; i < consumeGoodList.Count; i++)
        {
            RewardGoodPro pro = consumeGoodList[i];
            {

                if (itemPro != null)
                {
                    if (itemPro.GetProID() == pro.mRewardProId)
                    {
                        needItemProNum = pro.mRewardNum;
                    }

                }
            }
        }
    }
    private void InitLeftPanel(ItemPro itemPro)
    {
        if (UseLua("InitLeftPanel", itemPro))
            return;

        // Keeps only common and elite gate get ways with a nonzero gate id, in the item's own
        // order.
        List<KeyValuePair<FunctionType, int>> IdList = new List<KeyValuePair<FunctionType, int>>();
        for (int i = 0; i < itemPro.getWayTypes.Length; i++)
        {
            switch (itemPro.getWayTypes[i])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    if (itemPro.getWayValues[i]!=0)
                    {
                        IdList.Add(new KeyValuePair<FunctionType, int>(itemPro.getWayTypes[i], itemPro.getWayValues[i]));
                    }
                    break;
            }
        }
        GlobalCommonFunc.InitGridFunc(IdList.Count, levelGrid, levelPrefab);
        for (int i = 0; i < IdList.Count; i++)
        {
            // Each level row receives SetSweepGatePro, so sweeping from a row also records gatePro
            // for ShowSweepResult.
            levelGrid.transform.GetChild(i).GetComponent<GetPathStarMat>().Init(IdList[i], SetSweepGatePro);
        }


        //体力达到上限刷新为红色
        int userLv= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        HeroLvUpPro lvPro=DownLoadDataManager.GetDicValue(userLv, DownLoadDataManager.Instance.mHeroLvUpProDic);
        // Shows current strength against the level's tStrengthLimit; a missing level entry shows a
        // limit of 0.
        int tiliCost = lvPro != null  ?  DownLoadDataManager.Instance.mHeroLvUpProDic[userLv].tStrengthLimit : 0;
        curTiliLab.text =string.Format("{0}{1}/{2}", string.Empty, Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH), tiliCost);

        //体力等布局改变之后强制刷新
        if (tiliIconRect.isAnchored)
        {
            tiliIconRect.ResetAndUpdateAnchors();
        }
        if (tiliBgRect.isAnchored)
        {
            tiliBgRect.ResetAndUpdateAnchors();
        }
    }
    private void SetSweepGatePro(CommonGatePro gatePro)
    {
        if (UseLua("SetSweepGatePro", gatePro))
            return;
        this.gatePro = gatePro;
    }

    /// <summary>
    /// Opens the sweep result view for gatePro. With a tracked material, either selected or from
    /// the quick sweep, it also shows progress toward needItemProNum; with none tracked it opens
    /// the plain sweep view. Nothing happens while gatePro is null.
    /// </summary>
    void ShowSweepResult()
    {
        if (UseLua("ShowSweepResult"))
            return;

        // Runs when the result view closes. It selects the first short material and refreshes the
        // panel. The list it reads is the one rebuilt by the Init that OnReceive calls right after
        // this method.
        System.Action CloseSweepFunc = () =>
        {
            tempItemPro = null;
            if (notEnoughMatList.Count>0)
            {
                itemPro = (ItemPro)notEnoughMatList[0].mCard;
            }else
            {
                itemPro = null;
            }
            Init(null, SynthSend, this.heroStarMapPro);
        };

        //扫荡更新后刷新界面
        if (gatePro != null)
        {
            List<DropOut> allSweepDropOut = Singleton<UserDataManager>.Instance.mGateDataManager.mDropOutList;
            // Assumes the swept gate is present in mGateDataDic.
            GateData curSweepGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[gatePro.tId];
            if (this.itemPro != null)
            {
                ItemData curItemCountData = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out curItemCountData);
                int curItemAlreadyCount = curItemCountData == null ? 0 : curItemCountData.tNum;
                SweepManager.ShowWithItemPro(allSweepDropOut, curSweepGateData, this.itemPro, curItemAlreadyCount, needItemProNum, CloseSweepFunc);
            }
            else if (this.tempItemPro != null)
            {
                ItemData curItemCountData = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tempItemPro.GetProID(), out curItemCountData);
                int curItemAlreadyCount = curItemCountData == null ? 0 : curItemCountData.tNum;

                SweepManager.ShowWithItemPro(allSweepDropOut, curSweepGateData, this.tempItemPro, curItemAlreadyCount, needItemProNum, CloseSweepFunc);
            }
            else
            {
                SweepManager.Show(allSweepDropOut, gatePro, curSweepGateData);
            }
        }


    }
    /// <summary>
    /// Packets are handled only while the panel is active, since QuitFunc's deactivation triggers
    /// OnDisable and unsubscribes.
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void  OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }



    //接收协议
    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;

        switch (opCode)
        {
            case Opcodes.GATE_COMMON_SWEEP:
            case Opcodes.GATE_ELITE_SWEEP:
            case Opcodes.GATE_COMMON_SWEEP_FOR_ITEM:
            case Opcodes.GATE_ELITE_SWEEP_FOR_ITEM:
                // Sweep status is set true again after the refresh Init.
                ShowSweepResult();
                //注意扫荡界面优先处理，关闭扫荡界面后此处会被第二次执行。刷新界面　
                Init(null, SynthSend, this.heroStarMapPro);
                SweepManager.IsSweepStatus = true;
                break;
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES://精英关卡重置次数
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.BAG_ITEM_BUY://商店购物
            case Opcodes.BUY_GOODS://商店购物
            case Opcodes.STENGTH_BUY://购买体力
            case Opcodes.SCORE_ARENA_BUY_COUNT:
                // Attempt resets, attribute changes, purchases and strength buys change counts or
                // strength, so the panel refreshes from the kept soul list.
                Init(null, SynthSend, this.heroStarMapPro);
                break;
        }
    }

}
