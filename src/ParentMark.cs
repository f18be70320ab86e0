/*
 * Builds one parent entry of a ranking menu and the sub-entries beneath it. Init names the entry
 * after the first config and counts the boards the player's level unlocks, hiding the entry when
 * there are none. It then creates a SubMark for each unlocked board and remembers the first one as
 * the default. A click waits one frame: the first click sets the manager's ids and sends
 * RANK_GET_RANK_INFO, and later clicks call the manager's SetData.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ParentMark : HotFixBridge
{
	public GameObject subMark;
	public UIGrid markGrid;
	public UILabel labName;
	public Dictionary<int, SubMark> creatSubMarkDic = new Dictionary<int, SubMark>();
	private bool firstOnclick = false;
	public UIToggle parentToggle;
	private RankManager parentMan;
	public GameObject onclickObj;
	private BoxCollider tweenBtnColl;
	private List<RankCfgPro> rankData = new List<RankCfgPro>();
	public UIPlayTween parentTween;
	public UIWidget gameSpr;
	public int parentId;
 

	private int sendParentId, sendSubId;

	public ParentMark() { }

	protected override void Start()
	{
		if (UseLua("Start"))
		{base.Start(); return;}

		UIEventListener.Get(onclickObj).onClick = markOnclik;
	}

	protected override void OnEnable()
	{
		if (UseLua("OnEnable"))
		{base.OnEnable(); return;}
	
		PacketManager.OnReceiveEvent += GetDataBack;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
		{base.OnDisable(); return;}
	
		PacketManager.OnReceiveEvent -= GetDataBack;
	}


	private void GetDataBack(Opcodes codes)
	{
		if (UseLua("GetDataBack", codes))
		{return;}
       
		switch (codes)
		{
			case Opcodes.RANK_GET_RANK_INFO:
				
			
				break;
			default:
				break;
		}
	}


	public void Init(List<RankCfgPro> data, RankManager parent, int parentId)
	{
		if (UseLua("Init", data, parent, parentId))
		{return;}

		this.parentId = parentId;
		rankData = data;
		this.parentMan = parent;
		// Reads data[0], so an empty list throws before anything else happens.
		labName.text = LabelDescManager.GetStr(data[0].tIndexName);
		tweenBtnColl = onclickObj.GetComponent<BoxCollider>(); 
		// A single config gets no sub-entries and skips the unlock check.
		if (data.Count < 2)
		{
			return;
		}

		int count = 0;
		for (int i = 0; i < data.Count; i++)
		{
			int isHave = DownLoadDataManager.Instance.mRankJumpProDic[data[i].tRankType].tIsHave;
			RankCfgPro pro = DownLoadDataManager.Instance.mRankCfgProList.Find(o => o.tRankType == data[i].tRankType);
			int per = pro.tRankType;
			// The rank type is cast to FunctionType to find the level at which the board opens; a
			// board counts when the player's level is at least that level.
			int funLevel = DownLoadDataManager.Instance.mFunctionProDic[(FunctionType)per].tOpenLevel;
			if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= funLevel)
			{
				count++;
			}
		}
		// The entry is activated first and switched off again, with its collider disabled, when no
		// board is unlocked.
		gameObject.SetActive(true);
		if (count < 1)
		{
			gameObject.SetActive(false);
			tweenBtnColl.enabled = false;
		}

        // Sub-entries are built when at least two boards are unlocked, or for index 3 even with
        // one. For example, with index 2 and one board unlocked, Init returns here.
        if (!data[0].tIndex.Equals(3) && count <=1)
        {
            return;
        }

		int playerLevel = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
		for (int i = 0; i < data.Count; i++)
		{
			int isHave = DownLoadDataManager.Instance.mRankJumpProDic[data[i].tRankType].tIsHave;
			// As in the counting pass, this lookup uses the rank type as the FunctionType key. The two
			// passes therefore agree about which boards are unlocked.
			int per = DownLoadDataManager.Instance.mRankCfgProList.Find(o => o.tRankType == data[i].tRankType).tRankType;
			int funLevel = DownLoadDataManager.Instance.mFunctionProDic[(FunctionType)per].tOpenLevel;
			if (playerLevel >= funLevel)
			{
				GameObject obj = NGUITools.AddChild(markGrid.gameObject, subMark);
				SubMark sub = obj.GetComponent<SubMark>();
				sub.Init(data[i], parent, data[0].tIndex);
				// Add throws ArgumentException if two unlocked configs share a tSubIndex.
				creatSubMarkDic.Add(data[i].tSubIndex, sub);
				// Zero means no default yet, so the first unlocked config wins. For example, with
				// sub-indices 1, 2 and 3 where only 2 and 3 are unlocked, the default is 2.
				if (sendParentId.Equals(0))
				{
					sendParentId = data[i].tIndex;
					sendSubId = data[i].tSubIndex;
				}
				
			}
			markGrid.repositionNow = true;
		}
		
	}


	private void markOnclik(GameObject sender)
	{
		if (UseLua("markOnclik", sender))
		{return;}

		StartCoroutine(WaitTime(sender));
	}

	IEnumerator WaitTime(GameObject sender)
	{
		// Everything below runs one frame after the click.
		yield return null;
		if (!firstOnclick)
		{
			// When no default was recorded, for instance after Init returned early, the first
			// config's indices are used instead.
			if (!sendParentId.Equals(0) && !sendSubId.Equals(0))
			{
				parentMan.parentId = sendParentId; 
				parentMan.subId = sendSubId;
				Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(sendParentId);
			}
			else
			{
				parentMan.parentId = rankData[0].tIndex;
				parentMan.subId = rankData[0].tSubIndex;
				Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(rankData[0].tIndex);
			}

		}
		// Cleared on every click, before either branch updates the manager.
		parentMan.isJump = false;
		if (firstOnclick)
		{
			if (!sendParentId.Equals(0) && !sendSubId.Equals(0))
			{
				parentMan.SetData(sendParentId, sendSubId);
			}
			else
			{
				
				parentMan.SetData(rankData[0].tIndex, rankData[0].tSubIndex);
			}
		}
		
		firstOnclick = true;
	}

  
}
