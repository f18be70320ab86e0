/*
 * Runs a rune-drawing panel. Start binds the buttons, SetData caches the draw tiers and the slot
 * positions, and Init rebuilds the grid of pending rewards from the mark data manager. A draw
 * click picks a tier and a currency, and CheckResource checks the balance before it sends
 * MARK_CS_LUCK. The panel only changes when OnReceive handles the server reply. For a draw reply
 * it stores each result's lucky position in luckIDlist and calls Init, whose ShowMark starts
 * ShowDrawMark to animate only the new entries and then re-enable the buttons. Each overridable
 * method first calls UseLua and returns early when a script handles it.
 */
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class FateRuneManage : HotFixBridge
{
    /// <summary>
    /// Capacity of the pending-reward grid. A multi-draw fills at most maxCellNum minus the rewards
    /// already waiting, so with 7 waiting it draws 10 - 7 = 3.
    /// </summary>
    private const int maxCellNum = 10;

    /// <summary>
    /// Silver-cost labels for the first four tiers. SetData fills them by index, so the array needs
    /// at least four entries.
    /// </summary>
    public UILabel[] ConsumeLab;
    public UILabel lockCosumelab1;
    public UILabel lockCosumelab2;
    public UILabel freeTimeLab;
    /// <summary>
    /// One sprite per tier, in the same order as tempList. Indices 2 and 3 are the tiers that the
    /// silver and gold locks force.
    /// </summary>
    public List<UISprite> rankTexList;
    public GameObject prefab;
    public GameObject easyGainBtn;
    public GameObject drawOneBtn;
    public GameObject drawEightBtn;
    public GameObject bagBtn;
    public GameObject closeBtn;
    public GameObject buyBtn;
    public GameObject reqBtn;
    /// <summary>
    /// Lock toggles for tier 2 (silver) and tier 3 (gold). LockBtn keeps at most one of the
    /// matching flags set.
    /// </summary>
    public UIToggle lockSilverBtn;
    public UIToggle lockGoldBtn;
    public UIGrid mGrid;

    /// <summary>
    /// Copy of the pending reward goods, taken in Init. Its count sizes the grid and becomes
    /// rewardNum.
    /// </summary>
    private List<Goods> rewardList = new List<Goods>();
    /// <summary>
    /// Tiers in the enumeration order of mMarkLuckyProDic. The code indexes entries 0 to 3 and
    /// turns a tier id into an index by subtracting tempList[0].tId, so it treats ids as
    /// consecutive in that order.
    /// </summary>
    private List<MarkLuckyPro> tempList = new List<MarkLuckyPro>();
    /// <summary>
    /// Local positions of the sp1 sprites, indexed by a tier's tLuckPosition. Each drawn rune
    /// starts its flight from one of these.
    /// </summary>
    private List<Vector3> startPos = new List<Vector3>();
    /// <summary>
    /// Local positions of the sp sprites, one per grid cell. Each animated rune lands on one of
    /// these.
    /// </summary>
    private List<Vector3> stopPos = new List<Vector3>();
    /// <summary>
    /// Lucky positions of the results in the latest draw reply, in result order. ShowDrawMark
    /// animates one step per entry.
    /// </summary>
    private List<int> luckIDlist = new List<int>();
    private List<MarkElem> markElemList = new List<MarkElem>();
    /// <summary>
    /// Pending reward count as of the last Init. OnReceive sets it to zero after the collect reply.
    /// </summary>
    private int rewardNum;
    private bool isLockSilver = false;
    private bool isLockGold = false;

    public List<UISprite> sp;
    public List<UISprite> sp1;
    /// <summary>
    /// Index into tempList of the server's current tier. ChangeBtnState sets it and an unlocked
    /// single draw uses it.
    /// </summary>
    private int luckID;

    public DecomposeSetUpScript decomsePanel;
    public UILabel remindLab;
    public GameObject setupBtn;
    /// <summary>
    /// Number of grid entries that were already there before the latest draw. ShowMark shows these
    /// at once, and ShowDrawMark animates entries from this index onward.
    /// </summary>
    private int showMarkStartNum;
    public GameObject yinshiPrefab;
    public UILabel yinshiNum;
    public GameObject yinshi;
    public GameObject rewardPanel;
    public Vector3 yinshiStopPos = new Vector3();
    private int luckNum;
    /// <summary>
    /// Chip balance shown on screen. ShowDrawMark adds to it per flying icon, and DestroyObj resets
    /// the label to the real attribute.
    /// </summary>
    private int playerYinshiNum;
    public GameObject exchangeBtn;
    public GameObject getPathBtn;
    public GameObject labPrefab;

    /// <summary>
    /// Chip icons spawned during the draw animation, destroyed together in DestroyObj.
    /// </summary>
    private List<GameObject> tempObj = new List<GameObject>();

	#region HotFix
	/// <summary>
	/// Binds handlers and then runs SetData before Init, because Init and its callees index
	/// tempList and the cached positions.
	/// </summary>
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get (this.bagBtn).onClick = this.OpenBag;
        UIEventListener.Get (this.easyGainBtn).onClick = this.EasyGain;
        UIEventListener.Get (this.lockGoldBtn.gameObject).onClick = this.LockBtn;
        UIEventListener.Get (this.lockSilverBtn.gameObject).onClick = this.LockBtn;
        UIEventListener.Get (this.drawOneBtn).onClick = this.DrawMark;
        UIEventListener.Get (this.drawEightBtn).onClick = this.DrawMark;
        UIEventListener.Get (this.closeBtn).onClick = this.ClosePop;
        UIEventListener.Get (this.buyBtn).onClick = this.BuyTimes;
        UIEventListener.Get (this.setupBtn).onClick = this.OpenSetUpPanel;//分解设置
        //如果魔纹商店功能开了 则开放兑换入口
        if (LobbyManager.Instance.CheckFunOpen (FunctionType.FUNCTION_TYPE_MARKSHOP, false))
        {
            UIEventListener.Get (this.exchangeBtn).onClick = this.ExchangeFunc;
        }
        else
        {
            // With the shop function closed, the exchange button gets no handler and its collider
            // is disabled, so it stays visible but ignores clicks.
            exchangeBtn.GetComponent<BoxCollider>().enabled = false;
        }
        UIEventListener.Get (this.reqBtn).onClick = this.InquireRule;
        //加绑印石获取途径
        UserAttrPro attrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP];
        // The path button is bound only when the chip attribute maps to an item. Its click shows
        // the path only when HaveItem returns false.
        if(attrPro.tAttItemId>0)
        {
            ItemPro itempro = DownLoadDataManager.Instance.itemProList[attrPro.tAttItemId];
            UIEventListener.Get (this.getPathBtn).onClick = (GameObject o)=>{if (!GlobalCommonFunc.HaveItem (AttrType.ATTR_MARK_CHIP)) {
                    GetPathManager.Show(itempro, false);}};
        }

        decomsePanel.gameObject.SetActive(false);

        this.SetData();
        // Taking the full pending count here makes ShowMark show every existing reward statically.
        // luckIDlist is still empty, so nothing animates on open.
        showMarkStartNum = Singleton<UserDataManager>.Instance.mMarkDataManager.mWaitGetRewardGoods.Count;
        this.Init();
    }

    private void SetData()
    {
        if (UseLua("SetData"))
        {
            return;
        }
        foreach(MarkLuckyPro pro in DownLoadDataManager.Instance.mMarkLuckyProDic.Values){
            tempList.Add(pro);
        }
        // Only the first four tiers get a silver label. The gold lock costs come from tiers 2 and
        // 3.
        for(int i=0;i<4;i++){
            ConsumeLab[i].text = tempList[i].tCostSliver.ToString();
        }
        for(int i=0;i<sp1.Count;i++){
            startPos.Add(sp1[i].GetComponent<Transform>().localPosition);
        }
        for(int i=0;i<sp.Count;i++){
            stopPos.Add(sp[i].GetComponent<Transform>().localPosition);
        }
        lockCosumelab1.text = tempList[2].tLuckCostGold.ToString();
        lockCosumelab2.text = tempList[3].tLuckCostGold.ToString();
        yinshiStopPos = yinshi.GetComponent<Transform>().localPosition;
        playerYinshiNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP);
        yinshiNum.text = playerYinshiNum.ToString();
    }

    /// <summary>
    /// Rebuilds panel state from the data manager. It runs on open and after each draw or buy-times
    /// reply.
    /// </summary>
    private void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        rewardList.Clear();
        markElemList.Clear();
        rewardList.AddRange(Singleton<UserDataManager>.Instance.mMarkDataManager.mWaitGetRewardGoods);
        rewardNum = rewardList.Count;
        luckNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_LUCK_NUM);
        // Shows remaining draws over the daily free allowance, so luckNum 3 with a daily value of
        // 5 reads "3/5".
        freeTimeLab.text = luckNum + "/" + DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MARK_LUCKY_DAILY_SEND_NUM);
        ChangeBtnState();
        ShowMark();
        InitPartState();
    }

    private void InitPartState()
    {
        if (UseLua("InitPartState"))
        {
            return;
        }
        // Matches the auto-decompose part id against the first three tiers. A set id that matches
        // none of them leaves the previous text in place.
        if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart != null)
        {
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart.tId == tempList[0].tId)
            {
                // The bracketed hex codes are NGUI color tags. The tier name gets its own color
                // and is wrapped by [-] closers.
                this.remindLab.text = "[744C1C]" +string.Format(LabelDescManager.GetStr("Mark_SetUp"),"[-]"+ "[D4380E]" +LabelDescManager.GetStr("Mark_WhiteMark")+ "[-]"+"[744C1C]");
            }
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart.tId == tempList[1].tId)
            {
                this.remindLab.text = "[744C1C]" +string.Format(LabelDescManager.GetStr("Mark_SetUp"), "[-]" + "[D4380E]" + LabelDescManager.GetStr("Mark_GreenMark") + "[-]" + "[744C1C]");
            }
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart.tId == tempList[2].tId)
            {
                this.remindLab.text = "[744C1C]" +string.Format(LabelDescManager.GetStr("Mark_SetUp"),"[-]"+ "[D4380E]" + LabelDescManager.GetStr("Mark_BlueMark") + "[-]" + "[744C1C]");
            }
        }else{
            this.remindLab.text = string.Empty;
        }
    }

    private void DrawMark(GameObject go)
    {
        if (this.UseLua("DrawMark", go))
        {
            return;
        }
        // With no draws left, a tip is shown and no request is sent.
        if (luckNum <= 0)
        {
            GlobalModule.Instance.ShowTextTips("[744C1C]" + LabelDescManager.GetStr("Mark_LackTimes"));
            return;
        }
        // Taken before sending, so ShowDrawMark knows where the new results begin in the pending
        // list.
        showMarkStartNum = Singleton<UserDataManager>.Instance.mMarkDataManager.mWaitGetRewardGoods.Count;
        if (go == drawOneBtn)
        {
            // With the grid full, a single draw goes out directly with tier 3's id and no balance
            // check.
            if (rewardNum == maxCellNum)
            {
                Singleton<SendPacket>.Instance.MARK_CS_LUCK(1, tempList[3].tId);
                return;
            }
            // A lock charges gold at tier 3 or tier 2 and sends that tier's id. Otherwise the
            // current tier's silver cost is checked and the id sent is 0.
            if (isLockGold)
            {
                CheckResource(CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD, tempList[3].tLuckCostGold, 1, tempList[3].tId);
            }
            else if (isLockSilver)
            {
                CheckResource(CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD, tempList[2].tLuckCostGold, 1, tempList[2].tId);
            }
            else
            {
                this.CheckResource(CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN, tempList[luckID].tCostSliver, 1, 0);
            }
        }//单抽
        if (go == drawEightBtn)
        {
            // Draw count is the smaller of the remaining draws and the free cells. With luckNum 8
            // and 7 pending, it is min(8, 3) = 3.
            int luckFateNum = luckNum < maxCellNum - rewardNum ? luckNum : maxCellNum - rewardNum;
            // A full grid gives 0, and the request is still sent with a count of 0.
            if (luckFateNum == 0)
            {
                Singleton<SendPacket>.Instance.MARK_CS_LUCK(luckFateNum, 0);
                return;
            }
            if (isLockGold)
            {
                // A locked multi-draw first asks for confirmation with the count and total gold,
                // for example 3 draws at 20 gold each = 60. The balance is checked only after the
                // player confirms.
                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Mark_LockTips"), luckFateNum, luckFateNum * tempList[3].tLuckCostGold), () => {

                        CheckResource(CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD, luckFateNum * tempList[3].tLuckCostGold, luckFateNum, tempList[3].tId);
                });
            }
            else if (isLockSilver)
            {
                GlobalModule.Instance.ShowTips(String.Format(LabelDescManager.GetStr("Mark_LockTips"), luckFateNum, luckFateNum * tempList[2].tLuckCostGold), () => {
					CheckResource (CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD, luckFateNum * tempList [2].tLuckCostGold, luckFateNum, tempList [2].tId);
				});
            }else{
                // An unlocked multi-draw sends directly, without calling CheckResource.
                Singleton<SendPacket>.Instance.MARK_CS_LUCK(luckFateNum, 0);
            }
        }//十抽
    }

    /// <summary>
    /// Sends the draw only when the matching balance is at least price. Otherwise it offers the
    /// coin or recharge panel.
    /// </summary>
    private void CheckResource(CurrencyTypeEnum currenyTypeEnum, int price, int num, int id)
    {
        if (this.UseLua("CheckResource", currenyTypeEnum, price, num, id))
        {
            return;
        }
        switch (currenyTypeEnum)
        {
            case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN: if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= price)
                {
                    Singleton<SendPacket>.Instance.MARK_CS_LUCK(num, id);
                }
                else if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_COIN))
                {
                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughCoin"), () => {
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldPointPanel, null, null, null);
                    });
                }
                break;//摇钱树积分不足
            case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD: if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= price)
                {
                    Singleton<SendPacket>.Instance.MARK_CS_LUCK(num, id);
                }
                else
                {
                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughDiamond"), () =>
                    {
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, null, null, null);
                    });
                } break;//充值不足
        }
    }

    private void ExchangeFunc(GameObject go)
    {
        ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_MARK, LobbyPopEnum.Lobby_MarkAltarPanel, true, false);
    }

    private void LockBtn(GameObject go)
    {
        if (this.UseLua("LockBtn", go))
        {
            return;
        }
        // Each branch reads the toggle's value as the wanted state. Turning one lock on clears the
        // other flag and the other toggle, so the two locks never hold together.
        if (go == this.lockGoldBtn.gameObject)
        {
            if (this.lockGoldBtn.value)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Mark_WarmPromptUp"));
                this.isLockGold = true;
                this.isLockSilver = false;
                this.lockSilverBtn.value = false;
            }
            else
            {
                this.isLockGold = false;
            }
            // Re-grays the tier sprites to match the new lock state.
            ChangeBtnState();
        }// 锁定金色
        if (go == this.lockSilverBtn.gameObject)
        {
            if (this.lockSilverBtn.value)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Mark_WarmPromptEx"));
                this.isLockSilver = true;
                this.isLockGold = false;
                this.lockGoldBtn.value = false;
            }
            else
            {
                this.isLockSilver = false;
            }
            ChangeBtnState();
        }// 锁定紫色
    }

	protected override void OnEnable ()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribes while the panel is active and unsubscribes in OnDisable, so a hidden panel
        // ignores packets and the handler is never attached twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable ()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    //接收网络事件
    void OnReceive(Opcodes opcode)
    {
        if (this.UseLua("OnReceive", opcode))
        {
            return;
        }
        switch (opcode)
        {
            // Collect-all reply. The draw buttons are unbound and grayed, every shown reward flies
            // to the bag button, and waitAnimator restores the buttons after one second.
            case Opcodes.MARK_CS_LUCK_GET_REWARD:
                UIEventListener.Get(drawEightBtn).onClick = null;
                UIEventListener.Get(drawOneBtn).onClick = null;
                TextureToGray.ChangeToGray(drawEightBtn.GetComponent<UISprite>());
                TextureToGray.ChangeToGray(drawOneBtn.GetComponent<UISprite>());
                // Uses rewardNum from the last Init, so it moves exactly the cells built then.
                for (int i = 0; i < rewardNum; i++)
                {
                    mGrid.transform.GetChild(i).GetComponent<MarkElem>().MoveToBag(bagBtn.transform.position);
                }
                rewardNum = 0;
                showMarkStartNum = 0;
                StopCoroutine("waitAnimator");
                StartCoroutine(waitAnimator(1));
                break;
            // Draw reply. All three buttons stay disabled until ShowDrawMark finishes. Each
            // result's tier gives the lucky position its rune flies from.
            case Opcodes.MARK_CS_LUCK:
                UIEventListener.Get(drawEightBtn).onClick = null;
                UIEventListener.Get(drawOneBtn).onClick = null;
                UIEventListener.Get(easyGainBtn).onClick = null;
                TextureToGray.ChangeToGray(drawEightBtn.GetComponent<UISprite>());
                TextureToGray.ChangeToGray(drawOneBtn.GetComponent<UISprite>());
                luckIDlist.Clear();
                for (int i = 0; i < Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkLuckProOutList.Count; i++)
                {
                    luckIDlist.Add(DownLoadDataManager.Instance.mMarkLuckyProDic[Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkLuckProOutList[i].mMarkLuckyPro.tId].tLuckPosition);
                }
                // Init rebuilds the grid, and ShowMark then animates results starting at
                // showMarkStartNum.
                Init();
                break;
            // Buying draws stops any running animation, clears luckIDlist and takes the full
            // pending count, so Init redraws without animating. The stop by name works because
            // ShowMark starts the coroutine by name.
            case Opcodes.MARK_CS_BUY_ATK_NUM:
                StopCoroutine("ShowDrawMark");
                luckIDlist.Clear();
                showMarkStartNum = Singleton<UserDataManager>.Instance.mMarkDataManager.mWaitGetRewardGoods.Count;
                Init();
                break;
            // A purchase can change the chip balance, so the label is refreshed.
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                playerYinshiNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP);
                yinshiNum.text = playerYinshiNum.ToString();
                break;
            case Opcodes.MARK_CS_SET_AUTO_PART:
                InitPartState();
                break;
            // Selling or auto-decomposing runes changes the chip attribute, so the label shows it
            // directly.
            case Opcodes.MARK_CS_SELL:case Opcodes.MARK_CS_AUTO_PART:
                yinshiNum.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP).ToString();
                break;
            case Opcodes.MARK_COIN_NOT_ENOUGH:
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughCoin"), () => {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldPointPanel, null, null, null);
                });
                break;
        }
    }

    /// <summary>
    /// Highlights the active tier. With a lock, the locked tier stays normal and the rest turn
    /// gray. Without a lock, luckID is the current id minus the first id, so ids 101 to 104 with
    /// current 103 give luckID 2. With no current tier, only sprite 0 is set normal.
    /// </summary>
    private void ChangeBtnState()
    {
        if (UseLua("ChangeBtnState"))
        {
            return;
        }
        if (isLockGold || isLockSilver)
        {
            for (int i = 0; i < rankTexList.Count; i++)
            {
                TextureToGray.ChangeToGray(rankTexList[i]);
            }
            if (isLockGold)
            {
                TextureToGray.ChangeToNormal(rankTexList[3]);
            }
            else
            {
                TextureToGray.ChangeToGray(rankTexList[3]);
            }
            if (isLockSilver)
            {
                TextureToGray.ChangeToNormal(rankTexList[2]);
            }
            else
            {
                TextureToGray.ChangeToGray(rankTexList[2]);
            }
        }
        else if (Singleton<UserDataManager>.Instance.mMarkDataManager.mNowMarkLuckyPro != null)
        {
            luckID = Singleton<UserDataManager>.Instance.mMarkDataManager.mNowMarkLuckyPro.tId - tempList[0].tId; ;
            for (int i = 0; i < rankTexList.Count; i++)
            {
                if (i == luckID)
                {
                    TextureToGray.ChangeToNormal(rankTexList[i]);
                }
                else
                {
                    TextureToGray.ChangeToGray(rankTexList[i]);
                }
            }
        }
        else
        {
            TextureToGray.ChangeToNormal(rankTexList[0]);
        }
    }

    /// <summary>
    /// InitGridFunc sizes the grid to rewardList's count. The first showMarkStartNum cells are
    /// filled and turned on now, and ShowDrawMark fills the rest.
    /// </summary>
    private void ShowMark()
    {
        if (UseLua("ShowMark"))
        {
            return;
        }
        GlobalCommonFunc.InitGridFunc(rewardList.Count, mGrid, prefab);
        for (int i = 0; i < showMarkStartNum; i++)
        {
            RewardGoodPro reward = DownLoadDataManager.Instance.CreateRewardPro(rewardList[i], BoolEnum.BOOL_ENUM_FALSE, BoolEnum.BOOL_ENUM_FALSE);
            markElemList.Add(mGrid.transform.GetChild(i).GetComponent<MarkElem>());
            markElemList[i].Init(reward);
            markElemList[i].TurnOn();
        }
        // Started by name so that StopCoroutine("ShowDrawMark") in OnReceive can halt it.
        StartCoroutine("ShowDrawMark");
    }

    /// <summary>
    /// Plays one new result every 0.3 seconds, then rebinds the buttons that OnReceive disabled.
    /// </summary>
    IEnumerator ShowDrawMark()
    {
        int index = 0;
        for (int i = showMarkStartNum; i < showMarkStartNum+luckIDlist.Count; i++)
        {
            Vector3 startPosTemp = startPos[luckIDlist[i-showMarkStartNum]];
            // A result with no chips becomes a grid item. index counts earlier chip results, which
            // take no cell, so i - index is the next unfilled cell. With start 2 and results rune,
            // chips, rune, cells 2 and 3 get filled.
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkLuckProOutList[i - showMarkStartNum].mPartChipNum == 0)
            {
                RewardGoodPro reward = DownLoadDataManager.Instance.CreateRewardPro(rewardList[i - index], BoolEnum.BOOL_ENUM_FALSE, BoolEnum.BOOL_ENUM_FALSE);
                markElemList.Add(mGrid.transform.GetChild(i - index).GetComponent<MarkElem>());
                markElemList[i - index].Init(reward);
                markElemList[i - index].moveToSite(startPosTemp, stopPos[i - index], null);
            }
            else
            {
                // Chip icons start 406 units to the left of the rune's slot.
                Vector3 thisPos = new Vector3(startPosTemp.x - 406, startPosTemp.y, 0);
                int partChip = Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkLuckProOutList[i - showMarkStartNum].mPartChipNum;
                // At most four icons fly, and each adds partChip / needNum to the shown balance.
                // With 10 chips, 4 icons add 2 each, showing +8, and DestroyObj later shows the
                // real balance.
                int needNum = partChip > 4 ? 4 : partChip;
                int rate = partChip / needNum;
                for (int j = 0; j < needNum; j++)
                {
                    GameObject go = NGUITools.AddChild(rewardPanel, yinshiPrefab);
                    tempObj.Add(go);
                    TweenPosition tween = go.GetComponent<TweenPosition>();
                    tween.enabled = true;
                    tween.ResetToBeginning();
                    tween.from = thisPos;
                    tween.PlayForward();
                    playerYinshiNum += rate;
                    yinshiNum.text = playerYinshiNum.ToString();
                }
                index++;
            }
            // The drawn tier is restored and pulses to 1.1 scale and back, while a silver-cost
            // label floats upward from it. All other tiers turn gray.
            for (int j = 0; j < rankTexList.Count; j++)
            {
                if (j == luckIDlist[i-showMarkStartNum])
                {
                    TextureToGray.ChangeToNormal(rankTexList[j]);
                    GameObject go = NGUITools.AddChild(rewardPanel.gameObject,labPrefab);
                    go.GetComponent<UILabel>().text = (-tempList[j].tCostSliver).ToString();
                    TweenPosition tp = go.GetComponent<TweenPosition>();
                    tp.from = new Vector3(rankTexList[j].transform.localPosition.x,rankTexList[j].transform.localPosition.y+290,0); 
                    tp.to = new Vector3(rankTexList[j].transform.localPosition.x,rankTexList[j].transform.localPosition.y+390,0);
                    tp.PlayForward();
                    iTween.ScaleTo(rankTexList[j].gameObject, iTween.Hash("x", 1.1, "y", 1.1, "time", 0.2f, "easetype", iTween.EaseType.easeInQuint, "oncompletetarget", gameObject));
                    iTween.ScaleTo(rankTexList[j].gameObject, iTween.Hash("x", 1, "y", 1, "delay", 0.2, "time", 0.1f, "oncompletetarget", gameObject));
                }
                else
                {
                    TextureToGray.ChangeToGray(rankTexList[j]);
                }
            }
            yield return new WaitForSeconds(0.3f);
        }
        // After the last result, removes the chip icons and waits briefly before restoring the
        // buttons.
        DestroyObj();
        yield return new WaitForSeconds(0.2f);
        UIEventListener.Get (this.drawEightBtn).onClick = this.DrawMark;
        UIEventListener.Get (this.drawOneBtn).onClick = this.DrawMark;
        UIEventListener.Get(easyGainBtn).onClick = EasyGain;
        TextureToGray.ChangeToNormal(drawEightBtn.GetComponent<UISprite>());
        TextureToGray.ChangeToNormal(drawOneBtn.GetComponent<UISprite>());
    }

    /// <summary>
    /// Destroys the spawned chip icons and resyncs the label with the real chip attribute,
    /// replacing the running total from the animation.
    /// </summary>
    private void DestroyObj()
    {
        if (UseLua("DestroyObj"))
        {
            return;
        }
        for (int i = 0; i < tempObj.Count;i++)
        {
            DestroyImmediate(tempObj[i]);
        }
        yinshiNum.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP).ToString();
    }

    private void OpenBag(GameObject go)
    {
        Action<GameObject> call = delegate(GameObject obj)
        {
            // Runs on the created bag panel and calls its Init with 35.
            obj.GetComponent<MarkBagManager>().Init(35);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkBagPanel, call, null);
    }//开背包

    private void InquireRule(GameObject go)
    {
        Action<GameObject> call = delegate(GameObject obj)
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.FATERUNE;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, call, null);
    }

    private void EasyGain(GameObject go)
    {
        // Only sends the collect request. The panel updates when OnReceive gets
        // MARK_CS_LUCK_GET_REWARD.
        Singleton<SendPacket>.Instance.MARK_CS_LUCK_GET_REWARD();
    }
    private void BuyTimes(GameObject go)
    {
        if (this.UseLua("BuyTimes", go))
        {
            return;
        }
        // When HaveItem returns true for the draw-count attribute, the method stops here.
        if(GlobalCommonFunc.HaveItem(AttrType.ATTR_MARK_LUCK_NUM))
            return;
        int num, resetNum;
        int needMoney = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MARK_LUCKY_BUY_NUM_COST);
        DownLoadDataManager.Instance.GetLastCanCostCount(needMoney, out num, out resetNum);
        // The purchase panel opens only while num minus resetNum is positive. Otherwise the
        // BreadRoom_Vip tip is shown.
        int lastCount = num - resetNum;
        if (lastCount > 0)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyTimesPanel, null, null);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BreadRoom_Vip"));
        }
    }

    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    private void OpenSetUpPanel(GameObject go)
    {
        decomsePanel.gameObject.SetActive(true);
        // The decompose panel is shown first and then initialized, so its Init runs on an active
        // object.
        decomsePanel.Init();
    }//设置分解选项

    /// <summary>
    /// Restores the draw buttons after time seconds. Easy-gain is not rebound because the collect
    /// reply never unbinds it.
    /// </summary>
    IEnumerator waitAnimator(float time)
    {
        yield return new WaitForSeconds(time);
        UIEventListener.Get(drawEightBtn).onClick = this.DrawMark;
        UIEventListener.Get(drawOneBtn).onClick = this.DrawMark;
        TextureToGray.ChangeToNormal(drawEightBtn.GetComponent<UISprite>());
        TextureToGray.ChangeToNormal(drawOneBtn.GetComponent<UISprite>());
    }
	#endregion
}
