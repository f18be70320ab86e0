/*
 * Holds one row of the equipment enhancement table, keyed by tLv. Each successful SetData call
 * also updates the static lowest and highest level seen so far, and MinLv and MaxLv return those
 * values.
 */
using System;
using UnityEngine;

/// <summary>
/// 装备强化
/// </summary>
[LuaExport]
public class EquipIntensifyPro : IGetKey, IAutoLoad
{
    public int tLv;
    public int tConsumeCoin;
    public int tLvLimit;
    public int tDecomposeFactor;

    public EquipIntensifyPro()
    {
    }

    public EquipIntensifyPro(string text)
    {
        SetData(text);
    }

    /// <summary>
    /// -1 means no row has been parsed yet, and MinLv and MaxLv return -1 until one has.
    /// </summary>
    private static int mMinLv = -1;

    private static int mMaxLv = -1;

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {

            tLv = int.Parse(reader.ReadTab());
            tConsumeCoin = int.Parse(reader.ReadTab());
            tLvLimit = int.Parse(reader.ReadTab());
            tDecomposeFactor = int.Parse(reader.ReadTab());

            // This runs only after all four columns have parsed, so a failing row does not move
            // the bounds. Rows at levels 5, 1 and 9 leave the bounds at 1 and 9.
            if (mMinLv == -1)
                mMinLv = tLv;
            else if (mMinLv > tLv)
                mMinLv = tLv;

            if (mMaxLv == -1)
                mMaxLv = tLv;
            else if (mMaxLv < tLv)
                mMaxLv = tLv;
        }
        catch (Exception e)
        {
            Debuger.LogError("EquipIntensifyPro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 实现接口code
    /// </summary>
    public object GetKey()
    {
        return tLv;
    }

    public static int MinLv
    {
        get
        {
            return mMinLv;
        }
    }

    public static int MaxLv
    {
        get
        {
            return mMaxLv;
        }
    }
}
