/*
 * Pop-up that takes a message and uses a bag item with it. Confirm sends BAG_ITEM_USE with id,
 * needId, num and the symbol-stripped text. When the server answers with that opcode, a tip is
 * shown and the panel closes. Start sets the panel depth to DepthManager.nextUnusedDepth and
 * re-anchors inputRect whenever the input changes.
 */
using UnityEngine;

[LuaExport]
public class RedBagPanel : HotFixBridge
{
	public UIInput inputLab;

	public GameObject ensureBtn;

	public GameObject cancelBtn;

    public GameObject CancelArea;

	public int id;

    public int needId;

    /// <summary>
    /// Item count sent with the request; it is 1 unless something else assigns it.
    /// </summary>
    public int num = 1;

    public UIRect inputRect;

	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(ensureBtn).onClick = GetEnsure;
		UIEventListener.Get(cancelBtn).onClick = Cancel;
		UIEventListener.Get(CancelArea).onClick = Cancel;
        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
        inputLab.onChange.Add(new EventDelegate(OnChange));
	}
	
	void GetEnsure(GameObject go)
    {
        if (this.UseLua("GetEnsure", go))
        {
            return;
        }
        string str = NGUIText.StripSymbols(inputLab.value);
		Singleton<SendPacket>.Instance.BAG_ITEM_USE(id, needId,num, str);
	}

	void Cancel(GameObject go)
    {
        if (this.UseLua("Cancel", go))
        {
            return;
        }
        // Clears and deselects the input before closing, so the next time the panel opens it
        // starts empty.
        inputLab.value = string.Empty;
		inputLab.isSelected = false;
		PopViewManager.ClosePopPanel(gameObject);
	}

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnChange()
    {
        // Only anchored rects are reset, which lets the rect follow the input as its text changes
        // size.
        if (inputRect.isAnchored)
        {
            inputRect.ResetAndUpdateAnchors();
        }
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
        if (opcode == Opcodes.BAG_ITEM_USE)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OALuck_SendAccount"));
			PopViewManager.ClosePopPanel(gameObject);
        }
    }
}
