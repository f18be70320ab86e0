/*
 * Shows the choice between creating and joining a league, and gives way to the league main panel
 * once the user data reports a league id. Create opens a setup child in create mode, while join
 * first enforces the rejoin cooldown kept in tLeagueQuitTime. Packets are handled only while the
 * panel is enabled.
 */
using UnityEngine;

#pragma warning disable 1591

[LuaExport]
public class SociatyCreateManager : HotFixBridge
{
    public GameObject createPrefab;
    public GameObject joinPrefab;
    public GameObject createBtn;
    public GameObject joinBtn;
    public GameObject closeBtn;
    public GameObject mask;

    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }

        UIEventListener.Get(createBtn).onClick = OnCreateBtn;
        UIEventListener.Get(joinBtn).onClick = OnJoinBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        // Tapping the mask behind the panel closes it, the same as the close button.
        UIEventListener.Get(mask).onClick = OnCloseBtn;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { base.OnEnable(); return; }

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { base.OnDisable(); return; }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode)) { return; }

        switch (opCode)
        {
            case Opcodes.LEAGUE_CREATE:

                break;

            case Opcodes.USER_INFO_CHANGE:
                // Once tLeagueId is nonzero after a user info change, this panel is replaced by
                // the league main panel.
                if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId != 0)
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyMainPanel);
                }
                break;
        }
    }

    void OnCreateBtn(GameObject sender)
    {
        NGUITools.AddChild(gameObject, createPrefab).GetComponent<SociatySetupManager>().Init(SociatySettingType.CreateSociaty);
    }

    void OnJoinBtn(GameObject sender)
    {
        if (UseLua("OnJoinBtn", sender)) { return; }

        int quitTime = Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueQuitTime;
        int now = TimeManager.GetEpochSyn();
        // Before the cooldown ends, a tip shows the remaining time; at or after quitTime the join
        // list opens.
        if (now < quitTime)
        {
            int time = TimeManager.GetFitureSyn(quitTime);
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Sociaty_ApplyList_AgainApplyTiem"), TimeManager.GetTimeString(time, "hh:mm:ss")));
        }
        else
        {
            NGUITools.AddChild(gameObject, joinPrefab);
        }
    }

    void OnCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
