/*
 * Parses one reward header row of five columns keyed by tRewardId. Reward is a separate container
 * holding a flat list of RewardGoodPro and a per-level map of them.
 */
using System.Collections.Generic;

/// <summary>
/// 奖励表
/// </summary>
public class RewardPro : IGetKey, IAutoLoad
{
    public int tRewardId;   //编号
    public int tIfLvReward;     //是否按等级奖励[体验奖励特殊配置]
    public string tStrRandomNum; //随机奖励个数[模拟骰子，使用11模式]
    public int tIfRepeat;       //是否奖励不可重复
    public BoolEnum tIfChoose;    //是否可以选择奖励

    public RewardPro()
    {
    }

    public RewardPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tRewardId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);

        try
        {
            tRewardId = int.Parse(tab.ReadTab());
            tIfLvReward = int.Parse(tab.ReadTab());
            // Kept as raw text; SetData does not parse it, so its format is interpreted wherever
            // it is read.
            tStrRandomNum = tab.ReadTab();
            tIfRepeat = int.Parse(tab.ReadTab());
            // Same byte narrowing as other BoolEnum columns: values above 255 wrap around.
            tIfChoose = (BoolEnum)(byte)int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("RewardPro Error : " + e + "  " + text);
            throw;
        }
    }
}

/// <summary>
/// 处理格式后的英雄奖励表
/// </summary>
public class Reward
{
    /// <summary>
    /// 所有奖励
    /// </summary>
    public List<RewardGoodPro> mRewardObjectList = new List<RewardGoodPro>();
    /// <summary>
    /// 按等级分离的奖励
    /// </summary>
    public Dictionary<int, List<RewardGoodPro>> mLvRewardObjectDataMap = new Dictionary<int, List<RewardGoodPro>>();

    /// <summary>
    /// Both collections start empty, and this constructor does not fill them.
    /// </summary>
    public Reward()
    {
    }
}
