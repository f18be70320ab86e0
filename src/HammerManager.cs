/*
 * Plays a hammer strike animation a set number of times and then hides itself. Each
 * HammerAnimation pass plays the tween forward, shows the fire and light sprites and counts a
 * strike. It then either finishes or plays the tween back and starts a new pass, which runs the
 * optional callback given to the two-argument Init once after the last strike.
 */
using UnityEngine;
using System;
using System.Collections;

public class HammerManager : MonoBehaviour
{
    public TweenRotation hammer;
    public UISprite fireSpr;
    public UISprite tanWanSpr;
    public UISprite lightSpr;
    public GameObject closeBtn;

    /// <summary>
    /// Number of strikes played so far. Init resets it to 0.
    /// </summary>
    int count = 0;
    Quaternion localRot;

    Action callBack;

    void Start()
    {
        if (closeBtn != null)
        {
            UIEventListener.Get(closeBtn).onClick += ClosePop;
        }
        localRot = transform.localRotation;
    }

    void ClosePop(GameObject go)
    {
        gameObject.SetActive( false );
    }

    public void Init( int times )
    {
        hammer.ResetToBeginning();
        gameObject.SetActive( true );
        // Stopping all coroutines first means a repeated Init restarts the count from zero
        // without running two loops.
        StopAllCoroutines();
        count = 0;
        StartCoroutine( HammerAnimation( times ) );
    }

    public void Init(int times, Action callBack)
    {
        // The callback is stored before the animation starts and cleared after it runs once.
        this.callBack = callBack;
        Init( times );
    }

    IEnumerator HammerAnimation( int times )
    {
        fireSpr.gameObject.SetActive( false );
        lightSpr.gameObject.SetActive( false );
        yield return null;
        hammer.PlayForward();
        yield return new WaitForSeconds( .1f );

        count++;

        fireSpr.gameObject.SetActive( true );
        lightSpr.gameObject.SetActive( true );

        // With times 3, passes 1 and 2 go on to the replay branch below. On pass 3 the code waits
        // 0.4 s, runs the callback and hides the object. When times is zero or less, neither
        // branch matches, so the object stays visible and the callback is not called.
        if( times == count )
        {

            yield return new WaitForSeconds( .4f );
            StopAllCoroutines();
            count = 0;
            if (callBack != null)
                callBack();
            callBack = null;
            gameObject.SetActive( false );
        }

        if( times > count )
        {
            yield return new WaitForSeconds( .1f );
            fireSpr.gameObject.SetActive( false );
            lightSpr.gameObject.SetActive( false );
            hammer.PlayReverse();
            yield return new WaitForSeconds( .1f );
            // Each strike starts a new coroutine instead of looping, and count carries over
            // between passes.
            StopAllCoroutines();
            StartCoroutine( HammerAnimation( times ) );
        }
    }

}
