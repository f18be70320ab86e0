/*
 * Shows one selectable icon for each distinct hero icon among the user's heroes, and on confirm
 * sends the chosen head to the server. Init gathers the distinct icon names. It then reuses or
 * creates HeroCaseSprite children under mGrid, hides any spare ones and asks the grid to
 * reposition. The choice is passed through the static HeroCaseSprite.temp, which Ensure reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class ChangeAppearanceSprite : HotFixBridge
{
	public GameObject QuieBtn;

	public GameObject closeArea;

	public GameObject EnsureBtn;

	public UIGrid mGrid;

	public GameObject prefab;

	/// <summary>
	/// Pool of items kept across Init calls. It only grows, and spare items are hidden rather than
	/// destroyed.
	/// </summary>
	List<HeroCaseSprite> mTempList = new List<HeroCaseSprite>();
	
	List<string> heroIconNameList = new List<string>();

	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
		UIEventListener.Get(QuieBtn).onClick = Quit;
		UIEventListener.Get(closeArea).onClick = Quit;
		UIEventListener.Get(EnsureBtn).onClick = Ensure;
		Init();

	}
	
	void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
		int index = 0;
        if (heroIconNameList != null)
        {
            heroIconNameList.Clear();
        }
		foreach (HeroData data in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
		{
			HeroPro temp = DownLoadDataManager.Instance.heroDic[data.mHeroProId];
			// Heroes that share an icon produce one entry, so three heroes with two distinct icons
			// give two items.
			if (!heroIconNameList.Contains (temp.GetIcon()))
			{
				heroIconNameList.Add(temp.GetIcon());
			
			}


		}


		for (int i = 0; i < heroIconNameList.Count; i++)
        {
            if (index >= mTempList.Count)
            {
                GameObject go = NGUITools.AddChild(mGrid.gameObject, prefab);
                mTempList.Add(go.GetComponent<HeroCaseSprite>());
            }
            mTempList[index].gameObject.SetActive(true);
            mTempList[index].Init(heroIconNameList[i]);
            ++index;
        }
      
        // Pooled items past the icon count are deactivated, so a shorter list leaves no stale
        // icons showing.
        for (; index < mTempList.Count; index++ )
        {
            mTempList[index].gameObject.SetActive(false);
        }
        //Repostion
        mGrid.repositionNow = true;
	}

	void Quit(GameObject go)
    {
        if (this.UseLua("Quit", go))
        {
            return;
        }
        gameObject.SetActive(false);
	}

	void Ensure(GameObject go)
    {
        if (this.UseLua("Ensure", go))
        {
            return;
        }
        // Sends whatever HeroCaseSprite.temp holds. Init sets it when an icon matches the current
        // head, and a click on an icon also sets it.
        Singleton<SendPacket>.Instance.CHANE_ROLE_HEAD(HeroCaseSprite.temp);
	}
}
