/*
 * Runs the team-battle room popup. It builds three seat views from the data manager's seat list
 * and shows either leader or member controls. Button clicks only send packets; the screen changes
 * when OnResive handles the server reply, which it receives only while enabled. Start must call
 * InitRoonInifo and InitHero before SetDiffentOfUsers, because those two set mSelfRoomData,
 * mTeamRoomSeatList and isLeader. When ready seats reach maxUserNum minus one, the room either
 * enters at once (auto-start toggle on) or runs a countdown; if the countdown reaches zero, the
 * leader sends exit.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

[LuaExport]
public class TeamShowManager : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject readyBtn;
    public GameObject enterBtn;
    public GameObject passWard;
    public GameObject checkSpr;
    public GameObject countDownSpr;
    public GameObject enterBtnBuff;
    public GameObject readybtnBuff;
    public UILabel roomId;

    public UILabel roomName;
    public UILabel readyBtnLab;
    public UILabel countDownLab;
    public UIInput passWardIn;
    public UIToggle allReadyBeignTog;
    public UIGrid teamGrid;
    public GameObject spineCamera;
    public TeamHero mTeamHero;
    private List<TeamRoomSeat> mTeamRoomSeatList = new List<TeamRoomSeat>();
    private List<TeamHero> mTeamHeroList = new List<TeamHero>();
    public TeamRoomSeat mTeamRoomSeat;
    private bool isLeader;
    private SelfRoomData mSelfRoomData;
    private int countDownTime;
    private Vector3 countLabVec;
    /// <summary>
    /// Reference resolution that SetCamera compares against the real screen aspect ratio.
    /// </summary>
    private float screenW = 1136;
    private float screenH = 640;
    private int maxUserNum;
    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        PopViewManager.HomeVisible = false;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(readyBtn).onClick += ReadyStatus;
        UIEventListener.Get(enterBtn).onClick += EnterGame;
        UIEventListener.Get(passWard.gameObject).onClick += SetPassWard;
        allReadyBeignTog.onChange.Add(new EventDelegate(ToggleValueChange));
        countLabVec = countDownSpr.transform.localPosition;
        // Every "all ready" test compares the ready count with maxUserNum - 1, meaning every seat
        // but one. For example, 3 seats need 2 ready.
        maxUserNum = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tMaxSeatNum;
        InitRoonInifo();
        InitHero();
        SetDiffentOfUsers();
    }
    /// <summary>
    /// Base runs first. HomeVisible is restored only when isUseOnDestroy is false, undoing the hide
    /// done in Start.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
        PopViewManager.HomeVisible = true;
    }
    /// <summary>
    /// Fires on every toggle change, but enters only if the toggle is now on and enough seats are
    /// ready. Turning it off sends nothing.
    /// </summary>
    void ToggleValueChange()
    {
        if (UseLua("ToggleValueChange"))
            return;
        if (IfAllReady() == maxUserNum - 1 && allReadyBeignTog.value)
        {
            Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_BOOS();
        }
    }


    /// <summary>
    /// checkSpr mirrors whether the room currently has a password, since OnResive sets it from the
    /// SET_PWD reply. Clicking while it shows clears the password by sending an empty string;
    /// otherwise the typed value is sent, and an empty input only shows a tip.
    /// </summary>
    private void SetPassWard(GameObject go)
    {
        if (UseLua("SetPassWard", go))
            return;
        if (!checkSpr.gameObject.activeSelf)
        {
            if (passWardIn.value == string.Empty)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("TeamBattle_PassWard_CanNot_Null"));
            }
            else
            {
                Singleton<SendPacket>.Instance.TEAM_BATTLE_SET_PWD(passWardIn.value);
            }
        }
        else
        {
            Singleton<SendPacket>.Instance.TEAM_BATTLE_SET_PWD(string.Empty);
        }
    }

    /// <summary>
    /// The enter packet is always possible. When too few seats are ready, it is sent only from the
    /// confirm callback of the tip.
    /// </summary>
    private void EnterGame(GameObject go)
    {
        if (UseLua("EnterGame", go))
            return;
        int num = IfAllReady();
        if (num == maxUserNum - 1)
        {
            Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_BOOS();
        }
        else
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("TeamBattle_Person_IsEmpty"), () => { Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_BOOS(); });
        }
    }

    private void ReadyStatus(GameObject go)
    {
        if (UseLua("ReadyStatus", go))
            return;
        Singleton<SendPacket>.Instance.TEAM_BATTLE_CHANGE_READY_STATUS();
    }

    /// <summary>
    /// The panel does not close here; it closes when the TEAM_BATTLE_EXIT reply reaches OnResive.
    /// </summary>
    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;
        Singleton<SendPacket>.Instance.TEAM_BATTLE_EXIT();
    }
    /// <summary>
    /// Sends the same exit packet as ClosePop.
    /// </summary>
    private void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
            return;
        Singleton<SendPacket>.Instance.TEAM_BATTLE_EXIT();
    }
    private void InitRoonInifo()
    {
        if (UseLua("InitRoonInifo"))
            return;
        SetCamera();
        countDownLab.text = string.Empty;
        countDownSpr.gameObject.SetActive(false);
        enterBtnBuff.gameObject.SetActive(false);
        mSelfRoomData = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mSelfRoomData;
        // The "000" format pads the room id to three digits, so 7 shows as "007".
        roomId.text = string.Format(LabelDescManager.GetStr("TeamBattle_Room_ID"), mSelfRoomData.tRoomId.ToString("000"));
        var allRoomDic = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetInLobbyDic();
        // The current room id must be a key of the lobby dictionary, or the indexer throws.
        roomName.text = allRoomDic[mSelfRoomData.tRoomId].mTeamBattleBossPro.tName + string.Format(LabelDescManager.GetStr("Common_Lv"), allRoomDic[mSelfRoomData.tRoomId].mTeamBattleBossPro.tCreateLv);
    }

    /// <summary>
    /// Sets orthographicSize to the screen aspect divided by 1136/640 (1.775), capped at 1. For
    /// example, 1024x768 gives 1.333/1.775 ≈ 0.751, and 1920x1080 gives about 1.0016, which is
    /// capped to 1.
    /// </summary>
    private void SetCamera()
    {
        if (UseLua("SetCamera"))
            return;
        Camera mCamera = spineCamera.GetComponent<Camera>();
        float dYuan = screenW / screenH;
        float newDYuan = 1 / dYuan;
        float newD = Screen.width / (float)Screen.height;
        float newSys = newD * newDYuan;
        if (newSys > 1)
            newSys = 1;
        mCamera.orthographicSize = newSys;
    }
    private void InitHero()
    {
        if (UseLua("InitHero"))
            return;
        // Creates at most three TeamHero children. Once three exist, repeat calls from OnResive
        // break immediately and reuse them.
        for (int i = 0; i < 3; i++)
        {
            if (mTeamHeroList.Count == 3)
                break;
            TeamHero mTeamBossHero = NGUITools.AddChild(teamGrid.gameObject, mTeamHero.gameObject).GetComponent<TeamHero>();
            mTeamHeroList.Add(mTeamBossHero);
        }
        // tSeatId is 1-based and must lie in 1..3 to index the three views. isLeader changes only
        // when a seat reports Isme, so otherwise it keeps its earlier value.
        mTeamRoomSeatList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamRoomSeatList;
        foreach (TeamRoomSeat mTeamRoomSeat in mTeamRoomSeatList)
        {
            if (mTeamRoomSeat.Isme())
                isLeader = mTeamRoomSeat.IsLeader();
            mTeamHeroList[mTeamRoomSeat.tSeatId - 1].InitHero(mTeamRoomSeat, spineCamera, this);
        }

        // Runs on every seat refresh, so a ready change can start the countdown, stop it, or enter
        // the boss straight away.
        if (IfAllReady() == maxUserNum - 1)
        {
            if (allReadyBeignTog.value)
            {
                Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_BOOS();
            }
            else
            {
                //开始倒计时
                enterBtnBuff.gameObject.SetActive(true);
                int k = 0;
                // Moves the countdown sprite over the leader's column: grid x plus cellWidth times
                // the column index. For example, a cellWidth of 300 and a leader in column 2 give
                // grid x + 600.
                foreach (TeamHero mTeamHero in mTeamHeroList)
                {
                    if (mTeamHero.isLeader)
                    {
                        countDownSpr.transform.localPosition = new Vector3(teamGrid.transform.localPosition.x + teamGrid.cellWidth * k, countLabVec.y, countLabVec.z);
                    }
                    k++;
                }
                countDownTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_KICK_ROOMER_TIME);
                countDownSpr.gameObject.SetActive(true);
                countDownLab.text = countDownTime.ToString();
                // Stopping by name before starting keeps only one countdown running, even when
                // InitHero is called repeatedly.
                StopCoroutine("StartCountDown");
                StartCoroutine("StartCountDown");
            }
        }
        else
        {
            //关闭倒计时
            StopCoroutine("StartCountDown");

            countDownLab.text = string.Empty;
            countDownSpr.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Each pass waits 1 s, plays the scale tween forward and decrements. If time remains, it shows
    /// the number, waits 0.5 s, reverses the tween and restarts itself, so each tick takes about
    /// 1.5 s. For example, starting from 3 it shows 2, then 1, then at 0 clears the label, and the
    /// leader sends exit.
    /// </summary>
    IEnumerator StartCountDown()
    {
        yield return new WaitForSeconds(1);
        countDownLab.gameObject.GetComponent<TweenScale>().PlayForward();
        countDownTime--;
        if (countDownTime > 0)
        {
            countDownLab.text = countDownTime.ToString();
            yield return new WaitForSeconds(0.5f);
            countDownLab.gameObject.GetComponent<TweenScale>().PlayReverse();
            StopCoroutine("StartCountDown");
            StartCoroutine("StartCountDown");
        }
        if (countDownTime == 0)
        {
            countDownLab.text = string.Empty;
            if (isLeader)
            {
                Singleton<SendPacket>.Instance.TEAM_BATTLE_EXIT();
            }
        }
    }
    /// <summary>
    /// The leader sees the password controls, the auto-start toggle and the enter button, and each
    /// occupied seat gets a Leave button plus its ready label. Other members see only the ready
    /// button and ready labels, with seat buttons hidden. In both cases the player's own seat never
    /// shows a seat button; in the leader view its ready label is hidden as well.
    /// </summary>
    private void SetDiffentOfUsers()
    {
        if (UseLua("SetDiffentOfUsers"))
            return;
        if (isLeader)
        {
            passWard.gameObject.SetActive(true);
            allReadyBeignTog.gameObject.SetActive(true);
            passWardIn.gameObject.SetActive(true);

            readyBtn.gameObject.SetActive(false);
            enterBtn.gameObject.SetActive(true);
            // An empty stored password leaves the check mark off; otherwise the input is prefilled
            // with the current password.
            if (mSelfRoomData.tPwd == string.Empty)
            {
                checkSpr.gameObject.SetActive(false);
                passWardIn.defaultText = string.Empty;
            }
            else
            {
                checkSpr.gameObject.SetActive(true);
                passWardIn.value = mSelfRoomData.tPwd;
            }

            foreach (TeamRoomSeat mTeamRoomSeat in mTeamRoomSeatList)
            {
                TeamHero currTeamHero = mTeamHeroList[mTeamRoomSeat.tSeatId - 1];
                if (mTeamRoomSeat.tTeamRoomStatus != TeamRoomStatus.TeamRoomStatusNoUser)
                    currTeamHero.button.gameObject.SetActive(true);

                currTeamHero.buttonType = TeamBattleBtnType.Leave;
                currTeamHero.readyLab.gameObject.SetActive(mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusReady ? true : false);
                if (mTeamRoomSeat.Isme())
                {
                    currTeamHero.button.gameObject.SetActive(false);
                    currTeamHero.readyLab.gameObject.SetActive(false);
                }
            }

        }
        else
        {
            passWard.gameObject.SetActive(false);
            passWardIn.gameObject.SetActive(false);
            allReadyBeignTog.gameObject.SetActive(false);

            readyBtn.gameObject.SetActive(true);
            enterBtn.gameObject.SetActive(false);
            foreach (TeamRoomSeat mTeamRoomSeat in mTeamRoomSeatList)
            {
                TeamHero currTeamHero = mTeamHeroList[mTeamRoomSeat.tSeatId - 1];
                currTeamHero.buttonType = TeamBattleBtnType.None;
                currTeamHero.button.gameObject.SetActive(false);

                currTeamHero.readyLab.gameObject.SetActive(mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusReady ? true : false);
                if (mTeamRoomSeat.Isme())
                {
                    
                    // The ready button shows one text when this player is ready and another when
                    // not, and its highlight shows only while not ready.
                    readyBtnLab.text = mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusReady ? LabelDescManager.GetStr("PracitceTower_QuitSweepBtn") : LabelDescManager.GetStr("TeamBattle_Reday");
                    readybtnBuff.SetActive((mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusReady) ? false : true);
                }
            }
        }
    }

    /// <summary>
    /// Returns a count of seats in Ready status, not a bool; callers compare it with maxUserNum -
    /// 1. Zero seats give 0.
    /// </summary>
    private int IfAllReady()
    {
        int num = 0;
        if (UseLua("SetDiffentOfUsers", out num))
            return num;
        int readyNum = 0;
        foreach (TeamRoomSeat mTeamRoomSeat in mTeamRoomSeatList)
        {
            if (mTeamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusReady)
                readyNum = readyNum + 1;
        }
        return readyNum;
    }

    /// <summary>
    /// When Lua is in use, the base class handles enabling and no packet handler is added here.
    /// Otherwise OnResive is added, and OnDisable removes it again.
    /// </summary>
    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnResive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnResive;
    }

    /// <summary>
    /// 处理网络消息
    /// </summary>
    /// <param name="obj"></param>
    void OnResive(Opcodes obj)
    {
        switch (obj)
        {
            // A seat refresh alone; unlike the seat, ready and kick cases, it does not rebuild the
            // leader and member controls.
            case Opcodes.TEAM_BATTLE_TITLE_CHANGE:
                InitHero();
                break;
            case Opcodes.TEAM_BATTLE_ROOM_SEAT_CHANGE:
                InitHero();
                SetDiffentOfUsers();
                break;
            // Leaving by own request and being kicked both close the popup and ask for the lobby.
            case Opcodes.TEAM_BATTLE_EXIT:
                PopViewManager.ClosePopPanel(gameObject);
                Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_LOBBY();
                break;
            case Opcodes.TEAM_BATTLE_CHANGE_READY_STATUS:
                InitHero();
                SetDiffentOfUsers();
                break;
            case Opcodes.TEAM_BATTLE_KICK:
                InitHero();
                SetDiffentOfUsers();
                break;
            case Opcodes.TEAM_BATTLE_BEEN_KICK:
                PopViewManager.ClosePopPanel(gameObject);
                Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_LOBBY();
                break;
            case Opcodes.TEAM_BATTLE_ENTER_BOOS:
                GlobalModule.Instance.LoadLevel("TeamBattle");
                break;
            case Opcodes.TEAM_BATTLE_SET_PWD:
                // Reads the password after the server applied it, then syncs the check mark and
                // input with that value.
                string passWard = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mSelfRoomData.tPwd;
                if (passWard == string.Empty)
                {
                    checkSpr.gameObject.SetActive(false);
                    passWardIn.value = string.Empty;
                }
                else
                {
                    checkSpr.gameObject.SetActive(true);
                    passWardIn.value = passWard;
                }
                break;
            // Opens the player-info popup and initialises it with the public mTeamRoomSeat field
            // once the panel exists.
            case Opcodes.CHAT_CS_GET_FRIEND_TROOP://查看好友阵容回馈
                Action<GameObject> onCreate = (temp) => {

                    TeamPlayerInfoManager mTeamPlayerInfoManager = temp.GetComponent<TeamPlayerInfoManager>();
                    mTeamPlayerInfoManager.Init(mTeamRoomSeat);
                };

                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TeamBatPlayerInfoPanel, onCreate, null);
                break;
            default:
                break;
        }
    }
}
