/*
 * Fills in a popup for one mark in one seat of a hero and lets the player equip that mark or open
 * a panel showing how to get it. Init must run first: it stores the mark id, seat and hero, which
 * the button handler and the packet handler reuse later. The same button equips or acquires,
 * depending on the name InitBtnActive gives it. ControlPanelMove, CloseChild and the Wait
 * coroutine share isOpen to slide the acquisition panel in and out, and hide it only after its
 * closing tweens have played. While enabled, a wear reply closes the popup and a buy reply
 * refreshes the popup and toggles the panel.
 */
using System.Collections;
using UnityEngine;

public class MarkEquipManage : HotFixBridge
{
    public TweenPosition getPanelTween;
    public TweenPosition mainTween;
    public MarkPath markPath;
    public GameObject ensureBtn;
    public GameObject backBtn;
    public GameObject closeArea;
    public UILabel equipBtnLab;
    public UISprite markIcon;
    public UISprite border;
    public UISprite attrSpr;
    public UILabel markName;
    public UILabel markNum;
    public UILabel markAttr;
    public UILabel ownedLab;
    /// <summary>
    /// Set only by Init. OnReceive passes them back into Init to refresh the popup after a
    /// purchase.
    /// </summary>
    private int id, seat;
    private HeroData heroData;
    /// <summary>
    /// True while the acquisition panel is slid out. ControlPanelMove flips it and CloseChild
    /// clears it.
    /// </summary>
    private bool isOpen;
    private MarkPro markPro;
    public UIPanel getPanel;
    public GameObject closeChildBtn;

    protected override void Start()
    {
        // When UseLua returns true, the rest of the method is skipped, and the same holds for
        // every method here that starts this way.
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(ensureBtn).onClick = OnEquipBtnClick;
        UIEventListener.Get(closeArea).onClick = OnBackBtnClick;
        UIEventListener.Get(closeChildBtn).onClick = CloseChild;
        UIEventListener.Get(backBtn).onClick = OnBackBtnClick;
        // The acquisition panel starts hidden. Only the opening branch of ControlPanelMove makes
        // it visible.
        getPanel.gameObject.SetActive(false);
    }

    public void Init(int markID, int seatId, HeroData mHeroData)
    {
        if (UseLua(markID, seatId, mHeroData))
        {
            return;
        }
        id = markID;
        seat = seatId;
        heroData = mHeroData;
        markPro = DownLoadDataManager.Instance.mMarkProDic[id];
        // Owned count for this mark id, or 0 when the user's mark dictionary has no such key.
        var num = !Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.ContainsKey(markID)
            ? 0
            : Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[markID].tNum;
        markNum.text = string.Format(LabelDescManager.GetStr("Mark_Own"), num);
        markAttr.text = markPro.GetDesc();
        markName.text = StringParse.MultiLanguageString(markPro.tName);
        markIcon.spriteName = markPro.GetIcon();
        KitBagAtlasManager.SetSprite(border, markPro.GetBoundIcon());
        attrSpr.spriteName = markPro.GetAttrIcon();
        // ownedLab ends up showing the count of the first entry whose ProID matches. Each
        // non-matching entry before it writes 0. If the dictionary is empty, the label is left
        // unchanged.
        foreach (var mark in Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values)
        {
            if (mark.GetProID() == id)
            {
                ownedLab.text = string.Format(LabelDescManager.GetStr("Mark_Own"), mark.tNum);
                break;
            }
            else
            {
                ownedLab.text = string.Format(LabelDescManager.GetStr("Mark_Own"), 0);
            }
        }
        InitBtnActive();
    }

    private void InitBtnActive()
    {
        if (UseLua())
        {
            return;
        }
        // A seat whose tIsWeakMark is set hides the button entirely.
        if (heroData.mMarkInHero.mMarkInSeat[seat].tIsWeakMark)
        {
            ensureBtn.SetActive(false);
        }
        else
        {
            ensureBtn.SetActive(true);
            equipBtnLab.text = LabelDescManager.GetStr("Mark_Get");
            ensureBtn.name = "get";
            // The button defaults to "get" and becomes "equip" only if some owned mark has this
            // ProID. OnEquipBtnClick switches on this name, so the two must stay in step.
            foreach (var mark in Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values)
            {
                if (mark.GetProID() == id)
                {
                    equipBtnLab.text = LabelDescManager.GetStr("Mark_Sear");
                    ensureBtn.name = "equip";
                    break;
                }
                equipBtnLab.text = LabelDescManager.GetStr("Mark_Get");
                ensureBtn.name = "get";
            }
        }
    }

    private void ControlPanelMove(TweenPosition getPos, TweenPosition mainPos)
    {
        if (UseLua(getPos, mainPos))
        {
            return;
        }
        if (isOpen)
        {
            // When closing, the panel stays active while the tweens reverse, and Wait deactivates
            // it 0.3 seconds later. When opening, it is activated at once.
            getPos.PlayReverse();
            mainPos.PlayReverse();
            StartCoroutine("Wait");
            isOpen = false;
        }
        else
        {
            getPos.PlayForward();
            mainPos.PlayForward();
            getPanel.gameObject.SetActive(true);
            isOpen = true;
        }
    }

    /// <summary>
    /// Works like the closing branch of ControlPanelMove, but it runs whatever isOpen is and skips
    /// the UseLua check.
    /// </summary>
    private void CloseChild(GameObject go)
    {
        getPanelTween.PlayReverse();
        mainTween.PlayReverse();
        StartCoroutine("Wait");
        isOpen = false;
    }

    private IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.3f);
        getPanel.gameObject.SetActive(false);
    }

    protected override void OnEnable()
    {
        if (UseLua())
        {
            return;
        }
        // The handler is added on enable and removed on disable, so a hidden popup does not react
        // to packets.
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

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.MARK_CS_WEAR:
                PopViewManager.ClosePopPanel(gameObject, PopViewInOutAnim.None);
                break;
            case Opcodes.MARK_CS_BUY:
                // Init first refreshes counts and the button. ControlPanelMove then toggles the
                // panel, which closes it when it was open for the purchase.
                Init(id, seat, heroData);
                ControlPanelMove(getPanelTween, mainTween);
                break;
        }
    }

    private void OnEquipBtnClick(GameObject sender)
    {
        switch (sender.name)
        {
            case "equip":
                // The request is sent with seat + 1, while seat itself indexes mMarkInSeat
                // directly in InitBtnActive.
                Singleton<SendPacket>.Instance.MARK_CS_WEAR(heroData.mHeroId, seat + 1);
                break;
            case "get":
                // This uses the markPro loaded by Init, so Init must have run before the button is
                // clicked.
                ControlPanelMove(getPanelTween, mainTween);
                markPath.Init(markPro);
                break;
        }
    }

    private void OnBackBtnClick(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
