/*
 * Parses one tab-separated row describing a game function into sixteen fields, keyed by the
 * function type. SetData reads the columns strictly left to right. The VIP description and the
 * name go through StringParse.MultiLanguageString, the other text columns stay trimmed strings,
 * and the rest are parsed with int.Parse. A failure is logged with the raw row and rethrown, and
 * fields parsed before it stay assigned.
 */
using System;

/// <summary>
/// 功能列表
/// </summary>
[LuaExport]
public class FunctionPro : IGetKey, IAutoLoad
{
    //功能类型ID	
    public FunctionType tType;
    //功能描述	
    public string tDesc;
    //功能开启需要的玩家等级	
    public int tOpenLevel;
    //需要的任务 ID	
    public int tOpenQuestId;
    //需要完成任务或者任务未完成	
    public int tOpenQuestStatus;
    //是否需要重置时间	
    public int tNeedReset;
    //重置时间	
    public string tResetTime;
    //VIP开启描述	
    public string tStrVipDesc;
    //图标资源名称	
    public string tStrIcon;
    //功能名称	
    public string tStrName;
    //是否可游客显示,(如果为1，游客也可以显示	)
    public int tShowInVisitor;
    //头像模型小图标
    public string tSmallHead;
    //统帅列表界面抽卡描述
    public string tExtract;
    //功能开启VIP等级
    public int tOpenVipLv;
    //任务条件之间的关系 0或 1并
    public int tCdtRelation;
    //功能提示字符
    public int tHint;

    public FunctionPro()
    {
    }

    public FunctionPro(string text)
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
            // The cast does not validate against FunctionType, so any integer in the first column
            // becomes a key, even one that matches no named member.
            tType = (FunctionType)int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tDesc = readNext.Trim();
            readNext = reader.ReadTab();
            tOpenLevel = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tOpenQuestId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tOpenQuestStatus = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
			tNeedReset = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // The reset time stays a raw trimmed string, and nothing here checks or converts its
            // format.
            tResetTime = readNext.Trim();
            readNext = reader.ReadTab();
            tStrVipDesc = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            tStrIcon = readNext.Trim();
            readNext = reader.ReadTab();
            tStrName = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            tShowInVisitor = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tSmallHead = readNext.Trim();
            readNext = reader.ReadTab();
            tExtract = readNext.Trim();
            readNext = reader.ReadTab();
            tOpenVipLv = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tCdtRelation = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // This is the sixteenth and last read, and no later column is consumed.
            tHint = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("FunctionPro Error : " + e + "  " + text);
            throw;
        }
    }
}
