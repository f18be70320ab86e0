/*
 * Tip pop-up offering a jump to the VIP panel. Start places its panel above the others and wires
 * the confirm, close and mask buttons. Init shows the given text or a default. Confirm opens the
 * VIP panel and then closes this pop-up; close and mask just close it.
 */
using UnityEngine;


public class ViPTipMan:HotFixBridge
{

    public GameObject       comfireBtn;
    public GameObject       closeBtn;
    public GameObject       MarkCloseBtn;
    public UILabel          tipLab;

    protected override void Start()
    {
		if (UseLua ("Start")) {
			base.Start ();
			return;
		}
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth;
        UIEventListener.Get(comfireBtn).onClick = BackVip;
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(MarkCloseBtn).onClick = Close;
    }


    public void Init(string tip = null)
    {
		if (UseLua ("Init", tip)) {
			return;
		}
        // Null selects the localized default; an empty string is shown as is.
        if(tip == null)
        {
            tipLab.text = LabelDescManager.GetStr("Follow_Comm_VipTip_Lab");
        }
        else
        {
            tipLab.text = tip;
        }
    }

    void BackVip(GameObject sender)
    {
		if (UseLua ("BackVip", sender)) {
			return;
		}
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VIPPanel);
        PopViewManager.ClosePopPanel(gameObject);
    }

    void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

}
