using UnityEngine;

/// <summary>
/// @Date: 2017-8-1 22:17:17
/// @Filename: SoBossRankRewardPrefab.cs
/// @Description: 公会boss排名查看预制的奖励
/// </summary>
[LuaExport]
public class SoBossRankRewardPrefab : HotFixBridge
{

    public UISprite iconSpr;//图标
    public UISprite borderSpr;//底框
    public UILabel numLabel;//数量

    /// <summary>
    /// Draws one reward icon with its border and a count; a num of -1 means the count comes from
    /// reward.mRewardNum instead.
    /// </summary>
    public void Init(RewardGoodPro reward, int num = -1)
    {
        if (this.UseLua<RewardGoodPro, int>("Init", reward, num))
            return;
        KitBagAtlasManager.SetSprite(iconSpr, reward.mCard.GetIcon());
        KitBagAtlasManager.SetSprite(borderSpr, reward.BoundName);
        if (num != -1)
            numLabel.text = num.ToString();
        else
            numLabel.text = reward.mRewardNum.ToString();

    }
}
