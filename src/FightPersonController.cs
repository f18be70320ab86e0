/*
 * Drives one combatant in a side-scrolling battle, from spawning to removal. InitPerson fills the
 * state flags, reads the hero's data and subscribes to FightController's second and sub-second
 * ticks, which handle enemy detection and the summon and transformation timers; model setup in
 * CreatSpineSuccess then builds the stats, blood bar and permanent buffs and ends by setting
 * gameState to 1, which opens the FixedUpdate loop. Each fixed frame runs, in order, knockback,
 * the queued skill, walking, the default animation, the basic attack, shadow and smoke placement
 * and the monster cooldown. Skills expand into coroutines that wait delays divided by perSpeed and
 * then apply effects, buffs, projectiles and damage, and damage comes back through SumLife and
 * SumBlood into Death. The shared state is personStateDic (STUN, SILENT, DEAD and buff flags),
 * animationState, perSpeed and mNowPos/mFightPos, and the removal paths end in HidePerson, which
 * destroys this component.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Spine;
using UnityEngine;

/// <summary>
/// Inherits HotFixBridge, whose OnDestroy and isUseOnDestroy flag are used by the cleanup at the
/// end of this class.
/// </summary>
public class FightPersonController : HotFixBridge
{
    /// <summary>
    /// The values are ordered, and much of the class compares them by that order rather than by
    /// equality. For example, animationState &lt; attack holds for stand, walk, run and hurt, so
    /// those states count as interruptible by a new attack, while &lt; skill also lets a skill
    /// start during an attack animation.
    /// </summary>
    public enum AnimationState : int
    {
        stand = 0,
        walk = 1,
        run = 2,
        hurt = 3,
        attack = 4,
        skill = 5,
        stun = 6,
        death = 7,
        win = 8
    }
    #region 任意值
    /// <summary>
    /// 动画控制
    /// </summary>
    public SpineController spinePersonController;
    /// <summary>
    /// 战斗人物种类
    /// </summary>
    public PersonTypeEnum personTypeEnum;
    /// <summary>
    /// 主角的所属的列
    /// </summary>
    public FightCamp fightCamp;
    /// <summary>
    /// 主角所属阵营
    /// </summary>
    public int camp;
    /// <summary>
    /// 主角所属行
    /// </summary>
    public int row;
    /// <summary>
    /// 主角的信息
    /// </summary>
    public HeroData hero;
    /// <summary>
    /// 主角Pro表信息
    /// </summary>
    public HeroBasePro heroBasePro;
    /// <summary>
    /// 低变身前的pro
    /// </summary>
    public HeroBasePro oldBasePro;
    /// <summary>
    /// 战斗队伍的所属的属性
    /// </summary>
    public FightTeam team;
    /// <summary>
    /// skeleton动画
    /// </summary>
    public SkeletonAnimation skeletonAnimation;
    /// <summary>
    /// 持续吸血
    /// </summary>
    public SkillBuffData iBloodAttack;
    /// <summary>
    /// 控制移动
    /// </summary>
    public float iOutControl = 0;
    /// <summary>
    /// 选择的敌人
    /// </summary>
    public FightPersonController enemy;
    /// <summary>
    /// 最近的敌人
    /// </summary>
    public FightPersonController nearEnemy;
    /// <summary>
    /// 在队伍中的序列值
    /// </summary>
    public int dexOfList;
    #endregion
    #region Blood 血条
    #region ReferencedObject
    private GameObject bloodPrefab;
    /// <summary>
    /// bloodPrefab is taken from FightController in InitPerson and instantiated under the shared
    /// blood panel by CreatBlood; bloodBar holds the resulting component, which Death,
    /// DestroySummon and ForceDestory destroy explicitly because it is not a child of this object.
    /// </summary>
    public BloodPrefab bloodBar;

    private BloodPrefab energyBar;
    #endregion
    #region Value
    #endregion
    #endregion

    #region Fly  击飞常量
    /// <summary>
    /// Vertical knockback speed in units per second; positive lifts the person. MoveFly pulls it
    /// down by 2000 per second and the landing checks zero it, so a nonzero value doubles as the
    /// airborne signal that stops walking and forces the hurt animation.
    /// </summary>
    private float flySpeedH;
    /// <summary>
    /// Horizontal knockback speed; HitFly gives it the sign -camp, so it points away from the enemy
    /// side, and MoveFly brakes it toward zero by 1000 per second. While it is nonzero, HeroMove
    /// moves the person by it instead of walking.
    /// </summary>
    public float flySpeedW;
    #endregion

    #region Shadow 阴影
    #region ReferencedObject
    private GameObject shadowPrefab;
    private GameObject shadow;
    private Transform shadowTransform;
    /// <summary>
    /// Last shadow position written by SetShadowPos; its x is compared with the person's x each
    /// frame so the shadow transform is only written after a horizontal move. Starting at x = 1
    /// means the first frame writes the shadow unless the person already stands at x = 1.
    /// </summary>
    private Vector3 shadowPos = new Vector3(1, 0, 0); 
    #endregion
    #region Value
    #endregion
    #endregion  
    #region GameState
    /// <summary>
    /// 游戏状态  #开局  #战斗中  #打胜利怪  #打完 
    /// </summary>
    public int gameState = 0;
    #endregion

    #region NormalAttack 战斗中平A逻辑
    /// <summary>
    /// Active buffs on this person. RefreshBuffProperty and RefreshBuffState rebuild stats and
    /// state flags from this list, and other controllers read it in DelayOfBuff to look for
    /// negative-buff immunity.
    /// </summary>
    public List<SkillBuffData> skillBuffList = new List<SkillBuffData>();

    public float lastPerSpeed = 1;
    /// <summary>
    /// Time-scale factor for this person's skill coroutines: every delay is divided by it, so 2
    /// halves each wait. Zero is treated as frozen: delays become 0, BreakSkill returns true,
    /// Attack and walking stop, and the skill button shows the stun icon.
    /// </summary>
    public float perSpeed = 1f;
    //能量增加速度 
    private int mEnergyAttack;
    /// <summary>
    /// Energy gains read once from the downloaded int table in InitPerson; mEnergyAttack is added
    /// for each single skill cast in SkillSpecific and cEnergyHurt for each hit taken in SumLife,
    /// both through ChangeEnergy into the team's skill button controller.
    /// </summary>
    private int cEnergyHurt;
    #region Value
    /// <summary>
    /// Opacity for the death fade; DeathTweenAlpha lowers it by deltaTime / 8 per fixed frame, so
    /// it goes from 1 to 0 in about 8 seconds, after which DeathTime hides the person.
    /// </summary>
    private float alphaValue = 1.0f; 
    #endregion
    #endregion

    #region varity 各项属性
    /// <summary>
    /// Combat stats taken from fightHeroData in CreatSpineSuccess; buffs reset and reapply into it,
    /// and life, attack interval and move speed are all read from it.
    /// </summary>
    public PersonProperty property;
    #endregion


    #region HurtType 受击类型
    /// <summary>
    /// 受击后的颜色计数
    /// </summary>
    private bool iColor;

    /// <summary>
    /// Life fraction saved by ChangeSpine before the model swap and used to restore life after the
    /// new stats are built; for example, 300 of 1200 life saves 0.25.
    /// </summary>
    public float ChangeBodyBloodFactor;

    #endregion
    #region BreakOrder 被中断情况处理
    /// <summary>
    /// Remaining seconds for a summon and for a transformation. TimeDownSecond counts them down on
    /// FightController's second tick and, on reaching 0, removes the summon or reverts to
    /// oldBasePro; 0 means no timer is running.
    /// </summary>
    private int summonTime;
    private int changeBodyTime;
    #endregion
    #region BattleInitialization 战斗初始化
    /// <summary>
    /// 配置英雄战斗开始前的初始数据
    /// </summary>
    public FightHeroData fightHeroData;
    #endregion
    #region MonsterSkillCD  怪物技能CD
    /// <summary>
    /// Monster skill rotation: monsterSkillCDList holds per-slot cooldowns in seconds from
    /// heroBasePro.tSkillsCDList, monsterSkillDex is the next slot (0-based, queued as skill slot
    /// dex + 1), and monsterSkillTime counts the seconds left before it may fire.
    /// </summary>
    public int monsterSkillDex;
    public List<int> monsterSkillCDList;
    public int monsterSkillTime;
    #endregion

    private int hitFlyNum = 0;

    /// <summary>
    /// 战斗开始时到达的X坐标
    /// </summary>
    public float playWinPosX;

    /// <summary>
    /// 释放技能的数量
    /// </summary>
    public int skillNum = 0;
    /// <summary>
    /// 受击时间
    /// </summary>
    private float hurtTime;

    #region PersonCollider 个人碰撞体
    /// <summary>
    /// Collider size in the table's units, i.e. the table width and height times 100 divided by
    /// tScale; see CreatSpineSuccess for a worked value.
    /// </summary>
    public Vector2 colliderScale;
    #endregion

    /// <summary>
    /// Current animation category. StateStart sets it from the name of each animation that starts,
    /// and a few methods set it directly. Attack, PlaySkillAnimation, SetAnimatorState and
    /// MonsterPlaySkill decide by its order.
    /// </summary>
    public AnimationState animationState = AnimationState.stand;
    #region Skill  技能
    /// <summary>
    /// Queue of requested skill slot numbers, such as 1 to 3 for active skills and 4 for the
    /// special skill. Skill appends to it; PlaySkillAnimation consumes at most one entry per frame
    /// from the front and clears the whole queue when BreakSkill holds.
    /// </summary>
    private List<int> skillList = new List<int>();

    public FightHeroHeadPrefab heroHead;

    /// <summary>
    /// Boss smoke created by SmokeOfBoss when the monster table sets tChangeColor. While it exists,
    /// SetNormalColor uses the ADDALPHA tint, and SetSmokePos keeps it on the Body_down bone each
    /// frame.
    /// </summary>
    public SpineController smoke;
    private UnityEngine.Transform smokeTransform;
    /// <summary>
    /// Tint requested by the active buffs. RefreshBuffState stores the last non-NORMAL tPersonColor
    /// it finds, and SetNormalColor restores it, for example after the red hit flash.
    /// </summary>
    private SpineColorEnum normalColor = SpineColorEnum.NORMAL;
    private Bone smokeBone;
    /// <summary>
    /// True while a timed transformation runs, that is ChangeSpine called with a positive time. It
    /// stops InitSkin from reapplying skins and makes the special skill use the transformed model's
    /// fourth combo.
    /// </summary>
    public bool iChangeSpine;
    private SpineController spineGQController;
    #endregion
    #region CampLimitation  阵营限制
    /// <summary>
    /// Target gap to the teammate ahead, used by AdjustTeamMove; GameOver(2) narrows it to 70.
    /// </summary>
    public int keepDistance = 100;
    #endregion
    #region RangeOfSpecial  特效范围
    /// <summary>
    /// Logical position, written through SetNowPos, which also copies it to the transform and
    /// recomputes mFightPos.
    /// </summary>
    public Vector3 mNowPos;

    /// <summary>
    /// Position used for every distance check between fighters: mNowPos with x shifted by
    /// heroBasePro.tFightPosX times camp.
    /// </summary>
    public Vector3 mFightPos;

    public Transform mTransform;

    /// <summary>
    /// Effects attached to this person; ClearEffect destroys only those whose table entry sets
    /// tDestroyIfDead.
    /// </summary>
    public List<SkillEffect> effectList = new List<SkillEffect>();
    #endregion
    #region AnimationNormal   普通动画判定
    /// <summary>
    /// Default looping animation when nothing else plays. It is run, and InitPerson switches it to
    /// idle for WOOD units, which do not walk.
    /// </summary>
    private string normalAnimat = "run";
    #endregion
    /// <summary>
    /// State flags keyed by PersonStateEnum values cast to int. InitPersonState fills keys 0 to 13
    /// with false, so any lookup before InitPerson throws KeyNotFoundException, and FixedUpdate
    /// reads the DEAD key first.
    /// </summary>
    public Dictionary<int, bool> personStateDic = new Dictionary<int, bool>();
    #region Value
    public int mTalentAttackNum = 0;   //收发战斗中触发的平A技能次数
    public int mTalentHurtNum = 0;   //战斗中触发的被击的技能次数
    public int mTalentCureNum = 0;   //战斗中治疗次数
    public int mTalentBeCureNum = 0;   //战斗中被治疗次数
    public int mTalentSkillCellNum = 0; //战斗中释放技能次数

    // 攻击动作时间
    private float attackCdTime;

    #endregion
    #region ReferencedObject

    #endregion

    #region AnimationString
    /// <summary>
    /// Animation names handed to the Spine controller; Attack picks between the two attack names
    /// and idle is the resting loop.
    /// </summary>
    private string attack01_string = "attack_01";
    private string attack02_string = "attack_02";
    private string idle_string = "idle";
    private string AttackCD_string = "AttackCD";
    #endregion

    private static Dictionary<string, int> bvk;

    #region  Unity message
    /// <summary>
    /// Caches the transform before any SetNowPos call writes through mTransform.
    /// </summary>
    private void Awake()
    {
        mTransform = transform;
    }

    /// <summary>
    /// 每帧 刷新
    /// </summary>
    private void FixedUpdate()
    {
        // ResetHeight runs before the death check so that a dead person left above the ground line
        // still sinks while fading.
        ResetHeight();
        // Once dead, only the fade runs; the return skips movement, skills, attacks and every
        // other per-frame step.
        if (personStateDic[(int)PersonStateEnum.DEAD])
        {
            DeathTweenAlpha();
            return;
        }
        //战斗没开局 战斗停止每帧刷新
        if (gameState == 0)
            return;

        // While a story sequence holds personNotMove above 0, the person switches once to idle and
        // all combat updates are skipped. The state check keeps idle from restarting every frame.
        if (FightController.Instance.personNotMove > 0)
        {
            //当处于剧情不能移动时　动作处理
            if (animationState != AnimationState.stand)
            {
                animationState = AnimationState.stand;
                spinePersonController.PlayAnimation(false, idle_string, true);
            }
            return;
        }
        //击飞运动
        if (flySpeedH != 0 || flySpeedW != 0)
        {
            // Knockback runs before the skill queue and walking, so HeroMove and SetAnimatorState
            // see this frame's updated fly speeds.
            MoveFly();
        }
        //执行技能队列
        PlaySkillAnimation();
        //移动
        HeroMove();
        //动画状态控制
        SetAnimatorState();
        //平A
        Attack();
        //阴影位置矫正
        SetShadowPos();
        //受击时间
        UpdataHurtTime();
        //烟雾位置矫正
        SetSmokePos();
        //怪物释技能
        MonsterPlaySkill();
    }
    #endregion

    #region ReferenceAndDestroyMethod 引用初始化和析构
    /// <summary>
    /// 英雄引用资源初始化
    /// </summary>
    public void InitPerson(FightHeroData fightHeroData, FightCamp fightCamp, int row, FightTeam team, SummonProperyPro summonProperyPro)
    {
        // Must come first: the Spine callbacks, buff refreshes and death checks reached during
        // setup all index personStateDic.
        InitPersonState();
        /** 初始化数据  */
        this.fightHeroData = fightHeroData;
        hero = fightHeroData.heroData;
        this.fightCamp = fightCamp;
        // camp is +1 for the player's side and -1 for the other. It is the sign used for facing,
        // movement direction, knockback direction and effect offsets throughout the class.
        this.camp = fightCamp == FightController.Instance.myFightCamp ? 1 : -1;
        this.row = row;
        personTypeEnum = fightHeroData.personTypeEnum;
        heroBasePro = fightHeroData.heroBasePro;
        oldBasePro = heroBasePro;
        bloodPrefab = FightController.Instance.bloodPrefab;
        shadowPrefab = FightController.Instance.shadowPrefab;
        this.team = team;
        // Both energy values come from the downloaded int table; a missing key throws here, before
        // the model exists.
        mEnergyAttack = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_ATTACT_ADD_ENERGY_SELF].tValue;
        cEnergyHurt = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_HURT_ADD_ENERGY_OTHER].tValue;


        /* 怪物释放技能  召唤怪物释放技能 初始化警报  */
        if (personTypeEnum == PersonTypeEnum.MONSTER || personTypeEnum == PersonTypeEnum.SUMMON)
        {
            // Monsters and summons get a cooldown rotation and a subscription to the per-second
            // countdown.
            InitMonsterSkill();
        }

        /** 阴影初始化 */
        InitShadow();

        // The second tick drives the summon and transformation timers, and the sub-second tick
        // re-selects nearEnemy and enemy. Death, DestroySummon, ForceDestory, HidePerson and
        // OnDestroy remove these handlers again.
        FightController.Instance.TimeDownMAction += TimeDownSecond;
        //最近目标检测
        FightController.Instance.TimeDownMsAction += CheckNearestEnemy;
        //目标检测
        FightController.Instance.TimeDownMsAction += CheckEnemy;

        if (personTypeEnum == PersonTypeEnum.WOOD)
        {
            normalAnimat = idle_string;
        }
        // Builds the model from the prefab carried in fightHeroData. This call also fills
        // property, creates the blood bar, applies permanent buffs and sets gameState to 1, so the
        // steps below run on a fully set-up person.
        CreatSpineSuccess(fightHeroData.mSpine);

        if(fightHeroData.skillSpecialPro != null)
        {
            SkillSpecialPro skillSpecialPro = fightHeroData.skillSpecialPro;
            if (skillSpecialPro.tEffect01 != 0)
            {
                SkillEffectPro skillEffectPro = DownLoadDataManager.Instance.skillEffectDic[skillSpecialPro.tEffect01];
                // The spawn effect of the special pro is placed at the current x on the floor line
                // FightController.flood, and iHurtEffect is false.
                CreatEffectDelay(skillEffectPro.tDelay, skillEffectPro, this, camp,new Vector2(mNowPos.x, FightController.Instance.flood),false);
            }
        }

        // Only heroes in the player's current main list get a row in the damage info panel.
        if(FightController.Instance.myFightTeam.mainPersonListNow.Contains(fightHeroData) )
        {
            FightController.Instance.fightUIController.fightDamageInfoPanel.AddFightDamageInfoPlayer(fightHeroData);
        }

    }


    /// <summary>
    /// 加载Person模型成功回调
    /// </summary>
    /// <param name="prefab">加载人物模型预制体</param>
    public void CreatSpineSuccess(GameObject prefab)
    {
        // The model becomes a child of this object. The Spine start and end events are routed to
        // StateStart and StateEnd so that animationState follows what actually plays.
        GameObject obj = NGUITools.AddChild(gameObject, prefab);
        spinePersonController = obj.GetComponent<SpineController>();
        spinePersonController.HeroData = hero;
        spinePersonController.InitSpine(heroBasePro);
        skeletonAnimation = spinePersonController.skeletonAnimation;
        spinePersonController.AnimationStart += StateStart;
        spinePersonController.AnimationEnd += StateEnd;

        SetLayer();

        animationState = AnimationState.stand;
        PlayAnimation(true, idle_string, true);

        //设置英雄皮肤
        InitSkin();

        //设置英雄门线碰撞
        BoxCollider spineCollider = obj.GetComponent<BoxCollider>();

        // The table's collider size is divided by the model scale tScale because the collider sits
        // inside the scaled model. For example, width 120, height 200 and tScale 100 give size
        // (1.2, 2, 1) with center y 1, so the box rests on the feet, and colliderScale becomes
        // (120, 200).
        short spineScale = heroBasePro.tScale;
        colliderScale = new Vector2(heroBasePro.tColliderWidth * 100f / spineScale, heroBasePro.tColliderHeight * 100f / spineScale);
        spineCollider.size = new Vector3((float)heroBasePro.tColliderWidth / spineScale, (float)heroBasePro.tColliderHeight / spineScale, 1);
        spineCollider.center = new Vector3(0, (float)heroBasePro.tColliderHeight / spineScale / 2f, 0);
        spineCollider.isTrigger = true;

        //战斗属性获取
        property = fightHeroData.property;
        // Binds property to this controller only when no person is set yet; an existing binding is
        // left as it is.
        if (property.person == null)
            property.person = this;

        // 怪物变色
        if (hero.mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
        {
            // Monsters whose table entry sets tChangeColor get the boss smoke, which is attached
            // through the SmokeOfBoss callback.
            if (MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, hero.mHeroProId).tChangeColor)
            {
                CreatSpine.CreatSpineModel(SpineType.EFFECT, "yanwu", SmokeOfBoss);
            }
            //金币哥布林副本 增加掉落金币概率  初始化　血量百分比
            if (FightController.Instance.battleData.mBattleType == BattleType.GOLDGOBLIN_BOSS)
            {
                // Gold goblin battles prepare the life thresholds that SumBlood turns into reward
                // boxes.
                fightHeroData.InitRewardBloodList();
            }

        }
        SetNormalColor();
        //默认攻击
        canAttack = 2;
        CreatBlood();
        //BOSS骑士团战斗模式
        if (team.teamType == FightTeam.TeamType.BOSS_FRIEND && FightController.Instance.gameState < FightController.GameStateEnum.FIGHTING)
        {
            // Boss-friend teams created before fighting starts begin with a random share of their
            // life. Random.Range(500, 1000) yields 500 to 999, so the share is 50 to 99.9 percent;
            // for example, a roll of 750 with 2000 life gives 750 * 2000 / 1000 = 1500.
            property.InitNowLife(Random.Range(500, 1000) * property.GetNowLife() / 1000);
        }
        //增加角色永久buff
        InitBuffForever();
        // Permanent buffs can change the stats, so the bar is refreshed only after they have been
        // applied.
        bloodBar.ChangeValue();
        //光圈生成
        if (team.Ime && fightHeroData.personTypeEnum == PersonTypeEnum.HERO)
            InitGuangquan();
        // gameState 1 opens FixedUpdate's combat loop; it is set only after the model, stats,
        // blood bar and buffs exist.
        gameState = 1;
        fightHeroData.mFightTalentController.InitPersonController(this);
        TalentOfCreatPerson();
    }

    /// <summary>
    /// Rebuilds the model after a transformation in the same way as CreatSpineSuccess, but without
    /// skin, stats, blood bar or buffs, which ChangeSpine and the existing state provide. The boss
    /// smoke is recreated so that it follows the new skeleton's Body_down bone.
    /// </summary>
    public void ChangeSpineSuccess(GameObject prefab)
    {
        GameObject obj = NGUITools.AddChild(gameObject, prefab);
        spinePersonController = obj.GetComponent<SpineController>();
        spinePersonController.HeroData = hero;
        spinePersonController.InitSpine(heroBasePro);
        skeletonAnimation = spinePersonController.skeletonAnimation;
        spinePersonController.AnimationStart += StateStart;
        spinePersonController.AnimationEnd += StateEnd;

        SetLayer();

        animationState = AnimationState.stand;
        PlayAnimation(true, idle_string, true);
        //设置英雄门线碰撞
        BoxCollider spineCollider = obj.GetComponent<BoxCollider>();

        short spineScale = heroBasePro.tScale;
        colliderScale = new Vector2(heroBasePro.tColliderWidth * 100f / spineScale, heroBasePro.tColliderHeight * 100f / spineScale);
        spineCollider.size = new Vector3((float)heroBasePro.tColliderWidth / spineScale, (float)heroBasePro.tColliderHeight / spineScale, 1);
        spineCollider.center = new Vector3(0, (float)heroBasePro.tColliderHeight / spineScale / 2f, 0);
        spineCollider.isTrigger = true;
        // 怪物变色
        if (hero.mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
        {
            if (MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, hero.mHeroProId).tChangeColor)
            {
                Destroy(smoke.gameObject);
                CreatSpine.CreatSpineModel(SpineType.EFFECT, "yanwu", SmokeOfBoss);
            }
        }
    }
    /// <summary>
    /// 变身搜索
    /// </summary>
    /// <param name="heroBasePro"></param>
    /// <param name="summonProperyPro"></param>
    /// <param name="iChange"></param >
    public void ChangeSpine(HeroBasePro heroBasePro,SummonProperyPro summonProperyPro, bool iChange)
    {
        // ChangeSpine needs fightHeroData.skillSpecialPro to be set, because both branches below
        // read it.
        SkillSpecialPro skillSpecialPro = fightHeroData.skillSpecialPro;
        // Multiplying by 1f makes this a float division; otherwise any partial life would truncate
        // to 0.
        ChangeBodyBloodFactor = property.GetNowLife() * 1f / property.GetMaxLife();
        int changeTime = 0;

        // heroBasePro is replaced before the model request, so ChangeSpineSuccess sizes the
        // collider and the skill slots read the new table row.
        Destroy(spinePersonController.gameObject);


        this.heroBasePro = heroBasePro;
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroBasePro.ModelName, ChangeSpineSuccess);
        //修改技能连击
        SkillTypeEnum skillType;
        // Points each active skill slot at a combo from the new model's tSkillsList: Active_1 to
        // Active_3 use entries 0 to 2 and Sp uses entry 3, while other skill types keep their
        // combo.
        foreach(int typeInt in fightHeroData.mHeroSkill.Keys)
        {
            skillType = (SkillTypeEnum)typeInt;
            switch(skillType)
            {
                case SkillTypeEnum.Skill_Type_Enum_Active_1:
                    fightHeroData.mHeroSkill[typeInt].mSkillCombosPro = DownLoadDataManager.Instance.skillCombosDic[heroBasePro.tSkillsList[0]];
                    break;
                case SkillTypeEnum.Skill_Type_Enum_Active_2:
                    fightHeroData.mHeroSkill[typeInt].mSkillCombosPro = DownLoadDataManager.Instance.skillCombosDic[heroBasePro.tSkillsList[1]];
                    break;
                case SkillTypeEnum.Skill_Type_Enum_Active_3:
                    fightHeroData.mHeroSkill[typeInt].mSkillCombosPro = DownLoadDataManager.Instance.skillCombosDic[heroBasePro.tSkillsList[2]];
                    break;
                case SkillTypeEnum.Skill_Type_Enum_Sp:
                    fightHeroData.mHeroSkill[typeInt].mSkillCombosPro = DownLoadDataManager.Instance.skillCombosDic[heroBasePro.tSkillsList[3]];
                    break;
            }
        }

        // iChange true starts a timed transformation using tTime and effect 1. False is the revert
        // path: it plays effect 2 and clears skillSpecialPro so the revert effect is not played
        // again.
        if (iChange)
        {
            changeTime = skillSpecialPro.tTime;
            if (skillSpecialPro.tEffect01 != 0)
            {
                SkillEffectPro skillEffectPro = DownLoadDataManager.Instance.skillEffectDic[skillSpecialPro.tEffect01];
                CreatEffectDelay(skillEffectPro.tDelay, skillEffectPro, this, camp,mNowPos);
            }
        }
        else
        {
            if (skillSpecialPro.tEffect02 != 0)
            {
                SkillEffectPro skillEffectPro = DownLoadDataManager.Instance.skillEffectDic[skillSpecialPro.tEffect02];
                CreatEffectDelay(skillEffectPro.tDelay, skillEffectPro, this, camp,mNowPos);
            }
            fightHeroData.skillSpecialPro = null;
        }
        // A time of 0, which the revert path always passes, leaves iChangeSpine false, so InitSkin
        // below reapplies the normal skin.
        iChangeSpine = changeTime > 0;
        //设置英雄皮肤
        InitSkin();

        if (team.skillButtonController != null && team.Ime)
            team.skillButtonController.ResetSkillPic(heroBasePro);
        // Stats are rebuilt from the new row and life is restored at the saved fraction; for
        // example, factor 0.25 with a new maximum of 4000 gives 1000, and the cast to long drops
        // any fraction.
        SetChangeBodyTime(changeTime);
        property.InitProperty();
        property.InitNowLife((long)(property.GetMaxLife() * ChangeBodyBloodFactor));
    }

    /// <summary>
    /// 角色天赋在创建时触发
    /// </summary>
    public void TalentOfCreatPerson()
    {
        fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.StartGame, null, 0);
    }
    /// <summary>
    /// 图层设置
    /// </summary>
    void SetLayer()
    {
        // Higher sorting orders draw on top. Wall buildings use -41, other WOOD units -48, and
        // fighters normally -44, plus 1 when they belong to the player's team.
        if (personTypeEnum == PersonTypeEnum.WOOD)
        {
            //出兵栏士兵 获取图层
            if (fightHeroData.buildOfFightPro.tBuildType == BuildingTypeEnum.BUILDING_TYPE_WALL)
                spinePersonController.OrderInLayer = (-41);
            else
                spinePersonController.OrderInLayer = -48;
        }
        else
        {
            spinePersonController.OrderInLayer = row == -49 ? -47 : -44;
            if (team.Ime)
                spinePersonController.OrderInLayer += 1;
        }
    }

    /// <summary>
    /// 回馈怪物皮肤，无可改变，改变无效果
    /// </summary>
    public void SetNormalColor()
    {
        // Picks the resting tint in priority order: a buff tint first, then ADDALPHA while the
        // boss smoke exists, then the team tint (ENEMYNORMAL for BOSS_FRIEND teams, MYNORMAL
        // otherwise). HitWhite calls this to end the red hit flash.
        if (normalColor != SpineColorEnum.NORMAL)
        {
            spinePersonController.ChangeColor(FightController.Instance.spineColorDic[(int)normalColor]);
        }
        else if (smoke != null)
        {
            spinePersonController.ChangeColor(FightController.Instance.spineColorDic[(int)SpineColorEnum.ADDALPHA]);
        }
        else
        {
            if (team.teamType == FightTeam.TeamType.BOSS_FRIEND)
                spinePersonController.ChangeColor(FightController.Instance.spineColorDic[(int)SpineColorEnum.ENEMYNORMAL]);
            else
                spinePersonController.ChangeColor(FightController.Instance.spineColorDic[(int)SpineColorEnum.MYNORMAL]);
        }

    }
    #endregion

    #region SpineControllerLink 动作系统链接
    /// <summary>
    /// 动画开始状态
    /// </summary>
    /// <param name="name">动作名称</param>
    public void StateStart(string name)
    {
        // Every animation start updates animationState through the name map, so a name the map
        // does not know counts as stand.
        animationState = IntToEnumOfActionState(name);
    }

    /// <summary>
    /// 动画结束状态
    /// </summary>
    /// <param name="name">动作名称</param>
    public void StateEnd(string name)
    {
        // When a skill animation finishes, one pending skill count is released. When an attack
        // finishes, canAttack becomes 1, the cooldown state that Attack times. Other endings
        // change nothing, and nothing changes once the person is dead.
        if (!personStateDic[(int)PersonStateEnum.DEAD])
        {
            if (animationState == AnimationState.skill)
            {
                if (skillNum > 0) skillNum--;
            }
            else if (animationState == AnimationState.attack)
            {
                canAttack = 1;
            }
        }
    }



    #region Skin 英雄皮肤
    /// <summary>
    /// 设置英雄皮肤
    /// </summary>
    private void InitSkin()
    {
        // Skipped during a transformation so the transformed model keeps its own look.
        if (iChangeSpine)
            return;
        spinePersonController.IsSelfHero = camp > 0;


        // userId 0 means no owning player, so only the suit below can apply. The player's own main
        // hero gets the equipment skin, and an enemy player's current main hero is dressed from
        // that enemy's equipment dictionaries.
        if (fightHeroData.team.userId != 0)
        {
            int team = fightHeroData.team.userId;
            if(team == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
            {
                if(hero.mIsMainHero == BoolEnum.BOOL_TRUE)
                    spinePersonController.SkinOfPerson();
            }
            else
            {
                EnemyUserInfo enemyUserInfo = hero.mEnemyUserInfo;
                if (enemyUserInfo != null && enemyUserInfo.tNowMainHeroId == hero.mHeroId)
                {
                    spinePersonController.IsSelfHero = false;
                    spinePersonController.mBagEquipDataDic = enemyUserInfo.mBagEquipDataDic;
                    spinePersonController.mHeroWearEquipDic = enemyUserInfo.mHeroWearEquipDic;
                    spinePersonController.SkinOfPerson();
                }
            }
        }
        // A named suit is applied last, on top of any equipment skin.
        if (!string.IsNullOrEmpty(hero.skinName))
        {
            spinePersonController.Suit(hero.skinName);
        }
    }
    #endregion
    #region Buff 英雄的Buff系统
    /// <summary>
    /// 刷新buff
    /// </summary>
    public void RefreshBuff()
    {
        // Stats are recomputed from scratch first, then the state flags; AddBuff calls this on the
        // target after each new buff.
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;
        RefreshBuffProperty();
        RefreshBuffState();
    }
    /// <summary>
    /// 刷新buff属性
    /// </summary>
    public void RefreshBuffProperty()
    {
        // Resets the stats to their base and lets every active buff apply itself again, so the
        // result always reflects the current buff list.
        property.ReSetProperty();
        foreach (SkillBuffData skillBuff in skillBuffList)
        {

            skillBuff.BuffEffectSelf();

        }
        property.ChangeSpineSpeedEnd();
        property.ChangeNowLifeEnd();
    }
    /// <summary>
    /// 刷新Buff状态
    /// </summary>
    public void RefreshBuffState()
    {
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;
        // Flags are gathered fresh from the buff list and compared with the previous values in
        // personStateDic, so the code below reacts only to changes; the new values are stored at
        // the end.
        bool iStun = false, iSilent = false, iCat = false;
        SkillBuffData skillBuffOfBloodEffectAttack = null;
        SpineColorEnum buffOfColor = SpineColorEnum.NORMAL;

        bool iStunStoryTime = false;

        // These flags need no change handling, so they are cleared and then set directly from the
        // buffs in the loop below.
        personStateDic[(int)PersonStateEnum.IG_HIT_FLY] = personStateDic[(int)PersonStateEnum.IG_HIT_BACK] = personStateDic[(int)PersonStateEnum.DAMAGE_TO_BLOOD] = personStateDic[(int)PersonStateEnum.DAMAGE_BACK] = personStateDic[(int)PersonStateEnum.ABSORB_DAMAGE] = personStateDic[(int)PersonStateEnum.CUT_DAMAGE] = personStateDic[(int)PersonStateEnum.SUCK_BLOOD_DOWN] = personStateDic[(int)PersonStateEnum.SUCK_BLOOD_NORMAL_ATTACK] = personStateDic[(int)PersonStateEnum.SUCK_BLOOD_SKILL_ATTACK] = false;

        foreach (SkillBuffData skillBuff in skillBuffList)
        {
            // Each buff enters at most one branch of this chain, and each branch fires only for
            // the first buff of its kind; later buffs of the same kind match no branch.
            if (!iStun && skillBuff.buffEffectType == SkillBuffEffectEnum.STUN)
            {
                iStun = true;
                iStunStoryTime = true;
            }
            else if (!iSilent && skillBuff.buffEffectType == SkillBuffEffectEnum.SILENT)
            {
                iSilent = true;
                iStunStoryTime = true;
            }
            else if (!iCat && skillBuff.buffEffectType == SkillBuffEffectEnum.CLOAKING)
            {
                iCat = true;
            }
            else if (skillBuffOfBloodEffectAttack == null && skillBuff.buffEffectType == SkillBuffEffectEnum.BLOOD_EFFECT_ATTACK)
            {
                skillBuffOfBloodEffectAttack = skillBuff;
            }


            #region RefreshBuffState_CollectionJudgeState 收集状态判定
            else if (!personStateDic[(int)PersonStateEnum.IG_HIT_FLY] && skillBuff.buffEffectType == SkillBuffEffectEnum.REPEL_FLY_IG)
            {
                personStateDic[(int)PersonStateEnum.IG_HIT_FLY] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.IG_HIT_BACK] && skillBuff.buffEffectType == SkillBuffEffectEnum.REPEL_BACK_IG)
            {
                personStateDic[(int)PersonStateEnum.IG_HIT_BACK] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.DAMAGE_TO_BLOOD] && skillBuff.buffEffectType == SkillBuffEffectEnum.DAMAGE_TO_BLOOD)
            {
                personStateDic[(int)PersonStateEnum.DAMAGE_TO_BLOOD] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.DAMAGE_BACK] && skillBuff.buffEffectType == SkillBuffEffectEnum.DAMAGE_BACK)
            {
                personStateDic[(int)PersonStateEnum.DAMAGE_BACK] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.ABSORB_DAMAGE] 
                && (skillBuff.buffEffectType == SkillBuffEffectEnum.ABSORB_PHY_DAMAGE || skillBuff.buffEffectType == SkillBuffEffectEnum.ABSORB_MAG_DAMAGE|| skillBuff.buffEffectType == SkillBuffEffectEnum.ABSORB_DAMAGE))
            {
                personStateDic[(int)PersonStateEnum.ABSORB_DAMAGE] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.CUT_DAMAGE] && skillBuff.buffEffectType == SkillBuffEffectEnum.CUT_DAMAGE)
            {
                personStateDic[(int)PersonStateEnum.CUT_DAMAGE] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.SUCK_BLOOD_DOWN] && skillBuff.buffEffectType == SkillBuffEffectEnum.SUCK_BLOOD_DOWN)
            {
                personStateDic[(int)PersonStateEnum.SUCK_BLOOD_DOWN] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.SUCK_BLOOD_NORMAL_ATTACK] && skillBuff.buffEffectType == SkillBuffEffectEnum.SUCK_BLOOD_NORMAL_ATTACK)
            {
                personStateDic[(int)PersonStateEnum.SUCK_BLOOD_NORMAL_ATTACK] = true;
            }
            else if (!personStateDic[(int)PersonStateEnum.SUCK_BLOOD_SKILL_ATTACK] && skillBuff.buffEffectType == SkillBuffEffectEnum.SUCK_BLOOD_SKILL_ATTACK)
            {
                personStateDic[(int)PersonStateEnum.SUCK_BLOOD_SKILL_ATTACK] = true;
            } 
            #endregion
            // Runs for every buff, so the last buff in the list that has a tint decides
            // buffOfColor.
            if (skillBuff.buffPro.tPersonColor != SpineColorEnum.NORMAL)
                buffOfColor = skillBuff.buffPro.tPersonColor;
        }

        //速度改动检测
        if (perSpeed == 0)
        {
            // perSpeed 0 shows the stun icon like stun or silence. The queue, skill count and
            // effects are cleared only while lastPerSpeed is not 0.
            iStunStoryTime = true;
            if (lastPerSpeed != 0)
            {
                skillNum = 0;
                ClearSkillList();
                ClearEffect();
            }
        }

        //麻痹判断
        if (personStateDic[(int)PersonStateEnum.STUN] && !iStun)
        {
            // Stun just ended: return to the looping stay animation.
            PlayAnimation(true, FightBattleAnimation.STAY, true);
        }
        else if (!personStateDic[(int)PersonStateEnum.STUN] && iStun)
        {
            skillNum = 0;
            // Stun just started: drop the pending skill count, play the stun loop and clear
            // effects. The queued skills are dropped on the next PlaySkillAnimation, because
            // BreakSkill then returns true.
            PlayAnimation(true, FightBattleAnimation.STAY_NORMAL, true);
            ClearEffect();
        }

        //沉默判断
        if (!personStateDic[(int)PersonStateEnum.SILENT] && iSilent)
        {
            skillNum = 0;
            ClearEffect();
        }

        // The player's skill button shows the stun icon while the person is stunned, silenced or
        // frozen; only changes are forwarded to it.
        if (team.Ime && iStunStoryTime != personStateDic[(int)PersonStateEnum.SHOW_NO_PLAY_SKILL])
        {
            personStateDic[(int)PersonStateEnum.SHOW_NO_PLAY_SKILL] = iStunStoryTime;
            team.skillButtonController.SetStunIcon(fightHeroData, iStunStoryTime);
        }
        // ChangeNowLifeEnd is called whenever the tracked blood-effect buff changes, including
        // when it goes away.
        if (iBloodAttack != skillBuffOfBloodEffectAttack)
        {
            iBloodAttack = skillBuffOfBloodEffectAttack;
            property.ChangeNowLifeEnd();
        }

        // Cloaking shows the person at half opacity, and alpha returns to 1 once no cloaking buff
        // remains.
        if (personStateDic[(int)PersonStateEnum.CLOAK] && !iCat)
        {
            spinePersonController.SetAlpha(1f);
        }
        else if (!personStateDic[(int)PersonStateEnum.CLOAK] && iCat)
        {
            spinePersonController.SetAlpha(0.5f);
        }

        if (normalColor != buffOfColor)
        {
            normalColor = buffOfColor;
            SetNormalColor();
        }

        personStateDic[(int)PersonStateEnum.STUN] = iStun;
        personStateDic[(int)PersonStateEnum.SILENT] = iSilent;
        personStateDic[(int)PersonStateEnum.CLOAK] = iCat;
    }
    /// <summary>
    /// 增加英雄永久buff
    /// </summary>
    void InitBuffForever()
    {
        // Applies the table's permanent buffs, the hero's passive list and the battle-wide buff
        // list, each at level 1 with this person as both target and source. An id missing from
        // skillBuffDic throws KeyNotFoundException.
        Dictionary<int, SkillBuffPro> int2SkillBuff = DownLoadDataManager.Instance.skillBuffDic;
        List<List<int>> buffForeverLists = new List<List<int>>
        {
            heroBasePro.tBuffForeverList,
            hero.mPassivitySkillList,
        };
        foreach (List<int> buffForeverList in buffForeverLists)
        {
            foreach (int buffForeverId in buffForeverList)
            {
                SkillBuffPro skillBuffPro = int2SkillBuff[buffForeverId];
                AddBuff(skillBuffPro,this,this,1);
            }
        }
        foreach (SkillBuffPro skillBuffPro in FightController.Instance.battleData.buffList)
        {
            AddBuff(skillBuffPro, this,this, 1);
        }
    }
    #endregion
    /// <summary>
    /// 动作设置
    /// </summary>
    private void SetAnimatorState()
    {
        // Keeps a sensible animation running. With track 0 empty it picks stay during the teaching
        // freeze, hurt while airborne or while hurtTime runs, and the normal loop otherwise. From
        // hurt it returns to the loop once the person has landed and hurtTime is used up, and from
        // stand, walk or run a new knockback switches to hurt.
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;
        TrackEntry currentAnimation = spinePersonController.skeletonAnimation.state.GetCurrent(0);
        if (currentAnimation == null)
        {
            if (FightController.Instance.noMoveInTeach)
                PlayAnimation(true, FightBattleAnimation.STAY, true);
            else if (flySpeedH != 0 || flySpeedW != 0 || hurtTime > 0)
                PlayAnimation(true, FightBattleAnimation.HURT, true);
            else
                PlayAnimation(true, normalAnimat, true);
        }
        else if (animationState == AnimationState.hurt)
        {
            if (flySpeedH == 0 && flySpeedW == 0 && hurtTime <= 0)
            {
                PlayAnimation(true, normalAnimat, true);
            }
        }
        else if (animationState == AnimationState.stand || animationState == AnimationState.walk || animationState == AnimationState.run)
        {
            if (flySpeedH != 0 || flySpeedW != 0 || hurtTime > 0)
                PlayAnimation(true, FightBattleAnimation.HURT, true);
        }
    }
    #region Attack 英雄攻击
    /// <summary>
    /// 是否可以攻击
    /// 0默认状态
    /// 1动作状态
    /// 2空闲状态
    /// </summary>
    private int canAttack = 2;
    /// <summary>
    /// 攻击
    /// </summary>
    private void Attack()
    {
        // canAttack cycles through 2 (ready), 1 (set in StateEnd when the attack animation ends)
        // and back to 2 once attackCdTime reaches GetAttackSpeed. For example, with an attack
        // speed of 1.5, about 1.5 seconds of frames after the attack animation ends the person may
        // attack again.
        if(attackCdTime >= property.GetAttackSpeed())
        {
            canAttack = 2;
            attackCdTime = 0;
        }
        else if(canAttack == 1)
        {
            attackCdTime += Time.deltaTime;
        }
        // No attack while cooling down, stunned or frozen, and never for WOOD units. An attack
        // also needs a target from CheckEnemy and a state below attack, so running attacks,
        // skills, stun and death are not interrupted.
        if (canAttack == 1 || personStateDic[(int)PersonStateEnum.STUN] || perSpeed == 0 || personTypeEnum == PersonTypeEnum.WOOD)
            return;
        if (enemy != null && animationState < AnimationState.attack)
        {
            // Random.Range(0, 2) returns 0 or 1, an even choice between the two attacks; each has
            // its own combo id and audio list.
            int chat = Random.Range(0, 2);
            string animationName = chat == 1 ? attack01_string : attack02_string;
            //播放技能等级，掉血生效
            int sid = chat == 1 ? heroBasePro.tAttack01 : heroBasePro.tAttack02;
            List<int> audioList = chat == 1 ? heroBasePro.tAttackAudio01 : heroBasePro.tAttackAudio02;
            if (audioList.Count > 0)
            {
                int audio = audioList[Random.Range(0, audioList.Count)];
                UIAudioControl.PlayAudio(audio);
            }
            List<int> heixiuAudioList = heroBasePro.tHeixiuAudio;
            if (heixiuAudioList.Count > 0)
            {
                // Random.Range(0, 1000) < 200 plays the extra voice line on about 20 percent of
                // attacks.
                bool heixiu = Random.Range(0, 1000) <200 ? true : false;
                if (heixiu)
                {
                    int audio = heixiuAudioList[Random.Range(0, heixiuAudioList.Count)];
                    UIAudioControl.PlayAudio(audio);
                }
            }
            
            PlayAnimation(true,animationName, false);
            
            mTalentAttackNum++; //平A触发天赋触发一次
            fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.AttackNumSelf, null, 0);
            //只有召唤兽平A用到skillLevel
            int skillLevel = 0;  //召唤兽需要特殊处理  C1*我的技能等级
            // Only a summon whose parent is a hero passes a level: the level of the parent's skill
            // under key 1, or 0 when the parent has none.
            if(fightHeroData.personTypeEnum == PersonTypeEnum.SUMMON && fightHeroData.parentFightHeroData.personTypeEnum == PersonTypeEnum.HERO)
            {
                SkillData skillData = GlobalCommonFunc.GetValue(fightHeroData.parentFightHeroData.mHeroSkill, 1, true);
                if(skillData!= null)
                {
                    skillLevel = skillData.mLevel;
                }
            }
            // The basic attack goes through the same combo pipeline as skills, with no fixed
            // target.
            SkillSpecific(sid, null, skillLevel);
        }

    }
    #endregion

    #region Skill 英雄技能
    /// <summary>
    /// 角色天赋释放技能
    /// </summary>
    /// <param name="id"></param>
    public void ReleaseTalent(int id)
    {
        SkillSpecific(id, null, 0);
    }

    /// <summary>
    /// 调用此方法，此人物可以主动释放技能
    /// 1 普通攻击
    /// else 技能 + (nowSkillLevel - 1) 
    /// </summary>
    /// <param name="nowSkillId">调用技能1</param>
    public void Skill(int nowSkillId)
    {
        // Queues a skill slot. skillNum counts skills that have been requested but not yet
        // finished, and StateEnd lowers it when a skill animation ends.
        skillNum++;
        skillList.Add(nowSkillId);
    }
    /// <summary>
    /// 角色执行技能队列
    /// </summary>
    private void PlaySkillAnimation()
    {
        // Nothing new is played once the battle state has moved past FIGHTING.
        if (FightController.Instance.gameState > FightController.GameStateEnum.FIGHTING)
            return;

        // A stunned, silenced or frozen person loses the whole queue, not just the next entry.
        if (BreakSkill())
            ClearSkillList();

        // At most one queued skill starts per frame, and only while no skill, stun, death or win
        // animation is running.
        if (skillList.Count > 0 && animationState < AnimationState.skill)
        {
            int skillToSkillCombos = skillList[0];
            int skillId = 0;
            int skillLv = 0;

            // Monsters map the slot straight to tSkillsList[slot - 1], and their level stays 0. A
            // boss using slot 4 or higher also gets the special audio and banner, and the boss and
            // monster heads flash.
            if (this.hero.mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
            {
                if(fightHeroData.personTypeEnum == PersonTypeEnum.HERO && skillToSkillCombos == 4)
                    FightController.Instance.PlayStopEffectOfSkill(this);

                SkillCombosPro skillCombosPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.skillCombosDic,heroBasePro.tSkillsList[skillToSkillCombos-1], false);
                if(skillCombosPro!= null)
                {
                    skillId = skillCombosPro.tId;

                    if (MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, heroBasePro.tId).tBoss > 0 && skillToSkillCombos >= 4)
                    {
                        spinePersonController.PlaySpAudio();
                        FightController.Instance.spTexturePanel.AddTexture(this, skillCombosPro);
                    }
                    FightController.Instance.bossHead.ShowBling(this);
                    FightController.Instance.monsterHead.ShowBling(this);
                }
            }
            else
            {

                // Heroes look the slot up in mHeroSkill. Slot 4 is the special skill, which also
                // plays the stop effect, audio and banner; during a transformation it uses the
                // model's fourth combo instead of the learned one.
                if (skillToSkillCombos == 4)
                {
                    int skillNum = 4;
                    SkillData skillData = GlobalCommonFunc.GetValue(fightHeroData.mHeroSkill, skillNum, false);
                    if (skillData != null)
                    {
                        FightController.Instance.PlayStopEffectOfSkill(this);

                        skillLv = skillData.mLevel;
                        if (iChangeSpine)
                            skillId = heroBasePro.tSkillsList[3];
                        else
                            skillId = skillData.mSkillCombosPro.tId;
                        //播放释放特效声音
                        spinePersonController.PlaySpAudio();


                        //添加主动必杀技纹理
                        FightController.Instance.spTexturePanel.AddTexture(this, DownLoadDataManager.Instance.skillCombosDic[skillId]);
                    }
                }
                else
                {
                    SkillData skillData = GlobalCommonFunc.GetValue(fightHeroData.mHeroSkill,skillToSkillCombos, false);
                    if(skillData!= null)
                    {
                        skillLv = skillData.mLevel;
                        skillId = skillData.mSkillCombosPro.tId;
                    }
                }
            }

            // The entry is removed even when it resolves to no skill (id 0), so an unusable slot
            // does not block the queue.
            skillList.RemoveAt(0);
            if (skillId == 0)
                return;
            SkillSpecific(skillId, null, skillLv);
            SkillCombosPro skillCombosPro1 = DownLoadDataManager.Instance.skillCombosDic[skillId];
            // A combo can override which skill animation plays; otherwise the slot number picks
            // it, so slot 2 plays skill_02.
            if (skillCombosPro1.tHeroAnimatId != 0)
                skillToSkillCombos = skillCombosPro1.tHeroAnimatId;
            PlayGuangquan();

            if (skillToSkillCombos > 0)
            {
                string animationName = string.Format("skill_0{0}", skillToSkillCombos);
                PlayAnimation(true, animationName, false);
            }
            fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.ReleaseSkillSelf, null, skillId);
        }
    }
    /// <summary>
    /// 清楚集合技能协程
    /// </summary>
    public void ClearSkillList()
    {
        //硬直状态取消技能的话，就不用再转入idle状态
        skillNum = 0;
        skillList.Clear();
    }
    /// <summary>
    /// Applies a non-projectile single skill when it lands. Targets are picked again here rather
    /// than taken from cast time, and each visible target gets the hurt effects, knockback and
    /// damage. Projectile skills reach their targets through CreatTrajectory instead.
    /// </summary>
    private void SkillEffectEnd(SkillSinglePro skillSinglePro, int level)
    {
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;

        //跟踪技能(传送门除外)
        if (skillSinglePro.tTrajectorList == null)
        {
            SkillTarget skillTarget = new SkillTarget(this, skillSinglePro);

            foreach (FightPersonController enemy in skillTarget.targetOutCloakList)
            {
                if (skillSinglePro.tEffectHurt != null)
                {
                    foreach (int id in skillSinglePro.tEffectHurt)
                    {
                        SkillEffectPro skillEffectPro = DownLoadDataManager.Instance.skillEffectDic[id];
                        CreatEffectDelay(skillEffectPro.tDelay, skillEffectPro, enemy, camp,enemy.mNowPos,true);
                    }
                }
                enemy.HitFly(skillSinglePro);
                FightController.Instance.CreatDamage(level, skillSinglePro, this, enemy);
            }
        }
    }

    /// <summary>
    /// 设置技能技能
    /// </summary>
    /// <param name="skillId">技能Id</param>
    /// <param name="targetPerson">技能目标持有对象，常用于跟踪技能</param>
    public void SkillSpecific(int skillId, FightPersonController targetPerson, int level)
    {
        // Expands a combo into its single skills. For each one, energy is added, targets are
        // picked at cast time, self effects start, a one-time target effect is scheduled, and
        // tCombosNum hit coroutines start. A missing combo or single id throws
        // KeyNotFoundException.
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;
        SkillCombosPro skillCombosPro = DownLoadDataManager.Instance.skillCombosDic[skillId];

        int skillCommon = skillCombosPro.tSkills.Count;
        int skillSingleId = 0;
        SkillSinglePro skillSinglePro = null;
        SkillTarget skillTarget = null;
        int skillOfNeedNum = 0;
        int effect = 0;
        SkillEffectPro skillEffectPro = null;
        FightPersonController skillOfNeedPerson = null;
        for (int i = 0; i < skillCommon; i++)
        {
            skillSingleId = skillCombosPro.tSkills[i];
            skillSinglePro = DownLoadDataManager.Instance.skillSingleDic[skillSingleId];
            //施放技能使角色释放能量增加(只有非强制技能)
            ChangeEnergy(mEnergyAttack);

            skillTarget = new SkillTarget(this, skillSinglePro);
            //用于追踪技能
            if (targetPerson != null)
            {
                // A forced target, used by tracking skills, is added on top of the detected
                // targets.
                skillTarget.targetOutCloakList.Add(targetPerson);
                skillTarget.targetList.Add(targetPerson);
            }
            //自身特效
            if (skillSinglePro.tEffectSelf != null)
            {
                skillOfNeedNum = skillSinglePro.tEffectSelf.Count;

                for (int a = 0; a < skillOfNeedNum; a++)
                {
                    effect = skillSinglePro.tEffectSelf[a];
                    skillEffectPro = GlobalCommonFunc.GetValue( DownLoadDataManager.Instance.skillEffectDic,effect, true);
                    if (skillEffectPro != null)
                    {
                        CreatEffectDelay(skillEffectPro.tDelay, skillEffectPro, this, camp,mNowPos);
                    }
                    else
                        Debuger.Log("skillEffectDic not contain key:" + effect);
                }
            }

            //目标特效(探测目标后添加目标特效)
            if (skillSinglePro.tEffectTargetOnce > 0)
            {
                if (skillTarget.targetOutCloakList.Count > 0)
                {
                    skillOfNeedPerson = skillTarget.targetOutCloakList[0];
                    if (DownLoadDataManager.Instance.skillEffectDic.ContainsKey(skillSinglePro.tEffectTargetOnce))
                        StartCoroutine(SkillEffectTargetDelay(skillOfNeedPerson, skillSinglePro, true));
                    else
                        Debuger.Log("skillEffectDic not contain key:" + skillSinglePro.tEffectTargetOnce);
                }
                else
                    StartCoroutine(SkillEffectTargetDelay(null, skillSinglePro, true));
            }

            //技能连续释放
            for (int skillOfCount = 0; skillOfCount < skillSinglePro.tCombosNum; skillOfCount++)
            {
                // Hits are spaced tCombosCD apart; for example, tCombosNum 3 with tCombosCD 0.2
                // schedules hits at 0, 0.2 and 0.4 seconds before perSpeed scaling. Only hit 0 of
                // a skill whose id equals the combo's first entry carries the combo, which later
                // triggers the screen shake.
                if (skillOfCount == 0 && skillCombosPro.tSkills[0] == skillSingleId)
                    StartCoroutine(SkillSingleDelayTime(skillSinglePro, skillOfCount * skillSinglePro.tCombosCD, skillSingleId, skillCombosPro, skillTarget, level));
                else
                    StartCoroutine(SkillSingleDelayTime(skillSinglePro, skillOfCount * skillSinglePro.tCombosCD, skillSingleId, null, skillTarget, level));
            }
        }

    }

    #region Thread 有延迟效果的协程
    /// <summary>
    /// 单独技能攻击时间处理
    /// </summary>
    /// <param name="skillSinglePro"></param>
    /// <param name="time"></param>
    /// <param name="skillId"></param>
    /// <returns></returns>
    IEnumerator SkillSingleDelayTime(SkillSinglePro skillSinglePro, float time, int skillId, SkillCombosPro skillCombosPro, SkillTarget target, int level)
    {

        // Waits the hit's offset divided by perSpeed; for example, 0.4 s at perSpeed 2 waits 0.2
        // s, and perSpeed 0 waits 0.
        float waitTime = perSpeed == 0 ? 0 : time / perSpeed;//加速 频率改变
        yield return new WaitForSeconds(waitTime);
        // Hits with tHurtType 0 always go ahead; any other hit is cancelled by silence, stun or
        // perSpeed 0.
        if (!BreakSkill(skillSinglePro.tHurtType == 0) || skillSinglePro.tHurtType == 0)
        {

            // Non-projectile skills apply their buffs, special effects and damage here; projectile
            // skills hand everything to their trajectories.
            if (!personStateDic[(int)PersonStateEnum.DEAD])
            {
                //Buff驱散释放
                if (skillSinglePro.tBuffList != null && skillSinglePro.tTrajectorList == null)
                    StartCoroutine(DelayOfBuff(skillSinglePro, target.targetOutCloakList, level));
                //技能目标特效添加
                if (skillSinglePro.tEffectTarget != 0)
                {
                    // With no targets, the target effect is placed at a fixed offset from the
                    // caster instead.
                    if (target.targetOutCloakList.Count == 0)
                    {
                        StartCoroutine(SkillEffectTargetDelay(null, skillSinglePro, false));
                    }
                    else
                    {
                        int contain = target.targetOutCloakList.Count;
                        for (int i = 0; i < contain; i++)
                        {
                            FightPersonController person = target.targetOutCloakList[i];

                            if (DownLoadDataManager.Instance.skillEffectDic.ContainsKey(skillSinglePro.tEffectTarget))
                                StartCoroutine(SkillEffectTargetDelay(person, skillSinglePro, false));
                            else
                                Debuger.Log("skillEffectDic not contain key:" + skillSinglePro.tEffectTarget);
                        }
                    }
                }

                if (skillSinglePro.tTrajectorList == null)
                {
                    //版本后增加
                    if (skillSinglePro.tSpecialList != null)
                        StartCoroutine(DelayOfSpecialSkill(skillSinglePro, target.targetOutCloakList));
                    // Damage waits again, by tHurtDelayTime, inside SkillHurtDelayTime.
                    StartCoroutine(SkillHurtDelayTime(skillSinglePro, skillId, skillCombosPro, level));
                }
                else
                {
                    // Each trajectory entry starts after its own tDelay and fires one projectile
                    // per cast-time target.
                    int contain = skillSinglePro.tTrajectorList.Count;
                    SkillTrajectoryPro skillTrajectoryPro = null;
                    for (int i = 0; i < contain; i++)
                    {
                        skillTrajectoryPro = DownLoadDataManager.Instance.skillTrajectoryDic[skillSinglePro.tTrajectorList[i]];
                        StartCoroutine(DelayOfTrajectory(skillTrajectoryPro.tDelay, skillTrajectoryPro, skillSinglePro, skillCombosPro, target.targetOutCloakList, level));
                    }
                }
            }
        }
    }

    /// <summary>
    /// 特殊技能实施协程
    /// </summary>
    /// <param name="skillSinglePro"></param>
    /// <returns></returns>
    public IEnumerator DelayOfSpecialSkill(SkillSinglePro skillSinglePro, List<FightPersonController> enemyList)
    {
        // After tHurtDelayTime divided by perSpeed, every special id is applied to every cast-time
        // target; for example, 2 ids and 3 targets create 6 SkillSpecial objects. Silence, stun,
        // perSpeed 0 or death cancels this.
        float waitTime = perSpeed == 0 ? 0 : skillSinglePro.tHurtDelayTime / perSpeed;
        yield return new WaitForSeconds(waitTime);
        if (!BreakSkill() && !personStateDic[(int)PersonStateEnum.DEAD] && skillSinglePro.tSpecialList != null)
        {
            int contain = skillSinglePro.tSpecialList.Count;
            int number = enemyList.Count;
            for (int i = 0; i < contain; i++)
            {
                for (int j = 0; j < number; j++)
                    new SkillSpecial(skillSinglePro.tSpecialList[i], this, enemyList[j], skillSinglePro);
            }

        }
    }
    /// <summary>
    /// 冻结、沉默等Buff技能实施协程
    /// 在没有刷子的情况下，已分级
    /// </summary>
    /// <param name="skillSinglePro"></param>
    /// <returns></returns>
    public IEnumerator DelayOfBuff(SkillSinglePro skillSinglePro, List<FightPersonController> enemyList, int skillLv)
    {
        // Waits tHurtDelayTime divided by perSpeed, except for projectile skills or perSpeed 0,
        // which apply at once.
        float waitTime = 0;
        if (perSpeed != 0 && skillSinglePro.tTrajectorList == null)
        {
            waitTime = skillSinglePro.tHurtDelayTime / perSpeed;
        }


        yield return new WaitForSeconds(waitTime);
        if (!BreakSkill() && !personStateDic[(int)PersonStateEnum.DEAD] && skillSinglePro.tBuffList != null)
        {
            int buffCount = skillSinglePro.tBuffList.Count;
            int enemyCount = 0;
            int targetBuffCount = 0;
            SkillBuffPro buff = null;
            for (int i = 0; i < buffCount; i++)
            {
                buff = DownLoadDataManager.Instance.skillBuffDic[skillSinglePro.tBuffList[i]];
                enemyCount = enemyList.Count;
                for (int j = 0; j < enemyCount; j++)
                {
                    List<SkillBuffData> pBuffList = new List<SkillBuffData>();
                    bool immune = false;
                    FightPersonController pPerson = enemyList[j];
                    if (pPerson.skillBuffList != null)
                    {
                        targetBuffCount = pPerson.skillBuffList.Count;
                        for (int k = 0; k < targetBuffCount; k++)
                        {
                            SkillBuffData pBuff = enemyList[j].skillBuffList[k];

                            // A target holding an IMMUNE_NEGATIVE buff rejects negative buffs and
                            // shows the immunity label instead; positive buffs still apply.
                            if (pBuff.buffEffectType == SkillBuffEffectEnum.IMMUNE_NEGATIVE && buff.tNegetive)
                            {
                                immune = true;
                                break;
                            }

                            pBuffList.Add(pBuff);
                        }
                    }
                    if (immune)
                    {
                        FightController.Instance.ShowThirdPropertyLabel(pPerson, LabelDescManager.GetStr("Battle_MagicImmune"));
                    }
                    else
                    {
                        AddBuff(buff, pPerson, this, skillLv);
                    }

                }
            }
        }
    }


    /// <summary>
    /// 弹道技能处理
    /// </summary>
    /// <param name="time"></param>
    /// <param name="trajectoryPro"></param>
    /// <param name="skillSinglePro"></param>
    /// <param name="enemyList"></param>
    /// <returns></returns>
    IEnumerator DelayOfTrajectory(float time, SkillTrajectoryPro trajectoryPro, SkillSinglePro skillSinglePro, SkillCombosPro skillCombosPro,List<FightPersonController> enemyList, int level)
    {
        // Silence is ignored for tHurtType 0 hits, while stun, perSpeed 0 and death still cancel
        // the projectile.
        float waitTime = perSpeed == 0 ? 0 : time / perSpeed;//加速 频率改变
        yield return new WaitForSeconds(waitTime);
        if (!BreakSkill(skillSinglePro.tHurtType == 0) && !personStateDic[(int)PersonStateEnum.DEAD])
        {
            if(enemyList.Count == 0)
            {
                // With no targets, a single projectile is created without a target.
                StartCoroutine(FightController.Instance.CreatTrajectory(trajectoryPro,this, row, skillSinglePro,skillCombosPro, null, level));
            }
            else
            {
                int contain = enemyList.Count;
                FightPersonController enemy;
                for(int i = 0; i < contain; i++)
                {
                    enemy = enemyList[i];
                    StartCoroutine(FightController.Instance.CreatTrajectory(trajectoryPro, this, row, skillSinglePro, skillCombosPro, enemy, level));
                }
            }
        }
        
    }
    /// <summary>
    /// 技能伤害延迟时间
    /// </summary>
    /// <param name="skillSingle"></param>
    /// <param name="skillId"></param>
    /// <returns></returns>
    private IEnumerator SkillHurtDelayTime(SkillSinglePro skillSingle, int skillId, SkillCombosPro skillCombosPro, int level)
    {
        // This wait starts when the hit itself fires, so the total time to damage is the hit
        // offset plus tHurtDelayTime, both divided by perSpeed. Only hits that carry the combo
        // shake the screen.
        float waitTime = perSpeed == 0 ? 0 : skillSingle.tHurtDelayTime / perSpeed;//加速 频率改变
        yield return new WaitForSeconds(waitTime);
        if (!BreakSkill(skillSingle.tHurtType == 0) && !personStateDic[(int)PersonStateEnum.DEAD])
        {
            SkillEffectEnd(skillSingle, level);
            if (skillCombosPro != null)
                FightController.Instance.ShakeScreen(skillCombosPro);
        }
    }

    /// <summary>
    /// 技能目标特效延迟
    /// </summary>
    /// <param name="targetPerson">技能攻击目标</param>
    /// <param name="skillSinglePro">目标技能</param>
    /// <param name="iOnce"></param>
    /// <returns></returns>
    IEnumerator SkillEffectTargetDelay(FightPersonController targetPerson, SkillSinglePro skillSinglePro, bool iOnce)
    {
        // iOnce selects tEffectTargetOnce, the cast-time effect, instead of tEffectTarget; both
        // wait tEffectTargetOnceDelay.
        float waitTime = perSpeed == 0 ? 0 : skillSinglePro.tEffectTargetOnceDelay / perSpeed;
        yield return new WaitForSeconds(waitTime);
        if (!BreakSkill(skillSinglePro.tHurtType == 0) && !personStateDic[(int)PersonStateEnum.DEAD])
        {
            int id = skillSinglePro.tEffectTarget;

            if (iOnce)
            {
                id = skillSinglePro.tEffectTargetOnce;
            }

            SkillEffectPro effectTarget = DownLoadDataManager.Instance.skillEffectDic[id];

            //自身中心技能，攻击敌我标记
            bool iSelf = false;
            // A positive scope with tTargetType 15 is the case the code treats as self-centred
            // (iSelf), placing area effects around the caster instead of the target.
            if (skillSinglePro.tHurtScope > 0 && skillSinglePro.tTargetType == 15)
                iSelf = true;
            //控制目标角标
            if (targetPerson == null)
            {
                // Without a target, the effect sits at the caster's x minus tNotTargetPos times
                // the camp sign, flipped when tTargetCamp is 1; for example, x 500, offset 200,
                // camp 1 and tTargetCamp 0 give x 300.
                int tempCamp = skillSinglePro.tTargetCamp == 1 ? -camp : camp;
                Vector2 pos = new Vector2(mNowPos.x - skillSinglePro.tNotTargetPos * tempCamp, mNowPos.y);

                CreatEffectDelay(effectTarget.tDelay, effectTarget, null, camp,pos);
            }
            else
            {
                Vector2 pos = targetPerson.transform.localPosition;
                //技能中心计算探测敌方用目标周围偏移，计算自身中心用自身周围偏移
                if (skillSinglePro.tHurtScope > 0)
                {
                    if (iSelf)
                    {
                        // Area effects are shifted by tHurtCenter against the chosen camp sign;
                        // for example, x 800, tHurtCenter 100 and camp -1 give 900.
                        pos.x = GetScopeEffectPos(skillSinglePro, transform.localPosition.x, camp);
                    }
                    else
                    {
                        pos.x = GetScopeEffectPos(skillSinglePro, pos.x, targetPerson.camp);
                    }
                }

                CreatEffectDelay(effectTarget.tDelay, effectTarget, targetPerson, camp,pos);
            }

        }
    }

    /// <summary>
    /// Forwards to FightController, which creates the effect; the delay is passed on as given and
    /// is not divided by perSpeed here.
    /// </summary>
    public void CreatEffectDelay(float time, SkillEffectPro skillEffectPro, FightPersonController person, int camp, Vector2 pos, bool iHurtEffect = false)
    {
        FightController.Instance.CreatEffect(time, skillEffectPro, person, camp,  pos, iHurtEffect);
    }
    #endregion
    //技能打断判定
    public bool BreakSkill(bool iAttack = false)
    {
        // True when stunned, frozen (perSpeed 0) or silenced, and passing iAttack true ignores
        // silence. Because && binds tighter than ||, the silence term reads (SILENT && !iAttack).
        if (personStateDic[(int)PersonStateEnum.SILENT] && !iAttack || personStateDic[(int)PersonStateEnum.STUN] || perSpeed == 0)
        {
            return true;
        }
        return false;

    }

    float GetScopeEffectPos(SkillSinglePro skillSinglePro, float posX, int camp)
    {
        return posX - skillSinglePro.tHurtCenter * camp;
    }  
    #endregion
    #endregion

    #region HitEffect 受击过程效果
    /// <summary>
    /// 受击效果
    /// </summary>
    /// <returns></returns>
    private IEnumerator HitWhite()
    {
        // The red flash lasts 0.2 s, then the resting tint returns, and HitWhiteCD keeps iColor
        // set for another 0.3 s, so a new flash can start at most every 0.5 s.
        yield return new WaitForSeconds(0.2f);
        SetNormalColor();
        StartCoroutine("HitWhiteCD");
    }
    /// <summary>
    /// 受击颜色后计数
    /// </summary>
    /// <returns></returns>
    private IEnumerator HitWhiteCD()
    {
        yield return new WaitForSeconds(0.3f);
        iColor = false;
    }
    /// <summary>
    /// 播放受击动作
    /// </summary>
    public void PlayHittedAnimation()
    {
        // A flash starts only when none is active. The hurt animation replaces only stand, walk or
        // run, and hurtTime 0.3 keeps SetAnimatorState in hurt for at least that long.
        if (!iColor)
        {
            iColor = true;
            StartCoroutine("HitWhite");
            spinePersonController.ChangeColor(new Color(1f, 0.15f, 0.15f, 1f));
        }
        if (animationState < AnimationState.hurt)
        {
            hurtTime = 0.3f;

            PlayAnimation(true, FightBattleAnimation.HURT, true);
        }
    }

    /// <summary>
    /// 更新受击时间
    /// </summary>
    private void UpdataHurtTime()
    {
        if (hurtTime > 0)
            hurtTime -= Time.deltaTime;
    }
    #endregion
    #region HitWithFunction 击飞效果
    /// <summary>
    /// 击飞效果
    /// </summary>
    /// <param name="skillSinglePro"></param> 
    public void HitFly(SkillSinglePro skillSinglePro)
    {
        // Towers and WOOD units are never moved by hits. The IG_HIT_BACK and IG_HIT_FLY flags from
        // buffs block the push and the lift separately.
        if (personTypeEnum != PersonTypeEnum.WOOD && personTypeEnum != PersonTypeEnum.TOWER)
        {
            hitFlyNum++;
            //第一帧的flySpeedH如果不写初值的话会持续的往上飘
            float a = 1f;
            //执行击退
            if (!personStateDic[(int)PersonStateEnum.IG_HIT_BACK] && Mathf.Abs(flySpeedW) < Mathf.Abs(Mathf.Sqrt(2000 * skillSinglePro.tFlyWidth) * -camp))
            {
                // The push replaces the current one only if it is stronger; for example, tFlyWidth
                // 50 gives sqrt(100000), about 316, directed toward -camp.
                flySpeedW = Mathf.Sqrt(2000 * skillSinglePro.tFlyWidth) * -camp;
            }

            //执行击飞
            if (!personStateDic[(int)PersonStateEnum.IG_HIT_FLY])
            {
                if (flySpeedH < 0 || flySpeedH < Mathf.Sqrt(2000 * skillSinglePro.tFlyHeight))
                {
                    // For example, tFlyHeight 20 sets flySpeedH to sqrt(20000), about 141, and
                    // this applies while the current speed is negative or below sqrt(40000) = 200.
                    flySpeedH = Mathf.Sqrt(1000 * skillSinglePro.tFlyHeight) * a;
                }
            }
        }
    }

    /// <summary>
    /// 人物击飞
    /// 重力2000
    /// </summary>
    public void MoveFly()
    {

        // Gravity of 2000 per second pulls flySpeedH down, and flySpeedW is braked by 1000 per
        // second in the camp direction, which moves it toward zero.
        flySpeedH -= 2000 * Time.deltaTime;
        flySpeedW -= 1000 * Time.deltaTime * -camp;
        Vector3 pos = mNowPos;
        // The ground line is row * rowLength + flood. Once the push is over and the next step
        // would pass below ground, the person lands: y snaps to the line and both speeds and
        // hitFlyNum reset.
        if (flySpeedW * camp >= 0 && pos.y + (flySpeedH * Time.deltaTime) < row * FightController.Instance.rowLength + FightController.Instance.flood)
        {
            pos.y = row * FightController.Instance.rowLength + FightController.Instance.flood;
            flySpeedH = 0;
            flySpeedW = 0;
            hitFlyNum = 0;
        }
        // The horizontal push is cut as soon as braking carries it past zero.
        if (flySpeedW * camp >= 0)
        {
            flySpeedW = 0;
        }
        //击飞行
        if (pos.y + (flySpeedH * Time.deltaTime) < row * FightController.Instance.rowLength + FightController.Instance.flood)
        {
            // A fall that would cross the ground stops vertically without moving this frame;
            // otherwise y advances by one frame of speed.
            flySpeedH = 0;
        }
        else
        {
            pos.y += flySpeedH * Time.deltaTime;
        }
        SetNowPos(pos);
    }

    //人物高度不为0时的修整方法(擂台界面生成人物高度不为0)
    private void ResetHeight()
    {
        // Brings people standing above the ground line down at 300 units per second: always when
        // dead, and when alive only while not rising. If that step goes below the line, flySpeedH
        // is zeroed.
        Vector3 pos = mNowPos;
        if (personStateDic[(int)PersonStateEnum.DEAD])
        {
            if (pos.y > row * FightController.Instance.rowLength + FightController.Instance.flood)
            {
                pos.y -= 300 * Time.deltaTime;
                SetNowPos(pos);
            }
        }
        else if (flySpeedH <= 0 && pos.y > row * FightController.Instance.rowLength + FightController.Instance.flood)
        {
            pos.y -= 300 * Time.deltaTime;
            SetNowPos(pos);

            if (mNowPos.y < row * FightController.Instance.rowLength + FightController.Instance.flood)
            {
                flySpeedH = 0;
            }
        }
    }
    #endregion
    #region HurtEffect 伤害效果
    /// <summary>
    /// 改变能量数量
    /// </summary>
    /// <param name="num"></param>
    public void ChangeEnergy(int num)
    {
        // Does nothing for dead people or for teams without a skill button controller, because the
        // energy belongs to the team's controller.
        if (personStateDic[(int)PersonStateEnum.DEAD] || team.skillButtonController == null)
            return;
        team.skillButtonController.ChangeEnergy(num);
    }



    /// <summary>
    /// 计算汇总英雄的血量
    /// </summary>
    /// <param name="hurtNum"></param>
    /// <param name="fightDamage"></param>
    public void SumLife(long hurtNum, FightDamage fightDamage)
    {
        // Turns a signed life change into life, energy and display updates: positive hurtNum is
        // damage and negative is healing. Nothing happens once dead or outside the FIGHTING state.
        FightHeroData enemyFightHeroData = fightDamage.enemyPerson.fightHeroData;
        AttackTypeEnum attackType = fightDamage.attackType;
        if (personStateDic[(int)PersonStateEnum.DEAD] || FightController.Instance.gameState != FightController.GameStateEnum.FIGHTING)
            return;
        bool isHurt = hurtNum > 0 ? true : false;

        // A hit on the enemy side selects that unit in the boss and monster heads while the normal
        // top UI is shown.
        if (camp < 0)
        {
            if (FightController.Instance.fightUIController.topUIEnum == FightUIController.TopUIEnum.NORMAL)
            {
                FightController.Instance.bossHead.SelectMonster(this);
                FightController.Instance.monsterHead.SelectMonster(this);
            }
        }

        // WOOD units ignore damage to life and only refresh the bar; healing still goes through
        // the steps below.
        if (personTypeEnum == PersonTypeEnum.WOOD && isHurt)
        {
            bloodBar.ChangeValue();
            return;
        }

        long showLife = hurtNum;

        // The applied change is clamped so that life stays within 0 and the maximum, while
        // showLife keeps the raw value for the number shown. For example, life 100 of 500 with
        // hurtNum 300 applies 100, and life 450 with hurtNum -200 applies -50.
        long fakeNowLife = property.GetNowLife() - hurtNum;

        if (fakeNowLife > property.GetMaxLife())
            hurtNum = property.GetNowLife() - property.GetMaxLife();
        else if (fakeNowLife < 0)
            hurtNum = property.GetNowLife();

        // Life changes only when the attacker's team reports that enemy life must be summed;
        // otherwise only energy and numbers update.
        bool iSum = enemyFightHeroData.team.IsNeedSumEnemyLife();
        if (iSum)
        {
            SumBlood(hurtNum, enemyFightHeroData);
        }

        // Energy is gained for every hit or heal that reaches this point.
        ChangeEnergy(cEnergyHurt);
        // Damage with iCircle set shows no number and no hit reaction. Healing is shown with the
        // clamped amount and the PHYSIC type.
        if (!fightDamage.iCircle)
        {
            if (isHurt)
            {
                PlayHittedAnimation();

                FightController.Instance.ShowHurtNumber(this, showLife, attackType);
            }
            else
            {
                FightController.Instance.ShowHurtNumber(this, hurtNum, AttackTypeEnum.PHYSIC);
            }
        }

    }

    /// <summary>
    /// Applies the clamped change and records it. Damage adds to this hero's input and to the
    /// attacker's output while the attacker lives, and healing adds to the attacker's cure total.
    /// Reward boxes, head UI and death checks follow.
    /// </summary>
    public void SumBlood(long blood, FightHeroData enemyFightHeroData)
    {
        property.SetNowLife(-blood);
        bloodBar.ChangeValue();

        FightPersonController enemyPerson = enemyFightHeroData.person;
        if (blood > 0)
        {
            if (enemyPerson != null && !enemyPerson.personStateDic[(int)PersonStateEnum.DEAD])
            {
                fightHeroData.AddInPutHurt(enemyFightHeroData.team.userId,blood);
                enemyPerson.fightHeroData.AddOutPutHurt(blood);
            }
        }
        else if (blood < 0)
        {
            if (enemyPerson != null)
                enemyPerson.fightHeroData.AddCure(-blood);
        }

        // 金币哥布林计算奖励血池
        if (FightController.Instance.battleData.mBattleType == BattleType.GOLDGOBLIN_BOSS)
        {
            // Thresholds are consumed from the front: each one life has dropped below spawns its
            // paired reward box and is removed, and the first one not crossed ends the loop. For
            // example, front values 800, 500 and 200 with life at 450 drop two boxes.
            if(fightHeroData.rewardBloodList != null)
            {
                int contain = fightHeroData.rewardBloodList.Count;
                for (int i = 0; i < contain; i++)
                {
                    if (property.GetNowLife() < fightHeroData.rewardBloodList[0])
                    {
                        FightController.Instance.fightUIController.topCommonUI.CreatBox(this, fightHeroData.rewardList[0]);
                        fightHeroData.rewardList.RemoveAt(0);
                        fightHeroData.rewardBloodList.RemoveAt(0);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // In this battle type every life change also scatters 0 to 2 gold, from
            // Random.Range(0, 3).
            FightController.Instance.fightUIController.topCommonUI.CreatGold(transform.localPosition, Random.Range(0, 3));
        }
        if (fightHeroData.iMainHero)
        {
            if (FightController.Instance.fightUIController.topUIEnum == FightUIController.TopUIEnum.NORMAL)
            {
                if (heroHead != null)
                    heroHead.SetBloodBar();
            }
            else if(FightController.Instance.fightUIController.topUIEnum == FightUIController.TopUIEnum.PVP)
            {
                //正方为玩家
                FightController.Instance.fightUIController.topPvpUI.ChangeBlood(camp>0);
            }

        }
        // Reaching 0 life calls Death, then the attacker's KillHero or KillMonster talent fires
        // depending on this person's type.
        if (property.GetNowLife() <= 0)
        {
            Death();
            if(personTypeEnum == PersonTypeEnum.HERO)
            {
                enemyFightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.KillHero, null, 0);
            }
            else if(personTypeEnum == PersonTypeEnum.MONSTER)
            {
                enemyFightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.KillMonster, null, 0);
            }
        }
    }
    /// <summary>
    /// 士兵执行后 -1单位
    /// </summary>
    public void SubDurability()
    {
        // Durability units lose one point per call and die at 0, independent of life.
        PlayHittedAnimation();
        property.SetDurability(-1);
        if (property.GetDurability() <= 0)
        {
            Death();
        }
    }
    #endregion
    #region Death 死亡判定
    /// <summary>
    /// The first REBIRTH buff found restores the person through property.Rebirth and makes Death
    /// return early; the buff itself is left in the list.
    /// </summary>
    bool Rebirth()
    {
        foreach (SkillBuffData skillBuff in skillBuffList)
        {
            if (skillBuff.buffEffectType == SkillBuffEffectEnum.REBIRTH)
            {
                FightController.Instance.ShowThirdPropertyLabel(this, "复活");
                property.Rebirth();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 播放死亡动作
    /// </summary>
    /// <returns></returns>
    private IEnumerator PlayDeath()
    {
        // Waits one frame before starting the death animation.
        yield return null;
        PlayAnimation(true, FightBattleAnimation.DEATH, false);
    }
    /// <summary>
    /// 死亡判定
    /// </summary>
    public void Death()
    {
        // The DEAD flag makes repeated calls return at once. The work then runs as talents,
        // unsubscription, collider off, loot, audio, buff cleanup, effects and UI, and finally the
        // DEAD flag and FightController.Death.
        if (personStateDic[(int)PersonStateEnum.DEAD] || Rebirth())
        {
            return;
        }	
        fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.Dead, null, 0);
        FightController.Instance.ReleaseTalentTeam(TalentTypeEnum.DeadNum, team);

        FightController.Instance.TimeDownMAction -= TimeDownSecond;
        FightController.Instance.TimeDownMsAction -= CheckNearestEnemy;
        FightController.Instance.TimeDownMsAction -= CheckEnemy;
        #region Blood 血量处理
        // Disabling the collider takes the body out of trigger checks while the corpse fades.
        skeletonAnimation.gameObject.GetComponent<BoxCollider>().enabled = false;

        if (personTypeEnum == PersonTypeEnum.MONSTER)
        {
            FightController.Instance.fightUIController.topCommonUI.CreatGold( transform.localPosition, MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, hero.mHeroProId).tGlodOfDeath);
            // A box drops only while the monster still has pending rewards.
            if (fightHeroData.rewardList.Count > 0)
            {
                FightController.Instance.fightUIController.topCommonUI.CreatBox(this);
            }
        }
        #endregion
        #region Sound 音效处理

        if (heroBasePro.tDeathAudio != 0)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlayHero", new object[] { DownLoadDataManager.Instance.mAudioClipProDic[heroBasePro.tDeathAudio] });
        }
        #endregion
        flySpeedH = 0;
        spinePersonController.ChangeColor(Color.white);
        // Buffs are walked through a copy, so changes to skillBuffList made inside PersonDeath
        // cannot break the enumeration.
        List<SkillBuffData> buffList = new List<SkillBuffData>();
        foreach (SkillBuffData skillBuff in skillBuffList)
        {
            buffList.Add(skillBuff);
        }

        foreach (SkillBuffData skillBuff in buffList)
        {
            skillBuff.PersonDeath();
        }

        ClearEffect();

        if (fightHeroData.buildOfFightPro != null && fightHeroData.buildOfFightPro.tDeadSkillEffect.Count > 0)
        {
            foreach (SkillEffectPro skillEffect in fightHeroData.buildOfFightPro.tDeadSkillEffect)
            {
                CreatEffectDelay(skillEffect.tDelay, skillEffect, this, camp, transform.localPosition);
            }
        }

        DestroyTimeOfMonsterSkill();
        if (smoke != null)
        {
            Destroy(smoke.gameObject);
        }

        if (fightHeroData.iMainHero)
        {
            if (heroHead != null)
                heroHead.SetDeath();
            if(fightHeroData.fightDamageInfoPlayer != null)
            {
                fightHeroData.fightDamageInfoPlayer.Dead();
            }
        }
        Destroy(bloodBar.gameObject);
        Destroy(shadow.gameObject);
        // DEAD is set late so the calls above still run against a living person. From here
        // FixedUpdate only fades the body, for about 8 seconds, and then hides it.
        personStateDic[(int)PersonStateEnum.DEAD] = true;
        // Every state at or below death, which means all but win, gets the death animation one
        // frame later.
        if (animationState <= AnimationState.death)
        {
            StartCoroutine(PlayDeath());
        }
        FightController.Instance.Death(this);
    }

    /// <summary>
    /// 摧毁召唤兽
    /// </summary>
    public void DestroySummon()
    {
        // Removes a summon at once, without death animation, fade, loot or death talents.
        // Coroutines are stopped, and effect 2 of skillSpecialPro plays if it is set.
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;
        FightController.Instance.TimeDownMAction -= TimeDownSecond;
        FightController.Instance.TimeDownMsAction -= CheckEnemy;
        FightController.Instance.TimeDownMsAction -= CheckNearestEnemy;


        List<SkillBuffData> buffList = new List<SkillBuffData>();
        foreach (SkillBuffData skillBuff in skillBuffList)
        {
            buffList.Add(skillBuff);
        }

        foreach (SkillBuffData skillBuff in buffList)
        {
            skillBuff.PersonDeath();
        }

        if (smoke != null)
        {
            Destroy(smoke.gameObject);
        }

        Destroy(bloodBar.gameObject);
        Destroy(shadow.gameObject);
        personStateDic[(int)PersonStateEnum.DEAD] = true;
        FightController.Instance.Death(this);
        StopAllCoroutines();

        ClearEffect();

        //魔杖技能Card表触发的双方攻击力属性
        if(fightHeroData.skillSpecialPro != null)
        {
            if(fightHeroData.skillSpecialPro.tEffect02 != 0)
            {
                SkillEffectPro skillEffectPro = DownLoadDataManager.Instance.skillEffectDic[fightHeroData.skillSpecialPro.tEffect02];
                CreatEffectDelay(skillEffectPro.tDelay, skillEffectPro, this, camp, transform.localPosition);
            }
        }

        HidePerson();
    }
    /// <summary>
    /// 强制摧毁门（死亡动画无法播放，不占战斗人数）
    /// </summary>
    public void ForceDestory()
    {
        // Works like Death without loot, audio, talents, the death animation or
        // FightController.Death, and hides the unit at once.
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;
        FightController.Instance.TimeDownMAction -= TimeDownSecond;
        FightController.Instance.TimeDownMsAction -= CheckNearestEnemy;
        FightController.Instance.TimeDownMsAction -= CheckEnemy;

        #region Blood 血量处理
        skeletonAnimation.gameObject.GetComponent<BoxCollider>().enabled = false;
        #endregion

        flySpeedH = 0;
        List<SkillBuffData> buffList = new List<SkillBuffData>();
        foreach (SkillBuffData skillBuff in skillBuffList)
        {
            buffList.Add(skillBuff);
        }

        foreach (SkillBuffData skillBuff in buffList)
        {
            skillBuff.PersonDeath();
        }

        ClearEffect();

        DestroyTimeOfMonsterSkill();
        if (smoke != null)
        {
            Destroy(smoke.gameObject);
        }

        Destroy(bloodBar.gameObject);
        Destroy(shadow.gameObject);
        personStateDic[(int)PersonStateEnum.DEAD] = true;
        StopAllCoroutines();
        HidePerson();
    }

    /// <summary>
    /// 清除特效
    /// </summary>
    public void ClearEffect()
    {
        // The count is taken once before the loop, and null entries are skipped.
        int effectNum = effectList.Count;
        SkillEffect skillEffect = null;
        for (int i = 0; i < effectNum; i++)
        {
            skillEffect = effectList[i];
            if (skillEffect != null && skillEffect.effect.tDestroyIfDead)
                skillEffect.DestroyEffect();
        }
    }

    /// <summary>
    /// 死亡渐消
    /// 8秒左右
    /// </summary>
    private void DeathTweenAlpha()
    {
        if (alphaValue > 0)
        {
            alphaValue -= Time.deltaTime / 8;
            skeletonAnimation.skeleton.A = alphaValue;
            // DeathTime runs once, on the frame alpha drops to 0 or below.
            if (alphaValue <= 0)
            {
                DeathTime();
            }
        }
    }

    /// <summary>
    /// 死亡延时
    /// </summary>
    private void DeathTime()
    {
       
        StopAllCoroutines();  
        HidePerson();

    }

    #endregion
    #region Move 战斗人物移动
    /// <summary>
    /// 获得战斗目标位置
    /// </summary>
    public Vector3 GetFightPos()
    {
        // Dead people return the zero vector; otherwise the x is shifted by tFightPosX times camp,
        // as in mFightPos.
        if (!personStateDic[(int)PersonStateEnum.DEAD])
        {
            Vector3 pos = mNowPos;
            pos.x += heroBasePro.tFightPosX * camp;
            return pos;
        }
        return Vector3.zero;
    }
    /// <summary>
    /// 战斗中人物移动
    /// 
    /// </summary>
    private void HeroMove()
    {

        if (FightController.Instance.personNotMove > 0)
            return;
        //塔墙不移动
        if (personTypeEnum == PersonTypeEnum.TOWER || personTypeEnum == PersonTypeEnum.WOOD)
        {
            return;
        }
        // gameState 2 keeps walking until x reaches playWinPosX, then switches to 3, where the
        // person stands still.
        if (gameState == 2)
        {
            if (mNowPos.x >= playWinPosX)
            {
                gameState = 3;
                return;
            }
        }
        if (gameState == 3)
        {
            return;
        }

        float forward = 1;
        // While pushed back, the push speed replaces walking; the camera person moves the camera
        // controller instead of itself.
        if (flySpeedW != 0)
        {
            forward = -1;
            if (FightController.Instance.cameraPerson == this)
            {
                FightController.Instance.mainMoveController(flySpeedW * perSpeed);
            }
            else
            {
                FightController.Instance.Move(flySpeedW * perSpeed, this);
            }

            return;
        }
        else if (flySpeedH != 0 || personStateDic[(int)PersonStateEnum.STUN] || perSpeed == 0)
        {
            // Airborne, stunned or frozen people do not walk.
            return;
        }

        //以四大召唤兽为需要偏移量的对象
        //四大召唤兽使用敌人偏移量
        if (personTypeEnum == PersonTypeEnum.SUMMON || personTypeEnum == PersonTypeEnum.COPY)
        {
            // Summons and copies back off when within tDistance - 20 of the nearest enemy and
            // otherwise walk at full speed, ignoring the team formation.
            if (nearEnemy != null)
            {
                float distance = Mathf.Abs(mFightPos.x - nearEnemy.mFightPos.x);

                if (distance <= heroBasePro.tDistance - 20)
                    forward = -1;
            }
        }

        //其他需要偏移量的对象
        //其他英雄使用队列偏移量
        else if (nearEnemy != null)
        {
            // Other fighters back off within tDistance - 20, hold between that and tDistance, and
            // keep formation beyond 700. For example, with tDistance 200 a distance of 170 backs
            // off, 190 holds, and 500 walks at full speed.
            float distance = Mathf.Abs(mFightPos.x - nearEnemy.mFightPos.x);
            //距离小于战斗距离，则停止前进
            if (distance <= heroBasePro.tDistance - 20)
            {
                forward = -1;
            }
            else if (distance > heroBasePro.tDistance - 20 && distance < heroBasePro.tDistance)
            {
                return;
            }
            else if (distance > 700)
            {
                forward = AdjustTeamMove();
            }
        }
        else
        {
            forward = AdjustTeamMove();
        }

        // Speed priority: the teaching freeze gives 0, then a positive iOutControl overrides the
        // stat, else the stat is used.
        float moveSpeed = property.GetMoveSpeed();
        if (FightController.Instance.noMoveInTeach)
            moveSpeed = 0;
        else if (iOutControl > 0)
            moveSpeed = iOutControl;

        PlayMoveAnimation();

        // The displacement is speed * camp * forward * perSpeed. The camera person moves the
        // camera instead, except in PVP.
        if (FightController.Instance.cameraPerson != null)
        {
            if(Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType != BattleType.PVP && FightController.Instance.cameraPerson == this)
            {
                FightController.Instance.mainMoveController(moveSpeed * camp * forward * perSpeed);
            }
            else
            {
                FightController.Instance.Move(moveSpeed * camp * forward * perSpeed, this);
            }
        }
        else
        {
            FightController.Instance.Move(moveSpeed * camp * forward * perSpeed, this);
        }
    }

    /// <summary>
    /// Returns a speed factor for formation: 1.5 when the teammate ahead is more than keepDistance
    /// + 20 ahead and 0.7 when closer than keepDistance. For example, with keepDistance 100, a gap
    /// of 130 gives 1.5, 90 gives 0.7 and 110 gives 1. The front person (dexOfList 0) gets 1.
    /// </summary>
    private float AdjustTeamMove()
    {
        float forward = 1;
        if (dexOfList - 1 >= 0)//不是队头，即前面还有队友
        {
            //前后距离过大
            if (((team.mainPersonLive[dexOfList - 1].mFightPos.x - mFightPos.x) * camp > keepDistance + 20))
            {
                forward = 1.5f;
            }
            //前后距离过小
            else if (((team.mainPersonLive[dexOfList - 1].mFightPos.x - mFightPos.x) * camp < keepDistance))
            {
                forward = 0.7f;
            }
        }
        return forward;
    }
    /// <summary>
    /// 播放移动动画
    /// </summary>
    private void PlayMoveAnimation()
    {
        // Raises the animation to the default loop only from a state below it, so attacks and
        // skills are not cut off.
        if (!FightController.Instance.noMoveInTeach && animationState < IntToEnumOfActionState(normalAnimat))
            PlayAnimation(true, normalAnimat, true);
    }
    /// <summary>
    /// 查找最近的敌人
    /// </summary>
    private void CheckNearestEnemy()
    {
        // Scans the opposite camp for the closest mFightPos within 1000 units. A null entry ends
        // the scan, and if the current pick is dead the result is cleared and the method returns.
        FightCamp enFightCamp = camp > 0 ? FightController.Instance.enFightCamp : FightController.Instance.myFightCamp;
        nearEnemy = null;
       
        int contain = enFightCamp.personList.Count;
        FightPersonController enemyTemp = null;
        for (int i = 0; i < contain; i++)
        {
            enemyTemp = enFightCamp.personList[i];
            if (enemyTemp == null)
                break;
            if (Mathf.Abs(mFightPos.x - enemyTemp.mFightPos.x) < 1000)
            {
                if (nearEnemy == null)
                {
                    nearEnemy = enemyTemp;
                }
                else
                {
                    if (nearEnemy.personStateDic[(int)PersonStateEnum.DEAD])
                    {
                        nearEnemy = null;
                        return;
                    }
                    float tempValue = Mathf.Abs(mFightPos.x - enemyTemp.mFightPos.x);
                    float nearValue = Mathf.Abs(mFightPos.x - nearEnemy.mFightPos.x);
                    //找到在当前攻击范围内最近的目标θ
                    if (tempValue < nearValue)
                        nearEnemy = enemyTemp;
                }
            }
        }
        //与最近敌人距离小于500且满足特定条件时显示对脸NPC
        if (nearEnemy != null && !FightController.Instance.iFaceEnemy && Mathf.Abs(mFightPos.x - nearEnemy.mFightPos.x) < 500)
        {
            // The first person to come within 500 units of an enemy sets iFaceEnemy for the whole
            // battle. If the current plot triggers on facing a monster, movement freezes through
            // personNotMove and the story starts with StopStory as its callback.
            FightController.Instance.iFaceEnemy = true;
            int plotId = Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId;
            if (plotId > 0 && DownLoadDataManager.Instance.mPlotNewProDic[plotId][0].tTriggerMode == PlotTriggerModeEnum.PLOT_TRIGGER_MODE_FACE_MONSTER)
            {
                FightController.Instance.personNotMove++;
                FightController.Instance.SummonNpc(plotId);
                PlotManager.Instance.PlotBegin(plotId, FightController.Instance.StopStory, true);
            }
            FightController.Instance.fightUIController.SetGateNumLabel(FightController.Instance.nowLevel);

        }

    }
    /// <summary>
    /// 查找可攻击的敌人
    /// </summary>
    private void CheckEnemy()
    {
        // Picks an attack target among enemies within tScope - 25, so tScope 300 accepts distances
        // up to 275. It takes the farthest when tProfession is 1 and the nearest otherwise, and
        // WOOD units never pick one.
        if (personTypeEnum == PersonTypeEnum.WOOD)
            return;
        enemy = null;
        List<FightPersonController> enFightCampList = camp > 0 ? FightController.Instance.enFightCamp.personList : FightController.Instance.myFightCamp.personList;
        int contain = enFightCampList.Count;
        if (contain == 0)
            return;
        float tempValue = 0f;
        FightPersonController enemyTemp = enFightCampList[0];
        for (int i = 0; i < contain; i++)
        {
            enemyTemp = enFightCampList[i];
            tempValue = Mathf.Abs(mFightPos.x - enemyTemp.mFightPos.x);

            //控制英雄的默认的播放攻击动画
            if (tempValue <= heroBasePro.tScope - 25)
            {
                if (enemy == null)
                {
                    enemy = enemyTemp;
                }
                else
                {
                    float nearValue = Mathf.Abs(mFightPos.x - enemy.mFightPos.x);

                    if (heroBasePro.tProfession == 1)
                    {
                        //找到在当前攻击范围内最远的目标θ
                        if (nearValue < tempValue)
                            enemy = enemyTemp;
                    }
                    else
                    {
                        //找到在当前攻击范围内最近的目标θ
                        if (nearValue > tempValue)
                            enemy = enemyTemp;
                    }
                }
                // The first target in range switches the team's skill button into enemy mode and
                // resets its auto cooldown to the maximum.
                if (team.skillButtonController != null && !team.skillButtonController.iEnemy)
                {
                    team.skillButtonController.iEnemy = true;
                    team.skillButtonController.autoCd = team.skillButtonController.maxAutoCd;
                }
            }
        }
    }
    #endregion

    #region AnimationController 动画相关
    /// <summary>
    /// 播放Skeleton动画
    /// </summary>
    /// <param name="iBreak"></param>
    /// <param name="name"></param>
    /// <param name="loop"></param>
    public void PlayAnimation(bool iBreak, string name, bool loop)
    {
        spinePersonController.PlayAnimation(iBreak, name, loop);
    }
    #endregion

    #region BloodController 血条控制
    /// <summary>
    /// 创建血条
    /// </summary>
    void CreatBlood()
    {
        // The bar lives under the shared blood panel rather than under this person, so the removal
        // paths destroy it separately.
        bloodBar = NGUITools.AddChild(FightController.Instance.bloodPanel, bloodPrefab).GetComponent<BloodPrefab>();
        bloodBar.InitBlood(this,0);
    }
    #endregion
    #region BuffSystem Buff系统
    /// <summary>
    /// 添加Buff
    /// </summary>
    /// <param name="buffPro">Buff的Pro信息</param>
    /// <param name="person">技能受击对象</param>
    /// <param name="enemyPerson">技能敌方对象</param>
    public void AddBuff(SkillBuffPro buffPro, FightPersonController person, FightPersonController enemyPerson,int skillLv)
    {
        // Can be called on any controller: the buff goes to person, and enemyPerson is its source.
        // Null or dead targets are ignored, and after InitBuffData the target refreshes its stats
        // and states.
        if (person == null || person.personStateDic[(int)PersonStateEnum.DEAD])
            return;

        SkillBuffData skillBuff = new SkillBuffData();
        skillBuff.InitBuffData(buffPro, person, enemyPerson, skillLv);
        person.RefreshBuff();
    }
    #endregion

    #region ShadowController 脚下阴影控制
    /// <summary>
    /// 初始化阴影
    /// </summary>
    void InitShadow()
    {
        // The shadow lives in the shared shadow panel and is scaled by collider width / 100; for
        // example, width 150 gives 1.5 times the prefab scale.
        shadow = NGUITools.AddChild(FightController.Instance.shadowPanel, shadowPrefab);
        shadowTransform = shadow.transform;

        //初始化阴影大小
        float scale = heroBasePro.tColliderWidth / 100f;

        shadowTransform.localScale *= scale;
        shadowTransform.localPosition = mNowPos;
    }

    /// <summary>
    /// 设置阴影位置（飞行纵坐标，不受影响)
    /// </summary>
    private void SetShadowPos()
    {
        // Only x is copied, so the shadow stays on the ground while the person is knocked up.
        if (shadowPos.x != mTransform.localPosition.x)
        {
            shadowPos = shadowTransform.localPosition;
            shadowPos.x = mTransform.localPosition.x;
            shadowTransform.localPosition = shadowPos;
        }
    }
    #endregion
    #region GuangquanController 光圈生成
    /// <summary>
    /// Creates the ring effect for the player's heroes. PlayGuangquan does nothing until this
    /// callback has set spineGQController.
    /// </summary>
    void InitGuangquan()
    {
        System.Action<GameObject> action = objPrefab =>
        {
            spineGQController = NGUITools.AddChild(gameObject, objPrefab).GetComponent<SpineController>();
            spineGQController.PlayAnimation(true, "fangjineng_tx_lan", false);
        };
        CreatSpine.CreatSpineModel(SpineType.EFFECT, "fangjineng", action);
    }
    /// <summary>
    /// 1 蓝 2绿 3紫 4 黄
    /// </summary>
    void PlayGuangquan()
    {
        // Replays the ring in the skill button color each time a queued skill starts; colors not
        // listed leave it untouched.
        if (spineGQController == null)
            return;
        switch (fightHeroData.color)
        {
            case SkillButtonColorEnum.BLUE:
                spineGQController.PlayAnimation(true, "fangjineng_tx_lan", false);
                break;

            case SkillButtonColorEnum.GREEN:
                spineGQController.PlayAnimation(true, "fangjineng_tx_lv", false);
                break;

            case SkillButtonColorEnum.PURPLE:
                spineGQController.PlayAnimation(true, "fangjineng_tx_zi", false);
                break;

            case SkillButtonColorEnum.YELLOW:
                spineGQController.PlayAnimation(true, "fangjineng_tx_huang", false);
                break;
        }
    }
    #endregion
    #region FunctionOccasionalyEffect    辅助功能（不直接影响战斗）
    #region BreakOrder 被中断情况处理
    public void SetSummonTime(int time)
    {
        summonTime = time;
    }
    public void SetChangeBodyTime(int time)
    {
        changeBodyTime = time;
    }
    #endregion
    /// <summary>
    /// this == null is Unity's destroyed-object check, for a handler still subscribed after the
    /// component is gone. The summon timer takes priority: while it runs, the transformation timer
    /// does not count down.
    /// </summary>
    public void TimeDownSecond()
    {
        if (this == null)
        {
            Debuger.Log("脚本被删除");
            return;
        }
        if (summonTime > 0 && !personStateDic[(int)PersonStateEnum.DEAD])
        {
            summonTime--;
            if (summonTime == 0)
                DestroySummon();
            return;
        }
        if (changeBodyTime > 0 && !personStateDic[(int)PersonStateEnum.DEAD])
        {
            changeBodyTime--;
            if (changeBodyTime == 0)
                ChangeSpine(oldBasePro, null, false);
            return;
        }
    }
    #region CallMonsterOrMonsterSkillTimeProcess 召唤出的怪物或者怪物技能时间处理
    /// <summary>
    /// 初始化怪物技能CD
    /// </summary>
    void InitMonsterSkill()
    {
        // Subscribes the per-second countdown, then starts at slot 0 with its cooldown as the
        // first wait.
        FightController.Instance.TimeDownMAction += TimeSecondOfMonsterSkill;
        if (heroBasePro.tSkillsCDList != null)
        {
            monsterSkillCDList = heroBasePro.tSkillsCDList;
            monsterSkillDex = 0;
            monsterSkillTime = monsterSkillCDList[monsterSkillDex];
        }
    }
    /// <summary>
    /// 技能CD可以释放时，怪物释放技能
    /// </summary>
    void MonsterPlaySkill()
    {
        if (personTypeEnum == PersonTypeEnum.MONSTER || personTypeEnum == PersonTypeEnum.SUMMON)
        {
            // Fires when the cooldown has reached 0, a target exists and no attack or skill
            // animation is running, queuing slot dex + 1. The index wraps to 0 at the end of the
            // list or at a 0 entry; for example, [5, 8, 0] fires slot 1 after 5 s, slot 2 after 8
            // more, then slot 1 again after 5.
            if (enemy != null && monsterSkillTime == 0 && animationState < AnimationState.attack && monsterSkillCDList[monsterSkillDex] > 0)
            {
                Skill(monsterSkillDex + 1);
                monsterSkillDex++;
                if (monsterSkillDex == monsterSkillCDList.Count || monsterSkillCDList[monsterSkillDex] == 0)
                {
                    monsterSkillDex = 0;
                }
                monsterSkillTime = monsterSkillCDList[monsterSkillDex];
            }
        }
    }

    /// <summary>
    /// 怪物召唤技能时间
    /// </summary>
    public void TimeSecondOfMonsterSkill()
    {
        if (monsterSkillTime > 0)
            monsterSkillTime--;
    }
    #endregion

    #region AuraOfMonster 怪物气场
    // 光环
    private void SmokeOfBoss(GameObject obj)
    {
        // The smoke is scaled by tScale / 100 times collider size / 100; for example, tScale 100,
        // width 200 and height 150 give (2, 1.5). It draws at order -51, below the person, and
        // follows the Body_down bone when the skeleton has that slot.
        var smokeContainer = NGUITools.AddChild(gameObject, obj);
        smoke = smokeContainer.GetComponent<SpineController>();
        smokeTransform = smoke.transform;
        smoke.PlayAnimation(true, "yan", true);

        Slot slot = skeletonAnimation.skeleton.FindSlot("Body_down");
        if (slot != null)
        {
            smokeBone = slot.bone;
        }

        float scale = heroBasePro.tScale * 1f / 100;
        smokeTransform.localScale = new Vector2(scale * heroBasePro.tColliderWidth / 100, scale * heroBasePro.tColliderHeight / 100);
        smoke.OrderInLayer = -51;
    }

    // 设置光环位置
    private void SetSmokePos()
    {
        if (smoke == null)
            return;
        if (smokeBone == null)
        {
            return;
        }
        smokeTransform.localPosition = new Vector2(smokeBone.worldX, smokeBone.worldY);
    }
    #endregion
    public void DestroyTimeOfMonsterSkill()
    {
        if (GlobalModule.Instance != null)
            FightController.Instance.TimeDownMAction -= TimeSecondOfMonsterSkill;
    }
    #endregion
    #region 游戏结束
    /// <summary>
    /// Sets gameState directly. 2 is the victory walk: queued skills are dropped, the formation gap
    /// shrinks to 70, and summons and copies are removed.
    /// </summary>
    public void GameOver(int gameOver)
    {
        gameState = gameOver;
        if (gameOver == 2)
        {
            skillList.Clear();
            keepDistance = 70;
            if (personTypeEnum == PersonTypeEnum.SUMMON || personTypeEnum == PersonTypeEnum.COPY)
            {
                DestroySummon();
            }
        }
    }
    #endregion

    #region  AnimationState 动画状态转化
    /// <summary>
    /// 返回动画种类
    /// </summary>
    /// <param name="name">返回动画名称</param>
    /// <returns></returns>
    public AnimationState IntToEnumOfActionState(string name)
    {
        // Names that match no case map to stand, so such animations never block attacks or skills.
        AnimationState state = AnimationState.stand;
        switch (name)
        {
            case FightBattleAnimation.STAY:
                state = AnimationState.stand;
                break;
            case FightBattleAnimation.WALK:
                state = AnimationState.walk;
                break;
            case FightBattleAnimation.NORMAL:
                state = AnimationState.run;
                break;
            case FightBattleAnimation.HURT:
                state = AnimationState.hurt;
                break;
            case FightBattleAnimation.ATTACK_01:
            case FightBattleAnimation.ATTACK_02:
                state = AnimationState.attack;
                break;
            case FightBattleAnimation.SKILL_01:
            case FightBattleAnimation.SKILL_02:
            case FightBattleAnimation.SKILL_03:
            case FightBattleAnimation.SKILL_04:        //战斗强制过渡技能
            case FightBattleAnimation.SKILL_05:
            case FightBattleAnimation.SKILL_06:
                state = AnimationState.skill;
                break;
            case FightBattleAnimation.STAY_NORMAL:
                state = AnimationState.stun;
                break;
            case FightBattleAnimation.DEATH:
                state = AnimationState.death;
                break;
            case FightBattleAnimation.WIN:
                state = AnimationState.win;
                break;
        };
        return state;
    }
    #endregion

    #region PersonState 人物状态
    /// <summary>
    /// Hides living people at once, with no death handling, loot or talents.
    /// </summary>
    public void FightGameOver()
    {
        if (personStateDic[(int)PersonStateEnum.DEAD])
            return;

        personStateDic[(int)PersonStateEnum.DEAD] = true;
        HidePerson();
    }
    /// <summary>
    /// 调用的消耗处理
    /// </summary>
    protected override void OnDestroy()
    {
        // Keeps FightController's tick events from calling into a destroyed component;
        // isUseOnDestroy comes from the base class, and when it is set the cleanup is skipped.
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
        if (FightController.Instance != null)
        {
            FightController.Instance.TimeDownMAction -= TimeDownSecond;
            FightController.Instance.TimeDownMAction -= TimeSecondOfMonsterSkill;
            FightController.Instance.TimeDownMsAction -= CheckNearestEnemy;
            FightController.Instance.TimeDownMsAction -= CheckEnemy;
        }
    }

    /// <summary>
    /// Keys 0 to 13 must cover every PersonStateEnum value the class reads, or the indexer throws.
    /// </summary>
    private void InitPersonState()
    {
        for (int i = 0; i <= 13; i++)
        {
            personStateDic[i] = false;
        }
    }

    /// <summary>
    /// 隐藏人物
    /// </summary>
    private void HidePerson()
    {
        // Moves the object to y 10000, hands it to FightController for delayed destruction,
        // deactivates it and destroys this component. The subscription check tests only
        // TimeDownMAction before removing all four handlers.
        personStateDic[(int)PersonStateEnum.DEAD] = true;
        if (FightController.Instance.TimeDownMAction != null)
        {
            FightController.Instance.TimeDownMAction -= TimeDownSecond;
            FightController.Instance.TimeDownMAction -= TimeSecondOfMonsterSkill;
            FightController.Instance.TimeDownMsAction -= CheckNearestEnemy;
            FightController.Instance.TimeDownMsAction -= CheckEnemy;
        }

        StopAllCoroutines();
        SetNowPos(new Vector2(0, 10000));
        FightController.Instance.StartCoroutine(FightController.Instance.AddPersonWaitDestroy(gameObject));
        gameObject.SetActive(false);

        Destroy(this);
    }
    #endregion

    /// <summary>
    /// Does nothing when the position is unchanged. When tFightPosX is set, only the x of mFightPos
    /// is recomputed; for example, x 400, tFightPosX 50 and camp -1 give 350.
    /// </summary>
    public void SetNowPos(Vector3 tPos)
    {
        if (mNowPos != tPos)
        {
            mNowPos = tPos;
            mTransform.localPosition = mNowPos;
            //检测战斗目标是否准确
            if (heroBasePro.tFightPosX != 0)
                this.mFightPos.x = mNowPos.x + heroBasePro.tFightPosX * camp;
            else
                this.mFightPos = mNowPos;
        }

    }
}
