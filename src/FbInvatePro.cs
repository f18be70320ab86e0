/*
 * Two row types, one for invite rewards and one for share rewards. Each is filled by SetData from
 * the successive fields of one text line and keyed by tId through GetKey. Both localize their text
 * fields with StringParse.MultiLanguageString and parse the rest as int.
 */
using System;

public class FbInvatePro : IGetKey, IAutoLoad
{
    public int tId;
    public int tInvateNum;
    public string tRewardDesc;
    public int tRewardId;

    public FbInvatePro()
    {
    }

    public FbInvatePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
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
            tId = int.Parse(reader.ReadTab());
            tInvateNum = int.Parse(reader.ReadTab());
            tRewardDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tRewardId = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            // On any parse failure the whole source line is logged, then throw; rethrows with the
            // original stack trace. Fields assigned before the failing one keep their new values.
            Debuger.LogError("FbInvatePro Error : " + e + "  " + text);
            throw;
        }
    }
}
public class FbSharePro : IGetKey, IAutoLoad
{
    public int tId;
    public string tShareDesc;
    public string tShareContent;
    public int tRewardId;
    public int tNeedShareNum;
    public FbSharePro()
    {
    }

    public FbSharePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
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
            tId = int.Parse(reader.ReadTab());
            tShareDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tShareContent = StringParse.MultiLanguageString(reader.ReadTab());
            tRewardId = int.Parse(reader.ReadTab());                       
            // This is the last field; an empty or non-numeric value here makes int.Parse throw,
            // and the line is logged before the rethrow.
            tNeedShareNum = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("FbSharePro Error : " + e + "  " + text);
            throw;
        }
    }
}
