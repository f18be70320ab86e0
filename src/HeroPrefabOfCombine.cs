/*
 * Hero slot for a combine view with two states. InitClear shows an empty placeholder. InitHero
 * fills in the icon, frame, grade, profession, stars, name and level, plus a progress bar toward a
 * required amount. Each method first offers the call to UseLua and skips its C# body when that
 * returns true.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeroPrefabOfCombine : HotFixBridge
{

    public GameObject tipsLab;
    public UISprite mHeroSpr;
    public UISprite kuangSpr;
    public UISprite abcsSpr;
    public UISprite heroTypeSpr;
    public UISprite heroTypeKSpr;
    public UILabel heroName;
    public UILabel lvLab;
    public UIGrid starGrid;
    public UISlider progress;
    public UILabel progressLab;

    protected override void Start()
    {
        if(UseLua("Start")) return;

    }

    public void InitClear(UIAtlas lobbyShare)
    {
        if(UseLua("InitClear", lobbyShare)) return;

        tipsLab.SetActive(true);
        mHeroSpr.atlas = lobbyShare;
        mHeroSpr.spriteName = "touxiangwenhao";
        kuangSpr.spriteName = string.Empty;
        abcsSpr.spriteName = string.Empty;
        heroTypeSpr.spriteName = string.Empty;
        heroTypeKSpr.spriteName = string.Empty;
        starGrid.gameObject.SetActive(false);
        heroName.text = string.Empty;
        lvLab.gameObject.SetActive(false);
        progress.gameObject.SetActive(false);
        progressLab.text = string.Empty;
    }

    public void InitHero(HeroData heroData, int nowMin, AttributeType mAttributeType)
    {
        if(UseLua("InitHero", heroData, nowMin, mAttributeType)) return;

        tipsLab.SetActive(false);
        Dictionary<int, HeroPro> heroDic = DownLoadDataManager.Instance.heroDic;
        KitBagAtlasManager.SetSprite(mHeroSpr, heroDic[heroData.mHeroProId].GetIcon());
        KitBagAtlasManager.SetSprite(kuangSpr, heroData.GetColorIcon());
        Dictionary<int, HeroGradePro> heroGradeIndex = DownLoadDataManager.Instance.mHeroGradeProDic;
        abcsSpr.spriteName = heroGradeIndex[(int)heroData.mGrade].tStrHeroGradeIcon;
        heroTypeSpr.spriteName = heroData.GetProfessionICon;
        heroTypeKSpr.spriteName = heroData.GetArmsBoundIcon();
        starGrid.gameObject.SetActive(true);
        // The map is keyed by child index. Children with a key show that sprite and the others are
        // hidden, so the visible stars match the map.
        Dictionary<int, string> tiltStarNumDic = GlobalCalculateTool.GetTiltStarNumByStar((int)heroData.GetShowStarLv);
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
        starGrid.repositionNow = true;
        heroName.text = heroData.mHeroPro.GetName();
        lvLab.gameObject.SetActive(true);
        lvLab.text = heroData.mLv.ToString();
        progress.gameObject.SetActive(true);
        // Stays 0 for any attribute type not listed, and for stamps when there is no current mark
        // level data.
        int nowNumber = 0;
        switch (mAttributeType)
        {
            case AttributeType.TROOP_HERO_STAR:
                nowNumber = (int)heroData.mStarLv;
                break;
            case AttributeType.TROOP_HERO_GRADE:
                nowNumber = (int)heroData.mGrade;
                break;
            case AttributeType.TROOP_HERO_STAMP:
                if (heroData.mMarkInHero.mNowMarkLvUpPro != null)
                {
                    int layerLv = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_MARK_MAX_LV].tValue;
                    // Flattens layer and level into one count. With a maximum of 10 levels per
                    // layer, layer 3 level 4 gives (3-1)*10+4 = 24.
                    nowNumber = (heroData.mMarkInHero.mNowMarkLvUpPro.tLayer - 1) * layerLv + heroData.mMarkInHero.mNowMarkLvUpPro.tLv;
                }
                break;
        }
        progressLab.text = string.Format("{0}/{1}", nowNumber, nowMin);
        // Gives the fraction of nowMin reached: 24 of 30 gives 0.8. nowMin must be non-zero for
        // the value to be finite.
        progress.value = 1.0f / nowMin * nowNumber;
    }

}
