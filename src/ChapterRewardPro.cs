/*
 * Holds one chapter-reward row: an id plus five pairs of a total star count and a reward id,
 * filled by SetData from the successive fields of one text line, with GetKey returning tId as the
 * lookup key.
 */
using LuaInterface;
using System;
[LuaExportAttribute]
public class ChapterRewardPro : IGetKey, IAutoLoad
{
    public int tId;
    /// <summary>
    /// Each tTotalStarNumN goes with the tRewardIdN of the same N, and the pairs are read in order
    /// from 1 to 5.
    /// </summary>
    public int tTotalStarNum1;
    public int tRewardId1;
    public int tTotalStarNum2;
    public int tRewardId2;
    public int tTotalStarNum3;
    public int tRewardId3;
    public int tTotalStarNum4;
    public int tRewardId4;
    public int tTotalStarNum5;
    public int tRewardId5;
    public ChapterRewardPro()
    {
    }

    public ChapterRewardPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns at once and changes no field, so a row built from it keeps
        // zero in every field.
        if (string.IsNullOrEmpty(text)) { return; }
        var reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tTotalStarNum1 = int.Parse(reader.ReadTab());
            tRewardId1 = int.Parse(reader.ReadTab());
            tTotalStarNum2 = int.Parse(reader.ReadTab());
            tRewardId2 = int.Parse(reader.ReadTab());
            tTotalStarNum3 = int.Parse(reader.ReadTab());
            tRewardId3 = int.Parse(reader.ReadTab());
            tTotalStarNum4 = int.Parse(reader.ReadTab());
            tRewardId4 = int.Parse(reader.ReadTab());
            tTotalStarNum5 = int.Parse(reader.ReadTab());
            tRewardId5 = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("MailPro Error : " + e + "  " + text);
            throw;
        }
    }
}
