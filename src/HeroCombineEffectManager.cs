/*
 * Sums attribute bonuses into HeroAddAtrStore entries, one per attribute type, with totals kept
 * separately for each profession id. AddAttr creates the store and the per-profession maps the
 * first time they are needed. It then adds each positive value and factor onto any running total,
 * so repeated calls add up.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeroCombineEffectManager
{
    /// <summary>
    /// Entries are created by AddAttr on first use, and nothing here removes them.
    /// </summary>
    public Dictionary<AttributeType, HeroAddAtrStore> mHeroAddAttrStoreMap = new Dictionary<AttributeType, HeroAddAtrStore>();

    public HeroCombineEffectManager()
    {
    }

    public void AddAttr(AttributeType attrType, Dictionary<int, int> valueDic, Dictionary<int, int> factorDic, int professionId)
    {
        if (!mHeroAddAttrStoreMap.ContainsKey(attrType))
        {
            mHeroAddAttrStoreMap[attrType] = new HeroAddAtrStore();
        }
        HeroAddAtrStore heroAddAtrStore = mHeroAddAttrStoreMap[attrType];
        if (!heroAddAtrStore.tempAttMap.ContainsKey(professionId))
        {
            heroAddAtrStore.tempAttMap[professionId] = new Dictionary<HeroFightAttrEnum, int>();
        }
        
        foreach (KeyValuePair<int, int> valueKV in valueDic)
        {
            // Zero or negative amounts are skipped, so they never create a key or lower a total.
            if (valueKV.Value <= 0) continue;
            // The integer key is cast to HeroFightAttrEnum without checking its range.
            HeroFightAttrEnum attr = (HeroFightAttrEnum)valueKV.Key;
            if (!heroAddAtrStore.tempAttMap[professionId].ContainsKey(attr))
            {
                heroAddAtrStore.tempAttMap[professionId][attr] = 0;
            }

            // For example, calls with {3:5} and then {3:7} for the same profession leave 12 under
            // attribute 3.
            heroAddAtrStore.tempAttMap[professionId][attr] = heroAddAtrStore.tempAttMap[professionId][attr] + valueKV.Value;
        }


        if (!heroAddAtrStore.tempFactorAttrMap.ContainsKey(professionId))
        {
            heroAddAtrStore.tempFactorAttrMap[professionId] = new Dictionary<HeroFightAttrEnum, int>();
        }
        foreach (KeyValuePair<int, int> factorKV in factorDic)
        {
            // Factors follow the same rules as values but are kept in a separate map.
            if (factorKV.Value <= 0)    continue;
            HeroFightAttrEnum attr = (HeroFightAttrEnum)factorKV.Key;
            if (!heroAddAtrStore.tempFactorAttrMap[professionId].ContainsKey(attr))
            {
                heroAddAtrStore.tempFactorAttrMap[professionId][attr] = 0;
            }
            heroAddAtrStore.tempFactorAttrMap[professionId][attr] = heroAddAtrStore.tempFactorAttrMap[professionId][attr] + factorKV.Value;
        }
    }
    

}

public class DictionValue
{
    public int mValue;
    public DictionValue()
    {
    }
}
