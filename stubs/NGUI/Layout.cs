// Stand-in for NGUI's layout and scrolling (UIScrollView, UIDragScrollView, SpringPanel, UIGrid, UITable, UIWrapContent, UICenterOnChild, NGUIMath), with this project's own UIWrapContent additions.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class NGUIMath
{
    // the box around the active widgets at and under t, in t's space
    public static Bounds CalculateRelativeWidgetBounds(Transform t)
    {
        bool any = false;
        Vector3 min = Vector3.zero, max = Vector3.zero;
        foreach (UIWidget w in t.GetComponentsInChildren<UIWidget>())
        {
            if (!w.enabled) continue;
            Rect r = w.localRect;
            for (int i = 0; i < 4; i++)
            {
                Vector3 p = t.InverseTransformPoint(w.transform.TransformPoint(new Vector3(i % 2 == 0 ? r.x : r.x + r.width, i < 2 ? r.y : r.y + r.height, 0f)));
                min = any ? new Vector3(Math.Min(min.x, p.x), Math.Min(min.y, p.y), Math.Min(min.z, p.z)) : p;
                max = any ? new Vector3(Math.Max(max.x, p.x), Math.Max(max.y, p.y), Math.Max(max.z, p.z)) : p;
                any = true;
            }
        }
        return new Bounds((min + max) * 0.5f, max - min);
    }
}

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical }
    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    // drags and their momentum come from touch input, which is not here, so nothing raises these
    [NonSerialized] public OnDragNotification onDragFinished, onMomentumMove;

    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    // the content's box in this object's space
    public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform); } }

    // no pointer, no drag or wheel to follow
    public void Drag() { }
    public void Scroll(float delta) { }

    // this stand-in's scroll views have no scroll bars to update
    public void UpdateScrollbars() { }

    // moves the content so that its contentPivot point meets the same point of the view, along the movement's axis
    public void ResetPosition()
    {
        foreach (SpringPanel sp in GetComponents<SpringPanel>()) sp.enabled = false;
        Bounds b = bounds;
        if (b.size == Vector3.zero) return;
        UIPanel p = panel;
        Vector2 view = p.GetViewSize(), po = UIWidget.PivotOffset(contentPivot);
        Vector2 target = p.clipOffset - view * 0.5f + new Vector2(po.x * view.x, po.y * view.y);
        Vector3 rel = new Vector3(target.x - (b.min.x + po.x * b.size.x), target.y - (b.min.y + po.y * b.size.y), 0f);
        if (movement == Movement.Horizontal) rel.y = 0f;
        else rel.x = 0f;
        transform.localPosition += rel;
        p.clipOffset -= (Vector2)rel;
    }
}

public class UIDragScrollView : MonoBehaviour
{
    [SerializeField, HideInInspector] UIScrollView mScroll;

    // the scroll view it was given, else the one above it
    public UIScrollView scrollView
    {
        get
        {
            if (mScroll == null) mScroll = GetComponentInParent<UIScrollView>();
            return mScroll;
        }
        set { mScroll = value; }
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    [NonSerialized] public OnFinished onFinished;
    [SerializeField] Vector3 mTarget;
    [SerializeField] float mStrength;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = NGUITools.AddMissingComponent<SpringPanel>(go);
        sp.mTarget = pos;
        sp.mStrength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }

    // moves the object a share of the way to the target each frame, and its panel's view the other
    // way, so the content moves in the view; on arriving it stops and calls onFinished
    void Update()
    {
        Vector3 before = transform.localPosition;
        Vector3 after = before + (mTarget - before) * (1f - (float)Math.Exp(-mStrength * RealTime.deltaTime));
        bool done = (mTarget - after).magnitude < 0.1f;
        if (done) after = mTarget;
        transform.localPosition = after;
        UIPanel p = NGUITools.Find<UIPanel>(gameObject);
        if (p != null) p.clipOffset -= (Vector2)(after - before);
        if (!done) return;
        enabled = false;
        if (onFinished != null) onFinished();
    }
}

public class UICenterOnChild : MonoBehaviour
{
    // springs the scroll view above so that the target stands at the middle of the view
    public void CenterOn(Transform target)
    {
        UIScrollView sv = GetComponentInParent<UIScrollView>();
        if (sv == null || target == null) return;
        Vector3 offset = sv.transform.InverseTransformPoint(target.position) - (Vector3)sv.panel.clipOffset;
        if (sv.movement == UIScrollView.Movement.Horizontal) offset = new Vector3(offset.x, 0f, 0f);
        else offset = new Vector3(0f, offset.y, 0f);
        SpringPanel.Begin(sv.gameObject, sv.transform.localPosition - offset, 8f);
    }
}

public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement;
    public float cellWidth = 200f, cellHeight = 200f;
    public int maxPerLine;
    public bool repositionNow;

    void Start() { Reposition(); }
    void Update() { if (repositionNow) Reposition(); }

    // the active children, in order
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform)
            if (t.gameObject.activeSelf) list.Add(t);
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index >= 0 && index < list.Count ? list[index] : null;
    }

    // one cell to a child, from the top left: along a line (right, or down when Vertical), a new line
    // after maxPerLine cells (never when 0)
    public void Reposition()
    {
        repositionNow = false;
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; i++)
        {
            int along = maxPerLine > 0 ? i % maxPerLine : i, line = maxPerLine > 0 ? i / maxPerLine : 0;
            int x = arrangement == Arrangement.Horizontal ? along : line, y = arrangement == Arrangement.Horizontal ? line : along;
            list[i].localPosition = new Vector3(x * cellWidth, -y * cellHeight, list[i].localPosition.z);
        }
    }
}

