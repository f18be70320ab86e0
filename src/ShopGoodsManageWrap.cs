/*
 * Exposes ShopGoodsManage to Lua scripts. Register lists method and field names with LuaScriptMgr,
 * each bound to a static callback that reads arguments off the Lua stack, calls the C# member and
 * pushes any result. Instance field accessors find the object at stack slot 1 through GetTarget,
 * which raises a Lua error when no object is there. Method callbacks use GetSelf. Setters read the
 * new value from slot 3, after the object and the key, and the static fields mShopID and
 * troopsHeroIdList skip the instance lookup. Each callback returns how many values it pushed onto
 * the stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class ShopGoodsManageWrap
{
    /// <summary>
    /// Pushed to Lua by GetClassType so scripts can get the bound type's Type object.
    /// </summary>
    private static Type classType = typeof(ShopGoodsManage);

    public static void Register(IntPtr L)
    {
        // Names here are what Lua scripts call. New maps to a callback that always raises an
        // error, and __eq installs the equality metamethod.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("InitNormalShopGoods", new LuaCSFunction(InitNormalShopGoods)),
            new LuaMethod("CheckRefreshBtn", new LuaCSFunction(CheckRefreshBtn)),
            new LuaMethod("ShowTips", new LuaCSFunction(ShowTips)),
            new LuaMethod("CheckShopType", new LuaCSFunction(CheckShopType)),
            new LuaMethod("CheckShopOpen", new LuaCSFunction(CheckShopOpen)),
            new LuaMethod("OnReceive", new LuaCSFunction(OnReceive)),
            new LuaMethod("EnterShop", new LuaCSFunction(EnterShop)),
            new LuaMethod("EnterStore", new LuaCSFunction(EnterStore)),
            new LuaMethod("EnterStoreRune", new LuaCSFunction(EnterStoreRune)),
            new LuaMethod("SortGoods", new LuaCSFunction(SortGoods)),
            new LuaMethod("New", new LuaCSFunction(_CreateShopGoodsManage)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each entry pairs a Lua-visible name with its getter and setter callbacks; every field
        // listed is both readable and writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("coinAtrlab", new LuaCSFunction(get_coinAtrlab), new LuaCSFunction(set_coinAtrlab)),
            new LuaField("affordlab", new LuaCSFunction(get_affordlab), new LuaCSFunction(set_affordlab)),
            new LuaField("shopNamelab", new LuaCSFunction(get_shopNamelab), new LuaCSFunction(set_shopNamelab)),
            new LuaField("coinIcon", new LuaCSFunction(get_coinIcon), new LuaCSFunction(set_coinIcon)),
            new LuaField("refreshCoinIcon", new LuaCSFunction(get_refreshCoinIcon), new LuaCSFunction(set_refreshCoinIcon)),
            new LuaField("hideSprite", new LuaCSFunction(get_hideSprite), new LuaCSFunction(set_hideSprite)),
            new LuaField("refreshBtn", new LuaCSFunction(get_refreshBtn), new LuaCSFunction(set_refreshBtn)),
            new LuaField("simpleRechargeBtn", new LuaCSFunction(get_simpleRechargeBtn), new LuaCSFunction(set_simpleRechargeBtn)),
            new LuaField("instructionBtn", new LuaCSFunction(get_instructionBtn), new LuaCSFunction(set_instructionBtn)),
            new LuaField("CDlab", new LuaCSFunction(get_CDlab), new LuaCSFunction(set_CDlab)),
            new LuaField("MateShopTipsLab", new LuaCSFunction(get_MateShopTipsLab), new LuaCSFunction(set_MateShopTipsLab)),
            new LuaField("wrap", new LuaCSFunction(get_wrap), new LuaCSFunction(set_wrap)),
            new LuaField("goodsPrefab", new LuaCSFunction(get_goodsPrefab), new LuaCSFunction(set_goodsPrefab)),
            new LuaField("goodsInPrefab", new LuaCSFunction(get_goodsInPrefab), new LuaCSFunction(set_goodsInPrefab)),
            new LuaField("shopGrid", new LuaCSFunction(get_shopGrid), new LuaCSFunction(set_shopGrid)),
            new LuaField("prefabShopBtn", new LuaCSFunction(get_prefabShopBtn), new LuaCSFunction(set_prefabShopBtn)),
            new LuaField("cancelBtn", new LuaCSFunction(get_cancelBtn), new LuaCSFunction(set_cancelBtn)),
            new LuaField("mShopID", new LuaCSFunction(get_mShopID), new LuaCSFunction(set_mShopID)),
            new LuaField("mScrollView", new LuaCSFunction(get_mScrollView), new LuaCSFunction(set_mScrollView)),
            new LuaField("refreshSprite", new LuaCSFunction(get_refreshSprite), new LuaCSFunction(set_refreshSprite)),
            new LuaField("isOn", new LuaCSFunction(get_isOn), new LuaCSFunction(set_isOn)),
            new LuaField("tipSprite", new LuaCSFunction(get_tipSprite), new LuaCSFunction(set_tipSprite)),
            new LuaField("mScrollBar", new LuaCSFunction(get_mScrollBar), new LuaCSFunction(set_mScrollBar)),
            new LuaField("shopTitleTxt", new LuaCSFunction(get_shopTitleTxt), new LuaCSFunction(set_shopTitleTxt)),
            new LuaField("nextSign", new LuaCSFunction(get_nextSign), new LuaCSFunction(set_nextSign)),
            new LuaField("shopGoodsBar", new LuaCSFunction(get_shopGoodsBar), new LuaCSFunction(set_shopGoodsBar)),
            new LuaField("rewardGoodPro", new LuaCSFunction(get_rewardGoodPro), new LuaCSFunction(set_rewardGoodPro)),
            new LuaField("troopsHeroIdList", new LuaCSFunction(get_troopsHeroIdList), new LuaCSFunction(set_troopsHeroIdList)),
            new LuaField("panelList", new LuaCSFunction(get_panelList), new LuaCSFunction(set_panelList)),
            new LuaField("currencyAttrDic", new LuaCSFunction(get_currencyAttrDic), new LuaCSFunction(set_currencyAttrDic)),
        };

        // Registers the library under the global name ShopGoodsManage, together with the bound
        // type and HotFixBridge.
        LuaScriptMgr.RegisterLib(L, "ShopGoodsManage", typeof(ShopGoodsManage), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Reads the instance at stack index 1 and raises a Lua error when it is missing.
    /// </summary>
    private static ShopGoodsManage GetTarget(IntPtr L, string member)
    {
        ShopGoodsManage target = (ShopGoodsManage)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            // A table in slot 1 yields an unknown-member message, and anything else yields an
            // attempt-to-index-nil message. luaL_error raises a Lua error in both cases.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return target;
    }

    /// <summary>
    /// Method callbacks use this to fetch the instance in slot 1, passing the class name to
    /// LuaScriptMgr; unlike GetTarget, no null check happens here.
    /// </summary>
    private static ShopGoodsManage GetSelf(IntPtr L)
    {
        return (ShopGoodsManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShopGoodsManage");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateShopGoodsManage(IntPtr L)
    {
        // The component cannot be created from Lua, so calling New always raises this error.
        LuaDLL.luaL_error(L, "ShopGoodsManage class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returns one value, the Type of ShopGoodsManage.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    #region getters

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_coinAtrlab(IntPtr L)
    {
        // Every instance getter follows this pattern: resolve the object in slot 1, push the field
        // and return 1 for the single pushed value.
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "coinAtrlab").coinAtrlab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_affordlab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "affordlab").affordlab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shopNamelab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "shopNamelab").shopNamelab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_coinIcon(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "coinIcon").coinIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_refreshCoinIcon(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "refreshCoinIcon").refreshCoinIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_hideSprite(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "hideSprite").hideSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_refreshBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "refreshBtn").refreshBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_simpleRechargeBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "simpleRechargeBtn").simpleRechargeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_instructionBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "instructionBtn").instructionBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CDlab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "CDlab").CDlab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MateShopTipsLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "MateShopTipsLab").MateShopTipsLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_wrap(IntPtr L)
    {
        LuaScriptMgr.Push<UIWrapContent>(L, GetTarget(L, "wrap").wrap);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goodsPrefab(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "goodsPrefab").goodsPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goodsInPrefab(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "goodsInPrefab").goodsInPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shopGrid(IntPtr L)
    {
        LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "shopGrid").shopGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_prefabShopBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "prefabShopBtn").prefabShopBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cancelBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "cancelBtn").cancelBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mShopID(IntPtr L)
    {
        // mShopID is static, so no instance lookup is done and whatever is in slot 1 is ignored.
        LuaScriptMgr.Push(L, ShopGoodsManage.mShopID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mScrollView(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollView>(L, GetTarget(L, "mScrollView").mScrollView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_refreshSprite(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "refreshSprite").refreshSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isOn(IntPtr L)
    {
        // Pushes the bool through the plain Push overload instead of the typed Unity one.
        LuaScriptMgr.Push(L, GetTarget(L, "isOn").isOn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tipSprite(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "tipSprite").tipSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mScrollBar(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollBar>(L, GetTarget(L, "mScrollBar").mScrollBar);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shopTitleTxt(IntPtr L)
    {
        LuaScriptMgr.Push<UITexture>(L, GetTarget(L, "shopTitleTxt").shopTitleTxt);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nextSign(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "nextSign").nextSign);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shopGoodsBar(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollBar>(L, GetTarget(L, "shopGoodsBar").shopGoodsBar);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardGoodPro(IntPtr L)
    {
        // rewardGoodPro is pushed with PushObject rather than the typed Push used for Unity
        // components.
        LuaScriptMgr.PushObject(L, GetTarget(L, "rewardGoodPro").rewardGoodPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_troopsHeroIdList(IntPtr L)
    {
        // Static list, so it is pushed without resolving an instance.
        LuaScriptMgr.PushObject(L, ShopGoodsManage.troopsHeroIdList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_panelList(IntPtr L)
    {
        // The list is pushed with PushObject; a null field is pushed as given.
        LuaScriptMgr.PushObject(L, GetTarget(L, "panelList").panelList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_currencyAttrDic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "currencyAttrDic").currencyAttrDic);
        return 1;
    }

    #endregion

    #region setters

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_coinAtrlab(IntPtr L)
    {
        // Every instance setter follows this pattern: slot 1 is the object, slot 2 the field name,
        // slot 3 the new value. The value is read as the field's Unity type and cast, and 0 is
        // returned because nothing is pushed.
        GetTarget(L, "coinAtrlab").coinAtrlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_affordlab(IntPtr L)
    {
        GetTarget(L, "affordlab").affordlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shopNamelab(IntPtr L)
    {
        GetTarget(L, "shopNamelab").shopNamelab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_coinIcon(IntPtr L)
    {
        GetTarget(L, "coinIcon").coinIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_refreshCoinIcon(IntPtr L)
    {
        GetTarget(L, "refreshCoinIcon").refreshCoinIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_hideSprite(IntPtr L)
    {
        // GameObject fields read the value through the same Unity-object path as the component
        // fields.
        GetTarget(L, "hideSprite").hideSprite = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_refreshBtn(IntPtr L)
    {
        GetTarget(L, "refreshBtn").refreshBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_simpleRechargeBtn(IntPtr L)
    {
        GetTarget(L, "simpleRechargeBtn").simpleRechargeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_instructionBtn(IntPtr L)
    {
        GetTarget(L, "instructionBtn").instructionBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CDlab(IntPtr L)
    {
        GetTarget(L, "CDlab").CDlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MateShopTipsLab(IntPtr L)
    {
        GetTarget(L, "MateShopTipsLab").MateShopTipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_wrap(IntPtr L)
    {
        GetTarget(L, "wrap").wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goodsPrefab(IntPtr L)
    {
        GetTarget(L, "goodsPrefab").goodsPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goodsInPrefab(IntPtr L)
    {
        GetTarget(L, "goodsInPrefab").goodsInPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shopGrid(IntPtr L)
    {
        GetTarget(L, "shopGrid").shopGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_prefabShopBtn(IntPtr L)
    {
        GetTarget(L, "prefabShopBtn").prefabShopBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cancelBtn(IntPtr L)
    {
        GetTarget(L, "cancelBtn").cancelBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mShopID(IntPtr L)
    {
        // The Lua number is truncated by the int cast, so 3.7 stores 3. Being static, the change
        // is seen by every instance.
        ShopGoodsManage.mShopID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mScrollView(IntPtr L)
    {
        GetTarget(L, "mScrollView").mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_refreshSprite(IntPtr L)
    {
        GetTarget(L, "refreshSprite").refreshSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_isOn(IntPtr L)
    {
        // The value in slot 3 is read as a Lua boolean.
        GetTarget(L, "isOn").isOn = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tipSprite(IntPtr L)
    {
        GetTarget(L, "tipSprite").tipSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mScrollBar(IntPtr L)
    {
        GetTarget(L, "mScrollBar").mScrollBar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shopTitleTxt(IntPtr L)
    {
        GetTarget(L, "shopTitleTxt").shopTitleTxt = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nextSign(IntPtr L)
    {
        GetTarget(L, "nextSign").nextSign = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shopGoodsBar(IntPtr L)
    {
        GetTarget(L, "shopGoodsBar").shopGoodsBar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardGoodPro(IntPtr L)
    {
        // Non-Unity types are read with GetNetObject instead of GetUnityObject.
        GetTarget(L, "rewardGoodPro").rewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_troopsHeroIdList(IntPtr L)
    {
        // Replaces the static list for all instances, not one object's copy.
        ShopGoodsManage.troopsHeroIdList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_panelList(IntPtr L)
    {
        // Swapping this list changes which list OnReceive clears when a matching shop reply
        // arrives.
        GetTarget(L, "panelList").panelList = (List<UIPanel>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UIPanel>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_currencyAttrDic(IntPtr L)
    {
        // Replaces the currency-to-attribute map that InitNormalShopGoods reads to show the
        // balance.
        GetTarget(L, "currencyAttrDic").currencyAttrDic = (Dictionary<CurrencyTypeEnum, AttrType>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<CurrencyTypeEnum, AttrType>));
        return 0;
    }

    #endregion

    #region methods

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitNormalShopGoods(IntPtr L)
    {
        // Expects exactly the instance plus the shop ID. The Lua number is truncated to int before
        // the call, so 12.9 becomes shop 12.
        LuaScriptMgr.CheckArgsCount(L, 2);
        ShopGoodsManage self = GetSelf(L);
        int shopId = (int)LuaScriptMgr.GetNumber(L, 2);
        self.InitNormalShopGoods(shopId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CheckRefreshBtn(IntPtr L)
    {
        // Only the instance is expected, since the method takes no arguments.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).CheckRefreshBtn();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShowTips(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ShopGoodsManage self = GetSelf(L);
        // The button in slot 2 is passed on as given; ShowTips then looks for its TipBtnControl.
        GameObject btn = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
        self.ShowTips(btn);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CheckShopType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ShopGoodsManage self = GetSelf(L);
        // The goods style is truncated to int before the hourly and school checks run.
        int goodsStyle = (int)LuaScriptMgr.GetNumber(L, 2);
        self.CheckShopType(goodsStyle);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CheckShopOpen(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ShopGoodsManage self = GetSelf(L);
        // Truncated to int before being compared against the school shop ID from config.
        int id = (int)LuaScriptMgr.GetNumber(L, 2);
        self.CheckShopOpen(id);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnReceive(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ShopGoodsManage self = GetSelf(L);
        // The opcode is read as a boxed enum through GetNetObject rather than as a number.
        Opcodes opcode = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
        self.OnReceive(opcode);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterShop(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ShopGoodsManage self = GetSelf(L);
        int shopId = (int)LuaScriptMgr.GetNumber(L, 2);
        // Forwards the shop ID to the instance EnterShop method.
        self.EnterShop(shopId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterStore(IntPtr L)
    {
        // EnterStore is static, so its four arguments start at slot 1 with no instance before
        // them: shop enum, pop enum, transition flag and slider flag.
        LuaScriptMgr.CheckArgsCount(L, 4);
        ShopEnum shopId = (ShopEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(ShopEnum));
        LobbyPopEnum pop = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(LobbyPopEnum));
        bool isTransition = LuaScriptMgr.GetBoolean(L, 3);
        bool isUpdatePlaySlider = LuaScriptMgr.GetBoolean(L, 4);
        ShopGoodsManage.EnterStore(shopId, pop, isTransition, isUpdatePlaySlider);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterStoreRune(IntPtr L)
    {
        // Static call with the hero data in slot 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        HeroData hero = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
        ShopGoodsManage.EnterStoreRune(hero);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SortGoods(IntPtr L)
    {
        // Picks the overload from the argument count and types. Two ShopGoodsPro values are tried
        // first, then two UserShopGoods values. The comparer's int result is pushed as one value,
        // and any other argument shape raises a Lua error.
        int count = LuaDLL.lua_gettop(L);
        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ShopGoodsPro), typeof(ShopGoodsPro)))
        {
            ShopGoodsPro left = (ShopGoodsPro)LuaScriptMgr.GetLuaObject(L, 1);
            ShopGoodsPro right = (ShopGoodsPro)LuaScriptMgr.GetLuaObject(L, 2);
            LuaScriptMgr.Push(L, ShopGoodsManage.SortGoods(left, right));
            return 1;
        }
        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UserShopGoods), typeof(UserShopGoods)))
        {
            UserShopGoods left = (UserShopGoods)LuaScriptMgr.GetLuaObject(L, 1);
            UserShopGoods right = (UserShopGoods)LuaScriptMgr.GetLuaObject(L, 2);
            LuaScriptMgr.Push(L, ShopGoodsManage.SortGoods(left, right));
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: ShopGoodsManage.SortGoods");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both sides are read as UnityEngine.Object, so Unity's equality operator decides the
        // result. Any argument that is not a UnityEngine.Object becomes null under as, so two such
        // arguments compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }

    #endregion
}
