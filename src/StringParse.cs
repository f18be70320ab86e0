/*
 * String helpers for config and display text: strict int and float parsing, '|'-separated lists,
 * width-limited truncation, multi-language lookup through DownLoadDataManager, and filling an
 * attribute map from parallel id, value and factor lists.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text.RegularExpressions;

[LuaExport]
public static class StringParse
{
	public static int StringToInt(string text)
	{
		int result = 0;
		// Throws instead of returning 0 on bad input.
		if (!int.TryParse(text, out result)){
			throw  new System.Exception(string.Format("Parse {0} to int error!", text));
		}
		return result;
	}

	public static float StringToFloat(string text)
	{
		float result = 0;
		// Float parsing follows the current culture, so the accepted decimal separator depends on
		// it.
		if (!float.TryParse(text, out result)){
			throw  new System.Exception(string.Format("Parse {0} to int error!", text));
		}
		return result;
	}

	/// <summary>
	/// 替换字符串
	/// </summary>
	public static string StringReplase(this string text)
	{
		// "|"符号转换成\n换行符
		return text.Replace("|", "\n");
	}

	/// <summary>
	/// 限制字符串的个数（英文1  中文2）
	/// </summary>
	public static string CharLimit(this string text, int charCount)
	{
		// Braces and quote marks are removed first. The width is then counted, 2 for characters
		// above 0xFF and 1 otherwise, and characters are cut from the end until it fits. For
		// example, "ab中文" with limit 4 has width 6, so 文 is dropped and "ab中" remains.
		int tempSum = 0;
		int sumCount = charCount;

		text = System.Text.RegularExpressions.Regex.Replace(text, @"[\{\}\""\']", string.Empty);

		for ( int i = 0; i < text.Length; i++ ) {
			tempSum += GetTextLength(text[i]);
		}

		while (tempSum > sumCount ){
			tempSum -= GetTextLength(text[text.Length - 1]); // 减掉 多余的 字符串 的长度
			text = text.Substring(0, text.Length - 1);
		}
		return text;
	}

	/// <summary>
	/// 根据传入的字符判断是英文还是汉字  英文有一个长度 汉字有两个长度
	/// </summary>
	private static int GetTextLength(char c)
	{
		// This character class matches any character outside the 0 to 255 range.
		string reg = @"[^\x00-\xff]";
		if (Regex.IsMatch(c.ToString(), reg))
		{
			return 2; //中文为2位
		}
		else
		{
			return 1; // 英文为一位
		}
	}

	private static string tempStr(string str)
	{
		return str;
	}

	/// <summary>
	/// 字符串替换，从string里根据oldStr查找字符，并替换为newStr
	/// </summary>
	public static string StringReplase(string text, string oldStr, string newStr)
	{
		return text.Replace(oldStr, newStr);
	}

	public static int[] StringToIntList(string text)
	{
		return StringToIntList(text, "|");
	}

	public static int[] StringToIntList(string text, params string[] separatorStr)
	{
		// Empty parts are dropped, so "1||2|" gives [1, 2]; a part that fails to parse is logged
		// and left as 0.
		string[] s = text.Split(separatorStr, System.StringSplitOptions.RemoveEmptyEntries);

		int[] list = new int[s.Length];
		for (int i = 0; i < s.Length; i++) {
			try {
				list[i] = int.Parse(s[i]);
			} catch {
				Debuger.LogError("字符串转int数组出错  " + text);
			}
		}
		return list;
	}

	/// <summary>
	/// 获取字符串多语言，没有返回原值
	/// </summary>
	public static string MultiLanguageString(this string text)
	{
		// Null or empty input gives null rather than the input. The trimmed text is the lookup
		// key, and a missing entry returns the untrimmed original.
		if( string.IsNullOrEmpty(text) ){
			return null;
		}
		ExtractPro extractPro = DownLoadDataManager.Instance.extractDic.GetExtractProValue(text.Trim());
		if (extractPro == null) {
			return text;
		} else {
			return extractPro.CNzhanguo;
		}
	}

	public static string GetCacheString(this string text)
	{
		// A missing entry is added with text as both key and value; the argument itself is
		// returned either way.
		var temp = DownLoadDataManager.Instance.strDic.GetValue(text,false);
		if (temp == null)
		{
			DownLoadDataManager.Instance.strDic[text] = text;
			temp = text;
		}
		return text;
	}

	public static void TransformAtt(string strAttId, string strAttValue, string strAttFactor, Dictionary<int, AttConfigue> attMap)
	{
		// The three '|' lists are read by position, so value and factor need at least as many
		// parts as id. An id of 0 is skipped, a repeated id overwrites the earlier entry, and a
		// non-numeric part makes int.Parse throw.
		string[] id = strAttId.Split('|');
		string[] value = strAttValue.Split('|');
		string[] factor = strAttFactor.Split('|');
		for (int i=0; i<id.Length; i++)
		{
			AttConfigue mAttConfigue = new AttConfigue();
			mAttConfigue.tAttId  = int.Parse(id[i]);
			if (mAttConfigue.tAttId == 0)
            {
                continue;
            }
			mAttConfigue.tAttValue = int.Parse(value[i]);
			mAttConfigue.tAttFactor = int.Parse(factor[i]);
			attMap[mAttConfigue.tAttId] = mAttConfigue;
		}
	}
}
