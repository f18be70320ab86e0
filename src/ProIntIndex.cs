/*
 * Holds an integer key with a start index and a length, parsed from three tab-separated columns.
 * GetString writes them back tab-separated in the same order, so its output parses back to the
 * same values.
 */
using System;

public class ProIntIndex : IGetKey, IAutoLoad, IGetIndex
{
    public int tMonsterProId;
    public int startIndex;
    public int length;

    public ProIntIndex()
    {
    }

    public ProIntIndex(string text)
    {
        SetData(text);
    }

    public string GetString()
    {
        return tMonsterProId + "\t" + startIndex + "\t" + length;
    }

    public void SetData(string text)
    {
        if (String.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader mToken = new CustomStringReader(text);

        try
        {
            // Only the first column is TrimStart-ed, which drops leading whitespace before the
            // key.
            tMonsterProId = Int32.Parse(mToken.ReadTab().TrimStart());
            startIndex = Int32.Parse(mToken.ReadTab());
            length = Int32.Parse(mToken.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("MonsterIndexPro Type Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tMonsterProId;
    }


    public int GetStartIndex()
    {
        return startIndex;
    }

    public int GetLength()
    {
        return length;
    }
}
