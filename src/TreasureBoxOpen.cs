/*
 * Plays a short treasure-box opening. Init picks the closed, light and open sprite names from the
 * current treasure event type. A coroutine then waits 0.2 seconds, swaps in the open sprite, and
 * reveals the reward icon and its border.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TreasureBoxOpen : HotFixBridge
{
    public UISprite boxSpr;
    public UISprite lightSpr;
    public UISprite rewardSpr;
    public UISprite rewardBorder;

    private List<RewardGoodPro> currentRewardList = new List<RewardGoodPro>();

    public void Init(List<RewardGoodPro> rewardList)
    {

        if (isUseLua)
        {
            CallMethod("Init");
            return;
        }
        // The list is kept by reference and only read once the delay ends.
        currentRewardList = rewardList;
        rewardSpr.gameObject.SetActive(false);
        rewardBorder.gameObject.SetActive(false);
        TreasureEvent eventType = UserDataManager.Instance.mTreasureDataManager.mEventType;
        var open = string.Empty;
        switch (eventType)
        {
            case TreasureEvent.TREASURE_EVENT_REWARD_BRONZE_BOX:
                boxSpr.spriteName = "close_3";
                lightSpr.spriteName = "light_3";
                open = "open_3";
                break;
            case TreasureEvent.TREASURE_EVENT_REWARD_SILVER_BOX:
                boxSpr.spriteName = "close_2";
                lightSpr.spriteName = "light_2";
                open = "open_2";

                break;
            case TreasureEvent.TREASURE_EVENT_REWARD_GOLD_BOX:
                boxSpr.spriteName = "close_1";
                lightSpr.spriteName = "light_1";
                open = "open_1";
                break;
            // Any other event type uses the same sprites as the gold box.
            default:
                boxSpr.spriteName = "close_1";
                lightSpr.spriteName = "light_1";
                open = "open_1";
                break;
        }
        StartCoroutine(BoxOpen(open));
    }

    IEnumerator BoxOpen(string sprName)
    {
        yield return new WaitForSeconds(0.2f);
        boxSpr.spriteName = sprName;
        ShowReward();
    }
    void ShowReward()
    {
        rewardSpr.gameObject.SetActive(true);
        rewardBorder.gameObject.SetActive(true);
        // Each reward overwrites the same two sprites, so with several rewards the last one is
        // what stays shown. With an empty list, the sprites are shown without being reassigned.
        foreach (RewardGoodPro item in currentRewardList)
        {
            KitBagAtlasManager.SetSprite(rewardSpr, item.mCard.GetIcon());
            KitBagAtlasManager.SetSprite(rewardBorder, item.mCard.GetBoundIcon());
        }
    }
}
