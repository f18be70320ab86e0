/*
 * Parses a sign-in stage reward row from four integer columns, with the stage ID as its key.
 * Failures are logged with the row and rethrown.
 */
using System;

/// <summary>
/// 签到阶段奖励表
/// </summary>
[LuaExport]
public class SignStagePro : IGetKey, IAutoLoad
{
    //Id	
    public int tSignId;
    //所需签到数
    public int tNeedSce;
    //奖励
    public int tReward_1;
    //签到表Id
    public int tSignDayId;

    public SignStagePro()
    {

    }

    public SignStagePro(string text)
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
            // The column order differs from the field order: the first column is the sign day ID,
            // and the key tSignId comes from the second column.
            tSignDayId = int.Parse(readNext);
            readNext = reader.ReadTab();
            tSignId = int.Parse(readNext);
            readNext = reader.ReadTab();
            tNeedSce = int.Parse(readNext);
            readNext = reader.ReadTab();
            tReward_1 = int.Parse(readNext);
        }
        catch (Exception e)
        {
            Debuger.LogError("SignStagePro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tSignId;
    }
}
