/*
 * Hands this panel's inspector-set widgets to the shared CheckEnemyInfoIns instance and asks it to
 * show one enemy's details, so the display logic lives in the singleton while each panel only
 * supplies its own references.
 */
using System;
using UnityEngine;
using Object = System.Object;

/// <summary>
/// 查看当前敌人的信息
/// </summary>
public class CheckEnemyInfo : MonoBase {
    [Tooltip("关闭按钮")]
    public GameObject closeBtn;

    [Tooltip("玩家名称")]      public UILabel userNameLab;
    [Tooltip("")]             public UISprite userHeroPicSpr;
    [Tooltip("")]             public UISprite userIconSpr;
    [Tooltip("")]             public UILabel forceLab;
    [Tooltip("玩家等级显示")]  public UILabel userLvLab;
    [Tooltip("点击屏蔽背景")]  public GameObject maskClose;
    [Tooltip("")]             public GameObject heroObj;
    [Tooltip("")]             public UIGrid heroGrdi;
    [Tooltip("关注按钮")]      public GameObject friendBtn;

    /// <summary>
    /// The ten assignments must come before ShowHeroModel so that it draws into this panel's
    /// widgets; the singleton keeps whatever the latest GetId call wrote, so an earlier panel's
    /// references are replaced each time.
    /// </summary>
    public void GetId( int id, int lv, string name, int rank, RankType type, LobbyPopEnum relationEnum, GeneralRankInfo info )
    {
        CheckEnemyInfoIns.Instance.closeBtn               = closeBtn;
        CheckEnemyInfoIns.Instance.userNameLab            = userNameLab;
        CheckEnemyInfoIns.Instance.userHeroPicSpr         = userHeroPicSpr;
        CheckEnemyInfoIns.Instance.userIconSpr            = userIconSpr;
        CheckEnemyInfoIns.Instance.forceLab               = forceLab;
        CheckEnemyInfoIns.Instance.userLvLab              = userLvLab;
        CheckEnemyInfoIns.Instance.maskClose              = maskClose;
        CheckEnemyInfoIns.Instance.heroObj                = heroObj;
        CheckEnemyInfoIns.Instance.heroGrdi               = heroGrdi;
        CheckEnemyInfoIns.Instance.friendBtn              = friendBtn;

        CheckEnemyInfoIns.Instance.ShowHeroModel(id, lv, name, rank, type, relationEnum, info);
    }
}
