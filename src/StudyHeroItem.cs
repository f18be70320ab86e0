/*
 * Displays one hero cell of the skill study list, drawing on a HeroData and the downloaded hero,
 * profession, grade and skill tables. Taps are forwarded to the callback given to Init.
 * SelectState switches between the selected frame and the dimming mask, so exactly one of them is
 * shown.
 */
using UnityEngine;

public class StudyHeroItem : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UISprite armsSprite;
    public UISprite armsBorderSprite;
    public UISprite gradeSprite;
    public UISprite skillIconSprite;
    public UILabel heroLvLab;
    public UILabel spSkillLvLab;
    public UILabel starLvLab;
    public GameObject selectStateObj;
    public GameObject maskObj;

    private HeroData herodata;
    private System.Action<HeroData> SelectHero;

    /// <summary>
    /// Can be called again when the row is reused; onClick is assigned with =, so repeated calls
    /// don't stack handlers.
    /// </summary>
    public void Init(HeroData herodata, System.Action<HeroData> SelectHero)
    {
        this.herodata = herodata;
        this.SelectHero = SelectHero;

        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];

        KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);

        HeroColorPro antherColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
        KitBagAtlasManager.SetSprite(iconBoundSprite, this.herodata.GetColorIcon());

        armsBorderSprite.spriteName = herodata.GetArmsBoundIcon();

        armsSprite.spriteName = DownLoadDataManager.Instance.professionDic[DownLoadDataManager.Instance.heroDic[herodata.mHeroProId].tProfession].tStrProfessionIcon;
        gradeSprite.spriteName = DownLoadDataManager.GetDicValue<int, HeroGradePro>((int)this.herodata.mGrade, DownLoadDataManager.Instance.mHeroGradeProDic).tStrHeroGradeIcon;

        heroLvLab.text = string.Format(LabelDescManager.GetStr("StudyHeroItem_FormatLv"), this.herodata.mLv);
        // The star label is shown only when the star level is above zero.
        if ((int)this.herodata.mStarLv>0)
        {
            starLvLab.gameObject.SetActive(true);
            starLvLab.text = this.herodata.mStarLv.ToString();
        }
        else
        {
            starLvLab.gameObject.SetActive(false);
        }
        
        // An mSpSkillID of 0 clears the skill icon and level. Otherwise the skill at the hero's
        // current level gives a combo whose tButton becomes the icon.
        if (herodata.mSpSkillID != 0)
        {
            SpSkillPro singleSpSkillPro = SpSkillPro.GetSpSkillProByIdAndLv(herodata.mSpSkillID, (int)herodata.mSpSkillLv);
            SkillCombosPro laterSkillComboPro = DownLoadDataManager.Instance.skillCombosDic[singleSpSkillPro.tLvSkillID];

            skillIconSprite.spriteName = laterSkillComboPro.tButton;
            spSkillLvLab.text = this.herodata.mSpSkillLv.ToString();
        }
        else
        {
            spSkillLvLab.text = string.Empty;
            skillIconSprite.spriteName = string.Empty;
        }


        UIEventListener.Get(gameObject).onClick = SelectHeroFunc;
    }
    public void SelectState(bool select)
    {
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

    /// <summary>
    /// Does nothing until Init has supplied both the hero and the callback.
    /// </summary>
    void SelectHeroFunc(GameObject sender)
    {
        if (SelectHero != null && herodata != null)
        {
            SelectHero(herodata);
        }
    }
}
