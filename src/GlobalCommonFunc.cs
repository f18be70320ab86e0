/*
 * Static helpers marked for Lua export. They size NGUI grids, tables and wrap lists to a data
 * count by reusing existing child objects and cloning a prefab only for any shortfall. They also
 * spring a scroll view toward a chosen index. Other helpers compare the config tables in
 * DownLoadDataManager with the player's data in UserDataManager, then open an item use panel,
 * request missing buildings or show a VIP tip. The rest build NGUI colour markup, open hero popups
 * for rewards, and format large numbers for each language.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;

[LuaExport]
public static class GlobalCommonFunc
{
	private static Action mBagMaxOperateAction;
	private static Action<GameObject> mNetErrorAction;

	/// <summary>
	/// Shows exactly count children of the grid. Existing children are reused in order: the first
	/// count are activated and the rest are deactivated but kept, and only the shortfall is
	/// instantiated from prefab. For example, with 3 children and count 5, all 3 are shown and 2
	/// are added; with count 1, child 0 is shown and children 1 and 2 are hidden.
	/// </summary>
	public static void InitGridFunc(int count, UIGrid grid, GameObject prefab)
	{
		// The children are copied into a list before any are added, so the show/hide loop below
		// touches only objects that already existed.
		List<Transform> objList = new List<Transform>();
		Transform tran = grid.transform;
		for (int i = 0; i < tran.childCount; i++) {
			objList.Add(tran.GetChild(i));
		}
		int objCount = objList.Count;
		for (int j = 0; j < objCount; j++) {
			if(j < count){
				objList[j].gameObject.SetActive(true);
			}else{
				objList[j].gameObject.SetActive(false);
			}
		}
		// The grid only grows. A smaller count hides surplus children instead of destroying them,
		// so the next call can reuse them.
		if (count > objCount) {
			for (int k = 0; k < count - objCount; k++) {
				NGUITools.AddChild(grid.gameObject, prefab);
			}
		}
		// Reposition runs last so the layout is computed from the final set of children.
		grid.Reposition();
	}
	/// <summary>
	/// 初始化图
	/// </summary>
	public static void InitGridFunc(int count, UITable table, GameObject prefab)
	{
		// Applies the same reuse, hide and grow steps as the UIGrid overload to a UITable, ending
		// with UITable.Reposition.
		List<Transform> objList = new List<Transform>();
		Transform tran = table.transform;
		for (int i = 0; i < tran.childCount; i++) {
			objList.Add(tran.GetChild(i));
		}
		int objCount = objList.Count;
		for (int j = 0; j < objCount; j++) {
			if(j < count){
				objList[j].gameObject.SetActive(true);
			}else{
				objList[j].gameObject.SetActive(false);
			}
		}
		if (count > objCount) {
			for (int k = 0; k < count - objCount; k++) {
				NGUITools.AddChild(table.gameObject, prefab);
			}
		}
		table.Reposition();
	}

    /// <summary>
    /// 初始化wrap
    /// </summary>
    public static void InitWrapFunc(UIScrollView scrollView, UIWrapContent wrapContent, GameObject wrapPrefab, GameObject wrapChildPrefab, IList dataList, int verticalLine, UIWrapContent.OnInitializeItem onInitializeItem, int maxVerticalLine = -1, bool isSelfReSet = false)
    {
        // A maxVerticalLine of -1 means each row is built with exactly verticalLine cells.
        if (maxVerticalLine == -1)
        {
            maxVerticalLine = verticalLine;
        }
        // Rows needed for all the data, rounded up: 25 items with 4 per line give ceil(6.25) = 7.
        int max = Mathf.CeilToInt(dataList.Count / (float)verticalLine);
        if (scrollView.movement == UIScrollView.Movement.Vertical)
        {
            // Only the rows that fit the panel plus two spares are created, because the wrap
            // content recycles them while scrolling. A panel 500 high with itemSize 100 allows
            // ceil(5) + 2 = 7, so 30 rows of data still get only 7 objects. Any other movement
            // type leaves max uncapped.
            max = Mathf.Clamp(max, 0, Mathf.CeilToInt(scrollView.panel.height / wrapContent.itemSize) + 2);
        }
        else if (scrollView.movement == UIScrollView.Movement.Horizontal)
        {
            max = Mathf.Clamp(max, 0, Mathf.CeilToInt(scrollView.panel.width / wrapContent.itemSize) + 2);
        }
        Transform wrapTran = wrapContent.transform;
        int ChildCount = wrapTran.childCount;
        // Every child is reactivated first and those from index max on are hidden again. This lets
        // rows hidden by an earlier call with less data reappear.
        for (int i = 0; i < ChildCount; i++)
        {
            wrapTran.GetChild(i).gameObject.SetActive(true);
        }
        if (max < ChildCount)
        {
            for (int j = max; j < ChildCount; j++)
            {
                wrapTran.GetChild(j).gameObject.SetActive(false);
            }
        }
        // Missing row objects are cloned from wrapPrefab; existing ones are never destroyed.
        if (max > ChildCount)
        {
            for (int k = 0; k < max - ChildCount; k++)
            {
                NGUITools.AddChild(wrapContent.gameObject, wrapPrefab);
            }
        }
        // Each of the first max rows is expected to hold a UIGrid. The first InitGridFunc call
        // makes sure the row has maxVerticalLine cells, and the second shows only verticalLine of
        // them, since InitGridFunc hides extras rather than removing them. For example,
        // maxVerticalLine 5 and verticalLine 3 leave 5 cells with 2 hidden.
        if (wrapChildPrefab != null)
        {
            for (int n = 0; n < max; n++)
            {
                GameObject tempChild = wrapTran.GetChild(n).gameObject;
                UIGrid tempChildGrid = tempChild.GetComponent<UIGrid>();
                InitGridFunc(maxVerticalLine, tempChildGrid, wrapChildPrefab);
                InitGridFunc(verticalLine, tempChildGrid, wrapChildPrefab);
            }
        }
        // The index range covers all data rows, not just the pooled objects: 7 rows give indices
        // -6 to 0 when vertical and 0 to 6 when horizontal. With an empty list the range becomes
        // min 1, max 0 vertically and min 0, max -1 horizontally.
        if (scrollView.movement == UIScrollView.Movement.Vertical)
        {
            wrapContent.minIndex = -(Mathf.CeilToInt(dataList.Count / (float)verticalLine) - 1);
            wrapContent.maxIndex = 0;
        }
        else if (scrollView.movement == UIScrollView.Movement.Horizontal)
        {
            wrapContent.minIndex = 0;
            wrapContent.maxIndex = Mathf.CeilToInt(dataList.Count / (float)verticalLine) - 1;
        }
        wrapContent.onInitializeItem = onInitializeItem;
        wrapContent.WrapReset(isSelfReSet);
    }

	public static void WrapMoveToNeedPosion(UIScrollView mScrollView, UIWrapContent mWrap, IList mList, int seat, int offset = 0, int maxOffset = 0, SpringPanel.OnFinished action = null)
	{
		// The target is the wrap's stored mScrollPosition plus seat item steps and offset. It is
		// clamped from above so the last screen does not scroll past the end of the list; a
		// negative seat is not clamped.
		Vector3 pos = mWrap.mScrollPosition;
		if (mScrollView.movement == UIScrollView.Movement.Vertical)
		{
			// Clamp limit example: with 20 items, a panel 450 high and itemSize 100, int(4.5) = 4
			// items fit, so max = pos.y + 1600 + maxOffset. Seat 18 (pos.y + 1800) is cut down to
			// that limit.
			float max = pos.y + (mList.Count - (int)(mScrollView.panel.height / mWrap.itemSize)) * mWrap.itemSize + maxOffset;
			float y = pos.y + seat * mWrap.itemSize + offset;
			if (y > max)
            {
                y = max;
            }
            // The onFinished callback is attached only when an action is given, so the caller is
            // notified when the spring stops.
            if (action != null)
            {
                SpringPanel.Begin(mScrollView.gameObject, new Vector3(pos.x, y, pos.z), 7f).onFinished = action;
            }
            else
            {
                SpringPanel.Begin(mScrollView.gameObject, new Vector3(pos.x, y, pos.z), 7f);
            }
		}
		else if (mScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			float max = pos.x + (mList.Count - (int)(mScrollView.panel.width / mWrap.itemSize)) * mWrap.itemSize + maxOffset;
            float x = pos.x + seat * mWrap.itemSize + offset;
            if (x > max)
            {
                x = max;
            }
            if (action != null)
            {
                // Horizontal content moves left to reveal later items, so the panel is sprung to
                // -x.
                SpringPanel.Begin(mScrollView.gameObject, new Vector3(-x, pos.y, pos.z), 7f).onFinished = action;
            }
            else
            {
                SpringPanel.Begin(mScrollView.gameObject, new Vector3(-x, pos.y, pos.z), 7f);
            }
		}
	}

	/// <summary>
	/// 移动到指定位置
	/// </summary>
	public static void GridMoveToNeedPosion(UIScrollView mScrollView, UIGrid mGrid, IList mList, int seat)
	{
		// Same clamped scroll as WrapMoveToNeedPosion, but starting from the origin and using grid
		// cell sizes. For example, 10 items, a panel 300 high and cellHeight 100 give max 700, so
		// seat 9 springs to y 700.
		Vector3 pos = Vector3.zero;
		if (mScrollView.movement == UIScrollView.Movement.Vertical)
		{
			float max = pos.y + (mList.Count - (int)(mScrollView.panel.height / mGrid.cellHeight)) * mGrid.cellHeight;
			float y = pos.y + seat * mGrid.cellHeight;
			if (y > max)
            {
                y = max;
            }
			SpringPanel.Begin(mScrollView.gameObject, new Vector3(pos.x, y, pos.z), 7f);
		}
		else if (mScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			float max = pos.x + (mList.Count - (int)(mScrollView.panel.width / mGrid.cellWidth)) * mGrid.cellWidth;
            float x = pos.x + seat * mGrid.cellWidth;
            if (x > max)
            {
                x = max;
            }
			SpringPanel.Begin(mScrollView.gameObject, new Vector3(-x, pos.y, pos.z), 7f);
		}
	}

	/// <summary>
	/// 移动到指定位置
	/// </summary>
	public static void TableMoveToNeedPosion(UIScrollView mScrollView, UITable mTable, IList mList, int seat, int cellSize, int offset = 0)
	{
		// Scrolls only when the far edge of cell seat, (seat + 1) * cellSize + offset, lies beyond
		// the panel, and then by exactly the overflow so that edge meets the panel border. With
		// cellSize 100, seat 5 and a panel 450 high, 600 > 450 gives y = 150. Seat 3 (400) does
		// not move the view at all.
		Vector3 pos = Vector3.zero;
		float sumX = mScrollView.panel.width;
		float sumY = mScrollView.panel.height;
		if (mScrollView.movement == UIScrollView.Movement.Vertical)
		{
			if (cellSize * (seat + 1) + offset > sumY)
            {
                float y = cellSize * (seat + 1) + offset - sumY;
                SpringPanel.Begin(mScrollView.gameObject, new Vector3(pos.x, y, pos.z), 7f);
            }
		}
		else if (mScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			if (cellSize * (seat + 1) + offset > sumX)
            {
                float x = cellSize * (seat + 1) + offset - sumX;
                SpringPanel.Begin(mScrollView.gameObject, new Vector3(-x, pos.y, pos.z), 7f);
            }
		}
	}


	//能否使用道具
	public static bool HaveItem(AttrType attrType)
	{
		// Returns false when no item is configured for the attribute. Otherwise the configured
		// items are tried in order, and the first one found in the bag is shown in the use panel.
		if (!DownLoadDataManager.Instance.mUserAttItemMap.ContainsKey(attrType))
        {
            return false;
        }
		List<ItemPro> proList = DownLoadDataManager.Instance.mUserAttItemMap[attrType];
		ItemData mItemData = null;
		for (int i = 0; i < proList.Count; i++)
		{
			Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(proList[i].GetProID(),out mItemData);
			if (mItemData != null)
			{
				OnUseManager.Show(mItemData);
				return true;
			}
		}
		return false;
	}

	public static void AddChipMask(UISprite parentSprite)
	{
	}

	public static void DeleteChipMask(UISprite parentSprite)
	{
	}

	//添加标记遮罩
	public static void AddMarkMask(UISprite parentSprite,string tImg)
	{
		// A child named MarkMaskSprite is reused if one exists: it is reactivated and given the
		// parent's atlas and the new sprite name, so repeated calls keep a single mask.
		for (int i = 0; i < parentSprite.transform.childCount; i++) {
			if (parentSprite.transform.GetChild(i).name == "MarkMaskSprite")
            {
                parentSprite.transform.GetChild(i).gameObject.SetActive(true);
                UISprite markSprite = parentSprite.transform.GetChild(i).gameObject.GetComponent<UISprite>();
                markSprite.atlas = parentSprite.atlas;
                markSprite.spriteName = tImg;
                return;
            }
		}

		// Otherwise a new mask is built on the parent's layer so the same camera draws it. Its
		// depth is one higher so it draws over the parent. It is centred under the parent with
		// identity rotation and unit scale, and sized at 1.4 times the parent, rounded up; 100 x
		// 80 becomes 140 x 112.
		GameObject markObj = new GameObject();
		markObj.layer = parentSprite.gameObject.layer;
		markObj.AddComponent<UISprite>();
		markObj.SetActive(true);

		UISprite markMaskSprite = markObj.GetComponent<UISprite>();
		markMaskSprite.depth = parentSprite.depth + 1;
		markMaskSprite.atlas = parentSprite.atlas;

		markMaskSprite.transform.parent = parentSprite.transform;
		markMaskSprite.transform.localPosition = Vector3.zero;
		markMaskSprite.transform.localRotation = Quaternion.identity;
		markMaskSprite.transform.localScale = Vector3.one;

		// This fixed name is what this method and DeleteMarkMask search for.
		markMaskSprite.transform.name = "MarkMaskSprite";
		markMaskSprite.spriteName = tImg;
		markMaskSprite.width = Mathf.CeilToInt( parentSprite.width * 1.4f );
		markMaskSprite.height = Mathf.CeilToInt( parentSprite.height * 1.4f );
	}
	//删除标记遮罩
	public static void DeleteMarkMask(UISprite parentSprite,string tImg)
	{
		// The mask is only deactivated, which leaves it in place for AddMarkMask to reuse.
		for (int i = 0; i < parentSprite.transform.childCount; i++) {
			if (parentSprite.transform.GetChild(i).name == "MarkMaskSprite")
			{
				parentSprite.transform.GetChild(i).gameObject.SetActive(false);
				break;
			}
		}
	}

	public static bool CheckBuildingExist()
	{
		// Collects each siege-flagged building type (tIfSiege not BOOL_FALSE) that the player does
		// not own yet. If several config entries share a type, that type can appear more than
		// once.
		List<int> buildTypeList = new List<int>();
		foreach (var build in DownLoadDataManager.Instance.mBuildingCreateProDic.Values) {
			if (build.tIfSiege == (int)BoolEnum.BOOL_FALSE)
            {
                continue;
            }
			if (!Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingTypeDataMap.ContainsKey((BuildingTypeEnum)build.tBuildingType))
            {
                buildTypeList.Add(build.tBuildingType);
            }
		}
		// All missing types are sent in one BUILDING_CREATE packet and false is returned. True
		// means every such type was already owned when checked.
		if (buildTypeList.Count != 0)
		{
			Singleton<SendPacket>.Instance.BUILDING_CREATE(buildTypeList);
			return false;
		}
		return true;
	}

	//颜色渲染
	public static string RenderTextColor(string text)
	{
		// Builds NGUI colour markup one character at a time, prefixing each with [-] to close the
		// previous colour. Text between a pair of '#' marks is underlined in 744C1C and the marks
		// are dropped. ASCII letters use D4380E, and digits and all other characters use 744C1C.
		// For example, "a#b#" gives [-][D4380E]a[-][u][744C1C]b[/u].
		StringBuilder sb = new StringBuilder();
		char[] charts = text.ToCharArray();
		//是否是英文
		bool isEng = false;
		//是否是数字
		bool isNum = false;
		//是否是传奇属性
		bool isLegend = false;
		//是否是冒号后面
		bool isColon = false;
		foreach (var chart in charts)
		{
			// isColon records whether an opening '#' has been seen, so '#' marks alternate between
			// opening and closing; an unmatched '#' underlines the rest of the text.
			if (chart == '#' && !isColon)
			{
				isLegend = true;
				isNum = false;
				isEng = false;
				isColon = true;
			}
			else if (chart == '#' && isColon)
			{
				isLegend = false;
				isColon = false;
				continue;
			}
			else
			{
				if (chart >= '0' && chart <= '9')
				{
					isNum = true;
					isEng = false;
				}
				else if ((chart >= 'a' && chart <= 'z') || (chart >= 'A' && chart <= 'Z'))
				{
					isEng = true;
					isNum = false;
				}
				else
				{
					isNum = false;
					isEng = false;
				}
			}
			if (isLegend)
			{
				if (chart == '#')
                {
                    continue;
                }
				sb.Append("[-][u]").Append("[744C1C]").Append(chart).Append("[/u]");
			}
			else if (isEng)
			{
				sb.Append("[-][D4380E]" + chart);
			}
			else if (isNum)
			{
				sb.Append("[-][744C1C]" + chart);
			}
			else
			{
				sb.Append("[-][744C1C]" + chart);
			}
		}
		return sb.ToString();
	}

	/// <summary>
	/// 判断是否有英雄，如果有就展示出来
	/// </summary>
	/// <param name="rewardList">Reward list.</param>
	public static void JudgeRewardsIsHero(List<RewardGoodPro> rewardList)
	{
		// A null list is ignored. Every hero card and every hero auto item opens its own hero
		// model popup, so several heroes give several popups.
		if (rewardList != null) {
			foreach (var rewardGoodPro in rewardList) {
				// Copied per iteration so each popup callback keeps its own reward and hero.
				RewardGoodPro mRewardGoodPro = rewardGoodPro;
				HeroPro proHero = null;
				if (mRewardGoodPro.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
				{
					proHero = (HeroPro)mRewardGoodPro.mCard;
					Action<GameObject> successAction = delegate(GameObject obj) {
						obj.GetComponent<SetModelPanelMsg>().Init(proHero, false, mRewardGoodPro, true);
					};
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GetHeroModelPanel,successAction);
				}
				else if (mRewardGoodPro.mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM)
				{
					// For a hero auto item, the hero is looked up in heroDic by the item's
					// tItemTypeValue. An unknown id leaves proHero null, and that null is passed
					// to Init.
					ItemPro item = (ItemPro)rewardGoodPro.mCard;
					int heroProId = item.tItemTypeValue;
					DownLoadDataManager.Instance.heroDic.TryGetValue(heroProId, out proHero);
					Action<GameObject> successAction = delegate(GameObject obj) {
						obj.GetComponent<SetModelPanelMsg>().Init(proHero, false, mRewardGoodPro, true);
					};
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GetHeroModelPanel,successAction);
				}
			}
		}
	}

	/// <summary>
	/// Extension on any IDictionary. A missing key returns default(TValue), such as null for class
	/// values or 0 for int, and logs an error unless isLog is false. Callers must therefore check
	/// the result rather than expect an exception.
	/// </summary>
	public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, bool isLog = true)
	{
		TValue value = default(TValue);
		if (!dictionary.TryGetValue (key, out value) && isLog) {
			Debuger.LogError (string.Format ("{0} 中未发现key 为 {1} 的值", typeof(TValue).Name, key));
		}
		return value;
	}

	public static bool GetIsNeedToVip(int costId)
	{
		int maxCount = 0;
		int count = 0;
		// The out values are the cost's maximum and used counts. With 5 of 5 used the remainder is
		// 0, so the VIP tip is shown and true is returned; the tip's callback opens the recharge
		// view.
		DownLoadDataManager.Instance.GetLastCanCostCount (costId, out maxCount, out count);
		if ((maxCount - count) <= 0) {
			GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathBuyItem_BuyTimeIsMaxPleaseAddVIP") , LoadGoldRecharge);
			return true;
		}
		return false;
	}

	private static void LoadGoldRecharge()
	{
		// Opens the VIP panel and, once it is created, switches it to the top-up page.
		Action<GameObject> successAction = delegate(GameObject obj) {
			obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
		};
		LobbyManager.Instance.SwitchPopView (LobbyPopEnum.Lobby_VIPPanel, successAction);
	}

	/// <summary>
	/// Default languages use units of 10000 with a W suffix, e.g. 123456 becomes "12.3456W", or two
	/// decimals with twoNum. Thai uses k below a million, m below a billion, and b beyond, where
	/// b divides by 1,000,000,000. For example, 2,500,000,000 becomes "2.5b".
	/// </summary>
	public static string GetNumOftype(long num, bool twoNum = false)
	{
		string tNumInfo = string.Empty;
		LanguageEnum tLanguage = Config.Instance.jsConfig.languageEnum;
		switch (tLanguage) {
		// Below 10000 the plain integer is shown. Above that the division is done in float, so
		// default formatting gives "5W" for 50000 and twoNum gives "5.00W", with the decimal
		// separator taken from the current culture. A float keeps about seven significant digits,
		// so very large values are rounded.
		default:
			if (num < 10000) {
				tNumInfo = num.ToString();
			} else if (!twoNum) {
				tNumInfo = string.Format ("{0}W", num / 10000f);
			} else {
				tNumInfo = string.Format ("{0:F}W", num / 10000f);
			}
			break;
		// The Thai thresholds are strict less-than checks: 999 stays "999", 1500 becomes "1.5k",
		// and exactly 1,000,000 becomes "1m".
		case LanguageEnum.LanguageEnumThai:
			if (num < 1000) {
				tNumInfo = num.ToString ();
			} else if (num < 1000 * 1000) {
				if (!twoNum) {
					tNumInfo = string.Format ("{0}k", num / 1000f);
				} else {
					tNumInfo = string.Format ("{0:F}k", num / 1000f);
				}
			} else if (num < 1000 * 1000 * 1000) {
				if (!twoNum) {
					tNumInfo = string.Format ("{0}m", num / (1000f * 1000f));
				} else {
					tNumInfo = string.Format ("{0:F}m", num / (1000f * 1000f));
				}
			} else {
				if (!twoNum) {
					tNumInfo = string.Format ("{0}b", num / (1000f * 1000f * 1000f));
				} else {
					tNumInfo = string.Format ("{0:F}b", num / (1000f * 1000f * 1000f));
				}
			}
			break;
		}
		return tNumInfo;
	}
}
