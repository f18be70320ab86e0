/*
 * Parses one hero grade row and tracks, in static fields, the smallest and largest tHeroGradeID
 * among all parsed rows; MinGradeLv and MaxGradeLv expose them. GetKey returns tHeroGradeID.
 * GetHeroGradeProById looks rows up in DownLoadDataManager.Instance.mHeroGradeProDic, logging and
 * returning null when the id is absent.
 */
using UnityEngine;

[LuaExport]
public class HeroGradePro : IGetKey,IAutoLoad {
	public int tHeroGradeID;
	public int tFactor;
	public int tGetCoinNum;
	public string tStrHeroGradeIcon;
	public int tConsumeGradeValue;
	public int tMeHeroGradeValue;
	public int tOtherHeroGradevalue;
	public int tConsumeId;
	public int tDelFactor;
	public int tConsumeMeEsenceNum;
	public int tDelFactorEssence;
	public int tMeEssenceGradeValue;
	public int tOtherEssenceGradevalue;
	public bool tShowInBoxGetGrade;
	public int tColorLimit;
	public int tCostGoldNum;

	public HeroGradePro(){}
	
	public HeroGradePro(string text){
		SetData(text);
	}
	
	/// <summary>
	/// Shared by every instance and never reset. -1 means no row has been parsed yet.
	/// </summary>
	private static int maxGrade = -1;
	private static int minGrade = -1;
	
	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tHeroGradeID = int.Parse (csr.ReadTab ());
			tFactor = int.Parse (csr.ReadTab ());
			tGetCoinNum =int.Parse( csr.ReadTab ());
			tStrHeroGradeIcon = csr.ReadTab ();

			tConsumeGradeValue = int.Parse (csr.ReadTab ());
			tMeHeroGradeValue = int.Parse (csr.ReadTab ());
			tOtherHeroGradevalue = int.Parse(csr.ReadTab());
			tConsumeId = int.Parse(csr.ReadTab());
			tDelFactor = int.Parse(csr.ReadTab());

			tConsumeMeEsenceNum = int.Parse(csr.ReadTab());
			tDelFactorEssence = int.Parse(csr.ReadTab());
			tMeEssenceGradeValue = int.Parse(csr.ReadTab());
			tOtherEssenceGradevalue = int.Parse(csr.ReadTab());
			// Only the value 1 gives true. 0, 2 or any other integer gives false, and a
			// non-integer fails the row.
			tShowInBoxGetGrade = int.Parse(csr.ReadTab())==1;
			tColorLimit=int.Parse(csr.ReadTab());
			tCostGoldNum=int.Parse(csr.ReadTab());

			// The bounds move only after the whole row parses, so a row that throws leaves them
			// unchanged. Example: ids 2, 5, 1 end with min 1 and max 5.
			if(maxGrade==-1){
				maxGrade = this.tHeroGradeID;
			}else{
				if(maxGrade<this.tHeroGradeID){
					maxGrade = this.tHeroGradeID;
				}
			}
			if(minGrade==-1){
				minGrade = this.tHeroGradeID;
			}else{
				if(minGrade>this.tHeroGradeID){
					minGrade = this.tHeroGradeID;
				}
			}
		} catch (System.Exception e){
			Debuger.LogError("HeroGradePro Error : " + e + "  " + text);
			throw;
		}
	}

	public object GetKey ()
	{
		return tHeroGradeID;
	}

	public static int MinGradeLv{
		get{
			return minGrade;
		}
	}
	
	public static int MaxGradeLv{
		get{
			return maxGrade;
		}
	}

	public static HeroGradePro GetHeroGradeProById(int id){
		HeroGradePro hGP = null;
		// TryGetValue gives a logged null on a miss instead of an exception.
		if(DownLoadDataManager.Instance.mHeroGradeProDic.TryGetValue(id,out hGP)){
			return hGP;
		}else{
			Debuger.LogError(string.Format("HeroGradePro表格中找不到ID:{0}",id));
			return null;
		}
	}
}
