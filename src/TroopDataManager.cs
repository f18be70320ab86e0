/*
 * Keeps the player's troop lineups grouped by troop type and then by troop id, and fills them from
 * binary packets. TroopDataInit reloads everything and TroopDataChange inserts or updates one
 * troop. Each loaded TroopData gets a reference to the hero data manager's shared hero map and is
 * re-sorted by OrderTroops, ascending by configured tDistance and then by hero config id. The
 * typed properties and hero-list helpers read mUserTypeTroopMap, and several methods first offer
 * the call to a Lua handler. MonsterData and BossMonsterTroopData hold enemy lineups for stage and
 * boss fights.
 */
using System;
using System.IO;
using System.Collections.Generic;

using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class TroopDataManager
{
    /// <summary>
    /// Lua binding created in the constructor; GetTroopHeroList calls it before running its own
    /// logic.
    /// </summary>
    public LuaHander mhander = null;
    
    //按类型，保存所有阵容数据
    public Dictionary<TroopTypeEnum, Dictionary<int, TroopData>> mUserTypeTroopMap = new Dictionary<TroopTypeEnum, Dictionary<int, TroopData>>();

    //保存所有阵容数据
    public Dictionary<int, TroopData> mTroopMap
    {
        // When no common troops are loaded, a fresh empty dictionary is returned, and entries
        // added to it are not stored in mUserTypeTroopMap.
        get
        {
            Dictionary<int, TroopData> res = null;
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_COMMON))
                res = mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_COMMON];
            else
                res = new Dictionary<int, TroopData>();
            return res;
        }
    }
    /// <summary>
    /// Same lookup and empty fallback as mTroopMap, for combine troops; CombineAllHero iterates it.
    /// </summary>
    public Dictionary<int, TroopData> mCombineTroopMap
    {
        get
        {
            Dictionary<int, TroopData> res = null;
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_COMBINE))
                res = mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_COMBINE];
            else
                res = new Dictionary<int, TroopData>();
            return res;
        }
    }
    /// <summary>
    /// Same lookup and empty fallback, for attack combine troops.
    /// </summary>
    public Dictionary<int, TroopData> mAttackCombineTroopMap
    {
        get
        {
            Dictionary<int, TroopData> res = null;
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK))
                res = mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK];
            else
                res = new Dictionary<int, TroopData>();
            return res;
        }
    }

    //远征队伍
    public TroopData mExpeditionTroop
    {
        // Returns the first troop in the type's value enumeration; when the type is absent, a new
        // TroopData with no heroes is returned and is not stored.
        get
        {
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_EXPEDITION))
            {
                return new List<TroopData>(mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_EXPEDITION].Values)[0];
            }
            else
                return new TroopData();
        }
    }
    //竞技队伍
    public TroopData mArenaTroop
    {
        // Same first-troop rule and fallback as mExpeditionTroop.
        get
        {
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_ARENA))
            {
                return new List<TroopData>(mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_ARENA].Values)[0];
            }
            else
                return new TroopData();
        }
    }
    //竞技攻击队伍
    public TroopData mArenaAttackTroop
    {
        get
        {
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK))
            {
                return new List<TroopData>(mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK].Values)[0];
            }
            else
                return new TroopData();
        }
    }
    //组队战雇佣队伍
    public TroopData mTeamBattleHireTroop
    {
        get
        {
            if (mUserTypeTroopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_TEAM_BATTLE_HIRE))
            {
                return new List<TroopData>(mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_TEAM_BATTLE_HIRE].Values)[0];
            }
            else
                return new TroopData();
        }
    }
    //保存战斗数据，关卡及boss战使用
    public Dictionary<int, BossMonsterTroopData> mBossTroopMap = new Dictionary<int, BossMonsterTroopData>();
    public TroopData mSelectTroopData = new TroopData();

    public TroopDataManager()
    {
        // Binds this instance to a Lua script so that methods can hand calls to it through
        // mhander.UseLua.
        mhander = LuaHander.GetInstance("Data/TroopDataManagerLua", this);
    }

    //组合队伍武将列表
    public List<int> CombineAllHero()
    {
        // Concatenates the hero ids of every combine troop without removing duplicates, unlike
        // GetTroopHeroList, so a hero in two troops appears twice.
        List<int> list = new List<int>();
        foreach(TroopData td in mCombineTroopMap.Values)
        {
            list.AddRange(td.mTroopHeroIdList);
        }
        return list;
    }

    //组合进攻队伍武将列表
    public List<int> AttackCombineAllHero()
    {
        // Same concatenation over the attack combine troops.
        List<int> list = new List<int>();
        foreach (TroopData td in mAttackCombineTroopMap.Values)
        {
            list.AddRange(td.mTroopHeroIdList);
        }
        return list;
    }

    //武将是否包含在阵容里
    public static bool HeroIncludedTroop(HeroData herodata, TroopTypeEnum troopType)
    {
        bool res = false;
        // When the static Lua hook handles the call, its out value is returned and the C# search
        // below is skipped.
        if (LuaHander.UseLuaStatic<bool, HeroData, TroopTypeEnum>("Login/TroopDataManager.HeroIncludedTroop", out res, herodata, troopType)) return res;

        Dictionary<int, TroopData> list = null;
        // Reads the singleton's manager instead of an instance, which lets the method be static; a
        // type with no entry leaves list null.
        Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap.TryGetValue(troopType, out list);

        if (list == null) return false;

        // Returns true as soon as any troop of the type lists the hero's mHeroId.
        foreach (TroopData td in list.Values)
        {
            if (td.mTroopHeroIdList.Contains(herodata.mHeroId))
            {
                return true;
            }
        }
        return false;
    }

    /*获取阵容的武将id*/
    public List<int> GetTroopHeroList(TroopTypeEnum iTroopTypeEnum)
    {
        List<int> resList;
        // The Lua handler is tried first; the C# switch runs only when UseLua returns false.
        if (mhander.UseLua("GetTroopHeroList", out resList, iTroopTypeEnum)) return resList;
        List<int> list = new List<int>();
        // A type that was never loaded yields an empty list.
        if (!mUserTypeTroopMap.ContainsKey(iTroopTypeEnum))
            return list;
        Dictionary<int, TroopData> troopMap = mUserTypeTroopMap[iTroopTypeEnum];
        switch (iTroopTypeEnum)
        {
            //普通队伍
            case TroopTypeEnum.TROOP_TYPE_COMMON:
                // Picks the troop whose id is the user's tNowTroopId; the returned list is that
                // troop's own list, so edits by the caller change the troop.
                list = troopMap[Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId].mTroopHeroIdList;
                break;
            //组合队伍
            case TroopTypeEnum.TROOP_TYPE_COMBINE:
            case TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK:
                TroopData iTroopData;
                // Merges every troop's ids, skips repeats and keeps first-seen order; for example,
                // troops [1,2] and [2,3] give [1,2,3].
                foreach (int parentid in troopMap.Keys)
                {
                    iTroopData = troopMap[parentid];
                    for (int i = 0; i < iTroopData.mTroopHeroIdList.Count; ++i)
                    {
                        int heroid = iTroopData.mTroopHeroIdList[i];
                        if (!list.Contains(heroid))
                        {
                            list.Add(heroid);
                        }
                    }
                }
                break;
            default:
                // Any other type uses the hero list of the first troop in its dictionary.
                list = new List<TroopData>(troopMap.Values)[0].mTroopHeroIdList;
                break;
        }

        for (int ihid = 0; ihid < list.Count;++ihid )
        {
            int hid = list[ihid];
            Debuger.Log("troop HeroId:" + hid);
        }
        return list;
    }


    /*所有阵容里的武将重新排序*/
    public void  OrderAllTroop()
    {
        // Re-sorts every troop of every type with OrderTroops, using the hero data manager's
        // current map.
        foreach (Dictionary<int, TroopData> tmap in mUserTypeTroopMap.Values)
        {
            foreach (TroopData td in tmap.Values)
            {
                td.OrderTroops(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap);
            }
        }
    }

    //Init TroopDatas
    public void TroopDataInit(BinaryReader br)
    {
		// The map is cleared before reading, so an aborted read leaves only the troops parsed so
		// far.
		mUserTypeTroopMap.Clear ();

		// Stream layout: a type-group count, then a troop count for each group, then for each
		// troop its id, its type and a ReadTroopData block.
		int iTroopTypeCount = br.ReadInt32 ();
		// When CheckCount returns true, reading stops here and the rest of the packet is left
		// unread.
		if (GlobalCalculateTool.CheckCount (iTroopTypeCount)) return;
		for (int i = 0; i < iTroopTypeCount; i++) {
			int iTroopMapCount = br.ReadInt32 ();
			if (GlobalCalculateTool.CheckCount (iTroopMapCount)) return;
			for (int j = 0; j < iTroopMapCount; j++) {
				TroopData iTroopData = new TroopData ();

                //武将map
                iTroopData.mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;


				iTroopData.tTroopID = br.ReadInt32 ();
                // The stored type comes from each troop record, and the outer loop only supplies
                // counts.
                iTroopData.tTroopType = (TroopTypeEnum)br.ReadInt32();

				Dictionary<int, TroopData> tTroopMap;
				if (mUserTypeTroopMap.ContainsKey (iTroopData.tTroopType)) {
					tTroopMap = mUserTypeTroopMap[iTroopData.tTroopType];
				} else {
					tTroopMap = new Dictionary<int, TroopData>();
					mUserTypeTroopMap[iTroopData.tTroopType] = tTroopMap;
				}
				// This must come after the id and type reads, because ReadTroopData consumes the
				// next bytes of the same record.
				iTroopData.ReadTroopData (br);

                // Sorting on load means callers get hero lists that are already in position order.
                iTroopData.OrderTroops(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap);

				// A repeated troop id within one type overwrites the earlier entry.
				tTroopMap [iTroopData.tTroopID] = iTroopData;
			}
		}
        

    }

    //指定阵容信息
    public void TroopDataChange(BinaryReader br)
    {
        int TroopDataid;
        // The packet starts with the troop id and type, followed by a ReadTroopData block.
        TroopDataid = br.ReadInt32();
        TroopTypeEnum TroopDataType;
        TroopDataType = (TroopTypeEnum)br.ReadInt32();


        Dictionary<int, TroopData> tTroopMap;
        if (mUserTypeTroopMap.ContainsKey(TroopDataType))
        {
            tTroopMap = mUserTypeTroopMap[TroopDataType];
        }
        else
        {
            tTroopMap = new Dictionary<int, TroopData>();
            mUserTypeTroopMap[TroopDataType] = tTroopMap;
        }
        TroopData iTroopData;
        //update
        if (tTroopMap.ContainsKey(TroopDataid))
        {
            // An existing troop is updated in place, so references held elsewhere see the new
            // data.
            iTroopData = tTroopMap[TroopDataid];
        }
        //new
        else
        {

            // A new troop gets the shared hero map plus its id and type before it is stored.
            iTroopData = new TroopData();
            //武将map
            iTroopData.mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;


            iTroopData.tTroopID = TroopDataid;
            iTroopData.tTroopType = TroopDataType;
            tTroopMap[TroopDataid] = iTroopData;
        }

        iTroopData.ReadTroopData(br);

        // Re-sorts after every change, as TroopDataInit does.
        iTroopData.OrderTroops(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap);
    }
}

