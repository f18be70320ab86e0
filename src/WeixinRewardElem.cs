/*
 * Shows one reward: InitBase sets the card visuals, then the card's name and reward count are
 * shown.
 */
using UnityEngine;

public class WeixinRewardElem : ItemBase {

    public UILabel itemNameLab;
    public UILabel itemNumLab;
    public void Init(RewardGoodPro mRewardGood)
    {
        InitBase(mRewardGood.mCard);
        itemNameLab.text = mRewardGood.mCard.GetName();
        itemNumLab.text = mRewardGood.mRewardNum.ToString();
    }
}
