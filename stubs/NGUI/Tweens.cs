// Stand-in for NGUI's tweens and timed effects (UITweener, TweenPosition/Scale/Alpha/Rotation/Color/Height, UIPlayTween, TypewriterEffect, UISpriteAnimation, RealTime), run by the player loop.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class RealTime
{
    // NGUI's animations run on real time, whatever Time.timeScale is
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style;
    public AnimationCurve animationCurve;
    public float delay, duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    [SerializeField] float mFactor;
    [SerializeField] bool mReverse;
    float mWait;

    public AnimationOrTween.Direction direction { get { return mReverse ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; } }

    public void PlayForward() { Play(false); }
    public void PlayReverse() { Play(true); }
    public void Toggle() { Play(!mReverse); }

    // plays on from where it stands, after the delay
    void Play(bool reverse)
    {
        mReverse = reverse;
        mWait = delay;
        enabled = true;
    }

    // back to the start of the way it plays
    public void ResetToBeginning()
    {
        mFactor = mReverse ? 1f : 0f;
        Sample(mFactor);
    }

    public void AddOnFinished(EventDelegate del)
    {
        if (onFinished == null) onFinished = new List<EventDelegate>();
        onFinished.Add(del);
    }

    public void AddOnFinished(EventDelegate.Callback callback) { AddOnFinished(new EventDelegate(callback)); }

    // one step of duration-long play; a Once tween stops at its end and calls onFinished
    void Update()
    {
        float dt = RealTime.deltaTime;
        if (mWait > 0f)
        {
            mWait -= dt;
            if (mWait > 0f) return;
            dt = -mWait;
        }
        mFactor += (duration > 0f ? dt / duration : 1f) * (mReverse ? -1f : 1f);
        bool finished = false;
        if (style == Style.Loop) mFactor -= (float)Math.Floor(mFactor);
        else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
            mReverse = !mReverse;
        }
        else if (mReverse ? mFactor <= 0f : mFactor >= 1f)
        {
            mFactor = Mathf.Clamp01(mFactor);
            finished = true;
        }
        Sample(mFactor);
        if (!finished) return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    void Sample(float factor) { OnUpdate(animationCurve != null ? animationCurve.Evaluate(factor) : factor); }

    // sets the tweened value for a factor from 0 (from) to 1 (to)
    protected abstract void OnUpdate(float factor);

    // the object's tween of kind T, set to play once from its start over duration
    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T tw = NGUITools.AddMissingComponent<T>(go);
        tw.style = Style.Once;
        tw.animationCurve = null;
        tw.duration = duration;
        tw.mFactor = 0f;
        tw.mReverse = false;
        tw.mWait = tw.delay;
        tw.enabled = true;
        return tw;
    }

    // a tween of no duration jumps to its end
    protected static T Started<T>(T tw) where T : UITweener
    {
        if (tw.duration <= 0f)
        {
            tw.Sample(1f);
            tw.enabled = false;
        }
        return tw;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }

    protected override void OnUpdate(float f) { value = from + (to - from) * f; }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tw = Begin<TweenPosition>(go, duration);
        tw.from = tw.value;
        tw.to = pos;
        return Started(tw);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    // lays out the table above again as the scale changes
    public bool updateTable;

    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }

    protected override void OnUpdate(float f)
    {
        value = from + (to - from) * f;
        UITable table = updateTable ? GetComponentInParent<UITable>() : null;
        if (table != null) table.repositionNow = true;
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale tw = Begin<TweenScale>(go, duration);
        tw.from = tw.value;
        tw.to = scale;
        return Started(tw);
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;

    // the alpha of the widget or panel on the object
    public float value
    {
        get { UIRect r = NGUITools.Find<UIRect>(gameObject); return r != null ? r.alpha : 1f; }
        set { UIRect r = NGUITools.Find<UIRect>(gameObject); if (r != null) r.alpha = value; }
    }

    protected override void OnUpdate(float f) { value = from + (to - from) * f; }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha tw = Begin<TweenAlpha>(go, duration);
        tw.from = tw.value;
        tw.to = alpha;
        return Started(tw);
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;

    protected override void OnUpdate(float f) { transform.localRotation = Quaternion.Euler(from + (to - from) * f); }
}

public class TweenColor : UITweener
{
    public Color from = Color.white, to = Color.white;

