/*
 * Parses one world boss row of four tab-separated columns, three untrimmed ints and a trimmed
 * value string, keyed by the boss ID. Failures are logged with the row and rethrown.
 */
using System;

/// <summary>
/// 世界BOSS
/// </summary>
[LuaExport]
public class WorldBossPro : IGetKey, IAutoLoad
{
	//统领等级	
	public int tBossId;
	//排位	
	public int tIndex;
	//作用目标	
	public int tCfgId;
	//数值	
	public string tCfgValue;

	public WorldBossPro()
	{
	}

	public WorldBossPro(string text)
	{
		SetData(text);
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
			tBossId = int.Parse(readNext);
			readNext = reader.ReadTab();
			tIndex = int.Parse(readNext);
			readNext = reader.ReadTab();
			tCfgId = int.Parse(readNext);
			readNext = reader.ReadTab();
			tCfgValue = readNext.Trim();
		}
		catch (Exception e)
		{
			Debuger.LogError("WorldBossPro Error : " + e + "  " + text);
			throw;
		}
	}

	public object GetKey()
	{
		// Only the boss ID forms the key, so rows for one boss with different tIndex values give
		// equal keys.
		return tBossId;
	}
}
