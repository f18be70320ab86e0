/*
 * Holds one error code row: an id followed by one description column per language, of which only
 * the column for the current language is kept. The language index is read from UserDataManager
 * each time a row is parsed, so a row holds the text of whichever language was current at parse
 * time.
 */
using System;
using UnityEngine;

[LuaExport]
public class ErrorCodePro : IGetKey, IAutoLoad
{
    public int tErrorID;                                                                                    
    public string tStrErrorDesc;       
    
    public ErrorCodePro()
    {
    }

    public ErrorCodePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        int tLanguageLine = Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageObjCur.mTableIndex;
        int tTemp = 0;
        try
        {
            tErrorID = int.Parse(reader.ReadTab());
            tTemp += tLanguageLine; 
            // Skips tTemp - 1 columns after the id. With index 3, two columns are skipped and the
            // third description column is kept; with index 1 or lower, none are skipped.
            for (int i = 0; i < tTemp - 1; i++)
            {
                reader.ReadTab();
            }
            string desc = reader.ReadTab();
            // system.Text如果含有否号会处理错误
            if (desc.Length >= 2 && desc[0] == '"' && desc[desc.Length - 1] == '"')
                desc = desc.Substring(1, desc.Length - 2);
            // Each | in the text becomes a line break before the string is stored.
            tStrErrorDesc = StringParse.GetCacheString(desc.Replace('|', '\n'));           
            
        }
        catch (Exception e)
        {
            Debuger.LogError("ErrorCodePro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 实现接口code
    /// </summary>
    public object GetKey()
    {
        return tErrorID;
    }

}
