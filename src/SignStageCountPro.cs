/*
 * Parses a sign-in count reward row from three tab-separated columns, keyed by the total sign-in
 * count in the first column. The description goes through StringParse.MultiLanguageString.
 * Failures are logged with the row and rethrown.
 */
using System;

/// <summary>
/// 签到计数奖励表
/// </summary>
[LuaExport]
public class SignStageCountPro : IGetKey, IAutoLoad
{
    //Id	
    public int tSignTotalCount;
    //奖励
    public int tReward;
    //奖励描述
    public string tRewardDesc;

    public SignStageCountPro()
    {

    }

    public SignStageCountPro(string text)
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
            // None of the three columns is trimmed, but int.Parse still accepts surrounding
            // whitespace by default.
            tSignTotalCount = int.Parse(readNext);
            readNext = reader.ReadTab();
            tReward = int.Parse(readNext);
            readNext = reader.ReadTab();
            tRewardDesc = StringParse.MultiLanguageString(readNext);
        }
        catch (Exception e)
        {
            Debuger.LogError("SignStageCountPro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tSignTotalCount;
    }
}
