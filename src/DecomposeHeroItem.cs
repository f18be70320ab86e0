/*
 * Shows one reward in a decompose list. Rune rewards show "LV." followed by tValue, and other
 * rewards show their count, before the base class fills in the rest.
 */
using UnityEngine;

public class DecomposeHeroItem : ItemBase
{
    
    public UISprite iconSprite;
    public UISprite iconSpriteBg;

    public UILabel numLab;
    
    public void Init(RewardGoodPro rewardGoodPro)
    {
        if (rewardGoodPro.mRewardType == ObjectTypeEnum.OBJECT_TYPE_RUNES)
        {
            numLab.text = string.Format("LV.{0}", rewardGoodPro.tValue.ToString());
        }
        else
        {
            numLab.text =rewardGoodPro.mRewardNum.ToString();
        }
        base.InitBase(rewardGoodPro);
    }
}
