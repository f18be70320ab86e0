/*
 * Fills one row of the join-request list: SetData shows a LeagueRequestUser, and the row's own
 * buttons accept or reject that single user, while the list manager reads selectToggle and
 * userLeague for its bulk actions.
 */
using UnityEngine;
[LuaExport]
public class SociatyApplyPrefab : ListItemBase
{
    public GameObject refuseBtn;                    //拒绝按钮
    public GameObject agreeBtn;                     //同意按钮
    public UILabel userNameLab;                     //玩家名称
    public UILabel userLvLab;                       //玩家等级
    public UILabel battleEffectLab;                 //战斗力
    public UIToggle selectToggle;                   //选择按钮
    public GameObject tallyIcon;                    //好友标示
    /// <summary>
    /// Set by SetData and null until then; the list manager checks for null before sending.
    /// </summary>
    public LeagueRequestUser userLeague;            //帮会信息
    public EnemyInfo userData;
    public UISprite frameSpr;                       //边框
    public UISprite heroIconSpri;                   //最高星级武将头像
    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }
        UIEventListener.Get(refuseBtn).onClick = RefuseBtnClick;//拒绝按钮
        UIEventListener.Get(agreeBtn).onClick =AgreeBtnClick;//同意按钮
    }

    public override void SetData(object data)
    {
        if (UseLua("SetData", data)) { return; }
        base.SetData(data);
        // The cast throws if data is not a LeagueRequestUser.
        userLeague =(LeagueRequestUser) data;
        userNameLab.text = userLeague.mStrUserName;
        userLvLab.text = string.Format(LabelDescManager.GetStr("Sociaty_Applay_Lv_Lab"), userLeague.mUserLv.ToString());
        battleEffectLab.text = string.Format(LabelDescManager.GetStr("Sociaty_Applay_Force_Lab"), userLeague.mUserBattleEffect.ToString());
        // Every SetData unticks the row, so new data never starts selected.
        selectToggle.value = false;
        HeroStarsPro starPro = HeroStarsPro.GetHeroStarsProByStarLv(userLeague.tHeroStar);
        // When no star entry matches tHeroStar, frameSpr keeps whatever sprite it already had.
        if (starPro != null)
        {
            KitBagAtlasManager.SetSprite(frameSpr, starPro.GetColorIcon());
        }
        KitBagAtlasManager.SetSprite(heroIconSpri, userLeague.tStrRoleHead);
    }
    //同意按钮
    void AgreeBtnClick(GameObject sender)
    {
        if (UseLua("AgreeBtnClick", sender)) { return; }
       
        // Sends for this row only, with no tIfJoin check.
        Singleton<SendPacket>.Instance.LEAGUE_ALLOW_JOIN(userLeague.tUserId);
    }
    //拒绝按钮
    void RefuseBtnClick(GameObject sender)
    {
        if (UseLua("RefuseBtnClick", sender)) { return; }
        Singleton<SendPacket>.Instance.LEAGUE_CLEAN_REQUEST_USER(userLeague.tUserId);
    }
}
