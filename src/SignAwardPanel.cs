/*
 * Shows a single sign-in reward's name, count, icon and frame. One second later, Invoke hides the
 * panel and clears SignManage.isAwardPanelOpen.
 */
using UnityEngine;
using System.Collections;

public class SignAwardPanel : HotFixBridge
{
	public UILabel awardName;
	public UISprite awardSprite;
	public UILabel awardNum;
	public UISprite frameSprite;
	public GameObject closeBtn;

	private SignManage mSignManage;

	public void Init(RewardGoodPro mRewardGoodPro, SignManage mSignManage)
	{
		if (isUseLua)
		{
			CallMethod("Init", mRewardGoodPro, mSignManage);
			return;
		}
		// Kept so the closing paths can reset the owner's isAwardPanelOpen flag.
		this.mSignManage = mSignManage;
		frameSprite.enabled = true;

		// Removes any chip overlay left on the shared icon sprite by a previously shown reward.
		GlobalCommonFunc.DeleteChipMask(awardSprite);

		awardName.text = "[744C1C]" + mRewardGoodPro.mCard.GetName() + "[-]";
		awardNum.text = "[744C1C]X" + mRewardGoodPro.mRewardNum.ToString() + "[-]";

		KitBagAtlasManager.SetSprite(awardSprite, mRewardGoodPro.IconName);
		KitBagAtlasManager.SetSprite(frameSprite, mRewardGoodPro.BoundName);

		// Invoke looks the method up by its name string, so renaming CloseShowAwardPanel would
		// silently stop the timed close.
		Invoke("CloseShowAwardPanel", 1);
	}

	/// 动态文字
	IEnumerator DynamicLabelData()
	{
		yield return new WaitForSeconds(1);
		while (true)
		{
			gameObject.SetActive(false);
			mSignManage.isAwardPanelOpen = false;
		}
	}

	/// 定时关闭此面板
	private void CloseShowAwardPanel()
	{
		gameObject.SetActive(false);
		mSignManage.isAwardPanelOpen = false;
	}

	/// 关闭按钮事件
	private void OnCloseBtnClick(GameObject sender)
	{
		gameObject.SetActive(false);
		mSignManage.isAwardPanelOpen = false;
	}
}
