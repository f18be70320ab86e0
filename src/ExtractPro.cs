/*
 * Parses one tab-separated row into a string key and the text held in the column for the active
 * language, passing both strings through StringParse.GetCacheString. The column is chosen from the
 * current language's table index, which is read from UserDataManager at parse time. Rows parsed
 * before the language is set therefore hold a different language's text.
 */
using System;
using UnityEngine;

public class ExtractPro : IGetKey ,IAutoLoad
{
    public string tTableKey;
    public string CNzhanguo;

    public ExtractPro(string text)
    {
        SetData(text);
    }

    public ExtractPro()
    {
    }

    /// <summary>
    /// 实现IGetKey的接口
    /// </summary>
    /// <returns></returns>
    public object GetKey()
    {
        return tTableKey;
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
            tTableKey = StringParse.GetCacheString(tr.ReadTab().Trim());
            tempIndex += languageIndex;
            // The number of columns skipped is the language index minus one. With index 1 nothing
            // is skipped and the column right after the key is read. With index 3 two columns are
            // skipped and the fourth is read. An index of 0 or below also skips nothing.
            for (int i = 0; i < tempIndex - 1; i++)
            {
                tr.ReadTab();
            }
            string str = tr.ReadTab();
            // A value wrapped in quotes has them removed; values shorter than two characters
            // are kept as they are.
            if (str.Length >= 2 && str[0] == '\"' && str[str.Length - 1] == '\"')
            {
                str = str.Substring(1, str.Length - 2);
            }
            // Every '|' in the cell becomes a line break, so "a|b" is stored as "a\nb".
            CNzhanguo = StringParse.GetCacheString(str.Replace('|', '\n'));
        }
        catch (Exception e)
        {
            Debuger.LogError("ExtractPro Type Error : " + e + "  " + text);
            // The exception is rethrown after the whole row is logged, so the caller still sees
            // the failure.
            throw;
        }
    }
}
