/*
 * Shows one stage of the daily sign-in: the stage's first reward, its number, a mask over claimed
 * stages and a highlight on the next stage when it can be claimed.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExportAttribute]
public class SignRewardCell : ItemBase
{
    public UILabel time;
    public UILabel num;
    public UISprite mainSprite;
    public UISprite frameSprite;
    public GameObject maskPart;
    public GameObject extraRewardEffect;

    public  void Init(SignStagePro mSignStagePro, int signDailyNum, bool isCanSign)
    {
        // When isUseLua is set, the call is forwarded to the script's Init and the C# body below
        // is skipped.
        if (isUseLua)
        {
            this.CallMethod("Init", mSignStagePro, signDailyNum, isCanSign);
            return;
        }
        List<RewardGoodPro> goods = new List<RewardGoodPro>();
        goods = DownLoadDataManager.Instance.GetReward(mSignStagePro.tReward_1, 1000);

        // The manager names each cell with its 1-based position, so this shows, for example,
        // "NO:3".
        time.text = "NO:" + gameObject.name;
        num.text = goods[0].mRewardNum.ToString();
        KitBagAtlasManager.SetSprite(mainSprite, goods[0].IconName);
        KitBagAtlasManager.SetSprite(frameSprite, goods[0].BoundName);

        // Stages from the next unclaimed one onward are unmasked; earlier ones are masked with
        // their effect hidden. With signDailyNum 2, stages 1 and 2 are masked.
        if (mSignStagePro.tSignId >= signDailyNum + 1)
        {
            maskPart.SetActive(false);
            if (isCanSign)
            {
                // Only the next stage is highlighted, and it also asks the manager to re-evaluate
                // the special-reward effect; when claiming is off, the effect keeps whatever state
                // it had.
                if (signDailyNum + 1 == mSignStagePro.tSignId)
                {
                    extraRewardEffect.SetActive(true);
                    LocalMessage.SendLocalMessage(LocalOpcodes.SignInBenefitsManager, "ShowRewardEffectOpen");
                }
                else
                {
                    extraRewardEffect.SetActive(false);
                }
            }
        }
        else
        {
            maskPart.SetActive(true);
            extraRewardEffect.SetActive(false);
        }

        InitBase(goods[0]);
    }
}
