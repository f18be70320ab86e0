/*
 * Hot-fixable head icon for one fighter, showing portrait, frame, grade, level, battle value,
 * stars, HP and SP bars, buff icons and a death marker. InitHeadPrefab must run first, because it
 * caches the person and fight data that the other methods read. The setters are called later as
 * the fight changes, and each first offers the call to UseLua.
 */
using System.Collections.Generic;
using UnityEngine;

public class FightHeroHeadPrefab : HotFixBridge
{

    public UISprite head;

    public UISprite board;

    public UISlider bloodBar;

    public UISlider spBar;

    public UILabel levelLabel;

    public UILabel battleValueLabel;

    private FightPersonController myPerson;

    private FightHeroData fightHeroData;

    private float maxBarLong;

    public FightBuffIcon fightBuffIcon;


    public UIGrid starGrid;

    public GameObject starPrefab;

    public UISprite gradeSprite;

    public UISprite deathSprite;

    public GameObject leaderSprite;

    /// <summary>
    /// Method names handed to UseLua by the setters that are called repeatedly during a fight.
    /// </summary>
    private string SetBloodBarStr = "SetBloodBar";
    private string SetSpBarStr = "SetSpBar";
    private string SetBuffStr = "SetBuff";
    private string SetDeathStr = "SetDeath";
    private string DestroyHeadStr = "DestroyHead";

    public void InitHeadPrefab(FightHeroData fightHeroData)
    {
        if (UseLua("InitHeadPrefab", fightHeroData)) return;
        
        this.fightHeroData = fightHeroData;

        myPerson = fightHeroData.person;

        KitBagAtlasManager.SetSprite(head, myPerson.heroBasePro.SmallPic);

        deathSprite.gameObject.SetActive(false);

        levelLabel.text = string.Format( LabelDescManager.GetStr("Common_Lv"), myPerson.hero.mLv);

        InitStar();

        leaderSprite.SetActive(fightHeroData.iHeader);

        gradeSprite.spriteName = (HeroGradePro.GetHeroGradeProById((int)myPerson.hero.mGrade)).tStrHeroGradeIcon;

        board.spriteName = myPerson.hero.GetColorIcon();

        fightBuffIcon.InitBuff(myPerson);

        // SetSpBar, called below, overwrites this value straight from spPoint.
        spBar.value = 0;

        battleValueLabel.text = fightHeroData.heroData.mBattleEffect.ToString();

        SetBloodBar();
        SetSpBar();
        SetBuff();

    }

    private void InitStar()
    {
        if (UseLua("InitStar")) return;
        
        int maxStarNum = 0;

        maxStarNum = (int)myPerson.hero.GetShowStarLv;



        //计算显示哪种星星
        Dictionary<int, string> starSpriteName = GlobalCalculateTool.GetTiltStarNumByStar(maxStarNum);

        // Only slots 0–5 can hold a star; any keys outside that range are ignored. Stars are added
        // without clearing the grid first, so this should run once per head.
        for (int i = 0; i < 6; i++)
        {
            if (starSpriteName.ContainsKey(i))
            {
                GameObject star = NGUITools.AddChild(starGrid.gameObject, starPrefab);
                star.GetComponent<UISprite>().spriteName = starSpriteName[i];
            }
        }

        starGrid.repositionNow = true;
    }

    public void SetBloodBar()
    {
        if (UseLua(SetBloodBarStr)) return;
        
        // The current and maximum life form a 0–1 fraction, e.g. 300 of 1200 gives 0.25.
        bloodBar.value = myPerson.property.GetNowLife() * 1f / myPerson.property.GetMaxLife();
    }

    public void SetSpBar()
    {
        if (UseLua(SetSpBarStr)) return;
        
        // The maximum SP comes from the table, e.g. spPoint 50 of 100 fills half the bar.
        int maxSp = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_NUM_OF_SP].tValue;

        spBar.value = fightHeroData.spPoint * 1f / maxSp;
    }

    public void SetBuff()
    {
        if (UseLua(SetBuffStr)) return;
        
        fightBuffIcon.SetBuff();
    }

    public void SetDeath()
    {
        if (UseLua(SetDeathStr)) return;
        
        deathSprite.gameObject.SetActive(true);

        // Tints the portrait fully black; nothing here restores the color.
        head.color = new Color(0, 0, 0);
    }

    public void DestroyHead()
    {
        if (UseLua(DestroyHeadStr)) return;
        
        Destroy(base.gameObject);
    }

}
