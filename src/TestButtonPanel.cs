/*
 * Builds a debug panel whose buttons send test requests to the server or open guides, plots and
 * panels. One flow lists config entries (items, equipment, non-main heroes, user attributes or
 * marks) in a searchable grid, where clicking an entry or entering an ID sends a TEST packet typed
 * by the chosen list. A second flow reuses one input form for several commands: the button that
 * opens it writes a caption into LabelID, and the OK handler picks its action by comparing that
 * caption. Replies to TEST packets trigger a drop display, and a clock label refreshes every
 * second.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class TestButtonPanel : MonoBehaviour
{
	public GameObject button01;
	public GameObject button02;
	public GameObject button03;
	public GameObject button04;
	public GameObject button05;

    public GameObject AddItemButton;
    public GameObject AddItem;
    public GameObject AddCancelButton;
    public GameObject AddOkButton;
    public GameObject AddEquipButton;
    public GameObject AddHeroButton;
    public GameObject AddUserAttButton;
    public GameObject rechargeBtn;
    public GameObject Test;
    public GameObject troopAddMainHeroButton;
    public GameObject troopDelMainHeroButton;
    public GameObject OpenAllGateButton;
    public GameObject RefreshDailyDataButton;
    public GameObject DuangButton;
    public GameObject guideTestBtn;
    public GameObject plotTestBtn;
    public GameObject giveRewardBtn;
    public GameObject loadTableBtn;
    public GameObject talentBtn;//天赋

    public UIInput IDInput;
    public UIInput NumInput;
    public UIInput TypeInput;
    public UILabel LabelID;
    public UILabel LabelNum;
    public UILabel LabelType;
    public UILabel LabelDesc;

    public UILabel nowTimeLab;//当前时间
    public UIInput timeScaleLabel;

	//UI
	public GameObject addObjPanel; 
	public UIGrid addObjGrid; 
	public GameObject addObj; 
    public UIInput addObjNumInput; 
    public UIInput addObjNameInput; 
    public UIInput addSerchIdInput; 
	public UIInput addObjIdInput; 
	public GameObject addObjSerchButton; 
	public GameObject addObjOkButton; 
    public GameObject addObjCloseButton;

	/// <summary>
	/// Maps each grid row built by ChangeAddObj to the card it shows, so a click can find its
	/// entry; it is rebuilt on every list change.
	/// </summary>
	public Dictionary<GameObject, ICard> addObjDic = new Dictionary<GameObject, ICard>();

    /// <summary>
    /// Set when a list or the reward form opens and reset to None on close or cancel; it becomes
    /// the type argument of TEST packets sent from the list and reward flows, and decides whether
    /// OnReceive shows a success tip.
    /// </summary>
    public TestTypeEnum testTypeEnum = TestTypeEnum.Test_Type_None;

    public GameObject addObjScrollView;
    public Vector3 scrollViewPosition;

	public GameObject addMackButton;

	/// <summary>
	/// Full list for the current type; searches filter it without changing it, so a later search
	/// still sees every entry.
	/// </summary>
	public List<ICard> objProList = new List<ICard>();
	void Start()
	{
        AddItem.SetActive(false);
		addObjPanel.SetActive (false);

        // Saved so that each rebuilt list is moved back to this starting position.
        scrollViewPosition = addObjGrid.transform.position;

        LabelID.text = string.Empty;
        LabelNum.text = string.Empty;
        LabelType.text = string.Empty;
        LabelDesc.text = string.Empty;

        nowTimeLab.text = string.Empty;

         IDInput.gameObject.SetActive(false);
         NumInput.gameObject.SetActive(false);
         TypeInput.gameObject.SetActive(false);

        // Shows the battle time scale currently held by the battle data manager.
        timeScaleLabel.value = UserDataManager.Instance.mBattleDataManager.timeScale.ToString();

        UIEventListener.Get(button01).onClick = OnButton01;
        UIEventListener.Get(button02).onClick = OnButton02;
        UIEventListener.Get(button03).onClick = OnButton03;
        UIEventListener.Get(button04).onClick = OnButton04;
        UIEventListener.Get(button05).onClick = OnButton05;
        UIEventListener.Get(AddItemButton).onClick = OnAddItem;
        UIEventListener.Get(AddCancelButton).onClick = OnAddCancelButton;
        UIEventListener.Get(AddOkButton).onClick = OnAddOkButton;

        UIEventListener.Get(AddEquipButton).onClick = OnAddEquipButton;
        UIEventListener.Get(AddHeroButton).onClick = OnAddHeroButton;
        UIEventListener.Get(AddUserAttButton).onClick = OnAddUserAttButton;

        UIEventListener.Get(Test).onClick = OnTest;
        UIEventListener.Get(rechargeBtn).onClick = OnRechargeBtn;
        UIEventListener.Get(troopAddMainHeroButton).onClick = OntroopAddMainHeroButton;
        UIEventListener.Get(troopDelMainHeroButton).onClick = OntroopDelMainHeroButton;
        UIEventListener.Get(OpenAllGateButton).onClick = OnOpenAllGateButton;
        UIEventListener.Get(RefreshDailyDataButton).onClick = onRefreshDailyDataButton;
        UIEventListener.Get(DuangButton).onClick = OnDuang;
        UIEventListener.Get(guideTestBtn).onClick = OnGuideTest;
        UIEventListener.Get(plotTestBtn).onClick = OnPlotTest;
        UIEventListener.Get(giveRewardBtn).onClick = OngiveReward;
        UIEventListener.Get(loadTableBtn).onClick = onLoadTableBtn;
        UIEventListener.Get(talentBtn).onClick = TalentShow;

		UIEventListener.Get(addObjSerchButton).onClick = OnAddObjSerch;
		UIEventListener.Get(addObjOkButton).onClick = OnAddObjOk;
        UIEventListener.Get(addObjCloseButton).onClick = OnAddObjClose;

		UIEventListener.Get(addMackButton).onClick = OnAddMackButton;


        // Stopping by name before starting keeps a single clock loop; the string form of
        // StopCoroutine works here because the loop is also started by name.
        StopCoroutine("GetNowTime");
        StartCoroutine("GetNowTime");

    }

    IEnumerator GetNowTime()
    {
        while ( true)
        {
            int nowTime = TimeManager.GetEpochSyn();
            // Joins the two strings TimeManager builds from the same epoch value.
            string Str = TimeManager.GetEpochDayString(nowTime) + TimeManager.GetEpochSecondSignString(nowTime);
            nowTimeLab.text = Str;

            yield return new WaitForSeconds(1f);
        }
    }
	//测试按钮
    public void OnButton01(GameObject obj)
    {
        // Logs how many entries PlatDataManager's channel function status map holds.
        Debug.Log("点击按钮01"+Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap.Count);
    }

    public void OnButton02(GameObject obj)
    {
        Debug.Log("点击按钮02");
        Singleton<SendPacket>.Instance.TEST(17, 0, 0, 0, 0);
    }

    public void OnButton03(GameObject obj)
    {
        Debug.Log("点击按钮03");
    }

    public void OnButton04(GameObject obj)
    {
        Debug.Log("点击按钮04");
    }

    public void OnButton05(GameObject obj)
    {
        Debug.Log("点击按钮05");
    }

	public void OnBack(GameObject obj)
	{
		PopViewManager.Instance.CloseAllPop ();
	}

	public void OnAddItem(GameObject obj)
	{
		InitAddObj (TestTypeEnum.Test_Type_AddItem);
	}

	//初始化添加物体
	public void InitAddObj( TestTypeEnum iTestTypeEnum)
	{
        //添加
        addObjPanel.SetActive (true);

		// Clearing first means a type with no case leaves an empty list and an empty grid.
		objProList.Clear ();

        testTypeEnum = iTestTypeEnum;

        switch (iTestTypeEnum)
		{
            case TestTypeEnum.Test_Type_AddItem:
			foreach(var item in DownLoadDataManager.Instance.itemProList.Values)
			{
				objProList.Add (item);

			}
                break;
		    case TestTypeEnum.Test_Type_AddEquip:
			foreach(var item in DownLoadDataManager.Instance.equipProList.Values)
			{
				objProList.Add (item);

			}
                break;
		    case TestTypeEnum.Test_Type_AddHero:

			// Heroes whose tIfMainHero is true are skipped, so main heroes never appear in the
			// hero list.
			foreach(var item in DownLoadDataManager.Instance.heroDic.Values)
			{
				if(!item.tIfMainHero)
				{
					objProList.Add (item);
				}
			}
                break;
		    case TestTypeEnum.Test_Type_AddUserAtt:

			foreach(var item in DownLoadDataManager.Instance.userAttrDic.Values)
			{
				objProList.Add (item);

			}
                break;
		    case TestTypeEnum.Test_Type_AddMark:

			foreach(var item in DownLoadDataManager.Instance.mMarkProDic.Values)
			{
				objProList.Add (item);

			}
                break;
		    default:
                break;
		}


		ChangeAddObj (objProList);
	}


	public void ChangeAddObj(List<ICard> itemProList)
	{
		// Assumes the grid then holds at least Count rows, each with the name label as child 0 and
		// the ID label as child 1.
		GlobalCommonFunc.InitGridFunc (itemProList.Count, addObjGrid, addObj);

		addObjDic.Clear ();
		for(int i = 0; i < itemProList.Count; i++)
		{
			GameObject item = addObjGrid.transform.GetChild (i).gameObject;

			var sprite = item.GetComponent<UISprite>();
			var ID = item.transform.GetChild(1).GetComponent<UILabel>();
			var Name = item.transform.GetChild(0).GetComponent<UILabel>();

            string str = itemProList[i].GetIcon();
            // An icon name of "0" is replaced with the "exp_UserAttr" sprite.
            if (str == "0")
                str = "exp_UserAttr";

            KitBagAtlasManager.SetSprite(sprite, str);

			Name.text = itemProList[i].GetName();
			ID.text = itemProList[i].GetProID().ToString();
			UIEventListener.Get(item).onClick = OnAddObj;
			// Clearing the map above is what lets rows that were already keys be added again,
			// since Dictionary.Add throws on an existing key.
			addObjDic.Add (item, itemProList[i]);
		}
        addObjGrid.transform.position = scrollViewPosition;
	}
	//测试添加物体
	public void OnAddObj(GameObject obj)
	{
		ICard item = addObjDic [obj];

		// The count defaults to 1 when the number field is empty; a non-numeric entry makes
		// int.Parse throw and no packet is sent.
		int Num = 1;

		if(addObjNumInput.value != string.Empty)
		{
			Num = int.Parse(addObjNumInput.value);
		}
		Debuger.Log(string.Format("OnAddObj {0} {1}", item.GetProID(), item.GetName()), Color.yellow);

        
        // The packet's type is the current list type, its ID the clicked card's ID, followed by
        // the count.
        Singleton<SendPacket>.Instance.TEST ((int)testTypeEnum, item.GetProID(), Num, 0, 0);
	}

	public void OnAddObjSerch(GameObject obj)
	{
        List<ICard> itemProList;
        // A non-empty ID field takes precedence and matches exact IDs; otherwise names are matched
        // by substring, and an empty name field matches every entry because IndexOf of an empty
        // string returns 0.
        if (addSerchIdInput.value != string.Empty)
        {
            itemProList= objProList.FindAll((ICard o) => { return o.GetProID() == int.Parse(addSerchIdInput.value); });
        }
        else
         {
            itemProList = objProList.FindAll((ICard o) => { return o.GetName().IndexOf(addObjNameInput.value) != -1;});
        }
        ChangeAddObj(itemProList);
	}

	public void OnAddObjOk(GameObject obj)
	{
		int Num = 1;
		
		if(addObjNumInput.value != string.Empty)
		{
			Num = int.Parse(addObjNumInput.value);
		}

		if(addObjIdInput.value == string.Empty)
		{
			Debuger.Log("输入ID", Color.red);
			return;
		}
        // Unlike a row click, this path sends whatever ID was typed, even one not in the list.
        Singleton<SendPacket>.Instance.TEST ((int)testTypeEnum, int.Parse(addObjIdInput.value), Num, 0, 0);

	}

	public void OnAddObjClose(GameObject obj)
	{
        addObjPanel.SetActive(false);
        // Resetting to None lets later TEST replies show the success tip again.
        testTypeEnum = TestTypeEnum.Test_Type_None;
	}




	//取消添加物品
	public void OnAddCancelButton(GameObject obj)
	{
        AddItem.SetActive(false);
        testTypeEnum = TestTypeEnum.Test_Type_None;

	}

    //确定添加物品
	public void OnAddOkButton(GameObject obj)
	{
       
        // Each branch matches the caption written by the button that opened the form, so changing
        // one of those captions needs the same change here.
        if (LabelID.text == "测试ID")
        {
            if (IDInput.value == string.Empty)
            {
                Debug.Log("输入ID");
                return;
            }

            if (NumInput.value == string.Empty)
            {
                Debug.Log("输入数量");
                return;
            }

            if (TypeInput.value == string.Empty)
            {
                Debug.Log("输入类型");
                return;
            }

            int iTestProperty0 = 0;
            int iTestProperty1 = 0;
            int iTestProperty2 = 0;

            // The number field takes up to three values split by '|', e.g. "5|2" gives 5, 2 and 0;
            // values past the third are ignored.
            string [] value = NumInput.value.Split('|');

            if (value.Length > 0)
                iTestProperty0 = int.Parse(value[0]);
            if (value.Length > 1)
                iTestProperty1 = int.Parse(value[1]);
            if (value.Length > 2)
                iTestProperty2 = int.Parse(value[2]);

            // The Type field gives the packet type and the ID field the ID, so this branch ignores
            // testTypeEnum.
            Singleton<SendPacket>.Instance.TEST(int.Parse(TypeInput.value), int.Parse(IDInput.value), iTestProperty0, iTestProperty1, iTestProperty2);

        }
        //充值
        else if(LabelID.text == "充值")
        {
            if (NumInput.value == string.Empty)
            {
                Debug.Log("输入数量");
                return;
            }
            // Sends the amount as a finished payment order rather than a TEST packet.
            Singleton<SendPacket>.Instance.PAY_FINISH_ORDER(int.Parse(NumInput.value));
        }
        //超神
        else if (LabelID.text == "超神")
        {
            if (NumInput.value == string.Empty)
            {
                Debug.Log("输入系数");
                return;
            }
            // Sends the entered coefficient as the third TEST argument, with fixed values
            // elsewhere.
            Singleton<SendPacket>.Instance.TEST(12, 0, int.Parse(NumInput.value), 0, 0);
        }
        else if (LabelID.text == "引导ID")
        {
            //引导ID
            if (IDInput.value == string.Empty)
            {
                Debug.Log("输入id");
                return;
            }
            // Guides and plots are started through their managers rather than through a TEST
            // packet.
            GuideManager.Instance.Begin(int.Parse(IDInput.value), null, false);
        }
        else if (LabelID.text == "剧情ID")
        {
            if (IDInput.value == string.Empty)
            {
                Debug.Log("输入id");
                return;
            }
            PlotManager.Instance.PlotBegin(int.Parse(IDInput.value), null, false);
        }
        else if (LabelID.text == "奖励ID")
        {
            if (IDInput.value == string.Empty)
            {
                Debug.Log("输入奖励ID");
                return;
            }

           int iTestProperty0 = int.Parse(IDInput.value);


           // Uses the type set by OngiveReward, unless a list opened since then has replaced it.
           Singleton<SendPacket>.Instance.TEST((int)testTypeEnum, iTestProperty0, 0, 0, 0);
        }
			
	}


	public void OnAddEquipButton(GameObject obj)
	{
        InitAddObj(TestTypeEnum.Test_Type_AddEquip);
	}

	public void OnAddHeroButton(GameObject obj)
	{
        InitAddObj(TestTypeEnum.Test_Type_AddHero);
	}

	public void OnAddUserAttButton(GameObject obj)
	{
        InitAddObj(TestTypeEnum.Test_Type_AddUserAtt);
	}







	public void OnAddMackButton(GameObject obj)
	{
        InitAddObj(TestTypeEnum.Test_Type_AddMark);
	}

    public void OnTest(GameObject obj)
    {

        // Opens the form with all three inputs for a raw TEST packet of any type, ID and up to
        // three values.
        AddItem.SetActive(true);
        IDInput.gameObject.SetActive(true);
        NumInput.gameObject.SetActive(true);
        TypeInput.gameObject.SetActive(true);

        LabelType.text = "测试类型";
        LabelID.text = "测试ID";
        LabelNum.text = "测试数量";
        LabelDesc.text = string.Empty;

    }
    public void OnRechargeBtn(GameObject obj)
    {

        AddItem.SetActive(true);
        IDInput.gameObject.SetActive(true);
        NumInput.gameObject.SetActive(true);
        TypeInput.gameObject.SetActive(false);

        LabelID.text ="充值";
        LabelNum.text = "充值数量";
        LabelType.text = string.Empty;
        LabelDesc.text = string.Empty;

    }

    //添加引导
    public void OnGuideTest(GameObject obj)
    {
        AddItem.SetActive(true);
        IDInput.gameObject.SetActive(true);
        NumInput.gameObject.SetActive(false);
        TypeInput.gameObject.SetActive(false);

        LabelID.text = "引导ID";
        LabelNum.text = string.Empty;
        LabelType.text = string.Empty;
        LabelDesc.text = string.Empty;


    }
    //添加剧情
    public void OnPlotTest(GameObject obj)
    {
        AddItem.SetActive(true);
        IDInput.gameObject.SetActive(true);
        NumInput.gameObject.SetActive(false);
        TypeInput.gameObject.SetActive(false);

        LabelID.text = "剧情ID";
        LabelNum.text = string.Empty;
        LabelType.text = string.Empty;
        LabelDesc.text = string.Empty;


    }

    public void OngiveReward(GameObject obj)
    {
        AddItem.SetActive(true);
        IDInput.gameObject.SetActive(true);
        NumInput.gameObject.SetActive(false);
        TypeInput.gameObject.SetActive(false);

        LabelID.text = "奖励ID";
        LabelNum.text = string.Empty;
        LabelType.text = string.Empty;
        LabelDesc.text = string.Empty;

        // Setting the type both feeds the reward branch of OnAddOkButton and suppresses the
        // success tip for its reply.
        testTypeEnum = TestTypeEnum.Test_Type_RewardById;

    }

    /// <summary>
    /// This and the following button handlers send TEST packets with fixed arguments and need no
    /// form.
    /// </summary>
    public void onLoadTableBtn(GameObject obj)
    {
        Singleton<SendPacket>.Instance.TEST(16, 1, 0, 0, 0);
    }

    public void OntroopAddMainHeroButton(GameObject obj)
    {
        Singleton<SendPacket>.Instance.TEST(5, 1, 0, 0, 0);
    }

    public void OntroopDelMainHeroButton(GameObject obj)
    {
        Singleton<SendPacket>.Instance.TEST(5, 0, 0, 0, 0);
    }

    public void OnChangeTimeScale()
    {
        
    }

    public void OnOpenAllGateButton(GameObject obj)
    {
        Singleton<SendPacket>.Instance.TEST(9, 0, 0, 0, 0);
    }

    public void onRefreshDailyDataButton(GameObject obj)
    {
        Singleton<SendPacket>.Instance.TEST(10, 0, 0, 0, 0);
    }

    //超神
    public void OnDuang(GameObject obj)
    {

        AddItem.SetActive(true);
        // Only the number field is shown, matching the coefficient branch, which reads only
        // NumInput.
        IDInput.gameObject.SetActive(false);
        NumInput.gameObject.SetActive(true);
        TypeInput.gameObject.SetActive(false);

        LabelID.text = "超神";
        LabelNum.text = "实力系数";
        LabelType.text = string.Empty;
        LabelDesc.text = "请输入 1-15，确定后重新登录";

    }

    void TalentShow(GameObject go)
    {
        // Closes every open pop panel before opening the talent panel.
        PopViewManager.Instance.CloseAllPop();

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TalentPanel);
    }


    void OnEnable()
    {
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.TEST:
                // The tip appears only when no list or reward type is active; the drop display
                // runs for every TEST reply.
                if(testTypeEnum == TestTypeEnum.Test_Type_None)
                    GlobalModule.Instance.ShowTextTips("操作成功");
                GoodsDownManager.ShowDown();
                break;
        }
    }
}
