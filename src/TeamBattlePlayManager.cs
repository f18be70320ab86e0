/*
 * Drives the team battle map screen from the action type held in the shared team battle data. On
 * start it either reports a life change or caches the current life. Init then plays the stage
 * music, prepares the map, UI and event panels, and calls SetAction to show the panel for the
 * current action. Server packets arrive through OnReceive and local messages through
 * OnLocalRecive; both are subscribed in OnEnable and removed in OnDisable. Most packet handlers
 * refresh the UI rows and run SetAction again. Every method first offers itself to UseLua and
 * returns at once when that call reports true, so the rest of the C# body is skipped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// 名将争霸赛玩法管理器
/// </summary>
[LuaExportAttribute]
public class TeamBattlePlayManager : HotFixBridge
{


    public TeamBttleMap mTeamBttleMap;
    public TeamBattleUiManager mUiManager;
    public TeamBatEventManager mEventManager;
    public GameObject ruleBtn;
    /// <summary>
    /// Static, so it outlives this instance. Start reads it to choose between reporting a life
    /// change against the cached life and simply caching the current life. ExitPlay in the UI
    /// manager resets it to false.
    /// </summary>
    public static bool isComeFromGate = false;
    /// <summary>
    /// The cached life is prepared before Init so that SetAction and any later life change packet
    /// compare against a value taken at entry.
    /// </summary>
    protected override void Start()
    {
        if (UseLua("Start")) return;
        UIEventListener.Get(ruleBtn).onClick += RuleShow;
        if (isComeFromGate)
        {
            ShowLifeChange();
        }
        else
        {
            // Without the gate flag, the cache is overwritten with the seat's current life, so the
            // next ShowLifeChange reports only changes made after this point.
            Singleton<UserDataManager>.Instance.mBattleDataManager.teambatLife = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife;
        }   
        Init();
    }

    private void RuleShow(GameObject go)
    {
        if (this.UseLua("RuleShow", go)) return;
        // The callback receives the created instruction panel and sets it to the team battle rules
        // before it shows.
        Action<GameObject> callback = (obj) =>
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.TEAMBATTLE_GAME;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, callback, null);
    }

    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
        if (UseLua("Init")) return;
        int bg = 0;
        // The background music id comes from the boss data. Zero means no clip, and Init returns
        // here, leaving the map, UI, events and SetAction all unrun.
        bg = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleBossPro.tBkgMusic;
        if (bg == 0)
        {
            Debuger.LogError("无此背景音乐");
            return;
        }
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlayBackGround", new object[] { DownLoadDataManager.Instance.mAudioClipProDic[bg] });
        // The map is set playing, the boss button hidden and the seat rows built before the event
        // panels are hidden. SetAction then starts from an empty set of panels.
        mTeamBttleMap.Init();
        mTeamBttleMap.SetPlay(true);
        mUiManager.ShowBossBtn(false);
        mUiManager.Init();
        mEventManager.HideAll();
        SetAction();     
    }


    /// <summary>
    /// 根据自己token状态进行操作
    /// </summary>
    void SetAction()
    {
        if (UseLua("SetAction")) return;
        // The action type is read once. Each case shows its panel. Most interactive cases start
        // the auto-play countdown only when auto-play is off and the player's seat still has life.
        TeamBattleActionTypeEnum type = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
        // Hiding the boss button first means only BeatBoss, NextMap and the dead-player block
        // below turn it back on; ShowBossBtn swaps it with the dice button.
        mUiManager.ShowBossBtn(false);
        switch (type)
        {
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumAnswer://答题
                mEventManager.ShowAnswerEve();
                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    mUiManager.WaitForBotting();
                }
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBase:
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBattleBoss://战斗boss
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBeatBoss://打boss
                mUiManager.ShowBossBtn(true);
                mEventManager.ShowBossEve();
                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    mUiManager.WaitForBotting();
                }
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice://骰子
                // Dice is the one case that acts while auto-playing: if the player is alive,
                // WaitForSice rolls after one second. In manual play the countdown starts instead,
                // again only while alive.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    // Stopping by name before starting keeps a single pending roll when SetAction
                    // runs several times in a row.
                    StopCoroutine("WaitForSice");
                    StartCoroutine("WaitForSice");                 
                }
                else
                {
                    if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                    {
                        mUiManager.WaitForBotting();
                    }                  
                }
                break;
            // Seat change, meet-boss and monster cases only show their panel and start no
            // countdown.
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumFrontOrBack://以下随机事件 换位置
                mEventManager.ShowMarkEve(RandomEvent.SEAT_CHANGE);
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumLifeChange://以下随机事件 生命值
                mEventManager.ShowMarkEve(RandomEvent.LIFE_CHANGE);
                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    mUiManager.WaitForBotting();
                }
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver://游戏结束
                // When auto-play is on at game over, Botting takes its stop branch, provided its
                // feature check passes.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)    
                {
                    mUiManager.Botting(null);
                }
                mEventManager.HideAll();
                mEventManager.ShowOver();
               
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumLuckyBox://宝箱
                mEventManager.ShowBoxRewardEve();
                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    mUiManager.WaitForBotting();
                }
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumMonster://战斗
                mEventManager.ShowBattleEve();
               
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumNextMap://进入下一关 选择boss
                mUiManager.ShowBossBtn(true);
                mEventManager.ShowBossEve();
                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    mUiManager.WaitForBotting();
                }
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumToBoss://以下随机事件 boss
                mEventManager.ShowMarkEve(RandomEvent.MEET_BOSS);
                break;
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumKongDi://以下随机事件 宫邸
                mEventManager.ShowMarkEve(RandomEvent.SEAT_KONG);

                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    mUiManager.WaitForBotting();
                }
                break;
           

        }
        // After any action except game over, a dead player sees the death overlay and the boss
        // button. This also hides the dice button, so the player cannot roll.
        if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0 && type != TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver)
        {
            mUiManager.ShowBossBtn(true);
            mUiManager.deathShow.SetActive(true);
        }
    }
    IEnumerator WaitForSice()
    {
        // Presses the dice button in code after one second. SicBtnClick rechecks the action type
        // and life, so a change during the wait cancels the roll.
        yield return new WaitForSeconds(1f);
        mUiManager.SicBtnClick(null);
    }

    //进入下一层 影响自己
    void EnterNextFloodOfMe()
    {
        if (UseLua("EnterNextFloodOfMe")) return;
        // The map and boss event are reset before the player's own marker moves to the next floor.
        // SetAction then shows the panel for the new floor's action.
        mTeamBttleMap.Init();
        mTeamBttleMap.SetPlay(true);     
        mEventManager.mTeamBatBoosEve.Init();
        mTeamBttleMap.EnterNextFlood(true);
        SetAction();
    }

    void BossPanelShow()
    {
        if (UseLua("BossPanelShow")) return;
        // When auto-play is off, the auto-time label is cleared and the boss event's own auto
        // countdown starts. While auto-playing, only the panel opens.
        mEventManager.mTeamBatBoosEve.BossPanelConTrol(true);
        if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
        {
            mEventManager.mTeamBatBoosEve.autoTimeLab.text = string.Empty;
            mEventManager.mTeamBatBoosEve.BottingStart();
        }
    }

    private void ClosePlayPop()
    {
        if (UseLua("ClosePlayPop")) return;
        // Asks the server to return to the lobby. The TEAM_BATTLE_ENTER_LOBBY packet is handled in
        // OnReceive, which closes this panel and loads Lobby.
        Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_LOBBY();
    }

    #region 监听
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        // Subscribing here and unsubscribing in OnDisable pairs the handlers. A disabled panel
        // gets no packets, and re-enabling adds no second subscription.
        PacketManager.OnReceiveEvent += OnReceive;
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode)) return;
        // Packet data is not passed in; each case reads the shared data managers, which are
        // expected to be updated before this event fires.
        switch (opCode)
        {
            case Opcodes.TEAM_BATTLE_DICE://骰子
                 mUiManager.mSiceAnimationPanel.Init();
                break;
            case Opcodes.TEAM_BATTLE_MOVE_EVENT://移动
                mTeamBttleMap.PlayerMove();
                break;
            case Opcodes.TEAM_BATTLE_EXIT://退出玩法
                ClosePlayPop();
                break;
            case Opcodes.TEAM_BATTLE_TEAM_MATE_EXIT://玩家退出 座位发生变化
            // Teammate exit and seat change share one handler: the seat rows are rebuilt and the
            // map is redrawn with SetPlay(false).
            case Opcodes.TEAM_BATTLE_ROOM_SEAT_CHANGE:
                mUiManager.Init();
                mTeamBttleMap.SetPlay(false);
                break;
            case Opcodes.TEAM_BATTLE_ANSWER://事件答题
                mUiManager.Init();
                mEventManager.mTeamBtAnswerEve.ShowAnswer();
                break;
            case Opcodes.TEAM_BATTLE_SYNC_LIFE://血量同步
                mUiManager.Init();
                break;
            case Opcodes.TEAM_BATTLE_FINISH_LIFE_CHANGE://随机事件血量
                // The life difference is tipped against the cache first. The rows are refreshed
                // next, and SetAction runs last so the next panel sees the new life.
                ShowLifeChange();           
                mUiManager.InitPlay();
                SetAction();
                break;
            case Opcodes.TEAM_BATTLE_FINISH_LUCKY_BOX:
                mEventManager.mTeamBatBoxEve.ShowReward();
                break;
            case Opcodes.TEAM_BATTLE_BEAT_BOSS_SYN_HP://BOSS同步血量
                TeamBattleActionTypeEnum actionType = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
                // Boss HP updates the panel only during BeatBoss or for a dead player. A dead
                // player is the other case in which SetAction shows the boss button.
                if (actionType == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBeatBoss || Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0)
                {
                    mEventManager.mTeamBatBoosEve.BloodChange();
                }
          
                break;
            case Opcodes.TEAM_BATTLE_BEAT_BOSS_DEAD://BOSS死亡
                TeamBattleActionTypeEnum ac = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
                // When the boss dies at game over, pops and event panels close. On NextMap with
                // life left, pops close and the boss choice shows again. Any other action is
                // ignored.
                if (ac == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver)
                {
                    PopViewManager.Instance.CloseAllPop();
                    mEventManager.HideAll();
                }
                else if (ac == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumNextMap && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
                {
                    PopViewManager.Instance.CloseAllPop();
                    mEventManager.ShowBossEve();
                }
                break;
            case Opcodes.TEAM_BATTLE_FINISH_MOVE_NEXT://去下一层
                // EnterNextFloodOfMe already runs SetAction. Hiding the boss button afterwards
                // brings the dice button back whatever SetAction chose.
                EnterNextFloodOfMe();
                mUiManager.Init();       
                mUiManager.ShowBossBtn(false);
                break;
            case Opcodes.TEAM_BATTLE_MOVE_NEXT://队友去下一层
                // A teammate's move updates only the map and the rows; SetAction is not called.
                mTeamBttleMap.EnterNextFlood(false);
                mUiManager.Init();
                break;
            case Opcodes.TEAM_BATTLE_ENTER_LOBBY://退出地图
                PopViewManager.ClosePopPanel(gameObject);
                Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.TEAM_BATTLE_BOSS;
                GlobalModule.Instance.LoadLevel("Lobby");
                break;
            case Opcodes.TEAM_BATTLE_GAME_OVER://游戏死亡
                // Mirrors SetAction's game over case and also closes every pop, so no panel stays
                // over the result.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
                {
                    mUiManager.Botting(null);
                }
                mEventManager.HideAll();
                PopViewManager.Instance.CloseAllPop();           
                mEventManager.ShowOver();
                break;
            case Opcodes.TEAM_BATTLE_CS_FINISH_KONG_DI://完成宫邸迷阵
                // Finishing the maze re-runs SetAction only while auto-playing; in manual play
                // this packet changes nothing here.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
                {
                    SetAction();
                } 
                break;
        }
    }

    void OnLocalRecive(LocalOpcodes localOpcodes, string function, object[] parameter)
    {
        if (this.UseLua("OnLocalRecive", localOpcodes, function, parameter)) return;
        // Lets other components, such as the UI manager, reach these private methods by name
        // through LocalMessage. Any other opcode or function name is ignored.
        switch (localOpcodes)
        {
            case LocalOpcodes.TeamBattlePlayManager:
                switch (function)
                {
                    case "SetAction":
                        SetAction();
                        break;
                    case "BossPanelShow":
                        BossPanelShow();
                        break;
                    case "ClosePlayPop":
                        ClosePlayPop();
                        break;
                    case "StopBotting":
                        StopBotting();
                        break;
                }
                break;

        }
    }

    private void ShowLifeChange()
    {
        if(UseLua("ShowLifeChange")) return;
        // For example, a cached 5 and a current 3 tip a loss of 2 with the first color tag. A
        // cached 3 and a current 5 tip a gain of 2 with the second. Equal values show nothing.
        int nowLife = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife;
        int orignal = Singleton<UserDataManager>.Instance.mBattleDataManager.teambatLife;
        if (nowLife < orignal)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("TeamBattle_Life_Changer_Min"), "[F87575]", orignal - nowLife));
        }
        if (nowLife > orignal)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("TeamBattle_Life_Changer_Add"), "[6FF5DD]", nowLife - orignal));
        }
        // The cache is refreshed after every comparison, so each tip shows only the change since
        // the previous call.
        Singleton<UserDataManager>.Instance.mBattleDataManager.teambatLife = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife;
    }

    private void StopBotting()
    {
        if (UseLua("StopBotting")) return;
        // Only restarts the auto-play countdown through WaitForBotting; isBotting is left
        // unchanged.
        mUiManager.WaitForBotting();
    }
    #endregion
}
