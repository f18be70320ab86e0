/*
 * Runs the equipment decomposition popup. The static Show opens the popup once, keeps the
 * component in self and passes it the ids of the selected equipment. Init collects the rewards
 * those pieces give, merges identical goods and fills the grid with DecomposeGetItem rows. The OK
 * button sends the decompose request, and the EQUIP_DECOMPOSE reply closes the popup. OnDestroy
 * clears self so that the next Show builds a new popup.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 装备分解界面
/// </summary>
public class SmithyDecomposeManager : HotFixBridge
{
    public UIGrid grid;
    public GameObject prefab;
    public GameObject okBtn;
    public GameObject[] closeBtns;
    private List<RewardGoodPro> rewardGoodProList;
    //分解的装备列表
    private List<int> idList;

    //ui层级
    public UIPanel[] panelList;

    private static SmithyDecomposeManager self = null;
    private static Action<GameObject> action;
    public static void Show(List<int> idList)
    {
        // self is set only inside the popup's creation callback, so the Init below runs only if
        // that callback has already run.
        if (self == null)
        {
            action = delegate(GameObject obj)
            {
                self = obj.GetComponent<SmithyDecomposeManager>();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SmithyDecomposePanel, action);
        }
        if (self != null)
        {
            self.Init(idList);
            //重置ui层级
            int currentDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                // Panels are given consecutive depths above the next unused depth: with
                // nextUnusedDepth 50 and three panels, the depths are 51, 52 and 53, in list
                // order.
                self.panelList[i].depth = i + 1 + currentDepth;
            }
        }
    }

    public void Init(List<int> idList)
    {
        //基本信息
        this.idList = idList;
        // Handlers are assigned, not added, so calling Init again does not stack click handlers.
        UIEventListener.Get(okBtn).onClick = DecomposeSend;
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = CloseFunc;
        }
        //分解
        if (rewardGoodProList == null)
        {
            rewardGoodProList = new List<RewardGoodPro>();
        }
        else
        {
            rewardGoodProList.Clear();
        }
        SetDecomposeGetData();
    }

    private void SetDecomposeGetData()
    {
        for (int i = 0; i < idList.Count; i++)
        {
            // Each id must be a key in the bag equipment map.
            EquipData equipData = UserDataManager.Instance.mBagDataManager.mBagEquipData[idList[i]];
            List<RewardGoodPro> decomposeGoodsList = GlobalCalculateTool.GetDeComposeEquip(equipData);
            for (int j = 0; j < decomposeGoodsList.Count; j++)
            {
                rewardGoodProList.Add(decomposeGoodsList[j]);
            }
        }
        // Rewards of the same good from different pieces are merged by CombineSameGoods before
        // display, so the grid gets one row per good.
        rewardGoodProList = RewardGoodPro.CombineSameGoods(rewardGoodProList);
        GlobalCommonFunc.InitGridFunc(rewardGoodProList.Count, grid, prefab);
        for (int i = 0; i < rewardGoodProList.Count; i++)
        {
            // Child i of the grid shows reward i, which depends on InitGridFunc leaving at least
            // Count rows in order.
            grid.transform.GetChild(i).GetComponent<DecomposeGetItem>().Init(rewardGoodProList[i]);
        }
    }

    private void DecomposeSend(GameObject sender)
    {
        // An empty selection sends nothing and the popup stays open.
        if (idList.Count > 0)
        {
            Singleton<SendPacket>.Instance.EQUIP_DECOMPOSE(idList);
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += this.OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= this.OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.EQUIP_DECOMPOSE:
                CloseFunc(this.gameObject);
                break;
        }
    }

    private void CloseFunc(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    protected override void OnDestroy()
    {
		base.OnDestroy();
		if (isUseOnDestroy)
		{
			return;
		}
        // Clearing self makes the next Show create a new popup; this step is skipped when the Lua
        // override handles OnDestroy.
        self = null;
    }
}
