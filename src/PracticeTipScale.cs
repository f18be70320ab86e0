/*
 * Shows a layer-number tip. Init sets the label and starts StartPlay, which waits 3 seconds, plays
 * each scale tween in turn, then fades and destroys the object.
 */
using UnityEngine;
using System.Collections;

[HotFix]
public class PracticeTipScale : HotFixBridge
{
    public UILabel layerNum;
    public TweenAlpha parentAlpha;
    public TweenAlpha lab;
    public TweenScale[] tipScale = new TweenScale[3];
    public void Init(string layer)
    {
        if (this.UseLua<string>("Init", layer))
        {
            return;
        }
        layerNum.text = layer;
        StartCoroutine("StartPlay");
    }

    IEnumerator StartPlay()
    {
        yield return new WaitForSeconds(3.0f);
        for (int i = 0; i < tipScale.Length; i++)
        {
            tipScale[i].PlayForward();
            // Each step waits for the tween's duration plus 0.1 seconds, so the tweens play one
            // after another.
            yield return new WaitForSeconds(tipScale[i].duration + 0.1f);
        }
        parentAlpha.PlayForward();
        lab.PlayForward();
        yield return new WaitForSeconds(1.5f);
        Destroy(gameObject);
    }
}
