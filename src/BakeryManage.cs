/*
 * Controls the stove selection panel. It makes sure the player owns the bread building, then
 * builds one BakeryElem per configured BreadRoomPro and refreshes the remaining fast-complete
 * count and the building upgrade button. Init is the single refresh path: Start calls it directly
 * when the building exists, and OnReceive calls it again after each listed stove, item, building
 * or bread reply. Rows are pooled in mTempList and reused across refreshes. The static buildingID
 * and inBakery are set while the panel lives and reset in OnDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 选择面包炉界面总控制器脚本
/// </summary>
[LuaExport]
public class BakeryManage : HotFixBridge
{
    public GameObject closeBtn;

    /// <summary>
    /// 增加时间
    /// </summary>
    public GameObject plusBtn;

    /// <summary>
    /// 炉子升级按钮
    /// </summary>
    public GameObject upgradeBtn;

    /// <summary>
    /// 购买的次数
    /// </summary>
    public UILabel buyCountLab;

    public UIGrid mGrid;

    public GameObject prefab;

    /// <summary>
    /// 重置次数 取决于VIP等级
    /// </summary>
    public int resetCount;

    /// <summary>
    /// Set on enable and cleared only on destroy, so it stays true while the panel is merely
    /// disabled.
    /// </summary>
    public static bool inBakery;

    public GameObject btnEffect;

    /// <summary>
    /// Pro ID of the player's bread building, found in Init. Upgrade reads it, so it stays 0 until
    /// Init has run.
    /// </summary>
    public static int buildingID = 0;

    /// <summary>
    /// 维修关闭特效
    /// </summary>
    public GameObject hideSprite;

    protected override void Start()
    {
        if (UseLua("Start")) { return; }
        UIEventListener.Get(closeBtn).onClick = CloseMyPanel;
        UIEventListener.Get(plusBtn).onClick = AddTime;
        UIEventListener.Get(upgradeBtn).onClick = Upgrade;
        // Without a bread building entry, a creation request is sent with a single pro ID, and
        // Init waits for the BUILDING_CREATE reply. OnEnable has already subscribed OnReceive by
        // this point.
        if (!Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingTypeDataMap.ContainsKey(BuildingTypeEnum.BUILDING_TYPE_BREAD))
        {
            List<int> _buildingProIdList = new List<int>();
            _buildingProIdList.Clear();
            _buildingProIdList.Add(3);
            Singleton<SendPacket>.Instance.BUILDING_CREATE(_buildingProIdList);
        }
        else
        {
            Init();
        }
    }

    private void Init()
    {
        if (UseLua("Init")) { return; }
        CheckVipLv();
        int i = 0;
        foreach (BreadRoomPro breadRoomPro in DownLoadDataManager.Instance.mBreadRoomProDic.Values)
        {
            // Rows are created only when the pool is short, so repeated refreshes reuse the same
            // objects. For example, 4 configs with 6 pooled rows leaves rows 4 and 5 inactive
            // after the second loop.
            if (i >= mTempList.Count)
            {
                GameObject mPrefabGrid = NGUITools.AddChild(mGrid.gameObject, prefab);
                mPrefabGrid.name = "000" + i;
                mTempList.Add(mPrefabGrid.GetComponent<BakeryElem>());
            }
            mTempList[i].gameObject.SetActive(true);
            mTempList[i].Init(breadRoomPro);
            i++;
        }
        for (; i < mTempList.Count; ++i)
        {
            mTempList[i].gameObject.SetActive(false);
        }
        // Asks the grid to lay out its children again after the rows changed.
        mGrid.repositionNow = true;
        //修理按钮
        foreach (BuildingData mBuildingData in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            // If more than one bread building is stored, the last one enumerated sets buildingID.
            if (mBuildingData.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_BREAD)
            {
                buildingID = mBuildingData.tBuildingProID;
                BuildingPro bPro = DownLoadDataManager.Instance.buildingProList[buildingID];
                // tUpLvNextID 0 means there is no next level, and the cover sprite is shown.
                hideSprite.SetActive(bPro.tUpLvNextID == 0);
                // The upgrade effect shows only when wood, mineral, metal and coin each meet the
                // cost, a next level exists, and the player's level is above the building's
                // tLevel. A shortfall in any one of these hides it.
                btnEffect.gameObject.SetActive(DownLoadDataManager.Instance.CheckResource(bPro.tUpConsWoodID) >= bPro.tUpConsWoodNum &&
                     DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMineralID) >= bPro.tUpConsMineralNum &&
                     DownLoadDataManager.Instance.CheckResource(bPro.tUpConsMetalID) >= bPro.tUpConsMetalNum &&
                     Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= bPro.tUpConsCoin &&
                     DownLoadDataManager.Instance.buildingProList[buildingID].tUpLvNextID != 0 && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) > bPro.tLevel);
            }
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { return; }
        inBakery = true;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { return; }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;
        buildingID = 0;
        inBakery = false;
    }

    public void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode)) return;
        switch (opCode)
        {
            case Opcodes.USE_BREAD_STOVE:
            case Opcodes.RESET_BREAD_STOVE_CD:
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.BUILDING_UP_LV:
            case Opcodes.BUILDING_CREATE:
                // Each listed reply can change stoves, VIP counts or the building, so the whole
                // panel is rebuilt.
                Init();
                break;
            case Opcodes.GET_BREAD:
                Init();
                // After bread is collected, the panel is rebuilt and AutoGetRewardScript is turned
                // on.
                AutoGetRewardScript.TurnOn();
                break;
        }
    }

    private void CheckVipLv()
    {
        if (UseLua("CheckVipLv")) { return; }
        int UserVipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        foreach (VipLvAboutPro vipLvAboutPro in DownLoadDataManager.Instance.mVipLvAboutProDic.Values)
        {
            // Acts only for the config entry that matches the player's VIP level; with no match,
            // resetCount and the label keep their old values.
            if (UserVipLv == vipLvAboutPro.tVipLv)
            {
                resetCount = DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_FAST_COMPLETE_BREAD_TIMES].mVipAuthorityList[UserVipLv];
                // Remaining equals the allowance minus today's tBreadRoomReset. For example, 5
                // allowed with 2 used shows " 3" against 5.
                buyCountLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_BuyCount"), " " + (resetCount - Singleton<UserDataManager>.Instance.mDailyActivityData.tBreadRoomReset), resetCount);
            }
        }
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="sender"></param>
    private void CloseMyPanel(GameObject sender)
    {
        if (this.UseLua("CloseMyPanel", sender)) return;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// 购买时间按钮
    /// </summary>
    /// <param name="sender"></param>
    public void AddTime(GameObject sender)
    {
        if (this.UseLua("AddTime", sender)) return;
        // Confirming the tip opens the VIP panel on its top-up view through JumpToVip.
        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BreadRoom_AddTime"), delegate()
        {
            JumpToVip();
        });
    }

    /// <summary>
    /// 增加次数按钮
    /// </summary>
    /// <param name="go"></param>
    void BuyCount(GameObject go)
    {
        if (this.UseLua("BuyCount", go)) return;
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
    }

    /// <summary>
    /// 跳转到VIP界面
    /// </summary>
    void JumpToVip()
    {
        if (this.UseLua("JumpToVip")) { return; }
        // Runs once the VIP panel exists and switches it to the top-up view.
        Action<GameObject> a = (obj) =>
        {
            VIPManage vipManage = obj.GetComponent<VIPManage>();
            vipManage.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VIPPanel, a);
    }

    /// <summary>
    /// 面包炉炉子维修
    /// </summary>
    void Upgrade(GameObject go)
    {
        if (this.UseLua("Upgrade", go)) return;
        // Opens the upgrade panel for buildingID when a next level exists; otherwise shows the
        // max-level text for the bread building.
        if (DownLoadDataManager.Instance.buildingProList[buildingID].tUpLvNextID != 0)
        {
            Action<GameObject> onPopViewInit = delegate(GameObject obj)
            {
                BuildingUpgradeScript script = obj.GetComponent<BuildingUpgradeScript>();
                script.Init(buildingID);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpgradePanel, onPopViewInit);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GoldMine_LvMax"), LabelDescManager.GetStr("Lobby_Building_Bread")));
        }
    }
    /// <summary>
    /// Pool of row scripts, grown by Init and never shrunk; surplus rows are only deactivated.
    /// </summary>
    private List<BakeryElem> mTempList = new List<BakeryElem>();
}
