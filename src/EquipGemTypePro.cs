/*
 * Holds one row of the gem type table: an integer type followed by three text columns. Each text
 * column is passed through StringParse.MultiLanguageString before it is stored.
 */
using UnityEngine;

[LuaExport]
public class EquipGemTypePro : IGetKey,IAutoLoad {
	public int tGemType;
	public string tGemDesc;
	public string tAddAttrName;
	public string tGemName;
	public EquipGemTypePro (){
	}

	public EquipGemTypePro(string text) {
		SetData(text);
	}

	/// <summary>
	/// An empty row leaves every field at its default. A non-integer first column is logged with
	/// the row and rethrown.
	/// </summary>
	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tGemType = int.Parse (csr.ReadTab ());
			tGemDesc = StringParse.MultiLanguageString (csr.ReadTab ());
			tAddAttrName = StringParse.MultiLanguageString (csr.ReadTab ());
			tGemName = StringParse.MultiLanguageString (csr.ReadTab ());
		} catch (System.Exception e){
			Debuger.LogError("EquipGemTypePro Error : " + e + "  " + text);
			throw;
		}
	}

	public object GetKey ()
	{
		return null;
	}

}
