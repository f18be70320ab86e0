/*
 * Fills one row of the guild task list from a QuestLog and its QuestPro config, and handles the
 * row's button. SetData resets the row, then builds the reward icons, the progress text and the
 * state styling. The state styling depends on the reward icons already being in redList, so that a
 * completed row can gray them. The button claims the reward when the quest can be finished; for an
 * unfinished quest it routes by finish condition to the donate panel, the guild-war time check, a
 * boss list request or a generic view switch. Every method first offers its work to UseLua and
 * skips the C# body when that returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class SociatyTaskItemPrefab : ListItemBase
{
    public UILabel nameLabel;
    public UILabel progressLabel;
    public UILabel goBtnLabel;
    public UISprite icon;
    public UISprite blueBg;
    public GameObject getRewardGoldBorder, getRewardSpr; //领取奖励
    public GameObject alreadyComplete; //已完成
    public GameObject[] allGameObjects;
    public GameObject goBtn;
    public UIGrid rewardGrid;
    public GameObject iconPrefab;
    /// <summary>
    /// Today's guild-war window, set in Start from league config and checked in GoSociatyFight
    /// before match info is requested.
    /// </summary>
    private int fightStartTime, fightEndTime;
    private List<object> paramObjs;
    /// <summary>
    /// Reward icons currently shown in rewardGrid; ShowRewards refills it so UItoGray can gray or
    /// restore each icon.
    /// </summary>
    private List<RewardIconPrefab> redList;
    private QuestLog qlData;
    private QuestPro qPro;
    /// <summary>
    /// Original color of each sprite, label or texture in allGameObjects, keyed by object name;
    /// UItoGray reads it back when restoring colors.
    /// </summary>
    private Dictionary<string, Color> allGameObjectUiColor;
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;
        redList = new List<RewardIconPrefab>();
        paramObjs = new List<object>();
        allGameObjectUiColor = new Dictionary<string, Color>();
        // Names must be unique across these entries, because Dictionary.Add throws on a repeated
        // key; this includes one object carrying two of these components, since both share its
        // name.
        foreach (GameObject i in allGameObjects)
        {
            UISprite sprite = i.GetComponent<UISprite>();
            UILabel label = i.GetComponent<UILabel>();
            UITexture texture = i.GetComponent<UITexture>();

            if (sprite != null)
                allGameObjectUiColor.Add(sprite.name, sprite.color);

            if (label != null)
                allGameObjectUiColor.Add(label.name, label.color);

            if (texture != null)
                allGameObjectUiColor.Add(texture.name, texture.color);
        }
    }
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(goBtn).onClick = OnGoBtn;
        Dictionary<LeagueConEnum, LeagueConfiguePro> tmpIdConProDic = DownLoadDataManager.Instance.mLeagueConfigueProDic;

        string startTime = tmpIdConProDic[LeagueConEnum.LEAGUE_CON_WAR_OPEN_TIME_STR].tStrLeagueValue;
        // Config text such as "20:30" becomes "203000" (colons dropped, seconds appended) before
        // conversion; the result is compared with TimeManager.GetEpochSyn in GoSociatyFight.
        fightStartTime = TimeManager.GetNowDayEpochFromString(startTime.Replace(":", string.Empty) + "00");

        string endTime = tmpIdConProDic[LeagueConEnum.LEAGUE_CON_WAR_CLOSE_TIME_STR].tStrLeagueValue;
        fightEndTime = TimeManager.GetNowDayEpochFromString(endTime.Replace(":", string.Empty) + "00");
    }

    protected override void OnItemClick()
    {
        if (UseLua("OnItemClick"))
            return;
        // Tapping the row only claims a finishable quest; navigating for an unfinished quest needs
        // the go button.
        if (qlData.mStatus != QuestState.QUEST_STATUS_FLAG_CAN_DONE)
            return;
        OnGoBtn(goBtn);
    }

    private void OnGoBtn(GameObject sender)
    {
        if (UseLua<GameObject>("OnGoBtn", sender))
            return;
        // Any other state does nothing here; completed rows also have the button collider turned
        // off by UItoGray.
        switch (qlData.mStatus)
        {
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                Singleton<SendPacket>.Instance.QUEST_FINISH_QUEST(qlData.mQuestProId, 0);
                break;
            case QuestState.QUEST_STATUS_FLAG_DOING:
                GoToSwitchPanel();
                break;
        }
    }
    private void GoToSwitchPanel()
    {
        if (UseLua("GoToSwitchPanel"))
            return;
        // tFinishCondition decides where the player is sent; the default case passes paramObjs,
        // the same list handed to TaskManager.GetTaskDesc in SetData.
        switch ((FinishCondition)qPro.tFinishCondition)
        {
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_DONATION:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyDonatePanel);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_BATTLE_ATTEND:
                GoSociatyFight();
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_BOSS_ATTEND:
                Singleton<SendPacket>.Instance.LEAGUE_GET_BOSS_LIST();
                break;
            default:
                LobbyManager.Instance.SwitchPopView((FinishCondition)qPro.tFinishCondition, paramObjs);
                break;
        }
    }
    private void GoSociatyFight()
    {
        if (UseLua("GoSociatyFight"))
            return;
        int now = TimeManager.GetEpochSyn();
        // Before the start or after the end, the player gets a tip quoting the raw configured
        // times instead of a server request.
        if (now < fightStartTime || now > fightEndTime)
        {
            Dictionary<LeagueConEnum, LeagueConfiguePro> tmpIdConProDic = DownLoadDataManager.Instance.mLeagueConfigueProDic;

            string startTime = tmpIdConProDic[LeagueConEnum.LEAGUE_CON_WAR_OPEN_TIME_STR].tStrLeagueValue;
            string endTime = tmpIdConProDic[LeagueConEnum.LEAGUE_CON_WAR_CLOSE_TIME_STR].tStrLeagueValue;
            string tips = string.Format(LabelDescManager.GetStr("Sociaty_Fight_Start"), startTime, endTime);
            GlobalModule.Instance.ShowTextTips(tips, Color.white);
            return;
        }
        Singleton<SendPacket>.Instance.LEAGUE_WAR_GET_MATCH_INFO();

    }

    public override void SetData(object data)
    {
        if (UseLua("SetData", data))
            return;
        base.SetData(data);
        // Reset comes first because list rows are reused; without it, a row that last showed a
        // completed quest would stay gray for the next quest.
        ResetUI();
        qlData = (QuestLog)data;
        qPro = DownLoadDataManager.Instance.mQuestProDic[qlData.mQuestProId];
        // Only quests with tType 7 fill in the row; any other type keeps the reset look and the
        // previous icon and name text.
        if (qPro.tType == 7)
        {
            // Rewards must be built before TaskStatePrefabDisplay, because graying a completed
            // quest walks redList.
            ShowRewards(qPro);
            ShowProgress(qPro);
            TaskStatePrefabDisplay(qlData.mStatus);
            icon.spriteName = qPro.tIconName;
            string label = qPro.tDesc;
            nameLabel.text = TaskManager.GetTaskDesc(qPro, label, paramObjs);
        }
    }

    private void TaskStatePrefabDisplay(QuestState taskState)
    {
        if (UseLua<int>("TaskStatePrefabDisplay", (int)taskState))
            return;
        // Any state other than these two keeps the defaults from ResetUI: the larger "an_B" button
        // with the go text.
        switch (taskState)
        {
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                goBtn.GetComponent<BoxCollider>().enabled = true;
                getRewardGoldBorder.gameObject.SetActive(true);
                getRewardSpr.gameObject.SetActive(true);
                UISprite goSprite = goBtn.GetComponent<UISprite>();
                goSprite.spriteName = "an_F";
                goSprite.width = 138;
                goSprite.height = 60;
                goBtnLabel.text = LabelDescManager.GetStr("Task_GetReward");
                break;
            case QuestState.QUEST_STATUS_FLAG_COMPLETE:
                alreadyComplete.SetActive(true);
                getRewardGoldBorder.gameObject.SetActive(false);
                getRewardSpr.gameObject.SetActive(false);
                UItoGray(true);
                break;
        }
    }
    private void ResetUI()
    {
        if (UseLua("ResetUI"))
            return;
        // UItoGray disables the button collider even when restoring colors, so ResetUI enables it
        // again further down; that line must stay after this call.
        UItoGray(false);
        getRewardGoldBorder.gameObject.SetActive(false);
        getRewardSpr.gameObject.SetActive(false);
        alreadyComplete.SetActive(false);
        progressLabel.gameObject.SetActive(true);
        goBtn.GetComponent<BoxCollider>().enabled = true;
        UISprite sprite = goBtn.GetComponent<UISprite>();
        sprite.spriteName = "an_B";
        sprite.width = 156;
        sprite.height = 81;
        goBtnLabel.text = LabelDescManager.GetStr("Task_Main_Go");
    }
    private void UItoGray(bool isGray = true)
    {
        if (UseLua<bool>("UItoGray", isGray))
            return;
        goBtn.GetComponent<BoxCollider>().enabled = false;
        goBtnLabel.GetComponent<UILabel>().color = Color.gray;
        foreach (GameObject i in allGameObjects)
        {
            UISprite sprite = i.GetComponent<UISprite>();
            UITexture texture = i.GetComponent<UITexture>();
            UILabel lable = i.GetComponent<UILabel>();

            // The if/else chain recolors only the first matching component of each object,
            // checking sprite, then texture, then label; graying uses black for sprites and
            // textures and gray for labels.
            if (sprite != null)
                sprite.color = isGray ? Color.black : allGameObjectUiColor[sprite.name];
            else if (texture != null)
                texture.color = isGray ? Color.black : allGameObjectUiColor[texture.name];
            else if (lable != null)
                lable.color = isGray ? Color.gray : allGameObjectUiColor[lable.name];
        }
        foreach (RewardIconPrefab i in redList)
        {
            if (isGray)
                i.ChangeToGray();
            else
                i.ChangeToNormal();
        }

    }

    private void ShowRewards(QuestPro qPro)
    {
        if (UseLua<QuestPro>("ShowRewards", qPro))
            return;
        List<RewardGoodPro> m_countList = DownLoadDataManager.Instance.GetReward(qPro.tRewardId, 1000f);
        redList.Clear();
        // InitGridFunc is given the reward count, and grid child i is then paired with reward i,
        // so the grid's child order must match the reward list.
        GlobalCommonFunc.InitGridFunc(m_countList.Count, rewardGrid, iconPrefab);
        for (int i = 0; i < m_countList.Count; ++i)
        {
            GameObject gridChildObj = rewardGrid.transform.GetChild(i).gameObject;
            RewardIconPrefab itemPrefab = gridChildObj.GetComponent<RewardIconPrefab>();
            itemPrefab.Init(m_countList[i], -1, 65, 65);
            // The drag-scroll component lets a drag that starts on a reward icon still scroll the
            // list.
            gridChildObj.AddComponent<UIDragScrollView>();
            redList.Add(itemPrefab);
        }
    }
    private void ShowProgress(QuestPro pro)
    {
        if (UseLua<QuestPro>("ShowProgress", pro))
            return;
        switch (pro.tProgressDis)
        {
            // tProgressDis -1 hides the progress line; ResetUI turns it back on for the next
            // quest.
            case -1:
                progressLabel.gameObject.SetActive(false);
                break;
            case 0://progress/finishvalue
                // Progress is capped at the finish value and the cap is written back into the
                // shared QuestLog; for example, speed 12 with a goal of 10 shows "10/10".
                if (qlData.mSpeed >= pro.tFinishConditionValue)
                    qlData.mSpeed = pro.tFinishConditionValue;
                progressLabel.text = LabelDescManager.GetStr("DayTask_Progress") + qlData.mSpeed.ToString() + "/" + pro.tFinishConditionValue.ToString();
                break;
            case 1://progress/finishValue
                if (qlData.mSpeed <= pro.tFinishConditionValue)
                    qlData.mSpeed = pro.tFinishConditionValue;
                progressLabel.text = LabelDescManager.GetStr("DayTask_Progress") + qlData.mSpeed.ToString() + "/" + pro.tFinishConditionValue.ToString();
                break;
        }
    }
}
