/*
 * Shows one breakthrough skill that unlocks at a given hero colour rank. Init fills it from an
 * object array of a SkillData and a colour, while SetData fills it from a BreakSkillDescPro row.
 * Both mark the skill unlocked (white sprite, no mask, green text) when the hero's colour is at
 * least the required colour, and locked (black sprite, mask, red text) otherwise. Clicking opens
 * the skill info popup with info and tipSkillName.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class BreakIcon : HotFixBridge {

	public UILabel nameLab;
	public UILabel tipLab;
	public UILabel needStarTip;
	public UILabel descLab;
	public UISprite[] lightStar = new UISprite[6];
	public UISprite[] backStar = new UISprite[6];
	public GameObject foverMask;
	public UISprite skillSpr;
	public UIAtlas spAtlas;
	public UIAtlas noAtlas;
	private SkillData info;
	private BreakSkillDescPro data;

	private string tipSkillName;

	protected override void Start ()
	{
		if (UseLua("Start")) return;
		// The handler is added with +=, so it is attached once for each time Start runs.
		UIEventListener.Get(gameObject).onClick += ShowSkill;
	}
	
	public void Init(object[] data,HeroData herodata)
	{
		if (UseLua("Init", data, herodata)) return;

		// data[0] must be a SkillData and data[1] a boxed int, or these casts throw.
		info = (SkillData)data[0];
		int color = (int)data[1];
		
		SkillTypeEnum type = info.mSkillTypeEnum;
		SkillData t;
		
		// Copies the hero's own level for this skill type into the passed SkillData, so the info
		// popup shows the hero's real level.
		if (herodata.mHeroSkill.TryGetValue(type, out t))
		{
			info.mLevel = t.mLevel;
		}

		// Active skills use noAtlas, while Sp and passive skills use spAtlas; any other type keeps
		// the current atlas.
		switch (info.mSkillTypeEnum)
		{
			//普通技能 1-3  
			//必杀技  Sp 
			//被动  4-6
			
			case SkillTypeEnum.Skill_Type_Enum_Active_1:
			case SkillTypeEnum.Skill_Type_Enum_Active_2:
			case SkillTypeEnum.Skill_Type_Enum_Active_3:
			
				skillSpr.atlas = noAtlas;
				var combos = info.skillControllerPro;

				break;
			
			case SkillTypeEnum.Skill_Type_Enum_Sp:
			
				skillSpr.atlas = spAtlas;
				var combos_2 = info.mSkillCombosPro;
			
				break;
			
			case SkillTypeEnum.Skill_Type_Enum_Passive_1:
			case SkillTypeEnum.Skill_Type_Enum_Passive_2:
			case SkillTypeEnum.Skill_Type_Enum_Passive_3:
				skillSpr.atlas = spAtlas;
				var combos_3 = info.mSkillCombosPassivePro;
			
				break;
				
		}
		
		Dictionary<int, HeroColorPro> tDic = DownLoadDataManager.Instance.mHCProDic[color];
		
		// Starts as an empty list so Find below returns null when the hero has no description
		// table.
		List<BreakSkillDescPro> temp = new List<BreakSkillDescPro>(); 
		
		HeroPro heroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId]; 
		if (DownLoadDataManager.Instance.BreakSkillDesc.ContainsKey(heroPro.tBreakSkillDesc))
		{
			temp = DownLoadDataManager.Instance.BreakSkillDesc[heroPro.tBreakSkillDesc];
		}
		 
		descLab.text = string.Empty; 
		// Takes the first row for this colour; with no match, descLab stays empty, tipSkillName
		// stays null, and the name and sprite keep their old values.
		var t1 = temp.Find((o) => { return o.tActiveColor == color; }); 
		tipSkillName = null; 
		if (t1 != null) 
		{ 
			// The colour name from the colour table's entry 0 is prefixed to the skill level text.
			nameLab.text = tDic[0].tStrColorNameColor + t1.tSkillLv; 
			tipSkillName = tDic[0].tStrColorNameColor + t1.tSkillLv; 
			
			skillSpr.spriteName = t1.tSkillSprName; 
			descLab.text = t1.tSkillDesc; 
		} 
		
		// The requirement text shows color - 1, so a skill at colour 5 reads 4.
		if ((int)herodata.mColor >= color)
		{
			tipLab.gameObject.SetActive(true);
			foverMask.SetActive(false);
			tipLab.text = "[3aa712]" + LabelDescManager.GetStr("BreakSkillDes_Active");
			needStarTip.text = string.Format(LabelDescManager.GetStr("BreakSkillDes_ColorNum"), 
			                                 "[3aa712]" + (color - 1));
			skillSpr.color = Color.white;
		}
		else
		{
			foverMask.SetActive(true);
			tipLab.text = "[b44d31]" + LabelDescManager.GetStr("BreakSkillDes_Open");
			needStarTip.text = string.Format(LabelDescManager.GetStr("BreakSkillDes_ColorNum"), 
			                                 "[b44d31]" + (color - 1));
			skillSpr.color = Color.black;
		}
	}
	
	public void SetData(BreakSkillDescPro data,HeroData herodata)
	{
		this.data = data;
		
		int color = data.tActiveColor;
		
		descLab.text = data.tSkillDesc;
		
		HeroPro heroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
		var dic = heroPro.mHeroColorSkillMap;
		Debuger.Log(dic.Count.ToString(), Color.yellow);
		foreach (var d in dic)
		{
			Debuger.Log(d.Key.ToString(), Color.red);
		}
		// info is replaced only when the hero's colour skill map has this colour; otherwise it
		// keeps its earlier value, and a click does nothing while it is null.
		if(!dic.ContainsKey(color))
		{
			Debuger.Log("color" + color, Color.yellow);
		}
		else
		{
			info = dic[color];
		}
		
		Dictionary<int, HeroColorPro> tDic = DownLoadDataManager.Instance.mHCProDic[color];
		
		nameLab.text = tDic[0].tStrColorNameColor + data.tSkillLv;
		needStarTip.text = data.tSkillLv;
		
		// spAtlas is the default: "1" keeps it, "0" switches to noAtlas, and any other value
		// leaves spAtlas.
		skillSpr.atlas = spAtlas;
		if (data.tIsSp == "1")
		{
			skillSpr.atlas = spAtlas;
		}
		else if (data.tIsSp == "0")
		{
			skillSpr.atlas = noAtlas;
		}
		
		// A sprite name of "0" means use the icon of the hero's Sp skill, which the hero must have
		// for the lookup to succeed.
		if (data.tSkillSprName != "0")
		{
			skillSpr.spriteName = data.tSkillSprName;
		}
		else  
		{
			SkillData os = herodata.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp];
			SkillCombosPro c = os.mSkillCombosPro;
			
			skillSpr.spriteName=os.GetIcon();
		}
		
		// Same unlock rule as Init, but a locked skill shows the NotActive text instead of Open
		// and the requirement label is left unchanged.
		if ((int)herodata.mColor >= color)
		{
			tipLab.gameObject.SetActive(true);
			foverMask.SetActive(false);
			tipLab.text = "[3aa712]" + LabelDescManager.GetStr("BreakSkillDes_Active");
			skillSpr.color = Color.white;
		}
		else
		{
			foverMask.SetActive(true);
			tipLab.text = "[b44d31]" + LabelDescManager.GetStr("BreakSkillDes_NotActive");
			skillSpr.color = Color.black;
		}
		
	}
	
	void ShowSkill(GameObject sender)
	{
		if (UseLua("ShowSkill", sender)) return;
		// Without skill data there is nothing to show, so the click is ignored.
		if (info != null)
		{
			Action<GameObject> callBack = ((GameObject obj)=>
			{
				obj.GetComponent<SkillInforShow>().Init(info,tipSkillName);
			});
			
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SkillInforPanel, callBack);
		}
	}

}
