/*
 * Runs the guild war lobby, which shows three attack-troop slots and three defence-troop slots
 * with hero counts checked against a level-based requirement. SetId opens it in challenge mode
 * with a target user, and ShowDefendView opens it in defend mode with the fight button hidden.
 * Both store the callback that ClosePop runs. Start reads showDef to pick the active toggle, so
 * the mode takes effect only if set before Start. OnReceive rebuilds the slots after troop changes
 * and, on the challenge reply, sets the battle type and loads the Fight scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class SociatyWarLobbyManager : HotFixBridge {
	
	public GameObject troopPrefab;
	public GameObject closeBtn;
	public GameObject fightBtn;
	public GameObject mainShow;
	public UIToggle attackToggle;
	public UIToggle defendToggle;
	public UIGrid attacTroopkGrid;
	public UIGrid defineTroopkGrid;
	public UILabel attackNumLab;
	public UILabel defineNumLab;
	private List<TroopPrefab> attackList;
	private List<TroopPrefab> defineList;
	private bool showDef;
	private int userId;
	/// <summary>
	/// Set by ShowDefendView or SetId, and invoked by ClosePop after the panel closes.
	/// </summary>
	System.Action callBackFun;

	protected override void Awake(){
        LuaInit();
        if (UseLua("Awake")) return;
		attackList = new List<TroopPrefab>();
		defineList = new List<TroopPrefab>();
	}
	protected override void Start(){
        if (UseLua("Start")){
            base.Start(); return;
        }
		UIEventListener.Get (closeBtn).onClick += ClosePop;
		UIEventListener.Get (fightBtn).onClick += StarchMatch;
        if (showDef) {
            defendToggle.value = true;
        } else {
            attackToggle.value = true;
        }
		Init();
	}
	// 关闭
	private void ClosePop(GameObject go){
        if (UseLua("ClosePop")) return;
		PopViewManager.ClosePopPanel(gameObject);
		if(callBackFun != null){ callBackFun(); }
	}
	// 开始匹配对手
	private void StarchMatch(GameObject go){
        if (this.UseLua("StarchMatch", go)) return;
		// 手动修改数据
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
		// 如果是盗贼开启状态	第一次挑战第二次点取消下次挑战还要进
		if(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn()){
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
		}else{
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
		}
        // Uses the userId stored by SetId. The reply is handled by the LEAGUE_WAR_CHALLENGE case
        // in OnReceive.
        Singleton<SendPacket>.Instance.LEAGUE_WAR_CHALLENGE(userId);
	}

    //show
    public void ShowDefendView(System.Action callBack) {
        if (this.UseLua("ShowDefendView", callBack)) return;
        showDef = true;
        fightBtn.gameObject.SetActive(false);
        callBackFun = callBack;
    }
	
	public void SetId(int id, System.Action callBack){
        if (this.UseLua("SetId", id, callBack)) return;
		userId = id;
		callBackFun = callBack;
	}
    //攻守出战顺序特殊处理
	private void Init(){
        if (UseLua("Init")) return;
		mainShow.gameObject.SetActive (true);
		// The Count checks create three empty slots per side on the first call only. Later calls
		// from OnReceive reuse those same slots.
		for(int i = 0; i < 3; ++i){
			if(attackList.Count < 3){
                TroopPrefab troopPrefabCom = NGUITools.AddChild(attacTroopkGrid.gameObject, troopPrefab).GetComponent<TroopPrefab>();
				troopPrefabCom.InitHero(null, 0, 0, TroopTypeEnum.TROOP_TYPE_COMMON);
				attackList.Add(troopPrefabCom);
			}
			if(defineList.Count < 3){
                TroopPrefab troopPrefabCom = NGUITools.AddChild(defineTroopkGrid.gameObject, troopPrefab).GetComponent<TroopPrefab>();
				troopPrefabCom.InitHero(null, 0, 0, TroopTypeEnum.TROOP_TYPE_COMMON);
				defineList.Add(troopPrefabCom);
			}
		}
        Dictionary<int, TroopData> defineTroopDic = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap;
		int curDefineNum = 0;
		int dCount = 0;
        foreach(KeyValuePair<int, TroopData> temp in defineTroopDic){
			Debuger.Log("defineTroop temp.Key:" + temp.Key + " dCount: " + dCount);
            curDefineNum += temp.Value.mTroopHeroIdList.Count;
            // Slots are filled in enumeration order, and the break after the third troop keeps the
            // index within 0 to 2.
            defineList[dCount].InitHero(temp.Value, temp.Key, dCount, TroopTypeEnum.TROOP_TYPE_COMBINE);
			if(dCount == 2){
				break;
			}
			dCount++;
		}
        Dictionary<int, TroopData> attackTroopDic = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap;
		int curAttackNum = 0;
		int aCount = 0;
        foreach (KeyValuePair<int, TroopData> temp in attackTroopDic) {
			Debuger.Log("attackTroop temp.Key:" + temp.Key + " dCount: " + aCount);
            curAttackNum += temp.Value.mTroopHeroIdList.Count;
            attackList[aCount].InitHero(temp.Value, temp.Key, aCount, TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK);
			if(aCount == 2){
				break;
			}
			aCount++;
		}
		attacTroopkGrid.repositionNow = true;
		defineTroopkGrid.repositionNow = true;

		// The requirement is the hero max times the troop slots unlocked at the player's level.
		// Example: a max of 5 with a level between the TWO and THREE thresholds gives 10, and a
		// level below ONE leaves 0.
		int curNeedCount = 0;
        int level = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        // numSum
        if (level >= (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_THREE].tValue) {
            curNeedCount = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue * 3;
        } else if (level >= (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_TWO].tValue) {
            curNeedCount = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue * 2;
        } else if (level >= (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_ONE].tValue) {
            curNeedCount = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue;
        }
		
		attackNumLab.text = string.Format("({0}/{1})", curAttackNum,curNeedCount);
		if (curAttackNum < curNeedCount) {
			attackNumLab.color = Color.red;
		} else {
			attackNumLab.color = Color.green;
		}
		
		
		defineNumLab.text = string.Format("({0}/{1})", curDefineNum,curNeedCount);
		if (curDefineNum < curNeedCount) {
			defineNumLab.color = Color.red;
		} else {
			defineNumLab.color = Color.green;
		}
		
	}
	protected override void OnEnable() {
        // Uses the isUseLua flag directly instead of calling UseLua.
        if (isUseLua) {
            base.OnEnable(); return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
	}
	
	protected override void OnDisable() {
        if (isUseLua) {
            base.OnDisable(); return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
	}
	/**
	 * 攻击响应事件
	 */
    void OnReceive(Opcodes opCode) {
        if (this.UseLua("OnReceive", (int)opCode)) return;
		switch (opCode) {
		// Any of these three troop packets rebuilds both grids and both count labels.
		case Opcodes.TROOP_SEAT_CHANGE:
            Init();
            break;
		case Opcodes.TROOP_CREATE:
            Init();
            break;
		case Opcodes.TROOP_CHOOSE_HEADER:
			Init();
			break;
		case Opcodes.LEAGUE_WAR_CHALLENGE:
			// Battle type and troop type are set before the Fight scene is loaded.
			Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.SOCIETY_WAR;
            Singleton<UserDataManager>.Instance.mBattleDataManager.troopTypeEnum = TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK;
			GlobalModule.Instance.LoadLevel("Fight");
			break;
		}
	}

}
