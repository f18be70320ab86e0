/*
 * Shows what a raid on an enemy would yield. The coin count comes from the enemy's mine building:
 * whole output periods since its last collection, capped at the building's limit. The goods come
 * from two configured reward entries, merged so that equal goods combine. They are shown in pooled
 * RewardItem rows, which are created only when the pool is too small and hidden when unused.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class RewardListShow : HotFixBridge {

	public UILabel coinLab;
	public UIGrid grid;
	public RewardItem mRewardItem;
	List<RewardItem> mRewardItemList = new List<RewardItem>();

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
    }

	/// <summary>
	/// 展示奖励
	/// </summary>
	/// <param name="dictionary">Dictionary.</param>
	public void Init(Dictionary<BuildingTypeEnum,BuildingData> dictionary)
    {
        if (this.UseLua(dictionary))
        {
            return;
        }
        BuildingData building = dictionary[BuildingTypeEnum.BUILDING_TYPE_MINES];
        int time = TimeManager.GetEpochSyn() - building.tGetRewardSecond;
		BuildingPro buildingPro = DownLoadDataManager.Instance.buildingProList[building.tBuildingProID];
		// Example: output every 60 seconds with a limit of 10 outputs caps the elapsed time at 600
		// seconds.
		int maxTime = buildingPro.tOutPutSecond * buildingPro.tOutPutValueLimit;
        if (time > maxTime)
		{
			time = maxTime;
		}

		int emptyCount = buildingPro.tOutPutValue * buildingPro.tOutPutValueLimit;
		// Only whole periods count. With 150 seconds, a 60-second period and a value of 5, the
		// result is 2 * 5 = 10 coins. A negative result is replaced by the full cap.
		int num = (time / buildingPro.tOutPutSecond) * buildingPro.tOutPutValue;
		if (num > emptyCount || num < 0)
		{
			num = emptyCount;
		}	
		coinLab.text = "+" + num.ToString ();

		int _random_show_sacrifice = int.Parse(DownLoadDataManager.Instance.attackCityDic[13].tValue);
		List<RewardGoodPro> cityRewardList = DownLoadDataManager.Instance.GetReward(_random_show_sacrifice, 1000);
		
		int _random_show_rushcomp = int.Parse(DownLoadDataManager.Instance.attackCityDic[14].tValue);
		List<RewardGoodPro> cityRewardList2 = DownLoadDataManager.Instance.GetReward(_random_show_rushcomp, 1000);
		cityRewardList.AddRange(cityRewardList2);
		List<RewardGoodPro> tempList = RewardGoodPro.CombineSameGoods(cityRewardList);

		
		int count = 0;
		foreach (var reward in tempList)
        {
            if (count >= mRewardItemList.Count)
            {
                RewardItem mItem = NGUITools.AddChild(grid.gameObject, mRewardItem.gameObject).GetComponent<RewardItem>();
				mRewardItemList.Add(mItem);
			}
			mRewardItemList[count].Init(reward);
			mRewardItemList[count].gameObject.SetActive(true);
			count ++;
		}
		// Rows left over from a longer earlier list are hidden, not destroyed, so later calls can
		// reuse them.
		for (int i = count; i < mRewardItemList.Count; i++)
        {
            mRewardItemList[i].gameObject.SetActive(false);
        }
		grid.repositionNow = true;
	}
}
