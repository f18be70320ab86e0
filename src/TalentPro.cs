/*
 * Parses one talent row, keyed by tId, into an id, name, icon, description, level, a list of
 * effect ids and a point cost.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 判辨等级战力加成静态数据
/// </summary>
[LuaExport]
public class TalentPro : IGetKey, IAutoLoad
{
    public int tId; //技能Id
    public string tStrName; //等级战力名字
    public string tStrIcon; //图标
    public string tStrDesc; //描述
    public int tLv; //等级
    public List<int> tEffectId = new List<int>(); //效果Id
    public int tCostPoint; //消耗的点数

    public TalentPro(string text)
    {
        SetData(text);
    }

    public TalentPro()
    {
        
    }

    public void SetData(string text)
    {
        // Null or empty text returns early, and tEffectId stays empty on a new object.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tStrName = StringParse.MultiLanguageString(reader.ReadTab());
            tStrIcon = reader.ReadTab();
            tStrDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tLv = int.Parse(reader.ReadTab());
            // Effect ids are '+' separated, and "0" entries are skipped: "101+102" gives
            // [101,102], while "0" gives an empty list.
            string[] effectIds = reader.ReadTab().Split('+');
            foreach (string effectIdStr in effectIds)
            {
                if (effectIdStr != "0")
                {
                    // A non-numeric entry makes int.Parse throw, so the row is logged and rethrown
                    // before tCostPoint is read.
                    tEffectId.Add(int.Parse(effectIdStr));
                }
            }
            tCostPoint = int.Parse(reader.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("TalentPro Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tId;
    }
}
