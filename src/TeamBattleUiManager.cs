/*
 * Shows the team battle HUD: the dice face, one row per occupied seat, the dice, boss, exit and
 * auto-play buttons, and the death overlay. Auto-play state lives in the shared isBotting flag,
 * which Botting toggles. WaitForBotting starts a one-second repeating countdown that calls Botting
 * when it reaches the configured total. Work that belongs to the play manager, such as SetAction
 * and BossPanelShow, is requested through LocalMessage rather than a direct reference. Init and
 * InitPlay refresh the rows, and when the player's life is zero both stop the countdown and ask
 * Botting to turn auto-play off.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// 名将争霸赛Ui管理器
/// </summary>
[LuaExportAttribute]
public class TeamBattleUiManager : HotFixBridge
{

    public SiceAnimationPanel mSiceAnimationPanel;
    public UIGrid mPlayerGrid;
    public UISprite siceSpr;
    public UILabel botBtnLab;

    public TeamBatPlayerInfo mPlayerInfo;
    public GameObject siceBtn;
    public GameObject exitBtn;
    public GameObject bossBtn;
    public UIButton bottingBtn;
    public GameObject coverObj;
    public GameObject deathShow;
    public GameObject manulBtn;
    public GameObject[] botPoint;
    public TweenScale bossScale;
    private List<TeamRoomSeat> mTeamRoomSeatList = new List<TeamRoomSeat>();
    /// <summary>
    /// Rows are created on demand and then reused. The list only grows; rows beyond the occupied
    /// seat count are hidden, not destroyed.
    /// </summary>
    private List<TeamBatPlayerInfo> mPlayerInfoList = new List<TeamBatPlayerInfo>();
    
    /// <summary>
    /// Gets the seat's life at the moment each row is created, so it holds one entry per created
    /// row.
    /// </summary>
    private List<int> bloodList=new List<int>();
    /// <summary>
    /// Seconds counted by WaitForBot since the last WaitForBotting reset.
    /// </summary>
    int waitTime = 0;
    /// <summary>
    /// Step of the three-dot animation. It runs 1 to 4 and is reset to 0 after step 4.
    /// </summary>
    int pointNum = 0;
    protected override void Start()
    {
        if (UseLua("Start")) return;
        UIEventListener.Get(siceBtn).onClick += SicBtnClick;
        UIEventListener.Get(exitBtn).onClick += ExitPlay;
        UIEventListener.Get(bossBtn).onClick += BossPanelShow;
        // The auto-play button and the manual button both call Botting, so either one toggles
        // auto-play.
        UIEventListener.Get(bottingBtn.gameObject).onClick += Botting;
        UIEventListener.Get(manulBtn).onClick += Botting;
        mSiceAnimationPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// 自动挂机
    /// </summary>
    /// <param name="go"></param>
    public void Botting(GameObject go)
    {
        if (this.UseLua("Botting", go)) return;
        // When the feature check fails, neither branch runs and isBotting stays as it was. This
        // holds when Init, InitPlay or SicBtnClick call it to stop auto-play.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TEAMBATTLE_AUOTO_FIGHT, true))
        {
            return;
        }
        if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting = true;
            bottingBtn.isEnabled = false;         
            // The pending countdown is cancelled because auto-play is now on. The cover and the
            // dot animation show that state.
            StopCoroutine("WaitForBot");
            coverObj.gameObject.SetActive(true);
            pointNum = 0;
            StopCoroutine("SetBotPoint");
            StartCoroutine("SetBotPoint");
            TeamBattleActionTypeEnum type = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;

            // Dice is rolled at once. Answer, LuckyBox, BeatBoss and NextMap go through the play
            // manager's SetAction. Other actions wait until SetAction next runs.
            if (type == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice)
            {
                SicBtnClick(null);
            }
            else if (type == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumAnswer || type == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumLuckyBox
                || type == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBeatBoss || type == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumNextMap)
            {
                LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "SetAction", null);
            }
            botBtnLab.text = LabelDescManager.GetStr("TeamBattle_Botting");
        }
        else
        {
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
            {
                bottingBtn.isEnabled = true;               
                Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting = false;
                coverObj.gameObject.SetActive(false);
                botBtnLab.text = LabelDescManager.GetStr("TeamBattle_Botting");
                TeamBattleActionTypeEnum type = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
                // Turning auto-play off while alive and before game over restarts the countdown,
                // so auto-play returns after the configured seconds without input. Otherwise the
                // countdown stops.
                if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0 && type != TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver)
                {
                    WaitForBotting();
                }
                else
                {
                    StopCoroutine("WaitForBot");
                }
                // During BeatBoss the boss panel is reopened now that auto-play is off. The play
                // manager's BossPanelShow starts the boss countdown only in that state.
                if (type == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBeatBoss)
                {
                    LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "BossPanelShow", new object[0]);
                }
            }
        }
    }

    void BossPanelShow(GameObject go)
    {
        if (this.UseLua("BossPanelShow", go)) return;
        LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "BossPanelShow", new object[0]);
    }

    public void SicBtnClick(GameObject go)
    {
        if (this.UseLua("SicBtnClick", go)) return;
        TeamBattleActionTypeEnum type = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
        // Outside the dice action a click does nothing, which also covers the delayed roll from
        // the play manager.
        if (type != TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice)
        {
            return;
        }
        // A dead player gets a tip instead of a roll, and auto-play is switched off if it was on.
        if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("TeamBattle_Life_Is_Null"));
            StopCoroutine("WaitForBot");
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
            {
                Botting(null);
            }
			return;
        }
        // The countdown is stopped before the roll request so it cannot toggle auto-play mid-roll.
        StopCoroutine("WaitForBot");
        Singleton<SendPacket>.Instance.TEAM_BATTLE_DICE();
    }

    private void ExitPlay(GameObject go)
    {
        if (this.UseLua("ExitPlay", go)) return;
        // The flag is cleared before the confirm tip, so it is false even if the player cancels
        // the exit.
        TeamBattlePlayManager.isComeFromGate = false;
        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("TeamBattle_Play_Exit"), () =>
        {
            Singleton<SendPacket>.Instance.TEAM_BATTLE_EXIT();
        });

    }

    #region 界面数据

    /// <summary>
    /// 初始化界面
    /// </summary>
    public void Init()
    {
        if (UseLua("Init")) return;
        int sicNum = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tDiceNum;
        // A dice value of 0 shows face 6: tDiceNum 0 gives sprite SiceNum06, and 3 gives
        // SiceNum03.
        if (sicNum == 0) sicNum = 6;

        string spriteStr = string.Format("SiceNum0{0}", sicNum);
        siceSpr.spriteName = spriteStr;
        deathShow.SetActive(false);
        // The button, label and cover mirror isBotting. The button is disabled while auto-play
        // runs, leaving the cover's manual button to stop it.
        if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
        {
            botBtnLab.text = LabelDescManager.GetStr("TeamBattle_Botting");
            bottingBtn.isEnabled = true;
            coverObj.gameObject.SetActive(false);
        }
        else
        {
            coverObj.gameObject.SetActive(true);
            botBtnLab.text = LabelDescManager.GetStr("TeamBattle_Botting");
            bottingBtn.isEnabled = false;
        }
        mTeamRoomSeatList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamRoomSeatList;
        int teamIndex = 0;
        // Only occupied seats get rows. For example, seats [used, empty, used] fill rows 0 and 1,
        // creating them if fewer exist, and any rows from index 2 up are hidden.
        foreach (TeamRoomSeat ts in mTeamRoomSeatList)
        {

            if (ts.tTeamRoomStatus != TeamRoomStatus.TeamRoomStatusNoUser)
            {
                //头像角色id队伍生命值
                if (teamIndex >= mPlayerInfoList.Count)
                {
                    TeamBatPlayerInfo t = NGUITools.AddChild(mPlayerGrid.gameObject, mPlayerInfo.gameObject).GetComponent<TeamBatPlayerInfo>();             
                    mPlayerInfoList.Add(t);
                    bloodList.Add(ts.tLife);
                }
                mPlayerInfoList[teamIndex].InitPlayInfo(ts);
                mPlayerInfoList[teamIndex].gameObject.SetActive(true);
                teamIndex++;
            }
        }
        for (int i = teamIndex; i < mPlayerInfoList.Count; i++)
        {
            mPlayerInfoList[i].gameObject.SetActive(false);
        }
        // The grid is laid out again because rows may have been added or hidden.
        mPlayerGrid.repositionNow = true;
        // A dead player sees the death overlay unless the game is over. The countdown stops, and
        // auto-play is turned off if it was on.
        if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0)
        {
            TeamBattleActionTypeEnum teamType = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
            if (teamType != TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver)
            {
                ShowBossBtn(true);
                deathShow.SetActive(true);
            }
            else
            {
                deathShow.SetActive(false);
            }
            StopCoroutine("WaitForBot");
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
            {
                Botting(null);
            }
            
        }
        // The dot animation restarts whenever the cover is visible, whether it was shown here or
        // earlier by Botting.
        if (coverObj.activeSelf)
        {
            StopCoroutine("SetBotPoint");
            StartCoroutine("SetBotPoint");
        }
	}

    /// <summary>
    /// 播放界面
    /// </summary>
    public void InitPlay()
    {
        if (UseLua("InitPlay")) return;
        int teamIndex = 0;
        mTeamRoomSeatList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamRoomSeatList;
        // Rows are matched to the occupied seats, as Init built them.
        foreach (TeamRoomSeat ts in mTeamRoomSeatList)
        {
            // Rows are only refreshed here: none are created or hidden, and buttons are left
            // alone. A seat beyond the existing rows is skipped.
            if (ts.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser) continue;
            if (teamIndex < mPlayerInfoList.Count)
            {
                mPlayerInfoList[teamIndex].InitPlayInfo(ts);
            }
            teamIndex++;
        }
        if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0)
        {
            TeamBattleActionTypeEnum type = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
            // At game over the empty-life tip is not shown, but the countdown and auto-play are
            // still stopped.
            if (type != TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("TeamBattle_Life_Is_Null"));
            }
           
            StopCoroutine("WaitForBot");
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
            {
                Botting(null);
            }
        }
	}


    public void ShowBossBtn(bool isBoss)
    {
        if (this.UseLua("ShowBossBtn", isBoss)) return;
        // The boss and dice buttons are never shown together. The scale tween plays each time the
        // boss button is shown.
        bossBtn.SetActive(isBoss);
        if (bossBtn.activeSelf)
        {
            
            bossScale.PlayForward();
        }
        siceBtn.SetActive(!isBoss);
    }

    /// <summary>
    /// 等待挂机
    /// </summary>
    public void WaitForBotting()
    {
        if (UseLua("WaitForBotting")) return;
        // The second argument is false here and true in Botting. When the check fails, no
        // countdown starts.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TEAMBATTLE_AUOTO_FIGHT, false))
        {
            return;
        }
        // Resetting waitTime means every call restarts the full countdown, including calls that
        // come in while one is running.
        waitTime = 0;
        StopCoroutine("WaitForBot");
        StartCoroutine("WaitForBot");
    }


    IEnumerator WaitForBot()
    {
        if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0 && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum == TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver)
        {
            StopCoroutine("WaitForBot");
        }
        // Each pass waits one second, counts it and starts itself again until waitTime reaches the
        // configured total. With a total of 30, the ready tip shows at 25 seconds and Botting runs
        // at 30.
        yield return new WaitForSeconds(1f);
        waitTime++;
        int waitAlltime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_AUTO_FIGHT);
        if (waitTime < waitAlltime)
        {
            if (waitTime == waitAlltime - 5)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("TeamBattle_Botting_ReadyShow"));
            }
            StopCoroutine("WaitForBot");
            StartCoroutine("WaitForBot");
        }
        // Botting runs once, on the pass where the count equals the total, and no further pass is
        // started.
        if (waitTime == waitAlltime)
        {
            Botting(null);
        }
    }
    IEnumerator SetBotPoint()
    {
        // Every 0.6 seconds one more of the three dots lights, and step 4 clears them all. A full
        // cycle lasts 2.4 seconds, and the routine starts itself again after each step.
        yield return new WaitForSeconds(0.6f);
        pointNum++;
        switch (pointNum)
        {
            case 1:
                botPoint[0].SetActive(true);
                botPoint[1].SetActive(false);
                botPoint[2].SetActive(false);
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
            case 2:
                botPoint[0].SetActive(true);
                botPoint[1].SetActive(true);
                botPoint[2].SetActive(false);
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
            case 3:
                botPoint[0].SetActive(true);
                botPoint[1].SetActive(true);
                botPoint[2].SetActive(true);
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
            case 4:
                botPoint[0].SetActive(false);
                botPoint[1].SetActive(false);
                botPoint[2].SetActive(false);
                pointNum = 0;
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
        }
    }
    #endregion
}
