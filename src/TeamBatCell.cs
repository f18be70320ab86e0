/*
 * Shows one tile of the team battle board. The first Init places the tile and sets its seat id and
 * draw depth. The second Init reads an event record and shows the icon child named by tImg,
 * reusing one under eventParent or cloning one from mEventDic. It also loads the shared spine
 * effect once. ShowStatus then counts the players who have stopped on this seat and calls
 * SetAnimition, which swaps the static icon for an animation chosen by tImg. mPro, playerCellDic,
 * nullObj, acAnimation and anim are shared across these calls, so the content Init must run before
 * ShowStatus or SetAnimition.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamBatCell : HotFixBridge
{
	/// <summary>
	/// ShowStatus compares this id with the tSeatId of the event record found at each player's
	/// currentSeat.
	/// </summary>
	public int seatId;
	public UISprite mSprite;
	public GameObject eventParent;

	private TeamBattleEventPro mPro;                //事件
	/// <summary>
	/// The icon object currently shown for this tile; SetAnimition hides and restores it for the
	/// zhandou and baoxiang icons.
	/// </summary>
	private GameObject nullObj;

	//组队玩家
	private Dictionary<int, TeamPlayer> playerCellDic;
	//动画
	private GameObject acAnimation;                //特效
	private SpineController anim;                  //动画播放组件
	protected override void Start ()
	 {
		// When UseLua returns true, the C# body is skipped; every method of these classes follows
		// this pattern.
		if (UseLua ("Start"))
			return;
		 
	}

	/// <summary>
	/// 创建棋盘cell
	/// </summary>
	public void Init (Vector3 vec, int depth, int seatId)
	{
		if (UseLua ("Init", vec, depth, seatId))
			return;

		// mSprite.depth sets the tile background's draw order among the board's sprites.
		this.seatId = seatId;
		transform.localPosition = vec;
		mSprite.depth = depth;
	}

	/// <summary>
	/// 初始化cell内容
	/// </summary>
	public void Init (TeamBattleEventPro mPro, Dictionary<int, TeamPlayer> playerCellDic, Dictionary<string, GameObject> mEventDic)
	{
		if (UseLua ("Init", mPro, playerCellDic))
			return;
		
		this.mPro = mPro;
		this.playerCellDic = playerCellDic;

		//初始化事件方块
		gameObject.SetActive (true);
		// tMap is used directly as the background sprite name.
		mSprite.spriteName = mPro.tMap;

		// Only one child under eventParent stays active: the one named after tImg. Every other
		// child is hidden.
		bool mContainChild = false;
		// Reset so that an icon from an earlier Init is not kept when no child matches this time.
		nullObj = null;
		for (int i = 0; i < eventParent.transform.childCount; i++) {
			if (eventParent.transform.GetChild (i).name == mPro.tImg) {
				mContainChild = true;
				eventParent.transform.GetChild (i).gameObject.SetActive (true);
				nullObj = eventParent.transform.GetChild (i).gameObject;
			} else {
				eventParent.transform.GetChild (i).gameObject.SetActive (false);
			}
		}

		// The clone is named tImg so that the loop above finds and reuses it on the next Init; if
		// mEventDic has no such key, nullObj stays null and the tile has no icon.
		if (!mContainChild) {
			if (mEventDic.ContainsKey (mPro.tImg)) {
				nullObj = NGUITools.AddChild (eventParent, mEventDic [mPro.tImg]);
				nullObj.name = mPro.tImg;
				nullObj.SetActive (true);
			}
		}

		// nullObj points at this cell's current icon, whether found or created here, or is null
		// when there is none.
		switch (mPro.tImg) {
		// Each icon gets its own upward offset inside the tile, for example 35 units for zhandou
		// and 10 for kaishi.
		case "kaishi":
			if (nullObj != null) {
				nullObj.transform.localPosition = new Vector3 (0, 10, 0);
			}

			break;
		case "zhandou":
			if (nullObj != null) {
				nullObj.transform.localPosition = new Vector3 (0, 35, 0);
			}

			break;
		case "dati": 
			if (nullObj != null) {
				nullObj.transform.localPosition = new Vector3 (0, 15, 0);
			}

			break;
		case "suiji":
			if (nullObj != null) {
				nullObj.transform.localPosition = new Vector3 (0, 35, 0);
			}  
			break;
		case "baoxiang":
			if (nullObj != null) {
				nullObj.transform.localPosition = new Vector3 (0, 25, 0);
			}  

			break;
		case "BOSS":
			if (nullObj != null) {
				nullObj.transform.localPosition = new Vector3 (0, 38, 0);
				// BossShow only acts when its own conditions hold, so the click handler can sit on
				// the icon at all times.
				UIEventListener.Get (nullObj).onClick += BossShow;
			}  

			break;
		case "kongdi":
			if (nullObj != null) {
				// For kongdi the reference is dropped so that SetAnimition never toggles it,
				// though the found or created child itself stays active.
				nullObj = null;
			}
			break;
		}
		// The spine effect is loaded only once per cell; later Init calls just hide the existing
		// one so that a previous effect does not carry over.
		if (acAnimation == null) {
			CreatSpine.CreatSpineModel (SpineType.EFFECT, "migong", CreatSpineSuccess);   
		} else {
			acAnimation.SetActive (false);
		}
	}

	private void CreatSpineSuccess (GameObject go)
	{

		if (UseLua ("CreatSpineSuccess", go))
			return;
		
		// The load callback may come back after Init, so acAnimation and anim stay null until then
		// and SetAnimition does nothing before that.
		acAnimation = NGUITools.AddChild (gameObject, go);

		// Created hidden; only SetAnimition turns it on.
		acAnimation.SetActive (false);
		acAnimation.layer = LayerMask.NameToLayer ("Spine");
		acAnimation.transform.localScale = new Vector3 (100, 100, 1);
		anim = acAnimation.GetComponent<SpineController> ();
		//设置层级
		anim.OrderInLayer=1;
		acAnimation.transform.localPosition = new Vector3 (0, 0, 0);
	}

	private void BossShow (GameObject go)
	{
		if (UseLua ("BossShow", go))
			return;

		// Only acts for a BOSS tile, when the local player's tLife is 0 and the game is not over;
		// it then asks TeamBattlePlayManager to show the boss panel.
		if (mPro.tImg == "BOSS" &&
		    Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat ().tLife == 0) {
			TeamBattleActionTypeEnum mTeamBattleActionTypeEnum = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
			if (mTeamBattleActionTypeEnum != TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver) {
				LocalMessage.SendLocalMessage (LocalOpcodes.TeamBattlePlayManager, "BossPanelShow", null);
			}
		}
	}

	/// <summary>
	/// 玩家进入到此事件地块
	/// </summary>
	public void ShowStatus ()
	{
		if (UseLua ("ShowStatus"))
			return;
		
		// A player's currentSeat is used as an index into this event list, and that record's
		// tSeatId is matched against this cell's seatId.
		List<TeamBattleEventPro> proList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleEventProList;

		int count = 0;

		foreach (TeamPlayer mPlayer in playerCellDic.Values) {
			if (!mPlayer.isLeave) {
				// A player counts only when not left, stopped (stopSeat equals currentSeat), on
				// the local player's layer, and visible.
				if (mPlayer.stopSeat == mPlayer.currentSeat 
					&& mPlayer.layer == Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat ().tInLayer
					&& mPlayer.gameObject.activeSelf)
				{
					if (proList [mPlayer.currentSeat].tSeatId == seatId)
						count++;
				}
			}
		}

		// Any count above zero shows the effect, so two players stopped here give the same result
		// as one.
		if (count > 0) {
			SetAnimition (true);
		} else {
			SetAnimition (false);
		}
	}

	public void SetAnimition (bool isShow)
	{
		if (UseLua ("SetAnimition", isShow))
			return;

		// Returns quietly until CreatSpineSuccess has run, because the spine model loads
		// asynchronously.
		if (acAnimation == null || anim == null)
			return;

		
		string mImg = mPro.tImg;

		if (isShow) {
			Debuger.LogError (mImg);
			// Each icon type sets its own position and clip; kaishi shows nothing, and BOSS sets
			// OrderInLayer to -1 instead of the 1 set at load, which this method does not restore.
			switch (mImg) {
			case "kaishi":
				break;
			case "zhandou":
				if (nullObj != null)
					nullObj.SetActive (false);
				anim.gameObject.transform.localPosition = new Vector3 (0, 25, 0);
				anim.PlayAnimation (true, "zhandou", true);
				acAnimation.SetActive (true);
				break;
			case "dati":
				anim.gameObject.transform.localPosition = new Vector3 (0, 9, 0);
				anim.PlayAnimation (true, "caizhong_tx", true);
				acAnimation.SetActive (true);
				break;
			case "suiji":
				anim.gameObject.transform.localPosition = new Vector3 (0, 9, 0);
				anim.PlayAnimation (true, "caizhong_tx", true);
				acAnimation.SetActive (true);
				break;
			case "baoxiang":
				if (nullObj != null)
					nullObj.SetActive (false);
				anim.gameObject.transform.localPosition = new Vector3 (0, 25, 0);
				anim.PlayAnimation (true, "baoxiang_zhong", false);
				acAnimation.SetActive (true);
				break;
			case "BOSS":
				anim.OrderInLayer=-1;
				anim.gameObject.transform.localPosition = new Vector3 (0, 25, 0);
				anim.PlayAnimation (true, "boss_zhong", false);
				acAnimation.SetActive (true);
				break;
			case "kongdi":
				acAnimation.SetActive (false);
				break;
			}
		} else {
			// Only baoxiang and zhandou hide their icon while showing, so only those get it back
			// here.
			acAnimation.SetActive (false);
			if ((mImg == "baoxiang" || mImg == "zhandou") && nullObj != null) {
				nullObj.SetActive (true);
			}
		}
	}
}
