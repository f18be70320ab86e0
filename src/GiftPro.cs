/*
 * Maps a gift type to its icon and localized name; SetData reads type, icon and name in that
 * order, and GetKey returns tGiftType as the row key.
 */
using System;
using LuaInterface;
[LuaExportAttribute]
public class GiftPro : IGetKey, IAutoLoad
{
    public int tGiftType;
    public string tGiftIcon;
    public string tStrName;

    public GiftPro(string text)
    {
        SetData(text);
    }

    public GiftPro()
    {
    }

    public object GetKey()
    {
        return tGiftType;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        var reader = new CustomStringReader(text);
        try
        {
            tGiftType = int.Parse(reader.ReadTab());
            // The icon is kept as read; only the name is localized.
            tGiftIcon = reader.ReadTab();
            tStrName = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("GiftPro Error : " + e + "  " + text);
            throw;
        }
    }
}
