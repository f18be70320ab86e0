using UnityEngine;

/// <summary>
/// One recommended or searched player in the add-friend list; the add button sends a friend
/// request to that player.
/// </summary>
public class SearchFriendElem : HotFixBridge
{
    public UILabel playerName, playerLv, playerState;
    public UISprite Icon, bounder;
    public GameObject addBtn;
    private int id;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(addBtn).onClick = AddEvent;
    }

    public void Init(RecommendFriend rec)
    {
        if (UseLua("Init", rec))
        {
            return;
        }
        id = rec.tUserId;
        playerName.text = rec.tNickName;
        playerState.text = rec.tIsOnline ? LabelDescManager.GetStr("Friend_OnLine") : SearchFriendScript.LeaveTime(rec);
        KitBagAtlasManager.SetSprite(Icon, rec.tStrRoleHead);
        playerLv.text = string.Format(LabelDescManager.GetStr("Common_Lv"), rec.tLv);
        KitBagAtlasManager.SetSprite(bounder, rec.mHeroStarsPro.GetColorIcon());
        // A player already asked shows the button disabled.
        addBtn.GetComponent<UIButton>().isEnabled = !rec.tIsReq;
    }

    private void AddEvent(GameObject go)
    {
        Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_ADD(id);
    }
}
