/*
 * Shows the trial tower result. On start it gathers the base and additional rewards of every
 * cleared layer. It counts each reward entry whose card proID is not 12, then sums the amounts of
 * proID 12 cards after merging duplicates. These totals, the record layer and the current layer go
 * into labels. Closing loads the lobby scene and closes the popup, and Lua may replace Start, Init
 * or ClosePanel.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FightEndPanelMan : HotFixBridge {
	
	/// <summary>
    /// 背景关闭按钮
    /// </summary>
    public GameObject bgCloseBtn;
	/// <summary>
	/// 最高樓層
	/// </summary>
    public UILabel highestLayerLab;
	/// <summary>
	/// 当前樓層
	/// </summary>
	public UILabel currLayerLab;
	/// <summary>
	/// 奖励一名字
	/// </summary>
	public UILabel rewardOneNameLab;
	/// <summary>
	/// 奖励一icon
	/// </summary>
	public UISprite rewardIconOne;
	/// <summary>
	/// 奖励一数量
	/// </summary>
	public UILabel rewardOneNumLab;
	/// <summary>
	/// 奖励二名字
	/// </summary>
	public UILabel rewardTwoNameLab;
	/// <summary>
	/// 奖励二icon
	/// </summary>
	public UISprite rewardIconTwo;
	/// <summary>
	/// 奖励二数量
	/// </summary>
	public UILabel rewardTwoNumLab;

    private TrialTowerDataManager data;

    /// <summary>
    /// Counts entries, not their amounts, and counts them before merging, so two identical entries
    /// add 2.
    /// </summary>
    private int boxNum;
    /// <summary>
    /// Summed mRewardNum of proID 12 cards, taken from the merged list.
    /// </summary>
    private int jingTieNum;

    /// <summary>
    /// 初始化按钮
    /// </summary>
    protected override void Start() {
        if (UseLua("Start")) {
            base.Start();
            return;
        }
        UIEventListener.Get(bgCloseBtn).onClick = ClosePanel;

        data = Singleton<UserDataManager>.Instance.mTrialTowerDataManager;


        List<RewardGoodPro> rewardList = new List<RewardGoodPro>();

        //更新数据
        for (int i = 0; i < Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed; i++)
        {
            if (DownLoadDataManager.Instance.mTrialTowerProDic.ContainsKey(i + 1))
            {
                List<RewardGoodPro> rewardGoodList=DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mTrialTowerProDic[i + 1].tRewardId, 1000.0f);
                rewardList.AddRange(rewardGoodList);
                for (int j = 0; j < rewardGoodList.Count; j++ )
                {
                    if (rewardGoodList[j].mCard.GetProID() != 12)
                    {
                        boxNum++;
                    }
                }


                // An additional reward id of 0 means the layer has only its base reward.
                if (!DownLoadDataManager.Instance.mTrialTowerProDic[i + 1].tAdditionReweardId.Equals(0))
                {
                    List<RewardGoodPro> rewardListTmp=DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mTrialTowerProDic[i + 1].tAdditionReweardId, 1000.0f);
                    rewardList.AddRange(rewardListTmp);
                    for (int j = 0; j < rewardListTmp.Count; j++)
                    {
                        if (rewardListTmp[j].mCard.GetProID() != 12)
                        {
                            boxNum++;
                        }
                    }
                }

            }
        }

        // The merge only affects the proID 12 sum; boxNum was already counted from the unmerged
        // lists.
        List<RewardGoodPro> rewardList1=GlobalModule.Instance.CombineSameGood(rewardList);
        for (int i = 0; i < rewardList1.Count; i++)
        {
            if (rewardList1[i].mCard.GetProID() == 12)
            {
                jingTieNum += rewardList1[i].mRewardNum;
            }
        }

        Init();
    }

    private void Init() {

        if (UseLua("Init")) return;

        rewardOneNumLab.text = boxNum.ToString();
        rewardTwoNumLab.text = jingTieNum.ToString();
        highestLayerLab.text = data.tTrialTowerRecord.ToString();
        // The shown current layer is one past the cleared count; for example, 5 cleared layers
        // show 6.
        currLayerLab.text = (data.tTrialTowerSpeed+1).ToString();
    }

    private void ClosePanel(GameObject sender) {
        if (this.UseLua("ClosePanel", sender)) return;
        GlobalModule.Instance.LoadLevel("Lobby");
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
