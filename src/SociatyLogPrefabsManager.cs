/*
 * Fills one log group: it sets the time label, adds one entry row per log in reverse of the map's
 * value order, then repositions the grid's table.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class SociatyLogPrefabsManager : HotFixBridge {


	public UILabel timeLab;
	public GameObject logDataPrefab;
	public GameObject logPrefabGrid;
	
	protected override void Awake()
	{
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
	}
	public void InitPrefabPanel(Dictionary<int, LeagueLog> leagueLogMap , string time)
	{
        if (UseLua("InitPrefabPanel", leagueLogMap,time))
        {
            return;
        }
		timeLab.text = time;
		
		List<LeagueLog> data = new List<LeagueLog>(leagueLogMap.Values);
		data.Reverse();
		int count = 0;
		foreach (LeagueLog item in data)
		{
			GameObject prefab = NGUITools.AddChild(logPrefabGrid, logDataPrefab);
			prefab.GetComponent<SoLogPrefab>().Init(item);
			// The background is shown only at even positions, so rows 0, 2 and 4 are shaded and
			// rows 1 and 3 are not, which gives alternating stripes.
			prefab.GetComponent<SoLogPrefab>().logBgSpr.gameObject.SetActive(count % 2 == 0);
			
			count ++;
		}
		logPrefabGrid.GetComponent<UITable>().repositionNow = true;
	}
	
}
