/*
 * Tracks a building ID from incoming packets, adopting the packet's BaseId only when it equals
 * TutorialManager.HandleID(914).
 */
using LitJson;
using UnityEngine;

public class WallUpgrade : MonoBehaviour
{
    public int buildingID;
    public void OnReceive(Opcodes opc)
    {
        JsonData jsonData;
        if (Global.ReadPacket(null, out jsonData))
        {
            int baseid = (int)(jsonData["BaseId"]);
            // A BaseId that equals the current value, or that fails the match, leaves buildingID
            // unchanged.
            if (baseid != buildingID)
            {
                if (baseid == TutorialManager.HandleID(914))
                {
                    buildingID = baseid;
                }
            }
        }

    }
}
