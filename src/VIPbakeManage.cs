/*
 * Runs the popup for paying to skip a bread stove's cooldown. It acts on the stove chosen by
 * BakeryElem.stoveFlag and lists both reward lists for that stove. A coroutine recomputes the
 * remaining time and gold cost once a second and sets cantOfford, which the confirm button reads.
 * A RESET_BREAD_STOVE_CD or GET_BREAD reply closes the panel, and so does the timer reaching zero.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[LuaExport]
public class VIPbakeManage : HotFixBridge
{
	public UILabel resetTimelab;
	public UILabel CDlab;
	public UILabel affordlab;
	public GameObject quitBtn;
	public GameObject ensureBtn;

	private int time;
	public int neededMoney;
	private bool cantOfford = false;
	public GameObject cancelBtn;
	public UIGrid mGrid;
	public GameObject prefab;
	public UILabel btnLab;
	public GameObject closeArea;

	private static Action chd;
	
	protected override void Start()
	{
		if (UseLua("Start")) return;
		
		UIEventListener.Get(closeArea).onClick = ReturnBack;
		UIEventListener.Get(ensureBtn).onClick = GetPrice;
		UIEventListener.Get(quitBtn).onClick = ReturnBack;
		
		Init ();
	}
	
	protected override void OnEnable()
	{
		if (UseLua("OnEnable")) return;
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable")) return;
		PacketManager.OnReceiveEvent -= OnReceive;
	}


	public void OnReceive(Opcodes opCode)
	{
		if (UseLua("OnReceive", opCode)) return;
		switch (opCode)
		{
			case Opcodes.RESET_BREAD_STOVE_CD:
			{
				resetTimelab.gameObject.SetActive(false);
				BakeryElem.buttonFlag = 1;
				
				// Stopping by name works because the countdown is always started by name.
				StopCoroutine("CdCountDown");
				
				PopViewManager.ClosePopPanel(gameObject);
				break;
			}
			case Opcodes.USE_BREAD_STOVE:
			{
				Init();
				StartCoroutine("CdCountDown");
				break;
			}
			case Opcodes.GET_BREAD:
			{
				PopViewManager.ClosePopPanel(gameObject);
				break;
			}
		}
	}

	public void GetPrice(GameObject sender)
	{
		if (UseLua("GetPrice", sender)) return;
		// cantOfford is set by the countdown, whose first pass runs as soon as it starts, so it is
		// set before any click.
		if (!cantOfford)
		{
			Singleton<SendPacket>.Instance.RESET_BREAD_STOVE_CD(
			                          Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mUserStoveProID);
		}
		else
		{
			// Without enough currency, a tip is shown whose callback opens the VIP panel.
			GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughDiamond"),()=>{
				LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
			}
			);
		}
	}

	public void Init()
	{
		if (UseLua("Init")) return;
		List<RewardGoodPro> g1 = 
			Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[BakeryElem.stoveFlag].mReWardList_1;
		List<RewardGoodPro> g2 = 
			Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[BakeryElem.stoveFlag].mReWardList_2;
		
		// Rewards from list 1 come first, then list 2, and grid child i shows entry i.
		List<RewardGoodPro> g = new List<RewardGoodPro>();
		if (g != null) 
		{
			g.Clear();
		}
		
		foreach (RewardGoodPro p in g1)
		{
			g.Add(p);
		}

		foreach (RewardGoodPro f in g2)
		{
			g.Add(f);
		}
		
		GlobalCommonFunc.InitGridFunc(g.Count, mGrid, prefab);
		
		for (int i = 0; i < g.Count; i++)
		{
			mGrid.transform.GetChild(i).GetComponent<BreadRoomRewardSprite>().InitVip(g[i]);
		}
		
		// Stops any running countdown first, so calling Init again never leaves two countdowns
		// updating the labels.
		StopAllCoroutines();
		StartCoroutine("CdCountDown");
	}

	void ReturnBack(GameObject sender)
	{
		if (UseLua("ReturnBack", sender)) return;
		PopViewManager.ClosePopPanel(gameObject);
	}
	
	
	IEnumerator CdCountDown()
	{
		while (true)
		{
			// Remaining time is the stove's output timestamp minus the synced current time.
			time = Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[BakeryElem.stoveFlag].tOutPutTims -
				TimeManager.GetEpochSyn();

			CDlab.text = TimeManager.GetTimeString(time, "hh:mm:ss");

			// Integer division charges per whole block: 7250 left with a 3600 block and 10 gold
			// gives 2 × 10 = 20, and under one block still costs one block's gold.
			int consumeTime = time/DownLoadDataManager.Instance.mBreadRoomProDic[BakeryElem.stoveFlag].tConsumeGoldTime;
			int consumeGold = DownLoadDataManager.Instance.mBreadRoomProDic[BakeryElem.stoveFlag].tConsumeGold;

			// Cost is shown only when mGuideId is 0; otherwise the button takes the free look and
			// cantOfford is left as it was.
			if (Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId == 0)
			{
				affordlab.gameObject.SetActive(true);
				btnLab.text = LabelDescManager.GetStr("Common_Ensure");
				
				if (consumeTime != 0)
				{
					neededMoney = consumeTime*consumeGold;
					affordlab.text = string.Format(LabelDescManager.GetStr("BreadRoom_DiamondConsume"), neededMoney);
				}
				//时间过了之后消耗金币数量也会改变；
				else
				{
					neededMoney = consumeGold;
					affordlab.text = string.Format(LabelDescManager.GetStr("BreadRoom_DiamondConsume"), neededMoney);
				}

				if (neededMoney > 
				   Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD))
				{
					cantOfford = true;
				}
				else
				{
					cantOfford = false;
				}
			}
			else
			{
				affordlab.gameObject.SetActive(false);
				UISprite spr = ensureBtn.GetComponent<UISprite>();
				spr.spriteName = "an_F";
				spr.width = 138;
				spr.height = 60;
				btnLab.text = LabelDescManager.GetStr("Box_Free");
			}
			
			// When the cooldown has run out there is nothing left to pay for, so the panel closes
			// itself.
			if (time <= 0)
			{
				StopCoroutine("CdCountDown");
				PopViewManager.ClosePopPanel(gameObject);
			}

			yield return new WaitForSeconds(1);
		}
	}
}
