/// <summary>
/// Numbering starts at 1, giving LV = 1, VIPLV = 2, COIN = 3, GOLD = 4, ITEM = 5.
/// </summary>
public enum NeedTypeEnum
{
    NEED_CONDITION_LV=1,//玩家等级
    NEED_CONDITION_VIPLV,//VIP等级
    NEED_CONDITION_COIN,//银币
    NEED_CONDITION_GOLD,//金币
    NEED_CONDITION_ITEM,//道具
}
