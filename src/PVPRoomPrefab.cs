using UnityEngine;

public class PVPRoomPrefab : MonoBehaviour {
    public UILabel roomNameLabel;
    public FightRoom room;


    /// <summary>
    /// Called again on every reused row. The click handler is assigned rather than added, so it
    /// never stacks, and dragging the row scrolls the lobby's list.
    /// </summary>
    public void InitRoom(FightRoom room)
    {
        UIEventListener.Get(this.gameObject).onClick = OnRoomClick;
        this.GetComponent<UIDragScrollView>().scrollView = PVPLobby.Instance.scrollView;
        this.room = room;
        roomNameLabel.text = room.strRoomName;
    }

    void OnRoomClick(GameObject obj)
    {
        PVPLobby.Instance.OnClickRoom(room);
    }
}