    protected override void OnUpdate(float f)
    {
        UIWidget w = NGUITools.Find<UIWidget>(gameObject);
        if (w != null) w.color = new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
    }
}

public class TweenHeight : UITweener
{
    public int from = 100, to = 100;

    protected override void OnUpdate(float f)
    {
        UIWidget w = NGUITools.Find<UIWidget>(gameObject);
        if (w != null) w.height = Mathf.RoundToInt(from + (to - from) * f);
    }
}

public class UIPlayTween : MonoBehaviour
{
    public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;
    public bool resetOnPlay;

    // plays the object's tweens in playDirection (the other way when not forward); Toggle turns each round
    public void Play(bool forward)
    {
        int dir = (int)playDirection * (forward ? 1 : -1);
        foreach (UITweener tw in GetComponents<UITweener>())
        {
            if (dir == 0) tw.Toggle();
            else if (dir > 0) tw.PlayForward();
            else tw.PlayReverse();
            if (resetOnPlay) tw.ResetToBeginning();
        }
    }
}

public class TypewriterEffect : MonoBehaviour
{
    public int charsPerSecond = 20;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    UILabel mLabel;
    string mFullText = "";
    float mShown;
    bool mReset, mActive;

    void OnEnable() { mReset = true; }

    // types the label's text again from its first character
    public void ResetToBeginning() { mReset = true; }

    // the label's whole text at once
    public void Finish()
    {
        if (!mActive) return;
        mActive = false;
        if (mLabel != null) mLabel.text = mFullText;
        EventDelegate.Execute(onFinished);
    }

    // shows charsPerSecond more characters each second (a markup tag at once); then calls onFinished
    void Update()
    {
        if (mReset)
        {
            mReset = false;
            mLabel = GetComponent<UILabel>();
            mFullText = mLabel != null ? mLabel.text : "";
            mShown = 0f;
            mActive = true;
        }
        if (!mActive) return;
        mShown += charsPerSecond * RealTime.deltaTime;
        int n = 0;
        for (int seen = 0; n < mFullText.Length && seen < (int)mShown;)
        {
            int tag = NGUIText.SymbolLength(mFullText, n);
            n += tag > 0 ? tag : 1;
            if (tag == 0) seen++;
        }
        if (n >= mFullText.Length) Finish();
        else if (mLabel != null) mLabel.text = mFullText.Substring(0, n);
    }
}

public class UISpriteAnimation : MonoBehaviour
{
    [SerializeField] int mFPS = 30;
    [SerializeField] string mPrefix = "";
    [SerializeField] bool mLoop = true;
    readonly List<string> mSpriteNames = new List<string>();
    UISprite mSprite;
    int mIndex;
    float mDelta;
    bool mActive = true;

    public int frames { get { return mSpriteNames.Count; } }
    public int framesPerSecond { get { return mFPS; } set { mFPS = value; } }
    public bool loop { get { return mLoop; } set { mLoop = value; } }
    public bool isPlaying { get { return mActive; } }

    void Start() { RebuildSpriteList(); }

    // the frames: the sprites of the atlas whose names start with the prefix, in name order
    public void RebuildSpriteList()
    {
        mSprite = GetComponent<UISprite>();
        mSpriteNames.Clear();
        if (mSprite != null && mSprite.atlas != null)
            foreach (UISpriteData sd in mSprite.atlas.spriteList)
                if (sd.name.StartsWith(mPrefix, StringComparison.Ordinal)) mSpriteNames.Add(sd.name);
        mSpriteNames.Sort(StringComparer.Ordinal);
    }

    public void Play() { mActive = true; }

    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        mDelta = 0f;
        if (mSprite != null && mSpriteNames.Count > 0) mSprite.spriteName = mSpriteNames[0];
    }

    // the next frame every 1/framesPerSecond seconds; stops after the last unless it loops
    void Update()
    {
        if (!mActive || mSprite == null || mSpriteNames.Count < 2 || mFPS <= 0) return;
        for (mDelta += RealTime.deltaTime; mDelta >= 1f / mFPS && mActive; mDelta -= 1f / mFPS)
        {
            if (++mIndex >= mSpriteNames.Count)
            {
                mIndex = mLoop ? 0 : mSpriteNames.Count - 1;
                mActive = mLoop;
            }
            mSprite.spriteName = mSpriteNames[mIndex];
        }
    }
}
