/*
 * Shows the reward items for the Weixin reward id from config. Init reads the id from intDic,
 * fetches its reward list, sizes the grid through InitGridFunc and initializes each child in
 * order. The close button closes the pop-up.
 */
using UnityEngine;

public class WeixinAdPanel : HotFixBridge {

    public GameObject closeBtn;
    public UIGrid mGrid;
    public GameObject prefab;
    protected override void Start()
    {
		if (UseLua ("Start")) {
			return;
		}
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        Init();
    }
    void Init()
    {
		if (UseLua ("Init")) {
			return;
		}
        int rewardId = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_WEIXIN_GET_REWARD_ID].tValue;
        var reward = DownLoadDataManager.Instance.GetReward(rewardId);
        GlobalCommonFunc.InitGridFunc(reward.Count, mGrid, prefab);
        for (int i = 0; i < reward.Count; i++)
        {
            // Child i shows reward i, which relies on the grid holding at least reward.Count
            // children that each carry WeixinRewardElem.
            mGrid.transform.GetChild(i).GetComponent<WeixinRewardElem>().Init(reward[i]);
        }

    }
    void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
