/// <summary>
/// Test command codes run 0 to 17 with no gaps and None at 0; codes 6 to 8 are GM helper commands
/// and code 11 changes the server time.
/// </summary>
public enum TestTypeEnum
{
    Test_Type_None      = 0,
    Test_Type_AddItem   = 1,    //道具
    Test_Type_AddEquip  = 2,    //装备
    Test_Type_AddHero   = 3,    //增加英雄 
    Test_Type_AddUserAtt= 4,    //增加属性
    Test_Type_MainHeroTroop = 5,//布阵
    Test_Type_GmTest        = 6,//小助手
    Test_Type_GmSwitch      = 7,//小助手推数字
    Test_Type_GmSwitchGold  = 8,
    Test_Type_User_Up       = 9,
    Test_Type_AddMark       = 10,//增加徽记
    Test_Type_JumpHour      = 11,//修改服务器时间
    Test_Type_Duang         = 12,
    Test_Type_RewardById    = 13,
    Test_Type_14            = 14,
    Test_Type_JumpMinute    = 15,
    Test_Type_LoadTable     = 16,
    Test_Type_SetSvrOpen    = 17,
};
