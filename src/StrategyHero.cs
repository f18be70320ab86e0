/*
 * Shows the hero gallery: heroes marked for illustrations, built at the initial level, quality and
 * star, grouped into one row per grade with the highest grade first. Tabs filter by profession,
 * and tab 0 shows all heroes. Each row is a StrategyCellShow; clicking a hero sets isHeroPanelShow
 * and calls JudgeHeroPanelOpen, which activates the detail panel and hands it the hero. The
 * panel's close button clears the flag again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class StrategyHero : HotFixBridge
{
    public GameObject heroCellPre;

    public GameObject closeBtn;

    public GameObject tabList;

    public GameObject scrollView;

    public UITable heroTable;

    public GameObject strategyShowHeroPanel;

    /// <summary>
    /// Set by StrategyCellShow before opening and cleared by HeroPanelShow on close;
    /// JudgeHeroPanelOpen shows the panel only while this is true.
    /// </summary>
    public bool isHeroPanelShow;
    

    /// <summary>
    /// 当前标签的索引
    /// </summary>
    private string curTabIdx = "0"; 
    
    private List<HeroData> heroDataList = new List<HeroData>();

    private List<HeroPro> itemList = new List<HeroPro>();

    private List<HeroData> itemDataList = new List<HeroData>();

    //这个方法做的没有问题，至少on enable 肯定是比 awake 晚的，必须放在 awake 中，否则会造成 null exception 等错误
    protected override void Awake()
    {
        LuaInit();
        if(UseLua("Awake")){
			  return;
        }
        // The panel starts hidden with the flag off.
        isHeroPanelShow = false;
        strategyShowHeroPanel.SetActive(false);
        UIEventListener.Get(closeBtn).onClick = OnCloseClick;
		startPos = scrollView.transform.localPosition;
        for (int i = 0, cout = tabList.transform.childCount; i < cout; i++)
        {
            GameObject tab = tabList.transform.GetChild(i).gameObject;
            tab.name = i.ToString();
            UIEventListener.Get(tab).onClick = OnTabBtnClick;
        }
        StartCoroutine(ShowHeroList());
    }

    /// <summary>
    /// Coroutine overload that waits until the end of the first frame, then shows all heroes to
    /// match the initial tab 0.
    /// </summary>
    IEnumerator ShowHeroList()
    {
        yield return new WaitForEndOfFrame();
        ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE);
    }

    public void JudgeHeroPanelOpen(HeroData mHeroData)
    {
        if(this.UseLua("JudgeHeroPanelOpen", mHeroData)){
            return;
        }
        if (isHeroPanelShow)
        {
            // The panel is activated first, then filled with this hero and given this StrategyHero
            // so that its close button can clear the flag.
            strategyShowHeroPanel.SetActive(true);
            strategyShowHeroPanel.GetComponent<HeroPanelShow>().Init(mHeroData, this);
        }
        else
        {
            strategyShowHeroPanel.SetActive(false);
        }
    }
    /// <summary>
    /// Saved in Awake; each list rebuild springs the scroll view back here.
    /// </summary>
    private Vector3 startPos;

    private void OnTabBtnClick(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnTabBtnClick", sender)){
            return;
        }
        //点击当前阵营，直接返回
        if (sender.name == curTabIdx)
        {
            return;
        }
        //设置当前阵营Idx
        curTabIdx = sender.name;

        // Tab 0 shows all heroes, and tabs 1 to 6 map to fighter, paladin, archer, hunter, mage
        // and priest; clicking the open tab is ignored.
        switch (curTabIdx)
        {
            //全部
            case "0":
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE);
                break;
            case "1":  
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER);
                break;
            case "2":
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN);
                break;
            case "3":
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER);
                break;
            case "4":
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER);
                break;
            case "5":
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE);
                break;
            case "6":
                ShowHeroList(ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST);
                break;
            default:
                break;
        }
    }

    private void ShowHeroList(ProfressionEnum profession)
    {
        if(this.UseLua<ProfressionEnum>("ShowHeroList", profession)){
			  return;
        }
        Dictionary<int, HeroPro> heroDic = DownLoadDataManager.Instance.heroDic;
        // Rebuilt from heroDic each time; only heroes with tShowInIllustrations are included, and
        // NONE skips the profession filter.
        heroDataList.Clear();
        foreach (HeroPro tempHeroPro in heroDic.Values)
        {
            if (tempHeroPro.tShowInIllustrations)
            {
                if (profession==ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE)
                {
                    // Every listed hero is built at HeroConfig's initial level, quality and star.
                    heroDataList.Add(GlobalCalculateTool.HeroModule(tempHeroPro, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv));
                }
                else if (tempHeroPro.tProfession == (int)profession)
                {
                    heroDataList.Add(GlobalCalculateTool.HeroModule(tempHeroPro, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv));
                }
            }
        }
        CreateHeroGridCell();
    }

    private void CreateHeroGridCell()
    {
        if(UseLua("CreateHeroGridCell")){
			  return;
        }

        //先分品级
        List<int> gradeList = new List<int>();
        // Collects each distinct grade once.
        for (int j = 0; j < heroDataList.Count; j++)
        {
            if (!gradeList.Contains((int)heroDataList[j].mGrade))
            {
                gradeList.Add((int)heroDataList[j].mGrade);
            }
        }
        // Sorted highest grade first, so 1, 4, 2 become 4, 2, 1.
        gradeList.Sort(delegate(int o, int oo) { return -o.CompareTo(oo); });
   
        // One table child per grade; child i gets the heroes of gradeList[i], and that list is
        // never empty because every grade came from a hero.
        GlobalCommonFunc.InitGridFunc(gradeList.Count, heroTable, heroCellPre);
        Transform tableTrans = heroTable.transform;
        for (int i = 0; i < gradeList.Count; i++)
        {
            List<HeroData> itemList = heroDataList.FindAll(delegate(HeroData o) { return (int)o.mGrade == gradeList[i]; });
            tableTrans.GetChild(i).GetComponent<StrategyCellShow>().Init(this, itemList);
        }

        // Repositions the rows and springs the scroll view back to startPos.
        heroTable.Reposition();
		SpringPanel.Begin(scrollView, startPos, 10f);
    }

    //关闭界面回调
    private void OnCloseClick(GameObject sender)
    {
		if (this.UseLua("OnCloseClick", sender)) {
			return;
        }
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_StrategyPanel);
    }
}
