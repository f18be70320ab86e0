/*
 * Builds a pooled scrolling list for the history popup. Init sizes a pool of historyIconPro
 * children under floorWrap from the visible panel height, then gives the pool to the wrap content
 * with indexes 0 to historyList.Count - 1. Start wires the close button and runs Init. Init can
 * also be called from outside, so the pool only grows toward its target size.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class GradeRankHistoryMan :HotFixBridge
{
    public GameObject historyIconPro;

    public GameObject closeBtn;

    List<int> historyList = new List<int>();

    public  UIWrapContent floorWrap;

    public List<GameObject> mTowerDataTmp = new List<GameObject>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }

        UIEventListener.Get(closeBtn).onClick = Close;

        Init();

    }

    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        UIPanel mTowerPanel = floorWrap.GetComponentInParent<UIPanel>();

        // This is the number of rows that fit the panel plus two spares; e.g. height 400 and
        // itemSize 100 give 4 + 2 = 6.
        int createCount = Mathf.CeilToInt(mTowerPanel.height * 1f / floorWrap.itemSize) + 2;

        int itemNumber = (createCount > historyList.Count) ? historyList.Count : createCount;

        // The pool target is itemNumber + 10, so a repeated Init finds the pool already full and
        // adds nothing.
        if (mTowerDataTmp.Count <= itemNumber + 10)
        {
            for (int i = mTowerDataTmp.Count; i < itemNumber + 10; i++)
            {
                Debuger.Log(i.ToString());

                GameObject go = NGUITools.AddChild(floorWrap.gameObject, historyIconPro);

                if (!mTowerDataTmp.Contains(go))
                    mTowerDataTmp.Add(go);
            }
        }
        OnUpdataItem();
        floorWrap.WrapReset(false);
    }

    void OnUpdataItem()
    {
        floorWrap.enabled = true;
        floorWrap.minIndex = 0;
        floorWrap.maxIndex = historyList.Count - 1;
        floorWrap.onInitializeItem = OnUpdaTeItemGood;
    }

    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        GradeRankHistoryIcon tInfo = go.GetComponent<GradeRankHistoryIcon>();
        tInfo.Init();
    }


    void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

}
