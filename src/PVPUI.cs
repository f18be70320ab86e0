/*
 * Same pooled room list, refresh flow and click handling as the lobby, but close only closes the
 * popup and the grid is not repositioned. Rows find this component above their grid and route
 * clicks and dragging here instead of to the lobby.
 */
using UnityEngine;
using System.Collections.Generic;

public class PVPUI : MonoBehaviour {
    /// <summary>
    /// Set by the first instance to start and cleared on destroy.
    /// </summary>
    static PVPUI instance;
    List<PVPRoomPrefab> prefabList = new List<PVPRoomPrefab>();
    public GameObject creatRoomBtn;
    public GameObject refreshBtn;
    public GameObject closeBtn;

    public GameObject roomPrefab;
    public UIGrid grid;
    public UIScrollView scrollView;
    public PVPPassword passwordPart;
    public PVPCreatRoom creatRoomPart;

    public static PVPUI Instance
    {
        get { return instance; }
    }

    public void Start()
    {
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
            // index ends equal to the room count. Rows up to that count are reinitialised in
            // order, a new row is added per extra room, and the loop below hides the surplus.
            index++;
            if (index <= prefabList.Count)
            {
                prefabList[index - 1].InitRoom(room);
            }
            else
            {
                GameObject roomObj = NGUITools.AddChild(grid.gameObject, roomPrefab);
                PVPRoomPrefab pvpRoom = roomObj.GetComponent<PVPRoomPrefab>();
                pvpRoom.InitRoom(room);
                prefabList.Add(pvpRoom);
            }
        }

        int max = prefabList.Count;
        for (int i = 0; i < max; i++)
        {
            if (i < index)
                prefabList[i].gameObject.SetActive(true);
            else
                prefabList[i].gameObject.SetActive(false);
        }
    }

    public void OnClickRoom(FightRoom fightRoom)
    {
        // Only 1 requires a password; any other value joins with an empty one.
        if (fightRoom.iNeedPwd == 1)
        {
            passwordPart.ShowPassword(fightRoom);
        }
        else
        {
            Singleton<SendPacket>.Instance.PROROOM_JOIN_FIGHT_ROOM(fightRoom.iRoomID, string.Empty);
        }
    }

    private void SuccessTroops(GameObject obj)
    {
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.PVP;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void OnCloseBtn(GameObject obj)
    {
        // Unlike the lobby, closing leaves the battle type unchanged.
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
            // Create and join replies are ignored here; only the refresh reply rebuilds the list.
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
