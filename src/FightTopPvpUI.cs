/*
 * Shows both sides of a player-versus-player battle. InitUI fills heads, names and levels for the
 * local user on the left and for the user of the first enemy team on the right, and resets both
 * bars to full width. ChangeBlood then resizes one bar from its camp's summed hero life. Each
 * public method forwards to CallMethod when isUseLua is set.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class FightTopPvpUI : HotFixBridge
{
    public UISprite leftHead;
    public UISprite rightHead;
    public UILabel leftNameLabel;
    public UILabel rightNameLabel;
    public UILabel leftLvLabel;
    public UILabel rightLvLabel;
    public UILabel timeLabel;
    public TweenBar leftBar;
    public TweenBar rightBar;

    /// <summary>
    /// Full bar width. Both bars start at this value and ChangeBlood scales it.
    /// </summary>
    int maxWidth = 320;

    public void InitUI()
    {
        if (this.isUseLua)
        {
            CallMethod("InitUI");
            return;
        }

        int userId = FightController.Instance.enFightCamp.fightTeamList[0].userId;
        // The enemy is looked up by the first team's userId. The indexer throws if that user is
        // not in mEnemyUserInfoDic.
        EnemyUserInfo enemyUserInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId];
        KitBagAtlasManager.SetSprite(rightHead, enemyUserInfo.tStrRoleHead);
        rightNameLabel.text = enemyUserInfo.tNickName;
        rightLvLabel.text = string.Format("LV {0}", enemyUserInfo.tlv);

        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        KitBagAtlasManager.SetSprite(leftHead, userAttr.tStrRoleHead);
        leftNameLabel.text = userAttr.tNickName;
        leftLvLabel.text = string.Format("LV {0}", userAttr.GetAttr(AttrType.ATTR_LV));

        leftBar.InitBar(maxWidth, maxWidth);
        leftBar.hidePoint = 16;
        rightBar.InitBar(maxWidth, maxWidth);
        rightBar.hidePoint = 16;
    }

    public void ChangeBlood(bool iLeft)
    {
        if (this.isUseLua)
        {
            this.CallMethod<bool>("ChangeBlood", iLeft);
            return;
        }

        float nowBlood = 0;
        float maxBlood = 0;

        // Sums current and max life over every hero of every team in the chosen camp.
        FightCamp tempCamp = iLeft == true ? FightController.Instance.myFightCamp : FightController.Instance.enFightCamp;
        int tempTeamCount = tempCamp.fightTeamList.Count;
        int tempPersonCount = 0;
        for (int i = 0; i < tempTeamCount; i++)
        {
            List<FightHeroData> heroList = tempCamp.fightTeamList[i].mainPersonListNow;
            tempPersonCount = heroList.Count;

            for (int j = 0; j < tempPersonCount; j++)
            {
                nowBlood = nowBlood + heroList[j].property.GetNowLife();
                maxBlood = maxBlood + heroList[j].property.GetMaxLife();
            }
        }

        // Width is the life fraction of maxWidth, truncated to an int: 600 of 800 life gives 320 *
        // 0.75 = 240.
        int tempWdith = (int)(maxWidth * nowBlood / maxBlood);

        if (iLeft)
        {
            leftBar.ChangeValue(tempWdith);
        }
        else
        {
            rightBar.ChangeValue(tempWdith);
        }
    }
}
