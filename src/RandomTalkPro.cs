/*
 * Parses one random-talk row into an id, a type, and a text passed through
 * StringParse.MultiLanguageString, keyed by tId.
 */
using System;

[LuaExport]
public class RandomTalkPro : IGetKey, IAutoLoad
{
    public int tId;
    public string tDec;
    public int tType;

    public RandomTalkPro() { }
    public RandomTalkPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns early. A non-numeric id or type makes int.Parse throw, which
        // is logged along with the row and rethrown.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tDec = StringParse.MultiLanguageString(reader.ReadTab());
            tType = int.Parse(reader.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("RandomTalkPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
