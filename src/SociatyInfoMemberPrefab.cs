/*
 * Fills one row of a guild member list from a UserLeague passed as SetData's data, unless Lua
 * handles SetData.
 */
using UnityEngine;

[LuaExport]
public class SociatyInfoMemberPrefab : ListItemBase
{
    public UILabel nameLabel;

    public UILabel levelLabel;

    public UILabel jobLabel;

    public UILabel fightLabel;

    public override void SetData(object data)
    {
        if (UseLua("SetData", new object[] { data }))
        {
            return;
        }
        base.SetData(data);
        UserLeague userLeagueInfo = (UserLeague)data;
        nameLabel.text = userLeagueInfo.tStrName;
        levelLabel.text = userLeagueInfo.tLv.ToString();
        // The job name is looked up in the position table by the member's position cast to int.
        jobLabel.text = DownLoadDataManager.Instance.mLeaguePositionProDic[(int)userLeagueInfo.tPosition].tStrName;
        fightLabel.text = userLeagueInfo.tBattleEffect.ToString();
    }
}
