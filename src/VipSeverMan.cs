/*
 * VIP service pop-up with localized texts, one row per configured service entry, a button that
 * copies a service number, and an input for submitting the player's QQ number. Start sets the
 * panel depths, wires the buttons and reads the saved QQ and the config list, then calls Init,
 * which needs both. While enabled it listens for the VIP_USER_QQ reply and shows a success tip.
 */
using UnityEngine;
using System.Collections.Generic;

public class VipSeverMan:HotFixBridge
{
    public UIPanel      objPanel;
    public UIPanel      scrollViewPanel;
    public UILabel      titleLab;
    public UILabel      rightTitleLab;
    public UILabel      leftLab;
    public UILabel      leftMidLab;
    public UILabel      leftDownLab;
    public UILabel      rightDownLab;

    public UILabel      leftQQLab;

    public GameObject   copyBtn;


    public GameObject   sendBtn;
    public UIInput      numInput;
    public UILabel      numLab;

    public UIGrid grid;
    public GameObject icon;

    public GameObject closeBtn;

    public GameObject markClose;

    List<VipSeverPro> vipSeverProList;

    /// <summary>
    /// Player's saved QQ number, read in Start; empty means none is saved.
    /// </summary>
    string qq = string.Empty;
    protected override void Start()
    {
		if (UseLua ("Start")) {
			base.Start ();
			return;
		}
        qq = Singleton<UserDataManager>.Instance.mUserAttr.tQQ;
        objPanel.depth = UIPanel.nextUnusedDepth;
        // The second read of nextUnusedDepth plus one puts the scroll view panel above objPanel.
        scrollViewPanel.depth = UIPanel.nextUnusedDepth + 1;
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(markClose).onClick = Close;
        UIEventListener.Get(copyBtn).onClick = Copy;
        UIEventListener.Get(sendBtn).onClick = Send;


   
        // Read before Init, which iterates this list.
        vipSeverProList = DownLoadDataManager.Instance.mVipSeverProList;

        Init();

    }

    protected override void OnEnable()
    {
		if (UseLua ("OnEnable")) {
			base.OnEnable ();
			return;
		}
        PacketManager.OnReceiveEvent += Recevie;
    }

    protected override void OnDisable()
    {
		if (UseLua ("OnDisable")) {
			base.OnDisable ();
			return;
		}
        PacketManager.OnReceiveEvent -= Recevie;
    }

    void Recevie(Opcodes code)
    {
		if (UseLua ("Recevie", (int)code)) {
			return;
		}
        switch (code)
        {

            case Opcodes.VIP_USER_QQ:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Vip_SendSuccess_Tip"));
                break;
        }
    }



    void Init()
    {
		if (UseLua ("Init")) {
			return;
		}
        titleLab.text = LabelDescManager.GetStr("Vip_Title_Up_Lab");
        leftLab.text = LabelDescManager.GetStr("Vip_Contain_LeftUp_Tip");
        leftMidLab.text = LabelDescManager.GetStr("Vip_Contain_LeftMid_Tip");
        leftQQLab.text = LabelDescManager.GetStr("Vip_Contain_LeftQQ_Tip");
        leftDownLab.text = LabelDescManager.GetStr("Vip_Contain_LeftDown_Tip");
        rightDownLab.text = LabelDescManager.GetStr("Vip_Contain_RightDown_Tip");
        numInput.defaultText = LabelDescManager.GetStr("Vip_Input_Lab");
        // A saved QQ pre-fills the input; otherwise the placeholder set above stays.
        if (string.IsNullOrEmpty(qq))
        {
            numInput.defaultText = LabelDescManager.GetStr("Vip_Input_Lab");
        }
        else
        {
            numInput.value = qq;
        }

        // Adds a new icon per entry on each call, with no reuse; Start calls this once.
        for (int i = 0; i < vipSeverProList.Count; i++)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, icon);
            go.GetComponent<VipSeverIcon>().Inti(vipSeverProList[i]);
     

        }
        grid.repositionNow = true;

    }

    void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    void Copy(GameObject sender)
    {
		if (UseLua ("Copy", sender)) {
			return;
		}
        // Copies the localized service number, not the player's input.
        string str = LabelDescManager.GetStr("Vip_Sever_QQ_Num");

        Clipboard.CopyToClipboard(str);

        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Vip_CopySuccess_Tip"));

    }

    void Send(GameObject sender)
    {
		if (UseLua ("Send", sender)) {
			return;
		}
        // Empty input shows a prompt and sends nothing. Any other text is sent as is.
        if (string.IsNullOrEmpty(numInput.value))
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Vip_Send_Tip"));
            return;
        }

        SendPacket.Instance.VIP_USER_QQ(numInput.value);
    }

}
