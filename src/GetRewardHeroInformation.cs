/*
 * Fills a hero card with icon, frame, level and name, and animates its experience bars.
 * LvUpBarSizeAdd compares a hero before and after a reward. It turns each one's experience into a
 * fraction of its level's span, sets both bars to the start fraction (or to zero after a level
 * up), then grows experienceBar toward the end fraction. PlayLvUpAnimation and HideLvUp play and
 * rewind the tweens on the level-up sprite.
 */
using UnityEngine;
using System.Collections;

[LuaExport]
public class GetRewardHeroInformation : HotFixBridge
{
    public UISprite heroIcon;
    public UISprite heroBorderIcon;
    public UILabel lvLable;
    public UILabel nameLable;
    public UIScrollBar experienceBar;
    public UIScrollBar expBarBlue;

    public UISprite lvUp;

    public void Init(HeroData mHeroData)
    {
        if (UseLua("Init", mHeroData))
        {
            return;
        }
        KitBagAtlasManager.SetSprite(heroIcon, mHeroData.GetIcon);
        KitBagAtlasManager.SetSprite(heroBorderIcon, mHeroData.GetColorIcon());
        lvLable.text = "LV" + mHeroData.mLv.ToString();
        nameLable.text = mHeroData.GetHeroName;
    }
    IEnumerator LvUpBarSize(HeroData mHeroData)
    {
        // Adds 0.005 every 0.01 s until the bar reaches mUpLvExpSchedule, so a rise of 0.5 takes
        // 100 steps.
        while (experienceBar.barSize < mHeroData.mUpLvExpSchedule)
        {
            yield return new WaitForSeconds(0.01f);
            experienceBar.barSize += 0.005f;
        }
    }
    /// <summary>
    /// 这是点击英雄的头像的时候的是经验条的变化效果
    /// 之前的效0.3人的经验 ，点击了之后的效果的0.3——>1
    /// 然后突然变成0——>？
    /// 这个协成就是解决的这个问题
    /// </summary>
    public IEnumerator LvUpBarSizeAdd(HeroData rewardHeroData, HeroData GetRewardHeroData,bool isEffect)
    {
        float rewardBar = 0;
        float getRewardBar = 0;
        // At max level there is no next row in the level table to divide by, so fixed values are
        // used: start at 0.9 and end at 1.
        if (HeroLvUpPro.MaxLv == rewardHeroData.mLv)
        {
            rewardBar = 0.9f;
            getRewardBar = 1;
        }
        else
        {
            // Fraction is mExp over the gap between the next level's and this level's tUpNeedExp.
            // For example, needs of 1000 and 1600 with mExp 300 give 300 / 600 = 0.5. The lookup
            // for level + 1 must exist.
            rewardBar = (float)rewardHeroData.mExp / (DownLoadDataManager.Instance.mHeroLvUpProDic[rewardHeroData.mLv + 1].tUpNeedExp - DownLoadDataManager.Instance.mHeroLvUpProDic[rewardHeroData.mLv].tUpNeedExp);

            // The after-reward hero gets the full value 1 at max level; otherwise it uses the same
            // fraction formula.
            getRewardBar = HeroLvUpPro.MaxLv == GetRewardHeroData.mLv ? 1 : (float)GetRewardHeroData.mExp / (DownLoadDataManager.Instance.mHeroLvUpProDic[GetRewardHeroData.mLv + 1].tUpNeedExp - DownLoadDataManager.Instance.mHeroLvUpProDic[GetRewardHeroData.mLv].tUpNeedExp);

        }
        // After a level up, the new experience belongs to a fresh level span, so both bars restart
        // from zero. Otherwise they start from the old fraction.
        if (GetRewardHeroData.mLv > rewardHeroData.mLv)
        {
            expBarBlue.barSize = 0;
            experienceBar.barSize = 0;
        }
        else
        {
            expBarBlue.barSize = rewardBar;
            experienceBar.barSize = rewardBar;
        }
        // Each step adds 0.009. With isEffect the step waits 0.01 s; without it, it waits about
        // one frame. Going from 0 to 1 takes about 112 steps, and the last step can go past the
        // target.
        while (experienceBar.barSize < getRewardBar)
        {
            if (isEffect)
            {
                yield return new WaitForSeconds(0.01f);
                experienceBar.barSize += 0.009f;
            }
            else
            {
                yield return new WaitForSeconds(0);
                experienceBar.barSize += 0.009f;
            }
            
        }
    }

    public void PlayLvUpAnimation()
    {
        if (UseLua("PlayLvUpAnimation"))
        {
            return;
        }
        lvUp.gameObject.SetActive(true);
        lvUp.GetComponent<TweenAlpha>().PlayForward();
        lvUp.GetComponent<TweenPosition>().PlayForward();
    }

    public void HideLvUp()
    {
        if (UseLua("HideLvUp"))
        {
            return;
        }
        // Rewinds both tweens so PlayForward can run again. The sprite's active state is left
        // unchanged.
        lvUp.GetComponent<TweenPosition>().ResetToBeginning();
        lvUp.GetComponent<TweenAlpha>().ResetToBeginning();
    }
}