//怪物数据
public class MonsterData
{
    public int tId;
    public MonsterPro mMonsterPro;
    
    //怪兽Hp
    public long tHp;
    //怪兽星级Hp
    public long tStarHp;
    //经过被动技能改变后的hp
    public long tChangeHp;

    //战斗中的武将数据: 这个东西是战报组织战斗用的，只需要加载资源，和胜负无关，扫荡的时候不需要该数据。在扫荡时也不需要初始化该数据。
    public FightHeroData fightHeroData;
    public MonsterData() { }
}

/// <summary>
/// Ordered monster list for one entry of mBossTroopMap.
/// </summary>
public class BossMonsterTroopData
{
    public List<MonsterData> mMonsterDataList = new List<MonsterData>();
}


/// <summary>
/// One lineup, with its id, type, leader, order id and ordered hero ids, plus battle power derived
/// from mHeroMap.
/// </summary>
[LuaExport]
public class TroopData
{
    public int tTroopID;
    public TroopTypeEnum tTroopType;

    //队长Id
    public int tHeaderId;
	public int tToopOrderId;
    //阵容战斗力
    private int battleEffect;
    /// <summary>
    /// The getter sums mBattleEffect over each listed hero found in mHeroMap and truncates each
    /// value to int; heroes missing from the map add 0. The setter only writes battleEffect, which
    /// the getter does not read.
    /// </summary>
    public int tBattleEffect
    {
        get
        {

            List<int> heroIdList = mTroopHeroIdList;
            int tBattleEffect = 0;
            for (int i = 0; i < heroIdList.Count; ++i)
            {
                int iheroId = heroIdList[i];
                if (mHeroMap.ContainsKey(iheroId))
                {
                    tBattleEffect += (int)(mHeroMap[iheroId].mBattleEffect);
                }

            }

            return tBattleEffect;
        }

        set
        {
            battleEffect = value;
        }

    }

