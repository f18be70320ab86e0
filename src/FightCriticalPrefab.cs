/*
 * Shows a floating combat popup (critical, immune, miss, counter or blocked) above a fighter,
 * animates it, fades it out and then returns it to a pool. InitCritical sets the sprite and a
 * randomised position, then starts one of two animation coroutines by name. Both coroutines end by
 * starting PlayTweenAlpha, which fades the popup and calls DestroyObj. DestroyObj only deactivates
 * the object and adds it to FightController.Instance.fightCriticalNumList for reuse. Because the
 * coroutines are started by string name, renaming one of those methods breaks the chain at runtime
 * rather than at compile time.
 */
using System.Collections;
using UnityEngine;

public class FightCriticalPrefab : HotFixBridge
{
    public UISprite sprite;

    public UILabel myLabel;

    public UIFont blackFont;

    public UIFont redFont;

    public UIFont greenFont;

    public UIFont yellowFont;

    public TweenAlpha alpha;

    /// <summary>
    /// Only the five listed types change the sprite; any other enum value keeps whatever sprite the
    /// pooled object had from its last use.
    /// </summary>
    public void InitCritical(FightPersonController person, long num, CriticalTypeEnum type)
    {
        switch (type)
        {
            case CriticalTypeEnum.CRITICAL:
                sprite.spriteName = "critical";
                break;
            case CriticalTypeEnum.IMMUNE:
                sprite.spriteName = "immune";
                break;
            case CriticalTypeEnum.MISS:
                sprite.spriteName = "miss";
                break;
            case CriticalTypeEnum.COUNTER:
                sprite.spriteName = "counter";
                break;
            case CriticalTypeEnum.BLOCKED:
                sprite.spriteName = "blocked";
                break;
        }

        // Every popup starts at half scale; ItweenCritical scales up from this value and
        // ItweenOther shrinks to 0.7 from it.
        base.transform.localScale = new Vector2(0.5f, 0.5f);

        var pos = person.transform.localPosition;

        //Random position
        var posRamdon = UnityEngine.Random.Range(-50, 50);

        var posHeight = UnityEngine.Random.Range(0, 30);

        // The popup rises above the fighter by 1.6 × tScale plus a random 0–29. It is shifted
        // sideways by a random −50 to 49, since the int Range excludes its upper bound. For
        // example, tScale 100 and a roll of 10 give +170 on y.
        pos.y = pos.y + 1.6f * person.heroBasePro.tScale + posHeight;

        pos.x = pos.x + posRamdon;

        base.transform.localPosition = pos;

        // Rewinds the fade left over from a previous use, so a pooled popup does not start already
        // transparent.
        alpha.ResetToBeginning();

        if (type == CriticalTypeEnum.CRITICAL)
        {
            // A critical with value 0 is never shown and goes straight back to the pool.
            if (num == 0)
            {
                DestroyObj();
                return;
            }

            if (!myLabel.gameObject.activeSelf)
            {
                myLabel.gameObject.SetActive(true);
            }

            StartCoroutine("ItweenCritical");
        }
        else
        {
            if (myLabel.gameObject.activeSelf)
            {
                myLabel.gameObject.SetActive(false);
            }

            StartCoroutine("ItweenOther");
        }

        // The number is written even when the label is hidden, so a non-critical popup still
        // carries the value but does not display it.
        myLabel.text = num.ToString();
    }

    /// <summary>
    /// Queues seven 0.1 s scale tweens at 0.1 s steps, which bounce the scale 0.2 → 2 → 0.5 → 1.2 →
    /// 0.95 → 1.05 → 1 over about 0.7 s. It then waits 0.85 s in total before the fade starts.
    /// </summary>
    private IEnumerator ItweenCritical()
    {

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            0.2f,
            "y",
            0.2f,
            "time",
            0.1f,
            "delay",
            0
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            2f,
            "y",
            2f,
            "time",
            0.1f,
            "delay",
            0.1f
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            0.5f,
            "y",
            0.5f,
            "time",
            0.1f,
            "delay",
            0.2f
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            1.2f,
            "y",
            1.2f,
            "time",
            0.1f,
            "delay",
            0.3f
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            0.95f,
            "y",
            0.95f,
            "time",
            0.1f,
            "delay",
            0.4f
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            1.05f,
            "y",
            1.05f,
            "time",
            0.1f,
            "delay",
            0.5f
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            1,
            "y",
            1,
            "time",
            0.1f,
            "delay",
            0.6f
        }));

        yield return new WaitForSeconds(0.85f);

        // The 0.2 s wait matches the fade duration that PlayTweenAlpha sets, so the object is
        // deactivated as the fade ends.
        StartCoroutine("PlayTweenAlpha", 0.2f);
    }

    private IEnumerator ItweenOther()
    {
        // Both MoveTo targets are computed in the same frame from the starting y. The popup
        // therefore drops 0.06 world units in 0.1 s and then moves back up to 0.03 below its start
        // over the next 0.2 s.
        iTween.MoveTo(base.gameObject, iTween.Hash(new object[]{
            "y",
            base.transform.position.y - 0.06f,
            "time",
            0.1f,
            "delay",
            0
        }));

        iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]{
            "x",
            0.7f,
            "y",
            0.7f,
            "time",
            0.1f,
            "delay",
            0
        }));

        iTween.MoveTo(base.gameObject, iTween.Hash(new object[]{
            "y",
            base.transform.position.y - 0.03,
            "time",
            0.2f,
            "delay",
            0.1f
        }));

        // The 0.45 s wait covers the 0.3 s of movement plus a short hold before fading.
        yield return new WaitForSeconds(0.45f);
        StartCoroutine("PlayTweenAlpha", 0.2f);
    }

    /// <summary>
    /// The fade length is always 0.2 s; the time argument only sets how long to wait before the
    /// popup is deactivated.
    /// </summary>
    private IEnumerator PlayTweenAlpha(float time)
    {

        alpha.from = 1;
        alpha.to = 0;
        alpha.duration = 0.2f;
        alpha.enabled = true;
        alpha.PlayForward();
        yield return new WaitForSeconds(time);

        DestroyObj();

    }


    /// <summary>
    /// Pools the popup instead of destroying it, so the same instance can be passed to InitCritical
    /// again later.
    /// </summary>
    private void DestroyObj()
    {
        base.gameObject.SetActive(false);

        FightController.Instance.fightCriticalNumList.Add(this);

    }
}
