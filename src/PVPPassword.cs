/*
 * Password prompt for joining a room. ShowPassword stores the room and clears the input. Enter
 * sends that room's id with the typed text and leaves the prompt open; only the close button hides
 * it.
 */
using UnityEngine;

public class PVPPassword : MonoBehaviour {
    public UIInput input;
    public GameObject enterBtn;
    public GameObject closeBTn;

    FightRoom room;

    public void InitPassword()
    {
        UIEventListener.Get(enterBtn).onClick = OnEnterBtn;
        UIEventListener.Get(closeBTn).onClick = OnClostBtn;

        this.gameObject.SetActive(false);
    }

    public void ShowPassword(FightRoom room)
    {
        this.room = room;
        this.gameObject.SetActive(true);
        input.value = string.Empty;
    }
    void OnEnterBtn(GameObject obj)
    {
        // room is set only by ShowPassword, so the prompt must be shown before enter is used.
        Singleton<SendPacket>.Instance.PROROOM_JOIN_FIGHT_ROOM(room.iRoomID, input.value);
    }
    void OnClostBtn(GameObject obj)
    {
        this.gameObject.SetActive(false);
    }
}
