/*
 * Hot-fixable stats panel listing up to four heroes' dealt damage, taken damage and healing. Each
 * method first offers the call to UseLua and does nothing more if it was handled there. Adding a
 * hero creates a row under the grid and links it both ways with its FightHeroData. ClearPlayer
 * removes those links and the rows. Clicking the background hides the panel, shows the stats
 * button again and saves 0 under "FightDamageInfo".
 */
using System.Collections.Generic;
using UnityEngine;

public class FightDamageInfoPanel : HotFixBridge
{

    public GameObject bg;

    public UIGrid grid;

    public FightDamageInfoPlayer fightDamageInfoPlayerPrefab;

    public List<FightDamageInfoPlayer> FightDamageInfoPlayerList = new List<FightDamageInfoPlayer>();

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(bg).onClick = OnBackBtn;

    }

    public void AddFightDamageInfoPlayer(FightHeroData fightHeroData)
    {
        if (UseLua("AddFightDamageInfoPlayer", fightHeroData)) return;
        
        // Heroes beyond the fourth are silently ignored.
        if (FightDamageInfoPlayerList.Count == 4)
        {
            return;
        }

        var player = NGUITools.AddChild(grid.gameObject, fightDamageInfoPlayerPrefab.gameObject).GetComponent<FightDamageInfoPlayer>();

        // The grid lays out its children again on its next update, so the new row is placed
        // without an explicit call.
        grid.repositionNow = true;

        player.InitPlayer(fightHeroData);

        FightDamageInfoPlayerList.Add(player);

    }

    public void ClearPlayer()
    {
        if (UseLua("ClearPlayer")) return;
        
        foreach (var player in FightDamageInfoPlayerList)
        {
            // The link is cleared first so that FightHeroData's statistic updates stop calling the
            // destroyed row.
            player.fightHeroData.fightDamageInfoPlayer = null;
            Destroy(player.gameObject);
        }

        FightDamageInfoPlayerList.Clear();
    }

    private void OnBackBtn(GameObject obj)
    {
        if (UseLua("OnBackBtn", obj)) return;
        
        PlayerPrefs.SetInt("FightDamageInfo", 0);

        FightController.Instance.fightUIController.fightDamageInfoBtn.SetActive(true);
        base.gameObject.SetActive(false);
    }

}
