#region Unity常用导入
using UnityEngine;
#endregion
/// <summary>
/// Values run 0 to 7 in declaration order. Reordering changes the number paired with each EMailType
/// member noted beside it, and Mail_Player = 0 is the default.
/// </summary>
public enum MailType
{
    Mail_Player = 0,//EMailType.mailType_Player;	
    Mail_System, //EMailType.mailType_System;
    Mail_Rank,//EMailType.mailType_Rank;
    Mail_WarmTip,//EMailType.mailType_WarmTip;
    Mail_CreatReward,//EMailType.mailType_CreatReward
    Mail_EveryDay,//EMailType.mailType_EveryDay
    Mail_DelectReward,//EMailType.mailType_DelectReward;
    Mail_Siege,//邮件类型军团攻城
}
