/*
 * Shows the in-fight pause dialog. Opening it registers the panel with the fight UI controller and
 * calls FightGameStop(1) unless the battle is arena; then the buttons are wired and the labels are
 * filled. Leaving calls FightGameStop(-1), marks the battle as aborted and run away, and sends a
 * loss. Continue and close both call FightGameStop(-1) and close the panel. Each entry point first
 * offers itself to UseLua and returns at once when that reports true.
 */
using UnityEngine;


[LuaExport]
public class FightPause : HotFixBridge
{
    public UILabel titleLab;
    public GameObject leaveBtn;
    public GameObject continueBtn;
    public GameObject closeBtn;
    public GameObject blackBg;
    public UILabel tipLab;

    // Use this for initialization
    protected override void Start()
    {
        // When UseLua returns true, the whole C# body is skipped, including the button wiring
        // below.
        if (UseLua(nameof(Start)))
        {
            return;
        }

        ShowPause();
        UIEventListener.Get(leaveBtn).onClick = ClickLeaveBtn;
        UIEventListener.Get(continueBtn).onClick = ClickContinueBtn;
        UIEventListener.Get(closeBtn).onClick = ClickContinueBtn;
        UIEventListener.Get(blackBg).onClick = ClickBlackBg;
        titleLab.text = LabelDescManager.GetStr("FightPausePanel_Tittle");
        tipLab.text = LabelDescManager.GetStr("FightPausePanel_content");
        // Practice-town battles replace both default labels, so this check has to follow the
        // default assignments.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PRACTICE_TOWN)
        {
            titleLab.text = LabelDescManager.GetStr("FightPausePanel_Practice_Title_Up");
            tipLab.text = LabelDescManager.GetStr("FightPausePanel_Practice_Tittle");
        }

    }

    void ClickLeaveBtn(GameObject obj)
    {
        if (UseLua(nameof(ClickLeaveBtn), obj))
        {
            return;
        }

        // The title is set to its default here and is replaced again only for practice town.
        titleLab.text = LabelDescManager.GetStr("FightPausePanel_Tittle");
        FightController.Instance.FightGameStop(-1);
        if (FightController.Instance.battleType == BattleType.FIRST_FIGHT)
        {
            Singleton<SendPacket>.Instance.GUIDE_TRIGGER_FINISH(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId, BoolEnum.BOOL_FALSE);
        }
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PRACTICE_TOWN)
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.equitForPractice = true;
            titleLab.text = LabelDescManager.GetStr("FightPausePanel_Practice_Tittle");
        }
        // These battle-data flags are set before the loss is sent and the panel closes.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightAborted;
           Singleton<UserDataManager>.Instance.mBattleDataManager.iRunAway = true;
        FightController.Instance.SendWinOrLost(FightResultEnum.LOST);
        PopViewManager.ClosePopPanel(gameObject);
    }

    void ClickContinueBtn(GameObject obj)
    {
        if (UseLua(nameof(ClickContinueBtn), obj))
        {
            return;
        }

        FightController.Instance.FightGameStop(-1);
        PopViewManager.ClosePopPanel(gameObject);
    }

    void ClickBlackBg(GameObject obj)
    {
    }

    public void ShowPause()
    {
        if (UseLua(nameof(ShowPause)))
        {
            return;
        }

        FightController.Instance.fightUIController.fightPausePanel = this;
        // Arena battles are never stopped on open, but closing the panel still calls
        // FightGameStop(-1).
        if (FightController.Instance.battleData.mBattleType != BattleType.ARENA)
        {
            FightController.Instance.FightGameStop(1);
        }
    }
}
