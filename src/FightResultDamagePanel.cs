/*
 * Builds a two-column damage summary: the own team on gridLeft and the first enemy team on
 * gridRight, each with at most four rows. Every row's bar is scaled against one shared maximum,
 * taken from both teams' full hero lists. Start wires the close button and calls InitPlayer. The
 * toggles pick output damage, damage taken or healing, and OnBtnClick then recomputes the maximum
 * and pushes it to every existing row. Each method first offers the call to UseLua and returns at
 * once when that reports true.
 */
using UnityEngine;
using System.Collections.Generic;

public class FightResultDamagePanel : HotFixBridge {

    public UIGrid gridLeft;
    public UIGrid gridRight;
    public UIToggle btn1;
    public UIToggle btn2;
    public UIToggle btn3;
    public GameObject closeBtn;

    public FightResultDamagePlayer damagePlayerPrefab;
    /// <summary>
    /// Created rows are kept here so that OnBtnClick can update them in place instead of rebuilding
    /// the grids.
    /// </summary>
    private List<FightResultDamagePlayer> myPlayer = new List<FightResultDamagePlayer>();
    private List<FightResultDamagePlayer> enPlayer = new List<FightResultDamagePlayer>();

    /// <summary>
    /// This default matches the row's own default stat, so the first draw and the panel's maximum
    /// agree.
    /// </summary>
    private FightResultDamagePlayer.FightResultDamageType damageType = FightResultDamagePlayer.FightResultDamageType.OutDamage;
    /// <summary>
    /// Holds the largest value of the current stat over both teams, counting heroes past the fourth
    /// that get no row. Rows divide by it to size their bars.
    /// </summary>
    private long maxNum;

    public FightResultDamagePanel(){

    }

    protected override void Start () {
        if (UseLua()) { return; }
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        InitPlayer();
    }

    public void InitPlayer () {
        if (UseLua()) { return; }
        // The maximum must be known before rows are created, because each row's InitPlayer draws
        // its bar immediately.
        GetMaxNum();
        foreach (FightHeroData tempData in FightController.Instance.myFightTeam.mainPersonListNow)
        {
            //我方英雄列表只显示前四個
            if (myPlayer.Count == 4){
                break;
            }
            // Each row is instantiated from the prefab as a child of the grid, and the grid is
            // repositioned once after the loop.
            FightResultDamagePlayer player = NGUITools.AddChild(gridLeft.gameObject, damagePlayerPrefab.gameObject).GetComponent<FightResultDamagePlayer>();
            player.InitPlayer(tempData,maxNum);
            myPlayer.Add(player);
        }
        gridLeft.repositionNow = true;

        // Only fightTeamList[0] of the enemy camp is read, both here and in GetMaxNum.
        foreach (FightHeroData tempData in FightController.Instance.enFightCamp.fightTeamList[0].mainPersonListNow)
        {
            //敌方英雄列表只显示前四個
            if (enPlayer.Count == 4){
                break;
            }
            FightResultDamagePlayer player = NGUITools.AddChild(gridRight.gameObject, damagePlayerPrefab.gameObject).GetComponent<FightResultDamagePlayer>();
            player.InitPlayer(tempData,maxNum);
            enPlayer.Add(player);
        }
        gridRight.repositionNow = true;
    }

    /// <summary>
    /// Scans both teams for the largest value of the selected stat. For example, own outputs of 300
    /// and 500 plus an enemy output of 450 give maxNum 500. The 450 row then gets a bar width of
    /// 450*150/500 = 135.
    /// </summary>
    void GetMaxNum() {
        if (UseLua()) { return; }
        maxNum = 0;
        foreach (FightHeroData tempData in FightController.Instance.myFightTeam.mainPersonListNow)
        {
            long endNum = 0;
            switch (damageType)
            {
                case FightResultDamagePlayer.FightResultDamageType.OutDamage:
                    endNum = tempData.totalOutPutHurt;
                    break;
                case FightResultDamagePlayer.FightResultDamageType.InDamage:
                    endNum = tempData.totalInPutHurtIg;
                    break;
                case FightResultDamagePlayer.FightResultDamageType.cure:
                    endNum = tempData.totalCure;
                    break;
            }
            // Because the comparison is <=, maxNum stays 0 only when every value is 0.
            maxNum = (maxNum <= endNum) ?  endNum : maxNum ;
        }
        foreach (FightHeroData tempData in FightController.Instance.enFightCamp.fightTeamList[0].mainPersonListNow)
        {
            long endNum = 0;
            switch (damageType)
            {
                case FightResultDamagePlayer.FightResultDamageType.OutDamage:
                    endNum += tempData.totalOutPutHurt;
                    break;
                case FightResultDamagePlayer.FightResultDamageType.InDamage:
                    endNum += tempData.totalInPutHurtIg;
                    break;
                case FightResultDamagePlayer.FightResultDamageType.cure:
                    endNum += tempData.totalCure;
                    break;
            }
            maxNum = (maxNum <= endNum) ?  endNum : maxNum ;
        }
    }

    public void OnBtnClick () {
        if (UseLua()) { return; }
        // The toggles are tested in order, and the first one that is on wins. If none is on, the
        // stat is kept, but the maximum and all rows are still refreshed.
        if (btn1.value)
        {
            damageType = FightResultDamagePlayer.FightResultDamageType.OutDamage;
        }
        else if (btn2.value)
        {
            damageType = FightResultDamagePlayer.FightResultDamageType.InDamage;
        }
        else if (btn3.value)
        {
            damageType = FightResultDamagePlayer.FightResultDamageType.cure;
        }
        GetMaxNum();
        foreach (FightResultDamagePlayer player in myPlayer)
        {
            player.ChangeDamageType(damageType, maxNum);
        }
        foreach (FightResultDamagePlayer player in enPlayer)
        {
            player.ChangeDamageType(damageType, maxNum);
        }
    }

 
    void ClosePanel(GameObject obj) {
        // Destroying the panel's GameObject also removes the row children that were added under
        // its grids.
        Destroy(gameObject);
    }
}
