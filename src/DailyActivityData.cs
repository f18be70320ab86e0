/*
 * Exposes daily counters and flags through read-only properties that look up their value on every
 * access instead of caching it. Some properties read the user's attribute store through
 * Singleton<UserDataManager>. The rest read mUserActionMap, keyed by UserActionEnum values cast to
 * int. The map-backed getters need their key present, since the dictionary indexer throws
 * KeyNotFoundException otherwise.
 */
using System.Collections.Generic;

[LuaExport]
public class DailyActivityData
{
	public int activitySeat;             //活动格子

	/// <summary>
	/// Holds raw per-action integers; the flag and enum properties below are views over these same
	/// values.
	/// </summary>
	public Dictionary<int, int> mUserActionMap = new Dictionary<int, int>();

	/// <summary>
	/// Attribute-backed value, read fresh from the user's attributes on each call.
	/// </summary>
	public int tMonsterNestTimes
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TMONSTERNEST_TIMES);
		}
	}
	public int tMonsterNestWeekDayID
	{
		get
		{
			// Map-backed value, so this throws if the action key has not been stored.
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tMonsterNestWeekDayID];			//怪物巢穴开启时间
		}
	}
	public int tFollowerExploreTimes
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_FOLLOWER_EXPLORE_TIMES);
		}
	}
	public int tWashTimes
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tWashTimes];						//洗钻石次数
		}
	}
	public int tSignTimes
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tSignTimes];						//签到次数
		}
	}
	public int tResetSignTimes
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tResetSignTimes];					//重置签到次数
		}
	}
	public BoolEnum tbSign
	{
		get
		{
			// The int is cut to a byte before the enum cast, so only the low 8 bits count: 1 gives
			// 1, and 257 also gives 1.
			return (BoolEnum)((byte)mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbSign]);							//每日是否签到过
		}
	}
	public int tBreadRoomReset
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tBreadRoomReset];                //面包房重置次数
		}
	}
	public int tBuildingReset
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tBuildingReset];                  //!< 建筑物是否是每日免费重置
		}
	}
	public int tGroundMazeCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GROUND_MAZE_COUNT);                //!< 地牢迷宫剩余攻打次数
		}
	}
	public int tMysteryHouseCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MYSTERY_HOUSE_COUNT);			//神秘鬼屋重置次数
		}
	}
	public int tGreedyHouseCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GREEDY_HOUSE_COUNT);				//贪婪鬼屋重置次数
		}
	}
	public int tEvolutionHouseCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EVOLUTION_HOUSE_COUNT);			//进化鬼屋重置次数
		}
	}
	public int tLeagueSendMailCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_SEND_MAIL_COUNT);            //!< 联盟发送邮件的次数
		}
	}
	/// <summary>
	/// Returned as a raw int, unlike the BoolEnum reward flags below, so callers compare it to
	/// numbers themselves.
	/// </summary>
	public int tbLeagueDonateType_1
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbLeagueDonateType_1];			//联盟捐献是否是过历练捐献
		}
	}
	public int tbLeagueDonateType_2
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbLeagueDonateType_2];			//联盟捐献是否是过讨伐捐献
		}
	}
	public int tbLeagueDonateType_3
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbLeagueDonateType_3];			//联盟捐献是否是过闯塔捐献
		}
	}
	public int tLeagueBossCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_BOSS_COUNT);                //!< 联盟Boss挑战剩余次数
		}
	}
	public BoolEnum tbLeagueBossReward_1
	{
		get
		{
			// Uses the same byte truncation as tbSign.
			return (BoolEnum)((byte)mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbLeagueBossReward_1]);			//!< 联盟Boss奖励是否已经领取
		}
	}
	public BoolEnum tbLeagueBossReward_2
	{
		get
		{
			return (BoolEnum)((byte)mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbLeagueBossReward_2]);			//!< 联盟Boss奖励是否已经领取
		}
	}
	public BoolEnum tbLeagueBossReward_3
	{
		get
		{
			return (BoolEnum)((byte)mUserActionMap[(int)UserActionEnum.User_Action_Enum_tbLeagueBossReward_3]);			//!< 联盟Boss奖励是否已经领取
		}
	}
	public int tLeagueBossRecoverySec
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tLeagueBossRecoverySec];          //!< 联盟Boss挑战次数下次恢复时间
		}
	}
	public int tSignStageId
	{
		get
		{
			// The sign-stage values are plain map reads with no conversion.
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tSignStageId];
		}
	}
	public int tSignStageOnLineTime
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tSignStageOnLineTime];
		}
	}
	public int tSignStageGetTime
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tSignStageGetTime];
		}
	}
	public int tSignStageDayId
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tSignStageDayId];
		}
	}
	public int tSignStageCount
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tSignStageCount];
		}
	}
	public EvaluateStatusEnum tEvaluateStatus
	{
		get
		{
			// Cast straight to the enum, without the byte step used for the BoolEnum flags.
			return ((EvaluateStatusEnum)mUserActionMap[(int)UserActionEnum.User_Action_Enum_tEvaluateStatus]);
		}
	}

	public int tPopPannelStatus     //荣耀之路弹版动画状态
	{
		get
		{
			return mUserActionMap[(int)UserActionEnum.User_Action_Enum_tPopPannelStatus];
		}
	}

}
