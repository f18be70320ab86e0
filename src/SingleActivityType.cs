/// <summary>
/// NONE is 0. Activities run from 1 to 14 with no gaps.
/// </summary>
public enum SingleActivityType
{
    NONE = 0,
    MONSTERNET = 1,   // 怪物网
    ROYALTREASURE = 2,	// 皇室宝藏
    GROUND_MAZE = 3,	// 大地迷宫
    MYSTERY_HOUSE = 4,	// 神秘小屋
    ELIXIR_HOUSE = 5,	// 精华小屋
    EVOLVE_HOUSE = 6,	// 进化小屋
    EXPEDITION = 7,	// 远征
    PRACTICETOWER = 8,	// 试炼之塔
    MACROSS = 9,	// 麦克罗斯
    GREENPINE_FOREST = 10,	// 青松之森
    CONVENT = 11,	// 修道院
    THEMOST_BEACH = 12,	// 至臻海滩
    SEARING_GORGE = 13,	// 灼热峡谷
    BADLUCK_CAVE = 14,	// 背时洞穴
}
