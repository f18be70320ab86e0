// Stand-in for NGUI's NGUITools helpers.
using UnityEngine;

public static class NGUITools
{
    // a copy of the prefab under the parent, at its origin and on its layer
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        Attach(parent, go);
        return go;
    }

    // a new empty object under the parent
    public static GameObject AddChild(GameObject parent, bool undo)
    {
        GameObject go = new GameObject();
        Attach(parent, go);
        return go;
    }

    static void Attach(GameObject parent, GameObject go)
    {
        if (parent == null) return;
        Transform t = go.transform;
        t.SetParent(parent.transform, false);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    // a new widget under the object, drawn above the widgets already there
    static T AddWidget<T>(GameObject go) where T : UIWidget
    {
        int depth = 0;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true))
            depth = System.Math.Max(depth, w.depth + 1);
        T widget = AddChild(go, false).AddComponent<T>();
        widget.name = typeof(T).Name;
        widget.depth = depth;
        return widget;
    }

    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        UISprite sprite = AddWidget<UISprite>(go);
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        return sprite;
    }

    public static T AddMissingComponent<T>(GameObject go) where T : Component
    {
        T c = Find<T>(go);
        return c != null ? c : go.AddComponent<T>();
    }

    // the object's first component of type T, if it has one
    internal static T Find<T>(GameObject go) where T : class
    {
        T[] all = go.GetComponents<T>();
        return all.Length > 0 ? all[0] : null;
    }

    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }
    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }
    public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }

    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform) SetLayer(child.gameObject, layer);
    }

    // the box collider takes the widget's rectangle
    public static void UpdateWidgetCollider(GameObject go)
    {
        UIWidget w = Find<UIWidget>(go);
        BoxCollider box = Find<BoxCollider>(go);
        if (w == null || box == null) return;
        Rect r = w.localRect;
        box.center = new Vector3(r.x + r.width * 0.5f, r.y + r.height * 0.5f, box.center.z);
        box.size = new Vector3(r.width, r.height, box.size.z);
    }
}
