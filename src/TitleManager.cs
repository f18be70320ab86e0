/*
 * Runs the title screen: it builds the ordered list of shown titles, feeds a recycling NGUI wrap
 * list of TitleElem entries, shows the selected title's details and remaining time, and sends the
 * request to equip one. Start wires the buttons and panel depths, then calls Init, which sorts the
 * data, picks the initial selection, sizes the item pool and scrolls to the selection. Clicks
 * arrive from entries through GetOnclikData, which refreshes the details, resets the shared
 * chooseFrame map and restarts the countdown coroutine. chooseFrame, firstId and titleData form
 * the shared selection state that entries read when they are recycled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class TitleManager : HotFixBridge
{
    public GameObject ruleBtn;
    public GameObject iconPre;
    public GameObject useBtn;//使用按钮
    public UIWrapContent leftGrid;
    public UIScrollView leftScrollView;
    public UIPanel scrollPanel;
    public UIPanel descPanel;
    public UIGrid rightGrid;
    public UILabel countDownLab;//倒计时文本
    public UILabel nameLab;//称号名称文本
    public UISprite iconSpri;//称号图标
    public UILabel getDescLab;//称号获取方式文本
    public UILabel addEffectLab;//称号附加效果文本
    public GameObject closeBtn;//关闭按钮
    public GameObject markClose;//关闭遮罩
    public TitleElem titleData;
    public TitlePro data;
    public int firstId;
    Action<int> back;
    List<TitleElem> titleIconList = new List<TitleElem>();
    List<TitlePro> dataList = new List<TitlePro>();
    Dictionary<int, UserTitle> titleMapDic = new Dictionary<int, UserTitle>();
    List<TitlePro> sortData = new List<TitlePro>();
    public int useId = 0;//已装备称号的Id
    int index = 1;//当前使用的称号的索引.用于确定scrollview滚动位置
    Dictionary<int, HeroAttributePro> HeroAttri = new Dictionary<int, HeroAttributePro>();
    /// <summary>
    /// Keyed by TitlePro instance. At most one value is true after SetFrameChoose, and each
    /// TitleElem keeps a reference to this same map.
    /// </summary>
    public Dictionary<TitlePro, bool> chooseFrame = new Dictionary<TitlePro, bool>();
    public GameObject effectSpr;
    UISpriteAnimation effectContr;
    // Use this for initialization
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        effectContr = effectSpr.GetComponent<UISpriteAnimation>();
        HeroAttri = DownLoadDataManager.Instance.mHeroAttributeProDic;
        UIEventListener.Get(useBtn).onClick = OclickUseBtn;
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(markClose).onClick = Close;
        UIEventListener.Get(ruleBtn).onClick = ShowRule;
        // The list and description panels sit one depth above this panel so they draw on top of
        // it.
        this.gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;
        scrollPanel.depth = UIPanel.nextUnusedDepth + 2;
        descPanel.depth = UIPanel.nextUnusedDepth + 2;
        // Must be assigned before Init, which sorts titles by whether they appear in this map.
        titleMapDic = UserDataManager.Instance.mTitleDataManager.mUserTitleMap;
        Init();
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes code)
    {
        if (UseLua("OnReceive", (int)code))
            return;
        switch (code)
        {
            case Opcodes.TITLE_LOAD:
                useBtn.SetActive(false);
                useId = UserDataManager.Instance.mTitleDataManager.tTitleId;
                break;
        }
    }
    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
        if (UseLua("Init"))
            return;
        sortData.Clear();
        dataList = DownLoadDataManager.Instance.mTitleProList;
        List<TitlePro> equip = new List<TitlePro>();
        List<TitlePro> other = new List<TitlePro>();
        for (int i = 0; i < dataList.Count; i++)
        {
            // Only titles with tShow equal to 1 enter the list. Owned titles that are in effect go
            // first and everything else follows, each group keeping config order.
            if(dataList[i].tShow.Equals(1))
            {
                if (titleMapDic.ContainsKey(dataList[i].tId))
                {
                    if (UserDataManager.Instance.mTitleDataManager.IsEffect(dataList[i].tId))
                    {
                        equip.Add(dataList[i]);
                    }
                    else
                    {
                        other.Add(dataList[i]);
                    }
                }
                else
                {
                    other.Add(dataList[i]);
                }
                // Add throws on a repeated key, so this relies on Init running once per instance
                // with no duplicate TitlePro in the list.
                chooseFrame.Add(dataList[i], false);
            }
        }
        sortData.AddRange(equip);
        sortData.AddRange(other);
        useId = UserDataManager.Instance.mTitleDataManager.tTitleId;
        TitlePro use = new TitlePro();
        if (!useId.Equals(0))
        {
            // If the equipped id is not among the shown titles, the first shown title is used
            // instead. With no shown titles at all, sortData[0] throws.
            use = sortData.Find((o) => { return o.tId == useId; }) ?? sortData[0];
            SetData(use);
            index=sortData.IndexOf(use);
            firstId = use.tId;
            chooseFrame[use] = true;
        }
        else
        {
            SetData(sortData[0]);
            index=sortData.IndexOf(sortData[0]);
            firstId = sortData[0].tId;
            chooseFrame[sortData[0]] = true;
        }
        SetTitle();
        StartCoroutine(MoveScrollView(index));
        ///当有称号的时候默认装备第一个称号
        if (equip.Count > 0&&useId.Equals(0)&&titleMapDic.ContainsKey(sortData[0].tId))
        {
            SendPacket.Instance.TITLE_LOAD(sortData[0].tId);
        }
    }
    /// <summary>
    /// 响应称号点击，刷新详情与选中框
    /// </summary>
    public void GetOnclikData(TitleElem subData, Action<TitleManager> back)
    {
        if (UseLua("GetOnclikData", subData, back))
            return;
        this.titleData = subData;
        SetData(titleData.data);
        this.data = subData.data;
        this.firstId = data.tId;
        SetFrameChoose(subData.data);
        // Calls the clicked entry's SetFrame, which reads its now-true flag from the shared map
        // and shows its frame after SetFrameChoose has hidden them all.
        back(this);
        // The string overloads are used as a pair because StopCoroutine by name only stops a
        // coroutine that was started by name; this keeps a single countdown running for the newest
        // selection.
        StopCoroutine("FightLimitTimeCall");
        StartCoroutine("FightLimitTimeCall");
    }
    /// <summary>
    /// 设置界面信息
    /// </summary>
    void SetData(TitlePro subData)
    {
        if (UseLua("SetData", subData))
            return;
        data = subData;
        iconSpri.spriteName = subData.tIconStr;
        countDownLab.text = string.Empty;
        getDescLab.text = subData.tDescStr;
        nameLab.text = subData.tNameStr;
        List<string> tempStr = new List<string>();
        for (int i = 0; i < subData.tAttIdStr.Length; i++)
        {
            string tempString = string.Empty;
            // A ratio overrides a flat value on the same attribute. Ratios are in millionths, as the
            // hero calculation reads them (iBaseFactor): "1500" becomes 0.15, shown as "0.15%".
            if (subData.tAttVaueStr[i] != "0")
            {
                tempString = subData.tAttVaueStr[i];
            }
            if (subData.tAttRatioStr[i] != "0")
            {
                tempString = (int.Parse(subData.tAttRatioStr[i]) * 1.0f / 10000.0f) + "%";
            }
            tempStr.Add(tempString);
        }
        // The pattern matches any run of opening braces followed by a closing brace, so the count
        // equals the number of closing braces in the text, one per {n} placeholder. tempStr needs
        // at least that many entries or the indexer throws.
        int len = System.Text.RegularExpressions.Regex.Matches(subData.tAddEffect, "{*}").Count;
        string[] strs = new string[len];
        for (int j = 0; j < len; j++)
        {
            if (tempStr[j]!="0")
            {
                strs[j] = tempStr[j];
            }
        }
        addEffectLab.text = string.Format(subData.tAddEffect, strs);
        // The use button appears only for an owned title that is in effect and is not the one
        // currently equipped.
        if (titleMapDic.ContainsKey(subData.tId))
        {
            if (useId != subData.tId)
            {
                useBtn.SetActive(UserDataManager.Instance.mTitleDataManager.IsEffect(subData.tId));
            }
            else
            {
                useBtn.SetActive(false);
            }
        }
        else
        {
            useBtn.SetActive(false);
        }
    }
    void SetFrameChoose(TitlePro choose)
    {
        if (UseLua("SetFrameChoose", choose))
            return;
        // The indexer adds or overwrites, so every config entry, shown or not, ends up false
        // before the chosen one is set true.
        for (int i = 0; i < this.dataList.Count; i++)
        {
            chooseFrame[dataList[i]] = false;
        }
        for (int i = 0; i < titleIconList.Count; i++)
        {
            // Every pooled frame is hidden here. The clicked entry turns its own frame back on
            // through the callback, and other entries reread the map when they are recycled.
            this.titleIconList[i].frameSpri.SetActive(false);
        }
        chooseFrame[choose] = true;
    }

    /// <summary>
    /// 设置称号列表
    /// </summary>
    void SetTitle()
    {
        if (UseLua("SetTitle"))
            return;
        // Pool size is the visible rows plus one spare, capped at the title count. For example, a
        // panel 400 high with items 100 high gives 5 entries, or 3 if only 3 titles are shown.
        int minCount = Mathf.CeilToInt(scrollPanel.height / leftGrid.itemSize) + 1;
        int count = minCount > sortData.Count ? sortData.Count : minCount;
        if (titleIconList.Count <= count)
        {
            for (int i = titleIconList.Count; i < count; i++)
            {
                GameObject go = NGUITools.AddChild(leftGrid.gameObject, iconPre);
                TitleElem elem = go.GetComponent<TitleElem>();
                if (!titleIconList.Contains(elem))
                {
                    titleIconList.Add(elem);
                }
            }
        }
        else
        {
            for (int i = count; i < titleIconList.Count; i++)
            {
                // Extra entries are destroyed before RemoveRange so the list and the child objects
                // stay matched.
                GameObject.DestroyImmediate(titleIconList[i].gameObject);
            }
            int removeCount = titleIconList.Count - count;
            titleIconList.RemoveRange(count, removeCount);
        }
        OnUpdataItem();
        leftGrid.WrapReset(false);
    }
    void OnUpdataItem()
    {
        if (UseLua("OnUpdataItem"))
            return;
        leftGrid.enabled = true;
        // The wrap list counts downward, so real indices run from 0 to -(Count-1).
        // OnUpdaTeItemGood maps them back with Abs; for example, realIndex -3 shows sortData[3].
        leftGrid.minIndex = -(sortData.Count - 1);
        leftGrid.maxIndex = 0;
        leftGrid.onInitializeItem = OnUpdaTeItemGood;//绑定回调函数
    }
    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("OnUpdaTeItemGood", go, wrapIndex, realIndex))
            return;
        TitleElem data = go.GetComponent<TitleElem>();
        data.Init(sortData[Mathf.Abs(realIndex)], chooseFrame, this);
    }
    void OclickUseBtn(GameObject sender)
    {
        if (UseLua("OclickUseBtn", sender))
            return;
        SendPacket.Instance.TITLE_LOAD(this.data.tId);
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    void Close(GameObject sender)
    {
        if (UseLua("Close", sender))
            return;
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    void ShowRule(GameObject sender)
    {
        Action<GameObject> func = (obj) =>
        {
            InstructionScript instrucScript = obj.GetComponent<InstructionScript>();
            instrucScript.instructionEnum = InstructionScript.InstructionEnum.TITLESYSTEM;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, func);
    }
    IEnumerator FightLimitTimeCall()
    {
        // Titles the user does not own show the fixed time tip instead of a countdown.
        if (!titleMapDic.ContainsKey(data.tId))
        {
            countDownLab.text = LabelDescManager.GetStr("TitleSystem_TimeTip_Lab");
            yield break;
        }
        int maxSaveDay = titleMapDic[data.tId].tEndTime;
        while (true)
        {
            // Remaining seconds are split into days, hours and minutes. For example, 90061 gives 1
            // day, (90061-86400)/3600 = 1 hour and (3661-3600)/60 = 1 minute.
            int lastTime = maxSaveDay - TimeManager.GetEpochSyn();
            int day = lastTime / 86400;
            int hour = (lastTime - day * 24 * 3600) / 3600;
            int min = (lastTime - day * 24 * 3600 - hour * 3600) / 60;
            countDownLab.text = string.Format(LabelDescManager.GetStr("TitleSystem_CountDown"), day.ToString(), hour.ToString(), min.ToString());
            // At or past expiry the text switches to the time tip, and the last clicked entry
            // loses its badge and turns black until it is next initialised.
            if (lastTime <= 0)
            {
                countDownLab.text = LabelDescManager.GetStr("TitleSystem_TimeTip_Lab");
                if (titleData != null)
                {
                    titleData.stateBg.SetActive(false);
                    for (int i = 0; i < titleData.setColorSpri.Length; i++)
                    {
                        titleData.setColorSpri[i].color = Color.black;
                    }
                }
                StopCoroutine("FightLimitTimeCall");
                break;
            }
            yield return new WaitForSeconds(1.0f);
        }
    }
    IEnumerator MoveScrollView(int index)
    {
        yield return new WaitForSeconds(0.1f);
        // Picks the scroll offset from the selection index. The first three rows keep the base
        // position, middle rows shift by itemSize*(index-1), and indices from dataList.Count-4
        // onward clamp to that row. For example, itemSize 100 and index 5 with 20 entries gives y
        // = -22 + 400 = 378.
        if (index <= 2)
        {
            SpringPanel.Begin(leftScrollView.gameObject, new Vector3(-249, -22, 0), 10);
        }
        else if (index >= 3 && index < dataList.Count - 4)
        {
            SpringPanel.Begin(leftScrollView.gameObject, new Vector3(-249, -22 + leftGrid.itemSize * (index - 1), 0), 10);
        }
        else if (index >= dataList.Count - 4)
        {
            SpringPanel.Begin(leftScrollView.gameObject, new Vector3(-249, -22 + leftGrid.itemSize * (dataList.Count - 4), 0), 10);
        }
        // Once the spring move has settled, this broadcast makes each live entry redraw its frame
        // from chooseFrame.
        yield return new WaitForSeconds(0.5f);
        LocalMessage.SendLocalMessage(LocalOpcodes.TitleSystem, "FirstSetFrame");
    }
    
}
