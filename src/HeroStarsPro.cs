/*
 * Parses one star-level row and provides static access to
 * DownLoadDataManager.Instance.heroStarsProList, which is keyed by star level. GetMaxStarNum scans
 * the keys once and caches the largest in a static field. GetHeroStarsProByStarLv wraps the
 * indexer, logging and returning null on a miss. The icon helpers build names from tStrIcon the
 * same way HeroColorPro does.
 */
using UnityEngine;

[LuaExport]
public class HeroStarsPro : IGetKey,IAutoLoad {
	public int tHeroStarsID;
	public int tFactor;
	public string tBroadCastDesc;
	public int tConsumeHonor;
	public int tConSumeHeroSoul;
	public int tDelFactor;
	public int tMeHeroSoul;
	public int tOtherHeroSoul;
	public int tConsumeMeDebrisNum;
	public string tStrIcon;
	public string tDec;
	public int tCostGoldNum;

	public HeroStarsPro(){}
	
	public HeroStarsPro(string text){
		SetData(text);
	}

	/// <summary>
	/// Cache for GetMaxStarNum. -1 means not yet computed, and it is not reset after a successful
	/// scan.
	/// </summary>
	private static int maxLv = -1;
	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tHeroStarsID = int.Parse (csr.ReadTab ());
			tFactor = int.Parse (csr.ReadTab ());
			// Stored as raw text, unlike tDec, which goes through MultiLanguageString.
			tBroadCastDesc =  csr.ReadTab ();
			tConsumeHonor = int.Parse (csr.ReadTab ());
			tConSumeHeroSoul = int.Parse (csr.ReadTab ());
			tDelFactor = int.Parse (csr.ReadTab ());

			tMeHeroSoul = int.Parse (csr.ReadTab ());
			tOtherHeroSoul = int.Parse (csr.ReadTab ());
			tConsumeMeDebrisNum = int.Parse (csr.ReadTab ());
			tStrIcon = csr.ReadTab ();
			tDec = StringParse.MultiLanguageString(csr.ReadTab ());
			tCostGoldNum = int.Parse(csr.ReadTab());
		} catch (System.Exception e){
			Debuger.LogError("HeroStarsPro Error : " + e + "  " + text);
			throw;
		}
	}


	//获得卡牌表中最大的星星等级
	public static int GetMaxStarNum
	{
		get{
			if(maxLv == -1){
				// Example: keys 1 to 5 give 5. An empty table leaves -1, so the scan runs again on
				// later calls.
				foreach(int key in DownLoadDataManager.Instance.heroStarsProList.Keys){
					if(key>maxLv)
						maxLv = key;
				}
			}
			return maxLv;
		}
	}

	// 获取星星表信息
	public static HeroStarsPro GetHeroStarsProByStarLv(int tStarLv)
	{
		try
		{
			// The catch turns any lookup failure, including a missing star level, into a logged
			// null.
			HeroStarsPro proc = DownLoadDataManager.Instance.heroStarsProList[tStarLv] ;
			return proc;
		}
		catch
		{
			Debuger.LogError(string.Format("HeroStarsPro表无法找到ID={0}的项。", tStarLv));
			return null;
		}
	}

	public string GetColorIcon()
	{
		return tStrIcon;
	}


	public string GetFlagIcon()
	{
		return "flag_" + tStrIcon;		
	}
	
	public string GetLineBoundIcon()
	{
		// Uses the first non-empty '+'-separated part. An icon with no such part throws.
		return "Bound_" + tStrIcon.Split("+".ToCharArray(),System.StringSplitOptions.RemoveEmptyEntries)[0];		
	}
	
	public string GetArmsBoundIcon()
	{
		return tStrIcon.Split ("+".ToCharArray (), System.StringSplitOptions.RemoveEmptyEntries) [0];		
	}

	public object GetKey ()
	{
		return null;
	}
}
