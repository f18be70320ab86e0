/*
 * Parses one talent-tree node row of ten integer fields and a name, in fixed column order, and
 * keys it by tId. Only the name goes through StringParse.MultiLanguageString.
 */
using System;
/// <summary>
/// 判辨战力加成静态数据
/// </summary>
[LuaExport]
public class TalentTreePro : IGetKey, IAutoLoad
{
    public int tId; //武将Id
    public string tStrName; //战力名字
    public int tCostId; //精炼
    public int tNeedUserLv; //需求玩家等级
    public int tLayer; //位置层级
    public int tPos; //位置序号
    public int tTalentId; //天赋判定id
    public int tNeedPrePoint; //前置加点数目
    public int tMaxPoint; //最高加点数目
    public int tIfeffect; //是否需要特效
    public int tResetCostId;    //重置消耗Id

    public TalentTreePro(string text)
    {
        SetData(text);
    }

    public TalentTreePro()
    {
        
    }

    public void SetData(string text)
    {
        // Null or empty text returns early, and every field keeps its default.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            // Every numeric column goes through int.Parse, so one non-numeric cell stops the row,
            // which is logged with the exception and rethrown. Fields read before the bad cell
            // keep their new values.
            tId = int.Parse(reader.ReadTab());
            tStrName = StringParse.MultiLanguageString(reader.ReadTab());
            tCostId = int.Parse(reader.ReadTab());
            tNeedUserLv = int.Parse(reader.ReadTab());
            tLayer = int.Parse(reader.ReadTab());
            tPos = int.Parse(reader.ReadTab());
            tTalentId = int.Parse(reader.ReadTab());
            tNeedPrePoint = int.Parse(reader.ReadTab());
            tMaxPoint = int.Parse(reader.ReadTab());
            tIfeffect = int.Parse(reader.ReadTab());
            tResetCostId = int.Parse(reader.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("TalentTreePro Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tId;
    }
}
