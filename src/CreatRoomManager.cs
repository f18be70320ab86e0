/*
 * Room-creation popup for a team battle boss. Init shows the panel and fills its labels from the
 * boss record, and the password and power-limit toggles unlock or clear their inputs. The create
 * button then sends the boss id, the trimmed password and a numeric power limit in one packet.
 * Start, Init, CreatRoom and the password and power toggle handlers first offer the call to
 * UseLua, and they skip their C# body when it returns true.
 */
using UnityEngine;

[LuaExport]
public class CreatRoomManager : HotFixBridge {

    public UILabel roomName;
    public UILabel gateName;
    public UILabel creatLv;
    public UIInput passWard;
    public UIInput powerLimit;
    public UISprite mGateSpr;
    public UIToggle passWardTog;
    public UIToggle fastMatchTog;
    public UIToggle powerTog;

    public GameObject closeBtn;
    public GameObject closeSpr;
    public GameObject cancelBtn;
    public GameObject creatRoomBtn;

    /// <summary>
    /// Boss record stored by Init. CreatRoom reads its tId, so Init must run before the create
    /// button is pressed.
    /// </summary>
    private TeamBattleBossPro mBattleBoss;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;
        UIEventListener.Get(cancelBtn).onClick += ClosePop;
        UIEventListener.Get(creatRoomBtn).onClick += CreatRoom;
        UIEventListener.Get(passWardTog.gameObject).onClick += SetPassWard;
        UIEventListener.Get(fastMatchTog.gameObject).onClick += SetFastMatch;
        UIEventListener.Get(powerTog.gameObject).onClick += SetPowerLimit;
    }

    private void SetPassWard(GameObject go)
    {
        if (UseLua("SetPassWard", go))
            return;

        // Switching the toggle on enables the input's collider and focuses it. Switching it off
        // disables the collider and empties the text, so CreatRoom then sends an empty password.
        if (passWardTog.value)
        {
            passWard.gameObject.GetComponent<BoxCollider>().enabled = true;
            passWard.isSelected = true;
        }
        else
        {
            passWard.gameObject.GetComponent<BoxCollider>().enabled = false;
            passWard.value = string.Empty;
        }
    }

    private void SetFastMatch(GameObject go)
    {

    }

    private void SetPowerLimit(GameObject go)
    {
        if (UseLua("SetPowerLimit", go))
            return;

        // Switching this off empties the field, and CreatRoom turns an empty field into a limit of
        // 0.
        if (powerTog.value)
        {
            powerLimit.gameObject.GetComponent<BoxCollider>().enabled = true;
            powerLimit.isSelected = true;
        }
        else
        {
            powerLimit.gameObject.GetComponent<BoxCollider>().enabled = false;
            powerLimit.value = string.Empty;
        }
    }

    private void ClosePop(GameObject go)
    {
        gameObject.SetActive(false);
    }

    private void CreatRoom(GameObject go)
    {
        if (UseLua("CreatRoom", go))
            return;

        string mPowerLimit = string.Empty;

        // Blank or whitespace-only input becomes 0, and "  1500 " is sent as 1500. Text that is
        // not a whole number makes int.Parse throw, and then no packet is sent.
        if (powerLimit.value.Trim() == string.Empty)
        {
            mPowerLimit = "0";
        }
        else
        {
            mPowerLimit = powerLimit.value.Trim();
        }

        Singleton<SendPacket>.Instance.TEAM_BATTLE_CREATE_ROOM(mBattleBoss.tId, passWard.value.Trim(), int.Parse(mPowerLimit));
    }

    public void Init(TeamBattleBossPro mBattleBoss)
    {
        if (UseLua("Init", mBattleBoss))
            return;

        gameObject.SetActive(true);
        this.mBattleBoss = mBattleBoss;

        // Placeholder texts shown while the inputs are empty.
        passWard.defaultText = LabelDescManager.GetStr("TeamBattle_No_PassWard");
        powerLimit.defaultText = LabelDescManager.GetStr("TeamBattle_No_Request");

        // The room title is formatted with the local player's nickname.
        roomName.text = string.Format(LabelDescManager.GetStr("TeamBattle_WhoseRoom"), Singleton<UserDataManager>.Instance.mUserAttr.tNickName);
        gateName.text = mBattleBoss.tName;
        creatLv.text = string.Format(LabelDescManager.GetStr("TeamBattle_Enter_Lv_Limit"), mBattleBoss.tCreateLv);

        mGateSpr.spriteName = mBattleBoss.tImg;
    }
}
