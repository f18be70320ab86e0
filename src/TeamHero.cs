/*
 * Displays one lobby room seat: name, host tag, level, power, ready mark, title and a Spine figure
 * loaded into that seat's slot under spineCamera. InitHero stores the seat, blanks the view with
 * ClearHero, and fills it again when the seat is occupied. The info button hands the seat to
 * teamShowManager and requests that member's troop. The kick button asks for confirmation before
 * sending a kick for the seat id.
 */
using System;
using UnityEngine;

public class TeamHero : HotFixBridge
{
	public UILabel nameLab;
	public UILabel leaderlab;
	public UILabel lvLab;
	public UILabel battleLab;
	public UISprite readyLab;
	public UIButton button;
	public bool isLeader;
	public UIAtlas lobbyShare;
	public UIAtlas backAtlas;
	public TeamBattleBtnType buttonType;
	public GameObject battlePower;
	public GameObject playInfoBtn;
	public GameObject mKuang;
	public GameObject oKuang;
	public TeamTitle mTeamTile;

	/// <summary>
	/// Assigned in InitHero; the click handlers and ClearHero read it, so InitHero must run first.
	/// </summary>
	private TeamRoomSeat mTeamRoomSeat;
	private TeamShowManager teamShowManager;
	private GameObject spineCamera;
	public int seatId;
	private GameObject hero;

	protected override void Start()
	{
		if (UseLua("Start")) return;

		UIEventListener.Get(button.gameObject).onClick += KickUser;
		UIEventListener.Get(playInfoBtn).onClick += PlayInfoShow;
	}

	private void PlayInfoShow(GameObject go)
	{
		if (UseLua("PlayInfoShow", go)) return;

		if (mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser) return;

		teamShowManager.mTeamRoomSeat = mTeamRoomSeat;
		SendPacket.Instance.CHAT_CS_GET_FRIEND_TROOP(mTeamRoomSeat.tUserId);
	}

	private void KickUser(GameObject go)
	{
		if (UseLua("KickUser", go)) return;

		// The kick reads mTeamRoomSeat only when confirmed, so a seat changed by InitHero in the
		// meantime sends the new seat id.
		GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("TeamBattle_You_Sure_Kict"), () =>
		{
			SendPacket.Instance.TEAM_BATTLE_KICK(mTeamRoomSeat.tSeatId); //踢人
		});
	}

	public void InitHero(TeamRoomSeat mTeamRoomSeat, GameObject spineCamera, TeamShowManager teamShowManager)
	{
		if (UseLua("InitHero", mTeamRoomSeat, spineCamera)) return;

		// Must be stored before ClearHero, which reads its status.
		this.mTeamRoomSeat = mTeamRoomSeat;
		this.spineCamera = spineCamera;
		seatId = mTeamRoomSeat.tSeatId;
		this.isLeader = mTeamRoomSeat.tIsLeader;
		this.teamShowManager = teamShowManager;
		ClearHero();
		if (mTeamRoomSeat.tTeamRoomStatus != TeamRoomStatus.TeamRoomStatusNoUser)
		{
			battlePower.SetActive(true);
			nameLab.text = mTeamRoomSeat.tNickName;

			if (mTeamRoomSeat.tIsLeader) //如果是队长
			{
				leaderlab.text = LabelDescManager.GetStr("TeamBattle_Room_Host");
			}
			if (mTeamRoomSeat.Isme())
			{
				mKuang.SetActive(true);
				oKuang.SetActive(false);
			}

			if (mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusReady)
			{
				readyLab.gameObject.SetActive(true);
			}

			lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), mTeamRoomSeat.tUserLv);
			battleLab.text = mTeamRoomSeat.tBattleEffect.ToString();

			// A figure is made only when none exists. ClearHero destroys it only for an empty
			// seat; a figure belonging to another member or model is destroyed here.
			if (this.hero != null && this.hero.name != mTeamRoomSeat.tUserId + mTeamRoomSeat.mImg)
			{
				Destroy(this.hero);
				this.hero = null;
			}
			if (this.hero == null)
			{
				// hero is assigned only inside the load callback of CreateSpine.
				CreateSpine(mTeamRoomSeat.mImg);
			}
			// A title id of 0 means no title.
			if (mTeamRoomSeat.tTitleId == 0)
			{
				mTeamTile.gameObject.SetActive(false);
			}
			else
			{
				mTeamTile.gameObject.SetActive(true);
				mTeamTile.Init(mTeamRoomSeat.tTitleId);
			}
		}
	}

	private void ClearHero()
	{
		if (UseLua("ClearHero")) return;

		nameLab.text = string.Empty;
		leaderlab.text = string.Empty;
		readyLab.gameObject.SetActive(false);
		lvLab.text = string.Empty;
		battleLab.text = string.Empty;
		button.gameObject.SetActive(false);
		mKuang.SetActive(false);
		oKuang.SetActive(true);
		battlePower.SetActive(false);
		mTeamTile.gameObject.SetActive(false);
		// For an empty seat the figure is destroyed; for an occupied seat it is kept for reuse by
		// InitHero.
		if (mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser)
		{
			Destroy(hero);
		}
	}

	private void CreateSpine(string ModelName)
	{
		if (UseLua("CreateSpine", ModelName)) return;

		Action<GameObject> OnLoadPrefab = (GameObject objPrefab) =>
		{
			// Seat id 1 maps to child 0 of spineCamera, so spineCamera needs at least seatId
			// children.
			hero = NGUITools.AddChild(spineCamera.transform.GetChild(seatId - 1).gameObject, objPrefab);
			hero.name = mTeamRoomSeat.tUserId + ModelName;
			hero.layer = LayerMask.NameToLayer("UI");

			SkeletonAnimation skeleton = hero.GetComponent<SkeletonAnimation>();
			skeleton.state.SetAnimation(0, "idle", true);		
			skeleton.transform.localScale = new Vector3(120f, 120f, 0f);

			SpineController spineController = hero.GetComponent<SpineController>();
			int userId = mTeamRoomSeat.tUserId;
			// Both branches set the hero data. Another member's figure also gets its bag and worn
			// equipment dictionaries. With no mMainHeroInfo, SkinOfPerson is not called.
			if (userId == UserDataManager.Instance.mUserAttr.tUserId)
			{
				if (mTeamRoomSeat.mMainHeroInfo != null)
				{
					spineController.HeroData = mTeamRoomSeat.mMainHeroInfo.mHeroData;
					spineController.IsSelfHero = true;
					spineController.SkinOfPerson();
				}
			}
			else
			{
				if (mTeamRoomSeat.mMainHeroInfo != null)
				{
					spineController.IsSelfHero = false;
					spineController.HeroData = mTeamRoomSeat.mMainHeroInfo.mHeroData;
					spineController.mBagEquipDataDic = mTeamRoomSeat.mMainHeroInfo.mBagEquipDataDic;
					spineController.mHeroWearEquipDic = mTeamRoomSeat.mMainHeroInfo.mHeroWearEquipDic;
					spineController.SkinOfPerson();
				}
			}
		};

		string name = ModelName;
		string path = ResourcesPath.CreatePath("SpinePrefab/Person/" + name);
		AssetBundleManager.Instance.GetGameObjectFromResource(path, name, OnLoadPrefab);
	}
}
