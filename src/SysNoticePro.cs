/*
 * Parses one system notice row of three tab-separated columns into an ID key, a notice text passed
 * through StringParse.MultiLanguageString, and an integer stay time. Errors are logged with the
 * row and rethrown.
 */
using System;

/// <summary>
/// 系统公告
/// </summary>
[LuaExport]
public class SysNoticePro : IGetKey, IAutoLoad
{
    //系统公告编号	
    public int tSysNoticeProId;
    //信息	
    public string tStrNotic;
    //保留时间	
    public int tStaySec;

    public SysNoticePro()
    {
    }

    public SysNoticePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tSysNoticeProId;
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
            tSysNoticeProId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tStrNotic = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            // The stay time is stored as given, with no conversion or range check, so 0 or
            // negative values pass through.
            tStaySec = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("SysNoticePro Error : " + e + "  " + text);
            throw;
        }
    }
}
