/*
 * Maps an environment id to a localized name and an icon string; SetData fills the three fields
 * from one line in the order id, name, icon, and GetKey returns the id.
 */
using System;
using LuaInterface;
[LuaExportAttribute]
public class EnvironmentPro : IGetKey, IAutoLoad
{
    public int tEnvironmentId;
    public string tStrName;
    public string tStrIcon;

    public EnvironmentPro(string text)
    {
        SetData(text);
    }

    public EnvironmentPro()
    {
    }

    public object GetKey()
    {
        return tEnvironmentId;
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
            tEnvironmentId = int.Parse(reader.ReadTab());
            tStrName = StringParse.MultiLanguageString(reader.ReadTab());
            // The icon is stored as read, without the localization applied to the name.
            tStrIcon = reader.ReadTab();
        }
        catch (Exception e)
        {
            Debuger.LogError("EnvironmentPro Error : " + e + "  " + text);
            throw;
        }
    }
}
