// Stand-in for NGUI's widgets and panels (UIRect, UIWidget, UISprite, UILabel, UITexture, UIPanel, UIAtlas, UIFont, NGUIText): they keep what is set; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
    public GameObject cachedGameObject { get { return gameObject; } }

    // the nearest rect above this one, on or off
    public UIRect parent
    {
        get
        {
            for (Transform t = transform.parent; t != null; t = t.parent)
            {
                UIRect r = NGUITools.Find<UIRect>(t.gameObject);
                if (r != null) return r;
            }
            return null;
        }
    }

    // anchors are set up in prefabs, which the project does not hold, so no rect here has one to follow
    public bool isAnchored { get { return false; } }
    public void ResetAnchors() { }
    public void ResetAndUpdateAnchors() { }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100, mHeight = 100, mDepth;
    public bool autoResizeBoxCollider;

    public Color color { get { return mColor; } set { mColor = value; } }
    public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
    public Pivot pivot { get { return mPivot; } set { mPivot = value; } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public int width { get { return mWidth; } set { SetDimensions(value, mHeight); } }
    public int height { get { return mHeight; } set { SetDimensions(mWidth, value); } }

    public void SetDimensions(int w, int h)
    {
        mWidth = w;
        mHeight = h;
        if (autoResizeBoxCollider) ResizeCollider();
    }

    public void ResizeCollider() { NGUITools.UpdateWidgetCollider(gameObject); }

    // a pixel-perfect widget sits on whole pixels; the kinds below also take their image's size
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3((float)Math.Round(p.x), (float)Math.Round(p.y), (float)Math.Round(p.z));
    }

    // the corner the pivot stands on, as a fraction of the size: (0, 0) bottom left, (1, 1) top right
    internal static Vector2 PivotOffset(Pivot p)
    {
        int i = (int)p;
        return new Vector2(i % 3 * 0.5f, 1f - i / 3 * 0.5f);
    }

    // the widget's rectangle in its own space: bottom-left corner and size
    internal Rect localRect
    {
        get
        {
            Vector2 po = PivotOffset(mPivot);
            return new Rect(-po.x * mWidth, -po.y * mHeight, mWidth, mHeight);
        }
    }
}

public class UISprite : UIWidget
{
    [SerializeField, HideInInspector] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;
    [SerializeField] float mFillAmount = 1f;

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        UISpriteData sp = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
        if (sp != null) SetDimensions(sp.width, sp.height);
    }


    // the project greys a widget by tinting it black, as TextureToGray does, and white brings it back
    public void ChangeToGray() { color = Color.black; }
    public void ChangeToNormal() { color = Color.white; }
}

public class UITexture : UIWidget
{
    [SerializeField, HideInInspector] Texture mTexture;

    public Texture mainTexture { get { return mTexture; } set { mTexture = value; } }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mTexture != null) SetDimensions(mTexture.width, mTexture.height);
    }
}

public class UIFont : MonoBehaviour { }

public class UISpriteData
{
    public string name;
    public int width, height;
}

public class UIAtlas : MonoBehaviour
{
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

    public List<UISpriteData> spriteList { get { return mSprites; } set { mSprites = value; } }

