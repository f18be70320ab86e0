/*
 * Holds one score-arena level row keyed by tScoreLv. It has the stars needed to level up, three
 * reward ids, two image names and a localized level name, read in that order by SetData.
 */
using System;
using LuaInterface;

[LuaExportAttribute]
public class ScoreArenaPro : IGetKey, IAutoLoad
{
    public int tScoreLv;               
    public int tLvUpStarNum;
    public int tRewardId;
    public int tWinRewardId;
    public int tLostRewardId;
    public string tFrameName;
    public string tHeroIconName;
    public string tScroName;

    public ScoreArenaPro()
    {
    }

    public ScoreArenaPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tScoreLv;
    }

    public void SetData(string text)
    {
        // Null or empty text returns without changes, so tScoreLv, and with it the key, stays zero
        // on a new object.
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        var reader = new CustomStringReader(text);
        try
        {
            tScoreLv = int.Parse(reader.ReadTab());
            tLvUpStarNum = int.Parse(reader.ReadTab());
            tRewardId = int.Parse(reader.ReadTab());
            tWinRewardId = int.Parse(reader.ReadTab());
            tLostRewardId = int.Parse(reader.ReadTab());
            // Frame and hero icon names are stored as read; only tScroName, the last field, is
            // localized.
            tFrameName = reader.ReadTab();
            tHeroIconName = reader.ReadTab();
            tScroName = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("ScoreArenaPro Error : " + e + "  " + text);
            throw;
        }
    }
}
