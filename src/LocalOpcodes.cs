public enum LocalOpcodes
{
    /// <summary>
    /// Only the first six codes are pinned. From RiskTaskManage on, numbering runs on implicitly,
    /// so RiskTaskManage = 7 and InManage = 8.
    /// </summary>
    TROOPS = 1,       //势力 攻略中的势力系统  
    ExploreManager = 2,   //探索管理器
    FollowExplorationNumberManager = 3,    // 随从探索派出次数管理
    AUDIO_CONTROL_MANAGER = 4,             //音乐音效管理
    SelectServerInfo = 5,  //游戏选服管理信息缓存
    Arena = 6,//竞技场的管理类
    RiskTaskManage,  //冒险任务管理
    InManage,         //房间管理
    FollowerHeroManager, //随从管理类
    MailReward,    // 邮件奖励
    LoginBgMove, //登录场景背景移动速度
    GroundMazeDetail,  //迷宫详细信息
    LoginManger,   //登陆场景逻辑
    TeamBattleManager, // 组队副本管理器
    EasyChatManange,   //简易聊天管理器
    TeamBattlePlayManager, //  组队战斗回放管理
    SweepEnd,    //扫荡结束
    PracticeTowerSweep, //练功塔扫荡
    PractiseDetailManager,  //试炼之境详情管理器
    FriendChatItem,   //好友聊天管理器
    GoldGoblinSprite, //金币鸭
    Lobby_Message,    //主界面更新消息管理器
    Lobby_Goblin_End,   // 小鹅消息提示
    RoleChangeMgr,    //职业转型管理器
    SignInBenefitsManager, //签到管理
    Gate_AutoFight,    //是否自动战斗管理
    ExpeditionManager,   //远侵管理
    /// <summary>
    /// New codes go after TitleSystem so the earlier implicit values stay put.
    /// </summary>
    TitleSystem,   //称号系统
}
