/*
 * Holds one row describing a hero's starting equipment: hero id, whether the item is worn, the
 * slot, the level, the equipment id and its grade. SetData reads the six integer columns in that
 * order. An empty row leaves every field at 0, and a malformed column is logged with the whole row
 * before the exception is rethrown to the loader. tIfWear stays a raw integer, not a bool.
 */
using System;
using UnityEngine;

public partial class HeroInitialWearPro : IGetKey, IAutoLoad
{
    public int tHeroProId;                                                                                      //英雄Id
    public int tIfWear;                                                                                         //是否装备
    public int tEquipPatr;                                                                                      //部位
    public int tWearLv;                                                                                         //装备等级
    public int tEquipProId;                                                                                     //装备ProId
    public int tEquipGrade;                                                                                     //装备品阶


    public HeroInitialWearPro()
    {
    }

    public HeroInitialWearPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        // Null or empty text returns here, so an instance built from it keeps all six fields at 0.
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {

            tHeroProId = int.Parse(reader.ReadTab());                                                                                      //英雄Id
            tIfWear = int.Parse(reader.ReadTab());                                                                                         //是否装备
            tEquipPatr = int.Parse(reader.ReadTab());                                                                                      //部位
            tWearLv = int.Parse(reader.ReadTab());                                                                                         //装备等级
            tEquipProId = int.Parse(reader.ReadTab());                                                                                     //装备ProId        
            tEquipGrade = int.Parse(reader.ReadTab());                                                                                     //装备品阶

        }
        catch (Exception e)
        {
            Debuger.LogError("HeroInitialWearPro Error : " + e + "  " + text);
            throw;
        }
    }
}
