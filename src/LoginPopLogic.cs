/*
 * Login popup that prefills stored credentials and lays out its buttons depending on whether the
 * guest button is shown. On login it either sends LOGIN directly or, on the Tai SDK, hands mail
 * and password to LoginManager in a LoginOfTai local message. The guest button sends
 * QUICK_REGISTER, and the register button replaces this popup with the register popup.
 */
using UnityEngine;

[LuaExport]
public class LoginPopLogic : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject registerBtn;
    public GameObject loginBtn;
    public GameObject guestBtn;
    public UIInput accountInput;
    public UIInput pwdInput;
    public UILabel registerBtnLabel;

    /// <summary>
    /// LuaInit runs before UseLua, so isUseLua is ready for Start, ShowLogin and ClosePop.
    /// </summary>
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        accountInput.defaultText = LabelDescManager.GetStr("Login_DefaultAccount");
        pwdInput.defaultText = LabelDescManager.GetStr("Login_DefaultPassWord");
    }

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(registerBtn).onClick += ShowRegister;
        UIEventListener.Get(loginBtn).onClick += ShowLogin;
        UIEventListener.Get(guestBtn).onClick += GuestLogin;

        string account = MyPlayerPrefs.GetAccount();
        string pwd = MyPlayerPrefs.GetPwd();

        // Self fills in the account and password prefs; every other SDK platform, SelfFB included,
        // fills in the Tai mail and password.
        if( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumSelf )
        {
            account = MyPlayerPrefs.GetAccount();
            pwd = MyPlayerPrefs.GetPwd();

        }
        else
        {
            account = MyPlayerPrefs.GetTgAccountMail();
            pwd = MyPlayerPrefs.GetTgPassWard();
        }

        // With a stored alias the guest button is hidden and register and login sit at x = -85 and
        // 85; an unbound alias relabels the register button as bind.
        if (MyPlayerPrefs.IsStoreAccountAlias())
        {
            guestBtn.gameObject.SetActive(false);
            if (!Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind)
            {
                accountInput.value = string.Empty;
                pwdInput.value = string.Empty;
                registerBtnLabel.text = LabelDescManager.GetStr("LoginPop_BindAccount");
            }
            else
            {
                registerBtnLabel.text = LabelDescManager.GetStr("LoginPop_registerBtn");
            }
            registerBtn.transform.localPosition = new Vector3(-85, -100);
            loginBtn.transform.localPosition = new Vector3(85, -100);
            
        }
        else
        {
            // With the guest button visible, register and login move out to x = -147 and 147.
            guestBtn.gameObject.SetActive(true);
            registerBtn.transform.localPosition = new Vector3(-147, -100);
            loginBtn.transform.localPosition = new Vector3(147, -100);
        }

        // Tai as the current platform hides the guest button whatever the alias state and switches
        // to the email keyboard.
        if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTai)
        {
            guestBtn.gameObject.SetActive(false);
            registerBtn.transform.localPosition = new Vector3(-85, -100);
            loginBtn.transform.localPosition = new Vector3(85, -100);
            accountInput.keyboardType = UIInput.KeyboardType.EmailAddress;
        }
        else
        {
            accountInput.keyboardType = UIInput.KeyboardType.Default;
        }

        // These values are written last, so they replace anything set above.
        accountInput.value = account;
        pwdInput.value = pwd;

    }

    private void GuestLogin(GameObject go)
    {

        Singleton<SendPacket>.Instance.QUICK_REGISTER();
    }

    private void ShowRegister(GameObject go)
    {
        if (this.UseLua<GameObject>("ShowRegister", go))
        {
            return;
        }
        ClosePop(gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Login_RegisterPop);
    }

    private void ShowLogin(GameObject go)
    {
        if (isUseLua)
        {
            this.CallMethod("ShowLogin", go);
            return;
        }
        string name = accountInput.value;
        string pwd = pwdInput.value;
        // Only an empty password is rejected here; the name is sent as typed.
        if (string.IsNullOrEmpty(pwd))
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("LoginPopManager_PwdError"));
            return;
        }
        // Non-Tai platforms send LOGIN with the third argument true; Tai forwards to
        // LoginManager.OnReceiveLocal with isRegister false.
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum != PlatEnum.PlatEnumTai)
        {
            if( Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumSelfFB)
            {
                Singleton<SendPacket>.Instance.LOGIN(name, pwd, true);
            }
            else
            {
                Singleton<SendPacket>.Instance.LOGIN(name, pwd, true);
            }
         
        }
        else
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.LoginManger, "LoginOfTai", name, pwd, false);
        }
    }

    private void ClosePop(GameObject go)
    {
        if (isUseLua)
        {
            this.CallMethod("ClosePop", go);
            return;
        }
        PopViewManager.ClosePopPanel(gameObject);
    }
}
