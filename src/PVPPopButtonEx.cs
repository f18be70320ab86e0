/*
 * Requests a fresh room list from the server, then runs the base pop-view button behaviour.
 */
using UnityEngine;

public class PVPPopButtonEx : PopViewButton {

    protected override void OnPopViewBtn(GameObject sender)
    {
        Singleton<SendPacket>.Instance.PROROOM_FLUSHT_FIGHT_ROOM();
        base.OnPopViewBtn(sender);
    }
}
