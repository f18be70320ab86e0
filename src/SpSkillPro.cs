/*
 * Parses one skill row and turns the learnable-hero column into canLearnHeroList. It offers static
 * lookups into DownLoadDataManager.Instance.mSSProDic, which maps a skill id to a list of rows.
 * GetSpSkillProByIdAndLv first finds the id's list, then the row with a matching tSkillLv. When
 * either step fails, it logs which one failed and returns null. GetSpSkillListById returns the
 * stored list directly and throws when the id is absent.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class SpSkillPro : IGetKey,IAutoLoad {
	public int tSpSkillID;
	public int tUnLockNeedHeroID;
	public int tUnLockNeedCoin;
	public int tLearnNeedCoin;
	public string tStrCanLearnHero;
	public int[] canLearnHeroList;
	public int tUseNeedStar;
	public int tUseNeedColor;
	public int tSkillLv;
	public int tLvSkillID;
	public int tUpLvNeedRoleID;
	public int tUpLvNeedRoleColor;
	public int tUpLvNeedRoleStar;
	public int tUpLvNeedCoin;

	public SpSkillPro(){}
	
	public SpSkillPro(string text) {
		SetData(text);
	}

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tSpSkillID = int.Parse (csr.ReadTab ());
			tUnLockNeedHeroID = int.Parse (csr.ReadTab ());
			tUnLockNeedCoin = int.Parse (csr.ReadTab ());

			tLearnNeedCoin = int.Parse (csr.ReadTab ());
			tStrCanLearnHero = csr.ReadTab ();
			// Kept alongside the raw column text. Its parsing rules are those of
			// StringParse.StringToIntList.
			canLearnHeroList = StringParse.StringToIntList (tStrCanLearnHero);
			tUseNeedStar = int.Parse (csr.ReadTab ());
			tUseNeedColor = int.Parse (csr.ReadTab ());
			tSkillLv = int.Parse (csr.ReadTab ());

			tLvSkillID = int.Parse (csr.ReadTab ());
			tUpLvNeedRoleID = int.Parse (csr.ReadTab ());
			tUpLvNeedRoleColor = int.Parse (csr.ReadTab ());
			tUpLvNeedRoleStar = int.Parse (csr.ReadTab ());
			tUpLvNeedCoin = int.Parse (csr.ReadTab ());
		} catch (System.Exception e){
			Debuger.LogError("SpSkillPro Error : " + e + "  " + text);
			throw;
		}
	}

	/// <summary>
	/// Gets the sp skill pro by identifier and lv. 根据玩家自身的技能ID获得他自身的技能项。
	/// </summary>
	/// <returns>The sp skill pro by identifier and lv.</returns>
	/// <param name="id">Identifier.玩家技能ID</param>
	/// <param name="lv">Lv.玩家技能等级</param>
	public static SpSkillPro GetSpSkillProByIdAndLv(int id,int lv)
	{
		List<SpSkillPro> tempList = null;
		if(DownLoadDataManager.Instance.mSSProDic.TryGetValue(id,out tempList)){
			// List.Find returns the first match, so duplicate levels under one id resolve to the
			// earliest row in the list.
			SpSkillPro tempSk = tempList.Find(o=>{
				return o.tSkillLv==lv;
			});
			if(tempSk!=null){
				return tempSk;
			}else{
				Debuger.LogError(string.Format("SpSkillPro表格中找不到id:{0},lv:{1}",id,lv));
				return null;
			}
		}else{
			Debuger.LogError(string.Format("SpSkillPro表格中找不到id:{0}",id));
			return null;
		}
	}

	public static List<SpSkillPro> GetSpSkillListById(int id){
		// The dictionary's own list is returned, so any change a caller makes to it changes the
		// shared table.
		return DownLoadDataManager.Instance.mSSProDic[id];
	}

	public object GetKey ()
	{
		// Returns null, so skill rows give no key through IGetKey.
		return null;
	}
}
