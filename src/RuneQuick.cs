/*
 * Animates one rune icon in a quick draw. InitRunes sets its sprite, plays a sound, places it at
 * one of three start points, and fades and grows it in. Moving then shrinks it and flies it either
 * to a fixed point above (stopPos 1, which also adds 10 to RuneGame.RunesExp) or to the bag button
 * (stopPos 2). HideRunes hides it and, unless it went to the fixed point, pulses the bag button's
 * scale tween. The tweens are reused, so each phase sets from, to and duration again and replays
 * from the start.
 */
using UnityEngine;
public class RuneQuick : MonoBehaviour {

    private GameObject resolve;
    private GameObject bag;
    // 1 resolve   2 bag
    private int stopPos;
    
    //1左边开始 2 中间开始 3 右边开始
    private Vector3 pos1 = new Vector3(-260, -15, 0);
    private Vector3 pos2 = new Vector3(0, -15, 0);
    private Vector3 pos3 = new Vector3(260, -15, 0);
    private Vector3 resolvePos;
    private Vector3 smallScale = new Vector3(0.3f, 0.3f, 1);
    public TweenAlpha tweenAlpha;
    public TweenPosition tweenPos;
    public TweenScale tweenScale;

    private float timeInit = 0.3f;
    private float timeMove = 0.3f;
    private RunesPro runesPro;

	// Use this for initialization
	void Start () {
        bag = RuneGame.Instance.runeBagBtn;
        // HideRunes compares tween targets against this point to tell which destination Moving
        // chose.
        resolvePos = new Vector3(0, 190f);
	}

    public void InitRunes(int startPos, int stopPos, RunesPro runesPro)
    {
        this.runesPro = runesPro;
        string bgSpriteName = runesPro.GetIconNotBg();
        
        this.stopPos = stopPos;
        KitBagAtlasManager.SetSprite(gameObject.GetComponent<UISprite>(), bgSpriteName);

        UIAudioControl.PlayAudio(AudioClipEnum.GET_RUNES);
        // A startPos outside 1 to 3 leaves the current position unchanged.
        switch (startPos)
        {
            case 1:
                transform.localPosition = pos1;
                break;
            case 2:
                transform.localPosition = pos2;
                break;
            case 3:
                transform.localPosition = pos3;
                break;
        }

        tweenAlpha.from = 0;
        tweenAlpha.to = 1;
        tweenAlpha.duration = timeInit;
        tweenAlpha.enabled = true;
        tweenAlpha.ResetToBeginning();       
        tweenAlpha.PlayForward();
        //添加从无到有的动画
        tweenScale.from = Vector3.zero;
        tweenScale.to = Vector3.one;
        tweenScale.duration = timeInit;
        tweenScale.enabled = true;
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();
    }

    public void Moving()
    {
        //添加缩小的动画
        tweenScale.from = Vector3.one;
        tweenScale.to = smallScale;
        tweenScale.duration = timeMove;
        tweenScale.enabled = true;
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();

        tweenPos.from = transform.localPosition;
        // A stopPos other than 1 or 2 leaves tweenPos.to as it was from the previous use.
        switch (stopPos)
        {
            case 1:
                tweenPos.to = resolvePos;
                RuneGame.Instance.RunesExp += 10;
                break;
            case 2:
                tweenPos.to = bag.transform.localPosition;
                break;
        }
        tweenPos.duration = timeMove;
        tweenPos.enabled = true;
        tweenPos.ResetToBeginning();
        tweenPos.PlayForward();
    }

    public void HideRunes()
    {
        gameObject.SetActive(false);
        // Any target other than resolvePos pulses the bag button, including a target left over
        // from an earlier run.
        if (tweenPos.to != resolvePos)
        {
            RuneGame.Instance.bagTweenScale.enabled = true;
            RuneGame.Instance.bagTweenScale.ResetToBeginning();
            RuneGame.Instance.bagTweenScale.PlayForward();
        }
    }

    public void Destroy()
    {
        Destroy(this.gameObject);
    }

}
