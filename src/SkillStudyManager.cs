/*
 * Runs the special-skill study panel. Profession buttons filter and sort the player's heroes into
 * a pooled hero list, and selecting a hero fills a table with the special skills that hero may
 * learn. Skill rows call back into GetSkill, StudySkill and LevelUpSkill, which send requests for
 * curHeroData. OnReceive then shows a tip and calls RefreshFunc, which re-reads heroes and rebinds
 * rows without rebuilding either list. Init must run before Start for its hero to be pinned to the
 * front of the unfiltered list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillStudyManager : MonoBehaviour
{

    public GameObject allBtn;
    public GameObject archerBtn;
    public GameObject paladinBtn;
    public GameObject mageBtn;
    public GameObject fighterBtn;
    public GameObject hunterBtn;
    public GameObject priestBtn;
    public GameObject closeBtn;


    public UILabel coinLab;
    public UIScrollView heroGridScroll;
    public UIWrapContent heroWrapContent;
    public GameObject heroPrefab;
    public UIScrollView skillTableScroll;
    public UITable skillTable;
    public GameObject skillPrefab;

    /// <summary>
    /// Hero whose skills fill the table. Each grid refresh clears it and SelectHero sets it again;
    /// it must be non-null before any skill action or RefreshFunc.
    /// </summary>
    private HeroData curHeroData;
    /// <summary>
    /// Skill row currently highlighted, or null; every skill table rebuild clears it.
    /// </summary>
    private StudySkillItem curStudySkillItem;


    private List<HeroData> curHerodataList = new List<HeroData>();
    /// <summary>
    /// Skill ids in the same order as skillTable's children, so RefreshFunc can rebind child i to
    /// id i.
    /// </summary>
    private List<int> canStudySkillIdList = new List<int>();
    /// <summary>
    /// Maps each pooled hero row to the hero last bound to it. Entries are overwritten on reuse and
    /// never removed, so rows hidden by a shorter list stay in it.
    /// </summary>
    private Dictionary<StudyHeroItem, HeroData> bindDataToModelDic = new Dictionary<StudyHeroItem, HeroData>();

    /// <summary>
    /// Set by Init and cleared once a profession filter is chosen; after that, the all view no
    /// longer pins the hero.
    /// </summary>
    private bool introducerHero = false;
    private HeroData introducerHerodata;

    public void Init(HeroData herodata)
    {
        introducerHerodata = herodata;
        introducerHero = true;
    }

    // Use this for initialization
    void Start()
    {
        // Handlers are assigned with =, which replaces any earlier ones. The final call fills the
        // grid with all heroes.
        UIEventListener.Get(allBtn).onClick = SwitchTog;
        UIEventListener.Get(archerBtn).onClick = SwitchTog;
        UIEventListener.Get(paladinBtn).onClick = SwitchTog;
        UIEventListener.Get(mageBtn).onClick = SwitchTog;
        UIEventListener.Get(fighterBtn).onClick = SwitchTog;
        UIEventListener.Get(hunterBtn).onClick = SwitchTog;
        UIEventListener.Get(priestBtn).onClick = SwitchTog;
        UIEventListener.Get(closeBtn).onClick = Close;

        SwitchTog(allBtn);
    }

    private void SwitchTog(GameObject sender)
    {
        // Each button maps to one profession, with NONE meaning no filter. An unmatched sender
        // leaves the grid as it was but still resets the scroll.
        if (sender == allBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE);
        }
        if (sender == archerBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER);
        }
        if (sender == paladinBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN);
        }
        if (sender == mageBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE);
        }
        if (sender == fighterBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER);
        }
        if (sender == hunterBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER);
        }
        if (sender == priestBtn)
        {
            RefreshHeroGrid(ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST);
        }

        heroGridScroll.ResetPosition();
    }

    private void WrapRefresh(GameObject go, int wrapIndex, int realIndex)
    {
        // Slots past the end of the list are hidden. Bound slots record their hero and are
        // highlighted only when it is the same object as curHeroData.
        int realIndexfz = Mathf.Abs(realIndex);
        StudyHeroItem studyHeroItem = go.GetComponent<StudyHeroItem>();
        if (curHerodataList.Count > realIndexfz)
        {
            HeroData curHerodata = curHerodataList[realIndexfz];
            bindDataToModelDic[studyHeroItem] = curHerodata;

            studyHeroItem.gameObject.SetActive(true);
            studyHeroItem.Init(curHerodata, SelectHero);
            if (curHerodata == curHeroData)
            {
                studyHeroItem.SelectState(true);
            }
            else
            {
                studyHeroItem.SelectState(false);
            }
        }
        else
        {
            studyHeroItem.gameObject.SetActive(false);
        }
    }


    private void RefreshHeroGrid(ProfressionEnum heroProfession)
    {

        coinLab.text = string.Format("{0}{1}", string.Empty, Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
        curHerodataList.Clear();
        // No hero is selected while rows are rebound; the SelectHero call at the end sets one.
        curHeroData = null;

        Dictionary<int, HeroData> herodict = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        using (Dictionary<int, HeroData>.Enumerator dit = herodict.GetEnumerator())
        {
            while (dit.MoveNext())
            {
                curHerodataList.Add(dit.Current.Value);
            }
        }

        if (heroProfession == ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE)
        {
            // Returns a positive value when o should follow oo. The main hero weighs 2 against a
            // level difference of at most 1, so it goes last and the rest are ordered by rising
            // level. Example: o is the main hero at level 5 and oo is at level 10, giving -1 + 2 =
            // 1, so o follows.
            curHerodataList.Sort((o, oo) => {
                int cLevelq = o.mLv.CompareTo(oo.mLv);
                int cMainq = Convert.ToInt32(o.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).CompareTo(Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                return cLevelq + cMainq * 2;
            });
            if (introducerHero)
            {
                // Moves the introduced hero to index 0. Insert runs even if Remove found nothing,
                // so the hero is added when it was absent.
                curHerodataList.Remove(introducerHerodata);
                curHerodataList.Insert(0, introducerHerodata);
            }
        }
        else
        {
            introducerHero = false;
            // FindAll returns a new list, replacing curHerodataList with only the heroes whose
            // profession matches.
            curHerodataList = curHerodataList.FindAll(o =>
            {
                return DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)heroProfession;
            });

            curHerodataList.Sort((o, oo) => {
                int cLevelq = o.mLv.CompareTo(oo.mLv);
                int cMainq = Convert.ToInt32(o.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).CompareTo(Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                return cLevelq + cMainq * 2;
            });
        }

        GlobalCommonFunc.InitWrapFunc(heroGridScroll, heroWrapContent, heroPrefab, null, curHerodataList, 1, WrapRefresh);
        // Selecting the first hero, or null for an empty list, refreshes both the skill table and
        // the row highlights.
        if (curHerodataList.Count > 0)
        {
            SelectHero(curHerodataList[0]);
        }
        else
        {
            SelectHero(null);
        }
    }





    private void SelectHero(HeroData herodata)
    {
        // With no hero, the skill table is emptied by building it with zero rows, and curHeroData
        // is left as it was.
        if (herodata == null)
        {
            GlobalCommonFunc.InitGridFunc(0, skillTable, skillPrefab);
            return;
        }

        curHeroData = herodata;

        // Updates the highlight on every row already bound, including hidden ones.
        using (Dictionary<StudyHeroItem, HeroData>.Enumerator dit = bindDataToModelDic.GetEnumerator())
        {
            while (dit.MoveNext())
            {
                KeyValuePair<StudyHeroItem, HeroData> entri = dit.Current;
                if (entri.Value == curHeroData)
                {
                    entri.Key.SelectState(true);
                }
                else
                {
                    entri.Key.SelectState(false);
                }
            }
        }

        RefreshSkillGrid(curHeroData);

        skillTableScroll.ResetPosition();
    }

    private void RefreshSkillGrid(HeroData herodata)
    {
        // Skill candidates come from the hero's profession and are then narrowed to the ones this
        // hero may learn.
        ProfessionPro heroprofession = DownLoadDataManager.Instance.professionDic[DownLoadDataManager.Instance.heroDic[herodata.mHeroProId].tProfession];

        canStudySkillIdList = new List<int>(heroprofession.canLearnSpList);
        List<SpSkillPro> studyByLVList = new List<SpSkillPro>();
        List<SpSkillPro> removeList = new List<SpSkillPro>();
        // Takes the first SpSkillPro stored for each id and drops repeats.
        for (int i = 0; i < canStudySkillIdList.Count; i++)
        {
            SpSkillPro sinSp = DownLoadDataManager.Instance.mSSProDic[canStudySkillIdList[i]][0];
            if (!studyByLVList.Contains(sinSp))
            {
                studyByLVList.Add(sinSp);
            }
        }
        // Drops skills whose canLearnHeroList lacks this hero's mHeroProId. Removal happens in a
        // later pass, so the list is not changed while it is being indexed.
        for (int i = 0; i < studyByLVList.Count; i++)
        {
            List<int> singleByList = new List<int>(studyByLVList[i].canLearnHeroList);
            if (!singleByList.Contains(herodata.mHeroProId))
            {
                removeList.Add(studyByLVList[i]);
            }
        }
        for (int i = 0; i < removeList.Count; i++)
        {
            studyByLVList.Remove(removeList[i]);
        }

        canStudySkillIdList.Clear();
        for (int i = 0; i < studyByLVList.Count; i++)
        {
            canStudySkillIdList.Add(studyByLVList[i].tSpSkillID);
        }

        // The skill the hero already has moves to the front: ids [12, 15, 20] with mSpSkillID 15
        // become [15, 12, 20].
        if (canStudySkillIdList.Contains(herodata.mSpSkillID))
        {
            canStudySkillIdList.Remove(herodata.mSpSkillID);
            canStudySkillIdList.Insert(0, herodata.mSpSkillID);
        }

        // GetChild(i) below needs the table to hold a child for each id once this call has built
        // it.
        GlobalCommonFunc.InitGridFunc(canStudySkillIdList.Count, skillTable, skillPrefab);
        for (int i = 0; i < canStudySkillIdList.Count; i++)
        {
            StudySkillItem curStudySkillItem = skillTable.transform.GetChild(i).GetComponent<StudySkillItem>();

            curStudySkillItem.Init(herodata.mSpSkillID,canStudySkillIdList[i], GetSkill, StudySkill, LevelUpSkill, SelectStudySkillItem);

            curStudySkillItem.SelectState(false);
            // The local of the same name shadows the field, so this line clears the field's
            // selection.
            this.curStudySkillItem = null;
        }
    }

    private void SelectStudySkillItem(StudySkillItem sender)
    {
        // Clicking the selected row deselects it; clicking another row moves the highlight there.
        if (curStudySkillItem != null)
        {
            if (sender == curStudySkillItem)
            {
                curStudySkillItem.SelectState(false);
                curStudySkillItem = null;
            }
            else
            {
                curStudySkillItem.SelectState(false);
                curStudySkillItem = sender;
                curStudySkillItem.SelectState(true);
            }
        }
        else
        {
            curStudySkillItem = sender;
            curStudySkillItem.SelectState(true);
        }
    }

    private void RefreshFunc()
    {
        coinLab.text = string.Format("{0}{1}", string.Empty, Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN));
        // Replaces each listed hero with the current entry for its mHeroId in mHeroMap; the
        // Dictionary indexer throws if a hero is no longer there.
        for (int m = 0; m < curHerodataList.Count; m++)
        {
            curHerodataList[m] = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curHerodataList[m].mHeroId];
        }
        HeroData tempHeroData = null;
        // Rebinds every tracked row with fresh data, while the dictionary values keep the earlier
        // objects.
        using (Dictionary<StudyHeroItem, HeroData>.Enumerator dit = bindDataToModelDic.GetEnumerator())
        {
            while (dit.MoveNext())
            {
                KeyValuePair<StudyHeroItem, HeroData> entri = dit.Current;
                tempHeroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[entri.Value.mHeroId];
                entri.Key.Init(tempHeroData, SelectHero);
            }
        }

        // The skill list and its order are kept; only each row's view of the hero's current skill
        // is renewed.
        tempHeroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curHeroData.mHeroId];

        for (int i = 0; i < canStudySkillIdList.Count; i++)
        {
            StudySkillItem curStudySkillItem = skillTable.transform.GetChild(i).GetComponent<StudySkillItem>();

            curStudySkillItem.Init(tempHeroData.mSpSkillID,canStudySkillIdList[i], GetSkill, StudySkill, LevelUpSkill, SelectStudySkillItem);
            curStudySkillItem.SelectState(false);
            this.curStudySkillItem = null;
        }
    }

    private void GetSkill(SpSkillPro spSkillPro,HeroData herodata)
    {
        // A null second hero is sent as id 0.
        if (herodata==null)
        {
            Singleton<SendPacket>.Instance.HERO_GET_SP_SKILL(curHeroData.mHeroId, spSkillPro.tSpSkillID,0);
        }
        else
        {
            Singleton<SendPacket>.Instance.HERO_GET_SP_SKILL(curHeroData.mHeroId, spSkillPro.tSpSkillID, herodata.mHeroId);
        }
        
    }

    private void StudySkill(SpSkillPro spSkillPro)
    {
        Singleton<SendPacket>.Instance.HERO_LEARN_SP_SKILL(curHeroData.mHeroId, spSkillPro.tSpSkillID);
    }

    private void LevelUpSkill(SpSkillPro spSkillPro,HeroData herodata)
    {
        // A null second hero is sent as id 0, as in GetSkill.
        if (herodata == null)
        {
            Singleton<SendPacket>.Instance.HERO_UP_LV_SP_SKILL(curHeroData.mHeroId, spSkillPro.tSpSkillID, 0);
        }
        else
        {
            Singleton<SendPacket>.Instance.HERO_UP_LV_SP_SKILL(curHeroData.mHeroId, spSkillPro.tSpSkillID, herodata.mHeroId);
        }
    }

    /// <summary>
    /// Packet responses are handled only while the panel is enabled; OnDisable removes the same
    /// handler.
    /// </summary>
    private void OnEnable()
    {
        //逻辑层包返回UI刷新
        PacketManager.OnReceiveEvent += OnReceive;
    }

    private void OnDisable()
    {
        //逻辑层包返回UI刷新
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opCode)
    {
        // Only the three skill opcodes are acted on. Each shows a localized tip and then refreshes
        // the panel.
        switch (opCode)
        {
            case Opcodes.HERO_GET_SP_SKILL:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SkillStudyManager_UnlockSuccess"));
                RefreshFunc();
                break;
            case Opcodes.HERO_LEARN_SP_SKILL:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SkillStudyManager_StudySuccess"));
                RefreshFunc();
                break;
            case Opcodes.HERO_UP_LV_SP_SKILL:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SkillStudyManager_SkillLvUpSuccess"));
                RefreshFunc();
                break;
        }
    }

    private void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

}
