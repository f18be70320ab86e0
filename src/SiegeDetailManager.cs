/*
 * Drives the siege match screen for one enemy. Init fills both players' data and cost labels from
 * the shared managers. The buttons then send requests: a paid detail look, a paid enemy change, or
 * battle entry. OnReceive finishes each request when its opcode arrives. A found enemy reruns Init
 * after a delay under the matching cloud effect, and either battle-enter opcode loads the Fight
 * scene. Handlers are attached in OnEnable and removed in OnDisable, so replies are handled only
 * while the panel is active.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

[LuaExport]
public class SiegeDetailManager : HotFixBridge {

	public GameObject detailBtn, changeBtn, closeBtn, startFightBtn;

	public GameObject enemyTroop;

	public GameObject mainPanel;

	public UISprite userHead, userColor;
	public UISprite enemyHead, enemyColor;
	public GameObject FightSprBtn;
	public MatchEffect matchEffct;
	public EnemyTroops mEnemyTroops;

	public UILabel nameLab, battleNumLab, lookCostLab,changeCostLab;
	public UILabel userBattle, userLv, userName, enemyLv, randomLab, enemyScoreLab;
	public GameObject gemCost;
    public RewardListShow mRewardListShow;
    public UIPanel[] mPanel;

    /// <summary>
    /// This flag is true until a paid detail look succeeds. ATTACK_CITY_FIND_ENEMY sets it back to
    /// true, so every new enemy needs a new paid look.
    /// </summary>
    private bool isFirstLook = true;
	private int enemyUserId;
	private Dictionary<int, EnemyUserInfo> enemyInfoDic;
	private EnemyUserInfo enemyInfo;
	/// <summary>
	/// This tween is taken from enemyTroop in Start, and the click and packet handlers below use
	/// it.
	/// </summary>
	TweenPosition enemyTween;

	/// <summary>
	/// 消耗金币
	/// </summary>
	int lookNeedGold;
	int changeNeedGold;
	/// <summary>
	/// This flag chooses what Fight sends: a normal attack on enemyUserId, or a counterattack on
	/// mlog.guid.
	/// </summary>
	bool isRevenge = false;
    AttackCityLog mlog;
    /// <summary>
    /// This is the base depth passed to Init. Start stacks the panels above it, and ShowDetailPanel
    /// passes it back into Init.
    /// </summary>
    int depth = 0;

    protected override void Start()
    {
        if (UseLua())
        {
            return;
        }
        UIEventListener.Get(detailBtn).onClick += EnemyDetailShow;
		UIEventListener.Get (changeBtn).onClick += EnemyChange;
		UIEventListener.Get (closeBtn).onClick += ClosePop;
		UIEventListener.Get (startFightBtn).onClick += StartFight;
		UIEventListener.Get (FightSprBtn).onClick += StartFight;

        // Panels are stacked above the stored depth. With a depth of 10, panel 0 gets 15 and panel
        // 1 gets 16. Start uses whatever value depth holds when it runs; the field starts at 0.
        for (int i = 0; i < mPanel.Length; i++)
        {
            mPanel[i].depth = depth + i + 5;
        }
        enemyTween = enemyTroop.GetComponent<TweenPosition> ();
	}

	void EnemyDetailShow(GameObject go)
	{
        if (this.UseLua(go))
        {
            return;
        }
        if (isFirstLook)
        {
            // The first look asks for confirmation and sends the request only if there is enough
            // gold. The troop view opens only when ATTACK_CITY_LOOK_ENEMY_INFO comes back in
            // OnReceive.
            GlobalModule.Instance.ShowTips(string.Format (LabelDescManager.GetStr ("Siege_Ensure_CostToLook_Detail"), lookNeedGold),
                () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(lookNeedGold))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.ATTACK_CITY_LOOK_ENEMY_INFO();
                });
        }
		else
		{
			// After the look has been paid for, a click only toggles the troop tween and shows the
			// troop view, at no extra cost.
			enemyTween.Toggle ();
			mEnemyTroops.gameObject.SetActive (true);
		}
	}

	 void EnemyChange(GameObject go)
	{
        if (this.UseLua(go))
        {
            return;
        }
        // The coin cost is checked before anything is sent. The new enemy arrives through
        // ATTACK_CITY_FIND_ENEMY in OnReceive.
        if (!GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, changeNeedGold))
		{
			return;
		}
					Singleton<SendPacket>.Instance.ATTACK_CITY_FIND_ENEMY ();
	}

	void ClosePop(GameObject go)
	{
        if (this.UseLua(go))
        {
            return;
        }
        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Siege_DetailPanel_Close_Tips"),() =>
        {
            gameObject.SetActive(false);
            mainPanel.SetActive(true);
        });
	}

	void StartFight(GameObject go)
	{
        if (this.UseLua(go))
        {
            return;
        }
        var now = TimeManager.GetEpochSyn ();
		// While the current time is before tAttackCityProtectCD, a confirmation tip is shown, and
		// Fight runs only if the player accepts.
		if (now < Singleton<UserDataManager>.Instance.mAttackCityDataManager.tAttackCityProtectCD)
		{
			GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Siege_Fight_ShowTips"),
				() =>
			{
				Fight ();
			});
			return;
		}
		Fight ();
	}

    void Fight()
    {
        if (UseLua())
        {
            return;
        }

        // The battle state is written into the shared managers before the enter request is sent.
        // The Fight scene is loaded only after the matching enter opcode is received.
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
        if (Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn())
        {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
        }
        else
        {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
        }
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.PLUNDER;
        Singleton<UserDataManager>.Instance.mBattleDataManager.troopTypeEnum = TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK;
        Singleton<UserDataManager>.Instance.mBattleDataManager.siegeScore = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ATTACK_CITY_SCORE);

        if (!isRevenge)
        {
            // A normal attack starts with a new, empty log. A revenge attack reuses the log it was
            // opened with.
            Singleton<UserDataManager>.Instance.mBattleDataManager.mSiegelog = new AttackCityLog();
            Singleton<SendPacket>.Instance.ATTACK_CITY_BATTLE_ENTER(enemyUserId);
        }
        else
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.mSiegelog = mlog;
            Singleton<SendPacket>.Instance.ATTACK_CITY_ATK_BACK_ENTER(mlog.guid);
        }
    }

    public void Init(bool isRevenge, AttackCityLog mlog, int mainDepth)
    {
        if (this.UseLua(isRevenge, mlog, mainDepth))
        {
            return;
        }
        // Init(int, int) runs first and resets isRevenge to false. The revenge flag and log
        // therefore have to be assigned after it.
        Init(mlog.tPlunderUserId, mainDepth);
        this.isRevenge = isRevenge;
        this.mlog = mlog;
    }

    /// <summary>
    /// Looks up the enemy by id in the arena manager's dictionary and fills the panel. It shows the
    /// enemy's name, level, score, head and color icons and summed troop power, a random talk line
    /// of type 1, both costs, and the player's own head, color, power, name and level. Finally it
    /// passes the enemy's buildings and troops to the reward and troop views.
    /// </summary>
    public void Init(int enemyUserId, int mainDepth)
    {
        if (this.UseLua(enemyUserId, mainDepth))
        {
            return;
        }
        // The troop view is hidden so that a newly shown enemy starts with its details closed.
        mEnemyTroops.gameObject.SetActive(false);
        this.isRevenge = false;
        this.depth = mainDepth;
        this.enemyUserId = enemyUserId;
        enemyInfoDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
        if (!enemyInfoDic.ContainsKey(enemyUserId))
        {
            Debuger.LogError("siege enemyInfoDic not has key :" + enemyUserId);
        }
        enemyInfo = enemyInfoDic[enemyUserId];
        if (!enemyInfo.mArenaEnemyHeroMap.ContainsKey(enemyInfo.tNowMainHeroId))
        {
            Debuger.LogError("siege mArenaEnemyHeroMap not has key :" + enemyInfo.tNowMainHeroId + "userId: " + enemyInfo.tUserId);
        }
        var enemyHeroInfo = enemyInfo.mArenaEnemyHeroMap[enemyInfo.tNowMainHeroId];

        nameLab.text = enemyInfo.tNickName;
        enemyLv.text = string.Format (LabelDescManager.GetStr ("Common_Lv"), enemyInfo.tlv);
		enemyScoreLab.text = Singleton<UserDataManager>.Instance.mAttackCityDataManager.enemyUserScore.ToString ();

        KitBagAtlasManager.SetSprite(enemyHead, enemyInfo.tStrRoleHead);
	
		int sum = 0;
		// Power is the sum of tBattleEffect over the enemy's troops. For example, troops with 1200
		// and 800 show 2000.
		foreach (var data in enemyInfo.mAttackCityTroopMap.Values) {
			sum += data.tBattleEffect;
		}
		battleNumLab.text = sum.ToString ();

        KitBagAtlasManager.SetSprite(enemyColor, enemyHeroInfo.GetColorIcon());

		var randomList = new List<RandomTalkPro>(DownLoadDataManager.Instance.mRandomTalkProDic.Values);
        randomList = randomList.FindAll(o => o.tType == 1);
		int random = UnityEngine.Random.Range(0, randomList.Count - 1);
		randomLab.text = randomList[random].tDec;
			
		
		// lookNeedGold is GetNextCostNum applied to config entry 25. changeNeedGold is the first
		// consume entry of config entry 26. Both labels are refreshed on every Init.
		int curNum = int.Parse (DownLoadDataManager.Instance.attackCityDic[25].tValue);
		lookNeedGold = DownLoadDataManager.Instance.GetNextCostNum (curNum);
		lookCostLab.text = lookNeedGold.ToString ();

        int enemyChange = int.Parse(DownLoadDataManager.Instance.attackCityDic[26].tValue);
        changeNeedGold = DownLoadDataManager.Instance.GetConsume(enemyChange)[0].mRewardNum;
        changeCostLab.text = changeNeedGold.ToString ();

        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
		var mainHeroInfo = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap [userAttr.tNowMainHeroId];

        KitBagAtlasManager.SetSprite(userHead, userAttr.tStrRoleHead);
        KitBagAtlasManager.SetSprite(userColor, mainHeroInfo.GetColorIcon());

        int powerSum = 0;
		var myTroop = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap;
		foreach (var data in myTroop.Values)
        {
            powerSum += data.tBattleEffect;
        }
        // The two color tags wrap parts of the localized text, and the power number is passed in
        // already tagged.
        userBattle.text = string.Format(LabelDescManager.GetStr("Siege_My_Battle_Effect"), "[FFFFFF]", "[-]", "[FFFFFF]" + powerSum);
		userName.text = userAttr.tNickName;
		userLv.text = "Lv" + userAttr.GetAttr (AttrType.ATTR_LV).ToString ();
		Debuger.Log(enemyInfo.tUserId+" "+ enemyInfo.tNickName);

		mRewardListShow.Init (enemyInfo.mUserBuildingDic);
        mEnemyTroops.Init(enemyInfo);
    }

  	/// <summary>
  	/// Shakes the target once straight away, then once every second, until the coroutine is
  	/// stopped.
  	/// </summary>
  	IEnumerator ShakeIEnum(GameObject target)
	{
        Vector3 shakeVec3 = new Vector3(0, 0, 5);
        iTween.ShakeRotation(target, shakeVec3, 0.5f);
        while (true)
        {
            yield return new WaitForSeconds(1);
            iTween.ShakeRotation(target, shakeVec3, 0.5f);
        }
	}

    #region OnReceive

    protected override void OnEnable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (this.UseLua(opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.ATTACK_CITY_FIND_ENEMY:
                // A new enemy resets the paid look, shows the look cost again, slides the troop
                // view back if it is not already reversing, and closes the cloud. The coroutine is
                // stopped and restarted by name, so only one delayed refresh is ever pending.
                isFirstLook = true;
                gemCost.SetActive(true);
                if (enemyTween.direction != AnimationOrTween.Direction.Reverse)
                {
                    enemyTween.PlayReverse();
                }
                matchEffct.gameObject.SetActive(true);
                matchEffct.CloseCloud();
                StopCoroutine("ShowDetailPanel");
                StartCoroutine("ShowDetailPanel");
			break;
		// Revenge and normal battle entry both load the same scene.
		case Opcodes.ATTACK_CITY_ATK_BACK_ENTER:
		case Opcodes.ATTACK_CITY_BATTLE_ENTER:
			GlobalModule.Instance.LoadLevel("Fight");
			break;
		case Opcodes.ATTACK_CITY_LOOK_ENEMY_INFO:
                // The look has been paid for, so later detail clicks toggle the view at no cost
                // and the cost marker is hidden.
                isFirstLook = false;
                enemyTween.Toggle();
                gemCost.SetActive(false);
                mEnemyTroops.gameObject.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// After 3 seconds, reruns Init with the enemy id that the attack-city manager now holds,
    /// keeping the stored depth. It then opens the cloud again.
    /// </summary>
    IEnumerator ShowDetailPanel()
    {
        yield return new WaitForSeconds(3);

        Init(Singleton<UserDataManager>.Instance.mAttackCityDataManager.enemyUserId,depth);

            matchEffct.OpenCloud();
    }

    #endregion
}
