/*
 * Parses one tab-separated row describing a single step of a guide into eighteen fields. SetData
 * reads the columns in a fixed order and trims each one. Most become integers, two stay text, and
 * the two durations are read as invariant-culture floats and divided by 1000. GetKey returns only
 * the guide ID, so every step of one guide yields the same key. Failures are logged with the row
 * and rethrown.
 */
using System;
using System.Globalization;

/// <summary>
/// 引导数据
/// </summary>
[LuaExport]
public class GuideSubPro : IGetKey, IAutoLoad
{
    //引导ID
    public int tGuideId;
    //步骤ID
    public int tStepId;
    //目标节点
    public string tGuideTarget;
    //手指/信息位置X	
    public int tPosX;
    //手指/信息位置Y	
    public int tPosY;
    //隐藏按钮
    public int tNecessary;
    //遮罩
    public int tUseMask;
    //对话信息/剧情信息
    public string tInformation;
    //手指位置
    public int tFingerPos;
    //对话框位置	
    public int tInfoPos;
    //新建建筑	
    public int tBuilding;
    //关键步骤（是否会重复出现）	
    public int tKeyStep;
    //对应剧情表Id
    public int tPlotId;
    //语音ID
    public int tVoiceID;
    //引导进行中是否需要聊天
    public int tNeed;
    //持续时间
    public float tTime;
    //跳过持续时间
    public float tSkipTime;
    //目标节点上的显示窗口
    public int tTargetId;
    public GuideSubPro()
    {
    }

    public GuideSubPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tGuideId;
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
            tGuideId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // tStepId is parsed and stored, but it plays no part in the key.
            tStepId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tGuideTarget = readNext.Trim();
            readNext = reader.ReadTab();
            tPosX = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tPosY = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tNecessary = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tUseMask = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tInformation = readNext.Trim();
            readNext = reader.ReadTab();
            tFingerPos = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tInfoPos = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tBuilding = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tKeyStep = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tPlotId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tVoiceID = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tNeed = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // The column is divided by 1000, so 1500 becomes 1.5 and 250 becomes 0.25. The
            // invariant culture makes a dot the decimal separator whatever the device locale is.
            tTime = float.Parse(readNext.Trim(), CultureInfo.InvariantCulture) / 1000.0f;
            readNext = reader.ReadTab();
            // This uses the same scaling as tTime, so a skip time of 3000 is stored as 3.
            tSkipTime = float.Parse(readNext.Trim(), CultureInfo.InvariantCulture) / 1000.0f;
            readNext = reader.ReadTab();
            tTargetId = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("GuideSubPro Error : " + e + "  " + text);
            throw;
        }
    }
}
