/*
 * Parses one combination-bonus row of eleven fields, in fixed column order, and keys it by tId.
 * The fields are integer ids, counts, an open flag and three bonus values, plus two description
 * strings.
 */
using System;

[LuaExport]
public class CombineEffectPro : IGetKey, IAutoLoad
{
    public int tId;//ID
    public int tType;//1位武将类型 2位两列总数量 3为卡牌出战数量
    public int tProfession;//职业
    public int tNeedNum;//需求数量
    public int tValue1;//加成数值1
    public int tValue2;//加成数值2
    public int tValue3;//加成数值3
    public int tHeroAttrIncProId;//武将ID
    public string tDec1;//备注
    public string tDec2;//备注
    public int tOpen;//开启状态

    public CombineEffectPro() { }
    public CombineEffectPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns early, and the fields keep their defaults of 0 and null.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            // A non-numeric value makes int.Parse throw. The row is then logged and the exception
            // rethrown, so fields after the bad one are never set.
            tId = int.Parse(reader.ReadTab());//ID
            tType = int.Parse(reader.ReadTab());//1位武将类型 2位两列总数量 3为卡牌出战数量
            tProfession = int.Parse(reader.ReadTab());//职业
            tNeedNum = int.Parse(reader.ReadTab());//需求数量
            tValue1 = int.Parse(reader.ReadTab());//加成数值1
            tValue2 = int.Parse(reader.ReadTab());//加成数值2
            tValue3 = int.Parse(reader.ReadTab());//加成数值3
            tHeroAttrIncProId = int.Parse(reader.ReadTab());//武将ID
            tDec1 = StringParse.MultiLanguageString(reader.ReadTab());//备注
            tDec2 = StringParse.MultiLanguageString(reader.ReadTab());//备注
            tOpen = int.Parse(reader.ReadTab());//开启状态
        }
        catch (Exception ex)
        {
            Debuger.LogError("CombineEffectPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
