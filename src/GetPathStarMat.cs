/*
 * Renders one obtain-path entry for a stage: the stage name, its strength cost, and a sweep
 * button. The button's label, sprite and click action depend on whether the function and stage are
 * open, whether the stage has three stars, and whether sweeping is unlocked. Init resolves the
 * stage by wayInfo.Value, classifies its state into canChallenge and errorType through the
 * changeBtnState closure, then computes sweep limits and binds the click handler. A click either
 * starts a sweep, sends the player to buy strength or sweep scrolls, or, for a blocked state,
 * offers to jump to the stage panel. The caller's SetSweepGatePro receives the stage just before a
 * sweep opens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GetPathStarMat : HotFixBridge
{
    public UILabel levelNameLab;
    public UILabel consumeTiliLab;
    public UILabel btnLab;
    public UILabel remainChallengeTimeLab;
    public GameObject challengeTenBtn;
    /// <summary>
    /// Only changeBtnState writes canChallenge and errorType, and the click handler reads them, so
    /// the handler always reflects the most recent Init.
    /// </summary>
    private bool canChallenge;
    private CommonGatePro gatePro;
    private GateData gatedata;
    private int sweepTimes;
    /// <summary>
    /// Holds the owned sweep scrolls; it is looked up only when sweeping is allowed.
    /// </summary>
    private ItemData sweepbook;
    private ItemPro itemPro;
    private ErrorType errorType;

    public void Init(KeyValuePair<FunctionType, int> wayInfo, Action<CommonGatePro> SetSweepGatePro)
    {
        if (UseLua("Init", wayInfo, SetSweepGatePro))
        {
            return;
        }
        gatePro = null;
        // The indexer throws when the id is missing. In that case the entry keeps its previous
        // text and click handler, and Init stops.
        try
        {
            gatePro = DownLoadDataManager.Instance.commonGateDic[wayInfo.Value];
        }
        catch
        {
            Debuger.LogError(string.Format("CommonGatePro表中没有{0}关卡。", wayInfo.Value));
            return;
        }
        btnLab.text = LabelDescManager.GetStr("GetPathStarMat_Sweep");
        levelNameLab.text = string.Format("{0}{1}", gatePro.tChapterNumDescrib, gatePro.tName);
        consumeTiliLab.text = string.Format("-{0}", gatePro.tCostStrength);
        // Resets state so that a blocked state from an earlier Init cannot carry over.
        canChallenge = false;
        errorType = ErrorType.None;
        gatedata = null;
        // Resets the sprite first, then either marks the entry sweepable or records the reason and
        // shows its label. NoEnoughStarNum keeps the button coloured with a different sprite,
        // NoPass and NoOpen grey it out, and FuntionNoOpen keeps it normal with the
        // GetPathStarMat_Goto label.
        Action<bool, ErrorType> changeBtnState = (bool flag, ErrorType errorType) =>
            {
                UISprite uiSprite = challengeTenBtn.GetComponent<UISprite>();
                uiSprite.spriteName = "an_B";
                if (flag)
                {
                    canChallenge = true;
                    TextureToGray.ChangeToNormal(uiSprite);
                }
                else
                {
                    canChallenge = false;
                    this.errorType = errorType;
                    switch (errorType)
                    {
                        case ErrorType.NoEnoughStarNum:
                            btnLab.text = LabelDescManager.GetStr("GetPathStarMat_NoEnoughStarNum");
                            TextureToGray.ChangeToNormal(uiSprite);
                            uiSprite.spriteName = "anniulanse5";
                            break;
                        case ErrorType.NoPass:
                            btnLab.text = LabelDescManager.GetStr("GetPathStarMat_NoPass");
                            TextureToGray.ChangeToGray(uiSprite);
                            break;
                        case ErrorType.NoOpen:
                            btnLab.text = LabelDescManager.GetStr("GetPathStarMat_NoOpen");
                            TextureToGray.ChangeToGray(uiSprite);
                            break;
                        case ErrorType.FuntionNoOpen:
                            btnLab.text = LabelDescManager.GetStr("GetPathStarMat_Goto");
                            TextureToGray.ChangeToNormal(uiSprite);
                            break;
                    }
                }
            };
        // The checks run in order: function open, stage passed, three stars, sweep unlocked. The
        // first failing check sets the reason. A map value of 0 is treated as open, and a stage
        // with no entry in mGateDataDic counts as not passed.
        if (Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[wayInfo.Key] == 0)
        {
            if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(wayInfo.Value))
            {
                gatedata = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[wayInfo.Value];
                if (gatedata.tStarLv >= 3)
                {
                    if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_GATR_SWEEP, false))
                    {
                        changeBtnState(true, ErrorType.None);
                    }
                    else
                    {
                        changeBtnState(false, ErrorType.FuntionNoOpen);
                    }
                }
                else
                {
                    changeBtnState(false, ErrorType.NoEnoughStarNum);
                }
            }
            else
            {
                changeBtnState(false, ErrorType.NoPass);
            }
        }
        else
        {
            changeBtnState(false, ErrorType.NoOpen);
        }
        // Finds the first item of type ITEM_SWEEP_ROLL in the table's enumeration order. Find
        // returns null when no such item exists.
        itemPro = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => { return o.tItemType == (int)ItemType.ITEM_SWEEP_ROLL; });
        int tiliTimes = 0;
        int challengeTimes = 0;
        // Sweep limits are computed once here and captured by the click handler, so they stay
        // fixed until Init runs again.
        if (canChallenge)
        {
            Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out sweepbook);
            // Integer division gives the number of affordable runs; for example, 25 strength at a
            // cost of 6 gives 4.
            tiliTimes = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH) / gatePro.tCostStrength;
            // Remaining daily runs: a daily count of 5 with 2 done gives 3, shown as (3/5) after
            // the label.
            challengeTimes = gatePro.tDailyCount - gatedata.tAtkGateNum;
            btnLab.color = Color.white;
            // A daily count of 0 or less adds no counter. When no runs remain, the zero is wrapped
            // in its own colour tag.
            if (gatePro.tDailyCount > 0)
            {
                if (challengeTimes > 0)
                {
                    btnLab.text = string.Format("{0}{1}({2}/{3})", "[FFFFFF]", btnLab.text, challengeTimes, gatePro.tDailyCount);
                }
                else
                {
                    btnLab.text = string.Format("{0}{1}({2}{3}{4}/{5})", "[FFFFFF]", btnLab.text, "[D4380E]", 0, "[FFFFFF]", gatePro.tDailyCount);
                }
            }
        }
        UIEventListener.VoidDelegate challengeTen = (GameObject sender) =>
            {
                if (canChallenge)
                {
                    // sweepbook holds the bag entry found in Init; null means the player owns no
                    // sweep scroll.
                    if (sweepbook != null)
                    {
                        if (tiliTimes > 0)
                        {
                            // The order matters: the caller receives the stage and sweepVisitor is
                            // set before the sweep or reset panel opens.
                            if (SetSweepGatePro != null && gatePro != null)
                            {
                                SetSweepGatePro(gatePro);
                                Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
                                // With runs left, the sweep panel opens. With none left, the reset
                                // panel opens with the stage's reset cost id, and a tip explains
                                // why.
                                if (challengeTimes > 0)
                                {
                                    SweepContr.Show(gatedata);
                                }
                                else
                                {
                                    ResetFightTime.Show(gatedata, gatePro.tResetCostId);
                                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathStarMat_ChallengeTimesNoEnough"));
                                }
                            }
                        }
                        else if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
                        {
                            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual);
                            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathStarMat_TiliNoEnough"));
                        }
                    }
                    else
                    {
                        // With no scroll, this reopens the obtain-path pop-up for the sweep scroll
                        // itself, which re-initialises an open panel, and names the item in the
                        // tip.
                        GetPathManager.Show(itemPro);
                        GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GetPathStarMat_NoKnowNoEnough"), itemPro.GetName()));
                    }
                }
                else
                {
                    // Blocked states only prompt the player. Each jump callback closes all pop-ups
                    // before opening the stage panel, and stages whose difficulty is neither
                    // Normal nor Elite get no prompt.
                    Action tranToCallback = null;
                    switch (errorType)
                    {
                        case ErrorType.NoEnoughStarNum:
                            tranToCallback = () =>
                                {
                                    PopViewManager.Instance.CloseAllPop();
                                    // The chapter and stage ids are copied first so that the stage
                                    // panel opens focused on this stage.
                                    int gateId = gatePro.tId;
                                    int chapterId = gatePro.tChapterId;
                                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel,
                                        (oo) => { oo.GetComponent<NewGateManager>().AllControlChangeSen((CommonGateDiffcultyType)gatePro.tDifficulty, chapterId, gateId); });
                                };
                            switch ((CommonGateDiffcultyType)gatePro.tDifficulty)
                            {
                                case CommonGateDiffcultyType.Normal:
                                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathStarMat_NoEnoughStarNumIfToGata"), tranToCallback);
                                    break;
                                case CommonGateDiffcultyType.Elite:
                                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathStarMat_NoEnoughStarNumIfToGata"), tranToCallback);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case ErrorType.NoPass:
                            // A stage that is not yet passed opens the stage panel with chapter
                            // and stage 0 rather than this stage, and the prompt text differs
                            // between Normal and Elite.
                            tranToCallback = () =>
                                {
                                    PopViewManager.Instance.CloseAllPop();
                                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel,
                                        (oo) => { oo.GetComponent<NewGateManager>().AllControlChangeSen((CommonGateDiffcultyType)gatePro.tDifficulty, 0, 0); });
                                };
                            switch ((CommonGateDiffcultyType)gatePro.tDifficulty)
                            {
                                case CommonGateDiffcultyType.Normal:
                                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathStarMat_NoPassIfToCommonGata"), tranToCallback);
                                    break;
                                case CommonGateDiffcultyType.Elite:
                                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathStarMat_NoPassIfToEliteGata"), tranToCallback);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case ErrorType.NoOpen:
                            // A stage that is not open only shows a tip; no jump is offered.
                            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathStarMat_NoOpenPleaseWait"));
                            break;
                        case ErrorType.FuntionNoOpen:
                            tranToCallback = () =>
                                {
                                    PopViewManager.Instance.CloseAllPop();
                                    int gateId = gatePro.tId;
                                    int chapterId = gatePro.tChapterId;
                                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel,
                                        (oo) => { oo.GetComponent<NewGateManager>().AllControlChangeSen((CommonGateDiffcultyType)gatePro.tDifficulty, chapterId, gateId); });
                                };
                            switch ((CommonGateDiffcultyType)gatePro.tDifficulty)
                            {
                                case CommonGateDiffcultyType.Normal:
                                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathStarMat_FuntionNoOpenIfToGata"), tranToCallback);
                                    break;
                                case CommonGateDiffcultyType.Elite:
                                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathStarMat_FuntionNoOpenIfToGata"), tranToCallback);
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
            };
        UIEventListener.Get(challengeTenBtn).onClick = challengeTen;
    }

    /// <summary>
    /// The reason the last Init marked the entry as not sweepable; None means no reason is
    /// recorded.
    /// </summary>
    private enum ErrorType
    {
        None = 0,
        NoEnoughStarNum = 1,
        NoPass = 2,
        NoOpen = 3,
        FuntionNoOpen = 4,
    }
}
