/*
 * Renders one hero cell in the skill study grid from the hero's config and state, and reports
 * clicks back through the callback passed to Init. Clicks do nothing until Init has stored both a
 * hero and a callback, and SelectState switches between the highlight frame and the dimming mask.
 */
using UnityEngine;

/// <summary>
/// 技能研究界面,英雄头像信息
/// </summary>
public class StudyHeroNewItem : HotFixBridge 
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UISprite armsSprite;
    public UISprite armsBorderSprite;
    public UISprite gradeSprite;
    public UISprite skillIconSprite;
    public UILabel nameLab;
    public UILabel heroLvLab;
    public UILabel spSkillLvLab;
    public UILabel starLvLab;

    public GameObject selectStateObj;
    public GameObject maskObj;

    HeroData herodata;

    System.Action<HeroData> SelectHero;
    public void Init(HeroData herodata, System.Action<HeroData> SelectHero)
    {
        if (UseLua("Init", herodata, SelectHero))
            return;
        this.herodata = herodata;
        this.SelectHero = SelectHero;

        // Static config looked up by mHeroProId supplies the portrait and name; the profession and
        // grade icons come from their own tables.
        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];

        KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);
        HeroColorPro heroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
        KitBagAtlasManager.SetSprite(iconBoundSprite, this.herodata.GetColorIcon());
        armsBorderSprite.spriteName = herodata.GetArmsBoundIcon();
        armsSprite.spriteName = DownLoadDataManager.Instance.professionDic[DownLoadDataManager.Instance.heroDic[herodata.mHeroProId].tProfession].tStrProfessionIcon;
        gradeSprite.spriteName = DownLoadDataManager.GetDicValue<int, HeroGradePro>((int)this.herodata.mGrade, DownLoadDataManager.Instance.mHeroGradeProDic).tStrHeroGradeIcon;

        nameLab.text = heroPro.GetName();
        heroLvLab.text = string.Format(LabelDescManager.GetStr("StudyHeroNewItem_FormatLv"), this.herodata.mLv);

        // The star level label appears only when the star level is above zero.
        if (this.herodata.mStarLv > 0)
        {
            starLvLab.gameObject.SetActive(true);
            starLvLab.text = this.herodata.mStarLv.ToString();
        }
        else
            starLvLab.gameObject.SetActive(false);

        // Cleared first, so a recycled cell shows no Sp skill icon or level for a hero without an
        // Sp entry in mHeroSkill.
        spSkillLvLab.text = string.Empty;
        skillIconSprite.spriteName = string.Empty;
        foreach (var skilldata in herodata.mHeroSkill)
        {
            switch (skilldata.Key)
            {
                case SkillTypeEnum.Skill_Type_Enum_Sp:
                    {
                        SkillCombosPro skillConmboPro = skilldata.Value.mSkillCombosPro;
                        skillIconSprite.spriteName = skillConmboPro.tButton;
                        spSkillLvLab.text = string.Format("{0}{1}", string.Empty, skilldata.Value.mLevel);
                    }
                    break;
            }
        }

        // Assigning onClick replaces the handler set by the previous Init.
        UIEventListener.Get(gameObject).onClick = SelectHeroFunc;
    }

    public void SelectState(bool select)
    {
        if (UseLua("SelectState", select))
            return;
        // Selected cells show the select frame and hide the mask; unselected cells are masked.
        if (select)
        {
            selectStateObj.SetActive(true);
            maskObj.SetActive(false);
        }
        else
        {
            selectStateObj.SetActive(false);
            maskObj.SetActive(true);
        }
    }

    void SelectHeroFunc(GameObject sender)
    {
        if (UseLua("SelectHeroFunc", sender))
            return;
        if (SelectHero != null && herodata != null)
            SelectHero(herodata);
    }
}
