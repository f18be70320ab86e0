/*
 * Fills one choice entry in the stove choose view. Init joins both reward lists of the chosen
 * stove, sizes the grid to them, and initializes each BreadRoomRewardSprite with the given rate
 * key, so counts are scaled by that stove's output factor. ShowEffect replays the scale pulse on
 * the reward sprites in the grid.
 */
using System.Collections.Generic;
using UnityEngine;

public class BreadChooseElem : HotFixBridge
{

    public UIGrid mGrid;

    public GameObject prefab;

    private int mId;

    private int mTime;

    public UILabel lvLab;

    protected override void Start()
    {
        if (UseLua("Start")) { return; }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="id">点击的面包炉ID</param>
    /// <param name="time">当前几率</param>
    /// <param name="index">几率索引</param>
    public void Init(int id, int time, int index)
    {
        // The time argument is used by each reward sprite as a key into the stove's mOutDic, and
        // index only feeds the level label.
        if (this.UseLua("Init", id, time)) return;
        mId = id;
        mTime = time;
        lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), index);
        List<RewardGoodPro> mShowList = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mBreadRoomProDic[id].tOutPutRewardId_1, 1000);//奖励掉落数组
        List<RewardGoodPro> mShowList2 = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mBreadRoomProDic[id].tOutPutRewardId_2, 1000);//奖励掉落数组
        //保存显示用掉落物品 主要用于修改数量
        List<RewardGoodPro> tempList = new List<RewardGoodPro>();
        if (tempList != null)
        {
            tempList.Clear();
        }
        foreach (RewardGoodPro mRewardGoodPro in mShowList)
        {
            tempList.Add(mRewardGoodPro);
        }
        foreach (RewardGoodPro mRewardGoodPro in mShowList2)
        {
            tempList.Add(mRewardGoodPro);
        }

        // The loop below expects mGrid to hold at least tempList.Count children after this call.
        GlobalCommonFunc.InitGridFunc(tempList.Count, mGrid, prefab);
        for (int j = 0; j < tempList.Count; j++)
        {
            mGrid.transform.GetChild(j).GetComponent<BreadRoomRewardSprite>().Init(tempList[j], mTime, mId);
        }
    }

    /// <summary>
    /// 显示特效
    /// </summary>
    public void ShowEffect()
    {
        if (UseLua("ShowEffect")) { return; }
        // Covers the children present when the loop starts; each must carry a
        // BreadRoomRewardSprite.
        for (int i = mGrid.transform.childCount, j = 0; j < i; j++)
        {
            mGrid.transform.GetChild(j).GetComponent<BreadRoomRewardSprite>().Effect();
        }
    }
}
