/*
 * Drives the recent-account dropdown. Each time the component is enabled, it reads the saved
 * history, reuses or creates one AccountInfoShow row per account plus a fixed extra row, and
 * resizes the background. Row clicks return to ChangeAccount, which either deletes the entry and
 * rebuilds the list or starts a login with that account.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class AccountListManager : MonoBehaviour
{

    public UIToggle showAccountToggle;
    public GameObject accountPrefab;
    public List<AccountInfoShow> accountTmpList = new List<AccountInfoShow>();
    public AccountInfoShow newAccountInfo;
    public UIGrid mGrid;
    public UISprite bgSprite;
    public GameObject closeBg;
    void Start()
    {
        UIEventListener.Get(closeBg).onClick += Close;
    }

    private void ChangeAccount(AccountInfo accountInfo, bool isDelete)
    {
        if (isDelete)
        {
            DeleteAccount(accountInfo);
            return;
        }

        showAccountToggle.value = false;
        // A null account means the extra row, which opens the login popup instead of logging in.
        if (accountInfo == null)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Login_LoginPop, null, null);
            return;
        }
        if (accountInfo.facebookPlat)
        {
            MyPlayerPrefs.SetLastLoginPlatEnum(PlatEnum.PlatEnumSelfFB);
        }
        else
        {
            MyPlayerPrefs.SetLastLoginPlatEnum(PlatEnum.PlatEnumSelf_NoFB);
        }
        if (accountInfo.facebookPlat)
        {
            // Cached Facebook data is replayed through the success callback. If there is none, a
            // fresh Facebook login is started.
            string Facebookdata = MyPlayerPrefs.GetFacebookdata();
            if (Facebookdata != null)
            {
                SdkBridge.Instance.FbLoginSuccessCallBack(Facebookdata);
            }
            else
            {
                SdkBridge.Instance.FbLogin();
            }
        }
        else
        {
            Singleton<SendPacket>.Instance.LOGIN(accountInfo.aliasAccountName, accountInfo.pwd, false);
        }
    }

    private void DeleteAccount(AccountInfo info)
    {
        if (info == null)
        {
            return;
        }
        AccountListDataManager.DeleteHistory(info);
        InitAccountInfoList();
    }

    private void Close(GameObject sender)
    {
        showAccountToggle.value = false;
    }

    void OnEnable()
    {
        InitAccountInfoList();
    }

    private void InitAccountInfoList()
    {
        var mAccountInfoList = AccountListDataManager.ReadHistory();

        if (newAccountInfo == null)
        {
            // The extra row is created once, with a null account, and is named "0000".
            newAccountInfo = NGUITools.AddChild(mGrid.gameObject, accountPrefab).GetComponent<AccountInfoShow>();
            newAccountInfo.Init(null, ChangeAccount);
            newAccountInfo.name = "0000";
        }
        int j = 0;
        for (j = 0; j < mAccountInfoList.Count; j++)
        {
            // Rows are pooled. New ones are added only when the history is longer than on any
            // earlier build, and surplus rows are hidden below.
            if (accountTmpList.Count <= j)
            {
                accountTmpList.Add(NGUITools.AddChild(mGrid.gameObject, accountPrefab).GetComponent<AccountInfoShow>());
            }
            accountTmpList[j].Init(mAccountInfoList[j], ChangeAccount);
            accountTmpList[j].gameObject.SetActive(true);
            // Names count down with position: j = 0 gives "0005" and j = 4 gives "0001".
            accountTmpList[j].name = (5 - j).ToString("0000");
        }
        for (; j < accountTmpList.Count; j++)
        {
            accountTmpList[j].gameObject.SetActive(false);
        }

        // The height covers one cell per account plus the extra row, plus 20. For example, three
        // accounts with a cellHeight of 60 give 4 * 60 + 20 = 260.
        bgSprite.height = (int)((mAccountInfoList.Count + 1) * mGrid.cellHeight) + 20;

        if (mAccountInfoList.Count == 0)
        {
            showAccountToggle.value = false;
            gameObject.SetActive(false);
            Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl = string.Empty;
        }
        else
        {
            // Coroutines cannot start on an inactive object, so the reposition is queued only
            // while the dropdown is active.
            if (gameObject.activeSelf)
            {
                StartCoroutine("RepositionGrid");
            }
        }
    }

    IEnumerator RepositionGrid()
    {
        yield return null;
        mGrid.repositionNow = true;
    }
}
