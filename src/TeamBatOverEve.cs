/*
 * Shows the end-of-run screen over two pages. Init opens the first page with the win or lose title
 * sprite. firstClose calls ShowSecond, which builds the reward page through InitReward and then
 * switches pages. Each exit button sends ClosePlayPop to TeamBattlePlayManager, the win exit one
 * frame after being pressed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExportAttribute]
public class TeamBatOverEve : HotFixBridge
{
	public UIGrid grid;
	public UILabel titleLab;
	//胜利的文字图片
	public UISprite winOrlostSpr;
	public GameObject failTipLab;
	/// <summary>
	/// A pool of reward cells that grows when needed and is reused each time rewards are shown.
	/// </summary>
	private List<RewardItem> mRewardList = new List<RewardItem>();
	public RewardItem mRewardItem;
	public GameObject closeBtn;
	public GameObject lostExitBtn;
	public GameObject winExitBtn;
	public GameObject firstShow;
	public GameObject secondShow;
	public GameObject firstClose;
	private List<RewardGoodPro> mGetRewardList;

	protected override void Start () {
		if (UseLua ("Start"))
			return;
		UIEventListener.Get(closeBtn).onClick +=this.ExitPaly;
		UIEventListener.Get(lostExitBtn).onClick +=this.ExitPaly;
		UIEventListener.Get(winExitBtn).onClick += this.WinExitPaly;
		UIEventListener.Get(firstClose).onClick += this.ShowSecond;
	}
	public void Init(){
		if (UseLua ("Init")) {
			return;
		}
		firstShow.SetActive (true);
		secondShow.SetActive (false);
		if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mIsWin) {
			winOrlostSpr.spriteName = "tzcg";
		} else {
			winOrlostSpr.spriteName = "tzsb";
		}
	}
	private void InitReward()
	{
		if (UseLua ("InitReward")) {
			return;
		}
		TeamBattlePlayManager.isComeFromGate = false;
		// Duplicate goods in the game-over list are merged before counting and display.
		mGetRewardList = RewardGoodPro.CombineSameGoods(Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mGameOverShowMsgDataList);

		Debuger.Log("mGetRewardList:"+mGetRewardList.Count);
		if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mIsWin) {
			titleLab.text = LabelDescManager.GetStr("TeamBattle_Finish_Reward");
			failTipLab.gameObject.SetActive(false);
			lostExitBtn.SetActive(false);
			winExitBtn.SetActive(true);
			ShowReward ();
		}else {
			// A loss with no rewards shows the fail tip and the lost exit; a loss with rewards
			// shows them with the win exit, as a win does.
			if (mGetRewardList.Count == 0) {
				titleLab.text = LabelDescManager.GetStr("TeamBattle_Over_OverTips");
				lostExitBtn.SetActive(true);
				winExitBtn.SetActive(false);
				failTipLab.gameObject.SetActive(true);
			}
			else {
				titleLab.text = LabelDescManager.GetStr("Team_Battle_FirstLayer_Reward");
				lostExitBtn.SetActive(false);
				winExitBtn.SetActive(true);
				failTipLab.gameObject.SetActive(false);
				ShowReward ();
			}
		
		}

	}
	private void ShowReward(){
		if (UseLua ("ShowReward")) {
			return;
		}
		int index = 0;
		foreach (RewardGoodPro mGoodPro in mGetRewardList) {
			// For example, 5 rewards with 3 pooled cells creates 2 more, and a later call with 2
			// rewards hides the other 3.
			if (index >= mRewardList.Count) {
				RewardItem mCell = NGUITools.AddChild (grid.gameObject, mRewardItem.gameObject).GetComponent<RewardItem> ();
				mRewardList.Add (mCell);
			}
			mRewardList [index].gameObject.SetActive (true);
			mRewardList [index].Init (mGoodPro, false);
			index++;
		}	
		for (int i = index; i < mRewardList.Count; i++) {
			mRewardList [i].gameObject.SetActive (false);
		}
		grid.repositionNow = true;
	}
	private void ShowSecond(GameObject go)
	{
		if (UseLua ("ShowSecond", go)) {
			return;
		}
		// Rewards are filled in before the second page becomes visible.
		InitReward ();
		firstShow.SetActive (false);
		secondShow.SetActive (true);
	}
	private void WinExitPaly (GameObject go)
	{
		if (UseLua ("WinExitPaly", go)) {
			return;
		}
		// Disabling the button ignores further presses; the close message goes out one frame later
		// through WinShow.
		winExitBtn.GetComponent<UIButton>().isEnabled = false;
		StopCoroutine("WinShow");
		StartCoroutine("WinShow");
	}
	IEnumerator WinShow()
	{
		yield return null;
		LocalMessage.SendLocalMessage (LocalOpcodes.TeamBattlePlayManager, "ClosePlayPop", null);
	}

	private void ExitPaly (GameObject go)
	{
		if (UseLua ("ExitPaly", go)) {
			return;
		}
		LocalMessage.SendLocalMessage (LocalOpcodes.TeamBattlePlayManager, "ClosePlayPop", null);
	}
}
