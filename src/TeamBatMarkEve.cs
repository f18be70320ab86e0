/*
 * Shows the result of a random board event and reports that it is finished. Init picks a value,
 * the move step for SEAT_CHANGE and the life change for every other event, and chooses a text by
 * its sign. It then starts a 3 s timer that closes the popup. Closing, by the button or by the
 * timer, may send StopBotting, hides the popup and calls HideWenhao, which sends the finish packet
 * for the stored event.
 */
using UnityEngine;
using System.Collections;

[LuaExportAttribute]
public class TeamBatMarkEve : HotFixBridge
{
	public UILabel decLab;
	public GameObject closeSpr;
	private RandomEvent mEvent;
	protected override void Start () {
		if (UseLua ("Start"))
			return;
		
		UIEventListener.Get (closeSpr).onClick += this.ClosePop;
	}

	private void ClosePop(GameObject go)
	{
		if (UseLua ("ClosePop", go)) {
			return;
		}
		// StopBotting is sent only when not already botting and the local player's tLife is not 0.
		if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0) {
			LocalMessage.SendLocalMessage (LocalOpcodes.TeamBattlePlayManager, "StopBotting", null);
		}
		gameObject.SetActive (false);

		// Deactivating the object first also stops a pending ClosePopSelf, so a button close does
		// not lead to a second close from the timer.
		HideWenhao ();
	}
	public void Init(RandomEvent mEvent)
	{
		if (UseLua ("Init", mEvent)) {
			return;
		}
		this.mEvent = mEvent;
		int value;
		if (mEvent == RandomEvent.SEAT_CHANGE) {
			// For example, a step of 3 gives the GoAhead text with 3 and -2 gives GoBack with 2,
			// since Mathf.Abs strips the sign.
			value = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mUnknowMoveStep;
		} else {
			value = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mUnkonwChangeLife;
		}
		switch (mEvent) {
		case RandomEvent.LIFE_CHANGE:
			if (value > 0) {
				decLab.text = string.Format (LabelDescManager.GetStr ("TeamBattle_RandThing_LifeAddChange"), Mathf.Abs (value));
			} else if (value < 0) {
				decLab.text = string.Format (LabelDescManager.GetStr ("TeamBattle_RandThing_LifeJianChange"), Mathf.Abs (value));
			}
			else{
				decLab.text = LabelDescManager.GetStr ("TeamBattle_RandThing_NoThing");
			}
			break;
		case RandomEvent.SEAT_CHANGE:
			if (value > 0) {
				decLab.text = string.Format(LabelDescManager.GetStr ("TeamBattle_RandThing_GoAhead"), Mathf.Abs (value));
			} else if (value < 0) {
				decLab.text = string.Format(LabelDescManager.GetStr ("TeamBattle_RandThing_GoBack"), Mathf.Abs (value));
			}
			else
			{
				decLab.text = LabelDescManager.GetStr ("TeamBattle_RandThing_NoThing");
			}
			break;
		// MEET_BOSS and SEAT_KONG ignore the value.
		case RandomEvent.MEET_BOSS:
			decLab.text = LabelDescManager.GetStr ("TeamBattle_RandThing_Boss");
			break;
		case RandomEvent.SEAT_KONG:
			decLab.text = LabelDescManager.GetStr ("TeamBattle_RandThing_NoThing");
			break;

		}
		// Restarting the named coroutine gives a second Init the full 3 seconds.
		StopCoroutine ("ClosePopSelf");
		StartCoroutine ("ClosePopSelf");
	}

	IEnumerator ClosePopSelf()
	{
		yield return new WaitForSeconds (3.0f);
		ClosePop (null);
	}
	public void HideWenhao()
	{
		if (UseLua ("HideWenhao")) {
			return;
		}
		switch (mEvent) {
		case RandomEvent.LIFE_CHANGE:
			// The current tLife is copied into the battle data before the finish packet is sent.
			Singleton<UserDataManager>.Instance.mBattleDataManager.teambatLife = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife;
			Singleton<SendPacket>.Instance.TEAM_BATTLE_FINISH_LIFE_CHANGE();
			break;
		case RandomEvent.SEAT_CHANGE:
			Singleton<SendPacket>.Instance.TEAM_BATTLE_FINISH_FRONT_OR_BACK();
			break;
		case RandomEvent.MEET_BOSS:
			Singleton<SendPacket>.Instance.TEAM_BATTLE_FINISH_BOSS_CHANGE ();
			break;
		case RandomEvent.SEAT_KONG:
			Singleton<SendPacket>.Instance.TEAM_BATTLE_CS_FINISH_KONG_DI();
			break;
		}
	}
}
