/*
 * Parses one level row and raises the static mMaxLv to the highest tLv seen. The row includes a
 * '|'-separated list of 'key-value' pairs, which go into mGoldPointGetNumChangeDic. GetKey returns
 * tLv. GetNeedTotalExpToTargetLv reads tUpNeedExp from
 * DownLoadDataManager.Instance.mHeroLvUpProDic by level. The front and next links are not assigned
 * here.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class HeroLvUpPro : IGetKey,IAutoLoad {

	public int tLv;
	public int tUpNeedExp;
	public int tStrengthLimit;
	public int tPointGoldNum;
	public int tPointGoldCostId;
	public int tArenaWinRewardId;
	public int tArenaFailRewardId;
	public int tLvUpAddStrength;
	public int tLvUpRewardId;
	public int tLeagueDonateCount_1;
	public string tGoldPointGetNumChange;
	string[] tGoldPointNum;

	public Dictionary<int,int> mGoldPointGetNumChangeDic = new Dictionary<int, int>();

	public HeroLvUpPro frontHeroLvUpPro;	//等级链条前一级
	public HeroLvUpPro nextHeroLvUpPro;	//等级链条后一级

	public HeroLvUpPro(){}
	
	public HeroLvUpPro(string text){
		SetData(text);
	}	
	
	/// <summary>
	/// Starts at 0 and is public, so a level at or below 0 never raises it.
	/// </summary>
	public static int mMaxLv = 0;

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tLv = int.Parse (csr.ReadTab ());
			tUpNeedExp = int.Parse (csr.ReadTab ());
			tStrengthLimit = int.Parse (csr.ReadTab ());
			tPointGoldNum = int.Parse (csr.ReadTab ());
			tPointGoldCostId = int.Parse (csr.ReadTab ());
			tArenaWinRewardId = int.Parse (csr.ReadTab ());
			tArenaFailRewardId = int.Parse (csr.ReadTab ());
			tLvUpAddStrength = int.Parse (csr.ReadTab ());
			tLvUpRewardId = int.Parse (csr.ReadTab ());
			tLeagueDonateCount_1 = int.Parse( csr.ReadTab());

			// mMaxLv is raised before the gold-point column is parsed, so a row that fails later
			// still counts toward the maximum.
			if(mMaxLv<tLv){
				mMaxLv = tLv;
			}
			tGoldPointGetNumChange=csr.ReadTab();
			// Cleared so that calling SetData again on the same object does not mix in pairs from
			// the earlier row.
			mGoldPointGetNumChangeDic.Clear();
			tGoldPointNum = tGoldPointGetNumChange.Split('|');
			for (int i=0;i<tGoldPointNum.Length;i++)
			{
				// Example: "1-10|5-20" gives {1:10, 5:20}. A repeated key keeps its first value. A
				// piece without '-', or an empty column, throws and fails the row.
				string[] pair=tGoldPointNum[i].Split('-');
				if (!mGoldPointGetNumChangeDic.ContainsKey(int.Parse(pair[0])))
				{
					mGoldPointGetNumChangeDic.Add(int.Parse(pair[0]), int.Parse(pair[1]));
				}
			}
		} catch (System.Exception e){
			Debuger.LogError("HeroLvUpPro Error : " + e + "  " + text);
			throw;
		}
	}

	public object GetKey ()
	{
		return tLv;
	}
	public static int MaxLv{
		get{
			return mMaxLv;
		}
	}
	
	public static int GetNeedTotalExpToTargetLv(int lv){
		// Returns tUpNeedExp of the row keyed by lv. A level missing from the dictionary throws.
		return DownLoadDataManager.Instance.mHeroLvUpProDic [lv].tUpNeedExp;
	}
}
