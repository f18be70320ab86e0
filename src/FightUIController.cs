/*
 * Runs the battle screen's controls: the auto-skill toggle, the speed toggle, the damage panel,
 * the countdown clock, the wave banner, the top bar and the result popups. Most methods begin on
 * the Lua path: when isUseLua is set or UseLua takes the call, they return before the C# body
 * runs. The C# logic reads and writes shared state in FightController.Instance and in
 * UserDataManager's battle and function data. It also keeps settings in the PlayerPrefs keys
 * "FastFight", "autoSkillButton" and "FightDamageInfo". InitTopUI instantiates either topCommonUI
 * or topPvpUI, and later methods pick which bar to write to by topUIEnum. GameTimeDown ticks the
 * clock and ends the fight at zero; it and SetGameTime both fire the custom-fight events that are
 * keyed by elapsed seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class FightUIController : HotFixBridge
{
  
    public SkillButtonPanel skillButtonPanel;
    int boxNum = 0;
    public GameObject autoButton;
    public GameObject noAutoButton;

    /// <summary>
    /// Remaining fight time in seconds. SetGameTime sets it and GameTimeDown lowers it by one per
    /// call; EventWithTimeOfCustomFight derives the elapsed time from it.
    /// </summary>
    public int gameTimeDownNum = 0;
    public GameObject backBtn;
    public UISprite fastBtn;
    public GameObject waveObj;
    public UISprite waveNum1;
    public UISprite waveNum2;
    public GameObject winTittle;
    public GameObject notClickPanel;
    public GameObject fightDamageInfoBtn;
    public FightDamageInfoPanel fightDamageInfoPanel;
    public GameObject practiceTowerPanel;
    public GameObject autoFightSpr;
    public PlunderBar plunderBar;
    /// <summary>
    /// Latch that lets ShowRewardHero report the NPC reward at most once for this controller
    /// instance.
    /// </summary>
    bool heroReward;

    public UILabel layerLab;
    public UIPanel goldPanel;
    public UIPanel boxPanel;

    #region 顶部UI切换

    public GameObject uiPanel;
    public GameObject topCommonUIPrefab;
    public FightTopCommonUI topCommonUI;
    public GameObject topPvpUIPrefab;
    public FightTopPvpUI topPvpUI;
    public enum TopUIEnum
    {
        NORMAL,//正常关卡
        PVP,//pvp
        Hide//完全隐藏，如新手教程
    }
    /// <summary>
    /// Selects which top bar the label and head methods write to. With Hide, they update neither
    /// bar.
    /// </summary>
    public TopUIEnum topUIEnum = TopUIEnum.NORMAL;
    
    #endregion

    /// <summary>
    /// 暂停界面
    /// </summary>
    public FightPause fightPausePanel;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        // Both buttons share one handler because every press toggles the state. SetAutoButton
        // later shows the button that matches iAuto.
        UIEventListener.Get(autoButton).onClick = OnAutoBtn;
        UIEventListener.Get(noAutoButton).onClick = OnAutoBtn;
        autoButton.SetActive(false);
        winTittle.SetActive(false);
        notClickPanel.SetActive(false);
        SetDamageInfo();

        UIEventListener.Get(backBtn).onClick = OnBackBtn;
        UIEventListener.Get(fightDamageInfoBtn).onClick = OnDamageInfoBtn;
        UIEventListener.Get(fastBtn.gameObject).onClick = OnFastBtn;

        // A config value of 1 shows the speed button. Any other value hides it and stores 1 under
        // "FastFight", so SetFastScale then reads normal speed.
        if((int)(DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_FIGHT_FAST_BTN].tValue) == 1)
        {
            fastBtn.gameObject.SetActive(true);
        }
        else
        {
            fastBtn.gameObject.SetActive(false);
            PlayerPrefs.SetInt("FastFight", 1);
        }
    }
    /// <summary>
    /// 初始化顶部UI
    /// </summary>
    public void InitTopUI()
    {
        if(isUseLua)
        {
            CallMethod("InitTopUI");
            return;
        }
        // Arena, grade arena and friend PK get the PVP bar; every other battle type gets the
        // common bar. Both are instantiated as children of uiPanel, and only the PVP bar gets
        // InitUI here.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.ARENA:
            case BattleType.GRADE_ARENA://王者挑战
            case BattleType.FRIEND_PK:
                topUIEnum = TopUIEnum.PVP;
                topPvpUI = NGUITools.AddChild(uiPanel, topPvpUIPrefab).GetComponent<FightTopPvpUI>();
                topPvpUI.InitUI();
                break;
            default:
                topUIEnum = TopUIEnum.NORMAL;
                topCommonUI = NGUITools.AddChild(uiPanel, topCommonUIPrefab).GetComponent<FightTopCommonUI>();
                break;
        }
    }
    public void ShowChatPanel(bool iShow)
    {
        if(isUseLua)
        {
            CallMethod<bool>("ShowChatPanel", iShow);
            return;
        }
        // Only the common bar has a chat panel, so in PVP or Hide mode the call does nothing.
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.chatPanel.SetActive(iShow);
    }
    public void AutoFightSetBtn()
    {
        if (UseLua("AutoFightSetBtn")) return;
        // The argument is null because the C# handler never reads it.
        OnAutoBtn(null);
    }
    void OnAutoBtn(GameObject obj)
    {
        if (UseLua<GameObject>("OnAutoBtn", obj)) return;
        // Arena and friend PK refuse auto mode with a tip and leave iAuto unchanged.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.ARENA)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FightUIController_Arena_No_Auto"));
            return;
        }
        else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.FRIEND_PK)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FightUIController_FriendPk_No_Auto"));
            return;
        }

        Dictionary<FunctionType, Errcode> funcDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        // If auto battle has no entry in the open dictionary, the press is ignored with no
        // feedback. An entry with a non-success code goes to CheckFunOpen instead.
        if (!funcDic.ContainsKey(FunctionType.FUNCTION_TYPE_AUTO_BATTLE))
            return;
        Errcode openErr = funcDic[FunctionType.FUNCTION_TYPE_AUTO_BATTLE];
        if (openErr != Errcode.SUCCESS)
        {
          
                LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_AUTO_BATTLE, true);
                return;
           
        }

        SkillButtonController skillBractionController = FightController.Instance.myFightTeam.skillButtonController;
        // Flips the flag and stores it as 1 or 0. battleData.SetAutoSkill and SetAutoButton then
        // bring the battle data and the buttons in line with it.
        skillBractionController.iAuto = !skillBractionController.iAuto;
        PlayerPrefs.SetInt("autoSkillButton", skillBractionController.iAuto ? 1 : 0);
        FightController.Instance.battleData.SetAutoSkill();
        SetAutoButton();
    }
    void OnBackBtn(GameObject obj)
    {
        if (UseLua<GameObject>("OnBackBtn", obj)) return;
        // Pausing is refused in scripted custom fights (customFightId non-zero) and once the game
        // state is past FIGHTING.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.customFightId != 0 || FightController.Instance.gameState > FightController.GameStateEnum.FIGHTING)
            return;
        
        PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightPausePanel, null, null);

    }
    void OnDamageInfoBtn(GameObject obj)
    {
        if (UseLua<GameObject>("OnDamageInfoBtn", obj)) return;
        // Swaps the button for the panel and stores 1, so SetDamageInfo opens the panel in later
        // fights.
        fightDamageInfoBtn.SetActive(false);

        fightDamageInfoPanel.gameObject.SetActive(true);
        PlayerPrefs.SetInt("FightDamageInfo", 1);
    }
    /// <summary>
    /// 战斗伤害数据暂时开启
    /// </summary>
    void SetDamageInfo()
    {
        Dictionary<FunctionType, Errcode> funcDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        if (!funcDic.ContainsKey(FunctionType.FUNCTION_TYPE_FIGHT_DAMAGE))
            return;
        Errcode openErr = funcDic[FunctionType.FUNCTION_TYPE_FIGHT_DAMAGE];
        if (openErr != Errcode.SUCCESS)
            return;

        // A stored 2 is rewritten to 1 and so counts as open. Any value other than 1, including
        // the 0 that PlayerPrefs.GetInt returns for a missing key, keeps the panel closed and the
        // button shown.
        if (PlayerPrefs.GetInt("FightDamageInfo") == 2)
        {
            PlayerPrefs.SetInt("FightDamageInfo", 1);
        }
        bool iOpen = PlayerPrefs.GetInt("FightDamageInfo") == 1;
        fightDamageInfoPanel.gameObject.SetActive(iOpen);
        fightDamageInfoBtn.SetActive(!iOpen);
    }

    void OnFastBtn(GameObject obj)
    {
        if (UseLua<GameObject>("OnFastBtn", obj)) return;
        BattleDataManager bdManager = Singleton<UserDataManager>.Instance.mBattleDataManager;
        // If the fight type's config disallows speed-up, the player only gets a tip and nothing
        // changes.
        if(!bdManager.fightTypePro.tFast)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FightUIController_No_Fast"));
            return;
        }

        Dictionary<FunctionType, Errcode> funcDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        if (!funcDic.ContainsKey(FunctionType.FUNCTION_TYPE_FAST_FIGHT))
            return;
        Errcode openErr = funcDic[FunctionType.FUNCTION_TYPE_FAST_FIGHT];
        if (openErr != Errcode.SUCCESS)
        {
          
                LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FAST_FIGHT, true);
                return;
            
        }
        // Toggles on the current scale, truncated to int: 1 becomes 2 and anything else becomes 1.
        // For example, a timeScale of 2f gives val 2, so nVal is 1.
        int val = (int)bdManager.timeScale;
        int nVal = 1;
        if (val == 1)
            nVal = 2;

        // The new speed only goes into PlayerPrefs here. SetFastScale reads it back and applies
        // it.
        PlayerPrefs.SetInt("FastFight", nVal);
        SetFastScale();
    }
    /// <summary>
    /// 切换倍速后调用
    /// </summary>
    public void SetFastScale()
    {
        if (UseLua("SetFastScale")) return;
        BattleDataManager bdManager = Singleton<UserDataManager>.Instance.mBattleDataManager;
        Dictionary<FunctionType, Errcode> funcDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        Errcode fastErr;
        // Because the second branch also tests ContainsKey, a missing entry falls through to the
        // PlayerPrefs branch whatever default fastErr holds.
        funcDic.TryGetValue(FunctionType.FUNCTION_TYPE_FAST_FIGHT, out fastErr);
        // There are three outcomes. If the fight type disallows speed, play runs at 1x and the
        // button is hidden. If the feature is listed but not open, play runs at 1x and the button
        // is tinted black. Otherwise "FastFight" decides: 2 gives 2x, and any other value gives
        // 1x, with a value other than 1 stored back as 1.
        if(!bdManager.fightTypePro.tFast)
        {
            bdManager.timeScale = 1f;
            fastBtn.gameObject.SetActive(false);
        }
        else if (funcDic.ContainsKey(FunctionType.FUNCTION_TYPE_FAST_FIGHT) && fastErr != Errcode.SUCCESS)
        {
            bdManager.timeScale = 1f;
            fastBtn.GetComponent<UISprite>().color = new Color(0, 0, 0);
        }
        else
        {
            int val = PlayerPrefs.GetInt("FastFight");
            if (val == 2)
            {
                bdManager.timeScale = 2f;
            }
            else
            {
                if (val != 1)
                    PlayerPrefs.SetInt("FastFight", 1);
                bdManager.timeScale = 1f;
            }
        }
        // The chosen scale is copied to FightController, and the sprite shows "x1" only when the
        // scale is exactly 1, "x2" otherwise.
        FightController.Instance.unityPlayTimeScale = bdManager.timeScale;
        fastBtn.spriteName = FightController.Instance.unityPlayTimeScale == 1 ? "x1" : "x2";
        FightController.Instance.FightGameStop(0);
    }

    public void SetAutoButton()
    {
        if (UseLua("SetAutoButton")) return;
        SkillButtonController skillBractionController = FightController.Instance.myFightTeam.skillButtonController;
        // With auto on, the auto button and the chat panel are shown; with auto off, both are
        // hidden and the manual button is shown.
        if (skillBractionController.iAuto)
        {
            autoButton.SetActive(true);
            noAutoButton.SetActive(false);
            ShowChatPanel(true);
        }
        else
        {
            autoButton.SetActive(false);
            noAutoButton.SetActive(true);
            ShowChatPanel(false);
        }
        // The skill lock is shown while auto is on. autoCd is reset to maxAutoCd on every refresh,
        // whichever way the flag points.
        skillButtonPanel.lockSkill.SetActive(skillBractionController.iAuto);
        skillBractionController.autoCd = skillBractionController.maxAutoCd;
    }

    public void SetGameTime(int time)
    {
        if(isUseLua)
        {
            CallMethod("SetGameTime", time);
            return;
        }
        gameTimeDownNum = time;
        // Runs the event lookup for the new time before the label changes. When time equals
        // battleData.gameTime, the elapsed time is 0, and a lookup at 0 never matches.
        EventWithTimeOfCustomFight();
        // Example: 125 seconds gives m = 2 and s = 5, shown as "02:05".
        int m = gameTimeDownNum / 60;
        int s =gameTimeDownNum % 60;
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.gameTimeDownLabel.text = m.ToString("00") + ":" + s.ToString("00");
        else if (topUIEnum == TopUIEnum.PVP)
            topPvpUI.timeLabel.text = m.ToString("00") + ":" + s.ToString("00");
    }
    /// <summary>
    /// Method name kept in a field and passed to UseLua.
    /// </summary>
    string gameTimeDownStr = "GameTimeDown";
    public void GameTimeDown()
    {
        if (UseLua(gameTimeDownStr)) return;
        // The clock freezes while anything holds personNotMove (story, boss title) or once the
        // fight has left FIGHTING.
        if (FightController.Instance.personNotMove > 0)
            return;
        if (FightController.Instance.gameState > FightController.GameStateEnum.FIGHTING)
            return;
        // The clock only counts down while it is positive. Each tick also calls ReleaseTimeTalent
        // and checks for custom events at the new elapsed second.
        if (gameTimeDownNum > 0)
        {
            gameTimeDownNum--;
            FightController.Instance.ReleaseTimeTalent();
            EventWithTimeOfCustomFight();
            int m = gameTimeDownNum / 60;
            int s = gameTimeDownNum % 60;
            if (topUIEnum == TopUIEnum.NORMAL)
                topCommonUI.gameTimeDownLabel.text = m.ToString("00") + ":" + s.ToString("00");
            else if (topUIEnum == TopUIEnum.PVP)
                topPvpUI.timeLabel.text = m.ToString("00") + ":" + s.ToString("00");

        }
        // At zero the result is sent as long as the fight has no result. An Expedition that
        // runs out of time counts as a win; every other type counts as a loss.
        if (gameTimeDownNum == 0 && FightController.Instance.fightResultEnum == FightResultEnum.NORMAL)
        {
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.Expedition)
                FightController.Instance.SendWinOrLost(FightResultEnum.WIN);
            else
                FightController.Instance.SendWinOrLost(FightResultEnum.LOST);
        }
    }
    string EventWithTimeOfCustomFightStr = "EventWithTimeOfCustomFight";
    /// <summary>
    /// 定时事件
    /// </summary>
    private void EventWithTimeOfCustomFight()
    {
        if (UseLua(EventWithTimeOfCustomFightStr)) return;
        // t is elapsed seconds. With gameTime 90 and 80 seconds left, t is 10, and Find returns
        // the first row whose tId is customFightId and whose tTime is 10.
        int t = FightController.Instance.battleData.gameTime - gameTimeDownNum;
        int id = Singleton<UserDataManager>.Instance.mBattleDataManager.customFightId;
        CustomFightPro custom = DownLoadDataManager.Instance.mCustomFightProList.Find(o => o.tId == id && o.tTime == t && t != 0);
        if (custom != null)
        {
            // tNoMove 1 sets noMoveInTeach and 2 clears it; any other value leaves it as it was.
            if (custom.tNoMove == 1)
                FightController.Instance.noMoveInTeach = true;
            else if (custom.tNoMove == 2)
                FightController.Instance.noMoveInTeach = false;
            SkillButtonController skillButtonController = FightController.Instance.myFightTeam.skillButtonController;
            // Heroes scheduled for this second join mainPersonListNow and are initialized late.
            // Colors, skill buttons and FightFate are then recomputed once for the whole team
            // list.
            if (FightController.Instance.customHeros != null && FightController.Instance.customHeros.ContainsKey(t))
            {
                List<FightHeroData> heroList = FightController.Instance.customHeros[t];
                FightTeam team = FightController.Instance.myFightTeam;
                foreach (FightHeroData hero in heroList)
                {
                    team.mainPersonListNow.Add(hero);
                    FightController.Instance.InitPersonLate(team, hero);
                }
                team.SetColor(team.mainPersonListNow);
                skillButtonController.SetMainHero(team.mainPersonListNow);
                team.FightFate();
            }

            if (custom.tSkills.Count > 0)
            {
                // The skill list is copied, so the controller gets its own list rather than the
                // config row's.
                skillButtonController.customSkills = new List<int>(custom.tSkills);
                skillButtonController.creatTime = 0.1f;
            }
            if (custom.tStoryId != 0)
            {
                // The counter is raised before the plot starts; GameTimeDown returns early while
                // it is above zero.
                FightController.Instance.personNotMove++;
                PlotManager.Instance.PlotBegin(custom.tStoryId, skillButtonController.StopTeach, false);
            }
            // Runs after the tSkills step, so a row that has both skills and tStopTeach ends with
            // customSkills set to null.
            if (custom.tStopTeach)
            {
                skillButtonController.customSkills = null;
                skillButtonController.creatTime = 0.1f;
                notClickPanel.SetActive(false);
            }

        }


    }

    public void SetChapterAndGate()
    {
        if (UseLua("SetChapterAndGate")) return;

        if (isUseLua)
        {
            CallMethod("SetChapterAndGate");
            return;
        }
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.SetChapterAndGate();
    }
    /// <summary>
    /// 设置波数
    /// </summary>
    /// <param name="nowGate">传进来当前关卡，而不是波数</param>
    public void SetGateNumLabel(int nowGate)
    {
        if (isUseLua)
        {
            CallMethod("SetGateNumLabel", nowGate);
            return;
        }
        // The total comes from the first enemy team, so fightTeamList must have at least one
        // entry.
        int gateNum = FightController.Instance.enFightCamp.fightTeamList[0].maxGateLevel;//战斗传进来的

        // Example: nowGate 2 with 3 gates gives "2/3", and the wave sprites are named "2" and "3".
        string nowStr = nowGate.ToString() + "/" + gateNum.ToString();
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.gateNumLabel.text = nowStr;

        waveNum1.spriteName = nowGate.ToString();
        waveNum2.spriteName = gateNum.ToString();

        // The banner slides in only for a non-zero gate that is not the last one, and not while
        // the HideNoOpenFuncBtn special function is open. At 3/3 it does not play.
        if (nowGate != 0 && gateNum != nowGate)
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
                return;
            // Started by name, so StopCoroutine("ShowWave") can stop it.
            StartCoroutine("ShowWave");
        }
    }

    /// <summary>
    /// 初始化头像
    /// </summary>
    public void InitHead()
    {
        if (isUseLua)
        {
            CallMethod("InitHead");
            return;
        }
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.InitHead();
    }
    string ChangeHeadStr = "ChangeHead";
    /// <summary>
    /// 替身术一破后调用
    /// </summary>
    public void ChangeHead()
    {
        if (UseLua(ChangeHeadStr)) return;
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.ChangeHead();
    }

    IEnumerator ShowWave()
    {
        // Slides to local x -13 over 0.4 s. The 1.8 s wait starts together with that move, so the
        // banner rests for about 1.4 s before it slides to 442 over 0.6 s.
        iTween.MoveTo(waveObj, iTween.Hash("x", -13, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeOutBack));
        yield return new WaitForSeconds(1.8f);
        iTween.MoveTo(waveObj, iTween.Hash("x", 442, "time", 0.6f, "islocal", true, "easetype", iTween.EaseType.linear));
    }
    /// <summary>
    /// 推出boss名字
    /// </summary>
    public IEnumerator ShowBossTittle()
    {
        // After 2 s the boss title pops up, and clicks are then blocked for 1.5 s.
        yield return new WaitForSeconds(2f);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightBossTittle, null, null);
        StartCoroutine(NotClickDelay(1.5f));
    }
    /// <summary>
    /// 暂时的阻止点击
    /// </summary>
    /// <returns></returns>
    IEnumerator NotClickDelay(float time)
    {
        // personNotMove is a counter, not a flag, so this delay, story plots and other holders
        // stack; each must lower it by exactly as much as it raised it.
        FightController.Instance.personNotMove++;
        yield return new WaitForSeconds(time);
        FightController.Instance.personNotMove--;
    }

    public IEnumerator ShowFightResultUI(float time)
    {
        yield return new WaitForSeconds(time);
        // Called after the delay and before any result popup is created.
        Singleton<SendPacket>.Instance.CheckWaitOpCodeBack();
        // On a loss, world boss still gets the win panel, and practice tower and grade arena get
        // their own end panels. Every loss also stops the background music and plays the loss
        // sound.
        if (FightController.Instance.fightResultEnum == FightResultEnum.LOST)
        {
            switch (FightController.Instance.battleData.mBattleType)
            {
                case BattleType.WORLD_BOSS:
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightResultWin, null, null);
                    break;
                case BattleType.PRACTICE_TOWN:
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PracticeTowerEndPanel, null, null);
                    break;
                case BattleType.GRADE_ARENA:
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GradeRankEndPanel, null, null);
                    break;
                default:
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightResultLost, null, null);
                    break;
            }

            LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystemBackGround", BackGroundAudioEnum.NOT_AUDIO);
            UIAudioControl.PlayAudio(AudioClipEnum.FIGHT_LOST);

            // The summon cleanup reads FightController.battleType, while the switch above reads
            // battleData.mBattleType.
            BattleType bType = FightController.Instance.battleType;
            if (bType == BattleType.SOCIETY_BOSS ||
                bType == BattleType.WORLD_BOSS || bType == BattleType.TEAM_BATTLE_BOSS)
            {
                foreach (FightCamp fcamp in FightController.Instance.fightCampList)
                {
                    foreach (FightPersonController fperson in fcamp.personList)
                        fperson.DestroySummon();
                }
            }
        }
        else
        {
            // Any result other than LOST lands here. Practice tower only hides winTittle and opens
            // no popup.
            switch (FightController.Instance.battleData.mBattleType)
            {
                case BattleType.PRACTICE_TOWN:
                    winTittle.SetActive(false);
                    break;
                case BattleType.GRADE_ARENA:
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GradeRankEndPanel, null, null);
                    break;
                default:
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightResultWin, null, null);
                    break;
            }
        }
    }
    /// <summary>
    /// 练武场
    /// </summary>
    public void PracticeTower()
    {
        if (isUseLua)
        {
            CallMethod("PracticeTower");
            return;
        }
        if (topUIEnum == TopUIEnum.NORMAL)
            topCommonUI.PracticeTower();
    }

    public void ShowPlunderBar(bool iShow)
    {
        if(isUseLua)
        {
            CallMethod("ShowPlunderBar", iShow);
            return;
        }
        // Only showing the bar re-initializes it, with the enemy camp's buildMaxLife as its
        // maximum.
        plunderBar.gameObject.SetActive(iShow);
        if (iShow)
            plunderBar.InitBar(Singleton<UserDataManager>.Instance.mBattleDataManager.enFightCamp.buildMaxLife);
    }
    string ChangePlunderBarStr = "ChangePlunderBar";
    public void ChangePlunderBar(int changeValue)
    {
        if (UseLua(ChangePlunderBarStr, changeValue)) return;
        // Changes that arrive while the bar is hidden are dropped, not queued.
        if (plunderBar.gameObject.activeSelf)
        {
            plunderBar.ChangeBar(changeValue);
        }
    }
    public void ShowRewardHero()
    {
        if(isUseLua)
        {
            CallMethod("ShowRewardHero");
            return;
        }
        if (FightController.Instance.battleData.npcRewardGoodPro != null && !heroReward)
        {
            heroReward = true;
            // The single NPC reward is wrapped in a list because JudgeRewardsIsHero takes a list.
            List<RewardGoodPro> rewardList = new List<RewardGoodPro>();
            rewardList.Add(FightController.Instance.battleData.npcRewardGoodPro);
            GlobalCommonFunc.JudgeRewardsIsHero(rewardList);
        }

    }

    /// <summary>
    /// 搬砖箱子数
    /// </summary>
    public int BoxNum
    {
        get { return boxNum; }
        set { boxNum = value; }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;
    }
}
