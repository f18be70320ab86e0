/*
 * Draws one gate entry from a cached GateData record: difficulty frame, stars, new marker, cost,
 * boss textures, quest marker and the elite remaining-attempts label. Every lifecycle method and
 * handler first passes its work to UseLua and returns early when that call returns true. While
 * enabled, the entry listens to PacketManager so incoming packets refresh the quest marker or the
 * remaining count. Clicking onclickToggle hands this entry's id, record and quest flag to the
 * parent NewGatePointInfoShow. InitGatePointInfo must run before any click or packet, since those
 * paths read currInfo.
 */
using UnityEngine;


[LuaExport]
public class NewGatePiontInfo : HotFixBridge
{
	public GameObject onclickToggle;

	private UIGrid gatePointGrid;

	public GameObject yellowToggle;

	public GameObject frameSprToggle;

	public GameObject frameSprEliteTogg;

	public UISprite[] starNum = new UISprite[3];

	public NewGatePointInfoShow newGateManager;

	/// <summary>
	/// Record set by InitGatePointInfo and replaced by ResetSuccess; every drawing method reads it.
	/// </summary>
	GateData currInfo;

	public UISprite isNewGate;

	public UILabel chapterGateLab;

	public UILabel gateNameLab;

	public UISprite starBgSprite;

	public UILabel costManaulLab;

	public UITexture isHaveMonsterTex;

	public UITexture gateBgTex;

	public UILabel qusetLab;

	public GameObject qusetSpr;

	public UISprite bossGateNormal;

	public UISprite bossGateElite;

	public GameObject eliteSpr;

	public UILabel canSweepTipLab;   //能够扫荡的最大次数上限

	public UISprite passTipSpr;

	public int id;

	/// <summary>
	/// Result of the last SetQuestMark, handed to the parent as gateQuest when the entry is shown.
	/// </summary>
	bool gateHave;

	NewGatePiontInfo gate;

	int allFightTime;

    protected override void Awake()
    {
        LuaInit();
		if (UseLua("Awake")) return;
    }
    protected override void Start()
    {
		if (UseLua("Start"))
		{
			base.Start();
			return;
		}
		UIEventListener.Get(onclickToggle).onClick = ShowReward;

    }


    protected override void OnEnable()
    {
		if (UseLua("OnEnable"))
		{
			base.OnEnable();
			return;
		}
		// Paired with the removal in OnDisable, so a disabled entry does not react to packets.
		PacketManager.OnReceiveEvent += OnRecive;
    }
    protected override void OnDisable()
    {
		if (UseLua("OnDisable"))
		{
			base.OnDisable();
			return;
		}
		PacketManager.OnReceiveEvent -= OnRecive;
    }

	/// <summary>
	/// Quest changes refresh the quest marker. An elite sweep redraws the remaining count. A reset
	/// reloads cached data and redraws the label.
	/// </summary>
	void OnRecive(Opcodes codes)
	{
		if (UseLua("OnRecive", codes)) return;
		switch (codes)
		{
			case Opcodes.QUEST_FINISH_QUEST:
			case Opcodes.NPC_GET_QUEST:
				SetQuestMark();
				break;
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:  //挑战次数刷新次数
				ResetSuccess();
				break;
            case Opcodes.GATE_COMMON_SWEEP:

                break;
            case Opcodes.GATE_ELITE_SWEEP:
				ListenSweep();
                break;

        }
	}

