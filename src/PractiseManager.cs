/*
 * Builds the practice type list. Init gathers the distinct tType values of open entries and adds
 * enough item prefabs under the wrap grid to cover the panel width plus two. It then sets the wrap
 * bounds so each recycled PractiseItem is initialized with the type at its real index. The next
 * and previous buttons only move PageNum within zero and the count of mPractiseItem.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

[LuaExport]
public class PractiseManager : HotFixBridge
{
    //副本列表
    public UIWrapContent grid;
    //下一页
    public GameObject nextBtn;
    //上一页
    public GameObject lastBtn;
    public GameObject prefabs;
    public GameObject closeBtn;

    int pagerNum = 0;
    List<CommonPracticePro> mNeedPractise;
    List<PractiseItem> mPractiseItem = new List<PractiseItem>();
    List<int> needList = new List<int>();
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(nextBtn).onClick += ShowPractise;
        UIEventListener.Get(lastBtn).onClick += ShowPractise;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        Init();
    }
    void ClosePop(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    void ShowPractise(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
        if (go == nextBtn)
        {
            PageNum += 1;
        }

        if (go == lastBtn)
        {
            PageNum -= 1;
        }
    }
    int PageNum
    {
        get
        {
            return pagerNum;
        }
        // Values below zero, or at least mPractiseItem.Count, are ignored, so the page stays in
        // range.
        set
        {
            //小于0
            if (value < 0)
            {
                return;
            }
            //大于原有数值
            if (value >= mPractiseItem.Count)
            {
                return;
            }
            pagerNum = value;
        }
    }
    public void Init()
    {
        if (this.UseLua())
        {
            return;
        }
        Dictionary<int, CommonPracticePro> allPro = DownLoadDataManager.Instance.mCommonPracticeProDic;
        foreach (var item in allPro.Values)
        {
            if (item.tIsOpen == 1)
            {
                // Contains keeps one entry per type, in the order types are first met while
                // enumerating the dictionary.
                if (!needList.Contains(item.tType))
                {
                    needList.Add(item.tType);
                }
            }
        }
        UIPanel panel = grid.GetComponentInParent<UIPanel>();
        // Example: a 600-wide panel with itemSize 200 gives 600 / 200 + 2 = 5 slots; with 3 open
        // types only 3 prefabs are added.
        int layoutCount = ((int)panel.width / grid.itemSize) + 2;
        int listCount = (layoutCount > needList.Count) ? needList.Count : layoutCount;
        {
            for (int i = 0; i < listCount; i++)
            {
                NGUITools.AddChild(grid.gameObject, prefabs);
            }  
        }
        OnUpdataItem(needList.Count);
    }
    void OnUpdataItem(int listCount)
    {
        if (this.UseLua(listCount))
        {
            return;
        }
        grid.minIndex = 0;
        // Indexes run from 0 to count minus one, so with no open types maxIndex becomes -1.
        grid.maxIndex = listCount - 1;
        grid.onInitializeItem += OnUpdaTeItemGood;
    }
    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua(go, wrapIndex, realIndex))
        {
            return;
        }
        PractiseItem item = go.GetComponent<PractiseItem>();
        item.Init(needList[Mathf.Abs(realIndex)], this);
    }
}
