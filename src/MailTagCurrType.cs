/// <summary>
/// Tabs start at 1, so SystemMail = 1, ArenaMail = 2, UnionMail = 3, SiegeMail = 4.
/// </summary>
public enum MailTagCurrType
{
    SystemMail = 1,   //系统
    ArenaMail, //竞技场
    UnionMail,//公会
    SiegeMail,//攻城
}
