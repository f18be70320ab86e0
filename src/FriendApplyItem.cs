/*
 * Shows one friend request row: Init fills the name, level, online or leave-time text, head and
 * star-colour border from a RecommendFriend and keeps its tUserId. The agree and disagree buttons
 * send CHAT_CS_AGREE_ADD_FRIEND for that id with 1 or 0. Start and Init hand over to Lua when
 * UseLua returns true.
 */
using UnityEngine;

public class FriendApplyItem : HotFixBridge
{
    public UILabel playerName, playerLv, playerState;
    public UISprite Icon, bounder;
    private RecommendFriend rec;
    
    public GameObject agreeBtn,disAggreeBtn;
    private int id;

    protected override void Start()
    {
        if(UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(agreeBtn).onClick = AgreeEvent;
        UIEventListener.Get(disAggreeBtn).onClick = DisagreeEvent;
    }

    public void Init(RecommendFriend rec)
    {
        if(UseLua("Init",rec))
        {
            return;
        }
        this.rec = rec;
        id = rec.tUserId;
        playerName.text = rec.tNickName;
        // Online players show a localized string; otherwise the text comes from
        // SearchFriendScript.LeaveTime for this record.
        playerState.text = rec.tIsOnline ? LabelDescManager.GetStr("Friend_OnLine") : SearchFriendScript.LeaveTime(rec);
        KitBagAtlasManager.SetSprite(Icon, rec.tStrRoleHead);
        playerLv.text = string.Format(LabelDescManager.GetStr("Common_Lv"), rec.tLv);
        KitBagAtlasManager.SetSprite(bounder, rec.mHeroStarsPro.GetColorIcon());
    }
    
    private void AgreeEvent(GameObject go)
    {
        Singleton<SendPacket>.Instance.CHAT_CS_AGREE_ADD_FRIEND(id, 1);
    }

    private void DisagreeEvent(GameObject go)
    {
        Singleton<SendPacket>.Instance.CHAT_CS_AGREE_ADD_FRIEND(id, 0);
    }
}
