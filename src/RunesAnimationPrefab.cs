/*
 * Drives one tile of the rune draw animation for its RunesAnima. ShowGreen shows the base rune's
 * single-count icon, picks as the result the rune whose count matches the duplicates, and plays a
 * burst before shrinking. ScaleAnimaOver alternates on iBoomScale: the first call waits 0.5 s and
 * asks RunesAnima to merge tiles, and the next clears isPlaying and reports to StopAnima. Pickup
 * flies the tile to the bag or the decompose point, depending on IsResolve. Reset returns the tile
 * to its hidden starting state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class RunesAnimationPrefab : MonoBehaviour {

    private Vector3 starScale = new Vector3(1, 1, 1);
    public UISprite bgSprite;
    //动画摧毁
    public UISpriteAnimation usAnima;
    //缩小
    public TweenScale tScale;
    //放大
    public TweenScale mScale;
    public UISprite animaSprite;
    public TweenPosition tPosition;
    private Vector3 startPos;
    public RunesAnima runesAnima;
    private bool iBoomScale = true;
    private RunesPro runes;
    public UILabel runesNameLabel;
    private RunesBasePro baseRunes;
    public bool isPlaying = false;

    // Use this for initialization
    void Start()
    {
        // The scene position is captured before Reset, because Reset moves the tile back to it.
        startPos = transform.localPosition;
        Reset();
    }

    public void Reset()
    {
        // runes is null until ShowGreen runs, so the first Reset, from Start, skips both bag and
        // decompose handling.
        if (runes != null)
        {
            // A kept rune pulses the bag button. A decomposed one disables RuneGame's tweenScale,
            // which Pickup had enabled.
            if (!IsResolve())
            {               
                RuneGame.Instance.bagTweenScale.enabled = true;
                RuneGame.Instance.bagTweenScale.ResetToBeginning();
                RuneGame.Instance.bagTweenScale.PlayForward();
            }
            else
            {
                RuneGame.Instance.tweenScale.enabled = false;
            }
        }       

        gameObject.SetActive(false);
        usAnima.gameObject.SetActive(false);
        bgSprite.spriteName = string.Empty;
        runesNameLabel.text = string.Empty;
        animaSprite.transform.localScale = starScale;
        transform.localScale = new Vector3(1, 1, 1);
        transform.localPosition = startPos;
        runesAnima.bgClip.SetActive(false);
        tScale.enabled = false;
        tPosition.enabled = false;
        mScale.enabled = false;
        // Re-arming the flag makes the next round's first shrink again lead to the merge step.
        iBoomScale = true;
    }

    public void ScaleAnimation()
    {
        tScale.from = starScale;
        tScale.to = Vector3.zero;
        // The first shrink lasts 0.5 s and later ones 1 s.
        float time = iBoomScale ? 0.5f : 1;
        tScale.duration = time;        
        tScale.enabled = true;
        tScale.ResetToBeginning();
        tScale.PlayForward();
    }

    public void ScaleAnimaOver()
    {
        if (iBoomScale)
        {
            iBoomScale = false;
            StartCoroutine(Timer(0.5f));
        }
        else
        {
            isPlaying = false;
            runesAnima.StopAnima();
        }
    }

    public void PositionAnimation(Vector3 pos)
    {
        tPosition.from = transform.localPosition;
        tPosition.duration = 0.5f;
        tPosition.to = pos;
        tPosition.enabled = true;
        tPosition.ResetToBeginning();
        tPosition.PlayForward(); 
    }

    public void Combina()
    {
        // Acts only in the START state. It shows the burst and swaps the icon from the base rune
        // to the result rune before shrinking.
        if (runesAnima.tweenPositionState == RunesAnima.TweenPositionState.START)
        {
            usAnima.gameObject.SetActive(true);
            KitBagAtlasManager.SetSprite(bgSprite, runes.GetIconNotBg());
            ScaleAnimation();
        }
    }

    public void BoomAnimation()
    {
        usAnima.gameObject.SetActive(true);
        usAnima.ResetToBeginning();
        StartCoroutine("BoomOver",0.6f);
    }

    IEnumerator BoomOver(float time)
    {
        yield return new WaitForSeconds(time);
        ScaleAnimation();
    }
    
    public void ShowGreen(RunesBasePro baseRunes,int equalCount)
    {
        UIAudioControl.PlayAudio(AudioClipEnum.GET_RUNES);
        gameObject.SetActive(true);
        this.baseRunes = baseRunes;
        List<RunesPro> runesProList = DownLoadDataManager.Instance.runesProList;
        // The entry with count 1 supplies the shown icon. The entry whose count equals equalCount
        // becomes the result; for example, two matching tiles select count 2.
        RunesPro bRunes = runesProList.Find((o) => { return o.tRunesBaseProId == baseRunes.tRunesId && o.tRunesBaseCount == 1; });
        runes = runesProList.Find((o) => { return o.tRunesBaseProId == baseRunes.tRunesId && o.tRunesBaseCount == equalCount; });       
        KitBagAtlasManager.SetSprite(bgSprite, bRunes.GetIconNotBg());
        runesNameLabel.text = baseRunes.tRunesName;
        BoomAnimation();
    }

    public void Pickup()
    {
        bool isResolve = IsResolve();
        // The bag's world position is converted into the RunesAnima transform's local space for
        // the position tween.
        Vector3 pos = runesAnima.transform.InverseTransformPoint(runesAnima.bag.position);
        // Refreshes RuneGame's chip and exp counters from the user's current attributes before the
        // tile flies off.
        RuneGame.Instance.RunesChip = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_CHIP);
        RuneGame.Instance.RunesExp = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_EXP);

        if (isResolve)
        {
            pos = runesAnima.transform.InverseTransformPoint(runesAnima.resolvePos.transform.position);
            UIAudioControl.PlayAudio(AudioClipEnum.REWARD_RESOURSE);
        }
        
        PositionAnimation(pos);
        if (IsResolve())
        {
            RuneGame.Instance.tweenScale.enabled = true;
        }
        // The tile shrinks to half size over 0.5 s while it moves.
        mScale.from = starScale;
        mScale.to = new Vector3(0.5f, 0.5f, 0.5f);
        mScale.duration = 0.5f;
        mScale.enabled = true;
        mScale.ResetToBeginning();
        mScale.PlayForward();
    }

    IEnumerator Timer(float t)
    {
        yield return new WaitForSeconds(t);
        runesAnima.RunesMove();
    }

    public bool IsResolve()
    {
        // Decomposition applies only when a threshold is set (not NULL) and the result's color
        // type is at or below it. runes must already be set by ShowGreen.
        if (runesAnima.resolveValue != CommonColorTypeEnum.COMMON_COLOR_TYPE_NULL && runes.tCommonColorType <= runesAnima.resolveValue)
        {
            return true;
        }
        return false;
    }
}
