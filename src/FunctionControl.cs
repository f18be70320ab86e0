/*
 * Shows whether the function in funEnum is open by graying the sprite, toggling the child, locked
 * and new markers, and the collider, and by showing an activity marker during team battle windows.
 * Start runs the checks once, and function packets rerun them while the object is enabled. Most
 * methods call UseLua first and skip their C# body when it returns true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FunctionControl : HotFixBridge
{
	public FunctionType funEnum;			// 功能
	public GameObject newMark;			// 新标记
	public GameObject disableMark;		// 未开启标记
	public GameObject subObj;				// 子对象
	public GameObject activity;			// 活动显示物体
	public UILabel nameLabel;
	public bool isBuilding;				// 是否是建筑
	public bool clickUnenable;			// 未开放时是否可点击
	public bool specialHide;				// 是否屏蔽功能开启与否，隐藏位置
	private UISprite sprGameObj;			// 对象的精灵


	/// <summary>
	/// sprGameObj is cached before CheckState, because CheckState grays or restores that sprite and
	/// skips the step while it is null.
	/// </summary>
	protected override void Start()
	{
        if (UseLua("Start"))
        {
            return;
        }

		sprGameObj = gameObject.GetComponent<UISprite>();
		CheckState ();
		CheckNewMark ();
		ClickUnable ();
		AuditHide ();
		CheckActivity ();
	}

	// 获取建筑名称
	private string GetBuildingName()
	{
        // Name sources in order: text keyed by a LabelDescManager on subObj, then nameLabel's
        // text, then a UILabel on subObj; null when none applies, which stops IsBuildingNotOpen
        // from showing a tip.
        string result = string.Empty;
        if (this.UseLua("GetBuildingName", out result))
        {
            return result;
        }

		if (nameLabel != null) {
			LabelDescManager manager = subObj != null ? subObj.GetComponent<LabelDescManager>() : null;
			if(manager != null)
				return LabelDescManager.GetStr(manager.strName);
			else
				return nameLabel.text;
		} else if (subObj != null) {
			LabelDescManager manager = subObj.GetComponent<LabelDescManager>();
			if(manager != null)
				return LabelDescManager.GetStr(manager.strName);
			UILabel label = subObj.GetComponent<UILabel>();
			if(label != null)
				return label.text;
		}
		return null;
	}

	// 审查屏蔽
	public void AuditHide()
	{
		if(specialHide) {
			gameObject.SetActive(FunctionSpecialPro.CheckSpecialFuncIsOpen (FuncSpecialType.HideNoOpenFuncBtn)==false);
		}
	}

	public void ClickUnable()
	{
        if (clickUnenable)
        {
			gameObject.GetComponent<BoxCollider>().enabled = LobbyManager.Instance.CheckFunOpen(funEnum, false);
        }
	}

	// 判断并弹出建筑未开放tips,如果未开放，返回trues
	public bool IsBuildingNotOpen()
	{
        bool result = false;
        if (this.UseLua("IsBuildingNotOpen", out result))
        {
            return result;
        }

		// A closed function still returns false unless it is a building with a resolvable name.
		if (LobbyManager.Instance.CheckFunOpen (funEnum, false) == false) {
			string buildingName = GetBuildingName();
			if(isBuilding && buildingName != null) {
				LobbyBuildingTip.Show(buildingName, funEnum);
				return true;
			}
		}
		return false;
	}

    // 检查状态显示
	public void CheckState()
	{
		if(this.UseLua("CheckState")) {
			return;
		}

		if (LobbyManager.Instance.CheckFunOpen(funEnum, false) == false) {
			// Closed buildings keep their color, though the open branch restores the normal look
			// for every sprite.
			if(sprGameObj != null && isBuilding == false) {
				TextureToGray.ChangeToGray(sprGameObj);
			}
			if(subObj != null) {
				subObj.SetActive(false);
			}
			if(disableMark != null) {
				disableMark.SetActive(true);
			}
		} else {
			if(sprGameObj != null) {
				TextureToGray.ChangeToNormal(sprGameObj);
			}
			if (subObj != null) {
				subObj.SetActive(true);
			}
			if(disableMark != null) {
				disableMark.SetActive(false);
			}
		}
	}

	// 检查new标志显示
	public void CheckNewMark()
	{
		if(this.UseLua("CheckNewMark")) {
			return;
		}

		if (newMark != null && FunctionSpecialPro.CheckSpecialFuncIsOpen (FuncSpecialType.HideNoOpenFuncBtn)) {
			newMark.SetActive(false);
			return;
		}

		FunctionDataManager manager = Singleton<UserDataManager>.Instance.mFunctionDataManager;

		// Shown only when the function is open and funEnum is absent from the already-open list.
		if(newMark != null) {
			// 判断是否是第一次开启这个功能
			newMark.SetActive (LobbyManager.Instance.CheckFunOpen (funEnum, false) && manager.mFunctionAlreadyOpenList.IndexOf(funEnum) == -1);
		}
	}

	#region 活动显示物体
	private void CheckActivity()
	{
        if(this.UseLua("CheckActivity")) {
            return;
        }

        if (activity != null)
        {
            if (LobbyManager.Instance.CheckFunOpen(funEnum, false) == false)
            {
                activity.SetActive(false);
            }
            else
            {
                // Only the team battle button gets the time-window display; other open functions
                // leave activity untouched.
                if (gameObject.GetComponent<PopViewButton>().popEnum == LobbyPopEnum.Lobby_TeamBattlePanel)
                {
                    TeamBattleShow();
                    // Stopping by name first keeps a single ShowActivity loop when CheckActivity
                    // runs again.
                    StopCoroutine("ShowActivity");
                    StartCoroutine("ShowActivity");
                }
            }
        }
	}

	private void TeamBattleShow()
	{
		activity.SetActive(false);
		List<TimeGap> timeGapList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTimeGapList;
		int curTime = TimeManager.GetEpochSyn();
		foreach (var item in timeGapList)
		{
			// Both ends are inclusive: for a window from 100 to 200, a curTime of 200 still shows
			// the marker.
			if (curTime >= item.tStartTime && curTime <= item.tEndTime)
			{
				activity.SetActive(true);
				break;
			}
		}
	}

	IEnumerator ShowActivity()
	{
		while (true)
		{
			TeamBattleShow();
			// The loop never ends by itself; it rechecks the windows every 6 seconds until stopped
			// or the game object is deactivated.
			yield return new WaitForSeconds(6f);
		}
	}

	#endregion


    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }

        // Pairing this with the removal in OnDisable keeps one handler attached, and only while
        // enabled.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

	/// <summary>
	/// Data changes refresh both state and new mark, the not-first opcode only the new mark; others
	/// are ignored.
	/// </summary>
	private void OnReceive(Opcodes opCode)
	{
		switch (opCode) {
		case Opcodes.FUNCTION_DATA_CHANGE:
			CheckState();
			CheckNewMark();
			break;
			
		case Opcodes.FUNCTION_SET_FUN_NOT_FIRST:
			CheckNewMark();
			break;
		default:
			break;
		}
	}
}
