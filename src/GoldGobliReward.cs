/*
 * Shows one reward icon with its outline and count, hiding itself when the count is not positive.
 */
using UnityEngine;

[LuaExport]
public class GoldGobliReward : ItemBase
{
    public UISprite rewardIcon;
    public UILabel rewardNum;
    public UISprite outlineIcon;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
    }

    public void Init(RewardGoodPro mRewardGoodPro)
    {
        if (UseLua("Init", mRewardGoodPro))
        {
            CallMethod("Init", mRewardGoodPro);
            return;
        }
        KitBagAtlasManager.SetSprite(rewardIcon, mRewardGoodPro.IconName);
        KitBagAtlasManager.SetSprite(outlineIcon, mRewardGoodPro.BoundName);
        // A count of 0 or less deactivates the whole object, although the icons are still set and
        // InitBase still receives the card.
        if (mRewardGoodPro.mRewardNum > 0)
        {
            gameObject.SetActive(true);
            rewardNum.text = mRewardGoodPro.mRewardNum.ToString();
        }
        else
        {
            gameObject.SetActive(false);
        }
        InitBase(mRewardGoodPro.mCard);
    }
}
