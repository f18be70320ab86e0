/*
 * Describes one reward entry: the type and id given, the count, hero star, colour and grade,
 * display flags, and an ICard that supplies the icons. Copy duplicates an entry, CombineSameGoods
 * uses Copy to merge entries that share a card, and IconName and BoundName ask the card which
 * images to show. It is built in code, not parsed from a table row.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 奖励物品
/// </summary>
[LuaExport]
public class RewardGoodPro
{
    public int mRewardId;
    public int mRewardProId;
    public int mRewardRandomValue;
    public ObjectTypeEnum mRewardType;
    public int mRewardNum;
    public int mHeroStar;
    public int mHeroColor;
    public int mHeroGrade;
    public BoolEnum mbShow; //界面上是否显示（免费单抽的时候不显示）
    public BoolEnum mbFix; //是否固定获得（副本开宝箱选择第一个不需要界面显示）
    public ExpType mHeroExp; //数量为0
    public int mChooseRewardId; //暂时标记选择的物品ID
    public ICard mCard;
    public int tValue;      //物品Value值

    public RewardGoodPro(ObjectTypeEnum rewardType, int rewardProId, int rewardNum, int randomValue = 0)
    {
        mRewardType = rewardType;
        mRewardProId = rewardProId;
        mRewardNum = rewardNum;
        mRewardRandomValue = randomValue;
    }

    public RewardGoodPro()
    {

    }

    public RewardGoodPro(int num, ICard mCard)
    {
        this.mRewardNum = num;
        this.mCard = mCard;
    }

    public void Copy(RewardGoodPro tagRewardGoodPro)
    {
        this.mRewardType = tagRewardGoodPro.mRewardType;
        this.mRewardProId = tagRewardGoodPro.mRewardProId;
        this.mRewardNum = tagRewardGoodPro.mRewardNum;
        // Called once the type, id and count are in place, since it receives this object with them
        // set. The flags, hero values and ids are copied only after it returns. mCard, tValue and
        // mRewardRandomValue are not copied by these lines.
        DownLoadDataManager.Instance.CreateRewardPro(this, 0);

        this.mbFix = tagRewardGoodPro.mbFix;
        this.mbShow = tagRewardGoodPro.mbShow;

        this.mHeroGrade = tagRewardGoodPro.mHeroGrade;
        this.mHeroColor = tagRewardGoodPro.mHeroColor;
        this.mHeroStar = tagRewardGoodPro.mHeroStar;

        this.mRewardId = tagRewardGoodPro.mRewardId;
        this.mHeroExp = tagRewardGoodPro.mHeroExp;
        this.mChooseRewardId = tagRewardGoodPro.mChooseRewardId;
    }

    public static List<RewardGoodPro> CombineSameGoods(List<RewardGoodPro> tempList)
    {
        Dictionary<ICard, RewardGoodPro> tCombineDic = new Dictionary<ICard, RewardGoodPro>();
        for (int i = 0; i < tempList.Count; i++)
        {
            RewardGoodPro tRewardGoodPro = new RewardGoodPro();
            // Every entry is copied first, so adding counts changes only the copy and leaves the
            // input entries untouched.
            tRewardGoodPro.Copy(tempList[i]);

            // Entries are grouped by their card key. Two entries with the same card and counts 3
            // and 5 become one entry with 8, taking its other fields from the first. A null mCard
            // makes ContainsKey throw ArgumentNullException.
            if (!tCombineDic.ContainsKey(tempList[i].mCard))
            {
                tCombineDic.Add(tempList[i].mCard, tRewardGoodPro);
            }
            else
            {
                tCombineDic[tempList[i].mCard].mRewardNum += tempList[i].mRewardNum;
            }
        }

        List<RewardGoodPro> tList = new List<RewardGoodPro>();
        foreach (var rewardGoodPro in tCombineDic.Values)
        {
            tList.Add(rewardGoodPro);
        }
        return tList;
    }

    /// <summary>
    /// 获取道具的icon名字
    /// </summary>
    public string IconName
    {
        get
        {
            return this.mCard.GetIcon();
        }
    }

    /// <summary>
    /// 获取道具背景的icon名字
    /// </summary>
    public string BoundName
    {
        get
        {
            string tBoundName = string.Empty;
            // Items, equipment, user attributes and marks use the card's own frame icon. Heroes
            // use a colour icon chosen by mHeroStar. Any other type returns an empty string. A
            // null mCard throws here and in IconName.
            switch (this.mCard.GetObjectType())
            {
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                case ObjectTypeEnum.OBJECT_MARK:
                    tBoundName = this.mCard.GetBoundIcon();
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_HERO:
                    HeroStarsPro mTempHeroStarsPro = HeroStarsPro.GetHeroStarsProByStarLv(this.mHeroStar);
                    tBoundName = mTempHeroStarsPro.GetColorIcon();
                    break;
            }
            return tBoundName;
        }
    }
}
