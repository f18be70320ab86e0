/*
 * Parses one team-battle event row, keyed by tId. Of the nine columns read, it keeps only the id,
 * seat, image and map name, and skips the rest by position.
 */
using System;

[LuaExport]
public class TeamBattleEventPro : IGetKey, IAutoLoad
{
    public int tId;

    //地图events.xml名字
    public int tMapId;
    //角色怪的挂点
    public int tSeatId;
    //头像
    public string tImg;
    //地图名字
    public string tMap;

    public TeamBattleEventPro() { }
    public TeamBattleEventPro(string text)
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
            tId = int.Parse(reader.ReadTab());   //随机数Id
            // Skips columns two and three, so tSeatId lands on the fourth column.
            for (int i = 0; i < 2; i++)
            {
                reader.ReadTab();
            }
            tSeatId = int.Parse(reader.ReadTab());   //挂点（0～8）
            reader.ReadTab();   //活动类型
            tImg = reader.ReadTab();
            //活动触发方式 -1:场景事件  0:开服间隔天数  1:开服时间 2:平台日常任务
            for (int i = 0; i < 2; i++)
            {
                // Runs twice to skip the seventh and eighth columns, so tMap reads the ninth.
                // Changing a skip count shifts every later field.
                reader.ReadTab();
            }
            tMap = reader.ReadTab();   //map名字
        }
        catch (Exception ex)
        {
            Debuger.LogError("TeamBattleEventPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
