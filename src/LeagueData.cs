/*
 * Plain data records for a league (帮派): its members, join requests, logs, sciences, boss and
 * league-war ranking rows, mostly marked LuaExport. League and UserLeague hide some values behind
 * properties with private backing fields. Each getter first checks whether the record belongs to
 * the logged-in player's own league or user. If it does, the getter reads a live value from the
 * UserDataManager singleton; otherwise it returns whatever the setter stored. Reading these
 * properties therefore needs the singleton and its sub-objects to be set up.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds a special skill id and level; unlike the other records it carries no LuaExport attribute.
/// </summary>
public class UserSpSkill
{
    public int tSpSkillProID;																					//特殊技能Id
    public int tSpSkillLv;																						//特殊技能等级
}

[LuaExport]
public class League
{
    public int tLeagueId;																						//帮派Id
    public string tStrLeagueName;																				//帮派名称
    public int tLeagueLv;																						//帮派等级
    public int tLeagueExp;																						//帮派经验
    public int tCreateTime;																						//帮派建立时间
    public string tStrLeagueNotice;																				//帮派公告
    public string tStrLeagueIcon;																				//帮派徽章
    public LeagueJoinTypeEnum tLeagueJoinType;																	//帮派加入类型
    public int tLeagueJoinLv;																					//帮派申请等级
    public int tLeagueBattleRanking;																			//帮派战斗力排名
    public int tImpeachTime;																					//弹劾允许时间
    public string tStrImpeach;																					//弹劾理由
    private int tMemberNumSave;																					//成员数量
    /// <summary>
    /// Works only as well as the current-league check below. For the player's own league it returns
    /// the live entry count of mUserLeagueMap, so adding or removing members there shows at once.
    /// For example, 12 entries give 12 even after the setter stored 20. For any other league it
    /// returns the stored count.
    /// </summary>
    public int tMemberNum
    {
        get
        {
            // This comparison reaches through mLeagueDataManager.mLeague, so both must be non-null
            // whenever this is read. Two records with the default id 0 also count as a match.
            if (tLeagueId == Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.tLeagueId)
            {
                return mUserLeagueMap.Count;
            }
            else
            {
                return tMemberNumSave;	
            }
        }
        set
        {
            // The stored value is ignored while this record is the player's own league, but it is
            // kept in case that stops being true.
            tMemberNumSave = value;
        }
    }
    /// <summary>
    /// Created empty rather than null, so callers can read chairman fields before any data arrives.
    /// </summary>
    public UserLeague mUserLeagueChairMan = new UserLeague();													//帮派会长
    public Dictionary<int, LeagueRequestUser> mRequestUserMap = new Dictionary<int, LeagueRequestUser>();		//帮派申请列表
    public Dictionary<int, UserLeague> mUserLeagueMap = new Dictionary<int, UserLeague>();						//帮派用户列表
    public List<int> mImpeachUserList = new List<int>();														//帮派弹劾列表		
    /// <summary>
    /// Nested cache with a string outer key and an int inner key; both levels start empty and inner
    /// maps must be created before use.
    /// </summary>
    public Dictionary<string, Dictionary<int, LeagueLog>> mLeagueLog = new Dictionary<string, Dictionary<int, LeagueLog>>(); //帮派日志缓存
    public LeagueRequstEnum bInRequest;																			//申请状态
    public int tLeagueBossLv;																					//帮派Boss等级
    public int mLeagueRanking;																					//帮派排名
    public int tMatchLeagueId;																					//帮战匹配帮派Id
    public int tLeagueWarTotalPoint;																			//帮战帮派总分
    public int tLeagueWarPoint;																					//帮战帮派得分
    public int tLeagueWarMatchDay;																				//帮战匹配日
    public LeagueCantMatchEnum tLeagueNotMatchReason;															//帮战不能匹配原因
    public string tMatchLeagueName;																				//帮战匹配帮派名
    public string tMatchLeagueIcon;																				//帮战匹配帮派头像
    public BoolEnum mbMatchLeague;																				//是否匹配  Client
}

[LuaExport]
public class SysLeagueSort
{
    public int tLeagueId;																						//帮派Id
    public string tStrLeagueName;																				//帮派名称
    public int tLeagueLv;																						//帮派等级
    public int tLeagueWarTotalPoint;																			//帮战得分
    public int tLeagueWarPoint;																					//帮战对战得分
}

[LuaExport]
public class UserLeague
{
    public int tLeagueId;																						//帮派Id
    public int tUserId;																							//成员Id
    public LeaguePositionTypeEnum tPosition;																	//职位
    public string tStrRoleHead;         																		//角色头像
    public string tStrName;             																		//角色姓名
    public int tLv;                     																		//角色等级
    public int tBattleEffect;           																		//角色战力
    public int tLastLoginTiem;          																		//最后登录时间
    public int tDonate;                 																		//总捐献数
    public bool mbIfOnline;             																		//是否在线
    private int tNowDonateSave;         																		//本日捐献数
    /// <summary>
    /// For the logged-in user this reads the ATTR_LEAGUE_DONATE attribute, so the attribute system
    /// is the single source for the player's own daily donation. Other members fall back to the
    /// stored value.
    /// </summary>
    public int tNowDonate
    {
        get
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.tUserId == tUserId)
            {
                return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_DONATE);
            }
            else
            {
                return tNowDonateSave;	
            }
        }
        set
        {
            // Setting this on the logged-in user's record has no visible effect, because the
            // getter reads the attribute instead.
            tNowDonateSave = value;
        }
    }
    public int tJoinTime;               																		//加入时间
    private int tChallengeCountSave;    																		//入侵帮派次数
    /// <summary>
    /// Same split as tNowDonate: the player's own count comes from ATTR_LEAGUE_CHALLENGE_COUNT, and
    /// other members use the stored value.
    /// </summary>
    public int tChallengeCount
    {
        get
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.tUserId == tUserId)
            {
                return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_CHALLENGE_COUNT);
            }
            else
            {
                return tChallengeCountSave;	
            }
        }
        set
        {
            tChallengeCountSave = value;
        }
    }
    private int tOtherChallengeCountSave;																		//被入侵帮派次数
    /// <summary>
    /// For the logged-in user the count comes from the daily activity map rather than from user
    /// attributes, unlike the neighbouring properties.
    /// </summary>
    public int tOtherChallengeCount
    {
        get
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.tUserId == tUserId)
            {
                // The indexer throws KeyNotFoundException if the map has no tLeagueOtherChallengeCount entry.
                return Singleton<UserDataManager>.Instance.mDailyActivityData.mUserActionMap[(int)UserActionEnum.User_Action_Enum_tLeagueOtherChallengeCount];
            }
            else
            {
                return tOtherChallengeCountSave;	
            }
        }
        set
        {
            tOtherChallengeCountSave = value;
        }
    }
    private int tWarUserPointSave;																				//帮战获得积分
    /// <summary>
    /// For the logged-in user this reads ATTR_LEAGUE_WAR_POINT; for anyone else it reads the value
    /// last assigned.
    /// </summary>
    public int tWarUserPoint
    {
        get
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.tUserId == tUserId)
            {
                return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_WAR_POINT);
            }
            else
            {
                return tWarUserPointSave;	
            }
        }
        set
        {
            tWarUserPointSave = value;
        }
    }
    private int tWarWinCountSave;																				//帮战获胜数
    public int tWarWinCount
    {
        get
        {
            // For the logged-in player this comes from the daily activity map entry for
            // tLeagueWarWinCount, not from a war result field.
            if (Singleton<UserDataManager>.Instance.mUserAttr.tUserId == tUserId)
            {
                // The indexer throws KeyNotFoundException if the map has no tLeagueWarWinCount entry.
                return Singleton<UserDataManager>.Instance.mDailyActivityData.mUserActionMap[(int)UserActionEnum.User_Action_Enum_tLeagueWarWinCount];
            }
            else
            {
                return tWarWinCountSave;	
            }
        }
        set
        {
            // Stored for every record, but the getter reads it back only for users other than the
            // logged-in player.
            tWarWinCountSave = value;
        }
    }
    public int tWarMatchDay;																					//帮战匹配日
    public BoolEnum mbCanWar;																					//可参与匹配战	
    public BoolEnum mbFighting;																					//是否上阵 
    public int tHeroStar;																						//大英雄星级  Client
}

/// <summary>
/// Flat copy of member and league fields for ranking rows. Its tWarUserPoint and tWarWinCount are
/// plain fields, so they do not follow live player data the way UserLeague's properties do.
/// </summary>
[LuaExport]
public class UserLeagueSort
{
    public int tLeagueId;																						//帮派Id
    public int tUserId;																							//成员Id
    public string tStrName;             																		//角色姓名
    public int tLv;                     																		//角色等级
    public int tWarUserPoint;																					//帮战获得积分
    public int tWarWinCount;																					//帮战获胜数
    public string tStrLeagueName;																				//帮派名称
}

[LuaExport]
public class LeagueRequestUser
{
    /// <summary>
    /// The only field that identifies the applicant; the rest are display values.
    /// </summary>
    public int tUserId;																							//申请者Id
    public string mStrUserName;         																		//申请者姓名 Client
    public int mUserLv;                 																		//申请者等级 Client
    public int mUserBattleEffect;       																		//申请者战力 Client
    public int tHeroStar;                                                                                       //大英雄星级  Client
    public string tStrRoleHead;         																		//角色头像 Client
}

[LuaExport]
public class LeagueLog
{
    public int tLogId;																							//日志Id
    /// <summary>
    /// The creation time is kept as a string, unlike the int tCreateTime on League, so it cannot be
    /// compared numerically without parsing.
    /// </summary>
    public string tLogSecTime;																					//日志创建时间
    public string tStrExecuteName;																				//操作者名称
    public LeagueLogTypeEnum tExecuteType;																		//操作类型
    public string tStrTargetName;   																			//目标名称	
    /// <summary>
    /// The three generic value slots are plain ints with no defaults beyond zero.
    /// </summary>
    public int tExecuteValue_1;																					//事件值1
    public int tExecuteValue_2;																					//事件值2
    public int tExecuteValue_3;																					//事件值3
}

[LuaExport]
public class UserLeagueScience
{
    public int tSciId;																							//科技Id
    public int tSciLv;																							//科技等级
}

[LuaExport]
public class UserLeagueBossDamage
{
    public int tUserId;                                                                                         //用户Id
    public string tStrName;                                                                                     //用户名
    /// <summary>
    /// Damage is an int, so totals beyond int range would overflow if summed into this field.
    /// </summary>
    public int tDamage;                                                                                         //伤害值
}

[LuaExport]
public class LeagueBoss//帮派Boss数据
{
    public int tLeagueBossId;																					//帮派BossId
    /// <summary>
    /// Open and dead states are separate BoolEnum flags, so any combination of the two can be
    /// stored.
    /// </summary>
    public BoolEnum mbIfOpen;                                                                                   //帮派Boss开启状态
    public BoolEnum mbIfDead;                                                                                   //帮派Boss死亡状态
    /// <summary>
    /// Starts empty, so a boss with no troop data yields an empty map rather than null.
    /// </summary>
    public Dictionary<int, BossMonsterTroopData> mBossMonsterTroopDataMap = new Dictionary<int, BossMonsterTroopData>();                   //怪物显示数据
}
