/*
 * Parses one rune base row of an id, a localized name, an image name and a show flag, keyed by
 * tRunesId.
 */
using System;


public class RunesBasePro : IGetKey, IAutoLoad
{
    public int tRunesId;

    //魔符名称
    public string tRunesName;

    //魔符等级对应的贴图
    public string tRunesImg;

    //魔符底板是否出现
    public bool tRunesIsShow;

    public RunesBasePro(string text)
    {
        SetData(text);
    }

    public RunesBasePro()
    {
    }

    /// <summary>
    /// Appends "f" to the image name; for example, "rune01" becomes "rune01f".
    /// </summary>
    public string GetImgNoBg()
    {
        return tRunesImg + "f";
    }

    public object GetKey()
    {
        return tRunesId;
    }


    public void SetData(string text)
    {
        CustomStringReader mToken = new CustomStringReader(text);
        try
        {
            tRunesId = int.Parse(mToken.ReadTab());
            tRunesName = StringParse.MultiLanguageString(mToken.ReadTab());
            tRunesImg = mToken.ReadTab();
            // True only when the column parses to 1.
            tRunesIsShow = int.Parse(mToken.ReadTab()) == 1;
        }
        catch (Exception ex)
        {
            Debuger.LogError("RunesBasePro load Error : " + ex + "  " + text);
            throw;
        }
    }
}
