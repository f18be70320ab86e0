/*
 * Detail popup for one sign-in reward, opened by SignManage.JudgePanelOpen. Init shows the
 * reward's icon, name, description and mark overlay. OwnNum fills a count line chosen by the
 * card's object type: the granted amount or name for user attributes, experience, heroes and
 * equipment, or the bag count for items; other types hide the line. Each close button clears
 * SignManage.isSignMessagePanelOpen, plays the pop tween backwards and deactivates the panel 0.2 s
 * later.
 */
using UnityEngine;

public class SignMessagePanel : HotFixBridge
{
	public GameObject[] closeBtns;
	//关闭按钮
	public UISprite awardIconSprite;
	//奖励图标
	public UILabel awardNameLabel;
	//奖励名字
	public UILabel awardNumLabel;
	//已拥有此奖励数量
	public UILabel descriptionLabel;
	//奖励描述
	public UISprite awardFrame;
	//奖励框体
	public UISprite gradeSprite;
	//英雄星级
	public TweenScale popTweenScale;

	private RewardGoodPro mRewardGood;

	private int awardID;
	private SignManage mSignManage;

	protected override void Start()
	{
		if (isUseLua)
		{
			base.Start();
			return;
		}
		for (int i = 0; i < closeBtns.Length; i++)
		{
			// Every entry of closeBtns gets the same handler, so any of them closes the panel.
			UIEventListener.Get(closeBtns[i]).onClick = OnCloseBtnClick;
		}
	}
	/// 初始化奖品消息界面
	public void Init(RewardGoodPro rewardGood, SignManage mSignManage)
	{
		if (isUseLua)
		{
			CallMethod("Init", rewardGood, mSignManage);
			return;
		}
		mRewardGood = rewardGood;
		descriptionLabel.text = null;
		this.mSignManage = mSignManage;
		// The card's pro id keys the item config and bag lookups in OwnNum.
		awardID = rewardGood.mCard.GetProID();
		gradeSprite.enabled = false;

		KitBagAtlasManager.SetSprite(awardIconSprite, rewardGood.IconName);
		awardNameLabel.text = rewardGood.mCard.GetName() + "[-]";
		OwnNum();
		descriptionLabel.text = rewardGood.mCard.GetDesc() + "[-]";

		if (mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_MARK)
		{
			MarkPro mark = mRewardGood.mCard as MarkPro;
			GlobalCommonFunc.AddMarkMask(awardIconSprite, mark.GetAttrIcon());
		}
		else
		{
			GlobalCommonFunc.DeleteMarkMask(awardIconSprite, string.Empty);
		}
	}

	/// 拥有此物品  装备 宝物 军徽 英雄碎片显示拥有  
	private void OwnNum()
	{
		// The count line is reshown first because the final else branch may have hidden it for an
		// earlier reward.
		awardNumLabel.parent.gameObject.SetActive(true);
		awardFrame.enabled = true;

		KitBagAtlasManager.SetSprite(awardFrame, mRewardGood.BoundName);
		if (mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_USER_ATT || mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EXP)
		{
			awardNumLabel.text = LabelDescManager.GetStr("Sign_Get") + "[-]" + mRewardGood.mRewardNum.ToString() + "[-]";
		}
		else if (mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
		{
			// Items with a stack limit of 1 or less are counted from mBagItemData, stackable ones
			// from mBagItemNum. An item missing from the matching dictionary falls through to the
			// none text.
			if (DownLoadDataManager.Instance.itemProList[awardID].tItemOverLayCount <= 1 && UserDataManager.Instance.mBagDataManager.mBagItemData.ContainsKey(awardID))
			{
				awardNumLabel.text = LabelDescManager.GetStr("Sign_YouHave") + "[-]" + UserDataManager.Instance.mBagDataManager.mBagItemData[awardID].tNum + "[-]";
			}
			else if (DownLoadDataManager.Instance.itemProList[awardID].tItemOverLayCount > 1 && UserDataManager.Instance.mBagDataManager.mBagItemNum.ContainsKey(awardID))
			{
				// Item type 3 looks up the equip-chip combine table and type 6 the hero-debris
				// combine table, both keyed by tItemTypeValue, to show owned over needed, such as
				// 12/30.
				if (DownLoadDataManager.Instance.itemProList[awardID].tItemType == 3)
				{
					awardNumLabel.text = LabelDescManager.GetStr("Sign_YouHave") + "[-]" + UserDataManager.Instance.mBagDataManager.mBagItemNum[awardID].tNum + "/" + DownLoadDataManager.Instance.mEquipChipCombineProDic[DownLoadDataManager.Instance.itemProList[awardID].tItemTypeValue].tNeedNum + "[-]";

				}
				else if (DownLoadDataManager.Instance.itemProList[awardID].tItemType == 6)
				{
					awardNumLabel.text = LabelDescManager.GetStr("Sign_YouHave") + "[-]" + UserDataManager.Instance.mBagDataManager.mBagItemNum[awardID].tNum + "/" + DownLoadDataManager.Instance.mHeroDebrisCombineProDic[DownLoadDataManager.Instance.itemProList[awardID].tItemTypeValue].tNeedNum + "[-]";
				}
				else
				{
					awardNumLabel.text = LabelDescManager.GetStr("Sign_YouHave") + "[-]" + UserDataManager.Instance.mBagDataManager.mBagItemNum[awardID].tNum + "[-]";
				}
			}
			else
			{
				awardNumLabel.text = LabelDescManager.GetStr("Sign_HaveNone") + "[-]";
			}
		}
		else if (mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
		{
			awardNumLabel.text = LabelDescManager.GetStr("Sign_Get") + mRewardGood.mCard.GetName() + "[-]";
			gradeSprite.enabled = true;
			// Heroes also show their grade icon, looked up in mHeroGradeProDic by mHeroGrade.
			gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[mRewardGood.mHeroGrade].tStrHeroGradeIcon;
		}
		else if (mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
		{
			awardNumLabel.text = LabelDescManager.GetStr("Sign_Get") + mRewardGood.mCard.GetName() + "[-]";
		}
		else
		{
			awardNumLabel.parent.gameObject.SetActive(false);
		}
	}

	/// 关闭按钮事件
	private void OnCloseBtnClick(GameObject sender)
	{
		mSignManage.isSignMessagePanelOpen = false;
		popTweenScale.PlayReverse();
		// The 0.2 s delay gives the reverse scale tween time to play before ControlActive, found
		// by name, deactivates the panel.
		Invoke("ControlActive", 0.2f);
	}

	private void ControlActive()
	{
		gameObject.SetActive(false);
	}
}
