/*
 * Parses one practice-mode row into a gate id, description, monster texture, open flag, type and
 * name, keyed by tID. The description and name go through StringParse.MultiLanguageString, while
 * the texture string is kept as read.
 */
using System;

[LuaExport]
public class CommonPracticePro : IGetKey, IAutoLoad
{
    public int tID;
    public int tCommonGateID;
    public string tDesc;
    public string tMonsterTex;
    public int tIsOpen;
    public int tType;
    public string tName;

    public CommonPracticePro() { }
    public CommonPracticePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tID;
    }

    public void SetData(string text)
    {
        // Null or empty text returns without touching any field.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tID = int.Parse(reader.ReadTab());
            tCommonGateID = int.Parse(reader.ReadTab());
            tDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tMonsterTex = reader.ReadTab();
            // Kept as an int flag. A non-numeric cell makes int.Parse throw, which aborts the rest
            // of the row.
            tIsOpen = int.Parse(reader.ReadTab());
            tType = int.Parse(reader.ReadTab());
            tName = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("CommonPracticePro Error : " + ex + "  " + text);
            throw;
        }
    }
}
