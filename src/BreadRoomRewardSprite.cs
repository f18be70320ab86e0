/*
 * Displays one reward icon and count through three fill paths. Init with a rate scales the base
 * count by the stove's mOutDic entry in thousandths. InitVip scales it by the time factor of the
 * stove recorded in BakeryElem.stoveFlag. The one-argument Init shows raw counts and hero grade
 * icons. Effect restarts a short TweenScale pulse through the ShowEff coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
 
[LuaExport]
public class BreadRoomRewardSprite : ItemBase
{
    public UISprite rewardIcon;

    public UILabel rewardNum;

    private BreadRoomPro breadRoomPro;

    public UISprite gradeSprite;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) { return; }
        // The grade icon starts hidden and is turned on only for hero rewards in the one-argument
        // Init.
        if (gradeSprite != null)
        {
            this.gradeSprite.enabled = false;
        }
    }

    public void Init(RewardGoodPro mRewardGood, int rate, int id)
    {
        if (this.UseLua("Init", mRewardGood, rate, id)) return;
        base.InitBase(mRewardGood.mCard);
        breadRoomPro = DownLoadDataManager.Instance.mBreadRoomProDic[id];
        // Integer math truncates. For example, 7 bread with mOutDic[rate] of 1500 gives 10500 /
        // 1000 = 10.
        this.rewardNum.text = (mRewardGood.mRewardNum * breadRoomPro.mOutDic[rate] / 1000).ToString();
    }

    public void InitVip(RewardGoodPro mRewardGood)
    {
        if (this.UseLua("Init", mRewardGood)) return;
        base.InitBase(mRewardGood.mCard);
        // Reads the static stove ID, so BakeryElem.stoveFlag must already name a stove that has
        // data in mBreadRoomDataMap.
        BreadRoomPro breadRoomPro = DownLoadDataManager.Instance.mBreadRoomProDic[BakeryElem.stoveFlag];
        int tFac = breadRoomPro.mTimeFacOutDic[Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[BakeryElem.stoveFlag].tPos];
        // The factor is in thousandths and is applied before dividing, e.g. 20 bread at a factor
        // of 2500 shows 50.
        int rate = tFac;
        this.rewardNum.text = (mRewardGood.mRewardNum * rate / 1000).ToString();
    }

    public void Init(RewardGoodPro mRewardGood = null)
    {
        if (this.UseLua("Init", mRewardGood)) return;
        if (mRewardGood != null)
        {
            base.InitBase(mRewardGood.mCard);
            this.gradeSprite.enabled = false;
            // A count of exactly 1 is left blank.
            if (mRewardGood.mRewardNum != 1)
            {
                this.rewardNum.text = mRewardGood.mRewardNum.ToString();
            }
            else
            {
                this.rewardNum.text = string.Empty;
            }

            // For item rewards whose tItemType is 15, the count is replaced by tItemTypeValue
            // followed by the localized suffix.
            if (mRewardGood.mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM && DownLoadDataManager.Instance.itemProList[mRewardGood.mRewardProId].tItemType == 15)
            {
                rewardNum.text = DownLoadDataManager.Instance.itemProList[mRewardGood.mRewardProId].tItemTypeValue + LabelDescManager.GetStr("OALuck_Yuan");
            }
            if (mRewardGood.mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO)
            {
                // Hero rewards re-init the base from the whole reward and show the grade icon
                // chosen by mHeroGrade.
                base.InitBase(mRewardGood);
                this.gradeSprite.enabled = true;
                this.gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[mRewardGood.mHeroGrade].tStrHeroGradeIcon;
            }
        }
        else
        {
            // A null reward blanks the icon and the count.
            this.rewardIcon.spriteName = string.Empty;
            this.rewardNum.text = string.Empty;
        }
    }

    public void Effect()
    {
        if (this.UseLua("Effect")) return;
        // Stopping first restarts the pulse when Effect is called again mid-play.
        StopCoroutine("ShowEff");
        StartCoroutine("ShowEff");
    }

    IEnumerator ShowEff()
    {
        TweenScale ts = gameObject.GetComponent<TweenScale>();
        ts.enabled = true;
        // Rewinds the tween and plays it once; the component is disabled again after 0.6 seconds.
        ts.ResetToBeginning();
        ts.PlayForward();
        yield return new WaitForSeconds(0.6f);
        ts.enabled = false;
    }
}
