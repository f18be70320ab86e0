/// <summary>
/// Login result codes: Success is 0, Filed is 1, NeedCheckSesson is 2.
/// </summary>
public enum LoginStat
{
    Success = 0,
    Filed,
    NeedCheckSesson,
    
}
