/*
 * Fills one follower-hero entry from a HeroData: icon, name, level, colour frame, profession icon
 * and frame, grade icon and a row of star sprites. When isUseLua is set, Init passes the data to
 * the Lua side and returns before any of this.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class RoleChangeFollowerHero : HotFixBridge
{
    public UISprite heroIcon;
    public UILabel heroNameLabel;
    public UILabel heroLv;
    public UISprite heroBroder;
    public UISprite heroProfessionIcon;
    public UISprite heroProfessionBroder;
    public UISprite HeroGradeIcon;
    public UIGrid starGrid;
    public void Init(HeroData mHeroData)
    {
        if (isUseLua)
        {
            CallMethod("Init", mHeroData);
            return;
        }

        KitBagAtlasManager.SetSprite(heroIcon, mHeroData.GetIcon);
        heroNameLabel.text = mHeroData.GetHeroName;
        heroLv.text = "LV" + mHeroData.mLv;
        heroBroder.spriteName = mHeroData.GetColorIcon();
        heroProfessionIcon.spriteName = mHeroData.GetProfessionICon;
        heroProfessionBroder.spriteName = mHeroData.GetArmsBoundIcon();
        // The grade icon comes from the downloaded grade table, keyed by the hero's grade cast to
        // int; a grade that is not in that table makes the indexer throw.
        HeroGradeIcon.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)mHeroData.mGrade].tStrHeroGradeIcon;

        int star = (int)mHeroData.GetShowStarLv;
        //获取当前的星星状态
        Dictionary<int, string> statusDic = GlobalCalculateTool.GetStarNumByStar(star);

        // A star child is shown only when the status dictionary has its index as a key, and it
        // takes that entry as its sprite name; e.g. with keys 0 and 1, children 0 and 1 show and
        // every later child is hidden.
        for (int i = 0; i < starGrid.transform.childCount; i++)
        {
            if (statusDic.ContainsKey(i))
            {
                starGrid.transform.GetChild(i).gameObject.SetActive(true);
                starGrid.transform.GetChild(i).GetComponent<UISprite>().spriteName = statusDic[i];
                continue;
            }
            starGrid.transform.GetChild(i).gameObject.SetActive(false);
        }

        // Lay the grid out again so the hidden stars leave no gaps.
        starGrid.repositionNow = true;
    }
    
}
