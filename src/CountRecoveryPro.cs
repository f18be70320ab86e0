/*
 * Parses one tab-separated row of count-recovery settings into four integer fields, read in a
 * fixed order and keyed by the recovery type. Any parse error is logged with the row and rethrown.
 */
using System;

/// <summary>
/// 次数回复表
/// </summary>
[LuaExport]
public class CountRecoveryPro : IGetKey, IAutoLoad
{
    //类型	
    public CountRecoveryType tType;
    //回复速度	
    public int tRecoverySpeed;
    //一次回复次数	
    public int tRecoveryCount;
    //最大值	
    public int tMaxCount;

    public CountRecoveryPro()
    {
    }

    public CountRecoveryPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tType;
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
            // The cast does not check the number against the enum, so an undefined value such as
            // 99 is stored as it is and still serves as the key.
            tType = (CountRecoveryType) int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tRecoverySpeed = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tRecoveryCount = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tMaxCount = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("CountRecoveryPro Error : " + e + "  " + text);
            throw;
        }
    }
}
