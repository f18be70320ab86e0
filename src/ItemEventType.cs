public enum ItemEventType
{
	/// <summary>
	/// Zero is OTHER, so an unset field of this type reads as OTHER.
	/// </summary>
	OTHER = 0,

	CLICK = 1,			// 物品点击后查看 caneve="CLICK" caneve="OTHER"

	SOCIATY_CITY = 2,	// 公会城战 args=备用参数 caneve="SOCIATY_CITY" caneve="OTHER"

	SOCIATY_FIGHT = 3,	// 公会演武 args=备用参数 caneve="SOCIATY_FIGHT" caneve="OTHER"
}
