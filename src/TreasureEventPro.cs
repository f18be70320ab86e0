/*
 * Parses one treasure event row of five tab-separated columns, keyed by the ID in the first
 * column. The event type is an int, and the text, title and head columns stay trimmed strings. A
 * parse failure is logged with the row and rethrown.
 */
using System;

/// <summary>
/// 探宝
/// </summary>
[LuaExport]
public class TreasureEventPro : IGetKey, IAutoLoad
{
	//Id
	public int tId;

	//事件类型 1找宝物2武将3金币4物资5问答
	public int tEventType;

	//事件描述
	public string tEventTxt;

	//事件标题
	public string tEventTitle;

	//事件头像
	public string tHead;



	public TreasureEventPro()
	{
	}

	public TreasureEventPro(string text)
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
			return;
		CustomStringReader reader = new CustomStringReader(text);
		try
		{
			string readNext;
			readNext = reader.ReadTab();
			tId = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			// The type is kept as a raw int, so values outside those listed on its field are
			// accepted.
			tEventType = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tEventTxt = readNext.Trim();
			readNext = reader.ReadTab();
			tEventTitle = readNext.Trim();
			readNext = reader.ReadTab();
			tHead = readNext.Trim();
		}
		catch (Exception e)
		{
			Debuger.LogError("TreasureEventPro Error : " + e + "  " + text);
			throw;
		}
	}
}
