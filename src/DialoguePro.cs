/*
 * Builds a dialogue entry from one tab-separated row. Twelve columns, read in a fixed order, fill
 * the body names, face numbers, talk target, text, name, move type and voice ID. The first column
 * is the key. A row that fails to parse is logged with its text, and the exception is rethrown.
 */
using System;

/// <summary>
/// 对话表
/// </summary>
[LuaExport]
public class DialoguePro : IGetKey, IAutoLoad
{
	//ID
	public int tId;
	//左边人物身体
	public string tLeftBody;
	//左边人物脸
	public int tLeftFace;
	//中间人物身体
	public string tMiddleBody;
	//中间人物脸
	public int tMiddleFace;
	//右边人物身体
	public string tRightBody;
	//右边人物脸
	public int tRightFace;
	//关注人物
	public int tTalkTarget;
	//内容
	public string tContent;
	//名称
	public string tName;
	//动作
	public string tMoveType;
	//语音ID
	public int tVoiceID;



	public DialoguePro()
	{
	}

	public DialoguePro(string text)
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
			tLeftBody = readNext.Trim();
			readNext = reader.ReadTab();
			tLeftFace = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tMiddleBody = readNext.Trim();
			readNext = reader.ReadTab();
			tMiddleFace = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tRightBody = readNext.Trim();
			readNext = reader.ReadTab();
			tRightFace = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tTalkTarget = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tContent = readNext.Trim();
			readNext = reader.ReadTab();
			tName = readNext.Trim();
			readNext = reader.ReadTab();
			tMoveType = readNext.Trim();
			readNext = reader.ReadTab();
			// Each field is assigned as soon as its column parses. If this last column fails, the
			// earlier eleven fields keep their new values.
			tVoiceID = int.Parse(readNext.Trim());
		}
		catch (Exception e)
		{
			Debuger.LogError("DialoguePro Error : " + e + "  " + text);
			throw;
		}
	}
}
