/*
 * Lists fight rooms in a pooled grid. Start wires the buttons and initialises the password and
 * creation dialogs, which hides them, then fills the grid from the cached room map. The refresh
 * button only asks the server, and the list is rebuilt when the refresh reply arrives. Clicking a
 * row opens the password dialog for protected rooms or sends a join request at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class PVPLobby : MonoBehaviour {
    /// <summary>
    /// Set by the first lobby to start and cleared on destroy; room rows fall back to it for
    /// scrolling and clicks.
    /// </summary>
    static PVPLobby instance;

    List<PVPRoomPrefab> prefabList = new List<PVPRoomPrefab>();
    public GameObject creatRoomBtn;
    public GameObject refreshBtn;
    public GameObject closeBtn;

    public GameObject roomPrefab;
    public UIGrid grid;
    public UIScrollView scrollView;
    public PVPPassword passwordPart;
    public PVPCreatRoom creatRoomPart;

    public static  PVPLobby Instance
    {
        get { return instance; }
    }

    public void Start() {
        if (instance == null)
        {
            instance = this;
        }

        passwordPart.InitPassword();
        creatRoomPart.InitCreatRoom();

        UIEventListener.Get(creatRoomBtn).onClick = OnCreatRoomBtn;
        UIEventListener.Get(refreshBtn).onClick = OnRefreshBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;

        RefreshRoom();
    }
    void OnCreatRoomBtn(GameObject obj)
    {
        creatRoomPart.ShowCreatRoom();
    }

    void OnRefreshBtn(GameObject obj)
    {
        Singleton<SendPacket>.Instance.PROROOM_FLUSHT_FIGHT_ROOM();
    }
    void RefreshRoom()
    {
        Dictionary<int, FightRoom> rooms = Singleton<UserDataManager>.Instance.mFightRoomDataManager.mFightRoomMap;

        int index = 0;
        foreach (FightRoom room in rooms.Values)
        {
            // index ends equal to the number of rooms. For example, with 5 pooled rows and 3
            // rooms, rows 0–2 are reused and rows 3–4 are hidden; with 7 rooms, 2 new rows are
            // added.
            index++;
            if (index <= prefabList.Count)
            {
                prefabList[index - 1].InitRoom(room);
            }
            else
            {
                GameObject roomObj =  NGUITools.AddChild(grid.gameObject, roomPrefab);
                PVPRoomPrefab pvpRoom = roomObj.GetComponent<PVPRoomPrefab>();
                pvpRoom.InitRoom(room);
                prefabList.Add(pvpRoom);
            }
        }

       int max = prefabList.Count;
       for(int i=0; i<max;i++)
       {
           if (i < index)
               prefabList[i].gameObject.SetActive(true);
           else
               prefabList[i].gameObject.SetActive(false);
       }

       // Repositions the grid so hidden rows leave no gaps.
       grid.repositionNow = true;
    }

    public void OnClickRoom(FightRoom fightRoom)
    {
        // Only 1 requires a password; any other value joins with an empty one.
        if (fightRoom.iNeedPwd == 1) {
            passwordPart.ShowPassword(fightRoom);
        } else {
            Singleton<SendPacket>.Instance.PROROOM_JOIN_FIGHT_ROOM(fightRoom.iRoomID,string.Empty);
        }
    }

    private void SuccessTroops(GameObject obj) {
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.PVP;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void OnCloseBtn(GameObject obj) {
        // Closing the lobby sets the battle type back to LOBBY before closing the popup.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.LOBBY;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    void OnDestroy()
    {
        instance = null;
    }

    void OnEnable()
    {
        PacketManager.OnReceiveEvent += OnReceive;
    }
    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.PROROOM_CREATE_FIGHT_ROOM:
                break;
            case Opcodes.PROROOM_FLUSHT_FIGHT_ROOM:
                RefreshRoom();
                break;
            case Opcodes.PROROOM_JOIN_FIGHT_ROOM:
                break;
        }
    }
}
