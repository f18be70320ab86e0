/*
 * Parses one tab-separated row of the quest type table into four fields, keyed by the finish
 * condition number in the first column. The two descriptions stay trimmed text and the rest are
 * ints. A failure is logged with the row and rethrown.
 */
using System;

/// <summary>
/// 任务类别表
/// </summary>
[LuaExport]
public class QuestTypeCfgPro : IGetKey, IAutoLoad
{
    //任务类型	
    public int tFinishCondition;
    //描述	
    public string tDesc;
    //描述	
    public string tCfgDesc;
    //能否快速完成	
    public int tCanFastFinish;

    public QuestTypeCfgPro()
    {
    }

    public QuestTypeCfgPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tFinishCondition;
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
            // This value is read first and returned by GetKey, so rows that repeat it give equal
            // keys.
            tFinishCondition = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tDesc = readNext.Trim();
            readNext = reader.ReadTab();
            tCfgDesc = readNext.Trim();
            readNext = reader.ReadTab();
            tCanFastFinish = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("QuestTypeCfgPro Error : " + e + "  " + text);
            throw;
        }
    }
}
