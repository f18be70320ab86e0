/*
 * Drives the skill study panel: the profession buttons rebuild a sorted hero list shown in a
 * recycled wrap grid, picking a hero fills the skill table with that hero's skills, and clicking a
 * skill item toggles its highlight. curHerodataList feeds both the grid callbacks and the first
 * selection. bindDataToModelDic records which hero each visible cell shows, so highlights and hero
 * data can be redrawn without rebuilding the grid. While enabled, the panel listens for server
 * packets to refresh skill points and hero cells after an upgrade, and a global timer updates the
 * skill point recovery countdown. Each method first defers to the Lua bridge (UseLua or isUseLua)
 * and skips its C# body when that path is taken.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

/// <summary>
/// 技能研究
/// </summary>
public class SkillStudyNewManager : HotFixBridge 
{
    public GameObject allBtn;
    public GameObject archerBtn;
    public GameObject paladinBtn;
    public GameObject mageBtn;
    public GameObject fighterBtn;
    public GameObject hunterBtn;
    public GameObject priestBtn;
    public GameObject closeBtn;
    public UILabel skillPointLab;
    public UILabel timeLab;
    public GameObject addSkillPointBtn;
    public UIScrollView heroGridScroll;
    public UIWrapContent heroWrapContent;
    public GameObject heroPrefab;

    public UIScrollView skillTableScroll;
    public UITable skillTable;
    public GameObject skillPrefab;

    /// <summary>
    /// Heroes in display order for the current tab. WrapRefresh indexes into this list, and
    /// RefreshHeroGrid may replace the instance through FindAll.
    /// </summary>
    List<HeroData> curHerodataList = new List<HeroData>();
    /// <summary>
    /// Hero whose skills are shown. It is set in SelectHero, cleared at the start of each
    /// RefreshHeroGrid, and compared by reference to decide which cell is highlighted.
    /// </summary>
    HeroData curHeroData;
    /// <summary>
    /// Skill item currently highlighted, or null; it is reset whenever the skill table is rebuilt.
    /// </summary>
    StudySkillNewItem curStudySkillNewItem;
    /// <summary>
    /// Skill items bound in the last RefreshSkillGrid, kept so their upgrade animations can be
    /// hidden before the table is rebound.
    /// </summary>
    List<StudySkillNewItem> curStudySkillNewItemList = new List<StudySkillNewItem>();

    /// <summary>
    /// 需要展示该解锁技能的英雄
    /// </summary>
    bool introducerHero = false;
    /// <summary>
    /// Hero set by Init to be pulled to the front of the 'all' tab; it is only read while
    /// introducerHero is true.
    /// </summary>
    HeroData introducerHerodata;
    /// <summary>
    /// Only affects the next refresh of the 'all' tab, because switching to any profession tab
    /// clears the flag.
    /// </summary>
    public void Init(HeroData herodata)
    {
        if (UseLua("Init", herodata))
            return;
        this.introducerHerodata = herodata;
        this.introducerHero = true;
    }

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        // All profession buttons share one handler, which tells them apart by comparing the sender
        // to each button field.
        UIEventListener.Get(allBtn).onClick = SwitchTog;
        UIEventListener.Get(archerBtn).onClick = SwitchTog;
        UIEventListener.Get(paladinBtn).onClick = SwitchTog;
        UIEventListener.Get(mageBtn).onClick = SwitchTog;
        UIEventListener.Get(fighterBtn).onClick = SwitchTog;
        UIEventListener.Get(hunterBtn).onClick = SwitchTog;
        UIEventListener.Get(priestBtn).onClick = SwitchTog;

        UIEventListener.Get(closeBtn).onClick = Close;

        // Opens the buy panel only when GlobalCommonFunc.HaveItem reports false for skill points;
        // otherwise this click does nothing.
        UIEventListener.Get(addSkillPointBtn).onClick = go =>
        {
            if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_SKILL_POINT))
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuySkillPointPanel);
        };

        // Builds the first view as if the 'all' tab were clicked, which also applies any
        // introducer hero set by Init.
        SwitchTog(allBtn);
    }

    /// <summary>
    /// 切换职业品阶页签点击回调
    /// </summary>
    /// <param name="sender"></param>
    void SwitchTog(GameObject sender)
    {
        if (UseLua("SwitchTog", sender))
            return;
        // The 'all' button maps to PROFRESSION_TYPE_ENUM_NONE, which RefreshHeroGrid treats as no
        // profession filter.
        if (sender == allBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE);
        if (sender == archerBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER);
        if (sender == paladinBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN);
        if (sender == mageBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE);
        if (sender == fighterBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER);
        if (sender == hunterBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER);
        if (sender == priestBtn)
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST);

        // Scrolls the hero grid back to its start after the list is rebuilt.
        heroGridScroll.ResetPosition();
    }

    /// <summary>
    /// 英雄头像列表刷新
    /// </summary>
    Dictionary<StudyHeroNewItem, HeroData> bindDataToModelDic = new Dictionary<StudyHeroNewItem, HeroData>();
    /// <summary>
    /// Wrap-content callback that binds a recycled cell to a list entry and records the pairing in
    /// bindDataToModelDic. It overwrites that cell's previous hero, so SelectHero and RefreshFunc
    /// only touch heroes that are currently on a cell.
    /// </summary>
    void WrapRefresh(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("WrapRefresh", go, wrapIndex, realIndex))
            return;
        // The absolute value lets a negative realIndex still map to a list position, e.g. -3 reads
        // entry 3.
        int index = Mathf.Abs(realIndex);
        StudyHeroNewItem studyHeroNewItem = go.GetComponent<StudyHeroNewItem>();

        // Indices at or past the end of the list hide the cell instead of binding it.
        if (curHerodataList.Count > index)
        {
            HeroData herodata = curHerodataList[index];
            bindDataToModelDic[studyHeroNewItem] = herodata;
            studyHeroNewItem.gameObject.SetActive(true);
            studyHeroNewItem.gameObject.name = "hs_" + herodata.mHeroProId;
            studyHeroNewItem.Init(herodata, SelectHero);
            // Reference comparison, so the highlight follows the exact HeroData object held in
            // curHeroData.
            if (herodata == curHeroData)
                studyHeroNewItem.SelectState(true);
            else
                studyHeroNewItem.SelectState(false);
        }
        else
        {
            studyHeroNewItem.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 刷新英雄头像列表
    /// </summary>
    /// <param name="heroProfession"></param>
    void RefreshHeroGrid(ProfressionEnum heroProfession)
    {
        if (UseLua("RefreshHeroGrid", heroProfession))
            return;
        // The skill point label is refreshed on every tab switch.
        ReSetSkillPoint();

        curHerodataList.Clear();
        // Cleared so that no stale hero is highlighted while the cells rebind.
        curHeroData = null;
        Dictionary<int, HeroData> dic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        foreach (var herodata in dic)
        {
            curHerodataList.Add(herodata.Value);
        }

        /// <summary>
        /// 1:等级
        /// 2:是竞技场进攻队主角
        /// 3:是竞技场防守队主角
        /// 4:是基础出征队主角
        /// 5:是当前主角
        /// </summary>
        if (heroProfession == ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE)
        {
            // The comparator sums weighted -1/0/1 comparisons, and each flag outweighs all lower
            // ones combined (16 > 8+4+2+1). A negative result puts o first, so higher level and
            // troop membership sort earlier. Example: o is the current main hero at level 10 and
            // oo is level 20 with no flags, so level = -1, canInclude4 = 1 and result = 1 - 16 =
            // -15, which puts o first.
            curHerodataList.Sort((HeroData o, HeroData oo) =>
                {
                    int level = o.mLv.CompareTo(oo.mLv);
                    int canInclude1 = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK)).CompareTo(
                    Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK)));
                    int canInclude2 = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_ARENA)).CompareTo(
                        Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_ARENA)));
                    int canInclude3 = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_COMMON)).CompareTo(
                    Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_COMMON)));
                    int canInclude4 = Convert.ToInt32(o.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).CompareTo(
                    Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));

                    int result = -level - canInclude1 * 2 - canInclude2 * (4) - canInclude3 * (8) - canInclude4 * (16);
                    return result;
                });

            //需要展示解锁技能的英雄排第一
            if (introducerHero)
            {
                curHerodataList.Remove(introducerHerodata);
                curHerodataList.Insert(0, introducerHerodata);
            }
        }
        else
        {
            // Any profession tab drops the introducer, so later refreshes of the 'all' tab use
            // plain sort order.
            introducerHero = false;
            // Keeps the heroes whose configured profession, looked up by mHeroProId in heroDic,
            // equals the tab. FindAll returns a new list that replaces curHerodataList.
            curHerodataList = curHerodataList.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)heroProfession);
            // Uses the same weighting as the comparator for the 'all' tab.
            curHerodataList.Sort((HeroData o, HeroData oo) =>
                {
                    int level = o.mLv.CompareTo(oo.mLv);
                    int canInclude1 = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK)).CompareTo(
                    Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK)));
                    int canInclude2 = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_ARENA)).CompareTo(
                        Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_ARENA)));
                    int canInclude3 = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_COMMON)).CompareTo(
                    Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_COMMON)));
                    int canInclude4 = Convert.ToInt32(o.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).CompareTo(
                    Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));

                    int result = -level - canInclude1 * 2 - canInclude2 * (4) - canInclude3 * (8) - canInclude4 * (16);
                    return result;
                });
        }


        // Rebinds the wrap grid to the new list, with WrapRefresh as the callback for each cell.
        GlobalCommonFunc.InitWrapFunc(heroGridScroll, heroWrapContent, heroPrefab, null, curHerodataList, 1, WrapRefresh);
        // Selects the first hero in sort order, or empties the skill table when the tab has no
        // heroes.
        if (curHerodataList.Count > 0)
            SelectHero(curHerodataList[0]);
        else
            SelectHero(null);
    }

    /// <summary>
    /// 选择指定英雄
    /// </summary>
    /// <param name="herodata"></param>
    void SelectHero(HeroData herodata)
    {
        if (UseLua("SelectHero", herodata))
            return;
        // A null hero leaves curHeroData null and asks InitGridFunc for zero skill entries.
        if (herodata == null)
        {
            GlobalCommonFunc.InitGridFunc(0, skillTable, skillPrefab);
            return;
        }

        curHeroData = herodata;
        // Redraws the highlight on every bound cell; only cells tracked in bindDataToModelDic are
        // updated.
        foreach (var modelheroitem in bindDataToModelDic)
        {
            if (modelheroitem.Value == curHeroData)
                modelheroitem.Key.SelectState(true);
            else
                modelheroitem.Key.SelectState(false);
        }
        RefreshSkillGrid(curHeroData);

        skillTableScroll.ResetPosition();
    }

    /// <summary>
    /// 刷新技能展示
    /// </summary>
    /// <param name="heroData"></param>
    void RefreshSkillGrid(HeroData herodata)
    {
        if (UseLua("RefreshSkillGrid", herodata))
            return;
        Dictionary<SkillTypeEnum, SkillData> dic = herodata.mHeroSkill;
        List<SkillData> skillDataList = new List<SkillData>();
        foreach (var skilldata in dic)
        {
            // Active_2 and Active_3 entries are left out of the table; every other skill type of
            // the hero gets one item, in dictionary enumeration order.
            switch (skilldata.Key)
            {
                case SkillTypeEnum.Skill_Type_Enum_Active_2:
                case SkillTypeEnum.Skill_Type_Enum_Active_3:
                    break;
                default:
                    skillDataList.Add(skilldata.Value);
                    break;
            }
        }

        // Hides upgrade animations on the previous items before the table is rebound, so an
        // animation started for the previous hero does not stay visible.
        for (int i = 0; i < curStudySkillNewItemList.Count; i++)
        {
            curStudySkillNewItemList[i].HideAnimationObj();
        }
        curStudySkillNewItemList.Clear();

        // Sizes the table to skillDataList.Count children; the loop below relies on child i
        // existing for each skill.
        GlobalCommonFunc.InitGridFunc(skillDataList.Count, skillTable, skillPrefab);
        Transform tableTran = skillTable.transform;

        for (int i = 0; i < skillDataList.Count; i++)
        {
            StudySkillNewItem studyskillItem = tableTran.GetChild(i).GetComponent<StudySkillNewItem>();
            studyskillItem.Init(herodata, skillDataList[i], SelectStudySkillItem);
            studyskillItem.gameObject.name = "skill_" + skillDataList[i].mId;
            studyskillItem.SelectState(false);
            curStudySkillNewItemList.Add(studyskillItem);
            // Clears the selection, since the previously selected item may now show a different
            // skill.
            curStudySkillNewItem = null;
        }
    }

    /// <summary>
    /// Toggle rule: clicking the selected item deselects it, clicking another item moves the
    /// highlight, and clicking when nothing is selected selects the sender.
    /// </summary>
    void SelectStudySkillItem(StudySkillNewItem sender)
    {
        if (UseLua("SelectStudySkillItem", sender))
            return;
        if (curStudySkillNewItem != null)
        {
            if (sender == curStudySkillNewItem)
            {
                curStudySkillNewItem.SelectState(false);
                curStudySkillNewItem = null;
            }
            else
            {
                curStudySkillNewItem.SelectState(false);
                curStudySkillNewItem = sender;
                curStudySkillNewItem.SelectState(true);
            }
        }
        else
        {
            curStudySkillNewItem = sender;
            curStudySkillNewItem.SelectState(true);
        }
    }

    /// <summary>
    /// 技能升级后,即时刷新英雄数据和头像显示
    /// </summary>
    void RefreshFunc()
    {
        if (UseLua("RefreshFunc"))
            return;
        ReSetSkillPoint();

        //1,重置数据来源
        for (int i = 0; i < curHerodataList.Count; i++)
        {
            // Reloads each hero from mHeroMap by mHeroId, so the list holds whatever object the
            // map now has for that id. Order and length are kept, so the grid needs no rebuild.
            curHerodataList[i] = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curHerodataList[i].mHeroId];
        }

        HeroData herodata = null;
        //2.重绑数据
        foreach (var modelheroitem in bindDataToModelDic)
        {
            // Re-inits only the cells currently bound, which redraws level and Sp skill data. The
            // skill table is refreshed by each StudySkillNewItem's own HERO_UP_SKILL handler.
            herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[modelheroitem.Value.mHeroId];
            modelheroitem.Key.Init(herodata, SelectHero);
        }
    }

    void ReSetSkillPoint()
    {
        if (UseLua("ReSetSkillPoint"))
            return;
        //技能点也需要刷新
        skillPointLab.text = string.Format("{0}{1}:{2}", string.Empty, LabelDescManager.GetStr("SkillStudyNewManager_SkillPoint"), Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT));
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // These subscriptions are paired with the removals in OnDisable, so a disabled panel
        // receives no packets or timer ticks.
        PacketManager.OnReceiveEvent += OnReceive;
        GlobalModule.Instance.timer += UpdateTimes;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        GlobalModule.Instance.timer -= UpdateTimes;
    }

    void UpdateTimes()
    {
        if (UseLua("UpdateTimes"))
            return;
        // Remaining seconds = tLastRecoveryUT + tRecoverySpeed - now. For example, last recovery
        // 1000, speed 600 and now 1300 give 300 seconds left.
        int recoverySpeed = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tRecoverySpeed;
        recoverySpeed = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_SKILL_POINT].tLastRecoveryUT + recoverySpeed - TimeManager.GetEpochSyn();
        int maxCount = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tMaxCount;
        int skillPointCount = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT);

        // The countdown is blank once the next point is due or the count has reached tMaxCount.
        if (recoverySpeed > 0 && skillPointCount < maxCount)
            timeLab.text = TimeManager.GetTimeString(recoverySpeed, "HH:mm:ss");
        else
            timeLab.text = string.Empty;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            // After an upgrade, shows a success tip and then refreshes the skill points and hero
            // cells.
            case Opcodes.HERO_UP_SKILL:
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SkillStudyManager_SkillLvUpSuccess"));
                    RefreshFunc();
                }
                break;
            // Purchases and recovery changes only affect the skill point label.
            case Opcodes.BUY_COUNT:
            case Opcodes.COUNT_RECOVERY_CHANGE:
                ReSetSkillPoint();
                break;
        }
    }

    void Close(GameObject sender)
    {
        if (UseLua("Close", sender))
            return;
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
