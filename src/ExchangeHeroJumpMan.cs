/*
 * A popup that lists the player's non-main heroes in a recycled scroll grid of five per row, with
 * toggles that filter by profession group. Init keeps the caller's callback, adds ClickBackClose
 * so that picking a hero also closes the popup, and builds the full list and three profession
 * lists from a snapshot of the hero map. SetHero sorts the chosen list in place, works out how
 * many row objects to use and starts CloneHero. CloneHero activates or creates the rows, hides any
 * extras and configures UIWrapContent, so OnUpdateItem fills each row from tempHerodataList. Close
 * shuts the popup and drops the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ExchangeHeroJumpMan : HotFixBridge
{
	private ExchengSoulMan parent;
	public UIScrollView scrollView;
	public UIWrapContent wrap;

	private int listNum = 0;
	public ExchangeBagIcon heroPrefab;
	public System.Action<HeroData> onclick;
	public GameObject closeBtn;
	public GameObject markClose;
	/// <summary>
	/// Pool of row objects reused across filter changes; extra rows are hidden, not destroyed.
	/// </summary>
	private List<ExchangeBagIcon> mManyHerosList = new List<ExchangeBagIcon>();
	private List<HeroData> herodataList = new List<HeroData>();
	public UIToggle allBtn;
	public UIToggle jinBtn;
	public UIToggle yuanBtn;
	public UIToggle fuBtn;
	/// <summary>
	/// List currently on screen; OnUpdateItem reads rows from it.
	/// </summary>
	List<HeroData> tempHerodataList = new List<HeroData>();
	List<HeroData> jinHerodataList = new List<HeroData>();
	List<HeroData> yuanHerodataList = new List<HeroData>();
	List<HeroData> fuHerodataList = new List<HeroData>();
	// 初始状态为all
	public HeroType currState = HeroType.all;
	List<HeroData> temp;
	protected override void Start()
	{
		if (UseLua("Start")) { base.Start(); return; }
		// Both panels get depths above the next unused depth, with the scroll view one higher than
		// the popup.
		GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;
		scrollView.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 2;
		UIEventListener.Get(closeBtn).onClick = Close;
		UIEventListener.Get(markClose).onClick = Close;
		UIEventListener.Get(allBtn.gameObject).onClick = SetTypeHero;
		UIEventListener.Get(jinBtn.gameObject).onClick = SetTypeHero;
		UIEventListener.Get(yuanBtn.gameObject).onClick = SetTypeHero;
		UIEventListener.Get(fuBtn.gameObject).onClick = SetTypeHero;
	}

	public void Init(System.Action<HeroData> click, ExchengSoulMan parent, int leftOrRight)
	{
		if (UseLua<System.Action<HeroData>, ExchengSoulMan, int>("Init", click, parent, leftOrRight)) { base.Start(); return; }
		this.parent = parent;
		onclick = click;
		// Invocation order is the caller's callback first and then ClickBackClose; a null click
		// leaves only ClickBackClose.
		onclick += ClickBackClose;
		temp = new List<HeroData>(UserDataManager.Instance.mHeroDataManager.mHeroMap.Values);
		herodataList = temp.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE);
		setDic();
		// 因为兑换灵魂默认选择全部侠客
		// 聚合要进阶的全部侠客 + 进阶侠客的同等级侠客
		List<HeroData> dataTemp = new List<HeroData>();
		// For the right slot with a left hero chosen, only heroes of the same grade are listed;
		// the profession lists built in setDic still hold every grade.
		if (leftOrRight.Equals(2) && parent.Leftdata != null)
		{
			dataTemp = herodataList.FindAll(o => o.mGrade == parent.Leftdata.mGrade);
			SetHero(dataTemp);
			return;
		}
		SetHero(herodataList);
	}

	void setDic()
	{
		if (UseLua("setDic")) { return; }
		Dictionary<int, HeroPro> HeroDic = DownLoadDataManager.Instance.heroDic;
		// Profession values 2 or 3, 1 or 5, and 4 or 6 go to the three lists; any other value
		// shows only under All. A hero whose config id is absent throws KeyNotFoundException.
		jinHerodataList = temp.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE && (HeroDic[o.mHeroProId].tProfession == 2 || HeroDic[o.mHeroProId].tProfession == 3));
		yuanHerodataList = temp.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE && (HeroDic[o.mHeroProId].tProfession == 1 || HeroDic[o.mHeroProId].tProfession == 5));
		fuHerodataList = temp.FindAll(o => o.mIsMainHero == BoolEnum.BOOL_FALSE && (HeroDic[o.mHeroProId].tProfession == 4 || HeroDic[o.mHeroProId].tProfession == 6));
	}

	void SetTypeHero(GameObject sender)
	{
		if (UseLua<GameObject>("SetTypeHero", sender)) { return; }
		// Separate ifs, but only one can match because the sender is a single object.
		if (sender == allBtn.gameObject)
		{
			if (currState == HeroType.all) { return; }
			currState = HeroType.all;
			SetHero(herodataList);
		}
		if (sender == jinBtn.gameObject)
		{
			if (currState == HeroType.jinzhan) { return; }
			currState = HeroType.jinzhan;
			SetHero(jinHerodataList);
		}
		if (sender == yuanBtn.gameObject)
		{
			if (currState == HeroType.yuancheng) { return; }
			currState = HeroType.yuancheng;
			SetHero(yuanHerodataList);
		}
		if (sender == fuBtn.gameObject)
		{
			if (currState == HeroType.zhiyuan) { return; }
			currState = HeroType.zhiyuan;
			SetHero(fuHerodataList);
		}
	}

	void SetHero(List<HeroData> data)
	{
		if (UseLua<List<HeroData>>("SetHero", data)) { return; }
		// Sort works on the list passed in, so herodataList or the filter list itself is
		// reordered.
		tempHerodataList = data;

		// 排序
		tempHerodataList.Sort((o, oo) =>
		{
			int lv = o.mGrade.CompareTo(oo.mGrade);
			int state = o.mHeroState.CompareTo(oo.mHeroState);
			int level = o.mLv.CompareTo(oo.mLv);
			int starLv = o.mStarLv.CompareTo(oo.mStarLv);
			int color = o.mColor.CompareTo(oo.mColor);
			// Each comparison is -1, 0 or 1, and the lower weights add to at most 15 (1+2+4+8), so
			// grade always decides first. Ties fall to star level, then color, then state, then
			// level. Higher grade sorts first: a higher grade in o gives -16 plus at most 15,
			// which is negative.
			return (-level + -state * 2 + color * 4 + -starLv * 8 + -lv * 16);
		});
		UIPanel uipanel = scrollView.GetComponent<UIPanel>();
		// Visible rows plus two spare; a panel height of 500 with itemSize 120 gives ceil(4.17) +
		// 2 = 7. With 23 heroes listNum is ceil(4.6) = 5, so 5 rows are cloned.
		int showNumH = Mathf.CeilToInt(uipanel.height / wrap.itemSize) + 2;
		listNum = Mathf.CeilToInt(data.Count / 5.0f);                       // 行
		int cloneNum = showNumH > listNum ? listNum : showNumH;
		// Stops a CloneHero still running from an earlier filter change before starting the new
		// one.
		StopAllCoroutines();
		StartCoroutine(CloneHero(cloneNum));
	}

	IEnumerator CloneHero(int cloneNum)
	{
		int count = 0;

		for (int i = 0; i < cloneNum; i++)
		{
			// count equals i here, so a row is created only when the pool is shorter than needed.
			if (count >= mManyHerosList.Count)
			{
				GameObject go = NGUITools.AddChild(wrap.gameObject, heroPrefab.gameObject);
				mManyHerosList.Add(go.GetComponent<ExchangeBagIcon>());
			}
			mManyHerosList[i].gameObject.SetActive(true);
			count++;
		}
		// Hides pooled rows beyond the number needed and also resets the names of their cells.
		if (count < mManyHerosList.Count)
		{

			for (int i = count; i < mManyHerosList.Count; i++)
			{
				mManyHerosList[i].gameObject.SetActive(false);
				for (int j = 0; j < mManyHerosList[i].heroPrefabList.Count; j++)
				{
					mManyHerosList[i].heroPrefabList[j].gameObject.gameObject.name = "0000000";
				}
			}
		}

		// The scroll is reset and the index range is set before WrapReset, so the rows are
		// initialized against the new range.
		wrap.ReSetScroll(false);
		WrapSet(listNum);
		wrap.WrapReset(false);
		yield return new WaitForEndOfFrame();
	}

	void WrapSet(int cloneNum)
	{
		if (UseLua<int>("WrapSet", cloneNum)) { return; }
		// Rows run from -(rows-1) to 0; for 5 rows that is -4..0, which is why OnUpdateItem takes
		// the absolute value.
		wrap.minIndex = -(cloneNum - 1);
		wrap.maxIndex = 0;
		wrap.onInitializeItem = OnUpdateItem;
	}

	void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
	{
		if (UseLua<GameObject, int, int>("OnUpdateItem", go, wrapIndex, realIndex)) { return; }
		ExchangeBagIcon item = go.GetComponent<ExchangeBagIcon>();
		// Row index 0..rows-1; item.Init gets the whole list and picks its cells from this index.
		int index = Mathf.Abs(realIndex);
		item.Init(tempHerodataList, index, onclick, parent);
		// Assumes each row has at least five cells; inactive cells have their names reset.
		for (int i = 0; i < 5; i++)
		{
			if (!item.heroPrefabList[i].gameObject.activeSelf)
			{
				item.heroPrefabList[i].gameObject.gameObject.name = "0000000";
			}
		}
	}

	void ClickBackClose(HeroData sender)
	{
		if (UseLua<HeroData>("ClickBackClose", sender)) { return; }
		// Called through onclick after the caller's callback has already received the hero.
		Close(null);
	}

	void Close(GameObject sender)
	{
		if (UseLua<GameObject>("Close", sender)) { return; }
		PopViewManager.ClosePopPanel(gameObject);
		// Clearing the callback stops any later click from reaching the slot that opened the
		// popup.
		onclick -= ClickBackClose;
		onclick = null;
	}
}
