/*
 * Parses one ground-maze activity row, keyed by tActivityId. The '|' separated gate and cost
 * columns are zipped by position into GroundMazeInfo pairs. The open-week column becomes
 * tWeekList, which SingleActivityPro.JudgeActivityIsOpen checks against today's weekday.
 */
using System;
using System.Collections.Generic;

[LuaExport]
public class GroundMazePro : IGetKey, IAutoLoad
{
    public int tActivityId;//对应Id
    public int tActivityType;//活动类型
    public string tStrCommonGate;//普通关卡
    public string tStrConsume;//消费
    public int tCountLimit;//次数限制
    public int tStrOpenWeek;//开启周期
    public List<GroundMazeInfo> mGroundMazeInfoList = new List<GroundMazeInfo>();
    public List<int> tWeekList = new List<int>();
    public string tOpenDec;//开启说明
    public string tName;

    public GroundMazePro() { }
    public GroundMazePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tActivityId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tActivityId = int.Parse(reader.ReadTab());//对应Id
            tActivityType = int.Parse(reader.ReadTab());//活动类型

            string[] gates = reader.ReadTab().Split('|');//普通关卡
            string[] cons = reader.ReadTab().Split('|');//消费数值
            mGroundMazeInfoList.Clear();
            // Iterates over the gate entries, so the cost column needs at least as many '|'
            // entries. Gates "101|102" with costs "5|10" give the pairs (101,5) and (102,10).
            for (int i = 0; i < gates.Length; i++)
            {
                GroundMazeInfo mazeProInfo = new GroundMazeInfo(gates[i],cons[i]);
                mGroundMazeInfoList.Add(mazeProInfo);
            }
            tCountLimit = int.Parse(reader.ReadTab());//次数限制

            string[] weeks = reader.ReadTab().Trim().Split('|');//开启周期
            tWeekList.Clear();
            for (int i = 0; i < weeks.Length; i++)
            {
                // Zero entries are dropped, so a column of just "0" gives an empty list, which
                // JudgeActivityIsOpen treats as open every day. The column "1|3|5" gives [1,3,5].
                if (weeks[i] == "0")
                {
                    continue;
                }
                tWeekList.Add(int.Parse(weeks[i]));
            }

            tOpenDec = StringParse.MultiLanguageString(reader.ReadTab().Trim());//开启说明

            string tempStr = reader.ReadTab().Trim();
            tName = StringParse.MultiLanguageString(tempStr);
        }
        catch (Exception ex)
        {
            Debuger.LogError("GroundMazePro Error : " + ex + "  " + text);
            throw;
        }
    }
}

[LuaExport]
public class GroundMazeInfo
{
    public int tCommGateId;
    public int tConsumeNum;
    /// <summary>
    /// Both strings must be integers, or int.Parse throws. Since this runs inside
    /// GroundMazePro.SetData, the whole row is then logged and rethrown.
    /// </summary>
    public GroundMazeInfo(string gateId, string conNum)
    {
        tCommGateId = int.Parse(gateId);
        tConsumeNum = int.Parse(conNum);
    }
}
