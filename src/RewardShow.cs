/*
 * Fills a reward slot with an item icon and count from an exploration result, and hides the slot
 * when the count to show is zero or less. A Lua override of Init can replace all of this. On a
 * failed result the count is first scaled by tRewardFactor per thousand.
 */
using UnityEngine;
using LuaInterface;

[LuaExport]
public class RewardShow : ItemBase
{
    public UISprite rewardIcon;  //道具图标
    public UILabel rewardNum;    //道具数量
    public UISprite outlineIcon; //阶级外框图标
        
    public void Init(RewardGoodPro mRewardGoodPro, FollowerExplore mFollowerExplore)
    {
#region Lua
        // When Lua handles Init, the whole C# body is skipped, InitBase included.
        if (UseLua<RewardGoodPro, FollowerExplore>("Init", mRewardGoodPro, mFollowerExplore))
        {
            return;
        }
#endregion
        KitBagAtlasManager.SetSprite(rewardIcon, mRewardGoodPro.IconName);
        if (mFollowerExplore.tResult != ResultType.RESULT_TYPE_FAILURE)
        {
            if (mRewardGoodPro.mRewardNum > 0)
            {
                gameObject.SetActive(true);
                rewardNum.text = mRewardGoodPro.mRewardNum.ToString();
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
        else
        {
            float fRef = 1000;
            // The count is truncated to an int, e.g. 7 * 300 / 1000 = 2.1 shows 2, while 3 * 300 /
            // 1000 = 0.9 hides the slot.
            if ((int)((mRewardGoodPro.mRewardNum * mFollowerExplore.mFollowerExplorePro.tRewardFactor) / fRef) > 0)
            {
                rewardNum.text = (int)((mRewardGoodPro.mRewardNum * mFollowerExplore.mFollowerExplorePro.tRewardFactor) / fRef) + "";
                gameObject.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
        // Runs even when the slot was just hidden.
        InitBase(mRewardGoodPro.mCard);
    }
}
