/// <summary>
/// Assist kinds 1 and 2, normal or hired; 0 matches neither.
/// </summary>
public enum TroopDataFriendType
{
    TroopDataFriendTypeNormal = 1,// 普通助战
    TroopDataFriendTypeHire = 2,// 雇佣助战
}
