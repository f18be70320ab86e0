/*
 * Shows one equipment-based bonus for a hero. For each worn item in parts 1 to 6 it collects one
 * value chosen by attributeType (strengthen level, gem count or grade level), finds the current
 * and next bonus rows for the hero's profession, and lists each worn item with the next row's
 * threshold. Init collects the values into temp, SetAttr sorts them and fills the labels and
 * nextNum, and only then is the item list built. Item elements are pooled in mTempList: new ones
 * are added only when more are needed, and extra ones are hidden.
 */
using System.Collections.Generic;
using UnityEngine;

public class OtherCombineManage: HotFixBridge
{
    public GameObject prefab;

    public UIGrid mGrid;

	public UILabel titleLab;
    /// <summary>
    /// 当前属性加成
    /// </summary>
    public UILabel curAttrLab;

    /// <summary>
    /// 下一个属性加成
    /// </summary>
    public UILabel nextAttrlab;

    public AttributeType attributeType;

	/// <summary>
	/// 英雄
	/// </summary>
	HeroData mHeroData;

	/// <summary>
	/// Threshold of the next row, set by SetAttr and passed to each item element.
	/// </summary>
	int nextNum;

    /// <summary>
    /// 初始
    /// </summary>
    public UILabel iniLv;

    /// <summary>
    /// 下个
    /// </summary>
    public UILabel lvLab;

    /// <summary>
    /// 初始
    /// </summary>
    public UILabel iniNeedlab;

    /// <summary>
    /// 下个
    /// </summary>
    public UILabel needLab;

    /// <summary>
    /// Pool of item elements under mGrid; it only grows, and unused entries are hidden.
    /// </summary>
    List<EquipCombineElem> mTempList = new List<EquipCombineElem>();

    /// <summary>
    /// 临时品级数组
    /// </summary>
    List<int> temp = new List<int>();
    public UIRect mRect;
	public void Init(HeroData heroData, HeroWearEquip heroWearEquip)
	{
        if (UseLua("Init", heroData, heroWearEquip))
        {
            return;
        }

		mHeroData = heroData;

		int num = 0;
        temp.Clear();
        // Part keys run from 1 to 6; an empty part adds nothing, so temp holds one value per worn
        // item for the three listed types.
        for (int i = 0; i < 6; i++)
        {
            if (heroWearEquip.EquipPartMap.ContainsKey(i + 1))
            {
                int uniId = heroWearEquip.EquipPartMap[i + 1];

                // Each worn item's unique id must exist in the bag, or the lookup throws.
                EquipData equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[uniId];
				if (attributeType == AttributeType.EQUIP_STRONG)
				{
                    temp.Add((int)equipData.tEquipInteLv);
				}
                if (attributeType == AttributeType.GEM_BIGADD)
                {
                    temp.Add(equipData.GemNum());
                }
                if (attributeType == AttributeType.EQUIP_SCORE)
                {
                    temp.Add((int)equipData.tEquipGradeLv);
                }
            }
        }

        // SetAttr reads temp and sets nextNum, which the loop below passes to each element.
        SetAttr();
        for (int i = 0; i < 6; i++)
        {
            if (heroWearEquip.EquipPartMap.ContainsKey(i + 1))
            {
                int uniId = heroWearEquip.EquipPartMap[i + 1];

                EquipData equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[uniId];
                if (num >= mTempList.Count)
                {
                    GameObject go = NGUITools.AddChild(mGrid.gameObject, prefab);
                    mTempList.Add(go.GetComponent<EquipCombineElem>());
                }
                mTempList[num].gameObject.SetActive(true);
				mTempList[num].Init(equipData, attributeType, nextNum);
                num++;
            }
        }
        // Hides elements left over from an earlier call that had more worn items.
        for (; num < mTempList.Count; num++)
        {
            mTempList[num].gameObject.SetActive(false);
        }
    }

    private void SetAttr()
    {
        if (UseLua("SetAttr"))
        {
            return;
        }

        // Ascending sort makes temp[0] the lowest value among worn items, which every row is
        // checked against.
        temp.Sort();
        int curAttrNum = 0;
        int nextAttrNum = 0;
        // Rows are used in config order, filtered by type and by the hero's profession.
        List<CombineEffectPro> proList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o =>o.tType == (int)attributeType&& mHeroData.mProfession == o.tProfession);

        for (int i = 0; i < proList.Count; i++)
        {
            // A row with enough worn items and a lowest value under its tValue1 becomes the next
            // target, and the row before it becomes current; a row that is met is recorded as full
            // and the loop goes on. With tValue1 values 5, 10, 15, each needing 6 items, and six
            // items whose lowest value is 12: rows 0 and 1 are met and row 2 stops the loop, so
            // current is 1, next is 2 and nextNum is 15.
            if (temp.Count >= proList[i].tNeedNum)
            {
                if (temp[0] < proList[i].tValue1)
                {
                    // If the first row fails there is no bonus yet: curAttrNum is -1 and the
                    // NoImprove text stays in the current label.
                    if (i < 1)
                    {
                        curAttrLab.text = LabelDescManager.GetStr("CombineEffOfEquip_NoImprove");
                        nextNum = proList[i].tValue1;
                        curAttrNum = -1;
                        nextAttrNum = i;
                        break;
                    }
                    nextNum = proList[i].tValue1;
                    curAttrNum = i - 1;
                    nextAttrNum = i;
                    break;
                }
                else
                {
                    // If no later row stops the loop, the last row is current and there is no next
                    // row.
                    nextAttrlab.text = LabelDescManager.GetStr("CombineEffOfEquip_FullImprove");
                    nextNum = proList[proList.Count - 1].tValue1;
                    curAttrNum = proList.Count - 1;
                    nextAttrNum = -1;
                }
            }
            else
            {
                // Too few items worn for this row: the previous row stays current, and this row becomes the target.
                if (i < 1)
                {
                    curAttrLab.text = LabelDescManager.GetStr("CombineEffOfEquip_NoImprove");
                }
                nextNum = proList[i].tValue1;
                curAttrNum = i - 1;
                nextAttrNum = i;
                break;
            }
        }

        // Each label pair is shown only when its row index is 0 or more.
        iniLv.gameObject.SetActive(curAttrNum >= 0);
        iniNeedlab.gameObject.SetActive(curAttrNum >= 0);
        lvLab.gameObject.SetActive(nextAttrNum >= 0);
        needLab.gameObject.SetActive(nextAttrNum >= 0);

        if (curAttrNum >= 0)
        {
            iniLv.text = proList[curAttrNum].tDec1;
            // tDec2 is a format string whose placeholder receives the row's tValue1 followed by
            // [-].
            iniNeedlab.text = string.Format(proList[curAttrNum].tDec2, proList[curAttrNum].tValue1 + "[-]");
            curAttrLab.text = HeroAttrIncPro.GetHeroAttrIncReward(proList[curAttrNum].tHeroAttrIncProId);            
        }

        if (nextAttrNum >= 0)
        {
            lvLab.text = proList[nextAttrNum].tDec1;
            needLab.text = string.Format(proList[nextAttrNum].tDec2, proList[nextAttrNum].tValue1 + "[-]");
            nextAttrlab.text = HeroAttrIncPro.GetHeroAttrIncReward(proList[nextAttrNum].tHeroAttrIncProId);
            
            if (mRect.isAnchored)
            {
                mRect.ResetAndUpdateAnchors();
            }
        }
    }
}
