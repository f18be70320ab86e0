/// <summary>
/// TextTips is 0, so a default value gives a floating text tip.
/// </summary>
public enum TipsType
{
    TextTips = 0,           //飘浮文字提示
    WindowsTips = 1,        //窗口提示
    QuitGameTips = 2,        //退出游戏提示
    QuitFightingTips = 3,        //退出战斗提示
    Other = 4,        //其他
}
