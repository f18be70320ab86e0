/*
 * Parses one sign-in day row and expands its VIP factor column into a dictionary. The column holds
 * pairs joined by '-' and separated by '|', so "1-2|3-4" yields {1: 2, 3: 4}. The raw string is
 * kept as well.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 签到表
/// </summary>
[LuaExport]
public class SignPro : IGetKey, IAutoLoad
{
    //Id	
    public int tDayId;
    //奖励Id
    public int tRewardId;
    //Vip倍率
    public string tStrVipFactor;

    private string[] StrVipFactorArr;
    private int[] intItem;

    /// <summary>
    /// SetData fills this without clearing it first, so a second call on the same instance adds to
    /// the existing entries and throws on any repeated key.
    /// </summary>
    public Dictionary<int, int> tStrVipFactorDic = new Dictionary<int, int>();

    public SignPro()
    {

    }

    public SignPro(string text)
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
            string readNext;
            readNext = reader.ReadTab();
            tDayId = int.Parse(readNext);
            readNext = reader.ReadTab();
            tRewardId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tStrVipFactor = readNext.Trim();

            //处理VIP倍率
            StrVipFactorArr = tStrVipFactor.Split('|');
            for (int i = 0; i < StrVipFactorArr.GetLength(0); i++)
            {
                intItem = StringParse.StringToIntList(StrVipFactorArr[i], "-");
                // Dictionary.Add throws on a duplicate first number, and a piece that yields fewer
                // than two numbers throws on intItem[1]. Either error is logged and rethrown.
                tStrVipFactorDic.Add(intItem[0], intItem[1]);
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("SignPro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tDayId;
    }
}
