/*
 * Shows the rename panel as a single instance. CreateRole builds the popup from "Lobby_" plus the
 * given name, or re-initialises the panel that already exists. Init wires the buttons, puts the
 * panel at the next free depth and asks the server for a suggested nickname. OnReceive puts the
 * name into the input when that reply arrives. On a CHANGE_NAME reply it resets some PlayerPrefs
 * and closes the panel, which runs the end callback. The panel listens for packets only while it
 * is enabled.
 */
using UnityEngine;

public class NamePanel : HotFixBridge
{
    public static bool isInLobby = false;//改名之前是不是处于大厅了
    /// <summary>
    /// Assigned in the popup callback and cleared in ClosePanel. While it is null, CreateRole
    /// builds a new popup.
    /// </summary>
    private static NamePanel instance;

    public GameObject startBtn;
    public GameObject changeNameBtn;
    public UIInput userNameInput;

    private System.Action endCallBack;

    public static bool setLayer = true;
    public static void CreateRole(string popEnum, System.Action endCallBack = null, bool isLobbyIn = false)
    {
        if( instance == null )
        {
            System.Action<GameObject> callback = ( obj ) =>
            {
                instance = obj.GetComponent<NamePanel>();
                instance.Init( endCallBack );
                // Both static flags take the isLobbyIn value, and they are set after Init has run.
                isInLobby = isLobbyIn;
                setLayer = isLobbyIn;
                if (isLobbyIn)
                {
                    instance.gameObject.layer = LayerMask.NameToLayer("UI");
                }
            };
            // Enum.Parse throws if "Lobby_" plus the given name is not a LobbyPopEnum member.
            LobbyPopEnum penum = (LobbyPopEnum)System.Enum.Parse(typeof(LobbyPopEnum), "Lobby_" + popEnum);
            PopViewManager.CreatePopPanel( penum, callback );
            
        }
        else
        {
            instance.Init( endCallBack );
        }
    }

    protected override void Awake()
    {
        // LuaInit must run before UseLua, so a Lua Awake can take over.
        LuaInit();
		if( UseLua( "Awake" ) ) return;

        userNameInput.defaultText = LabelDescManager.GetStr( "CreatCharacter_name" );
    }

    /// <summary>
    /// 初始化csPanel
    /// </summary>
    private void Init( System.Action callBack = null )
    {
		if( UseLua( "Init", callBack ) ) return;

        UIEventListener.Get(startBtn).onClick = OnStartBtn;
        UIEventListener.Get(changeNameBtn).onClick = OnChangeName;

        // Gives the panel the next free depth so it draws above the panels already open.
        GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;

        endCallBack = callBack;

        userNameInput.onSubmit.Add(new EventDelegate(OnNameInput));
        userNameInput.onReturnKey = UIInput.OnReturnKey.Submit;
        //请求随机名字
        Singleton<SendPacket>.Instance.USER_GET_RECOMEND_NICK_NAME_HAS_ENTERLOBBY(SexType.SEX_WOMEN);
    }

    /// <summary>
    /// 限制字数
    /// </summary>
    private void OnNameInput()
    {
        // Thai names are limited to 24, others to 14. Replace removes the two-character text
        // backslash-n, not a line break.
        if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur == LanguageEnum.LanguageEnumThai)
        {
            userNameInput.value = StringParse.CharLimit( userNameInput.value, 24 ).Replace( "\\n", string.Empty );
        }
        else
        {
            userNameInput.value = StringParse.CharLimit( userNameInput.value, 14 ).Replace( "\\n", string.Empty );
        } 
    }

    /// <summary>
    /// 判断是否包含东亚字符
    /// </summary>
    public bool IsEastern( string str )
    {
        int index = 0;
        int textLen = str.Length;
        bool isEastern = false;

        // Checks every character without stopping early. The result is true if any character is at
        // or above U+3000, so "ab" gives false and "ab中" gives true.
        while( index < textLen )
        {
            char ch = str[index];

            if( ch >= 0x3000 )
            {
                isEastern = true;
            }
            index++;
        }
        return isEastern;
    }

    /// <summary>
    /// 设置输入框内容
    /// </summary>
    public void InitInput( string name )
    {
        userNameInput.value = name;
    }

    /// <summary>
    /// 确定按钮
    /// </summary>
    private void OnStartBtn( GameObject obj )
    {
        // The length limit is applied again before sending, because the button can be pressed
        // without the input being submitted.
        OnNameInput();
        Singleton<SendPacket>.Instance.CHANGE_NAME( userNameInput.value );
    }

    /// <summary>
    /// 改名请求随机名字
    /// </summary>
    private void OnChangeName( GameObject obj )
    {
        Singleton<SendPacket>.Instance.USER_GET_RECOMEND_NICK_NAME_HAS_ENTERLOBBY( SexType.SEX_WOMEN );
    }

    protected override void OnEnable()
    {
		if( UseLua( "OnEnable" ) ) return;
		
		PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if( UseLua( "OnDisable" ) ) return;
		
		PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive( Opcodes opCode )
    {
        switch( opCode )
        {
            case Opcodes.CHANGE_NAME:
                // PlayerPrefs are reset only after the server confirms the name change.
                ClearPlayerPrefs();//改名成功后清除一些playerprefs             
                ClosePanel();
                break;
            case Opcodes.USER_GET_RECOMEND_NICK_NAME_HAS_ENTERLOBBY:
                //初始化名字
                InitInput( Singleton<UserDataManager>.Instance.mNormalDataManager.strName );
                break;
        }
    }

    public void ClosePanel()
    {
		if( UseLua( "ClosePanel" ) ) return;
		
        PopViewManager.ClosePopPanel( this.gameObject );
        // The instance is cleared before the callback runs, so the next CreateRole builds a new
        // popup.
        instance = null;
        if( endCallBack != null )
        {
            endCallBack();
            Debuger.LogError( "endCall" );
        }
    }

    /// <summary>
    /// 设置默认值
    /// </summary>
    private void ClearPlayerPrefs()
    {
        //自动战斗
        PlayerPrefs.DeleteKey( "autoSkillButton" );
        //创建角色时，新手引导开启伤害飘血功能
        PlayerPrefs.SetInt( "FightDamageInfo", 1 );
        // Deleting the key leaves any later read to fall back to its default.
        PlayerPrefs.DeleteKey( "gameTimeScale" );
        //跳过战斗
        PlayerPrefs.SetInt( "FastFight", 1 );
    }
}
