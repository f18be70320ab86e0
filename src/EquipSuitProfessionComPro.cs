/*
 * Parses one row that pairs a suit type with a profession. The row holds three activation tiers,
 * each with a count, an index and a localized description, followed by six equipment ids. After
 * reading the columns, SetData builds activeDic from the three count-to-index pairs. It builds
 * suitEquipIdList from the six ids in head, weapon, chest, hand, leg, shoe order.
 * EquipPro.SuitComPro finds these rows by tSuitType and tProfession.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class EquipSuitProfessionComPro : IGetKey,IAutoLoad {
	public int tSuitType;
	public int tProfession;
	public string tSuitName;
	public int tActiveAttNum_1;
	public int tActiveIndex_1;
	public string tActiveDesc_1;
	public int tActiveAttNum_2;
	public int tActiveIndex_2;
	public string tActiveDesc_2;
	public int tActiveAttNum_3;
	public int tActiveIndex_3;
	public string tActiveDesc_3;
	public int tHeadID;
	public int tWeaponID;
	public int tChestID;
	public int tHandID;
	public int tLegID;
	public int tShoeID;

	/// <summary>
	/// Keyed by activation count and built fresh on each SetData. Example: counts 2, 4, 6 with
	/// indices 10, 11, 12 give {2:10, 4:11, 6:12}.
	/// </summary>
	public Dictionary<int,int> activeDic;
	public List<int> suitEquipIdList;


	public EquipSuitProfessionComPro (){
	}

	public EquipSuitProfessionComPro(string text) {
		SetData(text);
	}

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tSuitType = int.Parse (csr.ReadTab ());
			tProfession = int.Parse (csr.ReadTab ());
			tSuitName = StringParse.MultiLanguageString (csr.ReadTab ());
			tActiveAttNum_1 = int.Parse (csr.ReadTab ());
			tActiveIndex_1 = int.Parse (csr.ReadTab ());
			tActiveDesc_1 = StringParse.MultiLanguageString (csr.ReadTab ());
			tActiveAttNum_2 = int.Parse (csr.ReadTab ());
			tActiveIndex_2 = int.Parse (csr.ReadTab ());
			tActiveDesc_2 = StringParse.MultiLanguageString (csr.ReadTab ());
			tActiveAttNum_3 = int.Parse (csr.ReadTab ());
			tActiveIndex_3 = int.Parse (csr.ReadTab ());
			tActiveDesc_3 = StringParse.MultiLanguageString (csr.ReadTab ());
			tHeadID = int.Parse (csr.ReadTab ());
			tWeaponID = int.Parse (csr.ReadTab ());
			tChestID = int.Parse (csr.ReadTab ());
			tHandID = int.Parse (csr.ReadTab ());
			tLegID = int.Parse (csr.ReadTab ());
			tShoeID = int.Parse (csr.ReadTab ());

			activeDic = new Dictionary<int, int> ();
			// Dictionary.Add throws on a repeated key, so two tiers with the same count make
			// SetData log and rethrow.
			activeDic.Add(tActiveAttNum_1,tActiveIndex_1);
			activeDic.Add(tActiveAttNum_2,tActiveIndex_2);
			activeDic.Add(tActiveAttNum_3,tActiveIndex_3);

			// The order is fixed: position 0 is the head id and position 5 is the shoe id.
			suitEquipIdList = new List<int>(){tHeadID,tWeaponID,tChestID,tHandID,tLegID,tShoeID};
		} catch (System.Exception e){
			Debuger.LogError("EquipSuitProfessionComPro Error : " + e + "  " + text);
			throw;
		}
	}
	/// <summary>
	/// Returns null, so these rows give no key through IGetKey.
	/// </summary>
	public object GetKey ()
	{
		return null;
	}
}
