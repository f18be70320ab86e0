/*
 * Fills a reward item view from a RewardGoodPro: Init builds a temporary GiftGoodsBase for
 * ItemBase.AllocGiftItemBare, then destroys it and sets the count label, for example 1500 becomes
 * " x " plus IconUtils.NumberToString(1500).
 */
using UnityEngine;

/// <summary>
/// Class: GoldGobliReward
/// </summary>
public class GoldGobliReward : ItemBase
{
    public UISprite rewardIcon;
    public UILabel rewardNum;
    public UISprite outlineIcon;

    public void Init(RewardGoodPro reward)
    {
        // textureRes is pointed at outlineIcon before AllocGiftItemBare receives this item.
        this.textureRes=this.outlineIcon;
        GiftGoodsBase some = new GiftGoodsBase(reward.id, reward.num);
        ItemBase.AllocGiftItemBare(some, this, ItemViewConfig.bareWithoutBg);
        GiftGoodsBase.DestroyGiftItem(some);
        rewardNum.text = " x "+IconUtils.NumberToString(reward.num);

    }
}
