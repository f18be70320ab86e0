/// <summary>
/// Values start at 1, so 0 matches no colour.
/// </summary>
public enum SkillButtonColorEnum
{
	YELLOW	= 1,  // 黄色下面
	GREEN	= 2,  // 绿色下面
	BLUE	= 3,  // 蓝色下面
	PURPLE	= 4,  // 紫色下面
}
