/*
 * Runs the hero breakthrough panel: it shows current and next stats, owned versus needed shards, a
 * scrolling list of breakthrough levels, and sends the breakthrough request. SetHeroData is the
 * entry point. It fills the two hero icons (current and one star higher), then Init computes stats
 * and costs, then InitMailInfo sizes the list pool. While enabled, the panel listens for packets,
 * and a HERO_BREAKTHROUGH reply redraws everything from the updated hero.
 */
using UnityEngine;
using System.Collections.Generic;

public class BreakStarMan : HotFixBridge {
	
	public UIWrapContent wrap;
	public UIScrollView breakScroll;
	public GameObject breakPre;
	
	public GameObject closeBtn;
	public GameObject breakBtn;
	
	public BreakHeroIcon[] hero = new BreakHeroIcon[2];
	
	public UISlider owerSlider;
	public UILabel currHpLab;
	public UILabel nextHpLab;
	public UILabel currHAttackLab;
	public UILabel nextHAttackLab;
	public UILabel currHDefLab;
	public UILabel nextHDefLab;
	public UILabel currMDefLab;
	public UILabel nextMDefLab;
	
	public UILabel owerNumLab;
	
	private int id;
	private HeroData data;
	private HeroBreakThroughPro breakHero;
	private  int  count;
	private int max;
	private int owerNum;
	private Dictionary<int, List<HeroBreakThroughPro>> HeroBreakThrough = new Dictionary<int, List<HeroBreakThroughPro>>();
	List<HeroBreakThroughPro> leftBreakDataList = new List<HeroBreakThroughPro>();
	List<GameObject> leftBreakItemList = new List<GameObject>();
	
	// Use this for initialization
	void Start () 
	{
		if (UseLua("Start")) return;
		// Handlers are assigned with =, replacing any earlier click handler on these buttons.
		UIEventListener.Get(closeBtn).onClick = Close;
		UIEventListener.Get(breakBtn).onClick = OnClickBreak;
	}
	protected override void OnEnable()
	{
		if (UseLua("OnEnable")) return;
		// Subscribed only while enabled; OnDisable removes it so a hidden panel ignores replies.
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable")) return;
		PacketManager.OnReceiveEvent -= OnReceive;
	}
	
	void OnReceive(Opcodes code)
	{
		switch (code)
		{
			case Opcodes.HERO_BREAKTHROUGH:
			Debuger.Log("HERO_BREAKTHROUGH", Color.yellow);
			
			// Reloads the hero from the user data by id, so the redraw uses the state after the
			// breakthrough.
			data = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[data.mHeroId];
			SetHeroData(data);
			break;
		}
	}
	
	public void SetHeroData(HeroData data)
	{
		if (UseLua("SetHeroData", data)) return;

		this.data = data;
		
		HeroBreakThrough = DownLoadDataManager.Instance.HeroBreakThrough;
		owerSlider.value = 0;
		// The left icon shows the hero as is and the right one previews it with one more star.
		hero[0].Init(data, 0);
		hero[1].Init(data, 1);
		Init();
		InitMailInfo();
	}
	void Init()
	{
		leftBreakDataList = new List<HeroBreakThroughPro>();
		// count is the hero's current breakthrough level; breakHero becomes the row of this hero's
		// table whose tLv equals it, and the last matching row wins.
		count = data.GetHeroUpAtt(HeroAttEnum.HeroAttEnumtBreakThrough);
		HeroPro heroPro = DownLoadDataManager.Instance.heroDic[data.mHeroProId];
		
		int BreakThroughid = heroPro.tBreakThroughId;
		
		if (HeroBreakThrough.ContainsKey(BreakThroughid))
		{
			foreach(var o in HeroBreakThrough[BreakThroughid])
			{
				if(o.tLv == count)
				{
					breakHero = o;
				}
			}
			leftBreakDataList = HeroBreakThrough[BreakThroughid];
		}

		int attid = breakHero.tAttId;
		
		// The bonus row matches both the breakthrough's attribute id and the hero's profession;
		// its mAttDic values are added to current stats to form the next values.
		HeroProfessitonAttPro heroProfessitonAttPro = DownLoadDataManager.Instance.mHeroProfessitonAttProList.Find((o) =>
		                                  {
			return o.tAttId == attid && o.tProfession == data.heroBasePro.tProfession;
		});
		HeroProfessitonAttPro attributeHeroProfessitonAttPro = DownLoadDataManager.Instance.mHeroProfessitonAttProList.Find((o) =>
		                                                       {
			return o.tAttId == attid && o.tProfession == data.heroBasePro.tProfession;
		});
		
		currHpLab.text = data.mLife.ToString();	
		// Example: life 1200 with a life bonus of 150 shows 1200 next to 1350.
		nextHpLab.text = (data.mLife+ heroProfessitonAttPro.mAttDic[(int)HeroFightAttrEnum.HERO_ATTR_LIFE]).ToString(); 
		
		int type = DownLoadDataManager.Instance.professionDic[data.heroBasePro.tProfession].tAttackType; 
			Debuger.Log(data.heroBasePro.tProfession); 
		// Attack type 2 shows magic attack and its bonus; every other type shows physical attack.
		if (type == 2) 
		{ 
			int w = data.mMagicAttack; //魔攻      
			currHAttackLab.text = w.ToString(); 
			nextHAttackLab.text = (w+ heroProfessitonAttPro.mAttDic[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK]).ToString(); 
		} 
		else 
		{ 
			currHAttackLab.text = data.mPhysicsAttack.ToString(); 
			nextHAttackLab.text = (data.mPhysicsAttack+ heroProfessitonAttPro.mAttDic[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK]).ToString(); 
		}

		currHDefLab.text = data.mPhysicsDefence.ToString();	
		nextHDefLab.text = (data.mPhysicsDefence+ heroProfessitonAttPro.mAttDic[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE]).ToString(); //物防
		
		currMDefLab.text = data.mMagicDefence.ToString();	
		nextMDefLab.text = (data.mMagicDefence+ heroProfessitonAttPro.mAttDic[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE]).ToString(); //魔防
		
		max = breakHero.tDebrisNum;
		owerNum = Singleton<UserDataManager>.Instance.mBagDataManager.GetItemNumByProId(heroPro.tDebrisProID);
		
		Debuger.Log(owerNum + " --" + max);
		
		owerNumLab.text = owerNum + "/" + max;
		
		// Float division gives the bar's fill: 30 owned of 50 needed gives 0.6.
		owerSlider.value = owerNum*1f / (max * 1f);
		
		int dataLenth = leftBreakDataList.Count;
		// Scrolls to row count, capped at the third-to-last row: with 10 rows, count 3 targets y =
		// -20 + 2 × itemSize, and any count above 8 targets -20 + 7 × itemSize.
		if(count > dataLenth - 2)
		{
			SpringPanel.Begin(breakScroll.gameObject, new Vector3(-186, -20 + (dataLenth - 2 - 1) * wrap.itemSize, 0), 7);
		}
		else
		{
			SpringPanel.Begin(breakScroll.gameObject, new Vector3(-186, -20 + (count - 1) * wrap.itemSize, 0), 7);
		}
	}
	
