/*
 * Runs a hero's mark awakening panel. Init reads the hero's current level-up config and fills in
 * the layer and level text, the material cost against owned stock, a preview of the next layer,
 * the required player level, the mark cells and the button effect. Packet replies re-run Init. A
 * level-up reply first plays flying mark icons through PlayAnima and Wait, then shows a
 * before-and-after comparison using the snapshot taken when the request was sent. The button
 * handlers read temp[0] as filled by the latest Init, so Init must run with a non-null config
 * before they are used.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MarkManage : HotFixBridge
{
    /// <summary>
    /// recordHerodata is a shallow copy taken just before a level-up request, and Wait compares it
    /// with the updated hero.
    /// </summary>
    private HeroData mHeroData, recordHerodata;
    public GameObject markBtn;
    public UILabel levelLab; //层数等级
    public GameObject[] markEquips;
    public MarkCell[] markCellList;

    public UILabel costNum; //觉醒消耗
    public GameObject btnEffect;
    public UISprite markMaterialSprite;
    /// <summary>
    /// It is static, so it outlives this instance. It is read as the index of the cell to animate
    /// on a wear reply and is reset to 0 in OnDestroy.
    /// </summary>
    public static int seatID;

    public GameObject markAlterBtn, getPathBtn;
    public UIGrid mGrid;
    public GameObject prefab;
    public UILabel needLvLab;
    /// <summary>
    /// The panel's own depth, saved in Start. A wear animation raises the panel above others, and
    /// ResetPanelDepth restores this value.
    /// </summary>
    private int panelDepth;
    private UIPanel mPanel;

    public UILabel markLvLabel, markLvAttrLab;

    /// <summary>
    /// Consume entries for the current level. Only element 0 is read, for the cost label and the
    /// button checks.
    /// </summary>
    private List<RewardGoodPro> temp = new List<RewardGoodPro>();
    /// <summary>
    /// Mark ids for the current level. They fill the cells and set how many flying icons PlayAnima
    /// creates.
    /// </summary>
    private List<int> markIDList = new List<int>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(markBtn).onClick = OnMarkBtnClick;
        UIEventListener.Get(markAlterBtn).onClick = OnMarkAlterBtnClick;
        UIEventListener.Get(getPathBtn).onClick = GetPath;
        mPanel = GetComponent<UIPanel>();
        panelDepth = mPanel.depth;
    }

    public void Init(HeroData mHeroData)
    {
        if (UseLua(mHeroData))
        {
            return;
        }
        var mMarkLvUpPro = mHeroData.mMarkInHero.mNowMarkLvUpPro;
        this.mHeroData = mHeroData;
        //是否没生成过
        #region 默认界面

        if (mMarkLvUpPro == null)
        {
            // With no config the cells are emptied and only the level text is cleared. The other
            // labels keep their old values.
            levelLab.text = string.Empty;
            MarkClear();
            return;
        }

        #endregion

        #region ---描述---

        // Every cell is emptied first, so cells beyond the count of markIDList stay empty after
        // the fill below.
        MarkClear();

        //[744C1C]层[-][D4380E]1[-][744C1C]级
        levelLab.text = "[744C1C]" +
                        string.Format(LabelDescManager.GetStr("Mark_AwakenLv"),
                            "[-][D4380E]" + mMarkLvUpPro.tLayer + "[-][744C1C]",
                            "[-][D4380E]" + mMarkLvUpPro.tLv + "[-][744C1C]");
        //材料

        temp = DownLoadDataManager.Instance.GetConsume(mMarkLvUpPro.tConsumeProId);
        var proIdCheck = DownLoadDataManager.Instance.CheckResource(
            temp[0].mRewardProId);

        // Example: owning 3 and needing 5 gives "3/5", with the 5 switched to the second colour
        // tag because stock is short.
        if (proIdCheck >= temp[0].mRewardNum)
            costNum.text = "[744C1C]" + proIdCheck + "/" + temp[0].mRewardNum;
        else
            costNum.text = "[744C1C]" + proIdCheck + "/[-][D4380E]" + temp[0].mRewardNum;

        //觉醒进度
        var mMarkLvUpProList =
            DownLoadDataManager.Instance.mMarkLvUpProList.FindAll(o => o.tLayer > mMarkLvUpPro.tLayer
                                                                       && o.tLayerIncPro != 0
                                                                       && o.tProfessProId == mHeroData.mProfession);
        // The search keeps configs of the hero's profession with a higher layer and a non-zero
        // tLayerIncPro. If none exist, the max-level text and the current layer's description are
        // shown. Otherwise the first match's description is shown with the next layer number, for
        // example layer 2 shows 3.
        if (mMarkLvUpProList.Count == 0)
        {
            var maxDownLoad = DownLoadDataManager.Instance.mMarkLvUpProList.Find(o =>
                o.tLayer == mMarkLvUpPro.tLayer
                && o.tLayerIncPro != 0 && o.tProfessProId == mHeroData.mProfession);

            markLvLabel.text = "[744C1C]" + LabelDescManager.GetStr("Mark_lvMax");

            markLvAttrLab.text = maxDownLoad.tDec;
        }
        else
        {
            //[744C1C]升级可提升[-][D4380E]2[744C1C]层
            markLvLabel.text = "[744C1C]" +
                               string.Format(LabelDescManager.GetStr("Mark_Improve"), "[-][D4380E]" +
                                                                                      (mMarkLvUpPro.tLayer + 1) +
                                                                                      "[744C1C]");
            markLvAttrLab.text = mMarkLvUpProList[0].tDec;
        }

        markIDList = mMarkLvUpPro.markList();
        if (markIDList.Count != 0)
        {
            for (var i = 0; i < markIDList.Count; i++)
            {
                // Cell i gets the i-th mark id and slot index i, so markIDList must not have more
                // entries than markCellList.
                markCellList[i].Init(markIDList[i], i, mHeroData);
            }
        }

        // The required level gets the highlight tag only when it is above the player's current
        // level.
        if (mMarkLvUpPro.tNeedLv >
            Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
            needLvLab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Mark_NeedLv"),
                                 "[-][D4380E]" + mMarkLvUpPro.tNeedLv + "[-][744C1C]");

        else
            needLvLab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Mark_NeedLv"),
                                 mMarkLvUpPro.tNeedLv + "[-][744C1C]");

        // The effect stays on only if the material is sufficient, the player level is high enough,
        // tNextId is non-zero, and every seat has tIsWeakMark set. The loop turns it off for any
        // seat without it.
        btnEffect.SetActive(true);
        if (temp[0].mRewardNum >
            DownLoadDataManager.Instance.CheckResource(temp[0].mRewardProId)
            || mMarkLvUpPro.tNeedLv >
            Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV)
            || mMarkLvUpPro.tNextId == 0)//最大等级
        {
            btnEffect.SetActive(false);
        }
        else
        {
            foreach (var mark in mHeroData.mMarkInHero.mMarkInSeat)
            {
                if (!mark.tIsWeakMark) btnEffect.SetActive(false);
            }
        }
        #endregion
    }

    //印记是否满装
    private bool isFullWear()
    {
        // Returns true only when every seat has tIsWeakMark set, which includes an empty seat
        // list.
        foreach (var mark in mHeroData.mMarkInHero.mMarkInSeat)
        {
            if (!mark.tIsWeakMark)
            {
                return false;
            }
        }
        return true;
    }

    protected override void OnEnable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opcode)
    {
        if (UseLua(opcode))
        {
            return;
        }
        switch (opcode)
        {
            case Opcodes.MARK_CS_LV_UP:
                // PlayAnima must come before Init. It sizes the grid and has Wait copy markIDList
                // before Init replaces it with the next level's ids.
                PlayAnima();
                Init(mHeroData);
                break;
            case Opcodes.MARK_CS_WEAR:
                // The panel is raised to the next unused depth while the worn cell scales down
                // from 7 times its size over 0.2 seconds. ResetPanelDepth then restores the saved
                // depth.
                mPanel.depth = DepthManager.nextUnusedDepth;
                iTween.ScaleFrom(markCellList[seatID].gameObject, iTween.Hash("x", 7, "y", 7, "time", 0.2f, "easetype",
                    iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "ResetPanelDepth"));
                Init(mHeroData);
                break;
            case Opcodes.MARK_CS_LUCK_GET_REWARD:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
            case Opcodes.MARK_CS_BUY:
                Init(mHeroData);
                break;
        }
    }

    private void ResetPanelDepth()
    {
        mPanel.depth = panelDepth;
    }

    private void OnMarkBtnClick(GameObject sender)
    {
        // A level-up is requested when the material is enough or when not every seat is marked.
        // Otherwise a tip is shown whose callback opens the get-path view for the material card.
        if (DownLoadDataManager.Instance.CheckResource(temp[0].mRewardProId) >= temp[0].mRewardNum ||
            !isFullWear())
        {
            // The snapshot is taken before sending, so the comparison after the animation shows
            // the state from before the level-up.
            recordHerodata = mHeroData.ShallowCopy();
            Singleton<SendPacket>.Instance.MARK_CS_LV_UP(mHeroData.mHeroId);
        }
        else
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Mark_NotEnough"), () =>
            {
                GetPathManager.Show(temp[0].mCard);
            });
        }
    }

    private void OnMarkAlterBtnClick(GameObject go)
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkAltarPanel, null);
    }

    private void GetPath(GameObject go)
    {
        GetPathManager.Show(temp[0].mCard);
    }

    private void MarkClear()
    {
        for (var i = 0; i < markCellList.Length; i++)
        {
            markCellList[i].InitNull();
        }
    }

    private void PlayAnima()
    {
        // Clicks on the level-up button are blocked during the animation, and Wait restores the
        // handler once the icons have moved.
        UIEventListener.Get(markBtn).onClick = null;
        // Creates one grid child from the prefab for each current mark id.
        GlobalCommonFunc.InitGridFunc(markIDList.Count, mGrid, prefab);
        StartCoroutine("Wait");
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
        // seatID is static, so it is cleared here and a later panel starts at seat 0.
        seatID = 0;
    }

    private IEnumerator Wait()
    {
        // This copy runs synchronously inside StartCoroutine, before the Init that follows
        // PlayAnima in OnReceive changes markIDList.
        var ids = new List<int>(markIDList);
        yield return null;
        for (var i = 0; i < ids.Count; i++)
        {
            // Grid child i shows mark ids[i] and starts its flight.
            mGrid.transform.GetChild(i).GetComponent<MarkEventScript>().Init(ids[i]);
            mGrid.transform.GetChild(i).GetComponent<MarkEventScript>().MoveToHero();
        }
        // This 0.7 second wait equals the MoveToHero duration, so the button and the comparison
        // come back after the icons arrive.
        yield return new WaitForSeconds(0.7f);
        UIEventListener.Get(markBtn).onClick = OnMarkBtnClick;
        // Updated hero data is looked up by id and compared against the snapshot taken at request
        // time.
        var curHerodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[mHeroData.mHeroId];
        HeroGoUpManager.Show(recordHerodata, curHerodata, HeroGoUpType.MarkUp);
    }
}
