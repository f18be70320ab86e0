/*
 * Holds one random-draw config row of nine integer fields, read in declaration order by SetData
 * and keyed by tRandomID through GetKey.
 */
using System;
using LuaInterface;

[LuaExportAttribute]
public class RandomFunctionPro : IGetKey, IAutoLoad
{
    public int tRandomID;
    public int tRandomType;
    public int tSingleWeight;   
    public int tTotalWeight;
    public int tTimes;
    public int tRewardType;
    public int tRewardIndex;
    public int tIncludeRewardIndex;
    public int tExtraRewardIndex;
    public RandomFunctionPro()
    {
    }

    public RandomFunctionPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tRandomID;
    }

    public void SetData(string text)
    {
        // Null or empty text returns early, leaving every field at its current value.
        if (string.IsNullOrEmpty(text)) { return; }
        var reader = new CustomStringReader(text);
        try
        {
            // Every field goes through int.Parse, so the row must carry nine numeric fields; the
            // first non-numeric one throws, and the fields before it keep their parsed values.
            tRandomID = int.Parse(reader.ReadTab());
            tRandomType = int.Parse(reader.ReadTab());
            tSingleWeight = int.Parse(reader.ReadTab());
            tTotalWeight = int.Parse(reader.ReadTab());
            tTimes = int.Parse(reader.ReadTab());
            tRewardType = int.Parse(reader.ReadTab());
            tRewardIndex = int.Parse(reader.ReadTab());
            tIncludeRewardIndex = int.Parse(reader.ReadTab());
            tExtraRewardIndex = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("RandomFunctionPro Error : " + e + "  " + text);
            throw;
        }
    }
}
