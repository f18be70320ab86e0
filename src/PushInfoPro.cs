/*
 * Parses one push-notification row keyed by its string id, with the title, the content and an
 * extra text resolved through MultiLanguageString, plus the tIsShow flag.
 */
using System;

public class PushInfoPro : IGetKey, IAutoLoad
{
    public string tId;
    public string tTitle;
    public string tContent;
    public string tStr;

    //默认发推送，0：发，1：不发
    public int tIsShow;

    public PushInfoPro()
    {
    }

    public PushInfoPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        // There is no empty-text guard, so every row goes through the parse, and a failure is
        // logged with the row and rethrown.
        CustomStringReader mToken = new CustomStringReader(text);

        try
        {
            tId = mToken.ReadTab();
            tTitle = StringParse.MultiLanguageString(mToken.ReadTab());
            tContent = StringParse.MultiLanguageString(mToken.ReadTab());
            tStr = StringParse.MultiLanguageString(mToken.ReadTab());
            tIsShow = Int32.Parse(mToken.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("LoadingShowPro load Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tId;
    }
}
