/*
 * Holds one row of the hero level attribute table: an attribute id, a hero level and seventeen
 * attribute bonuses. GetHeroLvAttProByIdLv finds the row for an id and level by a linear search
 * over the list in DownLoadDataManager. GetKey gives every row the key 0, so lookups go through
 * that search.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroLvAttPro : IGetKey, IAutoLoad
{
    public int tAttId;                                                                                      //属性ID
    public int tHeroLv;                                                                                     //Lv
    public Dictionary<int, int> mAttDic = new Dictionary<int, int>();    //各种属性加成 这个下标一定要和tHeroPro表对应，因为tHeroPro表已经在客户端编辑器中定义

    public HeroLvAttPro()
    {
    }

    public HeroLvAttPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tAttId = int.Parse(reader.ReadTab());                                                                                      //ID
            tHeroLv = int.Parse(reader.ReadTab());                                                                                     //Lv

            // Reads seventeen columns and stores them under keys 6 to 22, so the third column
            // lands at key 6 and the nineteenth at key 22. If any bonus column does not parse as
            // an integer, the row is logged and rethrown.
            for (int i = 6; i < 23; i++)
            {
                mAttDic[i] = int.Parse(reader.ReadTab());   
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroLvAttPro Error : " + e + "  " + text);
            throw;
        }
    }

    public static HeroLvAttPro GetHeroLvAttProByIdLv(int id, int iLv)
    {
        // The first row matching both id and level wins. A miss is logged and returns null.
        HeroLvAttPro heroAttPro = DownLoadDataManager.Instance.mHeroLvAttProList.Find(o => o.tAttId == id && o.tHeroLv == iLv);
        if (heroAttPro != null)
        {
            return heroAttPro;
        }
        Debuger.LogError("HeroLvAttPro 找不到tAttId:" + id + "_tHeroLv:" + iLv);
        return null;
    }

    /// <summary>
    /// 实现接口code
    /// </summary>
    public object GetKey()
    {
        return 0;
    }

}
