/*
 * Parses one quality row and offers static lookups over DownLoadDataManager.Instance.mHCProDic, a
 * two-level dictionary that maps color to step to row. GetHeroColorByColorAndStep reads a single
 * cell. GetHeroColorListByColor returns one color's rows sorted by tStep. SmallHeroColorPro
 * returns the lowest-step row of the lowest color and caches that color in a static field. The
 * icon helpers derive names from tStrIcon.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class HeroColorPro : IGetKey,IAutoLoad {
	public int tHeroColorID;
	public int tConsumeProID;
	public int tConsumeNum;
	public int tConsumeSameHeroColor;
	public int tConsumeSameHeroDebrisNum;
	public int tUpLimitLv;			//升阶至该品质需要的进阶等级
	public int tDelFactor;

	public string	tStrBroadCastDesc;
	string tStrIcon;
	public int tStep;
	public int tStepColorValue;
	public int tColorFactor;

	public string tStrColorName;
	public int tDelFactorEssence;
	public int tProfessitonAttID;	//职业命格表格ID

	public int tConsumeDebrisNum; 			//消耗好友碎片数目
	public string tStrColorNameColor;		//颜色名字颜色
	public int	 tCostGoldNum;				//消耗黄金数量

	public HeroColorPro(){}
	
	public HeroColorPro(string text) {
		SetData(text);
	}

	/// <summary>
	/// Set on the first call to SmallHeroColorPro and never reset afterwards. -1 means not yet
	/// computed.
	/// </summary>
	private static int smallestColor = -1;
	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tHeroColorID = int.Parse (csr.ReadTab ());
			tConsumeProID = int.Parse (csr.ReadTab ());
			tConsumeNum = int.Parse (csr.ReadTab ());
			tConsumeSameHeroColor = int.Parse (csr.ReadTab ());
			tConsumeSameHeroDebrisNum = int.Parse (csr.ReadTab ());
			tUpLimitLv = int.Parse (csr.ReadTab ());
			tDelFactor = int.Parse(csr.ReadTab());

			tStrBroadCastDesc = csr.ReadTab();
			tStrIcon = csr.ReadTab();
			tStep = int.Parse (csr.ReadTab ());
			tStepColorValue = int.Parse(csr.ReadTab());
			tColorFactor = int.Parse(csr.ReadTab());
			tStrColorName = StringParse.MultiLanguageString(csr.ReadTab());
			tDelFactorEssence = int.Parse(csr.ReadTab());
			// The value is parsed and discarded. The column must still hold a valid integer, or
			// the whole row fails.
			int.Parse(csr.ReadTab());
			tProfessitonAttID = int.Parse(csr.ReadTab());
			tConsumeDebrisNum=int.Parse(csr.ReadTab());
			tStrColorNameColor=csr.ReadTab();
			tCostGoldNum = int.Parse(csr.ReadTab());
		} catch (System.Exception e){
			Debuger.LogError("HeroColorPro Error : " + e + "  " + text);
			throw;
		}
	}

	// 获取对应品质与子阶段的晋阶表信息
	public static HeroColorPro GetHeroColorByColorAndStep(int color, int step)
	{
		try
		{
			// A missing color or step throws inside the indexer. The catch logs both values and
			// returns null instead of passing the exception on.
			HeroColorPro proc = DownLoadDataManager.Instance.mHCProDic[color][step];
			return proc;
		}
		catch
		{
			Debuger.LogError(string.Format("HeroColorPro表无法找到:品质是{0},子阶段为{1}的项。", color, step));
			return null;
		}
	}

	//所有职业卡牌中最低的品质
	public static HeroColorPro SmallHeroColorPro(){
		//找出最低的品质
		if(smallestColor == -1){
			// Keeps the smallest color key. Example: keys 3, 1, 2 leave smallestColor at 1.
			foreach(int tempColor in DownLoadDataManager.Instance.mHCProDic.Keys){
				//第一次赋值
				if(smallestColor == -1){
					smallestColor = tempColor;	
				}else{
					smallestColor = (tempColor < smallestColor)?tempColor:smallestColor;	//取最低的品质
				}
			}
		}
		// Index 0 of the sorted list is the lowest step of that color. An empty list would throw
		// here.
		return GetHeroColorListByColor(smallestColor)[0];
	}

	//根据品质获取品质列表
	public static List<HeroColorPro> GetHeroColorListByColor(int color){
		// The log does not stop the lookup below, which throws for a color that is absent.
		if(!DownLoadDataManager.Instance.mHCProDic.ContainsKey(color)){
			Debuger.LogError("color not found color = " + color);	
		}
		Dictionary<int,HeroColorPro> dic = DownLoadDataManager.Instance.mHCProDic[color];
		// A new list is built on each call, so sorting never reorders the dictionary. Example:
		// steps 2, 0, 1 come back as 0, 1, 2.
		List<HeroColorPro> tList = new List<HeroColorPro>(dic.Values);
		tList.Sort((o,oo)=>{
			return o.tStep.CompareTo(oo.tStep);
		});
		if(tList.Count <= 0){
			Debuger.LogError("GetHeroColorListByColor return list <= 0 color = " + color);
		}
		return tList;
	}

	public static int GetMaxColorID{
		get{
			// Finds the largest color key by a linear scan seeded with keys[0], so an empty
			// dictionary throws.
			Dictionary<int,Dictionary<int, HeroColorPro>> mDic = DownLoadDataManager.Instance.mHCProDic;
			List<int> keys = new List<int>(mDic.Keys);
			int tempMaxID = keys[0];
			for(int i = 0;i<keys.Count;i++){
				if(keys[i]>tempMaxID){
					tempMaxID = keys[i];
				}
			}
			return tempMaxID;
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

	/// <summary>
	/// tStrIcon may hold several names joined by '+'. Only the first non-empty part is used, so
	/// "a+b" gives "Bound_a".
	/// </summary>
	public string GetLineBoundIcon()
	{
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
