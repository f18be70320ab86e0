/*
 * Shows one row of hero icons that share a grade, with that grade's icon on top, and passes a
 * click on an icon to StrategyHero so it opens the detail panel for that hero.
 */
using UnityEngine;
using System.Collections.Generic;

public class StrategyCellShow : HotFixBridge
{
    public UIGrid grid;

    public GameObject prefab;

    //头顶等级特效Sprite
    public UISprite gradeSprite;

    private StrategyHero mStrategyHero;

    private List<HeroData> heroDataList = new List<HeroData>();

    //数据集合
    private List<HeroIconCell> mHeroIconCell = new List<HeroIconCell>();

    public void Init(StrategyHero mStrategyHero, List<HeroData> heroDataList)
    {
        // This HeroPro list is built only to pass to UseLua along with the raw data.
        List<HeroPro> attachList = new List<HeroPro>();
        for (int i = 0; i < heroDataList.Count; i++)
        {
            attachList.Add(heroDataList[i].mHeroPro);
        }
        if(this.UseLua("Init", mStrategyHero, attachList, heroDataList)){
			  return;
        }
        this.mStrategyHero = mStrategyHero;
        this.heroDataList = heroDataList;
        // Takes the grade from the first hero, so the list must not be empty; StrategyHero passes
        // the heroes of one grade per row.
        gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)heroDataList[0].mGrade].tStrHeroGradeIcon;
        gradeSprite.MakePixelPerfect();
        GlobalCommonFunc.InitGridFunc(heroDataList.Count, grid, prefab);
        Transform gridTrans = grid.transform;
        // 按编号排序
        heroDataList.Sort(delegate(HeroData o, HeroData oo) { return o.mHeroProId.CompareTo(oo.mHeroProId); });

        // The list was sorted in place, so the caller's list is reordered too; cell names pad the
        // id to four digits, so 7 becomes 0007.
        for (int i = 0; i < heroDataList.Count; i++)
        {
            GameObject cellObj = gridTrans.GetChild(i).gameObject;
            cellObj.GetComponent<HeroIconCell>().Init(heroDataList[i]);
            cellObj.name = heroDataList[i].mHeroProId.ToString("0000");
            UIEventListener.Get(cellObj).onClick = OnHeroClick;
        }
    }

    private void OnHeroClick(GameObject sender)
    {

        // Set before calling JudgeHeroPanelOpen, which opens the panel only while this flag is
        // true.
        mStrategyHero.isHeroPanelShow = true;

        HeroData heroData = sender.GetComponent<HeroIconCell>().HeroData;

        mStrategyHero.JudgeHeroPanelOpen(heroData);
    }
}
