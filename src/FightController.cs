/*
 * Runs one battle scene. Start pulls the camps and teams from the battle data and preloads effect
 * spines, and the next FixedUpdate builds the map and heroes and moves gameState from NOT_START
 * through the walk, the fight and the cheer to RESULT. FixedUpdate drives each step: it picks the
 * camera hero, scrolls between waves through EnterNextGate and MoveToNextGate, and walks the team
 * to its cheer spots after a win. Death decides wave changes, wins and losses and passes results
 * to SendWinOrLost. The result screen opens only when iCanResult reaches 2, which PlayWin, server
 * replies in OnReceive and timers feed. Two coroutine ticks of 0.1 s and 1 s run the TimeDown
 * actions, boss HP sync and queued destroys, and most methods first let UseLua handle the call.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class FightController : HotFixBridge
{
	/// <summary>
	/// Set in Start only while still null and cleared in OnDestroy, so Instance is null before the
	/// first Start and after the controller is destroyed.
	/// </summary>
	private static FightController instance;
	
	private	Transform	mTransform;
	private	GameObject	mGameObj;
	
	public Action TimeDownMAction;	//	每秒回调TimeDown
	public Action TimeDownMsAction;	//	每0.1秒回调TimeDown
	
	/// <summary>
	/// Mirrors this controller's local position and is read for all scroll maths: a person's screen
	/// x is mNowPos.x plus its own x (see MapToScreenPos), and SetMapWidth measures the map bounds
	/// from it.
	/// </summary>
	public Vector3 mNowPos;
	public Camera cameraUI;
	
	public	GameObject			bgPart;
	public	GameObject			fightPart;
	public	FightMap			fightMap;
	public int flood = -124;
	public int rowLength = 15;
	
	private List<GatePro> gateProList;
	/// <summary>
	/// Current wave number. InitMyPerson raises it to 1 in boss fights, and SetNextGate raises it
	/// and clamps it to the first enemy team's maxGateLevel. InitEnPerson reads wave nowLevel - 1,
	/// so wave 1 uses mainPersonListAll[0].
	/// </summary>
	public int nowLevel;//0,1,2,3
	/// <summary>
	/// These bounds are written only by SetMapWidth. BorderOfPerson keeps persons left of
	/// mapWidthNow - 100, and mainMoveController stops scrolling within 10 of minMapPosx or
	/// maxMapPosx.
	/// </summary>
	public float mapWidthNow;
	public float minMapPosx;
	public float maxMapPosx;
	public float screenWidth;
	public GameObject personPanelUp;
	public GameObject personPanelDown;
	public GameObject effectPanel;
	public GameObject bloodPanel;
	public GameObject bloodPrefab;
	public GameObject hurtNumPrefab;
	public GameObject hurtNumPanel;
	public GameObject labelPrefab;
	/// <summary>
	/// EnterNextGate sets this flag. While it is true, FixedUpdate calls MoveToNextGate on each
	/// step, and MoveToNextGate clears the flag once the camera hero has reached screen x -50.
	/// </summary>
	public bool resetPersonPos;
	public bool resetMapPos;
	public GameObject shadowPanel;
	
	public	FightResultEnum fightResultEnum = FightResultEnum.NORMAL;
	public	BattleType	   battleType;
	
	public	enum GameStateEnum			//	战斗状态
	{
		NOT_START			= 0,		//	未开始
		START_MOVE			= 1,		//	部队移动到战斗开始的地点(开场移动)
		FIGHTING			= 2,		//	战斗中
		CAMP_DEAD			= 3,		//	阵营角色死亡,移动部队到战斗结束的地点
		MOVE_TO_CHEER		= 4,		//	X步骤结束,部队移动到下一关卡或者战斗结束的地点
		CHEER				= 5,		//	欢呼区	
		RESULT				= 6,		//	战斗结束可以返回
	}
	
	/// <summary>
	/// The states are compared by order: Death ignores deaths once the state is past FIGHTING, and
	/// the off-screen jump in SetCameraTargetPerson only runs below MOVE_TO_CHEER.
	/// </summary>
	public	GameStateEnum		gameState = GameStateEnum.NOT_START;
	
	/// <summary>
	/// SetCameraTargetPerson recomputes this on each step as the live main hero with the largest x.
	/// It is null when no team of my camp has a live main hero.
	/// </summary>
	public	FightPersonController cameraPerson;		//	远征视角人物
	private List<FightPersonController> cameraList;

	private List<int> pvpEnemyList;
	
	
	/// <summary>
	/// Pools of idle, inactive effect instances keyed by spine name. LoadOneGateSpineResource fills
	/// them, CreatEffectSpine takes the first entry, and AddEffectPrefabDic returns an instance a
	/// frame later. An instance whose name has no pool is destroyed on return.
	/// </summary>
	public	Dictionary<string, List<FightEffectBase>> effectPrefabDic = new Dictionary<string, List<FightEffectBase>>();
	public	Dictionary<string, List<FightEffectBase>> trajectoryPrefabDic = new Dictionary<string, List<FightEffectBase>>();
	
	/// <summary>
	/// These hold the previous wave's pools while LoadCombineSpineResource1 builds new ones.
	/// Instances with matching names move across instead of being loaded again, and whatever is
	/// left behind is destroyed.
	/// </summary>
	public	Dictionary<string, List<FightEffectBase>> effectPrefabCombineDic = new Dictionary<string, List<FightEffectBase>>();
	public	Dictionary<string, List<FightEffectBase>> trajectoryPrefabCombineDic = new Dictionary<string, List<FightEffectBase>>();
	public	GameObject				personPrefab;
	
	/// <summary>
	/// Idle damage numbers. ShowHurtNumber takes the first one and creates a new one only when the
	/// list is empty.
	/// </summary>
	public	List<FightNumber> 		fightNumList = new List<FightNumber>();  //  飘血
	public	List<FightCriticalPrefab> 	fightCriticalNumList = new List<FightCriticalPrefab>(); // 暴击
	/// <summary>
	/// SendWinOrLost sets this after a result that is not a loss. While it is true, MoveToMiddle
	/// walks the team left; once it is cleared, the next MoveToMiddle call switches to CHEER.
	/// </summary>
	private	bool					iNeedMoveWhenWin;
	public	FightCamp				myFightCamp;
	public	FightCamp				enFightCamp;
	public	List<FightCamp>			fightCampList;
	public	FightTeam				myFightTeam;
	public	GameObject				shadowPrefab;
	public	FightUIController		fightUIController;
	public	BattleDataManager		battleData;
	/// <summary>
	/// LoadFight sets this flag and the next FixedUpdate consumes it, so InitGame runs exactly
	/// once.
	/// </summary>
	private bool					iLoading;

	public float  unityPlayTimeScale = 1f;        // 全局时间流速
	/// <summary>
	/// SetStopPos fills both values from the live main hero count. Hero i stops at -mNowPos.x +
	/// stopFirstPos - stopSpace * i when the win walk ends.
	/// </summary>
	private float stopFirstPos;                   //	部队停止时的最前面站立点
	private float stopSpace;                      //	部队停止时的的站立间隔
	public	FightMonsterHead		monsterHead;	 //怪物头像脚本
	public	FightMonsterHead		bossHead;		//BOSS头像脚本
	public	SpTexturePanel			spTexturePanel;	 // 技能奥义panel
	/// <summary>
	/// Raised when a plot starts and lowered by StopStory. While it is above zero, FixedUpdate
	/// still updates skill buttons but skips all movement and state steps.
	/// </summary>
	public	int						personNotMove;	//	非0则所有人不移动
	public	FightCriticalPrefab		criticalPrefab; //	暴击
	public	bool					iFaceEnemy;	  	//	只触发一次碰到怪物的剧情
	private	bool					iRepeatPlayStory;	//	只触发一次重复技能导致的Story
	public	GameObject				plunderMapHead;		// 掠夺专用城墙
	/// <summary>
	/// Both values count 0.1 s ticks of TimeDownMsAction, so a cd of 20 gives a boss damage sync
	/// every 2 s of scaled time.
	/// </summary>
	public	float					bossBloodTimeDown; //  boss战下一次更新血量的时间
	public	float					bossBloodTimeCd;	  //  boss战更新血量的cd时间
	/// <summary>
	/// Several paths add to this counter. PlayWin and ForceGameOver add 1, ReceiveWinOrLost adds 1
	/// or 2, a loss in SendWinOrLost adds 1, and BATTLE_OUT_TIME adds 2. For a win, PlayWin plus
	/// the server reply make 2, and FixedUpdate then resets the counter and calls FightResult.
	/// </summary>
	public int						iCanResult;		//	为2时可以战斗结果
	public bool						noMoveInTeach;	//	新手教学中无法前进
	/// <summary>
	/// The counters are compared against their maximums. CreatEffect drops hurt effects while
	/// hurtEffectNum is above 10, so the check first fails at 11. ShowHurtNumber stops once
	/// hurtNumNum reaches 15. Of these two methods, only ShowHurtNumber raises its own counter.
	/// </summary>
	public int						hurtEffectNum;	//当前弹出技能特效数
	private int						hurtEffectMax = 10; //最大弹出技能特效数
	public int						hurtNumNum;		//当前弹出伤害数字数
	private int						hurtNumMax = 15; //最大弹出伤害数字数
	public GameObject				practiceTowerTip;	//通天塔设置速度提示框
	/// <summary>
	/// Holds the sum of all FightGameStop arguments. Time stays frozen while the sum is above zero,
	/// so every +1 needs a matching -1.
	/// </summary>
	private int						gameStopNum;	// 游戏减速或停止状态 -3表示停止

	public int						skillStopEffectNum;			//当前弹出技能奥义特效数
	public GameObject				fightBlackBg;				// 奥义时弹出的特效背景
	public GameObject				spriteEffectPrefab;			//UI图片特效
	/// <summary>
	/// InitSpineColorDic fills this in Start, keyed by SpineColorEnum cast to int.
	/// </summary>
	public Dictionary<int, Color> spineColorDic = new Dictionary<int, Color>();
	
	/// <summary>
	/// InitCustomHero builds this, keyed by each config entry's tTime.
	/// </summary>
	public Dictionary<int, List<FightHeroData>> customHeros;			//	自定义关卡武将
	public UILabel combineNextGateTips;
	/// <summary>
	/// Records the camp whose next wave LoadCombineSpineResource1 loads. In the tip branch of
	/// LoadCombineSpineResource that load does not run right away, so the camp must be stored.
	/// </summary>
	private FightCamp		 combineNextGateCamp;
	/// <summary>
	/// Method names kept as fields and passed to UseLua by the methods of the same name.
	/// </summary>
	string InitHeroStr = "InitHero";
	string RefreshFightUIStr = "RefreshFightUI";
	string ReSetPassiveStr = "ReSetPassive";
	string InitPassiveStr = "InitPassive";
	string SetAudoSkillButtonStr = "SetAudoSkillButton";
	string EnterNextGateStr = "EnterNextGate";
	string SetNextGateStr = "SetNextGate";
	string SetMapWidthStr = "SetMapWidth";
	string ShowHurtNumberStr = "ShowHurtNumber";
	string ShowCriticalStr = "ShowCritical";
	string ShowThirdPropertyLabelStr = "ShowThirdPropertyLabel";
	string CreatDamageStr = "CreatDamage";
	string CreatEffectStr = "CreatEffect";
	string CreatEffectNotDelayStr = "CreatEffectNotDelay";
	string CreatEffectSpineStr = "CreatEffectSpine";
	string ShakeScreenStr = "ShakeScreen";
	string ResetBgPartStr = "ResetBgPart";
	string ResetFightPartStr = "ResetFightPart";
	string DeathStr = "Death";
	string SummonNpcStr = "SummonNpc";
	string ShowNpcStr = "ShowNpc";
	string PlayStopEffectOfSkillStr = "PlayStopEffectOfSkill";
	string FightGameStopStr = "FightGameStop";
	string SendBossModeBloodTimeStr = "SendBossModeBloodTime";
	string SendBossModeDamageStr = "SendBossModeDamage";
	string SetBossModeBloodStr = "SetBossModeBlood";
	string ReleaseTalentTeamStr = "ReleaseTalentTeam";
	string ReleaseTimeTalentStr = "ReleaseTimeTalent";
	string PersonWaitDestroyStr = "PersonWaitDestroy";
		
	/// <summary>
	/// A first-in, first-out queue. PersonWaitDestroy destroys one entry per 0.1 s tick.
	/// </summary>
	public	List<GameObject> 		personWaitDestroyList = new List<GameObject>();
	
	private List<FightCriticalPrefab> spriteList = new List<FightCriticalPrefab>();
	
	public static FightController Instance{ get{ return instance; } }

	protected override void Awake()
	{	        
		LuaInit(); 
		if(UseLua("Awake"))
		{
			return;
		}
		// SetNowPos writes through mTransform, so it must not run before Awake has reached this
		// point.
		mTransform  = base.transform;
		mGameObj	= base.gameObject;
	}
	
	/// <summary>
	/// Keeps mNowPos and the transform in step. Bounds and screen positions are read from mNowPos,
	/// not from the transform.
	/// </summary>
	public void SetNowPos(Vector3 tPos)
	{
		mNowPos                   = tPos;
		mTransform.localPosition = mNowPos;
	}
	
	protected override void Start()
	{
		if(UseLua("Start"))
		{
			return;
		}
		// Only the first controller registers. InitCustomHero reads myFightTeam through Instance,
		// so Instance must be set before the calls below.
		if(instance == null)
		{
			instance = this;
		}
		InitSpineColorDic();

		// These coroutines fire TimeDownMsAction every 0.1 s and TimeDownMAction every 1 s of
		// scaled time, for the whole life of the controller.
		StartCoroutine("TimeDownMsecIEnumerator");
		StartCoroutine("TimeDownSecondIEnumerator");
		
		// InitFightGame builds the camps that are read below; everything later in the fight
		// reaches the battle through battleData.
		battleData = Singleton<UserDataManager>.Instance.mBattleDataManager;
		battleData.InitFightGame();
		
		myFightCamp = battleData.myFightCamp;
		enFightCamp = battleData.enFightCamp;
		// Fixes the order as my camp first, then the enemy camp, for every loop over both sides.
		fightCampList = new List<FightCamp>{myFightCamp,enFightCamp};
		// The team with its Ime flag set is the player's own team; later code uses myFightTeam as
		// non-null.
		myFightTeam	  = myFightCamp.fightTeamList.Find(o => o.Ime);

		fightUIController.SetFastScale();

		battleType = battleData.mBattleType;
			
		SetBackGroundMusic();
		
		// Adds the UI game timer to the 1 s tick here, before StartGame adds TimeDownSecond.
		TimeDownMAction += fightUIController.GameTimeDown;

		fightUIController.InitTopUI();
		
		fightBlackBg.SetActive(false);
		// InitCustomHero needs myFightTeam and Instance, so it runs after both are set. LoadFight
		// only sets iLoading, so the heroes are created on the next FixedUpdate, not here.
		InitCustomHero();
		LoadFight();
	}

	private	void FixedUpdate()
    {
		// Turns the flag from LoadFight into a single InitGame call.
		if(iLoading)
		{
			iLoading   = false;
			InitGame();
		}
		// Checked before the state gate below, so the result screen can open while the state is
		// already RESULT.
		if(iCanResult >= 2)
		{
			iCanResult = 0;
			this.FightResult();
		}
		
		// Skill buttons are not updated before StartGame moves the state on, or after the result.
		if(gameState == GameStateEnum.NOT_START || gameState == GameStateEnum.RESULT)
		{
			return;
		}
		
		UpdataSkillController();
		
		// Plots freeze all movement and state progress, but skill button updates above still run.
		if(personNotMove > 0)
		{
			return;
		}
	
		// CHEER only waits for every hero to finish. START_MOVE runs the opening walk, and every
		// other state reselects the camera hero on each step.
		if(gameState == GameStateEnum.CHEER)
		{
			UpDataGameOver3();
		}
		if(gameState == GameStateEnum.START_MOVE)
		{
			StartMoveToFight();
		}
		else
		{
			SetCameraTargetPerson();
		}
		
		// Runs the two phases of the win walk; see MoveToMiddle.
		if(gameState == GameStateEnum.MOVE_TO_CHEER)
		{
			MoveToMiddle();
		}
		
		// Does not depend on the state: the scroll to the next wave runs until MoveToNextGate
		// clears the flag.
		if(resetPersonPos)
		{
			MoveToNextGate();
		}
	}
		
	//	加载战斗资源
	private void LoadFight()
	{
		if(UseLua("LoadFight"))
		{
			return;
		}
		// Normal fights preload effects for every wave of every team now. Combination fights load
		// one wave at a time through LoadCombineSpineResource.
		if(!battleData.fightTypePro.tCombination)
		{
			foreach(FightCamp fightCamp in fightCampList)
			{
				foreach(FightTeam fightTeam in fightCamp.fightTeamList)
				{
					foreach(List<FightHeroData> mainPersonList in fightTeam.mainPersonListAll)
					{
						LoadOneGateSpineResource(mainPersonList);
					}
				}
			}
		}
		// FixedUpdate turns this flag into one InitGame call, so effect loading starts one step
		// before the heroes are created.
		iLoading = true;
		AudioControlManager.Instance.GetAudioClip(DownLoadDataManager.Instance.mAudioClipProDic[1006]);//攻杀音效
	}
	
	private	void LoadCombineSpineResource(FightCamp camp)
	{
		combineNextGateCamp = camp;
		// An empty pool means the first wave, which loads at once. Later waves first slide in a
		// tip, from the left when camp.camp is above zero and from the right otherwise, and pause
		// the game.
		if(effectPrefabDic.Count > 0)
		{
			Transform combineNextGateTipsTransform = combineNextGateTips.transform;
			Vector3 originTransformPosition = combineNextGateTipsTransform.localPosition;
			TweenPosition tweenPos = combineNextGateTipsTransform.GetComponent<TweenPosition>();
			tweenPos.ResetToBeginning();

		    if (camp.camp > 0)
		    {
		        combineNextGateTips.text                    = LabelDescManager.GetStr("MyCombineNextGateTips");
                tweenPos.from = new Vector3(-1000,originTransformPosition.y,0);
		    }
		    else
		    {
		        combineNextGateTips.text = LabelDescManager.GetStr("EnCombineNextGateTips");
                tweenPos.from = new Vector3(1000, originTransformPosition.y, 0);
            }
            // Pauses through the shared counter; SetCombineNextGaetTipsOff passes -1 to balance
            // this call.
            FightGameStop(1);
			
            tweenPos.PlayForward();
			// The start value is applied right after PlayForward, so the label begins at the
			// off-screen x assigned above.
			tweenPos.value = tweenPos.from;
			TweenAlpha alpha = combineNextGateTips.gameObject.GetComponent<TweenAlpha>();
			alpha.ResetToBeginning();
			alpha.PlayForward();
			combineNextGateTips.gameObject.SetActive(true);
		}
		else
		{
		    LoadCombineSpineResource1();
		}
	}
	
	public	void LoadCombineSpineResource1()//加载组合关井前半段技能
	{
		// The old pools become the combine pools and fresh dictionaries are built for the new
		// wave. LoadOneGateSpineResource moves matching instances across, and the two loops below
		// destroy every instance left behind.
		effectPrefabCombineDic = effectPrefabDic;
		trajectoryPrefabCombineDic = trajectoryPrefabDic;
		effectPrefabDic = new Dictionary<string, List<FightEffectBase>>();
		trajectoryPrefabDic = new Dictionary<string, List<FightEffectBase>>();
		
		foreach(FightTeam team in combineNextGateCamp.fightTeamList)
		{
			// Only each team's current wave index is loaded.
			LoadOneGateSpineResource(team.mainPersonListAll[team.dexOfmainPersonListNow]);
		}
		
		foreach(List<FightEffectBase> list in effectPrefabCombineDic.Values)
		{
			foreach(FightEffectBase effect in list)
			{
				if(effect != null)
				{
					Destroy(effect.gameObject);
				}
			}
		}
		foreach(List<FightEffectBase> list in trajectoryPrefabCombineDic.Values)
		{
			foreach(FightEffectBase effect in list)
			{
				if(effect != null)
				{
					Destroy(effect.gameObject);
				}
			}
		}
	}

	public void SetCombineNextGaetTipsOff()
	{
		// Balances the FightGameStop(1) made when the tip was shown.
		FightGameStop(-1);
		combineNextGateTips.gameObject.SetActive(false);
	}
		
	/// <summary>
	/// Collects every effect and trajectory id used by one wave's skills, then fills the pools by
	/// spine name. It reuses instances from the combine pools before loading new spines.
	/// </summary>
	private void LoadOneGateSpineResource(List<FightHeroData> mainPersonList)
	{
		List<int> effectIdList=new List<int>();
		List<int> trajectoryIdList=new List<int>();
		
		foreach(FightHeroData fightHeroData in mainPersonList)
		{
			Dictionary< int,SkillCombosPro > skillCombosDic=DownLoadDataManager.Instance.skillCombosDic;
			List< SkillCombosPro > skillCombosList = new List<SkillCombosPro>();
				
			
			// Monsters also get the combo ids from their base config; zero entries are skipped.
			if(fightHeroData.heroData.mHeroType== HeroTypeEnum.HERO_TYPE_MONSTER)
			{
				for(int i=0;i<fightHeroData.heroBasePro.tSkillsList.Count;i++)
				{
					int skillComboId = fightHeroData.heroBasePro.tSkillsList[i];
					if(skillComboId != 0)
					{
						skillCombosList.Add(skillCombosDic[skillComboId]) ;
					}
				}
			}
			
			foreach (SkillData mSkill in fightHeroData.mHeroSkill.Values)
			{
				// tType 1 is an active combo. tType 2 is a passive whose talent may point to a
				// combo, which is added when that id is nonzero.
				if(mSkill.skillControllerPro.tType== 1)
				{
					skillCombosList.Add(mSkill.mSkillCombosPro) ;
				}
				else if(mSkill.skillControllerPro.tType== 2)
				{
					FightTalentEffectPro fightTalentEffectPro=DownLoadDataManager.Instance.mFightTalentEffectProDic[mSkill.mSkillCombosPassivePro.tIndexId];
					
					if(fightTalentEffectPro.tSkillCombos!=0)
					{
						skillCombosList.Add(skillCombosDic[fightTalentEffectPro.tSkillCombos]) ;
					}
				}
			}
			foreach(SkillCombosPro skillCombosPro in skillCombosList)
			{
				foreach(int skillId in skillCombosPro.tSkills)
				{
					SkillSinglePro skill = DownLoadDataManager.Instance.skillSingleDic[skillId];
					
					if ( skill.tEffectSelf!= null)
					{
						foreach(int effectSelfId in skill.tEffectSelf)
						{
							effectIdList.Add(effectSelfId);
						}
					}
					
					if ( skill.tEffectHurt != null)
					{
						// Each hurt effect id is queued twice, so two instances can be pooled for
						// it, within the per-name cap below.
						foreach(int effectHurtId in skill.tEffectHurt)
						{
							effectIdList.Add(effectHurtId);
							effectIdList.Add(effectHurtId);
						}
					}
					if (skill.tEffectTarget!=0)
					{
						effectIdList.Add(skill.tEffectTarget);
					}
					
					if (skill.tEffectTargetOnce!=0)
					{
						effectIdList.Add(skill.tEffectTargetOnce);
					}


					if ( skill.tTrajectorList != null)
					{
						foreach(int trajectorId in skill.tTrajectorList)
						{
							SkillTrajectoryPro skillTrajectoryPro = DownLoadDataManager.Instance.skillTrajectoryDic [trajectorId];
						    if (skillTrajectoryPro.tEffect01 != 0)
						    {
                                trajectoryIdList.Add(skillTrajectoryPro.tEffect01);
                            }
						    if (skillTrajectoryPro.tEffect02 != 0)
						    {
						        trajectoryIdList.Add(skillTrajectoryPro.tEffect02);
						    }
						    if (skillTrajectoryPro.tEffect03 != 0)
						    {
						        trajectoryIdList.Add(skillTrajectoryPro.tEffect03);
						    }
						}
					}
					
					if(skill.tBuffList != null)
					{
						foreach(int buffId in skill.tBuffList)
						{
							SkillBuffPro  skillBuffPro = DownLoadDataManager.Instance.skillBuffDic[buffId];
							if(skillBuffPro.tEffect != 0)
							{
								effectIdList.Add(skillBuffPro.tEffect);
							}
						}
					}
				}
			}
		}
		List<FightEffectBase> fightEffectBaseList=null;
		// Ids repeat across skills. Once a name's list holds more than three instances, further
		// ids for that name are skipped; trajectories stop at more than four.
		foreach(int effectId in effectIdList)
		{
			SkillEffectPro effectPro =  DownLoadDataManager.Instance.skillEffectDic[effectId];
			
			if(!effectPrefabDic.ContainsKey(effectPro.tSpineName))
			{
				effectPrefabDic[effectPro.tSpineName]=new List<FightEffectBase> ();
			}
			else if(effectPrefabDic[effectPro.tSpineName].Count>3 )
			{
				continue;
			}
			
			// Reuse comes first: one instance of the same name moves over from the previous wave's
			// pool. The name is dropped from the combine pool when its list empties, so
			// LoadCombineSpineResource1 does not destroy instances that were taken.
			if(effectPrefabCombineDic.Count > 0)
			{
				fightEffectBaseList = GlobalCommonFunc.GetValue(effectPrefabCombineDic,effectPro.tSpineName,false);
				if(null != fightEffectBaseList && fightEffectBaseList.Count > 0)
				{
					effectPrefabDic[effectPro.tSpineName].Add(fightEffectBaseList[0]);
					fightEffectBaseList.RemoveAt(0);
						
					if(fightEffectBaseList.Count == 0)
					{
						effectPrefabCombineDic.Remove(effectPro.tSpineName);
					}
					continue;
				}
			}
			
			// The callback adds the instance to the list, so the cap check above counts only
			// instances already added.
			Action<GameObject> onLoaded = delegate(GameObject objPrefab){
				GameObject obj = (GameObject)UnityEngine.Object.Instantiate (objPrefab);
				SpineController spineController = obj.GetComponent<SpineController>();
				obj.transform.parent=effectPanel.transform;;
				obj.transform.localPosition=Vector3.zero;
				obj.transform.localScale=Vector3.one;
				// Each pooled instance sits inactive under effectPanel on the UI layer, with a
				// fresh SkillEffect that CreatEffectNotDelay reuses.
				obj.layer = LayerMask.NameToLayer("UI");
				spineController.mSkillEffect = obj.gameObject.AddComponent<SkillEffect>();
				obj.SetActive(false);
				effectPrefabDic[effectPro.tSpineName].Add(spineController);
            }
			;
            CreatSpine.CreatSpineModel(SpineType.EFFECT, effectPro.tSpineName, onLoaded);
		}
		// The same pass runs for trajectory effects, pooled separately so CreatEffectSpine can
		// choose the dictionary by its trajectory flag.
		foreach(int trajectoryId in trajectoryIdList)
		{
			SkillEffectPro effectPro =  DownLoadDataManager.Instance.skillEffectDic[trajectoryId];
			if(!trajectoryPrefabDic.ContainsKey(effectPro.tSpineName))
			{
				trajectoryPrefabDic[effectPro.tSpineName]=new List<FightEffectBase> ();
			}
			else if(trajectoryPrefabDic[effectPro.tSpineName].Count>4 )
			{
				continue;
			}
			
			if(trajectoryPrefabCombineDic.Count > 0)
			{
				fightEffectBaseList = GlobalCommonFunc.GetValue(trajectoryPrefabCombineDic,effectPro.tSpineName,false);
				if(null != fightEffectBaseList && fightEffectBaseList.Count > 0)
				{
					trajectoryPrefabDic[effectPro.tSpineName].Add(fightEffectBaseList[0]);
					fightEffectBaseList.RemoveAt(0);
						
					if(trajectoryPrefabCombineDic[effectPro.tSpineName].Count == 0)
					{
						trajectoryPrefabCombineDic.Remove(effectPro.tSpineName);
					}
					continue;
				}
			}
			
			Action<GameObject> onLoaded = delegate(GameObject objPrefab){
				GameObject obj = (GameObject)UnityEngine.Object.Instantiate (objPrefab);
				SpineController spineController = obj.GetComponent<SpineController>();
				obj.transform.parent=effectPanel.transform;;
				obj.transform.localPosition=Vector3.zero;
				obj.transform.localScale=Vector3.one;
				obj.layer = LayerMask.NameToLayer("UI");
				spineController.mSkillEffect = obj.gameObject.AddComponent<SkillEffect>();
				obj.SetActive(false);
				trajectoryPrefabDic[effectPro.tSpineName].Add(spineController);
            }
			;
            CreatSpine.CreatSpineModel(SpineType.EFFECT, effectPro.tSpineName, onLoaded);
		}
	}
		
	public	void InitGame()
	{
		if(UseLua("InitGame"))
		{
			return;
		}
		fightMap.InitMap(battleData.map);
		
		// Width 0 sets the bounds around the current map position; InitMyPerson may widen them in
		// boss fights, and EnterNextGate widens them later.
		SetMapWidth(0);
		
		InitMyPerson();
		
		// Plunder and society war fights add the wall textures and both camps' buildings before
		// StartGame runs.
		if(battleType == BattleType.PLUNDER || battleType == BattleType.SOCIETY_WAR)
		{
			SetPlunderMapHead();
			InitBuilds();
		}
		
		// StartGame runs after the heroes exist because RefreshFightUI creates skill buttons for
		// their teams and moves the state to START_MOVE.
		StartGame();
		fightUIController.SetAutoButton();
		
		// StartGame's SetAudoSkillButton set iAuto to true, so this step must follow it. Auto
		// fight through VIP, the chrono flag or botting then turns the own team's flag off and
		// hides the lock label.
		if(Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip || Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono)
		{
			AutoFightTipMan.Instance.SetDepth(false);
			FightController.Instance.myFightTeam.skillButtonController.iAuto = false;
			fightUIController.AutoFightSetBtn();
			fightUIController.skillButtonPanel.lockLabel.gameObject.SetActive(false);
		}

		if(Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
		{
			FightController.Instance.myFightTeam.skillButtonController.iAuto = false;
			fightUIController.AutoFightSetBtn();
			fightUIController.skillButtonPanel.lockLabel.gameObject.SetActive(false);
		}
	}

	private	void	StartMoveToFight()
	{
		int plotId = Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId;
		// A common-trigger plot plays only once per fight: iRepeatPlayStory blocks repeats, and
		// personNotMove holds everyone still until StopStory.
		if(plotId > 0 && !iRepeatPlayStory && DownLoadDataManager.Instance.mPlotNewProDic[plotId][0].tTriggerMode == PlotTriggerModeEnum.PLOT_TRIGGER_MODE_CONMON)
		{
			iRepeatPlayStory = true;
			personNotMove    ++;
			SummonNpc(plotId);
			PlotManager.Instance.PlotBegin(plotId, StopStory, true);
		}
		// Boss fights start at once because the enemies were placed in InitMyPerson. Arena-type
		// fights start at once and open the first wave. Other fights wait until the first live
		// main hero passes x = 400.
		if(battleData.fightTypePro.tSynBlood != 0)
		{
			gameState = GameStateEnum.FIGHTING;
			SetCameraTargetPerson();
		}
		else if(battleData.mBattleType == BattleType.ARENA 
		        || battleData.mBattleType == BattleType.FRIEND_PK  
		        || battleData.mBattleType == BattleType.GRADE_ARENA)
		{
			gameState = GameStateEnum.FIGHTING;
			SetCameraTargetPerson();
			EnterNextGate();
		}
		else if(myFightTeam.mainPersonLive[0].mNowPos.x > 400)
		{
			gameState = GameStateEnum.FIGHTING;
			SetCameraTargetPerson();
			EnterNextGate();
		}
		
		// NPCs appear on the step the fight starts. The state has then left START_MOVE, so this
		// method is not called again.
		if(gameState == GameStateEnum.FIGHTING)
		{
			ShowNpc();		
		}
	}
	
	public	void StopStory()
	{
		if(UseLua("StopStory"))
		{
			return;
		}
		personNotMove--;
		
		int guideId=Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId;
		int customFightId=0;
		// Clicks come back only when the current guide step has no custom fight id; otherwise the
		// blocker set by StartGame stays.
		if(guideId!=0)
		{
			customFightId=DownLoadDataManager.Instance.mGuideProDic[guideId].tCustomFightId;
		}
		if(customFightId==0)
		{
			SetNotClick(false);
		}
	}
		
	public void SetNotClick(bool iClick)
	{
		if(UseLua<bool>("SetNotClick", iClick))
		{
			return;
		}
		// Passing true shows notClickPanel. StartGame passes true for custom fights, and StopStory
		// passes false.
		fightUIController.notClickPanel.SetActive(iClick);
	}
	
	/// <summary>
	/// Runs on every FixedUpdate while the fight is active, for each team of both camps that has a
	/// skill button controller.
	/// </summary>
	private	void UpdataSkillController()
	{
		FightCamp		fightCamp;
		FightTeam		fightTeam;
		for(int i = 0; i < fightCampList.Count; i++)
		{
			fightCamp = fightCampList[i];
			for(int j = 0; j < fightCamp.fightTeamList.Count; j++)
			{
				fightTeam = fightCamp.fightTeamList[j];
				if(fightTeam.skillButtonController != null)
				{
					fightTeam.skillButtonController.UpData();
				}
			}
		}
	}
	
	private	void SetBackGroundMusic()
	{
		if(UseLua("SetBackGroundMusic"))
		{
			return;
		}
		int backgoungMusicId = 0;
		// Fight type music is used when its id is positive; otherwise the gate's music is used. An
		// id of 0 logs an error and plays nothing.
		if(battleData.fightTypePro.tBackgroundMusic > 0)
		{
			backgoungMusicId = battleData.fightTypePro.tBackgroundMusic;
		}
		else
		{
			CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[battleData.mGateId];
			backgoungMusicId = commonGatePro.tBackGroundMusic;
		}
		if(backgoungMusicId == 0)
		{
			Debuger.LogError("无此背景音乐");
			return;
		}
		
		LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlayBackGround", DownLoadDataManager.Instance.mAudioClipProDic[backgoungMusicId]);
	}
	
	/// <summary>
	/// Creates my camp's current wave, plus in boss fights the boss and the friendly teams. It then
	/// rebuilds passives, starts the time talents and sets up the head UI.
	/// </summary>
	private	void InitMyPerson()
	{
		if(UseLua("InitMyPerson"))
		{
			return;
		}
		fightUIController.fightDamageInfoPanel.ClearPlayer();
		// Combination fights load this camp's wave spines, then build each team's current wave
		// after clearing its skill button controller.
		if(battleData.fightTypePro.tCombination)//多人战斗
		{
			LoadCombineSpineResource(myFightCamp);
			foreach(FightTeam myFightTeam in myFightCamp.fightTeamList)
			{
				// Teams whose wave index has run past their waves are skipped, so after a
				// combination loss only teams with waves left are rebuilt.
				if(myFightTeam.mainPersonListAll.Count > myFightTeam.dexOfmainPersonListNow)
				{
					myFightTeam.mainPersonListNow = myFightTeam.mainPersonListAll[myFightTeam.dexOfmainPersonListNow];
					
					myFightTeam.ClearSkillButtonController();
					
					myFightTeam.FightFate();//  进行1次羁绊计算
					foreach(FightHeroData fightHeroData in myFightTeam.mainPersonListNow)
					{
						InitHero(myFightCamp, myFightTeam, fightHeroData);
					}
				}
			}
		}
		else 
		{
		
			if(battleData.fightTypePro.tSynBlood != 0)//Boss战
			{
				SetMapWidth(battleData.oneGateMapLong);
				if(enFightCamp.fightTeamList.Count == 0)
				{
					Debug.Log ("THE MONSTER CAMP IS NULL");
				}
				FightTeam enTeam = enFightCamp.fightTeamList[0];
				// A boss fight with no waves ends at once: iCanResult rises here and again in
				// ReceiveWinOrLost, which reaches 2.
				if(enTeam.mainPersonListAll.Count == 0)
				{
					iCanResult ++;
					ReceiveWinOrLost();
					return;
				}
				enTeam.mainPersonListNow = enTeam.mainPersonListAll[0];
				
				enTeam.FightFate();//  进行1次羁绊计算	新增
				foreach(FightHeroData fightHeroData in enTeam.mainPersonListNow)
				{
					// Every boss hero starts at the same x, 300 short of the gate length set
					// above.
					fightHeroData.startPosX = battleData.oneGateMapLong - 300;
					InitHero(enFightCamp, enTeam, fightHeroData);
				}
				
				//	世界BOSS
				SetBossModeBloodCd();
				// The first countdown starts at the cd, and SendBossModeBloodTime joins the 0.1 s
				// tick. nowLevel then becomes 1, so the boss counts as the first wave.
				bossBloodTimeDown = bossBloodTimeCd;
				TimeDownMsAction += SendBossModeBloodTime;
				
				nowLevel++;
			}
			foreach(FightTeam team in myFightCamp.fightTeamList)
			{
				// My own team, and in boss fights its child teams, get wave 0 while nowLevel is
				// within the team's maxGateLevel.
				if(team == myFightTeam || (battleData.fightTypePro.tSynBlood != 0 && team.teamParent == myFightTeam))
				{
					int startPos = 1;
					if(nowLevel <= team.maxGateLevel)
					{
						team.mainPersonListNow = team.mainPersonListAll[0];
					
						team.FightFate();//  进行1次羁绊计算	新增
						// Start x values are written only at nowLevel 0: -100, -150 and -200 for
						// three heroes. In boss fights nowLevel is already 1, so positions are
						// left as they are.
						if(nowLevel == 0)
						{
							startPos = -100;
						}
						foreach(FightHeroData fightHeroData in team.mainPersonListNow)
						{
							if(startPos < 0)
							{
								fightHeroData.startPosX = startPos;
								startPos -= 50;
							}
							InitHero(myFightCamp, team, fightHeroData);
						}
					}
				}
				else if(battleData.fightTypePro.tSynBlood != 0 && team.teamParent == null)
				{
					// Other boss-fight teams without a parent become BOSS_FRIEND. Their heroes
					// start 100 to 299 units left of the first boss hero's fight position, because
					// integer Random.Range excludes the upper bound.
					team.teamType = FightTeam.TeamType.BOSS_FRIEND;
					team.mainPersonListNow = team.mainPersonListAll[0];
					
					team.FightFate();//  进行1次羁绊计算	新增
					float posx = enFightCamp.fightTeamList[0].mainPersonListNow[0].person.mFightPos.x;
					foreach(FightHeroData fightHeroData in team.mainPersonListNow)
					{
						fightHeroData.startPosX = posx - UnityEngine.Random.Range(100,300);
						InitHero(myFightCamp, team, fightHeroData);
					}
				}
			}
		}
		// Passives are rebuilt after every hero exists, because ReSetPassive reads the live main
		// heroes of both camps.
		ReSetPassive();
		
		CampTimeTalent(myFightCamp, true);
		
		fightUIController.InitHead();
	}
		
	//	刷新怪物天赋
	private	void InitEnPerson()
	{
		if(UseLua("InitEnPerson"))
		{
			return;
		}
		// Combination fights load the next wave's spines first; see LoadCombineSpineResource for
		// the pause it may start.
		if(battleData.fightTypePro.tCombination)
		{
			LoadCombineSpineResource(enFightCamp);
		}
		
		foreach(FightTeam enFightTeam in enFightCamp.fightTeamList)
		{
			if(nowLevel <= enFightTeam.maxGateLevel)
			{
				if(battleType != BattleType.PLUNDER && battleType != BattleType.SOCIETY_WAR)
				{
					// Wave nowLevel - 1 must exist. Otherwise the method logs and returns before
					// RefreshFightUI and the passive reset.
					if(enFightTeam.mainPersonListAll.Count <= nowLevel - 1)
					{
						Debug.LogError("敌方当前阵容为空");
						return;
					}
					
					enFightTeam.mainPersonListNow = enFightTeam.mainPersonListAll[nowLevel - 1];
				
					enFightTeam.FightFate();//  进行1次羁绊计算	新增
					int mCount = 0;
					foreach(FightHeroData fightHeroData in enFightTeam.mainPersonListNow)
					{
						// Enemies line up 500 short of the right edge, 70 apart, and never closer
						// to it than 101. With mapWidthNow 2568, indexes 0 to 5 give 2068 to 2418,
						// and index 6 is clamped to 2467.
						fightHeroData.startPosX = Instance.mapWidthNow + Mathf.Clamp(-500 + 70 * mCount, -500, -101);
						InitHero(enFightCamp, enFightTeam, fightHeroData);
						mCount ++;
					}
				}
				else
				{
					// Plunder and society war use the team's own wave index, not nowLevel.
					enFightTeam.mainPersonListNow = enFightTeam.mainPersonListAll[enFightTeam.dexOfmainPersonListNow];				
					
					enFightTeam.FightFate();//  进行1次羁绊计算	新增
					
					enFightTeam.ClearSkillButtonController();
					
					PlunderEnum plunderEnum = PlunderEnum.BUILD_01;
					// Wave 0 waits at building 02, wave 1 at building 03, and every later wave at
					// building 04.
					switch(enFightTeam.dexOfmainPersonListNow)
					{
						case 0:
							plunderEnum = PlunderEnum.BUILD_02;
							break;
						case 1:
							plunderEnum = PlunderEnum.BUILD_03;
							break;
						case 2:
							plunderEnum = PlunderEnum.BUILD_04;
						break;
						default:
							plunderEnum = PlunderEnum.BUILD_04;
						break;
					}
					float buildX = DownLoadDataManager.Instance.attackCityDic[(int)plunderEnum].GetFloatValue();
					// If the camera hero is already past that building, the wave drops in ahead of
					// it at 500 + 70 per hero, capped at 800: index 4 gives 780 and index 5 onward
					// gives 800. Otherwise every hero stands on the building's x.
					if(cameraPerson.mNowPos.x > buildX)
					{
						int mCount = 0;
						foreach(FightHeroData fightHeroData in enFightTeam.mainPersonListNow)
						{
							fightHeroData.startPosX = cameraPerson.mNowPos.x + Mathf.Clamp(500 + 70 * mCount, 500, 800);
							InitHero(enFightCamp, enFightTeam, fightHeroData);
							mCount ++;
						}
					}
					else
					{
						foreach(FightHeroData fightHeroData in enFightTeam.mainPersonListNow)
						{
							fightHeroData.startPosX = buildX;
							InitHero(enFightCamp, enFightTeam, fightHeroData);
						}
					}
				}
			}
		}
		
		// RefreshFightUI gives new teams skill buttons and sets their main heroes; then passives
		// and start-time talents are rebuilt for the new enemies.
		RefreshFightUI();
		
		ReSetPassive();
		
		CampTimeTalent(enFightCamp, true);
	}
	
	/// <summary>
	/// After the delay, adds a friendly team for each boss-fight user id that has no team in my
	/// camp yet, built from that user's arena enemy info.
	/// </summary>
	private IEnumerator BossFightAddFriendTeamLate(float time)
	{
		yield return new WaitForSeconds(time);
		var userIds = battleData.bossFightTeamUserIdDic.Keys;
		foreach(int key in userIds)
		{
			if(myFightCamp.fightTeamList.Find(o=>o.userId == key) == null)
			{
				Debuger.LogError("中途增加的队伍玩家ID：" + key);
				List<HeroData> mainPerson = new List<HeroData>();
				EnemyUserInfo enemyUserInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[key];
				TroopData troopData = enemyUserInfo.mArenaEnemyTroop;
				List<List<HeroData>> heroList = new List<List<HeroData>>();
				List<HeroData> hero = new List<HeroData>();
				Dictionary<int, HeroData> HeroMap = enemyUserInfo.mArenaEnemyHeroMap;
				// All troop heroes form a single wave. The hero whose id equals tHeaderId is also
				// passed as the main person list.
				foreach(int heroId in troopData.mTroopHeroIdList)
				{
					HeroData tmpHeroData = HeroMap[heroId];
					if(troopData.tHeaderId == tmpHeroData.mHeroId)
					{
						mainPerson.Add (tmpHeroData);
					}
					hero.Add(tmpHeroData);
				}
				heroList.Add(hero);
				FightTeam team = battleData.SetFightTeam(myFightCamp, heroList, PersonTypeEnum.HERO, mainPerson, key);
				team.teamType = FightTeam.TeamType.BOSS_FRIEND;
				InitTeamLate(team);
			}
		}
		// One passive rebuild runs after all teams are added, since ReSetPassive covers both
		// camps.
		ReSetPassive();
	}
	
	private void InitTeamLate(FightTeam team)
	{
		if(UseLua<FightTeam>("InitTeamLate", team))
		{
			return;
		}
		// Late teams always start at wave 0 and place their heroes through InitPersonLate.
		team.mainPersonListNow = team.mainPersonListAll[0];
		
		team.FightFate();//  进行1次羁绊计算	新增
		foreach(FightHeroData fightHeroData in team.mainPersonListNow)
		{
			InitPersonLate(team,fightHeroData);
		}
	}
	
	public	void InitPersonLate(FightTeam team, FightHeroData fightHeroData)
	{
		if(UseLua<FightTeam, FightHeroData>("InitPersonLate", team, fightHeroData))
		{
			return;
		}
		// Late joiners spawn 600 behind the camera hero's fight position. With no camera hero, all
		// heroes of the team share x = -100 times the team size, for example -300 for three.
		if(cameraPerson == null)
		{
			fightHeroData.startPosX = -100 * team.mainPersonListNow.Count;
		}
		else
		{
			fightHeroData.startPosX = cameraPerson.mFightPos.x - 600;
		}
		InitHero(myFightCamp, team, fightHeroData);
		fightUIController.ChangeHead();
	}
	
	private void InitCustomHero()
	{
		// Only custom fight ids above 1 get scripted heroes. Each config entry with this id and a
		// hero list becomes one list keyed by its tTime, and a later entry with the same tTime
		// replaces the earlier list.
		if(battleData.customFightId > 1)
		{
			List<CustomFightPro> customFightProList = DownLoadDataManager.Instance.mCustomFightProList;
			customHeros = new Dictionary<int, List<FightHeroData>>();
			for(int i = 0; i < customFightProList.Count; i++ )
			{
				if(battleData.customFightId == customFightProList[i].tId && customFightProList[i].tHero.Count > 0)
				{
					customHeros[customFightProList[i].tTime] = new List<FightHeroData>();
					
					FightTeam myFightTeam = Instance.myFightTeam;
					foreach(int tmpHeroId in customFightProList[i].tHero)
					{
						HeroData heroData = DownLoadDataManager.Instance.GetMonsterData(tmpHeroId);
						// Built as HERO persons on myFightTeam from monster data; they are only
						// stored here, not placed.
						FightHeroData tmpFightHeroData = new FightHeroData(heroData, myFightTeam);
						tmpFightHeroData.personTypeEnum = PersonTypeEnum.HERO;
						tmpFightHeroData.InitFightHeroData();
						customHeros[customFightProList[i].tTime].Add(tmpFightHeroData);
					}
				}
			}
		}
	}
	
	private	void InitBuilds()
	{
		if(UseLua("InitBuilds"))
		{
			return;
		}
		// Enemy buildings are created first, then mine; both come from the camp's buildTeam, and a
		// null buildTeam adds nothing.
		if(enFightCamp.buildTeam != null)
		{
			List<FightHeroData> buildList = enFightCamp.buildTeam.buildList;
			foreach(FightHeroData fightHeroData in buildList)
			{
				InitHero(enFightCamp, enFightCamp.buildTeam, fightHeroData);
			}
		}
		
		if(myFightCamp.buildTeam != null)
		{
			List<FightHeroData> buildList = myFightCamp.buildTeam.buildList;
			foreach(FightHeroData fightHeroData in buildList)
			{
				InitHero(myFightCamp, myFightCamp.buildTeam, fightHeroData);
			}
		}
	}
	
	//	刷新单个怪物
	public	void InitHero(FightCamp fightCamp, FightTeam fightTeam, FightHeroData fightHeroData)
	{
		if(UseLua<FightCamp, FightTeam, FightHeroData>(InitHeroStr, fightCamp, fightTeam, fightHeroData))
		{
			return;
		}
		// camp is 1 for my side and -1 for the enemy; multiplying the x scale by it mirrors enemy
		// sprites.
		int           			camp = fightCamp == myFightCamp? 1 : -1;
		// The row alternates with how many persons the team already has. A count of 0 gives -1
		// (down panel), 1 gives 1 (up panel), and 2 gives -1 again. The count is read before
		// AddPersonList adds this person.
		int             		row  = GetRow(fightTeam.personList.Count, fightHeroData);
		GameObject              PersonPanelParent;
		PersonPanelParent = row == 1? personPanelUp : personPanelDown;
		
		//	创建怪物图片
		fightHeroData.person	        	  = NGUITools.AddChild(PersonPanelParent, personPrefab).GetComponent<FightPersonController>();

		// 初始化怪物数据
		fightTeam.AddPersonList(fightHeroData.person, true);
		fightHeroData.SetPersonPos();

		// 初始化谱缩放
		int personScale                        = fightHeroData.heroBasePro.tScale;
		fightHeroData.person.mTransform.localScale = new Vector3(camp * personScale, personScale, personScale);

		// 初始化召唤物属性
		SummonProperyPro summonProperyPro      = null;
		if(fightHeroData.skillSpecialPro != null && fightHeroData.skillSpecialPro.tProperyId != 0)
		{
			summonProperyPro = DownLoadDataManager.Instance.summonProperyDic[fightHeroData.skillSpecialPro.tProperyId];
		}
		
		fightHeroData.person.InitPerson(fightHeroData, fightCamp, row, fightTeam, summonProperyPro);
		
		// Only HERO and MONSTER enter liveList, so summons, copies and buildings never keep a wave
		// alive in Death.
		if(fightHeroData.personTypeEnum == PersonTypeEnum.HERO || fightHeroData.personTypeEnum == PersonTypeEnum.MONSTER)
		{
			fightCamp.liveList.Add(fightHeroData.person);
		}

		// A nonzero tTime on the summon config gives the person a limited lifetime.
		if(fightHeroData.skillSpecialPro != null && fightHeroData.skillSpecialPro.tTime != 0)
		{
			fightHeroData.person.SetSummonTime((int)fightHeroData.skillSpecialPro.tTime);
		}
	}
	
	public IEnumerator CreatSummonPerson(FightPersonController person, FightHeroData fightHeroData)
	{
		// Waits 0.5 s of scaled time, then spawns the person on the caster's camp and team.
		yield return new WaitForSeconds(0.5f);
		InitHero(person.fightCamp, person.team, fightHeroData);
	}
	
	//	启动游戏,并刷新战斗UI
	private	void StartGame()
	{
		if(UseLua("StartGame"))
		{
			return;
		}
		// Blocks a second start; RefreshFightUI below moves the state to START_MOVE.
		if(gameState != GameStateEnum.NOT_START)
		{
			return;
		}
		RefreshFightUI();
		SetAudoAndBackBtnColor();
		
		fightUIController.SetGateNumLabel(nowLevel);
		fightUIController.SetChapterAndGate();
		fightUIController.SetGameTime(battleData.gameTime);
		fightUIController.ShowPlunderBar(battleType == BattleType.PLUNDER);
		if(battleData.fightTypePro.tSynBlood != 0)
		{
			// The first boss sync waits for the configured value + 1 ticks, replacing the cd-based
			// countdown that InitMyPerson started just before.
			bossBloodTimeDown = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_BOSS_MONSTER_BLOOD_TIME) + 1;
		}
		int customFightId = Singleton<UserDataManager>.Instance.mBattleDataManager.customFightId;
		// Custom fights block clicks until StopStory and start with an empty customSkills list.
		if(customFightId != 0)
		{
			SetNotClick(true);
			myFightTeam.skillButtonController.customSkills = new List<int>();
		}
		if(battleData.mBattleType == BattleType.PRACTICE_TOWN)
		{
			fightUIController.practiceTowerPanel.SetActive(true);
			fightUIController.PracticeTower();
		}
		else if(battleData.mBattleType == BattleType.GOLDGOBLIN_BOSS)
		{
			fightUIController.topCommonUI.goldNumLabel.text = "money";
		}
		else
		{
			fightUIController.practiceTowerPanel.SetActive(false);
		}

		if(Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PRACTICE_TOWN)
		{
			TextTipsManager textTipsMan = PopViewManager.Instance.textTipsManager;
			// The tip shows tTrialTowerSpeed + 1.
			GameObject practiceTip = NGUITools.AddChild(cameraUI.gameObject, practiceTowerTip);
			practiceTip.transform.localPosition = new Vector3(0,150f,0);
			PracticeTipScale pts = practiceTip.GetComponent<PracticeTipScale>();
			pts.Init((Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed + 1).ToString());
		}
		
		// Per-tick handlers; FightResult removes both.
		TimeDownMsAction += TimeDownMsec;
		TimeDownMAction += TimeDownSecond;
	}

	private	IEnumerator DestoryTween(TweenScale tween)
	{
		// Removes the tween component once its duration has passed in scaled time.
		yield return new WaitForSeconds(tween.duration);
		Destroy(tween);
	}
	
	//	刷新战斗UI
	private void RefreshFightUI()
	{
		if(UseLua(RefreshFightUIStr))
		{
			return;
		}
		
		// dexOfList is renumbered first, so stop spots and UI follow the current order of live
		// heroes.
		SetPersonDexOfList();
		
		foreach(FightCamp camp in fightCampList)
		{
			foreach(FightTeam team in camp.fightTeamList)
			{	//创建技能按钮组
				// Teams with userId 0 get no skill button controller, and later loops skip them
				// through their null checks.
				if(team.userId != 0 && team.skillButtonController == null)
				{
					team.CreatSkillButtonController();
				}
			}
		}
		foreach(FightCamp camp in fightCampList)
		{
			foreach(FightTeam team in camp.fightTeamList)
			{
				if(team.skillButtonController != null)
				{
					team.skillButtonController.SetMainHero(team.mainPersonListNow);
				}
			}
		}
		// The state changes only from NOT_START here; refreshes after later waves leave it as it
		// is.
		if(gameState == GameStateEnum.NOT_START)
		{
			gameState = GameStateEnum.START_MOVE;
		}
		
		// Stopping and restarting by name keeps a single energy loop, since EnergyAddSelf restarts
		// itself by name every second.
		StopCoroutine("EnergyAddSelf");
		StartCoroutine("EnergyAddSelf");
		SetAudoSkillButton();
	}
	
	public	void ReSetPassive()
	{
		if(UseLua(ReSetPassiveStr))
		{
			return;
		}
		// Only live main heroes take part, and each one's passive table is cleared before
		// InitPassive rebuilds it.
		List<FightHeroData> personListMy = new List<FightHeroData>();
		List<FightHeroData> personListEn = new List<FightHeroData>();
		
		foreach(FightTeam team in myFightCamp.fightTeamList)
		{
			List<FightPersonController> personList = team.MainLiveHero();
			
			foreach(FightPersonController person in personList)
			{
				person.fightHeroData.mFightTalentController.mAllPassiveDic.Clear();
				personListMy.Add(person.fightHeroData);
			}
		}
		foreach(FightTeam team in enFightCamp.fightTeamList)
		{
			List<FightPersonController> personList = team.MainLiveHero();
			
			foreach(FightPersonController person in personList)
			{
				person.fightHeroData.mFightTalentController.mAllPassiveDic.Clear();
				personListEn.Add(person.fightHeroData);
			}
		}

		// Called twice with the sides swapped, so each side's talents reach its own side or the
		// opposite side as configured.
		InitPassive(personListMy, personListEn);
		InitPassive(personListEn, personListMy);
	}
	
	private	void InitPassive(List<FightHeroData> personListMy, List<FightHeroData> personListEn)
	{
		if(UseLua(InitPassiveStr))
		{
			return;
		}
		foreach(FightHeroData fightHeroData in personListMy)
		{	
			List<SkillData> skillDataList=fightHeroData.mPassiveSkillDataList;
			
			foreach(SkillData skillDataItem in skillDataList)
			{
				// StartGame talents are skipped here.
				if(skillDataItem.mFightTalentEffectPro.tType == TalentTypeEnum.StartGame)
					continue;
				// tCampTrigger 2 gives the talent to its owner only. 0 gives it to every hero on
				// the owner's side, and any other value gives it to every hero on the opposite
				// side. tTarget 0 means no filter; otherwise only heroes whose profession equals
				// tTarget get it. For example, tCampTrigger 1 with tTarget 3 lands on the opposite
				// side's profession 3 heroes.
				if(skillDataItem.mFightTalentEffectPro.tCampTrigger == 2)
				{
					if(!fightHeroData.mFightTalentController.mAllPassiveDic.ContainsKey(skillDataItem.mFightTalentEffectPro.tType))
					{
						fightHeroData.mFightTalentController.mAllPassiveDic[skillDataItem.mFightTalentEffectPro.tType]=new List<FightTalentEffectPro>();
					}
					fightHeroData.mFightTalentController.mAllPassiveDic[skillDataItem.mFightTalentEffectPro.tType].Add(skillDataItem.mFightTalentEffectPro);
				}
				else
				{
					List<FightHeroData> personList = skillDataItem.mFightTalentEffectPro.tCampTrigger==0?personListMy:personListEn;
					
					foreach(FightHeroData person in personList)
					{
						if(skillDataItem.mFightTalentEffectPro.tTarget == 0)
						{
							if(!person.mFightTalentController.mAllPassiveDic.ContainsKey(skillDataItem.mFightTalentEffectPro.tType))
							{
								person.mFightTalentController.mAllPassiveDic[skillDataItem.mFightTalentEffectPro.tType]=new List<FightTalentEffectPro>();
							}
							person.mFightTalentController.mAllPassiveDic[skillDataItem.mFightTalentEffectPro.tType].Add(skillDataItem.mFightTalentEffectPro);
						}
						else if(person.heroBasePro.tProfession == skillDataItem.mFightTalentEffectPro.tTarget)
						{
							if(!person.mFightTalentController.mAllPassiveDic.ContainsKey(skillDataItem.mFightTalentEffectPro.tType))
							{
								person.mFightTalentController.mAllPassiveDic[skillDataItem.mFightTalentEffectPro.tType]=new List<FightTalentEffectPro>();
							}
							person.mFightTalentController.mAllPassiveDic[skillDataItem.mFightTalentEffectPro.tType].Add(skillDataItem.mFightTalentEffectPro);
						}
					}
				}
			}
		}
	}
	//	设置自动战斗
	private	void	SetAudoSkillButton()
	{
		if(UseLua(SetAudoSkillButtonStr))
		{
			return;
		}
		// Every team starts in auto mode, with the chat, auto and lock controls shown.
		foreach(FightCamp camp in fightCampList)
		{
			foreach(FightTeam team in camp.fightTeamList)
			{
				if(team.skillButtonController != null)
				{
					team.skillButtonController.iAuto = true;
				}
			}
		}
		fightUIController.ShowChatPanel(true);
		fightUIController.autoButton.SetActive(true);
		fightUIController.skillButtonPanel.lockSkill.SetActive(true);

		// When the battle data disallows auto skills, only the player's own team is switched off
		// and those controls are hidden.
		if(!battleData.iAutoSkill)
		{
			bool enable = false;
			fightUIController.ShowChatPanel(enable);
			myFightTeam.skillButtonController.iAuto = enable;
			fightUIController.autoButton.SetActive(enable);
			fightUIController.skillButtonPanel.lockSkill.SetActive(enable);
		}
	}

	//	进入下一关卡
	public	void		EnterNextGate()
	{
		if(UseLua(EnterNextGateStr))
		{
			return;
		}
		// A 2000-wide map opens room to scroll. FixedUpdate then runs MoveToNextGate until the
		// camera hero reaches screen x -50, and MoveToNextGate then calls SetNextGate and
		// InitEnPerson.
		SetMapWidth(2000);
		
		resetPersonPos		= true;
	}
	
	private	void 		SetNextGate()
	{
		if(UseLua(SetNextGateStr))
		{
			return;
		}
		
		nowLevel++;
		
		// Clamped to the first enemy team's maxGateLevel, so a call past the last wave stays on
		// the last wave.
		nowLevel			= Mathf.Clamp(nowLevel,0,enFightCamp.fightTeamList[0].maxGateLevel);
		int nextLong		= battleData.oneGateMapLong;
		
		SetMapWidth(nextLong);
		iFaceEnemy			= false;
		
		//	BOSS来临
		if(nowLevel == enFightCamp.fightTeamList[0].maxGateLevel && nowLevel != 1)
		{
			// The boss title shows on the last wave of a multi-wave fight in common, elite and
			// first fights, unless HideNoOpenFuncBtn is open.
			if(battleType == BattleType.COMMON ||  battleType == BattleType.ELITE || battleType == BattleType.FIRST_FIGHT)
			{
				if(FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
				{
					return;
				}
				StartCoroutine(fightUIController.ShowBossTittle());
			}
		}
	}
	
	private	void	SetMapWidth(int nextLong)
	{
		if(UseLua(SetMapWidthStr))
		{
			return;
		}
		// Example: mNowPos.x -300 and nextLong 2000 give minMapPosx -2300, mapWidthNow 2868 and
		// maxMapPosx -568; 568 is half of the 1136-wide screen.
		minMapPosx   = mNowPos.x - nextLong;
		screenWidth  = 1136;
		mapWidthNow  = 568 - minMapPosx;	
		maxMapPosx   = -568; 
	}
	
	public	void Move(float v, FightPersonController person)
	{
		// Outside the opening walk, a person must stay inside BorderOfPerson and v must be
		// nonzero. During START_MOVE no bounds apply.
		if(gameState != GameStateEnum.START_MOVE)
		{
			if(!BorderOfPerson(person, v) || v == 0)
			{
				return;
			}
		}
		Vector3 mPos = person.mNowPos;

		// Persons that are out of control or running move at a third of the speed when v points
		// against their camp (v * camp < 0), so -300 for camp 1 becomes -100 per second. Flying
		// persons always move at full speed; anyone else does not move.
		if(person.iOutControl != 0)
		{
			v = v * person.camp < 0?v / 3 : v;
			mPos.x += v * Time.deltaTime;
			person.SetNowPos(mPos);
		}
		else if(person.flySpeedW != 0)
		{
			mPos.x += v * Time.deltaTime;
			person.SetNowPos(mPos);
			return;
		}
		else if(person.animationState == FightPersonController.AnimationState.run)
		{
			v = v * person.camp < 0?v / 3 : v;
			mPos.x += v * Time.deltaTime;
			person.SetNowPos(mPos);
		}

	}
	
	public	void MapMove(float v)
	{
		fightMap.MoveMap(v);
	}
	
	public void mainMoveController(float v)
	{
		if(cameraPerson != null)
		{
			// The map follows the camera hero. Scrolling forward needs the hero at screen x -50 or
			// more and MapPos above minMapPosx + 10; scrolling back needs the hero at -50 or less
			// and MapPos below maxMapPosx - 10. The map then moves by -v while the hero moves by
			// v.
			float ScreenPos         = MapToScreenPos(cameraPerson.mNowPos.x);
			float MapPos            = mNowPos.x;
			
			float mapV              = 0;
			BorderOfMap(MapPos);
			if(ScreenPos >= -50 && MapPos > minMapPosx + 10 && v > 0)
			{
				mapV = v;
			}
			
			if(ScreenPos <= -50 && MapPos < maxMapPosx - 10 && v < 0)
			{
				mapV = v;
			}
			
			Move(v,cameraPerson);
			
			if(mapV != 0)
			{
				MapMove(-mapV);
			}
		}
	}
	
	private void SetCameraTargetPerson()
	{ 	//  找到最前面的人
		// Reset on each call, so a hero that has died is not kept as the camera hero.
		cameraPerson = null;         
		cameraList	   = null;
		List<FightPersonController> liveList = myFightTeam.mainPersonLive;
		// Prefers my own team; if it has no live main hero, the first team of my camp that has one
		// is used.
		if(liveList.Count > 0)
		{
			cameraList = myFightTeam.mainPersonLive;
		}
		if(cameraList == null)
		{
			for(int i = 0; i< myFightCamp.fightTeamList.Count;i++)
			{
				FightTeam item = myFightCamp.fightTeamList[i];
				liveList = item.mainPersonLive;
				if(liveList.Count > 0)
				{
					cameraList = liveList;
					break;
				}
			}
		}
		if(cameraList == null)
		{
			return;
		}
		// Keeps the live hero with the largest x; a null entry ends the scan.
		for(int i = 0; i < cameraList.Count; i++)
		{
			FightPersonController tmpPerson = cameraList[i];//tmpPerson人物中循环
			if(tmpPerson == null)
			{
				break;
			}
			if(cameraPerson == null)
			{
				cameraPerson = tmpPerson;
				continue;
			}
			if(tmpPerson.mNowPos.x > cameraPerson.mNowPos.x)
			{
				cameraPerson	 = tmpPerson;
			}
		}
		
		//	主角跑到屏幕之外
		if(cameraPerson != null && gameState < GameStateEnum.MOVE_TO_CHEER
		   && cameraPerson.mNowPos.x + mNowPos.x < - 70)
		{
			// Before the win walk, a camera hero at screen x below -70 (mNowPos.x + x < -70) makes
			// the map jump by 1000.
			MapMove(1000);
		}
	}
	
	private void MoveToNextGate()
	{
		// While the camera hero's screen x is above -50 (x > -mNowPos.x - 50), every person of my
		// team and the map move by 200 per step. Once it is at or below -50, the flag is cleared,
		// the wave number advances and the next enemies spawn.
		if(cameraPerson.mNowPos.x > - mNowPos.x - 50)
		{
			float v         = 200;
			foreach(FightPersonController person in myFightTeam.personList)
			{
				Move(- v, person);
			}
			MapMove(-v);
		}
		else
		{
			resetPersonPos = false;
			SetNextGate();
			InitEnPerson();
		}
	}
	
	private void MoveToMiddle()
	{
		// Second phase after the walk: switch to CHEER and give every person GameOver(2) and a win
		// spot. After SetMapWidth(0), -minMapPosx equals -mNowPos.x, so playWinPosX uses the same
		// formula as the stop check below.
		if(!iNeedMoveWhenWin)
		{
			gameState = GameStateEnum.CHEER;
			
			int personCount = myFightTeam.personList.Count;
			for(int i = 0;i < personCount;i ++)
			{
				myFightTeam.personList[i].GameOver(2);
			}
			
			personCount = myFightTeam.mainPersonLive.Count;
			for(int i = 0;i < personCount;i ++)
			{
				myFightTeam.mainPersonLive[i].playWinPosX = - minMapPosx + stopFirstPos - stopSpace * i;
			}
		}
		else
		{
			// First phase: walk left at 200 per step until no live main hero is right of its spot
			// at -mNowPos.x + stopFirstPos - stopSpace * dexOfList.
			bool   displayOver = true;                  // 标志所有人是否都在终止位置
			foreach(FightPersonController person in myFightTeam.mainPersonLive)
			{
				if(-mNowPos.x + stopFirstPos - stopSpace * person.dexOfList < person.mNowPos.x)
				{		// 怪物没有全部到达  
					displayOver = false;                    // 标志所有人并不是在终止位置
					break;
				}
			}
			if(!displayOver)                            //整体看处于-64  -45位置显示win，怪物没有全部到达结尾点前面0.2秒
			{
				int v         = 200;
				foreach(FightPersonController person in myFightTeam.personList)
				{
					Move(- v, person);
				}
				MapMove(-v);
			}
			else
			{
				SetMapWidth(0);
				iNeedMoveWhenWin   = false;
			}
		}
	}
	
	private void SetStopPos()
	{
		int personCount = myFightTeam.mainPersonLive.Count;
		// Spots by count of live main heroes, relative to -mNowPos.x. One hero stands at 0; two at
		// 150 and -150; three at 200, 0 and -200. Four or more, and zero, use 300 then 200 apart,
		// for example 300, 100, -100 and -300.
		switch(personCount)
		{
			case 1:
				stopFirstPos = 0.0f;
				stopSpace    = 0.0f;
				break;
			case 2:
				stopFirstPos = 150;
				stopSpace    = 300;
				break;
			case 3:
				stopFirstPos = 200;
				stopSpace    = 200;
				break;
			default:
			    stopFirstPos = 300;
			    stopSpace    = 200;
			    break;
		}		
	}
	
	private	void UpDataGameOver3()
	{
		// Returns while any current main hero has a person that is neither dead nor in gameState
		// 3. Only when all are done does the fight move to RESULT and start the win animation.
		foreach(FightHeroData fightHeroData in myFightTeam.mainPersonListNow)
		{
			if(fightHeroData.person != null)
			{
				if (!fightHeroData.person.personStateDic[(int)PersonStateEnum.DEAD] && fightHeroData.person.gameState != 3)
				{
					return;
				}
			}
		}
		gameState = GameStateEnum.RESULT;
		StartCoroutine(PlayWin());
	}
	
	private void BorderOfMap(float mapPos)
	{
		if(mapPos < minMapPosx)			// 背景X的最小值
		{
			mapPos = minMapPosx;
		}
		if(mapPos > maxMapPosx)
		{
			mapPos = maxMapPosx;
		}
	}
	
	public bool BorderOfPerson(FightPersonController person , float v)
	{
		// A null person is always allowed to move.
		if(person == null)
		{
			return true;
		}
		// The right limit is 100 short of mapWidthNow: with mapWidthNow 2568, a step ending past
		// 2468 is refused. The wall at x = 100 only stops persons already right of it; someone
		// left of 100 can still move.
		if(person.mNowPos.x + Time.deltaTime * v > mapWidthNow - 100)
		{
			return false;
		}

		if(person.mNowPos.x>100&&person.mNowPos.x + Time.deltaTime * v < 100)
		{
			return false;
		}
		return true;
	}
	
	public void ShowHurtNumber(FightPersonController person,float num, AttackTypeEnum attackType = AttackTypeEnum.PHYSIC)
	{
		if(UseLua(ShowHurtNumberStr))
		{
			return;
		}
		// Amounts that truncate to 0, such as 0.7, show nothing.
		if((long)num == 0)
		    return;
		// 这个必要	浪费时间，浪费性能
		if(hurtNumNum >= hurtNumMax)
		{
			return;
		}
		
		// Reuses the first idle number from the pool and creates one under hurtNumPanel only when
		// the pool is empty; hurtNumNum counts shown numbers against the cap of 15.
		FightNumber fightNum = null;
		if(fightNumList.Count > 0) {
			fightNum=fightNumList[0];
			fightNum.gameObject.SetActive(true);
			fightNumList.RemoveAt(0);
		} else {
			fightNum = NGUITools.AddChild(hurtNumPanel, hurtNumPrefab).GetComponent<FightNumber>();
		}
		hurtNumNum ++;
		fightNum.InitNumber(person,(long) num, attackType);
	}
	
	public void ShowCritical(FightPersonController person,float num,CriticalTypeEnum type)
	{
		if(UseLua(ShowCriticalStr))
		{
			return;
		}
		// Uses the same pooling as ShowHurtNumber, but with no cap on how many are shown.
		FightCriticalPrefab fightNum = null;
		if(fightCriticalNumList.Count > 0) 
		{
			fightNum=fightCriticalNumList[0];
			fightCriticalNumList.RemoveAt(0);
			fightNum.gameObject.SetActive(true);
		} 
		else 
		{
			fightNum = NGUITools.AddChild(hurtNumPanel, criticalPrefab.gameObject).GetComponent<FightCriticalPrefab>();
		}
		
		if(FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
		{
			return;
		}
		fightNum.InitCritical(person,(long) num,type);
	}
	
	IEnumerator destroySprite(FightCriticalPrefab obj)
	{
		yield return new WaitForSeconds(1f);
		if(spriteList.Count > 0)
		{
			spriteList.Remove(obj);
			Destroy(obj.gameObject);
		}
	}
	
	public	void ShowThirdPropertyLabel(FightPersonController person, string str)
	{
		if(UseLua(ShowThirdPropertyLabelStr))
		{
			return;
		}
		Vector3 pos    = person.mNowPos; 	
		UILabel tempLabel= NGUITools.AddChild(hurtNumPanel, labelPrefab).GetComponent<UILabel>();
		
		// The label starts 2 × tScale above the person at half size. It grows to full size in 0.1
		// s and rises in two tweens of 0.1 s and 0.2 s.
		pos.y += 2 * person.heroBasePro.tScale;
		tempLabel.transform.localPosition = pos;
		tempLabel.text = str;
		tempLabel.transform.localScale = new Vector2(0.5f, 0.5f);
		iTween.MoveTo(tempLabel.gameObject,iTween.Hash("y",mNowPos.y + 0.05f,"time",0.1f,"delay",0));
		iTween.ScaleTo(tempLabel.gameObject,iTween.Hash("x",1,"y",1,"time",0.1f,"delay",0));
		iTween.MoveTo(tempLabel.gameObject,iTween.Hash("y",mNowPos.y + 0.1f,"time",0.2f,"delay",0.1f));
		
		// Fades after 0.45 s over 0.5 s; DestroyThirdLabel removes it 0.5 s after the fade starts,
		// about 0.95 s after it appeared.
		StartCoroutine("ThirdLabelAlpha",tempLabel);
	}
	
	private	IEnumerator ThirdLabelAlpha(UILabel tempLabel)
	{
		yield return new WaitForSeconds(0.45f);
		TweenAlpha alpha=tempLabel.gameObject.AddComponent<TweenAlpha>();
		alpha.from=1.0f;
		alpha.to=0;
		alpha.duration=0.5f;
		alpha.enabled=true;
		alpha.PlayForward();
		StartCoroutine("DestroyThirdLabel",tempLabel);
	}
	
	private IEnumerator DestroyThirdLabel(UILabel tempLabel)
	{
		yield return new WaitForSeconds(0.5f);
		Destroy(tempLabel.gameObject);
	}

	/// <summary>
	/// Adds the map offset: a person at x 700 with mNowPos.x -600 is at screen x 100.
	/// </summary>
	private float MapToScreenPos(float x)
	{
		return mNowPos.x + x;
	}
	
	/// <summary>
	/// Even counts give -1 and odd counts give 1; fightHeroData does not affect the result.
	/// </summary>
	public int GetRow(int count, FightHeroData fightHeroData)
	{
		int row=1;
		if(count % 2 == 0)
		{
			return -1;
		}
		return row;
	}

	public void CreatDamage(int level,SkillSinglePro skillSinglePro, FightPersonController person,FightPersonController targetPerson)
	{
		if(UseLua(CreatDamageStr))
		{
			return;
		}
		// Any special of type 13 on the skill cancels the damage here.
		if(skillSinglePro.tSpecialList != null)
		{
			int count = skillSinglePro.tSpecialList.Count;
			for(int i = 0; i < count; i++)
			{
				if( DownLoadDataManager.Instance.skillSpecialDic[skillSinglePro.tSpecialList[i]].tType == 13)
				{
					return;
				}
			}
		}
		int mLevel                   = level;
		int damageNum                = 0;
		DamageTypeEnum damageType    = DamageTypeEnum.NORMAL;
		AttackTypeEnum attackType    = AttackTypeEnum.NORMAL;
		// tHurtType picks the damage and attack type: 0 normal, 1 physical skill, 2 magic skill, 3
		// HOLY and 5 DEAD. Any other value keeps NORMAL for both.
		if(skillSinglePro.tHurtType == 0) {
			damageType   = DamageTypeEnum.NORMAL;
			// Normal attacks take their type from the profession: a tAttackType of 1 maps to PHYSIC,
			// and anything else maps to MAGIC.
			attackType   = DownLoadDataManager.Instance.professionDic[person.heroBasePro.tProfession].tAttackType == 1? AttackTypeEnum.PHYSIC : AttackTypeEnum.MAGIC;
		}
		else if(skillSinglePro.tHurtType == 1) {
			damageType = DamageTypeEnum.SKILL;
			attackType = AttackTypeEnum.PHYSIC;
		}
		else if(skillSinglePro.tHurtType == 2) {
			damageType = DamageTypeEnum.SKILL;
			attackType = AttackTypeEnum.MAGIC;
		}
		else if(skillSinglePro.tHurtType == 3) {
			damageType = DamageTypeEnum.HOLY;
		}
		else if(skillSinglePro.tHurtType == 5)
		{
			damageType = DamageTypeEnum.DEAD;
		}
		// Only PHYSIC scales with physical attack; MAGIC and NORMAL (types 3, 5 and others) scale
		// with magic attack. Example: factor 1.2, factor growth 0.1, level 5, attack 1000, flat 50
		// and flat growth 10 give (1.2 + 0.5) × 1000 + 50 + 50 = 1800.
		if(attackType == AttackTypeEnum.PHYSIC)
		{
			damageNum            = (int)(((float)skillSinglePro.tHurtFactor + (float)skillSinglePro.tHurtFactorLvUp * mLevel) * person.property.GetPAttack() + (int)skillSinglePro.tHurtNum + (int)skillSinglePro.tHurtNumLvUp * mLevel);
		}
		else
		{
			damageNum            = (int)(((float)skillSinglePro.tHurtFactor + (float)skillSinglePro.tHurtFactorLvUp * mLevel) * person.property.GetMAttack() + (int)skillSinglePro.tHurtNum + (int)skillSinglePro.tHurtNumLvUp * mLevel);
		}
		// The FightDamage is created only for the work of its constructor; the instance is not
		// kept.
		new FightDamage(targetPerson,person,damageNum,damageType,attackType);
	}
	
	public	void CreatEffect(float time, SkillEffectPro skillEffectPro,FightPersonController person,int camp, Vector2 pos, bool iHurtEffect)
	{
		if(UseLua<float, SkillEffectPro, FightPersonController, int, Vector2, bool>(CreatEffectStr, time, skillEffectPro, person, camp, pos, iHurtEffect))
		{
			return;
		}
		// A positive delay goes through CreatEffectDelay, which checks the hurt effect cap only
		// after waiting; without a delay the cap is checked now. Non-hurt effects are never
		// capped.
		if(time > 0) //游戏播放速度
		{
			StartCoroutine(CreatEffectDelay(time, skillEffectPro, person, camp, pos, iHurtEffect));
		}
		else
		{
			if(iHurtEffect && hurtEffectNum > hurtEffectMax)
			{
				return;
			}
			CreatEffectNotDelay(skillEffectPro , person, camp, pos, iHurtEffect);
		}
	}
	
	private IEnumerator CreatEffectDelay(float 				time, 
	                                     SkillEffectPro		skillEffectPro, 
	                                     FightPersonController 	person, 
	                                     int					camp, 
	                                     Vector2				pos, 
	                                     bool					iHurtEffect)
	{
		yield return new WaitForSeconds(time);
		if(iHurtEffect && hurtEffectNum > hurtEffectMax)
		{
			yield break;
		}
		CreatEffectNotDelay(skillEffectPro, person, camp, pos, iHurtEffect);
	}
	
	public	SkillEffect CreatEffectNotDelay(   SkillEffectPro		skillEffectPro, 
	                                        FightPersonController person, 
	                                        int					camp, 
	                                        Vector3				pos, 
	                                        bool				iHurtEffect = false)
	{
		SkillEffect skillEffect = null;
		if(UseLua<SkillEffect, SkillEffectPro, FightPersonController, int, Vector3, bool>(CreatEffectNotDelayStr, out skillEffect, skillEffectPro, person, camp, pos, iHurtEffect))
		{
			return skillEffect;
		}
		// Takes a pooled or new instance and makes sure it carries an enabled SkillEffect before
		// InitSkill.
		FightEffectBase effectPrefab =CreatEffectSpine(skillEffectPro,false,person);
		if(effectPrefab.mSkillEffect == null)
		{
			effectPrefab.mSkillEffect        = effectPrefab.gameObject.AddComponent<SkillEffect>();
		}
		skillEffect = effectPrefab.mSkillEffect;
		skillEffect.enabled = true;
		skillEffect.InitSkill(person, skillEffectPro, camp, pos, iHurtEffect);
		// Registers the effect in the person's effectList when there is a person.
		if(person != null)
		person.effectList.Add(skillEffect);
		return skillEffect;
	}
	private	FightEffectBase CreatEffectSpine(SkillEffectPro skillEffectPro, bool iTrajectory, FightPersonController person)
	{
		FightEffectBase effectPrefab = null;
		if(UseLua<FightEffectBase, SkillEffectPro>(CreatEffectSpineStr, out effectPrefab, skillEffectPro))
		{
			return effectPrefab;
		}
		// Picks the pool by the trajectory flag; a pooled instance is used only if the first entry
		// is not null.
		Dictionary<string , List<FightEffectBase>> dic = iTrajectory? trajectoryPrefabDic : effectPrefabDic;
		string spineName = skillEffectPro.tSpineName;
		
		if(dic.ContainsKey(spineName))
		{
			if(dic[spineName].Count>0 && dic[spineName][0]!=null)
			{
				effectPrefab=dic[spineName][0];
				dic[spineName].RemoveAt(0);
				effectPrefab.gameObject.SetActive(true);
			}
		}
		else
		{
			// A missing name gets an empty list, so AddEffectPrefabDic will pool this instance on
			// return instead of destroying it.
			dic[spineName] = new List<FightEffectBase>();
		}
		
		if(effectPrefab == null)
		{
			// effectPrefab is assigned inside onLoaded; tISpine chooses between a Spine model and
			// a sprite effect.
			Action<GameObject> onLoaded = delegate(GameObject objPrefab){
				effectPrefab = UnityEngine.Object.Instantiate (objPrefab).GetComponent<FightEffectBase>();
				effectPrefab.transform.parent = effectPanel.transform;
				effectPrefab.gameObject.layer = LayerMask.NameToLayer("UI");
				effectPrefab.mSkillEffect     = effectPrefab.gameObject.AddComponent<SkillEffect>();
			};
            
			if(skillEffectPro.tISpine)
			{
				CreatSpine.CreatSpineModel(SpineType.EFFECT, spineName, onLoaded);
			} else {
				CreatSpine.CreatSpriteEffect(spineName, onLoaded);
			}
		}
		
		effectPrefab.transform.localPosition = Vector3.zero;
		effectPrefab.transform.localScale	 = Vector3.one;
		
		return effectPrefab;
	}
	
	public	IEnumerator CreatTrajectory(SkillTrajectoryPro skillTrajectoryPro,FightPersonController mPerson, int layer,SkillSinglePro skillSinglePro,SkillCombosPro skillCombosPro,FightPersonController enemy,int level)
	{
		// Waits one frame and drops the shot if the caster is gone or dead by then.
		yield return null;
		if(mPerson == null)
			yield break;
		if(mPerson.personStateDic[(int)PersonStateEnum.DEAD])
			yield break;
		// The flying object always uses tEffect02.
		SkillEffectPro skillEffectPro = DownLoadDataManager.Instance.skillEffectDic[skillTrajectoryPro.tEffect02];
		GameObject trajectoryPanel = effectPanel;
			
		// Type 5 gets its own new child panel under effectPanel.
		if(skillTrajectoryPro.tType == 5)
		{
			trajectoryPanel = NGUITools.AddChild(effectPanel, false);
		}
		FightEffectBase fightEffectBase = CreatEffectSpine(skillEffectPro, true, mPerson);
		fightEffectBase.transform.parent = trajectoryPanel.transform;
		
		if(fightEffectBase.mTrajectory == null)
		{
			fightEffectBase.mTrajectory = fightEffectBase.gameObject.AddComponent<Trajectory>();
		}
		Trajectory trajectory        = fightEffectBase.mTrajectory;
		trajectory.enabled = true;
		
		//	选中所有目标或者是直线类型的全体攻击创建数个飞行物造成伤害
		if(skillTrajectoryPro.tType == 0 )
		{
			// Type 0 calls InitSkill on the same Trajectory once per target, each time with that
			// target's position. Other types call it once at the caster's position.
			SkillTarget target = new SkillTarget(mPerson, skillSinglePro);
			
			foreach(FightPersonController person in target.targetList)
			{
				trajectory.InitSkill(mPerson, skillTrajectoryPro, skillSinglePro, skillCombosPro, enemy, person.mNowPos,level);
			}
		}
		else
		{
			trajectory.InitSkill(mPerson, skillTrajectoryPro, skillSinglePro, skillCombosPro, enemy, mPerson.mNowPos,level);
		}
	}
	//	每秒刷新自己的怒气
	public	IEnumerator EnergyAddSelf()
	{
		// Every second of scaled time, each team with a skill button controller gains the
		// configured energy. The coroutine then restarts itself by name, so RefreshFightUI can
		// stop it by name.
		yield return new WaitForSeconds(1f);
		int energy = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_ADD_ENERGY_SECOND].tValue;
		foreach(FightCamp camp in fightCampList)
		{
			foreach(FightTeam team in camp.fightTeamList)
			{
				if(team.skillButtonController != null)
				{
					team.skillButtonController.ChangeEnergy(energy); 
				}
			}
		}
		StartCoroutine("EnergyAddSelf");
	}
	
	//	屏幕震动
	public void ShakeScreen(SkillCombosPro skillCombosPro)
	{
		if(UseLua(ShakeScreenStr))
		{
			return;
		}
		// No shake when the duration is 0, or while either part is away from its origin, as it is
		// during a running shake.
		if(skillCombosPro.tShakeT == 0)
		{
			return;
		}
		if(bgPart.transform.localPosition != Vector3.zero || fightPart.transform.localPosition != Vector3.zero)
		{
			return;
		}
		float x = skillCombosPro.tShakeX;
		float y = skillCombosPro.tShakeY;
		float t = skillCombosPro.tShakeT;
		// Strength is tShakeX × 200 and tShakeY × 500, so 0.1 and 0.02 give 20 and 10, with
		// vibrato 180, randomness 120 and snapping on. ResetBgPart puts bgPart back at zero when
		// the shake completes.
		bgPart.transform.DOShakePosition(t, new Vector3(x * 200, y * 500, 0), 180, 120, true).OnComplete(ResetBgPart);
	}
	
	private void ResetBgPart()
	{
		if(UseLua(ResetBgPartStr))
		{
			return;
		}
		bgPart.transform.localPosition = Vector3.zero;
	}
	
	private void ResetFightPart()
	{
		if(UseLua(ResetFightPartStr))
		{
			return;
		}
		fightPart.transform.localPosition = Vector3.zero;
	}

	public	void Death(FightPersonController person)
	{
		if(UseLua(DeathStr))
		{
			return;
		}
		// Deaths after SendWinOrLost (state CAMP_DEAD or later) change nothing.
		if(gameState > GameStateEnum.FIGHTING)
		{
			return;
		}
		FightCamp ownCamp   = person.fightCamp;                                   
		FightCamp enemyCamp = ownCamp == myFightCamp? enFightCamp : myFightCamp;
		if(person.team.skillButtonController != null)
		{
			person.team.skillButtonController.SetBlack();            // 技能按钮 HRP灰色显示
		}
		// Losing a main hero rebuilds passives for both camps.
		if(person.fightHeroData.iMainHero)
		{
			ReSetPassive();
		}
		// An enemy death can start a face-monster plot, which freezes movement until StopStory.
		if(person.camp<0)
		{
			int plotId = Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId;
			if(plotId > 0 && DownLoadDataManager.Instance.mPlotNewProDic[plotId][0].tTriggerMode == PlotTriggerModeEnum.PLOT_TRIGGER_MODE_FACE_MONSTER)
			{
				FightController.Instance.personNotMove++;
				FightController.Instance.SummonNpc(plotId);
				PlotManager.Instance.PlotBegin(plotId, FightController.Instance.StopStory, true);
			}
		}
		
		//	防御塔死亡
		if(person.personTypeEnum == PersonTypeEnum.WOOD)
		{
			// Buildings leave the team list and, for enemy buildings, the build list; they are
			// never in liveList. The wave check then needs 4 minus the remaining buildings to
			// reach the current wave index, so two left allows index 2. With all waves used, the
			// last building gives the win; otherwise the next wave spawns.
			person.team.AddPersonList(person, false);
			if(person.fightHeroData.buildOfFightPro != null && person.camp < 0)
			{
				if(battleData.mBattleType == BattleType.PLUNDER)
				{
					Singleton<SendPacket>.Instance.ATTACK_CITY_WIN_BUILDING(person.fightHeroData.buildOfFightPro.tBuildType);//  发送击毁建筑协议
				}
				battleData.DeathBuildList.Add(person.fightHeroData.buildOfFightPro.tBuildType);
				person.team.buildList.Remove(person.fightHeroData);
				if(ownCamp.liveList.Count == 0 && gameState == GameStateEnum.FIGHTING
 && 4 - person.team.buildList.Count >= ownCamp.fightTeamList[0].dexOfmainPersonListNow)
				{
					if(ownCamp.fightTeamList[0].dexOfmainPersonListNow == ownCamp.fightTeamList[0].mainPersonListAll.Count)
					{
						if(person.team.buildList.Count == 0)
						{
							SendWinOrLost(FightResultEnum.WIN); 
						}
					}
					else
                    {
                        InitEnPerson();
                    }
				}
			}
			return;
		}
		
		// Other deaths leave the team list, and only heroes and monsters leave liveList, whose
		// count decides the wave end below.
		person.team.AddPersonList(person, false);
		
		if(person.personTypeEnum == PersonTypeEnum.HERO || person.personTypeEnum == PersonTypeEnum.MONSTER)
		{
			ownCamp.liveList.Remove(person);	
				
		}
		
		// Boss fights: a loss needs both my own team and every vice team to have no live main
		// hero. A wiped-out friendly team that is not a child of my team is removed, and 3 s later
		// BossFightAddFriendTeamLate re-adds every listed user without a team.
		if(battleData.fightTypePro.tSynBlood != 0)
		{
			if(person.camp >0)
			{
				if(myFightTeam.MainLiveHero().Count == 0)
				{
					bool fail = true;
					if(FightController.Instance.myFightTeam.viceTeamList.Count != 0)
					{
						foreach(FightTeam viceTeam in myFightTeam.viceTeamList)
						{
							if(viceTeam.MainLiveHero().Count > 0)
							{
								fail = false;
								break;
							}
						}
					}
					if(fail)
					{
						SendWinOrLost(FightResultEnum.LOST);
						return;
					}
				}
				else if(person.team.MainLiveHero().Count == 0)
				{
					if(person.team.teamParent == null || person.team.teamParent != myFightTeam)
					{
						Debuger.LogError("删除死亡队伍玩家ID："+person.team.userId);
						FightController.Instance.myFightCamp.fightTeamList.Remove(person.team);
						StartCoroutine(BossFightAddFriendTeamLate(3f));
					}
				}
			}
			else
			{
				//	Boss伐更新伤害
				if(person.fightHeroData.monsterData != null && person.fightHeroData.monsterData.tHp != 0)
				{
					// A boss monster with server HP syncs damage right away.
					SendBossModeDamage();
				}
			}
		}
		// The dead person's camp has no living hero or monster while fighting: the other camp's
		// controllers get iEnemy cleared, then the win or loss branches run.
		if(ownCamp.liveList.Count == 0 && gameState == GameStateEnum.FIGHTING)
		{
			foreach(FightTeam team in enemyCamp.fightTeamList)
			{
				if(team.skillButtonController != null)
				{
					team.skillButtonController.iEnemy = false;
				}
			}
			//	胜利
			if(person.camp < 0)
			{
				// Common gates report each cleared wave, using the gate id at index nowLevel - 1
				// of the gate list.
				if(battleData.mBattleType == BattleType.COMMON)
				{
					CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[battleData.mGateId];
					GatePro gatePro = DownLoadDataManager.Instance.gateDic[commonGatePro.tGatesList[nowLevel - 1]];
					Singleton<SendPacket>.Instance.GATE_COMMON_SUB_WIN(gatePro.tId);
				}
				
				//	进入下一波怪
				if(battleData.fightTypePro.tCombination)
				{
					if(person.personTypeEnum == PersonTypeEnum.HERO || person.personTypeEnum == PersonTypeEnum.MONSTER)
					{
						// Combination fights advance the team's wave index. With three waves,
						// indexes 1 and 2 spawn the next wave if enough buildings are down, and
						// index 3 wins once no building is left.
						person.team.dexOfmainPersonListNow ++;
						
						
						if(person.team.dexOfmainPersonListNow != person.team.mainPersonListAll.Count)
						{
							if(4 - ownCamp.buildTeam.buildList.Count >= person.team.dexOfmainPersonListNow)
							{
								InitEnPerson();
							}	
						}
						else
						{
							if(ownCamp.buildTeam.buildList.Count == 0)
							{
								SendWinOrLost(FightResultEnum.WIN); 
								return;
							}
						}
					}
				}
				else
				{
					
					// On the last level, a death from the current wave ends the fight: Practise
					// and plain fights win at once, and custom fights play their end story first.
					// Otherwise the next wave is entered.
					if(nowLevel == enFightCamp.maxGateLevel && person.team.mainPersonListNow.Contains(person.fightHeroData))
					{
						if(battleType == BattleType.Practise)
						{
							SendWinOrLost(FightResultEnum.WIN); 
							return;
						}
						
						//自定义战斗
						if(battleData.customFightId > 0)
						{
							StartCoroutine("PlayCustomEndStory");
							return;
						}
						SendWinOrLost(FightResultEnum.WIN); 
						return;
					}
					else
					{
						EnterNextGate();
					}
					
				}
			}
			//	失败
			else
			{
				// Practise and plain fights lose at once. Combination fights move every team of
				// mine to its next wave and lose only when no team has one left; otherwise the
				// teams are rebuilt.
				if(battleType == BattleType.Practise)
				{
					SendWinOrLost(FightResultEnum.LOST);
					return;
				}
				else if(battleData.fightTypePro.tCombination) //多人战斗
				{
					bool loss = true;
					foreach(FightTeam team in myFightCamp.fightTeamList)
					{
						team.dexOfmainPersonListNow++;
						if(team.dexOfmainPersonListNow < team.mainPersonListAll.Count)
						{
							loss = false;
						}
							
					}
					if(loss)
					{
						SendWinOrLost(FightResultEnum.LOST);
						return;
					}
					else
					{
						InitMyPerson();
						RefreshFightUI();
					}
				}
				else
				{
					SendWinOrLost(FightResultEnum.LOST);
				}
			}
		}
		// Renumbers dexOfList for everyone still alive; the win walk uses these numbers for stop
		// spots.
		SetPersonDexOfList();
	}
	
	private void SetPersonDexOfList()
	{
		foreach(FightCamp camp in fightCampList)
		{
			foreach(FightTeam team in camp.fightTeamList)
			{
				// Indexes follow the order of mainPersonLive, bounded by MainLiveHero().Count.
				int mCount = team.MainLiveHero().Count;
				for(int i = 0; i < mCount; i ++)
				{
					team.mainPersonLive[i].dexOfList = i;
				}
			}
		}
	}
	
	private IEnumerator PlayCustomEndStory()
	{
		// Looks up the tTime 0 entry of this custom fight. With no story, the guide is reported
		// and the fight is won at once. Otherwise it waits 3 s, freezes everyone, plays the story
		// with FirstFightOver as the callback and clears customFightId.
		int storyId = DownLoadDataManager.Instance.mCustomFightProList.Find(o => o.tId == battleData.customFightId && o.tTime == 0).tGameOverStoryId;
		if(storyId == 0)
		{
			Singleton<SendPacket>.Instance.GUIDE_TRIGGER_FINISH(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId,BoolEnum.BOOL_FALSE);
			SendWinOrLost(FightResultEnum.WIN); 
		}
		else
		{
			yield return new WaitForSeconds(3f);	//等怪死完
			personNotMove++;					// 所有人不能动
			PlotManager.Instance.PlotBegin(storyId, FirstFightOver, true);
			battleData.customFightId = 0;
		}
	}

	//	怪物死亡剧情
	private	IEnumerator	PlayMonsterDeathStory()
	{
		// Read before the 0.5 s wait, so the plot id is the one current when GATE_COMMON_SUB_WIN
		// arrived.
		int plotId = Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId;
		yield return new WaitForSeconds(0.5f);
		if(plotId > 0 && DownLoadDataManager.Instance.mPlotNewProDic[plotId][0].tTriggerMode == PlotTriggerModeEnum.PLOT_TRIGGER_MODE_CONMON)
		{
			SummonNpc(plotId);
			personNotMove++;
			PlotManager.Instance.PlotBegin(plotId, StopStory, true);//	怪物死后播放剧情，并且怪物出来
		}
	}
	
	//	武将跳入战场
	public void	SummonNpc(int storyId)
	{
		if(UseLua(SummonNpcStr))
		{
			return;
		}
		// The first plot entry's tHelpId, when positive, is passed to a new SkillSpecial with null
		// for its other arguments.
		int plotCombatId = DownLoadDataManager.Instance.mPlotNewProDic[storyId][0].tHelpId;
		if(plotCombatId > 0)
		{
			new SkillSpecial(plotCombatId, null, null, null);
		}
	}
	
	private	void	ShowNpc()
	{
		if(UseLua(ShowNpcStr))
		{
			return;
		}
		// Only common and elite fights bring in the NPC list.
		if(battleData.npcList.Count > 0)//NPC集合
		{
			if(battleData.mBattleType == BattleType.COMMON || battleData.mBattleType == BattleType.ELITE)
			{
				List<FightNpc> npcList = battleData.npcList;
				int count = npcList.Count;
				for(int i = 0; i < count; i ++)
				{
					npcList[i].InitNpc();
				}
			}
		}
	}

	private	void FirstFightOver()
	{
		//  新手战斗判定胜利，播放完剧情进入剧情
		if(UseLua("FirstFightOver"))
		{
			return;
		}
		// Reports the guide step, clears the battle data and returns to the Lobby scene.
		Singleton<SendPacket>.Instance.GUIDE_TRIGGER_FINISH(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId,BoolEnum.BOOL_FALSE);//  播放完毕开场战斗剧情，
		battleData.ClearData();
		GlobalModule.Instance.LoadLevel("Lobby");
	}

	public	void PlayStopEffectOfSkill(FightPersonController tmpPerson)
	{
		if(UseLua<FightPersonController>(PlayStopEffectOfSkillStr, tmpPerson))
		{
			return;
		}
		// A config value of 0 turns this off. Otherwise a new object under spTexturePanel runs
		// FightSkillStopEffect for the person, and the black background shows.
		if(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SP_EFFECT_STOP) == 0)
			return;
		GameObject effectObj = new GameObject();
		effectObj.transform.parent = spTexturePanel.transform;
		effectObj.AddComponent<FightSkillStopEffect>().InitEffect(tmpPerson);
		
		fightBlackBg.SetActive(true);
		skillStopEffectNum ++;
	}
	
	public	void FightGameStop(int num)
	{
		if(UseLua<int>(FightGameStopStr,num))
		{
			return;
		}
		// Pauses stack: +1, +1, then -1 leaves 1, and time stays frozen. unityPlayTimeScale is
		// applied only when the sum is 0 or below, and passing 0 just reapplies the current rule.
		gameStopNum += num;
		if(gameStopNum > 0)
		{
			Time.timeScale = 0;
		}
		else
		{
			if ( Time.timeScale != unityPlayTimeScale )
			{
				Time.timeScale = unityPlayTimeScale;
			}
		}
	}
	
	public	IEnumerator		PlaySlow(float timeScale1, float timeScale2, float time)
	{
		// WaitForSeconds counts scaled time, so 0.8 s at scale 0.3 lasts about 2.7 s of real time.
		// While the game is paused, the new scale waits in unityPlayTimeScale.
		unityPlayTimeScale = timeScale1;
		FightGameStop(0);
		
		yield return new WaitForSeconds(time);
		
		unityPlayTimeScale = timeScale2;
		FightGameStop(0);
	}

	private	IEnumerator PlayWin()
	{
		// Only a win shows the title (except in grade arena or with HideNoOpenFuncBtn open) and
		// plays the win animations and audio.
		if(fightResultEnum == FightResultEnum.WIN ) {


			if(battleData.mBattleType == BattleType.GRADE_ARENA)
			{
				fightUIController.winTittle.SetActive(false);
			}
			else if(FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
			{
				fightUIController.winTittle.SetActive(false);
			}
			else
			{
				fightUIController.winTittle.SetActive(true);
			}
			foreach(FightPersonController person in myFightCamp.personList)
			{
				person.PlayAnimation(true, "win", true);
			}
			int audioId = 101;
			LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystemBackGround", BackGroundAudioEnum.NOT_AUDIO);
			UIAudioControl.PlayAudio(audioId);
		}
		// Adds its share to iCanResult 2 s later, whatever the result.
		yield return new WaitForSeconds(2f);
		iCanResult ++;
	}
	
	//	FightResult
	private void FightResult()
	{
		if(UseLua("FightResult"))
		{
			return;
		}
		// The fallback timer is no longer needed once the result runs.
		StopCoroutine("ForceGameOver");
		
		// Removes the per-tick handlers that StartGame added.
		TimeDownMsAction -= TimeDownMsec;
		TimeDownMAction	 -= TimeDownSecond;
		foreach(FightCamp camp in fightCampList)
		{//遍历阵营(多人战斗，我方和敌方都要显示死亡) 
			// Every person not yet in gameState 3 gets GameOver(3).
			foreach(FightPersonController person in camp.personList)
			{//遍历阵营下多个人
				if(person.gameState != 3)
				{//一阵营下的人有不是过关状态的
					person.GameOver(3);//让他过关并从列表中移除
				}
			}
		}
		
		//	没赢，就不是
		if (fightResultEnum == FightResultEnum.LOST) {
			// A normal loss shows the result after 2 s; aborted losses and all other results show
			// it after 0.1 s.
			if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType != AllFightType.FightAborted) {
				StartCoroutine(fightUIController.ShowFightResultUI(2f));
			} else {
				StartCoroutine(fightUIController.ShowFightResultUI(0.1f));
			}
		} else {
			StartCoroutine(fightUIController.ShowFightResultUI(0.1f));
		}
	}

	//	玩家战斗结束时发送GATE_COMMON_WIN和GATE_COMMON_LOST
	public void SendWinOrLost(FightResultEnum fightResultEnum)
	{
		if(UseLua<int>("SendWinOrLost", (int)fightResultEnum))
		{
			return;
		}
		// Only the first result counts; later calls return here.
		if(this.fightResultEnum != FightResultEnum.NORMAL)
		{
			return;
		}
		SendMaxSingleHurt();
		//	打到Boss伐，防止波数没打死
		if(battleData.mBattleType == BattleType.WORLD_BOSS)
		{
			SendBossModeDamage();
		}
		this.fightResultEnum  = fightResultEnum;
		// Results other than a loss play slow motion at 0.3 for 0.8 scaled seconds.
		if(fightResultEnum != FightResultEnum.LOST)//FightResultEnum.WIN
		{
			StartCoroutine(PlaySlow(0.3f,1.0f,0.8f));
		}

//		闯关胜利，发送协议
		gameState = GameStateEnum.CAMP_DEAD;
		//战斗结束（胜利暂缓告诉服务器，等战斗结束点击OK键后在发送）

		battleData.SendFightResult(fightResultEnum);
		//	一方阵营死亡结束战斗的,摧毁召唤物
		DestroySummon();
		fightUIController.skillButtonPanel.lockSkill.SetActive(true);
		fightUIController.skillButtonPanel.lockLabel.gameObject.SetActive(false);
		// A loss goes straight to RESULT and adds one count toward iCanResult. A win widens the
		// map to 1000, sets the stop spots and starts the walk that MoveToMiddle and
		// UpDataGameOver3 finish.
		if(fightResultEnum == FightResultEnum.LOST)
		{
			gameState = GameStateEnum.RESULT;
			iCanResult ++;
		}
		else//FightResultEnum.WIN
		{
			SetMapWidth(1000);
			SetStopPos();
			iNeedMoveWhenWin   = true;
			gameState = GameStateEnum.MOVE_TO_CHEER;
		}
	}
	
	//接收服务器返回战斗结果
	public void ReceiveWinOrLost()
	{
		if(UseLua("ReceiveWinOrLost"))
		{
			return;
		}
		// Closes any open pause panel.
		if(fightUIController.fightPausePanel != null)
		{
			PopViewManager.ClosePopPanel(fightUIController.fightPausePanel.gameObject);
		}
		// The server reply counts once. With time frozen, the walk and cheer cannot finish, so the
		// state jumps to RESULT and a second count reaches 2 at once.
		iCanResult++;
		if(Time.timeScale == 0)
		{
			FightController.Instance.gameState = FightController.GameStateEnum.RESULT;
			iCanResult++;
		}
		// ForceGameOver adds one more count 5 s later, so a reply that arrives during the win walk
		// does not have to wait for PlayWin.
		StartCoroutine("ForceGameOver");
	}
	
	private IEnumerator ForceGameOver()
	{
		yield return new WaitForSeconds(5);
		iCanResult++;
	}
	
	public	void FightGameOver()
	{
		if(UseLua("FightGameOver"))
		{
			return;
		}
		// Tells every person of both camps, stops this controller's coroutines and clears the
		// shared battle data; nothing here restarts the fight afterwards.
		List<FightCamp> camps = new List<FightCamp>{myFightCamp, enFightCamp};
		foreach(FightCamp camp in camps)
		{
			foreach(FightTeam team in camp.fightTeamList)
			{
				foreach(FightPersonController person in team.personList)
				{
					if(person != null)
					{
						person.FightGameOver();
					}
				}
			}
		}
		StopAllCoroutines();
		Singleton<UserDataManager>.Instance.mBattleDataManager.ClearData();
	}
	
	private	void DestroySummon()
	{
		if(UseLua("DestroySummon"))
		{
			return;
		}
		List<FightCamp> camps = new List<FightCamp>{myFightCamp, enFightCamp};
		foreach(FightCamp camp in camps)
		{
			// Living summons and copies are gathered first and handled in a second loop, so their
			// removal does not run inside the enumeration of camp.personList.
			List<FightPersonController> personList = new List<FightPersonController>();
			foreach(FightPersonController person in camp.personList)
			{
				if(person != null && !person.personStateDic[(int)PersonStateEnum.DEAD])
				{
					if(person.personTypeEnum == PersonTypeEnum.SUMMON || person.personTypeEnum == PersonTypeEnum.COPY)
					{
						personList.Add(person);
					}
				}
			}
			//	删除召唤物
			foreach(FightPersonController person in personList)
			{
				person.team.AddPersonList(person, false);
				person.DestroySummon();
				person.FightGameOver();
			}
		}
	}
	
	//	处理战战斗时间减少
	private	IEnumerator	TimeDownMsecIEnumerator()
	{
		while(true)
		{
			// Every 0.1 s of scaled time; PersonWaitDestroy runs only while some handler is
			// subscribed.
			yield return new WaitForSeconds(0.1f);
			try
			{
				if(TimeDownMsAction != null)
				{
					TimeDownMsAction();
					PersonWaitDestroy();
				}	
			}
			catch(Exception ex)
			{

				Debuger.LogError(" TimeDownError : " + ex.ToString());
				// After an exception the whole action is cleared, which ends every 0.1 s handler,
				// and the queued destroys with it.
				TimeDownMsAction = null;
			}
		}
	}
	
	private void TimeDownMsec()
	{
		// NPCs in FEAR state show their wave once the camera hero passes their start x.
		if(cameraPerson != null)
		{//当有远征人物时
			if(battleData.npcList.Count > 0)
			{//新手npc摧毁，用于开打恐惧
				int mCount = battleData.npcList.Count;
				for(int i = 0;i < mCount;i ++)
				{
					if(battleData.npcList[i].npcStateEnum == FightNpc.NpcStateEnum.FEAR && battleData.npcList[i].startPos.x < cameraPerson.mNowPos.x)
					{
						battleData.npcList[i].ShowWave();
					}
				}
			}
		}
	}
	
	private	IEnumerator	TimeDownSecondIEnumerator()
	{
		while(true)
		{
			// Same pattern at 1 s; an exception clears all per-second handlers, including the UI
			// game timer.
			yield return new WaitForSeconds(1);
			try
			{
				if(TimeDownMAction != null)
				{
					TimeDownMAction();
				}
			}
			catch(Exception ex)
			{
				Debuger.LogError(" TimeDownError : " + ex.ToString());
				TimeDownMAction = null;
			}
		}
	}
	
	private void TimeDownSecond()
	{
	}

	private void SetBossModeBloodCd()
	{
		if(UseLua("SetBossModeBloodCd"))
		{
			return;
		}
		// Values are in 0.1 s ticks: 20 gives a sync every 2 s and 5 every 0.5 s. Other battle
		// types keep the current value.
		switch(battleType)
		{
		case BattleType.WORLD_BOSS:
			bossBloodTimeCd = 20f;
			break;
		case BattleType.TEAM_BATTLE_BOSS:
			bossBloodTimeCd = 5f;
			break;
		case BattleType.SOCIETY_BOSS:
			bossBloodTimeCd = 20f;
			break;
		}
	}
	
	private void SendBossModeBloodTime()
	{
		if(UseLua(SendBossModeBloodTimeStr))
		{
			return;
		}
		// Counts down by one per tick. At 0 it syncs damage (only before a result) and reloads the
		// cd. With a cd of 0, the counter stays at 0 and no further syncs come from here.
		if(bossBloodTimeDown > 0) 
		{
			bossBloodTimeDown --;
			if(bossBloodTimeDown <= 0)
			{
				if(fightResultEnum == FightResultEnum.NORMAL)
				{
					SendBossModeDamage();
				}
				bossBloodTimeDown = bossBloodTimeCd;
			}
		}
	}
		
	/// <summary>
	/// Maps monster config id to current life across every wave of the first enemy team; a repeated
	/// id keeps the last hero's value.
	/// </summary>
	public	Dictionary<int ,long>  MonsterBloodCreatByServer()
	{
		Dictionary<int, long> monsterIdList = new Dictionary<int, long>();
		foreach(List<FightHeroData> heroList in enFightCamp.fightTeamList[0].mainPersonListAll)
		{
			foreach(FightHeroData item in heroList)
			{
				if(item.monsterData != null)
				{
					monsterIdList[item.monsterData.tId] = item.property.GetNowLifeSelf();
				}
			}
		}
		return monsterIdList;
	}
	
	public	void SendBossModeDamage()
	{
		if(UseLua(SendBossModeDamageStr))
		{
			return;
		}
		// For each of my teams with a user id, gathers the current-wave enemy heroes that hold
		// damage from that user and sends them according to battle type. World boss also sends
		// myFightTeam's total output.
		foreach(FightTeam teamMy in myFightCamp.fightTeamList)
		{
			int userId   = teamMy.userId;
			List<FightHeroData> damageHeroList = new List<FightHeroData>();
			if(userId != 0)
			{
				foreach(FightTeam teamEn in enFightCamp.fightTeamList)
				{
					foreach(FightHeroData enHeroData in teamEn.mainPersonListNow)
					{
						if(enHeroData.totalInPutHurtDic.ContainsKey(userId))
						{
							damageHeroList.Add(enHeroData);
						}
					}
				}
			}
			if(damageHeroList.Count > 0)
			{
				switch(battleType)
				{
				case BattleType.SOCIETY_BOSS:
					Singleton<SendPacket>.Instance.LEAGUE_BOSS_ATTACK(userId,damageHeroList);
					break;
				case BattleType.TEAM_BATTLE_BOSS:
					Singleton<SendPacket>.Instance.TEAM_BATTLE_BEAT_BOSS_SYN_HP(userId,damageHeroList);
					break;
				case BattleType.WORLD_BOSS:
					Singleton<SendPacket>.Instance.WORLD_BOSS_SYN_HP(damageHeroList,myFightTeam.totalOutPutHurt);
					break;
				default:
					break;
				}
			}
		}
		// Clears all recorded damage afterwards, so each sync covers only damage since the
		// previous one.
		foreach(FightTeam teamEn in enFightCamp.fightTeamList)
		{
			foreach(FightHeroData enHeroData in teamEn.mainPersonListNow)
			{
				enHeroData.totalInPutHurtDic.Clear();
			}
		}
	}
	
	
	private	void SetBossModeBlood()
	{
		if(UseLua(SetBossModeBloodStr))
		{
			return;
		}
		foreach(FightTeam teamEn in enFightCamp.fightTeamList)
		{
			foreach(FightHeroData heroData in teamEn.mainPersonListNow)
			{
				if(heroData.person != null && !heroData.person.personStateDic[(int)PersonStateEnum.DEAD])
				{
					if(heroData.monsterData == null)
						continue;
					// Unsynced damage is kept on top of the server HP. With current life 800, 100
					// pending and tHp 600, life becomes 500 and dh = 800 + 100 - 600 = 300 is
					// shown.
					long mHp = 0;
					foreach(long hp in heroData.totalInPutHurtDic.Values)
					{
						mHp += hp;
					}
					long dh = heroData.person.property.GetNowLife() + mHp - heroData.monsterData.tHp;
					heroData.person.property.InitNowLife(heroData.monsterData.tHp - mHp);
					heroData.person.bloodBar.ChangeValue();
					ShowHurtNumber (heroData.person, dh);
				}
			}
		}
		//	世界Boss逃跑
		if(battleData.mBattleType == BattleType.WORLD_BOSS && fightResultEnum == FightResultEnum.NORMAL && Singleton<UserDataManager>.Instance.mWorldBossDataManager.mStatus == StageStatus.StageStatus_RunAway)
		{
			// A world boss that ran away is removed, and the fight ends with BOSS_RUN.
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FightController_WorldBoss_RunAway"));
			foreach(FightTeam teamEn in enFightCamp.fightTeamList)
			{
				foreach(FightHeroData heroData in teamEn.mainPersonListNow)
				{
					if(heroData.person != null && !heroData.person.personStateDic[(int)PersonStateEnum.DEAD])
					{
						heroData.person.ForceDestory();
					}
				}
			}
			SendWinOrLost(FightResultEnum.BOSS_RUN);
			return;
		}
	}
	
	private	void	SendMaxSingleHurt()
	{
		// Parallel lists: entry i holds a hero id and that hero's largest single hit, over every
		// wave of my team.
		List<int> heroIdList = new List<int>();
		List<int>	 maxSingleHurtList = new List<int>();
		foreach(List<FightHeroData> list in myFightTeam.mainPersonListAll)
		{
			foreach(FightHeroData item in list)
			{
				heroIdList.Add(item.heroData.mHeroId);
				maxSingleHurtList.Add(item.maxSingleHurt);
			}
		}
		Singleton<SendPacket>.Instance.CHECK_FIGHT_DATA(heroIdList, maxSingleHurtList);
	}
	
	private	void SetPlunderMapHead()
	{
		if(UseLua("SetPlunderMapHead"))
		{
			return;
		}
		// The same prefab is placed on both map layers at (0, -320); the battle type picks the
		// textures.
		Vector2 pos = new Vector2(0f, -320f);
		UITexture mapHead = NGUITools.AddChild(fightMap.mapParent2.gameObject, plunderMapHead).GetComponent<UITexture>();
        UITexture zhezguiang = NGUITools.AddChild(fightMap.mapParent1.gameObject, plunderMapHead).GetComponent<UITexture>();
		
		if(battleType == BattleType.PLUNDER)
		{
			ResoursesManager.SetTex(mapHead, TexSubPath.FightTex, "plunderMapHead", true, false);
			ResoursesManager.SetTex(zhezguiang, TexSubPath.FightTex, "plunderMapHead_qian", true, false);
		}
		else if(battleType == BattleType.SOCIETY_WAR)
		{
			ResoursesManager.SetTex(mapHead, TexSubPath.FightTex, "SocietyMapHead", true, false);
			ResoursesManager.SetTex(zhezguiang, TexSubPath.FightTex, "SocietyMapHead_qian", true, false);
		}
		mapHead.transform.localPosition = pos;
		zhezguiang.transform.localPosition = pos;
	}
	
	public	void ReleaseTalentTeam(TalentTypeEnum type, FightTeam team)
	{
		if(UseLua<int, FightTeam>(ReleaseTalentTeamStr, (int)type, team))
		{
			return;
		}
		// Triggers the talent type on each live main hero of the team.
		List<FightPersonController> personList = team.MainLiveHero();
		foreach(FightPersonController person in personList)
		{
			person.fightHeroData.mFightTalentController.TriggerTalent(type, null, 0);
		}
	}

	public	void ReleaseTimeTalent()
	{
		if(UseLua(ReleaseTimeTalentStr))
		{
			return;
		}
		// Runs for both camps with start false; InitMyPerson and InitEnPerson call CampTimeTalent
		// with true for the side they build.
		CampTimeTalent(myFightCamp, false);
		CampTimeTalent(enFightCamp, false);
	}
	
	private	void CampTimeTalent(FightCamp camp, bool start)
	{
		// Covers every wave's heroes, not just the current wave.
		foreach(FightTeam team in camp.fightTeamList)
		{
			foreach(List<FightHeroData> mainPerson in team.mainPersonListAll)
			{
				foreach(FightHeroData fightHeroData in mainPerson)
				{
					fightHeroData.mFightTalentController.TriggerTimeTalent(start);
				}
			}
		}
	}
	
	//	后加入的动物,上一个帧加入graphic,下一帧加入
	public	IEnumerator	AddPersonWaitDestroy(GameObject obj)
	{
		// One frame later the object joins the queue that PersonWaitDestroy drains.
		yield return null;
		personWaitDestroyList.Add(obj);
	}
	
	private	void PersonWaitDestroy()
	{
		if(UseLua(PersonWaitDestroyStr))
		{
			return;
		}
		// Destroys one object per 0.1 s tick, oldest first, so five queued objects are gone after
		// about 0.5 s.
		if(personWaitDestroyList.Count > 0)
		{
			Destroy(personWaitDestroyList[0]);
			personWaitDestroyList.RemoveAt(0);
		}
	}
	
	protected override void OnDestroy()
	{
        base.OnDestroy();
        // isUseOnDestroy comes from the base class; when it is set, the cleanup below is skipped.
        if (isUseOnDestroy)
        {
            return;
        }
		TimeDownMsAction = null;
		StopAllCoroutines();
		// Clearing instance lets the next fight's controller register in Start.
		instance = null;
	}
    
	protected override void OnEnable()
	{
		if(UseLua("OnEnable"))
		{
			return;
		}
		// OnDisable removes this with a new delegate for the same method, which works because
		// delegates compare by target and method.
		PacketManager.OnReceiveEvent += new Action<Opcodes>(OnReceive);
	}

	protected override void OnDisable()
	{     
		// When UseLua handles OnDisable, the base OnDisable runs; in the other path only the
		// packet handler is removed.
		if(UseLua("OnDisable"))
		{
            base.OnDisable();
			return;
		}
        PacketManager.OnReceiveEvent -= new Action<Opcodes>(OnReceive);
	}  

	private void OnReceive(Opcodes opCode)
	{
		// Every listed end-of-battle reply goes through ReceiveWinOrLost.
		switch(opCode)
		{
		case Opcodes.TEAM_BATTLE_FAIL:
		case Opcodes.GATE_COMMON_WIN:
		case Opcodes.GATE_ELITE_WIN:
		case Opcodes.WORLD_BOSS_BATTLE_QUIT:
		case Opcodes.PROROOM_FIGHT_END:
		case Opcodes.GATE_ACTIVITY_BATTLE_END:
		case Opcodes.GATE_SUPER_SPACE_END:
		case Opcodes.ARENA_BATTLE_OVER:
		case Opcodes.ARENA_BEAT_BACK_OVER:
		case Opcodes.CHAT_CS_FRIEND_PK_BATTLE_OVER:
		case Opcodes.GROUND_MAZE_RESULT:
		case Opcodes.LEAGUE_WAR_CHALLENGE_RESULT:
		case Opcodes.LEAGUE_BOSS_WAR_LEAVE:
		case Opcodes.ATTACK_CITY_BATTLE_OVER:
		case Opcodes.ATTACK_CITY_ATK_BACK_END:
		case Opcodes.MONSTERNEST_RESULT:
		case Opcodes.TREASURE_WIN:
		case Opcodes.TEAM_BATTLE_MONSTER_BATTLE_OVER:
		case Opcodes.SCORE_ARENA_QUIT_BATTLE:
		case Opcodes.RANDOM_GATE_ATK_END:
		case Opcodes.CRUSADE_BATTLE_END:
			ReceiveWinOrLost();
			break;
		// Trial tower: a receivable reward with the last layer reached returns to the Lobby.
		// Otherwise the next layer, if configured, is set up and requested, and its BEGIN reply
		// reloads the Fight scene after 4 s.
		case Opcodes.TRIAL_TOWER_ATTACK_OVER:
			ReceiveWinOrLost();
			if(Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerStatus == TrialTowerStatus.TRIAL_TOWER_CAN_RECEIVE)//爬塔完返回大厅
			{
				if(Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed >= DownLoadDataManager.Instance.mTrialTowerProDic.Count)
				{
					GlobalModule.Instance.LoadLevel("Lobby");
				}
			}
			else
			{
				TrialTowerDataManager temp = Singleton<UserDataManager>.Instance.mTrialTowerDataManager;
				if(DownLoadDataManager.Instance.mTrialTowerProDic.ContainsKey(temp.tTrialTowerSpeed + 1))//旧的协议  继续挑战怪物
				{
					int gateId = DownLoadDataManager.Instance.mTrialTowerProDic[temp.tTrialTowerSpeed + 1].tGateId;
					Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType			 = BattleType.PRACTICE_TOWN;
					Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId				 = gateId;
					Singleton<UserDataManager>.Instance.mBattleDataManager.mPracticeLayer		 = temp.tTrialTowerSpeed + 1;
					Singleton<SendPacket>.Instance.TRIAL_TOWER_ATTACK_BEGIN(temp.tTrialTowerSpeed + 1);
				}
				else
				{
					GlobalModule.Instance.LoadLevel("Lobby");
				}
			}
			break;
		case Opcodes.TRIAL_TOWER_ATTACK_DROP:
			GlobalModule.Instance.LoadLevel("Lobby");
			break;
		case Opcodes.TRIAL_TOWER_ATTACK_BEGIN:
			StartCoroutine(StartPracticeFight(4));
			break;
		case Opcodes.TRIAL_TOWER_ATTACK_RUN_AWAY:
			Debuger.Log("TRIAL_TOWER_ATTACK_RUN_AWAY");
			GlobalModule.Instance.LoadLevel("Lobby");
			break;
		case Opcodes.PROROOM_QUIT_FIGHT_ROOM:
			if(Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iRoomID == 0)
			{
				GlobalModule.Instance.LoadLevel("Lobby");
			}
			break;
		// Skills cast by other players in the room are replayed on the matching hero of the first
		// enemy team; the player's own casts are ignored.
		case Opcodes.BATTLE_ROOM_SYNC_SKILL:
			SyncSkill tmpSync = battleData.mSyncSkill;
			if(Singleton<UserDataManager>.Instance.mUserAttr.tUserId != tmpSync.tUserId)
			{
				HeroData tmpHero = Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.mFightUserMap[tmpSync.tUserId].UserTroopHeroMap[tmpSync.tHeroId];
				foreach(FightPersonController tmpPerson in enFightCamp.fightTeamList[0].mainPersonLive)
				{
					if(tmpPerson.hero.mHeroId == tmpHero.mHeroId)
					{
						tmpPerson.Skill(tmpSync.tSkillId);
						return;
					}
				}
			}
			break;
		// A cleared sub-wave may start the common plot after 0.5 s.
		case Opcodes.GATE_COMMON_SUB_WIN:
			StartCoroutine("PlayMonsterDeathStory");
			break;
		case Opcodes.TEAM_BATTLE_BEAT_BOSS_SYN_HP:
		case Opcodes.WORLD_BOSS_SYN_HP:
			SetBossModeBlood();
			break;
		// Only a team battle boss fight takes this as a win.
		case Opcodes.TEAM_BATTLE_BEAT_BOSS_DEAD:
			if(battleData.mBattleType == BattleType.TEAM_BATTLE_BOSS)
			{
				fightResultEnum = FightResultEnum.WIN;
				ReceiveWinOrLost();
			}
			break;
		// Friend changes in the matching boss fight add missing teams after 2 s.
		case Opcodes.TEAM_BATTLE_FRIEND_CHANGE:
			if(battleData.mBattleType == BattleType.TEAM_BATTLE_BOSS)
			{
				StartCoroutine(BossFightAddFriendTeamLate(2f));
			}
			break;
		case Opcodes.WORLD_BOSS_NEW_OTHER_ATKER:
			if(battleData.mBattleType == BattleType.WORLD_BOSS)
			{
				StartCoroutine(BossFightAddFriendTeamLate(2f));
			}
			break;
		case Opcodes.SOCIETY_BOSS_FRIEND_CHANGE:
			if(battleData.mBattleType == BattleType.SOCIETY_BOSS)
			{
				StartCoroutine(BossFightAddFriendTeamLate(2f));
			}
			break;
		case Opcodes.GET_SC_SHOW_MSG://更新打开箱子后所得装备
			Singleton<UserDataManager>.Instance.mBattleDataManager.mRewardGoodList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowList();
			break;
		// A timeout counts as a loss, and +2 makes FightResult run on the next FixedUpdate without
		// waiting for PlayWin or a reply.
		case Opcodes.BATTLE_OUT_TIME:
            fightResultEnum = FightResultEnum.LOST;
			iCanResult += 2;
			break;
		}
	}
		
	private	IEnumerator StartPracticeFight(int time)
	{
		// Waits the given seconds of scaled time, then reloads the Fight scene.
		yield return new WaitForSeconds(time);
		GlobalModule.Instance.LoadLevel("Fight");
	}
	
	private void SetAudoAndBackBtnColor()
	{
		if(UseLua("SetAudoAndBackBtnColor"))
		{
			return;
		}
		// Blackens the back button in custom fights, the auto button when the fight type sets
		// tAutoSkill, and the no-auto button when auto battle is listed but not open. A missing
		// entry leaves that last button as it is.
		if(battleData.customFightId > 0)
		{
			fightUIController.backBtn.GetComponent<UISprite>().color = new Color(0, 0, 0);
		}
		if(battleData.fightTypePro.tAutoSkill)
		{
			fightUIController.autoButton.GetComponent<UISprite>().color = new Color(0, 0, 0);
		}
		
		Dictionary<FunctionType, Errcode> mFunctionOpenDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
		if(!mFunctionOpenDic.ContainsKey(FunctionType.FUNCTION_TYPE_AUTO_BATTLE))
		{
			return;
		}
		
		Errcode tempErr = mFunctionOpenDic[FunctionType.FUNCTION_TYPE_AUTO_BATTLE];
		if(tempErr != Errcode.SUCCESS)
		{
			fightUIController.noAutoButton.GetComponent<UISprite>().color = new Color(0, 0, 0);
		}
	}

	
	private	void InitSpineColorDic()
	{
		if(UseLua("InitSpineColorDic"))
		{
			return;
		}
		// ADDALPHA, ENEMYNORMAL and MYNORMAL share the white color.
		spineColorDic[(int)SpineColorEnum.BIG_RED]    = 	CustomData.spineColorBigRed;
		spineColorDic[(int)SpineColorEnum.BLUE]       = 	CustomData.spineColorBlue;
		spineColorDic[(int)SpineColorEnum.GRAY]       = 	CustomData.spineColorGray;
		spineColorDic[(int)SpineColorEnum.GREEN]      = 	CustomData.spineColorGreen;
		spineColorDic[(int)SpineColorEnum.PURPLE]     = 	CustomData.spineColorPurple;
		spineColorDic[(int)SpineColorEnum.RED]        = 	CustomData.spineColorRed;
		spineColorDic[(int)SpineColorEnum.WHITE]      = 	CustomData.spineColorWhite;
		spineColorDic[(int)SpineColorEnum.ADDALPHA]   = 	CustomData.spineColorWhite;
		spineColorDic[(int)SpineColorEnum.ENEMYNORMAL]= 	CustomData.spineColorWhite;
		spineColorDic[(int)SpineColorEnum.MYNORMAL]   = 	CustomData.spineColorWhite;
	}
	
	//	延迟加入特效列表
	public	IEnumerator	AddEffectPrefabDic(string name, FightEffectBase obj, bool iTrajectory = false)
	{
		// Waits a frame, then returns the instance to its pool with its component disabled. If the
		// name has no pool, as after LoadCombineSpineResource1 has swapped in new dictionaries,
		// the instance is destroyed.
		yield return null;
		if(obj != null)
		{
			if(!iTrajectory)                     // 添加的特效物体不是武将技能的特效                FightEffect
			{
				if(effectPrefabDic.ContainsKey(name))
				{
					obj.mSkillEffect.enabled = false;
					effectPrefabDic[name].Add(obj);
				}
				else
				{
					Destroy(obj.gameObject);
				}
			}
			else                          // 添加的特效物体是武将技能的特效                       Trajectory
			{
				if(trajectoryPrefabDic.ContainsKey(name))
				{
					obj.mTrajectory.enabled = false;
					trajectoryPrefabDic[name].Add(obj);
				}
				else
				{
					Destroy(obj.gameObject);
				}
			}
		}
	}

}
