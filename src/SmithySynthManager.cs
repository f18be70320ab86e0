using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

public class SmithySynthManager : HotFixBridge
{
    public SmithyManager smithyManager;          //打造
    public SynthManager synthManager;            //合成
    public EquipExchangeManager exchangeManager; //交换
    
    public GameObject smithyBtn;        //打造
    public GameObject synthBtn;         //合成
    public GameObject exchangeBtn;      //交换
    public GameObject redPointSynth;
    public GameObject closeBtn;
    public GameObject markBtn;

    [HideInInspector] int systemType = 2; //界面系统类型（2交换 1合成 0锻造）
    [HideInInspector] ProfressionEnum initProfession = ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE;

    #region 锻造界面
    [HideInInspector] int decomposeFlag = 1;
    public void InitEquipPanel(int decomposeFlag, ProfressionEnum initProfession = ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE)
    {
		if (this.UseLua("InitEquipPanel", decomposeFlag, initProfession))
		{
			return;
		}

        systemType = 0;
        this.initProfession = initProfession;
        this.decomposeFlag = decomposeFlag;
        synthBtn.SetActive(false);
        exchangeBtn.SetActive(false);
        smithyBtn.SetActive(false);
        markBtn.SetActive(false);
    }
    #endregion

    #region 合成界面
    [HideInInspector] ItemType itemType = ItemType.ITEM_EQUIP_CHIP;
    public void InitSynthPanel(ItemType itemType = ItemType.ITEM_HERO_DEBRIS)
    {
		if (this.UseLua("InitSynthPanel", itemType))
		{
			return;
		}

        systemType = 1;
        this.itemType = itemType;
        synthBtn.SetActive(true);
        exchangeBtn.SetActive(true);
        smithyBtn.SetActive(false);
        markBtn.SetActive(false);
    }
    #endregion

    #region 交换界面
    ICard exchangeCard = null;
    public void InitExchangePanel(ICard icard)
    {
		if (this.UseLua("InitExchangePanel", icard))
		{
			return;
		}

        systemType = 2;
        exchangeCard = icard;
    }
    #endregion

    protected override void Start()
    {
		if (this.UseLua("Start"))
		{
			base.Start();
			return;
		}

        #region 按钮显示设置（二级按钮）
        switch (systemType)
        {
            case 0: OnChangeBtn(smithyBtn); break;
            case 1: OnChangeBtn(synthBtn); break;
            case 2: OnChangeBtn(exchangeBtn); break;
        }

        UIEventListener.Get(smithyBtn).onClick = OnChangeBtn;
        UIEventListener.Get(synthBtn).onClick = OnChangeBtn;
        UIEventListener.Get(exchangeBtn).onClick = OnChangeBtn;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERRUNE))
            UIEventListener.Get(markBtn).onClick = OnChangeBtn;
        else
            UIEventListener.Get(markBtn).onClick = o => { LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERRUNE, true); };
        #endregion

        #region 主界面红点显示（包括合成的红点显示）
        SynthRedPointShow();
        #endregion
    }

    #region 合成的红点显示
    void SynthRedPointShow()
    {
		if (this.UseLua("SynthRedPointShow"))
		{
			return;
		}

        redPointSynth.SetActive(false);
        bool canSynth = false;
        foreach (var itemdata in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
        {
            var itemPro = DownLoadDataManager.Instance.itemProList[itemdata.Value.tItemProID];
            switch ((ItemType)itemPro.tItemType)
            {
                case ItemType.ITEM_HERO_DEBRIS:
                    if (itemdata.Value.CanSynthHero())
                    {
                        redPointSynth.SetActive(true);
                        canSynth = true;
                    }
                    break;
                case ItemType.ITEM_TYPE_GEM:
                    if (itemdata.Value.CanSynthGem())
                    {
                        redPointSynth.SetActive(true);
                        canSynth = true;
                    }
                    break;
                case ItemType.ITEM_EQUIP_CHIP:
                    if (itemdata.Value.CanSynthEquip())
                    {
                        redPointSynth.SetActive(true);
                        canSynth = true;
                    }
                    break;
            }

            if (canSynth)
                break;
        }

    }
    #endregion

    #region 按钮状态切换
    void OnChangeBtn(GameObject sender)
    {
		if (this.UseLua("OnChangeBtn", sender))
		{
			return;
		}

        sender.GetComponent<UIToggle>().value = true;
        if (sender == smithyBtn)
        {
            smithyManager.gameObject.SetActive(true);
            synthManager.gameObject.SetActive(false);
            exchangeManager.gameObject.SetActive(false);
            smithyManager.Init(initProfession, decomposeFlag);
        }

        if (sender == synthBtn)
        {
            smithyManager.gameObject.SetActive(false);
            exchangeManager.gameObject.SetActive(false);
            synthManager.gameObject.SetActive(true);
            synthManager.Init(itemType);
        }

        if (sender == exchangeBtn)
        {
            exchangeManager.gameObject.SetActive(true);
            smithyManager.gameObject.SetActive(false);
            synthManager.gameObject.SetActive(false);
            exchangeManager.Init(exchangeCard);

            exchangeCard = null;
        }

        if (sender == markBtn)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkAltarPanel);
        }

        initProfession = ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE;
        decomposeFlag = 1;
        itemType = ItemType.ITEM_HERO_DEBRIS;
    }
    #endregion

    protected override void OnEnable()
    {
		if (this.UseLua("OnEnable"))
		{
			base.OnEnable();
			return;
		}

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if (this.UseLua("OnDisable"))
		{
			base.OnDisable();
			return;
		}

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    #region 接收协议
    void OnReceive(Opcodes opCode)
    {
		if (this.UseLua("OnReceive", opCode))
		{
			return;
		}

        switch (opCode)
        {
            case Opcodes.HERO_DEBRIS_COMBINE:
            case Opcodes.EQUIP_CHIP_COMBINE:
            case Opcodes.EQUIP_GEM_COMBINE:
                SynthRedPointShow();
                break;
        }
    }
    #endregion

    #region 关闭面板
    void ClosePanel(GameObject sender)
    {
		if (this.UseLua("ClosePanel", sender))
		{
			return;
		}

        PopViewManager.ClosePopPanel(this.gameObject);
    }
    #endregion
}
