using UnityEngine;
#if UNITY_EDITOR
using Security;
#endif

[LuaExport]
public class SociatyMemberItemPrefab : ListItemBase
{
    /// <summary>
    /// 姓名
    /// </summary>
    public UILabel nameLabel;
    /// <summary>
    /// 等级
    /// </summary>
    public UILabel levelLabel;
    /// <summary>
    /// 职位
    /// </summary>
    public UILabel jobLabel;
    /// <summary>
    /// 战斗力
    /// </summary>
    public UILabel fightLabel;
    /// <summary>
    /// 贡献度
    /// </summary>
    public UILabel contributeLabel;
    /// <summary>
    /// 在线情况
    /// </summary>
    public UILabel onlineLabel;
    /// <summary>
    /// 自己的高亮框
    /// </summary>
    public GameObject frameToggle;





    /// <summary>
    /// 玩家信息
    /// </summary>
    private UserLeague userData;

    public override void SetData(object data)
    {
        if(UseLua("SetData", data))
        {
            return;
        }
        base.SetData(data);
        userData = (UserLeague)data;
        Debuger.Log("userData.tStrName:" + userData.tStrName + "nameLabel.text:" + nameLabel.text + "userData.tLv:" + userData.tLv);
        nameLabel.text = "[u]" + userData.tStrName + "[/u]";
        levelLabel.text = userData.tLv.ToString();
        jobLabel.text = DownLoadDataManager.Instance.mLeaguePositionProDic[(int)userData.tPosition].tStrName;
        fightLabel.text = userData.tBattleEffect.ToString();
        contributeLabel.text = userData.tDonate.ToString();
        if (userData.tUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            frameToggle.SetActive(true);
        }
        else
        {
            frameToggle.SetActive(false);
        }
        if (userData.mbIfOnline)
        {
            onlineLabel.text = LabelDescManager.GetStr("Sociaty_Rank_PlayerOnLine");
        }
        else
        {
            onlineLabel.text = TimeManager.GetTimeBeforeStr(userData.tLastLoginTiem);
        }
    }
}
