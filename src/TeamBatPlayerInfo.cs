/*
 * Fills a player card from a TeamRoomSeat: name, layer text, life, portrait, frame and a status
 * label for leaving or death. It also shows the seat's skill buffs in a grid, reusing a pool of
 * buff cells that grows as needed and hiding the cells left over.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamBatPlayerInfo : HotFixBridge
{
	public UILabel nameLab;
	public UILabel layerLab;
	public UILabel lifeLab;
	public UILabel leaveLab;
	public UISprite heroSpr;
	public UISprite backSpr;
	public UIGrid buffGrid;
	public FightBuffPrefab mBuff;
	/// <summary>
	/// Holds the tLife of the seat last shown, readable by other code.
	/// </summary>
	public int life;
	//buff
	private List<FightBuffPrefab> mFightBuffList = new List<FightBuffPrefab>();
	protected override void Start ()
	 {
		if (UseLua ("Start"))
			return;
		 
	}
	public void InitPlayInfo(TeamRoomSeat temp)
	{
		if (UseLua ("InitPlayInfo", temp)) {
			return;
		}
		nameLab.text = temp.tNickName;
		layerLab.text = string.Format(LabelDescManager.GetStr("TeamBattle_Now_Layer"),temp.tInLayer);
		lifeLab.text = temp.tLife.ToString();
		life = temp.tLife;
		KitBagAtlasManager.SetSprite(heroSpr,temp.mImg);
		KitBagAtlasManager.SetSprite(backSpr,temp.mHeroStarsPro.GetColorIcon());

		// Hidden by default; a leave status other than the two below shows the label with whatever
		// text it already had.
		leaveLab.gameObject.SetActive(false);

		if(temp.mIsLeave)
		{
			leaveLab.gameObject.SetActive (true);
			if(temp.mTreamMapLeaveStatus == TreamMapLeaveStatus.TreamMapLeaveStatusOffline)
			{
				leaveLab.text = LabelDescManager.GetStr("TeamBattle_OutLine");
			}
			if(temp.mTreamMapLeaveStatus == TreamMapLeaveStatus.TreamMapLeaveStatusSelfOffline)
			{
				leaveLab.text = LabelDescManager.GetStr("TeamBattle_Run_Away");
			}
		}
		// Checked after leaving, so death text replaces any leave text.
		if(temp.tLife == 0)
		{
			leaveLab.gameObject.SetActive(true);
			leaveLab.text = LabelDescManager.GetStr("TeamBattle_Die");
		}
		//刷新buff数量
		List<SkillBuffPro> buffList = temp.mSkillBuffProList;
		int index = 0;
		foreach (SkillBuffPro item in buffList) {

			if (index >= mFightBuffList.Count) {
				FightBuffPrefab cell = NGUITools.AddChild (buffGrid.gameObject, mBuff.gameObject).GetComponent<FightBuffPrefab> ();
				mFightBuffList.Add (cell);
			}
			mFightBuffList [index].gameObject.SetActive (true);
			// The arrow depth is one above the icon so it draws on top of it.
			mFightBuffList [index].sprite.depth = 23;
			mFightBuffList [index].upOrDown.depth = 24;
			//进阶buff
			mFightBuffList [index].InitBuff (item.tIcon, false);

			index++;
		}
		// Cells beyond the current buff count are hidden, not destroyed, for later reuse.
		for (int i = index; i < mFightBuffList.Count; i++) {
			mFightBuffList [i].gameObject.SetActive (false);
		}
		buffGrid.repositionNow = true;
	}

}
