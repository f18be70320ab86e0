/*
 * Builds the goods list of a shop panel from the data in rewardGoodPro, and provides static entry
 * points that open the lobby and shop screens on staged timers. A shop reply from the server
 * reaches OnReceive, which clears the grid and calls InitNormalShopGoods. That method clones one
 * item per good, places each under its own grid slot or the main grid, and then shows the player's
 * balance in the shop's currency. mShopID is static, so every instance and the Lua bindings share
 * one current shop ID. The two SortGoods overloads are comparers that order goods by the item
 * table's ZhiYe value, then by weight and sell style.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using DG.Tweening;

public partial class ShopGoodsManage : MonoBehaviour
{
    [SerializeField]
    public UILabel coinAtrlab = null;
    [SerializeField]
    public UILabel affordlab = null;
    [SerializeField]
    public UILabel shopNamelab = null;

    [SerializeField]
    public UISprite coinIcon = null;
    [SerializeField]
    public UISprite refreshCoinIcon = null;
    [SerializeField]
    public GameObject hideSprite = null;

    [SerializeField]
    public GameObject refreshBtn = null;
    [SerializeField]
    public GameObject simpleRechargeBtn = null;
    [SerializeField]
    public GameObject instructionBtn = null;

    [SerializeField]
    public UILabel CDlab = null;
    [SerializeField]
    public UILabel MateShopTipsLab = null;

    [SerializeField]
    public UIWrapContent wrap = null;

    [SerializeField]
    public GameObject goodsPrefab = null;
    [SerializeField]
    public GameObject goodsInPrefab = null;
    [SerializeField]
    public UIGrid shopGrid = null;

    /// <summary> 商店按钮 </summary>
    [SerializeField]
    public GameObject prefabShopBtn = null;

    [SerializeField]
    public GameObject cancelBtn = null;

    /// <summary>
    /// Static and read from config when the type is initialised, so it holds the starting shop
    /// until InitNormalShopGoods or the Lua setter replaces it.
    /// </summary>
    public static int mShopID = ConfigMisc.GetInt("first_shop");

    [SerializeField]
    public UIScrollView mScrollView = null;

    /// <summary> 刷新按钮上的精灵 </summary>
    [SerializeField]
    public UISprite refreshSprite = null;

    [SerializeField]
    public bool isOn = true;

    /// <summary> 提示按钮 </summary>
    [SerializeField]
    public UISprite tipSprite = null;

    [SerializeField]
    public UIScrollBar mScrollBar = null;

    [SerializeField]
    public UITexture shopTitleTxt = null;

    [SerializeField]
    public GameObject nextSign = null;

    [SerializeField]
    public UIScrollBar shopGoodsBar = null;

    [SerializeField]
    public RewardGoodPro rewardGoodPro = null;

    /// <summary>
    /// Static, so the list is shared by all instances rather than tied to one panel.
    /// </summary>
    public static List<int> troopsHeroIdList = new List<int>();

    /// <summary>
    /// OnReceive clears this list whenever a reply for the current shop arrives, so it must be
    /// assigned before then.
    /// </summary>
    public List<UIPanel> panelList = null;

    /// <summary>
    /// Maps a shop's coin type to the hero attribute that holds the player's amount of that
    /// currency. It starts as null, and InitNormalShopGoods reads it after building items, so it
    /// must be assigned before the first shop loads or ContainsKey throws.
    /// </summary>
    public Dictionary<CurrencyTypeEnum, AttrType> currencyAttrDic = null;

    /// <summary>
    /// 初始化普通商店商品
    /// </summary>
    public void InitNormalShopGoods(int shopid)
    {
        // The static ID is stored before SetData so that any code reading mShopID during the build
        // already sees the new shop.
        mShopID = shopid;
        rewardGoodPro.SetData(mShopID);
        for (int i = 0; i < rewardGoodPro.shopGoodslist.Count; i++)
        {
            // Set to one more than the goods count on every pass; only the value is repeated, so
            // six goods give seven steps. When the list is empty the loop body never runs and the
            // bar keeps its old step count.
            shopGoodsBar.numberOfSteps = rewardGoodPro.shopGoodslist.Count + 1;

            var obj = goodsPrefab.Clone();
            ShopGoodsItem item = obj.GetComponent<ShopGoodsItem>();
            UserShopGoods shopGoods = rewardGoodPro.shopGoodslist[i];
            item.mGoodsPro = shopGoods.shopGoodsPro;
            item.userShopGoods = shopGoods; 
            item.SetLimitData(shopGoods);
            item.SetShopGoodsLab(shopGoods.shopGoodsPro);
            item.UpdateState();

            // Good i goes into rewardGoodPro's i-th grid when one exists and into the main
            // shopGrid otherwise. For example, with three slot grids and five goods, goods 4 and 5
            // land in shopGrid.
            if (rewardGoodPro.shopGridList.Count > i)
            {
                UIGrid grid = rewardGoodPro.shopGridList[i];
                obj.transform.parent = grid.gameObject.transform;
            }
            else
            {
                obj.transform.parent = shopGrid.transform;
        
            }
            // Assigning Transform.parent keeps the world transform, so scale and local position
            // are reset afterwards to sit the clone at the grid's origin before Reposition lays it
            // out.
            obj.transform.localScale = Vector3.one;

            obj.transform.localPosition = Vector3.zero;
            // Appends the 1-based index padded to four digits, so the first item gets the suffix
            // 0001 and the twelfth gets 0012. This keeps clone names distinct and ordered as
            // created.
            obj.name = obj.name + string.Format("{0,4:D4}", i + 1);
            // Only shopGrid is repositioned here, once per item; items placed in the slot grids
            // rely on those grids' own layout.
            shopGrid.Reposition();
      
            // Registers the clone's widget with the scroll view's panel once; the Contains check
            // stops a widget from being listed twice if it is already there.
            if (!mScrollView.panel.widgets.Contains(obj.GetComponent<UIWidget>()))
            {
                mScrollView.panel.widgets.Add(obj.GetComponent<UIWidget>());
            }
        }

        // Any shop other than the mate shop clears the flag. Entering the mate shop sends the
        // auto-refresh request only on the first load after a different shop, so reloading the
        // mate shop while already in it sends nothing.
        if (mShopID != ConfigMisc.GetInt("shopMate"))
        {
            Facade.Instance<ShopManager>().isMateShop = false;
        }
        else
        {
            if (!Facade.Instance<ShopManager>().isMateShop)
            {
                NetLayer.Send(new tos_item_shop_autorefresh());
                Facade.Instance<ShopManager>().isMateShop = true;
            }
        }
        // The currency icon and balance update only when the shop's coin type has an entry in
        // currencyAttrDic; otherwise both keep whatever they showed before.
        if (currencyAttrDic.ContainsKey((CurrencyTypeEnum)rewardGoodPro.shopInfo.coinType))
        {
            AttrType attr = currencyAttrDic[(CurrencyTypeEnum)rewardGoodPro.shopInfo.coinType];
            float value = HeroAttrUtility.GetAttrValueByAttrType(attr);
            UIHelper.SetIcon(coinIcon, rewardGoodPro.shopInfo.coinIcon, null);
            coinAtrlab.text = value.ToString();
        }
      
    }

    /// <summary>
    /// Only asks the scroll view's panel to refresh its visible widgets; no button state is
    /// touched.
    /// </summary>
    public void CheckRefreshBtn()
    {
        mScrollView.panel.UpdateWhenVisible();
    }

    public void ShowTips(GameObject btn)
    {
        // Buttons without a TipBtnControl component are ignored.
        if (btn.GetComponent<TipBtnControl>() != null)
        {
            btn.GetComponent<TipBtnControl>().Show(null, null, null, ClickBtnType.Show);
        }
        return;
    }

    public void CheckShopType(int goodsStyle)
    {
        // Shops whose goods style counts as hourly hide the refresh button and its coin icon and
        // blank affordlab. Every other style shows them, and the icon sprite depends on whether
        // the style counts as school.
        if (GameHelper.IsHour(goodsStyle))
        {
            refreshCoinIcon.enabled = false;
            refreshBtn.SetActive(false);
            affordlab.text = "";
        }
        else
        {
            refreshBtn.SetActive(true);
            refreshCoinIcon.enabled = true;
            if (GameHelper.IsSchool(goodsStyle))
            {
                refreshCoinIcon.spriteName = "gold";
                return;
            }
            refreshCoinIcon.spriteName = "suna";
        }

    }

    public void CheckShopOpen(int ID)
    {
        // Only the school shop ID from config gets the school sprite, title and addition value;
        // every other ID shares the second set of sprite, title texture and GameHelper.count.
        if (ID == ConfigMisc.GetInt("shopSchool"))
        {
            coinIcon.spriteName = "jingbi";
            // The title texture is loaded from Resources each call; if the load fails, the as cast
            // leaves mainTexture set to null.
            shopTitleTxt.mainTexture = Resources.Load("icon/ui_shop_name/xueyuan_biaoti") as Texture2D;
            coinAtrlab.text = StringHelper.FormatValue(GameHelper.GetSelfSchoolAddition());
        }
        else
        {
            coinIcon.spriteName = "xingxing1";
            shopTitleTxt.mainTexture = Resources.Load("icon/ui_shop_name/fuben_biaoti") as Texture2D;
            coinAtrlab.text = StringHelper.FormatValue(GameHelper.count);
        }
    }

    public void OnReceive(Opcodes opcode)
    {
        // Only Toc_ITEM_SHOP replies are handled; any other opcode falls through to default and
        // does nothing.
        switch (opcode)
        {
            case Opcodes.Toc_ITEM_SHOP:
                Toc_item_shop shop = NetLayer.Recv as Toc_item_shop;
                // A reply for the shop now shown triggers a full rebuild: cached lists are
                // cleared, old grid children are destroyed, and the goods are rebuilt.
                if (shop.shop_id == mShopID)
                {
                    rewardGoodPro.shopList.Clear();
                    panelList.Clear();

                    // Walks children from the last index down, so the indices still to visit stay
                    // valid even if a destroyed child leaves the hierarchy at once.
                    for (int i = shopGrid.transform.childCount - 1; i >= 0; i--)
                    {
                        NGUITools.Destroy(shopGrid.transform.GetChild(i).gameObject);
                    }
                    // Schedules a scroll reset half a second later in two cases, neither while a
                    // recharge is in progress. The first is a normal shop with the quit dialog
                    // flag off, or a first-normal entry regardless of that flag. The second is the
                    // school shop with the purple quit dialog flag off.
                    if ((NguiManager.Instance.showQuitDlg == false && Facade.Instance<ShopManager>().isNormal ||
                        Facade.Instance<ShopManager>().isFirstNormal) && !Facade.Instance<ShopManager>().isRecharge)
                    { Task.DoLater(mScrollView.ResetPosition, 0.5f); }
                    else if ((NguiManager.Instance.showPurpleQuitDlg == false && Facade.Instance<ShopManager>().isSchool)
                        && !Facade.Instance<ShopManager>().isRecharge)
                    {
                        Task.DoLater(mScrollView.ResetPosition, 0.5f);
                    }
                    InitNormalShopGoods(shop.shop_id);
                    // The panel refresh runs 0.2 seconds after the rebuild, once the new widgets
                    // exist in the hierarchy.
                    Task.DoLater(delegate()
                    {
                        mScrollView.panel.UpdateWhenVisible();

                    }, 0.2f);
                }
                else if (shop.shop_id == ConfigMisc.GetInt("shopSchool"))
                {
                    InitNormalShopGoods(shop.shop_id);
                    Task.DoLater(delegate()
                    {
                        mScrollView.panel.UpdateWhenVisible();

                    }, 0.2f);
                }
                break;
            default:
                break;
        }
    }

    #region 事件

    /// <summary>
    /// 商店初始化界面
    /// </summary>
    /// <param name="shopId"></param>
    /// <param name="mPop"></param>
    /// <param name="isTransition"></param>
    public static void EnterStore(ShopEnum shopId, LobbyPopEnum mPop, bool isTransition, bool isUpdatePlaySlider)
    {
        // The slider update runs first, before any UI decision, when requested.
        if (isUpdatePlaySlider)
        {
            SliderManager.Instance().Update();            
        }

        // Taken when a message box is showing or a transition was requested. Both inner branches
        // run the same steps: clear the quit dialog flags and show the lobby. With a transition,
        // they also queue the flash and music at 0.2 seconds. The shop UI opens at 2.0 seconds,
        // and the switch to shopId plus the popBackup store happen 1.0 second after that, 3.0
        // seconds in total.
        if (NguiManager.Instance.showMessageBoxDlg || isTransition)
        {
            if (NguiManager.Instance.showLobbyBottomDlg == false)
            {
                NguiManager.Instance.showQuitDlg = false;
                NguiManager.Instance.showPurpleQuitDlg = false;
                NguiManager.Instance.ShowLobbyUI();
                if (isTransition)
                {
                    TransitionManager.TransitionType = TransitionType.Close;
                    Task.DoLater(delegate()
                    {
                        TransitionManager.Instance().Flash();
                        Facade.Instance<MusicManager>().Play("collect_page", true, "BGMScource");
                    }, 0.2f);
                }
                Task.DoLater(delegate()
                {
                    NguiManager.Instance.ShowShopUI();
                    Task.DoLater(delegate()
                    {
                        NguiManager.Instance.TransitonShopUI(shopId);
                        Facade.Instance<ShopManager>().popBackup = mPop;
                    }, 1.0f);
                }, 2.0f);
            }
            else
            {
                NguiManager.Instance.showQuitDlg = false;
                NguiManager.Instance.showPurpleQuitDlg = false;
                NguiManager.Instance.ShowLobbyUI();
                if (isTransition)
                {
                    TransitionManager.TransitionType = TransitionType.Close;
                    Task.DoLater(delegate()
                    {
                        TransitionManager.Instance().Flash();
                        Facade.Instance<MusicManager>().Play("collect_page", true, "BGMScource");
                    }, 0.2f);
                }
                Task.DoLater(delegate()
                {
                    NguiManager.Instance.ShowShopUI();
                    Task.DoLater(delegate()
                    {
                        NguiManager.Instance.TransitonShopUI(shopId);
                        Facade.Instance<ShopManager>().popBackup = mPop;
                    }, 1.0f);
                }, 2.0f);
            }


        }
        else
        {
            // Without a dialog or transition there is no flash. If the lobby bottom bar is hidden,
            // the slider's pop is reset and the lobby, shop and bottom menu are shown at once. The
            // shop is then shown again and switched to shopId 0.2 seconds later. If the bar is
            // already shown, the switch happens immediately.
            if (NguiManager.Instance.showLobbyBottomDlg == false)
            {
                SliderManager.Instance().mPop = LobbyPopEnum.none;
                NguiManager.Instance.ShowLobbyUI();
                NguiManager.Instance.ShowShopUI();
                NguiManager.Instance.ChangeBottomMenuUI();
                Task.DoLater(delegate()
                {
                    NguiManager.Instance.ShowShopUI();
                    NguiManager.Instance.TransitonShopUI(shopId);
                    Facade.Instance<ShopManager>().popBackup = mPop;
                }, 0.2f);
            }
            else
            {
                NguiManager.Instance.ShowShopUI();
                NguiManager.Instance.TransitonShopUI(shopId);
                Facade.Instance<ShopManager>().popBackup = mPop;
            }
        }
    }

    /// <summary>
    /// 符文商店事件
    /// </summary>
    /// <param name="hero"></param>
    public static void EnterStoreRune(HeroData hero)
    {
        // Same staging as EnterStore with shopId fixed to storeRune, except the transition flash
        // always runs in the message-box path. Music is started on one source at 0.2 seconds and
        // on another at 3.0 seconds. No popBackup is stored.
        if (NguiManager.Instance.showMessageBoxDlg)
        {
            if (NguiManager.Instance.showLobbyBottomDlg == false)
            {
                NguiManager.Instance.ShowLobbyUI();
                TransitionManager.TransitionType = TransitionType.Close;
                Task.DoLater(delegate()
                {
                    TransitionManager.Instance().Flash();
                    Facade.Instance<MusicManager>().Play("collect_page", true, "BGMScource");
                }, 0.2f);
                Task.DoLater(delegate()
                {
                    NguiManager.Instance.ShowShopUI();
                    Task.DoLater(delegate()
                    {
                        Facade.Instance<MusicManager>().Play("collect_page", true, "SpecialSource");
                        NguiManager.Instance.TransitonShopUI(ShopEnum.storeRune);
                    }, 1.0f);
                }, 2.0f);
            }
            else
            {
                NguiManager.Instance.ShowShopUI();
                NguiManager.Instance.TransitonShopUI(ShopEnum.storeRune);
            }


        }
        else
        {
            if (NguiManager.Instance.showLobbyBottomDlg == false)
            {
                SliderManager.Instance().mPop = LobbyPopEnum.none;
                NguiManager.Instance.ShowLobbyUI();
                NguiManager.Instance.ShowShopUI();
                NguiManager.Instance.ChangeBottomMenuUI();
                Task.DoLater(delegate()
                {
                    NguiManager.Instance.ShowShopUI();
                    NguiManager.Instance.TransitonShopUI(ShopEnum.storeRune);

                }, 0.2f);
            }
            else
            {
                NguiManager.Instance.ShowShopUI();
                NguiManager.Instance.TransitonShopUI(ShopEnum.storeRune);
            }
        }

    }

    #endregion

    /// <summary>
    /// Comparer for List.Sort. The first argument's shopType alone picks the rule for both goods.
    /// For the listed shop types, an entry with commodityId -5 is ordered by id descending. With -5
    /// against 10, the result is 10 - (-5) = 15, which is positive, so -5 sorts after 10. Otherwise
    /// goods sort by ZhiYe descending, with ties broken by sellStyle ascending. Both ids must exist
    /// in the item table. Other shop types sort by sellStyle only.
    /// </summary>
    public static int SortGoods(ShopGoodsPro item, ShopGoodsPro item2)
    {
        ShopItemTable itembase, itembase2;
        switch ((ShopEnum)item.shopType)
        {
            case ShopEnum.storeKnapsack:
            case ShopEnum.storeAwaking:
            case ShopEnum.shopUnion:
            case ShopEnum.storeXinYue:
            case ShopEnum.storeRune:
                if (item.commodityId == -5 || item2.commodityId == -5)
                {
                    return item2.commodityId - item.commodityId;
                }
                itembase = ConfigItemTable.Instance().FindById(item.commodityId);
                itembase2 = ConfigItemTable.Instance().FindById(item2.commodityId);
                if (itembase.ZhiYe == itembase2.ZhiYe)
                {
                    return item.sellStyle - item2.sellStyle;
                }
                return itembase2.ZhiYe - itembase.ZhiYe;
            default:
                return item.sellStyle - item2.sellStyle;
        }
    }

    /// <summary>
    /// Same ordering as the ShopGoodsPro overload, with sortWeight inserted before sellStyle. When
    /// ZhiYe values match, or the shop type is not listed, a lower sortWeight comes first, and
    /// equal weights fall back to sellStyle ascending. For example, weights 2 and 5 return -3, so
    /// the weight-2 good sorts first.
    /// </summary>
    public static int SortGoods(UserShopGoods item, UserShopGoods item2)
    {
        ShopItemTable itembase, itembase2;
        switch ((ShopEnum)item.shopGoodsPro.shopType)
        {
            case ShopEnum.storeKnapsack:
            case ShopEnum.storeAwaking:
            case ShopEnum.shopUnion:
            case ShopEnum.storeXinYue:
            case ShopEnum.storeRune:
                if (item.shopGoodsPro.commodityId == -5 || item2.shopGoodsPro.commodityId == -5)
                {
                    return item2.shopGoodsPro.commodityId - item.shopGoodsPro.commodityId;
                }
                itembase = ConfigItemTable.Instance().FindById(item.shopGoodsPro.commodityId);
                itembase2 = ConfigItemTable.Instance().FindById(item2.shopGoodsPro.commodityId);
                if (itembase.ZhiYe == itembase2.ZhiYe)
                {
                    if (item.sortWeight == item2.sortWeight)
                        return item.shopGoodsPro.sellStyle - item2.shopGoodsPro.sellStyle;
                    else
                        return item.sortWeight - item2.sortWeight;
                }
                else
                {
                    return itembase2.ZhiYe - itembase.ZhiYe;
                }
            default:
                if (item.sortWeight == item2.sortWeight)
                    return item.shopGoodsPro.sellStyle - item2.shopGoodsPro.sellStyle;
                else
                    return item.sortWeight - item2.sortWeight;
        }
    }

}
