/// <summary>
/// Two talent types numbered 1 and 2; 0 matches neither.
/// </summary>
public enum TalentType
{
    TALENT_ONE = 1,
    TALENT_TWO = 2,
}
