/*
 * Shows one reward in a world boss reward grid. The icon and frame sprites are set through
 * KitBagAtlasManager, the amount label is shown or hidden according to isShowNum, and the card is
 * then passed to InitBase. On the Lua path only the reward is forwarded; isShowNum is not passed
 * on.
 */
using UnityEngine;

[LuaExport]
public class WorldBossFallCell : ItemBase
{

    public UISprite rewardSprite;
    public UISprite rewardFrame;
    public UILabel rewardNum;

    public void Init(RewardGoodPro mRewardGoodPro, bool isShowNum)
    {
        if (isUseLua)
        {
            CallMethod("Init", mRewardGoodPro);
            return;
        }
        KitBagAtlasManager.SetSprite(rewardSprite, mRewardGoodPro.IconName);
        KitBagAtlasManager.SetSprite(rewardFrame, mRewardGoodPro.BoundName);
        rewardNum.text = mRewardGoodPro.mRewardNum.ToString();
        if (isShowNum)
        {
            rewardNum.gameObject.SetActive(true);
        }
        else
        {
            rewardNum.gameObject.SetActive(false);
        }
        InitBase(mRewardGoodPro.mCard);
    }


}
