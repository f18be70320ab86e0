using UnityEngine;
/// <summary>
/// 英雄相关配置
/// </summary>
[LuaExport]
public class HeroConfig
{
    /// <summary>
    /// 静态变量  初始化主角
    /// </summary>
    public static int InitMainHero = 1;
    /// <summary>
    /// 静态变量  初始化3个英雄
    /// </summary>
    public static int InitTroopID = 1;
    /// <summary>
    /// 静态变量 初始化英雄等级
    /// </summary>
    public static int InitHeroLv = 1;
    /// <summary>
    /// 静态变量 初始化英雄颜色
    /// </summary>
    public static int InitHeroColor = 1;
    /// <summary>
    /// 静态变量 初始化英雄星级
    /// </summary>
    public static int InitHeroStarLv;
}
