/*
 * Shows the guild log as a popup. One group row per log key is added to a table inside a scroll
 * view, and each group fills itself through its own row component. The close button or the mask
 * closes the popup through PopViewManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class SociatyLogManager : HotFixBridge {

    public UITable logListTable;
    public GameObject logLabPrefab;
    public GameObject closeBtn;
    public GameObject blackMask;
	public GameObject logPrefabGrid;
	public GameObject logDataPrefab;
	public UIScrollView view;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick = CloseLogPanel;
        UIEventListener.Get(blackMask).onClick = CloseLogPanel;
		PopViewManager.AddPopTween(gameObject);
        Init();
    }
    
    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
		
		Dictionary<string, Dictionary<int, LeagueLog>> logMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mLeagueLog;
		
		// Keys are added in reverse of the map's enumeration order, and each key becomes that
		// group's time text.
		List<string> data = new List<string>(logMap.Keys);
		data.Reverse();
		
		foreach (string item in data)
		{
			GameObject prefab = NGUITools.AddChild(logListTable.gameObject, logLabPrefab);
			prefab.GetComponent<SociatyLogPrefabsManager>().InitPrefabPanel(logMap[item],item);
			logListTable.repositionNow = true;
		}

		view.ResetPosition();
		StartCoroutine("WaitForReposition");

    }
	
    /// <summary>
    /// Asks the table to reposition again one frame after the frame in which the rows were added.
    /// </summary>
    IEnumerator WaitForReposition()
    {
        yield return null;
        logListTable.repositionNow = true;
    }

    void CloseLogPanel(GameObject sender)
    {
		PopViewManager.ClosePopPanel(gameObject);
	}
}
