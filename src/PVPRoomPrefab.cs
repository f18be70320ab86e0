using UnityEngine;

public class PVPRoomPrefab : MonoBehaviour {
    public UILabel roomNameLabel;
    public FightRoom room;
    PVPUI ui;


    /// <summary>
    /// Called again on every reused row. The click handler is assigned rather than added, so it
    /// never stacks, and dragging the row scrolls the list of the screen that made it: the PVPUI
    /// above its grid, or else the lobby.
    /// </summary>
    public void InitRoom(FightRoom room)
    {
        UIEventListener.Get(this.gameObject).onClick = OnRoomClick;
        ui = transform.parent.GetComponentInParent<PVPUI>();
        this.GetComponent<UIDragScrollView>().scrollView = ui != null ? ui.scrollView : PVPLobby.Instance.scrollView;
        this.room = room;
        roomNameLabel.text = room.strRoomName;
    }

    void OnRoomClick(GameObject obj)
    {
        if (ui != null)
            ui.OnClickRoom(room);
        else
            PVPLobby.Instance.OnClickRoom(room);
    }
}
