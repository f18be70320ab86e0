/*
 * Gold point panel, where gems buy coins once or ten at a time within a limited count from the
 * cost table. Init reads the player's level row for the cost id, the base coin amount and a
 * multiplier table keyed by use count, then fills the limit, cost and next-gain labels. A single
 * click sends POINT_GOLD directly after the VIP and gem checks; the ten-point click totals cost
 * and gain and asks EnsureManager for confirmation. On the POINT_GOLD reply, Init reruns with
 * isNeedAdd false so that each point is recorded, and then ShowHistory adds rows, scrolls and
 * shows the gain.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 金币点石
/// </summary>
[LuaExport]
public class GoldPointManager : HotFixBridge
{
	public UILabel useLimit; //次数限制

	public UILabel gemLab; //花费填石

    public UILabel coinLab; //花费金币

	public UILabel allGetLab; //全部获得

    public UILabel myOwnLab; //我的填石

	public GameObject closrBtn; //关闭按钮

    public GameObject closeSpr; //关闭按钮

    public GameObject signBtn; //单次点石

	public GameObject moreBtn; //十次点石

	public GameObject prefab; //预设


	public UIWrapContent wrap; //列表

	public UIPanel historyPanel; //列表的PAnel

	private AttrType nowAttr;

    private List<GoldPointItem> mPointItemList = new List<GoldPointItem>();

	public UIPanel mShowgetPanel;

	public EnsureManager mEnsurePanel;

	public TweenAlpha mEnsureTwa;

	public TweenPosition mEnsureTwp;

	public TweenScale mEnsureTws;

	public CoinChangeEffect mCoinEffect;

	/// <summary>
	/// Level row table from mHeroLvUpProDic, keyed by player level; a level with no row makes the
	/// indexers throw KeyNotFoundException.
	/// </summary>
	private Dictionary<int, HeroLvUpPro> mGoldPointData; //点石表

    private List<GoldPointInfo> mGoldPointInfo = new List<GoldPointInfo>();

    private int mGoldpointId; //石头Id;

	private UIPanel panel; //WrapPanel用于滚动判断的panel
	/// <summary>
	/// Total history entries shown so far; it bounds the wrap indices and the scroll coroutine.
	/// </summary>
	private int times; //当前点银次数
	private Vector3 panelVec; //wrap的Panel初始位置
	/// <summary>
	/// Counts down with each created row to give the rows names "9999", "9998" and so on.
	/// </summary>
	private int count = 9999;
	private int pointTimes = 1; //点石次数
	private int nowKey; //银石当前值
	private int needGem;
	private int maxResetTime = 0; //总次数
	private int costResetTime; //已点次数
	private int mLv; //玩家等级
	/// <summary>
	/// True while only previewing totals; set false on the POINT_GOLD reply so the following
	/// SetOncePoint records history entries. Only MoreClick sets it back to true.
	/// </summary>
	private bool isNeedAdd = true;

	private int allTimesCost; //点石花费
	private int allTimesGet; //点石获得

	#region 十次相关

	/// <summary>
	/// Sorted use-count thresholds of the current level's multiplier dictionary, rebuilt by each
	/// SetOncePoint call.
	/// </summary>
	private List<int> keyList = new List<int>(); //倍率key
    private List<int> gemCostList = new List<int>();
	private int mAllGetCoin;

    #endregion

    private int numOfPanel;

    protected override void Start()
	{
        if (UseLua("Start"))
        {
            return;
        }
            UIEventListener.Get(closrBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;
        UIEventListener.Get(signBtn).onClick += SigleClick;
		UIEventListener.Get(moreBtn).onClick += MoreClick;

		panel = wrap.GetComponentInParent<UIPanel>();

		panelVec = panel.transform.localPosition;
	}

	private void ClosePop(GameObject go)
	{
		PopViewManager.ClosePopPanel(this.gameObject);
	}

	//点击一次按钮
	private void SigleClick(GameObject go)
	{
        if (UseLua("SigleClick", go))
        {
            return;
        }
        pointTimes = 1;

		SetStartIn(pointTimes);

		// The coin label holds the next single gain written by Init, which becomes the amount
		// shown after the reply.
		mAllGetCoin = int.Parse(coinLab.text);
		// When GetIsNeedToVip or IsGoldEnough fails, no request is sent.
		if (GlobalCommonFunc.GetIsNeedToVip(mGoldpointId))
		{
		    return;
		} // VIP不够
        // 宝石不够
		if (!GlobalModule.Instance.IsGoldEnough(needGem))
		{
			return;
		}
		Singleton<SendPacket>.Instance.POINT_GOLD(pointTimes);

	}
	//点击十次按钮
	private void MoreClick(GameObject go)
	{
        if (UseLua("MoreClick", go))
        {
            return;
        }
        isNeedAdd = true;
        
		pointTimes = 10;

		SetStartIn(pointTimes);
		allTimesGet = 0;

		//获取十次全部银币
		SetOncePoint(10 + costResetTime);

		mAllGetCoin = allTimesGet;
		
		if (GlobalCommonFunc.GetIsNeedToVip(mGoldpointId))
		{
		    return;
		} // VIP不够
		// 宝石不够
        
		mEnsurePanel.Init(pointTimes, historyPanel.depth, allTimesGet, allTimesCost, () =>
		{
            if (!GlobalModule.Instance.IsGoldEnough(allTimesCost))
            {
                return;
            }
            Singleton<SendPacket>.Instance.POINT_GOLD(pointTimes);	
		});
	}
	//重置弹窗
	private void ResetTween()
	{
        if (UseLua("ResetTween"))
        {
            return;
        }
        mEnsureTwa.ResetToBeginning();
		mEnsureTwp.ResetToBeginning();
		mEnsureTws.ResetToBeginning();
	}


	//点石

	private void SetStartIn(int i)
	{
        if (UseLua("SetStartIn", i))
        {
            return;
        }
        gemCostList.Clear();
		// Fills gemCostList with one price per point and returns their sum.
		allTimesCost = DownLoadDataManager.Instance.GetCostMultiCountNum(mGoldpointId, i, gemCostList); //花费
	}
		

	public void Init(AttrType attr)
	{

        if (UseLua("Init", attr))
        {
            return;
        }
		mCoinEffect.SetCoin(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));

		mEnsurePanel.mEnsurePanel.alpha = 0;
		mShowgetPanel.gameObject.SetActive(false);
		//深度
		var self = gameObject.GetComponent<UIPanel>();
		// Stacks the panels in order: this one, then the history list, then the gain popup, each
		// one depth higher.
		self.depth = UIPanel.nextUnusedDepth + 1;
		historyPanel.depth = self.depth + 1;
		mShowgetPanel.depth = historyPanel.depth + 1;
		nowAttr = attr;
		maxResetTime = 0; //总次数
        costResetTime = 0;
        mLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV); //玩家等级

        //等级表
        mGoldPointData = DownLoadDataManager.Instance.mHeroLvUpProDic;

        mGoldpointId = mGoldPointData[mLv].tPointGoldCostId;

        //单次花费
        if (isNeedAdd)
        {
            // Skipped after a reply, so gemCostList keeps the per-point prices of the click that
            // SetOncePoint indexes.
            SetStartIn(pointTimes);
        }
        //已点次数
        //剩余点石次数设置   
        DownLoadDataManager.Instance.GetLastCanCostCount(mGoldpointId, out maxResetTime, out costResetTime);
        //限制次数
        useLimit.text = string.Format(LabelDescManager.GetStr("GoldPoint_UseLimit"), (maxResetTime - costResetTime),
            maxResetTime);
        
        needGem = DownLoadDataManager.Instance.GetNextCostNum(mGoldpointId); //单次石花费
        gemLab.text = needGem.ToString();
        // The label shows the gain of the next use, the value SetOncePoint returns.
        coinLab.text = SetOncePoint(costResetTime).ToString();
	}

	//单次获得银币
	private int SetOncePoint(int costResetTime)
	{
	    int value = 0;
	    if (UseLua("SetStartIn", out value))
	    {
	        return value;
	    }
        int ptgNum = mGoldPointData[mLv].tPointGoldNum; //量产银石差值
		int allCoin = 0; //总银币
        keyList.Clear();
        // The list gets the dictionary keys for the current level before the ascending sort below.
        keyList = new List<int>(mGoldPointData[mLv].mGoldPointGetNumChangeDic.Keys);
        // Sorts the keys ascending.
        keyList.Sort((int o, int oo) =>
        {
            if (o < oo) return -1;
            return o == oo ? 0 : 1;
        });
        //倍率key
        costResetTime -= pointTimes;
		for (int i = 0; i < pointTimes; i++)
		{
			costResetTime += 1;
			
			// Each gain is the base amount times a percentage multiplier; for example, 500 at 150
			// gives 750.
			allCoin = ptgNum*SetTimes(costResetTime)/100; //倍率
			//获取银币

			allTimesGet += (allCoin); //十次获取总值

			if (!isNeedAdd)
			{
                // One history entry per point, pairing its price from gemCostList with its gain.
                mGoldPointInfo.Add(new GoldPointInfo(gemCostList[i].ToString(),allCoin.ToString()));
			}
		}
        return ptgNum * SetTimes(costResetTime+1) / 100;
    }

	//设置倍数
	private int SetTimes(int costResetTime)
	{
	    int value = 0;
	    if (UseLua("SetTimes", out value))
	    {
	        return value;
	    }
        // Returns a percentage for use count n: 100 below the first threshold, otherwise the value
        // of the largest threshold not above n. For example, with thresholds 5 and 10, n=3 gives
        // 100, n=7 gives the value at 5, and n=12 gives the value at 10. An empty table returns 0.
        int times = 0;
		//次数
		for (int i = 0;i<keyList.Count;i ++)
		{
			if ( costResetTime < keyList[ 0 ] ) //第一个
			{
				times = 100;  //倍率为1
				break;
			}
		    int nextIndex = i+1;
            //下个位置变为最大
		    if (nextIndex == keyList.Count)
		    {
		        // At the last index the middle test cannot match, so the check below handles
		        // counts at or past the last threshold.
		        nextIndex -= 1;
		    }
			if (costResetTime >= keyList[i] && costResetTime < keyList[nextIndex] )  //中间
			{
				times = mGoldPointData[mLv].mGoldPointGetNumChangeDic[keyList[i]];
				break;
			}
			if (costResetTime >= keyList[keyList.Count -1]) //最后一个
			{
				times = mGoldPointData[mLv].mGoldPointGetNumChangeDic[keyList[keyList.Count-1]];
				break;
			}
		}

		return times;
	}

	protected override void OnEnable()
	{
	    if (UseLua("OnEnable"))
	    {
	        return;
	    }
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
	private void OnReceive(Opcodes op)
	{
	    if (UseLua("OnReceive", op))
	    {
	        return;
	    }
	    switch (op)
	    {
            case Opcodes.POINT_GOLD:

	            ResetTween(); //重置状态
                isNeedAdd = false;
                Init(nowAttr);
	            ShowHistory(); //点金
	            break;
	    }
	}

	private void ShowHistory()
	{
        if (UseLua("ShowHistory"))
        {
            return;
        }
        // New rows run from the previous total up to the new one.
        int start = times; //第几个
		times += pointTimes;   //添加个数
        //记录上次显示t数
        numOfPanel = Mathf.CeilToInt(panel.height / wrap.itemSize) + 3;
        //生成
        for (int i = 0; i < pointTimes; i++)
        {
            int itemCount = mPointItemList.Count;
            int count = numOfPanel > itemCount ? itemCount : numOfPanel;

            // Adds rows while the list holds no more than numOfPanel, so at most numOfPanel + 1
            // are created; WrapContent reuses them for later entries.
            if (count >= mPointItemList.Count) //实例化panel高度+3个
            {
                var item = NGUITools.AddChild(wrap.gameObject, prefab).GetComponent<GoldPointItem>();
                item.gameObject.name = (this.count--).ToString("0000");
                mPointItemList.Add(item);
            }
        }

		StopCoroutine(ItemMove(start));
        StartCoroutine(ItemMove(start));
		ShowGet();

        // Sets the wrap range before recycling, so every row maps to an existing history entry.
        WrapSet(times);
        wrap.SortBasedOnScrollMovement();
		wrap.WrapContent();

	}

	//获得动画
	private void ShowGet()
	{
        if (UseLua("ShowGet"))
        {
            return;
        }
        allGetLab.text = mAllGetCoin.ToString();
		mShowgetPanel.gameObject.SetActive(true);
		// Plays the popup's scale tween, then restarts HideGet by name so that repeated points
		// restart the fade delay.
		mEnsureTws.PlayForward();
		StopCoroutine("HideGet");
		StartCoroutine("HideGet");
	}

	//child移动
	IEnumerator ItemMove(int i)
	{
		// Steps through each new row index. Once an index passes numOfPanel - 3, it springs the
		// list up one item per extra row. For example, with numOfPanel 7 and an item size of 100,
		// index 5 targets the start height plus 130.
		while (i++ < times)
		{
			if (i > numOfPanel - 3)
			{
				SpringPanel.Begin(panel.gameObject, new Vector3(panelVec.x, wrap.itemSize*(i - numOfPanel + 3) + 30 + panelVec.y, 0),
					8);
				yield return new WaitForSeconds(0.3f);
			}
		}
		
	}

	//获得动画消失
	IEnumerator HideGet()
	{
		// Keeps the gain shown for one second, then plays the move and fade tweens and deactivates
		// the popup after another 0.7 seconds.
		yield return new WaitForSeconds(1f);
		mEnsureTwp.PlayForward();
		mEnsureTwa.PlayForward();
		yield return new WaitForSeconds(0.7f);
		mShowgetPanel.gameObject.SetActive(false);
	}


	private void WrapSet(int times)
	{
        if (UseLua("WrapSet", times))
        {
            return;
        }
        // Indices run from 0 down to -(times - 1), so 10 entries use indices 0 to -9.
        wrap.minIndex = -(times - 1);
		wrap.maxIndex = 0;
		wrap.onInitializeItem = OnUpdateItem;

	}

	private void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
	{
        if (UseLua("OnUpdateItem", go, wrapIndex, realIndex))
        {
            return;
        }
        var item = go.GetComponent<GoldPointItem>();
		// The absolute real index is the history position, so index 0 shows the first recorded
		// entry.
		item.Init(mGoldPointInfo[Mathf.Abs(realIndex)]);
    }

}

[LuaExport]
public class GoldPointInfo
{
    public string gemNum;
    public string coinNum;

    public GoldPointInfo(string s1,string s2)
    {
        gemNum = s1;
        coinNum = s2;
    }
}
