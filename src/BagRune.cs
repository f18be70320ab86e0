/*
 * Shows one rune as a clickable slot: InitRune fills its level label, icon, quality frame and
 * equipped marker from a RunesData, and RemoveRunes blanks it again. A click on a filled slot asks
 * the shared RuneIntroduce to show that rune's details. It also records the slot as RuneHero's
 * current bag rune, so both must exist before clicks arrive.
 */
using UnityEngine;

public class BagRune : MonoBehaviour 
{
    public RunesData mRune;
    public int heroOrBag;

    public UISprite runeSprite;//符文的图片
    public UILabel runeLabel;//符文的等级
    public RuneIntroduce runesIntroduce;

    public GameObject btn;

    public GameObject equiped;

    public UISprite upBg;
    public UISprite bg;

    /// <summary>
    /// 初始化符文
    /// </summary>
    /// <param name="mRune"></param>
    /// <param name="runesIntroduce"></param>
    public void InitRune(RunesData mRune, RuneIntroduce runesIntroduce,UIScrollView scrollView,int heroOrBag)
    {
       
        this.mRune = mRune;
        this.runesIntroduce = runesIntroduce;
        this.heroOrBag = heroOrBag;
        // The label reads "LV." followed by tLv, e.g. a level 3 rune shows LV.3.
        runeLabel.text = string.Format("LV.{0}",mRune.tLv.ToString());
      
        KitBagAtlasManager.SetSprite(runeSprite,mRune.GetIconNotBg());
        // The equipped marker can only be shown when heroOrBag is 0, and then only for runes whose
        // canEquit is false.
        if(heroOrBag == 0)
        {
            equiped.SetActive(!mRune.canEquit);
        }
        else
        {
            equiped.SetActive(false);
        }
        
        SetBg();
    }
    /// <summary>
    /// 背景框的设置
    /// </summary>
    private void SetBg()
    {
      
        // Colors other than the four listed match no case and leave both frames with their
        // previous sprite names.
        CommonColorTypeEnum bgType = mRune.mRunesPro.tCommonColorType;
        switch (bgType)
        {
            case CommonColorTypeEnum.COMMON_COLOR_GREEN:
                bg.spriteName = "lv";
                upBg.spriteName = "NormalColor_2";
                break;
            case CommonColorTypeEnum.COMMON_COLOR_BLUE:
                bg.spriteName = "lan";
                upBg.spriteName = "NormalColor_3";
                break;
            case CommonColorTypeEnum.COMMON_COLOR_PURPLE:
                bg.spriteName = "zi";
                upBg.spriteName = "NormalColor_4";
                break;
            case CommonColorTypeEnum.COMMON_COLOR_GOLD:
                bg.spriteName = "jin";
                upBg.spriteName = "NormalColor_5";
                break;
        }
       
    }

    /// <summary>
    /// 清空符文
    /// </summary>
    public void RemoveRunes()
    {
        // With mRune null, OnClick ignores later clicks on this slot until InitRune fills it
        // again.
        mRune = null;
        runeSprite.spriteName = string.Empty;
        runeLabel.text = string.Empty;
        bg.spriteName = string.Empty;
        upBg.spriteName = string.Empty;
        equiped.SetActive(false);
    }
    /// <summary>
    /// 符文的点击事件
    /// </summary>
    public void OnClick()
    {
        if (mRune != null)
        {
            runesIntroduce.ShowIntroduce(this);
            RuneHero.Instance.nowBagRune = this;
        }
    }
}
