/*
 * Parses binary league packets from the server into shared in-memory state: the player's own
 * league mLeague, a map of known leagues, a war opponent, science levels, rankings and boss data.
 * Handlers read fields from the BinaryReader in a fixed order that must match the packet layout,
 * so reading one value too few or too many shifts every later field. Shared Read*Pack helpers
 * decode the records that recur across packets and write into objects the caller supplies. Several
 * handlers look leagues up in mLeagueMap, so they depend on an earlier init, list or match packet
 * having registered them. The closing properties return data of the first enemy held by the arena
 * data manager.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LuaInterface;

//公会数据管理类
[LuaExport]
public class LeagueDataManager
{
	public int tLeagueId;		//公会ID(成员的唯一ID)
	public int tLeagueQuitTime;	//上次主动退出公会时间

	/// <summary>
	/// The player's own league; handlers update this same instance in place, and several packets
	/// put it back into mLeagueMap.
	/// </summary>
	public League mLeague = new League();
	/// <summary>
	/// Leagues keyed by league id, including mLeague and the war opponent when known;
	/// InitLeagueInfoPack and both league list handlers clear it before refilling, so leagues read
	/// earlier are dropped.
	/// </summary>
	public Dictionary<int, League> mLeagueMap = new Dictionary<int, League>();
	
	/// <summary>
	/// The matched opponent league; InitLeagueInfoPack and LeagueWarGetMatchInfoPack refill this
	/// one instance rather than replacing it.
	/// </summary>
	public League mTargetLeague = new League();

	public int mJoinUserId;	//当前选中申请用户ID
	public int mPositionUserId;	//职位变动目标用户ID
	public int mPositionTargerUserId;	//职位变动目标用户ID

	//职位变动目标
	public int mPosition;	//iPosition
	
	/// <summary>
	/// Science levels keyed first by profession, then by science id.
	/// </summary>
	public Dictionary<int, Dictionary<int, UserLeagueScience>> mUserLeagueScienceMap = new Dictionary<int, Dictionary<int, UserLeagueScience>>();
	
	public List<SysLeagueSort> mSysLeagueSortList = new List<SysLeagueSort>();
	public List<SysLeagueSort> mSysLeagueWeekSortList = new List<SysLeagueSort>();
	public List<UserLeagueSort> mUserLeagueSortList = new List<UserLeagueSort>();
	
	/// <summary>
	/// One boss per position; LeagueGetBossList replaces the whole map.
	/// </summary>
	public Dictionary<LeagueBossPositionEnum, LeagueBoss> mLeagueBossMap = new Dictionary<LeagueBossPositionEnum, LeagueBoss>();
	public List<UserLeagueBossDamage> mUserLeagueBossDamage = new List<UserLeagueBossDamage>();
	/// <summary>
	/// User ids mapped to themselves and used as a set; SOCIETY_BOSS_FRIEND_CHANGE_PACK only adds
	/// ids and nothing in this class removes them.
	/// </summary>
	public Dictionary<int, int> mLeagueBossUserMap = new Dictionary<int, int>();

	/// <summary>
	/// Reads one league summary record, assuming the caller already consumed its league id. Strings
	/// come from PacketManager.GetString and every number is a 32-bit int, so the record has no
	/// fixed length and must be read field by field in this order.
	/// </summary>
	public void ReadLeagueInfoPack (BinaryReader br, League tagLeague)
	{
		tagLeague.tStrLeagueName = Singleton<PacketManager>.Instance.GetString (br);
		tagLeague.tLeagueLv = br.ReadInt32 ();
		tagLeague.tLeagueExp = br.ReadInt32 ();
		tagLeague.tCreateTime = br.ReadInt32 ();
		tagLeague.tStrLeagueNotice = Singleton<PacketManager>.Instance.GetString (br);
		tagLeague.tStrLeagueIcon = Singleton<PacketManager>.Instance.GetString (br);
		tagLeague.tLeagueJoinType = (LeagueJoinTypeEnum)br.ReadInt32 ();
		tagLeague.tLeagueJoinLv = br.ReadInt32 ();
		tagLeague.tLeagueBattleRanking = br.ReadInt32 ();
		tagLeague.tImpeachTime = br.ReadInt32 ();
		tagLeague.tStrImpeach = Singleton<PacketManager>.Instance.GetString (br);
		tagLeague.mLeagueRanking = br.ReadInt32 ();

		tagLeague.tMatchLeagueId = br.ReadInt32 ();
		tagLeague.tLeagueWarTotalPoint = br.ReadInt32 ();
		tagLeague.tLeagueWarPoint = br.ReadInt32 ();
		tagLeague.tLeagueWarMatchDay = br.ReadInt32 ();
		tagLeague.tMemberNum = br.ReadInt32 ();
		tagLeague.bInRequest = (LeagueRequstEnum)br.ReadInt32 ();
		tagLeague.tLeagueBossLv = br.ReadInt32 ();
	}

	/// <summary>
	/// Reads one member record after the caller has read its user id and league id. Online status
	/// is derived rather than sent: a member counts as online when tLastLoginTiem is later than
	/// TimeManager.GetEpochSyn(), e.g. 1000 against a current 900 gives true, while 900 against 900
	/// gives false.
	/// </summary>
	public void ReadLeagueUserPack (BinaryReader br, UserLeague tagUserLeague)
	{
		tagUserLeague.tPosition = (LeaguePositionTypeEnum)br.ReadInt32 ();
		tagUserLeague.tStrRoleHead = Singleton<PacketManager>.Instance.GetString (br);
		tagUserLeague.tStrName = Singleton<PacketManager>.Instance.GetString (br);
		tagUserLeague.tLv = br.ReadInt32 ();
		tagUserLeague.tBattleEffect = br.ReadInt32 ();
		tagUserLeague.tLastLoginTiem = br.ReadInt32 ();

		tagUserLeague.mbIfOnline = false;
		if (tagUserLeague.tLastLoginTiem > TimeManager.GetEpochSyn ())
		{
			//在线
			tagUserLeague.mbIfOnline = true;
		}

		tagUserLeague.tDonate = br.ReadInt32 ();
		tagUserLeague.tNowDonate = br.ReadInt32 ();
		tagUserLeague.tJoinTime = br.ReadInt32 ();
		tagUserLeague.tChallengeCount = br.ReadInt32 ();
		tagUserLeague.tOtherChallengeCount = br.ReadInt32 ();
		tagUserLeague.tWarUserPoint = br.ReadInt32 ();
		tagUserLeague.tWarWinCount = br.ReadInt32 ();
		tagUserLeague.tWarMatchDay = br.ReadInt32 ();
		tagUserLeague.mbCanWar = (BoolEnum)br.ReadInt32 ();
		tagUserLeague.mbFighting = (BoolEnum)br.ReadInt32 ();
		tagUserLeague.tHeroStar = br.ReadInt32 ();
		
		// Any chairman read through this helper is stored on mLeague, including members of other
		// leagues read by GetTargetLeagueInfo and LeagueWarGetMatchInfoPack.
		if (tagUserLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN)
		{
			mLeague.mUserLeagueChairMan = tagUserLeague;
		}
	}
	
	/// <summary>
	/// Reads the extra request fields, hero star then role head, which arrive in a separate section
	/// after the main request records.
	/// </summary>
	public void ReadLeagueRequestInfoPack_1 (BinaryReader br, LeagueRequestUser tagLeagueRequestUser)
	{
		tagLeagueRequestUser.tHeroStar = br.ReadInt32 ();
		tagLeagueRequestUser.tStrRoleHead = Singleton<PacketManager>.Instance.GetString (br);

		Debuger.Log ("ReadLeagueRequestInfoPack_1 tHeroStar " + tagLeagueRequestUser.tHeroStar, Color.yellow);
		Debuger.Log ("ReadLeagueRequestInfoPack_1 tStrRoleHead " + tagLeagueRequestUser.tStrRoleHead, Color.yellow);
	}
	
	/// <summary>
	/// Reads the main request record (name, level, battle effect) after the caller has read the
	/// user id.
	/// </summary>
	public void ReadLeagueRequestInfoPack (BinaryReader br, LeagueRequestUser tagLeagueRequestUser)
	{
		tagLeagueRequestUser.mStrUserName = Singleton<PacketManager>.Instance.GetString (br);
		tagLeagueRequestUser.mUserLv = br.ReadInt32 ();
		tagLeagueRequestUser.mUserBattleEffect = br.ReadInt32 ();
	}

	/// <summary>
	/// Reads the body of one log entry after its id and time: executor name, log type, target name,
	/// then three integers.
	/// </summary>
	public void ReadLeagueLogInfoPack (BinaryReader br, LeagueLog tagLeagueLog)
	{
		tagLeagueLog.tStrExecuteName = Singleton<PacketManager>.Instance.GetString (br);
		tagLeagueLog.tExecuteType = (LeagueLogTypeEnum)br.ReadInt32 ();
		tagLeagueLog.tStrTargetName = Singleton<PacketManager>.Instance.GetString (br);

		tagLeagueLog.tExecuteValue_1 = br.ReadInt32 ();
		tagLeagueLog.tExecuteValue_2 = br.ReadInt32 ();
		tagLeagueLog.tExecuteValue_3 = br.ReadInt32 ();
	}

	/// <summary>
	/// Rebuilds the league state from the initial league packet. Sections arrive in this order: own
	/// league id and summary, match fields, optional opponent, members, join requests, impeach
	/// list, request extras, with a count before each list section.
	/// </summary>
	public void InitLeagueInfoPack (BinaryReader br)
	{
		// Clearing first drops leagues listed by earlier list packets; only mTargetLeague and
		// mLeague are added back below.
		mLeagueMap.Clear ();
		//LeagueID
		mLeague.tLeagueId = br.ReadInt32 ();
		Debuger.Log ("InitLeagueInfoPack tLeagueId " + mLeague.tLeagueId);

		ReadLeagueInfoPack (br, mLeague);
		// These three fields follow the shared summary only in this packet, so they are read here
		// rather than in ReadLeagueInfoPack.
		mLeague.tLeagueNotMatchReason = (LeagueCantMatchEnum)br.ReadInt32 ();
		mLeague.tMatchLeagueName = Singleton<PacketManager>.Instance.GetString (br);
		mLeague.tMatchLeagueIcon = Singleton<PacketManager>.Instance.GetString (br);

		mLeague.mbMatchLeague = (BoolEnum)br.ReadInt32 ();
		// The opponent id and summary are present only when the flag is BOOL_TRUE; otherwise the
		// next int is already the member count.
		if (mLeague.mbMatchLeague == BoolEnum.BOOL_TRUE)
		{
			int tMatchLeagueId = br.ReadInt32 ();
			mTargetLeague.tLeagueId = tMatchLeagueId;
			mLeagueMap [tMatchLeagueId] = mTargetLeague;
			ReadLeagueInfoPack (br, mTargetLeague);
		}

		int MemberNum = br.ReadInt32 ();

		// When CheckCount returns true the method returns here, which also skips adding mLeague to
		// mLeagueMap and leaves the request, impeach and extras sections unread.
		if (GlobalCalculateTool.CheckCount (MemberNum))
		{
			return;
		}
		
		// Members are replaced, not merged; a user id repeated in the packet keeps its last
		// record.
		mLeague.mUserLeagueMap.Clear ();
		for (int i = 0; i < MemberNum; i ++)
		{
			//UserID
			int tUserId = br.ReadInt32 ();
			UserLeague tUserLeague = new UserLeague ();
			tUserLeague.tUserId = tUserId;
			
			tUserLeague.tLeagueId = br.ReadInt32 ();
			ReadLeagueUserPack (br, tUserLeague);
			mLeague.mUserLeagueMap [tUserLeague.tUserId] = tUserLeague;
		}

		MemberNum = br.ReadInt32 ();
		mLeague.mRequestUserMap.Clear ();
		for (int i = 0; i < MemberNum; i ++)
		{
			int tUserId = br.ReadInt32 ();
			LeagueRequestUser tLeagueRequestUser = new LeagueRequestUser ();
			tLeagueRequestUser.tUserId = tUserId;

			ReadLeagueRequestInfoPack (br, tLeagueRequestUser);
			mLeague.mRequestUserMap [tLeagueRequestUser.tUserId] = tLeagueRequestUser;
		}

		// mLeague is registered in mLeagueMap only at this point, after members and requests are
		// parsed.
		mLeagueMap [mLeague.tLeagueId] = mLeague;

		MemberNum = br.ReadInt32 ();
		mLeague.mImpeachUserList.Clear ();
		//弹劾列表
		for (int i = 0; i < MemberNum; i ++)
		{
			//UserID
			int tUserId = br.ReadInt32 ();
			mLeague.mImpeachUserList.Add (tUserId);
		}
		
		// The request extras (hero star, head) come with their own count, as in
		// LEAGUE_GET_REQUEST_LIST_PACK. Each id must already be in mRequestUserMap, or the indexer
		// throws KeyNotFoundException.
		MemberNum = br.ReadInt32 ();
		for (int i = 0; i < MemberNum; i ++)
		{
			int tUserId = br.ReadInt32 ();
			LeagueRequestUser tLeagueRequestUser = mLeague.mRequestUserMap [tUserId];
			ReadLeagueRequestInfoPack_1 (br, tLeagueRequestUser);
		}
	}

	/// <summary>
	/// Replaces the join-request map with the received list, then reads the extras section; each
	/// extras id must already be among the requests just read, or the indexer throws
	/// KeyNotFoundException.
	/// </summary>
	public void LEAGUE_GET_REQUEST_LIST_PACK (BinaryReader br)
	{
		int tRequestUseriCount = br.ReadInt32 ();
		mLeague.mRequestUserMap.Clear ();
		for (int i = 0; i < tRequestUseriCount; i ++)
		{
			int tUserId = br.ReadInt32 ();
			LeagueRequestUser tLeagueRequestUser = new LeagueRequestUser ();
			tLeagueRequestUser.tUserId = tUserId;
			ReadLeagueRequestInfoPack (br, tLeagueRequestUser);
			mLeague.mRequestUserMap [tLeagueRequestUser.tUserId] = tLeagueRequestUser;
		}

		Debuger.Log ("LEAGUE_GET_REQUEST_LIST_PACK RequestUseriCount " + tRequestUseriCount, Color.yellow);

		int iCount2 = br.ReadInt32 ();
		for (int i = 0; i < iCount2; i ++)
		{
			//UserID
			int tUserId = br.ReadInt32 ();
			LeagueRequestUser tLeagueRequestUser = mLeague.mRequestUserMap [tUserId];
			ReadLeagueRequestInfoPack_1 (br, tLeagueRequestUser);
		}
	}

	/// <summary>
	/// Rebuilds the log as buckets keyed by a day string, each holding entries keyed by log id.
	/// Each record is the id, a 64-bit time, then the body read by ReadLeagueLogInfoPack.
	/// </summary>
	public void LEAGUE_GET_LOG_LIST_PACK (BinaryReader br)
	{
		int tLeagueLogNum = br.ReadInt32 ();
		mLeague.mLeagueLog.Clear ();
		for (int i = 0; i < tLeagueLogNum; i ++)
		{
			int tLogId = br.ReadInt32 ();
			long tLogTime = br.ReadInt64 ();
			// The 64-bit time is converted to an epoch value once and then formatted twice:
			// GetEpochDayString gives the bucket key and GetEpochSecondSignString gives the
			// tLogSecTime stored on the entry.
			int iLogEpochTime = TimeManager.GetEpochByLongTime (tLogTime);
			string tstrSec = TimeManager.GetEpochDayString (iLogEpochTime);
			string strSec = TimeManager.GetEpochSecondSignString (iLogEpochTime);

			LeagueLog tLeagueLog = new LeagueLog ();
			tLeagueLog.tLogId = tLogId;
			tLeagueLog.tLogSecTime = strSec;
			ReadLeagueLogInfoPack (br, tLeagueLog);

			Debuger.Log ("LEAGUE_GET_LOG_LIST_PACK strSec " + strSec);

			// Two logs whose times give the same day string land in one bucket; a repeated log id
			// within a bucket overwrites the earlier entry.
			Dictionary<int, LeagueLog> mTempLogMap;
			if (mLeague.mLeagueLog.ContainsKey (tstrSec))
			{
				mTempLogMap = mLeague.mLeagueLog [tstrSec];
			}
			else
			{
				mTempLogMap = new Dictionary<int, LeagueLog> ();
				mLeague.mLeagueLog [tstrSec] = mTempLogMap;
			}

			mTempLogMap [tLeagueLog.tLogId] = tLeagueLog;
		}

		Debuger.Log ("LEAGUE_GET_LOG_LIST_PACK mLeagueLog " + tLeagueLogNum);
	}

	//USER_CHANGE_LEAGUE_INFO_PACK
	public void ChangeLeagueInfo (BinaryReader br)
	{
		// Applies a league summary update. A known id updates that league in mLeagueMap.
		// Otherwise, if mLeague has no id yet it adopts this one: with mLeague.tLeagueId 0 and id
		// 57, mLeague becomes league 57 and is read into; with mLeague.tLeagueId 12 and 57
		// unknown, nothing is read and the summary stays in the stream.
		int iLeagueId = br.ReadInt32 ();

		if (mLeagueMap.ContainsKey (iLeagueId))
		{
			ReadLeagueInfoPack (br, mLeagueMap [iLeagueId]);
			Debuger.Log ("ChangeLeagueInfo tStrLeagueName " + mLeagueMap [iLeagueId].tStrLeagueName);
			Debuger.Log ("ChangeLeagueInfo bInRequest " + mLeagueMap [iLeagueId].bInRequest);
			Debuger.Log ("ChangeLeagueInfo tLeagueExp " + mLeagueMap [iLeagueId].tLeagueExp);
		}
		else
		{
			if (mLeague.tLeagueId == 0)
			{
				mLeague.tLeagueId = iLeagueId;
			}
			
			if (iLeagueId == mLeague.tLeagueId)
			{
				ReadLeagueInfoPack (br, mLeague);
				Debuger.Log ("ChangeLeagueInfo tStrLeagueName " + mLeague.tStrLeagueName);
				Debuger.Log ("ChangeLeagueInfo bInRequest " + mLeague.bInRequest);
				Debuger.Log ("ChangeLeagueInfo tLeagueExp " + mLeague.tLeagueExp);
			}
		}
	}

	//LEAGUE_ADD_MEMBER_INFO_PACK
	public void AddLeagueUserInfo (BinaryReader br)
	{
		// Adds or replaces a member of mLeague with a fresh record. The int after the user id is
		// written to mLeague.tLeagueId itself, not to the member's tLeagueId, so the new member
		// keeps its default league id.
		int iUserId = br.ReadInt32 ();
		UserLeague tUserLeague = new UserLeague ();
		tUserLeague.tUserId = iUserId;
		mLeague.mUserLeagueMap [iUserId] = tUserLeague;

		mLeague.tLeagueId = br.ReadInt32 ();
		ReadLeagueUserPack (br, tUserLeague);
	}

	//LEAGUE_CHANGE_MEMBER_INFO_PACK
	public void ChangeLeagueUserInfo (BinaryReader br)
	{
		// Updates the member in place when its id is known, otherwise creates and registers a new
		// one before reading.
		int iUserId = br.ReadInt32 ();
		UserLeague tUserLeague;

		if (mLeague.mUserLeagueMap.ContainsKey (iUserId))
		{
			tUserLeague = mLeague.mUserLeagueMap [iUserId];
		}
		else
		{
			tUserLeague = new UserLeague ();
			tUserLeague.tUserId = iUserId;
			mLeague.mUserLeagueMap [iUserId] = tUserLeague;
		}
		tUserLeague.tLeagueId = br.ReadInt32 ();
		ReadLeagueUserPack (br, tUserLeague);
		
		// A trailing flag belongs to the team battle data: 1 sets tIsHideLimit to true, any other
		// value to false.
		Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tIsHideLimit = br.ReadInt32 () == 1 ? true : false;
	}

	//LEAGUE_ADD_ENROL_USER_INFO_PACK
	public void ChangeLeagueRequestInfo (BinaryReader br)
	{
		// Creates or updates one join request, then reads its extras; the count read before the
		// extras only advances the stream, and exactly one extras record for this same user is
		// read after it.
		int iUserId = br.ReadInt32 ();
		LeagueRequestUser tLeagueRequestUser = new LeagueRequestUser ();
		
		if (mLeague.mRequestUserMap.ContainsKey (iUserId))
		{
			tLeagueRequestUser = mLeague.mRequestUserMap [iUserId];
		}
		else
		{
			tLeagueRequestUser = new LeagueRequestUser ();
			tLeagueRequestUser.tUserId = iUserId;
			mLeague.mRequestUserMap [iUserId] = tLeagueRequestUser;
		}

		ReadLeagueRequestInfoPack (br, tLeagueRequestUser);

		int iCount = br.ReadInt32 ();
		ReadLeagueRequestInfoPack_1 (br, tLeagueRequestUser);
	}

	//LEAGUE_DEL_ENROL_USER_INFO_PACK
	public void DelLeagueRequestInfoPack (BinaryReader br)
	{
		// Removes each listed request id; ids that are not present are ignored.
		int iCount = br.ReadInt32 ();
		for (int i = 0; i < iCount; i ++)
		{
			int iUserId = br.ReadInt32 ();
			
			if (mLeague.mRequestUserMap.ContainsKey (iUserId))
			{
				mLeague.mRequestUserMap.Remove (iUserId);
			}
		}
	}
	
	//LEAGUE_DEL_ALL_ENROL_USER_INFO_PACK
	public void DelLeagueRequestAllInfoPack (BinaryReader br)
	{
		// The reader is not consumed; the whole request map is simply emptied.
		mLeague.mRequestUserMap.Clear ();
	}

	//LEAGUE_DEL_MEMBER_INFO_PACK
	public void DelLeagueUserInfoPack (BinaryReader br)
	{
		// Removes one member of mLeague; an unknown id is ignored.
		int iUserId = br.ReadInt32 ();
		
		if (mLeague.mUserLeagueMap.ContainsKey (iUserId))
		{
			mLeague.mUserLeagueMap.Remove (iUserId);
		}
	}

	//Packet.POS_LEAGUE_GET_LIST_PACK
	public void LeagueGetListPack (BinaryReader br)
	{
		// Replaces mLeagueMap with the received list. An entry whose id equals mLeague's is read
		// into mLeague itself, so its members, requests and logs survive; every other id becomes a
		// new League, so mTargetLeague leaves the map and a listed opponent gets a fresh object.
		mLeagueMap.Clear ();

		int LeagueCount = br.ReadInt32 ();

		for (int i = 0; i < LeagueCount; i ++)
		{
			int tLeagueId = br.ReadInt32 ();

			if (tLeagueId == mLeague.tLeagueId)
			{
				ReadLeagueInfoPack (br, mLeague);
				mLeagueMap [tLeagueId] = mLeague;
			}
			else
			{
				League tNewLeague = new League ();
				tNewLeague.tLeagueId = tLeagueId;

				ReadLeagueInfoPack (br, tNewLeague);

				mLeagueMap [tNewLeague.tLeagueId] = tNewLeague;
			}
			
			Debuger.Log ("LeagueGetListPack tLeagueBattleRanking " + mLeagueMap[tLeagueId].tLeagueBattleRanking);
			Debuger.Log ("LeagueGetListPack tLeagueLv " + mLeagueMap[tLeagueId].tLeagueLv);
			Debuger.Log ("LeagueGetListPack tMemberNum " + mLeagueMap[tLeagueId].tMemberNum);
			Debuger.Log ("LeagueGetListPack tLeagueId " + mLeagueMap[tLeagueId].tLeagueId);
		}

		Debuger.Log ("LeagueGetListPack iCount " + LeagueCount);
	}
	
	//Packet.POS_LEAGUE_GET_LIST_PACK
	public void LeagueGetCanRequestListPack (BinaryReader br)
	{
		// Parses the same layout as LeagueGetListPack, with the same handling of mLeague, but
		// without per-entry logging.
		mLeagueMap.Clear ();
		
		int iCount = br.ReadInt32 ();

		for (int i = 0; i < iCount; i ++)
		{
			int tLeagueId = br.ReadInt32 ();

			if (tLeagueId == mLeague.tLeagueId)
			{
				ReadLeagueInfoPack (br, mLeague);
				mLeagueMap [tLeagueId] = mLeague;
			}
			else
			{
				League tNewLeague = new League ();
				tNewLeague.tLeagueId = tLeagueId;

				ReadLeagueInfoPack (br, tNewLeague);

				mLeagueMap [tNewLeague.tLeagueId] = tNewLeague;
			}
		}

		Debuger.Log ("LeagueGetCanRequestListPack iCount " + iCount);
	}

	/// <summary>
	/// Replaces the impeach list with the received user ids, kept in packet order.
	/// </summary>
	public void ChangeLeagueImpeachInfoPack (BinaryReader br)
	{
		int iMemberNum = br.ReadInt32 ();

		mLeague.mImpeachUserList.Clear ();

		for (int i = 0; i < iMemberNum; i ++)
		{
			//UserID
			int tUserId = br.ReadInt32 ();
			mLeague.mImpeachUserList.Add (tUserId);
		}
	}
	
	//LEAGUE_ADD_LOG_INFO_PACK
	public void ChangeLeagueLogInfoPack (BinaryReader br)
	{
		// Adds one log entry using the same record layout and day bucketing as
		// LEAGUE_GET_LOG_LIST_PACK, without clearing existing buckets.
		int tLogId = br.ReadInt32 ();
		long tLogTime = br.ReadInt64 ();
		int iLogEpochTime = TimeManager.GetEpochByLongTime (tLogTime);
		string tstrSec = TimeManager.GetEpochDayString (iLogEpochTime);
		string strSec = TimeManager.GetEpochSecondSignString (iLogEpochTime);
		
		LeagueLog tLeagueLog = new LeagueLog ();
		tLeagueLog.tLogId = tLogId;
		tLeagueLog.tLogSecTime = strSec;
		ReadLeagueLogInfoPack (br, tLeagueLog);
		
		Dictionary<int, LeagueLog> mTempLogMap;
		if (mLeague.mLeagueLog.ContainsKey (tstrSec))
		{
			mTempLogMap = mLeague.mLeagueLog [tstrSec];
		}
		else
		{
			mTempLogMap = new Dictionary<int, LeagueLog> ();
			mLeague.mLeagueLog [tstrSec] = mTempLogMap;
		}
		
		mTempLogMap [tLeagueLog.tLogId] = tLeagueLog;
	}

	//LEAGUE_DEL_LOG_INFO_PACK
	public void DelLeagueLogInfoPack (BinaryReader br)
	{
		// Removes the entry from the first bucket holding its id, then drops that bucket if it
		// became empty.
		int iLogId = br.ReadInt32 ();

		string strSec = string.Empty;

		foreach (KeyValuePair<string, Dictionary<int, LeagueLog>> kvp in mLeague.mLeagueLog)
		{
			if (kvp.Value.ContainsKey (iLogId))
			{
				kvp.Value.Remove (iLogId);
				strSec = kvp.Key;
				break;
			}
		}

		// The empty bucket is removed after the loop because removing from mLeagueLog while
		// enumerating it throws InvalidOperationException; strSec stays empty when the id was not
		// found, so nothing is removed.
		if (strSec.Length > 0 && mLeague.mLeagueLog[strSec].Count == 0)
		{
			mLeague.mLeagueLog.Remove (strSec);
		}

		Debuger.Log ("DelLeagueLogInfoPack iLogId " + iLogId);
	}
	
	/// <summary>
	/// Fills the member list of a league already in mLeagueMap. If the id is unknown, the count and
	/// member records are left unread in the stream.
	/// </summary>
	public void GetTargetLeagueInfo (BinaryReader br)
	{
		int tTargetLeagueId = br.ReadInt32 ();
		UnityEngine.Debug.Log ("GetTargetLeagueInfo iTargetLeagueId" + tTargetLeagueId);

		if (mLeagueMap.ContainsKey (tTargetLeagueId))
		{
			// This local shadows the mTargetLeague field; the field itself is not changed here.
			League mTargetLeague = mLeagueMap [tTargetLeagueId];

			int tLeagueNum = br.ReadInt32 ();
			mTargetLeague.mUserLeagueMap.Clear ();
			for (int i = 0; i < tLeagueNum; i ++)
			{
				int tUserId = br.ReadInt32 ();
				UserLeague tUserLeague = new UserLeague ();
				tUserLeague.tUserId = tUserId;
				
				tUserLeague.tLeagueId = br.ReadInt32 ();
				ReadLeagueUserPack (br, tUserLeague);
				mTargetLeague.mUserLeagueMap [tUserLeague.tUserId] = tUserLeague;
			}
		}
	}
	
	/// <summary>
	/// Rebuilds science levels as profession to (science id to entry). Returns as soon as
	/// CheckCount returns true for the outer count or an inner one; professions parsed before an
	/// inner return are kept, while the current one is not stored.
	/// </summary>
	public void LeagueScienceInitPack (BinaryReader br)
	{
		mUserLeagueScienceMap.Clear ();
		
		int iCount = br.ReadInt32 ();

		if (GlobalCalculateTool.CheckCount (iCount))
		{
			return;
		}
		
		Debuger.Log ("LeagueScienceInitPack iCount " + iCount);
		for (int i = 0; i < iCount; i ++)
		{
			int iProfession = br.ReadInt32 ();
			
			Dictionary<int, UserLeagueScience> tUserLeagueScience = new Dictionary<int, UserLeagueScience> ();
			int iNum = br.ReadInt32 ();

			if (GlobalCalculateTool.CheckCount (iNum))
			{
				return;
			}
			
			for (int j = 0; j < iNum; j ++)
			{
				UserLeagueScience tData = new UserLeagueScience ();
				tData.tSciId = br.ReadInt32 ();
				tData.tSciLv = br.ReadInt32 ();
				
				tUserLeagueScience [tData.tSciId] = tData;
			}
			
			mUserLeagueScienceMap [iProfession] = tUserLeagueScience;
		}
	}
	
	/// <summary>
	/// Sets one science level, creating the profession and science entries when missing and
	/// updating existing entries in place.
	/// </summary>
	public void LeagueScienceUpLv (BinaryReader br)
	{
		int iProfession = br.ReadInt32 ();
		int iScienceId = br.ReadInt32 ();
		int iScienceLv = br.ReadInt32 ();
		Debuger.Log ("LeagueScienceInitPack iProfession " + iProfession);
		Debuger.Log ("LeagueScienceInitPack iScienceId " + iScienceId);
		Debuger.Log ("LeagueScienceInitPack iScienceLv " + iScienceLv);

		Dictionary<int, UserLeagueScience> tUserLeagueScience;

		if (mUserLeagueScienceMap.ContainsKey (iProfession))
		{
			tUserLeagueScience = mUserLeagueScienceMap [iProfession];
		}
		else
		{
			tUserLeagueScience = new Dictionary<int, UserLeagueScience> ();
			mUserLeagueScienceMap [iProfession] = tUserLeagueScience;
		}
		
		UserLeagueScience tData;
		
		if (tUserLeagueScience.ContainsKey (iScienceId))
		{
			tData = tUserLeagueScience [iScienceId];
		}
		else
		{
			tData = new UserLeagueScience ();
			tUserLeagueScience [iScienceId] = tData;
		}
		
		tData.tSciId = iScienceId;
		tData.tSciLv = iScienceLv;
	}

	/// <summary>
	/// Loads the war opponent's summary and members into mTargetLeague, then registers both it and
	/// mLeague in mLeagueMap without clearing other entries; LeagueChangeLeagueWarPack needs both
	/// leagues present there.
	/// </summary>
	public void LeagueWarGetMatchInfoPack (BinaryReader br)
	{
		mTargetLeague.tLeagueId = br.ReadInt32 ();
		ReadLeagueInfoPack (br, mTargetLeague);
		Debuger.Log ("LeagueWarGetMatchInfoPack tLeagueId " + mTargetLeague.tLeagueId);
		Debuger.Log ("LeagueWarGetMatchInfoPack tStrLeagueName " + mTargetLeague.tStrLeagueName);
		int iCount = br.ReadInt32 ();
	
		mTargetLeague.mUserLeagueMap.Clear ();
		Debuger.Log ("LeagueWarGetMatchInfoPack iCount " + iCount);
		for (int i = 0; i < iCount; i ++)
		{
			//UserID
			int tUserId = br.ReadInt32 ();
			UserLeague tUserLeague = new UserLeague ();
			tUserLeague.tUserId = tUserId;
			
			tUserLeague.tLeagueId = br.ReadInt32 ();
			ReadLeagueUserPack (br, tUserLeague);
			mTargetLeague.mUserLeagueMap [tUserLeague.tUserId] = tUserLeague;
		}

		mLeagueMap [mLeague.tLeagueId] = mLeague;
		mLeagueMap [mTargetLeague.tLeagueId] = mTargetLeague;
	}

	/// <summary>
	/// Ranking records carry their own league id, unlike league summaries, whose id is read by the
	/// caller.
	/// </summary>
	public void ReadLeagueSortInfoPack (BinaryReader br, SysLeagueSort tagSysLeagueSort)
	{
		tagSysLeagueSort.tLeagueId = br.ReadInt32 ();
		tagSysLeagueSort.tStrLeagueName = Singleton<PacketManager>.Instance.GetString (br);
		tagSysLeagueSort.tLeagueLv = br.ReadInt32 ();
		tagSysLeagueSort.tLeagueWarPoint = br.ReadInt32 ();
		tagSysLeagueSort.tLeagueWarTotalPoint = br.ReadInt32 ();
	}
	
	/// <summary>
	/// Reads one player ranking record, which ends with the player's league name.
	/// </summary>
	public void ReadLeagueUserSortInfoPack (BinaryReader br, UserLeagueSort tagUserLeagueSort)
	{
		tagUserLeagueSort.tLeagueId = br.ReadInt32 ();
		tagUserLeagueSort.tUserId = br.ReadInt32 ();
		tagUserLeagueSort.tStrName = Singleton<PacketManager>.Instance.GetString (br);
		tagUserLeagueSort.tLv = br.ReadInt32 ();
		tagUserLeagueSort.tWarWinCount = br.ReadInt32 ();
		tagUserLeagueSort.tWarUserPoint = br.ReadInt32 ();
		tagUserLeagueSort.tStrLeagueName = Singleton<PacketManager>.Instance.GetString (br);
	}

	/// <summary>
	/// The day ranking is cleared only when the count is positive, so a response with zero entries
	/// keeps the previous list.
	/// </summary>
	public void LeagueGetWarDaySortPack (BinaryReader br)
	{
		int iCount = br.ReadInt32 ();
		Debuger.Log ("LeagueGetWarDaySortPack iCount " + iCount);
		
		if (iCount > 0)
		{
			mSysLeagueSortList.Clear ();
		}
		
		for (int i = 0; i < iCount; i ++)
		{
			SysLeagueSort tagSysLeagueSort = new SysLeagueSort ();
			ReadLeagueSortInfoPack (br, tagSysLeagueSort);
			
			mSysLeagueSortList.Add (tagSysLeagueSort);
		}
	}
	
	/// <summary>
	/// Same rule as the day ranking: a count of zero leaves the earlier week list in place.
	/// </summary>
	public void LeagueGetWarWeekSortPack (BinaryReader br)
	{
		int iCount = br.ReadInt32 ();
		Debuger.Log ("LeagueGetWarWeekSortPack iCount " + iCount);

		if (iCount > 0)
		{
			mSysLeagueWeekSortList.Clear ();
		}
		
		for (int i = 0; i < iCount; i ++)
		{
			SysLeagueSort tagSysLeagueSort = new SysLeagueSort ();
			ReadLeagueSortInfoPack (br, tagSysLeagueSort);
			
			mSysLeagueWeekSortList.Add (tagSysLeagueSort);
		}
	}
	
	/// <summary>
	/// Unlike the league rankings, the player ranking is cleared even when the count is zero.
	/// </summary>
	public void LeagueGetWarUserSortPack (BinaryReader br)
	{
		int iCount = br.ReadInt32 ();
		Debuger.Log ("LeagueGetWarUserSortPack iCount " + iCount);
	
		mUserLeagueSortList.Clear ();
		
		for (int i = 0; i < iCount; i ++)
		{
			UserLeagueSort tagUserLeagueSort = new UserLeagueSort ();
			ReadLeagueUserSortInfoPack (br, tagUserLeagueSort);
			mUserLeagueSortList.Add (tagUserLeagueSort);
		}
	}
	
	/// <summary>
	/// Rebuilds bosses by position. Each boss is an id, an open flag, a dead flag and a monster
	/// count; each monster row is troop id, monster id, property id, 64-bit hp and star hp. Rows
	/// sharing a troop id are appended in order to the same BossMonsterTroopData.
	/// </summary>
	public void LeagueGetBossList (BinaryReader br)
	{
		int iCount = br.ReadInt32 ();
		Debuger.Log ("LeagueGetBossList iCount " + iCount);
	
		mLeagueBossMap.Clear ();
		
		for (int i = 0; i < iCount; i ++)
		{
			LeagueBossPositionEnum bPosition = (LeagueBossPositionEnum)br.ReadInt32 ();
			LeagueBoss tagLeagueBoss = new LeagueBoss ();
			tagLeagueBoss.tLeagueBossId = br.ReadInt32 ();
			tagLeagueBoss.mbIfOpen = (BoolEnum)br.ReadInt32 ();
			tagLeagueBoss.mbIfDead = (BoolEnum)br.ReadInt32 ();
			int iCountNum = br.ReadInt32 ();
			
			Debuger.Log ("LeagueGetBossList iCountNum " + iCountNum);
			
			for (int j = 0; j < iCountNum; j ++)
			{
				MonsterData tempMonsterData = new MonsterData ();
				
				int iTroopId = br.ReadInt32 ();
				
				BossMonsterTroopData sBossMonsterTroopData;
				if (tagLeagueBoss.mBossMonsterTroopDataMap.ContainsKey (iTroopId))
				{
					sBossMonsterTroopData = tagLeagueBoss.mBossMonsterTroopDataMap [iTroopId];
				}
				else
				{
					sBossMonsterTroopData = new BossMonsterTroopData ();
					tagLeagueBoss.mBossMonsterTroopDataMap [iTroopId] = sBossMonsterTroopData;
				}
				
				tempMonsterData.tId = br.ReadInt32 ();
				
				int iMonsterProId = br.ReadInt32 ();

				Debuger.Log ("LeagueGetBossList iMonsterProId " + iMonsterProId);
				
				// Static monster properties are looked up in the downloaded monster table by the
				// id sent in the packet.
				tempMonsterData.mMonsterPro = MonsterProDicExtract.GetMonsterValue (
					DownLoadDataManager.Instance.monsterDic,
					iMonsterProId);
				
				tempMonsterData.tHp = br.ReadInt64 ();
				tempMonsterData.tStarHp = br.ReadInt64 ();
				sBossMonsterTroopData.mMonsterDataList.Add (tempMonsterData);
			}
			
			mLeagueBossMap [bPosition] = tagLeagueBoss;
		}
	}
	
	public void LeagueBossWarEnterPack (BinaryReader br)
	{
		
	}

	/// <summary>
	/// The first int is used as the number of user ids that follow. The ids are added to
	/// mLeagueBossUserMap, and the battle data manager is given that same dictionary reference, so
	/// later additions here show up there.
	/// </summary>
	public void SOCIETY_BOSS_FRIEND_CHANGE_PACK (BinaryReader br)
	{
		int iMonsterIndex = br.ReadInt32 ();
		Debuger.Log ("SOCIETY_BOSS_FRIEND_CHANGE_PACK " + iMonsterIndex);

		for (int i = 0; i < iMonsterIndex; i ++)
		{
			int iUserId = br.ReadInt32 ();
			Debuger.Log ("SOCIETY_BOSS_FRIEND_CHANGE_PACK " + iUserId);
			mLeagueBossUserMap [iUserId] = iUserId;
		}

		Singleton<UserDataManager>.Instance.mBattleDataManager.bossFightTeamUserIdDic = this.mLeagueBossUserMap;
	}

	/// <summary>
	/// Replaces the boss damage ranking; each row is user id, name and 32-bit damage, kept in
	/// packet order.
	/// </summary>
	public void LeagueBossGetDamageSortPack (BinaryReader br)
	{
		int iCount = br.ReadInt32 ();
		Debuger.Log ("LeagueBossGetDamageSortPack iCount " + iCount);

		mUserLeagueBossDamage.Clear ();
		for (int i = 0; i < iCount; i ++)
		{
			UserLeagueBossDamage tempUserLeagueBossDamage = new UserLeagueBossDamage();
			tempUserLeagueBossDamage.tUserId = br.ReadInt32 ();
			tempUserLeagueBossDamage.tStrName = Singleton<PacketManager>.Instance.GetString (br);
			tempUserLeagueBossDamage.tDamage = br.ReadInt32 ();
			mUserLeagueBossDamage.Add (tempUserLeagueBossDamage);
		}
	}
	
	/// <summary>
	/// Applies one war result to two leagues, both of which must already be in mLeagueMap or the
	/// indexer throws KeyNotFoundException. The first league gets new points plus one member's
	/// challenge, win and point counts; the second gets new points plus one member's
	/// tOtherChallengeCount. Members missing from either league are created.
	/// </summary>
	public void LeagueChangeLeagueWarPack (BinaryReader br)
	{
		int iLeagueId = br.ReadInt32 ();

		League mTempLeague = mLeagueMap [iLeagueId];

		mTempLeague.tLeagueWarPoint = br.ReadInt32 ();
		mTempLeague.tLeagueWarTotalPoint = br.ReadInt32 ();
	
		int tUserId = br.ReadInt32 ();
		
		UserLeague tUserLeague;
		
		if (mTempLeague.mUserLeagueMap.ContainsKey (tUserId))
		{
			tUserLeague = mTempLeague.mUserLeagueMap [tUserId];
		}
		else
		{
			tUserLeague = new UserLeague ();
			tUserLeague.tUserId = tUserId;
			mTempLeague.mUserLeagueMap [tUserId] = tUserLeague;
		}

		tUserLeague.tChallengeCount = br.ReadInt32 ();
		tUserLeague.tWarWinCount = br.ReadInt32 ();
		tUserLeague.tWarUserPoint = br.ReadInt32 ();

		int tOtherLeagueId = br.ReadInt32 ();

		League mTempOtherLeague = mLeagueMap [tOtherLeagueId];
		
		mTempOtherLeague.tLeagueWarPoint = br.ReadInt32 ();
		mTempOtherLeague.tLeagueWarTotalPoint = br.ReadInt32 ();

		int tOtherUserId = br.ReadInt32 ();

		UserLeague tOtherUserLeague;
		if (mTempOtherLeague.mUserLeagueMap.ContainsKey (tOtherUserId))
		{
			tOtherUserLeague = mTempOtherLeague.mUserLeagueMap [tOtherUserId];
		}
		else
		{
			tOtherUserLeague = new UserLeague ();
			tOtherUserLeague.tUserId = tOtherUserId;
			mTempOtherLeague.mUserLeagueMap [tOtherUserId] = tOtherUserLeague;
		}
		
		tOtherUserLeague.tOtherChallengeCount = br.ReadInt32 ();

		Debuger.Log ("LeagueChangeLeagueWarPack tLeagueId " + mTempLeague.tLeagueId);
	}

	/// <summary>
	/// This and the following properties each copy the arena manager's enemy values into a new list
	/// on every access and take index 0, the first in the dictionary's enumeration order; an empty
	/// dictionary makes that index throw ArgumentOutOfRangeException.
	/// </summary>
	public Dictionary<int, HeroData> mHeroMap
	{
		get
		{
			EnemyUserInfo enemyUserInfo = new List<EnemyUserInfo>(Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Values)[0];
			return enemyUserInfo.mArenaEnemyHeroMap;
		}
	}

	public TroopData mTroop
	{
		get
		{
			EnemyUserInfo enemyUserInfo = new List<EnemyUserInfo>(Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Values)[0];
			return enemyUserInfo.mArenaEnemyTroop;
		}
	}

	/// <summary>
	/// Returns the enemy record itself; the other properties each return one of its members.
	/// </summary>
	public EnemyUserInfo mEnemyUser
	{
		get
		{
			EnemyUserInfo enemyUserInfo = new List<EnemyUserInfo>(Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Values)[0];
			return enemyUserInfo;
		}
	}

	public Dictionary<int, EquipData> mBagEquipData
	{
		get
		{
			EnemyUserInfo enemyUserInfo = new List<EnemyUserInfo>(Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Values)[0];
			return enemyUserInfo.mBagEquipDataDic;
		}
	}

	public Dictionary<int, HeroWearEquip> mHeroWearEquipMap
	{
		get
		{
			EnemyUserInfo enemyUserInfo = new List<EnemyUserInfo>(Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Values)[0];
			return enemyUserInfo.mHeroWearEquipDic;
		}
	}
}
