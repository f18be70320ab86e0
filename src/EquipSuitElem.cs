/*
 * Shows one equipment suit for a profession. Init finds the suit's record and fills the grid with
 * one EquipElem per suit piece. A piece is marked as owned when the item worn in the matching part
 * has the suit's equipment id, and Init counts those matches. ShowAttr then lists each bonus tier
 * of the suit. A tier's attribute lines are grayed and its activeState marker is shown while the
 * match count is below the tier's needed number.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipSuitElem : HotFixBridge
{
    public UILabel suitTitleLabel;
    public UILabel[] suitFirstAttrlab;
    public UILabel[] suitSecondAttrlab;
    public UILabel[] suitThirdAttrlab;
    public UILabel[] suitTittleLab;
    public UILabel[] activeState;
    public GameObject prefab;
    public UIGrid mGrid;
    private int count;
    public int proId;
    private int suit;
    /// <summary>
    /// Maps tier index 0 to 2 onto its row of labels and is built once, on the first Init; so at
    /// most three tiers can be shown.
    /// </summary>
    private Dictionary<int, UILabel[]> tempDic;
    List<string> strTemp = new List<string>();

    public void Init(int suitId,int profession,HeroWearEquip heroWearEquip)
    {
        if(UseLua("Init", suitId, profession, heroWearEquip))
        {
            return;
        }

        if(tempDic == null)
        {
            tempDic = new Dictionary<int, UILabel[]>()
            {
                {0,suitFirstAttrlab},
                {1,suitSecondAttrlab},
                {2,suitThirdAttrlab},
            };
        }
        proId = profession;
        count = 0;
        suit = suitId;
        SetInitial();
        var temp  = DownLoadDataManager.Instance.equipSuitProfessionComProList.Find(o => 
        {
            return o.tProfession == profession && o.tSuitType == suitId;
        });
        suitTitleLabel.text = temp.tSuitName;
        GlobalCommonFunc.InitGridFunc(temp.suitEquipIdList.Count, mGrid, prefab);
        for(int i = 0;i<temp.suitEquipIdList.Count;i++)
        {
            // Grid child i stands for equipment part i + 1; an empty part shows the piece as not
            // owned.
            if(heroWearEquip.EquipPartMap.ContainsKey(i+1))
            {
                EquipData tEquipData = DownLoadDataManager.GetDicValue<int, EquipData>(heroWearEquip.EquipPartMap[i + 1], Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData);
                // Only the exact suit equipment id counts, so a different item worn in that part
                // leaves count unchanged.
                bool isState = tEquipData.tEquipProID == temp.suitEquipIdList[i];
                mGrid.transform.GetChild(i).GetComponent<EquipElem>().Init(DownLoadDataManager.Instance.equipProList[temp.suitEquipIdList[i]],isState);
                if(isState)
                {
                    count++;
                }
            }
            else
            {
                mGrid.transform.GetChild(i).GetComponent<EquipElem>().Init(DownLoadDataManager.Instance.equipProList[temp.suitEquipIdList[i]], false);
            }
        }
        ShowAttr();
    }

    private void SetInitial()
    {
        for (int i = 0; i < suitTittleLab.Length; i++)
        {
            suitTittleLab[i].gameObject.SetActive(false);
        }
    }

    private void ShowAttr()
    {
        // Tiers are matched by profession, suit type and a tValue1 equal to the suit id, and tier
        // i also uses suitTittleLab[i] and activeState[i]. With count 3 and tiers needing 2 and 4,
        // tier 0 shows normally, while tier 1 is grayed and its marker is shown.
        var temp = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tProfession == proId && o.tType == (int)AttributeType.EQUIP_SUIT_TYPE && o.tValue1 == suit);
        for (int i = 0; i < temp.Count; i++)
        {
            suitTittleLab[i].gameObject.SetActive(true);
            suitTittleLab[i].text = string.Format(LabelDescManager.GetStr("CombineEffOfEquip_SuitNumAdd"), temp[i].tNeedNum);
            strTemp = HeroAttrIncPro.GetHeroAttrIncRewardArr(temp[i].tHeroAttrIncProId);
            SetLab(strTemp, i, count < temp[i].tNeedNum);
            activeState[i].gameObject.SetActive((count < temp[i].tNeedNum));
        }
    }

    private void SetLab(List<string> ts, int index, bool isGray)
    {
        // Writes ts into the row for index and blanks the rest of that row; ts must not hold more
        // lines than the row has labels.
        for (int i = 0; i < ts.Count; i++)
        {
            if (isGray)
            {
                tempDic[index][i].text = ts[i];
                tempDic[index][i].color = Color.gray;
            }
            else
            {
                tempDic[index][i].text = ts[i];
            }

        }
        for (int i = ts.Count; i < tempDic[index].Length; i++)
        {
            tempDic[index][i].text = "";
        }
    }
}
