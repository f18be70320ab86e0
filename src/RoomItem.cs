/*
 * One slot in the team battle lobby list. For a null room Init shows the empty-slot graphic;
 * otherwise it fills the labels from a TeamRoomInLobby. Clicking the slot enters that room: a
 * password room is handed to the TeamBattleManager through a local message, and an open room is
 * joined at once with an empty password.
 */
using UnityEngine;

public class RoomItem : HotFixBridge {

    public UILabel roomNameLab;
    public UILabel lvLab;
    public UILabel nameLab;
    public UILabel personLab;
    public UILabel roomId;
    public UILabel gateLvLab;
    public UISprite selectSpr;
    public UISprite lockSpr;
    public GameObject roomSpr;
    public GameObject noRoomSpr;

    private TeamRoomInLobby mTeamRoom;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(gameObject).onClick += EnterEctype;
    }

    private void EnterEctype(GameObject go)
    {
        if (UseLua("EnterEctype", go))
            return;

        // Empty slots store null in Init, so clicking them does nothing.
        if (mTeamRoom == null)
            return;

        if (mTeamRoom.tIsNeedPwd == true)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattleManager, "EnsureEnter", new object[] { mTeamRoom });
        }
        else
        {
            Singleton<SendPacket>.Instance.TEAM_BATTLE_JOIN(mTeamRoom.tRoomId, string.Empty);
        }
    }

    public void Init(TeamRoomInLobby mTeamRoom)
    {
        if (UseLua("Init", mTeamRoom))
            return;

        // A null room still overwrites mTeamRoom, so a slot that earlier showed a room stops
        // reacting to clicks.
        if (mTeamRoom == null)
        {

            roomSpr.SetActive(false);
            noRoomSpr.SetActive(true);
            this.mTeamRoom = mTeamRoom;
            return;
        }

        roomSpr.SetActive(true);
        noRoomSpr.SetActive(false);

        this.mTeamRoom = mTeamRoom;

        roomNameLab.text = mTeamRoom.mTeamBattleBossPro.tName;
        nameLab.text = mTeamRoom.mLeaderNickName;
        lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), mTeamRoom.tLv);
        // Pads the id to at least three digits: 7 becomes "007", and 1234 stays "1234".
        roomId.text = string.Format(LabelDescManager.GetStr("TeamBattle_Room_ID"), mTeamRoom.tRoomId.ToString("000"));
        personLab.text = string.Format(LabelDescManager.GetStr("TeamBattle_Room_Person_Num_Gai"), mTeamRoom.tUserNum, Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tMaxSeatNum);
        // The lock is hidden first so that a slot filled again does not keep the lock from an
        // earlier password room.
        lockSpr.gameObject.SetActive(false);

        // The bracketed hex codes are NGUI inline colours, so the caption and the level value get
        // different colours.
        gateLvLab.text = "[744C1C]" + LabelDescManager.GetStr("TeamBattle_Gate_Lv") + "[D4380E]" + mTeamRoom.mTeamBattleBossPro.tEnterLv;

        if (mTeamRoom.tIsNeedPwd == true)
        {
            lockSpr.gameObject.SetActive(true);
        }
    }

}
