/*
 * Plain registration form: the register button sends REGISTER_ACCOUNT with the username and
 * password only when CheckInfo passes; the close button closes the popup.
 */
using UnityEngine;
using System.Security.Cryptography;

public class Register : MonoBehaviour 
{
    public UIInput username;
    public UIInput password;
    public UIInput rePassword;
    public UIInput email;

    public GameObject registerBtn;
    public GameObject closeBtn;

	void Start () 
	{
        UIEventListener.Get(registerBtn).onClick = OnRegisterBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
	}

    private void OnRegisterBtn(GameObject obj)
    {
        if (CheckInfo())
        {
            Singleton<SendPacket>.Instance.REGISTER_ACCOUNT(username.value,password.value);
        }
    }

    private void OnCloseBtn(GameObject obj)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// Checks run in order and stop at the first failure: a filtered word (which also clears the
    /// username), fewer than 6 characters, an empty username, an empty password, then a mismatched
    /// confirmation. For example, "abc12" fails on length. The email field is neither checked nor
    /// sent.
    /// </summary>
    private bool CheckInfo()
    {
        if (Singleton<WordsShielding>.Instance.ShieldContent(username.value))
        {
            GlobalModule.Instance.ShowTips("您输入的用户名不合法，请重新输入！");
            username.value = string.Empty;
            return false;
        }

        if (username.value.Length < 6)
        {
            GlobalModule.Instance.ShowTips("账号长度不能小于6位！");
            return false;
        }

        if (string.IsNullOrEmpty(username.value))
        {
            GlobalModule.Instance.ShowTips("账号不能为空！");
            return false;
        }
        if (string.IsNullOrEmpty(password.value))
        {
            GlobalModule.Instance.ShowTips("密码不能为空！");
            return false;
        }
        if (password.value != rePassword.value)
        {
            GlobalModule.Instance.ShowTips("两次密码不一样！");
            return false;
        }
        
        return true;
    }
}
