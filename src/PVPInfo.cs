/*
 * One player slot in a PVP room. It looks a user up by id in the room singleton's user map and
 * shows their name. It then sets a single action button whose label and request depend on whether
 * the slot is the local player, whether the local player owns the room, and whether all players
 * are ready.
 */
using UnityEngine;

public class PVPInfo : MonoBehaviour {
    public FightUser info;

    public UILabel nameLabel;

    public GameObject quitBtn;
    public UILabel quitLabel;

    int userId;
    bool iSelf;

    void Start()
    {
       UIEventListener.Get(quitBtn).onClick= OnQuitBtn;
    }

    public void InitInfo(int key)
    {
        userId = key;

        // An id missing from the map shows the waiting text and hides the button.
        if (!PVPRoom.Instance.room.mFightUserMap.ContainsKey(key))
        {
            clearInfo();
            return;
        }

        info = PVPRoom.Instance.room.mFightUserMap[key];

        // iSelf is worked out again from the key each time the slot is initialised.
        iSelf = userId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId;

       nameLabel.text = info.strUserName;

       SetLabelOfButton();
    }

    void SetLabelOfButton()
    {
        // Hidden first, so it stays hidden in any case not matched below, such as a non-owner
        // looking at the other slot.
        quitBtn.SetActive(false);

        if (PVPRoom.Instance.allReady)
        {

            // While all are ready, only the owner sees a kick button on the other slot; the
            // player's own slot shows none.
            if (!iSelf && PVPRoom.Instance.iOlder) { 
                quitBtn.SetActive(true);
                quitLabel.text = "踢人";
            }
        }
        else
        {
            if (!iSelf && PVPRoom.Instance.iOlder)
            {
                quitBtn.SetActive(true);
                quitLabel.text = "踢人";
            }
            else if (iSelf)
            {
                quitBtn.SetActive(true);
                quitLabel.text = "调整阵容";

            }
        }
    }

    public void clearInfo()
    {
        nameLabel.text = "等待中...";
        quitBtn.SetActive(false);
    }


    /// <summary>
    /// On another player's slot this sends a kick by id. On the player's own slot it sends quit
    /// when all are ready, or cancel otherwise.
    /// </summary>
    void OnQuitBtn(GameObject obj)
    {
        if (!iSelf)
        {
            Singleton<SendPacket>.Instance.PROROOM_KICK_USER(userId);
        }
        else
        {
            if (PVPRoom.Instance.allReady)
            {
                Singleton<SendPacket>.Instance.PROROOM_QUIT_FIGHT_ROOM();
            }
            else
            {
                Singleton<SendPacket>.Instance.PROROOM_FIGHT_CANCEL();
            }
        }
    }

}
