/*
 * Moves one seat's figure on the battle map cell by cell along mTeamBattleEventProList.
 * currentSeat and stopSeat are indexes into that list, not cell keys; each index maps to a board
 * cell through tSeatId in mapCellDic. Update starts Move whenever the two indexes differ and no
 * step is running. Move tweens one cell toward stopSeat, and MoveOver must run after each step to
 * advance currentSeat and clear isMove. On arrival, MoveOver plays idle, refreshes the cell and,
 * for the local player, sends SetAction. SetPalyerPosion instead snaps the figure to its seat's
 * tStepIndex with no walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TeamPlayer : HotFixBridge
{
	public GameObject shadow;
	public TweenPosition tweenPos;
	public UILabel nameLab;
	public int currentSeat;
	public int stopSeat;
	public int CurrentSeat
	{
		get { return currentSeat; }
		set { currentSeat = value; }
	}
	public int StopSeat
	{
		get { return stopSeat; }
		// Setting this starts the walk, because Update compares it with currentSeat. It also
		// refreshes the cell at the current step. Writing the public field directly skips that
		// refresh. The stop is clamped into the list as in SetPalyerPosion.
		set
		{
			List<TeamBattleEventPro> cellList = UserDataManager.Instance.mTeamBattleDataManager.mTeamBattleEventProList;
			stopSeat = Mathf.Clamp(value, 0, cellList.Count - 1);

			mapCellDic[cellList[currentSeat].tSeatId].ShowStatus();
		}
	}
	public int layer;
	public int seat;
	public bool isNextIn;
	public bool isLeave;
	public TeamRoomSeat teamRoomSeat;
	public TeamTitle  mTeamTile;

	/// <summary>
	/// Shared with TeamBttleMap and replaced by Init.
	/// </summary>
	Dictionary<int, TeamBatCell> mapCellDic = new Dictionary<int, TeamBatCell>();
	/// <summary>
	/// True while a one-cell step is running; it blocks Update from starting another step.
	/// </summary>
	private bool isMove;
	private SkeletonAnimation skeleton;
	private TweenPosition spineTween;
	/// <summary>
	/// Tracks whether the skeleton is flipped to negative x scale, that is, facing left.
	/// </summary>
	bool isTurn;

	protected override void Start()
	{
		if (UseLua("Start")) return;
		nameLab.gameObject.layer = LayerMask.NameToLayer("UI");
	}

	private void Update()
	{
		if (!isMove)
		{
			// Example: currentSeat 2 and stopSeat 5 walk three steps, 2 to 3 to 4 to 5, one Move
			// per step.
			if (currentSeat != stopSeat)
			{
				Move(currentSeat);
			}
		}
	}
	public void Init(TeamRoomSeat teamRoomSeat, Dictionary<int, TeamBatCell> mapCellDic)
	{
		if (UseLua("Init", teamRoomSeat, mapCellDic)) return;

		this.mapCellDic = mapCellDic;
		this.teamRoomSeat = teamRoomSeat;
		isLeave = teamRoomSeat.mIsLeave;
		// The figure is loaded once per TeamPlayer; later Init calls reuse it.
		if (skeleton == null)
		{
			CreateSpine(teamRoomSeat.mImg);
		}
		// Unity cannot start a coroutine on an inactive object, so the layer fix runs only while
		// active.
		if (gameObject.activeSelf)
		{
			StopCoroutine("SetLayer");
			StartCoroutine("SetLayer");
		}
		if (teamRoomSeat.tTitleId == 0)
		{
			mTeamTile.gameObject.SetActive(false);
		}
		else
		{
			mTeamTile.gameObject.SetActive(true);
			mTeamTile.Init(teamRoomSeat.tTitleId);
		}
		if (teamRoomSeat.Isme())
		{
			nameLab.text = teamRoomSeat.tNickName;
			nameLab.color = Color.green;
		}
		else
		{
			nameLab.text = teamRoomSeat.tNickName;
			nameLab.color = Color.yellow;
		}
		layer = teamRoomSeat.tInLayer;
		seat = teamRoomSeat.tSeatId;
		SetPalyerPosion();
	}

	IEnumerator SetLayer()
	{
		// Waits one frame before setting the name label's layer.
		yield return null;
		nameLab.gameObject.layer = LayerMask.NameToLayer("UI");
	}

	public void SetPalyerPosion(bool statusShow = false)
	{
		if (UseLua("SetPalyerPosion", statusShow)) return;

		if (statusShow)
		{
			// Resets the figure to face right before the direction check below.
			skeleton.transform.localScale = new Vector3(Mathf.Abs(skeleton.transform.localScale.x), skeleton.transform.localScale.y, skeleton.transform.localScale.z);
		}
		currentSeat = teamRoomSeat.tStepIndex;
		layer = teamRoomSeat.tInLayer;
		List<TeamBattleEventPro> cellList = UserDataManager.Instance.mTeamBattleDataManager.mTeamBattleEventProList;
		// Clamps the step into the list. Example: tStepIndex 12 with 10 entries gives 9, and -1
		// gives 0.
		if (currentSeat < 0)
		{
			currentSeat = 0;
		}

		if (currentSeat >= cellList.Count)
		{
			currentSeat = cellList.Count - 1;
		}
		// Making stop equal current keeps Update from walking after a snap.
		stopSeat = currentSeat;
		mapCellDic[cellList[currentSeat].tSeatId].ShowStatus();
		this.transform.localPosition = mapCellDic[cellList[currentSeat].tSeatId].transform.localPosition;

		// On the last cell, the next cell is that cell itself, so neither flip branch below runs
		// and the facing is kept.
		int nextSeat = currentSeat + 1;
		if (nextSeat >= cellList.Count)
		{
			nextSeat = cellList.Count - 1;
		}
		// 直接出现的话转向不正常
		Vector3 to = mapCellDic[cellList[nextSeat].tSeatId].transform.localPosition;
		float temp = Mathf.Abs(skeleton.transform.localScale.x);
		if (to.x < this.transform.localPosition.x)
		{
			isTurn = true;
			skeleton.transform.localScale = new Vector3(-temp, skeleton.transform.localScale.y, skeleton.transform.localScale.z); // 转向
		}
		if (to.x > this.transform.localPosition.x)
		{
			isTurn = false;
			skeleton.transform.localScale = new Vector3(temp, skeleton.transform.localScale.y, skeleton.transform.localScale.z); // 转向
		}
	}

	private void Move(int currentSeat)
	{
		if (UseLua("Move", currentSeat)) return;

		isMove = true;
		skeleton.state.SetAnimation(0, "walk", true);
		tweenPos.from = this.transform.localPosition;
		List<TeamBattleEventPro> cellList = UserDataManager.Instance.mTeamBattleDataManager.mTeamBattleEventProList;
		int id = 0;
		// A higher current index walks back one entry and a lower one walks forward. Update calls
		// this only when the two differ, so id is always set.
		if (currentSeat > stopSeat)
		{
			id = cellList[currentSeat - 1].tSeatId;//从终点回到起点
		}
		if (currentSeat < stopSeat)
		{
			id = cellList[currentSeat + 1].tSeatId;//从起点到终点
		}
		tweenPos.to = mapCellDic[id].transform.localPosition;
		// The scale is negated only when the direction differs from isTurn, so each call toggles
		// the flip at most once.
		if (tweenPos.to.x < this.transform.localPosition.x && isTurn == false)
		{
			isTurn = true;
			skeleton.transform.localScale = new Vector3(-skeleton.transform.localScale.x, skeleton.transform.localScale.y, skeleton.transform.localScale.z); // 转向
		}
		if (tweenPos.to.x > this.transform.localPosition.x && isTurn == true)
		{
			isTurn = false;
			skeleton.transform.localScale = new Vector3(-skeleton.transform.localScale.x, skeleton.transform.localScale.y, skeleton.transform.localScale.z); // 转向
		}
		tweenPos.duration = 0.8f;

		tweenPos.ResetToBeginning();
		tweenPos.PlayForward();
	}

	public void MoveOver()
	{
		if (UseLua("MoveOver")) return;

		isMove = false;
		List<TeamBattleEventPro> cellList = UserDataManager.Instance.mTeamBattleDataManager.mTeamBattleEventProList;

		// Advances one index toward stopSeat. Example: current 4 and stop 2 give 3, and the walk
		// continues.
		currentSeat = currentSeat > stopSeat ? currentSeat - 1 : currentSeat + 1;
		if (currentSeat == stopSeat)
		{
			skeleton.state.SetAnimation(0, "idle0", true);
			mapCellDic[cellList[currentSeat].tSeatId].ShowStatus();

			//移动结束开始选择事件
			if (teamRoomSeat.Isme())
			{
				// Only the local player's figure sends SetAction, once per completed walk.
				LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "SetAction");
			}
		}
	}

	private void CreateSpine(string ModelName)
	{
		if (UseLua("CreateSpine", ModelName)) return;

		Action<GameObject> OnLoadPrefab = (GameObject objPrefab) =>
		{
			GameObject hero = NGUITools.AddChild(this.gameObject, objPrefab);
			hero.name = ModelName;
			// The figure uses the "Spine" layer here, while the name label is set to "UI".
			hero.layer = LayerMask.NameToLayer("Spine");

			skeleton = hero.GetComponent<SkeletonAnimation>();
			skeleton.state.SetAnimation(0, "idle0", true);		
			skeleton.transform.localScale = new Vector3(80f, 80f, 0f);
			skeleton.transform.localPosition = new Vector3(0f, 10f, 0f);

			// The shadow is moved under the loaded figure, so it follows the figure's flips.
			shadow.transform.parent = hero.transform;
			shadow.transform.localPosition = Vector3.zero;
			shadow.transform.localScale = Vector3.one;
			shadow.layer = LayerMask.NameToLayer("Spine");

			SpineController spineController = hero.GetComponent<SpineController>();
			int userId = teamRoomSeat.tUserId;
			if (userId == UserDataManager.Instance.mUserAttr.tUserId)
			{
				if (teamRoomSeat.mMainHeroInfo != null)
				{
					spineController.HeroData = teamRoomSeat.mMainHeroInfo.mHeroData;
					spineController.IsSelfHero = true;
					spineController.SkinOfPerson();
				}
			}
			else
			{
				if (teamRoomSeat.mMainHeroInfo != null)
				{
					spineController.IsSelfHero = false;
					spineController.HeroData = teamRoomSeat.mMainHeroInfo.mHeroData;
					spineController.mBagEquipDataDic = teamRoomSeat.mMainHeroInfo.mBagEquipDataDic;
					spineController.mHeroWearEquipDic = teamRoomSeat.mMainHeroInfo.mHeroWearEquipDic;
					spineController.SkinOfPerson();
				}
			}
		};

		string name = ModelName;
		string path = ResourcesPath.CreatePath("SpinePrefab/Person/" + name);
		AssetBundleManager.Instance.GetGameObjectFromResource(path, name, OnLoadPrefab);
	}
}
