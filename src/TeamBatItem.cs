/*
 * Shows one boss entry in a selection list. Init sets the frame by tType, the background, the name
 * and both level texts. It greys the entry out when the player's level is below tCreateLv, and
 * shows doubleSpr only when a refresh was asked for and the entry is unlocked. A click marks the
 * entry as selected and sends its id and record to TeamBattleManager.
 */
using UnityEngine;

public class TeamBatItem : HotFixBridge
{
	public UILabel nameLab;
	public UILabel limitLab;
	public UILabel lvLab;
	public UISprite selectSpr;
	public UISprite kuangSpr;
	public UISprite bkgSpr;
	public GameObject doubleSpr;
	public int selectId;
	private TeamBattleBossPro mTeamBattle;
	private System.Action setSelect;
	protected override void Start ()
	 {
		if (UseLua ("Start"))
			return;
		 
		UIEventListener.Get(gameObject).onClick += this.ClickItem;
	}
	public void ClickItem(GameObject go){
		if (UseLua ("ClickItem", go)) {
			return;
		}
		selectSpr.gameObject.SetActive(true);
		// Both handlers get the same pair, selectId and the record, and SetChooseSpr is sent
		// before InitReward.
		LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattleManager, "SetChooseSpr",new object[]{selectId,mTeamBattle});
		LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattleManager, "InitReward",new object[]{selectId,mTeamBattle});
	}
	public void Init(TeamBattleBossPro mTeamBattle,bool isNeedReresh)
	{
		if (UseLua ("Init", mTeamBattle, isNeedReresh)) {
			return;
		}
		this.mTeamBattle = mTeamBattle;
		// Only tType 1 and 2 set a frame; any other value leaves the previous sprite name.
		if (mTeamBattle.tType == 1) {
			kuangSpr.spriteName = "neikuang_A";
		}
		if (mTeamBattle.tType == 2) {
			kuangSpr.spriteName = "jyfbk";
		}
		bkgSpr.spriteName = mTeamBattle.tImg;
		// Unlocked when tCreateLv is at most the player's level: tCreateLv 30 with level 30 is
		// unlocked, with level 29 it is grey.
		bool isSucceed = mTeamBattle.tCreateLv <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
		if (isSucceed) {
			TextureToGray.ChangeToNormal(bkgSpr);
			nameLab.color = new Color (0.99f, 0.76f, 0.15f);
		} else {
			TextureToGray.ChangeToGray(bkgSpr);
			nameLab.color = Color.gray;
		}

		if (isNeedReresh && isSucceed) {
			doubleSpr.SetActive(true);
		}
		else {
			doubleSpr.SetActive(false);
		}
			
		selectId = mTeamBattle.tId;
		nameLab.text = mTeamBattle.tName;
		// lvLab shows tEnterLv in parentheses, while limitLab below shows tCreateLv.
		lvLab.text = "("+string.Format(LabelDescManager.GetStr("ManyActivities_LvLimit"),mTeamBattle.tEnterLv)+")";
		limitLab.text = string.Format(LabelDescManager.GetStr("TeamBattle_Enter_Lv_Limit"),mTeamBattle.tCreateLv.ToString()); 
	}
}
