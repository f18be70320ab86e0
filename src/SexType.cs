/// <summary>
/// Sex values start at 1, so 0 matches neither member.
/// </summary>
public enum SexType
{
	SEX_MAN	= 1,
	SEX_WOMEN =2,
}
