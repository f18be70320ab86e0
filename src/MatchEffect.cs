/*
 * CloseCloud plays the matchmaking cloud and the two search fades forward, and OpenCloud plays all
 * three in reverse.
 */
using UnityEngine;

public class MatchEffect : HotFixBridge
{  
	public UIPlayTween cloud;
	public TweenAlpha searchSpr;
	public TweenAlpha searchLab;

	public GameObject open;


    protected override void Start()
    {
        if (UseLua())
        {
            base.Start(); return;
        }
        
    }

	public void CloseCloud()
	{
        if (UseLua())
        {
            return;
        }
        // playDirection is set before Play so that the cloud runs the same way as the two alpha
        // tweens beside it.
        cloud.playDirection = AnimationOrTween.Direction.Forward;
        searchSpr.PlayForward ();
        searchLab.PlayForward ();
		cloud.Play (true);
	}

	public void OpenCloud(GameObject obj = null)
	{
        if (this.UseLua(obj))
        {
            return;
        }
        cloud.playDirection = AnimationOrTween.Direction.Reverse;
        searchSpr.PlayReverse ();
        searchLab.PlayReverse ();
		cloud.Play (true);
	}
}
