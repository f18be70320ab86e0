/*
 * Lists suit bonus elements for a hero's worn equipment. Init gathers the suit id of each item
 * worn in six part slots and keeps the distinct ids that have a type-1 bonus row for the hero's
 * profession; SetData then builds one grid element per kept id. When no worn suit has a row, a
 * single fallback id is shown instead. Only Init can be taken over by Lua.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SuitScript: HotFixBridge
{
    public GameObject prefab;

    public UIGrid mGrid;

    public AttributeType attributeType;

    HeroData mHeroData;
    HeroWearEquip heroWearEquip;

    List<int> suitId = new List<int>();

    /// <summary>
    /// Fixed order of the six part slots checked in Init.
    /// </summary>
    EquipPartTypeEnum[] equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON,
                                                                EquipPartTypeEnum.EQUIP_PART_HEAD,
                                                                EquipPartTypeEnum.EQUIP_PART_CLOTHES,
                                                                EquipPartTypeEnum.EQUIP_PART_HAND,
                                                                EquipPartTypeEnum.EQUIP_PART_PANTS,
                                                                EquipPartTypeEnum.EQUIP_PART_SHOES
    };

    public void Init(HeroWearEquip heroWearEquip, HeroData heroData)
    {
        if (UseLua("Init", heroWearEquip, heroData))
        {
            return;
        }

        mHeroData = heroData;
        this.heroWearEquip = heroWearEquip;
        List<int> tempList = new List<int>();
        for (int i = 0; i < 6; i++)
        {
            if (heroWearEquip.EquipPartMap.ContainsKey((int)equipEnums[i]))
            {
                int uniId = heroWearEquip.EquipPartMap[(int)equipEnums[i]];
                EquipData equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[uniId];
                // The suit id comes from the item's equipment config, looked up by its config id.
                var equipPro = DownLoadDataManager.Instance.equipProList[equipData.tEquipProID];
                tempList.Add(equipPro.tSuit);
            }
        }

        // suitId holds the distinct suit ids in ascending order; tempList keeps every worn suit
        // id, duplicates included, and is sorted so its first entry is the lowest.
        suitId = tempList.Distinct().ToList();
        tempList.Sort();
        suitId.Sort();
        for (int i = 0; i < suitId.Count; i++)
        {
            var proList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tProfession == mHeroData.mProfession && o.tType == 1 && o.tValue1 == suitId[i]);
            if (proList.Count == 0)
            {
                // Drops an id when no type-1 row for this profession has it as tValue1; i steps
                // back so the id that moves into this index is checked too.
                suitId.Remove(suitId[i]);
                i--;
            }
        }

        // Fallback is the lowest worn suit id plus one, so worn suits 4 and 7 give 5; with nothing
        // worn it is 2.
        if (suitId.Count == 0)
        {
            if (tempList.Count != 0)
            {
                suitId.Add(tempList[0] + 1);
            }
            else
            {
                suitId.Add(2);
            }
        } 

        SetData();
    }

    void SetData()
    {
        // One element per kept suit id, each given the id, the profession and the worn equipment.
        GlobalCommonFunc.InitGridFunc(suitId.Count, mGrid, prefab);
        for (int i = 0; i < suitId.Count; i++)
        {
            mGrid.transform.GetChild(i).GetComponent<EquipSuitElem>().Init(suitId[i], mHeroData.mProfession, heroWearEquip);
        }
    }
}
