/*
 * Hero analysis panel: six profession buttons choose a profession, the left grid shows every hero
 * configured in type-10 rows for it, owned or not, and the right grid shows one bonus element per
 * open attribute type from a fixed set of type codes. Start wires the buttons, selects the
 * fighter, builds the profession map in SetData and then calls Init. Each profession click resets
 * both scroll views and calls Init again, which rebuilds both grids. Start, SetData and Init can
 * be taken over by Lua through UseLua; the click handlers and SetLab always run here.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 英雄分析面板
/// </summary>
[LuaExport]
public class JobCombineManage: HotFixBridge
{
    public GameObject fighterBtn, paladinBtn, archerBtn, hunterBtn, mageBtn, priestBtn;
    GameObject recordBtn;

    public UILabel heroNumLab;
    public UILabel profressionLab;
    public UIGrid mGrid;
    public GameObject heroItem;

    public GameObject reqBtn;
    public GameObject closeBtn;

    public UIScrollView leftScro, rightScro;

    List<HeroData> heroList = new List<HeroData>();
    public GameObject manager;

    ProfressionEnum curProfession = ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER;
    public UILabel curHeroNum;
    /// <summary>
    /// Filled in SetData; SelectJob looks up the clicked button here, so it must be filled before
    /// any click.
    /// </summary>
    Dictionary<GameObject, ProfressionEnum> bindBtnToProfession;

    /// <summary>
    /// 英雄分析（优化）
    /// </summary>
    public GameObject HeroCombineImproveELem;

    public UIGrid rightGrid;

    List<int> attrList = new List<int>();

    public UIRect mRect;

    /// <summary>
    /// 右侧属性加成的类型
    /// </summary>
    int[] t;


    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        // Handlers are assigned with =, replacing any earlier listener on these objects.
        UIEventListener.Get(fighterBtn).onClick = SelectJob;
        UIEventListener.Get(paladinBtn).onClick = SelectJob;
        UIEventListener.Get(archerBtn).onClick = SelectJob;
        UIEventListener.Get(hunterBtn).onClick = SelectJob;
        UIEventListener.Get(mageBtn).onClick = SelectJob;
        UIEventListener.Get(priestBtn).onClick = SelectJob;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(reqBtn).onClick = ShowReq;

        // Turns the fighter toggle on to match curProfession's starting value.
        fighterBtn.GetComponent<UIToggle>().value = true;
        SetData();
        Init();
    }

    void SetData()
    {
        if (UseLua("SetData"))
        {
            return;
        }

        // Total number of heroes the user owns, with the closing [-] tag appended after the
        // number.
        heroNumLab.text = string.Format(LabelDescManager.GetStr("HeroCombine_HeroNum"), Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Count + "[-]");
        bindBtnToProfession = new Dictionary<GameObject, ProfressionEnum> { { fighterBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER },
                                                                            { paladinBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN },
                                                                            { archerBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER },
                                                                            { hunterBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER },
                                                                            { mageBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE },
                                                                            { priestBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST }
        };

        // Type codes checked for the right-hand grid; Init casts each one to AttributeType, so the
        // codes must match that enum's values.
        t = new int[] { 10, 11, 12, 13, 14 };

    }

    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        // Both lists are cleared because Init runs again on every profession change.
        attrList.Clear();
        heroList.Clear();
        int curNum = 0;
        SetLab();

        // Rows of type 10 for the current profession; each row's tValue1 is a hero config id, and
        // each row gets one slot.
        List<CombineEffectPro> listIn = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o =>o.tType == 10 && o.tProfession == (int)curProfession);

        bool isHave = false;
        int num = listIn.Count;
        // Grid child i is used for row i below, so the grid needs at least num children after this
        // call.
        GlobalCommonFunc.InitGridFunc(num, mGrid, heroItem);
        for (int i = 0; i < num; i++)
        {
            // Stops at the first owned hero with this config id; that hero is shown as owned and
            // counted.
            foreach (var hero in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {
                if (hero.mHeroProId == listIn[i].tValue1)
                {
                    heroList.Add(hero);
                    isHave = true;
                    curNum++;
                    mGrid.transform.GetChild(i).GetComponent<HeroCombineItem>().InitHero(heroList[heroList.Count - 1], true);
                    break;
                }
            }

            #region 未拥有的卡
            // A hero the user does not own is shown as a default model built from its config, but
            // only if tShowInIllustrations is set; otherwise its slot is left untouched in this
            // pass, though the row still counts toward the total.
            if (!isHave)
            {
                HeroPro proBase = DownLoadDataManager.Instance.heroDic[listIn[i].tValue1];
                if (proBase.tShowInIllustrations)
                {
                    heroList.Add(GlobalCalculateTool.HeroModule(proBase, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv));
                    mGrid.transform.GetChild(i).GetComponent<HeroCombineItem>().InitHero(heroList[heroList.Count - 1], false);
                }
                else
                {
                    continue;
                }
            }
            else
            {
                // Resets isHave for the next row; the unowned path never sets it, so it is already
                // false there.
                isHave = false;
            }
            #endregion
        }

        // Shown as owned/total; 3 owned heroes out of 8 rows gives 3/8.
        curHeroNum.text = string.Format(LabelDescManager.GetStr("BreadRoom_BreadCount"), curNum + "/" + num);

        for (int i = 0; i < t.Length; i++)
        {
            // A type is listed only if it has at least one row and its first row has tOpen equal
            // to 1.
            if (DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o=>o.tType == t[i]).Count != 0 && DownLoadDataManager.Instance.mCombineEffectProList.Find(o => o.tType == t[i]).tOpen == 1)
            {
                attrList.Add(t[i]);
            }
        }

        GlobalCommonFunc.InitGridFunc(attrList.Count, rightGrid, HeroCombineImproveELem);
        for (int i = 0; i < attrList.Count; i++)
        {
            rightGrid.transform.GetChild(i).GetComponent<HeroCombineImproveScript>().SetData((int)curProfession, (AttributeType)attrList[i]);
        }
    }

    void SetLab()
    {
        switch (curProfession)
        {
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER:
                profressionLab.text = LabelDescManager.GetStr("HeroCombine_Fighter");
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER:
                profressionLab.text = LabelDescManager.GetStr("HeroCombine_Archer");
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER:
                profressionLab.text = LabelDescManager.GetStr("HeroCombine_Hunter");
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE:
                profressionLab.text = LabelDescManager.GetStr("HeroCombine_Mage");
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN:
                profressionLab.text = LabelDescManager.GetStr("HeroCombine_Paladin");
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST:
                profressionLab.text = LabelDescManager.GetStr("HeroCombine_Priest");
                break;
        }
        // After the profession text changes, an anchored mRect has its anchors recomputed.
        if (mRect.isAnchored)
        {
            mRect.ResetAndUpdateAnchors();
        }
    }

    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void SelectJob(GameObject sender)
    {
        // Both scroll views return to their start before the grids are rebuilt for the new
        // profession.
        sender.GetComponent<UIToggle>().Set(true);
        leftScro.ResetPosition();
        rightScro.ResetPosition();
        curProfession = bindBtnToProfession[sender];
        Init();
    }

    void ShowReq(GameObject go)
    {       
        // The callback receives the created panel object and sets which instruction it shows.
        System.Action<GameObject> callback = (obj) =>
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.HEROCOMBINE_EFFECT;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, callback, null);
    }
}
