/*
 * Shows a pooled floating damage or heal number. InitNumber places it above the person with a
 * random offset and picks a font from the sign, camp and attack type. It then starts a tween whose
 * end calls DestroyNum. DestroyNum decrements hurtNumNum, hides the number off screen and returns
 * it to fightNumList.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;

public class FightNumber : HotFixBridge {

    Transform mTransform;
    public UILabel myLabel;
    public UIFont blackFont;
    public UIFont redFont;
    public UIFont greenFont;
    public UIFont yellowFont;
    public UIFont purpleFont;
    public TweenAlpha alpha;
    TweenCallback tweenCallBack;
    /// <summary>
    /// 伤害数值表
    /// </summary>
    /// <param name="person">人物</param>
    /// <param name="num">数值</param>
    /// <param name="attackType">伤害类型</param>
    public void InitNumber(FightPersonController person, long num, AttackTypeEnum attackType = AttackTypeEnum.PHYSIC)
    {
        mTransform = transform;
        if (num == 0)
        {
            // A zero is never shown; it goes straight back to the pool and still decrements
            // hurtNumNum.
            DestroyNum();
            return;
        }
        int camp = person.camp;
        transform.localScale = new Vector2(.5f, .5f);
        Vector3 nowPos = person.mNowPos;
        // These use int ranges, so the offsets are whole numbers: -30 to 29 and 30 to 59.
        float randomDeltaX = Random.Range(-30, 30);
        float randomBackHeight = Random.Range(30, 60);
        // For example, tScale 100 and a random 40 put the number 190 above the person.
        nowPos.y += person.heroBasePro.tScale * 1.5f + randomBackHeight;
        nowPos.x += randomDeltaX;
        mTransform.localPosition = nowPos;
        tweenCallBack = DestroyNum;

        #region 根据不同类型显示不同的字体和动画
        // A positive number is damage. Camps above zero get purple for magic and black otherwise;
        // other camps get yellow.
        if (num > 0)
        {
            if (camp > 0)
            {
                if(attackType == AttackTypeEnum.MAGIC)
                {
                    myLabel.bitmapFont = purpleFont;
                }
                else
                {
                    myLabel.bitmapFont = blackFont;
                }
            }
            else
            {
                myLabel.bitmapFont = yellowFont;
            }
            ItweenHurt();
        }
        else
        {
            // A negative number is healing, shown as positive in green, so -250 shows 250.
            num *= -1;
            myLabel.bitmapFont = greenFont;
            ItweenRecover();
        }
        #endregion
        myLabel.text = num.ToString();
    }

    public void DestroyNum()
    {
        FightController.Instance.hurtNumNum--;
        StopAllCoroutines();
        alpha.ResetToBeginning();
        // Parked far off screen and reset to unit scale before it is pooled.
        mTransform.localPosition = new Vector2(0, 10000);
        mTransform.localScale = Vector2.one;
        gameObject.SetActive(false);
        FightController.Instance.fightNumList.Add(this);
    }

    void ItweenRecover()
    {
        // Heal: rises 50 over 0.3 s and grows to full size, then after 0.45 s fades out over 0.2 s
        // and returns to the pool.
        transform.DOLocalMoveY(mTransform.localPosition.y + 50, 0.3f);
        transform.DOScale(1, 0.1f);
        float aValue = 1;
        // DOTween.To steps a local value from 1 to 0 and feeds each value to PlayTweenAlpha.
        DOTween.To(()=> aValue, PlayTweenAlpha, 0, 0.2f).SetDelay(0.45f).OnComplete(tweenCallBack);
    }
    void ItweenHurt()
    {
        // Hurt: pops to 1.4, settles to 0.9 and is back to 1 by 0.4 s. At 0.55 s it rises 30 and
        // fades over 0.2 s, ending at 0.75 s.
        transform.DOScale(1.4f, 0.1f);
        transform.DOScale(0.9f, 0.2f).SetDelay(0.1f);
        transform.DOScale(1f, 0.1f).SetDelay(0.3f);
        transform.DOLocalMoveY(mTransform.localPosition.y + 30, 0.2f).SetDelay(0.55f);
        float aValue = 1;
        DOTween.To(() => aValue, PlayTweenAlpha, 0, 0.2f).SetDelay(0.55f).OnComplete(tweenCallBack);
    }

    public void PlayTweenAlpha(float aValue)
    {
        alpha.value = aValue;
    }

}
