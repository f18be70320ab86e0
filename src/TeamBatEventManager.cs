/*
 * Switches between the event panels shown during team battle play. Most Show methods call HideAll
 * first, so at most one of the five panels is left open, then activate and Init their own panel.
 * ShowBattleEve opens the hero lineup popup instead and sets it up through a callback. ShowBossEve
 * delays the boss panel with a coroutine, and ShowIDeath lays the death object over whatever is
 * already shown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[LuaExportAttribute]
public class TeamBatEventManager : HotFixBridge {
	public TeamBatBoosEve mTeamBatBoosEve;
	public TeamBatBoxEve mTeamBatBoxEve;
	public TeamBatMarkEve mTeamBatMarkEve;
	public TeamBtAnswerEve mTeamBtAnswerEve;
	public TeamBatOverEve mTeamBatOverEve;
	/// <summary>
	/// A plain object with no Init; it is only switched on and off.
	/// </summary>
	public GameObject mIDeathEve;

	protected override void Start () {
		if (UseLua ("Start")) {
			return;
		}
	}

	//一个地方调用 一个地方隐藏
	public void HideAll(){
		if (UseLua ("HideAll")) {
			return;
		}
		mTeamBatBoosEve.gameObject.SetActive(false);
		mTeamBatBoxEve.gameObject.SetActive(false);
		mTeamBatMarkEve.gameObject.SetActive(false);
		mTeamBtAnswerEve.gameObject.SetActive(false);
		mTeamBatOverEve.gameObject.SetActive(false);
		mIDeathEve.SetActive(false);
	}
	public void ShowAnswerEve(){
		if (UseLua ("ShowAnswerEve")) {
			return;
		}
		HideAll();
		mTeamBtAnswerEve.gameObject.SetActive(true);
		// The panel is activated before its Init runs.
		mTeamBtAnswerEve.Init();
	}
	public void ShowMarkEve(RandomEvent mEvent){
		if (UseLua ("ShowMarkEve", mEvent)) {
			return;
		}
		HideAll();
		mTeamBatMarkEve.gameObject.SetActive(true);
		mTeamBatMarkEve.Init(mEvent);
	}
	public void ShowBoxRewardEve(){
		if (UseLua ("ShowBoxRewardEve")) {
			return;
		}
		HideAll();
		mTeamBatBoxEve.gameObject.SetActive(true);
		mTeamBatBoxEve.Init();
	}
	public void ShowBattleEve(){
		if (UseLua ("ShowBattleEve")) {
			return;
		}
		HideAll();
		// Read once here; the delegate below uses this captured record when the popup calls it
		// back.
		CommonGatePro nowBossPro = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mCommonGatePro;
		// Runs with the created lineup panel. It sets the panel depth to 320 and the hero wrap's
		// panel one above it, records the battle type and the gate id tId, marks the run as coming
		// from a gate, hides the close button and loads that gate's enemy.
		System.Action<GameObject> troopArr = delegate (GameObject obj) {
			Troops mObj = obj.GetComponent<Troops>();
			mObj.GetComponent<UIPanel>().gameObject.GetComponent<UIPanel>().depth=320;
			mObj.troopsHero.wrap.GetComponentInParent<UIPanel>().depth = mObj.GetComponent<UIPanel>().gameObject.GetComponent<UIPanel>().depth + 1;
			Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.TEAM_BATTLE_COMMON;
			Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = nowBossPro.tId;
			TeamBattlePlayManager.isComeFromGate = true;
			mObj.closeBtn.gameObject.SetActive(false);
			mObj.InitEnemy(nowBossPro.tId,null);
			mObj.troopType = TroopTypeEnum.TROOP_TYPE_COMMON;
		};
		PopViewManager.CreatePopPanel (LobbyPopEnum.Lobby_HeroLineupPanel,troopArr,null);
	}
	public void ShowBossEve(){
		if (UseLua ("ShowBossEve")) {
			return;
		}
		HideAll();
		// Stopping by name before starting means a repeated call restarts the 0.6 s wait instead
		// of running two waits; the string form is needed so that StopCoroutine matches.
		StopCoroutine("ShowBoss");
		StartCoroutine("ShowBoss");
	}
	private IEnumerator ShowBoss(){
		yield return new WaitForSeconds(0.6f);
		mTeamBatBoosEve.gameObject.SetActive(true);
		// Both tweens are played in reverse as the panel appears, before Init fills it.
		mTeamBatBoosEve.mScale.PlayReverse();
		mTeamBatBoosEve.mPosi.PlayReverse();
		mTeamBatBoosEve.Init();
	}
	public void ShowOver(){
		if (UseLua ("ShowOver")) {
			return;
		}
		HideAll();
		mTeamBatOverEve.gameObject.SetActive(true);
		mTeamBatOverEve.Init();
	}
	public void ShowIDeath(){
		if (UseLua ("ShowIDeath")) {
			return;
		}
		// Without HideAll, the death marker appears over any panel already open.
		mIDeathEve.SetActive(true);
	}
}
