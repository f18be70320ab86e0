/*
 * Runs the gem synthesis popup. Show creates or reuses a single panel instance, then Init gathers
 * the bag's gems and chooses an origin gem, its upgrade target and the composition material. Init
 * then fills the synthesis area, the strip of same-type gems and a paged grid of bag gems. Cells
 * in the bag grid and the strip call back into InitShow to change the selection. Synthesis and
 * purchase go out as packets. OnReceive re-runs Init with the current origin gem when replies
 * arrive, and after a combine it reports how many target gems were gained.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SynthGemManager : HotFixBridge
{
    #region INSPECTOR
    public UISprite targetIconSprite;
    public UISprite targetBoundSprite;
    public UISprite originIconSprite;
    public UISprite originBoundSprite;
    public UISprite fusogenIconSprite;
    public UISprite fusogenBoundSprite;
    public UILabel targetNameLab;
    public UILabel originNameLab;
    public UILabel fusogenNameLab;
    public UILabel originNumLab;
    public UILabel fusogenNumLab;
    public UILabel consumeCoinLab;
    public GameObject synthPanelObj;
    public GameObject maxLvLabObj;
    public GameObject allSynthBtn;
    public GameObject synthBtn;
    public GameObject btnEffect;
    public GameObject addOriginItemProBtn;
    public GameObject addFusogenItemProBtn;
    public GameObject[] closeBtns;
    public UIGrid bagGrid;
    public GameObject bagPrefab;
    //same type gem
    public UIGrid sameTypeGemGrid;
    /// <summary>
    /// Looked up lazily in SetSameTypeGem the first time a strip cell needs centering, then reused.
    /// </summary>
    UICenterOnChild uiCenterOnChild;
    public GameObject sameTypeGemPrefab;
    //page
    public UILabel pageLab;
    public GameObject frontPageBtn;
    public GameObject nextPageBtn;


    #endregion

    #region PRIVATE ATTRIBUTE
    int pageTotalNum;
    int curPageNum;
    /// <summary>
    /// Maps a zero-based page index to exactly cardNumPerPage entries. Empty slots are padded with
    /// null.
    /// </summary>
    Dictionary<int, List<ItemData>> itemPageDataDic;
    List<ItemData> gemItemDataList;
    List<ItemData> allItemDataList;
    List<ItemPro> allItemProList;
    ItemPro originItemPro;
    ItemData originItemData;
    ItemPro targetItemPro;
    ItemPro fusogenItemPro;
    ItemData fusogenItemdata;
    /// <summary>
    /// Set only when InitShow treats the given gem as the origin. It decides between showing the
    /// synthesis area and the max-level tip.
    /// </summary>
    bool isMaxLv;
    /// <summary>
    /// The player's count of the target gem just before a combine request is sent. OnReceive
    /// subtracts it from the new count to get the number gained.
    /// </summary>
    int targetGemRecordNum;
    #endregion

    //每页的宝石数目
    int cardNumPerPage = 12;

    /// <summary>
    /// Each panel's depth is rebased on every Show, so the whole popup stacks above whatever is
    /// open.
    /// </summary>
    public UIPanel[] panelList;

    /// <summary>
    /// The single live instance. It is assigned in the creation callback in Show and cleared in
    /// OnDestroy.
    /// </summary>
    static SynthGemManager self = null;
    public static void Show(ItemPro itemPro, bool flag = true)
    {
        // When flag is false, itemPro is taken to be a target gem. If no item lists it as its
        // upgrade, there is nothing to synthesize from, so the acquisition path opens instead.
        if (!flag)
        {
            //没有该道具，则弹出道具获取路径，如果有，则转到调用下一级，不用看获取路径
            ItemPro tagEquipItemProTmp = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => o.tItemUpgradeID == itemPro.GetProID());
            if (tagEquipItemProTmp == null)
            {
                GetPathManager.Show(itemPro, false);
                return;
            }
        }
        if (self == null)
        {
            // self is only assigned inside this callback, so the null check below is repeated. If
            // the callback has not run by then, Init and the depth setup are skipped.
            Action<GameObject> cb = delegate (GameObject obj)
            {
                self = obj.GetComponent<SynthGemManager>();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SynthGemPanel, cb, null);
        }
        if (self != null)
        {
            self.Init(itemPro, flag);
            //界面层级关系
            int basedepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                // Example: a next unused depth of 10 with three panels gives depths 11, 12 and 13,
                // which keeps their original order.
                self.panelList[i].depth = i + 1 + basedepth;
            }
        }
    }

    /// <summary>
    /// Handlers are assigned rather than added, so calling Init again on each refresh does not
    /// stack duplicate click callbacks.
    /// </summary>
    public void Init(ItemPro itemPro, bool flag)
    {
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;
        }
        UIEventListener.Get(frontPageBtn).onClick = FrontPanel;
        UIEventListener.Get(nextPageBtn).onClick = NextPanel;

        // The bag and gem lists are rebuilt from current bag data on every Init. Later lookups of
        // counts and item ids read these snapshots.
        allItemDataList = new List<ItemData>(UserDataManager.Instance.mBagDataManager.mBagItemData.Values);
        gemItemDataList = allItemDataList.FindAll(o =>
        {
            ItemPro tagItemPro = DownLoadDataManager.Instance.itemProList[o.tItemProID];
            //宝石分类=2
            if (tagItemPro.tItemType == (int)ItemTypeEnum.ITEM_GEM)
            {
                return true;
            }
            return false;
        });

        if (allItemProList == null)
        {
            // The full item definition list is copied once and reused for every later lookup of
            // origin, fusogen and same-type gems.
            allItemProList = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values);
        }
        //如果itempro为空，并且宝石背包里没有宝石的时候调用该界面，则提示无宝石可合成，并不弹出该panel
        if (itemPro == null)
        {
            // With no item given, the first gem in the bag becomes the origin and flag is forced
            // to true. If the bag has no gems, a tip is shown, the popup closes, and no page data
            // is built.
            if (gemItemDataList.Count > 0)
            {
                itemPro = DownLoadDataManager.Instance.itemProList[gemItemDataList[0].tItemProID];
                flag = true;
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SynthGem_noGemInBag"));
                ClosePanel(gameObject);
                return;
            }
        }

        // InitShow runs before paging, so the synthesis area and strip are filled before the bag
        // grid is built.
        InitShow(itemPro, flag);
        SetAllItemPageData();
    }


    /// <summary>
    /// 根据宝石类型、等级的变化动态改变界面
    /// </summary>
    /// <param name="itemPro">宝石类型</param>
    void InitShow(ItemPro itemPro, bool flag)
    {
        // If flag is true, itemPro is the origin and the target is its upgrade item. If flag is
        // false, itemPro is the target and the origin is whichever item upgrades into it.
        if (flag)
        {
            originItemPro = itemPro;
            EquipGemAttrPro gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[originItemPro.tItemTypeValue];
            // At or above the configured max level there is no target, so the target and fusogen
            // are cleared and the synthesis area is hidden below.
            if (gemAttrPro.tGemLv >= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GEM_MAX_LV))
            {
                isMaxLv = true;
                targetItemPro = null;
                fusogenItemPro = null;
            }
            else
            {
                isMaxLv = false;
                targetItemPro = DownLoadDataManager.Instance.itemProList[originItemPro.tItemUpgradeID];
                // The composition material is the compose item whose type value equals the
                // origin's gem level. Example: a level 3 origin uses the compose item with
                // tItemTypeValue 3. Find yields null if none exists.
                fusogenItemPro = allItemProList.Find(o => o.tItemType == (int)ItemTypeEnum.ITEM_COMPOSE_PRO && o.tItemTypeValue == gemAttrPro.tGemLv);
            }
        }
        else
        {
            targetItemPro = itemPro;
            EquipGemAttrPro gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[targetItemPro.tItemTypeValue];

            // If no item upgrades into the target, originItemPro is null. The fusogen level then
            // falls back to the target's own gem level.
            originItemPro = allItemProList.Find(o => o.tItemUpgradeID == targetItemPro.GetProID());
            if (originItemPro != null)
            {
                gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[originItemPro.tItemTypeValue];
            }
            fusogenItemPro = allItemProList.Find(o => o.tItemType == (int)ItemTypeEnum.ITEM_COMPOSE_PRO && o.tItemTypeValue == gemAttrPro.tGemLv);
        }
        // 如果选中的是左上角的宝石,并且宝石不是最高级
        if (flag)
        {
            if (!isMaxLv)
            {
                ShowSynthFunc();
                return;
            }
            else
            {
                // At max level both synth buttons only show the can't-synthesize-again tip.
                // Execution falls through to HideSynthFunc.
                UIEventListener.VoidDelegate cb = o => { GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SynthGem_IsMaxNotSynthagain")); };
                UIEventListener.Get(allSynthBtn).onClick = cb;
                UIEventListener.Get(synthBtn).onClick = cb;
            }
        }
        else
        {
            if (originItemPro != null)
            {
                ShowSynthFunc();
                return;
            }
        }
        // Reached for a max-level origin, or for a target with no lower gem below it.
        HideSynthFunc();
    }

    //显示合成框和参数
    void ShowSynthFunc()
    {
        //显示和隐藏标签
        synthPanelObj.SetActive(true);
        maxLvLabObj.SetActive(false);
        //图标框
        KitBagAtlasManager.SetSprite(originIconSprite, originItemPro.GetIcon());
        KitBagAtlasManager.SetSprite(originBoundSprite, originItemPro.GetBoundIcon());
        KitBagAtlasManager.SetSprite(targetIconSprite, targetItemPro.GetIcon());
        KitBagAtlasManager.SetSprite(targetBoundSprite, targetItemPro.GetBoundIcon());
        KitBagAtlasManager.SetSprite(fusogenIconSprite, fusogenItemPro.GetIcon());
        KitBagAtlasManager.SetSprite(fusogenBoundSprite, fusogenItemPro.GetBoundIcon());
        //名字
        originNameLab.text = originItemPro.GetName();
        targetNameLab.text = targetItemPro.GetName();
        fusogenNameLab.text = fusogenItemPro.GetName();
        //需要材料的数量,做满判断
        originItemData = gemItemDataList.Find(o => o.tItemProID == originItemPro.GetProID());
        int originNum = 0;
        if (originItemData != null)
        {
            originNum = originItemData.tNum;
        }
        // The required origin count is a global config value, not a per-level value. Example:
        // holding 7 with 3 required shows "7/3".
        int originNeedNum = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GEM_UP_COMBINE_NEED_NUM);
        if (originNum >= originNeedNum)
        {
            originNumLab.text = originNum + "/" + originNeedNum;
        }
        else
        {
            originNumLab.text = originNum + "/" + originNeedNum;
        }
        // The coin cost and fusogen count are read from the origin's level row, not the target's.
        EquipGemAttrPro gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[originItemPro.tItemTypeValue];
        // The fusogen is looked up among all bag items, because it is a compose item and not a
        // gem.
        fusogenItemdata = allItemDataList.Find(o => o.tItemProID == fusogenItemPro.GetProID());
        int fusogenNum = 0;
        if (fusogenItemdata != null)
        {
            fusogenNum = fusogenItemdata.tNum;
        }
        if (fusogenNum >= gemAttrPro.tFuseNum)
        {
            fusogenNumLab.text = fusogenNum + "/" + gemAttrPro.tFuseNum + "";
        }
        else
        {
            fusogenNumLab.text = fusogenNum + "/" + gemAttrPro.tFuseNum + "";
        }

        //判断可不可以点击合成的数量
        int userCoin = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN);
        if (userCoin >= gemAttrPro.tConsumeCoin)
        {
            consumeCoinLab.text = string.Format("{0}{1}/{2}", string.Empty, userCoin, gemAttrPro.tConsumeCoin);
        }
        else
        {
            consumeCoinLab.text = string.Format("{0}{1}/{2}{3}", string.Empty, userCoin, string.Empty, gemAttrPro.tConsumeCoin);
        }
        //材质足够时候播放提示合成特效
        bool canSynth = (originNum >= originNeedNum && fusogenNum >= gemAttrPro.tFuseNum && userCoin >= gemAttrPro.tConsumeCoin);
        // The hint effect plays only when origin count, fusogen count and coins are all sufficient
        // at the time of filling.
        btnEffect.SetActive(canSynth);
        //click
        UIEventListener.VoidDelegate synthBtnCB = o =>
            {
                // The lambda captures the counts from this fill. They stay current only because
                // OnReceive re-runs Init after every relevant reply.
                if (originNum < originNeedNum)
                {
                    GlobalModule.Instance.ShowTextTips(string.Format("{0}{1}", originItemPro.GetName(), LabelDescManager.GetStr("SynthGem_NotEnough")));
                    return;
                }
                if (fusogenNum < gemAttrPro.tFuseNum)
                {
                    GlobalModule.Instance.ShowTextTips(string.Format("{0}{1}", fusogenItemPro.GetName(), LabelDescManager.GetStr("SynthGem_NotEnough")));
                    return;
                }
                // The request is sent only when IsRequestEnough accepts the coin cost. Otherwise
                // nothing is sent from here.
                if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, gemAttrPro.tConsumeCoin))
                {
                    // The level sent with the combine request is the target gem's level, read from
                    // the target's own row.
                    EquipGemAttrPro gemAttrPro1 = DownLoadDataManager.Instance.equipGemAttrProList[targetItemPro.tItemTypeValue];
                    targetGemRecordNum = 0;
                    // The recorded count is the last matching bag entry. It is compared against
                    // the count after the reply to get the number gained.
                    foreach (var tBagItemDataTmp in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
                    {
                        if (tBagItemDataTmp.tItemProID == targetItemPro.GetProID())
                        {
                            targetGemRecordNum = tBagItemDataTmp.tNum;
                        }
                    }
                    // The sender tells the two buttons apart. The all button sends the multi mode,
                    // and the single button sends one combine.
                    if (o == allSynthBtn)
                    {
                        Singleton<SendPacket>.Instance.EQUIP_GEM_COMBINE(originItemData.tItemID, EquipGemCombineEnum.EQUIP_GEM_COMBINE_MULTI, gemAttrPro1.tGemLv, fusogenItemdata.tItemID);
                    }
                    else if (o == synthBtn)
                    {
                        Singleton<SendPacket>.Instance.EQUIP_GEM_COMBINE(originItemData.tItemID, EquipGemCombineEnum.EQUIP_GEM_COMBINE_SINGLE, gemAttrPro1.tGemLv, fusogenItemdata.tItemID);

                    }
                }
            };
        UIEventListener.Get(allSynthBtn).onClick = synthBtnCB;
        UIEventListener.Get(synthBtn).onClick = synthBtnCB;
        //购买
        UIEventListener.VoidDelegate buyCB = o =>
              {
                  // These are two independent checks, so each add button opens the purchase dialog
                  // for its own item.
                  if (o == addOriginItemProBtn)
                  {
                      OnBuyManager.Show(originItemPro);
                  }
                  if (o == addFusogenItemProBtn)
                  {
                      OnBuyManager.Show(fusogenItemPro);
                  }
              };
        UIEventListener.Get(addOriginItemProBtn).onClick = buyCB;
        UIEventListener.Get(addFusogenItemProBtn).onClick = buyCB;
        // The add button for the origin is shown only when the origin's gem level is at or below
        // the INT_CANSYNTHGEM_MAXLV config value.
        addOriginItemProBtn.SetActive(DownLoadDataManager.Instance.equipGemAttrProList[originItemPro.tItemTypeValue].tGemLv <= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_CANSYNTHGEM_MAXLV));
        //同类型宝石list
        SetSameTypeGem();
    }

    /// <summary>
    /// Hides the synthesis area but still redraws the same-type strip, so the player can pick
    /// another level.
    /// </summary>
    void HideSynthFunc()
    {
        //显示和隐藏标签
        synthPanelObj.SetActive(false);
        maxLvLabObj.SetActive(true);
        //同类型宝石list
        SetSameTypeGem();
    }

    #region 翻页
    void SetAllItemPageData()
    {
        // The dictionary is reused and cleared rather than replaced, so pages from an earlier Init
        // never stay behind.
        if (itemPageDataDic == null)
        {
            itemPageDataDic = new Dictionary<int, List<ItemData>>();
        }
        else
        {
            itemPageDataDic.Clear();
        }

        //如果宝石数量为0则显示一页空卡牌
        if (gemItemDataList.Count == 0)
        {
            // An empty bag still gets one page of 12 null cells, so ShowItemPage always finds key
            // 0.
            curPageNum = 1;
            pageTotalNum = 1;
            List<ItemData> itemList = new List<ItemData>();
            for (int i = 0; i < cardNumPerPage; i++)
            {
                itemList.Add(null);
            }
            itemPageDataDic.Add(0, itemList);
        }
        else
        {
            // The page count is rounded up. Example: 25 gems at 12 per page give a quotient of 2
            // and a remainder of 1, so there are 3 pages. The third page holds one gem and 11
            // nulls.
            int leaveNum = gemItemDataList.Count % cardNumPerPage;
            pageTotalNum = gemItemDataList.Count / cardNumPerPage;
            if (leaveNum != 0)
            {
                pageTotalNum++;
            }
            curPageNum = 1;
            //不足一页的补充空位
            for (int i = 0; i < pageTotalNum; i++)
            {
                List<ItemData> itemList = new List<ItemData>();
                for (int j = 0; j < cardNumPerPage; j++)
                {
                    if (gemItemDataList.Count > i * cardNumPerPage + j)
                    {
                        itemList.Add(gemItemDataList[i * cardNumPerPage + j]);
                    }
                    else
                    {
                        itemList.Add(null);
                    }
                }
                itemPageDataDic.Add(i, itemList);
            }

        }
        // Every rebuild returns to page 1, so the page shown is reset after each refresh.
        ShowItemPage(curPageNum);
    }
    //显示某一页
    void ShowItemPage(int curPageNum)
    {
        // The parameter hides the field of the same name. The one-based page is turned into a
        // zero-based key, and each cell gets InitShow as its selection callback.
        GlobalCommonFunc.InitGridFunc(cardNumPerPage, bagGrid, bagPrefab);
        for (int i = 0; i < itemPageDataDic[curPageNum - 1].Count; i++)
        {
            bagGrid.transform.GetChild(i).GetComponent<SynthGemItemBag>().Init(itemPageDataDic[curPageNum - 1][i], InitShow);
        }
        pageLab.text = curPageNum + "/" + pageTotalNum;
    }

    void FrontPanel(GameObject sender)
    {
        // Paging stays within 1 to pageTotalNum. At either end a tip is shown and the page is not
        // changed.
        if (curPageNum > 1)
        {
            curPageNum--;
            ShowItemPage(curPageNum);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsFirstPage"));
        }
    }

    void NextPanel(GameObject sender)
    {
        if (curPageNum < pageTotalNum)
        {
            curPageNum++;
            ShowItemPage(curPageNum);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsLastPage"));
        }
    }

    #endregion


    /// <summary>
    /// 显示同类型图标
    /// </summary>
    void SetSameTypeGem()
    {
        //找到同类型的图标，不是toggle，不处理按钮
        EquipGemAttrPro originAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[originItemPro.tItemTypeValue];
        // The strip lists gems of the origin's gem type whose level is at or below the configured
        // maximum. It reads originItemPro, so that field must already be set.
        List<ItemPro> tagItemProList = allItemProList.FindAll(o =>
        {
            bool isTag = false;
            if (o.tItemType == (int)ItemTypeEnum.ITEM_GEM)
            {
                EquipGemAttrPro gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[o.tItemTypeValue];
                if (gemAttrPro.tGemType == originAttrPro.tGemType && gemAttrPro.tGemLv <= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GEM_MAX_LV))
                    isTag = true;
            }
            return isTag;
        });

        //按等级排序，除去最低级宝石
        tagItemProList.Sort((o, oo) =>
        {
            int a = DownLoadDataManager.Instance.equipGemAttrProList[o.tItemTypeValue].tGemLv;
            int b = DownLoadDataManager.Instance.equipGemAttrProList[oo.tItemTypeValue].tGemLv;
            return a.CompareTo(b);
        });
        // After the ascending sort by level, the first element is the lowest level, which is
        // dropped here.
        tagItemProList.RemoveAt(0);
        //初始化grid
        GlobalCommonFunc.InitGridFunc(tagItemProList.Count, sameTypeGemGrid, sameTypeGemPrefab);
        //初始化宝石
        for (int i = 0; i < tagItemProList.Count; i++)
        {
            Transform tt = sameTypeGemGrid.transform.GetChild(i);
            SynthGemItem tagGem = tt.GetComponent<SynthGemItem>();
            tagGem.Init(tagItemProList[i], InitShow);
            // Definitions are compared by reference. The current target's cell is centered in the
            // strip and marked selected, and every other cell is cleared.
            if (targetItemPro != null && tagItemProList[i] == targetItemPro)
            {
                if (uiCenterOnChild == null)
                {
                    uiCenterOnChild = sameTypeGemGrid.GetComponent<UICenterOnChild>();
                }
                uiCenterOnChild.CenterOn(tt);
                tagGem.SetState(true);
            }
            else
            {
                tagGem.SetState(false);
            }
        }
    }


    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Replies are handled only while the popup is enabled. OnDisable removes the same handler
        // so the static event keeps no stale reference.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    #region 基类方法

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.EQUIP_GEM_COMBINE:
                // The gain is the current count of the target minus the count recorded before the
                // request. Example: recorded 2, now 5 shows a gain of 3.
                int targetGemNum = 0;
                foreach (var tBagItemDataTmp in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
                {
                    if (tBagItemDataTmp.tItemProID == targetItemPro.GetProID())
                    {
                        targetGemNum = tBagItemDataTmp.tNum;
                    }
                }
                EquipAndItemGoUpManager.Show(targetItemPro, targetGemNum - targetGemRecordNum);
                // Refreshing with originItemPro and flag true keeps the current origin selected,
                // even if it was chosen by picking a target.
                Init(originItemPro, true);
                break;
            case Opcodes.BUY_GOODS:
                GoodsDownManager.ShowDown(null, false);
                Init(originItemPro, true);
                break;
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.BAG_ITEM_BUY:
                Init(originItemPro, true);
                break;
        }
    }
    #endregion

    /// <summary>
    /// Closes this panel's own game object. It is used both for the close buttons and for the
    /// no-gems case in Init.
    /// </summary>
    void ClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
 
        // Clearing the static instance makes the next Show create a new panel. When isUseOnDestroy
        // is set, the method returns before this line.
        self = null;
    }
}
