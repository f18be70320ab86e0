/*
 * Turns packet bodies read from a BinaryReader into client-side game state: chat messages, friend
 * and recommended-friend lists, and VIP reward states, plus a banned-word filter and a short
 * number formatter. Each reader method takes fields in a fixed order, so every read sequence must
 * match the sender's layout exactly, or every later field in the packet is misread. Chat messages
 * go through ChatMsgAddOne. It upserts by message id, drops world-channel messages from senders
 * held in mChatUserList, copies league and team messages into the world list, and caps list sizes.
 * FriendChange fills mChatUserList from FriendTypeBlack records, which is how the friend state and
 * the chat filter meet. UserDataManager is a singleton owning the sub-managers, which ClearData
 * and Reset can replace with fresh instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;
using System.Reflection;
  
/// <summary>
/// Filled by InitRecommendFriend from one packet record; ChangeRecomment later flips tIsReq for the
/// matching user.
/// </summary>
[LuaExport]
public class RecommendFriend
{
    /// <summary>
    /// Key that ChangeRecomment matches against the id read from its packet.
    /// </summary>
    public int tUserId;
    public String tNickName;
    public int tLv;
    public String tStrRoleHead;
    public int tMaxBattleEffect;
    public int tVipLv;
    /// <summary>
    /// Resolved through HeroStarsPro.GetHeroStarsProByStarLv from the Int32 read from the packet.
    /// </summary>
    public HeroStarsPro mHeroStarsPro;
    public bool tIsOnline;
    public int tLoginTime;
    public int tReqTime;
    /// <summary>
    /// Read as an Int32 compared with 1, so any other value gives false until ChangeRecomment sets
    /// it to true.
    /// </summary>
    public bool tIsReq;
}

/// <summary>
/// Holds chat and friend state read from packets; UserDataManager.ResetData discards it by creating
/// a new instance.
/// </summary>
[LuaExport]
public class UserChatDataManager
{
        public int tNowChatFriendUserId = 0;
        /// <summary>
        /// The most recent message ChatMsgAddOne kept; it is replaced on each call unless the
        /// world-channel block filter drops the message.
        /// </summary>
        public UserChatData mUserChatData = new UserChatData();
	/// <summary>
	/// Channel lists; the world list is re-sorted by message id when league or team messages are
	/// added, while other lists keep arrival order.
	/// </summary>
	public Dictionary <ChannelTypeEnum,List<UserChatData>> mUserChatDataMap = new Dictionary <ChannelTypeEnum,List<UserChatData>>();
        public GoodsInfo mGoodsInfo = new GoodsInfo();
        public UserInfo mUserInfo = new UserInfo();
	/// <summary>
	/// Private chat lists keyed by friend user id, created on demand by InitFriendChatMsgChange.
	/// </summary>
	public Dictionary<int,List<UserChatData>> mUserChatDataDic = new Dictionary<int,List<UserChatData>>();
        /// <summary>
        /// FriendChange puts FriendTypeFriend and FriendTypeStranger records here.
        /// </summary>
        public List<ChatUser> mLastChatUserList = new List<ChatUser>();
        /// <summary>
        /// Only FriendTypeFriend records, as the same object instances added to mLastChatUserList
        /// when new.
        /// </summary>
        public  List<ChatUser> mFriendChatUserList = new List<ChatUser>();
        /// <summary>
        /// FriendTypeBlack records; ChatMsgAddOne drops world-channel messages whose sender id is
        /// in this list.
        /// </summary>
        public  List<ChatUser> mChatUserList = new List<ChatUser>();
        public  List<RecommendFriend> mRecommendFriendList = new List<RecommendFriend>();
        public  List<RecommendFriend> mFriendReqList = new List<RecommendFriend>();

	/// <summary>
	/// Starts a full chat reload, so every channel list is replaced before any message is read.
	/// </summary>
	public void ChatMsgInit( BinaryReader br )
	{
		// i runs from 1 to 6, giving six channel values a fresh empty list and discarding earlier
		// messages in them.
		for ( int i = 1; i < 7; i++ )
		{
			mUserChatDataMap[ (ChannelTypeEnum)i ] = new List<UserChatData>();
		}
		int iCount = br.ReadInt32();
		// When CheckCount returns true no message is read, leaving the six lists empty.
		if ( GlobalCalculateTool.CheckCount( iCount ) )
		{
			return;
		}
		for ( int i = 0; i < iCount; i++ )
		{
			// A null list lets ChatMsgAddOne pick the list from the message's own channel.
			ChatMsgAddOne( br, null );
		}
	}

	public void ChangeRecomment( BinaryReader br )
	{
		int friendUserId = br.ReadInt32();//请求添加的好友的id
		// If no recommended friend has this id, the id is still consumed and nothing changes.
		RecommendFriend rf = mRecommendFriendList.Find(o => o.tUserId == friendUserId);
		if(rf != null)
		{
			rf.tIsReq = true;
			Debuger.LogError(rf.tIsReq);
		}
        }

	  /// <summary>
	  /// Comparison for List.Sort giving ascending tMsgId; for ids 5 and 9 it returns -1, so 5
	  /// sorts first.
	  /// </summary>
	  private int SortChatMsg(UserChatData p1 ,UserChatData p2)
        {
            if (p1.tMsgId < p2.tMsgId)
            {
                return -1;
            }
            if (p1.tMsgId > p2.tMsgId)
            {
                return 1;
            }
            return 0;
        }
	/// <summary>
	/// Reads one message and upserts it into list, or into its channel's list when list is null.
	/// Field order is: id, channel, sender id, name, head, star, text, time, type, three flagged
	/// optional blocks, ChatDataValueMax strings, title id and three trailing Int32s.
	/// </summary>
	public void ChatMsgAddOne( BinaryReader br,List<UserChatData> list = null )
	{
		long tMsgId = br.ReadInt64();
		ChannelTypeEnum tChannel = (ChannelTypeEnum)br.ReadInt32();
		// A caller-supplied list, as in InitFriendChatMsgChange, bypasses the channel map, but the
		// league and team mirroring below still depends on the channel read here.
		if ( null == list )
		{
			if ( mUserChatDataMap.ContainsKey( tChannel ) )
			{
				list = mUserChatDataMap[ tChannel ];
			}
			else
			{
				list = new List<UserChatData>();
				mUserChatDataMap[ tChannel ] = list;
			}
		}
		// A message id already in the list is overwritten in place, so a resent message never
		// duplicates.
		UserChatData userChatData = list.Find(o => o.tMsgId == tMsgId);
		if(userChatData == null)
		{
			userChatData = new UserChatData();
			userChatData.tMsgId = tMsgId;
			list.Add(userChatData);
		}
		userChatData.mChatChannel = tChannel;
		userChatData.mUserID = br.ReadInt32();
		userChatData.mUserName = PacketManager.Instance.GetString( br );
		userChatData.mUserRoleHead = PacketManager.Instance.GetString( br );
		userChatData.mStar = br.ReadInt32();
		userChatData.mStrChatMsg = PacketManager.Instance.GetString( br );
		userChatData.tTime = br.ReadInt32();
		userChatData.mChatMsgType = (ChatMsgType)br.ReadInt32();
		// Each optional block is preceded by an Int32 flag narrowed to a byte; only BOOL_TRUE
		// means the block's bytes follow in the stream.
		BoolEnum tIsHave = (BoolEnum)(byte)br.ReadInt32();
		if ( BoolEnum.BOOL_TRUE == tIsHave )
		{
			ShowMsgData data = new ShowMsgData();
			data.ReadOneShowMsgData( br );
			// The reward is resolved through the singleton's ShowMsgDataManager, not through any
			// state in this class.
			userChatData.mRewardGoodPro =UserDataManager.Instance.mShowMsgDataManager.GetRewardByShowData( data );
		}
		tIsHave = (BoolEnum)(byte)br.ReadInt32();
		if ( BoolEnum.BOOL_TRUE == tIsHave )
		{
			userChatData.mSysNotice.ReadSysNotice( br );
		}
		tIsHave = (BoolEnum)(byte)br.ReadInt32();
		if ( BoolEnum.BOOL_TRUE == tIsHave )
		{
			userChatData.mChatNotice.ReadChatNotice( br );
		}
		// Always reads exactly ChatDataValueMax strings, whatever their content.
		for ( int i = 0; i < CustomDefine.ChatDataValueMax; i++ )
		{
			userChatData.mValue[ i ] = PacketManager.Instance.GetString( br );
		}

		int id =br.ReadInt32();
		// A title id of 0 or one not in mTitleProDic leaves mTitlePro as it was, so an updated
		// message keeps its earlier title.
		if (id>0 && DownLoadDataManager.Instance.mTitleProDic.ContainsKey(id))
		{
			userChatData.mTitlePro = DownLoadDataManager.Instance.mTitleProDic[id];
		}
		// These three reads advance the reader so the next message in the same packet starts at
		// its own first field.
		long roleMaxHit = br.ReadInt32();
		long curMaxBattleEffect = br.ReadInt32();
		long maxLegion = br.ReadInt32();
		bool showChat = true;
		// A world message from a sender in mChatUserList is removed right after being added or
		// updated, and mUserChatData keeps its previous value.
		if (tChannel == ChannelTypeEnum.CHANNEL_TYPE_WORLD )
		{
			foreach( ChatUser user in mChatUserList )
			{
				Debuger.LogError(user.tUserId + " " + userChatData.mUserID);
			}
			ChatUser tmpUser = mChatUserList.Find( o => o.tUserId == userChatData.mUserID );
			if ( null != tmpUser )
			{
				showChat = false;
				list.Remove(userChatData);
			}
		}

		if(showChat)
		{
			mUserChatData = userChatData;
		}

		// League and team messages are also kept in the world list, added there only if that list
		// has no entry with the same id.
		if ( ChannelTypeEnum.CHANNET_TYPE_LEAGUE == tChannel ||
		     ChannelTypeEnum.CHANNET_TYPE_TEAM == tChannel )
		{
			// The world-list indexers below need that key present; this branch only logs when it
			// is missing.
			if ( !mUserChatDataMap.ContainsKey(ChannelTypeEnum.CHANNEL_TYPE_WORLD) )
			{
				Debuger.LogError("111111!mUserChatDataMap.ContainsKey( ChannelTypeEnum.CHANNEL_TYPE_WORLD )");
			}

			UserChatData userChatDataTmp = mUserChatDataMap[ ChannelTypeEnum.CHANNEL_TYPE_WORLD ].Find(o => o.tMsgId == tMsgId);
			if ( null == userChatDataTmp )
			{
				mUserChatDataMap[ ChannelTypeEnum.CHANNEL_TYPE_WORLD ].Add( userChatData );
			}

			// Trimming happens before sorting and removes one entry. With a limit of 50 and 51
			// entries after the add, index 0 (the lowest id as of the previous sort) is dropped,
			// then the list is re-sorted.
			if ( mUserChatDataMap[ ChannelTypeEnum.CHANNEL_TYPE_WORLD ].Count > DownLoadDataManager.Instance.GetIntProValue( IntProEnum.CHAR_MAX_NUM ) )
			{
				mUserChatDataMap[ ChannelTypeEnum.CHANNEL_TYPE_WORLD ].RemoveAt( 0 );		
			}

			mUserChatDataMap[ ChannelTypeEnum.CHANNEL_TYPE_WORLD ].Sort(new Comparison<UserChatData>(SortChatMsg));
		}

		// Each call adds at most one entry to list, so removing one from index 0, the
		// earliest-inserted entry, keeps the count at the limit once it has been reached.
		if(list.Count > DownLoadDataManager.Instance.GetIntProValue( IntProEnum.CHAR_MAX_NUM ) )
		{
			list.RemoveAt( 0 );		
		}
	}

	public void ChatMsgAddOneList( BinaryReader br )
	{
	}

        /// <summary>
        /// Overwrites the single shared mGoodsInfo, so only the latest lookup is held.
        /// </summary>
        public void ChatLookGoodsInfo(BinaryReader br)
        {
            mGoodsInfo.mGoodsType =(BagType)br.ReadInt32();
            mGoodsInfo.mGoodsID = br.ReadInt32();
        }
        /// <summary>
        /// Only the max hero id is read into the shared mUserInfo.
        /// </summary>
        public void ChatLookUserInfo(BinaryReader br)
        {
            mUserInfo.mMaxHeroId = br.ReadInt32();
        }
        /// <summary>
        /// The full-list variant: clears all three lists, then reads the same record layout
        /// FriendChange uses.
        /// </summary>
        public void FriendInit(BinaryReader br)
        {
            mLastChatUserList.Clear();
            mFriendChatUserList.Clear();
            mChatUserList.Clear();

            FriendChange(br);
        }

        
        /// <summary>
        /// Copies every field except tUserId into the existing object, so entries shared between
        /// mLastChatUserList and mFriendChatUserList are updated together.
        /// </summary>
        private void CopyFriend(ChatUser p1 ,ChatUser p2)
        {
            p1.tCreateTime	 =	 p2.tCreateTime;
            p1.tType	 =	 p2.tType ;
            p1.tCreateTime	 =	 p2.tCreateTime;
            p1.tLastChatTime	 =	 p2.tLastChatTime;
            p1.tNotOpenMsgNum	 =	 p2.tNotOpenMsgNum;
            p1.tLoginTime	 =	 p2.tLoginTime;
            p1.tNickName	 =	 p2.tNickName;
            p1.tHeadImg	 =	 p2.tHeadImg;
            p1.tIsOnline	 =	 p2.tIsOnline;
            p1.tLv	 =	 p2.tLv;
            p1.mHeroStarsPro	 =	 p2.mHeroStarsPro;
            p1.tLeagueId	 =	 p2.tLeagueId;
            p1.tLeagueName	 =	 p2.tLeagueName;
            p1.tIsSend	 =	 p2.tIsSend;
            p1.tGetRewardType	 =	 p2.tGetRewardType;
            p1.tBattleEffect	 =	 p2.tBattleEffect;
        }

        /// <summary>
        /// Upsert by tUserId: a new user is added as this object; a known one is updated through
        /// CopyFriend.
        /// </summary>
        private void AddFriend(List<ChatUser> list ,ChatUser p)
        {
            ChatUser tmpUser = list.Find( o => o.tUserId == p.tUserId );
            if ( null == tmpUser )
            {
                list.Add( p );
            }
            else
            {
                CopyFriend(tmpUser, p);
            }
        }

        /// <summary>
        /// Records are only added or updated here, never removed, and a record's tType decides
        /// which lists it goes into.
        /// </summary>
        public void FriendChange(BinaryReader br)
        {
			int iCount = br.ReadInt32();
			if ( GlobalCalculateTool.CheckCount( iCount ) )
			{
				return ;
			}
            for (int i = 0; i < iCount; i++)
            {
                ChatUser user = new ChatUser();
                user.tUserId = br.ReadInt32();
                user.tType = (FriendType)br.ReadInt32();
                user.tCreateTime = br.ReadInt32();
                user.tLastChatTime = br.ReadInt32();
                user.tNotOpenMsgNum = br.ReadInt32();
                user.tLoginTime = br.ReadInt32();
                user.tNickName = PacketManager.Instance.GetString(br);
                user.tHeadImg = PacketManager.Instance.GetString(br);
                // Int32 flag compared with 1; any other value reads as false.
                user.tIsOnline = br.ReadInt32() == 1;

                user.tLv = br.ReadInt32();
                user.mHeroStarsPro = HeroStarsPro.GetHeroStarsProByStarLv(br.ReadInt32());
                user.tLeagueId = br.ReadInt32();
                user.tLeagueName = PacketManager.Instance.GetString(br);
                user.tIsSend = br.ReadInt32() == 1;
                user.tGetRewardType =(FriendGetRewardType) br.ReadInt32();
                user.tBattleEffect = br.ReadInt32();
                // Read to advance past the field before the next record.
                int hit =br.ReadInt32();
                switch (user.tType)
                {
                    case FriendType.FriendTypeFriend:
                        AddFriend(mLastChatUserList, user);
                        AddFriend(mFriendChatUserList, user);
                        break;
                    case FriendType.FriendTypeStranger:
                        AddFriend(mLastChatUserList, user);
                        break;
                    case FriendType.FriendTypeBlack:
                        AddFriend(mChatUserList, user);
                        break;
                    default:
                        // A record of any other type is logged and stored in no list.
                        Debuger.LogError("FriendType not suport");
                        break;
                }
            }
        }
        private void ShowFriendList(List<ChatUser> list, string listName)
        {
            Debuger.LogError(listName + " cnt = " + list.Count);
            foreach (ChatUser friend in list)
            {
                Debuger.LogError("userId = " + friend.tUserId + " tNickName = " + friend.tNickName + " tHeadImg = " + friend.tHeadImg + " tLv = " + friend.tLv + " tLeagueId = " + friend.tLeagueId + " tLeagueName = " + friend.tLeagueName + " tLoginTime = " + friend.tLoginTime + " tIsOnline = " + friend.tIsOnline + " tLastChatTime = " + friend.tLastChatTime + " mHeroColorProId = " + friend.mHeroStarsPro.tHeroStarsID + " tNotOpenMsgNum = " + friend.tNotOpenMsgNum + " " + friend.tIsSend + " " + friend.tGetRewardType);
            }
        }

	/// <summary>
	/// Loads one friend's private chat; with isNeedClear false the messages merge into the existing
	/// list by message id.
	/// </summary>
	public void InitFriendChatMsgChange( BinaryReader br ,bool isNeedClear)
	{
		int tFriendId = br.ReadInt32();

		if ( mUserChatDataDic.ContainsKey( tFriendId ) )
		{
			if ( isNeedClear )
			{
				mUserChatDataDic[ tFriendId ].Clear();
			}
		}
		else
		{
			mUserChatDataDic[ tFriendId ] = new List<UserChatData>();
		}

		int num = br.ReadInt32();
		for ( int i = 0; i < num; i++ )
		{
			// Passing the friend list keeps these messages out of the channel map unless their
			// channel is league or team.
			ChatMsgAddOne( br ,mUserChatDataDic[ tFriendId ] );
		}
	}

        private void ShowChatMsg(List<UserChatData> list, int userId)
        {
            Debuger.LogError("好友聊天列表 userId = " + userId + " cnt = " + list.Count);
            foreach (UserChatData msg in list)
            {
                Debuger.LogError(" tMsgId = " + msg.tMsgId + " mChatChannel = " + msg.mChatChannel + " mUserID = " + msg.mUserID + " mUserName = " + msg.mUserName + " mStrChatMsg = " + msg.mStrChatMsg + " tTime = " + msg.tTime + " mChatMsgType = " + msg.mChatMsgType);
            }
        }

        public void GetRecommendFriend(BinaryReader br)
        {
        }

        /// <summary>
        /// The parameter hides the field of the same name, so the list the caller passes is the one
        /// cleared and refilled.
        /// </summary>
        public void InitRecommendFriend(BinaryReader br, List<RecommendFriend> mRecommendFriendList)
        {
            mRecommendFriendList.Clear();
            int iCount = br.ReadInt32();
            for (int i = 0; i < iCount; ++i)
            {
                RecommendFriend recommend = new RecommendFriend();
                recommend.tUserId = br.ReadInt32();
                recommend.tNickName = PacketManager.Instance.GetString(br);
                recommend.tLv =br.ReadInt32();
                recommend.tStrRoleHead	 = PacketManager.Instance.GetString(br);
                recommend.tMaxBattleEffect = br.ReadInt32();
                recommend.tVipLv = br.ReadInt32();
                int heroColorProId = br.ReadInt32();
                recommend.mHeroStarsPro =  HeroStarsPro.GetHeroStarsProByStarLv(heroColorProId);
                recommend.tIsOnline = br.ReadInt32() == 1;
                recommend.tLoginTime = br.ReadInt32();
                recommend.tReqTime = br.ReadInt32();
                recommend.tIsReq = br.ReadInt32() == 1;
                // These four strings are read so the next record starts at the right offset; their
                // values are not kept.
                string tRecMaxHit = PacketManager.Instance.GetString(br);
                string tRecentChoice = PacketManager.Instance.GetString(br);
                string tRecentNote = PacketManager.Instance.GetString(br);
                string tMaxNumberLegion = PacketManager.Instance.GetString(br);
                mRecommendFriendList.Add(recommend);
            }
        }
}


/// <summary>
/// Singleton holding every per-account data manager; ClearData and Reset replace them with new
/// instances.
/// </summary>
[LuaExport]
public class UserDataManager : Singleton<UserDataManager>
{
        public int key = 0;
        public int mEncryptType = 0;

        /// <summary>
        /// Bound to this instance in the constructor, excluded from ClearData, and disposed in the
        /// finalizer.
        /// </summary>
        [NoToLua]
        public LuaHander mHJQLuaHander;
        // the quest and count-recovery managers reach the same handler under this name
        public LuaHander mPELVATOLuaHander { get { return mHJQLuaHander; } }
        /// <summary>
        /// Cleared to false by ClearData, like every value-type field not on its exception list.
        /// </summary>
        public bool isAnounced = false;
        public RecommendServerManager recommendServerManager = new RecommendServerManager();
        public UserAttr mUserAttr = new UserAttr();

        public CreateRoleDataManager mCreateRoleDataManager = new CreateRoleDataManager();
        public HeroDataManager mHeroDataManager = new HeroDataManager();
        public TroopDataManager mTroopDataManager = new TroopDataManager();
        public BoxDataManager mBoxDataManager = new BoxDataManager();
        public GateDataManager mGateDataManager = new GateDataManager();
        public BattleDataManager mBattleDataManager = new BattleDataManager();
        public ArenaDataManager mArenaDataManager = new ArenaDataManager();
        public FightRoomDataManager mFightRoomDataManager = new FightRoomDataManager();
        public BagDataManager mBagDataManager = new BagDataManager();
        public EquipDataManager mEquipDataManager = new EquipDataManager();
        public QuestDataManager mQuestDataManager = new QuestDataManager();
        public NpcDataManager mNpcDataManager = new NpcDataManager();
        public BuildingDataManager mBuildingDataManager = new BuildingDataManager();
        public DailyActivityDataManager mDailyActivityDataManager = new DailyActivityDataManager();
        public ShowMsgDataManager mShowMsgDataManager = new ShowMsgDataManager();
        public DailyActivityData mDailyActivityData = new DailyActivityData();
        public TreasureDataManager mTreasureDataManager = new TreasureDataManager();
        public UserChatDataManager mUserChatDataManager = new UserChatDataManager();
        public MailDataManager mMailDataManager = new MailDataManager();
        public BreadRoomDataManager mBreadRoomDataManager = new BreadRoomDataManager();
        public ShopDataManager mShopDataManager = new ShopDataManager();
        public RankDataManager mRankDataManager = new RankDataManager();
        public OADataManager mOADataManager = new OADataManager();
        public LanguageControlManager mLanguageControlManager = new LanguageControlManager();
        public AssetDataManager mAssetDataManager = new AssetDataManager();
        public NormalDataManager mNormalDataManager = new NormalDataManager();
        public RechargeDataManager mRechargeDataManager = new RechargeDataManager();
		public TitleDataManager mTitleDataManager = new TitleDataManager();
		public FunctionDataManager mFunctionDataManager = new FunctionDataManager();
       	public FriendInviteDataManager mFriendInviteDataManager= new FriendInviteDataManager();
        public StrengthRecoveryDataManager mStrengthRecoveryDataManager = new StrengthRecoveryDataManager();
		public CountRecoveryDataManager mCountRecoveryDataManager = new CountRecoveryDataManager();
        public LoginDataManager mLoginDataManager = new LoginDataManager();
        public GMChatDataManager mGMChatDataManager = new GMChatDataManager();
        public LeagueDataManager mLeagueDataManager = new LeagueDataManager();
        public AttackCityDataManager mAttackCityDataManager = new AttackCityDataManager();
        public TrialTowerDataManager mTrialTowerDataManager = new TrialTowerDataManager();
        public TeamBattleDataManager mTeamBattleDataManager = new TeamBattleDataManager();
        public WorldBossDataManager mWorldBossDataManager = new WorldBossDataManager();
        public ScoreArenaDataManager mScoreArenaDataManager = new ScoreArenaDataManager();
        public RandomGateDataManager mRandomGateDataManager = new RandomGateDataManager();
        public MarkDataManager mMarkDataManager = new MarkDataManager();
        public TalentDataManager mTalentDataManager = new TalentDataManager();
        public AnnounceDataManager mAnnounceDataManager = new AnnounceDataManager();
        public FbShareDataManager mFbShareDataManager = new FbShareDataManager();
        public VipLvDataManager mVipLvDataManager = new VipLvDataManager();

        /// <summary>
        /// On ClearData's exception list, so it keeps its value across a clear.
        /// </summary>
        public bool isNeedShowPop = true;
        public CrusadeDataManager mCrusadeDataManager = new CrusadeDataManager();
        public RunesDataManager mRunesDataManager = new RunesDataManager();
        public FBInviteDataManager mFBInviteDataManager = new FBInviteDataManager();
        /// <summary>
        /// Protected, so outside code cannot create one with new; the Lua handler is bound to this
        /// instance here.
        /// </summary>
        protected UserDataManager()
        {
            mHJQLuaHander = LuaHander.GetInstance("Data/HJQDataManagerLua", this);
        }
        /// <summary>
        /// Resets by reflection. Every instance field, public or not, whose name is not in the
        /// exception list gets a new object of its declared type: ints become 0, bools false,
        /// managers fresh instances. Every such reference type therefore needs a public
        /// parameterless constructor, or Activator.CreateInstance throws.
        /// </summary>
        public void ClearData()
        {
            Type selfType = GetType();
            FieldInfo[] fields = GetType().GetFields((BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public));
            // Matched against field names as strings, so renaming a listed field makes ClearData
            // start replacing it.
            List<string> exceptionList = new List<string>() { "recommendServerManager", "mLoginDataManager", "mAnnounceDataManager", "mFbShareDataManager", "mHJQLuaHander", "isNeedShowPop" };
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].DeclaringType.IsClass && !exceptionList.Contains(fields[i].Name))
                {
                    object o = Activator.CreateInstance(fields[i].FieldType);
                    fields[i].SetValue(this, o);
                }
            }
            // After the fields are replaced, plot and guide state held by their own singletons is
            // cleared too.
            PlotManager.Instance.Clear();
            GuideManager.Instance.ClearAll();
            PlotManager.Instance.ClearAll();
        }

        ~UserDataManager()
        {
            mHJQLuaHander.Dispose();
        }

        /// <summary>
        /// Sets guide and plot ids to 0, resets battle state to LOBBY, clears two static UI flags,
        /// then calls ResetData.
        /// </summary>
        public void Reset()
        {
            mNormalDataManager.mGuideId = 0;
            WorldBossManager.isFirstOpen = true;// 世界boss 
            mNormalDataManager.mPlotId = 0;
            mBattleDataManager.mBattleType = BattleType.LOBBY;
            UserDataManager.Instance.mBattleDataManager.ClearData();
            FriendInviteManager.isShown = false;
            ResetData();
        }

        /// <summary>
        /// Replaces only the managers listed. Others, such as mVipLvDataManager, mLeagueDataManager
        /// and mTitleDataManager, keep their data, unlike with ClearData.
        /// </summary>
        private void ResetData()
        {
            mCreateRoleDataManager = new CreateRoleDataManager();
            mHeroDataManager = new HeroDataManager();
            mTroopDataManager = new TroopDataManager();
            mBoxDataManager = new BoxDataManager();
            mGateDataManager = new GateDataManager();
            mBattleDataManager = new BattleDataManager();
            mArenaDataManager = new ArenaDataManager();
            mFightRoomDataManager = new FightRoomDataManager();
            mBagDataManager = new BagDataManager();
            mEquipDataManager = new EquipDataManager();
            mQuestDataManager = new QuestDataManager();
            mNpcDataManager = new NpcDataManager();
            mBuildingDataManager = new BuildingDataManager();
            mDailyActivityDataManager = new DailyActivityDataManager();
            mShowMsgDataManager = new ShowMsgDataManager();
            mDailyActivityData = new DailyActivityData();
            mTreasureDataManager = new TreasureDataManager();
            mUserChatDataManager = new UserChatDataManager();
            mMailDataManager = new MailDataManager();
            mBreadRoomDataManager = new BreadRoomDataManager();
            mShopDataManager = new ShopDataManager();
            mRankDataManager = new RankDataManager();
            mOADataManager = new OADataManager();
            mLanguageControlManager = new LanguageControlManager();
            mNormalDataManager = new NormalDataManager();
            mRechargeDataManager = new RechargeDataManager();
            mFunctionDataManager = new FunctionDataManager();
            mFriendInviteDataManager = new FriendInviteDataManager();
            mStrengthRecoveryDataManager = new StrengthRecoveryDataManager();
            mCountRecoveryDataManager = new CountRecoveryDataManager();
            mGMChatDataManager = new GMChatDataManager();
            mAttackCityDataManager = new AttackCityDataManager();
            mCrusadeDataManager = new CrusadeDataManager();
        }
	/// <summary>
	/// Shortens a count with integer division and a localized unit label. 9999 stays "9999"; 540000
	/// gives 54 plus the ten-thousand label; 2500000 gives 2 plus the million label; 99999999 gives
	/// 9 plus the ten-million label. Negative values fall into the first branch and print
	/// unchanged.
	/// </summary>
	public static string GetCountString( int count )
	{
		if ( count < 10000 )
		{
			return count.ToString();
		}
		else if ( count < 1000000 )
		{
			return ( count / 10000 ) + LabelDescManager.GetStr("UserDataManager_GetCountString_TenThousand");
		}
		else if ( count < 10000000 )
		{
			return ( count / 1000000 ) + LabelDescManager.GetStr("UserDataManager_GetCountString_Million");
		}
		else if ( count < 100000000 )
		{
			return ( count / 10000000 ) + LabelDescManager.GetStr("UserDataManager_GetCountString_TenMillion");
		}
		else
		{
			return ( count / 100000000 ) + LabelDescManager.GetStr("UserDataManager_GetCountString_HundredMillion");
		}
	}
}


/// <summary>
/// Keeps reward state per VIP level; the Lua handler can answer GetVipRewardState before the C# map
/// is consulted.
/// </summary>
[LuaExport]
public class VipLvDataManager
{
	/// <summary>
	/// Created per instance in the constructor and disposed in the finalizer.
	/// </summary>
	protected LuaHander mhander = null;
	public VipLvDataManager()
	{
		mhander = LuaHander.GetInstance("Data/VipLvDataManagerLua", this);
	}

	~VipLvDataManager()
	{
		mhander.Dispose();
	}
	/// <summary>
	/// Keyed by VIP level; VIPLV_SC_INIT replaces it, VIPLV_SC_CHANGE upserts one entry.
	/// </summary>
	Dictionary<int, VipLv> mVipLvMap = new Dictionary<int, VipLv>();

	public bool GetVipRewardState( int iVipLv )
	{
		bool bResult;
		// When UseLua returns true its result is used and the map is not read.
		if ( mhander.UseLua( "GetVipRewardState", out bResult, iVipLv ) )
		{
			return bResult;
		}

		VipLv tagVipLv;
		if ( mVipLvMap.TryGetValue( iVipLv, out tagVipLv ) )
		{
			// Any nonzero state counts as true; a state of 2 returns true, 0 returns false.
			return tagVipLv.tRewardState == 0 ? false : true;
		}
		// A level with no entry reads as false.
		return false;
	}

	/// <summary>
	/// One Int32 per entry; VIPLV_SC_INIT reads the level first and then calls this.
	/// </summary>
	public void ReadVipLvPack( BinaryReader br, VipLv tagVipLv )
	{
		tagVipLv.tRewardState = br.ReadInt32();
	}

	public void VIPLV_SC_INIT( BinaryReader br )
	{
		// Clearing comes first, so an early return below leaves the map empty.
		mVipLvMap.Clear();
		int iCount = br.ReadInt32();
		if ( GlobalCalculateTool.CheckCount( iCount ) )
		{
			return;
		}
		Debuger.Log(string.Format("VIPLV_SC_INIT iCount {0} ", iCount),Color.yellow);
		for ( int i = 0; i < iCount; i++ )
		{
			VipLv tagVipLv = new VipLv();
			tagVipLv.tVipLv = br.ReadInt32();
			ReadVipLvPack( br, tagVipLv );
			// A level sent twice keeps the later state.
			mVipLvMap[ tagVipLv.tVipLv ] = tagVipLv;
			Debuger.Log(string.Format("VIPLV_SC_INIT iCount {0} {1} ",tagVipLv.tVipLv ,tagVipLv.tRewardState),Color.yellow);
		}
	}

	public void VIPLV_SC_CHANGE( BinaryReader br )
	{
		// Creates the level's entry if absent, then overwrites its state.
		int iVipLv = br.ReadInt32();

		VipLv tagVipLv;
		if ( mVipLvMap.ContainsKey( iVipLv ) )
		{
			tagVipLv = mVipLvMap[ iVipLv ];
		}
		else
		{
			tagVipLv = new VipLv();
			tagVipLv.tVipLv = iVipLv;
			mVipLvMap[ iVipLv ] = tagVipLv;
		}

		tagVipLv.tRewardState = br.ReadInt32();
		Common.DebugLog( "VIPLV_SC_CHANGE", "tVipLv", tagVipLv.tVipLv, "tRewardState", tagVipLv.tRewardState );
	}
}

[LuaExport]
public class VipLv
{
	/// <summary>
	/// Key under which the entry is stored in mVipLvMap.
	/// </summary>
	public int tVipLv;
	/// <summary>
	/// Zero means false in GetVipRewardState; any other value means true.
	/// </summary>
	public int tRewardState;
}

/// <summary>
/// 屏蔽字
/// </summary>
public class WordsShielding : Singleton<WordsShielding>
{
	//存储文本字典
	public Dictionary<char, List<string>> dicList;

		/// <summary>
		/// The word table must exist under Resources at Table/ShieldWord; the constructor indexes
		/// it once through InitDic.
		/// </summary>
		private WordsShielding()
		{
				TextAsset ta = Resources.Load("Table/ShieldWord") as TextAsset;
				InitDic(ta.text);
		}

		/// <summary>
		/// 过滤文本屏蔽****
		/// </summary>
		/// <param name="text">需要过滤的文本</param>
		/// <returns>过滤后的文本</returns>
		public string Shield(string text)
		{
				// At each index, words starting with that character are tried shortest first, and
				// the first one that matches is masked. With words "ab" and "abc", text "abcd"
				// becomes "**cd". Sorting rewrites the stored list in place on every lookup.
				StringBuilder sb = new StringBuilder(text.Length);
				int length = text.Length;//文本长度
				for (int i = 0; i < length; i++)
				{
						char c = text[i];//取出单个字符
						if (dicList.ContainsKey(c))
						{
								int flag = 0;//代表没有屏蔽字需要过滤
								dicList[c].Sort((a,b)=>a.Length.CompareTo(b.Length));//屏蔽字串排序：短的在前
								foreach (string item in dicList[c])
								{
										//在文本c位置检查该屏蔽字item
										if (i + item.Length <= length)
										{
												string tempText = text.Substring(i, item.Length);
												if (tempText == item)
												{
														flag = 1;//代表有屏蔽字需要过滤
														sb.Append(GetString(tempText));//拼接屏蔽串
														// Points i at the match's last character so the
														// loop's i++ resumes right after it; a 3-character
														// match at 4 sets i to 6 and scanning resumes at 7.
														i = i + item.Length - 1;//设定开始检查下一个屏蔽字的位置
														break;
												}
										}
								}
								if (flag == 0)
								{
										sb.Append(c);//若在屏蔽字串中找不到该字符，则返回正常字符
								}
						}
						else
						{
								sb.Append(c);//若在屏蔽字库中未查找到该字，返回正常字符
						}
				}//for_end

				return sb.ToString();
		}
		/// <summary>
		/// 查找敏感词语
		/// </summary>
		/// <param name="text">需要查找的文本</param>
		/// <returns>是否含有屏蔽字</returns>
		public bool ShieldContent(string text)
		{
				StringBuilder sb = new StringBuilder(text.Length);
				int length = text.Length;//文本长度
				// Same scan as Shield, but it returns true at the first match at any index; false
				// comes only after every index is checked with no match.
				for (int i = 0; i < length; i++)
				{
						char c = text[i];//取出单个字符
						if (dicList.ContainsKey(c))
						{
								int flag = 0;//代表没有屏蔽字需要过滤
								dicList[c].Sort((a,b)=>a.Length.CompareTo(b.Length));//屏蔽字串排序：短的在前
								foreach (string item in dicList[c])
								{
										//在文本c位置检查该屏蔽字item
										if (i + item.Length <= length)
										{
												string tempText = text.Substring(i, item.Length);
												if (tempText == item)
												{
														flag = 1;//代表有屏蔽字需要过滤
														sb.Append(GetString(tempText));//拼接屏蔽串
														i = i + item.Length - 1;//设定开始检查下一个屏蔽字的位置
														return true;
												}
										}
								}
								if (flag == 0)
								{
										sb.Append(c);//若在屏蔽字串中找不到该字符，则返回正常字符
								}
						}
						else
						{
								sb.Append(c);//若在屏蔽字库中未查找到该字，返回正常字符
						}
				}//for_end

				return false;
		}

		/// <summary>
		/// 转换字典为字典树格式
		/// </summary>
		/// <param name="dic">原字典</param>
		public void InitDic(string dic)
		{
				// Groups words by first character so Shield and ShieldContent test only words that
				// can start at the current character.
				dicList = new Dictionary<char, List<string>>();//初始化字典树

				// Each line is one word; Trim below drops a trailing '\r' left by Windows line
				// endings.
				string[] dicNew = dic.Split('\n');//字典按照换行符分割
				foreach (string item in dicNew)
				{
						if (string.IsNullOrEmpty(item))
						{
								continue;
						}
						// The key is the raw first character of the line, while the stored word is
						// trimmed.
						char c = item[0];//取出第一个字符
						if (dicList.ContainsKey(c))
						{
								// Duplicate lines are stored again; matching is unchanged because
								// the first equal word wins.
								dicList[c].Add(item.Trim());
						}
						else
						{
								dicList.Add(c, new List<string>() { item.Trim() });
						}

				}
		}

		/// <summary>
		/// 生成屏蔽字
		/// </summary>
		/// <param name="value">源</param>
		/// <returns>生成后的文本(*)</returns>
		private static string GetString(string value)
		{
				// Returns one asterisk per input character, so "abc" becomes "***" and the masked
				// text keeps its length.
				string s = string.Empty;
				for (int i = 0; i < value.Length; i++)
				{
						s += "*";
				}

				return s;
		}
}

/// <summary>
/// A boss id paired with an open flag; the type itself has no logic.
/// </summary>
public class OneWorldBoss
{
	public int mBossId;
	public bool mIsOpen;
}