	void InitMailInfo()
	{
		UIPanel panel = wrap.GetComponentInParent<UIPanel>();
		// Pools enough items to fill the panel plus two spare, capped at the data count: height
		// 400 and itemSize 100 give 6, but only 3 with 3 rows.
		int n = Mathf.CeilToInt(panel.height / wrap.itemSize) + 2;
		int itemNum = n > leftBreakDataList.Count ? leftBreakDataList.Count : n;
		
		// The pool either grows with new breakPre children or has its surplus tail destroyed, and
		// the list is trimmed to match.
		if (leftBreakItemList.Count <= itemNum)
		{
			for (int i = leftBreakItemList.Count; i < itemNum; i++)
			{
				GameObject neObj = NGUITools.AddChild(wrap.gameObject, breakPre);
				if (!leftBreakItemList.Contains(neObj))
				{
					leftBreakItemList.Add(neObj);
				}
			}

		}
		else
		{
			for (int i = itemNum; i < leftBreakItemList.Count; i++)
			{
				DestroyImmediate(leftBreakItemList[i].gameObject);
			}
			int cntr = leftBreakItemList.Count - itemNum;
			leftBreakItemList.RemoveRange(itemNum, cntr);
		}

		OnUpdataItem();
		wrap.WrapReset();
	}
	
	void OnUpdataItem()
	{
		wrap.enabled = true;
		// The wrap uses indices from -(Count - 1) up to 0, so 10 rows span -9 to 0.
		wrap.minIndex = -(leftBreakDataList.Count - 1);
		wrap.maxIndex = 0;
		wrap.onInitializeItem = OnUpdaTeItemGood;
	}
	
	void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
	{
		BreakIcon item = go.GetComponent<BreakIcon>();
	}
	
	void Close(GameObject sender)
	{
		PopViewManager.ClosePopPanel(gameObject);
	}
	
	void OnClickBreak(GameObject sender)
	{
		Debuger.Log("OnClickBreak");
		string tips = string.Empty;
		// Each unmet requirement is only logged; the request below is sent in every case, and its
		// reply arrives through OnReceive.
		if ((int)data.mLv < breakHero.tLvLimit)
		{			
			Debuger.Log("data.mLv < breakHero.tLvLimit", Color.yellow);
		}
		if ((int)data.mColor < breakHero.tColorLimit)
		{
			Debuger.Log("data.mColor < breakHero.tColorLimit", Color.yellow);
		}
		if ((int)data.mGrade < breakHero.tGradeLimit)
		{
			Debuger.Log("data.mGrade < breakHero.tGradeLimit", Color.yellow);
		}
		if (owerNum < max)
		{
			Debuger.Log("owerNum<max", Color.yellow);
		}
		
		Debuger.Log(owerNum + " ---" + max);
		
		Debuger.Log(data.mHeroId);

		Singleton<SendPacket>.Instance.HERO_BREAKTHROUGH(data.mHeroId);
	}
}
