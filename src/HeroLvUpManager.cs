/*
 * A hero level-up popup: it shows a hero's icon, level, exp bar and next-level stat preview, and
 * lets the player feed exp items from a grid. Feeding an item immediately advances a target copy
 * of the hero (herodatatemp) and counts the item in expSolutionConsumeDic. Each frame, Update
 * moves a displayed copy (increaseHerodata) toward that target, refreshing the bar and popping
 * stat gains whenever a level is crossed. SendEatExp sends the collected counts to the server, and
 * the listed server replies call Init(null), which reloads the hero and clears the counts. Most
 * methods first offer the call to UseLua and skip their C# body when it returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HeroLvUpManager : HotFixBridge
{
	public UISprite iconSprite;
	public UISprite iconBoundSprite;
	public TweenScale iconTweenScale;
	public UISpriteAnimation uispriteAnimation;
	public UILabel nameLab;
	public UILabel lvLab;
	public UISlider expSlider;
	public UILabel expLab;
	public UIGrid grid;
	public GameObject[] closeBtns;
	public GameObject prefab;
	public GameObject addExpByUserAttrBtn;
	public GameObject addExpByUserAttrBtnBg;
	public HeroLvUpByAttrManager heroLvUpByAttrManager;
	public HeroAttrItem[] attrItems;
	private AttackTypeEnum attackType;
	/// <summary>
	/// Three copies of the hero: herodata is the state last loaded from user data, herodatatemp is
	/// the target after items fed since then, and increaseHerodata is what the bar and grid
	/// currently show.
	/// </summary>
	private HeroData herodata;
	private HeroData herodatatemp;
	private Dictionary<int, HeroLvUpPro> mHeroLvUpProDic;
	private bool isMaxLv;
	private bool isMainHeroLv;
	private HeroData increaseHerodata;
	/// <summary>
	/// Exp gap between the displayed and target states, measured as level threshold plus exp within
	/// the level. Update moves a sixtieth of it per frame.
	/// </summary>
	private int expAddMount;
	public Dictionary<int, HeroExpSolutionItem> expSolutionList;
	/// <summary>
	/// Bag item id mapped to how many of that item were fed since the last Init.
	/// </summary>
	public Dictionary<int, int> expSolutionConsumeDic;
	/// <summary>
	/// Tick count before which the level-up sound is not started again.
	/// </summary>
	private long audioClipTime;
	public UIPanel[] panelList;

	/// <summary>
	/// The open popup instance, set by the creation callback and cleared in OnDestroy.
	/// </summary>
	private static HeroLvUpManager self = null;

	public static void Show(HeroData herodata)
	{
		// Heroes already at the table's maximum level get a tip and no popup.
		if ((int)herodata.mLv >= HeroLvUpPro.MaxLv)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroLvUp_MaxLv"));
			return;
		}
		if (self == null)
		{
			Action<GameObject> onCreated = (GameObject obj) =>
			{
				self = obj.GetComponent<HeroLvUpManager>();
			};
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLvUpPanel, onCreated, null);
		}
		// Init runs only if self is set by now, either from an earlier popup or because the
		// creation callback has already run.
		if (self != null)
		{
			self.Init(herodata);
			int baseDepth = DepthManager.nextUnusedDepth;
			for (int i = 0; i < self.panelList.Length; i++)
			{
				// Panels get consecutive depths above the next unused one; with baseDepth 10 and
				// three panels they become 11, 12 and 13.
				self.panelList[i].depth = i + 1 + baseDepth;
			}
		}
	}

	public void Init(HeroData herodata)
	{
		if (this.UseLua<HeroData>("Init", herodata))
		{
			return;
		}
		expAddMount = 0;
		// A null argument reloads the same hero by the id of the previous herodata, so Init must
		// first have run with a real hero.
		if (herodata == null)
		{
			this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];
		}
		else
		{
			this.herodata = herodata;
		}
		HeroColorPro heroColor = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
		KitBagAtlasManager.SetSprite(iconBoundSprite, this.herodata.GetColorIcon());
		HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];
		KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);
		nameLab.text = heroPro.tName;
		attackType = (AttackTypeEnum)DownLoadDataManager.Instance.professionDic[heroPro.tProfession].tAttackType;
		lvLab.text = LabelDescManager.GetStr("HeroLvUp_Lv") + ":" + this.herodata.mLv + "/" + Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
		// The target starts again from the freshly loaded state, dropping anything fed but not yet
		// confirmed.
		herodatatemp = this.herodata.ShallowCopy();
		// The displayed copy is kept for the same hero, so the bar keeps animating from where it
		// was to the new server state. A different hero replaces it.
		if (increaseHerodata == null || increaseHerodata.mHeroId != this.herodata.mHeroId)
		{
			increaseHerodata = this.herodata.ShallowCopy();
		}
		mHeroLvUpProDic = DownLoadDataManager.Instance.mHeroLvUpProDic;
		// Example: target at a level with threshold 100 and exp 30, displayed at threshold 60 and
		// exp 10, gives 100 + 30 - 60 - 10 = 60.
		expAddMount = mHeroLvUpProDic[(int)herodatatemp.mLv].tUpNeedExp + herodatatemp.mExp - mHeroLvUpProDic[(int)increaseHerodata.mLv].tUpNeedExp - increaseHerodata.mExp;
		isMaxLv = false;
		isMainHeroLv = false;
		if (expSolutionConsumeDic == null)
		{
			expSolutionConsumeDic = new Dictionary<int, int>();
		}
		else
		{
			expSolutionConsumeDic.Clear();
		}
		CheckMaxLv();
		RefreshExpSlider();
		RefreshAttrGrid();
		InitGrid();
		for (int i = 0; i < closeBtns.Length; i++)
		{
			// Assigning onClick replaces the previous handler, so repeated Init calls do not stack
			// handlers.
			UIEventListener.Get(closeBtns[i]).onClick = new UIEventListener.VoidDelegate(Close);
		}
		UIEventListener.Get(addExpByUserAttrBtn).onClick = new UIEventListener.VoidDelegate((GameObject o) =>
		{
			heroLvUpByAttrManager.Show(true);
		});
		// The extra exp button appears only when that user attribute is above zero and the hero is
		// below the user's level.
		if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HERO_REBIRTH_EXP_VALUE) > 0 && (int)this.herodata.mLv < Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
		{
			addExpByUserAttrBtnBg.SetActive(true);
			heroLvUpByAttrManager.Init(this.herodata);
		}
		else
		{
			addExpByUserAttrBtnBg.SetActive(false);
			heroLvUpByAttrManager.Show(false);
		}
	}

	private void CheckMaxLv()
	{
		if (UseLua("CheckMaxLv"))
		{
			return;
		}
		// These flags are only ever set to true here; Init is what clears them.
		if ((int)herodatatemp.mLv >= HeroLvUpPro.MaxLv)
		{
			isMaxLv = true;
		}
		if ((int)herodatatemp.mLv >= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
		{
			isMainHeroLv = true;
		}
	}

	private void Update()
	{
		if (increaseHerodata == null)
		{
			return;
		}
		// Level before this frame's step, used below to detect a level crossing.
		int startLv = (int)increaseHerodata.mLv;
		int speed = 1;
		// Advance only while the displayed state is behind the target, comparing level first and
		// then exp.
		if ((int)increaseHerodata.mLv < (int)herodatatemp.mLv || (int)increaseHerodata.mLv == (int)herodatatemp.mLv && increaseHerodata.mExp < herodatatemp.mExp)
		{
			// The step is fixed by the gap at the last feed or Init, so the bar closes in about 60
			// frames. A gap of 250 moves 5 exp per frame.
			int step = Mathf.CeilToInt(expAddMount / 60f / speed);
			increaseHerodata.mExp += step;
			// At most one level is gained per frame, and only while the displayed level is below
			// the user's level.
			if ((int)increaseHerodata.mLv < Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
			{
				HeroLvUpPro curPro = mHeroLvUpProDic[(int)increaseHerodata.mLv];
				HeroLvUpPro nextPro = mHeroLvUpProDic[(int)increaseHerodata.mLv + 1];
				if (increaseHerodata.mExp >= nextPro.tUpNeedExp - curPro.tUpNeedExp)
				{
					increaseHerodata.mLv++;
					increaseHerodata.mExp -= nextPro.tUpNeedExp - curPro.tUpNeedExp;
				}
			}
			// Stops the last step from overshooting the target exp.
			if ((int)increaseHerodata.mLv == (int)herodatatemp.mLv && increaseHerodata.mExp > herodatatemp.mExp)
			{
				increaseHerodata.mExp = herodatatemp.mExp;
			}
			RefreshExpSlider();
		}
		if ((int)increaseHerodata.mLv > startLv)
		{
			string title = LabelDescManager.GetStr("HeroLvUp_LvUpSuccess");
			List<string> lines = new List<string>();
			// Before and after stats are computed from the same hero at both levels, so each line
			// shows only the gain from this crossing.
			HeroData before = GlobalCalculateTool.GetHeroByLv(increaseHerodata, startLv, false, null);
			HeroData after = GlobalCalculateTool.GetHeroByLv(increaseHerodata, (int)increaseHerodata.mLv, false, null);
			lines.Add(LabelDescManager.GetStr("HeroLvUp_Lv") + "+" + ((int)after.mLv - (int)before.mLv));
			lines.Add(LabelDescManager.GetStr("HeroLvUp_Life") + "+" + (after.mLife - before.mLife));
			switch (attackType)
			{
				case AttackTypeEnum.PHYSIC:
					lines.Add(LabelDescManager.GetStr("HeroLvUp_PhysicAttack") + "+" + (after.mPhysicsAttack - before.mPhysicsAttack));
					break;
				case AttackTypeEnum.MAGIC:
					lines.Add(LabelDescManager.GetStr("HeroLvUp_MagicAttack") + "+" + (after.mMagicAttack - before.mMagicAttack));
					break;
			}
			lines.Add(LabelDescManager.GetStr("HeroLvUp_PhysicDeffence") + "+" + (after.mPhysicsDefence - before.mPhysicsDefence));
			lines.Add(LabelDescManager.GetStr("HeroLvUp_MagicDeffence") + "+" + (after.mMagicDefence - before.mMagicDefence));
			HeroAttrUpManager.Show(title, lines);
			long now = DateTime.Now.Ticks;
			if (now > audioClipTime)
			{
				AudioClip clip = UIAudioControl.PlayAudioCallBackAudioClip(AudioClipEnum.UPGRADE_LV);
				// A tick is 100 ns, so the clip length in seconds times 10^7 gives the ticks. The
				// sound does not restart until the previous one has finished.
				audioClipTime = now + (long)(clip.length * 1000f * 1000f * 10f);
			}
			RefreshAttrGrid();
			// Restarting by name cuts off an effect still running, so rapid level-ups replay it
			// from the start.
			StopCoroutine("UpSpriteAnimation");
			StartCoroutine("UpSpriteAnimation");
		}
	}

	private IEnumerator UpSpriteAnimation()
	{
		uispriteAnimation.gameObject.SetActive(true);
		uispriteAnimation.RebuildSpriteList();
		uispriteAnimation.ResetToBeginning();
		// Hides the effect after one pass through its frames; 12 frames at 24 fps wait 0.5 s.
		yield return new WaitForSeconds((float)uispriteAnimation.frames / uispriteAnimation.framesPerSecond);
		uispriteAnimation.gameObject.SetActive(false);
	}

	private void RefreshExpSlider()
	{
		if (UseLua("RefreshExpSlider"))
		{
			return;
		}
		if ((int)increaseHerodata.mLv < HeroLvUpPro.MaxLv)
		{
			HeroLvUpPro curPro = mHeroLvUpProDic[(int)increaseHerodata.mLv];
			HeroLvUpPro nextPro = mHeroLvUpProDic[(int)increaseHerodata.mLv + 1];
			// Bar fill is the exp within the level over the span between two thresholds.
			// Thresholds 100 and 160 with exp 30 give 30 / 60 = 0.5 and the text "30/60".
			expSlider.value = (float)increaseHerodata.mExp / (nextPro.tUpNeedExp - curPro.tUpNeedExp);
			expLab.text = string.Format("{0}{1}/{2}", string.Empty, increaseHerodata.mExp, nextPro.tUpNeedExp - curPro.tUpNeedExp);
		}
		else
		{
			expSlider.value = 0f;
			expLab.text = string.Format("{0}{1}", string.Empty, "Max");
		}
	}

	private void RefreshAttrGrid()
	{
		if (UseLua("RefreshAttrGrid"))
		{
			return;
		}
		if ((int)increaseHerodata.mLv < HeroLvUpPro.MaxLv)
		{
			// Replaces the displayed copy with one recomputed at its level. Update keeps comparing
			// against this new object.
			increaseHerodata = GlobalCalculateTool.GetHeroByLv(increaseHerodata, (int)increaseHerodata.mLv, false, null);
			HeroData nextHero = GlobalCalculateTool.GetHeroByLv(increaseHerodata, (int)increaseHerodata.mLv + 1, false, null);
			attrItems[0].Init(HeroAttrEnum.LV, string.Format("{0} >> {1}", increaseHerodata.mLv, nextHero.mLv));
			lvLab.text = string.Format("{0}{1}:{2}{3}/{4}", string.Empty, LabelDescManager.GetStr("HeroLvUp_Lv"), string.Empty, increaseHerodata.mLv, Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV));
			attrItems[1].Init(HeroAttrEnum.LIFE, string.Format("{0} >> {1}", increaseHerodata.mLife, nextHero.mLife));
			// Slot 2 shows physical or magic attack by attack type. Any other type leaves it as it
			// was.
			switch (attackType)
			{
				case AttackTypeEnum.PHYSIC:
					attrItems[2].Init(HeroAttrEnum.PHYSICATTACK, string.Format("{0} >> {1}", increaseHerodata.mPhysicsAttack, nextHero.mPhysicsAttack));
					break;
				case AttackTypeEnum.MAGIC:
					attrItems[2].Init(HeroAttrEnum.MAGICATTACK, string.Format("{0} >> {1}", increaseHerodata.mMagicAttack, nextHero.mMagicAttack));
					break;
			}
			attrItems[3].Init(HeroAttrEnum.PHYSICDEFENCE, string.Format("{0} >> {1}", increaseHerodata.mPhysicsDefence, nextHero.mPhysicsDefence));
			attrItems[4].Init(HeroAttrEnum.MAGICDEFENCE, string.Format("{0} >> {1}", increaseHerodata.mMagicDefence, nextHero.mMagicDefence));
		}
		else
		{
			// At maximum level only current values are shown, since there is no next level to
			// preview.
			increaseHerodata = GlobalCalculateTool.GetHeroByLv(increaseHerodata, (int)increaseHerodata.mLv, false, null);
			attrItems[0].GetComponent<HeroAttrItem>().Init(HeroAttrEnum.LV, increaseHerodata.mLv.ToString());
			lvLab.text = string.Format("{0}{1}:{2}{3}/{4}", string.Empty, LabelDescManager.GetStr("HeroLvUp_Lv"), string.Empty, increaseHerodata.mLv, Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV));
			attrItems[1].Init(HeroAttrEnum.LIFE, increaseHerodata.mLife.ToString());
			switch (attackType)
			{
				case AttackTypeEnum.PHYSIC:
					attrItems[2].Init(HeroAttrEnum.PHYSICATTACK, increaseHerodata.mPhysicsAttack.ToString());
					break;
				case AttackTypeEnum.MAGIC:
					attrItems[2].Init(HeroAttrEnum.MAGICATTACK, increaseHerodata.mMagicAttack.ToString());
					break;
			}
			attrItems[3].Init(HeroAttrEnum.PHYSICDEFENCE, increaseHerodata.mPhysicsDefence.ToString());
			attrItems[4].Init(HeroAttrEnum.MAGICDEFENCE, increaseHerodata.mMagicDefence.ToString());
		}
	}

	private void EatExpSolutionResult(ref bool tUpBool)
	{
		bool luaResult;
		if (this.UseLua<bool>("EatExpSolutionResult", out luaResult))
		{
			tUpBool = luaResult;
			return;
		}
		// Gains at most one level per call and then calls itself, so a large exp amount climbs
		// several levels. It stops at the maximum level or the user's level.
		CheckMaxLv();
		if (isMaxLv)
		{
			return;
		}
		if (isMainHeroLv)
		{
			return;
		}
		iconTweenScale.ResetToBeginning();
		iconTweenScale.PlayForward();
		HeroLvUpPro curPro = mHeroLvUpProDic[(int)herodatatemp.mLv];
		HeroLvUpPro nextPro = mHeroLvUpProDic[(int)herodatatemp.mLv + 1];
		// The hero levels when exp within the level reaches the span to the next threshold.
		if (curPro.tUpNeedExp + herodatatemp.mExp >= nextPro.tUpNeedExp)
		{
			herodatatemp.mLv++;
			tUpBool = true;
			herodatatemp.mExp -= nextPro.tUpNeedExp - curPro.tUpNeedExp;
			// On reaching the user's level, exp is clamped to that level's span, so any excess is
			// lost.
			if ((int)herodatatemp.mLv >= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) && (int)herodatatemp.mLv < HeroLvUpPro.MaxLv)
			{
				curPro = mHeroLvUpProDic[(int)herodatatemp.mLv];
				nextPro = mHeroLvUpProDic[(int)herodatatemp.mLv + 1];
				herodatatemp.mExp = Mathf.Clamp(herodatatemp.mExp, 0, nextPro.tUpNeedExp - curPro.tUpNeedExp);
			}
			if ((int)herodatatemp.mLv >= HeroLvUpPro.MaxLv)
			{
				herodatatemp.mExp = 0;
			}
			EatExpSolutionResult(ref tUpBool);
		}
	}

	/// <summary>
	/// Returns true when feeding is refused or the lookup fails; otherwise returns whether at least
	/// one level was gained.
	/// </summary>
	private bool EatExpSolutionFunc(ItemPro itemPro)
	{
		bool luaResult;
		if (this.UseLua<bool, ItemPro>("EatExpSolutionFunc", out luaResult, itemPro))
		{
			return luaResult;
		}
		CheckMaxLv();
		if (isMaxLv)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroLvUp_MaxLv"));
			return true;
		}
		if (isMainHeroLv)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroLvUp_IsUserLv"));
			return true;
		}
		// Takes the first bag entry with a matching prop id. The count is recorded under that
		// entry's item id.
		ItemData itemData = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find((ItemData o) => o.tItemProID == itemPro.GetProID());
		if (itemData == null)
		{
			Debuger.LogError(LabelDescManager.GetStr("HeroLvUp_EatExpError"));
			return true;
		}
		if (!expSolutionConsumeDic.ContainsKey(itemData.tItemID))
		{
			expSolutionConsumeDic.Add(itemData.tItemID, 1);
		}
		else
		{
			expSolutionConsumeDic[itemData.tItemID]++;
		}
		// Lowers the count shown on the grid entry before the server confirms.
		expSolutionList[itemPro.GetProID()].Decrease();
		herodatatemp.mExp += itemPro.tItemTypeValue;
		// Recomputed after adding the exp so Update's step matches the new gap.
		expAddMount = mHeroLvUpProDic[(int)herodatatemp.mLv].tUpNeedExp + herodatatemp.mExp - mHeroLvUpProDic[(int)increaseHerodata.mLv].tUpNeedExp - increaseHerodata.mExp;
		bool upgraded = false;
		EatExpSolutionResult(ref upgraded);
		return upgraded;
	}

	private void InitGrid()
	{
		if (UseLua("InitGrid"))
		{
			return;
		}
		// Grid entries come from every item prop whose tItemType is 9, in the list's order, one
		// child per prop.
		List<ItemPro> expItems = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).FindAll((ItemPro o) => o.tItemType == 9);
		GlobalCommonFunc.InitGridFunc(expItems.Count, grid, prefab);
		if (expSolutionList == null)
		{
			expSolutionList = new Dictionary<int, HeroExpSolutionItem>();
		}
		else
		{
			expSolutionList.Clear();
		}
		for (int i = 0; i < expItems.Count; i++)
		{
			Transform child = grid.GetChild(i);
			HeroExpSolutionItem item = child.GetComponent<HeroExpSolutionItem>();
			expSolutionList.Add(expItems[i].GetProID(), item);
			item.Init(expItems[i], new Func<ItemPro, bool>(EatExpSolutionFunc), new Action(SendEatExp));
			// Children are named by prop id, and expSolutionList finds them by that id.
			child.gameObject.name = expItems[i].GetProID().ToString();
		}
	}

	private void SendEatExp()
	{
		if (UseLua("SendEatExp"))
		{
			return;
		}
		List<int> itemIds = new List<int>();
		List<int> itemCounts = new List<int>();
		// Both lists are filled in one pass, so index i pairs an item id with its count.
		foreach (KeyValuePair<int, int> pair in expSolutionConsumeDic)
		{
			itemIds.Add(pair.Key);
			itemCounts.Add(pair.Value);
		}
		// Nothing is sent when no item was fed since the last Init.
		if (itemIds.Count > 0 && itemCounts.Count > 0)
		{
			Singleton<SendPacket>.Instance.HERO_USE_EXP_ITEM(herodata.mHeroId, itemIds, itemCounts, 0);
		}
	}

	protected override void OnEnable()
	{
		if (UseLua("OnEnable"))
		{
			return;
		}
		// Subscribed only while enabled and removed in OnDisable, so a hidden popup does not react
		// to packets.
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
		{
			return;
		}
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	private void OnReceive(Opcodes opCode)
	{
		if (this.UseLua<Opcodes>("OnReceive", opCode))
		{
			return;
		}
		switch (opCode)
		{
			case Opcodes.HERO_USE_EXP_ITEM:
				// Each handled reply reloads the hero through Init(null), which resets the target
				// and the counts.
				Init(null);
				break;
			case Opcodes.BAG_ITEM_BUY:
			case Opcodes.BUY_GOODS:
				Init(null);
				break;
		}
	}

	private void Close(GameObject sender)
	{
		if (this.UseLua<GameObject>("Close", sender))
		{
			return;
		}
		PopViewManager.ClosePopPanel(gameObject);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// When the base class sets isUseOnDestroy, the static reference is left as it is.
		if (isUseOnDestroy)
		{
			return;
		}
		self = null;
	}
}
