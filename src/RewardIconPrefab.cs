/*
 * Reward cell built on ItemBase. Init sets the count and optional size, then calls InitBase. The
 * override points the base's main and back sprites at iconSpr and borderSpr, so ItemBase fills
 * those directly instead of searching children.
 */
using UnityEngine;

/// <summary>
/// 获得物品小显示界面
/// </summary>
[LuaExportAttribute]
public class RewardIconPrefab : ItemBase
{
    public UISprite iconSpr;
    public UISprite borderSpr;
    public UILabel numLabel;              

    public  void Init(RewardGoodPro reward, int num = -1, int width = -1, int height = -1)
    {
        if(UseLua("Init", reward, num, width, height)) return;
        // A null reward hides the cell.
        if(reward == null)
        {
            gameObject.SetActive(false);
            return;
        }
        // -1 means the reward's own count: Init(r) shows r.mRewardNum, while Init(r, 5) shows 5.
        if (num != -1)
        {
            numLabel.text = num.ToString();
        }
        else
        {
            numLabel.text = reward.mRewardNum.ToString();
        }
        // A width or height of -1 keeps the prefab's size.
        if (width != -1)
        {
            iconSpr.width = width;
            borderSpr.width = width;
        } 
        if (height != -1)
        {
            iconSpr.height = height;
            borderSpr.height = height;
        }
        InitBase(reward);
    }

    public void ChangeToGray()
    {
        // Black tint on the icon and border, gray on the count. ChangeToNormal restores white.
        iconSpr.color = Color.black;
        borderSpr.color = Color.black;
        numLabel.color = Color.gray;
    }

    public void ChangeToNormal()
    {
        iconSpr.color = Color.white;
        borderSpr.color = Color.white;
        numLabel.color = Color.white;
    }

    public override void InitBase(RewardGoodPro mReward) {
        if(UseLua("InitBase", mReward)) return;
        mBaseSpr = iconSpr;
        mBaseBack = borderSpr;
        base.InitBase(mReward);
    }

}
