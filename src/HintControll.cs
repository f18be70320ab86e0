/*
 * Shows or hides a hint marker according to HintManager's state for typeEnum, and can also shake
 * an effect object while the hint is on. OnEnable subscribes to onHintChange and refreshes at
 * once, and OnDisable unsubscribes, so the marker follows changes only while it is active. With
 * needSpecial set, OnHintChange restarts the ShakeSprite loop whenever the hint is on and stops it
 * when the hint is off.
 */
using System.Collections;
using UnityEngine;

[LuaExport]
public class HintControll : HotFixBridge
{
    public HintTypeEnum typeEnum;

    public GameObject hintObj;

    public GameObject effectObj;

    public bool needSpecial;

    protected override void Start()
    {
        if (base.UseLua("Start"))
        {
            return;
        }
        this.OnHintChange();
    }

    protected override void OnEnable()
    {
        if (base.UseLua("OnEnable"))
        {
            return;
        }
        // Paired with the unsubscribe in OnDisable, so handlers do not pile up over repeated
        // enable cycles.
        HintManager.Instance.onHintChange += this.OnHintChange;
        this.OnHintChange();
    }

    protected override void OnDisable()
    {
        if (base.UseLua("OnDisable"))
        {
            return;
        }
        HintManager.Instance.onHintChange -= this.OnHintChange;
    }

    private void OnHintChange()
    {
        this.hintObj.SetActive(HintManager.Instance.GetHintType(this.typeEnum));
        if (this.needSpecial && this.effectObj != null)
        {
            // Resets the rotation so the effect starts or rests upright whatever the tween left
            // behind.
            this.effectObj.transform.localRotation = Quaternion.Euler(Vector3.zero);
            this.effectObj.GetComponent<TweenRotation>().enabled = HintManager.Instance.GetHintType(this.typeEnum);
            if (HintManager.Instance.GetHintType(this.typeEnum))
            {
                // Stopping before starting keeps repeated hint-on notifications from running two
                // shake loops at once.
                base.StopCoroutine("ShakeSprite");
                base.StartCoroutine("ShakeSprite");
            }
            else
            {
                base.StopCoroutine("ShakeSprite");
            }
        }
    }

    private IEnumerator ShakeSprite()
    {
        TweenRotation tr = this.effectObj.GetComponent<TweenRotation>();
        if (tr == null)
        {
            base.StopCoroutine("ShakeSprite");
        }
        // Each cycle plays the tween twice for 0.4s, with a 0.6s pause between, then rests 2s: 0.4
        // + 0.6 + 0.4 + 2 = 3.4s per cycle.
        for (;;)
        {
            tr.ResetToBeginning();
            tr.PlayForward();
            yield return new WaitForSeconds(0.4f);
            // After each play, the effect snaps back to zero rotation and the tween is disabled so
            // it holds still during the pause.
            this.effectObj.transform.localRotation = Quaternion.Euler(Vector3.zero);
            tr.enabled = false;
            yield return new WaitForSeconds(0.6f);
            tr.enabled = true;
            tr.ResetToBeginning();
            tr.PlayForward();
            yield return new WaitForSeconds(0.4f);
            this.effectObj.transform.localRotation = Quaternion.Euler(Vector3.zero);
            tr.enabled = false;
            yield return new WaitForSeconds(2f);
        }
    }
}
