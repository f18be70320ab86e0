/*
 * Runs one shop's goods list. Init stores the shop id and requests its goods once per enable, and
 * a GET_GOODS or BUY_GOODS reply rebuilds the list. The list holds the shop's goods with nonzero
 * weight in show order, with sold-out goods moved to the end, and a wrap content shows it by
 * reading mCurShopGoods. A purchase reply also shows the received items before the rebuild.
 * Recharge points the player to a source of the shop's currency, chosen by consume type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class VipShopManage : HotFixBridge
{
    public UIWrapContent wrap;
    List<ShopGoodsPro> mCurShopGoods;
    List<ShopGoodsElem> mShopGoodsElem;
    public GameObject goodsPrefab;
    public GameObject goodsInPrefab;
    public UIScrollView mScrollView;
    public RewardGoodPro rewardGoodPro;
    public int mShopID;
    /// <summary>
    /// This flag blocks repeated GET_GOODS requests until OnDisable sets it back to true, so each
    /// time the shop is reopened it fetches again.
    /// </summary>
    bool isSendMessage = true;

    protected override void OnEnable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua())
        {
            return;
        }
        isSendMessage = true;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    public void Init(int shopID)
    {
        if (this.UseLua(shopID))
        {
            return;
        }
        // mShopID is stored even when no request is sent, because the packet replies rebuild from
        // it.
        mShopID = shopID;
        if (isSendMessage)
        {
            Singleton<SendPacket>.Instance.GET_GOODS(shopID);
            isSendMessage = false;
        }
    }

    void InitNormalShopGoods(int shopID)
    {
        if (this.UseLua(shopID))
        {
            return;
        }
        var tempList =
            new List<ShopGoodsPro>(DownLoadDataManager.Instance.mShopGoodsProDic.Values).FindAll(
                o => o.tGoodsShopId == shopID && o.tGoodsWeight != 0);
        List<ShopGoodsPro> mSoldOutList = new List<ShopGoodsPro>();
        // Goods are sorted by ascending tShowOrder, so an item with order 1 comes before one with
        // order 3.
        tempList.Sort((o, oo) =>
        {
            int temp = o.tShowOrder.CompareTo(oo.tShowOrder);
            return temp;
        });
        for (int i = 0; i < tempList.Count; i++)
        {
            // Shared-shop goods read their bought count from mSysShopGoods and compare it with
            // tGoodsNumLimit. Other goods read mUserShopGoods of their own shop, count a missing
            // entry as 0 bought, and compare with tBuyNumLimit. A limit of 0 means a good is never
            // sold out.
            if (tempList[i].tIfShareShop == 1)
            {
                int num =
                    Singleton<UserDataManager>.Instance.mShopDataManager.mSysShopGoods[tempList[i].tGoodsProId]
                        .tGoodsBuyNum;
                if (num >=
                    DownLoadDataManager.Instance.mShopGoodsProDic[tempList[i].tGoodsProId].tGoodsNumLimit &&
                    DownLoadDataManager.Instance.mShopGoodsProDic[tempList[i].tGoodsProId].tGoodsNumLimit != 0)
                {
                    mSoldOutList.Add(tempList[i]);
                }
            }
            else
            {
                int num;

                if (Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[tempList[i].tGoodsShopId]
                    .mUserShopGoods.ContainsKey(tempList[i].tGoodsProId))
                {
                    num =
                        Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[tempList[i].tGoodsShopId]
                            .mUserShopGoods[tempList[i].tGoodsProId].tGoodsBuyNum;
                }
                else
                {
                    num = 0;
                }
                if (num >=
                    tempList[i].tBuyNumLimit &&
                    tempList[i].tBuyNumLimit != 0)
                {
                    mSoldOutList.Add(tempList[i]);
                }
            }
        }
        // Each sold-out good is removed and appended, which keeps them in show order at the end.
        // For example, A, B (sold), C, D (sold) becomes A, C, B, D.
        for (int i = 0; i < mSoldOutList.Count; i++)
        {
            tempList.Remove(mSoldOutList[i]);
            tempList.Add(mSoldOutList[i]);
        }
        // mCurShopGoods has to be set before the wrap is built, because OnUpdateItem reads it
        // every time an item is refreshed.
        mCurShopGoods = tempList;
        GlobalCommonFunc.InitWrapFunc(mScrollView, wrap, goodsPrefab, goodsInPrefab, mCurShopGoods, 2, OnUpdateItem);
    }

    void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua(go, wrapIndex, realIndex))
        {
            return;
        }
        GoodsPrefabScript goodsPre = go.GetComponent<GoodsPrefabScript>();
        // realIndex is made non-negative before it indexes the list; for example, -3 becomes 3.
        var index = Mathf.Abs(realIndex);
        goodsPre.Init(mCurShopGoods, index);
    }

    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua(opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.BUY_GOODS:
                // The list of received items is taken before the rebuild, passed through
                // JudgeRewardsIsHero, and then shown by GoodsDownManager.
                var showList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
                GlobalCommonFunc.JudgeRewardsIsHero(showList);

                GoodsDownManager.ShowDown(showList);
                InitNormalShopGoods(mShopID);
                break;
            case Opcodes.GET_GOODS:
                InitNormalShopGoods(mShopID);
                break;
        }
    }

    /// <summary>
    /// Points the player to where the shop's currency can be gained. Consume types 1, 2 and 8 open
    /// lobby panels, with type 8 asking for confirmation first. Types 3, 4, 6 and 7 show the
    /// get-path of the item tied to a user attribute, but only when that item id is positive. Any
    /// other type is logged.
    /// </summary>
    private void Recharge(GameObject go)
    {
        #region
        switch (DownLoadDataManager.Instance.mShopProDic[mShopID].tConsumeType)
        {
            case 1:
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
                break;
            case 2:
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldPointPanel);
                break;
            case 3:
                var honor = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_HONOR];
                if (honor.tAttItemId > 0)
                {
                    var item = DownLoadDataManager.Instance.itemProList[honor.tAttItemId];
                    GetPathManager.Show(item);
                }
                break;
            case 4:
                var granter = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];
                if (granter.tAttItemId > 0)
                {
                    var item = DownLoadDataManager.Instance.itemProList[granter.tAttItemId];
                    GetPathManager.Show(item);
                }
                break;
            case 7:
                var chip = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP];
                if (chip.tAttItemId > 0)
                {
                    GetPathManager.Show(DownLoadDataManager.Instance.itemProList[chip.tAttItemId]);
                }
                break;
            case 8:
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Sociaty_Technology_DonateNotEnough"), () =>
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyDonatePanel);
                });
                break;
            case 6:
                var spiritAttr = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_SOUL_STONE];
                if (spiritAttr.tAttItemId > 0)
                {
                    GetPathManager.Show(DownLoadDataManager.Instance.itemProList[spiritAttr.tAttItemId]);
                }
                break;
            default:
                Debuger.Log("Table error" + DownLoadDataManager.Instance.mShopProDic[mShopID].tConsumeType, Color.red);
                break;
        }
        #endregion
    }
}
