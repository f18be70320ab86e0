/*
 * Fills a popup with an enemy's attacking troops and hides the popup when either close object is
 * clicked. Init first resets slots 0 to 2 to empty, then writes each troop from the enemy's troop
 * map into the next slot in map order.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyTroops : HotFixBridge {
	public GameObject closeBtn;
    public GameObject closeSpr;

    public List<TroopPrefab> enemyTroopList = new List<TroopPrefab>();

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;
    }

    void ClosePop(GameObject go)
    {
        gameObject.SetActive(false);
    }

    public void Init(EnemyUserInfo enemyInfo)
    {
        if (this.UseLua(enemyInfo))
        {
            return;
        }
        var tempIndex = 0;
        for (int i = 0; i < 3; i++)
        {
            // Because all three slots are cleared first, any slot with no matching troop stays
            // shown as empty.
            enemyTroopList[i].InitHero(i, null, 0);
        }
        foreach (var troopData in enemyInfo.mAttackCityTroopMap.Values)
        {
            enemyTroopList[tempIndex].InitHero(tempIndex, troopData, enemyInfo.tUserId);
            tempIndex++;
        }
    }
}
