/// <summary>
/// Texture sub-path kinds numbered 1 to 18 without gaps, so 0 names none. Values from 10 on mark
/// shop, monster, world boss, loading, fight, auto pop, notice, VIP and expedition images.
/// </summary>
public enum TexSubPath
{
    GateTex			        = 1,
    HeroTex			        = 2,
    FollowerTex		        = 3,
    GateMonsterTex	        = 4,
    HeroBoundTex	        = 5,
    PlotTex			        = 6,
    HeroGroundTex	        = 7,
    LuckBoxTex		        = 8,
    SigleActivityTex	    = 9,
    ShopTex			        = 10,	// 商店
    MonsterTex		        = 11,	//怪物网
	WorldBossTex	        = 12,	// 世界BOSS
    LoadingBG               = 13,   // 加载图片
    FightTex                = 14,   // 魔城，新年，情人节collectActivity   战斗图片
    AutoPop                 = 15,   // 自动弹出窗口图片
    NoticeTex               = 16,   // 系统公告图片
    VipTex                  = 17,   // vip图片
	Expedition				= 18,	// 远征
}
