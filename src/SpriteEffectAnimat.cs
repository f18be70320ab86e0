/*
 * Plays an effect frame by frame on a SpriteRenderer. InitSprite stores every frame sorted by
 * name. ResetAnimat keeps only the frames whose name prefix matches the given animation and
 * restarts from frame 0. Update then advances at most one frame per call, once per 1/mFPS seconds,
 * and at the end either wraps or stops, depending on mLoop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>

/// 通过序列帧进行的特效

/// </summary>

public class SpriteEffectAnimat : FightEffectBase
{

    [SerializeField]

    protected SpriteRenderer mSprite;
    
    protected int mFPS = 24;

    protected string mPrefix = string.Empty;

    protected bool mLoop = true;

    protected bool mSnap = true;

    protected float mDelta = 0f;

    protected int mIndex = 0;

    protected bool mActive = false;

    [SerializeField]

    protected List<Sprite> mSpriteList;
    
    protected List<Sprite> mNowSpriteList = new List<Sprite>();

    public void InitSprite(List<Sprite> tSpriteList)
    {
        mSprite = GetComponent<SpriteRenderer>();
        // Playback order is name order, so numbered suffixes need equal width; for example,
        // "atk_2" sorts after "atk_10".
        tSpriteList.Sort((Sprite a, Sprite b) =>
        {
            return a.name.CompareTo(b.name);
        });
        mSpriteList = tSpriteList;
    }

    public void Init()
    {
        if(UseLua("Init")){
            return;
        }
        // Hands the SpriteRenderer to the inherited mRenderer. mSprite comes from InitSprite or
        // from serialization.
        mRenderer = mSprite;
    }

    public void ResetAnimat(string animatName,bool tLoop)
    {
        if(UseLua("ResetAnimat",animatName,tLoop)){
            return;
        }
        mNowSpriteList.Clear();
        foreach (var sprite in mSpriteList)
        {   
            // The match uses the text before the first underscore, so "atk_01" matches "atk", and
            // a name without an underscore matches only if it equals animatName.
            if(sprite.name.Split('_')[0] == animatName)
            {
                mNowSpriteList.Add(sprite);
            }
        }
        mLoop = tLoop;
        ResetToBeginning();
    }
    /// <summary>

    /// 返回有效的帧的数量。不是总帧数

    /// </summary>

    public int frames { get { return mNowSpriteList.Count; } }

    /// <summary>

    /// 动画播放每秒的帧数

    /// </summary>

    public int framesPerSecond { get { return mFPS; } set { mFPS = value; } }

    /// <summary>

    /// 是否循环播放动画

    /// </summary>

    public bool loop { get { return mLoop; } set { mLoop = value; } }

    /// <summary>

    /// 动画当前是否在运行

    /// </summary>

    public bool isPlaying { get { return mActive; } }

    protected virtual void Update()
    {
        // With fewer than two frames, nothing animates; ResetToBeginning has already shown the
        // single frame.
        if (mActive && mNowSpriteList.Count > 1 && Application.isPlaying && mFPS > 0)
        {
            mDelta += Time.deltaTime;

            float rate = 1f / mFPS;

            if (rate < mDelta)
            {
                // Leftover time carries over. At 24 fps the rate is about 0.0417, so a 0.05 s
                // frame leaves about 0.0083 in mDelta.
                mDelta = (rate > 0f) ? mDelta - rate : 0f;

                if (++mIndex >= mNowSpriteList.Count)
                {
                    mIndex = 0;
                    // When the frames run out and mLoop is false, playback stops, and since frame
                    // 0 is not assigned, the last frame stays visible.
                    mActive = mLoop;
                }

                if (mActive)
                {
                    mSprite.sprite = mNowSpriteList[mIndex];
                }
            }
        }
    }

    public void Play()
    {
        mActive = true;
    }

    public void Pause()
    {
        mActive = false;
    }

    /// <summary>

    /// 重置动画

    /// </summary>

    public void ResetToBeginning()
    {
        // Shows frame 0 at once and reactivates playback, but mDelta keeps its value.
        mActive = true;
        mIndex = 0;

        if (mSprite != null && mNowSpriteList.Count > 0)
        {
            mSprite.sprite = mNowSpriteList[mIndex];
        }
    }
}
