/*
 * Shows one decomposition reward: unless the Lua override handles Init, Init sets the icon and
 * border sprites from the reward and prints its count.
 */
using UnityEngine;

public class DecomposeGetItem: HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel numLab;
    
    public void Init(RewardGoodPro rewardGoodPro)
    {
        if (this.UseLua("Init", rewardGoodPro))
        {
            return;
        }
        KitBagAtlasManager.SetSprite(iconSprite, rewardGoodPro.IconName);
        KitBagAtlasManager.SetSprite(iconBoundSprite, rewardGoodPro.BoundName);
        numLab.text = rewardGoodPro.mRewardNum.ToString();
    }
}
