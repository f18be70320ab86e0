/*
 * Holds one row of the bread table: five integer columns, then a localized description, read in
 * order by SetData. GetKey returns tBreadId, so rows are keyed by that id. A parse failure is
 * logged with the row and rethrown.
 */
using UnityEngine;

[LuaExport]
public class HeroBreadPro : IGetKey,IAutoLoad {
	public int tBreadId;
	public int tBreadLv;
	public int tBreadValue;
	public int tBreadFactor;
	public int tFactor;
	public string tDesc;

	public HeroBreadPro(){}
	
	public HeroBreadPro(string text){
		SetData(text);
	}

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tBreadId = int.Parse (csr.ReadTab ());
			tBreadLv = int.Parse (csr.ReadTab ());
			tBreadValue = int.Parse (csr.ReadTab ());
			tBreadFactor = int.Parse (csr.ReadTab ());
			tFactor = int.Parse (csr.ReadTab ());
			tDesc = StringParse.MultiLanguageString(csr.ReadTab ());
		} catch (System.Exception e){
			Debuger.LogError("HeroBreadPro Error : " + e + "  " + text);
			throw;
		}
	}
	
	public object GetKey ()
	{
		return tBreadId;
	}
}
