/// <summary>
/// Values start at 1, so 0 matches no person type.
/// </summary>
public enum PersonTypeEnum
{
    HERO = 1,       //英雄
    MONSTER = 2,    //怪物
    SUMMON = 3,     //召唤物
    WOOD = 4,       //枪阵
    TOWER = 5,       //塔
	COPY = 6,		//航海王, 分身
}
