/*
 * Register popup that creates a new account, binds an unbound guest account, or on the Tai SDK
 * hands mail and password to LoginManager as a register request. Start sets the input rules per
 * platform and labels the button; RegisterAndLogin validates the input and picks the request.
 */
using UnityEngine;

[LuaExport]
public class RegisterPopLogic : HotFixBridge
{
    public GameObject closeBtn;
    public UIInput accountInput;
    public UIInput pwdInput;
    public UIInput repwdInput;
    public UILabel registerBtnLabel;

    public GameObject registerAndLoginBtn;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        // Tai accounts are email addresses, so the field has no limit (0) and no validation;
        // elsewhere Username validation and a 12-character limit apply.
        if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTai)
        {
            accountInput.keyboardType = UIInput.KeyboardType.EmailAddress;
            accountInput.characterLimit = 0;
            accountInput.validation = UIInput.Validation.None;
        }
        else
        {
            accountInput.keyboardType = UIInput.KeyboardType.Default;
            accountInput.validation = UIInput.Validation.Username;
            accountInput.characterLimit = 12;
        }
        UIEventListener.Get(closeBtn).onClick = OnClosePop;
        UIEventListener.Get(registerAndLoginBtn).onClick = RegisterAndLogin;
        // An unbound stored alias means a guest, so the button reads as bind; the same test in
        // RegisterAndLogin selects BIND_ACCOUNT.
        if (MyPlayerPrefs.IsStoreAccountAlias() && !Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind)
        {
            registerBtnLabel.text = LabelDescManager.GetStr("RegisterPop_BindAccount");
        }
        else
        {
            registerBtnLabel.text = LabelDescManager.GetStr("RegisterPop_RegisterAndLogin");
        }
    }

    private char OnAccountNameValidate(string text, int charIndex, char ch)
    {
        Debuger.Log(ch);
        if (ch >= '0' && ch <= '9')
        {
            return (char)0;
        }

        // Uppercase is folded to lowercase by offset: 'B' (66) gives 66 - 65 + 97 = 98, which is
        // 'b'.
        if (ch >= 'A' && ch <= 'Z')
        {
            return (char)(ch - 65 + 97);
        }
        else if (ch >= 'a' && ch <= 'z')
        {
            return ch;
        }
        else if (ch >= '0' && ch <= '9')
        {
            return ch;
        }
        return (char)0;
    }
    private void RegisterAndLogin(GameObject sender)
    {
        string accountName = accountInput.value;
        string pwd = pwdInput.value;
        string repwd = repwdInput.value;
        // Checks in order: a filtered name (which clears the field), an empty password, then a
        // mismatched confirmation. An empty name is not rejected here.
        if (Singleton<WordsShielding>.Instance.ShieldContent(accountName))
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("RegisterPopManager_IllegalAccount"));
            accountInput.value = string.Empty;
            return;
        }
        if (string.IsNullOrEmpty(pwd))
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("RegisterPopManager_PwdEmpty"));
            return;
        }
        if (pwd != repwd)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("RegisterPopManager_PwdNotEqual"));
            return;
        }
        if( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai )
        {
            // isRegister true makes LoginManager build the Tai URL with isRegister=1.
            LocalMessage.SendLocalMessage(LocalOpcodes.LoginManger, "LoginOfTai", accountName, pwd, true);
            return;
        }
        if (MyPlayerPrefs.IsStoreAccountAlias() && !Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind)
        {
            Singleton<SendPacket>.Instance.BIND_ACCOUNT(accountInput.value, pwdInput.value,string.Empty);
        }
        else
        {
            Singleton<SendPacket>.Instance.REGISTER_ACCOUNT(accountInput.value, pwdInput.value);
        }
       
    }

    private void OnClosePop(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
