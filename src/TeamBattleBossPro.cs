/*
 * Parses one team-battle boss row, keyed by tId. It reads ten columns into fields and discards six
 * columns that sit between the extra reward id and the background music id.
 */
using System;

[LuaExport]
public class TeamBattleBossPro : IGetKey, IAutoLoad
{
    public int tId;//ID
    public int tEnterLv;//进入的Lv
    public int tCreateLv;//产生的Lv
    public int tShowRewardId;//展示奖励Id
    public string tName;//名称
    public int tLife;//血量
    public int tType;//类型
    public string tImg;//形象
    public int tExtraRewardId;//特殊奖励Id
    public int tBkgMusic;//背景音乐Id

    public TeamBattleBossPro() { }
    public TeamBattleBossPro(string text)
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
            tId = int.Parse(reader.ReadTab());//ID
            tEnterLv = int.Parse(reader.ReadTab());//进入的Lv
            tCreateLv = int.Parse(reader.ReadTab());//产生的Lv
            tShowRewardId = int.Parse(reader.ReadTab());//展示奖励Id
            tName = StringParse.MultiLanguageString(reader.ReadTab());//名称
            tLife = int.Parse(reader.ReadTab());//血量
            tType = int.Parse(reader.ReadTab());//类型
            tImg = reader.ReadTab();//形象
            tExtraRewardId = int.Parse(reader.ReadTab());//特殊奖励Id

            // These six reads only move past their columns. Removing any of them would shift
            // tBkgMusic onto a different column.
            reader.ReadTab();//Boss头像
            reader.ReadTab();//Boss战斗UI
            reader.ReadTab();//Boss的某一项技术
            reader.ReadTab();//Boss前两个回合的技能
            reader.ReadTab();//大招的设定
            reader.ReadTab();//Boss默认技能
            // This is the sixteenth column read: nine come before the skipped block, six are
            // skipped, then this one.
            tBkgMusic = int.Parse(reader.ReadTab());//背景音乐Id
        }
        catch (Exception ex)
        {
            Debuger.LogError("TeamBattleBossPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
