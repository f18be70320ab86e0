/*
 * One entry in the void-door activity list. Init gets the activity config and a close callback
 * from the list owner and stores both. It hides the entry if it is the expedition and expedition
 * shielding is on, and greys out and disables the button when the activity is closed or its
 * function is locked. It then shows the image, name, description and a now/total progress text. A
 * click checks the function unlock and the open state, opens the panel for the activity type and
 * calls the close callback, so Init must run before the first click.
 */
using UnityEngine;
using System;

[LuaExport]
/// <summary>
/// 描述:虚空之门选项脚本
/// </summary> 
public class VoidDoorItem : HotFixBridge {
	public UILabel decLab;
	public UILabel progressLab;
	public UITexture bkgTex;
	public UISprite nameSpr;
	public int sortId;
	/// <summary>
	/// Set by Init and called with null after a click passes its checks.
	/// </summary>
	Action<GameObject> closePop;
	SingleActivityPro mSingle;

	protected override void Start ()
	{
		if(UseLua("Start"))
		{
			return;
		}
		UIEventListener.Get(gameObject).onClick +=ActivityShow;
	}

	private void ActivityShow (GameObject go)
	{
		if(UseLua("ActivityShow", go))
		{
			return;
		}
		// A locked function stops the click here; the checks in Init pass false instead of true.
		if (!LobbyManager.Instance.CheckFunOpen((FunctionType)mSingle.tFunctionProId, true))
		{
			return;
		}
		// A closed activity shows a not-open tip and opens nothing.
		if (mSingle.tIsOpen == 0)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Function_UnOpen"));
			return;
		}
		switch ((SingleActivityType)mSingle.tId)
		{
			case SingleActivityType.EXPEDITION:
				PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ExpeditionPanel);
				break;
			case SingleActivityType.PRACTICETOWER:
				PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PracticeTowerPanel);
				break;
			case (SingleActivityType.MACROSS):
				// Runs when the maze panel is created: it sets the entry flags and passes
				// tBelongId as the maze type.
				Action<GameObject> callBack1 = delegate (GameObject obj) {
					GroundMazeManager manager = obj.GetComponent<GroundMazeManager>();
					manager.isGate = false;
					manager.isFirst = true;
					manager.Init((GroundMazeType)mSingle.tBelongId);

				};
				PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, callBack1);

				break;
			default:
				break;
		}
		// Reached for every type, including default, so the list closes even when no panel opened.
		closePop(null);
	}

	public void Init (SingleActivityPro mSingle,Action<GameObject> OnClickCloseThisPopView)
	{
		if(UseLua("Init", mSingle,OnClickCloseThisPopView))
		{
			return;
		}
		this.mSingle = mSingle;
		closePop = OnClickCloseThisPopView;
		// An intDic value of 1 hides the expedition entry; the steps below still run on it.
		if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SHIELDING_EXPEDITION].tValue == 1)
		{
			if((SingleActivityType)mSingle.tId == SingleActivityType.EXPEDITION)
			{
				gameObject.SetActive(false);
			}
		}
		if (mSingle.tIsOpen == 0)
		{
			// Closed or locked activities are tinted black and their UIButton disabled; the tap
			// listener from Start stays attached.
			bkgTex.color = new Color(0, 0, 0);
			gameObject.GetComponent<UIButton>().enabled = false;
		}
		if (!LobbyManager.Instance.CheckFunOpen((FunctionType)mSingle.tFunctionProId, false))
		{
			bkgTex.color = new Color(0, 0, 0);
			gameObject.GetComponent<UIButton>().enabled = false;
		}
		ResoursesManager.SetTex(bkgTex, TexSubPath.SigleActivityTex, mSingle.tStrImg, false, true);
		nameSpr.spriteName = mSingle.tStrName;
		nameSpr.MakePixelPerfect();
		decLab.text = mSingle.tStrDec;
		sortId = mSingle.tSort;
		// The progress text is visible only when the function is unlocked.
		progressLab.gameObject.SetActive(LobbyManager.Instance.CheckFunOpen((FunctionType)mSingle.tFunctionProId, false));
		int now_process = 0;
		int total_num = 0;
		switch ((SingleActivityType)mSingle.tId)
		{
			case SingleActivityType.EXPEDITION://征途
				// Starts at 1 and adds one per log whose box is opened. For example, 10 stages and
				// 3 opened boxes give 4/10.
				now_process = 1;
				total_num = DownLoadDataManager.Instance.mCrusadeProDic.Count;
				foreach (CrusadeLog log in Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeLogDic.Values)
				{
					if (log.tAlreadyOpenBox)
					{
						now_process++;
					}
				}
				break;
			case SingleActivityType.PRACTICETOWER://试炼之塔
				// Shows the tower stage after tTrialTowerSpeed, so 0 progress shows 1.
				now_process = Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed+1;
				total_num = DownLoadDataManager.Instance.mTrialTowerProDic.Count;
				break;
			case SingleActivityType.MACROSS:
				// Counts the MACROSS_House gates whose tCommGateId is in the player's gate data.
				var gateDic = DownLoadDataManager.Instance.mGroundMazeProDic[(int)GroundMazeType.MACROSS_House].mGroundMazeInfoList;
				total_num = gateDic.Count;
				foreach (GroundMazeInfo item in gateDic)
				{
					if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(item.tCommGateId))
					{
						now_process++;
					}
				}
				
				break;
			default:
				break;
		}
		// Caps the value at the total: 10 opened boxes out of 10 give 11, which is shown as 10/10.
		if (now_process > total_num)
		{
			now_process = total_num;
		}
		string str = LabelDescManager.GetStr("Expedition_Wave_Number");
		progressLab.text = string.Format(str, now_process, total_num);
	}
}
