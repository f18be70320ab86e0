/*
 * Parses one suit row. As a side effect it tracks, in static fields, the smallest and largest
 * tType among all rows parsed; MinSuitLv and MaxSuitLv expose these. The bounds start at -1 and
 * mean something only after the table's rows have gone through SetData. They are never reset, so
 * parsing the table a second time keeps the extremes from the first pass.
 */
using UnityEngine;

[LuaExport]
public class EquipSuitPro : IGetKey,IAutoLoad {
	public int tType;
	public int tFactor;
	public int tIntensifyFactor;	//强化系数
	public int tWashAttNum;
	public int tWashAttFix;
	public string tWashAttNumWeight;	//清洗随机条目权重
	public int tEvolutionConsumeId;
	public int tEvolutionNeedInteLv;

	public int tGradeValue;	//升阶消耗神器的副属性的系数
	public int tWashScrollNum;
	public int tLv;
	public int tGradeUpConFactor;	//进阶需要的碎片系数

	public int tIntensifyCoinFactor;	//强化金币消耗系数
	public int tUpNeedLv;
	public string tUnLockGemDesc;


	public EquipSuitPro (){
	}

	public EquipSuitPro(string text) {
		SetData(text);
	}

	/// <summary>
	/// Shared by every instance. -1 means no row has been parsed yet.
	/// </summary>
	private static int minSuitLv = -1;
	private static int maxSuitLv = -1;

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tType = int.Parse (csr.ReadTab ());
			tFactor = int.Parse (csr.ReadTab ());
			tIntensifyFactor = int.Parse (csr.ReadTab ());
			tWashAttNum = int.Parse (csr.ReadTab ());
			tWashAttFix = int.Parse (csr.ReadTab ());
			tWashAttNumWeight = csr.ReadTab ();
			tEvolutionConsumeId = int.Parse(csr.ReadTab());
			tEvolutionNeedInteLv = int.Parse(csr.ReadTab());

			tGradeValue = int.Parse (csr.ReadTab ());
			tWashScrollNum = int.Parse (csr.ReadTab ());
			tLv = int.Parse (csr.ReadTab ());
			tGradeUpConFactor = int.Parse (csr.ReadTab ());
			//进阶材料 逐渐废弃
			//自选进阶材料 逐渐废弃
			//进阶材料描述 逐渐废弃
			csr.ReadTab ();
			csr.ReadTab ();
			csr.ReadTab ();
			tIntensifyCoinFactor = int.Parse (csr.ReadTab ());
			tUpNeedLv = int.Parse (csr.ReadTab ());
			tUnLockGemDesc = StringParse.MultiLanguageString (csr.ReadTab ());
			// The bounds change only after every column has parsed, so a failing row leaves them
			// untouched. Example: rows with tType 3, 1, 5 give min 3 and max 3 after the first
			// row, min 1 after the second, and max 5 after the third.
			if(minSuitLv==-1){
				minSuitLv = tType;
			}else{
				if(minSuitLv>tType){
					minSuitLv = tType;
				}
			}
			if(maxSuitLv==-1){
				maxSuitLv = tType;
			}else{
				if(maxSuitLv<tType){
					maxSuitLv = tType;
				}
			}
		} catch (System.Exception e){
			Debuger.LogError("EquipSuitPro Error : " + e + "  " + text);
			throw;
		}
	}

	public object GetKey ()
	{
		return null;
	}

	/// <summary>
	/// Returns -1 until at least one row has been parsed.
	/// </summary>
	public static int MinSuitLv{
		get{
			return minSuitLv;
		}
	}
	public static int MaxSuitLv{
		get{
			return maxSuitLv;
		}
	}
}
