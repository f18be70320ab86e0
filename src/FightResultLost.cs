/*
 * Drives the defeat screen shown after a battle. Start wires the close, damage, hero and lucky-box
 * buttons, then InitLostResult picks a layout from the battle type stored in the shared battle
 * data manager. Team battles disable the shortcut buttons and start a four-second coroutine that
 * closes the screen by itself. Arena and plunder switch to the reward panel and fill the grid with
 * the battle's rewards. The close and shortcut handlers end the fight, write exit state into the
 * battle data manager and load the team-battle or lobby scene. Most methods first call UseLua with
 * their own name and skip their C# body when it returns true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class FightResultLost : HotFixBridge
{
    public GameObject closeBtn;
    /// <summary>
    /// Shown by ShowBottom(true) and hidden by ShowBottom(false); always the opposite of
    /// showButton.
    /// </summary>
    public GameObject showReward;
    public GameObject showButton;
    /// <summary>
    /// Visible only for plunder defeats, where it holds the gold and score labels filled by
    /// SetRewardVirtual.
    /// </summary>
    public GameObject sigeReward;
    public UIButton heroMainBtn;
    public UIButton luckBoxBtn;

    public UIGrid grid;
    public UILabel tipsLab;
    public UILabel goldLab;
    public UILabel scoreLab;
    public GameObject takeExercisePrefab;
    /// <summary>
    /// Filled by CloneTakeExercisePrefab with one entry per created shortcut item.
    /// </summary>
    public List<TakeExercisePrefab> takeExercisePrefabList = new List<TakeExercisePrefab>();
    private List<RewardGoodPro> mRewardGoodList = new List<RewardGoodPro>();
    /// <summary>
    /// Template that CloneRewardItem copies into the grid for each non-currency reward.
    /// </summary>
    public FightRewardItem mRewardItem;
    public GameObject damageBtn;
    public UIScrollView scrollView;

    protected override void Start()
    {
        // When UseLua returns true for this method name, the C# body below is skipped; the same
        // guard opens most methods here.
        if (UseLua("Start")) return;

        // Assigning with = replaces any delegate already set on these listeners instead of adding
        // another one.
        UIEventListener.Get(closeBtn).onClick = new UIEventListener.VoidDelegate(OnCloseBtn);
        UIEventListener.Get(damageBtn).onClick = new UIEventListener.VoidDelegate(OnDamageBtn);

        UIEventListener.Get(heroMainBtn.gameObject).onClick = new UIEventListener.VoidDelegate(HeroMainBtnShow);
        UIEventListener.Get(luckBoxBtn.gameObject).onClick = new UIEventListener.VoidDelegate(LuckBoxShow);

        // ResetWinResult runs before InitLostResult, so anything it resets is in place before the
        // layout is chosen.
        ResetWinResult();
        InitLostResult();
    }
    public void InitLostResult()
    {
        if (UseLua("InitLostResult")) return;

        // Starts from the button strip; only the arena and plunder case below switches to the
        // reward panel.
        ShowBottom(false);
        // Both buttons are re-enabled first, so a repeated call starts from an enabled state
        // before the team-battle case disables them.
        heroMainBtn.isEnabled = true;
        luckBoxBtn.isEnabled = true;
        // The lucky-box button stays hidden unless CheckFunOpen reports the lucky-box function as
        // open.
        luckBoxBtn.gameObject.SetActive(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_LUCKY_BOX,false));
        tipsLab.text = LabelDescManager.GetStr("FightResultLost_BattlePower_Up");
        tipsLab.gameObject.SetActive(true);
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.TEAM_BATTLE_COMMON:
            case BattleType.TEAM_BATTLE_BOSS:
                heroMainBtn.isEnabled = false;
                luckBoxBtn.isEnabled = false;
                // Stopping by name before starting by name keeps a single AutoFight timer running
                // if this method is called again.
                StopCoroutine("AutoFight");
                StartCoroutine("AutoFight");
                break;
            case BattleType.ARENA:
            case BattleType.PLUNDER:
                ShowBottom(true);
                CloneRewardItem();
                break;
            default:
                break;
        }
        // Both auto-fight flags are cleared on every defeat, whatever the battle type.
        Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;

        // The auto-fight tip panel is closed only when its instance exists.
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.gameObject);
        }
    }

    void ShowBottom(bool isShowReward)
    {
        if (UseLua<bool>("ShowBottom", isShowReward)) return;

        // Exactly one of the two panels is visible after this call.
        showButton.SetActive(!isShowReward);
        showReward.SetActive(isShowReward);
    }
    void CloneTakeExercisePrefab()
    {
        if (UseLua("CloneTakeExercisePrefab")) return;

        tipsLab.text = LabelDescManager.GetStr("FightResultLost_BattlePower_Up");

        // The mHeroMap indexer throws if the current main hero id has no entry, and the level
        // table indexer likewise needs an entry for that hero's level.
        int mainHeroId = Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId;

        int lv = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[mainHeroId].mLv;
        List<int> takeExerciseList = DownLoadDataManager.Instance.mHeroLevelProDic[lv].tTakeExerciseList;

        foreach (var takeExerciseTypeId in takeExerciseList)
        {
            // Zero ids are skipped; for a list of {3, 0, 5}, two items are created.
            if (takeExerciseTypeId != 0)
            {
                TakeExercisePrefab tec = NGUITools.AddChild(grid.gameObject, takeExercisePrefab).GetComponent<TakeExercisePrefab>();
                tec.InitTakeExercisePrefab((TakeExerciseEnum)takeExerciseTypeId, OnTakeExerciseBtn);
                takeExercisePrefabList.Add(tec);
            }
        }

        gameObject.SetActive(true);
        // The grid is flagged so NGUI lays out the newly added children.
        grid.repositionNow = true;
    }

    void CloneRewardItem()
    {
        if (UseLua("CloneRewardItem")) return;

        // Sets the tip text for the battle type; plunder also hides the tip label and shows the
        // siege reward labels.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.ARENA:
                tipsLab.text = LabelDescManager.GetStr("Arena_Lost_Get_Reward");
                sigeReward.SetActive(false);
                break;
            case BattleType.PLUNDER:
                tipsLab.text = LabelDescManager.GetStr("Siege_Failure_Reward");
                tipsLab.gameObject.SetActive(false);
                sigeReward.SetActive(true);
                SetRewardVirtual();
                break;
        }

        // The item grid is built from the battle's reward list after it passes through
        // CombineSameGoods.
        List<RewardGoodPro> targetGoodList = RewardGoodPro.CombineSameGoods(Singleton<UserDataManager>.Instance.mBattleDataManager.mRewardGoodList);

        int combNum = 0;

        foreach (RewardGoodPro gamepro in targetGoodList)
        {
            ICard card = gamepro.mCard;
            Debuger.Log(card.GetObjectType());
            // Gold, gate experience and siege score never become grid items; for plunder, gold and
            // score appear in the labels filled by SetRewardVirtual instead.
            if (card.GetProID() == (int)AttrType.ATTR_GOLD ||
                 card.GetProID() == (int)AttrType.ATTR_EXP_GATE ||
                 card.GetProID() == (int)AttrType.ATTR_ATTACK_CITY_SCORE)
            {
                combNum++;
            }
            else
            {
                FightRewardItem fItem = NGUITools.AddChild(grid.gameObject, mRewardItem.gameObject).GetComponent<FightRewardItem>();
                fItem.InitFightRewardItem(gamepro, gamepro.mRewardNum, scrollView);
            }
        }
        grid.repositionNow = true;
    }

    void SetRewardVirtual()
    {
        if (UseLua("SetRewardVirtual")) return;

        List<RewardGoodPro> targetGoodList = RewardGoodPro.CombineSameGoods(Singleton<UserDataManager>.Instance.mBattleDataManager.mRewardGoodList);

        // Both labels start at "0", so a battle with no gold reward still shows zero.
        goldLab.text = "0";
        scoreLab.text = "0";

        foreach (RewardGoodPro gamepro in targetGoodList)
        {
            ICard card = gamepro.mCard;
            // Only the first gold reward whose id is a known user attribute is shown; the loop
            // stops there.
            if (DownLoadDataManager.Instance.userAttrDic.ContainsKey((AttrType)card.GetProID()))
            {
                if (card.GetProID() == (int)AttrType.ATTR_GOLD)
                {
                    goldLab.text = gamepro.mRewardNum.ToString();
                    break;
                }
            }
        }

        // The score label shows the difference between the siege score saved in battle data and
        // the current attribute value: 120 saved and 150 now shows "30".
        int oldScore = Singleton<UserDataManager>.Instance.mBattleDataManager.siegeScore;
        int newScore = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ATTACK_CITY_SCORE); ;
        scoreLab.text = string.Format("{0}", newScore - oldScore);
    }
    IEnumerator AutoFight()
    {
        // After four seconds the screen closes as if the close button were clicked, passing null
        // for the clicked object.
        yield return new WaitForSeconds(4.0f);
        OnCloseBtn(null);
    }

    public void ResetWinResult()
    {
        // Beyond the UseLua check, this method has no C# body.
        if (UseLua("ResetWinResult")) return;
    }

    void OnCloseBtn(GameObject obj)
    {
        if (UseLua<GameObject>("OnCloseBtn", obj)) return;

        // The fight is ended and the exit type recorded before the next scene loads.
        FightController.Instance.FightGameOver();
        Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightExit;

        // Team battles return to the team-battle scene; every other battle type returns to the
        // lobby.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.TEAM_BATTLE_COMMON:
            case BattleType.TEAM_BATTLE_BOSS:
                GlobalModule.Instance.LoadLevel(SceneName.teamBattle);
                break;
            default:
                GlobalModule.Instance.LoadLevel(SceneName.lobby);
                break;
        }
    }

    void HeroMainBtnShow(GameObject go)
    {
        if (this.UseLua<GameObject>("HeroMainBtnShow", go)) return;

        // The hero button is routed through the shared shortcut handler with FORGE_HEROMAIN.
        OnTakeExerciseBtn(TakeExerciseEnum.FORGE_HEROMAIN);
    }

    void LuckBoxShow(GameObject go)
    {
        if (this.UseLua<GameObject>("LuckBoxShow", go)) return;

        // The lucky-box button is routed through the shared shortcut handler with FORGE_LUCKBOX.
        OnTakeExerciseBtn(TakeExerciseEnum.FORGE_LUCKBOX);
    }

    void OnTakeExerciseBtn(TakeExerciseEnum takeExerciseType)
    {
        if (this.UseLua<TakeExerciseEnum>("OnTakeExerciseBtn",takeExerciseType)) return;

        FightController.Instance.FightGameOver();
        // The battle type is overwritten with BattleExit before the chosen shortcut is stored in
        // battle data.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.BattleExit;

        // Each listed shortcut is saved to takeExercise before the lobby loads; any other value
        // still ends the fight and sets BattleExit but loads no scene.
        switch (takeExerciseType)
        {
            case TakeExerciseEnum.FORGE_HEROMAIN:
                Singleton<UserDataManager>.Instance.mBattleDataManager.takeExercise = TakeExerciseEnum.FORGE_HEROMAIN;
                GlobalModule.Instance.LoadLevel(SceneName.lobby);
                break;
            case TakeExerciseEnum.FORGE_IRONHOME:
                Singleton<UserDataManager>.Instance.mBattleDataManager.takeExercise = TakeExerciseEnum.FORGE_IRONHOME;
                GlobalModule.Instance.LoadLevel(SceneName.lobby);
                break;
            case TakeExerciseEnum.FORGE_LUCKBOX:
                Singleton<UserDataManager>.Instance.mBattleDataManager.takeExercise = TakeExerciseEnum.FORGE_LUCKBOX;
                GlobalModule.Instance.LoadLevel(SceneName.lobby);
                break;
        }
    }

    void OnDamageBtn(GameObject obj)
    {
        if (this.UseLua<GameObject>("OnDamageBtn", obj)) return;

        // Opens the damage pop-up panel over the result screen.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightResultDamagePanel);
    }
}
