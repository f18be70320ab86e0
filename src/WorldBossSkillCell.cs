/*
 * Skill icon cell for the world boss skill view. Init looks up the skill's combo data and shows
 * its button sprite, and a click opens the skill info popup for that skill. When isUseLua is set,
 * Lua takes over Start and Init.
 */
using UnityEngine;
/// <summary>
/// 世界bossUI技能界面 技能item脚本
/// </summary>
public class WorldBossSkillCell : HotFixBridge
{
    public UISprite skillSprite;
    private SkillCombosPro mSkillCombosPro;
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(gameObject).onClick = OnSkillBtnClick;
    }

    public void Init(int skillID)
    {
        if (isUseLua)
        {
            this.CallMethod<int>("Init",skillID);
            return;
        }
        if (DownLoadDataManager.Instance.skillCombosDic.ContainsKey(skillID))
        {
            mSkillCombosPro = DownLoadDataManager.Instance.skillCombosDic[skillID];
        }
        else
        {
            Debuger.LogError("skillCombosDic中没有该技能，ID：" + skillID);
        }

        skillSprite.spriteName = mSkillCombosPro.tButton;
        if (mSkillCombosPro.tButton == "none")
        {
            Debuger.LogError("该技能没有图片技能ID：" + skillID);
        }
    }


    private void OnSkillBtnClick(GameObject sender)
    {
        // Skills whose button is "none" have no icon and open nothing; this check trims spaces
        // first.
        if (mSkillCombosPro.tButton.Trim() != "none")
        {
            System.Action<GameObject> action =
                delegate(GameObject obj)
                {
                    // The popup's SkillInforShow is filled in from the creation callback.
                    obj.GetComponent<SkillInforShow>().Init(mSkillCombosPro);
                };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SkillInforPanel,action);
        }
    }

}
