/*
 * Fills a scroll view with one item per entry of a data list. It works either through a grid that
 * gets an item for each entry, or through a wrap container that reuses a few items as the view
 * scrolls, and it can spring the panel to its start or end. Awake records the start position, view
 * size and scroll view that the scrolling methods later read. SetDataSource must run before
 * Length, AutoScroll or the scroll-to-end coroutine, since they all read the stored list. When the
 * Lua side handles a call, the C# path is skipped and these fields are left as they were.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class CommonScrollList : HotFixBridge
{
    public GameObject listItemPrefab;                       // item的prefab
    public UIGrid gridContainer;                            // Grid组件
    public UIWrapContent wrapContainer;                     // Wrap组件
    public string listTag;                                  // 事件监听tag
    
    private IList mDataList;                                // 数据列表
    private List<GameObject> wrapItemList = new List<GameObject>();  // Wrap组件的item
    private UIScrollView uiScrollView;
    private Vector3 startPos;
    private Vector2 scrollSize;
    private ListItemBase.ItemEventHandler itemHandler;      // 列表项的事件
    /// <summary>
    /// DOWN maps entries to wrap indices 0 down to -(Count-1); TOP maps them to 0 up to Count-1.
    /// </summary>
    private DirectionType mCurDirection = DirectionType.DOWN; // Wrap列表的填充方向


    public enum DirectionType
    {
        DOWN,      // 向下
        TOP        // 向上
    };

    public int Length
    {
        get
        {
            return mDataList.Count;
        }
    }

    // 初始化
    protected override void Awake ()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;
        // The local position at Awake is the scroll origin: ScrollToOrigin springs back to it and
        // DoScrollEnd offsets from it.
        startPos = transform.localPosition;
        scrollSize = GetComponent<UIPanel>().GetViewSize();
        uiScrollView = GetComponent<UIScrollView>();
    }

    //添加列表项的事件
    public void AddEventListener(ListItemBase.ItemEventHandler itemHandler)
    {
        if(isUseLua)
        {
            CallMethod<ListItemBase.ItemEventHandler>("AddEventListener", itemHandler);
        }
        else
            this.itemHandler = itemHandler;
    }

    public void SetDirection(DirectionType type)
    {
        mCurDirection = type;
    }

    // 刷新数据列表，但不改变数据
    public void RefreshData()
    {
        if (wrapContainer != null)
        {
            for (int i = 0; i < wrapContainer.transform.childCount; ++i)
            {
                IListItem curItem = wrapContainer.transform.GetChild(i).GetComponent<IListItem>();

                // Feeding each item its own data back redraws it without touching the list; grid
                // lists are not covered by this method.
                curItem.SetData(curItem.GetData());
            }
        } 
    }

    // 设置数据列表,每改变数据后使用
    public void SetDataSource(IList dataList)
    {
        if(isUseLua)
        {
            CallMethod<IList>("SetDataSource", dataList);
        }
        else
        {
            mDataList = dataList;
            // A grid wins when both containers are assigned.
            if (gridContainer != null)
            {
                RefreshGridList();

            }
            else if (wrapContainer != null)
            {
                RefreshWrapList();
            }
        }
    }

    // 刷新Grid组件列表
    private void RefreshGridList()
    {
        GlobalCommonFunc.InitGridFunc(mDataList.Count, gridContainer, listItemPrefab);

        // 刷新显示数据
        for (int i = 0; i < mDataList.Count; ++i)
        {
            // Children are read by index 0 to Count-1, so the grid must hold at least Count
            // children after InitGridFunc.
            GameObject item = gridContainer.transform.GetChild(i).gameObject;
            IListItem curTableItem = item.GetComponent<IListItem>();
            // Removing the handler before adding it keeps one subscription per item, however often
            // the list is refreshed.
            curTableItem.itemEventHandler -= itemHandler;
            curTableItem.itemEventHandler += itemHandler;
            curTableItem.SetIndex(i);
            curTableItem.SetData(mDataList[i]);
        }

    }

    // 刷新Wrap组件列表
    private void RefreshWrapList()
    {
        for (int i = 0; i < wrapItemList.Count; i++)
        {
            GameObject.DestroyImmediate(wrapItemList[i]);
        }
        // 计算item数量
        UIPanel panel = gameObject.GetComponent<UIPanel>();
        // Creates enough items to cover the panel height plus two spare for wrapping. For example,
        // height 500 and itemSize 120 give ceil(4.17)+2 = 7, and the next line cuts this to the
        // entry count when the list is shorter.
        int count = Mathf.CeilToInt(panel.height / wrapContainer.itemSize) + 2;
        int iNum = (count > mDataList.Count) ? mDataList.Count : count;

        // 初始化item
        for (int i = 0; i < iNum; ++i)
        {
            GameObject go = NGUITools.AddChild(wrapContainer.gameObject, listItemPrefab);
            if (!wrapItemList.Contains(go))
            {
                wrapItemList.Add(go);
            }
        }

        // 设置填充方向
        if (mCurDirection == DirectionType.DOWN)
        {
            // With 10 entries the range is -9 to 0, so realIndex arrives negative; AllWrapRefrsh
            // takes its absolute value.
            wrapContainer.minIndex = -(mDataList.Count - 1);
            wrapContainer.maxIndex = 0;
        }
        else
        {
            wrapContainer.minIndex = 0;
            wrapContainer.maxIndex = (mDataList.Count - 1);
        }

        // 刷新
        wrapContainer.onInitializeItem = AllWrapRefrsh;
        wrapContainer.WrapReset(false);
    }

    // 某个wrap item刷新后要显示的数据
    private void AllWrapRefrsh(GameObject go, int wrapIndex, int realIndex)
    {
        // Folds both direction ranges onto list positions: realIndex -3 in DOWN mode and 3 in TOP
        // mode both read entry 3.
        int index = Mathf.Abs(realIndex);
        IListItem item = go.GetComponent<IListItem>();
        item.itemEventHandler -= itemHandler;
        item.itemEventHandler += itemHandler;
        item.SetIndex(index);
        item.SetData(mDataList[index]);
    }

    // 滚动列表到初始位置
    public void ScrollToOrigin()
    {
        if(isUseLua)
        {
            CallMethod("ScrollToOrigin");
        }
        else
        {
            // Spring strength 20 moves the panel back to the position recorded in Awake.
            SpringPanel.Begin(gameObject, startPos, 20f);
        }
    }

    // 滚动列表到结尾
    public void ScrollToEnd()
    {
        if(isUseLua)
        {
            CallMethod("ScrollToEnd");
        }
        else
        {
            // The coroutine is started by name, so this string has to match the coroutine's method
            // name.
            StartCoroutine("DoScrollEnd");
        }
    }

    // 如果列表超过了显示长度，则滚动列表到末尾，否则滚动到开始位置
    public void AutoScroll()
    {
        if (isUseLua)
        {
            CallMethod("AutoScroll");
        }
        else
        {
            // Uses the grid cell height when a grid exists, otherwise the wrap item size.
            float cellHeight = (gridContainer != null) ? gridContainer.cellHeight : wrapContainer.itemSize;
            // Compares content height with view height. For example, 10 entries of 100 against a
            // 600 view overflow by 400, so the list scrolls to the end.
            if (mDataList.Count * cellHeight - scrollSize.y > 0)
            {
                ScrollToEnd();
            }
            else
            {
                ScrollToOrigin();
            }
        }

    }

    IEnumerator DoScrollEnd()
    {
        // Waits one frame before computing the target.
        yield return null;
        Vector3 vec = startPos;
        UIScrollView.Movement move = uiScrollView.movement;

        // 由于目前只需要垂直滚动列表，因此暂时不考虑其他情况
        if (move == UIScrollView.Movement.Vertical)
        {
            float cellHeight = (gridContainer != null) ? gridContainer.cellHeight : wrapContainer.itemSize;
            // Moves the target by the overflow: startPos.y 0, 10 entries of 100 and a 600 view
            // give y = 400. Non-vertical views keep startPos and spring back to the origin.
            vec.y += mDataList.Count * cellHeight - scrollSize.y;
        }
        SpringPanel.Begin(gameObject, vec, 20f);

    }
}
