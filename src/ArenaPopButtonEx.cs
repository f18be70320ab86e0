using UnityEngine;

// Token: 0x0200001C RID: 28
public class ArenaPopButtonEx : PopViewButton
{
    // Token: 0x06000370 RID: 880 RVA: 0x000119A2 File Offset: 0x0000FBA2
    protected override void OnPopViewBtn(GameObject sender)
    {
        // Opening the arena pop-up only sends the enter request. Building the screen is left to
        // whatever handles the reply.
        Singleton<SendPacket>.Instance.ARENA_ENTER();
    }
}
