/*
 * Parses one tab-separated plot row into fifteen fields keyed by the plot ID. SetData reads the
 * columns in declared order and trims each one. The trigger mode is cast to PlotTriggerModeEnum,
 * the name and plot content stay text, and everything else is an int. A parse failure logs the row
 * with the exception and rethrows it.
 */
using System;

/// <summary>
/// 剧情表
/// </summary>
[LuaExport]
public class PlotNewPro : IGetKey, IAutoLoad
{
    //剧情ID
    public int tPlotID;

    //剧情名称
    public string tName;

    //跳过等级
    public int tSkip;

    //触发（进入）类型
    public int tTriggerType;

    //触发（进入）事件参数
    public int tTriggerValue;

    //触发（进入）事件第二参数
    public int tTriggerSubValue;

    //触发（退出）事件参数
    public int tTriggerCount;

    //触发【退出】方式
    public PlotTriggerModeEnum tTriggerMode;

    //小地图指引

    public int tHelpId;

    //小地图指引场景
    public int tSceneId;

    //说话UI中心点
    public int tCenterX;
    /// <summary>
    /// This is the second coordinate of the speaking UI center, read right after tCenterX.
    /// </summary>
    public int tCenterY;
    //剧情步骤
    public int tStepId;
    //剧情类型，0是对话剧情，1是全屏漫画剧情 ，2为菜单淡出蒙版,	3左右蒙版
    public int tPlotType;
    //剧情内容
    public string tPlotContent;



    public PlotNewPro()
    {
    }

    public PlotNewPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        // Only the plot ID forms the key. tStepId is parsed but left out, so rows that share a
        // plot ID but differ in step yield equal keys.
        return tPlotID;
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
            tPlotID = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tName = readNext.Trim();
            readNext = reader.ReadTab();
            tSkip = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerType = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerValue = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerSubValue = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerCount = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // The cast accepts any integer, including values that match no PlotTriggerModeEnum
            // member.
            tTriggerMode = (PlotTriggerModeEnum)int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tHelpId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tSceneId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tCenterX = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tCenterY = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tStepId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // tPlotType is stored as the raw integer, and nothing keeps it within the values
            // listed on its field.
            tPlotType = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tPlotContent = readNext.Trim();
        }
        catch (Exception e)
        {
            Debuger.LogError("PlotNewPro Error : " + e + "  " + text);
            throw;
        }
    }
}
