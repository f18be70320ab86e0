/*
 * Shows a popup that animates a combat-power change, either for the whole troop or for the hero
 * whose id is in thisChagerHeroId. Show creates the panel once and keeps the component in the
 * static _Instance; any later call only restarts the animation. Init picks the title sprite,
 * registers the panel with DepthManager and starts the ShowBattleEffChange coroutine. The
 * coroutine closes the panel when it ends, and OnDestroy clears _Instance and the DepthManager
 * list so the next Show builds a fresh panel.
 */
using UnityEngine;
using System.Collections;
using System;

[LuaExport]
public class BattleEffManager : HotFixBridge
{
	static BattleEffManager _Instance;
	
	public GameObject fightObj;
	public GameObject fightTitle;
	public bool isTroopHero;
	public UILabel fightLabel;

	UIPanel myPanel;

	public static void Show (bool isInTroop = true)
	{
		// When the Lua hook handles the call, the C# path below is skipped entirely.
		if (LuaHander.UseLuaStatic("Login/BattleEffManager_Lua.Show", isInTroop)) return;
	
		if (_Instance == null)
		{
			// Runs once the prefab exists; isTroopHero must be set before Init because Init and
			// the coroutine branch on it.
			Action<GameObject> callBack = (GameObject objPrefab)=>
			{
				_Instance = objPrefab.GetComponent<BattleEffManager>();
				_Instance.isTroopHero = isInTroop;
				_Instance.Init();
			};
			
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BattleEffPanel, callBack);
		}
		else
		{
			// A panel is already open, so the count-up is replayed with fresh values instead of
			// opening a second panel.
			_Instance.ResetValue();
		}
	}

	public void Init () 
	{
		if (UseLua("Init")) return;
		if (isTroopHero)
			fightObj.GetComponent<UISprite>().spriteName = "zl";
		else 
			fightObj.GetComponent<UISprite>().spriteName = "zl02";
		
		myPanel = gameObject.GetComponent<UIPanel>();
		// OnDestroy clears this whole list, not only this panel's entry.
		DepthManager.higherReturnBtnPanels.Add (myPanel);
		myPanel.depth = DepthManager.nextUnusedDepth;
		
		StartCoroutine("ShowBattleEffChange");
	}

	public void ResetValue()
	{
		if (UseLua("ResetValue")) return;
		// Stopping by name works only because the coroutine is always started by name; this keeps
		// a single animation running.
		StopCoroutine("ShowBattleEffChange");
		StartCoroutine("ShowBattleEffChange");
	}
	
	IEnumerator ShowBattleEffChange()
	{
		int lastValue = 0;
		int currentValue = 0;
		
		if (isTroopHero)
		{
			lastValue = Singleton<UserDataManager>.Instance.mUserAttr.mSrcBattleEffect;
			currentValue = Singleton<UserDataManager>.Instance.mUserAttr.tBattleEffect;
		}
		else
		{
			int chagerHeroId = Singleton<UserDataManager>.Instance.mHeroDataManager.thisChagerHeroId;
			
			lastValue = 
				(int)Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[chagerHeroId].mLastmBattleEffect;
			currentValue = 
				(int)Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[chagerHeroId].mBattleEffect;
		}
		
		fightLabel.text = lastValue.ToString();
			// The icon starts at 20 times its size and shrinks to normal over 0.2s, then pops to
			// 1.5 and back, while the title and label wait off to the sides at x = -570 and 570.
			fightObj.transform.localScale = Vector3.one * 20;

			fightTitle.transform.localPosition = new Vector3(-570,257,0);
			fightLabel.transform.localPosition = new Vector3(570,277,0);
	
			TweenScale.Begin(fightObj, 0.2f, Vector3.one);
			

		yield return new WaitForSeconds(0.2f);
		
			TweenScale.Begin(fightObj, 0.1f, Vector3.one * 1.5f);

		yield return new WaitForSeconds(0.1f);
		
			TweenScale.Begin(fightObj, 0.1f, Vector3.one);
			

		yield return new WaitForSeconds(0.1f);
			
			TweenPosition.Begin(fightTitle, 0.15f, new Vector3(29, 257, 0));
			TweenPosition.Begin(fightLabel.transform.gameObject, 0.15f, new Vector3(30, 277, 0));

		yield return new WaitForSeconds(0.2f);
		
		// percent is elapsed seconds, so the count lasts one second; with 1000 and 1500, after
		// 0.5s the label shows 1250, and Mathf.Lerp clamps anything past 1 to 1500.
		float startTime = Time.time;
		while (true)
		{
			float percent = Time.time - startTime;
			fightLabel.text = ((int)Mathf.Lerp(lastValue, currentValue, percent)).ToString();
			
			if (percent >= 1) break;
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		
		PopViewManager.ClosePopPanel(gameObject);
	}

	void Update()
	{
		// Each frame the panel is pushed back to the next free depth whenever it is no longer on
		// top.
		if(myPanel.depth != UIPanel.nextUnusedDepth - 1)
		{
			myPanel.depth = DepthManager.nextUnusedDepth;
		}
	}

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When the base class reports isUseOnDestroy, the static and list cleanup below is
        // skipped.
        if (isUseOnDestroy) return;
	
		_Instance = null;
		
		DepthManager.higherReturnBtnPanels.Clear ();
	}
}
