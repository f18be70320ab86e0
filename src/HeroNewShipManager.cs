/*
 * Fills a scrolling NGUI table with fate rows for one hero. Borrowed-fate groups from
 * AllExistFriendship come first, then the hero's own combined fates from mNeedHeroFateProMap, with
 * each group sorted by its own comparer. Row components are pooled in mShipItemList and reused
 * across Init calls; leftover rows are hidden and the table is told to reposition. Every method
 * first offers the call to the Lua hot-fix through UseLua and skips its C# body when that returns
 * true. Whether a fate can be activated is decided condition by condition with
 * HeroFateNeedInfo.JudgeFateActivity.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class HeroNewShipManager : HotFixBridge
{
    /// <summary>
    /// Pool of row instances that only grows, so index j maps to the same row object from one Init
    /// call to the next.
    /// </summary>
    private List<NewShipItem> mShipItemList = new List<NewShipItem>();
    public GameObject tipsLab;
    public GameObject closeBtn;
    public GameObject helpBtn;
    public UIScrollView mScrollView;
    public UITable mTable;
    public NewShipItem mNewShipItem;
    protected override void Start()
    {
        if(UseLua("Start")) return;

        UIEventListener.Get(helpBtn).onClick += RuleShow;
    }

    void RuleShow(GameObject go)
    {
        if(this.UseLua<GameObject>("RuleShow", go)) return;

        // Runs on the created instruction panel object and selects the new-fate instruction entry
        // on its InstructionScript.
        Action<GameObject> callBack = (obj) =>
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.HERONEWFATE;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, callBack);
    }

    public void Init(HeroData mHeroData)
    {
        if (this.UseLua<HeroData>("Init", mHeroData)) return;

        // Scroll goes back to the top so a newly chosen hero's list starts at its first row.
        mScrollView.ResetPosition();
        Dictionary<string, List<HeroFateInfo>> allFriendShip = DownLoadDataManager.Instance.AllExistFriendship(mHeroData.mHeroProId);
        Dictionary<int, List<HeroCombineFatePro>> allNativeFate = DownLoadDataManager.Instance.mNeedHeroFateProMap;
        // The empty state applies only when the hero has neither borrowed fates nor own fates; the
        // pool is left untouched and only hidden together with the table.
        if (allFriendShip.Count == 0 && !allNativeFate.ContainsKey(mHeroData.mHeroProId) )
        {
            tipsLab.SetActive(true);
            mTable.gameObject.SetActive(false);
            return;
        }
        else
        {
            tipsLab.SetActive(false);
            mTable.gameObject.SetActive(true);
        }
        List<KeyValuePair<string, List<HeroFateInfo>>> allFriendShipList = new List<KeyValuePair<string, List<HeroFateInfo>>>(allFriendShip);
        Dictionary<int, HeroNewFatePro> herofateDataDic = DownLoadDataManager.Instance.mHeroNewFateProDic;
        // value and actValue are each -1, 0 or 1, and actValue is doubled so activity outweighs
        // the id; negating gives descending order. Example: o active with id 5, oo inactive with
        // id 9 gives -(-1 + 2) = -1, so o goes first; both active with ids 5 and 9 gives -(-1) =
        // 1, so id 9 goes first. Only each group's first entry is compared, so every group needs
        // at least one entry whose fate id is a key of herofateDataDic.
        allFriendShipList.Sort(delegate(KeyValuePair<string, List<HeroFateInfo>> o, KeyValuePair<string, List<HeroFateInfo>> oo)
        {
            bool oIsActive = CheckIsAllActive(herofateDataDic[o.Value[0].tFateId].mFateNeedInfoList);
            bool ooIsActive = CheckIsAllActive(herofateDataDic[oo.Value[0].tFateId].mFateNeedInfoList);
            int value = o.Value[0].tFateId.CompareTo(oo.Value[0].tFateId);
            int actValue = Convert.ToInt32(oIsActive).CompareTo(Convert.ToInt32(ooIsActive));
            return -(value + actValue * 2);
        });
        int j = 0;
        foreach (var item in allFriendShipList)  //这里是借缘分
        {
            if (j >= mShipItemList.Count)
            {
                // The pool is short, so a new row is cloned from the mNewShipItem template under
                // the table and appended.
                NewShipItem newitem = NGUITools.AddChild(mTable.gameObject, mNewShipItem.gameObject).GetComponent<NewShipItem>();
                mShipItemList.Add(newitem);
            }
            mShipItemList[j].gameObject.SetActive(true);
            mShipItemList[j].Init(item.Key, item.Value,mHeroData.mHeroProId, 3);
            j++;
        }

        // Own fates continue from the index where the borrowed fates stopped, so both kinds share
        // one pool.
        int n = j;
        if (DownLoadDataManager.Instance.mNeedHeroFateProMap.ContainsKey(mHeroData.mHeroProId))  //这里是本命
        {
            List<HeroCombineFatePro> herofateDataList = DownLoadDataManager.Instance.mNeedHeroFateProMap[mHeroData.mHeroProId];
            // Sorts the list held inside mNeedHeroFateProMap in place, so the stored order changes
            // as well; the comparer follows the same active-first, higher-id-first rule.
            herofateDataList.Sort(delegate(HeroCombineFatePro o, HeroCombineFatePro oo)
            {
                bool oIsActive = CheckIsAllActive(o.tHeroFateConditonVec);
                bool ooIsActive = CheckIsAllActive(oo.tHeroFateConditonVec);
                int value = o.tFateId.CompareTo(oo.tFateId);
                int actValue = Convert.ToInt32(oIsActive).CompareTo(Convert.ToInt32(ooIsActive));
                return -(value + actValue * 2);
            });
            foreach (var item in herofateDataList)
            {
                if (n >= mShipItemList.Count)
                {
                    NewShipItem newitem = NGUITools.AddChild(mTable.gameObject, mNewShipItem.gameObject).GetComponent<NewShipItem>();
                    mShipItemList.Add(newitem);
                }
                mShipItemList[n].gameObject.SetActive(true);
                mShipItemList[n].Init(item, mHeroData.mHeroProId, 3);
                n++;
            }
        }
        // Rows beyond the ones filled in this call are hidden rather than destroyed, ready for
        // reuse.
        for (int i = n; i < mShipItemList.Count; i++)
        {
            mShipItemList[i].gameObject.SetActive(false);
        }
        // The table repositions its children so hidden rows leave no gaps.
        mTable.repositionNow = true;
    }

    /// <summary>
    /// 检查该羁绊是否可以激活
    /// </summary>
    /// <param name="mFateNeedInfoList">羁绊条件</param>
    bool CheckIsAllActive(List<HeroFateNeedInfo> mFateNeedInfoList)
    {
        {
            bool __ret;
            // When Lua handles the check, its result is returned as is.
            if (this.UseLua<bool>("CheckIsAllActive", out __ret, mFateNeedInfoList)) return __ret;
        }
        // Returns false at the first unmet condition; an empty condition list counts as
        // activatable.
        foreach (var item in mFateNeedInfoList)
        {
            if (HeroFateNeedInfo.JudgeFateActivity(item.heroProId, item.needStar, item.needGrade, item.needColor) == false)
            {
                return false;
            }
        }
        return true;
    }

    ///<summary>
    ///检查本命缘是否可以激活
    ///</summary>
    bool CheckIsAllActive(List<HeroFateConditon> tHeroFateConditonVec)
    {
        {
            bool __ret;
            // Same Lua name as the other overload; only the argument type differs.
            if (this.UseLua<bool>("CheckIsAllActive", out __ret, tHeroFateConditonVec)) return __ret;
        }
        // Same all-conditions rule as the borrowed-fate check, reading the own-fate condition
        // fields; an empty list yields true.
        foreach (var item in tHeroFateConditonVec)
        {
            if (HeroFateNeedInfo.JudgeFateActivity(item.mHeroProId, item.mStar, item.mGrade,item.mColor) == false)
            {
                return false;
            }
        }
        return true;
    }
}
