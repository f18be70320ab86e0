/*
 * Fills an equipment evolution panel with the current and next-tier icons, the enhancement level
 * and player level needs, two required materials, an optional third currency cost, and the main
 * attribute before and after evolving. Init runs the checks in order, and each failing check goes
 * through SetEvolutionBool, which keeps only the first failure's tip and clears canEvolve. The
 * evolve button handler then either sends the evolution request for the equipment ID or shows that
 * tip. When the next tier cannot be looked up, InitNull switches the panel to its max-level state.
 * Each method first offers its call to UseLua and returns if that handles it.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipEvolutionManager : HotFixBridge
{
	public UISprite nextIconSprite;
	public UISprite nextIconBoundSprite;
	public UISprite iconSprite;
	public UISprite iconBoundSprite;
	public UILabel lvLimitLab;

	public UISprite needMat1Sprite;
	public UISprite needMat1BoundSprite;
	public UILabel needMat1Lab;
	public GameObject tips1;
	public UISprite needMat2Sprite;
	public UISprite needMat2BoundSprite;
	public UILabel needMat2Lab;
	public GameObject tips2;
	public GameObject maxLvObj;
	public GameObject needMat3Obj;
	public UISprite[] needMat3Sprite;
	public UILabel needMat3Lab;
	public UILabel needMat3NameLab;
	public UILabel haveMat3Lab;
	public UILabel haveMat3NameLab;

	public UILabel needUserLv;

	public GameObject changeAttrContainer;
	public UILabel attrName;
	public UILabel attrNowValueLab;
	public UILabel attrNextValueLab;
	public UIAtlas initSpriteAtlas;
	public GameObject evolutionBtn;
	public GameObject btnEffect;

	EquipData equipdata;
	HeroData herodata;

	string initSpriteName = "touxiangwenhao";
	//进化是否非法，弹出不通过的原因
	string notEnoughTips = string.Empty;
	/// <summary>
	/// Init sets this back to true at its start. Once it is false it stays false until the next
	/// Init, so later failing checks cannot overwrite the first failure's tip.
	/// </summary>
	bool canEvolve = true;

	/// <summary>
	/// Puts each given sprite back on the placeholder atlas and sprite, and removes its click
	/// handler so an emptied slot no longer opens a source window.
	/// </summary>
	void InitSpriteNull(params UISprite[] sprites)
	{
        if (this.UseLua("InitSpriteNull", sprites)) return;
		for (int i = 0; i < sprites.Length; i++) {
			sprites[i].atlas = initSpriteAtlas;
			sprites[i].spriteName = initSpriteName;
			UIEventListener.Get(sprites[i].gameObject).onClick = null;
		}
	}

	/// <summary>
	/// Gives each given frame sprite the default frame.
	/// </summary>
	void InitBoundSpriteNull(params UISprite[] sprites)
	{
        if (this.UseLua("InitBoundSpriteNull", sprites)) return;
		for (int i = 0; i < sprites.Length; i++) {				
			KitBagAtlasManager.SetSprite(sprites[i], "NormalColor_1");	
		}
	}

	/// <summary>
	/// This is the max-level state. It clears requirement labels and material slots, hides the
	/// attribute comparison and the third-cost row, and shows the max-level marker.
	/// </summary>
	void InitNull()
	{
		if (this.UseLua ("InitNull"))
			return;
		lvLimitLab.text = string.Empty;
		needMat1Lab.text = string.Empty;
		needMat2Lab.text = string.Empty;
		needUserLv.text = string.Empty;
		// This bypasses SetEvolutionBool, so the max-level message below replaces any tip recorded
		// earlier in Init, such as the enhancement-level shortage.
		canEvolve = false;
		tips1.SetActive (false);
		tips2.SetActive (false);
		InitSpriteNull (nextIconSprite, needMat1Sprite, needMat2Sprite);
		InitBoundSpriteNull (nextIconBoundSprite, needMat1BoundSprite, needMat2BoundSprite);

		changeAttrContainer.SetActive (false);
		needMat3Obj.SetActive (false);
		maxLvObj.SetActive (true);
		notEnoughTips = LabelDescManager.GetStr ("EquipEvolution_IsMaxLv");
		UIEventListener.Get (evolutionBtn).onClick = EvolutionFunc;
		btnEffect.SetActive (false);
	}

	public void Init(EquipData equipdata,HeroData herodata)
	{
        if (this.UseLua("Init", equipdata, herodata)) return;
		// The handler is reset first because a previous Init with too few coins may have replaced
		// it with the coin request delegate.
		UIEventListener.Get(evolutionBtn).onClick = EvolutionFunc;
		canEvolve = true;
		this.equipdata = equipdata;
		this.herodata = herodata;

		EquipPro equipPro = DownLoadDataManager.Instance.equipProList[this.equipdata.tEquipProID];
		KitBagAtlasManager.SetSprite (iconSprite, equipPro.GetIcon ());
		KitBagAtlasManager.SetSprite (iconBoundSprite,equipPro.GetBoundIcon());
		lvLimitLab.color = Color.white;
		// Example: enhancement level 8 against a need of 10 shows 8 in red and records the
		// enhancement shortage tip.
		if ((int)this.equipdata.tEquipInteLv >= equipPro.SuitPro.tEvolutionNeedInteLv) {
			lvLimitLab.text = "[E4E0A1]" + string.Format(LabelDescManager.GetStr("EquipEvolutionManager_FormatLv1"),this.equipdata.tEquipInteLv,equipPro.SuitPro.tEvolutionNeedInteLv);
		} else {
			lvLimitLab.text = string.Format(LabelDescManager.GetStr("EquipEvolutionManager_FormatLv2"), "[D4380E]", this.equipdata.tEquipInteLv, "[E4E0A1]",
                equipPro.SuitPro.tEvolutionNeedInteLv);
			SetEvolutionBool (false,LabelDescManager.GetStr("EquipEvolution_SthengthenLvIsNoEnough"));
		}

		EquipPro nextEquipPro = null;
		// Any exception while looking up the next tier ID is treated as the equipment being at its
		// highest tier.
		try
		{
			nextEquipPro = DownLoadDataManager.Instance.equipProList[equipPro.tEvolutionNextID];
			changeAttrContainer.SetActive(true);
			needMat3Obj.SetActive (true);
			maxLvObj.SetActive (false);
		}catch
		{
			InitNull ();
			return;
		}
		KitBagAtlasManager.SetSprite(nextIconSprite, nextEquipPro.GetIcon());
		KitBagAtlasManager.SetSprite(nextIconBoundSprite,nextEquipPro.GetBoundIcon());

		int userMainLv = Singleton<UserDataManager> .Instance.mUserAttr.GetAttr (AttrType.ATTR_LV);
		int needMainLv = equipPro.SuitPro.tUpNeedLv;
		needUserLv.color = Color.white;
		// Example: player level 30 against a need of 35 shows 30 in red.
		if (userMainLv >= needMainLv) {
			needUserLv.text = "[744C1C]"+LabelDescManager.GetStr("EquipEnolution_Lv") + ":" + userMainLv+"/"+needMainLv;
		}else {
			needUserLv.text = "[744C1C]" + LabelDescManager.GetStr("EquipEnolution_Lv") + ":[D4380E]" + userMainLv+"[744C1C]/"+needMainLv;
			SetEvolutionBool (false,LabelDescManager.GetStr("EquipEnolution_LvNoEnough"));
		}

		// Entries 0 and 1 are read as item materials, and an optional entry 2 is read as a
		// currency cost. With fewer than two entries, a configuration error is logged and Init
		// returns before the attribute comparison, the level checks against the next tier, and the
		// btnEffect update.
		List<RewardGoodPro> consumePro = DownLoadDataManager.Instance.GetConsume (equipPro.tEvolutionConsumeId);
		if (consumePro.Count < 2) {
			Debuger.LogError (string.Format ("ConsumePro配表出错，错误ID为：{0}", equipPro.tEvolutionConsumeId));
			return;
		}
		ItemPro needMat1ItemPro = DownLoadDataManager.Instance.itemProList [consumePro [0].mCard.GetProID ()];
		KitBagAtlasManager.SetSprite (this.needMat1Sprite, needMat1ItemPro.GetIcon());
		KitBagAtlasManager.SetSprite (this.needMat1BoundSprite, needMat1ItemPro.GetBoundIcon ());
		// Tapping a material icon opens the source window for that item.
		UIEventListener.Get (needMat1Sprite.gameObject).onClick = delegate {
			GetPathManager.Show (needMat1ItemPro, false);
		};
		ItemData itemData1 = null;
		Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue (needMat1ItemPro.GetProID(), out itemData1);
		// A missing bag entry counts as zero held. Example: holding 3 of a needed 5 shows 3 in
		// red, shows tips1, and records the shortage tip if no earlier check failed.
		int needMat1Num = itemData1 == null ? 0 : itemData1.tNum;
		needMat1Lab.color = Color.white;
		if (needMat1Num >= consumePro [0].mRewardNum) {
			needMat1Lab.text = "[E4E0A1]" + needMat1Num + "/" + consumePro [0].mRewardNum;
			tips1.SetActive (false);
		} else {
			needMat1Lab.text = "[D4380E]" + needMat1Num + "[E4E0A1]/" + consumePro [0].mRewardNum;
			tips1.SetActive (true);
			SetEvolutionBool (false, needMat1ItemPro.GetName()+ LabelDescManager.GetStr("EquipEvolution_NotEnough"));
		}

		ItemPro needMat2ItemPro = DownLoadDataManager.Instance.itemProList [consumePro [1].mCard.GetProID ()];
		KitBagAtlasManager.SetSprite (this.needMat2Sprite, needMat2ItemPro.GetIcon());
		KitBagAtlasManager.SetSprite (this.needMat2BoundSprite, needMat2ItemPro.GetBoundIcon ());
		UIEventListener.Get (needMat2Sprite.gameObject).onClick = delegate {
			GetPathManager.Show (needMat2ItemPro, false);
		};
		ItemData itemData2 = null;
		Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue (needMat2ItemPro.GetProID(), out itemData2);
		int needMat2Num = itemData2 == null ? 0 : itemData2.tNum;
		needMat2Lab.color = Color.white;
		if (needMat2Num >= consumePro [1].mRewardNum) {
			needMat2Lab.text = "[E4E0A1]" + needMat2Num + "/" + consumePro [1].mRewardNum;
			tips2.SetActive (false);
		} else {
			needMat2Lab.text = "[D4380E]" + needMat2Num + "[E4E0A1]/" + consumePro [1].mRewardNum;
			tips2.SetActive (true);
			SetEvolutionBool (false, needMat2ItemPro.GetName()+LabelDescManager.GetStr("EquipEvolution_NotEnough"));
		}

		// Two entries clear the third-cost row. Three entries must be the coin user attribute;
		// otherwise an error is logged and the row keeps its previous contents. Any other count
		// leaves the row unchanged.
		switch (consumePro.Count) {
		case 2:
			needMat3Lab.text = string.Empty;
			haveMat3Lab.text = string.Empty;
			for (int i = 0; i < needMat3Sprite.Length; i++) {
				needMat3Sprite [i].spriteName = string.Empty;
			}
			needMat3NameLab.text = string.Empty;
			haveMat3NameLab.text = string.Empty;
			break;
		case 3:
			ObjectTypeEnum objectType = consumePro [2].mCard.GetObjectType ();
			if (objectType != ObjectTypeEnum.OBJECT_TYPE_USER_ATT) {
				Debuger.LogError (string.Format ("ConsumePro配表出错，错误ID为：{0}", equipPro.tEvolutionConsumeId));
				break;
			}
			UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic [(AttrType)consumePro [2].mCard.GetProID ()];
			if (userAttrPro.tId == AttrType.ATTR_COIN) {
				int haveNum = Singleton<UserDataManager> .Instance.mUserAttr.GetAttr (userAttrPro.tId);
				int needNum = consumePro [2].mRewardNum;
				for (int i = 0; i < needMat3Sprite.Length; i++) {
					needMat3Sprite [i].spriteName = userAttrPro.GetIcon();
				}
				needMat3NameLab.text = LabelDescManager.GetStr("EquipEvolution_Consume") + userAttrPro.GetName() + ":";
				needMat3Lab.text = needNum.ToString ();
				haveMat3NameLab.text = LabelDescManager.GetStr("EquipEvolution_have") + userAttrPro.GetName() + ":";
				haveMat3Lab.text = haveNum.ToString();
				if (haveNum < needNum) {
					haveMat3Lab.text = haveNum.ToString ();
					SetEvolutionBool (false, userAttrPro.GetName() + LabelDescManager.GetStr("EquipEvolution_NotEnough"));
					// With too few coins, the button no longer calls EvolutionFunc and instead
					// passes the coin need to GlobalModule. The next Init restores the normal
					// handler.
					UIEventListener.Get (evolutionBtn).onClick = delegate {
						GlobalModule.Instance.IsRequestEnough (AttrType.ATTR_COIN, needNum);
					};
				} else {
					haveMat3Lab.text = haveNum.ToString ();
				}
			} else {
				Debuger.LogError (string.Format ("ConsumePro配表出错，错误ID为：{0}", equipPro.tEvolutionConsumeId));
			}
			break;
		default:
			
			break;
		}
			
		attrName.text = equipPro.MainAttrNam;
		attrNowValueLab.text = GlobalCalculateTool.GetEquipAttrValue (equipdata).ToString();
		// Swapping only the equipment ID on a shallow copy lets GetEquipAttrValue compute the
		// next-tier value without changing equipdata's own ID.
		EquipData tempEquipData = equipdata.ShallowCopy ();
		tempEquipData.tEquipProID = nextEquipPro.GetProID ();
		attrNextValueLab.text = GlobalCalculateTool.GetEquipAttrValue (tempEquipData).ToString();

		//是否英雄装备，根据是否穿在英雄身上判断
		if (herodata != null) {
			// Example: hero level 40 with a next tier Lv of 45 blocks evolution.
			if ((int)this.herodata.mLv < nextEquipPro.Lv) {
				SetEvolutionBool (false, LabelDescManager.GetStr("EquipEnolution_HeroLvLessThanEquipLv"));
			}
		} else {
			//玩家身上的
			if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr (AttrType.ATTR_LV) < nextEquipPro.Lv) {
				SetEvolutionBool (false, LabelDescManager.GetStr("EquipEnolution_PlayerLvLessThanEquipLv"));
			}
		}

		// The button glow shows only when every check has passed.
		if (canEvolve) {
			btnEffect.SetActive(true);
		} else {
			btnEffect.SetActive(false);
		}
	}

	/// <summary>
	/// 是否能继续进化
	/// </summary>
	/// <param name="canEvolution"></param>
	/// <param name="tips"></param>
	void SetEvolutionBool(bool canEvolution, string tips)
	{

        if (this.UseLua("SetEvolutionBool", canEvolution, tips)) return;
        // Only the first failing call takes effect, and passing true never re-enables evolution.
        if (canEvolve && !canEvolution)
		{
			canEvolve = false;
			notEnoughTips = tips;
		}
	}

	/// <summary>
	/// Sends the evolution request for the equipment ID when all checks passed; otherwise shows the
	/// stored tip.
	/// </summary>
	void EvolutionFunc(GameObject sender)
	{
        if (this.UseLua("EvolutionFunc", sender)) return;
        if (canEvolve)
		{
			Singleton<SendPacket>.Instance.EQUIP_EVOLUTION(equipdata.tEquipID);
		}else{
			GlobalModule.Instance.ShowTextTips(notEnoughTips);
		}
	}
}
