/*
 * Fills one suit row: it looks up the suit's title and shows one icon cell per item, giving each
 * cell the whole suit as EquipData and EquipPro lists. Icon cells are pooled and reused across
 * calls, and extra cells are hidden.
 */
using UnityEngine;
using System.Collections.Generic;

public class StrategyEquipCell : HotFixBridge
{

    public UIGrid inGrid;

    public UILabel titleLab;

    public GameObject HeroIconCell;
    //预设集合
    List<HeroIconCell> mHeroIconList = new List<HeroIconCell>();

    List<EquipData> mEquipDataList = new List<EquipData>();

    public void Init(List<EquipPro> mEquipProList)
    {
		if (this.UseLua("Init", mEquipProList)) {
			return;
        }
        mEquipDataList.Clear();
        for (int i = 0; i < mEquipProList.Count; i++)
        {
            // Each item becomes an EquipData with the fixed arguments 0, -1, -1.
            mEquipDataList.Add(new EquipData(mEquipProList[i], 0, -1, -1));
        }
        for (int j = 0; j < DownLoadDataManager.Instance.equipSuitProfessionComProList.Count; j++)
        {
            // Uses the first item's suit, so the list must not be empty; when nothing matches, the
            // old title stays.
            if (DownLoadDataManager.Instance.equipSuitProfessionComProList[j].tSuitType==mEquipProList[0].tSuit)
            {
                titleLab.text = DownLoadDataManager.Instance.equipSuitProfessionComProList[j].tSuitName;
                break;
            }
        }
        int count = 0;
        for (; count < mEquipProList.Count; count++)
        {
            if(count >= mHeroIconList.Count){
                GameObject HeroIconCellObj = NGUITools.AddChild(inGrid.gameObject, HeroIconCell);
                // Named from tProID with two digits only when the cell is created, so 5 gives 05;
                // reused cells keep their first name.
                HeroIconCellObj.name = mEquipProList[count].tProID.ToString("00");
                mHeroIconList.Add(HeroIconCellObj.GetComponent<HeroIconCell>());
            }
            mHeroIconList[count].Init(new EquipData(mEquipProList[count], 0, -1, -1), mEquipDataList, mEquipProList);
            mHeroIconList[count].gameObject.SetActive(true);
        }
        for(; count < mHeroIconList.Count; count++){
            mHeroIconList[count].gameObject.SetActive(false);
        }
        inGrid.Reposition();
    }
}
