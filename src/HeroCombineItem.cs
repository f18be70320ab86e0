/*
 * Fills one hero card in the combination view. InitHero writes the hero's profession bonus lines
 * across two labels and shows whether the hero is owned. It also sets the icon, frame, profession
 * and grade sprites, the level and the name, and calls UpdateStar when star sprites are assigned.
 * UpdateStar turns the displayed star level into counts of three sprite kinds and fills the star
 * row in order.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeroCombineItem : HotFixBridge {

    public UISprite heroIconSprite;
    public UISprite heroBoundIconSprite;
    public UISprite heroGroundSprite;
    public UISprite heroArmsSprite;
    public UISprite heroArmsBoundSprite;
    public UISprite heroGradeSprite;

    public UILabel nameLabel;
    public UILabel lvLab;
    public UISprite[] starSprites;

    public UISprite havenotSpr;
    public UISprite haveSpr;

    public UILabel attrLab;
    public UILabel attr2Lab;

    private HeroData herodata;
    private List<CombineEffectPro> otherCombineList;

    public void InitHero(HeroData herodata, bool isHave)
    {
        if(UseLua("InitHero", herodata, isHave))
        {
            return;
        }

        // Every profession tier is scanned, and the last one whose tValue1 equals this hero's id
        // supplies the lines. With no match, strlist stays empty and both labels stay blank.
        otherCombineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)AttributeType.HERO_PROFESSION);
        List<string> strlist = new List<string>();
        attrLab.text = "";
        attr2Lab.text = "";
        for (int i = 0; i < otherCombineList.Count;i++ )
        {
            if(herodata.mHeroProId == otherCombineList[i].tValue1)
            {
                strlist = HeroAttrIncPro.GetHeroAttrIncRewardArr(otherCombineList[i].tHeroAttrIncProId);
            }
        }
        // Up to three lines go into attrLab; any lines beyond three spill into attr2Lab, which is
        // shown only in that case.
        if (strlist.Count > 3)
        {
            attr2Lab.gameObject.SetActive(true);
            for (int i = 0; i < 3; i++)
            {
                attrLab.text += i == 2 ? strlist[i] : strlist[i] + "\n";
            }
            for (int i = 3; i < strlist.Count; i++)
            {
                attr2Lab.text += i == strlist.Count - 1 ? strlist[i] : strlist[i] + "\n";
            }
        }
        else
        {
            for (int i = 0; i < strlist.Count; i++)
            {
                attrLab.text += i == strlist.Count - 1 ? strlist[i] : strlist[i] + "\n";
            }
            attr2Lab.gameObject.SetActive(false);
        }


        haveSpr.gameObject.SetActive(isHave);
        havenotSpr.gameObject.SetActive(!isHave);

        this.herodata = herodata;

        HeroPro heroPro = HeroPro.GetHeroProById(this.herodata.mHeroProId);
        // These three sprites are optional and are skipped when unassigned; the profession and
        // grade sprites are required.
        if (heroIconSprite != null)
        {
            KitBagAtlasManager.SetSprite(heroIconSprite,heroPro.GetIcon());
        }
        if (heroBoundIconSprite != null)
        {
            KitBagAtlasManager.SetSprite(heroBoundIconSprite, this.herodata.GetColorIcon());
        }
        if (heroGroundSprite != null)
        {
            heroGroundSprite.spriteName = this.herodata.GetLineBoundIcon();
        }

        heroArmsSprite.spriteName = ProfessionPro.GetProfessionProById(heroPro.tProfession).tStrProfessionIcon;
        heroArmsBoundSprite.spriteName = this.herodata.GetArmsBoundIcon();

        // After the sprite name changes, MakePixelPerfect resizes the grade sprite to the sprite's
        // native size.
        HeroGradePro heroGradePro = DownLoadDataManager.GetDicValue<int, HeroGradePro>((int)this.herodata.mGrade, DownLoadDataManager.Instance.mHeroGradeProDic);
        heroGradeSprite.spriteName = heroGradePro.tStrHeroGradeIcon;
        heroGradeSprite.MakePixelPerfect();

        lvLab.text = string.Format("{0}{1}", "", this.herodata.mLv);

        nameLabel.text = heroPro.tName;

        if (starSprites != null && starSprites.Length > 0)
        {
            UpdateStar();
        }

    }

    void UpdateStar()
    {
        // The Sun, Moon and Star counts are laid out in that order, each kind on consecutive
        // sprites. For counts 1, 2, 1, sprite 0, sprites 1 and 2, and sprite 3 are set and the
        // rest are blanked. The three counts together must not exceed starSprites.Length.
        Dictionary<string, int> moonStarNum = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);

        for (int i = 0; i < moonStarNum["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }

        for (int i = moonStarNum["Sun"]; i < moonStarNum["Sun"] + moonStarNum["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }

        for (int i = moonStarNum["Sun"] + moonStarNum["Moon"]; i < moonStarNum["Sun"] + moonStarNum["Moon"] + moonStarNum["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }

        for (int i = moonStarNum["Sun"] + moonStarNum["Moon"] + moonStarNum["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].spriteName = "";
        }
    }
}
