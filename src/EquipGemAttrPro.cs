/*
 * Holds one row of the gem attribute table. SetData reads eight integer columns in a fixed order
 * through CustomStringReader. A parse failure is logged together with the row text and then
 * rethrown.
 */
using UnityEngine;

[LuaExport]
public class EquipGemAttrPro : IGetKey,IAutoLoad {
	public int tGemProID;
	public int tGemType;
	public int tGemLv;
	public int tGemAttrValue;
	public int tFuseNum;
	public int tConsumeCoin;
	public int tConsumeId;
	public int tGemAttr;

	public EquipGemAttrPro (){
	}

	public EquipGemAttrPro(string text) {
		SetData(text);
	}

	/// <summary>
	/// Fields are assigned in column order. An empty row returns before any read and leaves every
	/// field at 0.
	/// </summary>
	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tGemProID = int.Parse (csr.ReadTab ());
			tGemType = int.Parse (csr.ReadTab ());
			tGemLv = int.Parse (csr.ReadTab ());
			tGemAttrValue = int.Parse (csr.ReadTab ());
			tFuseNum = int.Parse (csr.ReadTab ());
			tConsumeCoin = int.Parse (csr.ReadTab ());
			tConsumeId = int.Parse (csr.ReadTab ());
			tGemAttr = int.Parse (csr.ReadTab ());
		} catch (System.Exception e){
			Debuger.LogError("EquipGemAttrPro Error : " + e + "  " + text);
			throw;
		}
	}

	/// <summary>
	/// Returns null, so rows of this type give no key through IGetKey.
	/// </summary>
	public object GetKey ()
	{
		return null;
	}

}
