/*
 * Animates a pop-up view in and out. Awake locates the popview child and a mask. PlayIn hides the
 * view for two frames under a temporary panel, then slides it down from above or scales it up from
 * zero. PlayOut hides the mask, plays the reverse tween and destroys the whole object when the
 * tween finishes, clearing PopViewManager's cache; it does this at once when there is nothing to
 * animate.
 */
using UnityEngine;
using System.Collections;

public class PopTween : MonoBehaviour
{
    public GameObject pop;
    /// <summary>
    /// Holds the last child whose name contains Mask or equals GrayBg; PlayOut hides it first.
    /// </summary>
    private GameObject mask;


    /// <summary>
    /// Start and end point for UpInOut, 854 units above the parent's origin; Awake makes the mask
    /// at least this tall.
    /// </summary>
    private Vector3 upPos = new Vector3(0, 854, 0);

    void Awake()
    {
        // The search runs only when pop was not set in the Inspector; otherwise mask stays null.
        if (pop == null)
        {
            Transform popTran = transform.FindChild("popview");
            if (popTran != null)
            {
                pop = popTran.gameObject;

                for (int i = 0, end = transform.childCount; i < end; i++)
                {
                    Transform child = transform.GetChild(i);
                    if (child.name.Contains("Mask") || child.name.CompareTo("GrayBg") == 0)
                    {
                        mask = child.gameObject;
                    }
                }

                if (mask != null)
                {
                    UIWidget widget = mask.GetComponent<UIWidget>();
                    if (widget != null)
                    {
                        // Keeps the larger height, so a mask 600 high becomes 854 and one 1000
                        // high stays 1000.
                        widget.height = widget.height > 854 ? widget.height : 854;
                    }
                }
            }
        }
    }

    public void PlayIn(PopViewInOutAnim anim)
    {
        if (pop == null)
        {
            return;
        }

        StartCoroutine(WaitPlayIn(anim));
    }

    IEnumerator WaitPlayIn(PopViewInOutAnim anim)
    {
        switch (anim)
        {
            case PopViewInOutAnim.None:
                {
                }
                break;
            case PopViewInOutAnim.UpInOut:
                {
                    pop.transform.localScale = Vector3.one;
                    pop.transform.localPosition = upPos;

                    // The temporary panel at alpha 0 keeps the view invisible for two frames, then
                    // it is removed and the tween starts.
                    UIPanel popPanel = NGUITools.AddMissingComponent<UIPanel>(pop);

                    popPanel.alpha = 0;
                    
                    yield return null;
                    yield return null;
                    popPanel.alpha = 1;

                    Destroy(popPanel);

                    TweenPosition tp = TweenPosition.Begin(pop, 0.2f, Vector3.zero);
                    tp.animationCurve = PopViewManager.Instance.positionCurve;
                }
                break;
            case PopViewInOutAnim.ZoomInOut:
            default:
                {
                    UIPanel popPanel = NGUITools.AddMissingComponent<UIPanel>(pop);
                    popPanel.alpha = 0;
                    yield return null;
                    yield return null;
                    popPanel.alpha = 1;

                    Destroy(popPanel);

                    // The scale is zeroed only after the panel is gone, and TweenScale then grows
                    // it to one in 0.2 seconds.
                    pop.transform.localScale = Vector3.zero;
                    TweenScale ts = TweenScale.Begin(pop, 0.2f, Vector3.one);
                    ts.updateTable = true;
                    ts.animationCurve = PopViewManager.Instance.scaleCurve;
                    // Repositions the first UITable under pop, then clears onFinished so this
                    // callback runs only once.
                    EventDelegate del = new EventDelegate(
                        () =>
                        {
                            UITable table = pop.GetComponentInChildren<UITable>();
                            if (table != null)
                            {
                                table.repositionNow = true;
                            }

                            ts.onFinished.Clear();
                        }
                    );
                    ts.AddOnFinished(del);
                }
                break;
        }
    }

    public void PlayOut(PopViewInOutAnim outAnim)
    {
        if (mask != null)
        {
            mask.gameObject.SetActive(false);
        }

        // With no pop view there is nothing to animate, so the object is destroyed and the cache
        // cleared at once.
        if (pop == null)
        {
            Destroy(gameObject);
            PopViewManager.ClearCache();
            return;
        }

        UITweener tween = null;
        switch (outAnim)
        {
            case PopViewInOutAnim.None:
                {
                    Destroy(gameObject);
                    PopViewManager.ClearCache();
                }
                return;
            case PopViewInOutAnim.UpInOut:
                {
                    TweenPosition tp = TweenPosition.Begin(pop, 0.2f, upPos);
                    tp.animationCurve = PopViewManager.Instance.positionReverseCurve;
                    tween = tp;
                }
                break;
            case PopViewInOutAnim.ZoomInOut:
            default:
                {
                    TweenScale ts = TweenScale.Begin(pop, 0.2f, Vector3.zero);
                    ts.animationCurve = PopViewManager.Instance.scaleReverseCurve;
                    tween = ts;
                }
                break;
        }
        // Close runs when the 0.2-second tween ends and does the same destroy and cache clear as
        // the immediate paths.
        if (tween != null)
        {
            tween.AddOnFinished(Close);
        }
    }

    void Close()
    {
        Destroy(gameObject);
        PopViewManager.ClearCache();
    }
}
