/*
 * Drives the smithy entry screen. It wires the synthesis, rune altar, equipment decompose and
 * fragment decompose buttons to their pop views. It also shows a red point on synthesis when any
 * bag item can be combined. CheckIsOpen grays and rewires locked buttons, and OnReceive reruns the
 * red-point scan on the listed packets.
 */
using UnityEngine;

public class SmithyEntryManager : HotFixBridge {
    public GameObject exchangeSynthBtn;

    public GameObject markAltarBtn;
    public UISprite[] markSprites;

    public GameObject chipDecomposeBtn;
    public UISprite[] chipDecomposeSprites;

    public GameObject equipDecomposeBtn;
    public UISprite[] equipDecomposeSprites;

    public GameObject redPointSynth;


    /// <summary>
    /// Start and the enable hooks test isUseLua directly instead of calling UseLua by name, and
    /// hand off to the base method when it is set.
    /// </summary>
    protected override void Start() {
        if (isUseLua) {
            base.Start();
            return;
        }

        CheckIsOpen();
        // The synthesis button is wired without any open check.
        UIEventListener.Get(exchangeSynthBtn).onClick = OnClickEvent;
        SynthRedPointShow();
    }

    void CheckIsOpen() {
        // When the HideNoOpenFuncBtn special function is open, the altar button is hidden and the
        // grid repositions to close the gap. Otherwise the button is grayed or normal, like the
        // other buttons.
        if (!FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn)) {
            //虎符祭坛
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERRUNE, false)) {
                for (int i = 0; i < markSprites.Length; i++) {
                    TextureToGray.ChangeToNormal(markSprites[i]);
                }
                UIEventListener.Get(markAltarBtn).onClick = OnClickEvent;
            } else {
                for (int i = 0; i < markSprites.Length; i++) {
                    TextureToGray.ChangeToGray(markSprites[i]);
                }
                // A locked button still reacts, but only by calling CheckFunOpen with true instead
                // of opening its panel.
                UIEventListener.Get(markAltarBtn).onClick = (o) => {
                    LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERRUNE, true);
                };
            }
        } else {
            markAltarBtn.SetActive(false);
            gameObject.GetComponentInChildren<UIGrid>().repositionNow = true;
        }

        //装备分解
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSITION, false)) {
            for (int i = 0; i < equipDecomposeSprites.Length; i++) {
                TextureToGray.ChangeToNormal(equipDecomposeSprites[i]);
            }
            UIEventListener.Get(equipDecomposeBtn).onClick = OnClickEvent;
        } else {
            // Unlike the altar, the equipment and fragment decompose buttons are grayed when
            // locked but never hidden.
            for (int i = 0; i < equipDecomposeSprites.Length; i++) {
                TextureToGray.ChangeToGray(equipDecomposeSprites[i]);
            }
            UIEventListener.Get(equipDecomposeBtn).onClick = (o) => {
                LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSITION, true);
            };
        }

        //碎片分解
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSECHIP, false)) {
            for (int i = 0; i < chipDecomposeSprites.Length; i++) {
                TextureToGray.ChangeToNormal(chipDecomposeSprites[i]);
            }
            UIEventListener.Get(chipDecomposeBtn).onClick = OnClickEvent;
        } else {
            for (int i = 0; i < chipDecomposeSprites.Length; i++) {
                TextureToGray.ChangeToGray(chipDecomposeSprites[i]);
            }
            UIEventListener.Get(chipDecomposeBtn).onClick = (o) => {
                LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSECHIP, true);
            };
        }
    }

    public void OnClickEvent(GameObject sender) {
        if (UseLua("OnClickEvent", sender)) {
            return;
        }

        // The handler compares the sender against each button field, so one method serves every
        // open button.
        if (sender == exchangeSynthBtn) {
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SmithySynthPanel, (o) => {
                o.GetComponent<SmithySynthManager>().InitSynthPanel(ItemType.ITEM_HERO_DEBRIS);
            });
        } else if (sender == markAltarBtn) {
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_TigerRune);
        } else if (sender == chipDecomposeBtn) {
            // The fragment decompose path checks again at click time before switching views.
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSECHIP, true)) {
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_ChipDecomposePanel);
            }
        } else if (sender == equipDecomposeBtn) {
            // Equipment decompose reuses the synthesis pop view, opened on its equipment panel.
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SmithySynthPanel, (o) => {
                o.GetComponent<SmithySynthManager>().InitEquipPanel(1, ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE);
            });
        }
    }

    /// <summary>
    /// 合成功能红点逻辑.
    /// </summary>
    void SynthRedPointShow() {
        if (UseLua("SynthRedPointShow")) {
            return;
        }

        //合成兑换 红点
        redPointSynth.SetActive(false);

        // The red point is hidden first, so it stays off when no stack qualifies. Only hero
        // debris, gem and equipment chip stacks are tested, each with its own synth check, and the
        // scan stops at the first item that can be synthesized.
        foreach (var item in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData) {
            bool haveSynth = false;
            ItemPro itemPro = DownLoadDataManager.Instance.itemProList[item.Value.tItemProID];
            switch ((ItemType)itemPro.tItemType) {
                case ItemType.ITEM_HERO_DEBRIS:
                    if (item.Value.CanSynthHero()) {
                        redPointSynth.SetActive(true);
                        haveSynth = true;
                    };
                    break;
                case ItemType.ITEM_TYPE_GEM:
                    if (item.Value.CanSynthGem()) {
                        redPointSynth.SetActive(true);
                        haveSynth = true;
                    };
                    break;
                case ItemType.ITEM_EQUIP_CHIP:
                    if (item.Value.CanSynthEquip()) {
                        redPointSynth.SetActive(true);
                        haveSynth = true;
                    };
                    break;
            }
            if (haveSynth) {
                break;
            }
        }
    }

    /// <summary>
    /// The handler is subscribed while enabled and removed on disable, so a hidden screen does not
    /// rescan.
    /// </summary>
    protected override void OnEnable() {
        if (isUseLua) {
            base.OnEnable();
            return;
        }

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable() {
        if (isUseLua) {
            base.OnDisable();
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode) {
        if (UseLua("OnReceive", opCode)) {
            return;
        }

        switch (opCode) {
            // These opcodes rerun the red-point scan; other packets are ignored.
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.HERO_CHANGE_UP:
            case Opcodes.HERO_DEBRIS_COMBINE:
            case Opcodes.BAG_SC_ITEM_CHANGE:
            case Opcodes.EQUIP_CHIP_COMBINE:
            case Opcodes.EQUIP_GEM_COMBINE:
                SynthRedPointShow();
                break;
        }
    }
}