    public UISpriteData GetSprite(string name)
    {
        return mSprites.Find(s => s.name == name);
    }
}

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    [SerializeField] string mText = "";
    [SerializeField, HideInInspector] UIFont mFont;
    [SerializeField] int mFontSize = 16, mSpacingY;
    [SerializeField] NGUIText.Alignment mAlignment;
    [SerializeField] Overflow mOverflow;

    public string text { get { return mText; } set { mText = value ?? ""; Fit(); } }
    public UIFont bitmapFont { get { return mFont; } set { mFont = value; } }
    public int fontSize { get { return mFontSize; } set { mFontSize = value; Fit(); } }
    public int spacingY { get { return mSpacingY; } set { mSpacingY = value; Fit(); } }
    public NGUIText.Alignment alignment { get { return mAlignment; } set { mAlignment = value; } }
    public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; Fit(); } }

    // a label that resizes to its text: with no font here, a character is fontSize wide (half that
    // below 128) and a line fontSize + spacingY high; ResizeHeight wraps lines at the width
    void Fit()
    {
        if (mOverflow != Overflow.ResizeFreely && mOverflow != Overflow.ResizeHeight) return;
        float widest = 0f;
        int lines = 0;
        foreach (string line in NGUIText.StripSymbols(mText).Split('\n'))
        {
            float w = 0f;
            foreach (char c in line) w += c < 128 ? mFontSize * 0.5f : mFontSize;
            widest = Math.Max(widest, w);
            lines += mOverflow == Overflow.ResizeHeight && mWidth > 0 ? Math.Max(1, Mathf.CeilToInt(w / mWidth)) : 1;
        }
        SetDimensions(mOverflow == Overflow.ResizeFreely ? Mathf.CeilToInt(widest) : mWidth, lines * (mFontSize + mSpacingY));
    }
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right }

    // the text without NGUI's markup: [rrggbb], [rrggbbaa], [-], [b], [i], [u], [s], [c], [sub], [sup], [url=...] and their closing tags
    public static string StripSymbols(string text)
    {
        if (text == null) return null;
        StringBuilder sb = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            int n = SymbolLength(text, i);
            if (n > 0) i += n - 1;
            else sb.Append(text[i]);
        }
        return sb.ToString();
    }

    // the length of the markup tag that starts at i, or 0
    internal static int SymbolLength(string text, int i)
    {
        if (text[i] != '[') return 0;
        int end = text.IndexOf(']', i);
        if (end < 0) return 0;
        string tag = text.Substring(i + 1, end - i - 1).ToLowerInvariant();
        if (tag.StartsWith("/")) tag = tag.Substring(1);
        bool hex = (tag.Length == 6 || tag.Length == 8) && tag.TrimStart("0123456789abcdef".ToCharArray()).Length == 0;
        bool known = tag == "-" || tag == "b" || tag == "i" || tag == "u" || tag == "s" || tag == "c" || tag == "sub" || tag == "sup" || tag == "url" || tag.StartsWith("url=");
        return hex || known ? end - i + 1 : 0;
    }
}

public class UIPanel : UIRect
{
    static readonly List<UIPanel> list = new List<UIPanel>();

    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth;
    [SerializeField] Vector2 mClipOffset;
    public int sortingOrder;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }
    public float width { get { return GetViewSize().x; } }
    public float height { get { return GetViewSize().y; } }

    // one above the deepest panel that is on
    public static int nextUnusedDepth
    {
        get
        {
            int d = int.MinValue;
            foreach (UIPanel p in list) d = Math.Max(d, p.depth);
            return list.Count == 0 ? 0 : d + 1;
        }
    }

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }

    // clip regions come from the missing prefabs, so a panel views the whole screen
    public Vector2 GetViewSize() { return new Vector2(Screen.width, Screen.height); }

    // the corners of the view in world space: bottom left, top left, top right, bottom right
    public Vector3[] worldCorners
    {
        get
        {
            Vector2 s = GetViewSize() * 0.5f;
            float x0 = mClipOffset.x - s.x, x1 = mClipOffset.x + s.x, y0 = mClipOffset.y - s.y, y1 = mClipOffset.y + s.y;
            return new Vector3[] { transform.TransformPoint(new Vector3(x0, y0, 0)), transform.TransformPoint(new Vector3(x0, y1, 0)),
                transform.TransformPoint(new Vector3(x1, y1, 0)), transform.TransformPoint(new Vector3(x1, y0, 0)) };
        }
    }

    // how far content spanning min..max (in the panel's space) must move to sit inside the view
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector2 s = GetViewSize() * 0.5f;
        return new Vector3(Constrain(min.x, max.x, mClipOffset.x - s.x, mClipOffset.x + s.x),
            Constrain(min.y, max.y, mClipOffset.y - s.y, mClipOffset.y + s.y), 0f);
    }

    static float Constrain(float min, float max, float viewMin, float viewMax)
    {
        bool fits = max - min <= viewMax - viewMin;
        if (fits ? min < viewMin : min > viewMin) return viewMin - min;
        if (fits ? max > viewMax : max < viewMax) return viewMax - max;
        return 0f;
    }

    // drawing is not done here, so there is nothing to rebuild
    public void SetDirty() { }
}
