/*
 * Describes one equipment row and links it to suit data held by DownLoadDataManager. SetData fills
 * the fields column by column. It turns the get-way columns into parallel FunctionType and int
 * arrays, and the gem columns into int arrays through StringParse.StringToIntList. Lv, SuitPro and
 * SuitComPro look up suit rows by tSuit, and by tProfession, on every access, so the manager's
 * tables must be loaded first. Nothing here assigns frontEquipPro or nextEquipPro.
 */
using UnityEngine;

[LuaExport]
public class EquipPro : IGetKey, IAutoLoad,ICard {
	public int tProID;
	public string tName;
	public string tDesc;
	public string tIcon;
	public int tType;
	public string tColor;
	public int tSuit;
	public int tProfession;
	public int tPart;
	public int tSecondAttr;
	public int tPass;
	public int tSellPrice;
	public int tEvolutionNextID;	//进化神器ID
	public int tSkin;

	public string tStrObjectGetWayType;
	/// <summary>
	/// Element i pairs with element i of getWayValues.
	/// </summary>
	public FunctionType[] getWayTypes;
	public string tStrObjectGetWayValue;
	public int[] getWayValues;

	public int tEvolutionConsumeId;
	/// <summary>
	/// Raw column text. Only the parsed tGemTypeArray is public.
	/// </summary>
	string tStrCanUseGemType;
	public int[] tGemTypeArray;		//可以放置的宝石类型
	public int tEquipAttId;		//神器基础属性ID
	string tStrCanUseGemSuitLimit;
	public int[] tGemSuitLimitArray;//可以装备宝石限制
	public int tSameGemMaxNum;		//相同类型宝石最多几颗

	public EquipPro frontEquipPro; 	//装备进击链条前置装备
	public EquipPro nextEquipPro;	//装备进击链条后置装备

	public EquipPro (){
	}

	public EquipPro(string text) {
		SetData(text);
	}

	//神器表现的等级
	public int Lv{
		// Reads tLv from the suit row at tSuit on each access. Nothing is cached, so the value
		// follows the current table.
		get{
			return DownLoadDataManager.Instance.equipSuitProList [this.tSuit].tLv;
		}
	}

	//神器对应套装的职业属性表
	public EquipSuitProfessionComPro SuitComPro {
		get {
			// Finds the first row whose suit type and profession both match this equipment. With
			// no match it logs the suit, profession and equipment id and returns null, so callers
			// must handle null.
			EquipSuitProfessionComPro equipSuitProfessionComPro = DownLoadDataManager.Instance.equipSuitProfessionComProList.Find (o => {
				return o.tSuitType == this.tSuit && o.tProfession == this.tProfession;
			});
			if(equipSuitProfessionComPro!=null){
				return equipSuitProfessionComPro;
			}else{
				Debuger.LogError("EquipSuitProfessionComPro表格找不到suit:"+this.tSuit+"__tProfession:"+this.tProfession+"__装备ID:"+tProID);
				return null;
			}
		}
	}

	//神器对应的套装的信息表
	public EquipSuitPro SuitPro {
		get {
			return DownLoadDataManager.Instance.equipSuitProList [tSuit];
		}
	}

	public string MainAttrNam{
		get{
			string str = string.Empty;
			// tSecondAttr is cast to HeroFightAttrEnum. Only life, the two attacks and the two
			// defences have labels; any other value returns an empty string.
			switch ((HeroFightAttrEnum)tSecondAttr) {
			case HeroFightAttrEnum.HERO_ATTR_LIFE:
				str = LabelDescManager.GetStr ("RoleChange_Life20160104");
				break;
			case HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK:
				str = LabelDescManager.GetStr ("RoleChange_WuGong20160104");
				break;
			case HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK:
				str = LabelDescManager.GetStr ("RoleChange_MoGong20160104");
				break;
			case HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE:
				str = LabelDescManager.GetStr ("RoleChange_WuFang20160104");
				break;
			case HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE:
				str = LabelDescManager.GetStr ("RoleChange_MoFang20160104");
				break;
			default:
				break;
			}
			return str;
		}
	}

	public void SetData(string text){
		// null string check
		if(string.IsNullOrEmpty(text)) {
			return;
		}
		CustomStringReader csr = new CustomStringReader (text);
		try {
			tProID = int.Parse (csr.ReadTab ());
			tName = StringParse.MultiLanguageString (csr.ReadTab ());
			tDesc = StringParse.MultiLanguageString (csr.ReadTab ());
			tIcon = csr.ReadTab ();
			tType = int.Parse (csr.ReadTab ());
			tColor = csr.ReadTab ();
			tSuit = int.Parse (csr.ReadTab ());
			tProfession = int.Parse (csr.ReadTab ());
			tPart = int.Parse (csr.ReadTab ());
			tSecondAttr = int.Parse (csr.ReadTab ());
			tPass = int.Parse (csr.ReadTab ());
			tSellPrice = int.Parse (csr.ReadTab ());
			tEvolutionNextID = int.Parse (csr.ReadTab ());
			tSkin = int.Parse(csr.ReadTab());

			//对象获取
			tStrObjectGetWayType = csr.ReadTab();
			// Each parsed integer is cast straight to FunctionType, so values are not checked
			// against the enum's members.
			int[] array =StringParse.StringToIntList(tStrObjectGetWayType);
			getWayTypes = new FunctionType[array.Length];
			for (int i = 0; i < array.Length; i++) 
				getWayTypes[i] = (FunctionType)array[i];
			tStrObjectGetWayValue = csr.ReadTab();
			getWayValues = StringParse.StringToIntList(tStrObjectGetWayValue);
			// A count mismatch between types and values is only logged, not thrown, so the two
			// arrays can differ in length after a successful parse.
			if(array.Length!=getWayValues.Length){
				Debuger.LogError("EquipPro Error :   " + text);
			}

			tEvolutionConsumeId = int.Parse(csr.ReadTab());
			// These two columns are read and discarded to keep the reader aligned. Dropping these
			// reads would shift every field that follows.
			csr.ReadTab ();
			csr.ReadTab ();

			tStrCanUseGemType = csr.ReadTab ();
			tGemTypeArray = StringParse.StringToIntList (tStrCanUseGemType);
			tEquipAttId = int.Parse (csr.ReadTab ());
			tStrCanUseGemSuitLimit = csr.ReadTab ();
			// The gem suit limit column is parsed the same way as the gem type column. The raw
			// text is kept only privately.
			tGemSuitLimitArray = StringParse.StringToIntList (tStrCanUseGemSuitLimit);
			tSameGemMaxNum = int.Parse (csr.ReadTab ());
		} catch (System.Exception e){
			Debuger.LogError("EquipPro Error : " + e + "  " + text);
			throw;
		}
	}

	public string GetName ()
	{
		return tName;
	}

	public int GetProID()
	{
		return tProID;
	}

	public string GetDesc()
	{
		return tDesc;
	}

	public string GetIcon ()
	{
		return tIcon;
	}

	/// <summary>
	/// The bound icon reported to ICard is the color column, not a separate icon column.
	/// </summary>
	public string GetBoundIcon()
	{
		return tColor;
	}

	public int GetSellMoney()
	{
		return tSellPrice;
	}

	public ObjectTypeEnum GetObjectType()
	{
		// Every EquipPro reports the equipment object type, whatever its row data.
		return ObjectTypeEnum.OBJECT_TYPE_EQUIP;
	}
	
	public object GetKey ()
	{
		// Returns null, so EquipPro gives no key through IGetKey.
		return null;
	}

}
