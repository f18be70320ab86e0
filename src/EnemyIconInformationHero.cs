/*
 * Fills one enemy hero icon with its level, a full health bar, its portrait and its star sprites.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;

[LuaExport]
public class EnemyIconInformationHero : HotFixBridge 
{
    #region mebmber variable
    public UILabel lvLabel;
    public UISprite bloodFrontSprite;
    public UIGrid starUiGrid;
    public UISprite enemyHeroIcon;
    #endregion

    #region public function
    public void Init(HeroData enemyHeroData)
    {
         if (this.UseLua("Init", enemyHeroData)) return;

        lvLabel.text = enemyHeroData.mLv + "";
        bloodFrontSprite.fillAmount = 1;
        KitBagAtlasManager.SetSprite(enemyHeroIcon, enemyHeroData.GetIcon);
        LoadStar(starUiGrid, enemyHeroData);
    }
    #endregion

    #region private function
    private void LoadStar(UIGrid uiGrid, HeroData heroData)
    {
        uint starLv = (uint)(int)heroData.GetShowStarLv;
        // The map goes from child index to sprite name; each grid child with an entry is shown
        // with that sprite, and every other child is hidden.
        Dictionary<int, string> dic = GlobalCalculateTool.GetStarNumByStar((int)starLv);

        for(int i=0; i<uiGrid.gameObject.transform.childCount; i++)
        {
            if(dic.ContainsKey(i))
            {
                uiGrid.gameObject.transform.GetChild(i).gameObject.SetActive(true);
                uiGrid.gameObject.transform.GetChild(i).GetComponent<UISprite>().spriteName = dic[i];
            }
            else
            {
                uiGrid.gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
        }

        // repositionNow asks the NGUI grid to lay out its visible children again.
        uiGrid.repositionNow = true;
    }
    #endregion
}
