/*
 * Builds the strengthen guide popup. On Start it places its panels above the current depth, hooks
 * every close button, then lists every guide entry as one grid row each. The entries are sorted
 * with open functions first and higher weight first, and each row receives its entry through
 * StrengthenGuideItem.Init.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class StrengthenGuideManager : HotFixBridge
{
    public UIGrid mGrid;//格子布局
    public GameObject mPrefab;//列表项预制体

    public UIPanel[] panels;//界面的panel组件
    public GameObject[] mCloseBtns;//关闭按钮
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        // Panels stack upward from the next unused depth; with nextUnusedDepth 40 and two panels
        // they get 41 and 42.
        int depth = DepthManager.nextUnusedDepth;
        for (int i = 0; i < panels.Length; ++i)
            panels[i].depth = depth + 1 + i;
        //关闭按钮响应事件
        for (int i = 0; i < mCloseBtns.Length; i++)
        {
            UIEventListener.Get(mCloseBtns[i]).onClick = this.ClosePanel;
        }
        Init();
    }


    /// <summary>
    /// 初始化.
    /// </summary>
    private void Init()
    {
        if (UseLua("Init")) return;
        var strengthenDic = DownLoadDataManager.Instance.mSthengthenGuideProDic;
        var strengthenList = new List<SthengthenGuidePro>();
        //将强化指引数据添加到列表
        foreach (var info in strengthenDic)
        {
            strengthenList.Add(info.Value);
        }
        strengthenList.Sort((SthengthenGuidePro o, SthengthenGuidePro oo) =>
        {
            int weightResult = o.tWeight.CompareTo(oo.tWeight) ;
            int funcIsOpenResult =Convert.ToInt32(LobbyManager.Instance.CheckFunOpen(o.tFuntionId, false)).CompareTo(
                                Convert.ToInt32(LobbyManager.Instance.CheckFunOpen(oo.tFuntionId, false)));
            // Negated so the sort is descending: open functions, weighted by 2, come before locked
            // ones, and within each group higher tWeight comes first, when each CompareTo gives
            // -1, 0 or 1.
            return -weightResult - funcIsOpenResult * 2;
        });
        //生成列表（预制体）
        GlobalCommonFunc.InitGridFunc(strengthenList.Count, mGrid, mPrefab);

        var parent = mGrid.transform;

        // Child i of the grid is paired with entry i, so the grid must hold at least as many
        // children as there are entries.
        for (int i = 0; i < strengthenList.Count; i++)
        {
            parent.GetChild(i).GetComponent<StrengthenGuideItem>().Init(strengthenList[i]);
        }
    }

    private void ClosePanel(GameObject sender)
    {
        if (UseLua<GameObject>("ClosePanel", sender)) return;
        PopViewManager.ClosePopPanel(gameObject);
    }
}
