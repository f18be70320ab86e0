/*
 * Room creation dialog. It is hidden on init, shown with the player's nickname prefilled and an
 * empty password, and hidden again after sending a create request or on close.
 */
using UnityEngine;

public class PVPCreatRoom : MonoBehaviour {
    public UIInput nameInput;
    public UIInput passwordInput;
    public GameObject creatBtn;
    public GameObject closeBtn;

    public void InitCreatRoom() {
        UIEventListener.Get(creatBtn).onClick = OnCreatBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        this.gameObject.SetActive(false);
    }
    public void ShowCreatRoom() {
        this.gameObject.SetActive(true);
        nameInput.value = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;
        // Cleared on every show so a password typed earlier is not sent again.
        passwordInput.value = string.Empty;
    }
    private void OnCreatBtn(GameObject obj) {
        Singleton<SendPacket>.Instance.PROROOM_CREATE_FIGHT_ROOM(nameInput.value, passwordInput.value);
        this.gameObject.SetActive(false);
    }
    private void OnCloseBtn(GameObject obj) {
        this.gameObject.SetActive(false);
    }
}
