/*
 * Parses one treasure place row into an ID, which is the key, a trimmed place name and a map ID. A
 * row that fails to parse is logged with its text, and the exception is rethrown.
 */
using System;

/// <summary>
/// 探宝
/// </summary>
[LuaExport]
public class TreasurePlacePro : IGetKey, IAutoLoad
{
	//Id
	public int tId;

	//地点名字
	public string tPlaceName;

	//对应地图Id
	public int tMapId;



	public TreasurePlacePro()
	{
	}

	public TreasurePlacePro(string text)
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
			tPlaceName = readNext.Trim();
			readNext = reader.ReadTab();
			tMapId = int.Parse(readNext.Trim());
		}
		catch (Exception e)
		{
			Debuger.LogError("TreasurePlacePro Error : " + e + "  " + text);
			throw;
		}
	}
}
