/*
 * Holds public references to a close button GameObject, one VoidDoorItem and a UIGrid, with no
 * behaviour of its own.
 */
using UnityEngine;

public class VoidDoorManager : MonoBehaviour
{
    #region public
    public GameObject closeBtn;
    public VoidDoorItem mVoidDoorItem;
    public UIGrid grid;
    #endregion
}
