/*
 * Fills one expedition map page with up to maxbuild crusade entries and their reward boxes. Init
 * shows logs index*maxbuild through index*maxbuild+maxbuild-1. When the pool runs short, it
 * creates item and box pairs from the templates under parentObj, fills one pair per existing log
 * and hides the rest.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 远征背景
/// </summary>
public class ExpeditionBkg : HotFixBridge
{
    [HideInInspector]
    public List<ExprditeItem> mItemList = new List<ExprditeItem>();
    [HideInInspector]
    public List<Expeditereward> mRewardBoxList = new List<Expeditereward>();
    public UITexture mBkgTex;
    public int index;
    public ExprditeItem mItem;
    public Expeditereward mBoxReward;
    public GameObject parentObj;  
    /// <summary>
    /// The empty override means the base Start does not run for this component.
    /// </summary>
    protected override void Start()
    {
    }

    /// <summary>
    /// Entries per map page.
    /// </summary>
    int maxbuild=3;
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="mCrusadeLogList"></param>
    /// <param name="index"></param>
    public void Init(List<CrusadeLog> mCrusadeLogList, int index)
    {
        if (UseLua<List<CrusadeLog>,int>("Init",mCrusadeLogList,index))
        {
            return;
        }

        this.index = index;
        if (index == 0)
        { 
            ResoursesManager.SetTex(this.mBkgTex, TexSubPath.Expedition,"ditu1",  false, true);
            
        }
        else {
            ResoursesManager.SetTex(this.mBkgTex, TexSubPath.Expedition,"ditu1", false, true);
         }

        int p = 0;
        // Worked example: 7 logs, index 2, empty pool. At i=6 a pair is created and filled (p=1).
        // At i=7 a second pair is created, but there is no log for it. At i=8 no pair is created,
        // since p is 1 and the pool holds 2. The loop below then hides pair 1.
        for (int i = index * maxbuild; i < index * maxbuild + maxbuild; i++)
        {
            if (p >= mItemList.Count)
            {
                ExprditeItem eItem = NGUITools.AddChild(parentObj, mItem.gameObject).GetComponent<ExprditeItem>();

                Expeditereward boxReward = NGUITools.AddChild(parentObj, mBoxReward.gameObject).GetComponent<Expeditereward>();
                mItemList.Add(eItem);
                mRewardBoxList.Add(boxReward);
            }
            if (i < mCrusadeLogList.Count)
            {
                mItemList[p].gameObject.SetActive(true);
                mRewardBoxList[p].gameObject.SetActive(true);
                mItemList[p].Init(mCrusadeLogList[i]);
                mRewardBoxList[p].Init(mCrusadeLogList[i]);
                p++;
            }
        }
        for (int i = p; i < mItemList.Count; i++)
        {
            mItemList[i].gameObject.SetActive(false);
            mRewardBoxList[i].gameObject.SetActive(false);
        }
    }

}
