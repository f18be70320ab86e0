/*
 * Maps one row of the part name table to an integer id and a localized name. Unlike the gem rows,
 * GetKey returns tId, so these rows are keyed by their id.
 */
using UnityEngine;

[LuaExport]
public class EquipPartNamePro : IGetKey,IAutoLoad {
	public int tId;
	public string tName;

	public EquipPartNamePro (){
	}

	public EquipPartNamePro(string text) {
		SetData(text);
	}

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tId = int.Parse (csr.ReadTab ());
			tName = StringParse.MultiLanguageString (csr.ReadTab ());
		} catch (System.Exception e){
			Debuger.LogError("EquipPartNamePro Error : " + e + "  " + text);
			throw;
		}
	}

	public object GetKey ()
	{
		return tId;
	}

}
