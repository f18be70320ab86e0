/*
 * Fills one staged sign-in reward cell from a SignStageCountPro: it resolves the stage reward,
 * shows the first reward's name, count, icon and frame, and masks the cell once the user's sign-in
 * day count reaches the stage's required total.
 */
using UnityEngine;

[LuaExport]
public class AddSignCell : HotFixBridge
{
    public UILabel needTimeLab;
    public UISprite cellSprite;
    public UISprite cellFrame;
    public UILabel rewardNameLab;
    public UILabel rewardNeedLab;
    public GameObject maskObj;
    public ItemBase mItemBase;


    public void Init(SignStageCountPro mSignStageCountPro, int userSignDay)
    {
		if (isUseLua)
		{
			CallMethod("Init", mSignStageCountPro, userSignDay);
			return;
		}
        // The 1000 passed here is the same scale SignCellControl uses (VIP factor times 1000).
        // Only mList[0] is read below, so the reward must resolve to at least one entry.
        var mList = DownLoadDataManager.Instance.GetReward(mSignStageCountPro.tReward, 1000);

        rewardNameLab.text = "[744C1C]" + mList[0].mCard.GetName() + "[-][763712]*" + mList[0].mRewardNum + "[-]";
        rewardNeedLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("SignInBenefits_SignCanGet") + "[-]", ("[763712]" + mSignStageCountPro.tSignTotalCount + "[-]"));
        needTimeLab.text = mSignStageCountPro.tSignTotalCount.ToString();
        KitBagAtlasManager.SetSprite(cellSprite, mList[0].IconName);
        KitBagAtlasManager.SetSprite(cellFrame, mList[0].BoundName);
        mItemBase.InitBase(mList[0]);

        // Reaching the total is enough: with tSignTotalCount 7, a userSignDay of 7 already shows
        // the mask.
        if (userSignDay >= mSignStageCountPro.tSignTotalCount)
        {
            maskObj.SetActive(true);
        }
        else
        {
            maskObj.SetActive(false);
        }
    }
}
