/*
 * Parses one login-screen hero row of an id, a model name and an animation name, keyed by tId.
 */
using UnityEngine;

//登录界面的展示英雄
public class LoginShowHeroPro : IGetKey, IAutoLoad
{
    public int tId;
    public string tModelName;
    public string tAnimName;

    public LoginShowHeroPro()
    {
    }

    public LoginShowHeroPro(string text)
    {
        SetData(text);
    }


    public object GetKey()
    {
        return tId;
    }


    public void SetData(string text)
    {
        // An empty row returns early, which leaves tId at 0 and both names null.
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader mToken = new CustomStringReader(text);

        try
        {
            tId = int.Parse(mToken.ReadTab());
            // The names are kept as read, without trimming or language lookup.
            tModelName = mToken.ReadTab();
            tAnimName = mToken.ReadTab();
        }
        catch (System.Exception ex)
        {
            Debuger.LogError("LoginShowHeroPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
