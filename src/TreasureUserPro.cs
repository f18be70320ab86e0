/*
 * Parses one treasure hunt row of thirteen tab-separated integer columns, read in a fixed order,
 * trimmed and keyed by the ID in the first column. Four factor columns and four reward ID columns
 * cover coin and the bronze, silver and gold boxes, followed by a cost ID. This class only stores
 * them. Failures are logged with the raw row and rethrown.
 */
using System;

/// <summary>
/// 探宝
/// </summary>
[LuaExport]
public class TreasureUserPro : IGetKey, IAutoLoad
{
	//外显
	public int tId;

	//探寻等级
	public int tLevel;

	//是否每天刷新
	public int tDayCount;

	//匹配战力系数
	public int tBattleFactor;

	//金币奖励系数
	public int tCoinRewardFactor;

	//青铜宝箱奖励系数
	public int tBronzeBoxRewardFactor;

	//白银宝箱奖励系数
	public int tSilverBoxRewardFactor;

	//黄金宝箱奖励系数
	public int tGoldBoxRewardFactor;

	//金币奖励Id
	public int tCoinRewardId;

	//青铜宝箱奖励Id
	public int tBronzeBoxRewardId;

	//白银宝箱奖励Id
	public int tSilverBoxRewardId;

	//黄金宝箱奖励Id
	public int tGoldBoxRewardId;

	//探宝消耗Id
	public int tCostId;



	public TreasureUserPro()
	{
	}

	public TreasureUserPro(string text)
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
			tLevel = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tDayCount = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tBattleFactor = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			// The factors are stored as plain ints, unscaled, unlike the durations that
			// GuideSubPro divides by 1000.
			tCoinRewardFactor = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tBronzeBoxRewardFactor = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tSilverBoxRewardFactor = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tGoldBoxRewardFactor = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tCoinRewardId = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tBronzeBoxRewardId = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tSilverBoxRewardId = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			tGoldBoxRewardId = int.Parse(readNext.Trim());
			readNext = reader.ReadTab();
			// This is the thirteenth and last column read.
			tCostId = int.Parse(readNext.Trim());
		}
		catch (Exception e)
		{
			Debuger.LogError("TreasureUserPro Error : " + e + "  " + text);
			throw;
		}
	}
}
