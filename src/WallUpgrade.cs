/*
 * Opens the wall upgrade panel when this object is clicked. A click checks FunctionControl, sets
 * wallFlag, and then either asks the server to create the wall with id 2 or calls Init directly.
 * The BUILDING_CREATE or BUILDING_UP_LV reply, heard through the packet event while enabled, calls
 * Init again only if wallFlag is set. Init clears the flag, finds the wall's prototype id, and
 * shows the upgrade panel or a max-level tip.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[LuaExport]
public class WallUpgrade : HotFixBridge
{

    public int buildingID;
    private bool wallFlag = false;

    private FunctionControl fc;

    #region Unity

    protected override void Start()
    {
        if (UseLua())
        {
            return;
        }

        UIEventListener.Get(gameObject).onClick = Upgrade;

        fc = GetComponent<FunctionControl>();
    }

    void Init()
    {
        if (UseLua())
        {
            return;
        }

        // Clearing the flag here means later replies open nothing until the next click.
        wallFlag = false;

        // If there are several walls, the last one visited wins; with none, buildingID keeps its
        // current value, including any value set in the inspector.
        foreach (var item in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            if (item.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_WALL)
            {
                buildingID = item.tBuildingProID;
            }
        }
		
		if (DownLoadDataManager.Instance.buildingProList[buildingID].tUpLvNextID != 0)
        {
            Action<GameObject> InitInterfaceFunc = (obj) =>
            {
                BuildingUpgradeScript mScript = obj.GetComponent<BuildingUpgradeScript>();
                mScript.Init(buildingID);
            };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpgradePanel, InitInterfaceFunc);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GoldMine_LvMax"), LabelDescManager.GetStr("Building_Wall")));
        }
    }

    #endregion

    #region Unity
	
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
		
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    #endregion

    #region Lua

    void Upgrade(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }

        // A missing FunctionControl does not block the click.
        if (fc != null && fc.IsBuildingNotOpen())
        {
            return;
        }

        wallFlag = true;

        if (!Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingTypeDataMap.ContainsKey(BuildingTypeEnum.BUILDING_TYPE_WALL))
        {
            List<int> mBuildingCreateId = new List<int>();
            mBuildingCreateId.Clear();
            mBuildingCreateId.Add(2);
            Singleton<SendPacket>.Instance.BUILDING_CREATE(mBuildingCreateId);
        }
        else
        {
            Init();
        }
    }

    public void OnReceive(Opcodes opCode)
    {
        if (this.UseLua(opCode))
        {
            return;
        }

        switch (opCode)
        {
			case Opcodes.BUILDING_UP_LV:// 升级
			case Opcodes.BUILDING_CREATE:
                if (wallFlag)
                {
                    Init();

                    // The wall hint check runs after every flagged reply, once Init has run.
                    HintManager.Instance.WallCheck();
                }
                break;
        }

    }

    #endregion
}
