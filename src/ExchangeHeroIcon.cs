/*
 * A selection slot in the exchange screen that shows either a chosen hero or an empty placeholder.
 * Clicking the bound sprite opens the hero-picker popup and passes it ClickBack, the parent and
 * leftOrRight. When a hero is picked, ClickBack fills the slot through SetData, forwards the hero
 * to parentBack and requests a Spine model. The load callback replaces any model already under
 * heroSpine and loops idle on the new one. SetHeroNull brings back the placeholder look that
 * SetData hides.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class ExchangeHeroIcon : HotFixBridge
{
	public ExchengSoulMan parent;
	public GameObject StarContainer;
	public UISprite[] xingxingContainer;
	// 侠客背景
	public UITexture iconBgSprite;
	// wujiang
	public UISprite gradeSprite;
	// 人物背景
	public UISprite colorSprite;
	// 人物职业
	public UISprite heroBoundSprite;
	// 状态
	public UILabel stateLab;
	//无将
	public UISprite heroBound;
	public GameObject heroBg;
	//侠客名字
	public UILabel nameLab;
	//侠客等级
	public UILabel lvLab;
	//侠客战力
	public UILabel forceLab;
	//Data返回
	public System.Action<HeroData> parentBack;

	//---------------- 设置右侧spine ---------------------
	public GameObject spinePrefab;
	private SpineController spinePersonController;
	private List<string> heroAttackAnimationNames;
	// 当前播放碎片动画的下标;
	private int curAnimationIndex = 0;

	public GameObject heroSpine;
	/// <summary>
	/// Hero of the last requested model, kept so the load callback can hand it to the
	/// SpineController.
	/// </summary>
	private HeroData data;

	/// <summary>
	/// Passed to the picker; a value of 2 makes the picker list only heroes of the same grade as
	/// parent.Leftdata.
	/// </summary>
	public int leftOrRight = 0;
	protected override void Start()
	{
		if (UseLua("Start")) { base.Start(); return; }
		UIEventListener.Get(heroBoundSprite.gameObject).onClick = JumpChooseHero;
		// Removing the placeholder leaves the label text without a number until a hero is set.
		lvLab.text = LabelDescManager.GetStr("ExchangeSoul_Lv_Lab").Replace("{0}",string.Empty);
		forceLab.text = string.Empty;
	}

	public void SetData(HeroData curHeroData)
	{
		if (UseLua<HeroData>("SetData", curHeroData)) { return; }
		// A null hero leaves the slot unchanged rather than clearing it.
		if (curHeroData == null)
		{
			return;
		}
		// Turns back on the widgets that SetHeroNull hides and hides heroBg, the reverse of
		// SetHeroNull.
		gradeSprite.gameObject.SetActive(true);
		StarContainer.SetActive(true);
		iconBgSprite.gameObject.SetActive(true);
		colorSprite.gameObject.SetActive(true);
		heroBg.SetActive(false);
		Dictionary<int, HeroPro> heroProDic = DownLoadDataManager.Instance.heroDic;
		ResoursesManager.SetHeroGroundTex(iconBgSprite, curHeroData.GetColorIcon());
		heroBound.spriteName = curHeroData.GetLineBoundIcon();
		colorSprite.spriteName = curHeroData.GetFlagIcon();
		// Resizes the widget to the new sprite's native size, because flag sprites can differ in
		// size.
		colorSprite.MakePixelPerfect();
		Dictionary<int, HeroGradePro> dic = DownLoadDataManager.Instance.mHeroGradeProDic;
		gradeSprite.spriteName = dic[(int)curHeroData.mGrade].tStrHeroGradeIcon;
		gradeSprite.MakePixelPerfect();
		nameLab.text = heroProDic[curHeroData.mHeroProId].tName;
		forceLab.text = curHeroData.mBattleEffect.ToString();
		lvLab.text = string.Format(LabelDescManager.GetStr("ExchangeSoul_Lv_Lab"), curHeroData.mLv.ToString());
		int nowTroopId = UserDataManager.Instance.mUserAttr.tNowTroopId;
		Dictionary<int, TroopData> troopMap = UserDataManager.Instance.mTroopDataManager.mTroopMap;
		SetStar((int)curHeroData.GetShowStarLv);
	}

	/// <summary>
	/// 侠客设置为空
	/// </summary>
	public void SetHeroNull()
	{
		if (UseLua("SetHeroNull")) { return; }
		HeroData heroData = new HeroData();
		gradeSprite.gameObject.SetActive(false);
		StarContainer.SetActive(false);
		nameLab.text = string.Empty;
		lvLab.text = LabelDescManager.GetStr("ExchangeSoul_Lv_Lab").Replace("{0}", string.Empty);
		forceLab.text = string.Empty;
		// Placeholder look with fixed texture and sprite names; heroBg is shown only in this
		// state.
		ResoursesManager.SetHeroGroundTex(iconBgSprite, "txk_hui");
		colorSprite.spriteName = string.Empty;
		heroBound.spriteName = "Bound_txk_hui";
		heroBg.SetActive(true);
	}

	// 设置星星数量
	void SetStar(int starNum)
	{
		if (UseLua<int>("SetStar", starNum)) { return; }
		// 设置星星
		int starI = 0;
		// Same slot logic as the list cell, but it uses GetStarNumByStar instead of the tilted
		// star set.
		Dictionary<int, string> StarNumber = GlobalCalculateTool.GetStarNumByStar(starNum);
		for (int j = 0; j < xingxingContainer.Length; j++)
		{
			if (StarNumber.ContainsKey(j))
			{
				starI += 1;
				xingxingContainer[j].gameObject.SetActive(true);
				xingxingContainer[j].GetComponent<UISprite>().spriteName = StarNumber[j];
			}
			else
			{
				xingxingContainer[j].gameObject.SetActive(false);
			}
		}
	}

	void JumpChooseHero(GameObject sender)
	{
		// The popup's component is set up in the creation callback; ClickBack later receives the
		// hero picked there.
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ExchangeSoulGetHeroPanel, delegate (GameObject obj)
		{
			obj.GetComponent<ExchangeHeroJumpMan>().Init(ClickBack,parent,leftOrRight);
		}, null);
	}

	void ClickBack(HeroData backData)
	{
		if (UseLua<HeroData>("ClickBack", backData)) { return; }
		// The slot is filled first, then the parent is told, then the model is loaded.
		SetData(backData);
		if (parentBack != null)
		{
			parentBack(backData);
		}
		CreatRightSpine(backData);
	}

	void CreatRightSpine(HeroData data)
	{
		if (UseLua<HeroData>("CreatRightSpine", data)) { return; }
		// Kept in a field because CreatHeroSpineRightSuccess reads it when the model arrives.
		this.data = data;
		string heroModel = data.heroBasePro.ModelName;
		CreatSpine.CreatSpineModel(SpineType.PERSON, heroModel, CreatHeroSpineRightSuccess);
	}

	private void CreatHeroSpineRightSuccess(GameObject spineGameObj)
	{
		if (UseLua<GameObject>("CreatHeroSpineSuccess", spineGameObj)) { return; }
		// Destroys the previous model so only one stays under heroSpine.
		if (spinePrefab != null)
		{
			GameObject.Destroy(spinePrefab);
		}
		spinePrefab = NGUITools.AddChild(heroSpine, spineGameObj);
		int leftOrRight = 1;
		spinePrefab.layer = LayerMask.NameToLayer("Spine");

		spinePersonController = spinePrefab.GetComponent<SpineController>();
		spinePersonController.HeroData = data;
		// With the local value 1 the scale is (130, 130, 1); a negative value would mirror it
		// horizontally.
		spinePrefab.transform.localScale = new Vector3(leftOrRight * 130, 130, 1);
		heroAttackAnimationNames = new List<string>() { "idle" };
		// curAnimationIndex is 0, so the looping animation is "idle".
		spinePersonController.PlayAnimation(true, heroAttackAnimationNames[curAnimationIndex], true);
	}
}
