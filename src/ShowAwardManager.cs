/*
 * Runs the reward reveal that follows a lottery box draw. ShowAwardManager.InitAwareData stores
 * the draw, spawns the box Spine effect, and fills a grid with one hidden SetAwarePreMsg cell per
 * reward. It then starts a coroutine that keeps the draw-again button's cost current and schedules
 * ShowAwards for when the box animation is expected to finish. ShowAwards and JudgeAwardSendOver
 * step a shared cursor, count, through the rewards: a gold frame tweens to each cell, the cell is
 * shown, and a hero reward opens SetModelPanelMsg, whose close button calls ShowAwards again. Each
 * public entry point first offers the call to UseLua and skips its C# body when that returns true.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using System.Collections;
using LuaInterface;

//与ItemBase 几乎一模一样的类，用于混更
[LuaExportAttribute]
public class SetAwarePreMsg : ItemBase
{
	public UISprite awareSprite;
	public UILabel tipLable;
	public UILabel numLable;
	public UISprite frameColorSprite;
	public UISprite lightX;
	public UILabel awardLv;
	public RewardGoodPro mRewardGoodPro;
	public UISprite gradeSprite;
	public UIGrid starGrid;
	public GameObject starPre;
	/// <summary>
	/// 获取奖励
	/// </summary>
	public void Init(RewardGoodPro rewardGoodPro)
	{
		// When UseLua returns true, none of the fields below are set, including mRewardGoodPro,
		// which ChangeLight reads.
		if (UseLua("Init", rewardGoodPro))
		{
			return;
		}

		mRewardGoodPro = rewardGoodPro;
		// The grade icon starts hidden and only ChangeLight enables it again, for hero cards, so a
		// reused cell does not keep an earlier hero's grade.
		gradeSprite.enabled = false;
		// The trailing "[-]" ends any NGUI colour tag opened inside the name, so the colour does
		// not carry past this text.
		tipLable.text = rewardGoodPro.mCard.GetName() + "[-]";
		KitBagAtlasManager.SetSprite(awareSprite, rewardGoodPro.IconName);
		KitBagAtlasManager.SetSprite(frameColorSprite, rewardGoodPro.BoundName);
		numLable.text = rewardGoodPro.mRewardNum.ToString() + "[-]";
		// ChangeLight reads the mRewardGoodPro field rather than the parameter, so it must run
		// after the assignment above.
		SetAwardLV(mRewardGoodPro);
		ChangeLight();

		// Stars are built only for a nonzero mHeroStar. For example, mHeroStar 3 asks InitGridFunc
		// for three entries made from starPre, and the grid is then repositioned.
		if (mRewardGoodPro.mHeroStar != 0)
		{
			starGrid.gameObject.SetActive(true);
			GlobalCommonFunc.InitGridFunc(mRewardGoodPro.mHeroStar, starGrid, starPre);
			starGrid.Reposition();
		}
		else
		{
			starGrid.gameObject.SetActive(false);
		}

		// This check runs after the star block, so an auto-item hero reward hides the grid even
		// when stars were just built.
		if(rewardGoodPro.mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM)
		{
			starGrid.gameObject.SetActive(false);
		}
		// The base setup runs last, with the same reward.
		base.InitBase(rewardGoodPro);
	}

	/// <summary>
	/// Chooses the "LV" text from the item's row. tItemType selects the gem, breakthrough or suit
	/// table, and tItemTypeValue is the key into it. For example, a gem whose row has tGemLv 4
	/// shows "LV4[-]". Items missing from itemProList, and types with no case, hide the label.
	/// </summary>
	private void SetAwardLV(RewardGoodPro mRewardGoodPro)
	{
		// The label is switched on first, and every path without a level switches it off again, so
		// each call leaves it in a known state.
		awardLv.gameObject.SetActive(true);
		int itemProId = mRewardGoodPro.mCard.GetProID();

		if (DownLoadDataManager.Instance.itemProList.ContainsKey(itemProId))
		{
			int itemType = DownLoadDataManager.Instance.itemProList[itemProId].tItemType;
			ItemPro itemPro = DownLoadDataManager.Instance.itemProList[itemProId];

			switch ((ItemTypeEnum)itemType)
			{
			case ItemTypeEnum.ITEM_TYPE_GEM:
				awardLv.text = "LV" + DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue].tGemLv + "[-]";
				break;

			case ItemTypeEnum.ITEM_TYPE_HERO_BREACH:
				awardLv.text = "LV" + DownLoadDataManager.Instance.mHeroBreadProDic[itemPro.tItemTypeValue].tBreadLv + "[-]";
				break;

			case ItemTypeEnum.ITEM_TYPE_EQUIP_GEM:
				awardLv.text = "LV" + DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue].tGemLv + "[-]";
				break;

			case ItemTypeEnum.ITEM_TYPE_EQUIP_SUIT:
				awardLv.text = "LV" + DownLoadDataManager.Instance.equipSuitProList[itemPro.tItemTypeValue].tType + "[-]";
				break;

			// Lift stones and skins show no level and also disable the star grid component.
			case ItemTypeEnum.ITEM_TYPE_HERO_LIFT_STONE:
			case ItemTypeEnum.ITEM_TYPE_HERO_SKIN:
				starGrid.enabled = false;
				awardLv.gameObject.SetActive(false);
				break;

			default:
				awardLv.gameObject.SetActive(false);
				break;
			}
		}
		else
		{
			awardLv.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// The light and grade icon appear only for hero cards, with the icon name looked up by
	/// mHeroGrade in mHeroGradeProDic. Any other card hides the light and leaves the grade icon
	/// disabled, as Init set it.
	/// </summary>
	private void ChangeLight()
	{
		if (mRewardGoodPro.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
		{
			lightX.gameObject.SetActive(true);
			gradeSprite.enabled = true;
			gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[mRewardGoodPro.mHeroGrade].tStrHeroGradeIcon;
		}
		else
			lightX.gameObject.SetActive(false);
	}
}

//与SetHeroPanel 几乎一模一样的类，用于混更
public class SetHeroPanelMsg : HotFixBridge
{
	/// <summary>
	/// Declares only inspector references and private reward state for a hero card panel; this
	/// class body defines no methods.
	/// </summary>
	public UILabel cardNameLable;
	public UITexture cardBGTex;
	public UITexture frameHero;
	public UITexture cardHeroTexture;
	public UIGrid starGrid;
	public GameObject closePanelBtn;
	public UISprite professionTag;
	public UISprite professionFrame;
	public UISprite gradeSprite;
	public UILabel tipLabel;
	public TweenAlpha showHeroPanelAlpha;
	public TweenScale heroCardScale;
	public TweenAlpha tipTextAlpha;
	public ShowAwardManager mShowAwardManager;
	public GameObject modelPanel;
	private HeroPro mHeroPro;
	private bool isLuckBox = false;
	private RewardGoodPro mRewardGoodPro;
	private RewardGoodPro mRewardGoodPro2;
}

//与SetModelPanel 几乎一模一样的类，用于混更
public class SetModelPanelMsg : HotFixBridge
{
	public GameObject heroModelPos;
	public GameObject closeBtn;
	public ShowAwardManager mShowAwardManager;

	public UILabel heroNameLab;
	public UISprite gradeSprite;
	public GameObject heroBtn;
	public GameObject[] needShowPart;
	public GameObject[] needHidePart;
	public TweenAlpha chipTweenAlpha;
	public TweenPosition chipTweenPosition;
	public TweenScale chipTweenScale;
	public UIGrid mUIGrid;
	public SetAwarePreMsg mSetAwarePreMsg;
	public GameObject haveLabel;
	public UILabel getDesLable;

	/// <summary>
	/// Index of the next Spine animation that OnChangeAnimation plays, cycling 0 to 3; Init resets
	/// it to 0.
	/// </summary>
	private int animationId;
	private GameObject spineGameObj;
	private SpineController spinePersonController;
	private HeroPro mHeroPro;
	private bool isLuckBox;
	/// <summary>
	/// True while a duplicate auto-item hero is shown. The first close click then shows the chip
	/// cell instead of closing.
	/// </summary>
	private bool isRepeat = false;
	private RewardGoodPro mRewardGoodPro;
	/// <summary>
	/// Hero instance data read by CreatHeroSpineSuccess1 for scale and skin. Init overwrites it
	/// only when given a non-null value.
	/// </summary>
	private HeroData mherodata_zz;

	protected override void Start()
	{
		// Home stays hidden while this panel exists; OnDestroy makes it visible again.
		if (UseLua("Start"))
		{
			return;
		}

		UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;

		if (PopViewManager.HomeVisible)
			PopViewManager.HomeVisible = false;
	}

	public void Init(HeroPro mHeroPro, bool isLuckBox, RewardGoodPro mRewardGoodPro = null, bool isGetPartner = true, HeroData mherodata = null)
	{

		// When UseLua handles Init, none of the state below is reset.
		if (UseLua("Init", mHeroPro, isLuckBox, mRewardGoodPro, isGetPartner, mherodata))
		{
			return;
		}

		if (mherodata != null)
		{
			mherodata_zz = mherodata;
		}

		this.mRewardGoodPro = mRewardGoodPro;
		animationId = 0;
		this.isLuckBox = isLuckBox;
		this.mHeroPro = mHeroPro;
		// Takes the next unused depth so the panel draws above panels already open.
		GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;

		if (isGetPartner)
		{
			getDesLable.text = LabelDescManager.GetStr("Box_GetPartner");
		}
		else
		{
			getDesLable.text = LabelDescManager.GetStr("RoleChange_CongratulationSucceed");
		}

		closeBtn.SetActive(false);
		// The close button stays hidden for 0.5 s, until CloseBtnActive runs.
		Invoke("CloseBtnActive", 0.5f);
		haveLabel.SetActive(false);
		// The previous model is destroyed before a new one is requested, so repeated Init calls do
		// not stack models.
		if (spineGameObj != null)
		{
			GameObject.Destroy(spineGameObj);
		}

		heroNameLab.text = mHeroPro.GetName();

		// The grade icon comes from the reward's mHeroGrade when a reward is given. Otherwise it
		// comes from mherodata.mGrade, and failing that from the hero table's tGrade.
		if (mRewardGoodPro != null)
		{
			if (mRewardGoodPro.mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM)
			{
				isRepeat = true;
				haveLabel.SetActive(true);
			}

			gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[mRewardGoodPro.mHeroGrade].tStrHeroGradeIcon;
		}
		else
		{
			isRepeat = false;
			if (mherodata != null)
				gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)mherodata.mGrade].tStrHeroGradeIcon;
			else
				gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)mHeroPro.tGrade].tStrHeroGradeIcon;
		}

		// Starts in hero view: hero parts shown, chip parts hidden. OnCloseBtnClick swaps them
		// with IfIsChapPart for a duplicate hero.
		IfIsHeroPart();
		UIAudioControl.PlayAudio(AudioClipEnum.LUCKY_DRAW);

		// With hero data, the second callback is used so the model gets that hero's data and skin.
		// Otherwise the model is scaled from the table's tScale.
		if (mherodata == null)
			CreatSpine.CreatSpineModel(SpineType.PERSON, mHeroPro.ModelName, CreatHeroSpineSuccess);
		else
			CreatSpine.CreatSpineModel(SpineType.PERSON, mHeroPro.ModelName, CreatHeroSpineSuccess1);

		// The first voice line plays only when one exists and has an entry in mAudioClipProDic.
		if (mHeroPro.tSpeek.Count != 0 && DownLoadDataManager.Instance.mAudioClipProDic.ContainsKey(mHeroPro.tSpeek[0]))
		{
			UIAudioControl.PlayAudio(mHeroPro.tSpeek[0]);
		}
	}

	/// <summary>
	/// Fills the chip cell from the same reward and replays its alpha, position and scale tweens
	/// from the start, so every use animates again.
	/// </summary>
	private void SetChip()
	{
		mSetAwarePreMsg.Init(mRewardGoodPro);
		chipTweenAlpha.ResetToBeginning();
		chipTweenPosition.ResetToBeginning();
		chipTweenScale.ResetToBeginning();
		chipTweenAlpha.PlayForward();
		chipTweenPosition.PlayForward();
		chipTweenScale.PlayForward();
		mUIGrid.Reposition();
	}

	private void IfIsChapPart()
	{
		// Both arrays must be assigned; if either is null, neither set of objects changes.
		if (needHidePart != null && needShowPart != null)
		{
			for (int i = 0; i < needHidePart.Length; i++)
			{
				needHidePart[i].gameObject.SetActive(false);
			}

			for (int i = 0; i < needShowPart.Length; i++)
			{
				needShowPart[i].gameObject.SetActive(true);
			}
		}
	}

	private void IfIsHeroPart()
	{
		if (needHidePart != null && needShowPart != null)
		{
			for (int i = 0; i < needHidePart.Length; i++)
			{
				needHidePart[i].gameObject.SetActive(true);
			}

			for (int i = 0; i < needShowPart.Length; i++)
			{
				needShowPart[i].gameObject.SetActive(false);
			}
		}
	}

	private void CloseBtnActive()
	{
		closeBtn.SetActive(true);
	}

	private void CreatHeroSpineSuccess(GameObject spinePrefab)
	{
		// The new model is parented under heroModelPos and put on the UI layer so the UI camera
		// renders it.
		spineGameObj = NGUITools.AddChild(heroModelPos, spinePrefab);
		spineGameObj.layer = LayerMask.NameToLayer("UI");
		spinePersonController = spineGameObj.GetComponent<SpineController>();
		// The first call plays "win" and leaves animationId at 1. Later heroBtn clicks continue
		// the cycle.
		OnChangeAnimation(null);
		UIEventListener.Get(heroBtn).onClick = OnChangeAnimation;
		// For example, tScale 0.8 gives 1.2, which multiplies the prefab's own local scale.
		float spineScale = mHeroPro.tScale * 1.5f;
		spineGameObj.transform.localScale = spineGameObj.transform.localScale * spineScale;
	}

	private void CreatHeroSpineSuccess1(GameObject spinePrefab)
	{
		// Removes every existing child of heroModelPos first, so only the new model remains under
		// it.
		for (int k = 0; k < heroModelPos.transform.childCount; k++)
		{
			GameObject.Destroy(heroModelPos.transform.GetChild(k).gameObject);
		}

		spineGameObj = NGUITools.AddChild(heroModelPos, spinePrefab);
		spineGameObj.layer = LayerMask.NameToLayer("UI");
		spinePersonController = spineGameObj.GetComponent<SpineController>();
		// HeroData is assigned before SkinOfPerson, which runs last, after the first animation is
		// chosen.
		spinePersonController.HeroData = mherodata_zz;
		float spineScale = mherodata_zz.heroBasePro.tScale;
		spineGameObj.transform.localScale = spineGameObj.transform.localScale * (spineScale * 1.5f);
		OnChangeAnimation(null);
		UIEventListener.Get(heroBtn).onClick = OnChangeAnimation;
		spinePersonController.SkinOfPerson();
	}

	private void OnChangeAnimation(GameObject sender)
	{
		// Each call plays the current entry, looping, on track 0: 0 win, 1 idle, 2 walk, 3 run.
		switch (animationId)
		{
		case 0:
			spinePersonController.skeletonAnimation.state.SetAnimation(0, "win", true);
			break;

		case 1:
			spinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);
			break;

		case 2:
			spinePersonController.skeletonAnimation.state.SetAnimation(0, "walk", true);
			break;

		case 3:
			spinePersonController.skeletonAnimation.state.SetAnimation(0, "run", true);
			break;
		}

		// Wraps after "run": an id of 3 plays run and becomes 0, so the next click plays win.
		animationId = (animationId + 1) % 4;
	}

	private void OnCloseBtnClick(GameObject sender)
	{
		// A duplicate hero takes two clicks: the first swaps to the chip view and clears isRepeat,
		// and the second hides the panel and resumes the reveal (lucky box) or closes it through
		// PopViewManager.
		if (isRepeat)
		{
			IfIsChapPart();
			SetChip();
			isRepeat = false;
			haveLabel.SetActive(false);
		}
		else if (isLuckBox)
		{
			mShowAwardManager.ShowAwards();
			gameObject.SetActive(false);
		}
		else
			PopViewManager.ClosePopPanel(gameObject);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// When isUseOnDestroy is set, home visibility is left unchanged.
		if (isUseOnDestroy)
			return;
		PopViewManager.HomeVisible = true;
	}
}

//与 ShowAwardManager 几乎一模一样的类，用于混更
public class ShowAwardManager : HotFixBridge
{
	public UIGrid awardUIGrid;
	public GameObject awardSpritePre;
	public GameObject okBtn;
	public GameObject lotteryAgainBtn;
	public UILabel coinNum;

	public GameObject consumeItemObj;
	public UISprite consumeItemIconSprite;
	public UISprite consumeItemIconBoundSprite;
	public UILabel consumeItemNumLab;
	public UILabel lotteryAgainBtnLable;

	public LotteryActivityPro mLotteryActivityPro;
	public List<RewardGoodPro> mRewardGoodProList;
	public GameObject btnObj;
	public UISprite goldFrame;
	public Animator boxPartAnim;
	public Animator starObjAnim;
	public TweenPosition topPosTween;
	public TweenPosition bottomPosTween;
	public TweenScale starObjScaleTween;
	public TweenScale[] starScaleTweens;
	public TweenPosition[] starPosTweens;
	public TweenRotation[] starRotaTweens;
	public TweenPosition boxPosTween;
	public TweenScale boxScaleTween;
	public TweenAlpha frameAlphaTween;
	public TweenPosition framePosTween;
	public TweenScale frameScaleTween;
	public UISprite[] moveStar;
	public UISprite[] shineStar;
	public UISprite haloSprit;
	public GameObject showHeroPanel;
	public GameObject setModelPanel;
	/// <summary>
	/// Cells made by AddAwardPre, in the same order as mRewardGoodProList, so count indexes both
	/// lists.
	/// </summary>
	public List<SetAwarePreMsg> mSAPM;
	public bool isFree;

	/// <summary>
	/// Single or multi draw, copied from mBoxManager.item; it selects the button text and consume
	/// id.
	/// </summary>
	private LotteryEnum item;
	/// <summary>
	/// Reveal cursor: the index of the next reward to show. It is reset by InitAwareData, advanced
	/// by JudgeAwardSendOver, and jumped to the end in skip mode.
	/// </summary>
	private int count;
	private ControlGoldBox mControlGoldBox;
	private BoxManager mBoxManager;
	private GameObject spineGameObj;
	private SpineController spinePersonController;
	/// <summary>
	/// Spine time scale for the box animation: 2 when the box switch state is 0, 1.3 otherwise.
	/// Valuetion divides its delays by it.
	/// </summary>
	private float fastTime;
	public GameObject spinePos;

	protected override void Start()
	{
		if (UseLua("Start"))
		{
			return;
		}
		UIEventListener.Get(okBtn).onClick = OnOKBtnClick;
		UIEventListener.Get(lotteryAgainBtn).onClick = OnLotteryAgainBtn;
	}

	public void InitAwareData(List<RewardGoodPro> mRewardGoodProList, LotteryActivityPro mLotteryActivityPro, BoxManager mBoxManager, ControlGoldBox mControlGoldBox)
	{

		if (UseLua("InitAwareData", mRewardGoodProList, mLotteryActivityPro, mBoxManager, mControlGoldBox))
		{
			return;
		}

		// These fields are stored first because the overload below, Valuetion and the coroutine
		// all read them.
		this.mControlGoldBox = mControlGoldBox;
		this.mBoxManager = mBoxManager;
		this.mLotteryActivityPro = mLotteryActivityPro;
		this.mRewardGoodProList = mRewardGoodProList;
		item = mBoxManager.item;
		if (spineGameObj != null)
		{
			GameObject.Destroy(spineGameObj);
		}

		// The next two lines use spineGameObj and spinePersonController, so they depend on
		// CreatHeroSpineSuccess having assigned them by the time this call returns.
		CreatSpine.CreatSpineModel(SpineType.EFFECT, "choubaoxiang", CreatHeroSpineSuccess);
		spineGameObj.SetActive(true);
		spinePersonController.skeletonAnimation.Reset();
		// The grid overload sets fastTime, which Valuetion divides by, so the two must run in this
		// order.
		InitAwareData(mRewardGoodProList);
		Valuetion(mRewardGoodProList, mLotteryActivityPro);
	}

	void CreatHeroSpineSuccess(GameObject spinePrefab)
	{
		spineGameObj = NGUITools.AddChild(spinePos, spinePrefab);
		spineGameObj.layer = LayerMask.NameToLayer("UI");
		spinePersonController = spineGameObj.GetComponent<SpineController>();
		spinePersonController.OrderInLayer = 2;
		// Fixed scale of 90 and a 110-unit drop place the box effect under spinePos.
		spineGameObj.transform.localScale = Vector3.one * 90;
		spineGameObj.transform.localPosition = new Vector3(0, -110, 0);
	}

	public void InitAwareData(List<RewardGoodPro> mRewardGoodProList)
	{
		if (UseLua("InitAwareData", mRewardGoodProList))
		{
			return;
		}
		ResetAllOfObj();
		awardUIGrid.maxPerLine = 5;
		// Sets the row width from the reward count.
		ControlMaxPerLine(mRewardGoodProList.Count);
		AddAwardPre(mRewardGoodProList);
		count = 0;
		// Started by name so the named StopCoroutine can end an earlier loop first, leaving only
		// one running.
		StopCoroutine("DynamicLabelData");
		StartCoroutine("DynamicLabelData");
		// 开关开启表示跳过动态效果
		if (Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_BOX].tSwitchState == 0)
		{
			// Switch state 0 runs the box animation at double speed; any other state uses 1.3.
			fastTime = 2;
			spinePersonController.skeletonAnimation.timeScale = fastTime;
		}
		else
		{
			fastTime = 1.3f;
			spinePersonController.skeletonAnimation.timeScale = 1.3f;
		}
	}

	IEnumerator DynamicLabelData()
	{
		// Loops until stopped, refreshing every 0.1 s so the button follows changes in free state
		// and bag counts. As a Unity coroutine, it also stops when this object is deactivated.
		for (; ; )
		{
			// Stored in a field so that OnLotteryAgainBtn passes the latest value on.
			isFree = mControlGoldBox.IsFree();
			if (item == LotteryEnum.LOTTERY_ACTIVITY_SINGLE) //单抽
			{
				if (isFree)  //可以免费抽
				{
					lotteryAgainBtnLable.text = LabelDescManager.GetStr("Box_AgainFree") + "[-]";
					coinNum.gameObject.SetActive(false);
					consumeItemObj.SetActive(false);
				}
				else //需要花消耗品或次数不够，不能免费抽
				{
					coinNum.gameObject.SetActive(true);
					consumeItemObj.SetActive(false);
					lotteryAgainBtnLable.text = string.Format(LabelDescManager.GetStr("Box_AgainTime"), 1 + "[-]") + "[-]";
					List<RewardGoodPro> tempRewardGoodProList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tSingleConsumeId);
					// The consume item replaces the coin cost only when the consume id gives
					// exactly one entry, that entry is an item, and the bag holds at least the
					// required number. For example, holding 3 of an item that costs 1 shows "3/1".
					if (tempRewardGoodProList.Count == 1)
					{
						RewardGoodPro tempGoodPro = tempRewardGoodProList[0];
						if (tempGoodPro.mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
						{
							ItemData itemdata;
							Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tempGoodPro.mRewardProId, out itemdata);
							if (itemdata != null && itemdata.tNum >= tempGoodPro.mRewardNum)
							{
								coinNum.gameObject.SetActive(false);
								consumeItemObj.SetActive(true);
								ItemPro itempro = DownLoadDataManager.Instance.itemProList[tempGoodPro.mRewardProId];
								KitBagAtlasManager.SetSprite(consumeItemIconSprite, itempro.GetIcon());
								KitBagAtlasManager.SetSprite(consumeItemIconBoundSprite, itempro.GetBoundIcon());
								consumeItemNumLab.text = itemdata.tNum + "/" + tempGoodPro.mRewardNum;
							}
						}
					}
				}
			}
			else if (item == LotteryEnum.LOTTERY_ACTIVITY_MULTI)  //多次抽
			{
				// A multi draw always shows the activity's tLotteryTimes as the count, then
				// applies the same consume-item check with tMultiConsumeId.
				coinNum.gameObject.SetActive(true);
				consumeItemObj.SetActive(false);
				lotteryAgainBtnLable.text = string.Format(LabelDescManager.GetStr("Box_AgainTime"), mLotteryActivityPro.tLotteryTimes + "[-]") + "[-]";
				List<RewardGoodPro> tempRewardGoodProList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tMultiConsumeId);
				if (tempRewardGoodProList.Count == 1)
				{
					RewardGoodPro tempGoodPro = tempRewardGoodProList[0];
					if (tempGoodPro.mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
					{
						ItemData itemdata;
						Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tempGoodPro.mRewardProId, out itemdata);
						if (itemdata != null && itemdata.tNum >= tempGoodPro.mRewardNum)
						{
							coinNum.gameObject.SetActive(false);
							consumeItemObj.SetActive(true);
							ItemPro itempro = DownLoadDataManager.Instance.itemProList[tempGoodPro.mRewardProId];
							KitBagAtlasManager.SetSprite(consumeItemIconSprite, itempro.GetIcon());
							KitBagAtlasManager.SetSprite(consumeItemIconBoundSprite, itempro.GetBoundIcon());
							consumeItemNumLab.text = itemdata.tNum + "/" + tempGoodPro.mRewardNum;
						}
					}
				}
			}
			yield return new WaitForSeconds(0.1f);
		}
	}

	private void Valuetion(List<RewardGoodPro> mRewardGoodProList, LotteryActivityPro mLotteryActivityPro)
	{
		// Sets a 0.2 s default blend between animations.
		spinePersonController.skeletonAnimation.state.Data.defaultMix = 0.2f;
		float tDuration = 0;
		// Cost type 1 uses the coin box clips and type 2 the diamond box clips, matching the
		// labels in CostLableInit. tDuration takes the length of the opening clip.
		if (mLotteryActivityPro.tCostType == 1)
		{
			spinePersonController.PlayAnimation(true, "jinbibaoxiang", false);
			tDuration = spinePersonController.skeletonAnimation.state.Data.skeletonData.FindAnimation("jinbibaoxiang").duration;
			spinePersonController.PlayAnimation(false, "jinbibaoxiang_loop", true);
		}
		if (mLotteryActivityPro.tCostType == 2)
		{
			spinePersonController.PlayAnimation(true, "zuanshibaoxiang", false);
			tDuration = spinePersonController.skeletonAnimation.state.Data.skeletonData.FindAnimation("zuanshibaoxiang").duration;
			spinePersonController.PlayAnimation(false, "zuanshibaoxiang_loop", true);
		}
		// Delays scale down with speed. For example, a 3 s clip at fastTime 2 plays the audio
		// after 0.5 s and starts ShowAwards after 1.5 s. Any other cost type leaves tDuration at
		// 0, so both calls are scheduled with zero delay.
		Invoke("PlayAudio", tDuration / fastTime / 3f);
		Invoke("ShowAwards", tDuration / fastTime);
		CostLableInit();
	}
	void PlayAudio()
	{
		UIAudioControl.PlayAudio(AudioClipEnum.LUCKYBOX_GET);
	}

	private void CostLableInit()
	{
		// A single draw shows tCostValue as is.
		if (mBoxManager.item == LotteryEnum.LOTTERY_ACTIVITY_SINGLE)
		{
			if (mLotteryActivityPro.tCostType == 1)
			{
				coinNum.text = LabelDescManager.GetStr("Box_CostCoin") + "[-] " + mLotteryActivityPro.tCostValue.ToString() + "[-]";
			}
			else if (mLotteryActivityPro.tCostType == 2)
			{
				coinNum.text = LabelDescManager.GetStr("Box_CostDiamond") + "[-] " + mLotteryActivityPro.tCostValue.ToString() + "[-]";
			}
		}
		else
		{
			if (mLotteryActivityPro.tCostType == 1)
			{
				// A multi draw scales the cost by count and a millionths factor. For example, cost
				// 100, 10 draws and a factor of 900000 give 100 × 10 × 0.9 = 900.
				coinNum.text = LabelDescManager.GetStr("Box_CostCoin") + "[-] " + (mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f)).ToString() + "[-]";
			}
			else if (mLotteryActivityPro.tCostType == 2)
			{
				coinNum.text = LabelDescManager.GetStr("Box_CostDiamond") + "[-] " + (mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f)).ToString() + "[-]";
			}
		}
	}

	void AddAwardPre(List<RewardGoodPro> mRewardGoodPro)
	{
		// Old cells are removed first. Each new cell is filled and then hidden, to be revealed one
		// at a time.
		List<SetAwarePreMsg> mSetAwarePreMsgList = new List<SetAwarePreMsg>();
		ResetGrid();
		for (int i = 0; i < mRewardGoodPro.Count; i++)
		{
			GameObject temp = NGUITools.AddChild(awardUIGrid.gameObject, awardSpritePre);
			temp.GetComponent<SetAwarePreMsg>().Init(mRewardGoodPro[i]);
			mSetAwarePreMsgList.Add(temp.GetComponent<SetAwarePreMsg>());
			mSetAwarePreMsgList[i].gameObject.SetActive(false);
		}

		mSAPM = mSetAwarePreMsgList;
		awardUIGrid.Reposition();
	}

	private void ResetGrid()
	{
		while (awardUIGrid.transform.childCount > 0)
		{
			// DestroyImmediate removes the child at once, so childCount drops and the loop ends.
			// With Destroy, childCount would not change until the end of the frame.
			GameObject.DestroyImmediate(awardUIGrid.transform.GetChild(0).gameObject);
		}
	}

	private void ControlMaxPerLine(int itemLotteryTime)
	{
		// Up to 5 rewards fit in one row of 5. More rewards are split into two rows: 10 gives 5
		// per line, and 7 gives ceil(3.5) = 4.
		if (itemLotteryTime <= 5)
			awardUIGrid.maxPerLine = 5;
		else if (itemLotteryTime > 5)
			awardUIGrid.maxPerLine = Mathf.CeilToInt((float)itemLotteryTime / 2);
	}

	public void ShowAwards()
	{
		if (UseLua("ShowAwards"))
		{
			return;
		}
		// Restores normal speed for the loop clip once the reveal starts.
		spinePersonController.skeletonAnimation.timeScale = 1;
		// When the cursor has passed the last reward, the OK and draw-again buttons appear
		// instead.
		if (count < mRewardGoodProList.Count)
		{
			MoveGoldFrame(mSAPM[count].transform.localPosition);
		}
		else
		{
			btnObj.SetActive(true);
		}
	}

	private void MoveGoldFrame(Vector3 pos)
	{
		// Skip mode: show every cell at once and jump count to the end, so the recursive
		// ShowAwards call only enables the buttons.
		if (Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_BOX].tSwitchState == 0)
		{
			ShowAllHideMovePre();
			count = mRewardGoodProList.Count;
			ShowAwards();
		}
		else
		{
			goldFrame.gameObject.SetActive(true);
			// The frame fades in and grows from nothing while it travels from (0, 180) to the
			// target cell's position.
			frameAlphaTween.from = 0f;
			frameAlphaTween.to = 1f;
			framePosTween.from = new Vector3(0, 180, 0);
			framePosTween.to = pos;
			frameScaleTween.from = new Vector3(0, 0, 1);
			frameScaleTween.to = new Vector3(1, 1, 1);
			frameAlphaTween.ResetToBeginning();
			framePosTween.ResetToBeginning();
			frameScaleTween.ResetToBeginning();

			frameAlphaTween.PlayForward();
			framePosTween.PlayForward();
			frameScaleTween.PlayForward();
		}
	}

	private void ShowAllHideMovePre()
	{
		for (int i = 0; i < mSAPM.Count; i++)
		{
			mSAPM[i].gameObject.SetActive(true);
		}
	}

	public void JudgeAwardSendOver()
	{
		if (UseLua("JudgeAwardSendOver"))
		{
			return;
		}
		// Hides the frame and shows the cell at the cursor.
		goldFrame.gameObject.SetActive(false);
		mSAPM[count].gameObject.SetActive(true);
		HeroPro heroPro = null;

		if (count < mRewardGoodProList.Count)  //防OutOfRange
		{
			// 如果展示的是金币
			if ((mRewardGoodProList[count].mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_USER_ATT) && mRewardGoodProList[count].mCard.GetProID() == 5)
			{
				UIAudioControl.PlayAudio(AudioClipEnum.GOLD_FALLOW);
			}

			// 如果展示的是英雄  抽到多个英雄的时候会出现多个设置英雄面板
			if (mRewardGoodProList[count].mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
			{
				heroPro = DownLoadDataManager.Instance.heroDic[mRewardGoodProList[count].mCard.GetProID()];
				setModelPanel.SetActive(true);
				setModelPanel.GetComponent<SetModelPanelMsg>().Init(heroPro, true, mRewardGoodProList[count]);
				count++;
			}
			// 如果展示的是自动出售的英雄(第一位上阵的英雄)
			else if (mRewardGoodProList[count].mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM)
			{
				ItemPro itempro = (ItemPro)mRewardGoodProList[count].mCard;
				int tPartnetId = itempro.tItemTypeValue;
				DownLoadDataManager.Instance.heroDic.TryGetValue(tPartnetId, out heroPro);
				setModelPanel.SetActive(true);
				setModelPanel.GetComponent<SetModelPanelMsg>().Init(heroPro, true, mRewardGoodProList[count]);
				count++;
			}
			else
			{
				// Other rewards advance the cursor and call ShowAwards directly, so the frame
				// moves to the next cell without waiting.
				count++;
				ShowAwards();
			}
		}
	}

	// 判断是否抽到创世石
	private bool IsESSENCE(RewardGoodPro rewardPro)
	{
		if (rewardPro.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
		{
			return ((ItemPro)rewardPro.mCard).tItemType == (int)ItemTypeEnum.ITEM_TYPE_ESSENCE;
		}
		return false;
	}

	private void ResetAllOfObj()
	{
		// The buttons stay hidden until ShowAwards reaches the end of the list.
		btnObj.SetActive(false);
		boxPartAnim.enabled = false;
	}

	private void OnOKBtnClick(GameObject sender)
	{
		gameObject.SetActive(false);
	}

	private void OnLotteryAgainBtn(GameObject sender)
	{
		// Hides the box effect, then passes the draw kind, activity and current isFree to
		// mBoxManager.ShowTips.
		spineGameObj.SetActive(false);
		mBoxManager.ShowTips(item, mLotteryActivityPro, isFree);
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable")) return;
		// Makes home visible again whenever this panel is disabled, unless the Lua side handled
		// OnDisable.
		PopViewManager.HomeVisible = true;
	}
}
