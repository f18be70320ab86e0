/// <summary>
/// Spine color values 0 to 10, with NORMAL as the zero default.
/// </summary>
public enum SpineColorEnum
{
    NORMAL	= 0,
    RED		= 1,
    BLUE	= 2,
    GREEN	= 3,
    BIG_RED = 4,
    GRAY	= 5,
    PURPLE	= 6,
    WHITE	= 7,
    ADDALPHA	= 8,	// 带烟雾的boss
    ENEMYNORMAL	= 9,	// 敌方常态
    MYNORMAL	= 10,	// 我方常态
}
