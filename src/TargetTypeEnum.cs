/// <summary>
/// Base is 0 and means no target type.
/// </summary>
public enum TargetTypeEnum
{
	TargetTypeEnumBase			= 0,			// base
	TargetTypeEnumId			= 1,			// 单体ID
	TargetTypeEnumAll			= 2,			// 全体
	TargetTypeEnumProfession	= 3,			// A，B职业目标则只作用于职业相同的目标 
}
