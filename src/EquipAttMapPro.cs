/*
 * Holds one row of an equipment attribute mapping table, which in practice is identified by the
 * pair of table id and tInteLv. SetData fills the fields from one tab-separated row. The static
 * GetEquipAttMapProByIdLv searches the list loaded in DownLoadDataManager for a matching pair, and
 * GetAttValue then reads one attribute value from that row. The two arrays run in parallel:
 * position i of tAttValueArray holds the value for the id at position i of tAttIdArray.
 */
using System;
using UnityEngine;

/// <summary>
/// 装备属性映射
/// </summary>
public class EquipAttMapPro:IGetKey,IAutoLoad
{
    public int tId;                                                                                         // 表id

    public int tInteLv;

    public int[] tAttIdArray;                                                                               // 属性id列表

    public int[] tAttValueArray;                                                                            // 属性值列表

    public EquipAttMapPro(string text)
    {
        SetData(text);
    }

	public EquipAttMapPro()
	{
	}

    /// <summary>
    /// 设置一行数据
    /// </summary>
    /// <param name="text"></param>
    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;

        CustomStringReader rReader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(rReader.ReadTab());
            tInteLv = int.Parse(rReader.ReadTab());
            // Both list columns are trimmed and split with "|" as the separator, so a cell such as
            // 3|5 becomes {3, 5}.
            tAttIdArray = StringParse.StringToIntList(rReader.ReadTab().Trim(), new string[] { "|" });
            tAttValueArray = StringParse.StringToIntList(rReader.ReadTab().Trim(), new string[] { "|" });
        }
        catch (Exception e)
        {
            Debuger.LogError("EquipAttMapPro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 根据id和属性等级获取一行数据
    /// </summary>
    /// <param name="id"></param>
    /// <param name="tInteLv"></param>
    /// <returns></returns>
    public static EquipAttMapPro GetEquipAttMapProByIdLv(int id, int tInteLv)
    {
        // This is a linear search over the whole list, and the first row whose id and level both
        // match is returned. A miss is logged before null is returned.
        EquipAttMapPro equipAttMapPro = DownLoadDataManager.Instance.mEquipAttMapProList.Find(o => o.tId == id && o.tInteLv == tInteLv);
        if (equipAttMapPro != null)
        {
            return equipAttMapPro;
        }
        Debuger.LogError("EquipAttMapPro 找不到tId:" + id + " tInteLv:" + tInteLv);
        return null;
    }

    /// <summary>
    /// 获取某个属性ID的属性值
    /// </summary>
    /// <param name="iAttId"></param>
    /// <returns></returns>
    public int GetAttValue(int iAttId)
    {
        int value = 0;
        bool bHasAtt = false;
        // Only the first matching id counts. With ids {3, 5} and values {10, 20}, GetAttValue(5)
        // returns 20. An absent id is logged and returns 0, which a caller cannot tell apart from
        // a stored 0.
        for (int i = 0; i < tAttIdArray.Length; i++)
        {
            if (iAttId == tAttIdArray[i])
            {
                value = tAttValueArray[i];
                bHasAtt = true;
                break;
            }
        }

        if (!bHasAtt)
        {
            Debuger.LogError("EquipAttMapPro tId = " + tId + " tInteLv = "+ tInteLv + " 找不到属性ID:" + iAttId);
        }
        return value;
    }

    #region IGetKey 成员

    public object GetKey()
    {
        // Every row returns the same key, 0, so rows are found through the id and level search
        // above rather than by key.
        return 0;
    }

    #endregion
}
