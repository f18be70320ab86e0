/*
 * Drives the expedition enemy info panel. The close button closes it and the challenge button
 * opens the hero lineup. Private helpers fill the level text and enemy stats and keep a reusable
 * set of enemy icons in the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class KnightExpeditionEnemyInformation : HotFixBridge 
{
    #region member variable
    public GameObject thisPopViewCloseBtn;
    public GameObject challengBtn;
    public UILabel levelLabel;
    public UIGrid enemyIconInformationGrid;
    public EnemyIconInformationHero enemyIconPrefab;
    public UILabel lvLabel;
    public UILabel enemyHeroNameLabel;
    public UILabel enemyHeroFightLabel;

    /// <summary>
    /// Icons are kept across fills, so existing ones are reused and only the missing ones are
    /// created.
    /// </summary>
    List<EnemyIconInformationHero> enemyIconCacheList = new List<EnemyIconInformationHero>();

    /// <summary>
    /// Progress numbers shown in the level label, fixed at 1 and 15 here.
    /// </summary>
    int levelComplete = 1;
    int levelGeneral = 15;
    #endregion

    #region init function
    protected override void Start ()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(thisPopViewCloseBtn).onClick += OnClickCloseThisPopView;
        UIEventListener.Get(challengBtn).onClick += OnClickSelectHeroToExpedition;
    }

    void Init(HeroData enemyHeroData)
    {
        // Both numbers are wrapped in an NGUI color tag, opened by [744C1C] and closed by [-],
        // before going into the localized format.
        levelLabel.text = string.Format(LabelDescManager.GetStr("KinghtExpedition_LevelLable"), "[744C1C]" + levelComplete + "[-]", "[744C1C]" + levelGeneral + "[-]");
        lvLabel.text = enemyHeroData.mLv + "";
        enemyHeroNameLabel.text = enemyHeroData.GetHeroName;
        enemyHeroFightLabel.text = enemyHeroData.mBattleEffect + "";
        
    }
    #endregion

    #region event callback
    private void OnClickCloseThisPopView(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void OnClickSelectHeroToExpedition(GameObject sender)
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, null);
    }
    #endregion

    #region private function
    private void LoadEnemyIconInfromation(List<HeroData> enemyHeroDataList)
    {
        int index = 0;
        foreach(HeroData enemyHeroData in enemyHeroDataList)
        {
            //get or create icon
            if(index >= enemyIconCacheList.Count)
            {
                // New icons are created under the grid only when the list outgrows the cache, e.g.
                // 7 enemies with 5 cached icons adds 2.
                GameObject gameObject = NGUITools.AddChild(enemyIconInformationGrid.gameObject, enemyIconPrefab.gameObject);
                enemyIconCacheList.Add(gameObject.GetComponent<EnemyIconInformationHero>());
            }

            enemyIconCacheList[index].Init(enemyHeroData);
            enemyIconCacheList[index].gameObject.SetActive(true);

            index++;
        }

        // Extra cached icons are hidden, not destroyed, e.g. 3 enemies with 5 cached icons leaves
        // icons 3 and 4 inactive.
        for (; index < enemyIconCacheList.Count; ++index)
        {
            enemyIconCacheList[index].gameObject.SetActive(false);
        }

        enemyIconInformationGrid.repositionNow = true;
    }
    #endregion
}
