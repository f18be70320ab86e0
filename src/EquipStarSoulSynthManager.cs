/*
 * Runs the panel where an equipment inscription soul is synthesized. Init fills the right side
 * with the soul's icon, name, summed attribute bonuses and consumption materials, records which
 * materials are short and wires every button. Choosing an item material opens a left panel listing
 * the common and elite gates that drop it, along with current stamina. The quick-get button picks
 * a three-starred gate, limits the sweep count by stamina, remaining daily attempts and a
 * per-sweep maximum, then sends a sweep-for-item packet. OnReceive, subscribed only while enabled,
 * reacts to sweep and resource replies by showing results and calling Init with a null list, which
 * reuses the stored list, callback and selection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 铭文附魂管理器。
/// </summary>
public class EquipStarSoulSynthManager : HotFixBridge
{
    /// <summary>
    /// 级别列表布局。
    /// </summary>
    public UIGrid levelGrid;
    /// <summary>
    /// 级别列表预制。
    /// </summary>
    public GameObject levelPrefab;
    /// <summary>
    /// 滑动视图。
    /// </summary>
    public UIScrollView scrollview;
    /// <summary>
    /// 个人体力标签。
    /// </summary>
    public UILabel curTiliLab;
    /// <summary>
    /// 关闭按钮。
    /// </summary>
    public GameObject closeBtn;
    /// <summary>
    /// 副本配置表。
    /// </summary>
    private CommonGatePro gatePro;
    /// <summary>
    /// 跳转到通用副本按钮。
    /// </summary>
    public GameObject transToSingleGate;
    /// <summary>
    /// 购买体力。
    /// </summary>
    public GameObject buyTiliBtn;
    /// <summary>
    /// 物品配置表。
    /// </summary>
    private ItemPro itemPro;
    /// <summary>
    /// 临时物品配置表。
    /// </summary>
    private ItemPro tempItemPro;
    /// <summary>
    /// 所需物品数量。
    /// </summary>
    private int needItemProNum;
    /// <summary>
    /// 不足的消耗物品列表。
    /// </summary>
    List<RewardGoodPro> notEnoughMatList = new List<RewardGoodPro>();
    /// <summary>
    /// 消耗物品列表。
    /// </summary>
    List<RewardGoodPro> consumeGoodList = new List<RewardGoodPro>();
    /// <summary>
    /// 装备铭文图标。
    /// </summary>
    public UISprite iconSprite;
    /// <summary>
    /// 铭文附魂名称标签。
    /// </summary>
    public UILabel starSoulNameLab;
    /// <summary>
    /// 属性列表。
    /// </summary>
    public UIGrid attrGrid;
    /// <summary>
    /// 属性预制。
    /// </summary>
    public GameObject attrPrefab;
    /// <summary>
    /// 消耗物品列表。
    /// </summary>
    public UIGrid matGrid;
    /// <summary>
    /// 消耗物品预制。
    /// </summary>
    public GameObject matPrefab;
    /// <summary>
    /// 铭文附魂的按钮。
    /// </summary>
    public GameObject synthBtn;
    /// <summary>
    /// 铭文附魂的效果。
    /// </summary>
    public GameObject btnEffect;
    /// <summary>
    /// 退出按钮
    /// </summary>
    public GameObject[] quitBtns;
    /// <summary>
    /// 快速获得材料。
    /// </summary>
    public GameObject quickGetMatBtn;
    /// <summary>
    /// 左弹出位移动画。
    /// </summary>
    public TweenPosition leftTweenPos;
    /// <summary>
    /// 右弹出位移动画。
    /// </summary>
    public TweenPosition rightTweenPos;
    /// <summary>
    /// 铭文附魂列表。
    /// </summary>
    List<EquipInsciptionSoulPro> equipInsciptionSoulProList;
    /// <summary>
    /// 铭文附魂的发送动作。
    /// </summary>
    System.Action SynthSend;
    /// <summary>
    /// 装备铭文表。
    /// </summary>
    EquipInscriptionPro equipInscriptionPro;
    /// <summary>
    /// 是否第一次进入界面。
    /// </summary>
    bool firstEnter;

    /// <summary>
    /// 关闭面板。
    /// </summary>
    public void QuitFunc()
    {
        // 由lua实现
        if (UseLua("QuitFunc"))
            return;

        // Clearing itemPro and gatePro makes the next Init start with no material selected, so the
        // left panel closes and the first short material can be opened automatically again.
        this.gameObject.SetActive(false);
        itemPro = null;
        gatePro = null;
        leftTweenPos.transform.localPosition = Vector3.zero;
        rightTweenPos.transform.localPosition = Vector3.zero;
    }

    #region 初始化

    /// <summary>
    /// 初始化面板。
    /// </summary>
    /// <param name="equipInsciptionSoulProList">铭文附魂列表，为空时沿用上次的列表。</param>
    /// <param name="SynthSend">铭文附魂消息发送。</param>
    /// <param name="equipInscriptionPro">装备铭文表。</param>
    public void Init(List<EquipInsciptionSoulPro> equipInsciptionSoulProList, System.Action SynthSend, EquipInscriptionPro equipInscriptionPro)
    {
        // 由lua实现
        if (UseLua("Init", equipInsciptionSoulProList, SynthSend, equipInscriptionPro))
            return;

        this.gameObject.SetActive(true);

        // A null list means a refresh: the stored list is kept and firstEnter stays false, so no
        // short material is opened automatically. At least one Init call with a non-null list must
        // come first, because the code below indexes the stored list.
        if (equipInsciptionSoulProList != null)
        {
            firstEnter = true;
            leftTweenPos.gameObject.SetActive(false);
            rightTweenPos.gameObject.SetActive(true);
            this.equipInsciptionSoulProList = equipInsciptionSoulProList;
        }
        // If a material was selected before a refresh, the left panel is rebuilt for it so that
        // its gate rows and stamina label show current data.
        if (itemPro != null)
        {
            InitLeftPanel(itemPro);
        }
        // The callback and inscription config are stored so that the synth button, ShowSweepResult
        // and OnReceive can call Init again without the caller.
        this.SynthSend = SynthSend;
        this.equipInscriptionPro = equipInscriptionPro;

        //初始化消耗材料
        consumeGoodList = DownLoadDataManager.Instance.GetConsume(this.equipInsciptionSoulProList[0].tConsumeId);
        // Only the first list entry's tConsumeId decides the materials. The loop below reads grid
        // child i for each consumption entry.
        GlobalCommonFunc.InitGridFunc(consumeGoodList.Count, matGrid, matPrefab);
        notEnoughMatList.Clear();
        for (int i = 0; i < consumeGoodList.Count; i++)
        {
            RewardGoodPro goodPro = consumeGoodList[i];
            var tf = matGrid.transform.GetChild(i);
            //初始化材料信息
            GameObject matObj = tf.gameObject;
            // The material widget's Init returns false when the material is short. Clicking the
            // widget calls OpenLeftPanel with that material's card.
            if (!matObj.GetComponent<EquipStarSoulNeedMat>().Init(goodPro, OpenLeftPanel, this.equipInsciptionSoulProList[0].tConsumeId))
            {
                //有不足的材料放入列表
                notEnoughMatList.Add(goodPro);

                // Runs only on a first entry with nothing selected. If the first short material is
                // an item, OpenLeftPanel sets itemPro and later short materials are skipped. A
                // non-item card leaves itemPro null, so the next short material is tried instead.
                if (firstEnter == true && itemPro == null)
                {
                    OpenLeftPanel(goodPro.mCard);
                    // Set after OpenLeftPanel, so it overrides the value GetItemNeedNum just
                    // wrote, with the same mRewardNum from this entry.
                    needItemProNum = goodPro.mRewardNum;
                }
            }
            // Only the toggle whose material matches the selected item is checked. Every other
            // toggle, or all of them when nothing is selected, is cleared.
            if (itemPro != null)
            {
                if (itemPro.GetProID() == goodPro.mRewardProId)
                {
                    matObj.GetComponent<UIToggle>().Set(true);
                }
                else
                {
                    matObj.GetComponent<UIToggle>().Set(false);
                }
            }
            else
            {
                matObj.GetComponent<UIToggle>().Set(false);
            }
        }
        // With no selection, CloseLeftPanel also clears the toggles and plays both tweens in
        // reverse before hiding the left panel.
        if (itemPro == null)
        {
            CloseLeftPanel(null);
        }

        //铭文附魂按钮强化状态是否需要播放特效。
        bool isCost = HeroStarMapManager.ConsumeMatIsEnough(this.equipInsciptionSoulProList[0].tConsumeId);
        // The synth button effect shows only when the player's level reaches tNeedUserLv and the
        // materials are enough. A low level hides it even if the materials are enough.
        bool isLvEnough = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= equipInscriptionPro.tNeedUserLv;
        if (!isLvEnough)
        {
            btnEffect.SetActive(false);
        }
        else
        {
            btnEffect.SetActive(isCost);
        }

        // Flat values and factor values are summed separately by attribute id across the whole
        // list. The grid is sized for both, and cn runs across the flat rows first and then the
        // factor rows.
        Dictionary<int, int> dicAttrNum = GlobalCalculateTool.GetIAttrbuteValue<EquipInsciptionSoulPro>(this.equipInsciptionSoulProList);
        Dictionary<int, int> dicFactorNum = GlobalCalculateTool.GetIAttrbuteFactor<EquipInsciptionSoulPro>(this.equipInsciptionSoulProList);
        GlobalCommonFunc.InitGridFunc(dicAttrNum.Count + dicFactorNum.Count, attrGrid, attrPrefab);
        int cn = 0;
        foreach (var item in dicAttrNum)
        {
            HeroAttributePro heroAttrPro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel lab = attrGrid.transform.GetChild(cn).GetComponent<UILabel>();
            lab.text = string.Format("{0}{1}{2}+{3}", "", heroAttrPro.tStrName, "", item.Value);
            cn++;
        }
        foreach (var item in dicFactorNum)
        {
            HeroAttributePro heroAttrPro = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel lab = attrGrid.transform.GetChild(cn).GetComponent<UILabel>();
            // Factor values are shown as percentages: for example, 50000 * 100 / 1000000f gives 5,
            // so the label reads "+5%".
            lab.text = string.Format("{0}{1}{2}+{3}%", "", heroAttrPro.tStrName, "", item.Value * 100 / 1000000f);
            cn++;
        }
        //重新设置铭文附魂图标。
        KitBagAtlasManager.SetSprite(iconSprite, this.equipInsciptionSoulProList[0].tStrIcon);
        starSoulNameLab.text = string.Format("{0}{1}", "", this.equipInsciptionSoulProList[0].tname);

        for (int i = 0; i < quitBtns.Length; i++)
        {
            // Assigning onClick rather than adding to it means repeated Init calls replace these
            // handlers instead of stacking them.
            UIEventListener.Get(quitBtns[i]).onClick = (GameObject o) => { QuitFunc(); };
        }
        UIEventListener.Get(closeBtn).onClick = CloseLeftPanel;
        // The lambda reads this.SynthSend when clicked, so it always uses the callback from the
        // latest Init.
        UIEventListener.Get(synthBtn).onClick = (GameObject o) => { this.SynthSend(); };
        UIEventListener.Get(transToSingleGate).onClick = (GameObject o) =>
        {
            // Closes all popups, then switches to the gate panel and moves it to the elite
            // difficulty.
            PopViewManager.Instance.CloseAllPop();
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, (GameObject oo) =>
            {
                oo.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, 0, 0, false, 0);
            });
        };
        UIEventListener.Get(buyTiliBtn).onClick = (GameObject o) =>
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual);
        };

        //快速获得材料。
        quickGetMatBtn.SetActive(true);
        // When the function is locked, the button is grayed and a click only calls CheckFunOpen
        // again with true as its second argument.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_QUICKGETSTARSOULMAT))
        {
            TextureToGray.ChangeToNormal(quickGetMatBtn.GetComponent<UISprite>());
            UIEventListener.Get(quickGetMatBtn).onClick = QuickGetMatFunc;
        }
        else
        {
            TextureToGray.ChangeToGray(quickGetMatBtn.GetComponent<UISprite>());
            UIEventListener.Get(quickGetMatBtn).onClick = (GameObject o) =>
            {
                LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_QUICKGETSTARSOULMAT, true);
            };
        }
        // Cleared at the end so that later refreshes, which pass a null list, never open a
        // material automatically.
        firstEnter = false;
    }

    /// <summary>
    /// 快速获得材料
    /// </summary>
    void QuickGetMatFunc(GameObject sender)
    {
        // 由lua实现
        if (UseLua("QuickGetMatFunc", sender))
            return;

        //扫荡道具。
        ItemPro sweepUseItem = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find((o) => { return o.tItemType == 10; });
        ItemData tempItemData = null;
        // The sweep item is the first item config with tItemType 10. If the bag holds none, the
        // get-path view and a tip are shown and nothing is sent.
        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(sweepUseItem.GetProID(), out tempItemData);
        //扫荡道具是否足够。
        if (tempItemData == null)
        {
            GetPathManager.Show(sweepUseItem);
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GetPathStarMat_NoKnowNoEnough"), sweepUseItem.GetName()));
            return;
        }

        //扫荡目标副本。
        GateData sweepGate = null;
        //扫荡次数。
        int sweepNum = 0;

        // These sweep state flags are set before the gate search.
        SweepManager.IsSweepStatus = true;
        // sweepVisitor takes the current bGoblinShopIsOpen result.
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
        Singleton<UserDataManager>.Instance.mGateDataManager.inSweepStatu = true;
        // firstHave is true only while tTriggerOverUT lies after the synced epoch time.
        if (Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn())
        {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
        }
        else
        {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
        }

        //存在副本掉落物品。
        if (itemPro != null)
        {
            // The name reads backwards: the flag becomes false when the selected item is found
            // among the short materials, that is, when it still needs sweeping.
            bool isItemProNotEnough = true;
            for (int i = 0; i < notEnoughMatList.Count; i++)
            {
                //查找存在的副本掉落物品。
                if (itemPro.GetProID() == notEnoughMatList[i].mRewardProId)
                {
                    isItemProNotEnough = false;
                    // The needed count is taken from the short-material entry, so the sweep target
                    // matches what synthesis consumes.
                    needItemProNum = notEnoughMatList[i].mRewardNum;
                    break;
                }
            }
            //副本掉落物品不足。
            if (!isItemProNotEnough)
            {
                //获得扫荡副本和次数。
                if (!GetSweepGateByItemPro(itemPro, out sweepGate, out sweepNum))
                {
                    return;
                }
                //副本不为空。
                if (sweepGate != null)
                {
                    // The gate is stored so ShowSweepResult knows which gate the reply belongs to.
                    SetSweepGatePro(sweepGate.mGatePro);


                    //扫荡数量。
                    ItemData tempItemData2 = null;
                    // The amount requested is the needed count minus what the bag holds: needing
                    // 10 while owning 4 asks for 6.
                    int sweepItemProNum = needItemProNum;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out tempItemData2);
                    if (tempItemData2 != null)
                    {
                        sweepItemProNum -= tempItemData2.tNum;
                    }

                    //发送协议。
                    if (sweepGate.mGatePro.tDifficulty == (int)CommonGateDiffcultyType.Common)
                    {
                        SweepManager.IsSweepStatus = true;
                        Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP_FOR_ITEM(sweepGate.mGatePro.tId, sweepNum, sweepUseItem.GetProID(), itemPro.GetProID(), sweepItemProNum);
                    }
                    if (sweepGate.mGatePro.tDifficulty == (int)CommonGateDiffcultyType.Elite)
                    {
                        SweepManager.IsSweepStatus = true;
                        Singleton<SendPacket>.Instance.GATE_ELITE_SWEEP_FOR_ITEM(sweepGate.mGatePro.tId, sweepNum, sweepUseItem.GetProID(), itemPro.GetProID(), sweepItemProNum);
                    }
                }
                else
                {
                    // No gate had daily attempts left. If some gate still has resets remaining,
                    // the reset dialog opens for it; otherwise a tip says attempts are used up.
                    GateData gateData = GetTimeNotEnoughSweepGateByItemPro(itemPro);
                    if (gateData != null)
                    {
                        ResetFightTime.Show(gateData, DownLoadDataManager.Instance.commonGateDic[gateData.tGateId].tResetCostId);
                    }
                    else
                    {
                        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_SweepTimeNotEnough"));
                    }
                }
            }
            else
            {
                // The selected item is not short, so a tip is shown and no sweep is sent.
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_thisItemIsEnough"));
            }
        }
        //没有选中物品，但存在不足的材料。
        else if (notEnoughMatList.Count > 0)
        {

            for (int i = 0; i < notEnoughMatList.Count; i++)
            {
                // The short materials are scanned in order and the first one with a usable gate is
                // taken. The field this.tempItemPro is set because the local of the same name
                // exists only inside the loop.
                RewardGoodPro goodPro = notEnoughMatList[i];
                //查找存在的副本掉落物品。
                ItemPro tempItemPro = DownLoadDataManager.Instance.itemProList[goodPro.mRewardProId];
                // Stamina failure on any material aborts the whole action, even if later materials
                // might have usable gates.
                if (!GetSweepGateByItemPro(tempItemPro, out sweepGate, out sweepNum))
                {
                    return;
                }
                // If no material yields a gate, sweepGate holds the null from the last call,
                // because GetSweepGateByItemPro resets it at its start.
                if (sweepGate != null)
                {
                    this.tempItemPro = tempItemPro;
                    needItemProNum = goodPro.mRewardNum;
                    break;
                }
            }

            //查找到不为空。
            if (sweepGate != null)
            {
                SetSweepGatePro(sweepGate.mGatePro);


                //扫荡数量。
                ItemData tempItemData2 = null;
                int sweepItemProNum = needItemProNum;
                // Outside the loop, tempItemPro refers to the field set during the loop, so the
                // packet targets the chosen material.
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tempItemPro.GetProID(), out tempItemData2);
                if (tempItemData2 != null)
                {
                    sweepItemProNum -= tempItemData2.tNum;
                }

                //发送协议。
                if (sweepGate.mGatePro.tDifficulty == (int)CommonGateDiffcultyType.Common)
                {
                    SweepManager.IsSweepStatus = true;
                    Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP_FOR_ITEM(sweepGate.mGatePro.tId, sweepNum, sweepUseItem.GetProID(), tempItemPro.GetProID(), sweepItemProNum);
                }
                if (sweepGate.mGatePro.tDifficulty == (int)CommonGateDiffcultyType.Elite)
                {
                    SweepManager.IsSweepStatus = true;
                    Singleton<SendPacket>.Instance.GATE_ELITE_SWEEP_FOR_ITEM(sweepGate.mGatePro.tId, sweepNum, sweepUseItem.GetProID(), tempItemPro.GetProID(), sweepItemProNum);
                }
            }
            else
            {
                // Every short material was checked and none had a three-starred gate with attempts
                // left.
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_SweepTimeNotEnough"));
            }
        }
        else
        {
            // Nothing is selected and no material is short, so the tip asks the player to
            // synthesize.
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroStarSoulSynthManager_AllItemIsEnoughPleaseSynth"));
        }
    }

    /// <summary>
    /// 通过物品配置表获得扫荡副本和次数。
    /// </summary>
    bool GetSweepGateByItemPro(ItemPro notEnoughItem, out GateData sweepGate, out int sweepNum)
    {
        // The out values are preset because they are placed in the array for UseLua, and they must
        // be assigned on every path.
        sweepGate = null;
        sweepNum = 0;
        // 由lua实现
        object[] temp = new object[] { notEnoughItem, sweepGate, sweepNum };
        bool result;
        // The Lua path receives the array and writes its results into slots 1 and 2, which are
        // read back into the out parameters.
        if (UseLua("GetSweepGateByItemPro", out result, temp))
        {
            sweepGate = (GateData)temp[1];
            sweepNum = (int)temp[2];
            return result;
        }

        //拥有扫荡副本列表。
        List<GateData> sweepGateList = new List<GateData>();

        //存放物品可获得副本途径。
        for (int i = 0; i < notEnoughItem.getWayTypes.Length; i++)
        {
            switch (notEnoughItem.getWayTypes[i])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    // A way qualifies when it names a gate id that is not zero, its function entry
                    // in mFunctionOpenDic equals 0 and the player already has data for that gate.
                    if (notEnoughItem.getWayValues[i] != 0 && Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[notEnoughItem.getWayTypes[i]] == 0 &&
                        Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(notEnoughItem.getWayValues[i]))
                    {
                        GateData gateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[notEnoughItem.getWayValues[i]];
                        // Only gates cleared at three stars or more become sweep candidates.
                        if (gateData.tStarLv >= 3)
                        {
                            sweepGateList.Add(gateData);
                        }
                    }
                    break;
            }
        }

        //智能扫荡判断副本是否足够。
        for (int i = 0; i < sweepGateList.Count; i++)
        {
            CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[sweepGateList[i].tGateId];
            // Possible sweeps are current stamina divided by the gate's cost, using integer
            // division: 25 stamina at a cost of 6 allows 4.
            int canSweepNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH) / commonGatePro.tCostStrength;
            // The first candidate without enough stamina ends the search and returns false, even
            // if later candidates cost less. When HaveItem reports none for stamina, the
            // buy-stamina popup and a tip are shown.
            if (canSweepNum <= 0)
            {
                //检查体力。
                if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual);
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathStarMat_TiliNoEnough"));
                }
                return false;
            }
            // Remaining attempts are the gate's daily count minus tAtkGateNum.
            int Remainingtime = commonGatePro.tDailyCount - sweepGateList[i].tAtkGateNum;
            //体力大于0且剩余次数大于0。
            if (canSweepNum > 0 && Remainingtime > 0)
            {
                sweepGate = sweepGateList[i];
                // The smaller of stamina sweeps and remaining attempts is used, then capped by the
                // per-sweep maximum for the difficulty. For example, stamina allows 4 and 2
                // attempts remain, giving 2; a cap of 10 leaves it at 2.
                sweepNum = (canSweepNum <= Remainingtime) ? canSweepNum : Remainingtime;
                int maxSweepTimes = 0;
                if (sweepGate.mGatePro.tDifficulty == (int)CommonGateDiffcultyType.Common)
                {
                    maxSweepTimes = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_COMMONGATE_MAXSWEEPTIMES_ONETIME);
                }
                if (sweepGate.mGatePro.tDifficulty == (int)CommonGateDiffcultyType.Elite)
                {
                    maxSweepTimes = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_ELITNGATE_MAXSWEEPTIMES_ONETIME);
                }
                if (sweepNum > maxSweepTimes)
                {
                    sweepNum = maxSweepTimes;
                }
                break;
            }
        }
        // Returns true even when no candidate had attempts left. In that case sweepGate stays
        // null, and callers treat that as the signal.
        return true;
    }

    /// <summary>
    /// 通过物品配置表获得扫荡次数不够副本。
    /// </summary>
    GateData GetTimeNotEnoughSweepGateByItemPro(ItemPro notEnoughItem)
    {
        //存放物品可获得副本途径。
        for (int i = 0; i < notEnoughItem.getWayTypes.Length; i++)
        {
            // Uses the same gate filter as GetSweepGateByItemPro, but returns the first candidate
            // that still has resets rather than attempts.
            switch (notEnoughItem.getWayTypes[i])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    if (notEnoughItem.getWayValues[i] != 0 && Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[notEnoughItem.getWayTypes[i]] == 0 &&
                        Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(notEnoughItem.getWayValues[i]))
                    {
                        GateData gateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[notEnoughItem.getWayValues[i]];
                        if (gateData.tStarLv >= 3)
                        {
                            CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[gateData.tGateId];
                            int costID = commonGatePro.tResetCostId;
                            int maxResetTimes = 0;
                            int resetTimes = 0;
                            // The first output is the maximum number of purchases for the reset
                            // cost and the second is the number used. A gate qualifies only while
                            // their difference is positive.
                            DownLoadDataManager.Instance.GetLastCanCostCount(costID, out maxResetTimes, out resetTimes);
                            int Remainingtime = maxResetTimes - resetTimes;
                            if (Remainingtime > 0)
                            {
                                return gateData;
                            }
                        }
                    }
                    break;
            }
        }
        // Null means no candidate gate can be reset, and the caller then shows the
        // attempts-exhausted tip.
        return null;
    }

    /// <summary>
    /// 关闭左侧面板。
    /// </summary>
    void CloseLeftPanel(GameObject sender)
    {
        // Clearing itemPro means the next Init treats nothing as selected.
        itemPro = null;
        var matTrans = matGrid.transform;
        // Reads one grid child for each consumption entry, so consumeGoodList and matGrid must
        // still match from the last Init.
        for (int i = 0; i < consumeGoodList.Count; i++)
        {
            RewardGoodPro goodPro = consumeGoodList[i];
            var tf = matTrans.GetChild(i);
            tf.GetComponent<UIToggle>().Set(false);
        }
        //左弹出位移动画。
        leftTweenPos.PlayReverse();
        rightTweenPos.PlayReverse();

        // The parameterless overload below is the coroutine, so this call starts it rather than
        // recursing.
        StartCoroutine(CloseLeftPanel());
    }

    /// <summary>
    /// 关闭左侧面板等待协程。
    /// </summary>
    IEnumerator CloseLeftPanel()
    {
        // Waiting for the tween duration lets the reverse slide finish before the left panel is
        // deactivated.
        yield return new WaitForSeconds(leftTweenPos.duration);
        leftTweenPos.gameObject.SetActive(false);
    }

    /// <summary>
    /// 打开左侧面板。
    /// </summary>
    public void OpenLeftPanel(ICard card)
    {
        // 由lua实现
        if (UseLua("OpenLeftPanel", card))
            return;

        ObjectTypeEnum objectType = card.GetObjectType();
        // Only item cards open the panel. Any other card type is ignored and itemPro stays
        // unchanged.
        switch (objectType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                // The panel is activated before the tweens play forward, because CloseLeftPanel
                // leaves it inactive.
                leftTweenPos.gameObject.SetActive(true);
                //左弹出位移动画。
                leftTweenPos.PlayForward();
                rightTweenPos.PlayForward();

                itemPro = card as ItemPro;
                InitLeftPanel(itemPro);
                GetItemNeedNum();
                break;
        }
    }

    /// <summary>
    /// 寻找星魂扫荡需要副本掉落材料数量。
    /// </summary>
    void GetItemNeedNum()
    {
        // 由lua实现
        if (UseLua("GetItemNeedNum"))
            return;

        // The last matching consumption entry wins. If none matches, needItemProNum keeps its
        // previous value.
        for (int i = 0; i < consumeGoodList.Count; i++)
        {
            RewardGoodPro goodPro = consumeGoodList[i];
            if (itemPro != null && itemPro.GetProID() == goodPro.mRewardProId)
            {
                needItemProNum = goodPro.mRewardNum;
            }
        }
    }

    /// <summary>
    /// 初始化左侧面板。
    /// </summary>
    void InitLeftPanel(ItemPro itemPro)
    {
        // 由lua实现
        if (UseLua("InitLeftPanel", itemPro))
            return;

        // Gate ways with a non-zero id are listed here without the open, star or attempt checks
        // used for sweeping, so locked or uncleared gates also appear.
        List<KeyValuePair<FunctionType, int>> getTypeValueList = new List<KeyValuePair<FunctionType, int>>();
        for (int i = 0; i < itemPro.getWayTypes.Length; i++)
        {
            switch (itemPro.getWayTypes[i])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    if (itemPro.getWayValues[i] != 0)
                    {
                        getTypeValueList.Add(new KeyValuePair<FunctionType, int>(itemPro.getWayTypes[i], itemPro.getWayValues[i]));
                    }
                    break;
            }
        }

        GlobalCommonFunc.InitGridFunc(getTypeValueList.Count, levelGrid, levelPrefab);
        for (int i = 0; i < getTypeValueList.Count; i++)
        {
            // Each row receives SetSweepGatePro, so a row can set the gate that ShowSweepResult
            // later reports on.
            levelGrid.transform.GetChild(i).GetComponent<GetPathStarMat>().Init(getTypeValueList[i], SetSweepGatePro);
        }

        int lv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        //英雄等级配置表（体力上限属性）
        HeroLvUpPro hlup = GlobalCommonFunc.GetValue<int, HeroLvUpPro>(DownLoadDataManager.Instance.mHeroLvUpProDic, lv);
        // If the level has no HeroLvUpPro entry, the maximum shows as 0; for example the label
        // reads "40/0".
        int maxTili = hlup != null ? DownLoadDataManager.Instance.mHeroLvUpProDic[lv].tStrengthLimit : 0;

        curTiliLab.text = string.Format("{0}{1}/{2}", "", Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH), maxTili);
    }

    /// <summary>
    /// 设置扫荡副本数据。
    /// </summary>
    void SetSweepGatePro(CommonGatePro gatePro)
    {
        // 由lua实现
        if (UseLua("SetSweepGatePro", gatePro))
            return;

        this.gatePro = gatePro;
    }

    /// <summary>
    /// 显示扫荡结果界面。
    /// </summary>
    void ShowSweepResult()
    {
        // 由lua实现
        if (UseLua("ShowSweepResult"))
            return;

        // Runs after the result view: it selects the first material in notEnoughMatList as that
        // list stands when act runs, or nothing if the list is empty, then refreshes through Init.
        System.Action act = () =>
        {
            tempItemPro = null;
            if (notEnoughMatList.Count > 0)
            {
                itemPro = notEnoughMatList[0].mCard as ItemPro;
            }
            else
            {
                itemPro = null;
            }
            Init(null, SynthSend, equipInscriptionPro);
        };
        // Nothing is shown when no sweep gate has been stored.
        if (gatePro != null)
        {
            List<DropOut> dropOutList = Singleton<UserDataManager>.Instance.mGateDataManager.mDropOutList;
            // The result data is looked up by the stored gate's id, so the player must already
            // have data for that gate.
            GateData endData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[gatePro.tId];
            // The selected item takes precedence over the material chosen by quick-get. An item
            // missing from the bag counts as 0.
            if (itemPro != null)
            {
                ItemData tempitemData = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out tempitemData);

                int itemProNum = (tempitemData == null) ? 0 : tempitemData.tNum;
                SweepManager.ShowWithItemPro(dropOutList, endData, itemPro, itemProNum, needItemProNum, act);
            }
            else if (tempItemPro != null)
            {
                ItemData tempitemData = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tempItemPro.GetProID(), out tempitemData);

                int itemProNum = (tempitemData == null) ? 0 : tempitemData.tNum;
                SweepManager.ShowWithItemPro(dropOutList, endData, tempItemPro, itemProNum, needItemProNum, act);
            }
            else
            {
                // Without any target item, the plain result view is shown and act is not passed.
                SweepManager.Show(dropOutList, gatePro, endData);
            }
        }
    }

    #endregion

    #region UITools

    protected override void OnEnable()
    {
        // 由lua实现
        if (UseLua("OnEnable"))
            return;

        // The handler is added when the panel is enabled and removed when it is disabled, so only
        // a visible panel reacts to packets and the handler is never added twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        // 由lua实现
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        // 由lua实现
        if (UseLua("OnReceive", opCode))
            return;

        switch (opCode)
        {
            //常规扫荡
            case Opcodes.GATE_COMMON_SWEEP:
            case Opcodes.GATE_ELITE_SWEEP:
            case Opcodes.GATE_COMMON_SWEEP_FOR_ITEM:
            case Opcodes.GATE_ELITE_SWEEP_FOR_ITEM:
                // Sweep replies show the result and then refresh the panel right away. Both steps
                // rely on the list, callback and config stored by an earlier Init.
                ShowSweepResult();
                Init(null, SynthSend, equipInscriptionPro);
                break;
            //重置次数
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
            //体力消耗。
            case Opcodes.USER_ATTR_CHANGE:
            //购买物品消息。
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
            //购买体力消息。
            case Opcodes.STENGTH_BUY:
            //斗魂场购买次数消息。
            case Opcodes.SCORE_ARENA_BUY_COUNT:
                // These replies change stamina, items, attempts or purchases, so the panel only
                // refreshes to show new counts and material status.
                Init(null, SynthSend, equipInscriptionPro);
                break;
        }
    }

    #endregion
}
