/*
 * A chapter reward box that keeps the reward list it is given and, when the box object is clicked,
 * opens the reward panel with that list.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class BoxChapterReward : HotFixBridge
{
    private List<RewardGoodPro> saveDataLis;
    //初始化
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            //调用脚本版本
            base.Start();
            return;
        }

        // Assigning with = replaces any click handler already on this object.
        UIEventListener.Get(gameObject).onClick = BoxOnClick;
    }

    public void InitRewardInfo(List<RewardGoodPro> rewardList)
    {
        if (UseLua("InitRewardInfo", rewardList))
            return;
        saveDataLis = rewardList;
    }

    void BoxOnClick(GameObject sender)
    {
        if (UseLua("BoxOnClick", sender))
            return;
        // Passes null if InitRewardInfo has not run.
        RewardPanelManager.Show(saveDataLis);
    }
}
