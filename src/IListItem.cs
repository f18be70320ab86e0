/*
 * List entries take data and an index, expose a GameObject, and raise item events.
 */
using UnityEngine;

public interface IListItem
{
    event ListItemBase.ItemEventHandler itemEventHandler;

    void SetData(System.Object data);

    System.Object GetData();

    void SetIndex(int idx);

    GameObject GetGameObject();

}
