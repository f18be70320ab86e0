/*
 * Drives the login screen: on start it clears session data, connects to the login server, and
 * either auto-logs-in with stored credentials or opens a login popup. The route depends on the
 * platform: own accounts, the Tai email/password web login, Facebook, or a third-party SDK.
 * Results arrive asynchronously through PacketManager events and LocalMessage messages, which
 * OnEnable subscribes and OnDisable removes. A LOGIN reply fills the account and server labels,
 * while a LOGIN error wipes the stored account and restarts LoginInit. StartGame moves to the
 * LoadData scene only after a login and a server table URL both exist.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

[LuaExport]
public class LoginManager : HotFixBridge
{
    /// <summary>
    /// Set by GetServerListCallBack once the server list popup has finished loading.
    /// </summary>
    public ServerListManager serverListPop;

    public GameObject accountBtn;
    public GameObject serverListBtn;
    public GameObject enterGameBtn;

    public UITexture logo;

    public UISprite serverStateSprite;

    public UILabel accountLabel;
    public UILabel serverNameLabel;

    /// <summary>
    /// serverIp and serverPort are copied from MyPlayerPrefs after a stored-account init or a LOGIN
    /// reply; serverId is set only in LoginCallBack.
    /// </summary>
    public string serverIp;
    public int serverPort;
    public int serverId;
    public UIToggle showHitoryToggle;

    /// <summary>
    /// Tai mail and password held between starting the web login and the server's LOGIN reply;
    /// OnReceive saves them to MyPlayerPrefs only after a successful reply.
    /// </summary>
    private string tgMailStr;
    private string tgPwdStr;

    public GameObject fbLoginBtn;


    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // Data left from a previous login is cleared before any new login attempt, so stale user
        // or download data is not reused.
        DownLoadDataManager.Instance.ClearData();
        Singleton<UserDataManager>.Instance.ClearData();
        GlobalModule.Instance.isEnterLobby = false;
        GlobalModule.Instance.ResetResources();
        // The history toggle is hidden on the Tai SDK platform.
        showHitoryToggle.gameObject.SetActive(Singleton<PlatDataManager>.Instance.SdkPlatEnum !=PlatEnum.PlatEnumTai);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnStartGame", null);

        UIEventListener.Get(serverListBtn).onClick = ShowServerListPop;
        UIEventListener.Get(enterGameBtn).onClick = StartGame;
        UIEventListener.Get(accountBtn).onClick = ShowLoginPop;
        UIEventListener.Get(fbLoginBtn).onClick = FbLogin;
        // Both calls use the string form because a string-based StopCoroutine only stops
        // coroutines started by name; stopping first keeps a repeated Start from running two
        // LoginStartInit coroutines.
        StopCoroutine("LoginStartInit");
        StartCoroutine("LoginStartInit");
        logo.MakePixelPerfect();

    }

    /// <summary>
    /// Delays LoginInit by one frame after Start.
    /// </summary>
    IEnumerator LoginStartInit()
    {
        yield return null;

        LoginInit();
    }

    private void FbLogin( GameObject sender )
    {
        SdkBridge.Instance.FbLogin();
    }

    /// <summary>
    /// If ConnectLoginServer reports failure, it returns before touching any label or sending any
    /// login.
    /// </summary>
    private void LoginInit()
    {
        //连接服务器
        if (!GlobalModule.Instance.ConnectLoginServer())
        {

            return;
        }
        // Stored-account path: pick the alias for the platform (Tai also copies mail and password
        // into tgMailStr/tgPwdStr), call Login(true), then fill the labels from prefs.
        if (MyPlayerPrefs.HasAccount())
        {
            string accountAlias = string.Empty;

            if( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai )
            {
                accountAlias = MyPlayerPrefs.GetTgAccountMail();
                tgMailStr = accountAlias;
                tgPwdStr = MyPlayerPrefs.GetTgPassWard();
            }
            else
            {
                accountAlias = MyPlayerPrefs.GetAccountAlias();
            }

            string lastServerIp = MyPlayerPrefs.GetLastServerIpAddr();
            int lastServerPort = MyPlayerPrefs.GetLastServerPort();
			string serverName = MyPlayerPrefs.GetServerName();
            Login(true);
            accountLabel.text = accountAlias;
            serverIp = lastServerIp;
            serverPort = lastServerPort;
            AccountInfo matchAccountInfo = null;
            List<AccountInfo> historyList = AccountListDataManager.ReadHistory();

            // A matching history entry with isBind false marks a guest account, so the guest text
            // replaces the alias; with no match the alias stays shown.
            matchAccountInfo = historyList.Find(o => o.aliasAccountName == accountAlias);
            if (matchAccountInfo != null && !matchAccountInfo.isBind)
            {
                //未绑定的游戏账号或者平台账号
                accountLabel.text = LabelDescManager.GetStr("LoginManager_GuestAccount");
            }

            if (!string.IsNullOrEmpty(MyPlayerPrefs.GetServerName()))
            {
                serverNameLabel.text = serverName;
            }
            else
            {
                serverNameLabel.text = LabelDescManager.GetStr("Login_Null");
            }
        }
        else
        {
            // No stored account: both labels show the empty text, and Login(false) starts the
            // login flow.
            serverNameLabel.text = LabelDescManager.GetStr("Login_Null");
            accountLabel.text = LabelDescManager.GetStr("Login_Null");
            Login(false);
        }
        // The account button stays visible only on Self, SelfFB or the Tai SDK; other platforms
        // log in through their own SDK.
        if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum != PlatEnum.PlatEnumSelf
            && Singleton<PlatDataManager>.Instance.SdkPlatEnum != PlatEnum.PlatEnumTai
            && Singleton<PlatDataManager>.Instance.CurrentPlatEnum!= PlatEnum.PlatEnumSelfFB)
        {
            accountBtn.gameObject.SetActive(false);
        }
        showHitoryToggle.value = false;
    }

    /// <summary>
    /// The last-login platform is checked first, so a stored Facebook login wins over the SDK
    /// platform: cached Facebook data is replayed through FbLoginSuccessCallBack, otherwise a fresh
    /// FbLogin starts. Own-account platforms either send stored credentials or open the login
    /// popup; every other platform goes to LoginByType.
    /// </summary>
    private void Login(bool hasAccount)
    {
        if( MyPlayerPrefs.GetLastLoginPlatEnum() == PlatEnum.PlatEnumSelfFB)
        {
            string fbUserData = MyPlayerPrefs.GetFacebookdata();
            if(fbUserData!= null)
            {
                SdkBridge.Instance.FbLoginSuccessCallBack(fbUserData);
            }
            else
            {
                SdkBridge.Instance.FbLogin();
            }
            
        }
        else if ( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumSelf
            || Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai
            || Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumSelfFB
            )
        {
            Debuger.Log("Login: hasAccount ;" + hasAccount);
            // Self and SelfFB send LOGIN with the stored alias and password; Tai sends its stored
            // mail and password over HTTP through LoginOfTai.
            if (hasAccount)
            {
				string name = string.Empty;
				string pwd = string.Empty;
                if( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumSelfFB)
                {
                    name = MyPlayerPrefs.GetAccountAlias();
                    pwd = MyPlayerPrefs.GetPwd();
                    Debuger.Log("accountName: " + name);
                    Singleton<SendPacket>.Instance.LOGIN(name, pwd, false);
                }
                else if( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumSelf)
                {
				    name = MyPlayerPrefs.GetAccountAlias();
				    pwd = MyPlayerPrefs.GetPwd();
                    Debuger.Log("accountName: " + name);
				    Singleton<SendPacket>.Instance.LOGIN(name, pwd, false);
                }
                else
                {
                    name = MyPlayerPrefs.GetTgAccountMail();
                    pwd = MyPlayerPrefs.GetTgPassWard();
                    LoginOfTai(name, pwd, false);
                }
            }
            else
            {
                // Without an account the stored "md5pwd" key is removed before the login popup
                // opens.
                PlayerPrefs.DeleteKey("md5pwd");
                PopViewManager.CreatePopPanel(LobbyPopEnum.Login_LoginPop);
            }
        }
        else
        {
            //第三方
            Singleton<PlatDataManager>.Instance.LoginByType();
        }
    }

    /// <summary>
    /// An empty or null account name sends nothing.
    /// </summary>
    private void LoginOfTai( string accountName , string pwd , bool isRegister )
    {

        if( string.IsNullOrEmpty( accountName) )
        {
            return;
        }

        string url = GetUrlOfTai( accountName , pwd , isRegister );
        StopCoroutine("GetLogin");
        StartCoroutine(GetLogin(url));

    }

    /// <summary>
    /// Builds the Tai session query. Example: with base URL U, account "ab", a null password and
    /// isRegister true, the result is U?email=ab&amp;os=android&amp;isRegister=1&amp;pass= (a null
    /// password becomes empty). os is always "android".
    /// </summary>
    private string GetUrlOfTai(string accountName , string pwd , bool isRegister )
    {
        StringBuilder sb = new StringBuilder();
        sb.Append( Singleton<PlatDataManager>.Instance.mDefaultSessionUrl);
        sb.Append("?email=");
        sb.Append(Uri.EscapeDataString(accountName));
        sb.Append("&os=");
        string platform = string.Empty;
        platform = "android";
        sb.Append(platform);
        sb.Append("&isRegister=");
        sb.Append( isRegister ? "1" : "0");
        sb.Append("&pass=");
        sb.Append(Uri.EscapeDataString(pwd ?? string.Empty));
        

        return sb.ToString();
    }

    //获取登录信息
    private IEnumerator GetLogin(string url)
    {
        // Sends the Tai web login and shows the local loading overlay while it waits. Success
        // requires a JSON "state" equal to 0; the returned userId then goes to the game server
        // through LOGIN_PLAT_BY_TYPE, and that reply comes back as Opcodes.LOGIN. Any other state
        // shows the response's "error" text, and a transport error is only logged.
        WWW www = new WWW(url);
        GlobalModule.Instance.ShowLocalLoading();
        yield return www;
        GlobalModule.Instance.CloseLocalLoading();
        if (string.IsNullOrEmpty(www.error))
        {
            string result = www.text;
            Debuger.Log(result);
            JsonData resultData = JsonMapper.ToObject(result);

            JsonData stateData = resultData["state"];
            if (stateData != null && int.Parse( stateData.ToString() )== 0 )
            {
                string userId = resultData["userId"].ToString();
                Singleton<SendPacket>.Instance.LOGIN_PLAT_BY_TYPE( PlatEnum.PlatEnumTai, userId, "123" , "123" );
            }
            else
            {
                
                GlobalModule.Instance.ShowTextTips(resultData["error"].ToString());
            }

        }
        else
        {
            Debuger.LogError("登录失败:" + www.error);
        }

        // The request is disposed on both the success and the error path.
        www.Dispose();
        
    }

    /// <summary>
    /// OnDisable mirrors these subscriptions, so a disabled login screen stops reacting, and
    /// re-enabling does not add a second handler.
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
        PacketManager.ErrOnReceiveEvent += OnErr;
        LocalMessage.OnLocalRecive += OnReceiveLocal;
    }

    /// <summary>
    /// SelectServerInfo expects a ServerData in arg3[0]. LoginManger messages are keyed by arg2:
    /// "DeleteAllAccount" reruns LoginInit, and "LoginOfTai" expects mail, password and an
    /// isRegister bool, as sent by LoginPopLogic and RegisterPopLogic.
    /// </summary>
    private void OnReceiveLocal(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        switch (arg1)
        {
            case LocalOpcodes.SelectServerInfo:
                ServerData data = arg3[0] as ServerData;
                serverNameLabel.text = data.tName;
                serverStateSprite.spriteName = data.tServerStatusStr;
                break;

            case LocalOpcodes.LoginManger:
                if( arg2 == "DeleteAllAccount")
                {
                    LoginInit();
                }
                if( arg2 == "LoginOfTai")
                {
                    //获取登录信息
                    tgMailStr = arg3[0].ToString();
                    tgPwdStr = arg3[1].ToString();
                    
                    // The credentials are kept in tgMailStr/tgPwdStr first, so OnReceive can save
                    // them when the LOGIN reply arrives.
                    LoginOfTai(arg3[0].ToString(), 
                               arg3[1].ToString(), 
                               (bool)arg3[2]);
                }
                break;
        }
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        PacketManager.ErrOnReceiveEvent -= OnErr;
        LocalMessage.OnLocalRecive -= OnReceiveLocal;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.LOGIN:
                // Tai credentials are saved only here, after the server has accepted the login.
                if( Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai )
                {
                    MyPlayerPrefs.SetTgAccountMail(tgMailStr);
                    MyPlayerPrefs.SetTgPassWard(tgPwdStr);
                }

                LoginCallBack();
                break;
            case Opcodes.GET_RECOMMEND_SERVER:
                // Reply to the request sent by ShowServerListPop.
                GetServerListCallBack();
                break;
            case Opcodes.ANNOUNCE_POP_VIEW:
                ShowNotice();
                break;
        }
    }

    /// <summary>
    /// A failed LOGIN deletes the stored account and closes both popups; LoginInit then takes the
    /// no-account branch and calls Login(false).
    /// </summary>
    private void OnErr(Opcodes errCode)
    {
        switch (errCode)
        {
            case Opcodes.LOGIN:
                MyPlayerPrefs.DeleteAccountInfo();
                PopViewManager.ClosePopPanel(LobbyPopEnum.Login_LoginPop);
                PopViewManager.ClosePopPanel(LobbyPopEnum.Login_RegisterPop);
                LoginInit();
                break;
        }
    }

    //选择服务器
    private void ShowServerListPop(GameObject sender)
    {
        // When logged in, it requests the recommended server list for the stored account, and the
        // reply opens the list through GetServerListCallBack; otherwise the login flow starts
        // again.
        if (IsLogin())
        {
            Singleton<SendPacket>.Instance.GET_RECOMMEND_SERVER(MyPlayerPrefs.GetAccount());
        }
        else
        {
            Login(false);
        }
    }

    private void OnClosePop(GameObject sender)
    {
        sender.transform.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reads the isLogin flag kept by recommendServerManager.
    /// </summary>
    private bool IsLogin()
    {
        return Singleton<UserDataManager>.Instance.recommendServerManager.isLogin;
    }
    //开始游戏
    private void StartGame(GameObject sender)
    {
        // Each missing precondition (login, stored account, table URL) sends the player back into
        // Login(false) instead of loading.
        if (!IsLogin())
        {
            Login(false);
            return;
        }
        if (!MyPlayerPrefs.HasAccount())
        {
            Login(false);
            return;
        }

        if (string.IsNullOrEmpty(Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl))
        {
            Login(false);
            return;
        }

        string tableUrlPath = Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl;
        if (string.IsNullOrEmpty(tableUrlPath))
        {
            Debuger.LogError("table path err");
            GlobalModule.Instance.ShowTextTips(Singleton<UserDataManager>.Instance.recommendServerManager.tStopDesc);
            return;
        }
        // ShowNotice is unhooked from onLoadDataComplate before the scene change.
        DownLoadDataManager.Instance.onLoadDataComplate -= ShowNotice;

        GlobalModule.Instance.LoadLevel("LoadData");
        
    }

    //显示登陆框
    private void ShowLoginPop(GameObject sender)
    {
        // Tai always gets the login popup. Elsewhere, a stored alias that is not bound (a guest)
        // gets the register popup, which RegisterPopLogic uses for binding; no alias, or a bound
        // account, gets the login popup.
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Login_LoginPop);
            return;
        }
        if (!MyPlayerPrefs.IsStoreAccountAlias() || Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Login_LoginPop);
        }
        else
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Login_RegisterPop);
        }
    }

    private void ShowTips(string info)
    {
        GlobalModule.Instance.ShowTips(info);
    }

    /// <summary>
    /// Runs on a successful LOGIN reply. The label shows the alias if bound and the guest text if
    /// not, with Tai overriding both with its mail. Server fields and labels are read from prefs,
    /// the history is written and both popups close. If the server is flagged as stopped, its stop
    /// description is shown.
    /// </summary>
    private void LoginCallBack()
    {
        if (Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind)
        {
            accountLabel.text = MyPlayerPrefs.GetAccountAlias();
        }
        else
        {
            accountLabel.text = LabelDescManager.GetStr("LoginManager_GuestAccount");
        }
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai)
        {
            accountLabel.text = MyPlayerPrefs.GetTgAccountMail();
        }
        serverIp = MyPlayerPrefs.GetLastServerIpAddr();
        serverPort = MyPlayerPrefs.GetLastServerPort();
        serverNameLabel.text = MyPlayerPrefs.GetServerName();
        serverId = MyPlayerPrefs.GetServerId();
        GlobalModule.Instance.CloseLoading();
        AccountListDataManager.WriteHistory();
        Debuger.Log(Singleton<UserDataManager>.Instance.recommendServerManager.tServerStatusStr);
        serverStateSprite.spriteName = Singleton<UserDataManager>.Instance.recommendServerManager.tServerStatusStr;
        PopViewManager.ClosePopPanel(LobbyPopEnum.Login_LoginPop);
        PopViewManager.ClosePopPanel(LobbyPopEnum.Login_RegisterPop);
        if (Singleton<UserDataManager>.Instance.recommendServerManager.isStop)
        {
            GlobalModule.Instance.ShowTips(Singleton<UserDataManager>.Instance.recommendServerManager.tStopDesc);
        }
    }

    /// <summary>
    /// Only the first call shows the announcement; while isShowAnnounce is true, later calls just
    /// close the loading overlay. A web address opens the URL panel, otherwise the plain notice
    /// panel opens.
    /// </summary>
    private void ShowNotice()
    {
		GlobalModule.Instance.CloseLocalLoading();
        if (Singleton<UserDataManager>.Instance.mLoginDataManager.isShowAnnounce)
        {
            return;
        }
        Singleton<UserDataManager>.Instance.mLoginDataManager.isShowAnnounce = true;

        string url = Singleton<UserDataManager>.Instance.mAnnounceDataManager.tWebAddr;
        if (!string.IsNullOrEmpty(url))
        {
            // The panel loads asynchronously, so OpenURLMan is initialised in the load callback
            // with the captured url.
            Action<GameObject> loadOverEvent = (obj) =>
               {
                   var openURLMan = obj.GetComponent<OpenURLMan>();
                   openURLMan.Init(LabelDescManager.GetStr("URL_Panel_Title_Lab"), url);
               };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_URLNoticePanel, PopViewInOutAnim.None, loadOverEvent);
        }
        else
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.lobby_NoticePanel, PopViewInOutAnim.UpInOut);
        }
    }

    private void GetServerListCallBack()
    {
        // The popup loads asynchronously; the callback stores its ServerListManager in
        // serverListPop, activates it and calls Init.
        Action<GameObject> loadOverEvent = (go) =>
           {
               serverListPop = go.GetComponent<ServerListManager>();
               serverListPop.gameObject.SetActive(true);
               serverListPop.Init();
           };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Login_ServerListPop, loadOverEvent);
    }
}
