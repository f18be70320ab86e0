/*
 * Uses the same layout as ExtractPro: a key column followed by per-language columns. The column is
 * chosen from the active language's table index, and both strings are cached through
 * StringParse.GetCacheString. On failure the language index is logged as well as the row.
 */
using System;
using UnityEngine;

public class SceneStrPro : IGetKey, IAutoLoad
{
    public string tStrKey;
    public string tValue;

    public SceneStrPro(string text)
    {
        SetData(text);
    }

    public SceneStrPro()
    {
    }

    /// <summary>
    /// 实现IGetKey的接口
    /// </summary>
    /// <returns></returns>
    public object GetKey()
    {
        return tStrKey;
    }

    //输入文件中读取的文本 示例：1	126	produceSt
    public void SetData(string text)
    {
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		//当前语言包指数
		int languageIndex = UserDataManager.Instance.mLanguageControlManager.mLanguageObjCur.mTableIndex;

        CustomStringReader tr = new CustomStringReader(text);
        int tempIndex = 0;
        try
        {
            tStrKey = StringParse.GetCacheString(tr.ReadTab().Trim());
            tempIndex += languageIndex;
            // Index 2 skips one column, so the row "key\tA\tB" yields "B".
            for (int i = 0; i < tempIndex - 1; i++)
            {
                tr.ReadTab();
            }
            string str = tr.ReadTab();
            // Surrounding quotes are stripped only when both ends carry one; values shorter than
            // two characters are kept as they are.
            if (str.Length >= 2 && str[0] == '\"' && str[str.Length - 1] == '\"')
            {
                str = str.Substring(1, str.Length - 2);
            }
            // Every '|' becomes a line break before the string is cached.
            tValue = StringParse.GetCacheString(str.Replace('|', '\n'));
        }
        catch (Exception e)
        {
            // The index is logged because the column that was read depends on it.
            Debuger.LogError("languageIndex = " + languageIndex);
            Debuger.LogError("SceneStrPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