	/// <summary>
	/// 根据状态号设置信息
	/// </summary>
	public void InitGatePointInfo(GateData info)
	{
		if (UseLua("InitGatePointInfo", info)) return;
		bossGateNormal.spriteName = string.Empty;
		bossGateNormal.gameObject.SetActive(false);

		// Parent lookup is cached here; ShowReward repeats it only if this is still null.
		newGateManager = GetComponentInParent<NewGatePointInfoShow>();
		gate = GetComponent<NewGatePiontInfo>();
		id = info.tGateId;
		currInfo = info; //缓存当前关卡信息

        SetQuestMark();

        // Difficulty 2 selects the elite frame and sweep label; any other value selects the normal
        // frame and pass tip.
        if (info.mGatePro.tDifficulty.Equals(2))   //精英关卡
		{
			eliteSpr.SetActive(true);
			passTipSpr.gameObject.SetActive(false);
			canSweepTipLab.gameObject.SetActive(true);
			frameSprToggle.SetActive(false);
			frameSprEliteTogg.SetActive(true);
		}
		else
		{
			frameSprToggle.SetActive(true);
			frameSprEliteTogg.SetActive(false);
			eliteSpr.SetActive(false);
			passTipSpr.gameObject.SetActive(true);
			canSweepTipLab.gameObject.SetActive(false);
		}

		// A boss picture id of "0" hides the monster texture instead of loading one.
		if (currInfo.mGatePro.tGateBossPicId == "0")
		{
			isHaveMonsterTex.gameObject.SetActive(false);
		}
		else
		{
			ResoursesManager.SetTex(isHaveMonsterTex, TexSubPath.GateMonsterTex, currInfo.mGatePro.tGateBossPicId.ToString(), false, true);
		}

		ResoursesManager.SetTex(gateBgTex, TexSubPath.GateMonsterTex, currInfo.mGatePro.tGateBgPicId.ToString(), false, true);


		// All stars are hidden first and then re-enabled from tStarLv, so a reused entry keeps no
		// stars from an earlier gate.
		for (int i = 0; i < starNum.Length; i++)
		{
			starNum[i].gameObject.SetActive(false);
		}
		passTipSpr.spriteName = string.Empty;
		// A star level of 0 shows the "new!" marker; any other level hides it.
		if (currInfo.tStarLv.Equals(0))
		{
			isNewGate.gameObject.SetActive(true);
			isNewGate.spriteName = "new!";
		}
		else
		{
			isNewGate.gameObject.SetActive(false);
			isNewGate.spriteName = string.Empty;
		}
		chapterGateLab.text = currInfo.mGatePro.tChapterNumDescrib.ToString();
		gateNameLab.text = currInfo.mGatePro.tName.ToString();
		string str = currInfo.mGatePro.tCostStrength.ToString();
		costManaulLab.text = "-" + str;
        // Level 1 lights the first star and level 2 the first two; three or more is handled below.
        if (currInfo.tStarLv.Equals(1))
		{
			starNum[0].gameObject.SetActive(true);
		}
		if (currInfo.tStarLv.Equals(2))
		{
			starNum[0].gameObject.SetActive(true);
			starNum[1].gameObject.SetActive(true);
		}

        // The label is hidden again here, so only the three-star elite branch below leaves it
        // visible; for example, a two-star elite gate shows no count.
        canSweepTipLab.gameObject.SetActive(false);

        if (currInfo.tStarLv > 0 && currInfo.tStarLv <= (int)AtkGateStarLv.Star_Two)
		{

			passTipSpr.spriteName = "ytg";
		}
		if (currInfo.tStarLv >= (int)AtkGateStarLv.Star_Thr)
		{

			starNum[0].gameObject.SetActive(true);
			starNum[1].gameObject.SetActive(true);
			starNum[2].gameObject.SetActive(true);

			if (info.mGatePro.tDifficulty.Equals(2))    //如果三颗星，是精英关卡，显示扫荡次数
				canSweepTipLab.gameObject.SetActive(true);
			else
				canSweepTipLab.gameObject.SetActive(false);

			ListenSweep();
			passTipSpr.spriteName = "wmtg";
		}
		// A tBigBoss of "0" means no boss sprite; any other value is used directly as the sprite
		// name.
		if (currInfo.mGatePro.tBigBoss == "0")
		{
			bossGateNormal.spriteName = string.Empty;
			bossGateNormal.gameObject.SetActive(false);
		}
		else
		{
			bossGateNormal.spriteName = currInfo.mGatePro.tBigBoss;
			bossGateNormal.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 监听扫荡
    /// </summary>
    private void ListenSweep()
    {
        if (UseLua("ListenSweep"))
            return;

        // Remaining attempts are the daily limit minus attempts used. For example, a limit of 5
        // with 3 used gives "2/5", inserted into the Gate_CanSweep text; with 5 used it gives 0,
        // shown under a different color tag and without that text.
        var ConstantCount = currInfo.mGatePro.tDailyCount;

        int remainCount = (ConstantCount - currInfo.tAtkGateNum);

		string colorRed  = "[FCF9B3]";

        string str = colorRed  + remainCount + "/" + ConstantCount;

        if (remainCount <= 0)
        {
            str = "[F87575]" + remainCount.ToString() + "/" + "[-]" + ConstantCount.ToString();
            canSweepTipLab.text = str;
        }
        else
        {
            canSweepTipLab.text = string.Format(LabelDescManager.GetStr("Gate_CanSweep"), str);
        }
    }
    /// <summary>
    /// 刷新任务标记
    /// </summary>
    private void SetQuestMark()
	{
		if (UseLua("SetQuestMark")) return;
		// The quest marker shows only when this gate id is in the downloaded quest gate list.
		if (DownLoadDataManager.Instance.mQusetGateIdList.Contains(currInfo.tGateId))
		{
			qusetSpr.gameObject.SetActive(true);
			gateHave = true;
		}
		else
		{
			qusetSpr.gameObject.SetActive(false);
			gateHave = false;
		}
	}
	/// <summary>
	/// 跳转到当前的帧
	/// </summary>
	public void ChangeSenceShowReward()
	{
		if (UseLua("ChangeSenceShowReward")) return;
		// Goes through the same path as a click, with this entry's own object as sender.
		ShowReward(gameObject);
		frameSprToggle.SetActive(true);
	}
	/// <summary>
	/// 锁定当前跳转后的帧数
	/// </summary>
	/// <param name="sender"></param>
	private void ShowReward(GameObject sender)
	{
		if (UseLua("ShowReward", sender)) return;
		if (newGateManager == null)
		{
			newGateManager = GetComponentInParent<NewGatePointInfoShow>();
		}
		if (gate == null)
		{
			Debuger.Log("gate == null");
		}
		gate = GetComponent<NewGatePiontInfo>();
		// Records this gate's id on the parent, then has the parent redraw its frame and detail
		// panel for this record.
		newGateManager.saveGateId = id;
		newGateManager.SetFrame();
		newGateManager.InitCurrGateShowInfo(currInfo, gate);
		newGateManager.gateQuest = gateHave;
	}
	/// <summary>
	/// 重置次数
	/// </summary>
	void ResetSuccess()
	{
		if (UseLua("ResetSuccess")) return;
		// Reloads the record by gate id from the user data manager so the attempt count reflects
		// the reset before the label is redrawn.
		currInfo = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[currInfo.mGatePro.tId];          //缓存当前关卡信息
		ListenSweep();
	}
}