    //升星营类型
    	public TroopDataFriendType troopDataFriendType = TroopDataFriendType.TroopDataFriendTypeNormal;
    //阵容武将信息
    public List<int> mTroopHeroIdList = new List<int>();
    public List<int> mTroopModuleIdList = new List<int>();

    /// <summary>
    /// Starts as an empty map, so a TroopData that TroopDataManager has not filled reports battle
    /// power 0; the manager replaces it with the hero data manager's shared map.
    /// </summary>
    public Dictionary<int, HeroData> mHeroMap = new Dictionary<int, HeroData>();

    /// <summary>
    /// The parameter shadows the mHeroMap field, so lookups use the map passed in.
    /// </summary>
    public void OrderTroops(Dictionary<int, HeroData> mHeroMap)
    {
        //将阵容内武将按照阵型走位排序
        Dictionary<int, HeroPro> tHeroDic = DownLoadDataManager.Instance.heroDic;
        Dictionary<int, HeroData> tAllHeroDic = mHeroMap;

        int tHeroCount = mTroopHeroIdList.Count;
        // Exchange sort that compares position i with every later j. It swaps when i has a larger
        // tDistance, or an equal tDistance and a larger mHeroProId. For example, distances [3,1,2]
        // become [1,3,2] when i=0 swaps with j=1, then [1,2,3] when i=1 swaps with j=2.
        for (int i = 0; i < tHeroCount; i++)
        {
            for (int j = i + 1; j < tHeroCount; j++)
            {
                int heroId = mTroopHeroIdList[i];
                // A hero missing from the hero map or from the config is skipped in that
                // comparison, so it stays wherever other swaps leave it.
                if (!tAllHeroDic.ContainsKey(heroId))
                {
                    Debuger.LogError("OrderTroops 阵容里面的武将在武将背包找不到 heroid = " + heroId);
                    continue;
                }
                int heroProId = tAllHeroDic[mTroopHeroIdList[i]].mHeroProId;
                if (!tHeroDic.ContainsKey(heroProId))
                {
                    Debuger.LogError("OrderTroops heroPro not found ,heroProId = " + heroProId);
                    continue;
                }

                heroId = mTroopHeroIdList[j];
                if (!tAllHeroDic.ContainsKey(heroId))
                {
                    Debuger.LogError("OrderTroops 武将Id在武将背包里面找不到 heroId = " + heroId);
                    continue;

                }
                heroProId = tAllHeroDic[mTroopHeroIdList[j]].mHeroProId;
                if (!tHeroDic.ContainsKey(heroProId))
                {
                    Debuger.LogError("HeroPro找不到 heroProId = " + heroProId);
                    continue;

                }

                if (tHeroDic[tAllHeroDic[mTroopHeroIdList[i]].mHeroProId].tDistance >
                    tHeroDic[tAllHeroDic[mTroopHeroIdList[j]].mHeroProId].tDistance)
                {
                    int temp = mTroopHeroIdList[i];
                    mTroopHeroIdList[i] = mTroopHeroIdList[j];
                    mTroopHeroIdList[j] = temp;
                }
                else if (tHeroDic[tAllHeroDic[mTroopHeroIdList[i]].mHeroProId].tDistance ==
                    tHeroDic[tAllHeroDic[mTroopHeroIdList[j]].mHeroProId].tDistance)
                {
                    if (tAllHeroDic[mTroopHeroIdList[i]].mHeroProId > tAllHeroDic[mTroopHeroIdList[j]].mHeroProId)
                    {
                        int temp = mTroopHeroIdList[i];
                        mTroopHeroIdList[i] = mTroopHeroIdList[j];
                        mTroopHeroIdList[j] = temp;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads the leader id, order id, hero count, that many hero ids, then battle power. The list
    /// is cleared first so a re-read replaces it, and a count of zero or less reads no ids.
    /// </summary>
    public void ReadTroopData(BinaryReader br)
    {
        tHeaderId = br.ReadInt32();
		tToopOrderId = br.ReadInt32 ();

        mTroopHeroIdList.Clear();
        int iHeroCount = br.ReadInt32();

        for (int i = 0; i < iHeroCount; i++)
        {
            int iHeroId = br.ReadInt32();
            mTroopHeroIdList.Add(iHeroId);
        }
        tBattleEffect = br.ReadInt32();
    }

    public TroopData()
    {
    }

}
