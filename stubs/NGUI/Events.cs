// Stand-in for NGUI's events and controls (EventDelegate, UIEventListener, UICamera, UIButton, UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar, UIPopupList, UITextList).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;
    readonly MonoBehaviour mTarget;
    readonly string mMethodName;

    public EventDelegate(Callback call) { mCallback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

    public void Execute()
    {
        if (mCallback != null) mCallback();
        else if (mTarget != null)
        {
            MethodInfo m = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null) m.Invoke(mTarget, null);
        }
    }

    // calls each delegate of the list; a delegate may change the list while it runs
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray())
            if (d != null) d.Execute();
    }

    public static void Add(List<EventDelegate> list, Callback callback)
    {
        if (list != null) list.Add(new EventDelegate(callback));
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    [NonSerialized] public VoidDelegate onClick;
    [NonSerialized] public BoolDelegate onPress;

    // the one listener of the object
    public static UIEventListener Get(GameObject go) { return NGUITools.AddMissingComponent<UIEventListener>(go); }

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
}

public class UICamera : MonoBehaviour
{
    public static UIEventListener.VoidDelegate onClick;

    // a tap on the object, as the camera's touch input delivers it: onClick, then OnClick to each of
    // its scripts; an object that is off or whose collider is off takes no tap
    public static void Click(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return;
        foreach (Collider c in go.GetComponents<Collider>())
            if (!c.enabled) return;
        if (onClick != null) onClick(go);
        go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIButtonColor : MonoBehaviour
{
    public enum State { Normal, Hover, Pressed, Disabled }

    public State state { get; set; }
}

public class UIButton : UIButtonColor
{
    // a button takes taps while it and its collider are on
    public bool isEnabled
    {
        get
        {
            Collider c = NGUITools.Find<Collider>(gameObject);
            return enabled && (c == null || c.enabled);
        }
        set
        {
            Collider c = NGUITools.Find<Collider>(gameObject);
            if (c != null) c.enabled = value;
            enabled = value;
            state = value ? State.Normal : State.Disabled;
        }
    }
}

public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> list = new List<UIToggle>();

    public int group;
    public bool startsActive, optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField, HideInInspector] UIWidget mActiveSprite;
    bool mIsActive, mStarted;

    public UIWidget activeSprite { get { return mActiveSprite; } set { mActiveSprite = value; } }

    // before it starts a toggle only notes its state; once started, the one that is on in a group
    // stays on until another turns on, unless the group may have none on
    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set { if (!mStarted || group == 0 || value || optionCanBeNone) Set(value); }
    }

    public static UIToggle GetActiveToggle(int group)
    {
        return list.Find(t => t.group == group && t.mIsActive);
    }

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }

    void Start()
    {
        mStarted = true;
        if (startsActive) Set(true);
        else if (mActiveSprite != null) mActiveSprite.alpha = 0f;
    }

    void OnClick() { if (enabled) value = !value; }

    public void Set(bool state)
    {
        if (!mStarted)
        {
            startsActive = state;
            return;
        }
        if (mIsActive == state) return;
        if (state && group != 0)
            foreach (UIToggle t in list.ToArray())
                if (t != this && t.group == group) t.Set(false);
        mIsActive = state;
        if (mActiveSprite != null) mActiveSprite.alpha = state ? 1f : 0f;
        EventDelegate.Execute(onChange);
    }
}

public class UIInput : MonoBehaviour
{
    public enum KeyboardType { Default, EmailAddress }
    public enum Validation { None, Username }
    public enum OnReturnKey { Default, Submit, NewLine }

    public KeyboardType keyboardType;
    public Validation validation;
    public OnReturnKey onReturnKey;
    public int characterLimit;
    public string defaultText = "";
    public List<EventDelegate> onChange = new List<EventDelegate>(), onSubmit = new List<EventDelegate>();
    [SerializeField] string mValue = "";

    // selection raises the device keyboard, which is not here
    public bool isSelected { get; set; }

    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? "";
            if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
            if (v == mValue) return;
            mValue = v;
            EventDelegate.Execute(onChange);
        }
    }
}

public class UIProgressBar : MonoBehaviour
{
    [SerializeField] float mValue = 1f;
    public int numberOfSteps;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    // 0..1, on one of numberOfSteps steps when there are more than one
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (numberOfSteps > 1) v = (float)Math.Round(v * (numberOfSteps - 1)) / (numberOfSteps - 1);
            if (v == mValue) return;
            mValue = v;
            EventDelegate.Execute(onChange);
        }
    }

    // redraws the bar, which is not drawn here
    public void ForceUpdate() { }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UIProgressBar
{
    [SerializeField] float mSize = 1f;

    public float barSize { get { return mSize; } set { mSize = Mathf.Clamp01(value); } }
}

public class UIPopupList : MonoBehaviour
{
    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] List<object> mData = new List<object>();
    [SerializeField] string mSelected;

    public string value
    {
        get { return mSelected; }
        set
        {
            if (value == mSelected) return;
            mSelected = value;
            EventDelegate.Execute(onChange);
        }
    }

    // what AddItem gave with the chosen item
    public object data
    {
        get
        {
            int i = items.IndexOf(mSelected);
            return i >= 0 && i < mData.Count ? mData[i] : null;
        }
    }

    public void AddItem(string text, object itemData)
    {
        items.Add(text);
        mData.Add(itemData);
    }

    public void Clear()
    {
        items.Clear();
        mData.Clear();
    }
}

public class UITextList : MonoBehaviour
{
    readonly List<string> mParagraphs = new List<string>();

    // the paragraphs show in the label under the list, one to a line
    public void Add(string text)
    {
        mParagraphs.Add(text);
        Show();
    }

    public void Clear()
    {
        mParagraphs.Clear();
        Show();
    }

    void Show()
    {
        UILabel label = GetComponentInChildren<UILabel>();
        if (label != null) label.text = string.Join("\n", mParagraphs.ToArray());
    }
}
