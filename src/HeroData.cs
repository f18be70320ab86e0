/*
 * Holds one hero's or monster's client-side state: level, experience, star, color with its
 * sub-step, grade, fight attributes, soul map, rune seats, marks and skills. A hero is filled from
 * a BinaryReader through ReadHeroData, which reads two ints and then calls ReadHeroUpPack and
 * ReadHeroFightAttPack in that fixed stream order. A monster is filled from a MonsterPro row.
 * Read-only properties resolve display and rule data by looking up tables in
 * DownLoadDataManager.Instance, keyed mostly by mHeroProId, mGrade, mLv and mStarLv. Each Can*
 * check first offers the call to the LuaHander bound to this instance and returns Lua's out value
 * when UseLua reports true. Otherwise it compares these fields against config rows and the
 * player's bag, equipment and attribute data in UserDataManager.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Exported to Lua and marked serializable. Its public fields are written directly by the packet
/// readers, the constructors, ShallowCopy and ChageProfession.
/// </summary>
[LuaExport]
[System.Serializable]
public class HeroData
{
	/// <summary>
	/// Instance id. It is the key into the equipment wear map and the new-hero list, and it is
	/// compared with the player's current main hero id. mHeroProId is a different id that keys
	/// config rows; the monster constructor sets both ids to the monster row id.
	/// </summary>
	public int mHeroId;
	public int mHeroProId;                                  //职业
	public BoolEnum mIsMainHero = BoolEnum.BOOL_FALSE;      //是否是主角
	/// <summary>
	/// ObscuredInt converts implicitly to and from int, so these fields take part in int
	/// comparisons, casts and dictionary lookups throughout the class.
	/// </summary>
	public ObscuredInt mLv = 0;                               //等级
	public int mExp = 0;                                    //经验
	public ObscuredInt mStarLv = 0;                           //升星
	public ObscuredInt mBattleEffect;
	public ObscuredInt mLastmBattleEffect;
	public ObscuredInt mColor;                                //进阶等级
	public ObscuredInt mGrade;                                //阶数;
	public int mGradeExp = 0;
	public HeroState mHeroState;                            //状态
	public int mColorExp = 0;                               //历练
	public int mStarExp = 0;                                //灵魂经验
	/// <summary>
	/// Keys are attribute enum values cast to int. ReadHeroFightAttPack stores keys of 11 and above
	/// divided by 1000, and the typed properties below read and write single keys of this map.
	/// </summary>
	public System.Collections.Generic.Dictionary<ObscuredInt, ObscuredFloat> mHeroFightAttrMap = new System.Collections.Generic.Dictionary<ObscuredInt, ObscuredFloat>(); //战斗属性

	public int mSpSkillID = 0;                              //如果是主角，代表主角正在使用的职业ID
	public ObscuredInt mSpSkillLv = 0;
	public int mSuitSkill = 0;                              //套装技能
	public int mColorSubStep = 0;                           //小阶
	/// <summary>
	/// Filled positions of the current star map. CanStarUp requires 12 entries, and
	/// CanSynthStarSoulAtPosition refuses a position that already has a key.
	/// </summary>
	public Dictionary<int, int> mHeroSoulMap = new Dictionary<int, int>();     //(位置ID，星魂ID)
	public ObscuredInt mIfTroop = 0;                          //是否在阵容
	public HeroTypeEnum mHeroType = HeroTypeEnum.HERO_TYPE_CONMMON;
	/// <summary>
	/// The hero constructor refills this with heroWearRunesMax empty seats. The monster constructor
	/// leaves it as the empty initializer list.
	/// </summary>
	public List<RunesSeat> mRunesSeatList = new List<RunesSeat>();
	public MarkInHero mMarkInHero = new MarkInHero();   //印记信息
	public List<int> mPassivitySkillList = new List<int>();
	/// <summary>
	/// The presence of a key means equipment for that part has already been issued. The stored
	/// value is the part number itself. CanAddEquipAtPart branches on this.
	/// </summary>
	public Dictionary<EquipPartTypeEnum, int> mFirstGetEquipMap = new Dictionary<EquipPartTypeEnum, int>();
	/// <summary>
	/// Selects the star map row list used by CanStarUp, the soul synthesis checks and MapList.
	/// ChageProfession rewrites it.
	/// </summary>
	public ObscuredInt tStarMapId;//(有可能开启"星谱"以后，变了)
	public Att mAtt = new Att();//随等阶进阶提升属性
	public bool haveInMap = false;//当前英雄在地图界面是否可见

	/// <summary>
	/// Keyed by skill slot. Indexer reads in CanUseSpSkill and ChageProfession expect the looked-up
	/// slots to be present.
	/// </summary>
	public Dictionary<SkillTypeEnum, SkillData> mHeroSkill = new Dictionary<SkillTypeEnum, SkillData>();

	public bool mIfModel = false;
	/// <summary>
	/// Created in both constructors with this instance as its target, and disposed in the
	/// finalizer.
	/// </summary>
	public LuaHander luaHander;
	public EnemyUserInfo mEnemyUserInfo;//怪物的话就是null
	/// <summary>
	/// Set only by the monster constructor, and only when the monster row's star level is not 0.
	/// </summary>
	public string skinName;

	public HeroData()
	{
		// The Lua handler must exist before any Can* method runs, because every one of them calls
		// UseLua first.
		luaHander = LuaHander.GetInstance("Data/HeroDataLua", this);
		mRunesSeatList.Clear();
		// Seat ids are 1-based. For example, a limit of 4 gives seats 1, 2, 3 and 4, each with no
		// rune data.
		for (int i = 0; i < CustomData.heroWearRunesMax; ++i)
		{
			RunesSeat mRunesSeat = new RunesSeat();
			mRunesSeat.tSeatId = i + 1;
			mRunesSeat.mRunesData = null;
			mRunesSeatList.Add(mRunesSeat);
		}
	}

	//怪物
	public HeroData(MonsterPro monsterPro)
	{
		// Marks the instance as a monster, so heroBasePro reads from monsterDic instead of
		// heroDic. No rune seats are built on this path.
		mHeroType = HeroTypeEnum.HERO_TYPE_MONSTER;
		mIsMainHero = BoolEnum.BOOL_FALSE;
		mHeroId = monsterPro.tId;
		mHeroProId = monsterPro.tId;
		mLv = monsterPro.tLv;
		mBattleEffect = monsterPro.tBattleEffect;
		mStarLv = monsterPro.tStarLv;
		mColor = monsterPro.tColor;
		mGrade = monsterPro.tGrade;

		// Each row of the two-column table is an attribute id in column 0 and its value in column
		// 1. The loop copies exactly the first 22 rows, so the table must have at least that many.
		// Values are stored unscaled, unlike packet data. A repeated id keeps its last row.
		float[,] tempMHeroFightAttr = monsterPro.tHeroFightAttr;

		for (int i = 0, max = 22; i < max; i++)
		{
			mHeroFightAttrMap[(int)tempMHeroFightAttr[i, 0]] = tempMHeroFightAttr[i, 1];
		}
		luaHander = LuaHander.GetInstance("Data/HeroDataLua", this);

		if (monsterPro.tStarLv != 0)
		{
			// The star level is zero-padded to two digits. For example, 3 gives "Clothes_03" and
			// 12 gives "Clothes_12".
			skinName = string.Format("Clothes_{0:00}", monsterPro.tStarLv);
		}
	}

	//不显示进阶0
	public ObscuredInt GetShowStarLv
	{
		get
		{
			// Shown value is one less than mColor. For example, a color of 3 displays as 2.
			return mColor - 1;
		}
	}

	//由品阶，表里配置，控制达到颜色的上限
	public int LimintColor
	{
		get
		{
			// The limit is chosen in order: the hero row's positive tColorLimit, then the positive
			// tColorLimit of the current grade's row, then the global maximum color. For example,
			// hero 0 and grade 5 gives 5. The grade row must exist, because it is read with the
			// indexer.
			if (mHeroPro.tColorLimit > 0)
			{
				return mHeroPro.tColorLimit;
			}
			HeroGradePro gradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)mGrade];
			if (gradePro.tColorLimit > 0)
			{
				return gradePro.tColorLimit;
			}
			return HeroColorPro.GetMaxColorID;
		}
	}

	//升级经验进度
	public float mUpLvExpSchedule
	{
		get
		{
			// Returns mExp as a fraction of the experience gap between this level and the next.
			// For example, if the table needs 100 at level 5 and 250 at level 6, then mExp 60
			// gives 60/150 = 0.4. It returns 0 when either row is absent, such as past the last
			// level.
			if (DownLoadDataManager.Instance.mHeroLvUpProDic.ContainsKey(mLv + 1) && DownLoadDataManager.Instance.mHeroLvUpProDic.ContainsKey(mLv))
			{
				return (float)this.mExp / ((DownLoadDataManager.Instance.mHeroLvUpProDic[mLv + 1].tUpNeedExp) - (DownLoadDataManager.Instance.mHeroLvUpProDic[mLv].tUpNeedExp));
			}
			return 0;
		}
	}

	public int mProfession
	{
		get
		{
			// Returns 0 when the hero row is missing. GetProfessionICon then looks up
			// professionDic with that 0.
			if (DownLoadDataManager.Instance.heroDic.ContainsKey(mHeroProId))
			{
				return DownLoadDataManager.Instance.heroDic[mHeroProId].tProfession;
			}
			return 0;
		}
	}

	public string GetIcon//头像
	{
		get
		{
			// Unlike mHeroPro, this reads heroDic with the indexer, so the hero row must exist.
			// The model name is returned as the icon name.
			if (DownLoadDataManager.Instance.heroDic[mHeroProId].ModelName != null)
				return DownLoadDataManager.Instance.heroDic[mHeroProId].ModelName;
			return string.Empty;
		}
	}

	public string GetColorIcon()//颜色icon
	{
		// This and the next three icon methods all look up the star row for mStarLv and return an
		// empty string when no row exists for that star level.
		HeroStarsPro starsPro = HeroStarsPro.GetHeroStarsProByStarLv(mStarLv);
		if (starsPro != null)
		{
			return starsPro.GetColorIcon();
		}
		return string.Empty;
	}

	public string GetFlagIcon()//灵魂旗
	{
		HeroStarsPro starsPro = HeroStarsPro.GetHeroStarsProByStarLv(mStarLv);
		if (starsPro != null)
		{
			return starsPro.GetFlagIcon();
		}
		return string.Empty;
	}

	public string GetLineBoundIcon()
	{
		HeroStarsPro starsPro = HeroStarsPro.GetHeroStarsProByStarLv(mStarLv);
		if (starsPro != null)
		{
			return starsPro.GetLineBoundIcon();
		}
		return string.Empty;
	}

	public string GetArmsBoundIcon()
	{
		HeroStarsPro starsPro = HeroStarsPro.GetHeroStarsProByStarLv(mStarLv);
		if (starsPro != null)
		{
			return starsPro.GetArmsBoundIcon();
		}
		return string.Empty;
	}

	//天赋列表
	public List<GiftPro> GetHeroGiftProList
	{
		get
		{
			// Builds a new list on each call. Gift ids missing from the gift table are logged and
			// skipped. A null gift id list yields an empty list.
			List<GiftPro> tGiftProList = new List<GiftPro>();
			if (DownLoadDataManager.Instance.heroDic[mHeroProId].tStrGift != null)
			{
				foreach (int proId in DownLoadDataManager.Instance.heroDic[mHeroProId].tStrGift)
				{
					if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(proId))
					{
						tGiftProList.Add(DownLoadDataManager.Instance.mGiftProDic[proId]);
					}
					else
					{
						Debug.LogError("天赋表中不存在天赋类型为：" + proId + "的天赋！");
					}
				}
				return tGiftProList;
			}
			return tGiftProList;
		}
	}
	//职业Icon
	public string GetProfessionICon
	{
		get
		{
			if (DownLoadDataManager.Instance.professionDic[mProfession].tStrProfessionIcon != null)
				return DownLoadDataManager.Instance.professionDic[mProfession].tStrProfessionIcon;
			return string.Empty;
		}
	}

	//英雄名称
	public string GetHeroName
	{
		get
		{
			if (DownLoadDataManager.Instance.heroDic[mHeroProId].tName != null)
				return DownLoadDataManager.Instance.heroDic[mHeroProId].tName;
			return string.Empty;
		}
	}

	//品阶icon
	public string GetHeroGradeICon
	{
		get
		{
			// The null check reads the grade dictionary, while the returned value comes from
			// HeroGradePro.GetHeroGradeProById; both are keyed by the current grade.
			if (DownLoadDataManager.Instance.mHeroGradeProDic[(int)mGrade].tStrHeroGradeIcon != null)
				return HeroGradePro.GetHeroGradeProById((int)mGrade).tStrHeroGradeIcon;
			return string.Empty;
		}
	}

	public HeroPro mHeroPro
	{
		get
		{
			HeroPro heropro = null;
			// Uses TryGetValue, so it returns null for an unknown mHeroProId instead of throwing.
			DownLoadDataManager.Instance.heroDic.TryGetValue(mHeroProId, out heropro);
			return heropro;
		}
	}

	/// <summary>
	/// Each attribute property below works the same way. Get returns 0 when the key is absent and
	/// truncates the stored float toward zero, so 12.7 reads as 12. Set stores the int as a float
	/// under the same key.
	/// </summary>
	public int mManual//体力
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_MANUAL))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MANUAL];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MANUAL] = value;
		}
	}

	public int mPower//力量
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_POWER))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_POWER];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_POWER] = value;
		}
	}

	public int mAgility//敏捷
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_AGILITY))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_AGILITY];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_AGILITY] = value;
		}
	}

	public int mMentalily//精神
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_MENTALILY))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MENTALILY];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MENTALILY] = value;
		}
	}

	public int mEndurance//耐力
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_ENDURANCE))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_ENDURANCE];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_ENDURANCE] = value;
		}
	}

	public int mLife//生命
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_LIFE))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_LIFE];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_LIFE] = value;
		}
	}

	public int mPhysicsAttack//物攻
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK] = value;
		}
	}

	public int mMagicAttack//魔攻
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK] = value;
		}
	}

	public int mPhysicsDefence//物防
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE] = value;
		}
	}

	public int mMagicDefence//魔防
	{
		get
		{
			if (mHeroFightAttrMap.ContainsKey((int)HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE))
			{
				return (int)mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE];
			}
			return 0;
		}
		set
		{
			mHeroFightAttrMap[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE] = value;
		}
	}

	public HeroBasePro heroBasePro
	{
		get
		{
			// Monsters resolve their base row through the monster table extractor. All other hero
			// types index heroDic directly.
			if (mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
			{
				return MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, mHeroProId);
			}
			return DownLoadDataManager.Instance.heroDic[mHeroProId];
		}
	}
	//英雄印记等级
	public int heroMarkLv
	{
		get
		{
			// Requires mNowMarkLvUpPro to be set, which ReadHeroUpPack does when the id it reads
			// matches a mark row. For example, layer 1 gives mark level 0.
			return mMarkInHero.mNowMarkLvUpPro.tLayer - 1;
		}
	}

	//英雄某属性的强化值
	public int GetHeroUpAtt(HeroAttEnum iHeroAttEnum)
	{
		int id = (int)iHeroAttEnum;
		return mAtt.GetAtt(id);
	}

	/// <summary>
	/// Stream layout: an int count, then that many int key and int value pairs, then the int battle
	/// effect. The map is cleared first so that attributes missing from this packet do not survive
	/// from an earlier one.
	/// </summary>
	public void ReadHeroFightAttPack(BinaryReader br)
	{
		int mapSize = br.ReadInt32();
		mHeroFightAttrMap.Clear();
		for (int i = 0; i < mapSize; i++)
		{
			int key = br.ReadInt32();
			float value = br.ReadInt32();
			// Keys of 11 and above arrive as fixed-point numbers scaled by 1000, so a raw value of
			// 1500 is stored as 1.5. Lower keys are stored as whole numbers.
			if (key >= 11)
			{
				mHeroFightAttrMap[key] = value / 1000.0f;
			}
			else
			{
				mHeroFightAttrMap[key] = value;
			}
		}
		mBattleEffect = br.ReadInt32();
	}

	/// <summary>
	/// Every field is an Int32 read in stream order, so the sequence of reads here must match the
	/// sender's layout exactly.
	/// </summary>
	public void ReadHeroUpPack(BinaryReader br)
	{
		mLv = br.ReadInt32();
		mExp = br.ReadInt32();

		mStarLv = br.ReadInt32();
		mStarExp = br.ReadInt32();

		mColor = br.ReadInt32();
		mColorSubStep = br.ReadInt32();
		mColorExp = br.ReadInt32();

		mGrade = br.ReadInt32();
		mGradeExp = br.ReadInt32();
		mHeroState = (HeroState)br.ReadInt32();

		mIfTroop = br.ReadInt32();

		mSpSkillID = br.ReadInt32();
		mSpSkillLv = br.ReadInt32();
		mSuitSkill = br.ReadInt32();

		mHeroType = (HeroTypeEnum)br.ReadInt32();

		tStarMapId = br.ReadInt32();

		// A seat count is followed by one flag per seat. Seat ids are assigned 1, 2, 3 and so on
		// in read order. An existing seat with that id is updated in place, and a missing one is
		// appended. Seats above the count are left untouched.
		int markInSeatCnt = br.ReadInt32();
		int seatId = 0;
		for (int i = 0; i < markInSeatCnt; i++)
		{
			seatId++;
			MarkInSeat seat = mMarkInHero.mMarkInSeat.Find((MarkInSeat o) => { return o.tSeatId == seatId; });
			if (seat == null)
			{
				seat = new MarkInSeat();
				mMarkInHero.mMarkInSeat.Add(seat);
			}
			seat.tSeatId = seatId;
			// Only a flag of exactly 1 counts as true.
			seat.tIsWeakMark = (br.ReadInt32() == 1) ? true : false;
		}
		int markLvProId = br.ReadInt32();
		// Resolved by a linear search over all mark level rows. The result is null when no row has
		// that id, and mark checks such as CanWake then return false.
		mMarkInHero.mNowMarkLvUpPro = DownLoadDataManager.Instance.mMarkLvUpProList.Find((MarkLvUpPro o) => { return o.tId == markLvProId; });

		// The map is cleared before the entries are read, so the issued parts always match the
		// latest packet.
		mFirstGetEquipMap.Clear();
		int count = br.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			int partKey = br.ReadInt32();
			mFirstGetEquipMap[(EquipPartTypeEnum)partKey] = partKey;
		}
	}

	/// <summary>
	/// A full hero record is the pro id, the main-hero flag, the level and progress block, then the
	/// fight attribute block, in that order.
	/// </summary>
	public void ReadHeroData(System.IO.BinaryReader br)
	{
		mHeroProId = br.ReadInt32();
		mIsMainHero = (BoolEnum)br.ReadInt32();
		ReadHeroUpPack(br);
		ReadHeroFightAttPack(br);
	}

	/// <summary>
	/// Runs when the garbage collector finalizes the instance, and releases the Lua handler created
	/// in the constructor.
	/// </summary>
	~HeroData()
	{
		luaHander.Dispose();
	}

	public bool HaveSpSkill
	{
		get
		{
			return mHeroSkill.ContainsKey(SkillTypeEnum.Skill_Type_Enum_Sp);
		}
	}

	/// <summary>
	/// For the month-card slot, the result is whether the super month card's recharge effect is
	/// active. For any other slot, that slot must be present in mHeroSkill, and the hero must meet
	/// all four of the skill row's thresholds for color, star, level and grade.
	/// </summary>
	public bool CanUseSpSkill(SkillTypeEnum type)
	{
		bool result;
		if (luaHander.UseLua("CanUseSpSkill", out result, type))
			return result;

		switch (type)
		{
			case SkillTypeEnum.Skill_Type_Enum_Month:
				{
					RechargeDataManager mRechargeDataManager = UserDataManager.Instance.mRechargeDataManager;
					result = mRechargeDataManager.CheckRechargeEffect(mRechargeDataManager.GetSuperMonthCardId()) ? true : false;
				}
				break;
			default:
				{
					SkillControllerPro skillPro = mHeroSkill[type].skillControllerPro;
					result = mColor >= skillPro.tUseNeedColor && mStarLv >= skillPro.tUseNeedStar && mLv >= skillPro.tUseNeedLv && mGrade >= skillPro.tUseNeedGrade;
				}
				break;
		}
		return result;
	}

	public bool IsNewHeroData
	{
		get
		{
			// A hero counts as new while its id is in the manager's new-hero list. ChangeToOldHero
			// removes it from that list.
			if (UserDataManager.Instance.mHeroDataManager.newHeroIdList.Contains(mHeroId))
			{
				return true;
			}
			return false;
		}
	}

	public void ChangeToOldHero()
	{
		UserDataManager.Instance.mHeroDataManager.RemoveNewHeroId(mHeroId);
	}

	public bool CanAddEquipAtPart(EquipPartTypeEnum equipEnum)
	{
		bool result;
		if (luaHander.UseLua("CanAddEquipAtPart", out result, equipEnum))
			return result;

		// When the hero has no wear entry, an empty HeroWearEquip stands in, so every part counts
		// as empty.
		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}

		//已经在关联部位穿上了装备
		if (mHeroWearEquipMap.EquipPartMap.ContainsKey((int)equipEnum))
			return false;

		//没有下发过装备
		if (!mFirstGetEquipMap.ContainsKey(equipEnum))
		{
			// Before any equipment has been issued for this part, the answer depends only on
			// whether the hero level has reached the initial wear level configured for this hero
			// and part.
			HeroInitialWearPro hiwp = DownLoadDataManager.Instance.mHIWPro[mHeroProId][(int)equipEnum];
			if (mLv >= hiwp.tWearLv)
			{
				return true;
			}
			return false;
		}
		else //下发过装备
		{
			// After equipment has been issued, the hero must reach the global wear level. It must
			// also have at least one bag item that is unworn, has the hero's profession and this
			// part, and has a level no higher than the hero's.
			int lvLimit = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_WEAR_LV_LIMIT);
			if (mLv < lvLimit)
				return false;

			//遍历背包，寻找相同条件的装备
			HeroPro heroPro = DownLoadDataManager.Instance.heroDic[mHeroProId];
			List<EquipData> mBagEquipDataList = new List<EquipData>(UserDataManager.Instance.mBagDataManager.mBagEquipData.Values);
			mBagEquipDataList = mBagEquipDataList.FindAll((EquipData o) =>
			{
				EquipPro bagPro = DownLoadDataManager.Instance.equipProList[o.tEquipProID];
				return bagPro.tProfession == heroPro.tProfession
				&& bagPro.tPart == (int)equipEnum
				&& o.tEuqipWearHeroID == 0
				&& ((bagPro.Lv <= mLv));
			});

			if (mBagEquipDataList.Count > 0 && !mHeroWearEquipMap.EquipPartMap.ContainsKey((int)equipEnum))
			{
				return true;
			}
		}
		return false;
	}

	//certified
	public bool CanUpdateBetterEquip(EquipPartTypeEnum equipEnum)
	{
		bool result;
		if (luaHander.UseLua("CanUpdateBetterEquip", out result, equipEnum))
			return result;

		// Returns false when the hero has no wear entry or wears nothing on this part. Otherwise
		// it returns true only if some matching unworn bag item has a strictly higher Lv than the
		// worn one.
		bool IsNew = false;
		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}
		else
		{
			return false;
		}

		//遍历背包，寻找相同条件的装备
		HeroPro heroPro = DownLoadDataManager.Instance.heroDic[mHeroProId];
		List<EquipData> mBagEquipDataList = new List<EquipData>(UserDataManager.Instance.mBagDataManager.mBagEquipData.Values);
		mBagEquipDataList = mBagEquipDataList.FindAll((EquipData o) =>
		{
			EquipPro bagPro = DownLoadDataManager.Instance.equipProList[o.tEquipProID];
			return bagPro.tProfession == heroPro.tProfession
			&& bagPro.tPart == (int)equipEnum
			&& o.tEuqipWearHeroID == 0
			&& ((bagPro.Lv <= mLv));
		});

		if (mHeroWearEquipMap.EquipPartMap.ContainsKey((int)equipEnum))
		{
			int tEquipDataID = mHeroWearEquipMap.EquipPartMap[(int)equipEnum];
			EquipData tEquipData = null;
			UserDataManager.Instance.mBagDataManager.mBagEquipData.TryGetValue(tEquipDataID, out tEquipData);
			// The worn equipment id is looked up among the bag items, and a miss is logged with
			// the hero and equipment ids.
			if (tEquipData == null)
			{
				Debuger.LogError(string.Format("英雄{0}穿戴了装备{1},但装备{2}不在背包中", mHeroId, tEquipDataID, tEquipDataID));
			}
			EquipPro tEquipPro = DownLoadDataManager.Instance.equipProList[tEquipData.tEquipProID];
			for (int i = 0; i < mBagEquipDataList.Count; ++i)
			{
				EquipPro tNewPro = DownLoadDataManager.Instance.equipProList[mBagEquipDataList[i].tEquipProID];
				if (tNewPro.Lv > tEquipPro.Lv)
				{
					IsNew = true;
					break;
				}
			}
		}
		return IsNew;
	}

	//可以觉醒
	public bool CanEvolveEquipAtPart(EquipPartTypeEnum equipEnum, bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanEvolveEquipAtPart", out result, equipEnum, useIsOpen))
			return result;

		// In this and the following equipment checks, a config value of 1 for the named switch
		// turns the hint off, but only when useIsOpen is set.
		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPEVOLUTION) == 1)
		{
			return false;
		}
		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}

		bool IsEvolveEquip = false;

		// Scans the worn parts for this part key, then looks up the worn EquipData in the bag by
		// its stored id and delegates to its own check with false. It returns false when nothing
		// is worn on the part.
		foreach (KeyValuePair<int, int> kv in mHeroWearEquipMap.EquipPartMap)
		{
			if (kv.Key == (int)equipEnum)
			{
				EquipData tEquipData = UserDataManager.Instance.mBagDataManager.mBagEquipData[kv.Value];

				if (tEquipData.CanEvolve(false))
				{
					IsEvolveEquip = true;
				}
				else
				{
					IsEvolveEquip = false;
				}
				break;
			}
		}
		return IsEvolveEquip;
	}

	//可以强化
	public bool CanSthengthenEquipAtPart(EquipPartTypeEnum equipEnum, bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanSthengthenEquipAtPart", out result, equipEnum, useIsOpen))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPSTHENGTHENLVUP) == 1)
		{
			return false;
		}
		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}

		bool IsSthengthenablEquip = false;
		foreach (KeyValuePair<int, int> kv in mHeroWearEquipMap.EquipPartMap)
		{
			if (kv.Key == (int)equipEnum)
			{
				// Same pattern as the evolve check, delegating to CanSthengthen on the worn item.
				EquipData tEquipData = UserDataManager.Instance.mBagDataManager.mBagEquipData[kv.Value];
				if (tEquipData.CanSthengthen(false))
				{
					IsSthengthenablEquip = true;
				}
				else
				{
					IsSthengthenablEquip = false;
				}
				break;
			}
		}
		return IsSthengthenablEquip;
	}

	//可以镶嵌
	public bool CanMosaicEquipAtPart(EquipPartTypeEnum equipEnum, bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanMosaicEquipAtPart", out result, equipEnum, useIsOpen))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPMOSAIC) == 1)
		{
			return false;
		}

		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}

		bool IsMosaicablEquip = false;
		foreach (KeyValuePair<int, int> kv in mHeroWearEquipMap.EquipPartMap)
		{
			if (kv.Key == (int)equipEnum)
			{
				EquipData tEquipData = UserDataManager.Instance.mBagDataManager.mBagEquipData[kv.Value];
				// Same pattern, delegating to CanMosaic on the worn item.
				if (tEquipData.CanMosaic(false))
				{
					IsMosaicablEquip = true;
				}
				else
				{
					IsMosaicablEquip = false;
				}
				break;
			}
		}
		return IsMosaicablEquip;
	}

	//可以升阶
	public bool CanGradeUpEquipAtPart(EquipPartTypeEnum equipEnum, bool useIsOpen = false)
	{
		bool result;
		// Lua receives only the part here, not useIsOpen.
		if (luaHander.UseLua("CanGradeUpEquipAtPart", out result, equipEnum))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPGRADELVUP) == 1)
		{
			return false;
		}
		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}

		bool IsGradeupablEquip = false;
		foreach (KeyValuePair<int, int> kv in mHeroWearEquipMap.EquipPartMap)
		{
			if (kv.Key == (int)equipEnum)
			{
				EquipData tEquipData = UserDataManager.Instance.mBagDataManager.mBagEquipData[kv.Value];
				// Same pattern, delegating to CanGradeUp on the worn item.
				if (tEquipData.CanGradeUp(false))
				{
					IsGradeupablEquip = true;
				}
				else
				{
					IsGradeupablEquip = false;
				}
				break;
			}
		}
		return IsGradeupablEquip;
	}

	//可以合成星魂
	public bool CanSynthStarSoulEquipAtPart(EquipPartTypeEnum equipEnum, bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanSynthStarSoulEquipAtPart", out result, equipEnum, useIsOpen))
			return result;

		// Uses the same equipment grade-up switch as CanGradeUpEquipAtPart.
		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPGRADELVUP) == 1)
		{
			return false;
		}
		HeroWearEquip mHeroWearEquipMap = new HeroWearEquip();
		if (UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(mHeroId))
		{
			mHeroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap[mHeroId];
		}

		bool IsGradeupablEquip = false;
		foreach (KeyValuePair<int, int> kv in mHeroWearEquipMap.EquipPartMap)
		{
			if (kv.Key == (int)equipEnum)
			{
				EquipData tEquipData = UserDataManager.Instance.mBagDataManager.mBagEquipData[kv.Value];
				// Same pattern, delegating to CanSynthSoulAnyOnePosition on the worn item.
				if (tEquipData.CanSynthSoulAnyOnePosition(false))
				{
					IsGradeupablEquip = true;
				}
				else
				{
					IsGradeupablEquip = false;
				}
				break;
			}
		}
		return IsGradeupablEquip;
	}

	//可以升级
	public bool CanEatExpToLv(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanEatExpToLv", out result, useIsOpen))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROLVUP) == 1)
		{
			return false;
		}
		// The current main hero never gets this hint.
		if (mHeroId == UserDataManager.Instance.mUserAttr.tNowMainHeroId)
		{
			return false;
		}
		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_HERO_LVUP, false))
		{
			return false;
		}
		int mAddExp = 0;
		List<ItemData> mBagItemDataList = new List<ItemData>(UserDataManager.Instance.mBagDataManager.mBagItemData.Values);
		// Total available experience is the sum of each experience card's type value times its
		// stack size. For example, 3 cards worth 100 and 1 card worth 500 give 800.
		mBagItemDataList = mBagItemDataList.FindAll((ItemData o) => { return DownLoadDataManager.Instance.itemProList[o.tItemProID].tItemType == (int)ItemTypeEnum.ITEM_TYPE_EXPCARD; });
		for (int i = 0; i < mBagItemDataList.Count; i++)
		{
			mAddExp = mAddExp + DownLoadDataManager.Instance.itemProList[mBagItemDataList[i].tItemProID].tItemTypeValue * mBagItemDataList[i].tNum;
		}
		// The hero level must be below both the table maximum and the player level. It qualifies
		// when mExp plus the card total covers the gap to the next level. For example, a gap of
		// 150 with mExp 60 needs at least 90 from cards.
		if (mLv < HeroLvUpPro.MaxLv && mLv < UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
		{
			HeroLvUpPro nowUpPro = DownLoadDataManager.Instance.mHeroLvUpProDic[(int)mLv];
			HeroLvUpPro nextUpPro = DownLoadDataManager.Instance.mHeroLvUpProDic[(int)mLv + 1];
			if (mExp + mAddExp >= nextUpPro.tUpNeedExp - nowUpPro.tUpNeedExp)
			{
				return true;
			}
			return false;
		}
		return false;
	}

	//certified
	public bool CanAdvanced(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanAdvanced", out result, useIsOpen))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROADVANCEDUP) == 1)
		{
			return false;
		}

		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_ADVANCE, false))
		{
			return false;
		}

		// The color must be below both the global maximum and LimintColor. For example, color 4
		// with a limit of 4 returns false.
		if ((int)mColor >= HeroColorPro.GetMaxColorID)
			return false;

		if ((int)mColor >= LimintColor)
			return false;

		HeroColorPro heroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)mColor, mColorSubStep);

		// The color and sub-step row sets the minimum hero level needed to advance.
		if (mLv < heroColorPro.tUpLimitLv)
		{
			return false;
		}

		bool haveConsume = false;
		// A single bag stack must hold the whole consume amount, because stacks of the same item
		// are not added together.
		foreach (ItemData itemData in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
		{
			if (itemData.tItemProID == heroColorPro.tConsumeProID && itemData.tNum >= heroColorPro.tConsumeNum)
			{
				haveConsume = true;
				break;
			}
		}
		if (!haveConsume)
		{
			return false;
		}
		// Debris is checked only when the row asks for some. A regular hero counts its own debris
		// item. The current main hero counts the first bag stack of the main-hero debris item
		// type.
		if (heroColorPro.tConsumeDebrisNum != 0)
		{
			int tDebrisItemNum = 0;
			if (mHeroId != UserDataManager.Instance.mUserAttr.tNowMainHeroId)
			{
				HeroPro heroPro = DownLoadDataManager.Instance.heroDic[mHeroProId];
				foreach (KeyValuePair<int, ItemData> kv in UserDataManager.Instance.mBagDataManager.mBagItemData)
				{
					if (kv.Value.tItemProID == heroPro.tDebrisProID)
					{
						tDebrisItemNum = kv.Value.tNum;
						break;
					}
				}
			}
			else
			{
				foreach (ItemData data in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
				{
					if (DownLoadDataManager.Instance.itemProList[data.tItemProID].tItemType == (int)ItemTypeEnum.ITEM_TYPE_MAINHERO_DEBRIS)
					{
						tDebrisItemNum = data.tNum;
						break;
					}
				}
			}
			if (tDebrisItemNum < heroColorPro.tConsumeDebrisNum)
			{
				return false;
			}
		}
		List<HeroColorPro> mAllHeroColorList = HeroColorPro.GetHeroColorListByColor((int)mColor);
		// Advancing also needs the hero to be on the last sub-step of its current color.
		if (mColorSubStep != mAllHeroColorList[mAllHeroColorList.Count - 1].tStep)
		{
			return false;
		}
		return true;
	}

	//可以历练
	public bool CanTrain(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanTrain", out result, useIsOpen))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROTRAINUP) == 1)
		{
			return false;
		}
		List<HeroColorPro> mHeroColorListBuColor = HeroColorPro.GetHeroColorListByColor((int)mColor);
		// Returns false once the hero is at the maximum color and on or past that color's last
		// step.
		if ((int)mColor >= HeroColorPro.GetMaxColorID && mColorSubStep >= mHeroColorListBuColor[mHeroColorListBuColor.Count - 1].tStep)
		{
			return false;
		}
		int mTotleTrain = 0;

		List<ItemData> listItemData = new List<ItemData>();
		foreach (ItemData tBagItemData in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
		{
			// Collects bag items of the training item type. Each one's type value selects a row in
			// mHeroBreadProDic, and that row's bread value times the stack count adds to the
			// available training total.
			ItemPro tBasePro = DownLoadDataManager.GetDicValue<int, ItemPro>(tBagItemData.tItemProID, DownLoadDataManager.Instance.itemProList);
			if (tBasePro.tItemType != (int)ItemTypeEnum.ITEM_TYPE_HERO_TRAINITEM) continue;

			listItemData.Add(tBagItemData);
		}

		for (int i = 0; i < listItemData.Count; ++i)
		{
			ItemPro tItemPro = DownLoadDataManager.Instance.itemProList[listItemData[i].tItemProID];
			HeroBreadPro tHeroBreadPro = DownLoadDataManager.Instance.mHeroBreadProDic[tItemPro.tItemTypeValue];
			mTotleTrain += tHeroBreadPro.tBreadValue * listItemData[i].tNum;
		}

		int mTotleGole = 0;
		// The goal is the sum of step values over every step of the current color. It must be
		// summed before the list is narrowed below.
		for (int i = 0, max = mHeroColorListBuColor.Count; i < max; ++i)
		{
			mTotleGole += mHeroColorListBuColor[i].tStepColorValue;
		}

		int mSchedule = mColorExp;
		// Progress is mColorExp plus the values of steps below the current sub-step. For example,
		// steps 1, 2 and 3 worth 100, 200 and 300 give a goal of 600. At sub-step 2 with mColorExp
		// 50, progress is 150, so the hero needs 450 from training items.
		mHeroColorListBuColor = mHeroColorListBuColor.FindAll((HeroColorPro o) => { return o.tStep < mColorSubStep; });
		for (int i = 0; i < mHeroColorListBuColor.Count; i++)
		{
			mSchedule = mSchedule + mHeroColorListBuColor[i].tStepColorValue;
		}
		// The hint shows only while the color is unfinished and the available items can finish it.
		if (mSchedule + mTotleTrain >= mTotleGole && mSchedule < mTotleGole)
		{
			return true;
		}
		return false;
	}

	//certified
	public bool CanGradeUp(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanGradeUp", out result, useIsOpen))
			return result;

		// 开关是否打开
		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROGRADELVUP) == 1)
		{
			return false;
		}

		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERODATA_GRADEUP, false))
		{
			return false;
		}

		// No grade-up is possible at or beyond the maximum grade.
		if ((int)mGrade >= HeroGradePro.MaxGradeLv)
			return false;
		//进阶消耗道具信息
		HeroGradePro heroGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)mGrade];
		HeroPro heroPro = mHeroPro;

		List<RewardGoodPro> consumeList = DownLoadDataManager.Instance.GetConsume(heroGradePro.tConsumeId);
		// The consume item is checked only when the consume list has exactly one entry. A missing
		// stack or a short count returns false. A non-item entry is logged, and the check
		// continues.
		if (consumeList.Count == 1)
		{
			RewardGoodPro info = consumeList[0];
			ICard card = info.mCard;
			if (card.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
			{
				ItemPro itemPro = (ItemPro)card;
				ItemData itemData = null;
				UserDataManager.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
				if (itemData != null)
				{
					if (itemData.tNum < info.mRewardNum)
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debuger.LogError(string.Format("消耗表ConsumePro配表错误，ID为{0}", heroGradePro.tConsumeId));
			}
		}

		int heroEssenceItemNum = 0;
		ItemPro essencePro = null;

		// The current main hero uses the first item of the main-hero essence type. Other heroes
		// use the essence item named in their hero row. With no stack in the bag, the count is 0.
		if (UserDataManager.Instance.mUserAttr.tNowMainHeroId == mHeroId)
		{
			foreach (ItemPro itemPro in DownLoadDataManager.Instance.itemProList.Values)
			{
				if (itemPro.tItemType == (int)ItemTypeEnum.ITEM_TYPE_MAINHEROJINGHUA)
				{
					essencePro = itemPro;
					break;
				}
			}
		}
		else
		{
			essencePro = DownLoadDataManager.Instance.itemProList[heroPro.tEssenceProId];
		}
		ItemData temp = null;
		UserDataManager.Instance.mBagDataManager.mBagItemNum.TryGetValue(essencePro.GetProID(), out temp);
		if (temp != null)
		{
			heroEssenceItemNum = temp.tNum;
		}
		else
		{
			heroEssenceItemNum = 0;
		}
		// Existing grade experience plus essence count times the per-essence value must reach the
		// row's requirement. For example, 40 + 3 × 20 = 100 meets a requirement of 100.
		if (mGradeExp + heroEssenceItemNum * heroGradePro.tMeEssenceGradeValue < heroGradePro.tConsumeGradeValue)
			return false;
		return true;
	}

	//certified
	public bool CanStarUp(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanStarUp", out result, useIsOpen))
			return result;

		// 开关是否打开
		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROSTARLVUP) == 1)
		{
			return false;
		}

		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_START, false))
		{
			return false;
		}

		// The first row for the current star map decides the outcome. With no following map there
		// is nothing to star up to.
		HeroStarMapPro tHeroStarMapPro = HeroStarMapPro.GetHeroStarMapProListById((int)tStarMapId)[0];

		if (tHeroStarMapPro.nextHeroStarMapPro == null)
			return false;

		// All 12 soul positions must be filled before starring up.
		if (mHeroSoulMap.Count < 12)
			return false;

		HeroStarMapPro mHSMPro = HeroStarMapPro.GetHeroStarMapProListById((int)tStarMapId)[0];
		// The debris requirement comes from the star row for the map's star level. The main hero
		// uses the first main-hero debris item type; other heroes use their own debris item. Only
		// the first matching bag stack is counted.
		HeroStarsPro heroStarsPro = DownLoadDataManager.Instance.heroStarsProList[mHSMPro.tStarLv];
		ItemPro needDebrisPro = null;

		if (mHeroId == UserDataManager.Instance.mUserAttr.tNowMainHeroId)
		{
			foreach (ItemPro itemPro in DownLoadDataManager.Instance.itemProList.Values)
			{
				if (itemPro.tItemType == (int)ItemTypeEnum.ITEM_TYPE_MAINHERO_DEBRIS)
				{
					needDebrisPro = itemPro;
					break;
				}
			}
		}
		else
		{
			HeroPro heroPro = DownLoadDataManager.Instance.heroDic[mHeroProId];
			needDebrisPro = DownLoadDataManager.Instance.itemProList[heroPro.tDebrisProID];
		}

		int tHeroDebrisIteNum = 0;
		foreach (ItemData itemData in UserDataManager.Instance.mBagDataManager.mBagItemData.Values)
		{
			if (itemData.tItemProID == needDebrisPro.tItemID)
			{
				tHeroDebrisIteNum = itemData.tNum;
				break;
			}
		}
		if (tHeroDebrisIteNum < heroStarsPro.tConsumeMeDebrisNum)
		{
			return false;
		}
		return true;
	}

	//certified
	public bool CanSynthSoulAnyOnePosition(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanSynthSoulAnyOnePosition", out result, useIsOpen))
			return result;

		// 开关是否打开
		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROSTARLVUP) == 1)
		{
			return false;
		}
		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_START, false))
		{
			return false;
		}
		if (mStarLv >= HeroStarsPro.GetMaxStarNum)
		{
			return false;
		}
		// The player level, not the hero level, must reach the map's open level.
		HeroStarMapPro mHSMPro = HeroStarMapPro.GetHeroStarMapProListById((int)tStarMapId)[0];
		if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < mHSMPro.tOpenLv)
			return false;

		bool tIfCanSynthSoul = false;
		// Tries positions 1 through 12 and stops at the first one that can be synthesized. Each
		// call repeats the Lua dispatch and the shared checks.
		for (int i = 0; i < 12; i++)
		{
			if (CanSynthStarSoulAtPosition(i + 1))
			{
				tIfCanSynthSoul = true;
				break;
			}
		}
		return tIfCanSynthSoul;
	}

	//certified
	public bool CanSynthStarSoulAtPosition(int position)
	{
		bool result;
		if (luaHander.UseLua("CanSynthStarSoulAtPosition", out result, position))
			return result;

		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_START, false))
		{
			return false;
		}
		if (mStarLv >= HeroStarsPro.GetMaxStarNum)
		{
			return false;
		}
		// A position that already holds a soul cannot be synthesized again.
		if (mHeroSoulMap.ContainsKey(position))
		{
			return false;
		}

		HeroStarMapPro mHSMPro = HeroStarMapPro.GetHeroStarMapProListById((int)tStarMapId)[0];

		if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < mHSMPro.tOpenLv)
			return false;

		// Uses the first soul row for the position. Every item entry in its consume list must be
		// covered by the bag count from mBagItemNum; for example, needing 5 with 3 held fails.
		// Non-item entries are logged and do not block the synthesis.
		HeroStarSoulPro starsoulPro = mHSMPro.GetStarSoulListByPosition(position)[0];
		List<RewardGoodPro> consumeList = DownLoadDataManager.Instance.GetConsume(starsoulPro.tConsumeId);

		bool canSynth = true;
		for (int i = 0, max = consumeList.Count; i < max; ++i)
		{
			RewardGoodPro info = consumeList[i];
			ICard card = info.mCard;
			switch (card.GetObjectType())
			{
				case ObjectTypeEnum.OBJECT_TYPE_ITEM:
					ItemPro itemPro = (ItemPro)card;
					int rewardNum = info.mRewardNum;
					ItemData itemData = null;
					UserDataManager.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
					int num = 0;
					if (itemData != null)
					{
						num = itemData.tNum;
					}
					if (num < rewardNum)
					{
						canSynth = false;
					}
					break;
				default:
					Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", starsoulPro.tConsumeId));
					break;
			}
			if (!canSynth)
				break;
		}
		return canSynth;
	}

	//certified
	public List<SkillTypeEnum> CanLvUpSkillList(bool useIsOpen = false)
	{
		List<SkillTypeEnum> result;
		// Lua is called without useIsOpen. When the switch is off, a new empty list is returned.
		if (luaHander.UseLua("CanLvUpSkillList", out result))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROSKILLLVUP) == 1)
		{
			return new List<SkillTypeEnum>();
		}
		var iter = mHeroSkill.GetEnumerator();
		List<SkillTypeEnum> tupList = new List<SkillTypeEnum>();
		while (iter.MoveNext())
		{
			SkillData tSkillData = iter.Current.Value;
			// Skills with no row for the next level are at their cap and are skipped.
			if (SkillLvControllPro.GetSkillLvControllProByIdAndLevel(tSkillData.skillControllerPro.tSkillUpId, tSkillData.mLevel + 1, false) == null)
			{
				continue;
			}
			switch (iter.Current.Key)
			{
				case SkillTypeEnum.Skill_Type_Enum_Active_2:
				case SkillTypeEnum.Skill_Type_Enum_Active_3:
					// Inside the switch, continue moves to the next skill in the while loop, so
					// the two extra active slots are never listed.
					continue;
				default:
					if (CanUseSpSkill(iter.Current.Key))
					{
						// Cost and level requirements come from the row for the skill's current
						// level. The skill must also pass CanUseSpSkill for its slot.
						SkillLvControllPro mSkillLvControllPro = SkillLvControllPro.GetSkillLvControllProByIdAndLevel(tSkillData.skillControllerPro.tSkillUpId, tSkillData.mLevel, false);
						int tPoint = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT);
						int tCoin = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN);
						int tUpCoin = mSkillLvControllPro.tCoinConsume;
						int tUpPoint = mSkillLvControllPro.tPointConsume;
						if (tPoint >= tUpPoint && tCoin >= tUpCoin && mLv >= mSkillLvControllPro.tNeedHeroLv)
						{
							tupList.Add(iter.Current.Key);
						}
					}
					break;
			}
		}
		return tupList;
	}

	//certified
	public bool CanWake(bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanWake", out result, useIsOpen))
			return result;

		// 开关是否打开
		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROMARKLVUP) == 1)
		{
			return false;
		}
		if (mMarkInHero == null)
			return false;
		if (mMarkInHero.mNowMarkLvUpPro == null)
		{
			return false;
		}
		// The consume list is read before the function-open check, and only its first entry is
		// compared with the owned resource amount.
		List<RewardGoodPro> consumeList = new List<RewardGoodPro>();
		MarkLvUpPro _NowMarkLvUpPro = mMarkInHero.mNowMarkLvUpPro;
		consumeList = DownLoadDataManager.Instance.GetConsume(_NowMarkLvUpPro.tConsumeProId);
		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERHERO, false))
		{
			return false;
		}

		// Waking fails when the resource is short, the player level is below the row's need, or
		// the row has no next id.
		if (consumeList[0].mRewardNum > DownLoadDataManager.Instance.CheckResource(consumeList[0].mRewardProId) || _NowMarkLvUpPro.tNeedLv > UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) || _NowMarkLvUpPro.tNextId == 0)
		{
			return false;
		}
		// Every seat must already be lit. With no seats at all, the loop does not run and the
		// method returns true.
		foreach (MarkInSeat tMarkInSeat in mMarkInHero.mMarkInSeat)
		{
			if (tMarkInSeat.tIsWeakMark == false)
			{
				return false;
			}
		}
		return true;
	}

	//certified
	public bool CanWearMark(int markID = 0, bool useIsOpen = false)
	{
		bool result;
		if (luaHander.UseLua("CanWearMark", out result, markID, useIsOpen))
			return result;

		if (useIsOpen && DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_HEROMARKLVUP) == 1)
		{
			return false;
		}

		if (mMarkInHero == null)
			return false;
		if (mMarkInHero.mNowMarkLvUpPro == null)
		{
			return false;
		}
		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERHERO, false))
		{
			return false;
		}

		// The marks in the current row's list are paired with seats by index, so mMarkInSeat must
		// have at least as many entries as that list.
		List<int> tNowMarkList = mMarkInHero.mNowMarkLvUpPro.markList();
		if (tNowMarkList.Count > 0)
		{
			for (int i = 0; i < tNowMarkList.Count; i++)
			{
				// With markID 0, any unlit seat whose mark the player owns qualifies. Otherwise
				// only an unlit seat whose mark equals markID qualifies.
				if (markID == 0)
				{
					if (!mMarkInHero.mMarkInSeat[i].tIsWeakMark && UserDataManager.Instance.mMarkDataManager.mMarkDic.ContainsKey(tNowMarkList[i]))
					{
						return true;
					}
				}
				else
				{
					if (!mMarkInHero.mMarkInSeat[i].tIsWeakMark && markID == tNowMarkList[i])
					{
						return true;
					}
				}
			}
			return false;
		}
		return false;
	}

	public List<KeyValuePair<int, Dictionary<int, int>>> MapList
	{
		get
		{
			// Builds the chain of star maps from the first map to the current one. The current
			// map's entry holds the hero's own soul map dictionary, not a copy. Each earlier map
			// is inserted in front with 12 positions all set to 0. For example, maps A, B and C
			// with C current give A with zeros, B with zeros, then C with the live map.
			List<KeyValuePair<int, Dictionary<int, int>>> tMapList = new List<KeyValuePair<int, Dictionary<int, int>>>();
			tMapList.Add(new KeyValuePair<int, Dictionary<int, int>>(tStarMapId, mHeroSoulMap));

			HeroStarMapPro tStarMapPro = DownLoadDataManager.Instance.mHSMProDic[(int)tStarMapId][0];

			while (true)
			{
				HeroStarMapPro mHSP = tStarMapPro.frontHeroStarMapPro;
				if (mHSP != null)
				{
					tMapList.Insert(0, new KeyValuePair<int, Dictionary<int, int>>(mHSP.tMapId, new Dictionary<int, int>()
				{
					{1,0},
				{2,0},
				{3,0},
				{4,0},
				{5,0},
				{6,0},
				{7,0},
				{8,0},
				{9,0},
				{10,0},
				{11,0},
				{12,0}
				}));
					tStarMapPro = mHSP;
				}
				else
				{
					break;
				}
			}

			return tMapList;
		}
	}

	public HeroData ShallowCopy()
	{
		// The new HeroData builds its own Lua handler and rune seats, but the rune seat list is
		// then replaced by this instance's list, so both share it. Fields not assigned here keep
		// the defaults of a new instance, for example an empty mFirstGetEquipMap.
		HeroData result;
		if (luaHander.UseLua("ShallowCopy", out result))
			return result;

		HeroData newData = new HeroData();
		newData.mHeroId = this.mHeroId;
		newData.mHeroProId = this.mHeroProId;
		newData.mIsMainHero = this.mIsMainHero;
		newData.mLv = this.mLv;
		newData.mExp = this.mExp;
		newData.mStarLv = this.mStarLv;
		newData.mStarExp = this.mStarExp;
		newData.mColor = this.mColor;
		newData.mColorSubStep = this.mColorSubStep;
		newData.mColorExp = this.mColorExp;
		newData.mGrade = this.mGrade;
		newData.mGradeExp = this.mGradeExp;
		newData.mHeroState = this.mHeroState;
		newData.mIfTroop = this.mIfTroop;
		newData.mSpSkillID = this.mSpSkillID;
		newData.mSpSkillLv = this.mSpSkillLv;
		newData.mSuitSkill = this.mSuitSkill;
		newData.mHeroType = this.mHeroType;
		newData.tStarMapId = this.tStarMapId;
		newData.mBattleEffect = this.mBattleEffect;
		newData.tStarMapId = this.tStarMapId;
		
		var iter = mHeroSoulMap.GetEnumerator();
		newData.mRunesSeatList = this.mRunesSeatList;
		while (iter.MoveNext())
		{
			// Soul entries and fight attributes are copied one by one into the new instance's own
			// dictionaries. Those start empty, so Add cannot hit a duplicate key.
			newData.mHeroSoulMap[iter.Current.Key] = iter.Current.Value;
		}
		foreach (var kv in mHeroFightAttrMap)
		{
			newData.mHeroFightAttrMap.Add(kv.Key, kv.Value);
		}

		foreach (var kv in mHeroSkill)
		{
			// Each skill is rebuilt as a new SkillData and refreshed with SetData using the copied
			// color.
			SkillData tSkillData = new SkillData();
			tSkillData.mLevel = kv.Value.mLevel;
			tSkillData.mId = kv.Value.mId;
			tSkillData.mSkillTypeEnum = kv.Value.mSkillTypeEnum;
			tSkillData.SetData(newData.mColor);
			newData.mHeroSkill.Add(kv.Key, tSkillData);
		}

		// Mark seats are copied as new objects only when a mark row is set. Otherwise the new
		// instance keeps its default mark data.
		if (this.mMarkInHero.mNowMarkLvUpPro != null)
		{
			//印记
			newData.mMarkInHero.mNowMarkLvUpPro = this.mMarkInHero.mNowMarkLvUpPro;
			newData.mMarkInHero.mMarkInSeat.Clear();
			foreach (MarkInSeat o in this.mMarkInHero.mMarkInSeat)
			{
				MarkInSeat item = new MarkInSeat();
				item.tIsWeakMark = o.tIsWeakMark;
				item.tSeatId = o.tSeatId;
				newData.mMarkInHero.mMarkInSeat.Add(item);
			}
		}

		return newData;
	}

	public void ChageProfession(int profession)
	{
		if (luaHander.UseLua("ChageProfession", profession))
			return;

		// After this assignment, mHeroPro resolves to the new profession's main hero row. Entries
		// 0 and 3 of its skill list replace the active-1 and special skill ids, and both slots
		// must already exist in mHeroSkill.
		mHeroProId = DownLoadDataManager.Instance.professionDic[profession].tMainHeroID;
		int mBasicPro = mHeroPro.tSkillsList[0];
		int spactivitySPro = mHeroPro.tSkillsList[3];
		//有变身技能，就把初始化技能替换掉
		mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Active_1].mId = mBasicPro;
		mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp].mId = spactivitySPro;

		mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Active_1].SetData(mColor);
		mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp].SetData(mColor);

		//若有印记，需要处理
		if (mMarkInHero.mNowMarkLvUpPro != null)
		{
			// The lambda reads the old mark row, because the assignment happens only after Find
			// returns. It looks for the same layer and level under the new profession and stores
			// null when none matches.
			mMarkInHero.mNowMarkLvUpPro = DownLoadDataManager.Instance.mMarkLvUpProList.Find((MarkLvUpPro o) => { return o.tLayer == mMarkInHero.mNowMarkLvUpPro.tLayer && o.tLv == mMarkInHero.mNowMarkLvUpPro.tLv && profession == o.tProfessProId; });
		}
		//星图
		HeroStarMapPro tempStarMapPro = HeroStarMapPro.GetHeroStarMapProListById((int)tStarMapId)[0];
		HeroStarMapPro mNowHeroStarMapPro = null;
		var itor = DownLoadDataManager.Instance.mHSMProDic.GetEnumerator();
		while (itor.MoveNext())
		{
			// The star level of the current map is kept. The scan takes the first map list entry
			// with that star level and the new hero's profession, in dictionary enumeration order,
			// and a match must exist for tStarMapId to be set.
			mNowHeroStarMapPro = itor.Current.Value.Find((HeroStarMapPro o) => { return o.tStarLv == tempStarMapPro.tStarLv && o.tProfession == mHeroPro.tProfession; });
			if (mNowHeroStarMapPro != null)
				break;
		}
		tStarMapId = mNowHeroStarMapPro.tMapId;
	}
}
