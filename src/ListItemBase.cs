/*
 * Base for list rows. It holds the data and index given by the owning list and reports NGUI clicks
 * to itemEventHandler subscribers as CLICK events carrying this row. Subclasses override
 * OnItemClick or SendEvent to change that.
 */
using UnityEngine;

public class ListItemBase : HotFixBridge, IListItem
{

    protected object mData;
    protected int mIndex;

    public delegate void ItemEventHandler(ItemEventType type, IListItem item);
    public event ItemEventHandler itemEventHandler;

    void OnClick()
    {
        OnItemClick();
    }

    protected virtual void OnItemClick()
    {
        SendEvent(ItemEventType.CLICK);
    }


    protected virtual void SendEvent(ItemEventType type)
    {
        // With no subscriber, the event is dropped.
        if(itemEventHandler != null)
        {
            itemEventHandler(type, this);
        }
    }

    public virtual void SetData(object data)
    {
        mData = data;
    }

    public virtual object GetData()
    {
        return mData;
    }

    public virtual GameObject GetGameObject()
    {
        return gameObject;
    }

    public virtual void SetIndex(int idx)
    {
        mIndex = idx;
    }

}
