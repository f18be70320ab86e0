/*
 * Runs a popup where the player types an exchange code. Confirming sends the cleaned text as an
 * exchange request, and one particular input opens the Lua test panel instead. Cancel and the
 * close area clear the input and hide the popup. While enabled, the popup listens for packets; an
 * exchange reply shows the reward panel and hides it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class ExchangeScript : HotFixBridge
{
	public UIInput inputLab;

	public GameObject ensureBtn;

	public GameObject cancelBtn;

	public GameObject closeArea;

	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(ensureBtn).onClick = GetEnsure;
		UIEventListener.Get(cancelBtn).onClick = Cancel;
		UIEventListener.Get(closeArea).onClick = Cancel;
	}
	
	void GetEnsure(GameObject go)
    {
        if (this.UseLua("GetEnsure", go))
        {
            return;
        }
        // NGUI symbol markup is stripped and whitespace trimmed before the text is compared or
        // sent.
        string str = NGUIText.StripSymbols(inputLab.value).Trim();
        if (str == "openluatest")
        {
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_LuaTestPanel, null, null, null);
            return;
        }

        Singleton<SendPacket>.Instance.EXCHANGE_CARD_USE_GM(str);

	}

	void Cancel(GameObject go)
    {
        if (this.UseLua("Cancel", go))
        {
            return;
        }
        inputLab.value = string.Empty;
		inputLab.isSelected = false;
		gameObject.SetActive(false);
	}

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribing here and unsubscribing in OnDisable limits replies to while the popup is
        // visible. It also prevents repeated enables from stacking handlers.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opcode)
    {
        if (this.UseLua("OnReceive", opcode))
        {
            return;
        }
        if (opcode == Opcodes.EXCHANGE_CARD_USE||opcode == Opcodes.EXCHANGE_CARD_USE_GM)
        {
            RewardPanelManager.Show(null, true, true, false, null);
            gameObject.SetActive(false);
        }
    }
}