public class UITable : MonoBehaviour
{
    public int columns;
    public bool repositionNow;

    void Start() { Reposition(); }
    void Update() { if (repositionNow) Reposition(); }

    // the active children by the size of their widgets, from the top left: `columns` to a row (all in
    // one row when 0), each column as wide as its widest child and each row as high as its highest
    public void Reposition()
    {
        repositionNow = false;
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform)
            if (t.gameObject.activeSelf) list.Add(t);
        int cols = columns > 0 ? columns : Math.Max(list.Count, 1);
        Bounds[] b = new Bounds[list.Count];
        float[] colWidth = new float[cols], rowHeight = new float[(list.Count + cols - 1) / cols];
        for (int i = 0; i < list.Count; i++)
        {
            b[i] = NGUIMath.CalculateRelativeWidgetBounds(list[i]);
            colWidth[i % cols] = Math.Max(colWidth[i % cols], b[i].size.x);
            rowHeight[i / cols] = Math.Max(rowHeight[i / cols], b[i].size.y);
        }
        float y = 0f;
        for (int r = 0; r < rowHeight.Length; y -= rowHeight[r++])
        {
            float x = 0f;
            for (int c = 0; c < cols && r * cols + c < list.Count; x += colWidth[c++])
            {
                int i = r * cols + c;
                list[i].localPosition = new Vector3(x - b[i].min.x, y - b[i].max.y, list[i].localPosition.z);
            }
        }
    }
}

// this project's UIWrapContent: a few items stand in for a long list and move to the other end as the
// view passes them; minIndex..maxIndex bound the list (no bound when equal) and onInitializeItem fills
// an item for its place, realIndex = its position / itemSize (negative downwards)
public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public int minIndex, maxIndex;
    [NonSerialized] public OnInitializeItem onInitializeItem;
    // where the scroll view stood when the wrap found it
    public Vector3 mScrollPosition;
    UIScrollView mScroll;
    Vector2 mStartClip;

    bool horizontal { get { return mScroll != null && mScroll.movement == UIScrollView.Movement.Horizontal; } }

    bool FindScrollView()
    {
        if (mScroll == null && (mScroll = GetComponentInParent<UIScrollView>()) != null)
        {
            mScrollPosition = mScroll.transform.localPosition;
            mStartClip = mScroll.panel.clipOffset;
        }
        return mScroll != null;
    }

    void Start() { SortBasedOnScrollMovement(); }
    void Update() { WrapContent(); }

    List<Transform> Items()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform)
            if (t.gameObject.activeSelf) list.Add(t);
        return list;
    }

    // the items one itemSize apart from this object's origin, down (or right when the view moves sideways), each filled
    void Place(List<Transform> items)
    {
        for (int i = 0; i < items.Count; i++)
        {
            float z = items[i].localPosition.z;
            items[i].localPosition = horizontal ? new Vector3(i * itemSize, 0f, z) : new Vector3(0f, -i * itemSize, z);
            UpdateItem(items[i], i);
        }
    }

    // lays the items out again in the order they stand along the view
    public void SortBasedOnScrollMovement()
    {
        FindScrollView();
        bool h = horizontal;
        Place(Items().OrderBy(t => h ? t.localPosition.x : -t.localPosition.y).ToList());
    }

    // fills the items again: laid out from the first place, or where they stand when isSelfReSet
    public void WrapReset(bool isSelfReSet = false)
    {
        FindScrollView();
        List<Transform> items = Items();
        if (!isSelfReSet) Place(items);
        else for (int i = 0; i < items.Count; i++) UpdateItem(items[i], i);
        WrapContent();
    }

    // puts the scroll view back where it stood when the wrap found it, at once or by a spring
    public void ReSetScroll(bool spring = false)
    {
        if (!FindScrollView()) return;
        if (spring)
        {
            SpringPanel.Begin(mScroll.gameObject, mScrollPosition, 8f);
            return;
        }
        foreach (SpringPanel sp in mScroll.GetComponents<SpringPanel>()) sp.enabled = false;
        mScroll.transform.localPosition = mScrollPosition;
        mScroll.panel.clipOffset = mStartClip;
    }

    // an item that the view has left more than half the items' span behind goes to the other end, while
    // that place is within the bounds, and is filled for it
    public void WrapContent()
    {
        List<Transform> items = Items();
        if (!FindScrollView() || items.Count == 0 || itemSize <= 0) return;
        float span = itemSize * items.Count, half = span * 0.5f;
        Vector2 moved = mScroll.panel.clipOffset - mStartClip;
        // the middle of the view: the middle of the items as first laid out, moved as the view moved
        float centre = horizontal ? (span - itemSize) * 0.5f + moved.x : -(span - itemSize) * 0.5f + moved.y;
        for (int i = 0; i < items.Count; i++)
        {
            Vector3 p = items[i].localPosition;
            float start = horizontal ? p.x : p.y, pos = start;
            while (pos - centre > half && InRange(pos - span)) pos -= span;
            while (centre - pos > half && InRange(pos + span)) pos += span;
            if (pos == start) continue;
            items[i].localPosition = horizontal ? new Vector3(pos, p.y, p.z) : new Vector3(p.x, pos, p.z);
            UpdateItem(items[i], i);
        }
    }

    bool InRange(float pos)
    {
        int real = Mathf.RoundToInt(pos / itemSize);
        return minIndex == maxIndex || (minIndex <= real && real <= maxIndex);
    }

    void UpdateItem(Transform item, int wrapIndex)
    {
        float pos = horizontal ? item.localPosition.x : item.localPosition.y;
        if (onInitializeItem != null && InRange(pos)) onInitializeItem(item.gameObject, wrapIndex, Mathf.RoundToInt(pos / itemSize));
    }
}
