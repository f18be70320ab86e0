/*
 * Turns one tab-separated guide row into eleven fields keyed by the guide ID. SetData reads the
 * columns in declared order and trims each one. Only tGuidePanel stays text. Any parse failure is
 * logged with the row and rethrown to the caller.
 */
using System;

/// <summary>
/// 引导数据
/// </summary>
[LuaExport]
public class GuidePro : IGetKey, IAutoLoad
{
    //引导ID
    public int tGuideId;
    //进入战斗ID
    public int tCustomFightId;
    //触发【进入】方式
    public int tTriggerType;
    //触发【进入】事件参数
    public int tTriggerValue;
    //触发【进入】事件第二参数
    public int tTriggerSubValue;
    //触发【退出】事件参数
    public int tTriggerCount;
    //下一引导ID
    public int tNextGuideId;
    //如果当前关卡过了就不引导
    public int tIfGateWin;
    //关联UI
    public string tGuidePanel;
    //谁先触发
    public int tGuideOrder;
	//引导中普通关卡ID
	public int tCommGateId;

    public GuidePro()
    {
    }

    public GuidePro(string text)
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
            // The guide ID read first is also what GetKey returns, so two rows with the same first
            // column give equal keys.
            tGuideId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tCustomFightId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerType = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerValue = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerSubValue = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTriggerCount = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tNextGuideId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // tIfGateWin, tGuideOrder and the other flag-like columns are stored as plain integers
            // with no range check.
            tIfGateWin = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tGuidePanel = readNext.Trim();
            readNext = reader.ReadTab();
            tGuideOrder = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tCommGateId = int.Parse(readNext.Trim());
		}
		catch (Exception e)
        {
            Debuger.LogError("GuidePro Error : " + e + "  " + text);
            throw;
        }
    }
}
