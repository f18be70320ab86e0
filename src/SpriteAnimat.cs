using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Frame animation of an NGUI sprite. The frames are the atlas sprites named like the one set by
/// SetSprite with another frame number: "jinbi_0001_2" plays jinbi_0001_2, jinbi_0002_2, ... in
/// name order, looping, until Pause.
/// </summary>
public class SpriteAnimat : MonoBehaviour
{
    public UISprite sprite;
    public int framesPerSecond = 24;

    private List<string> mSpriteNames = new List<string>();
    private bool mActive = true;
    private float mDelta;
    private int mIndex;

    void Awake()
    {
        if (sprite == null)
        {
            sprite = GetComponent<UISprite>();
        }
    }

    /// <summary>
    /// Shows the named frame and makes its sequence the one that plays.
    /// </summary>
    public void SetSprite(string spriteName)
    {
        if (sprite == null)
        {
            sprite = GetComponent<UISprite>();
        }
        sprite.spriteName = spriteName;
        RebuildSpriteList();
    }

    /// <summary>
    /// Collects the frames of the current sprite's sequence from its atlas.
    /// </summary>
    public void RebuildSpriteList()
    {
        mSpriteNames.Clear();
        mIndex = 0;
        string current = sprite.spriteName;
        if (string.IsNullOrEmpty(current) || sprite.atlas == null)
        {
            return;
        }
        // The frame number is the first part after the name: "name_0001_2" -> "name_" ... "_2".
        string[] parts = current.Split('_');
        string prefix = parts[0] + "_";
        string suffix = parts.Length > 2 ? current.Substring(prefix.Length + parts[1].Length) : string.Empty;
        foreach (UISpriteData data in sprite.atlas.spriteList)
        {
            if (data.name.StartsWith(prefix) && data.name.EndsWith(suffix) && data.name.Split('_').Length == parts.Length)
            {
                mSpriteNames.Add(data.name);
            }
        }
        mSpriteNames.Sort(string.CompareOrdinal);
        mIndex = Mathf.Max(0, mSpriteNames.IndexOf(current));
    }

    public void Play()
    {
        mActive = true;
    }

    public void Pause()
    {
        mActive = false;
    }

    void Update()
    {
        if (!mActive || mSpriteNames.Count < 2 || framesPerSecond <= 0)
        {
            return;
        }
        mDelta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        if (mDelta >= rate)
        {
            mDelta -= rate;
            mIndex = (mIndex + 1) % mSpriteNames.Count;
            sprite.spriteName = mSpriteNames[mIndex];
        }
    }
}
