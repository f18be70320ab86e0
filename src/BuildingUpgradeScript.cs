/*
 * Shows the cost and gains of upgrading one building to its next level and sends the upgrade
 * request. Init reads the current and next rows from the building config table, fills the labels
 * and icons, and stores the player's material and coin check in resourceEnough. Each Unity hook
 * and public method first offers its call to UseLua and skips the C# body when that returns true.
 * Upgrade either confirms and sends the request or opens a shortage prompt. When the upgrade reply
 * arrives, OnReceive plays an effect, then the ShowTips coroutine lists the gains and reloads the
 * panel from the building's new config row, or closes the panel at max level.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using LuaInterface;
using DG.Tweening;
[LuaExportAttribute]
public class BuildingUpgradeScript : HotFixBridge
{

    /// <summary>
    /// Scene references for the panel's labels, buttons and sprites, assigned outside this code;
    /// Init writes their text and visibility on every call.
    /// </summary>
    public UILabel titleLab;
    public UILabel lumberNumLab;
    public UILabel stoneNumLab;
    public UILabel IronNumLab;
    public UILabel CoinConsumeLab;
    public GameObject UpgradeBtn;
    public GameObject closeBtn;
    public GameObject closeArea;
    public UILabel LvLab;
    public UILabel OutPutLab;
    public UILabel LimitLab;
    public UILabel endureLab;
    public UISprite stoneSprite;
    public UISprite woodSprite;
    public UISprite ironSprite;
    public UISprite buildingSprite;
    /// <summary>
    /// Instance ID of the player's building whose type matches BTE, set by Init and sent with the
    /// upgrade request.
    /// </summary>
    private int bID;
    /// <summary>
    /// Bag item IDs of the wood, mineral and metal items the upgrade consumes, filled by GetID;
    /// each is 0 when the bag holds no matching item.
    /// </summary>
    private int wID;
    private int sID;
    private int iID;
    /// <summary>
    /// Snapshot from the last Init of whether all three materials and the coin meet the cost;
    /// Upgrade reads it instead of checking again.
    /// </summary>
    private bool resourceEnough;
    /// <summary>
    /// Config table key for the building's current level, the row that Upgrade, ShowJumpPopview and
    /// ShowPath look up again.
    /// </summary>
    private int buildingProId;
    public GameObject btnEffect;
    /// <summary>
    /// Differences between the next and current level, shown as floating text after an upgrade.
    /// </summary>
    private int improveOutput;
    private int improveLimit;
    private int improveEndure;
    /// <summary>
    /// Building type from the current config row, used to find the matching building instance both
    /// in Init and after an upgrade.
    /// </summary>
    private BuildingTypeEnum BTE;
    /// <summary>
    /// Light tween that stays hidden until OnReceive plays it for a successful upgrade.
    /// </summary>
    public TweenPosition lightEff;
    /// <summary>
    /// Tip texts shown in order after an upgrade; keys must run 0, 1, 2... without gaps because
    /// ShowTips reads them by loop index.
    /// </summary>
    public Dictionary<int, string> strDic;

    public UISprite lumberBorder;
    public UISprite metalBorder;
    public UISprite mineralBorder;

    
    /// <summary>
    /// Wires the buttons; the three material icons share ShowPath, which tells them apart by
    /// GameObject name.
    /// </summary>
    protected override void Start()
    {
        // When the Lua bridge handles this call, the C# body below is skipped; each method in this
        // class follows the same pattern.
        if (base.UseLua("Start"))
            return;

        lightEff.gameObject.SetActive(false);
        UIEventListener.Get(UpgradeBtn).onClick = Upgrade;
        UIEventListener.Get(closeArea).onClick = Close;
        UIEventListener.Get(closeBtn).onClick = Close;

        UIEventListener.Get(stoneSprite.gameObject).onClick = ShowPath;
        UIEventListener.Get(woodSprite.gameObject).onClick = ShowPath;
        UIEventListener.Get(ironSprite.gameObject).onClick = ShowPath;
    }

    protected override void OnEnable()
    {
        if (base.UseLua("OnEnable"))
            return;

        // Subscribes only while the panel is enabled, and OnDisable removes the handler, so a
        // hidden panel does not re-run Init on incoming packets.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (base.UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// Rebuilds the whole panel for one config row; it also runs again after purchases and after an
    /// upgrade, so every field it sets is overwritten each time.
    /// </summary>
    public void Init(int buildingID)
    {
        if (base.UseLua("Init", buildingID))
            return;

        // A new dictionary on each call, because Dictionary.Add throws on duplicate keys and Init
        // runs many times on one panel.
        strDic = new Dictionary<int, string>();
        buildingProId = buildingID;
        // The loop has no break, so when several buildings share the type the last one in map
        // order sets bID; if none matches, bID keeps its previous value.
        BTE = (BuildingTypeEnum)DownLoadDataManager.Instance.buildingProList[buildingID].tType;
        foreach (BuildingData i in UserDataManager.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            if (BTE == i.tBuildingType)
            {
                bID = i.tBuildingID;
            }
        }

        // The next-level row comes from the current row's tUpLvNextID and supplies every "before →
        // after" value below.
        BuildingPro buildingPro = DownLoadDataManager.Instance.buildingProList[buildingID];
        BuildingPro nextBuildingPro = DownLoadDataManager.Instance.buildingProList[buildingPro.tUpLvNextID];
      
        // Border frames and item icons come from the item table entries of the three cost items.
        KitBagAtlasManager.SetSprite(lumberBorder, DownLoadDataManager.Instance.itemProList[buildingPro.tUpConsWoodID].GetBoundIcon());
        KitBagAtlasManager.SetSprite(metalBorder,DownLoadDataManager.Instance.itemProList[buildingPro.tUpConsMetalID].GetBoundIcon());
        KitBagAtlasManager.SetSprite(mineralBorder, DownLoadDataManager.Instance.itemProList[buildingPro.tUpConsMineralID].GetBoundIcon());
        KitBagAtlasManager.SetSprite(woodSprite, DownLoadDataManager.Instance.itemProList[buildingPro.tUpConsWoodID].GetIcon());
        KitBagAtlasManager.SetSprite(ironSprite, DownLoadDataManager.Instance.itemProList[buildingPro.tUpConsMetalID].GetIcon());
        KitBagAtlasManager.SetSprite(stoneSprite, DownLoadDataManager.Instance.itemProList[buildingPro.tUpConsMineralID].GetIcon());
         

        LvLab.text = string.Format(LabelDescManager.GetStr("BuindUpgrade_LvUp"),buildingPro.tLevel,nextBuildingPro.tLevel);
        // Endurance is shown as current → next; for example 10 → 15 gives improveEndure 5.
        endureLab.text = string.Format(LabelDescManager.GetStr("Building_Endure") + ":{0}→{1}", buildingPro.tAttackTimesMax, nextBuildingPro.tAttackTimesMax);
        improveEndure = nextBuildingPro.tAttackTimesMax - buildingPro.tAttackTimesMax;

        // Entry 0 is always a one-level gain and entry 1 the endurance gain; each building type
        // below may add keys 2 and 3.
        strDic.Add(0, LabelDescManager.GetStr("Audit_Lv") + "  + " + 1);
        strDic.Add(1, LabelDescManager.GetStr("Building_Endure") + " + " + improveEndure);
        // Types 1 to 4 pick the sprite, title and extra lines. Any other value leaves those
        // unchanged and adds only entries 0 and 1.
        switch (DownLoadDataManager.Instance.buildingProList[buildingID].tType)
        {
            case 3:
                buildingSprite.spriteName = "house4";
                titleLab.text = LabelDescManager.GetStr("BreadRoom_Name");
                // tEffect is divided by ten and shown as a percent; for example 125 becomes
                // "12.5%".
                OutPutLab.text = string.Format(LabelDescManager.GetStr("BuildUpgrade_BreadRoomBuff"), (((float)buildingPro.tEffect)/10)+"%", ((float)nextBuildingPro.tEffect/10)+"%");
                // This tip uses current minus next, divided by ten; for example 150 and 120 give
                // "3%".
                strDic.Add(2, string.Format(LabelDescManager.GetStr("BuildUpgrade_BakeryBuffTitle"), ((float)(buildingPro.tEffect-nextBuildingPro.tEffect)/10)+"%"));
                LimitLab.gameObject.SetActive(false);
                break;
            case 4:
                buildingSprite.spriteName = "house2";
                titleLab.text = LabelDescManager.GetStr("Building_Rentiue");
                OutPutLab.text = string.Format(LabelDescManager.GetStr("BuildUpgrade_ExploreBuff"), (((float)buildingPro.tEffect) / 10) + "%", ((float)nextBuildingPro.tEffect / 10) + "%");
                strDic.Add(2, string.Format(LabelDescManager.GetStr("BuildUpgrade_FollowerBuffTitle"), ((float)(buildingPro.tEffect - nextBuildingPro.tEffect) / 10) + "%"));
                LimitLab.gameObject.SetActive(false);
                break;
            case 2:
                buildingSprite.spriteName = "house10";
                titleLab.text = LabelDescManager.GetStr("Building_Wall");
                // This type has no output or limit rows, so both labels are hidden and strDic
                // keeps only entries 0 and 1.
                OutPutLab.gameObject.SetActive(false);
                LimitLab.gameObject.SetActive(false);
                break;
            case 1:
                titleLab.text = LabelDescManager.GetStr("GoldMine_Name");
                buildingSprite.spriteName = "house1";
                // Output is shown as current→next. improveOutput holds the difference; for example
                // 20→25 gives 5.
                OutPutLab.text = string.Format(LabelDescManager.GetStr("GoldMine_Output"), (buildingPro.tOutPutValue + "→" + nextBuildingPro.tOutPutValue));
                improveOutput = nextBuildingPro.tOutPutValue - buildingPro.tOutPutValue;
                // The storage limit is the limit factor times the output; for example 5×20=100 now
                // and 6×25=150 next, so improveLimit is 50.
                LimitLab.text = string.Format(LabelDescManager.GetStr("GoldMine_Limit"), ((buildingPro.tOutPutValueLimit * buildingPro.tOutPutValue) + "→" + (nextBuildingPro.tOutPutValueLimit * nextBuildingPro.tOutPutValue)));
                improveLimit = (nextBuildingPro.tOutPutValueLimit * nextBuildingPro.tOutPutValue) - (buildingPro.tOutPutValueLimit * buildingPro.tOutPutValue);

                strDic.Add(2, string.Format(LabelDescManager.GetStr("GoldMine_Output"), " + " + improveOutput));
                strDic.Add(3, string.Format(LabelDescManager.GetStr("GoldMine_MaxLimit"), " + " + improveLimit));
                break;
        }

        // Material slots with a required count of zero are hidden, and so is the coin label when
        // the coin cost is zero.
        stoneSprite.gameObject.SetActive(buildingPro.tUpConsMineralNum != 0);
        woodSprite.gameObject.SetActive(buildingPro.tUpConsWoodNum != 0);
        ironSprite.gameObject.SetActive(buildingPro.tUpConsMetalNum != 0);
        CoinConsumeLab.gameObject.SetActive(buildingPro.tUpConsCoin != 0);

        // Each material label reads "owned/required", for example "30/50", using CheckResource for
        // the owned count.
        if (buildingPro.tUpConsWoodNum > DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsWoodID))
        {
            lumberNumLab.text = DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsWoodID) + "/" + buildingPro.tUpConsWoodNum;
        }
        else
        {
            lumberNumLab.text = DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsWoodID) + "/" + buildingPro.tUpConsWoodNum;
        }
        if (DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMineralID) < buildingPro.tUpConsMineralNum)
        {
            stoneNumLab.text = DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMineralID) + "/" + buildingPro.tUpConsMineralNum;
        }
        else
        {
            stoneNumLab.text = DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMineralID) + "/" + buildingPro.tUpConsMineralNum;
        }
        if (DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMetalID)<buildingPro.tUpConsMetalNum)
        {
            IronNumLab.text = DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMetalID) + "/" + buildingPro.tUpConsMetalNum;
        }
        else
        {
            IronNumLab.text = DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMetalID) + "/" + buildingPro.tUpConsMetalNum;
        }
        CoinConsumeLab.text = buildingPro.tUpConsCoin.ToString();

        // All four checks must hold. A zero requirement passes whenever the owned count is zero or
        // more, so unused slots never block the upgrade.
        resourceEnough = 
            DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsWoodID) >= buildingPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMineralID) >= buildingPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(buildingPro.tUpConsMetalID) >= buildingPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= buildingPro.tUpConsCoin;
        // These bag item IDs go into the upgrade request; GetID returns 0 for an item the bag
        // doesn't hold.
        wID = GetID(buildingPro.tUpConsWoodID);
        iID = GetID(buildingPro.tUpConsMetalID);
        sID = GetID(buildingPro.tUpConsMineralID);
        
        // The button glow needs both enough resources and a player level strictly above the
        // building level; for example, player 10 and building 10 gives no glow. Upgrade itself
        // does not check the level.
        btnEffect.gameObject.SetActive(resourceEnough && UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) > buildingPro.tLevel);

        // A row with no next level means the building is maxed, so the panel closes after it has
        // been filled.
        if (buildingPro.tUpLvNextID == 0)
        {
            PopViewManager.ClosePopPanel(this.gameObject);
        }

    }

    /// <summary>
    /// Scans the bag and returns the tItemID of the first item whose prototype matches proId, or 0
    /// when none does; the Lua override returns its own result through the out value.
    /// </summary>
    private int GetID(int proId)
    {
        int useLuaResult;
        if (this.UseLua<int,int>("GetID", out useLuaResult, proId))
            return useLuaResult;
        
        foreach (ItemData i in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
        {
            if (i.tItemProID == proId)
            {
                return i.tItemID;
            }
        }
        return 0;
    }

    /// <summary>
    /// With enough resources a confirm dialog appears, and the request goes out only on confirm,
    /// using the IDs from the last Init. Otherwise the shortage prompt opens.
    /// </summary>
    public void Upgrade(GameObject go)
    {
        if (base.UseLua("Upgrade", go))
            return;

        if (resourceEnough)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GoldMine_IsUpgrade"), delegate()
            {
                Singleton<SendPacket>.Instance.BUILDING_UP_LV(bID, iID, sID, wID);

            });
        }
        else
        {
            ShowJumpPopview();
        }
    }
    /// <summary>
    /// 弹出缺少材料跳转界面
    /// </summary>
    private void ShowJumpPopview()
    {
        if (base.UseLua("ShowJumpPopview"))
            return;

        // Reads the current-level row again, so the prompt reflects the row Init last loaded.
        BuildingPro bPro = DownLoadDataManager.Instance.buildingProList[buildingProId];
        //提示升级寻路方法委托
        System.Action confirmCB = delegate()
        {
            #region 判断
            // This runs when the player confirms the prompt, and it re-reads stock at that moment.
            // The first matching branch wins: a short material opens GetPathManager for that item,
            // and a coin shortage calls IsRequestEnough.
            if (
            //木材不够
            (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin))
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsWoodID], false);
            }
            else if (
                //石材不够
            (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin))
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsMineralID], false);
            }
            else if (
                //金属不够
            (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin))
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsMetalID], false);
            }
            else if (
                //金币不够
            (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin))
            {
                // Coin is the only shortage, so the coin flow runs with the player's current coin
                // amount.
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            //木石缺少
            else if ((DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin))
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsWoodID], false);
            }

            //木金缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsWoodID], false);
            }
            //木币缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            //石金缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsMineralID], false);
            }
            //石币缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            //金币缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            //金币、金属
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsWoodID], false);
            }
            //金属、金币缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            //金属金币缺少
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                    DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                    UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            //三种或全部缺少
            else if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
            {
                // Catch-all for cases not matched above: any coin shortage goes to the coin flow.
                // Otherwise a wood shortage opens the wood path, for example wood, mineral and
                // metal all short with enough coin; anything else does nothing.
                GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
            }
            else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum)
            {
                //弹出获取材料路径
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsWoodID], false);
            }
            #endregion
        };

        /**********************只少一个资源**************************/
        //只差一个资源其余维度资源充足
        //木缺少
        if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            // Exactly one shortage picks a message for that resource. For example, wood 30/50 with
            // everything else enough shows the wood message, and confirming opens the wood path.
            // Every branch passes the same confirmCB.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Wood"), confirmCB, true);
        }
        //石缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Mineral"), confirmCB, true);
        }
        //金属缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Metal"), confirmCB, true);
        }
        //金币缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }

        /********************只差两个资源**************************/
        //木石缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            // Two shortages: pairs that include wood and no coin use the wood message, pairs that
            // include coin use the coin message, and mineral with metal uses the mineral message.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Wood"), confirmCB, true);
        }

        //木金缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Wood"), confirmCB, true);
        }
        //木币缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }
        //石金缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Mineral"), confirmCB, true);
        }
        //石币缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
                DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }
        //金属、金币缺少
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
                UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }
        /**********************只差三个资源**************************/
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin)
        {
            // Wood, mineral and metal short with enough coin uses the wood message; when nothing
            // is short, no branch matches and no prompt appears.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_Wood"), confirmCB, true);
        }

        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            // This test ignores mineral and metal, so any case with wood and coin both short that
            // reaches it uses the coin message.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }
        //不够资源
        else if (DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) < bPro.tUpConsWoodNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) < bPro.tUpConsMineralNum &&
            DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) < bPro.tUpConsMetalNum &&
            UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < bPro.tUpConsCoin)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuildingUpgrade_coin"), confirmCB, true);
        }
    }
    /// <summary>
    /// Handles server replies while the panel is enabled; the switch ignores other opcodes.
    /// </summary>
    public void OnReceive(Opcodes opCode)
    {
        if (base.UseLua("OnReceive", opCode))
            return;

        switch (opCode)
        {
            case Opcodes.BUILDING_UP_LV:
                // Replays the light tween from its start so that repeated upgrades each show it.
                lightEff.gameObject.SetActive(true);
                lightEff.ResetToBeginning();
                lightEff.PlayForward();
                HintManager.Instance.WallCheck();
                // Init runs with the pre-upgrade ID, so strDic holds the gains of the step just
                // taken before ShowTips reads it; ShowTips then moves the panel to the new level.
                Init(buildingProId);
                // Stopping by name before starting keeps a second reply from running two tip
                // sequences at once.
                StopCoroutine("ShowTips");
                StartCoroutine("ShowTips");
                break;
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                // Purchases change the owned counts, so Init refreshes the labels, the bag item
                // IDs and resourceEnough.
                Init(buildingProId);
                HintManager.Instance.WallCheck();
                break;
        }
    }
    public void Close(GameObject go)
    {
        if (base.UseLua("Close", go))
            return;

        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// Dispatches on the clicked object's name, so the icons must be named "Lumber", "Stone" and
    /// "Iron"; any other name does nothing.
    /// </summary>
    private void ShowPath(GameObject go)
    {
        if (base.UseLua("ShowPath", go))
            return;

        BuildingPro bPro = DownLoadDataManager.Instance.buildingProList[buildingProId];
        switch (go.name)
        {
            case "Lumber":
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsWoodID], false);
                break;
            case "Stone":
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsMineralID], false);
                break;
            case "Iron":
                GetPathManager.Show(DownLoadDataManager.Instance.itemProList[bPro.tUpConsMetalID], false);
                break;
        }
    }

    /// <summary>
    /// Waits 0.1 s, then shows one floating tip per strDic entry, 0.07 s apart; a gold mine with
    /// four entries takes about 0.38 s. It then finds the buildings of type BTE and either closes
    /// the panel at max level or calls Init with the building's current config row, which updates
    /// buildingProId to the new level.
    /// </summary>
    IEnumerator ShowTips()
    {
        yield return new WaitForSeconds(0.1f);
        for (int i = 0; i < strDic.Count; i++)
        {
            GlobalModule.Instance.ShowTextTips(strDic[i]);
            yield return new WaitForSeconds(0.07f);
        }
 

        // Each building of this type is handled in turn, so with several of them the last one
        // processed decides the panel's final state.
        foreach (BuildingData i in UserDataManager.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            if (i.tBuildingType == BTE)
            {
                if (DownLoadDataManager.Instance.buildingProList[i.tBuildingProID].tUpLvNextID == 0)
                {
                    PopViewManager.ClosePopPanel(this.gameObject);
                }
                else
                {
                    Init(i.tBuildingProID);
                }
            }
        }
    }

}
