/*
 * Shows the graded-arena reward tiers in a recycled scroll list. Start collects the tier entries,
 * wires the close and mask buttons, and calls Init. Init sizes a pool of GradeRankRewardIcon
 * children to fit the panel and hands them to rewardIconWrap. The wrap then calls OnUpdaTeItemGood
 * to fill each item with the tier for its index.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class GradeRankRewardMan :HotFixBridge
{
    public UIWrapContent rewardIconWrap;

    public GameObject rewardIconPro;

    public GameObject getRewardBtn;

    public GameObject btnEffct;

    public GameObject closeBtn;

    public GameObject maskClose;

    List<GameObject>saveChapterGoList = new List<GameObject>();

    List<ScoreArenaPro> rewardPro = new List<ScoreArenaPro>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        rewardPro.Clear();

        UIEventListener.Get(getRewardBtn).onClick = GetReward;

        UIEventListener.Get(closeBtn).onClick = Close;

        UIEventListener.Get(maskClose).onClick = Close;

        // Walks keys 1 to Count in order and skips gaps; e.g. keys {1, 2, 4} check 1, 2 and 3 and
        // collect only the first two.
        for (int i = 0; i < DownLoadDataManager.Instance.mScoreArenaProDic.Count; i++)
        {
            if (DownLoadDataManager.Instance.mScoreArenaProDic.ContainsKey(i + 1))
            {
                rewardPro.Add(DownLoadDataManager.Instance.mScoreArenaProDic[i + 1]);
            }
        }

        Debuger.Log(rewardPro.Count);

        Init();
    }

    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        UIPanel mTowerPanel = rewardIconWrap.GetComponentInParent<UIPanel>();

        int createCount = Mathf.CeilToInt(mTowerPanel.height / rewardIconWrap.itemSize) + 3;

        int itemNumber = (createCount > rewardPro.Count) ? rewardPro.Count : createCount;

        // The pool is trimmed as well as grown, so its size ends equal to itemNumber; e.g. 8 items
        // and itemNumber 5 destroy and remove indexes 5 to 7.
        if (saveChapterGoList.Count <= itemNumber)
        {
            for (int i = saveChapterGoList.Count; i < itemNumber; i++)
            {
                GameObject tGo = NGUITools.AddChild(rewardIconWrap.gameObject, rewardIconPro);

                if (!saveChapterGoList.Contains(tGo))
                    saveChapterGoList.Add(tGo);
            }
        }
        else
        {
            for (int i = itemNumber; i < saveChapterGoList.Count; i++)
            {
                DestroyImmediate(saveChapterGoList[i].gameObject);
            }

            int removeCount = saveChapterGoList.Count - itemNumber;

            saveChapterGoList.RemoveRange(itemNumber, removeCount);
        }

        OnUpdataItem();
        rewardIconWrap.WrapReset(false);
    }

    void OnUpdataItem()
    {
        rewardIconWrap.enabled = true;

        // Indexes run from -(Count - 1) to 0, so within these bounds realIndex is zero or
        // negative. Abs maps it back to the list; e.g. -2 reads rewardPro[2].
        rewardIconWrap.minIndex = -(rewardPro.Count - 1);

        rewardIconWrap.maxIndex = 0;

        rewardIconWrap.onInitializeItem = OnUpdaTeItemGood;
    }

    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        GradeRankRewardIcon tInfo = go.GetComponent<GradeRankRewardIcon>();

        tInfo.Init(rewardPro[Mathf.Abs(realIndex)]);
    }

    void GetReward(GameObject sender)
    {

    }

    void GetRewardCallBack()
    {

    }

    void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
