/*
 * Turns one arena rank-reward row into a rank ceiling and a reward id, reading the two fields in
 * column order. GetKey returns the ceiling as the row's key.
 */
using System;

[LuaExport]
public class ArenaRankRewardPro : IGetKey, IAutoLoad
{
    public int tMaxRank;//上限排名
    public int tRewardId;//奖励Id

    public ArenaRankRewardPro() { }
    public ArenaRankRewardPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tMaxRank;
    }

    public void SetData(string text)
    {
        // Null or empty text returns early and leaves both fields at 0.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tMaxRank = int.Parse(reader.ReadTab());//上限排名
            tRewardId = int.Parse(reader.ReadTab());//奖励Id
        }
        catch (Exception ex)
        {
            Debuger.LogError("ArenaRankRewardPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
