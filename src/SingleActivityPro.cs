/*
 * Parses one activity-list row of nine fields and keys it by tId. The static JudgeActivityIsOpen
 * checks today's weekday against the week list of the matching GroundMazePro.
 */
using System;
[LuaExport]
public class SingleActivityPro : IGetKey, IAutoLoad
{
    public int tId;//活动Id
    public int tBelongId;//活动类型(幸运翻牌为3、经验副本为8)
    public int tSort;//排序
    public string tStrDec;//活动描述
    public string tStrImg;//活动Icon
    public string tStrName;//活动名
    public int tIsOpen;//限时活动是否开启
    public int tIsVirtual;//是否是虚拟活动
    public int tFunctionProId; // 目标任务Id

    public SingleActivityPro() { }
    public SingleActivityPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());//活动Id
            tBelongId = int.Parse(reader.ReadTab());//活动类型(幸运翻牌为3、经验副本为8)
            tSort = int.Parse(reader.ReadTab());//排序
            tStrDec = StringParse.MultiLanguageString(reader.ReadTab());//活动描述
            tStrImg = reader.ReadTab();//活动Icon
            // Unlike the description, the name is stored as read, without the multi-language
            // lookup.
            tStrName = reader.ReadTab();//活动名
            tIsOpen = int.Parse(reader.ReadTab());//限时活动是否开启
            tIsVirtual = int.Parse(reader.ReadTab());//是否是虚拟活动
            tFunctionProId = int.Parse(reader.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("SingleActivityPro Error : " + ex + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// Returns false only when a GroundMazePro exists for the enum's int value and its week list is
    /// non-empty but lacks today's weekday. With no such config, or an empty list, the activity
    /// counts as open. The list [1,3,5] gives false on weekday 2 and true on weekday 3.
    /// </summary>
    public static bool JudgeActivityIsOpen(GroundMazeType tBelongId)
    {
        int nowEpochTime = TimeManager.GetEpochSyn();
        //这个算出来的是从星期几开始 0是星期日
        int weekDay = TimeManager.GetWeekDay(nowEpochTime);
        if (DownLoadDataManager.Instance.mGroundMazeProDic.ContainsKey((int)tBelongId))
        {
            GroundMazePro groundPro = DownLoadDataManager.Instance.mGroundMazeProDic[(int)tBelongId];
            if (groundPro.tWeekList.Count > 0)
            {
                if (!groundPro.tWeekList.Contains(weekDay))
                {
                    return false;
                }
            }
        }
        return true;
    }
}
