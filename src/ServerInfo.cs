/*
 * One entry in the server list: Init stores the ServerData, shows its name in white, and recolors
 * the name and state label according to the trimmed tServerStatusStr.
 */
using UnityEngine;
[LuaExport]
public class ServerInfo : HotFixBridge 
{
    public UILabel serverName;
    public UILabel stateLab;

    public UIButton  button;

	public ServerData data;
	private int state;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        if (state == 0)
        {

        }
    }

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        // The UIButton is taken from this object, replacing any reference already assigned.
        button = GetComponent<UIButton>();
    }

    /// <summary>
    /// When Lua is active, Init is passed to the Lua method instead.
    /// </summary>
    public void Init(ServerData data)
    {
        if (isUseLua)
        {
            this.CallMethod("Init",data);
            return;
        }
        this.data = data;
        serverName.text = data.tName;
        serverName.color = Color.white;
        // Only "xin" (green), "re" and "man" (both red) change the state label; any other value
        // leaves stateLab as it was and the name white.
        if (data.tServerStatusStr.Trim() == "xin")
        {
            stateLab.text = LabelDescManager.GetStr("ServerInfo_Init_xin_stateLab");
            stateLab.color = Color.green;
            serverName.color = Color.green;
        }
        else if (data.tServerStatusStr.Trim() == "re")
        {
            stateLab.text = LabelDescManager.GetStr("ServerInfo_Init_re_stateLab");
            stateLab.color = Color.red;
            serverName.color = Color.red;
        }
        else if ( data.tServerStatusStr.Trim() == "man")
        {
            stateLab.text = LabelDescManager.GetStr("ServerInfo_Init_man_stateLab");
            stateLab.color = Color.red;
            serverName.color = Color.red;
        }

    }
}
