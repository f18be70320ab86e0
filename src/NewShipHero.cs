/*
 * Draws one crew slot of a fate bond: a hero portrait, a star-based frame, a grade icon, a name
 * and a row of star sprites. The slot is shown in full color when the bond condition is met and
 * grayed otherwise. Each Init overload first calls SetHero, which resets the slot through
 * InitClear and then fills it from the hero, star, grade and color values. Only after that does
 * the overload recolor the slot from HeroFateNeedInfo.JudgeFateActivity and store the result in
 * isActive, which the owning row reads.
 */
using UnityEngine;

/// <summary>
/// 船员
/// </summary>
public class NewShipHero : HotFixBridge {

    public UISprite mHeroSpr;
    public UISprite kuangSpr;
    public UISprite mAbcSpr;
    public UILabel mNameLab;
    public UIGrid starGrid;
    public UIAtlas lobbyShare;

    /// <summary>
    /// True when the slot counts as satisfied; InitClear sets it to true, so an empty slot does not
    /// gray out the bond.
    /// </summary>
    public bool isActive;

    private HeroData heroData;
    private HeroPro heroPro;

    /// <summary>
    /// temp is the hero id as text and is parsed for display, while the activation check uses
    /// heroFateNeedInfo.heroProId; int.Parse throws on text that is not a number.
    /// </summary>
    public void Init(string temp, HeroFateNeedInfo heroFateNeedInfo) {
        if (UseLua<string, HeroFateNeedInfo>("Init", temp,heroFateNeedInfo))
            return;
        SetHero(int.Parse(temp), heroFateNeedInfo.needStar, heroFateNeedInfo.needGrade, heroFateNeedInfo.needColor);
        // This must run after SetHero, because InitClear inside SetHero resets isActive to true.
        if (HeroFateNeedInfo.JudgeFateActivity(heroFateNeedInfo.heroProId, heroFateNeedInfo.needStar, heroFateNeedInfo.needGrade,
            heroFateNeedInfo.needColor))
        {
            TextureToGray.ChangeToNormal(kuangSpr);
            TextureToGray.ChangeToNormal(mHeroSpr);
            mNameLab.color = new Color(0.46f,0.22f,0.07f);
            // Only the star sprites are recolored here; children that SetHero hid stay hidden.
            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                TextureToGray.ChangeToNormal(starGrid.transform.GetChild(i).GetComponent<UISprite>());
            }
            isActive = true;
        }
        else
        {
            TextureToGray.ChangeToGray(kuangSpr);
            TextureToGray.ChangeToGray(mHeroSpr);
            mNameLab.color = new Color(0.50f, 0.50f, 0.50f);
            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                TextureToGray.ChangeToGray(starGrid.transform.GetChild(i).GetComponent<UISprite>());
            }
            isActive = false;
        }
    }

    /// <summary>
    /// Same flow as the string overload, except that this one also grays or restores the grade icon
    /// mAbcSpr.
    /// </summary>
    public void Init(HeroFateConditon temp)
    {
        if (UseLua<HeroFateConditon>("Init", temp))
            return;
        SetHero(temp.mHeroProId,temp.mStar,temp.mGrade,temp.mColor);
        if (HeroFateNeedInfo.JudgeFateActivity(temp.mHeroProId, temp.mStar, temp.mGrade, temp.mColor))
        {
            TextureToGray.ChangeToNormal(kuangSpr);
            TextureToGray.ChangeToNormal(mHeroSpr);
            TextureToGray.ChangeToNormal(mAbcSpr);
            mNameLab.color = new Color(0.46f, 0.22f, 0.07f);
            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                TextureToGray.ChangeToNormal(starGrid.transform.GetChild(i).GetComponent<UISprite>());
            }
            isActive = true;
        }
        else
        {
            TextureToGray.ChangeToGray(kuangSpr);
            TextureToGray.ChangeToGray(mHeroSpr);
            TextureToGray.ChangeToGray(mAbcSpr);
            mNameLab.color = new Color(0.50f, 0.50f, 0.50f);
            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                TextureToGray.ChangeToGray(starGrid.transform.GetChild(i).GetComponent<UISprite>());
            }
            isActive = false;
        }
    }

    private void SetHero(int heroProId,int star,int grade,int color) {
        if (UseLua<int,int,int,int>("SetHero", heroProId, star, grade, color))
            return;
        InitClear();
        var heroProIdMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroProIdMap;
        var heroDic = DownLoadDataManager.Instance.heroDic;
        // Dictionary lookup, so an id that is not in heroDic throws instead of leaving the slot
        // cleared.
        heroPro = heroDic[heroProId];
        var hsp = HeroStarsPro.GetHeroStarsProByStarLv(star);
        // Without a star config, the frame keeps the empty sprite name set by InitClear.
        if (hsp!=null)
        {
            KitBagAtlasManager.SetSprite(kuangSpr,hsp.GetColorIcon());
        }
       
        // Grade 0 means there is no grade icon, so mAbcSpr keeps the empty name set by InitClear.
        if (grade != 0)
        {
            var hgpDic = DownLoadDataManager.Instance.mHeroGradeProDic;
            mAbcSpr.spriteName = hgpDic[grade].tStrHeroGradeIcon;
        }
        // The returned map goes from star child index to sprite name. Children whose index is a
        // key are shown with that sprite and the rest are hidden, so the visible stars follow
        // color minus one.
        var tiltStarNumDic = GlobalCalculateTool.GetTiltStarNumByStar(color - 1);
        for (int i = 0; i < starGrid.transform.childCount; i++)
        {
            if (tiltStarNumDic.ContainsKey(i))
            {
                starGrid.transform.GetChild(i).gameObject.SetActive(true);
                starGrid.transform.GetChild(i).GetComponent<UISprite>().spriteName = tiltStarNumDic[i];

            }
            else
            {
                starGrid.transform.GetChild(i).gameObject.SetActive(false);
            }

        }
        // Asks the grid to lay out again so the hidden stars leave no gaps.
        starGrid.repositionNow = true;
        mNameLab.text = heroPro.GetName();
        KitBagAtlasManager.SetSprite(mHeroSpr,heroPro.GetIcon());
    }



    public void InitClear() {
        if (UseLua("InitClear"))
            return;
        // Clears every visual part so that a reused slot shows nothing from its previous hero.
        kuangSpr.spriteName = string.Empty;
        mHeroSpr.atlas = lobbyShare;
        mHeroSpr.spriteName = "touxiangwenhao";
        mAbcSpr.spriteName = string.Empty;
        mNameLab.text = string.Empty;
        isActive = true;
        for (int i = 0; i < starGrid.transform.childCount; i++)
        {
            starGrid.transform.GetChild(i).gameObject.SetActive(false);
        }
    }
}
