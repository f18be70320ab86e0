/*
 * Holds one row of the hero profession attribute table: an attribute id, a profession and
 * seventeen attribute bonuses. GetHeroProfessitonAttProByIdLv finds the row for an id and
 * profession by a linear search over the list in DownLoadDataManager. GetKey returns 0 for every
 * row, so that search is the way to reach a row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroProfessitonAttPro : IGetKey, IAutoLoad
{
    public int tAttId;                                                                                      //属性ID
    public int tProfession;                                                                                 //职业
    public Dictionary<int, int> mAttDic = new Dictionary<int, int>();    //各种属性加成 这个下标一定要和tHeroPro表对应，因为tHeroPro表已经在客户端编辑器中定义

    public HeroProfessitonAttPro()
    {
    }

    public HeroProfessitonAttPro(string text)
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
            tAttId = int.Parse(reader.ReadTab());
            tProfession = int.Parse(reader.ReadTab());

            // Seventeen columns are stored under keys 6 to 22: the third column goes to key 6 and
            // the nineteenth to key 22.
            for (int i = 6; i < 23; i++)
            {
                mAttDic[i] = int.Parse(reader.ReadTab());   
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroProfessitonAttPro Error : " + e + "  " + text);
            throw;
        }
    }

    public static HeroProfessitonAttPro GetHeroProfessitonAttProByIdLv(int id, int iProfession)
    {
        // The first row whose id and profession both match is returned. A miss is logged and
        // returns null.
        HeroProfessitonAttPro heroAttPro = DownLoadDataManager.Instance.mHeroProfessitonAttProList.Find(o => o.tAttId == id && o.tProfession == iProfession);
        if (heroAttPro != null)
        {
            return heroAttPro;
        }
        Debuger.LogError("HeroProfessitonAttPro 找不到tAttId:" + id + "_tProfession:" + iProfession);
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
