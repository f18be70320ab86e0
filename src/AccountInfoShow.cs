/*
 * One row of the account dropdown: it shows a saved account, or, for a null account, a fixed entry
 * with its delete button hidden, and it reports clicks through the Init callback, with false for a
 * row click and true for delete.
 */
using UnityEngine;
[LuaExport]
public class AccountInfoShow : MonoBehaviour
{
    public UILabel accountLabel;
    public GameObject delBtn;
    private AccountInfo info;
    private System.Action<AccountInfo, bool> selected;
    void Start()
    {
        UIEventListener.Get(delBtn).onClick += Delete;
    }

    void Delete(GameObject go)
    {
        selected(info, true);
    }

    public void Init(AccountInfo mAccountInfo, System.Action<AccountInfo, bool> selectAction)
    {
        selected = selectAction;
        if (mAccountInfo == null)
        {
            accountLabel.text = "Other account";
            delBtn.gameObject.SetActive(false);
            return;
        }
        info = mAccountInfo;
        accountLabel.text = info.aliasAccountName;
        // Bound accounts show their alias, and unbound ones show the localized guest label
        // instead.
        if (mAccountInfo.isBind)
        {
            accountLabel.text = info.aliasAccountName;
        }
        else
        {
            accountLabel.text = LabelDescManager.GetStr("LoginManager_GuestAccount");
        }
    }

    void OnClick()
    {
        selected(info, false);
    }

}
