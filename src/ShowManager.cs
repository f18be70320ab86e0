/*
 * Runs an invite code dialog with two modes chosen by Init: entering an inviter's code, or showing
 * and copying the player's own code. The shared button reads the stored mode. In input mode it
 * sends the typed code with the device's unique id; otherwise it copies the shown code to the
 * clipboard and shows a tip. After the button and on close, the dialog is only hidden, so the same
 * object can be shown and initialised again.
 */
using UnityEngine;
using LitJson;
using DG.Tweening;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;

public class ShowManager : HotFixBridge
{
    public UILabel titleLab;
    public UILabel buttonlab;
    public UILabel myInviteLab;
    public UILabel wwwLab;
    public UIInput mInput;
    public GameObject button;
    public GameObject inviteNum;
    public GameObject input;

    public GameObject closeBtn;
    /// <summary>
    /// Set by Init and read by ButtonClick, so Init must run before the button is used.
    /// </summary>
    private bool isInput;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(button).onClick += ButtonClick;
    }

    private void ClosePop(GameObject go)
    {
        gameObject.SetActive(false);
    }

    private void ButtonClick(GameObject go)
    {
        if (UseLua("ButtonClick", go))
            return;
        if (isInput)
        {
            Singleton<SendPacket>.Instance.INVITE_SET_SELF_INVITER(mInput.value, SystemInfo.deviceUniqueIdentifier);
        }
        else
        {
            string myCode = myInviteLab.text;
            Clipboard.CopyToClipboard(myCode);
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FriendInvite_ShowTips_HasCopy"));


        }
        // Hidden right after sending, without waiting for a reply.
        gameObject.SetActive(false);
    }

    public void Init(bool isInput)
    {
        if (UseLua("Init", isInput))
            return;
        this.isInput = isInput;
        // Input mode hides the code display and shows the text field; display mode does the
        // reverse and loads the player's own code into the label.
        if (isInput)
        {
            mInput.defaultText = LabelDescManager.GetStr("Get_Friend_Define_Tip_Lab");
            titleLab.text = LabelDescManager.GetStr("FriendInvite_ShowPanel_Title2");
            inviteNum.SetActive(false);
            input.SetActive(true);
            wwwLab.gameObject.SetActive(false);
            buttonlab.text = LabelDescManager.GetStr("Follower_Ensure");
        }
        else
        {
            titleLab.text = LabelDescManager.GetStr("FriendInvite_ShowPanel_Title1");
            inviteNum.SetActive(true);
            input.SetActive(false);
            wwwLab.gameObject.SetActive(false);
            buttonlab.text = LabelDescManager.GetStr("FriendInvite_Copy");
            myInviteLab.text = Singleton<UserDataManager>.Instance.mFriendInviteDataManager.mMyInviteCode;
        }
    }
}
