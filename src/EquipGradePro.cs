/*
 * Holds one row of the equipment grade table, keyed by tGradeLv. SetData reads eight integer
 * columns in field order. The static MinLv and MaxLv scan the grade dictionary in
 * DownLoadDataManager and cache what they find. The two running-total properties sum values over
 * every loaded grade below this one. That dictionary must be filled before any of these properties
 * is read.
 */
using System;
using UnityEngine;

/// <summary>
/// 装备品阶表
/// </summary>
[LuaExport]
public class EquipGradePro : IGetKey, IAutoLoad
{
    // 品阶
    public int tGradeLv;

    // 基础属性品阶成长系数
    public int tGradeAttrFactor;

    // 附魔属性品阶成长系数
    public int tGradeInteFactor;

    // 附魔属性品阶随机权值
    public int tGradeRandWeight;

    // 升阶上限
    public int tGradeUpValueLimit;

    // 升阶后装备id
    public int tGradeUpNextID;

    // 升阶消耗银币
    public int tGradeUpConCoin;

    // 分解系数
    public int tGradeDecomFactor;

    public EquipGradePro()
    {
    }

    public EquipGradePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // Empty or null text returns early and leaves every field at 0. A column that fails to
        // parse is logged together with the whole row and then rethrown.
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tGradeLv = int.Parse(reader.ReadTab());
            tGradeAttrFactor = int.Parse(reader.ReadTab());
            tGradeInteFactor = int.Parse(reader.ReadTab());
            tGradeRandWeight = int.Parse(reader.ReadTab());
            tGradeUpValueLimit = int.Parse(reader.ReadTab());
            tGradeUpNextID = int.Parse(reader.ReadTab());
            tGradeUpConCoin = int.Parse(reader.ReadTab());
            tGradeDecomFactor = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("EquipGradePro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 实现接口code
    /// </summary>
    public object GetKey()
    {
        return tGradeLv;
    }

    /// <summary>
    /// -1 means "not computed yet". An empty dictionary leaves it at -1, so the scan runs again on
    /// the next read.
    /// </summary>
    private static int tMinLv = -1;
    public static int MinLv
    {
        get
        {
            // Once a value is cached it is returned without rescanning, so rows loaded later do
            // not change it. MaxLv below follows the same rule.
            if (tMinLv != -1)
                return tMinLv;

            using (var i = DownLoadDataManager.Instance.mEquipGradeProDic.GetEnumerator())
            {
                while (i.MoveNext())
                {
                    int e = i.Current.Value.tGradeLv;
                    if (tMinLv == -1)
                        tMinLv = e;
                    else if (e < tMinLv)
                        tMinLv = e;
                }
            }

            return tMinLv;
        }

    }

    private static int tMaxLv = -1;
    public static int MaxLv
    {
        get
        {
            if (tMaxLv != -1)
                return tMaxLv;

            using (var i = DownLoadDataManager.Instance.mEquipGradeProDic.GetEnumerator())
            {
                while (i.MoveNext())
                {
                    int e = i.Current.Value.tGradeLv;
                    if (tMaxLv == -1)
                        tMaxLv = e;
                    else if (e > tMaxLv)
                        tMaxLv = e;
                }
            }

            return tMaxLv;
        }
    }

    /// <summary>
    /// 获取总的升阶上限（不包括当前阶的上限，算累计）
    /// </summary>
    public int mTotalGradeUpValue
    {
        get
        {
            // Sums tGradeUpValueLimit over every grade strictly lower than this one; dictionary
            // order does not matter. With grades 1, 2 and 3 holding limits 10, 20 and 30, grade 3
            // yields 30 and grade 1 yields 0.
            using (var i = DownLoadDataManager.Instance.mEquipGradeProDic.GetEnumerator())
            {
                int result = 0;
                while (i.MoveNext())
                {
                    EquipGradePro ePro = i.Current.Value;
                    if (ePro.tGradeLv < tGradeLv)
                        result += ePro.tGradeUpValueLimit;
                }
                return result;
            }
        }
    }

    /// <summary>
    /// 获取总的升阶花费的银币（不包括当前阶的花费，算累计）
    /// </summary>
    public int mTotalGradeUpConCoin
    {
        get
        {
            // Uses the same pattern with tGradeUpConCoin. With costs 100, 200 and 300 for grades 1
            // to 3, grade 3 yields 300.
            using (var i = DownLoadDataManager.Instance.mEquipGradeProDic.GetEnumerator())
            {
                int result = 0;
                while (i.MoveNext())
                {
                    EquipGradePro ePro = i.Current.Value;
                    if (ePro.tGradeLv < tGradeLv)
                        result += ePro.tGradeUpConCoin;
                }
                return result;
            }
        }
    }

}
