/*
 * Works like ProIntIndex but with a string key; GetString writes the three columns back in the
 * order SetData reads them, so its output parses back to the same record.
 */
using System;

public class ProStrIndex : IGetKey, IAutoLoad,IGetIndex
{
    public string tMonsterProId;
    public int startIndex;
    public int length;

    public ProStrIndex()
    {
    }

    public ProStrIndex(string text)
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
            // The key column passes to StringParse.GetCacheString without the TrimStart that
            // ProIntIndex applies.
            tMonsterProId = StringParse.GetCacheString(mToken.ReadTab());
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
