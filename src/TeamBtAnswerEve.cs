/*
 * Shows one team-battle question with three answers, sends the chosen answer to the server, and
 * later shows the result and closes itself. Init fills the labels from mQuestion and, under
 * autoplay (isBotting), starts ChooseBox, which clicks the answer given by mRightAnswerId after
 * one second. AnswerResult sends an answer id from 1 to 3 and disables all three buttons.
 * ShowAnswer sets isEveAfter, shows the result text and starts ClosePopSelf, which calls ClosePop
 * after a configured wait. ClosePop acts only once isEveAfter is set; it then hides the panel and
 * re-enables the buttons for the next question.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TeamBtAnswerEve : HotFixBridge
{
	public UILabel questLab;
	public UILabel answerOne;
	public UILabel answerTwo;
	public UILabel answerThr;
	public UIButton toggle1;
	public UIButton toggle2;
	public UIButton toggle3;
	public GameObject closeSpr;
	public GameObject closeBtn;

	/// <summary>
	/// Set by ShowAnswer and cleared by Init and ClosePop; while it is false, a close click does
	/// nothing.
	/// </summary>
	public bool isEveAfter;

	protected override void Start()
	{
		if (UseLua("Start")) return;

		// All three buttons share one handler, which tells them apart by comparing the clicked
		// object.
		UIEventListener.Get(toggle1.gameObject).onClick += AnswerResult;
		UIEventListener.Get(toggle2.gameObject).onClick += AnswerResult;
		UIEventListener.Get(toggle3.gameObject).onClick += AnswerResult;


		// A click passes its own object, never null, which is how ClosePop tells it from the timed
		// close in ClosePopSelf.
		UIEventListener.Get(closeSpr).onClick += ClosePop;
		UIEventListener.Get(closeBtn).onClick += ClosePop;
	}


	private void ClosePop(GameObject go)
	{
		if (UseLua("ClosePop", go)) return;

		if (isEveAfter)
		{
			// Resets the panel for the next question: hidden, flag cleared, buttons enabled and
			// unticked.
			gameObject.SetActive(false);
			isEveAfter = false;
			ShowButton();

			// A close by hand under autoplay also asks the play manager for the next action.
			if (go != null && UserDataManager.Instance.mBattleDataManager.isBotting)
			{
				LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "SetAction", null);
			}
		}
	}
	private void AnswerResult(GameObject go)
	{
		if (UseLua("AnswerResult", go)) return;

		// A pending auto-answer is dropped, so a question gets one answer. While autoplay is off, a
		// click restarts its idle countdown (StopBotting) if this seat still has life; clicks made
		// by ChooseBox under autoplay never send StopBotting.
		StopCoroutine("ChooseBox");
		if (!UserDataManager.Instance.mBattleDataManager.isBotting)
		{
			if (UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife !=0)
			LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "StopBotting", null);
		}

		// Ids 1, 2 and 3 match toggle1, toggle2 and toggle3; any other object sends nothing but
		// still disables the buttons below.
		if (go == toggle1.gameObject)
		{
			SendPacket.Instance.TEAM_BATTLE_ANSWER(1);
		}
		if (go == toggle2.gameObject)
		{
			SendPacket.Instance.TEAM_BATTLE_ANSWER(2);
		}
		if (go == toggle3.gameObject)
		{
			SendPacket.Instance.TEAM_BATTLE_ANSWER(3);
		}

		// The buttons stay disabled until ClosePop calls ShowButton, so only one answer can be
		// clicked per question.
		HideButton();
	}

	private void HideButton()
	{
		if (UseLua("HideButton")) return;

		toggle1.isEnabled = false;
		toggle2.isEnabled = false;
		toggle3.isEnabled = false;
	}
	private void ShowButton()
	{
		if (UseLua("ShowButton")) return;

		toggle1.isEnabled = true;
		// Unticks each UIToggle, because ChooseBox ticks the chosen one by hand.
		toggle1.GetComponent<UIToggle>().value = false;

		toggle2.isEnabled = true;
		toggle2.GetComponent<UIToggle>().value = false;

		toggle3.isEnabled = true;
		toggle3.GetComponent<UIToggle>().value = false;
	}

	public void Init()
	{
		if (UseLua("Init")) return;

		isEveAfter = false;

		Question question = UserDataManager.Instance.mTeamBattleDataManager.mQuestion;
		questLab.text = question.tQuestion;
		// tAnswer must hold at least three entries.
		answerOne.text = question.tAnswer[0];
		answerTwo.text = question.tAnswer[1];
		answerThr.text = question.tAnswer[2];

		if (UserDataManager.Instance.mBattleDataManager.isBotting)
		{
			//托管中系统选择答案
			StopCoroutine("ChooseBox");
			// The stop on the line above keeps a single pending auto-answer even when Init runs
			// again before it fires.
			StartCoroutine("ChooseBox");
		}
	}

	/// <summary>
	/// Waits one second, then answers through AnswerResult exactly as a click would, and ticks the
	/// matching toggle. Only keys 1 to 3 are handled; any other key answers nothing and leaves the
	/// buttons enabled.
	/// </summary>
	System.Collections.IEnumerator ChooseBox()
	{
		yield return new WaitForSeconds(1f);
		int key = UserDataManager.Instance.mTeamBattleDataManager.mRightAnswerId;
		Debuger.LogError("right aswer:" + key);
		switch (key)
		{
			case 1:
				AnswerResult(toggle1.gameObject);
				toggle1.GetComponent<UIToggle>().value = true;
				break;

			case 2:
				AnswerResult(toggle2.gameObject);
				toggle2.GetComponent<UIToggle>().value = true;
				break;

			case 3:
				AnswerResult(toggle3.gameObject);
				toggle3.GetComponent<UIToggle>().value = true;
				break;
		}
	}

	public void ShowAnswer()
	{
		if (UseLua("ShowAnswer")) return;

		isEveAfter = true;
		string isTrue = string.Empty;

		if (UserDataManager.Instance.mTeamBattleDataManager.mIsAnswerRight)
		{
			List<SkillBuffPro> skillBuffPro = UserDataManager.Instance.mTeamBattleDataManager.mSkillBuffProList;
			// For a right answer, the text is formatted with the description of the last entry in
			// mSkillBuffProList, so the list must not be empty here.
			isTrue = string.Format(LabelDescManager.GetStr("TeamBattle_Get_it_Right"), skillBuffPro[skillBuffPro.Count - 1].GetDescribe());
		}
		else
		{
			isTrue = LabelDescManager.GetStr("TeamBattle_Get_it_Error");
		}
		GlobalModule.Instance.ShowTextTips(isTrue);
		


		StopCoroutine("ClosePopSelf");
		// The stop just above leaves only one timed close pending if ShowAnswer runs twice.
		StartCoroutine("ClosePopSelf");
	}

	IEnumerator ClosePopSelf()
	{
		// The wait comes from the INT_TEAMBATTLE_FIGHT_BOTTING config value and is used as
		// seconds.
		int waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_BOTTING);
		yield return new WaitForSeconds(waitTime);
		// Passing null keeps ClosePop from sending SetAction. Under autoplay the check below sends
		// it instead, so it goes out once.
		ClosePop(null);

		if (UserDataManager.Instance.mBattleDataManager.isBotting)
		{
			LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "SetAction", null);
		}
	}
}
