/*
 * Holds one mail template row keyed by its integer type. It has four localized text fields
 * (description, title, sender and text format), then a tag, automatic-send conditions by level and
 * by gate id, and a maximum keep time. SetData reads them in that order from one line.
 */
using LuaInterface;
using System;
[LuaExportAttribute]
public class MailPro : IGetKey, IAutoLoad
{
    public int tType;
    public string tDesc;
    public string tTitle;
    public string tSenderName;
    public string tTextFormatStr;
    public int tTag;
    public int tLvAutoSend;
    public int tGateIdAutoSend;
    public int tMaxSaveTime;
    public MailPro()
    {
    }

    public MailPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tType;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text)) { return; }
        var reader = new CustomStringReader(text);
        try
        {
            tType = int.Parse(reader.ReadTab());
            tDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tTitle = StringParse.MultiLanguageString(reader.ReadTab());
            tSenderName = StringParse.MultiLanguageString(reader.ReadTab());
            tTextFormatStr = StringParse.MultiLanguageString(reader.ReadTab());
            // The four integer fields follow the text fields; an empty or non-numeric value makes
            // int.Parse throw, and the catch logs the whole line before rethrowing.
            tTag = int.Parse(reader.ReadTab());
            tLvAutoSend = int.Parse(reader.ReadTab());
            tGateIdAutoSend = int.Parse(reader.ReadTab());
            tMaxSaveTime = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("MailPro Error : " + e + "  " + text);
            throw;
        }
    }
}
