public enum ItemUse
{
	/// <summary>
	/// There is no member with value 0, so a default-initialised field matches neither.
	/// </summary>
	ITEM_USE_TYPE_CAN = 1,			//可使用
	ITEM_USE_TYPE_NOT = 2,			//不可使用
}
