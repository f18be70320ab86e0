/// <summary>
/// Pop-up view support in two parts: PopViewInOutAnim picks how a view animates in and out, and
/// PopViewPath keeps the views' paths as string constants. Because the paths are const, C# copies
/// each value into the code that uses it, so a changed path only takes effect where that code is
/// rebuilt.
/// </summary>
public enum PopViewInOutAnim
{
    /// <summary>
    /// None has value 0, so it is what an unset PopViewInOutAnim field holds.
    /// </summary>
    None,
    UpInOut,
    DownInOut,
    LeftInOut,
    RightInOut,
    FadeInOut,
    ZoomInOut,
}



/// <summary>
/// Each value is a folder, a slash and a view name, and the folder matches the constant's prefix,
/// as Lobby_Troops maps to Lobby/Troops; a view in another folder needs a constant with that
/// folder's prefix.
/// </summary>
public static class PopViewPath
{
    /// <summary>
    /// WindowTips sits in the Ini folder rather than a lobby or login one.
    /// </summary>
    public const string Ini_WindowTips = "Ini/WindowTips";

    //登录
    public const string Login_LoginsPop = "Login/LoginsPop";
    public const string Login_RegisterPop = "Login/RegisterPop";

    //主城
    public const string Lobby_HeroHouse = "Lobby/HeroHouse";
    public const string Lobby_ChangeSkin = "Lobby/ChangeSkin";
    
    public const string Lobby_Troops = "Lobby/Troops";
    public const string Lobby_Wine = "Lobby/Wine";
    public const string Lobby_Arena = "Lobby/Arena";

    public const string Lobby_CommonGateUI = "Lobby/CommonGateUI";

    /// <summary>
    /// PVP lobby and PVP room are separate views, both under the Lobby folder.
    /// </summary>
    public const string Lobby_PVPLobby = "Lobby/PVPLobby";
    public const string Lobby_PVPRoom = "Lobby/PVPRoom";
    
    public const string Lobby_TestButton = "Lobby/TestButton";

    //背包
    public const string Lobby_BagPanel = "Lobby/BagPanel";
    //英雄
    public const string Lobby_HeroMainPanel = "Lobby/HeroMainPanel";
    //锻造铁匠铺
    public const string Lobby_SmithyPanel = "Lobby/SmithyPanel";
    //宝石
    public const string Lobby_GemSynthPanel = "Lobby/GemSynthPanel";
    public const string Lobby_HeroStarUpPanel = "Lobby/HeroStarUpPanel";
    public const string Lobby_HeroAdvancedPanel = "Lobby/HeroAdvancedPanel";
    public const string Lobby_SkillStudyPanel = "Lobby/SkillStudyPanel";
    public const string Lobby_HeroTrainPanel = "Lobby/HeroTrainPanel";
    public const string Lobby_HeroLvUpPanel = "Lobby/HeroLvUpPanel";
    //邮件
    public const string Lobby_MailPanel = "Lobby/MailPanel";
    //排行榜
    public const string Lobby_RankPanel = "Lobby/RankPanel";
    //热销商品
    public const string Lobby_OnSalePanel = "Lobby/OnSalePanel";

    //面包房
    public const string Lobby_BakeryPopView = "Lobby/BakeryPopView";
    public const string Lobby_FinishBakePpoView = "Lobby/FinishBakePpoView";
    public const string Lobby_VipBakePanel = "Lobby/VipBakePanel";
    
    //酒馆
    public const string Lobby_ChatPanel = "Lobby/ChatPannel";

    public const string Lobby_DecomposePanel = "Lobby/DecomposePanel";
    //跟班
    public const string Lobby_FollowExporation = "Lobby/FollowExporation";
    /// <summary>
    /// FollowExporation and FollowExplorePanel are different paths, and both sit in Lobby.
    /// </summary>
    public const string Lobby_FollowExplorePanel = "Lobby/FollowExplorePanel";
    public const string Lobby_FollowImmediatelyComplatePanel = "Lobby/FollowImmediatelyComplatePanel";
    public const string Lobby_FollowerRewardPromptPanel = "Lobby/FollowerRewardPromptPanel";
    //商店
    public const string Lobby_ShopPanel = "Lobby/ShopPanel";
    public const string Lobby_ShopMainPanel = "Lobby/ShopMainPanel";
    public const string Lobby_ShoppingPanel = "Lobby/ShoppingPanel";
    public const string Lobby_GoldMinePanel = "Lobby/GoldMinePanel";
    public const string Lobby_FollowerExplorationINPanel = "Lobby/FollowerExplorationINPanel";
    public const string Lobby_OnUsePanel = "Lobby/OnUsePanel";
    public const string Lobby_GetEquipPanel = "Lobby/GetEquipPanel";
    public const string Lobby_GetHeroPanel = "Lobby/GetHeroPanel";
    public const string Lobby_HeroUpEffectPanel = "Lobby/HeroUpEffectPanel";

    /// <summary>
    /// Win and lost results are two separate views with separate paths.
    /// </summary>
    public const string Fight_FightResultWin = "Fight/FightResultWin";
    public const string Fight_FightResultLost = "Fight/FightResultLost";

    public const string Fight_FightPausePanel = "Fight/FightPausePanel";
    public const string Fight_FightResultDamagePanel = "Fight/FightResultDamagePanel";

    public const string Fight_FightBossTittle = "Fight/FightBossTittle";

    //获得英雄 属性提升 界面
    public const string Lobby_HeroAttrUpPanel = "Lobby/HeroAttrUpPanel";

    /// <summary>
    /// ItemInfoPanel is in the Ini folder even though it is listed among the lobby panels.
    /// </summary>
    public const string Ini_ItemInfoPanel = "Ini/ItemInfoPanel";
    public const string Lobby_GetPathPanel = "Lobby/GetPathPanel";

    //== 抽卡回执界面
    public const string Lobby_ShowHeroPanel = "Lobby/ShowHeroPanel";
    public const string Lobby_GetHeroModelPanel = "Lobby/GetHeroModelPanel";

    /// <summary>
    /// The two GoUp panels, one for heroes and one for equipment with items, are separate Lobby
    /// views.
    /// </summary>
    public const string Lobby_HeroGoUpPanel = "Lobby/HeroGoUpPanel";
    public const string Lobby_EquipAndItemGoUpPanel = "Lobby/EquipAndItemGoUpPanel";
}
