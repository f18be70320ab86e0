/*
 * Drives one talent tree panel. Init sorts the tree's rows by position, reuses or creates Talent
 * nodes for them and shows the tree's requirements, and InitByServer then applies the player's
 * saved levels or shows the activate button when the tree has no server record. Nodes sharing a
 * layer act as a pair: OnTalentClick, reached from a node's level-up callback, moves levels
 * between the clicked node and its partner, recomputes spent and remaining points, and marks the
 * tree unsaved. SaveTalent sends each changed pair once, while the activate and reset buttons send
 * unlock or reset packets after a gold confirmation when a cost row exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TalentElem : HotFixBridge, ITalentClick
{
    public UILabel useLvLab;
    public UILabel talentName;
    public UILabel myPointLab;
    public UITexture mBkTex;
    public GameObject SaveBtn;
    public GameObject ResetBtn;
    public GameObject activeBtn;
    public Talent mTalentPre;
    public Transform[] talentTrans;
    public int myPointNum;
    private int allNowPointNum;
    private TalentTree talentTree;
    private Dictionary<int, TalentLv> mTalentLvMap;
    private List<Talent> mTalentList = new List<Talent>();
    public bool isTreeChange; //表示是否有天赋树的属性点被分配且为保存
    public int mTreeProId;
    private int mTreeActiveCostId; //激活天赋树Cost表ID
    private int mTreeResetCostId; //重置天赋树Cost表ID
    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        
        UIEventListener.Get(SaveBtn).onClick += SaveTalent;
        UIEventListener.Get(activeBtn).onClick += ActiveTalent;
        UIEventListener.Get(ResetBtn).onClick += ResetTalent;
    }
    void SaveTalent(GameObject go)
    {
        if (UseLua("SaveTalent", go))
            return;
        List<TalentLayer> mList = new List<TalentLayer>();
        // talentIndex equals each node's list position (set in Init), so
        // mTalentList[temp.talentIndex] is temp itself.
        foreach (var temp in mTalentList)
        {
            Talent mTalentTemp = mTalentList.Find((o) =>
            {
                // Only a partner with a higher index matches, so each pair is sent once, from its
                // lower-index node.
                return o.nowLayer == mTalentList[temp.talentIndex].nowLayer && o != mTalentList[temp.talentIndex] && o.talentIndex > mTalentList[temp.talentIndex].talentIndex;
            });
            //当没有点到两个对应天赋或者点了但没改变服务器的值则跳出
            if (mTalentTemp == null || (temp.nowLv == 0 && mTalentTemp.nowLv == 0) || (mTalentLvMap.ContainsKey(temp.talentPos) && temp.nowLv == mTalentLvMap[temp.talentPos].tTalentLv))
            {
                continue;
            }
            Debuger.LogError(temp.nowLv + "  " + mTalentTemp.nowLv);
            TalentLayer mTalentLayer = new TalentLayer();
            mTalentLayer.tTalentPint_1 = temp.talentPos;
            mTalentLayer.tTalentPint_2 = mTalentTemp.talentPos;
            mTalentLayer.tTalentLv_1 = temp.nowLv;
            mTalentLayer.tTalentLv_2 = mTalentTemp.nowLv;
            mList.Add(mTalentLayer);
        }
        // Nothing is sent when no pair changed.
        if (mList.Count != 0)
        {
            Singleton<SendPacket>.Instance.TALENT_UP_LV(mTreeProId, mList);
        }
    }
    void ActiveTalent(GameObject go)
    {
        if (UseLua("ActiveTalent", go))
            return;
        // Without a cost row the tree is unlocked at once, with no confirmation.
        if (!DownLoadDataManager.Instance.mCostProDic.ContainsKey(mTreeActiveCostId))
        {
            Singleton<SendPacket>.Instance.TALENT_TREE_UNLOCK(mTreeProId);
            return;
        }
        // With a cost row, the gold is checked only after the player confirms the tip.
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(mTreeActiveCostId);

        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Talent_Tips_ActiveTip"), needGold), delegate
        {
            if (!GlobalModule.Instance.IsGoldEnough(needGold))
                return;
            Singleton<SendPacket>.Instance.TALENT_TREE_UNLOCK(mTreeProId);
        });
    }
    void ResetTalent(GameObject go)
    {
        if (UseLua("ResetTalent", go))
            return;
        // Remaining points equal to the player's total means nothing is spent, so there is nothing
        // to reset.
        if (myPointNum == Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint)
        {
            return;
        }
        // A reset with no cost row still asks for confirmation.
        if (!DownLoadDataManager.Instance.mCostProDic.ContainsKey(mTreeResetCostId))
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Talent_Tips_NoCost_ResetTip")), delegate
            {
                Singleton<SendPacket>.Instance.TALENT_TREE_RESET(mTreeProId);
            });
            return;
        }
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(mTreeResetCostId);

        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Talent_Tips_ResetTip"), needGold), delegate
        {
            if (!GlobalModule.Instance.IsGoldEnough(needGold))
                return;
            Singleton<SendPacket>.Instance.TALENT_TREE_RESET(mTreeProId);
        });
    }
    public void Init(List<TalentTreePro> list)
    {
        if (isUseLua)
        {
            this.CallMethod("Init", list);
            return;
        }
        // Save stays hidden until OnTalentClick changes a level.
        SaveBtn.SetActive(false);
        mBkTex.color = new Color(0, 0, 0);
        // Sort by ascending tPos.
        list.Sort((TalentTreePro o, TalentTreePro oo) =>
        {
            if (o.tPos < oo.tPos)
            {
                return -1;
            }
            if (o.tPos > oo.tPos)
            {
                return 1;
            }
            return 0;
        });

        isTreeChange = false;
        //树的信息是排完序就有的，直接初始化即可
        mTreeProId = list[0].tId;
        mTreeActiveCostId = list[0].tCostId;
        mTreeResetCostId = list[0].tResetCostId;
       
        int count = 0;
        foreach (var item in list)
        {
            // Existing nodes are reused; a new one is created only past the end of the pool and
            // parented under talentTrans[count], so talentTrans needs a slot for each row.
            if (count >= mTalentList.Count)
            {
                Talent mTalent = NGUITools.AddChild(talentTrans[count].gameObject, mTalentPre.gameObject).GetComponent<Talent>();
                mTalentList.Add(mTalent);
            }
            mTalentList[count].gameObject.SetActive(true);
            // count becomes the node's talentIndex, which matches its list position.
            mTalentList[count].Init(item, count, this);
            count++;
        }

        // Pooled nodes left over from a larger tree are hidden.
        for (int i = count; i < mTalentList.Count; i++)
        {
            mTalentList[i].gameObject.SetActive(false);
        }
       
        useLvLab.text = string.Format(LabelDescManager.GetStr("Talent_Use_Lv"), "[744C1C]", "[-]", "[744C1C]", "Lv", list[0].tNeedUserLv);
        talentName.text = list[0].tStrName;
        // Before server data arrives, the remaining and total points shown are the same value.
        myPointNum = Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint;
        myPointLab.text = string.Format(LabelDescManager.GetStr("Talent_Point"), "[744C1C]", "[-]", "[744C1C]", myPointNum, myPointNum);
    }
    /// <summary>
    /// 玩家有技能树，更新天赋点
    /// </summary>
    /// <param name="talentTree"></param>
    public void InitByServer(TalentTree talentTree)
    {
        if (isUseLua)
        {
            this.CallMethod("InitByServer", talentTree);
            return;
        }
        // A null tree means it is not activated: Activate is shown and Reset is hidden.
        if (talentTree == null)
        {
            SetButtons(false);
            return;
        }
        this.talentTree = talentTree;
        SetButtons(true);
        mBkTex.color = new Color(255, 255, 255);
        mTalentLvMap = talentTree.mTalentLvMap;
        // Spent points are summed as level times per-level cost; for example, levels 3 and 2 at
        // cost 1 give 5.
        allNowPointNum = 0;
        foreach (var item in mTalentList)
        {
            if (mTalentLvMap.ContainsKey(item.talentPos))
            {
                allNowPointNum += mTalentLvMap[item.talentPos].tTalentLv * item.oneAddPoint;
                item.InitByServer(mTalentLvMap[item.talentPos]);
            }
            else
            {
                item.InitByServer(null);
            }
        }
        // Remaining points are the player's total minus the points this tree's server record
        // holds.
        myPointNum = Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint - talentTree.tTalentTreePoint;
        myPointLab.text = string.Format(LabelDescManager.GetStr("Talent_Point"), "[744C1C]", "[-]", "[744C1C]", myPointNum, Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint);
    }
    /// <summary>
    /// 修改激活重置按钮状态
    /// </summary>
    /// <param name="isShow"></param>
    void SetButtons(bool isShow)
    {
        if (UseLua("SetButtons", isShow))
            return;
        // Reset and Activate are never shown together.
        ResetBtn.SetActive(isShow);
        activeBtn.SetActive(!isShow);
    }
    /// <summary>
    /// 对应天赋树分配天赋点
    /// </summary>
    /// <param name="mTalent"></param>
    public void OnTalentClick(Talent mTalent)
    {
        if (UseLua("OnTalentClick", mTalent))
            return;
        // The partner is the other node in the clicked node's layer.
        Talent mTalentTemp = mTalentList.Find((o) =>
        {
            return o.nowLayer == mTalentList[mTalent.talentIndex].nowLayer && o != mTalentList[mTalent.talentIndex];
        });
        // An unactivated tree allows no allocation.
        if (talentTree == null)
        {
            return;
        }
        // A player with no talent points at all gets a tip and no change.
        if (Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Talent_Point_Not_Enough"));
            return;
        }
        // The layer gate compares the points spent so far with the node's requirement.
        if (allNowPointNum < mTalent.needAllPoint)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Talent_Need_Point_Numbers"), mTalent.needAllPoint));
            return;
        }
        if (myPointNum > 0)
        {
            // When both nodes of the pair are empty and enough points remain, the node jumps
            // straight to max level; for example, maxPoint 5 and 7 remaining gives level maxLv.
            if (mTalent.NowLv == 0 && mTalentTemp.NowLv == 0 && myPointNum >= mTalent.maxPoint)
            {
                mTalent.NowLv = mTalent.maxLv;
                mTalentTemp.SetTalentLvLab();
            }
            else if (mTalent.NowLv == 0 && mTalentTemp.NowLv == 0 && myPointNum < mTalent.maxPoint)
            {
                // With fewer points than maxPoint, the node gets as many levels as the points buy,
                // and nothing changes when they cannot buy one.
                if (myPointNum >= mTalent.oneAddPoint)
                {
                    // Here NowLv is set to as many levels as the remaining points can buy.
                    mTalent.NowLv = myPointNum / mTalent.oneAddPoint;
                    mTalentTemp.SetTalentLvLab();
                }
            }
            else
            {
                // Otherwise the pair keeps levels summing to maxLv: with maxLv 5 and this node at
                // 2, it goes to 3 and the partner to 2.
                mTalent.NowLv++;
                mTalentTemp.NowLv = mTalent.maxLv - mTalent.NowLv;
                mTalentTemp.SetTalentLvLab();
            }
        }
        // With no points left, one level moves from the partner to this node when the partner has
        // any.
        if (myPointNum == 0)
        {
            if (mTalentTemp.NowLv >= 1)
            {
                mTalent.NowLv++;
                mTalentTemp.NowLv--;
            }
            mTalentTemp.SetTalentLvLab();
        }
        // The tip shows when the pair is still empty and the points cannot buy a level.
        if (mTalent.NowLv == 0 && mTalentTemp.NowLv == 0)
        {
            if (myPointNum == 0 || myPointNum < mTalent.oneAddPoint)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Talent_Point_Not_Enough"));
            }
        }
        // The tree is marked unsaved and Save is shown on every click that reaches here, even when
        // no level changed.
        isTreeChange = true;
        SaveBtn.SetActive(true);

        int allPointChangeNum = 0;
        foreach (var temp in mTalentList)
        {
            // Spent points are recomputed from every node, both layers and pairs, after the
            // change.
            allPointChangeNum += temp.NowLv * temp.oneAddPoint;
        }
        if (allNowPointNum != allPointChangeNum)
        {
            // Remaining becomes the player's total minus the new spent sum; for example, a total
            // of 10 with 6 spent shows 4.
            myPointNum = Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint;
            myPointNum -= allPointChangeNum;
            myPointLab.text = string.Format(LabelDescManager.GetStr("Talent_Point"), "[744C1C]", "[-]", "[744C1C]", myPointNum, Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentPoint);
        }
        // Stored so the next click's layer gate uses the new total.
        allNowPointNum = allPointChangeNum;
       
        // Re-running the node's click refreshes the open detail popup with the new level.
        mTalent.TalentClick(null);
    }
}
